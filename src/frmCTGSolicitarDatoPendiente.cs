/*
 * Asks the CTG web service to grant a CTG for a waybill whose data was pending, sending the
 * waybill number, vehicle plate, hours and an optional carrier CUIT. On load, the form reads
 * service addresses, the certificate path and the numeric CUIT from configuration via the Cuit
 * property, then gets a login ticket once and keeps its sign and token, so Cuit must be set before
 * the form is shown. Aceptar validates the inputs, calls the service, reports errors and control
 * messages, and on success opens a report with the granted CTG and its dates. It then stores the
 * waybill and CTG numbers in the public properties, sets ACEPTAR to true and closes. Cancelar sets
 * ACEPTAR to false and closes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Web.Services.Protocols;
using System.Runtime.ExceptionServices;
using Microsoft.Reporting.WinForms;

using TeldeNex.wsCTGv1;


namespace TeldeNex
{
	public class frmCTGSolicitarDatoPendiente : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.TextBox txtSolicitante;
		private System.Windows.Forms.Label lblSolicitante;
		private System.Windows.Forms.TextBox txtCartaDePorte;
		private System.Windows.Forms.Label lblCartaDePorte;
		private System.Windows.Forms.Button btnCancelar;
		private System.Windows.Forms.Button btnAceptar;
		private System.Windows.Forms.GroupBox gbxTransporte;
		private System.Windows.Forms.TextBox txtCuitTransportista;
		private System.Windows.Forms.Label lblCuitTransportista;
		private System.Windows.Forms.TextBox txtPatenteVehiculo;
		private System.Windows.Forms.Label lblPatenteVehiculo;
		private System.Windows.Forms.TextBox txtCantHoras;
		private System.Windows.Forms.Label lblCantHoras;
		/// <summary>
		/// One error provider serves every validated box, not only the waybill one; Validar clears
		/// it before each check.
		/// </summary>
		private System.Windows.Forms.ErrorProvider errCartaDePorte;
		
		/// <summary>
		/// RecuperarParametrosConfiguracion fills these on load; CargaDatos and GenerarCTG depend
		/// on them.
		/// </summary>
		private String URL_WSAA;
		private String URL_WSCTG;
		private String	PATH_CERTIFICADO;
		private Int64	CUIT;
		/// <summary>
		/// Set once in CargaDatos; every Aceptar click reuses them, so the ticket is not renewed
		/// while the form stays open.
		/// </summary>
		private string SIGN;
		private string TOKEN;

		private long _numeroCTG;


		/// <summary>
		/// Becomes true only after a CTG is granted; Cancelar sets it to false explicitly.
		/// </summary>
		public bool ACEPTAR;

		private string _Cuit;

		
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout: the waybill and hours boxes get KeyPress filters, the plate box
		/// upper-cases input with a six-character limit, and the hours box starts at "0".
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCTGSolicitarDatoPendiente));
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.txtSolicitante = new System.Windows.Forms.TextBox();
			this.lblSolicitante = new System.Windows.Forms.Label();
			this.txtCartaDePorte = new System.Windows.Forms.TextBox();
			this.lblCartaDePorte = new System.Windows.Forms.Label();
			this.btnCancelar = new System.Windows.Forms.Button();
			this.btnAceptar = new System.Windows.Forms.Button();
			this.gbxTransporte = new System.Windows.Forms.GroupBox();
			this.txtCuitTransportista = new System.Windows.Forms.TextBox();
			this.lblCuitTransportista = new System.Windows.Forms.Label();
			this.txtPatenteVehiculo = new System.Windows.Forms.TextBox();
			this.lblPatenteVehiculo = new System.Windows.Forms.Label();
			this.txtCantHoras = new System.Windows.Forms.TextBox();
			this.lblCantHoras = new System.Windows.Forms.Label();
			this.errCartaDePorte = new System.Windows.Forms.ErrorProvider(this.components);
			this.groupBox1.SuspendLayout();
			this.gbxTransporte.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.errCartaDePorte)).BeginInit();
			this.SuspendLayout();
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.txtSolicitante);
			this.groupBox1.Controls.Add(this.lblSolicitante);
			this.groupBox1.Controls.Add(this.txtCartaDePorte);
			this.groupBox1.Controls.Add(this.lblCartaDePorte);
			this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
			this.groupBox1.Location = new System.Drawing.Point(5, 3);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(408, 79);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Datos de Carta de Porte";
			// 
			// txtSolicitante
			// 
			this.txtSolicitante.Location = new System.Drawing.Point(158, 20);
			this.txtSolicitante.MaxLength = 11;
			this.txtSolicitante.Name = "txtSolicitante";
			this.txtSolicitante.ReadOnly = true;
			this.txtSolicitante.Size = new System.Drawing.Size(226, 21);
			this.txtSolicitante.TabIndex = 0;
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
			// txtCartaDePorte
			// 
			this.txtCartaDePorte.Location = new System.Drawing.Point(158, 43);
			this.txtCartaDePorte.MaxLength = 12;
			this.txtCartaDePorte.Name = "txtCartaDePorte";
			this.txtCartaDePorte.Size = new System.Drawing.Size(226, 21);
			this.txtCartaDePorte.TabIndex = 1;
			this.txtCartaDePorte.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCartaDePorte_KeyPress);
			// 
			// lblCartaDePorte
			// 
			this.lblCartaDePorte.AutoSize = true;
			this.lblCartaDePorte.Location = new System.Drawing.Point(11, 43);
			this.lblCartaDePorte.Name = "lblCartaDePorte";
			this.lblCartaDePorte.Size = new System.Drawing.Size(92, 15);
			this.lblCartaDePorte.TabIndex = 0;
			this.lblCartaDePorte.Text = "Carta de Porte :";
			// 
			// btnCancelar
			// 
			this.btnCancelar.Anchor = (System.Windows.Forms.AnchorStyles) (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			this.btnCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancelar.Location = new System.Drawing.Point(313, 179);
			this.btnCancelar.Name = "btnCancelar";
			this.btnCancelar.Size = new System.Drawing.Size(76, 29);
			this.btnCancelar.TabIndex = 3;
			this.btnCancelar.Text = "&Cancelar";
			this.btnCancelar.UseVisualStyleBackColor = true;
			this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
			// 
			// btnAceptar
			// 
			this.btnAceptar.Anchor = (System.Windows.Forms.AnchorStyles) (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			this.btnAceptar.Location = new System.Drawing.Point(232, 179);
			this.btnAceptar.Name = "btnAceptar";
			this.btnAceptar.Size = new System.Drawing.Size(76, 29);
			this.btnAceptar.TabIndex = 2;
			this.btnAceptar.Text = "&Aceptar";
			this.btnAceptar.UseVisualStyleBackColor = true;
			this.btnAceptar.Click += new System.EventHandler(this.btnAceptar_Click);
			// 
			// gbxTransporte
			// 
			this.gbxTransporte.Controls.Add(this.txtCuitTransportista);
			this.gbxTransporte.Controls.Add(this.lblCuitTransportista);
			this.gbxTransporte.Controls.Add(this.txtPatenteVehiculo);
			this.gbxTransporte.Controls.Add(this.lblPatenteVehiculo);
			this.gbxTransporte.Controls.Add(this.txtCantHoras);
			this.gbxTransporte.Controls.Add(this.lblCantHoras);
			this.gbxTransporte.Dock = System.Windows.Forms.DockStyle.Top;
			this.gbxTransporte.Location = new System.Drawing.Point(5, 82);
			this.gbxTransporte.Name = "gbxTransporte";
			this.gbxTransporte.Size = new System.Drawing.Size(408, 91);
			this.gbxTransporte.TabIndex = 1;
			this.gbxTransporte.TabStop = false;
			this.gbxTransporte.Text = "Datos de Transporte";
			// 
			// txtCuitTransportista
			// 
			this.txtCuitTransportista.Location = new System.Drawing.Point(158, 61);
			this.txtCuitTransportista.MaxLength = 11;
			this.txtCuitTransportista.Name = "txtCuitTransportista";
			this.txtCuitTransportista.Size = new System.Drawing.Size(226, 21);
			this.txtCuitTransportista.TabIndex = 2;
			// 
			// lblCuitTransportista
			// 
			this.lblCuitTransportista.AutoSize = true;
			this.lblCuitTransportista.Location = new System.Drawing.Point(11, 61);
			this.lblCuitTransportista.Name = "lblCuitTransportista";
			this.lblCuitTransportista.Size = new System.Drawing.Size(86, 15);
			this.lblCuitTransportista.TabIndex = 18;
			this.lblCuitTransportista.Text = "Transportista :";
			// 
			// txtPatenteVehiculo
			// 
			this.txtPatenteVehiculo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtPatenteVehiculo.Location = new System.Drawing.Point(158, 39);
			this.txtPatenteVehiculo.MaxLength = 6;
			this.txtPatenteVehiculo.Name = "txtPatenteVehiculo";
			this.txtPatenteVehiculo.Size = new System.Drawing.Size(226, 21);
			this.txtPatenteVehiculo.TabIndex = 1;
			// 
			// lblPatenteVehiculo
			// 
			this.lblPatenteVehiculo.AutoSize = true;
			this.lblPatenteVehiculo.Location = new System.Drawing.Point(11, 39);
			this.lblPatenteVehiculo.Name = "lblPatenteVehiculo";
			this.lblPatenteVehiculo.Size = new System.Drawing.Size(104, 15);
			this.lblPatenteVehiculo.TabIndex = 16;
			this.lblPatenteVehiculo.Text = "Patente Vehiculo :";
			// 
			// txtCantHoras
			// 
			this.txtCantHoras.Location = new System.Drawing.Point(158, 17);
			this.txtCantHoras.MaxLength = 2;
			this.txtCantHoras.Name = "txtCantHoras";
			this.txtCantHoras.Size = new System.Drawing.Size(226, 21);
			this.txtCantHoras.TabIndex = 0;
			this.txtCantHoras.Text = "0";
			this.txtCantHoras.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtCantHoras.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCantHoras_KeyPress);
			// 
			// lblCantHoras
			// 
			this.lblCantHoras.AutoSize = true;
			this.lblCantHoras.Location = new System.Drawing.Point(11, 17);
			this.lblCantHoras.Name = "lblCantHoras";
			this.lblCantHoras.Size = new System.Drawing.Size(79, 15);
			this.lblCantHoras.TabIndex = 14;
			this.lblCantHoras.Text = "Cant. Horas :";
			// 
			// errCartaDePorte
			// 
			this.errCartaDePorte.ContainerControl = this;
			// 
			// frmCTGSolicitarDatoPendiente
			// 
			this.AcceptButton = this.btnAceptar;
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btnCancelar;
			this.ClientSize = new System.Drawing.Size(418, 216);
			this.Controls.Add(this.btnCancelar);
			this.Controls.Add(this.btnAceptar);
			this.Controls.Add(this.gbxTransporte);
			this.Controls.Add(this.groupBox1);
			this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon) (resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmCTGSolicitarDatoPendiente";
			this.Padding = new System.Windows.Forms.Padding(5, 3, 5, 5);
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Solicitar CTG por dato pendiente";
			this.Load += new System.EventHandler(this.frmSolicitarCTG_Load);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.gbxTransporte.ResumeLayout(false);
			this.gbxTransporte.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.errCartaDePorte)).EndInit();
			this.ResumeLayout(false);

		}

		public frmCTGSolicitarDatoPendiente()
		{
			//
			// Requerido para admitir el Diseñador de Windows Forms
			//
			InitializeComponent();
		}


        /// <summary>
        /// The caller can preset this before showing; after success it is overwritten with the
        /// waybill number the service returned.
        /// </summary>
        public string NumeroCartaDePorte
        {
            get { return this.txtCartaDePorte.Text; }
            set { this.txtCartaDePorte.Text = value; }
        }

		public string Cuit
		{
			get { return this._Cuit; }
			set { this._Cuit =  value; }
		}

		/// <summary>
		/// Assigned only on success; otherwise it keeps its previous value, 0 by default.
		/// </summary>
		public long NumeroCTG 
		{
			get { return this._numeroCTG; }
			set { this._numeroCTG = value; }
		}
		
		public string Transportista
		{
			get { return this.txtCuitTransportista.Text; }
			set { this.txtCuitTransportista.Text = value; }
		}
		
		public string Patente
		{
			get { return this.txtPatenteVehiculo.Text; }
			set { this.txtPatenteVehiculo.Text = value; }
		}

		/// <summary>
		/// Configuration must be read first because the login ticket request in CargaDatos uses
		/// URL_WSAA and PATH_CERTIFICADO.
		/// </summary>
		private void frmSolicitarCTG_Load(object sender, System.EventArgs e)
		{
			RecuperarParametrosConfiguracion();
			CargaDatos();
		}
		private void txtCartaDePorte_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// Blocks keys from ':' through code 127, which covers letters and most punctuation.
			// Digits, control keys such as Backspace, characters below '0' such as '-' or '.', and
			// characters above 127 still get through, so such text can reach Convert.ToInt64 in
			// GenerarCTG, whose catch reports it.
			if (e.KeyChar >= ':' && e.KeyChar <= 127)
			{ 
				e.Handled = true;
			}
		}
		private void txtCantHoras_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// Same filter as the waybill box; with MaxLength 2, the hours field holds at most two
			// characters.
			if (e.KeyChar >= ':' && e.KeyChar <= 127)
			{ 
				e.Handled = true;
			}
		}
		private void btnAceptar_Click(object sender, System.EventArgs e)
		{
			GenerarCTG();
		}

		private void btnCancelar_Click(object sender, System.EventArgs e)
		{
			this.ACEPTAR = false;			
			this.Close();
		}

		private void GenerarCTG()
		{
			try
			{

				// Validar sets its own error icons, so a false result simply returns.
				if (!Validar())
				{
					return;
				}

				authType _Auth                          = new authType();
				_Auth.cuitRepresentado                  = this.CUIT;
				_Auth.sign                              = this.SIGN;
				_Auth.token                             = this.TOKEN;

				solicitarCTGDatoPendienteRequestType _solicitarCTG	 = new solicitarCTGDatoPendienteRequestType();
				_solicitarCTG.auth                      = _Auth;

				datosSolicitarCTGDatoPendienteType _datosSolicitarCTG	 = new datosSolicitarCTGDatoPendienteType();
				// Validar requires 9 to 12 characters, and even 12 digits (999999999999) fit in
				// Int64.
				_datosSolicitarCTG.cartaPorte			= Convert.ToInt64(this.txtCartaDePorte.Text);
				
				// A blank carrier CUIT is sent as unspecified through the Specified flag;
				// otherwise hyphens are dropped before conversion.
				if(this.txtCuitTransportista.Text.Trim() != String.Empty)
				{
					_datosSolicitarCTG.cuitTransportista	= Convert.ToInt64(this.txtCuitTransportista.Text.Replace("-", ""));
					_datosSolicitarCTG.cuitTransportistaSpecified = true;
				}
				else
				{
                    _datosSolicitarCTG.cuitTransportistaSpecified = false;
				}

				_datosSolicitarCTG.patente				= this.txtPatenteVehiculo.Text;

				if (this.txtCantHoras.Text != String.Empty)
				{
					// Hours are parsed as Int32; for example "5" sends 5 with cantHorasSpecified
					// set to true.
					_datosSolicitarCTG.cantHoras			= Convert.ToInt32(this.txtCantHoras.Text);
                    _datosSolicitarCTG.cantHorasSpecified = true;
				}
				else
				{
                    _datosSolicitarCTG.cantHorasSpecified = false;
				}

				_solicitarCTG.datosSolicitarCTGDatoPendiente	= _datosSolicitarCTG;

				CTGService_v11 _CTGService = new CTGService_v11();
				_CTGService.Url = URL_WSCTG;
				
				solicitarCTGReturnType _returnCTG = _CTGService.solicitarCTGDatoPendiente(_solicitarCTG);

                // A non-empty error text from the reply is thrown so the catch below displays it.
                String err = Funciones.GetMensajeDeErrorCTG(_returnCTG.arrayErrores);
                if (err != String.Empty)
                {
                    throw new Exception(err);
                }
              
				String _MensajeCTG = String.Empty;

				// Each control becomes "tipo - descripcion", joined by '|'; two controls give "A -
				// x|B - y", which the catch turns into two lines each starting with "(*) ".
				if(_returnCTG.datosSolicitarCTGResponse.arrayControles != null)
				{
					//con los errores genero el mensaje												
					foreach(controlType error in _returnCTG.datosSolicitarCTGResponse.arrayControles)
					{
						if (_MensajeCTG != String.Empty)
						{
							_MensajeCTG += "|";
						}
						
						_MensajeCTG += error.tipo +" - "+ error.descripcion;
					}
				}

				// The service observation is shown before controls are checked, so the user sees
				// it even when controls then stop the success path.
				MessageBox.Show(_returnCTG.observacion, "Atención!!", MessageBoxButtons.OK, MessageBoxIcon.Information);
				
				if(_MensajeCTG != String.Empty)
				{
					// Any control message ends the attempt: no report is shown, ACEPTAR is not set
					// and the form stays open.
					throw new Exception(_MensajeCTG);
				}

				{
					ReportParameter repCodigoTrazabilidad = new ReportParameter();
					repCodigoTrazabilidad.Name = "CodigoTrazabilidad";
					repCodigoTrazabilidad.Values.Add(_returnCTG.datosSolicitarCTGResponse.datosSolicitarCTG.ctg.ToString());
					
					ReportParameter repCartaDePorte = new ReportParameter();
					repCartaDePorte.Name = "CartaDePorte";
					repCartaDePorte.Values.Add(_returnCTG.datosSolicitarCTGResponse.cartaPorte.ToString());

					ReportParameter repFechaEmision = new ReportParameter();
					repFechaEmision.Name = "FechaEmision";
					repFechaEmision.Values.Add(_returnCTG.datosSolicitarCTGResponse.datosSolicitarCTG.fechaEmision.ToString());

					ReportParameter repFechaVigenciaDesde = new ReportParameter();
					repFechaVigenciaDesde.Name = "FechaVigenciaDesde";
					repFechaVigenciaDesde.Values.Add(_returnCTG.datosSolicitarCTGResponse.datosSolicitarCTG.fechaVigenciaDesde.ToString());

					ReportParameter repFechaVigenciaHasta = new ReportParameter();
					repFechaVigenciaHasta.Name = "FechaVigenciaHasta";
					repFechaVigenciaHasta.Values.Add(_returnCTG.datosSolicitarCTGResponse.datosSolicitarCTG.fechaVigenciaHasta.ToString());

					frmReportes rep = new frmReportes();
					rep.Titulo = "CTG otorgado exitosamente.";
					// The report definition is loaded from RepCTGGenerado.rdlc next to the
					// executable; its parameter names must match the five set above.
					rep.LocalReport.ReportPath = Application.StartupPath + "\\RepCTGGenerado.rdlc";
					rep.LocalReport.SetParameters(new ReportParameter[] { repCodigoTrazabilidad, repCartaDePorte, repFechaEmision, repFechaVigenciaDesde, repFechaVigenciaHasta });
					rep.LocalReport.Refresh();
					// Show is non-modal, so the report window stays open after this dialog closes.
					rep.Show();
					
					// The outputs are stored before Close so they can be read once the form has
					// closed.
					this.NumeroCartaDePorte = _returnCTG.datosSolicitarCTGResponse.cartaPorte.ToString();
					this.NumeroCTG = _returnCTG.datosSolicitarCTGResponse.datosSolicitarCTG.ctg;
					
					this.ACEPTAR = true;
					this.Close();
				}
				
			}
			catch(Exception exc)
			{
				// Replacing '|' with a line break plus "(*) " puts each control message on its own
				// line; a single message gets one prefix.
				MessageBox.Show("(*) " + exc.Message.Replace("|", "\r\n(*) "), "Atención!!", MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
			}
		}
		
		private void CargaDatos()
		{
			try
			{
				this.txtSolicitante.Text	= this.Cuit;
				
				/* Solo  se usa en las VERSION_PRUEBA */
				if (Constantes.VERSION_PRUEBA)
				{
					// Test builds prefill a sample waybill number, overwriting any value the
					// caller set through NumeroCartaDePorte.
					this.txtCartaDePorte.Text	= "512345678";
				}
				
				/* Obtiene la información de la autenticación */
 				LoginTicket objLoginTicket  = new LoginTicket();
				// The ticket is requested once per form, and its sign and token are kept for
				// GenerarCTG.
				objLoginTicket.ObtenerLoginTicketResponse("wsctg",URL_WSAA, PATH_CERTIFICADO, true);

				this.SIGN					= objLoginTicket.Sign;
				this.TOKEN					= objLoginTicket.Token;
			}
			catch(Exception exc)
			{
				MessageBox.Show(exc.Message, "Atención!!", MessageBoxButtons.OK, MessageBoxIcon.Information);
				// Closing on failure means the dialog is never usable without a ticket; ACEPTAR
				// stays false.
				this.Close();
			}
		}	
		
		private void RecuperarParametrosConfiguracion()
		{
			try
			{
			
				// Test builds use fixed test endpoints; other builds take both addresses from
				// configuration.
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
			
				PATH_CERTIFICADO	= ConfigXMLManager.GetPathCertificado(this.Cuit);
                // Hyphens are stripped before conversion; a null or non-numeric Cuit throws and is
                // reported by the catch, leaving CUIT at 0.
                CUIT = Convert.ToInt64(this.Cuit.Replace("-", ""));
			
			}
			catch(Exception exc)
			{
				MessageBox.Show(exc.Message, "Atencion!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
		
		}

		/// <summary>
		/// Checks every field without stopping at the first error, so several icons can show at
		/// once and focus ends on the last failing field checked.
		/// </summary>
		private bool Validar()
		{
			bool esValido = true;

			errCartaDePorte.Clear();

			if(this.txtCartaDePorte.Text == String.Empty)
			{
				errCartaDePorte.SetError(txtCartaDePorte, "El campo Carta de Porte es obligatorio.");
				txtCartaDePorte.Focus();
				esValido = false;
			}
			else if(this.txtCartaDePorte.Text.Length < 9)
			{
				// Only the minimum length is checked here; the 12-character maximum comes from the
				// text box's MaxLength.
				errCartaDePorte.SetError(txtCartaDePorte, "El campo Carta de Porte debe tener entre 9 y 12 caracteres.");
				txtCartaDePorte.Focus();
				esValido = false;
			}
			
			if(this.txtCantHoras.Text.Trim() == String.Empty)
			{
				errCartaDePorte.SetError(this.txtCantHoras, "El campo Cantidad de Horas es obligatorio.");
				this.txtCantHoras.Focus();
				esValido = false;
			}
			
			// The plate must be exactly six characters, and because the length check uses the
			// untrimmed text, spaces count.
			if(this.txtPatenteVehiculo.Text.Trim() == String.Empty || this.txtPatenteVehiculo.Text.Length != 6)
			{
				errCartaDePorte.SetError(this.txtPatenteVehiculo, "El campo Patente del vehiculo es incorrecto.");
				this.txtPatenteVehiculo.Focus();
				esValido = false;
			}

			// The carrier CUIT is optional and is validated only when present.
			if(this.txtCuitTransportista.Text.Trim() != String.Empty)
			{
				if (!ValidarCuit(this.txtCuitTransportista))
				{
					esValido = false;
				}
			}
			return esValido;
		}
		/// <summary>
		/// Funciones.ValidaCuit judges the raw text; on failure, the shared error provider marks
		/// the box and focus moves to it.
		/// </summary>
		private bool ValidarCuit (TextBox textBox)
		{
			bool esValido = Funciones.ValidaCuit(textBox.Text);
			
			if (!esValido)
			{
				errCartaDePorte.SetError(textBox, "El CUIT es incorrecto.");
				textBox.Focus();
			}

			
			return esValido;
		}
		
	}

}
