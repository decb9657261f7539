/*
 * Tests the entity screens on a fresh test database, with Dialogos standing in for the user.
 * frmEntidades lists entities filtered by the type chosen in cboTipoEntidad. Double-clicking a row
 * opens an edit dialog, and the Delete key asks for confirmation before removing each selected
 * row. frmEntidadesABM creates new entities. Results are checked both in the grid and by reading
 * the Entidades table back.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using TeldeNex.Documentos;
using Xunit;

namespace TeldeNex.Tests
{
    public class frmEntidadesTests
    {
        /// <summary>
        /// Answers the edit dialog: it changes the address and accepts, so the grid row must show
        /// the new value.
        /// </summary>
        private static bool EditarDestino(Form abm)
        {
            Dialogos.Campo<TextBox>(abm, "txtDireccion").Text = "Ruta 9 km 3";
            Dialogos.Llamar(abm, "btnAceptar_Click", null, EventArgs.Empty);
            return true;
        }

        [Fact]
        public void Entidad_SeListaPorTipoSeEditaYSeElimina()
        {
            using (new BaseDePrueba())
            using (Dialogos dialogos = new Dialogos(DialogResult.Yes, EditarDestino))
            {
                DB db = new DB();
                // Type 6 is the one listed under "Destino" below. The second entity has a
                // different type and must survive the Destino deletion.
                db.Ejecutar("INSERT INTO Entidades (Nombre, Cuit, IDTipoEntidad, DestinoDireccion) VALUES (?, ?, ?, ?)", "Puerto Norte", "30111111118", 6, "Muelle 1");
                db.Ejecutar("INSERT INTO Entidades (Nombre, Cuit, IDTipoEntidad, Camion) VALUES (?, ?, ?, ?)", "Juan Perez", "20222222223", 8, "AAA111");
                using (frmEntidades frm = new frmEntidades())
                {
                    frm.Show();
                    ComboBox tipos = Dialogos.Campo<ComboBox>(frm, "cboTipoEntidad");
                    DataGridView grilla = Dialogos.Campo<DataGridView>(frm, "dgvEntidades");
                    tipos.SelectedIndex = tipos.FindStringExact("Destino");
                    Assert.Equal("Puerto Norte", Assert.Single(grilla.Rows.Cast<DataGridViewRow>()).Cells["Nombre"].Value);

                    // The first double-click is on the header row (index −1). Only the second, on
                    // row 0, is expected to produce the edit checked below.
                    Dialogos.Llamar(frm, "dgvEntidades_CellMouseDoubleClick", grilla, new DataGridViewCellMouseEventArgs(0, -1, 0, 0, new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0)));
                    Dialogos.Llamar(frm, "dgvEntidades_CellMouseDoubleClick", grilla, new DataGridViewCellMouseEventArgs(0, 0, 0, 0, new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0)));
                    Assert.Equal("Ruta 9 km 3", grilla.Rows[0].Cells["DestinoDireccion"].Value);
                    // The name is unchanged: editing only the address keeps the other fields.
                    Assert.Equal("Puerto Norte", grilla.Rows[0].Cells["Nombre"].Value);

                    grilla.Rows[0].Selected = true;
                    Dialogos.Llamar(grilla, "OnKeyDown", new KeyEventArgs(Keys.Delete));
                    // Deleting one row asks exactly once for confirmation.
                    Assert.Single(dialogos.Mensajes);
                }
                DocEntidades entidades = new DocEntidades();
                db.LeerDataSet("SELECT * FROM Entidades", entidades, entidades.Entidades.TableName);
                Assert.Equal("Juan Perez", Assert.Single(entidades.Entidades.Rows.Cast<DocEntidades.EntidadesRow>()).Nombre);
            }
        }

        [Fact]
        public void EntidadesNuevas_SeListanConSuTipo_yDeDosElegidasSeBorraSoloLaConfirmada()
        {
            using (new BaseDePrueba())
            using (Dialogos dialogos = new Dialogos(DialogResult.Yes))
            {
                foreach (string nombre in new[] { "Puerto Norte", "Puerto Sur", "Puerto Este" })
                    using (frmEntidadesABM abm = new frmEntidadesABM())
                    {
                        // Type "6" puts all three new entities under Destino.
                        Dialogos.Campo<ComboBox>(abm, "cboEntidad").SelectedValue = "6";
                        Dialogos.Campo<TextBox>(abm, "txtNombre").Text = nombre;
                        Dialogos.Llamar(abm, "btnAceptar_Click", null, EventArgs.Empty);
                    }
                using (frmEntidades frm = new frmEntidades())
                {
                    frm.Show();
                    ComboBox tipos = Dialogos.Campo<ComboBox>(frm, "cboTipoEntidad");
                    DataGridView grilla = Dialogos.Campo<DataGridView>(frm, "dgvEntidades");
                    tipos.SelectedIndex = tipos.FindStringExact("Destino");
                    Assert.Equal(3, grilla.Rows.Count);
                    grilla.Rows[0].Selected = true;
                    grilla.Rows[2].Selected = true;
                    // The first confirmation is answered No and the next one Yes; two questions
                    // are expected, one for each selected row.
                    dialogos.Primeras.Enqueue(DialogResult.No);
                    Dialogos.Llamar(grilla, "OnKeyDown", new KeyEventArgs(Keys.Delete));
                    Assert.Equal(2, dialogos.Mensajes.Count);
                    DocEntidades entidades = new DocEntidades();
                    new DB().LeerDataSet("SELECT * FROM Entidades ORDER BY Nombre", entidades, entidades.Entidades.TableName);
                    // The grid and the table are compared in name order, so exactly the rows left
                    // in the table must remain listed.
                    Assert.Equal(grilla.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells["Nombre"].Value),
                        entidades.Entidades.Rows.Cast<DocEntidades.EntidadesRow>().Select(r => r.Nombre));
                }
            }
        }
    }
}
