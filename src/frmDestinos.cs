/*
 * Shows a read-only grid of Entidades rows whose name matches a pattern and whose type matches a
 * given id, and lets the user pick one. Double-clicking copies five fields of the selected row
 * into public properties and closes the form. The caller reads those properties afterwards. If
 * nothing was picked they keep their initial empty strings. The grid's columns are hidden after
 * binding, and only five are made visible again through the ConfigurarColumna helpers.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace TeldeNex
{
    public class frmDestinos : Form
    {
        private IContainer components;
        private DataGridView dgvListado;

        /// <summary>
        /// Selection results, set only by SeleccionarDireccion; empty strings signal that no row
        /// was chosen.
        /// </summary>
        string _empresa = string.Empty;
        string _cuit = string.Empty;
        string _direccion = string.Empty;
        string _localidad = string.Empty;
        string _provincia = string.Empty;

        #region Propiedades

        /// <summary>
        /// Maps straight onto the form caption.
        /// </summary>
        public string Titulo
        {
            get { return this.Text; }
            set { this.Text = value; }
        }
        public string Empresa
        {
            get { return _empresa; }
            set { _empresa = value; }
        }

        public string Cuit
        {
            get { return _cuit; }
            set { _cuit = value; }
        }

        public string Direccion
        {
            get { return _direccion; }
            set { _direccion = value; }
        }

        public string Localidad
        {
            get { return _localidad; }
            set { _localidad = value; }
        }

        public string Provincia
        {
            get { return _provincia; }
            set { _provincia = value; }
        }

        #endregion Propiedades

        #region Constructores

        /// <summary>
        /// Loads no data, so the grid stays empty unless something else binds it.
        /// </summary>
        public frmDestinos()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The query runs during construction, before the form is shown.
        /// </summary>
        public frmDestinos(string destino, int tipoEntidad)
        {
            InitializeComponent();
            CargarDestinos(destino, tipoEntidad);
        }

        #endregion Constructores

        #region Windows Form Designer generated code

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmDestinos));
            this.dgvListado = new DataGridView();
            ((ISupportInitialize)(this.dgvListado)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvListado
            // 
            this.dgvListado.AllowUserToAddRows = false;
            this.dgvListado.AllowUserToDeleteRows = false;
            this.dgvListado.AllowUserToResizeColumns = false;
            this.dgvListado.AllowUserToResizeRows = false;
            this.dgvListado.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvListado.Dock = DockStyle.Fill;
            this.dgvListado.Location = new Point(0, 0);
            this.dgvListado.MultiSelect = false;
            this.dgvListado.Name = "dgvListado";
            this.dgvListado.ReadOnly = true;
            this.dgvListado.RowHeadersVisible = false;
            this.dgvListado.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvListado.Size = new Size(881, 318);
            this.dgvListado.TabIndex = 2;
            this.dgvListado.DoubleClick += new EventHandler(this.dgvListado_DoubleClick);
            // 
            // frmDestinos
            // 
            this.AutoScaleDimensions = new SizeF(7F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(881, 318);
            this.Controls.Add(this.dgvListado);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmDestinos";
            this.Text = "Seleccionar Destino";
            ((ISupportInitialize)(this.dgvListado)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private void dgvListado_DoubleClick(object sender, EventArgs e)
        {
            SeleccionarDireccion();
        }

        #region Métodos

        private void SeleccionarDireccion()
        {
            // Closes even with no selection, leaving the properties unchanged. Cells holding
            // DBNull give an empty string.
            if (dgvListado.SelectedRows.Count > 0)
            {
                Empresa = dgvListado.SelectedRows[0].Cells["Nombre"].Value.ToString();
                Cuit = dgvListado.SelectedRows[0].Cells["Cuit"].Value.ToString();
                Direccion = dgvListado.SelectedRows[0].Cells["DestinoDireccion"].Value.ToString();
                Localidad = dgvListado.SelectedRows[0].Cells["LocalidadDestino"].Value.ToString();
                Provincia = dgvListado.SelectedRows[0].Cells["ProvinciaDestino"].Value.ToString();
            }
            Close();
        }

        private void CargarDestinos(string destino, int tipoEntidad)
        {
            try
            {
                DocEntidades docEntidades = new DocEntidades();
                DB db = new DB();
                // Doubling single quotes keeps the value inside the SQL string literal. No
                // wildcards are added, so the caller supplies any % in destino, for example
                // "SAN%"; without them LIKE matches the exact name.
                string destinoSeguro = (destino ?? string.Empty).Replace("'", "''");
                db.LeerDataSet("SELECT * FROM Entidades WHERE Nombre LIKE '" + destinoSeguro + "' AND IDTipoEntidad = " + tipoEntidad + " ORDER BY Nombre", docEntidades, docEntidades.Entidades.TableName);

                // Binding auto-generates one grid column per table column, which is why they are
                // hidden next and only five are re-shown.
                dgvListado.DataSource = docEntidades.Entidades.DefaultView;

                OcultaTodasLasColumnas();

                // The last argument sets DisplayIndex, so these calls fix the left-to-right order
                // 0 to 4.
                ConfigurarColumna("Nombre", "Nombre", 280, 0);
                ConfigurarColumna("Cuit", "Cuit", 90, 1);
                ConfigurarColumna("DestinoDireccion", "Direccion", 180, 2);
                ConfigurarColumna("LocalidadDestino", "Localidad", 150, 3);
                ConfigurarColumna("ProvinciaDestino", "Provincia", 150, 4);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atencion!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        void OcultaTodasLasColumnas()
        {
            foreach (DataGridViewColumn dc in dgvListado.Columns)
                dc.Visible = false;
        }

        /// <summary>
        /// Configura una columna que se visualizaral en finalmente en el grid.
        /// </summary>
        /// <param name="nombreColuma">Nombre de la columna</param>
        /// <param name="texto">Texto que se muestra en el DataGridView</param>
        /// <param name="anchoColumna">Ancho que tendra la columna.</param>
        /// <param name="ordenMostrar">Indica la posición en la que se mostrará.</param>
        public bool ConfigurarColumna(string nombreColuma, string texto, int anchoColumna, int ordenMostrar)
        {
            try
            {
                AsignarTextoColumna(nombreColuma, texto);
                dgvListado.Columns[nombreColuma].Width = anchoColumna;
                dgvListado.Columns[nombreColuma].DisplayIndex = ordenMostrar;
                dgvListado.Columns[nombreColuma].Visible = true;
                return true;
            }
            catch
            {
            }
            return false;
        }



        /// <summary>
        /// Configura una columna que se visualizaral en finalmente en el grid.
        /// </summary>
        /// <param name="nombreColuma">Nombre de la columna</param>
        /// <param name="texto">Texto que se muestra en el DataGridView</param>
        /// <param name="anchoColumna">Ancho que tendra la columna.</param>
        /// <param name="formato">Formato de la columna.</param>
        /// <param name="ordenMostrar">Indica la posición en la que se mostrará.</param>
        public bool ConfigurarColumna(string nombreColuma, string texto, int anchoColumna, string formato, int ordenMostrar)
        {
            try
            {
                AsignarTextoColumna(nombreColuma, texto);
                dgvListado.Columns[nombreColuma].Width = anchoColumna;
                dgvListado.Columns[nombreColuma].DefaultCellStyle.Format = formato;
                dgvListado.Columns[nombreColuma].DisplayIndex = ordenMostrar;
                dgvListado.Columns[nombreColuma].Visible = true;
                return true;
            }
            catch
            {
            }
            return false;
        }

        /// <summary>
        /// Asigna el texto a la cabecera de una columna especifica del datagrid.
        /// </summary>
        /// <param name="nombreColuma">Nombre de la columna.</param>
        /// <param name="texto">Nombre a asignar a la cabecera de la columna.</param>
        public bool AsignarTextoColumna(string nombreColuma, string texto)
        {
            try
            {
                dgvListado.Columns[nombreColuma].HeaderText = texto;
                return true;
            }
            catch
            {
            }
            return false;
        }

        #endregion Métodos
    }
}
