/*
 * Lists entities of the type chosen in the combo box in a grid, where a double-click opens an
 * editing dialog and a user row deletion removes the entity from the database. The constructor
 * loads every entity into _docEntidades before it loads the types, because filling the combo ends
 * by filtering that table. Each view change follows the same path: set a RowFilter on the table's
 * DefaultView from the combo's SelectedValue, rebind the grid, then run ConfigurarColumnas to
 * choose the visible columns.
 */
using System;
using System.Windows.Forms;

namespace TeldeNex
{
    public partial class frmEntidades : Form
    {
        /// <summary>
        /// Holds all entities regardless of type; each type choice only changes its DefaultView
        /// RowFilter.
        /// </summary>
        DocEntidades _docEntidades;
        /// <summary>
        /// Stays false until CargarTiposEntidades has filled the combo, so the value-changed
        /// handler ignores changes raised while the combo is still being filled.
        /// </summary>
        bool cargado = false;
        /// <summary>
        /// Carries the deleted row's key from UserDeletingRow to UserDeletedRow, because the row is
        /// gone by the time the second event runs.
        /// </summary>
        string _IDEntidad;


        public frmEntidades()
        {
            InitializeComponent();
            CargarEntidades();
            CargarTiposEntidades();
        }

        private void cboTipoEntidad_SelectedValueChanged(object sender, EventArgs e)
        {
            if (cargado == true)
            {
                // The filter is built from the selected value, so a selected type of 3 gives the
                // filter "IDTipoEntidad=3".
                _docEntidades.Entidades.DefaultView.RowFilter = "IDTipoEntidad=" + cboTipoEntidad.SelectedValue;
                dgvEntidades.DataSource = _docEntidades.Entidades.DefaultView;
                ConfigurarColumnas();
            }
        }

