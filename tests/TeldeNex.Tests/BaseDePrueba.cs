using System;
using System.IO;
using TeldeNex.Configuracion;

namespace TeldeNex.Tests
{
    /// <summary>
    /// A fresh database for one test: Constantes.BASE_DE_DATOS points at a new temporary file, which the Jet
    /// stand-in makes from the shipped schema on first use, while the settings XML names no database.
    /// Dispose puts the old path back and deletes the file.
    /// </summary>
    public sealed class BaseDePrueba : IDisposable
    {
        public readonly string Archivo = Path.Combine(Path.GetTempPath(), "TeldeNex-" + Guid.NewGuid().ToString("N") + ".mdb");
        private readonly string _anterior = Constantes.BASE_DE_DATOS;

        public BaseDePrueba()
        {
            if (ConfigXMLManager.BaseDeDatos != string.Empty) ConfigXMLManager.BaseDeDatos = string.Empty;
            Constantes.BASE_DE_DATOS = Archivo;
        }

        public void Dispose()
        {
            Constantes.BASE_DE_DATOS = _anterior;
            File.Delete(Archivo);
        }
    }
}
