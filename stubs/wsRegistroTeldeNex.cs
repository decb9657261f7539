// Stand-in for the registration and updates web service (proxy TeldeNex.wsRegistroTeldeNex), which
// can't be had here. Registrar always refuses, as a licence server stand-in must; Actualizaciones reads
// the updates listed in Actualizaciones.xml next to the program (shipped empty).
using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace TeldeNex.wsRegistroTeldeNex
{
    public class Registro
    {
        public bool RegistroExitoso { get; set; }

        public string Mensaje { get; set; }
    }

    public class wsRegistroTeldeNex
    {
        public static readonly string ARCHIVO_ACTUALIZACIONES = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Actualizaciones.xml");

        public Registro Registrar(string nombre, string email, Guid guid)
        {
            Registro registro = new Registro();
            registro.RegistroExitoso = false;
            registro.Mensaje = "No se pudo registrar el número de serie " + guid + " a nombre de " + nombre
                + ": el servidor de registro no está disponible. Puede seguir usando la versión de prueba.";
            return registro;
        }

        /// <summary>
        /// The statements of the updates of that type whose version is newer than the one given,
        /// oldest first, joined with ';'; empty when there are none.
        /// </summary>
        public string Actualizaciones(string tipo, string version)
        {
            Version instalada = new Version(version);
            var nuevas = XDocument.Load(ARCHIVO_ACTUALIZACIONES).Root.Elements("Actualizacion")
                .Where(a => (string)a.Attribute("Tipo") == tipo && new Version((string)a.Attribute("Version")) > instalada)
                .OrderBy(a => new Version((string)a.Attribute("Version")))
                .Select(a => a.Value.Trim().TrimEnd(';'));
            return string.Join(";", nuevas);
        }
    }
}
