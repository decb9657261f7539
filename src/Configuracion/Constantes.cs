using System;
using System.IO;

namespace TeldeNex.Configuracion
{
    /// <summary>
    /// Valores fijos de la aplicación. Las rutas son relativas a la carpeta del programa
    /// (la de su ensamblado, que es la de Application.StartupPath cuando corre solo).
    /// </summary>
    public class Constantes
    {
        public enum RESPUESTA { ACEPTAR, CANCELAR }

        public static bool VERSION_PRUEBA = false;

        public static string BASE_DE_DATOS = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CartaDePorte.mdb");

        public static readonly string CONFIG_XML = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "TeldeNex.xml");

        public static readonly string ARCHIVO_AYUDA = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "TeldeNex.html");

        public static readonly string CARTAS_DE_PORTE = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CartasDePorte");
    }
}
