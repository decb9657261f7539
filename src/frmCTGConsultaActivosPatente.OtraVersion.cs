/*
 * Windows form that queries the CTG web service by vehicle plate and lists the returned records in
 * a read-only grid. On load it reads the endpoint URLs, the certificate path and the numeric CUIT,
 * then requests a login ticket whose sign and token are kept in fields. Each click on Consultar
 * validates the plate, sends a request carrying those credentials and rebinds the grid to a newly
 * built table. The Cuit property must be set before the form is shown, because loading depends on
 * it.
 */
#region Using Directives

using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

#endregion

namespace TeldeNex
{
	/// <summary>
	/// Summary description for frmCTGConsultaActivosPatente.
	/// </summary>
	public class frmCTGConsultaActivosPatente : System.Windows.Forms.Form
	{
		#region Variable

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.DataGridView dgvCTG;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Button btnConsultar;
		private System.Windows.Forms.TextBox txtPatente;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.DataGridViewTextBoxColumn colCTG;
		private System.Windows.Forms.DataGridViewTextBoxColumn colCartaDePorte;
		private System.Windows.Forms.DataGridViewTextBoxColumn colPatente;
		private System.Windows.Forms.DataGridViewTextBoxColumn colPesoNeto;
		private System.Windows.Forms.DataGridViewTextBoxColumn colFechaEmision;
		private System.Windows.Forms.DataGridViewTextBoxColumn colFechaVencimiento;
		private System.Windows.Forms.DataGridViewTextBoxColumn colSolicitante;
		private System.Windows.Forms.DataGridViewTextBoxColumn colUsuarioReal;
		private System.Windows.Forms.ErrorProvider errCartaDePorte;

		/// <summary>
		/// Filled once during Load: the URLs, certificate path and CUIT by
		/// RecuperarParametrosConfiguracion, then SIGN and TOKEN by CargaDatos. Every later query
		/// reads them.
		/// </summary>
		private String URL_WSAA;
		private String URL_WSCTG;
		private String PATH_CERTIFICADO;
		private Int64 CUIT;
		private String SIGN;
		private String TOKEN;

		public Boolean ACEPTAR = false;

		/// <summary>
		/// Backing value for Cuit, which may contain dashes; it is read only during Load.
		/// </summary>
		private String _Cuit;

		#endregion

