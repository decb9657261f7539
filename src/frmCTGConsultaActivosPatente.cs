/*
 * A Windows form that looks up the active CTGs for a vehicle plate through the CTG web service and
 * lists them in a grid. When the form loads, it reads the service URLs, the certificate path and
 * the numeric CUIT from configuration and from the Cuit property. It then logs in to get a sign
 * and a token, which are kept in fields and reused by every query. Each Consultar click checks the
 * plate, sends it with those credentials, turns any service errors into one message, and otherwise
 * rebinds the grid to a fresh table of results. Cuit must therefore be set before the form is
 * shown.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using TeldeNex.wsCTGv3;
using TeldeNex.Configuracion;
using TeldeNex.Documentos;

namespace TeldeNex
{
    /// <summary>
    /// Form de consulta de CTGs activos por patente del vehículo.
    /// </summary>
    public class frmCTGConsultaActivosPatente : Form
    {
        #region Members

        private string URL_WSAA;
        private string URL_WSCTG;
        private string PATH_CERTIFICADO;
        private long CUIT;

        /// <summary>
        /// Filled by CargaDatos after login and copied into the auth block of every query; they
        /// stay null if login fails, but the form is then closed.
        /// </summary>
        private string SIGN;
        private string TOKEN;
        private string _Cuit;
        public bool ACEPTAR = false;
        #endregion Members

        #region Controls

        private DataGridView dgvCTG;
        private GroupBox groupBox1;
        private Button btnConsultar;
        private TextBox txtPatente;
        private Label label1;
        private DataGridViewTextBoxColumn colCTG;
        private DataGridViewTextBoxColumn colCartaDePorte;
        private DataGridViewTextBoxColumn colPatente;
        private DataGridViewTextBoxColumn colPesoNeto;
        private DataGridViewTextBoxColumn colFechaEmision;
        private DataGridViewTextBoxColumn colFechaVencimiento;
        private DataGridViewTextBoxColumn colSolicitante;
        private DataGridViewTextBoxColumn colUsuarioReal;
        private ErrorProvider errCartaDePorte;
        private IContainer components = null;

        #endregion Controls

        #region Constructor

        public frmCTGConsultaActivosPatente()
        {
            InitializeComponent();
        }

        #endregion Constructor

        #region Properties

        /// <summary>
        /// CUIT
        /// </summary>
        public string Cuit
        {
            get { return _Cuit; }
            set { _Cuit = value; }
        }

        #endregion Properties

        #region Methods Events

        /// <summary>
        /// Evento Load del formulario
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmCTGConsultaActivosPatente_Load(object sender, EventArgs e)
        {
            // Order matters: the login in CargaDatos needs URL_WSAA and PATH_CERTIFICADO, which
            // are only set by RecuperarParametrosConfiguracion.
            RecuperarParametrosConfiguracion();
            CargaDatos();
        }

        /// <summary>
        /// Evento Click del botón Consultar
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnConsultar_Click(object sender, EventArgs e)
        {
            ConsultarCTG();
        }

        #endregion Methods Events

        #region Methods Privates

        /// <summary>
        /// Función que realiza la llamada al WSCTG para obtener los CTGs activos por patente del vehículo.
        /// </summary>
        private void ConsultarCTG()
        {
            try
            {
                #region Validar

                // A false result stops the query before any service call, leaving the grid as it
                // was.
                if (Validar() == false) return;

                #endregion Validar

                #region Auth

                authType auth = new authType();

                // CUIT stays 0 if converting Cuit failed while loading.
                auth.cuitRepresentado = CUIT;
                auth.sign = SIGN;
                auth.token = TOKEN;

                #endregion Auth

                #region Llamada a servicio

                consultarCTGActivosPorPatenteRequestType consultarCTGActivosPorPatente = new consultarCTGActivosPorPatenteRequestType();

                consultarCTGActivosPorPatente.auth = auth;
                // An empty plate passes validation and is sent as is.
                consultarCTGActivosPorPatente.patente = txtPatente.Text;

                CTGService_v40 objServiceCTG = new CTGService_v40();
                objServiceCTG.Url = URL_WSCTG;

                consultarCTGActivosPorPatenteReturnType response = objServiceCTG.consultarCTGActivosPorPatente(consultarCTGActivosPorPatente);

                string Errores = Funciones.GetMensajeDeErrorCTG(response.arrayErrores);

                if (Errores != string.Empty)
                {
                    // Throwing sends the service's error text to the catch below, so service
                    // errors and local exceptions are shown the same way.
                    throw new Exception(Errores);
                }

                #endregion Llamada a servicio

                #region Datos

                // A new dataset per query, so the grid shows only the latest results and never
                // accumulates rows from earlier searches.
                DocCTG ds = new DocCTG();

                // If the response array is null, the foreach throws and the catch shows that
                // exception's message.
                foreach (detalleConsultaCTGActivoType detalle in response.arrayConsultarCTGActivosPorPatenteResponse)
                {
                    DocCTG.ConsultarCTGActivosPatenteRow row = ds.ConsultarCTGActivosPatente.NewConsultarCTGActivosPatenteRow();

                    // IDCTG is not filled from the response, so each row gets a new Guid.
                    row.IDCTG = Guid.NewGuid();
                    row.CartaDePorte = detalle.cartaPorte;
                    row.CTG = detalle.ctg;
                    row.Patente = detalle.patente;
                    row.PesoNeto = detalle.pesoNeto;
                    row.FechaEmision = detalle.fechaEmision;
                    row.FechaVencimiento = detalle.fechaVencimiento;
                    row.UsuarioSolicitante = detalle.usuarioSolicitante;
                    row.UsuarioReal = detalle.usuarioReal;

                    ds.ConsultarCTGActivosPatente.AddConsultarCTGActivosPatenteRow(row);
                }

                // Only the designer columns appear, because AutoGenerateColumns is turned off in
                // CargaDatos; each column finds its value through its DataPropertyName, which must
                // match a column name in the table.
                dgvCTG.DataSource = ds.ConsultarCTGActivosPatente.DefaultView;

                #endregion Datos
            }
            catch (Exception ex)
            {
                // Messages joined with a pipe are split into one line each, so "A|B" is shown as
                // "(*) A", a line break, then "(*) B".
                MessageBox.Show("(*) " + ex.Message.Replace("|", "\r\n(*) "),
                    "Atención!!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Carga datos en el form
        /// </summary>
        private void CargaDatos()
        {
            try
            {
                // Set before any data is bound, so binding the table does not add extra columns
                // next to the designer ones.
                dgvCTG.AutoGenerateColumns = false;

                LoginTicket loginTicket = new LoginTicket();
                // The sign and token are read from the ticket object below rather than from the
                // returned string.
                string result = loginTicket.ObtenerLoginTicketResponse("wsctg", URL_WSAA, PATH_CERTIFICADO, true);

                SIGN = loginTicket.Sign;
                TOKEN = loginTicket.Token;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atención!!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                // Closing here keeps the form from being used without the sign and token the
                // queries need.
                Close();
            }
        }

        /// <summary>
        /// Recupera los parametros de configuracion para los web services y certificados.
        /// </summary>
        private void RecuperarParametrosConfiguracion()
        {
            try
            {
                //Ambiente prueba
                if (Constantes.VERSION_PRUEBA == false)
                {
                    //Variables de WS
                    URL_WSAA = ConfigXMLManager.WSAA;
                    URL_WSCTG = ConfigXMLManager.WSCTG;
                }
                else
                {
                    //Variables de WS
                    URL_WSAA = "https://wsaahomo.afip.gov.ar/ws/services/LoginCms?WSDL";
                    // When VERSION_PRUEBA is true, these fixed homologation URLs replace the
                    // configured ones.
                    URL_WSCTG = "https://fwshomo.afip.gov.ar/wsctg/services/CTGService_v4.0?WSDL";
                }

                PATH_CERTIFICADO = ConfigXMLManager.GetPathCertificado(Cuit);
                // Hyphens are removed before the conversion, so "20-11111111-2" becomes
                // 20111111112. If Cuit is null or not numeric, the exception is shown and CUIT
                // keeps its previous value.
                CUIT = Convert.ToInt64(Cuit.Replace("-", ""));
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atencion!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Función que valida los datos ingresados al formulario.
        /// </summary>
        /// <returns></returns>
        private bool Validar()
        {
            bool Validar = true;
            errCartaDePorte.Clear();

            // Only non-empty text is checked, and its length is counted before trimming, so "
            // ABC12" with a leading space passes. The designer also caps input at 6 characters and
            // converts it to upper case.
            if (txtPatente.Text.Trim() != string.Empty && txtPatente.Text.Length != 6)
            {
                errCartaDePorte.SetError(txtPatente, "El campo Patente del vehiculo es incorrecto.");
                txtPatente.Focus();
                return false;
            }
            return Validar;
        }

        #endregion Methods Privates

        #region Designer

        /// <summary>
        /// Libera los recursos utilizados.
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // The components container owns the ErrorProvider, so disposing it releases that
            // provider too.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The grid fills the space below the top group box. Every column is read-only and bound by
        /// name to the result table.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmCTGConsultaActivosPatente));
            this.dgvCTG = new DataGridView();
            this.colCTG = new DataGridViewTextBoxColumn();
            this.colCartaDePorte = new DataGridViewTextBoxColumn();
            this.colPatente = new DataGridViewTextBoxColumn();
            this.colPesoNeto = new DataGridViewTextBoxColumn();
            this.colFechaEmision = new DataGridViewTextBoxColumn();
            this.colFechaVencimiento = new DataGridViewTextBoxColumn();
            this.colSolicitante = new DataGridViewTextBoxColumn();
            this.colUsuarioReal = new DataGridViewTextBoxColumn();
            this.groupBox1 = new GroupBox();
            this.btnConsultar = new Button();
            this.txtPatente = new TextBox();
            this.label1 = new Label();
            this.errCartaDePorte = new ErrorProvider(this.components);
            ((ISupportInitialize)(this.dgvCTG)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((ISupportInitialize)(this.errCartaDePorte)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvCTG
            // 
            this.dgvCTG.AllowUserToAddRows = false;
            this.dgvCTG.AllowUserToDeleteRows = false;
            this.dgvCTG.AllowUserToResizeRows = false;
            this.dgvCTG.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvCTG.Columns.AddRange(new DataGridViewColumn[] {
                this.colCTG,
                this.colCartaDePorte,
                this.colPatente,
                this.colPesoNeto,
                this.colFechaEmision,
                this.colFechaVencimiento,
                this.colSolicitante,
                this.colUsuarioReal});
            this.dgvCTG.Dock = DockStyle.Fill;
            this.dgvCTG.Location = new Point(5, 82);
            this.dgvCTG.Name = "dgvCTG";
            this.dgvCTG.ReadOnly = true;
            this.dgvCTG.RowHeadersVisible = false;
            this.dgvCTG.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvCTG.Size = new Size(776, 283);
            this.dgvCTG.TabIndex = 3;
            // 
            // colCTG
            // 
            this.colCTG.DataPropertyName = "CTG";
            this.colCTG.HeaderText = "CTG";
            this.colCTG.Name = "colCTG";
            this.colCTG.ReadOnly = true;
            // 
            // colCartaDePorte
            // 
            this.colCartaDePorte.DataPropertyName = "CartaDePorte";
            this.colCartaDePorte.HeaderText = "Carta de Porte";
            this.colCartaDePorte.Name = "colCartaDePorte";
            this.colCartaDePorte.ReadOnly = true;
            this.colCartaDePorte.Width = 130;
            // 
            // colPatente
            // 
            this.colPatente.DataPropertyName = "Patente";
            this.colPatente.HeaderText = "Patente";
            this.colPatente.Name = "colPatente";
            this.colPatente.ReadOnly = true;
            // 
            // colPesoNeto
            // 
            this.colPesoNeto.DataPropertyName = "PesoNeto";
            this.colPesoNeto.HeaderText = "Peso Neto";
            this.colPesoNeto.Name = "colPesoNeto";
            this.colPesoNeto.ReadOnly = true;
            // 
            // colFechaEmision
            // 
            this.colFechaEmision.DataPropertyName = "FechaEmision";
            this.colFechaEmision.HeaderText = "Emision";
            this.colFechaEmision.Name = "colFechaEmision";
            this.colFechaEmision.ReadOnly = true;
            // 
            // colFechaVencimiento
            // 
            this.colFechaVencimiento.DataPropertyName = "FechaVencimiento";
            this.colFechaVencimiento.HeaderText = "Vencimiento";
            this.colFechaVencimiento.Name = "colFechaVencimiento";
            this.colFechaVencimiento.ReadOnly = true;
            // 
            // colSolicitante
            // 
            this.colSolicitante.DataPropertyName = "UsuarioSolicitante";
            this.colSolicitante.HeaderText = "Solicitante";
            this.colSolicitante.Name = "colSolicitante";
            this.colSolicitante.ReadOnly = true;
            // 
            // colUsuarioReal
            // 
            this.colUsuarioReal.DataPropertyName = "UsuarioReal";
            this.colUsuarioReal.HeaderText = "Usuario Real";
            this.colUsuarioReal.Name = "colUsuarioReal";
            this.colUsuarioReal.ReadOnly = true;
            this.colUsuarioReal.Width = 130;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btnConsultar);
            this.groupBox1.Controls.Add(this.txtPatente);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Dock = DockStyle.Top;
            this.groupBox1.Location = new Point(5, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(776, 79);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Datos de Consulta de CTG";
            // 
            // btnConsultar
            // 
            this.btnConsultar.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnConsultar.Location = new Point(308, 46);
            this.btnConsultar.Name = "btnConsultar";
            this.btnConsultar.Size = new Size(76, 25);
            this.btnConsultar.TabIndex = 7;
            this.btnConsultar.Text = "&Consultar";
            this.btnConsultar.UseVisualStyleBackColor = true;
            this.btnConsultar.Click += new EventHandler(this.btnConsultar_Click);
            // 
            // txtPatente
            // 
            this.txtPatente.CharacterCasing = CharacterCasing.Upper;
            this.txtPatente.Location = new Point(158, 21);
            this.txtPatente.MaxLength = 6;
            this.txtPatente.Name = "txtPatente";
            this.txtPatente.Size = new Size(226, 22);
            this.txtPatente.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(11, 21);
            this.label1.Name = "label1";
            this.label1.Size = new Size(109, 14);
            this.label1.TabIndex = 100;
            this.label1.Text = "Patente Vehiculo :";
            // 
            // errCartaDePorte
            // 
            this.errCartaDePorte.ContainerControl = this;
            // 
            // frmCTGConsultaActivosPatente
            // 
            this.AutoScaleDimensions = new SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(786, 370);
            this.Controls.Add(this.dgvCTG);
            this.Controls.Add(this.groupBox1);
            this.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCTGConsultaActivosPatente";
            this.Padding = new Padding(5, 3, 5, 5);
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Consulta CTG activos por patente";
            this.Load += new EventHandler(this.frmCTGConsultaActivosPatente_Load);
            ((ISupportInitialize)(this.dgvCTG)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((ISupportInitialize)(this.errCartaDePorte)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion Designer
    }
}
