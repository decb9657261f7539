/*
 * Collects the data to divert a CTG to another destination, sends it to the CTG web service and
 * shows the result as a local report. On load, the form works out the service URLs and certificate
 * path for the caller-supplied Cuit. It then gets a sign and token from a login ticket and fills
 * the province combo. Picking a province loads its localities into the second combo. Aceptar
 * validates the inputs, sends a desviarCTGAOtroDestino request and, on success, opens a report
 * with the returned data. CUIT, SIGN and TOKEN are set once during load and reused by every later
 * request.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using TeldeNex.wsCTGv1;

namespace TeldeNex
{
    public class frmCTGDesviarOtroDestino : Form
    {
        #region Variables de clase

        private string URL_WSAA;
        private string URL_WSCTG;
        private string PATH_CERTIFICADO;
        /// <summary>
        /// Numeric form of Cuit, sent as cuitRepresentado in every request.
        /// </summary>
        private long CUIT;

        /// <summary>
        /// SIGN and TOKEN are filled once by CargaDatos; if the login fails the form closes, so
        /// later handlers never run without them.
        /// </summary>
        private string SIGN;
        private string TOKEN;

        /// <summary>
        /// Stays false until the province combo is fully bound, so CargarLocalidades ignores the
        /// change events raised during binding.
        /// </summary>
        private bool cargoProvincias;

        private long _numeroCTG;

        #endregion Variables de clase

        #region Propiedades de Salida

        public bool ACEPTAR = false;

        #endregion Propiedades de Salida

        #region Campos UI

        private TextBox txtSolicitante;
        private Label lblSolicitante;
        private Button btnCancelar;
        private Button btnAceptar;
        private ErrorProvider errCartaDePorte;
        private GroupBox groupBox1;
        private Label label1;
        private TextBox txtCartaDePorte;
        private Label lblCartaDePorte;
        private IContainer components;
        private string pProvinciaDestino = string.Empty;
        private string pLocalidadDestino = string.Empty;
        private ComboBox cboLocalidad;
        private Label lblLocalidadOrigen;
        private ComboBox cboProvincia;
        private Label lblProvinciaOrigen;
        private TextBox txtCTG;
        private GroupBox groupBox2;
        private TextBox txtCuitDestino;
        private Label label2;

        #endregion Campos UI

        private string _Cuit;
        /// <summary>
        /// Must be assigned before the form is shown, because the Load handler reads it to find the
        /// certificate and build CUIT.
        /// </summary>
        public string Cuit
        {
            get { return _Cuit; }
            set { _Cuit = value; }
        }
        public frmCTGDesviarOtroDestino()
        {
            InitializeComponent();
        }

        #region Eventos

        /// <summary>
        /// Configuration must be read first, because the login in CargaDatos needs URL_WSAA and
        /// PATH_CERTIFICADO.
        /// </summary>
        private void frmCTGDesviarOtroDestino_Load(object sender, EventArgs e)
        {
            RecuperarParametrosConfiguracion();

            CargaDatos();
        }

        /// <summary>
        /// Also fires while cboProvincia is being bound and reset; the cargoProvincias guard inside
        /// CargarLocalidades skips those calls.
        /// </summary>
        private void cboProvincia_SelectedValueChanged(object sender, EventArgs e)
        {
            CargarLocalidades();
        }

        private void btnAceptar_Click(object sender, EventArgs e)
        {
            DesviarCTGOtroDestino();
        }

        #endregion Eventos

        #region Métodos

        /// <summary>
        /// Errors here only show a warning and loading continues, so CargaDatos runs with whatever
        /// fields were set before the failure.
        /// </summary>
        private void RecuperarParametrosConfiguracion()
        {
            try
            {
                if (!Constantes.VERSION_PRUEBA)
                {
                    URL_WSAA = ConfigXMLManager.WSAA;
                    URL_WSCTG = ConfigXMLManager.WSCTG;
                }
                else
                {
                    URL_WSAA = "https://wsaahomo.afip.gov.ar/ws/services/LoginCms?WSDL";
                    URL_WSCTG = "https://fwshomo.afip.gov.ar/wsctg/services/CTGService_v1.0?WSDL";
                }

                PATH_CERTIFICADO = ConfigXMLManager.GetPathCertificado(this.Cuit);
                // Dashes are stripped before parsing, e.g. "20-12345678-9" becomes 20123456789; a
                // null or non-numeric Cuit throws and lands in the catch.
                CUIT = Convert.ToInt64(this.Cuit.Replace("-", ""));
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atencion!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Any failure in the login or the province query shows a message and closes the form,
        /// since nothing else works without a token.
        /// </summary>
        private void CargaDatos()
        {
            try
            {
                txtSolicitante.Text = this.Cuit;

                if (Constantes.VERSION_PRUEBA)
                {
                    txtCartaDePorte.Text = "512345678";
                }

                LoginTicket loginTicket = new LoginTicket();
                // The sign and token read below are only valid for the service requested here, and
                // only after this call returns.
                loginTicket.ObtenerLoginTicketResponse("wsctg", URL_WSAA, PATH_CERTIFICADO, true);

                SIGN = loginTicket.Sign;
                TOKEN = loginTicket.Token;

                CargarProvincias();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atención!!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                Close();
            }
        }
        
        /// <summary>
        /// Has no catch of its own; exceptions propagate to CargaDatos, which closes the form.
        /// </summary>
        private void CargarProvincias()
        {
            authType auth = new authType();
            auth.cuitRepresentado = CUIT;
            auth.sign = SIGN;
            auth.token = TOKEN;

            consultarProvinciasRequestType request = new consultarProvinciasRequestType();
            request.auth = auth;

            CTGService_v11 CTGService = new CTGService_v11();
            CTGService.Url = URL_WSCTG;

            consultarProvinciasReturnType result = CTGService.consultarProvincias(request);

            // Errors reported by the service are turned into an exception, so they follow the same
            // path as transport failures.
            string error = Funciones.GetMensajeDeErrorCTG(result.arrayErrores);
            if (error != string.Empty) throw new Exception(error);

            DocProvincias _DocProvincias = new DocProvincias();

            foreach (provinciaType provincia in result.arrayProvincias)
            {
                _DocProvincias.Provincias.AddProvinciasRow(provincia.codigo, provincia.descripcion);
            }

            // The combo binds to the sorted view, so names show alphabetically while the value
            // stays the province code.
            _DocProvincias.Provincias.DefaultView.Sort = "Nombre";

            cboProvincia.DataSource = _DocProvincias.Provincias.DefaultView;
            cboProvincia.DisplayMember = "Nombre";
            cboProvincia.ValueMember = "IDProvincia";
            // Leaves no province chosen; the change event this raises is ignored because
            // cargoProvincias is still false.
            cboProvincia.SelectedIndex = -1;

            // Set only after binding and reset, so the first real user choice triggers the
            // locality query.
            cargoProvincias = true;
        }

        private void CargarLocalidades()
        {
            try
            {
                if (!cargoProvincias) return;

                authType auth = new authType();
                auth.cuitRepresentado = CUIT;
                auth.sign = SIGN;
                auth.token = TOKEN;

                consultarLocalidadesPorProvinciaRequestType request = new consultarLocalidadesPorProvinciaRequestType();
                request.auth = auth;
                // An unboxing cast: it only succeeds if the IDProvincia column holds sbyte values,
                // otherwise it throws and the catch shows a warning.
                request.codigoProvincia = (sbyte)cboProvincia.SelectedValue;

                CTGService_v11 CTGService = new CTGService_v11();
                CTGService.Url = URL_WSCTG;

                consultarLocalidadesPorProvinciaReturnType result = CTGService.consultarLocalidadesPorProvincia(request);

                string error = Funciones.GetMensajeDeErrorCTG(result.arrayErrores);
                if (error != string.Empty) throw new Exception(error);

                DocLocalidades _DocLocalidades = new DocLocalidades();

                foreach (localidadType localidad in result.arrayLocalidades)
                {
                    _DocLocalidades.Localidades.AddLocalidadesRow(localidad.codigo, localidad.descripcion);
                }

                _DocLocalidades.Localidades.DefaultView.Sort = "Nombre";

                cboLocalidad.DataSource = _DocLocalidades.Localidades.DefaultView;
                cboLocalidad.DisplayMember = "Nombre";
                cboLocalidad.ValueMember = "IDLocalidad";
                // Starts with no locality selected, so Validar rejects the form until the user
                // picks one.
                cboLocalidad.SelectedIndex = -1;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atencion!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Flow: validate, build the request from the form fields, call the service, turn reported
        /// errors into an exception, then show the report; every failure ends in one warning box.
        /// </summary>
        private void DesviarCTGOtroDestino()
        {
            try
            {
                if (!Validar()) return;

                authType auth = new authType();
                auth.cuitRepresentado = CUIT;
                auth.sign = SIGN;
                auth.token = TOKEN;

                desviarCTGAOtroDestinoRequestType request = new desviarCTGAOtroDestinoRequestType();
                request.auth = auth;
                // Conversions of free text can throw FormatException or OverflowException; the
                // catch below reports them like service errors.
                request.cuitDestino = Convert.ToInt64(txtCuitDestino.Text);

                datosDesviarCTGType datosDesviarCTG = new datosDesviarCTGType();
                datosDesviarCTG.cartaPorte = Convert.ToInt64(txtCartaDePorte.Text);
                // Convert.ToInt32 accepts whatever numeric type the IDLocalidad column boxes,
                // unlike the direct cast used for the province.
                datosDesviarCTG.codigoLocalidadDestino = Convert.ToInt32(cboLocalidad.SelectedValue);
                datosDesviarCTG.ctg = Convert.ToInt64(txtCTG.Text);
                request.datosDesviarCTG = datosDesviarCTG;


                CTGService_v11 CTGService = new CTGService_v11();
                CTGService.Url = URL_WSCTG;

                operacionCTGReturnType result = CTGService.desviarCTGAOtroDestino(request);

                string error = Funciones.GetMensajeDeErrorCTG(result.arrayErrores);
                if (error != string.Empty) throw new Exception(error);

                frmReportes _frmReportes = new frmReportes();

                // Parameter names must match the ones declared in RepDesviarCTG.rdlc, or
                // SetParameters fails.
                ReportParameter parameterCDP = new ReportParameter();
                parameterCDP.Name = "CartaDePorte";
                parameterCDP.Values.Add(result.datosResponse.cartaPorte.ToString());

                ReportParameter parameterCTG = new ReportParameter();
                parameterCTG.Name = "CTG";
                parameterCTG.Values.Add(result.datosResponse.ctg.ToString());

                ReportParameter parameterFechaHora = new ReportParameter();
                parameterFechaHora.Name = "FechaHora";
                parameterFechaHora.Values.Add(result.datosResponse.fechaHora.ToString());

                ReportParameter parameterCodigoOperacion = new ReportParameter();
                parameterCodigoOperacion.Name = "CodigoOperacion";
                parameterCodigoOperacion.Values.Add(result.datosResponse.codigoOperacion.ToString());
                      
                _frmReportes.Titulo = "Operación de Desvío ha culminado de forma exitosa";
                // The .rdlc file is read from the executable's folder, whatever the working
                // directory at run time.
                _frmReportes.LocalReport.ReportPath = Application.StartupPath + "\\RepDesviarCTG.rdlc";
                // Runs after ReportPath is assigned, because the parameters are checked against
                // that report definition.
                _frmReportes.LocalReport.SetParameters(new ReportParameter[] { parameterCDP, parameterCTG, parameterFechaHora, parameterCodigoOperacion });
                _frmReportes.LocalReport.Refresh();
                // Shown modeless, so this form stays open behind the report.
                _frmReportes.Show();                                

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atención!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Runs every check rather than stopping at the first, so each missing field gets its own
        /// error icon. Each failure calls Focus, so the last failing check wins. For example, if
        /// the CTG and destination CUIT are both wrong, focus ends on txtCuitDestino.
        /// </summary>
        private bool Validar()
        {
            bool blnRetorno = true;
            // Removes icons left from a previous attempt, so only the current errors are shown.
            errCartaDePorte.Clear();

            if (txtSolicitante.Text.Trim() == string.Empty)
            {
                errCartaDePorte.SetError(txtSolicitante, "El campos es obligatorio");
                txtSolicitante.Focus();
                blnRetorno = false;
            }

            if (txtCartaDePorte.Text.Trim() == string.Empty)
            {
                errCartaDePorte.SetError(txtCartaDePorte, "El campos es obligatorio");
                txtCartaDePorte.Focus();
                blnRetorno = false;
            }

            if (txtCTG.Text.Trim() == string.Empty)
            {
                errCartaDePorte.SetError(txtCTG, "El campos es obligatorio");
                txtCTG.Focus();
                blnRetorno = false;
            }

            // SelectedValue is null while SelectedIndex is -1, which covers no province chosen and
            // no locality chosen yet.
            if (cboLocalidad.SelectedValue == null)
            {
                errCartaDePorte.SetError(cboLocalidad, "El campos es obligatorio");
                cboLocalidad.Focus();
                blnRetorno = false;
            }

            if (!ValidarCuit(txtCuitDestino)) blnRetorno = false;

            return blnRetorno;
        }

        /// <summary>
        /// Validity is decided by Funciones.ValidaCuit; on failure this marks the box and moves
        /// focus to it.
        /// </summary>
        private bool ValidarCuit(TextBox textBox)
        {
            bool blnRetorno = Funciones.ValidaCuit(textBox.Text);

            if (!blnRetorno)
            {
                errCartaDePorte.SetError(textBox, "El CUIT es incorrecto.");
                textBox.Focus();
            }

            return blnRetorno;
        }

        #endregion
        #region Disenio Formulario

        /// <summary>
        /// Liberar los recursos que se estén utilizando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben desechar; false en caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            // components owns the ErrorProvider created in InitializeComponent, so disposing it
            // releases that provider too.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido del método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCTGDesviarOtroDestino));
            this.lblSolicitante = new System.Windows.Forms.Label();
            this.txtSolicitante = new System.Windows.Forms.TextBox();
            this.btnCancelar = new System.Windows.Forms.Button();
            this.btnAceptar = new System.Windows.Forms.Button();
            this.errCartaDePorte = new System.Windows.Forms.ErrorProvider(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.txtCartaDePorte = new System.Windows.Forms.TextBox();
            this.lblCartaDePorte = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cboLocalidad = new System.Windows.Forms.ComboBox();
            this.lblLocalidadOrigen = new System.Windows.Forms.Label();
            this.cboProvincia = new System.Windows.Forms.ComboBox();
            this.lblProvinciaOrigen = new System.Windows.Forms.Label();
            this.txtCTG = new System.Windows.Forms.TextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.txtCuitDestino = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errCartaDePorte)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblSolicitante
            // 
            this.lblSolicitante.AutoSize = true;
            this.lblSolicitante.Location = new System.Drawing.Point(11, 19);
            this.lblSolicitante.Name = "lblSolicitante";
            this.lblSolicitante.Size = new System.Drawing.Size(70, 15);
            this.lblSolicitante.TabIndex = 14;
            this.lblSolicitante.Text = "Solicitante :";
            // 
            // txtSolicitante
            // 
            this.txtSolicitante.Location = new System.Drawing.Point(158, 19);
            this.txtSolicitante.MaxLength = 11;
            this.txtSolicitante.Name = "txtSolicitante";
            this.txtSolicitante.ReadOnly = true;
            this.txtSolicitante.Size = new System.Drawing.Size(226, 21);
            this.txtSolicitante.TabIndex = 0;
            // 
            // btnCancelar
            // 
            this.btnCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancelar.Location = new System.Drawing.Point(313, 214);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(76, 27);
            this.btnCancelar.TabIndex = 4;
            this.btnCancelar.Text = "&Cancelar";
            this.btnCancelar.UseVisualStyleBackColor = true;
            // 
            // btnAceptar
            // 
            this.btnAceptar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAceptar.Location = new System.Drawing.Point(232, 214);
            this.btnAceptar.Name = "btnAceptar";
            this.btnAceptar.Size = new System.Drawing.Size(76, 27);
            this.btnAceptar.TabIndex = 3;
            this.btnAceptar.Text = "&Aceptar";
            this.btnAceptar.UseVisualStyleBackColor = true;
            this.btnAceptar.Click += new System.EventHandler(this.btnAceptar_Click);
            // 
            // errCartaDePorte
            // 
            this.errCartaDePorte.ContainerControl = this;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(11, 63);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(38, 15);
            this.label1.TabIndex = 2;
            this.label1.Text = "CTG :";
            // 
            // txtCartaDePorte
            // 
            this.txtCartaDePorte.Location = new System.Drawing.Point(158, 41);
            this.txtCartaDePorte.MaxLength = 12;
            this.txtCartaDePorte.Name = "txtCartaDePorte";
            this.txtCartaDePorte.Size = new System.Drawing.Size(226, 21);
            this.txtCartaDePorte.TabIndex = 1;
            // 
            // lblCartaDePorte
            // 
            this.lblCartaDePorte.AutoSize = true;
            this.lblCartaDePorte.Location = new System.Drawing.Point(11, 41);
            this.lblCartaDePorte.Name = "lblCartaDePorte";
            this.lblCartaDePorte.Size = new System.Drawing.Size(92, 15);
            this.lblCartaDePorte.TabIndex = 0;
            this.lblCartaDePorte.Text = "Carta de Porte :";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cboLocalidad);
            this.groupBox1.Controls.Add(this.lblLocalidadOrigen);
            this.groupBox1.Controls.Add(this.cboProvincia);
            this.groupBox1.Controls.Add(this.lblProvinciaOrigen);
            this.groupBox1.Controls.Add(this.txtCTG);
            this.groupBox1.Controls.Add(this.txtSolicitante);
            this.groupBox1.Controls.Add(this.lblSolicitante);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.txtCartaDePorte);
            this.groupBox1.Controls.Add(this.lblCartaDePorte);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(5, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(409, 143);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Datos de Carta de Porte";
            // 
            // cboLocalidad
            // 
            this.cboLocalidad.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cboLocalidad.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboLocalidad.FormattingEnabled = true;
            this.cboLocalidad.Location = new System.Drawing.Point(158, 109);
            this.cboLocalidad.Name = "cboLocalidad";
            this.cboLocalidad.Size = new System.Drawing.Size(226, 23);
            this.cboLocalidad.TabIndex = 4;
            // 
            // lblLocalidadOrigen
            // 
            this.lblLocalidadOrigen.AutoSize = true;
            this.lblLocalidadOrigen.Location = new System.Drawing.Point(11, 109);
            this.lblLocalidadOrigen.Name = "lblLocalidadOrigen";
            this.lblLocalidadOrigen.Size = new System.Drawing.Size(67, 15);
            this.lblLocalidadOrigen.TabIndex = 22;
            this.lblLocalidadOrigen.Text = "Localidad :";
            // 
            // cboProvincia
            // 
            this.cboProvincia.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cboProvincia.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboProvincia.FormattingEnabled = true;
            this.cboProvincia.Location = new System.Drawing.Point(158, 85);
            this.cboProvincia.Name = "cboProvincia";
            this.cboProvincia.Size = new System.Drawing.Size(226, 23);
            this.cboProvincia.TabIndex = 3;
            this.cboProvincia.SelectedValueChanged += new System.EventHandler(this.cboProvincia_SelectedValueChanged);
            // 
            // lblProvinciaOrigen
            // 
            this.lblProvinciaOrigen.AutoSize = true;
            this.lblProvinciaOrigen.Location = new System.Drawing.Point(11, 85);
            this.lblProvinciaOrigen.Name = "lblProvinciaOrigen";
            this.lblProvinciaOrigen.Size = new System.Drawing.Size(63, 15);
            this.lblProvinciaOrigen.TabIndex = 21;
            this.lblProvinciaOrigen.Text = "Provincia :";
            // 
            // txtCTG
            // 
            this.txtCTG.Location = new System.Drawing.Point(158, 63);
            this.txtCTG.MaxLength = 8;
            this.txtCTG.Name = "txtCTG";
            this.txtCTG.Size = new System.Drawing.Size(226, 21);
            this.txtCTG.TabIndex = 2;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.txtCuitDestino);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox2.Location = new System.Drawing.Point(5, 146);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(409, 57);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Por Acondicionamiento";
            // 
            // txtCuitDestino
            // 
            this.txtCuitDestino.Location = new System.Drawing.Point(158, 19);
            this.txtCuitDestino.MaxLength = 11;
            this.txtCuitDestino.Name = "txtCuitDestino";
            this.txtCuitDestino.Size = new System.Drawing.Size(226, 21);
            this.txtCuitDestino.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(11, 22);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(87, 15);
            this.label2.TabIndex = 12;
            this.label2.Text = "CUIT Destino :";
            // 
            // frmCTGDesviarOtroDestino
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(419, 249);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.btnCancelar);
            this.Controls.Add(this.btnAceptar);
            this.Controls.Add(this.groupBox1);
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCTGDesviarOtroDestino";
            this.Padding = new System.Windows.Forms.Padding(5, 3, 5, 5);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Desviar CTG a otro Destino";
            this.Load += new System.EventHandler(this.frmCTGDesviarOtroDestino_Load);
            ((System.ComponentModel.ISupportInitialize)(this.errCartaDePorte)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion Código generado por el Diseñador de Windows Forms


        #endregion
    }
}