		#region Dispose
		/// <summary>
		/// Disposes the designer container, and with it the error provider created on it, before
		/// the base form cleanup.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if( components != null )
					components.Dispose();
			}
			base.Dispose( disposing );
		}
		#endregion

		#region Web Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCTGConsultaActivosPatente));
			this.dgvCTG = new System.Windows.Forms.DataGridView();
			this.colCTG = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colCartaDePorte = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colPatente = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colPesoNeto = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colFechaEmision = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colFechaVencimiento = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colSolicitante = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colUsuarioReal = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.btnConsultar = new System.Windows.Forms.Button();
			this.txtPatente = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.errCartaDePorte = new System.Windows.Forms.ErrorProvider(this.components);
			((System.ComponentModel.ISupportInitialize)(this.dgvCTG)).BeginInit();
			this.groupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.errCartaDePorte)).BeginInit();
			this.SuspendLayout();
			// 
			// dgvCTG
			// 
			this.dgvCTG.AllowUserToAddRows = false;
			this.dgvCTG.AllowUserToDeleteRows = false;
			this.dgvCTG.AllowUserToResizeRows = false;
			this.dgvCTG.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgvCTG.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colCTG,
            this.colCartaDePorte,
            this.colPatente,
            this.colPesoNeto,
            this.colFechaEmision,
            this.colFechaVencimiento,
            this.colSolicitante,
            this.colUsuarioReal});
			this.dgvCTG.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dgvCTG.Location = new System.Drawing.Point(5, 88);
			this.dgvCTG.Name = "dgvCTG";
			this.dgvCTG.ReadOnly = true;
			this.dgvCTG.RowHeadersVisible = false;
			this.dgvCTG.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dgvCTG.Size = new System.Drawing.Size(776, 303);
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
			this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
			this.groupBox1.Location = new System.Drawing.Point(5, 3);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(776, 85);
			this.groupBox1.TabIndex = 2;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Datos de Consulta de CTG";
			// 
			// btnConsultar
			// 
			this.btnConsultar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnConsultar.Location = new System.Drawing.Point(308, 49);
			this.btnConsultar.Name = "btnConsultar";
			this.btnConsultar.Size = new System.Drawing.Size(76, 27);
			this.btnConsultar.TabIndex = 7;
			this.btnConsultar.Text = "&Consultar";
			this.btnConsultar.UseVisualStyleBackColor = true;
			this.btnConsultar.Click += new System.EventHandler(this.btnConsultar_Click);
			// 
			// txtPatente
			// 
			this.txtPatente.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtPatente.Location = new System.Drawing.Point(158, 22);
			this.txtPatente.MaxLength = 6;
			this.txtPatente.Name = "txtPatente";
			this.txtPatente.Size = new System.Drawing.Size(226, 21);
			this.txtPatente.TabIndex = 2;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(11, 22);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(104, 15);
			this.label1.TabIndex = 100;
			this.label1.Text = "Patente Vehiculo :";
			// 
			// errCartaDePorte
			// 
			this.errCartaDePorte.ContainerControl = this;
			// 
			// frmCTGConsultaActivosPatente
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(786, 396);
			this.Controls.Add(this.dgvCTG);
			this.Controls.Add(this.groupBox1);
			this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmCTGConsultaActivosPatente";
			this.Padding = new System.Windows.Forms.Padding(5, 3, 5, 5);
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Consulta CTG activos por patente";
			this.Load += new System.EventHandler(this.frmCTGConsultaActivosPatente_Load);
			((System.ComponentModel.ISupportInitialize)(this.dgvCTG)).EndInit();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.errCartaDePorte)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		#region "Constructores"

		public frmCTGConsultaActivosPatente()
		{
			InitializeComponent();
		}
		#endregion

		#region "Propiedades"

		public String Cuit
		{
			get
			{
				return this._Cuit;
			}
			set
			{
				this._Cuit = value;
			}
		}

		#endregion

		#region "Eventos del Formulario"

		private void frmCTGConsultaActivosPatente_Load(object sender, EventArgs e)
		{
			// Configuration must be read first, because the ticket request uses the WSAA URL and
			// certificate path set there.
			this.RecuperarParametrosConfiguracion();
			this.CargaDatos();
		}

		private void btnConsultar_Click(object sender, EventArgs e)
		{
			this.ConsultarCTG();
		}

		#endregion

		#region "Metodos Privados de Uso Interno"

		/// <summary>
		/// A validation failure is marked through the error provider and stops the query. Any
		/// failure from the service call or its error list is caught and shown as a warning,
		/// leaving the previous grid contents in place.
		/// </summary>
		private void ConsultarCTG()
		{
			try
			{               
				if (!Validar())
				{
					return;
				}

                wsCTGv1.authType AuthConsultar = new wsCTGv1.authType();
                AuthConsultar.cuitRepresentado = CUIT;
                AuthConsultar.sign = SIGN;
                AuthConsultar.token = TOKEN;

                wsCTGv1.consultarCTGActivosPorPatenteRequestType ConsultaActivoRequest = new wsCTGv1.consultarCTGActivosPorPatenteRequestType();

                ConsultaActivoRequest.auth = AuthConsultar;
                ConsultaActivoRequest.patente = this.txtPatente.Text;

                wsCTGv1.CTGService_v11 ConsultaWS = new wsCTGv1.CTGService_v11();
                ConsultaWS.Url = this.URL_WSCTG;
                wsCTGv1.consultarCTGActivosPorPatenteReturnType ConsultaRes = ConsultaWS.consultarCTGActivosPorPatente(ConsultaActivoRequest);
                // An empty string means the response carried no errors; otherwise the messages are
                // thrown so the catch below shows them.
                String strMess = Funciones.GetMensajeDeErrorCTG(ConsultaRes.arrayErrores);
                if (strMess != String.Empty)
                {
                    throw new Exception(strMess);
                }


                // A new table is built for each query, so binding it replaces earlier results
                // rather than appending to them.
                DocCTG Doc = new DocCTG();

                foreach (wsCTGv1.detalleConsultaCTGActivoType ctgConsultado in ConsultaRes.arrayConsultarCTGActivosPorPatenteResponse)
                {
                    DocCTG.ConsultarCTGActivosPatenteRow rowCtgActivoConsultado = Doc.ConsultarCTGActivosPatente.NewConsultarCTGActivosPatenteRow();
                    // The row key is a fresh Guid with no grid column, since the columns are bound
                    // by DataPropertyName and AutoGenerateColumns is off.
                    rowCtgActivoConsultado.IDCTG = Guid.NewGuid();
                    rowCtgActivoConsultado.CartaDePorte = ctgConsultado.cartaPorte;
                    rowCtgActivoConsultado.CTG = ctgConsultado.ctg;
                    rowCtgActivoConsultado.Patente = ctgConsultado.patente;
                    rowCtgActivoConsultado.PesoNeto = ctgConsultado.pesoNeto;
                    rowCtgActivoConsultado.FechaEmision = ctgConsultado.fechaEmision;
                    rowCtgActivoConsultado.FechaVencimiento = ctgConsultado.fechaVencimiento;
                    rowCtgActivoConsultado.UsuarioSolicitante = ctgConsultado.usuarioSolicitante;
                    rowCtgActivoConsultado.UsuarioReal = ctgConsultado.usuarioReal;
                    Doc.ConsultarCTGActivosPatente.AddConsultarCTGActivosPatenteRow(rowCtgActivoConsultado);
                }

                this.dgvCTG.DataSource = Doc.ConsultarCTGActivosPatente.DefaultView;

			}
			catch (Exception ex)
			{
				// Messages separated by '|' are shown one per line, e.g. "A|B" becomes "(*) A", a
				// line break, then "(*) B".
				MessageBox.Show("(*) " + ex.Message.Replace("|","\r\n(*) "), "Atención!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
        }

		/// <summary>
		/// Gets a login ticket for the "wsctg" service. Queries cannot authenticate without its
		/// sign and token, so any failure here closes the form.
		/// </summary>
		private void CargaDatos()
		{
            try
            {
                // Limits the grid to the designer columns, whose DataPropertyName values match the
                // DocCTG table columns.
                this.dgvCTG.AutoGenerateColumns = false;
                LoginTicket TA = new LoginTicket();
                TA.ObtenerLoginTicketResponse("wsctg", this.URL_WSAA, this.PATH_CERTIFICADO, true);
                this.SIGN = TA.Sign;
                this.TOKEN = TA.Token;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atención!!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.Close();
            }
        }

		private void RecuperarParametrosConfiguracion()
		{
			try
			{
				// In test mode the service URLs are fixed strings in the code instead of values
				// from the XML configuration.
				if (!Constantes.VERSION_PRUEBA)
				{
					this.URL_WSAA = ConfigXMLManager.WSAA;
					this.URL_WSCTG = ConfigXMLManager.WSCTG;
				}
				else
				{
					this.URL_WSAA = "https://wsaahomo.afip.gov.ar/ws/services/LoginCms?WSDL";
					this.URL_WSCTG = "https://fwshomo.afip.gov.ar/wsctg/services/CTGService_v1.0?WSDL";
                }

                this.PATH_CERTIFICADO = ConfigXMLManager.GetPathCertificado(this.Cuit);
                // Dashes are stripped before parsing, e.g. "20-12345678-9" becomes 20123456789. A
                // null or non-numeric Cuit throws and is only shown below, which leaves CUIT at 0
                // and the form open.
                this.CUIT = Convert.ToInt64(this.Cuit.Replace("-", ""));

			}
			catch(Exception ex)
			{
				MessageBox.Show(ex.Message, "Atencion!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
		}
		#endregion

		#region "Métodos Públicos Privados"


		/// <summary>
		/// An empty or whitespace-only plate passes. A non-empty one must be exactly 6 characters,
		/// checked on the untrimmed text, so "AB123" fails and marks the text box.
		/// </summary>
		private bool Validar()
		{
			bool blnValidado = true;
			this.errCartaDePorte.Clear();
            if (this.txtPatente.Text.Trim() != String.Empty)
            {
                if (this.txtPatente.Text.Length != 6)
                {
                    this.errCartaDePorte.SetError(this.txtPatente, "El campo Patente del vehiculo es incorrecto.");
                    this.txtPatente.Focus();
                    blnValidado = false;
                }
            }

			return blnValidado;
		}

		#endregion

		

		
	}
}
