/*
 * Windows form that requests an initial CTG from the CTG web service. On load it resolves the
 * URLs, the certificate path and the numeric CUIT from Cuit, then obtains one login ticket and
 * caches its Sign and Token in fields. It then fills the species, province and harvest combos from
 * catalog calls, and choosing a province queries that province's localities. Callers preset values
 * through the public properties before showing the form and, after a successful request, read
 * NumeroCartaDePorte, NumeroCTG and ACEPTAR. Aceptar validates the fields, sends
 * solicitarCTGInicial, and then shows either a short report or a second detail query.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using TeldeNex.wsCTGv1;
using Microsoft.Reporting.WinForms;


namespace TeldeNex
{
	/// <summary>
	/// All calls made while the form is open share the login ticket obtained in CargaDatos. Nothing
	/// in this class requests it again after load.
	/// </summary>
	public class frmCTGSolicitar : System.Windows.Forms.Form
	{
		/// <summary>
		/// These are set by RecuperarParametrosConfiguracion before CargaDatos runs, and every web
		/// service call in the form reads them.
		/// </summary>
		private string URL_WSAA;
		private string URL_WSCTG;
		private string PATH_CERTIFICADO;
		private long CUIT;
		/// <summary>
		/// Sign and Token of the ticket obtained in CargaDatos. Each catalog, request and detail
		/// call copies them into a new authType.
		/// </summary>
		private string SIGN;
		private string TOKEN;
		/// <summary>
		/// Stays false until CargarProvincias allows locality loading. While it is false, both
		/// locality loaders return at once without calling the service.
		/// </summary>
		private bool cargoProvincias; 
		/// <summary>
		/// Holds the CTG issued by the last successful request. GenerarCTG sets it just before
		/// closing the form.
		/// </summary>
		private long _numeroCTG;
		private float _tarifa;

		/// <summary>
		/// Set to true only by GenerarCTG after a CTG was issued, and to false by Cancelar. If the
		/// form is closed any other way, the field keeps its previous value.
		/// </summary>
		public bool ACEPTAR;
		public string IDEmpresa;
		/// <summary>
		/// Preset through Especie. Once the catalog is bound, CargarEspecies assigns it as the
		/// species combo's SelectedValue.
		/// </summary>
		public string IDEspecie = "-1";
		/// <summary>
		/// Despite its name, CargarCosechas applies this as the harvest combo's display text, not
		/// as its value.
		/// </summary>
		public string pIDCosecha;
		/// <summary>
		/// These are preset names that CargarProvincias applies as display text to the province and
		/// locality combos after the catalogs load. An empty string means no preset.
		/// </summary>
		private string pProvinciaOrigen = string.Empty;
		private string pLocalidadOrigen = string.Empty;
		private string pProvinciaDestino = string.Empty;
		private string pLocalidadDestino = string.Empty;

		private string _Cuit;

		public frmCTGSolicitar()
		{
			InitializeComponent();
		}

		#region Propiedades
		/// <summary>
		/// Reads and writes the waybill box directly. After a successful request, GenerarCTG
		/// overwrites it with the number echoed back by the service.
		/// </summary>
		public string NumeroCartaDePorte
		{
			get
			{
				return txtCartaDePorte.Text;
			}
			set
			{
				txtCartaDePorte.Text = value;
			}
		}
		/// <summary>
		/// Must be set before the form loads. It fills the read-only Solicitante box, selects the
		/// certificate, and becomes the numeric CUIT used in every request.
		/// </summary>
		public string Cuit
		{
			get
			{
				return _Cuit;
			}
			set
			{
				_Cuit = value;
			}
		}

		public long NumeroCTG
		{
			get
			{
				return _numeroCTG;
			}
			set
			{
				_numeroCTG = value;
			}
		}
		public float Tarifa
		{
			get
			{
				return _tarifa;
			}
			set
			{
				_tarifa = value;
			}
		}

		/// <summary>
		/// Maps to the Canjeador box, whose value is sent as cuitCanjeador only when the box is not
		/// blank.
		/// </summary>
		public string RemitenteComercial
		{
			get
			{
				return txtCanjeador.Text;
			}
			set
			{
				txtCanjeador.Text = value;
			}
		}
		/// <summary>
		/// Destino and Destinatario must pass Funciones.ValidaCuit in Validar. Their dashes are
		/// stripped before they are sent as numbers.
		/// </summary>
		public string Destino 
		{
			get
			{
				return txtDestino.Text;
			}
			set
			{
				txtDestino.Text = value;
			}
		}
		public string Destinatario 
		{
			get
			{
				return txtDestinatario.Text;
			}
			set
			{
				txtDestinatario.Text = value;
			}
		}
		/// <summary>
		/// Optional carrier CUIT. It is validated and sent only when the box is not blank.
		/// </summary>
		public string Transportista 
		{
			get
			{
				return txtCuitTransportista.Text;
			}
			set
			{
				txtCuitTransportista.Text = value;
			}
		}
		/// <summary>
		/// Wraps IDEspecie rather than the combo, so it does not reflect a species the user picks
		/// after load.
		/// </summary>
		public string Especie 
		{
			get
			{
				return IDEspecie;
			}
			set
			{
				IDEspecie = value;
			}
		}
		/// <summary>
		/// Sent exactly as typed. The box upper-cases input and caps it at 6 characters.
		/// </summary>
		public string Patente 
		{
			get
			{
				return txtPatenteVehiculo.Text;
			}
			set
			{
				txtPatenteVehiculo.Text = value;
			}
		}
		/// <summary>
		/// Text form of the weight. Validar requires a value from 1 to 40000 before GenerarCTG
		/// converts it.
		/// </summary>
		public string PesoNeto 
		{
			get
			{
				return txtPesoNeto.Text;
			}
			set
			{
				txtPesoNeto.Text = value;
			}
		}
		public string IDCosecha 
		{
			get
			{
				return pIDCosecha;
			}
			set
			{
				pIDCosecha = value;
			}
		}
		/// <summary>
		/// Read only while CargarProvincias runs during load, so assigning it after the form has
		/// loaded does not change the combos.
		/// </summary>
		public string ProvinciaOrigen 
		{
			get
			{
				return pProvinciaOrigen;
			}
			set
			{
				pProvinciaOrigen = value;
			}
		}
		public string LocalidadOrigen 
		{
			get
			{
				return pLocalidadOrigen;
			}
			set
			{
				pLocalidadOrigen = value;
			}
		}
		public string ProvinciaDestino 
		{
			get
			{
				return pProvinciaDestino;
			}
			set
			{
				pProvinciaDestino = value;
			}
		}
		public string LocalidadDestino 
		{
			get
			{
				return pLocalidadDestino;
			}
			set
			{
				pLocalidadDestino = value;
			}
		}

		/// <summary>
		/// Required by Validar. The designer gives the box a default of "0".
		/// </summary>
		public string Kilometros 
		{
			get
			{
				return txtKilometros.Text;
			}
			set
			{
				txtKilometros.Text = value;
			}
		}

		#endregion

		/// <summary>
		/// If RecuperarParametrosConfiguracion fails, it only shows a message. CargaDatos still
		/// runs with whatever fields were set, and a failure there closes the form.
		/// </summary>
		private void frmSolicitarCTG_Load(object sender, System.EventArgs e)
		{
			RecuperarParametrosConfiguracion();
			CargaDatos();
		}
		private void txtCartaDePorte_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// Rejects characters from ':' (58) through DEL (127), which covers letters; digits,
			// control keys such as Backspace, and symbols below 58 such as '-' are still allowed.
			if (e.KeyChar >= 58 && e.KeyChar <= 127)
			{
				e.Handled = true;
			}
		}
		private void txtRemitenteComercial_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if (e.KeyChar >= 58 && e.KeyChar <= 127)
			{
				e.Handled = true;
			}
		}

		/// <summary>
		/// Applies the same digit filter as the waybill box to the Destino CUIT box.
		/// </summary>
		private void txtDestino_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if (e.KeyChar >= 58 && e.KeyChar <= 127)
				e.Handled = true;
		}

		private void txtDestinatario_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if (e.KeyChar >= 58 && e.KeyChar <= 127)
			{
				e.Handled = true;
			}
		}
		/// <summary>
		/// Each time the origin province changes, its localities are reloaded and the locality
		/// selection is cleared.
		/// </summary>
		private void cboProvinciaOrigen_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			CargarLocalidadesOrigen();
		}
		private void cboProvinciaDestino_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			CargarLocalidadesDestino();
		}

		private void txtPesoNeto_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if (e.KeyChar >= 58 && e.KeyChar <= 127)
			{
				e.Handled = true;
			}	
		}
		/// <summary>
		/// The hours box uses the same filter and is limited to two characters.
		/// </summary>
		private void txtCantHoras_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if (e.KeyChar >= 58 && e.KeyChar <= 127)
			{
				e.Handled = true;
			}
		}

		/// <summary>
		/// Wired to the Aceptar button. The form sets no AcceptButton, so pressing Enter does not
		/// run it.
		/// </summary>
		private void btnGenerarCTG_Click(object sender, System.EventArgs e)
		{
			GenerarCTG();
		}

		/// <summary>
		/// Escape also reaches this handler, because btnCancelar is the form's CancelButton.
		/// </summary>
		private void btnCancelar_Click(object sender, System.EventArgs e)
		{
			ACEPTAR = false;
			this.Close();
		}

		/// <summary>
		/// Any exception, whether from conversion, the service, or the control check, is shown in
		/// the catch and leaves the form open with ACEPTAR and NumeroCTG unchanged.
		/// </summary>
		private void GenerarCTG()
		{
			try
			{

				// Validar marks each invalid field with the error provider and returns false, in
				// which case nothing is sent.
				if (!Validar())
					return;

				authType auth = new authType();
				auth.cuitRepresentado = CUIT;
				auth.sign = SIGN;
				auth.token = TOKEN;

				solicitarCTGInicialRequestType request = new solicitarCTGInicialRequestType();
				request.auth = auth;

				datosSolicitarCTGInicialType datos = new datosSolicitarCTGInicialType();
				datos.cartaPorte = Convert.ToInt64(txtCartaDePorte.Text);
				// Each combo's SelectedValue is the catalog code bound through ValueMember.
				// Validar has already rejected a null species or locality.
				datos.codigoCosecha = cboCosecha.SelectedValue.ToString();
				datos.codigoEspecie = (int) cboEspecie.SelectedValue;
				datos.codigoLocalidadDestino = (int) cboLocalidadDestino.SelectedValue;
				datos.codigoLocalidadOrigen = (int) cboLocalidadOrigen.SelectedValue;

				// Optional parties are sent only when filled; the Specified flag tells the
				// serializer whether to include the element at all.
				if (txtCanjeador.Text.Trim() != string.Empty)
				{
					datos.cuitCanjeador = Convert.ToInt64(txtCanjeador.Text.Replace("-",""));
					datos.cuitCanjeadorSpecified = true;
				}
				else
					datos.cuitCanjeadorSpecified = false;

				// Destinatario and Destino are required, so they are converted without a blank
				// check.
				datos.cuitDestinatario = Convert.ToInt64(txtDestinatario.Text.Replace("-",""));
				datos.cuitDestino = Convert.ToInt64(txtDestino.Text.Replace("-",""));

				if (txtCuitTransportista.Text.Trim() != string.Empty)
				{
					datos.cuitTransportista = Convert.ToInt64(txtCuitTransportista.Text.Replace("-",""));
					datos.cuitTransportistaSpecified = true;
				}
				else
				{
					datos.cuitTransportistaSpecified = false;
				}

				datos.patente = txtPatenteVehiculo.Text;
				datos.pesoNeto = Convert.ToInt64(txtPesoNeto.Text);

				// An empty hours box leaves cantHoras out of the request, while the designer
				// default "0" sends zero.
				if (txtCantHoras.Text != string.Empty)
				{
					datos.cantHoras = Convert.ToInt32(txtCantHoras.Text);
					datos.cantHorasSpecified = true;
				}
				else
				{
					datos.cantHorasSpecified = false;
				}

				// Kilometers are read as an unsigned integer, so a negative value throws; the
				// field's MaxLength of 5 keeps typed values within range.
				datos.kmRecorridos = Convert.ToUInt32(txtKilometros.Text);

				request.datosSolicitarCTGInicial = datos;

				CTGService_v11 ws = new TeldeNex.wsCTGv1.CTGService_v11();
				ws.Url = URL_WSCTG;

				solicitarCTGReturnType response = ws.solicitarCTGInicial(request);

				// A non-empty error text aborts before any observation or control is processed.
				string Errores = Funciones.GetMensajeDeErrorCTG(response.arrayErrores);

				if (Errores != string.Empty)
					throw new Exception(Errores);

				string Control = string.Empty;

				// arrayControles may be null when the service reports no controls. For example,
				// controls A with text x and B with text y build "A - x|B - y", which the catch
				// shows as two "(*) " lines.
				if (response.datosSolicitarCTGResponse.arrayControles != null)
				{
					foreach (controlType control in response.datosSolicitarCTGResponse.arrayControles)
					{
						// Separates successive control entries with '|', which the catch block
						// splits into one line each.
						if (Control != string.Empty)
							Control += "|";

						Control += control.tipo + " - " + control.descripcion;
					}
				}

				// The observation is always shown first. If controls follow, they are thrown, so
				// the CTG is not stored and the form stays open.
				MessageBox.Show(response.observacion, "Atención!!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

				if (Control != string.Empty)
					throw new Exception(Control);
				
				// With the detail box unchecked, only the issued code and its dates are shown;
				// otherwise a second call fetches the full CTG detail.
				if (!cbxMostrarDetalleCTG.Checked)
				{
					// Report parameter names must be declared in RepCTGGenerado.rdlc, which is
					// loaded from the application's startup folder. SetParameters throws for an
					// unknown name, and the catch below shows that error.
					ReportParameter CodigoTrazabilidad = new ReportParameter();
					CodigoTrazabilidad.Name = "CodigoTrazabilidad";
					CodigoTrazabilidad.Values.Add(response.datosSolicitarCTGResponse.datosSolicitarCTG.ctg.ToString());

					ReportParameter CartaPorte = new ReportParameter();
					CartaPorte.Name = "CartaDePorte";
					CartaPorte.Values.Add(response.datosSolicitarCTGResponse.cartaPorte.ToString());

					ReportParameter FechaEmision = new ReportParameter();
					FechaEmision.Name = "FechaEmision";
					FechaEmision.Values.Add(response.datosSolicitarCTGResponse.datosSolicitarCTG.fechaEmision.ToString());

					ReportParameter FechaDesde = new ReportParameter();
					FechaDesde.Name = "FechaVigenciaDesde";
					FechaDesde.Values.Add(response.datosSolicitarCTGResponse.datosSolicitarCTG.fechaVigenciaDesde.ToString());

					ReportParameter FechaHasta = new ReportParameter();
					FechaHasta.Name = "FechaVigenciaHasta";
					FechaHasta.Values.Add(response.datosSolicitarCTGResponse.datosSolicitarCTG.fechaVigenciaHasta.ToString());

					frmReportes frmReportes = new frmReportes();
					frmReportes.Titulo = "CTG otorgado exitosamente.";
					frmReportes.LocalReport.ReportPath = Application.StartupPath + "\\RepCTGGenerado.rdlc";

					frmReportes.LocalReport.SetParameters(new ReportParameter[] { CodigoTrazabilidad, CartaPorte, FechaEmision, FechaDesde, FechaHasta });
					frmReportes.LocalReport.Refresh();
					frmReportes.Show();
				}
				else
				{
					// The detail query catches its own errors, so a failure there still lets the
					// issued CTG be stored and the form close.
					ConsultarDetalleCTG(response.datosSolicitarCTGResponse.datosSolicitarCTG.ctg);
				}

				// The issued waybill and CTG numbers are left on the form so the caller can read
				// them after ACEPTAR is set.
				this.NumeroCartaDePorte = response.datosSolicitarCTGResponse.cartaPorte.ToString();
				this.NumeroCTG = response.datosSolicitarCTGResponse.datosSolicitarCTG.ctg;
				ACEPTAR = true;
				this.Close();
			}
			catch (Exception ex)
			{
                // Error texts from the service carry several messages joined by '|'; each one is
                // put on its own line prefixed with "(*) ".
                MessageBox.Show("(*) " + ex.Message.Replace("|", "\r\n(*) "), "Atención!!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
		}

		
		/// <summary>
		/// Runs once on load after configuration. It fills the requester, logs in, and then loads
		/// the catalogs, and a failure closes the form before the user can act.
		/// </summary>
		private void CargaDatos()
		{
			try
			{
				txtSolicitante.Text = Cuit;

				if (Constantes.VERSION_PRUEBA)
				{
					// Test builds prefill a fixed nine-digit waybill number, which meets Validar's
					// minimum length, and lock the box.
					txtCartaDePorte.Text = "512345678";
					txtCartaDePorte.ReadOnly = true;
				}

				// The access ticket for the "wsctg" service must be obtained before any catalog
				// call, because every request carries its Sign and Token.
				LoginTicket ltAcceso = new LoginTicket();
				ltAcceso.ObtenerLoginTicketResponse("wsctg",URL_WSAA, PATH_CERTIFICADO,true); 

				SIGN = ltAcceso.Sign; 	// recupero Sign del objeto LoginTicket invocado

				TOKEN = ltAcceso.Token; // recupero Token del objeto LoginTicket invocado

				// Catalogs are loaded in sequence; any failure here is caught below, shown, and
				// closes the form.
				CargarEspecies();
	
				// CargarProvincias may trigger locality loads, which catch their own errors. A
				// locality failure is therefore only shown and does not close the form.
				CargarProvincias();

				CargarCosechas();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, "Atención!!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				Close();
			}
		}
		/// <summary>
		/// Origin and destination are bound to two separate tables holding the same rows, so each
		/// combo keeps its own selection and sorted view.
		/// </summary>
		private void CargarProvincias()
		{
			authType auth = new	authType(); 
			auth.cuitRepresentado = CUIT;
			auth.sign = SIGN;
			auth.token = TOKEN;

			consultarProvinciasRequestType request = new consultarProvinciasRequestType();
			request.auth = auth;

			CTGService_v11 ws = new CTGService_v11();
			ws.Url = URL_WSCTG;
			
			consultarProvinciasReturnType response = ws.consultarProvincias(request);

			string Errores = Funciones.GetMensajeDeErrorCTG(response.arrayErrores);

			if (Errores != string.Empty)
				throw new Exception(Errores);

			DocProvincias docProvO = new DocProvincias();
			DocProvincias docProvD = new DocProvincias();

			foreach (provinciaType provincia in response.arrayProvincias)
			{
				docProvO.Provincias.AddProvinciasRow(provincia.codigo, provincia.descripcion);
				docProvD.Provincias.AddProvinciasRow(provincia.codigo, provincia.descripcion);
			}

			docProvO.Provincias.DefaultView.Sort = "Nombre";
			cboProvinciaOrigen.DataSource  = docProvO.Provincias.DefaultView;
			cboProvinciaOrigen.DisplayMember = "Nombre";
			cboProvinciaOrigen.ValueMember = "IDProvincia";

			docProvD.Provincias.DefaultView.Sort = "Nombre";
			cboProvinciaDestino.DataSource  = docProvD.Provincias.DefaultView;
			cboProvinciaDestino.DisplayMember = "Nombre";
			cboProvinciaDestino.ValueMember = "IDProvincia";

			// Selecting by display text matches the province name passed in by the caller; an
			// empty name leaves the first sorted entry selected.
			cboProvinciaOrigen.Text = ProvinciaOrigen;
			if(ProvinciaOrigen != string.Empty)
			{
				// Enables locality loading just before setting the text, so the saved origin
				// province pulls its localities and the saved locality name can then be selected.
				cargoProvincias = true;
				CargarLocalidadesOrigen();
			}
			cboLocalidadOrigen.Text = LocalidadOrigen;

			cboProvinciaDestino.Text = ProvinciaDestino;
			if(ProvinciaDestino != string.Empty)
			{
				cargoProvincias = true;
				CargarLocalidadesDestino();
			}
			cboLocalidadDestino.Text = LocalidadDestino;

			// Set last so that the SelectedIndexChanged events raised while binding the province
			// combos above do not trigger locality queries before the saved province text is
			// applied.
			cargoProvincias = true; 
		}
		/// <summary>
		/// Queries the localities of the selected origin province and rebinds the origin locality
		/// combo. Errors are shown here rather than thrown, so callers continue.
		/// </summary>
		private void CargarLocalidadesOrigen()
		{
			try
			{
				// Skipped while provinces are still being bound; binding raises
				// SelectedIndexChanged before the DataSource is ready for a web service query.
				if(!cargoProvincias)
					return;
				
				authType auth = new	authType(); 
				auth.cuitRepresentado = CUIT;
				auth.sign = SIGN;
				auth.token = TOKEN;

				consultarLocalidadesPorProvinciaRequestType request = new consultarLocalidadesPorProvinciaRequestType();
				request.auth = auth;
				// The web service expects the province code as a signed byte; the cast fails if
				// SelectedValue holds any other boxed type.
				request.codigoProvincia = (sbyte) cboProvinciaOrigen.SelectedValue;

				CTGService_v11 ws = new CTGService_v11();
				ws.Url = URL_WSCTG;
			
				consultarLocalidadesPorProvinciaReturnType response = ws.consultarLocalidadesPorProvincia(request);

				string Errores = Funciones.GetMensajeDeErrorCTG(response.arrayErrores);

				if (Errores != string.Empty)
					throw new Exception(Errores);

				DocLocalidades docLoc = new DocLocalidades();

				// Rows go into a new DocLocalidades on each call, so the previous province's
				// localities are discarded.
				foreach (localidadType localidad in response.arrayLocalidades)
				{
					docLoc.Localidades.AddLocalidadesRow(localidad.codigo, localidad.descripcion);
				}

				docLoc.Localidades.DefaultView.Sort = "Nombre";
				cboLocalidadOrigen.DataSource  = docLoc.Localidades.DefaultView;
				cboLocalidadOrigen.DisplayMember = "Nombre";
				cboLocalidadOrigen.ValueMember = "IDLocalidad";

				// Clears the selection so Validar sees a null SelectedValue until the user picks a
				// locality for the new province.
				cboLocalidadOrigen.SelectedIndex = -1;
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, "Atencion!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
		}
		/// <summary>
		/// Works the same way as CargarLocalidadesOrigen but for the destination combos, guarded by
		/// the same cargoProvincias flag.
		/// </summary>
		private void CargarLocalidadesDestino()
		{
			try
			{
				if(!cargoProvincias)
					return;

				authType auth = new	authType(); 
				auth.cuitRepresentado = CUIT;
				auth.sign = SIGN;
				auth.token = TOKEN;

				consultarLocalidadesPorProvinciaRequestType request = new consultarLocalidadesPorProvinciaRequestType();
				request.auth = auth;
				request.codigoProvincia = (sbyte) cboProvinciaDestino.SelectedValue;

				CTGService_v11 ws = new CTGService_v11();
				ws.Url = URL_WSCTG;
			
				consultarLocalidadesPorProvinciaReturnType response = ws.consultarLocalidadesPorProvincia(request);

				string Errores = Funciones.GetMensajeDeErrorCTG(response.arrayErrores);

				if (Errores != string.Empty)
					throw new Exception(Errores);

				DocLocalidades docLoc = new DocLocalidades();

				foreach (localidadType localidad in response.arrayLocalidades)
				{
					docLoc.Localidades.AddLocalidadesRow(localidad.codigo, localidad.descripcion);
				}

				docLoc.Localidades.DefaultView.Sort = "Nombre";
				cboLocalidadDestino.DataSource  = docLoc.Localidades.DefaultView;
				cboLocalidadDestino.DisplayMember = "Nombre";
				cboLocalidadDestino.ValueMember = "IDLocalidad";

				cboLocalidadDestino.SelectedIndex = -1;
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, "Atencion!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
		}
		/// <summary>
		/// Service errors are thrown without a local catch, so CargaDatos shows them and closes the
		/// form. CargarProvincias and CargarCosechas behave the same way.
		/// </summary>
		private void CargarEspecies()
		{
			authType auth = new	authType(); 
			auth.cuitRepresentado = CUIT;
			auth.sign = SIGN;
			auth.token = TOKEN;

			consultarEspeciesRequestType request = new consultarEspeciesRequestType();
			request.auth = auth;

			CTGService_v11 ws = new CTGService_v11();
			ws.Url = URL_WSCTG;
			
			consultarEspeciesReturnType response = ws.consultarEspecies(request);

			string Errores = Funciones.GetMensajeDeErrorCTG(response.arrayErrores);

			if (Errores != string.Empty)
					throw new Exception(Errores);

			DocEspecies docEsp = new DocEspecies();

			foreach (especieType especie in response.arrayEspecies)
			{
				docEsp.Especies.AddEspeciesRow(especie.codigo, especie.descripcion);
			}

			docEsp.Especies.DefaultView.Sort = "Nombre";
			cboEspecie.DataSource  = docEsp.Especies.DefaultView;
			cboEspecie.DisplayMember = "Nombre";
			cboEspecie.ValueMember = "IDEspecie";

			// Leaves no species selected when IDEspecie keeps its default "-1" and no catalog row
			// has that value.
			cboEspecie.SelectedValue = IDEspecie;
		}
		private void CargarCosechas()
		{
			authType auth = new	authType(); 
			auth.cuitRepresentado = CUIT;
			auth.sign = SIGN;
			auth.token = TOKEN;

			consultarCosechasRequestType request = new consultarCosechasRequestType();
			request.auth = auth;

			CTGService_v11 ws = new CTGService_v11();
			ws.Url = URL_WSCTG;
			
			consultarCosechasReturnType response = ws.consultarCosechas(request);

			string Errores = Funciones.GetMensajeDeErrorCTG(response.arrayErrores);

			if (Errores != string.Empty)
					throw new Exception(Errores);

			DocCosechas docCos = new DocCosechas();

			foreach (cosechaType cosecha in response.arrayCosechas)
			{
				docCos.Cosechas.AddCosechasRow(cosecha.codigo, cosecha.descripcion);
			}

			// Harvests are sorted descending by name, so the latest harvest appears first when
			// names sort chronologically.
			docCos.Cosechas.DefaultView.Sort = "Nombre DESC";
			cboCosecha.DataSource  = docCos.Cosechas.DefaultView;
			cboCosecha.DisplayMember = "Nombre";
			cboCosecha.ValueMember = "IDCosecha";

			// The harvest is selected by its display text, matched against the caller's IDCosecha.
			cboCosecha.Text = IDCosecha;
		}

		/// <summary>
		/// Sets the URLs, the certificate path and the numeric CUIT. Failures are only shown, so
		/// later steps run with whatever was assigned before the exception.
		/// </summary>
		private void RecuperarParametrosConfiguracion()
		{
			try
			{

				// Test builds fix the waybill number field as read-only and point at the
				// homologation endpoints; production builds read both URLs from configuration.
				if (!Constantes.VERSION_PRUEBA)
				{
					URL_WSAA = ConfigXMLManager.WSAA;
					URL_WSCTG = ConfigXMLManager.WSCTG;
					txtCartaDePorte.ReadOnly = false;
				}
				else
				{
					txtCartaDePorte.ReadOnly = true;
					URL_WSAA = "https://wsaahomo.afip.gov.ar/ws/services/LoginCms?WSDL";
					URL_WSCTG = "https://fwshomo.afip.gov.ar/wsctg/services/CTGService_v1.0?WSDL";
				}

				// Must run before CargaDatos, since the certificate path and numeric CUIT are
				// needed to log in and to build every request.
				PATH_CERTIFICADO = ConfigXMLManager.GetPathCertificado(Cuit);
				// The CUIT may be typed with dashes; they are removed before conversion, e.g.
				// "20-12345678-9" becomes 20123456789.
				CUIT = Convert.ToInt64(Cuit.Replace("-",""));

			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, "Atencion!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
		}

		/// <summary>
		/// Fetches the full record of the CTG just issued and shows it through RepCTGDetalle.rdlc.
		/// Errors are shown in the same "(*) " format but not thrown, so GenerarCTG continues and
		/// closes the form.
		/// </summary>
		private void ConsultarDetalleCTG(long ctg)
		{
			try
			{
				authType auth = new	authType(); 
				auth.cuitRepresentado = CUIT;
				auth.sign = SIGN;
				auth.token = TOKEN;

				consultarDetalleCTGRequestType request = new consultarDetalleCTGRequestType();
				request.auth = auth;
				request.ctg = ctg;

				CTGService_v11 ws = new CTGService_v11();
				ws.Url = URL_WSCTG;
			
				consultarDetalleCTGReturnType response = ws.consultarDetalleCTG(request);

				string Errores = Funciones.GetMensajeDeErrorCTG(response.arrayErrores);

				if (Errores != string.Empty)
					throw new Exception(Errores);


				ReportParameter CodigoTrazabilidad = new ReportParameter();
				CodigoTrazabilidad.Name = "CodigoTrazabilidad";
				CodigoTrazabilidad.Values.Add(response.consultarDetalleCTGDatos.ctg.ToString());
						
				ReportParameter Solicitante = new ReportParameter();
				Solicitante.Name = "Solicitante";
				Solicitante.Values.Add(response.consultarDetalleCTGDatos.solicitante.ToString());

				ReportParameter CartaPorte = new ReportParameter();
				CartaPorte.Name = "CartaDePorte";
				CartaPorte.Values.Add(response.consultarDetalleCTGDatos.cartaPorte.ToString());
						
				ReportParameter Estado = new ReportParameter();
				Estado.Name = "Estado";
				Estado.Values.Add(response.consultarDetalleCTGDatos.estado.ToString());
						
				ReportParameter FechaEmision =  new ReportParameter();
				FechaEmision.Name = "FechaEmision";
				// ReportParameter.Values holds strings, so the fields added here without ToString
				// are already strings in the response type.
				FechaEmision.Values.Add(response.consultarDetalleCTGDatos.fechaEmision);
						
				ReportParameter FechaDesde = new ReportParameter();
				FechaDesde.Name = "FechaVigenciaDesde";
				FechaDesde.Values.Add(response.consultarDetalleCTGDatos.fechaVigenciaDesde);
						
				ReportParameter FechaHasta = new ReportParameter();
				FechaHasta.Name = "FechaVigenciaHasta";
				FechaHasta.Values.Add(response.consultarDetalleCTGDatos.fechaVigenciaHasta);
						
				ReportParameter Especie = new ReportParameter();
				Especie.Name = "Especie";
				Especie.Values.Add(response.consultarDetalleCTGDatos.especie);

				ReportParameter CuitCanjeador = new ReportParameter();
				CuitCanjeador.Name = "CuitCanjeador";
				CuitCanjeador.Values.Add(response.consultarDetalleCTGDatos.cuitCanjeador);

				ReportParameter CuitDestino = new ReportParameter();
				CuitDestino.Name = "CuitDestino";
				CuitDestino.Values.Add(response.consultarDetalleCTGDatos.cuitDestino);

				ReportParameter CuitDestinatario = new ReportParameter();
				CuitDestinatario.Name = "CuitDestinatario";
				CuitDestinatario.Values.Add(response.consultarDetalleCTGDatos.cuitDestinatario);

				ReportParameter	Establecimiento = new ReportParameter();
				Establecimiento.Name = "Establecimiento";
				Establecimiento.Values.Add(response.consultarDetalleCTGDatos.establecimiento.ToString());
						
				ReportParameter LocalidadOrigen =  new ReportParameter();
				LocalidadOrigen.Name = "LocalidadOrigen";
				LocalidadOrigen.Values.Add(response.consultarDetalleCTGDatos.localidadOrigen);
				
				ReportParameter LocalidadDestino = new ReportParameter();
				LocalidadDestino.Name = "LocalidadDestino";
				LocalidadDestino.Values.Add(response.consultarDetalleCTGDatos.localidadDestino);

				ReportParameter Cosecha = new ReportParameter();
				Cosecha.Name = "Cosecha";
				Cosecha.Values.Add(response.consultarDetalleCTGDatos.cosecha);

				ReportParameter CuitTransportista = new ReportParameter();
				CuitTransportista.Name = "CuitTransportista";
				CuitTransportista.Values.Add(response.consultarDetalleCTGDatos.cuitTransportista);

				ReportParameter CantidadHoras = new ReportParameter();
				CantidadHoras.Name = "CantidadHoras";
				CantidadHoras.Values.Add(response.consultarDetalleCTGDatos.cantidadHoras.ToString());
				
				ReportParameter PatenteVehiculo = new ReportParameter();
				PatenteVehiculo.Name = "PatenteVehiculo";
				PatenteVehiculo.Values.Add(response.consultarDetalleCTGDatos.patenteVehiculo);

				ReportParameter PesoNeto = new ReportParameter();
				PesoNeto.Name = "PesoNetoCarga";
				PesoNeto.Values.Add(response.consultarDetalleCTGDatos.pesoNetoCarga.ToString());
				
				ReportParameter Kmrecorridos = new ReportParameter();
				Kmrecorridos.Name = "KmRecorridos";
				Kmrecorridos.Values.Add(response.consultarDetalleCTGDatos.kmRecorridos.ToString());

				ReportParameter TarifaReferencia = new ReportParameter();
				TarifaReferencia.Name = "TarifaReferenciada";
				TarifaReferencia.Values.Add(response.consultarDetalleCTGDatos.tarifaReferencia.ToString());

				frmReportes frmReportes = new frmReportes();
				frmReportes.Titulo = "Detalle de Código de Trazabilidad de Granos.";
				frmReportes.LocalReport.ReportPath = Application.StartupPath + "\\RepCTGDetalle.rdlc";
				// Every name in this array must be declared in the detail report. Otherwise
				// SetParameters throws and the catch shows the error.
				frmReportes.LocalReport.SetParameters(new ReportParameter[] { CodigoTrazabilidad, Solicitante, CartaPorte, Estado, FechaEmision, FechaDesde, FechaHasta,
																				Especie, CuitCanjeador, CuitDestino, CuitDestinatario, Establecimiento, LocalidadOrigen,
																				LocalidadDestino, Cosecha, CuitTransportista, CantidadHoras, PatenteVehiculo, PesoNeto, Kmrecorridos, TarifaReferencia});
				frmReportes.LocalReport.Refresh();
				frmReportes.Show();
			}
			catch (Exception ex)
			{
                MessageBox.Show("(*) " + ex.Message.Replace("|", "\r\n(*) "), "Atención!!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
		}

		/// <summary>
		/// Returns true when every field passes; all checks run so each invalid field gets its own
		/// error icon, and focus ends on the last one that failed.
		/// </summary>
		private bool Validar()
		{
			bool BuenDato = true;

			// All field errors share this one ErrorProvider, so clearing it removes every icon
			// left by the previous attempt.
			errCartaDePorte.Clear();

			// Valid lengths are 9 to 12: this branch checks the lower bound and the box's
			// MaxLength of 12 enforces the upper one. For example, "51234567" (8 digits) fails.
			if (txtCartaDePorte.Text == string.Empty)
			{
				errCartaDePorte.SetError(txtCartaDePorte, "El campo Carta de Porte es obligatorio.");
				txtCartaDePorte.Focus();
				BuenDato = false;
			}
			else if (txtCartaDePorte.Text.Length < 9)
			{
				errCartaDePorte.SetError(txtCartaDePorte, "El campo Carta de Porte debe tener entre 9 y 12 caracteres.");
				txtCartaDePorte.Focus();
				BuenDato = false;
			}

			if (cboEspecie.SelectedValue == null)
			{
				errCartaDePorte.SetError(cboEspecie, "El campo Especie es obligatorio.");
				cboEspecie.Focus();
				BuenDato = false;
			}
		
			// Canjeador and Transportista are optional and are checked only when filled. Destino
			// and Destinatario are always checked.
			if (txtCanjeador.Text != string.Empty)
			{
				if (!ValidarCuit(txtCanjeador))
					BuenDato = false;
			}

			if (!ValidarCuit(txtDestino))
				BuenDato = false;

			if (!ValidarCuit(txtDestinatario))
				BuenDato = false;

			if (cboLocalidadOrigen.SelectedValue == null)
			{
				errCartaDePorte.SetError(cboLocalidadOrigen, "El campo Localidad es obligatorio.");
				cboLocalidadOrigen.Focus();
				BuenDato = false;
			}

			if (cboLocalidadDestino.SelectedValue == null)
			{
				errCartaDePorte.SetError(cboLocalidadDestino, "El campo Localidad es obligatorio.");
				cboLocalidadDestino.Focus();
				BuenDato = false;
			}

			// Weight must be between 1 and 40000 kg; MaxLength 5 keeps typed input in the Int32
			// range.
			if (txtPesoNeto.Text.Trim() == string.Empty || Convert.ToInt32(txtPesoNeto.Text) <= 0 ||
				Convert.ToInt32(txtPesoNeto.Text) > 40000)
			{
				errCartaDePorte.SetError(txtPesoNeto, "El campo Peso Neto es obligatorio y menor a 40.000 kg");
				txtPesoNeto.Focus();
				BuenDato = false;	
			}

			if (txtCuitTransportista.Text.Trim() != string.Empty)
			{
				if (!ValidarCuit(txtCuitTransportista))
					BuenDato = false;
			}

			// Only emptiness is checked here. The numeric conversion of the kilometers happens
			// later in GenerarCTG.
			if (txtKilometros.Text.Trim() == string.Empty)
			{
				errCartaDePorte.SetError(txtKilometros, "Los kilometros son obligatorios.");
				txtKilometros.Focus();
				BuenDato = false;	
			}

			return BuenDato;
		}

		/// <summary>
		/// Marks the box with an error and focuses it when Funciones.ValidaCuit rejects the text;
		/// returns true for a valid CUIT.
		/// </summary>
		private bool ValidarCuit(TextBox textBox)
		{
			bool valido = false;
			valido = Funciones.ValidaCuit(textBox.Text);

			if (! valido)
			{
				errCartaDePorte.SetError(textBox, "El CUIT es incorrecto.");
				textBox.Focus();
			}

			return valido;
		}

		#region Código generado por el Diseñador de Windows Forms
		/// <summary>
		/// The designer container owns errCartaDePorte, so disposing it also releases the error
		/// provider.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion

		#region InitializeComponent

		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Only the waybill, Destino, Destinatario, weight and hours boxes get the digit KeyPress
		/// filter. The Canjeador, carrier and kilometers boxes accept any character.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCTGSolicitar));
			this.gbxTransporte = new System.Windows.Forms.GroupBox();
			this.txtKilometros = new System.Windows.Forms.TextBox();
			this.lblKilometros = new System.Windows.Forms.Label();
			this.txtCuitTransportista = new System.Windows.Forms.TextBox();
			this.lblCuitTransportista = new System.Windows.Forms.Label();
			this.txtPatenteVehiculo = new System.Windows.Forms.TextBox();
			this.lblPatenteVehiculo = new System.Windows.Forms.Label();
			this.txtCantHoras = new System.Windows.Forms.TextBox();
			this.lblCantHoras = new System.Windows.Forms.Label();
			this.txtPesoNeto = new System.Windows.Forms.TextBox();
			this.lblPesoNeto = new System.Windows.Forms.Label();
			this.gbxDatosDestino = new System.Windows.Forms.GroupBox();
			this.cboLocalidadDestino = new System.Windows.Forms.ComboBox();
			this.lblLocalidadDestino = new System.Windows.Forms.Label();
			this.cboProvinciaDestino = new System.Windows.Forms.ComboBox();
			this.lblProvinciaDestino = new System.Windows.Forms.Label();
			this.gbxDatosDeOrigen = new System.Windows.Forms.GroupBox();
			this.cboLocalidadOrigen = new System.Windows.Forms.ComboBox();
			this.lblLocalidadOrigen = new System.Windows.Forms.Label();
			this.cboProvinciaOrigen = new System.Windows.Forms.ComboBox();
			this.lblProvinciaOrigen = new System.Windows.Forms.Label();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.txtCanjeador = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.txtSolicitante = new System.Windows.Forms.TextBox();
			this.lblSolicitante = new System.Windows.Forms.Label();
			this.cboCosecha = new System.Windows.Forms.ComboBox();
			this.lblCosecha = new System.Windows.Forms.Label();
			this.txtDestinatario = new System.Windows.Forms.TextBox();
			this.lblDestinatario = new System.Windows.Forms.Label();
			this.txtDestino = new System.Windows.Forms.TextBox();
			this.lblDestino = new System.Windows.Forms.Label();
			this.cboEspecie = new System.Windows.Forms.ComboBox();
			this.label1 = new System.Windows.Forms.Label();
			this.txtCartaDePorte = new System.Windows.Forms.TextBox();
			this.lblCartaDePorte = new System.Windows.Forms.Label();
			this.btnCancelar = new System.Windows.Forms.Button();
			this.btnAceptar = new System.Windows.Forms.Button();
			this.errCartaDePorte = new System.Windows.Forms.ErrorProvider(this.components);
			this.cbxMostrarDetalleCTG = new System.Windows.Forms.CheckBox();
			this.gbxTransporte.SuspendLayout();
			this.gbxDatosDestino.SuspendLayout();
			this.gbxDatosDeOrigen.SuspendLayout();
			this.groupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.errCartaDePorte)).BeginInit();
			this.SuspendLayout();
			// 
			// gbxTransporte
			// 
			this.gbxTransporte.Controls.Add(this.txtKilometros);
			this.gbxTransporte.Controls.Add(this.lblKilometros);
			this.gbxTransporte.Controls.Add(this.txtCuitTransportista);
			this.gbxTransporte.Controls.Add(this.lblCuitTransportista);
			this.gbxTransporte.Controls.Add(this.txtPatenteVehiculo);
			this.gbxTransporte.Controls.Add(this.lblPatenteVehiculo);
			this.gbxTransporte.Controls.Add(this.txtCantHoras);
			this.gbxTransporte.Controls.Add(this.lblCantHoras);
			this.gbxTransporte.Controls.Add(this.txtPesoNeto);
			this.gbxTransporte.Controls.Add(this.lblPesoNeto);
			this.gbxTransporte.Dock = System.Windows.Forms.DockStyle.Top;
			this.gbxTransporte.Location = new System.Drawing.Point(5, 329);
			this.gbxTransporte.Name = "gbxTransporte";
			this.gbxTransporte.Size = new System.Drawing.Size(408, 139);
			this.gbxTransporte.TabIndex = 3;
			this.gbxTransporte.TabStop = false;
			this.gbxTransporte.Text = "Datos de Transporte";
			// 
			// txtKilometros
			// 
			this.txtKilometros.Location = new System.Drawing.Point(158, 107);
			this.txtKilometros.MaxLength = 5;
			this.txtKilometros.Name = "txtKilometros";
			this.txtKilometros.Size = new System.Drawing.Size(226, 21);
			this.txtKilometros.TabIndex = 4;
			this.txtKilometros.Text = "0";
			this.txtKilometros.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// lblKilometros
			// 
			this.lblKilometros.AutoSize = true;
			this.lblKilometros.Location = new System.Drawing.Point(11, 107);
			this.lblKilometros.Name = "lblKilometros";
			this.lblKilometros.Size = new System.Drawing.Size(73, 15);
			this.lblKilometros.TabIndex = 20;
			this.lblKilometros.Text = "Kilometros :";
			// 
			// txtCuitTransportista
			// 
			this.txtCuitTransportista.Location = new System.Drawing.Point(158, 85);
			this.txtCuitTransportista.MaxLength = 11;
			this.txtCuitTransportista.Name = "txtCuitTransportista";
			this.txtCuitTransportista.Size = new System.Drawing.Size(226, 21);
			this.txtCuitTransportista.TabIndex = 3;
			// 
			// lblCuitTransportista
			// 
			this.lblCuitTransportista.AutoSize = true;
			this.lblCuitTransportista.Location = new System.Drawing.Point(11, 85);
			this.lblCuitTransportista.Name = "lblCuitTransportista";
			this.lblCuitTransportista.Size = new System.Drawing.Size(86, 15);
			this.lblCuitTransportista.TabIndex = 18;
			this.lblCuitTransportista.Text = "Transportista :";
			// 
			// txtPatenteVehiculo
			// 
			this.txtPatenteVehiculo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtPatenteVehiculo.Location = new System.Drawing.Point(158, 63);
			this.txtPatenteVehiculo.MaxLength = 6;
			this.txtPatenteVehiculo.Name = "txtPatenteVehiculo";
			this.txtPatenteVehiculo.Size = new System.Drawing.Size(226, 21);
			this.txtPatenteVehiculo.TabIndex = 2;
			// 
			// lblPatenteVehiculo
			// 
			this.lblPatenteVehiculo.AutoSize = true;
			this.lblPatenteVehiculo.Location = new System.Drawing.Point(11, 63);
			this.lblPatenteVehiculo.Name = "lblPatenteVehiculo";
			this.lblPatenteVehiculo.Size = new System.Drawing.Size(104, 15);
			this.lblPatenteVehiculo.TabIndex = 16;
			this.lblPatenteVehiculo.Text = "Patente Vehiculo :";
			// 
			// txtCantHoras
			// 
			this.txtCantHoras.Location = new System.Drawing.Point(158, 41);
			this.txtCantHoras.MaxLength = 2;
			this.txtCantHoras.Name = "txtCantHoras";
			this.txtCantHoras.Size = new System.Drawing.Size(226, 21);
			this.txtCantHoras.TabIndex = 1;
			this.txtCantHoras.Text = "0";
			this.txtCantHoras.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtCantHoras.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCantHoras_KeyPress);
			// 
			// lblCantHoras
			// 
			this.lblCantHoras.AutoSize = true;
			this.lblCantHoras.Location = new System.Drawing.Point(11, 41);
			this.lblCantHoras.Name = "lblCantHoras";
			this.lblCantHoras.Size = new System.Drawing.Size(79, 15);
			this.lblCantHoras.TabIndex = 14;
			this.lblCantHoras.Text = "Cant. Horas :";
			// 
			// txtPesoNeto
			// 
			this.txtPesoNeto.Location = new System.Drawing.Point(158, 19);
			this.txtPesoNeto.MaxLength = 5;
			this.txtPesoNeto.Name = "txtPesoNeto";
			this.txtPesoNeto.Size = new System.Drawing.Size(226, 21);
			this.txtPesoNeto.TabIndex = 0;
			this.txtPesoNeto.Text = "0";
			this.txtPesoNeto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtPesoNeto.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPesoNeto_KeyPress);
			// 
			// lblPesoNeto
			// 
			this.lblPesoNeto.AutoSize = true;
			this.lblPesoNeto.Location = new System.Drawing.Point(11, 19);
			this.lblPesoNeto.Name = "lblPesoNeto";
			this.lblPesoNeto.Size = new System.Drawing.Size(71, 15);
			this.lblPesoNeto.TabIndex = 12;
			this.lblPesoNeto.Text = "Peso Neto :";
			// 
			// gbxDatosDestino
			// 
			this.gbxDatosDestino.Controls.Add(this.cboLocalidadDestino);
			this.gbxDatosDestino.Controls.Add(this.lblLocalidadDestino);
			this.gbxDatosDestino.Controls.Add(this.cboProvinciaDestino);
			this.gbxDatosDestino.Controls.Add(this.lblProvinciaDestino);
			this.gbxDatosDestino.Dock = System.Windows.Forms.DockStyle.Top;
			this.gbxDatosDestino.Location = new System.Drawing.Point(5, 259);
			this.gbxDatosDestino.Name = "gbxDatosDestino";
			this.gbxDatosDestino.Size = new System.Drawing.Size(408, 70);
			this.gbxDatosDestino.TabIndex = 2;
			this.gbxDatosDestino.TabStop = false;
			this.gbxDatosDestino.Text = "Datos de Destino";
			// 
			// cboLocalidadDestino
			// 
			this.cboLocalidadDestino.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
			this.cboLocalidadDestino.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cboLocalidadDestino.FormattingEnabled = true;
			this.cboLocalidadDestino.Location = new System.Drawing.Point(158, 41);
			this.cboLocalidadDestino.Name = "cboLocalidadDestino";
			this.cboLocalidadDestino.Size = new System.Drawing.Size(226, 23);
			this.cboLocalidadDestino.TabIndex = 1;
			// 
			// lblLocalidadDestino
			// 
			this.lblLocalidadDestino.AutoSize = true;
			this.lblLocalidadDestino.Location = new System.Drawing.Point(11, 41);
			this.lblLocalidadDestino.Name = "lblLocalidadDestino";
			this.lblLocalidadDestino.Size = new System.Drawing.Size(67, 15);
			this.lblLocalidadDestino.TabIndex = 8;
			this.lblLocalidadDestino.Text = "Localidad :";
			// 
			// cboProvinciaDestino
			// 
			this.cboProvinciaDestino.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
			this.cboProvinciaDestino.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cboProvinciaDestino.FormattingEnabled = true;
			this.cboProvinciaDestino.Location = new System.Drawing.Point(158, 17);
			this.cboProvinciaDestino.Name = "cboProvinciaDestino";
			this.cboProvinciaDestino.Size = new System.Drawing.Size(226, 23);
			this.cboProvinciaDestino.TabIndex = 0;
			this.cboProvinciaDestino.SelectedIndexChanged += new System.EventHandler(this.cboProvinciaDestino_SelectedIndexChanged);
			// 
			// lblProvinciaDestino
			// 
			this.lblProvinciaDestino.AutoSize = true;
			this.lblProvinciaDestino.Location = new System.Drawing.Point(11, 17);
			this.lblProvinciaDestino.Name = "lblProvinciaDestino";
			this.lblProvinciaDestino.Size = new System.Drawing.Size(63, 15);
			this.lblProvinciaDestino.TabIndex = 4;
			this.lblProvinciaDestino.Text = "Provincia :";
			// 
			// gbxDatosDeOrigen
			// 
			this.gbxDatosDeOrigen.Controls.Add(this.cboLocalidadOrigen);
			this.gbxDatosDeOrigen.Controls.Add(this.lblLocalidadOrigen);
			this.gbxDatosDeOrigen.Controls.Add(this.cboProvinciaOrigen);
			this.gbxDatosDeOrigen.Controls.Add(this.lblProvinciaOrigen);
			this.gbxDatosDeOrigen.Dock = System.Windows.Forms.DockStyle.Top;
			this.gbxDatosDeOrigen.Location = new System.Drawing.Point(5, 188);
			this.gbxDatosDeOrigen.Name = "gbxDatosDeOrigen";
			this.gbxDatosDeOrigen.Size = new System.Drawing.Size(408, 71);
			this.gbxDatosDeOrigen.TabIndex = 1;
			this.gbxDatosDeOrigen.TabStop = false;
			this.gbxDatosDeOrigen.Text = "Datos de Origen";
			// 
			// cboLocalidadOrigen
			// 
			this.cboLocalidadOrigen.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
			this.cboLocalidadOrigen.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cboLocalidadOrigen.FormattingEnabled = true;
			this.cboLocalidadOrigen.Location = new System.Drawing.Point(158, 41);
			this.cboLocalidadOrigen.Name = "cboLocalidadOrigen";
			this.cboLocalidadOrigen.Size = new System.Drawing.Size(226, 23);
			this.cboLocalidadOrigen.TabIndex = 1;
			// 
			// lblLocalidadOrigen
			// 
			this.lblLocalidadOrigen.AutoSize = true;
			this.lblLocalidadOrigen.Location = new System.Drawing.Point(11, 40);
			this.lblLocalidadOrigen.Name = "lblLocalidadOrigen";
			this.lblLocalidadOrigen.Size = new System.Drawing.Size(67, 15);
			this.lblLocalidadOrigen.TabIndex = 6;
			this.lblLocalidadOrigen.Text = "Localidad :";
			// 
			// cboProvinciaOrigen
			// 
			this.cboProvinciaOrigen.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
			this.cboProvinciaOrigen.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cboProvinciaOrigen.FormattingEnabled = true;
			this.cboProvinciaOrigen.Location = new System.Drawing.Point(158, 17);
			this.cboProvinciaOrigen.Name = "cboProvinciaOrigen";
			this.cboProvinciaOrigen.Size = new System.Drawing.Size(226, 23);
			this.cboProvinciaOrigen.TabIndex = 0;
			this.cboProvinciaOrigen.SelectedIndexChanged += new System.EventHandler(this.cboProvinciaOrigen_SelectedIndexChanged);
			// 
			// lblProvinciaOrigen
			// 
			this.lblProvinciaOrigen.AutoSize = true;
			this.lblProvinciaOrigen.Location = new System.Drawing.Point(11, 17);
			this.lblProvinciaOrigen.Name = "lblProvinciaOrigen";
			this.lblProvinciaOrigen.Size = new System.Drawing.Size(63, 15);
			this.lblProvinciaOrigen.TabIndex = 4;
			this.lblProvinciaOrigen.Text = "Provincia :";
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.txtCanjeador);
			this.groupBox1.Controls.Add(this.label2);
			this.groupBox1.Controls.Add(this.txtSolicitante);
			this.groupBox1.Controls.Add(this.lblSolicitante);
			this.groupBox1.Controls.Add(this.cboCosecha);
			this.groupBox1.Controls.Add(this.lblCosecha);
			this.groupBox1.Controls.Add(this.txtDestinatario);
			this.groupBox1.Controls.Add(this.lblDestinatario);
			this.groupBox1.Controls.Add(this.txtDestino);
			this.groupBox1.Controls.Add(this.lblDestino);
			this.groupBox1.Controls.Add(this.cboEspecie);
			this.groupBox1.Controls.Add(this.label1);
			this.groupBox1.Controls.Add(this.txtCartaDePorte);
			this.groupBox1.Controls.Add(this.lblCartaDePorte);
			this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
			this.groupBox1.Location = new System.Drawing.Point(5, 3);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(408, 185);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Datos de Carta de Porte";
			// 
			// txtCanjeador
			// 
			this.txtCanjeador.Location = new System.Drawing.Point(158, 89);
			this.txtCanjeador.MaxLength = 11;
			this.txtCanjeador.Name = "txtCanjeador";
			this.txtCanjeador.Size = new System.Drawing.Size(226, 21);
			this.txtCanjeador.TabIndex = 3;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(11, 89);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(71, 15);
			this.label2.TabIndex = 17;
			this.label2.Text = "Canjeador :";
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
			// cboCosecha
			// 
			this.cboCosecha.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
			this.cboCosecha.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cboCosecha.FormattingEnabled = true;
			this.cboCosecha.Location = new System.Drawing.Point(158, 155);
			this.cboCosecha.Name = "cboCosecha";
			this.cboCosecha.Size = new System.Drawing.Size(226, 23);
			this.cboCosecha.TabIndex = 6;
			// 
			// lblCosecha
			// 
			this.lblCosecha.AutoSize = true;
			this.lblCosecha.Location = new System.Drawing.Point(11, 155);
			this.lblCosecha.Name = "lblCosecha";
			this.lblCosecha.Size = new System.Drawing.Size(63, 15);
			this.lblCosecha.TabIndex = 12;
			this.lblCosecha.Text = "Cosecha :";
			// 
			// txtDestinatario
			// 
			this.txtDestinatario.Location = new System.Drawing.Point(158, 133);
			this.txtDestinatario.MaxLength = 11;
			this.txtDestinatario.Name = "txtDestinatario";
			this.txtDestinatario.Size = new System.Drawing.Size(226, 21);
			this.txtDestinatario.TabIndex = 5;
			this.txtDestinatario.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDestinatario_KeyPress);
			// 
			// lblDestinatario
			// 
			this.lblDestinatario.AutoSize = true;
			this.lblDestinatario.Location = new System.Drawing.Point(11, 133);
			this.lblDestinatario.Name = "lblDestinatario";
			this.lblDestinatario.Size = new System.Drawing.Size(80, 15);
			this.lblDestinatario.TabIndex = 8;
			this.lblDestinatario.Text = "Destinatario :";
			// 
			// txtDestino
			// 
			this.txtDestino.Location = new System.Drawing.Point(158, 111);
			this.txtDestino.MaxLength = 11;
			this.txtDestino.Name = "txtDestino";
			this.txtDestino.Size = new System.Drawing.Size(226, 21);
			this.txtDestino.TabIndex = 4;
			this.txtDestino.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDestino_KeyPress);
			// 
			// lblDestino
			// 
			this.lblDestino.AutoSize = true;
			this.lblDestino.Location = new System.Drawing.Point(11, 111);
			this.lblDestino.Name = "lblDestino";
			this.lblDestino.Size = new System.Drawing.Size(56, 15);
			this.lblDestino.TabIndex = 6;
			this.lblDestino.Text = "Destino :";
			// 
			// cboEspecie
			// 
			this.cboEspecie.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
			this.cboEspecie.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cboEspecie.FormattingEnabled = true;
			this.cboEspecie.Location = new System.Drawing.Point(158, 65);
			this.cboEspecie.Name = "cboEspecie";
			this.cboEspecie.Size = new System.Drawing.Size(226, 23);
			this.cboEspecie.TabIndex = 2;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(11, 65);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(58, 15);
			this.label1.TabIndex = 2;
			this.label1.Text = "Especie :";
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
			this.btnCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancelar.Location = new System.Drawing.Point(313, 472);
			this.btnCancelar.Name = "btnCancelar";
			this.btnCancelar.Size = new System.Drawing.Size(76, 29);
			this.btnCancelar.TabIndex = 5;
			this.btnCancelar.Text = "&Cancelar";
			this.btnCancelar.UseVisualStyleBackColor = true;
			this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
			// 
			// btnAceptar
			// 
			this.btnAceptar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnAceptar.Location = new System.Drawing.Point(232, 472);
			this.btnAceptar.Name = "btnAceptar";
			this.btnAceptar.Size = new System.Drawing.Size(76, 29);
			this.btnAceptar.TabIndex = 4;
			this.btnAceptar.Text = "&Aceptar";
			this.btnAceptar.UseVisualStyleBackColor = true;
			this.btnAceptar.Click += new System.EventHandler(this.btnGenerarCTG_Click);
			// 
			// errCartaDePorte
			// 
			this.errCartaDePorte.ContainerControl = this;
			// 
			// cbxMostrarDetalleCTG
			// 
			this.cbxMostrarDetalleCTG.AutoSize = true;
			this.cbxMostrarDetalleCTG.Location = new System.Drawing.Point(19, 475);
			this.cbxMostrarDetalleCTG.Name = "cbxMostrarDetalleCTG";
			this.cbxMostrarDetalleCTG.Size = new System.Drawing.Size(152, 19);
			this.cbxMostrarDetalleCTG.TabIndex = 6;
			this.cbxMostrarDetalleCTG.Text = "Mostrar detalle de CTG";
			this.cbxMostrarDetalleCTG.UseVisualStyleBackColor = true;
			// 
			// frmCTGSolicitar
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btnCancelar;
			this.ClientSize = new System.Drawing.Size(418, 509);
			this.Controls.Add(this.cbxMostrarDetalleCTG);
			this.Controls.Add(this.btnCancelar);
			this.Controls.Add(this.btnAceptar);
			this.Controls.Add(this.gbxTransporte);
			this.Controls.Add(this.gbxDatosDestino);
			this.Controls.Add(this.gbxDatosDeOrigen);
			this.Controls.Add(this.groupBox1);
			this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmCTGSolicitar";
			this.Padding = new System.Windows.Forms.Padding(5, 3, 5, 5);
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Solicitar CTG desde el Inicio";
			this.Load += new System.EventHandler(this.frmSolicitarCTG_Load);
			this.gbxTransporte.ResumeLayout(false);
			this.gbxTransporte.PerformLayout();
			this.gbxDatosDestino.ResumeLayout(false);
			this.gbxDatosDestino.PerformLayout();
			this.gbxDatosDeOrigen.ResumeLayout(false);
			this.gbxDatosDeOrigen.PerformLayout();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.errCartaDePorte)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		#region Controles
		private System.Windows.Forms.GroupBox gbxTransporte;
		private System.Windows.Forms.TextBox txtCuitTransportista;
		private System.Windows.Forms.Label lblCuitTransportista;
		private System.Windows.Forms.TextBox txtPatenteVehiculo;
		private System.Windows.Forms.Label lblPatenteVehiculo;
		private System.Windows.Forms.TextBox txtCantHoras;
		private System.Windows.Forms.Label lblCantHoras;
		private System.Windows.Forms.TextBox txtPesoNeto;
		private System.Windows.Forms.Label lblPesoNeto;
		private System.Windows.Forms.GroupBox gbxDatosDestino;
		private System.Windows.Forms.ComboBox cboLocalidadDestino;
		private System.Windows.Forms.Label lblLocalidadDestino;
		private System.Windows.Forms.ComboBox cboProvinciaDestino;
		private System.Windows.Forms.Label lblProvinciaDestino;
		private System.Windows.Forms.GroupBox gbxDatosDeOrigen;
		private System.Windows.Forms.ComboBox cboLocalidadOrigen;
		private System.Windows.Forms.Label lblLocalidadOrigen;
		private System.Windows.Forms.ComboBox cboProvinciaOrigen;
		private System.Windows.Forms.Label lblProvinciaOrigen;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.ComboBox cboCosecha;
		private System.Windows.Forms.Label lblCosecha;
		private System.Windows.Forms.TextBox txtDestinatario;
		private System.Windows.Forms.Label lblDestinatario;
		private System.Windows.Forms.TextBox txtDestino;
		private System.Windows.Forms.Label lblDestino;
		private System.Windows.Forms.ComboBox cboEspecie;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox txtCartaDePorte;
		private System.Windows.Forms.Label lblCartaDePorte;
		private System.Windows.Forms.Button btnCancelar;
		private System.Windows.Forms.Button btnAceptar;
		private System.Windows.Forms.Label lblSolicitante;
		/// <summary>
		/// Validar uses this single ErrorProvider for every field, not only for the waybill box.
		/// </summary>
		private System.Windows.Forms.ErrorProvider errCartaDePorte;
		private System.Windows.Forms.TextBox txtSolicitante;
		private System.Windows.Forms.TextBox txtCanjeador;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox txtKilometros;
		private System.Windows.Forms.Label lblKilometros;
		private System.Windows.Forms.CheckBox cbxMostrarDetalleCTG;
		#endregion
	}
}
