/*
 * Checks frmListado inside the partial database test class: on load it shows the cartas of the
 * combo's first company, and changing the combo switches the grid to the other company. The
 * selected row is deleted with the Delete key after Dialogos answers Yes to the confirmation.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Xunit;

namespace TeldeNex.Tests
{
    public sealed partial class BaseDeDatosTests
    {
        [Fact]
        public void Listado_CargaFiltraPorLaEmpresaDelComboYBorraConSuprimirTrasConfirmar()
        {
            Empresa("BETA SA", "30222222223");
            Empresa("ALFA SA", "30111111118");
            Carta("100", "20240305", 2);
            Carta("101", "20240306", 2);
            Carta("200", "20231231", 1);
            using (Dialogos dialogos = new Dialogos(DialogResult.Yes))
            using (frmListado listado = new frmListado())
            {
                listado.Show();
                DataGridView grilla = Dialogos.Campo<DataGridView>(listado, "dgvListado");
                // The grid's source table has 54 columns, and the first row is the earlier-dated
                // of the two cartas.
                Assert.Equal(54, ((DataView)grilla.DataSource).Table.Columns.Count);
                Assert.Equal(2, grilla.Rows.Count);
                Assert.Equal(new DateTime(2024, 3, 5), grilla.Rows[0].Cells["Fecha"].Value);
                Assert.Equal("Soja", grilla.Rows[0].Cells["NombreGrano"].Value);

                // Index 1 selects the other company; the grid refreshes on the change and shows
                // its single carta.
                Dialogos.Campo<ComboBox>(listado, "cboTitularCartaDePorte").SelectedIndex = 1;
                Assert.Equal("30222222223", listado.Cuit);
                Assert.Equal("200", grilla.Rows[0].Cells["NroCartaDePorte"].Value);
                Assert.Equal(new DateTime(2023, 12, 31), grilla.Rows[0].Cells["Fecha"].Value);

                grilla.Rows[0].Selected = true;
                // OnKeyDown is called through reflection as a Delete key press would be; the
                // confirmation is the only message.
                Dialogos.Llamar(grilla, "OnKeyDown", new KeyEventArgs(Keys.Delete));
                Assert.Equal(new[] { "¿Está seguro de eliminar la carta de porte?" }, dialogos.Mensajes);
                // The grid is reloaded to confirm the row is gone from the database.
                listado.CargarListado();
                Assert.Equal(0, grilla.Rows.Count);
            }
        }
    }
}
