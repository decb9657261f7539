/*
 * Runs database checks under the es-AR culture: each test instance sets that culture in its
 * constructor, and Dispose restores the saved culture and then disposes its BaseDePrueba. The fact
 * shown stores an entity whose name has an apostrophe and asserts that frmDestinos, opened with
 * that name and type 6, lists exactly that one row.
 */
using System;
using System.Data;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace TeldeNex.Tests
{
    /// <summary>The database jobs, on a machine with Argentine regional settings, as the program's users have.</summary>
    public sealed partial class BaseDeDatosTests : IDisposable
    {
        /// <summary>
        /// Field initializers run before the constructor body, so this keeps the culture that was
        /// in force before es-AR replaces it.
        /// </summary>
        private readonly CultureInfo _cultura = Thread.CurrentThread.CurrentCulture;
        private readonly BaseDePrueba _base = new BaseDePrueba();
        private readonly DB _db = new DB();

        public BaseDeDatosTests()
        {
            Thread.CurrentThread.CurrentCulture = new CultureInfo("es-AR");
        }

        public void Dispose()
        {
            Thread.CurrentThread.CurrentCulture = _cultura;
            _base.Dispose();
        }

        private void Empresa(string nombre, string cuit)
        {
            _db.Ejecutar("INSERT INTO Empresas (Nombre, Cuit) VALUES (?, ?)", nombre, cuit);
        }

        private void Carta(string numero, string fecha, int idEmpresa)
        {
            _db.Ejecutar("INSERT INTO CartasDePorte (NroCartaDePorte, Fecha, IDGrano, IDEmpresa) VALUES (?, ?, 23, ?)", numero, fecha, idEmpresa);
        }

        [Fact]
        public void Destinos_UnNombreConApostrofeSobreviveALaConsultaDada()
        {
            // The name goes as an argument beside the ? marks rather than inside the SQL text, so
            // the insert never has to quote the apostrophe. The asserts below then test only
            // whether the form finds the row by that same name.
            _db.Ejecutar("INSERT INTO Entidades (Nombre, Cuit, IDTipoEntidad, DestinoDireccion) VALUES (?, ?, 6, ?)", "L'AGRO", "30333333334", "RUTA 9");
            using (frmDestinos destinos = new frmDestinos("L'AGRO", 6))
            {
                DataGridView grilla = Dialogos.Campo<DataGridView>(destinos, "dgvListado");
                Assert.Equal(1, grilla.Rows.Count);
                Assert.Equal("L'AGRO", grilla.Rows[0].Cells["Nombre"].Value);
            }
        }
    }
}