        /// <summary>
        /// Runs before the grid removes the row, so the key is read here from the row being
        /// deleted while it still exists; a No answer cancels and leaves _IDEntidad unchanged.
        /// </summary>
        private void dgvEntidades_UserDeletingRow(object sender, DataGridViewRowCancelEventArgs e)
        {
            // The confirmation is asked only when a row is selected; with no selected rows the
            // deletion goes ahead without a prompt.
            if (dgvEntidades.SelectedRows.Count > 0 && MessageBox.Show("¿Está seguro de eliminar la carta de porte?", "Atención!", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
            {
                e.Cancel = true;
                return;
            }
            _IDEntidad = e.Row.Cells["IDEntidad"].Value.ToString();
        }

        private void dgvEntidades_UserDeletedRow(object sender, DataGridViewRowEventArgs e)
        {
            try
            {
                DB _DB = new DB();
                // Convert.ToInt32 throws on a non-numeric or empty key, and that error is shown by
                // the catch below instead of running the statement.
                _DB.Ejecutar("DELETE FROM Entidades WHERE IDEntidad=" + Convert.ToInt32(_IDEntidad));

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atencion!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            // The key is cleared and the filter reapplied even when the delete failed, so the grid
            // is rebound in every case.
            _IDEntidad = string.Empty;
            _docEntidades.Entidades.DefaultView.RowFilter = "IDTipoEntidad=" + cboTipoEntidad.SelectedValue;
            dgvEntidades.DataSource = _docEntidades.Entidades.DefaultView;
        }

        private void dgvEntidades_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // A header double-click passes row index -1 and opens nothing.
            if (e.RowIndex < 0)
                return;
            // The key is read from the clicked row's IDEntidad cell, not from the selection.
            int ID = Convert.ToInt32(dgvEntidades.Rows[e.RowIndex].Cells["IDEntidad"].Value);
            EditarEntidad(ID);
        }

        /***************************************************************** METODOS *************************************************************/

        private void CargarTiposEntidades()
        {
            try
            {
                DocTiposDeEntidad _TiposDeEntidad = new DocTiposDeEntidad();
                DB _DB = new DB();
                _DB.LeerDataSet("SELECT * FROM TiposDeEntidad WHERE IDTipoEntidad <> 9 ORDER BY Nombre", _TiposDeEntidad, _TiposDeEntidad.TiposDeEntidad.TableName);
                Funciones.Cargar(cboTipoEntidad, _TiposDeEntidad.TiposDeEntidad.DefaultView, "IDTipoEntidad", "Nombre");
                // The flag is set only after the combo has been filled, which keeps earlier
                // value-changed events from filtering.
                cargado = true;

                // This first filter uses whatever value the combo holds once it has been filled.
                _docEntidades.Entidades.DefaultView.RowFilter = "IDTipoEntidad=" + cboTipoEntidad.SelectedValue;
                dgvEntidades.DataSource = _docEntidades.Entidades.DefaultView;
                ConfigurarColumnas();
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "Atencion!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        private void CargarEntidades()
        {
            try
            {
                _docEntidades = new DocEntidades();
                DB _DB = new DB();
                _DB.LeerDataSet("SELECT * FROM Entidades ORDER BY Nombre", _docEntidades, _docEntidades.Entidades.TableName);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atencion!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        private void OcultaTodasLasColumnas()
        {
            foreach(DataGridViewColumn dgvc in dgvEntidades.Columns)
                dgvc.Visible=false;
        }

        /// <summary>
        /// Any exception, such as a column name absent from the grid, is swallowed and reported
        /// only as false; ConfigurarColumnas ignores that result, so a missing column is simply
        /// left hidden.
        /// </summary>
        private bool ConfigurarColumna(string nombreColuma, string texto, int anchoColumna, int ordenMostrar)
        {
            try
            {
                AsignarTextoColumna(nombreColuma, texto);
                dgvEntidades.Columns[nombreColuma].Width = anchoColumna;
                dgvEntidades.Columns[nombreColuma].DisplayIndex = ordenMostrar;
                dgvEntidades.Columns[nombreColuma].Visible = true;
                
                return true;
            }
            catch
            {
            }
            return false;
        }

        /// <summary>
        /// Same as the overload above, but also applies a display format string to the column's
        /// cells.
        /// </summary>
        private bool ConfigurarColumna(string nombreColuma, string texto, int anchoColumna, string formato, int ordenMostrar)
        {
            try
            {
                AsignarTextoColumna(nombreColuma, texto);
                dgvEntidades.Columns[nombreColuma].Width = anchoColumna;
                dgvEntidades.Columns[nombreColuma].DefaultCellStyle.Format = formato;
                dgvEntidades.Columns[nombreColuma].DisplayIndex = ordenMostrar;
                dgvEntidades.Columns[nombreColuma].Visible = true;
 
                return true;
            }
            catch
            {
            }
            return false;
        }

        /// <summary>
        /// Returns false instead of throwing when the column does not exist.
        /// </summary>
        private bool AsignarTextoColumna(string nombreColuma, string texto)
        {
            try
            {
                dgvEntidades.Columns[nombreColuma].HeaderText = texto;
                return true;
            }
            catch
            {
            }
            return false;
        }

        private void EditarEntidad(int IDEntidad)
        {
            // The type is saved before the dialog opens, because CargarEntidades replaces the
            // table and the selection is restored from this value afterwards.
            int IDTipoEntidadAuxiliar = Convert.ToInt32(cboTipoEntidad.SelectedValue);
            frmEntidadesABM _ABM=new frmEntidadesABM();
            _ABM.IDEntidad = IDEntidad;
            _ABM.CargarDatos();
            // ShowDialog blocks until the editor closes, so ACEPTAR is read only after the user
            // has finished.
            _ABM.ShowDialog();
            if (_ABM.ACEPTAR)
            {
                // Reloading replaces _docEntidades with a new table, so the filter and binding
                // below have to be applied again to the new DefaultView.
                CargarEntidades();
                cboTipoEntidad.SelectedValue = IDTipoEntidadAuxiliar.ToString();
               
                _docEntidades.Entidades.DefaultView.RowFilter = "IDTipoEntidad=" + cboTipoEntidad.SelectedValue;
                dgvEntidades.DataSource = _docEntidades.Entidades.DefaultView;
                ConfigurarColumnas();
            }
            // The dialog is disposed whether the edit was accepted or cancelled; when cancelled
            // the grid keeps its current data.
            _ABM.Dispose();
        }

        private void ConfigurarColumnas()
        {
            
            // Every column is hidden first, so only the columns configured below are shown and
            // each type's extra columns disappear when the type changes.
            OcultaTodasLasColumnas();
            ConfigurarColumna("IDEntidad", "IDEntidad", 0, 0);

            // Nombre and Cuit take display positions 0 and 1 for every type, and the type-specific
            // columns continue from position 2.
            ConfigurarColumna("Nombre", "Nombre", 190, 0);
            ConfigurarColumna("Cuit", "Cuit", 110, 1);

            Int32 IDTipoEntidad = Convert.ToInt32(cboTipoEntidad.SelectedValue);
            // Types other than the three handled here show only Nombre and Cuit.
            switch (IDTipoEntidad)
            {
                case (int)TiposDeEntidad.Transportista: 
                    ConfigurarColumna("Camion", "Camión", 110, 2);
                    ConfigurarColumna("Acoplado", "Acoplado", 110, 3);
                    break;
                case (int)TiposDeEntidad.Cliente:
                    ConfigurarColumna("DestinoDireccion", "Direccion", 170, 2);
                    ConfigurarColumna("LocalidadDestino", "Localidad", 120, 3);
                    ConfigurarColumna("ProvinciaDestino", "Provincia", 120, 4);
                    break;
                case (int)TiposDeEntidad.Plantas:
                    // For this type the DestinoDireccion column is shown under a different header
                    // than for Cliente.
                    ConfigurarColumna("DestinoDireccion", "Depósito", 170, 2);
                    break;
            }
        }
    }
}
