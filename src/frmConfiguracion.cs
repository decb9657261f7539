/*
 * Keeps two sets of data in step: the issuing companies, stored as rows of table Empresas and as
 * entries written by Empresa.AgregarXML and EliminarXML, and the general settings held by
 * ConfigXMLManager. On load, CargarDatos fills the setting boxes and binds the grid. Choosing a
 * row with Modificar or a double click copies it into the fields and switches Agregar from INSERT
 * to UPDATE until the next save of that company. Guardar installs the CA certificate first and
 * writes the settings only if that install succeeds. One OpenFileDialog serves the CA, company
 * certificate and database pickers, so each picker sets its own filter and file name before
 * showing it.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Xml.Serialization;
using Microsoft.VisualBasic;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography;


namespace TeldeNex
{
    /// <summary>
    /// Settings window for the issuing companies and for the web service, CA certificate and
    /// database paths. In test builds the service addresses and CA path are fixed, and only the
    /// database path is stored.
    /// </summary>
    public class frmConfiguracion : System.Windows.Forms.Form
    {
        #region Designer
        /// <summary>
        /// Chooses between UPDATE and INSERT in btnAgregar_Click. Only ModificarEmpresa sets it to
        /// true, and it goes back to false only at the end of a successful add.
        /// </summary>
        private bool editandoEmpresa;
        /// <summary>
        /// The company as it was read from the selected row, before any edits. Its Cuit is the key
        /// in the UPDATE's WHERE clause, so the row is still found when the user changes the CUIT.
        /// </summary>
        private Empresa _objEmpresa;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox gbxConfigEmpresa;
        private System.Windows.Forms.TextBox txtTelefonoRemitente;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtProvinciaLegal;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox txtLocalidadLegal;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox txtDomicilioLegal;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox txtProvinciaReal;
        private System.Windows.Forms.Label lblProvinciaReal;
        private System.Windows.Forms.TextBox txtLocalidadReal;
        private System.Windows.Forms.Label lblLocalidadReal;
        private System.Windows.Forms.TextBox txtDomicilioReal;
        private System.Windows.Forms.Label lblDomicilioReal;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txtPathCertificado;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtCuit;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox txtEmpresa;
        private System.Windows.Forms.Button btnExaminar;
        private System.Windows.Forms.Button btnAgregar;
        private System.Windows.Forms.Button btnModificar;
        private System.Windows.Forms.GroupBox gbxBotonera;
        private System.Windows.Forms.Button btnGuardar;
        private System.Windows.Forms.GroupBox gbxWebService;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtBaseDeDatos;
        private System.Windows.Forms.Label lblEntidadAutorizante;
        private System.Windows.Forms.TextBox txtCA;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtWSCTG;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txtWSAA;
        private System.Windows.Forms.OpenFileDialog ofdPDF;
        private BindingSource docEmpresasBindingSource;
        private BindingSource empresasBindingSource;
        private GrillaBorrable dgvEmpresas;
        private Button ExaminarBD;
        private Button btnEntidadCertificacion;
        private Button btnLimpiar;
        private DataGridViewTextBoxColumn IDEmpresa;
        private DataGridViewTextBoxColumn nombreDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn cUITDataGridViewTextBoxColumn;

        #endregion 

        bool instalarCertificado = true;

        public frmConfiguracion()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Counts the companies of table Empresas, where the program reads them.
        /// </summary>
        public int CantidadEmpresas()
        {
            // Queries the table again on every call, so the count reflects the current rows, and
            // the grid is rebound as a side effect.
            CargarEmpresas();
            // The binding source's list is the Empresas DataTable, so Count equals the number of
            // rows the SELECT returned, and it is 0 for an empty table.
            return empresasBindingSource.Count;
        }

        #region Eventos

        private void frmConfiguracion_Load(object sender, System.EventArgs e)
        {
            // Loads the values first, so the test-build fields are already filled when they are
            // locked below.
            this.CargarDatos();

            if (Constantes.VERSION_PRUEBA)
            {
                // In a test build the address boxes become read-only and the CA picker is
                // disabled, so the fixed test values cannot be changed here.
                txtWSAA.ReadOnly = Constantes.VERSION_PRUEBA;
                txtWSCTG.ReadOnly = Constantes.VERSION_PRUEBA;
                txtCA.Text = System.Windows.Forms.Application.StartupPath + "\\AFIPRootDesaCA.crt";
                btnEntidadCertificacion.Enabled = false;

                // These are the same endpoints CargarDatos writes for test builds, so both places
                // must be changed together.
                txtWSAA.Text = "https://wsaahomo.afip.gov.ar/ws/services/LoginCms?WSDL";
                txtWSCTG.Text = "https://fwshomo.afip.gov.ar/wsctg/services/CTGService_v1.0?WSDL";
            }
        }

        #region Botonera

        /// <summary>
        /// Saves the settings and closes the window. The CA certificate is installed into the Root
        /// store first; if that install reports failure, nothing is written and the window stays
        /// open. Any exception is shown to the user and the window stays open.
        /// </summary>
        private void btnGuardar_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Passes an empty password because a CA file holds no private key. Returning here
                // leaves every setting and the window untouched.
                if (!Funciones.InstalarCertificado(txtCA.Text, string.Empty, StoreName.Root))
                    return;

                // An empty box leaves the stored database path as it was, so the clear button does
                // not wipe the saved setting.
                if (txtBaseDeDatos.Text != string.Empty)
                    ConfigXMLManager.BaseDeDatos = txtBaseDeDatos.Text;

                // Test builds keep their fixed endpoints and test CA, so these three values are
                // written only in the production build.
                if (!Constantes.VERSION_PRUEBA)
                {
                    ConfigXMLManager.EntidadCertificante = txtCA.Text;
                    ConfigXMLManager.WSAA = txtWSAA.Text;
                    ConfigXMLManager.WSCTG = txtWSCTG.Text;
                }

                // Reached only when every write above finished without an exception. An exception
                // skips the close and goes to the message below.
                this.Close();
            }
            catch (System.Exception err)
            {
                MessageBox.Show(err.Message, "Atencion!",MessageBoxButtons.OK, MessageBoxIcon.Warning );
            }
        }

        #endregion

        private void btnExaminar_Click(object sender, System.EventArgs e)
        {
            // A personal certificate with its private key (.pfx or .p12) goes into the
            // TrustedPeople store.
            this.BuscarInstalarCertificado("Intercambio de información personal (*.pfx; *.p12) | *.pfx;*.p12", StoreName.TrustedPeople);
        }

        private void btnEntidadCertificacion_Click(object sender, System.EventArgs e)
        {
            // The same dialog serves three pickers, so the filter is set again on every use.
            this.ofdPDF.Filter = "X.509 Certificado (*.cer;*.crt) | *.cer;*.crt";

            // Preselects the current CA file. When the box is empty, FileName keeps whatever an
            // earlier picker left in the shared dialog.
            if (txtCA.Text != string.Empty)
                this.ofdPDF.FileName = txtCA.Text;

            // The dialog result is not checked. On cancel, FileName still holds the preset value,
            // and the line below copies it into the box.
            this.ofdPDF.ShowDialog();

            this.txtCA.Text = this.ofdPDF.FileName;
            this.instalarCertificado = true;
        }

        private void cbxAtenticacion_CheckedChanged(object sender, System.EventArgs e)
        {
        }

        #region Empresa

        /// <summary>
        /// Allows only digits and backspace (char 8). Together with MaxLength 14, this limits what
        /// can be typed into the CUIT box.
        /// </summary>
        private void txtCuit_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Setting Handled drops the character before it reaches the box. For example, '-' or a
            // space is rejected, so the CUIT can only be typed as plain digits.
            if ((e.KeyChar < '0' || e.KeyChar > '9') && e.KeyChar != (char)8)
                e.Handled = true;
        }

        /// <summary>
        /// Name and CUIT are required. All other company fields may be empty. After the company is
        /// written the fields are cleared, so the next click starts from a blank entry.
        /// </summary>
        private void btnAgregar_Click(object sender, System.EventArgs e)
        {
            // Only exactly empty text is rejected. A name made only of spaces passes this check.
            if (txtEmpresa.Text == string.Empty || txtCuit.Text == string.Empty)
            {
                MessageBox.Show("El Nombre o el CUIT de la empresa son obligatorios", "Atención!!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            // The certificate path goes into the Empresa object but not into the table. The values
            // array below holds only the nine table columns.
            Empresa empresa = new Empresa(this.txtEmpresa.Text, this.txtCuit.Text, this.txtDomicilioReal.Text, this.txtLocalidadReal.Text,
                this.txtProvinciaReal.Text, this.txtDomicilioLegal.Text, this.txtLocalidadLegal.Text, this.txtProvinciaLegal.Text,
                this.txtTelefonoRemitente.Text, this.txtPathCertificado.Text);

            // The order must match the column lists of both SQL statements, because the '?'
            // placeholders are filled by position.
            object[] valores = { empresa.Nombre, empresa.Cuit, empresa.DomicilioReal, empresa.LocalidadReal, empresa.ProvinciaReal,
                empresa.DomicilioLegal, empresa.LocalidadLegal, empresa.ProvinciaLegal, empresa.Telefono };
            if (editandoEmpresa)
            {
                // The tenth value, the CUIT as it was when the row was loaded, fills the WHERE
                // placeholder. For example, editing CUIT 111 to 222 runs SET Cuit=222 ... WHERE
                // Cuit=111.
                new DB().Ejecutar("UPDATE Empresas SET Nombre=?, Cuit=?, DomicilioReal=?, LocalidadReal=?, ProvinciaReal=?, DomicilioLegal=?, LocalidadLegal=?, ProvinciaLegal=?, Telefono=? WHERE Cuit=?",
                    valores.Concat(new object[] { _objEmpresa.Cuit }).ToArray());
                // Removes the entry stored under the old data, so that a changed CUIT does not
                // leave a stale entry once AgregarXML writes the edited company below.
                _objEmpresa.EliminarXML();
            }
            else
                new DB().Ejecutar("INSERT INTO Empresas (Nombre, Cuit, DomicilioReal, LocalidadReal, ProvinciaReal, DomicilioLegal, LocalidadLegal, ProvinciaLegal, Telefono) VALUES (?,?,?,?,?,?,?,?,?)", valores);

            // Runs for both an insert and an update, and for an update only after the old entry
            // was removed.
            empresa.AgregarXML();
            // Rebinds the grid so it shows the new or edited row, sorted by Nombre.
            CargarEmpresas();
            LimpiarControles();
            editandoEmpresa = false;
        }

        /// <summary>
        /// Both the button and a double click use the current selected row, not the clicked cell.
        /// Double-clicking a header cell therefore loads whichever row is already selected.
        /// </summary>
        private void btnModificar_Click(object sender, System.EventArgs e)
        {
            this.ModificarEmpresa();
        }

        private void dgvEmpresas_CellDoubleClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            this.ModificarEmpresa();
        }

        /// <summary>
        /// The delete goes ahead unless the user answers No. With no selected row, the method
        /// returns without cancelling.
        /// </summary>
        private void dgvEmpresas_UserDeletingRow(object sender, System.Windows.Forms.DataGridViewRowCancelEventArgs e)
        {
            try
            {
                // The grid allows one full-row selection at a time. Without one, nothing is asked
                // and the delete goes ahead as it would for any other unhandled deletion.
                if (dgvEmpresas.SelectedRows.Count == 0)
                    return;

                if (MessageBox.Show("¿Está seguro de eliminar el registro?", "Atención!", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    e.Cancel = true;
                else
                {
                    // Reads the CUIT from the row being deleted, e.Row, which does not have to be
                    // the selected row.
                    string cuit = ((System.Data.DataRowView)e.Row.DataBoundItem)["Cuit"].ToString();
                    // The table row is deleted before the stored entry. An exception from either
                    // call is caught below without setting Cancel, so the grid still removes the
                    // row from view.
                    new DB().Ejecutar("DELETE FROM Empresas WHERE Cuit=?", cuit);
                    new Empresa { Cuit = cuit }.EliminarXML();
                }
            }

            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message, "Atención !", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        #endregion
        #endregion

        private void ExaminarBD_Click(object sender, EventArgs e)
        {
            try
            {
                // Clears the file name so a certificate path left over from another picker is not
                // offered. RestoreDirectory puts the working directory back after the dialog
                // closes.
                ofdPDF.InitialDirectory = @"C:";
                ofdPDF.FileName = "";
                // The title is not set back afterwards, so certificate pickers opened later in the
                // same window keep this title.
                ofdPDF.Title = "Buscar base de datos";
                ofdPDF.Filter = "Archivo de Base de Datos | *.mdb";
                ofdPDF.FilterIndex = 1;
                ofdPDF.RestoreDirectory = true;

                // Only OK updates the box. A cancel keeps the previous database path.
                if (ofdPDF.ShowDialog() == DialogResult.OK)
                {
                    txtBaseDeDatos.Text = ofdPDF.FileName; //Toma la ubicación con nombre del archivo (filename)
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Clears only the box. With an empty box, saving keeps the stored database path.
        /// </summary>
        private void btnLimpiar_Click(object sender, EventArgs e)
        {
            txtBaseDeDatos.Text = string.Empty;
        }

        #region Private

        /// <summary>
        /// The CA path defaults to wsaa.crt in the application folder. Test builds replace it with
        /// the test CA and fixed endpoints, while production builds read the endpoints and any
        /// stored CA path from the stored settings. The database path is always read from the
        /// stored settings.
        /// </summary>
        private void CargarDatos()
        {
            try
            {
                DB db = new DB();

                Empresa objEmpresa = new Empresa();

                // This is the default for a production build when no CA path has been stored. It
                // is replaced in the test branch, or by a stored non-empty value.
                txtCA.Text = System.Windows.Forms.Application.StartupPath + "\\wsaa.crt";

                if (Constantes.VERSION_PRUEBA)
                {
                    txtCA.Text = System.Windows.Forms.Application.StartupPath + "\\AFIPRootDesaCA.crt";
                    txtWSAA.Text = "https://wsaahomo.afip.gov.ar/ws/services/LoginCms?WSDL";
                    txtWSCTG.Text = "https://fwshomo.afip.gov.ar/wsctg/services/CTGService_v1.0?WSDL";
                }

                else
                {
                    txtWSAA.Text = ConfigXMLManager.WSAA;
                    txtWSCTG.Text = ConfigXMLManager.WSCTG;
                    // An empty stored value keeps the default set above.
                    if (ConfigXMLManager.EntidadCertificante != string.Empty)
                        txtCA.Text = ConfigXMLManager.EntidadCertificante;
                }

                instalarCertificado = true;

                // Read outside the build branch because test builds also store the database path.
                txtBaseDeDatos.Text = ConfigXMLManager.BaseDeDatos;
                // Runs last, inside the try, so a failing query shows the message after the boxes
                // have already been filled.
                CargarEmpresas();
            }
            catch (System.Exception err)
            {
                MessageBox.Show(err.Message, "Atencion!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Shared by the certificate pickers: the filter chooses the file type and the store name
        /// says where the certificate goes. If no path has been chosen yet, the dialog opens at the
        /// application folder.
        /// </summary>
        private void BuscarInstalarCertificado(string filtro, StoreName almacen)
        {
            try
            {
                this.ofdPDF.Filter = filtro;

                if (txtPathCertificado.Text != string.Empty)
                    this.ofdPDF.FileName = txtPathCertificado.Text;
                else
                    this.ofdPDF.FileName = System.Windows.Forms.Application.StartupPath;

                if (this.ofdPDF.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    // The chosen path stays in the box even if the password prompt is cancelled.
                    // The certificate is installed only when the password is accepted.
                    this.txtPathCertificado.Text = this.ofdPDF.FileName;

                    string contrasenia = string.Empty;

                    frmPassword frm = new frmPassword();
                    // frmPassword is modal. Aceptar tells whether the user accepted the entry, and
                    // only then is Contrasenia read.
                    frm.ShowDialog();

                    if (frm.Aceptar)
                    {
                        contrasenia = frm.Contrasenia;
                        // The boolean result is not used here, unlike in btnGuardar_Click. The
                        // path stays in the box whether the install succeeds or not.
                        Funciones.InstalarCertificado(this.txtPathCertificado.Text, contrasenia, almacen);
                    }
                }
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, "Atencion!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }


        #region Empresa

        private void ModificarEmpresa()
        {
            try
            {
                if (dgvEmpresas.SelectedRows.Count == 0)
                    return;

                // The grid is bound through a BindingSource to a DataTable, so each row's bound
                // item is a DataRowView whose columns can be read by name.
                System.Data.DataRowView fila = (System.Data.DataRowView)dgvEmpresas.SelectedRows[0].DataBoundItem;
                _objEmpresa = new Empresa(fila["Nombre"].ToString(), fila["Cuit"].ToString(), fila["DomicilioReal"].ToString(), fila["LocalidadReal"].ToString(),
                    fila["ProvinciaReal"].ToString(), fila["DomicilioLegal"].ToString(), fila["LocalidadLegal"].ToString(), fila["ProvinciaLegal"].ToString(),
                    fila["Telefono"].ToString(), ConfigXMLManager.GetPathCertificado(fila["Cuit"].ToString()));

                txtEmpresa.Text = _objEmpresa.Nombre;
                txtCuit.Text = _objEmpresa.Cuit;
                txtDomicilioReal.Text = _objEmpresa.DomicilioReal;
                txtLocalidadReal.Text = _objEmpresa.LocalidadReal;
                txtProvinciaReal.Text = _objEmpresa.ProvinciaReal;
                txtDomicilioLegal.Text = _objEmpresa.DomicilioLegal;
                txtLocalidadLegal.Text = _objEmpresa.LocalidadLegal;
                txtProvinciaLegal.Text = _objEmpresa.ProvinciaLegal;
                txtTelefonoRemitente.Text = _objEmpresa.Telefono;
                txtPathCertificado.Text = _objEmpresa.Path;
                // From here until the next successful add, Agregar updates the row that was loaded
                // instead of inserting a new one.
                editandoEmpresa = true;
            }
            catch (System.Exception err)
            {
                MessageBox.Show(err.Message, "Atención !", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Fills the grid with the companies of table Empresas.
        /// </summary>
        private void CargarEmpresas()
        {
            // A new typed DataSet is built on every call and replaces the previous one as the data
            // source, so earlier rows are not kept.
            DocEmpresas docEmpresas = new DocEmpresas();
            new DB().LeerDataSet("SELECT * FROM Empresas ORDER BY Nombre", docEmpresas, docEmpresas.Empresas.TableName);
            docEmpresasBindingSource.DataSource = docEmpresas;
            // empresasBindingSource is chained through docEmpresasBindingSource, and DataMember
            // names the Empresas table, so its list is that table's rows.
            empresasBindingSource.DataMember = docEmpresas.Empresas.TableName;
            empresasBindingSource.DataSource = docEmpresasBindingSource;
            // Set here rather than in the designer: Mono binds the grid's columns when its source is
            // set, so the source must already hold the table.
            dgvEmpresas.DataSource = empresasBindingSource;
        }

        #endregion

        /// <summary>
        /// Clears every company field, including the certificate path, so a certificate from the
        /// last entry is not carried into the next one.
        /// </summary>
        private void LimpiarControles()
        {
            // This does not reset editandoEmpresa. btnAgregar_Click resets it itself after calling
            // this method.
            txtEmpresa.Text = string.Empty;
            txtCuit.Text = string.Empty;

            txtDomicilioLegal.Text = string.Empty;
            txtLocalidadLegal.Text = string.Empty;
            txtProvinciaLegal.Text = string.Empty;

            txtDomicilioReal.Text = string.Empty;
            txtLocalidadReal.Text = string.Empty;
            txtProvinciaReal.Text = string.Empty;

            txtTelefonoRemitente.Text = string.Empty;
            txtPathCertificado.Text = string.Empty;
        }

        #endregion

        #region C# Designer
        /// <summary>
        /// The two BindingSources were created with components as their container, so disposing
        /// components also disposes them.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The grid does not generate its own columns. It shows only IDEmpresa, Nombre and CUIT,
        /// matched by DataPropertyName, so the other table columns are read only through the
        /// DataRowView. The designer gives ofdPDF a pdf default extension and a title, and the
        /// pickers above override the filter and file name each time they open it.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmConfiguracion));
            this.gbxConfigEmpresa = new System.Windows.Forms.GroupBox();
            this.dgvEmpresas = new TeldeNex.GrillaBorrable();
            this.IDEmpresa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nombreDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cUITDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.empresasBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.docEmpresasBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.btnModificar = new System.Windows.Forms.Button();
            this.btnAgregar = new System.Windows.Forms.Button();
            this.btnExaminar = new System.Windows.Forms.Button();
            this.txtTelefonoRemitente = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtProvinciaLegal = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.txtLocalidadLegal = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.txtDomicilioLegal = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.txtProvinciaReal = new System.Windows.Forms.TextBox();
            this.lblProvinciaReal = new System.Windows.Forms.Label();
            this.txtLocalidadReal = new System.Windows.Forms.TextBox();
            this.lblLocalidadReal = new System.Windows.Forms.Label();
            this.txtDomicilioReal = new System.Windows.Forms.TextBox();
            this.lblDomicilioReal = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.txtPathCertificado = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtCuit = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txtEmpresa = new System.Windows.Forms.TextBox();
            this.gbxBotonera = new System.Windows.Forms.GroupBox();
            this.btnGuardar = new System.Windows.Forms.Button();
            this.gbxWebService = new System.Windows.Forms.GroupBox();
            this.btnLimpiar = new System.Windows.Forms.Button();
            this.ExaminarBD = new System.Windows.Forms.Button();
            this.btnEntidadCertificacion = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.txtBaseDeDatos = new System.Windows.Forms.TextBox();
            this.lblEntidadAutorizante = new System.Windows.Forms.Label();
            this.txtCA = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtWSCTG = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txtWSAA = new System.Windows.Forms.TextBox();
            this.ofdPDF = new System.Windows.Forms.OpenFileDialog();
            this.gbxConfigEmpresa.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvEmpresas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.empresasBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.docEmpresasBindingSource)).BeginInit();
            this.gbxBotonera.SuspendLayout();
            this.gbxWebService.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbxConfigEmpresa
            // 
            this.gbxConfigEmpresa.Controls.Add(this.dgvEmpresas);
            this.gbxConfigEmpresa.Controls.Add(this.btnModificar);
            this.gbxConfigEmpresa.Controls.Add(this.btnAgregar);
            this.gbxConfigEmpresa.Controls.Add(this.btnExaminar);
            this.gbxConfigEmpresa.Controls.Add(this.txtTelefonoRemitente);
            this.gbxConfigEmpresa.Controls.Add(this.label8);
            this.gbxConfigEmpresa.Controls.Add(this.txtProvinciaLegal);
            this.gbxConfigEmpresa.Controls.Add(this.label12);
            this.gbxConfigEmpresa.Controls.Add(this.txtLocalidadLegal);
            this.gbxConfigEmpresa.Controls.Add(this.label13);
            this.gbxConfigEmpresa.Controls.Add(this.txtDomicilioLegal);
            this.gbxConfigEmpresa.Controls.Add(this.label14);
            this.gbxConfigEmpresa.Controls.Add(this.txtProvinciaReal);
            this.gbxConfigEmpresa.Controls.Add(this.lblProvinciaReal);
            this.gbxConfigEmpresa.Controls.Add(this.txtLocalidadReal);
            this.gbxConfigEmpresa.Controls.Add(this.lblLocalidadReal);
            this.gbxConfigEmpresa.Controls.Add(this.txtDomicilioReal);
            this.gbxConfigEmpresa.Controls.Add(this.lblDomicilioReal);
            this.gbxConfigEmpresa.Controls.Add(this.label9);
            this.gbxConfigEmpresa.Controls.Add(this.txtPathCertificado);
            this.gbxConfigEmpresa.Controls.Add(this.label7);
            this.gbxConfigEmpresa.Controls.Add(this.txtCuit);
            this.gbxConfigEmpresa.Controls.Add(this.label11);
            this.gbxConfigEmpresa.Controls.Add(this.txtEmpresa);
            this.gbxConfigEmpresa.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbxConfigEmpresa.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.gbxConfigEmpresa.Location = new System.Drawing.Point(5, 3);
            this.gbxConfigEmpresa.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gbxConfigEmpresa.Name = "gbxConfigEmpresa";
            this.gbxConfigEmpresa.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gbxConfigEmpresa.Size = new System.Drawing.Size(774, 297);
            this.gbxConfigEmpresa.TabIndex = 0;
            this.gbxConfigEmpresa.TabStop = false;
            this.gbxConfigEmpresa.Text = "Empresas Titulares";
            // 
            // dgvEmpresas
            // 
            this.dgvEmpresas.AllowUserToAddRows = false;
            this.dgvEmpresas.AllowUserToResizeRows = false;
            this.dgvEmpresas.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.dgvEmpresas.AutoGenerateColumns = false;
            this.dgvEmpresas.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvEmpresas.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.IDEmpresa,
            this.nombreDataGridViewTextBoxColumn,
            this.cUITDataGridViewTextBoxColumn});
            this.dgvEmpresas.Location = new System.Drawing.Point(11, 147);
            this.dgvEmpresas.MultiSelect = false;
            this.dgvEmpresas.Name = "dgvEmpresas";
            this.dgvEmpresas.ReadOnly = true;
            this.dgvEmpresas.RowHeadersVisible = false;
            this.dgvEmpresas.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvEmpresas.Size = new System.Drawing.Size(757, 143);
            this.dgvEmpresas.TabIndex = 60;
            this.dgvEmpresas.UserDeletingRow += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.dgvEmpresas_UserDeletingRow);
            this.dgvEmpresas.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvEmpresas_CellDoubleClick);
            // 
            // IDEmpresa
            // 
            this.IDEmpresa.DataPropertyName = "IDEmpresa";
            this.IDEmpresa.HeaderText = "ID";
            this.IDEmpresa.Name = "IDEmpresa";
            this.IDEmpresa.ReadOnly = true;
            this.IDEmpresa.Width = 80;
            // 
            // nombreDataGridViewTextBoxColumn
            // 
            this.nombreDataGridViewTextBoxColumn.DataPropertyName = "Nombre";
            this.nombreDataGridViewTextBoxColumn.HeaderText = "Nombre";
            this.nombreDataGridViewTextBoxColumn.Name = "nombreDataGridViewTextBoxColumn";
            this.nombreDataGridViewTextBoxColumn.ReadOnly = true;
            this.nombreDataGridViewTextBoxColumn.Width = 420;
            // 
            // cUITDataGridViewTextBoxColumn
            // 
            this.cUITDataGridViewTextBoxColumn.DataPropertyName = "CUIT";
            this.cUITDataGridViewTextBoxColumn.HeaderText = "CUIT";
            this.cUITDataGridViewTextBoxColumn.Name = "cUITDataGridViewTextBoxColumn";
            this.cUITDataGridViewTextBoxColumn.ReadOnly = true;
            this.cUITDataGridViewTextBoxColumn.Width = 200;
            // 
            // btnModificar
            // 
            this.btnModificar.Image = global::TeldeNex.Properties.Resources.modificar;
            this.btnModificar.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnModificar.Location = new System.Drawing.Point(395, 109);
            this.btnModificar.Name = "btnModificar";
            this.btnModificar.Size = new System.Drawing.Size(91, 32);
            this.btnModificar.TabIndex = 59;
            this.btnModificar.Text = "&Modificar";
            this.btnModificar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnModificar.UseVisualStyleBackColor = true;
            this.btnModificar.Click += new System.EventHandler(this.btnModificar_Click);
            // 
            // btnAgregar
            // 
            this.btnAgregar.Image = global::TeldeNex.Properties.Resources.agregar;
            this.btnAgregar.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnAgregar.Location = new System.Drawing.Point(193, 109);
            this.btnAgregar.Name = "btnAgregar";
            this.btnAgregar.Size = new System.Drawing.Size(91, 32);
            this.btnAgregar.TabIndex = 58;
            this.btnAgregar.Text = "&Agregar";
            this.btnAgregar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnAgregar.UseVisualStyleBackColor = true;
            this.btnAgregar.Click += new System.EventHandler(this.btnAgregar_Click);
            // 
            // btnExaminar
            // 
            this.btnExaminar.Image = global::TeldeNex.Properties.Resources.abrir;
            this.btnExaminar.Location = new System.Drawing.Point(746, 84);
            this.btnExaminar.Name = "btnExaminar";
            this.btnExaminar.Size = new System.Drawing.Size(22, 23);
            this.btnExaminar.TabIndex = 57;
            this.btnExaminar.UseVisualStyleBackColor = true;
            this.btnExaminar.Click += new System.EventHandler(this.btnExaminar_Click);
            // 
            // txtTelefonoRemitente
            // 
            this.txtTelefonoRemitente.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtTelefonoRemitente.Location = new System.Drawing.Point(121, 86);
            this.txtTelefonoRemitente.MaxLength = 250;
            this.txtTelefonoRemitente.Name = "txtTelefonoRemitente";
            this.txtTelefonoRemitente.Size = new System.Drawing.Size(163, 22);
            this.txtTelefonoRemitente.TabIndex = 45;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(8, 86);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(60, 15);
            this.label8.TabIndex = 56;
            this.label8.Text = "Teléfono :";
            // 
            // txtProvinciaLegal
            // 
            this.txtProvinciaLegal.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtProvinciaLegal.Location = new System.Drawing.Point(621, 62);
            this.txtProvinciaLegal.MaxLength = 250;
            this.txtProvinciaLegal.Name = "txtProvinciaLegal";
            this.txtProvinciaLegal.Size = new System.Drawing.Size(147, 22);
            this.txtProvinciaLegal.TabIndex = 44;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(545, 62);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(63, 15);
            this.label12.TabIndex = 55;
            this.label12.Text = "Provincia :";
            // 
            // txtLocalidadLegal
            // 
            this.txtLocalidadLegal.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtLocalidadLegal.Location = new System.Drawing.Point(395, 62);
            this.txtLocalidadLegal.MaxLength = 250;
            this.txtLocalidadLegal.Name = "txtLocalidadLegal";
            this.txtLocalidadLegal.Size = new System.Drawing.Size(140, 22);
            this.txtLocalidadLegal.TabIndex = 43;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(293, 62);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(67, 15);
            this.label13.TabIndex = 54;
            this.label13.Text = "Localidad :";
            // 
            // txtDomicilioLegal
            // 
            this.txtDomicilioLegal.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtDomicilioLegal.Location = new System.Drawing.Point(121, 62);
            this.txtDomicilioLegal.MaxLength = 250;
            this.txtDomicilioLegal.Name = "txtDomicilioLegal";
            this.txtDomicilioLegal.Size = new System.Drawing.Size(163, 22);
            this.txtDomicilioLegal.TabIndex = 42;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(8, 62);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(99, 15);
            this.label14.TabIndex = 53;
            this.label14.Text = "Domicilio Legal :";
            // 
            // txtProvinciaReal
            // 
            this.txtProvinciaReal.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtProvinciaReal.Location = new System.Drawing.Point(621, 38);
            this.txtProvinciaReal.MaxLength = 250;
            this.txtProvinciaReal.Name = "txtProvinciaReal";
            this.txtProvinciaReal.Size = new System.Drawing.Size(147, 22);
            this.txtProvinciaReal.TabIndex = 41;
            // 
            // lblProvinciaReal
            // 
            this.lblProvinciaReal.AutoSize = true;
            this.lblProvinciaReal.Location = new System.Drawing.Point(545, 38);
            this.lblProvinciaReal.Name = "lblProvinciaReal";
            this.lblProvinciaReal.Size = new System.Drawing.Size(63, 15);
            this.lblProvinciaReal.TabIndex = 52;
            this.lblProvinciaReal.Text = "Provincia :";
            // 
            // txtLocalidadReal
            // 
            this.txtLocalidadReal.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtLocalidadReal.Location = new System.Drawing.Point(395, 38);
            this.txtLocalidadReal.MaxLength = 250;
            this.txtLocalidadReal.Name = "txtLocalidadReal";
            this.txtLocalidadReal.Size = new System.Drawing.Size(140, 22);
            this.txtLocalidadReal.TabIndex = 40;
            // 
            // lblLocalidadReal
            // 
            this.lblLocalidadReal.AutoSize = true;
            this.lblLocalidadReal.Location = new System.Drawing.Point(293, 38);
            this.lblLocalidadReal.Name = "lblLocalidadReal";
            this.lblLocalidadReal.Size = new System.Drawing.Size(67, 15);
            this.lblLocalidadReal.TabIndex = 51;
            this.lblLocalidadReal.Text = "Localidad :";
            // 
            // txtDomicilioReal
            // 
            this.txtDomicilioReal.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtDomicilioReal.Location = new System.Drawing.Point(121, 38);
            this.txtDomicilioReal.MaxLength = 250;
            this.txtDomicilioReal.Name = "txtDomicilioReal";
            this.txtDomicilioReal.Size = new System.Drawing.Size(163, 22);
            this.txtDomicilioReal.TabIndex = 39;
            // 
            // lblDomicilioReal
            // 
            this.lblDomicilioReal.AutoSize = true;
            this.lblDomicilioReal.Location = new System.Drawing.Point(8, 38);
            this.lblDomicilioReal.Name = "lblDomicilioReal";
            this.lblDomicilioReal.Size = new System.Drawing.Size(94, 15);
            this.lblDomicilioReal.TabIndex = 50;
            this.lblDomicilioReal.Text = "Domicilio Real :";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(289, 86);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(97, 15);
            this.label9.TabIndex = 49;
            this.label9.Text = "Path Certificado:";
            // 
            // txtPathCertificado
            // 
            this.txtPathCertificado.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtPathCertificado.Location = new System.Drawing.Point(395, 85);
            this.txtPathCertificado.Name = "txtPathCertificado";
            this.txtPathCertificado.ReadOnly = true;
            this.txtPathCertificado.Size = new System.Drawing.Size(352, 22);
            this.txtPathCertificado.TabIndex = 46;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(545, 17);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(41, 15);
            this.label7.TabIndex = 48;
            this.label7.Text = "CUIT :";
            // 
            // txtCuit
            // 
            this.txtCuit.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtCuit.Location = new System.Drawing.Point(621, 14);
            this.txtCuit.MaxLength = 14;
            this.txtCuit.Name = "txtCuit";
            this.txtCuit.Size = new System.Drawing.Size(147, 22);
            this.txtCuit.TabIndex = 38;
            this.txtCuit.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCuit_KeyPress);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(8, 17);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(58, 15);
            this.label11.TabIndex = 47;
            this.label11.Text = "Nombre :";
            // 
            // txtEmpresa
            // 
            this.txtEmpresa.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtEmpresa.Location = new System.Drawing.Point(121, 14);
            this.txtEmpresa.Name = "txtEmpresa";
            this.txtEmpresa.Size = new System.Drawing.Size(414, 22);
            this.txtEmpresa.TabIndex = 37;
            // 
            // gbxBotonera
            // 
            this.gbxBotonera.Controls.Add(this.btnGuardar);
            this.gbxBotonera.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gbxBotonera.Location = new System.Drawing.Point(5, 419);
            this.gbxBotonera.Name = "gbxBotonera";
            this.gbxBotonera.Size = new System.Drawing.Size(774, 48);
            this.gbxBotonera.TabIndex = 1;
            this.gbxBotonera.TabStop = false;
            // 
            // btnGuardar
            // 
            this.btnGuardar.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.btnGuardar.Image = global::TeldeNex.Properties.Resources.guardar;
            this.btnGuardar.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnGuardar.Location = new System.Drawing.Point(664, 13);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Size = new System.Drawing.Size(104, 30);
            this.btnGuardar.TabIndex = 0;
            this.btnGuardar.Text = "&Guardar";
            this.btnGuardar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnGuardar.UseVisualStyleBackColor = true;
            this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
            // 
            // gbxWebService
            // 
            this.gbxWebService.Controls.Add(this.btnLimpiar);
            this.gbxWebService.Controls.Add(this.ExaminarBD);
            this.gbxWebService.Controls.Add(this.btnEntidadCertificacion);
            this.gbxWebService.Controls.Add(this.label1);
            this.gbxWebService.Controls.Add(this.txtBaseDeDatos);
            this.gbxWebService.Controls.Add(this.lblEntidadAutorizante);
            this.gbxWebService.Controls.Add(this.txtCA);
            this.gbxWebService.Controls.Add(this.label6);
            this.gbxWebService.Controls.Add(this.txtWSCTG);
            this.gbxWebService.Controls.Add(this.label10);
            this.gbxWebService.Controls.Add(this.txtWSAA);
            this.gbxWebService.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbxWebService.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.gbxWebService.Location = new System.Drawing.Point(5, 300);
            this.gbxWebService.Name = "gbxWebService";
            this.gbxWebService.Size = new System.Drawing.Size(774, 119);
            this.gbxWebService.TabIndex = 2;
            this.gbxWebService.TabStop = false;
            this.gbxWebService.Text = "Configuración";
            // 
            // btnLimpiar
            // 
            this.btnLimpiar.Image = global::TeldeNex.Properties.Resources.local;
            this.btnLimpiar.Location = new System.Drawing.Point(733, 89);
            this.btnLimpiar.Name = "btnLimpiar";
            this.btnLimpiar.Size = new System.Drawing.Size(25, 24);
            this.btnLimpiar.TabIndex = 55;
            this.btnLimpiar.UseVisualStyleBackColor = true;
            this.btnLimpiar.Click += new System.EventHandler(this.btnLimpiar_Click);
            // 
            // ExaminarBD
            // 
            this.ExaminarBD.Image = global::TeldeNex.Properties.Resources.red;
            this.ExaminarBD.Location = new System.Drawing.Point(709, 89);
            this.ExaminarBD.Name = "ExaminarBD";
            this.ExaminarBD.Size = new System.Drawing.Size(25, 24);
            this.ExaminarBD.TabIndex = 54;
            this.ExaminarBD.UseVisualStyleBackColor = true;
            this.ExaminarBD.Click += new System.EventHandler(this.ExaminarBD_Click);
            // 
            // btnEntidadCertificacion
            // 
            this.btnEntidadCertificacion.Image = global::TeldeNex.Properties.Resources.abrir;
            this.btnEntidadCertificacion.Location = new System.Drawing.Point(736, 19);
            this.btnEntidadCertificacion.Name = "btnEntidadCertificacion";
            this.btnEntidadCertificacion.Size = new System.Drawing.Size(22, 23);
            this.btnEntidadCertificacion.TabIndex = 53;
            this.btnEntidadCertificacion.UseVisualStyleBackColor = true;
            this.btnEntidadCertificacion.Click += new System.EventHandler(this.btnEntidadCertificacion_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 90);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(95, 15);
            this.label1.TabIndex = 52;
            this.label1.Text = "Base de Datos :";
            // 
            // txtBaseDeDatos
            // 
            this.txtBaseDeDatos.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtBaseDeDatos.Location = new System.Drawing.Point(139, 90);
            this.txtBaseDeDatos.Name = "txtBaseDeDatos";
            this.txtBaseDeDatos.ReadOnly = true;
            this.txtBaseDeDatos.Size = new System.Drawing.Size(571, 22);
            this.txtBaseDeDatos.TabIndex = 51;
            this.txtBaseDeDatos.TabStop = false;
            // 
            // lblEntidadAutorizante
            // 
            this.lblEntidadAutorizante.AutoSize = true;
            this.lblEntidadAutorizante.Location = new System.Drawing.Point(10, 19);
            this.lblEntidadAutorizante.Name = "lblEntidadAutorizante";
            this.lblEntidadAutorizante.Size = new System.Drawing.Size(123, 15);
            this.lblEntidadAutorizante.TabIndex = 50;
            this.lblEntidadAutorizante.Text = "Entidad Certificación:";
            // 
            // txtCA
            // 
            this.txtCA.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtCA.Location = new System.Drawing.Point(139, 20);
            this.txtCA.Name = "txtCA";
            this.txtCA.ReadOnly = true;
            this.txtCA.Size = new System.Drawing.Size(598, 22);
            this.txtCA.TabIndex = 49;
            this.txtCA.TabStop = false;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(10, 66);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(57, 15);
            this.label6.TabIndex = 48;
            this.label6.Text = "WSCTG :";
            // 
            // txtWSCTG
            // 
            this.txtWSCTG.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtWSCTG.Location = new System.Drawing.Point(139, 66);
            this.txtWSCTG.Name = "txtWSCTG";
            this.txtWSCTG.Size = new System.Drawing.Size(619, 22);
            this.txtWSCTG.TabIndex = 46;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(10, 43);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(45, 15);
            this.label10.TabIndex = 47;
            this.label10.Text = "WSAA :";
            // 
            // txtWSAA
            // 
            this.txtWSAA.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtWSAA.Location = new System.Drawing.Point(139, 43);
            this.txtWSAA.Name = "txtWSAA";
            this.txtWSAA.Size = new System.Drawing.Size(619, 22);
            this.txtWSAA.TabIndex = 45;
            // 
            // ofdPDF
            // 
            this.ofdPDF.DefaultExt = "pdf";
            this.ofdPDF.Title = "Seleccionar Carta de Porte";
            // 
            // frmConfiguracion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 472);
            this.Controls.Add(this.gbxWebService);
            this.Controls.Add(this.gbxBotonera);
            this.Controls.Add(this.gbxConfigEmpresa);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmConfiguracion";
            this.Padding = new System.Windows.Forms.Padding(5, 3, 5, 5);
            this.Text = "Configuración";
            this.Load += new System.EventHandler(this.frmConfiguracion_Load);
            this.gbxConfigEmpresa.ResumeLayout(false);
            this.gbxConfigEmpresa.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvEmpresas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.empresasBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.docEmpresasBindingSource)).EndInit();
            this.gbxBotonera.ResumeLayout(false);
            this.gbxWebService.ResumeLayout(false);
            this.gbxWebService.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion 
    }
}
