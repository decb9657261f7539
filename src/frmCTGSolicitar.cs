/*
 * Collects the data for an initial grain-traceability code (CTG) request in a dialog, sends it to
 * the CTG web service and returns the granted number to the caller through public properties and
 * the ACEPTAR flag. On Load, RecuperarParametrosConfiguracion picks the service URLs, certificate
 * path and numeric CUIT. CargaDatos then gets a sign and token and fills the species, province and
 * harvest lists; every later request reuses that sign, token and CUIT. Aceptar runs Validar,
 * builds and sends the request, shows a summary or detail report, stores the results and closes.
 * Callers set Cuit and presets before Load.
 */
using System;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using TeldeNex.wsCTGv3;

using TeldeNex.Configuracion;

using TeldeNex.Documentos;

using System.Security.Cryptography.X509Certificates;

using System.Xml.Serialization;

namespace TeldeNex
{
    public partial class frmCTGSolicitar : Form
    {
        /// <summary>
        /// Service endpoints chosen in RecuperarParametrosConfiguracion, from configuration or from
        /// fixed test addresses; each service call below copies URL_WSCTG into a new client.
        /// </summary>
        private string URL_WSAA = "";
        private string URL_WSCTG = "";
        /// <summary>
        /// Certificate path, used only to obtain the login ticket in CargaDatos.
        /// </summary>
        private string PATH_CERTIFICADO = "";

        /// <summary>
        /// Numeric form of Cuit with the hyphens removed; sent as cuitRepresentado in every request
        /// and printed as CuitTitular in the detail report. It stays 0 if the conversion fails.
        /// </summary>
        private long CUIT = 0;

        /// <summary>
        /// Sign and token of the login ticket obtained in CargaDatos; they stay empty until then,
        /// so requests made before Load has run carry no credentials.
        /// </summary>
        private string SIGN="";
        private string TOKEN="";
        public string IDEmpresa = "";
        /// <summary>
        /// Gate for the locality loaders. It is false while CargarProvincias binds the province
        /// combos, so the SelectedIndexChanged events raised by that binding return early without a
        /// service call. Once set true it is never reset.
        /// </summary>
        private bool cargoProvincias=false;

        /// <summary>
        /// Backing field for IDCosecha; CargarCosechas matches it against the displayed harvest
        /// names, not against the codes.
        /// </summary>
        public string pIDCosecha = "";

        private string _Cuit = "";
        private long _numeroCTG=0;
        private float _tarifa=0;

        /// <summary>
        /// Result flag the caller reads after the form closes: true only after a CTG was granted
        /// with no control messages; Cancelar sets it false.
        /// </summary>
        public bool ACEPTAR = false;
        /// <summary>
        /// Species code kept as text; CargarEspecies converts it with Convert.ToInt32 to preselect
        /// a species, so it must hold an integer.
        /// </summary>
        public string IDEspecie = "-1";
        /// <summary>
        /// Preset origin and destination names, read once, in CargarProvincias, to select the
        /// province and locality by their displayed text; they must be set before the form loads.
        /// </summary>
        private string pProvinciaOrigen = string.Empty;
        private string pLocalidadOrigen = string.Empty;
        private string pProvinciaDestino = string.Empty;
        private string pLocalidadDestino = string.Empty;

        public frmCTGSolicitar()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Reads and writes the textbox directly, so a value set before Load appears in the field,
        /// and GenerarCTG overwrites it with the carta de porte number the service returns.
        /// </summary>
        public string NumeroCartaDePorte
        {
            get { return txtCartaDePorte.Text; }
            set { txtCartaDePorte.Text = value; }
        }

        /// <summary>
        /// Solicitant CUIT, possibly with hyphens; it must be set before Load because the
        /// certificate path, the numeric CUIT and the read-only Solicitante box are all taken from
        /// it.
        /// </summary>
        public string Cuit
        {
            get { return _Cuit; }
            set { _Cuit = value; }
        }

        /// <summary>
        /// Set by GenerarCTG from the service response just before the form closes; 0 until then.
        /// </summary>
        public long NumeroCTG
        {
            get { return _numeroCTG; }
            set { _numeroCTG = value; }
        }

        /// <summary>
        /// Updated only when the response marks the reference tariff as specified, so otherwise it
        /// keeps its earlier value.
        /// </summary>
        public float Tarifa
        {
            get { return _tarifa; }
            set { _tarifa = value; }
        }

        /// <summary>
        /// Wraps txtCanjeador; a non-empty value is sent as the canjeador CUIT with the hyphens
        /// stripped.
        /// </summary>
        public string RemitenteComercial
        {
            get { return txtCanjeador.Text; }
            set { txtCanjeador.Text = value; }
        }

        public string Corredor
        {
            get { return txtCorredor.Text; }
            set { txtCorredor.Text = value; }
        }

        public string Destino
        {
            get { return txtDestino.Text; }
            set { txtDestino.Text = value; }
        }

        public string Destinatario
        {
            get { return txtDestinatario.Text; }
            set { txtDestinatario.Text = value; }
        }

        public string Transportista
        {
            get { return txtCuitTransportista.Text; }
            set { txtCuitTransportista.Text = value; }
        }

        /// <summary>
        /// Exposes IDEspecie, which only presets the species list; the code actually sent comes
        /// from cboEspecie.SelectedValue.
        /// </summary>
        public string Especie
        {
            get { return IDEspecie; }
            set { IDEspecie = value; }
        }
        
        public string Patente
        {
            get { return txtPatenteVehiculo.Text; }
            set { txtPatenteVehiculo.Text = value; }
        }

        /// <summary>
        /// Text of the net-weight box; Validar accepts it only as a whole number from 1 to 40000.
        /// </summary>
        public string PesoNeto
        {
            get { return txtPesoNeto.Text; }
            set { txtPesoNeto.Text = value; }
        }

        public string IDCosecha
        {
            get { return pIDCosecha; }
            set { pIDCosecha = value; }
        }

        /// <summary>
        /// Read during Load only; changing these later does not move the combos.
        /// </summary>
        public string ProvinciaOrigen
        {
            get { return pProvinciaOrigen; }
            set { pProvinciaOrigen = value; }
        }

        public string LocalidadOrigen
        {
            get { return pLocalidadOrigen; }
            set { pLocalidadOrigen = value; }
        }

        public string ProvinciaDestino
        {
            get { return pProvinciaDestino; }
            set { pProvinciaDestino = value; }
        }

        public string LocalidadDestino
        {
            get { return pLocalidadDestino; }
            set { pLocalidadDestino = value; }
        }

        /// <summary>
        /// Text of the kilometre box, converted with Convert.ToUInt32 when the request is built.
        /// </summary>
        public string Kilometros
        {
            get { return txtKilometros.Text; }
            set { txtKilometros.Text = value; }
        }



        /// <summary>
        /// Order matters: configuration sets the URLs, certificate path and CUIT that CargaDatos
        /// needs for the login and the list queries.
        /// </summary>
        private void frmSolicitarCTG_Load(object sender, EventArgs e)
        {
            RecuperarParametrosConfiguracion();
            CargaDatos();
        }

        /// <summary>
        /// Blocks key codes 58 to 127, which covers letters and the symbols after '9'; digits,
        /// backspace and other codes below 58 such as '-' or space still get through, as do
        /// characters above 127.
        /// </summary>
        private void txtCartaDePorte_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar >= 58) && (e.KeyChar <= 127))
            {
                e.Handled = true;
            }
        }

        private void txtRemitenteComercial_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar >= 58) && (e.KeyChar <= 127))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Same filter as the carta de porte box; hyphens pass it, which is why GenerarCTG strips
        /// them before converting.
        /// </summary>
        private void txtDestino_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar >= 58) && (e.KeyChar <= 127))
            {
                e.Handled = true;
            }
        }

        private void txtDestinatario_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar >= 58) && (e.KeyChar <= 127))
            {
                e.Handled = true;
            }
        }


        /// <summary>
        /// Reloads the localities of the newly chosen province; the loader returns early while
        /// cargoProvincias is false.
        /// </summary>
        private void cboProvinciaOrigen_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.CargarLocalidadesOrigen();
        }

        private void cboProvinciaDestino_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.CargarLocalidadesDestino();
        }

        /// <summary>
        /// Same key filter as the other numeric boxes.
        /// </summary>
        private void txtPesoNeto_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar >= 58) && (e.KeyChar <= 127))
            {
                e.Handled = true;
            }
        }

        private void txtCantHoras_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar >= 58) && (e.KeyChar <= 127))
            {
                e.Handled = true;
            }
        }


        /// <summary>
        /// Aceptar has no DialogResult, so the form closes only when GenerarCTG calls Close after a
        /// grant.
        /// </summary>
        private void btnGenerarCTG_Click(object sender, EventArgs e)
        {
            this.GenerarCTG();
        }


        /// <summary>
        /// The Cancelar button also carries DialogResult.Cancel; this handler additionally clears
        /// ACEPTAR.
        /// </summary>
        private void btnCancelar_Click(object sender, EventArgs e)
        {
            this.ACEPTAR = false;
            this.Close();
        }

        #region "Metodos Varios"


        /// <summary>
        /// Stops if Validar fails, then maps the form to a solicitarCTGInicial request and sends
        /// it. Service errors and control messages are thrown and shown by the outer catch, leaving
        /// the form open. Otherwise a report is shown, the response fills NumeroCartaDePorte,
        /// NumeroCTG and Tarifa, ACEPTAR is set and the form closes.
        /// </summary>
        private void GenerarCTG()
        {
            try
            {
                // Validar has already set its error icons; nothing is sent.
                if (this.Validar() == false)
                    return;

                // Credentials from CargaDatos; if the login failed at load they are empty strings.
                authType Autenticacion = new authType();
                Autenticacion.cuitRepresentado = CUIT;
                Autenticacion.sign = SIGN;
                Autenticacion.token = TOKEN;

                solicitarCTGInicialRequestType SolicitarCTG = new solicitarCTGInicialRequestType();
                SolicitarCTG.auth = Autenticacion;

                datosSolicitarCTGInicialType DatosSolicitarCTG = new datosSolicitarCTGInicialType();
                // Validar guarantees 9 to 12 characters; text that still doesn't parse makes
                // Convert throw into the outer catch.
                DatosSolicitarCTG.cartaPorte = Convert.ToInt64(txtCartaDePorte.Text);
                // Validar has already rejected a missing species.
                DatosSolicitarCTG.codigoEspecie = (int)this.cboEspecie.SelectedValue;

                // Canjeador data is sent only when the box has text; the two SI/NO combos are read
                // only in that case.
                if (txtCanjeador.Text != "")
                {
                    DatosSolicitarCTG.cuitCanjeador = Convert.ToInt64(txtCanjeador.Text.Replace("-", ""));
                    DatosSolicitarCTG.cuitCanjeadorSpecified = true;

                    // SelectedItem is compared as text with the combo items "SI" and "NO".
                    if (this.cboRemitenteCanjeador.SelectedItem.ToString() == "SI")
                    {
                        DatosSolicitarCTG.remitenteComercialComoCanjeador = "S";
                    }
                    else
                    {
                        DatosSolicitarCTG.remitenteComercialComoCanjeador = "N";
                    }

                    // Only SI writes this field; with NO it keeps the request type's default.
                    if (this.cboRemitenteProductor.SelectedItem.ToString() == "SI")
                    {
                        DatosSolicitarCTG.remitenteComercialcomoProductor = "S";
                    }
                }

                if (txtCorredor.Text != "")
                {
                    DatosSolicitarCTG.cuitCorredor = Convert.ToInt64(txtCorredor.Text.Replace("-", ""));
                    DatosSolicitarCTG.cuitCorredorSpecified = true;
                }
                else
                {
                    DatosSolicitarCTG.cuitCorredorSpecified = false;
                }

                // Both CUITs passed ValidarCuit in Validar, which checks them unconditionally.
                DatosSolicitarCTG.cuitDestino = Convert.ToInt64(txtDestino.Text.Replace("-", ""));
                DatosSolicitarCTG.cuitDestinatario = Convert.ToInt64(txtDestinatario.Text.Replace("-", ""));

                // This repeats the corredor assignment above with a trimmed test. The values set
                // here are the ones that reach the request.
                if (txtCorredor.Text.Trim() != string.Empty)
                {
                    DatosSolicitarCTG.cuitCorredor = Convert.ToInt64(txtCorredor.Text.Replace("-", ""));
                    DatosSolicitarCTG.cuitCorredorSpecified = true;
                }

                else
                {
                    DatosSolicitarCTG.cuitCorredorSpecified = false;
                }

                // Validar rejected null selections, so these unboxing casts rely on the bound
                // column values being boxed ints.
                DatosSolicitarCTG.codigoLocalidadOrigen = (int)this.cboLocalidadOrigen.SelectedValue;
                DatosSolicitarCTG.codigoLocalidadDestino = (int)this.cboLocalidadDestino.SelectedValue;
                // Validar doesn't check the harvest; with no selection SelectedValue is null, the
                // call throws and the outer catch reports it.
                DatosSolicitarCTG.codigoCosecha = this.cboCosecha.SelectedValue.ToString();
                // Validar has already limited it to 1 through 40000.
                DatosSolicitarCTG.pesoNeto = Convert.ToInt64(txtPesoNeto.Text);

                // The box starts at "0" and MaxLength 2 keeps typed values within 0 to 99;
                // clearing it leaves the hours unspecified.
                if (txtCantHoras.Text != string.Empty)
                {
                    DatosSolicitarCTG.cantHoras = Convert.ToInt32(txtCantHoras.Text);
                    DatosSolicitarCTG.cantHorasSpecified = true;
                }

                else
                {
                    DatosSolicitarCTG.cantHorasSpecified = false;
                }

                // The plate is sent only when non-blank; the box uppercases input and holds at
                // most 7 characters.
                if (txtPatenteVehiculo.Text.Trim() != string.Empty)
                {
                    DatosSolicitarCTG.patente = txtPatenteVehiculo.Text;
                }

                // The transport CUIT is optional; when present, Validar has already run
                // ValidarCuit on it.
                if (txtCuitTransportista.Text.Trim() != string.Empty)
                {
                    DatosSolicitarCTG.cuitTransportista = Convert.ToInt64(txtCuitTransportista.Text.Replace("-", ""));
                    DatosSolicitarCTG.cuitTransportistaSpecified = true;
                }
                else
                {
                    DatosSolicitarCTG.cuitTransportistaSpecified = false;
                }

                // Validar only checks for non-empty. MaxLength 5 caps typed digits at 99999, and
                // the textbox starts at "0". A negative value throws here and is reported by the
                // outer catch.
                DatosSolicitarCTG.kmARecorrer = Convert.ToUInt32(txtKilometros.Text);

                // The turno code goes as typed, uppercased by the box; empty text is sent as an
                // empty string.
                DatosSolicitarCTG.turno = txtTurno.Text;
               
                SolicitarCTG.datosSolicitarCTGInicial = DatosSolicitarCTG;

                // A new client per call, pointed at the URL chosen at load.
                CTGService_v40 Servicio = new CTGService_v40();
                Servicio.Url = this.URL_WSCTG;

                // A transport or SOAP failure throws here and is shown by the outer catch.
                solicitarCTGReturnType Respuesta = Servicio.solicitarCTGInicial(SolicitarCTG); 

                // Any error text from the service aborts here; the outer catch shows it with each
                // "<br>" turned into a new "(*)" line.
                string msg = Funciones.GetMensajeDeErrorCTG(Respuesta.arrayErrores);
                if (msg != string.Empty)
                {
                    throw new Exception(msg);
                }

                // obtengo un mensaje con los datos de la respuesta
                string mensaje = string.Empty;
                // Each control adds one "tipo - descripcion" line; for example controls A/x and
                // B/y give "A - x", a newline, then "B - y".
                if (Respuesta.datosSolicitarCTGResponse.arrayControles != null)
                {
                    foreach (controlType control in Respuesta.datosSolicitarCTGResponse.arrayControles)
                    {
                        if (mensaje != string.Empty) mensaje = mensaje + Environment.NewLine;
                        mensaje = mensaje + control.tipo + " - " + control.descripcion;
                    }
                }

                // Shown before the control messages are checked, so the observation appears on
                // both outcomes.
                MessageBox.Show(Respuesta.observacion, "Atención!!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                // Control messages count as a failure: the outer catch shows them and the form
                // stays open with ACEPTAR false.
                if (mensaje != string.Empty)
                {
                    throw new Exception(mensaje);
                }
                else
                {
                    // Report failures are caught here so they don't stop the granted CTG from
                    // being recorded and the form from closing below.
                    try
                    {
                        // Unchecked shows a short summary built from this response; checked makes
                        // a second service query for the full detail.
                        if (this.cbxMostrarDetalleCTG.Checked == false)
                        {
                            frmReportes resultado = new frmReportes();

                            ReportParameter repCodigoTrazabilidad = new ReportParameter();
                            repCodigoTrazabilidad.Name = "CodigoTrazabilidad";
                            repCodigoTrazabilidad.Values.Add(Respuesta.
                                datosSolicitarCTGResponse.datosSolicitarCTG.ctg.ToString());

                            ReportParameter repCartaDePorte = new ReportParameter();
                            repCartaDePorte.Name = "CartaDePorte";
                            repCartaDePorte.Values.Add(Respuesta.datosSolicitarCTGResponse.cartaPorte.ToString());

                            ReportParameter repFechaEmision = new ReportParameter();
                            repFechaEmision.Name = "FechaEmision";
                            repFechaEmision.Values.Add(Respuesta.datosSolicitarCTGResponse.
                                datosSolicitarCTG.fechaEmision.ToString());

                            ReportParameter repFechaVigenciaDesde = new ReportParameter();
                            repFechaVigenciaDesde.Name = "FechaVigenciaDesde";
                            repFechaVigenciaDesde.Values.Add(Respuesta.datosSolicitarCTGResponse.
                                datosSolicitarCTG.fechaVigenciaDesde.ToString());

                            ReportParameter repFechaVigenciaHasta = new ReportParameter();
                            repFechaVigenciaHasta.Name = "FechaVigenciaHasta";
                            repFechaVigenciaHasta.Values.Add(Respuesta.datosSolicitarCTGResponse.datosSolicitarCTG
                                                             .fechaVigenciaHasta.ToString());

                            ReportParameter repTarifaReferencia = new ReportParameter();
                            repTarifaReferencia.Name = "TarifaReferencia";
                            // "0" is reported when the response doesn't mark the tariff as
                            // specified.
                            string TarifaRef = "0";
                            if (Respuesta.datosSolicitarCTGResponse.datosSolicitarCTG.tarifaReferenciaSpecified == true)
                            {
                                TarifaRef = Respuesta.datosSolicitarCTGResponse.datosSolicitarCTG.
                                    tarifaReferencia.ToString();
                            }
                            repTarifaReferencia.Values.Add(TarifaRef);

                            resultado.Titulo = "CTG otorgado exitosamente.";

                            // The .rdlc file is loaded from the program's start folder, and its
                            // parameter names must match the ones set here.
                            resultado.LocalReport.ReportPath = System.Windows.Forms.Application.StartupPath
                                                               + "\\RepCTGGenerado.rdlc";
                            resultado.LocalReport.SetParameters(new ReportParameter[]
                                {repCodigoTrazabilidad, repCartaDePorte, repFechaEmision,
                                    repFechaVigenciaDesde, repFechaVigenciaHasta, repTarifaReferencia });
                            resultado.LocalReport.Refresh();

                            // Show is modeless, so the report window stays open after this form
                            // closes.
                            resultado.Show();
                        }
                        else
                        {
                            // ConsultarDetalleCTG catches its own errors, so a failed detail query
                            // still lets the CTG be recorded below.
                            long ctg = Respuesta.datosSolicitarCTGResponse.datosSolicitarCTG.ctg;
                            this.ConsultarDetalleCTG(ctg);
                        }
                    }
                    catch (Exception exe)
                    {
                        // Report failures use "|" as the line separator, unlike the outer catch.
                        MessageBox.Show("(*) " + exe.Message.Replace("|", "\r\n(*) "), "Atención!!",
                                        MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }

                    // Replaces the typed carta de porte with the number the service returns.
                    this.NumeroCartaDePorte = Respuesta.datosSolicitarCTGResponse.cartaPorte.ToString();

                    this.NumeroCTG = Respuesta.datosSolicitarCTGResponse.datosSolicitarCTG.ctg;

                    if (Respuesta.datosSolicitarCTGResponse.datosSolicitarCTG.tarifaReferenciaSpecified == true)
                    {
                        this.Tarifa = Respuesta.datosSolicitarCTGResponse.datosSolicitarCTG.tarifaReferencia;
                    }

                    // Set only on this path; every failure above leaves it false.
                    this.ACEPTAR = true;

                    this.Close();
                }

            }
            catch (Exception exe)
            {
                // Reached for conversion errors, service errors and control messages; the form
                // stays open for another attempt.
                MessageBox.Show("(*) " + exe.Message.Replace("<br>", "\r\n(*) "), "Atención!!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }

        }

        #endregion


        /// <summary>
        /// Shows the solicitant CUIT, logs in for "wsctg" to get a sign and token, then loads
        /// species, provinces and harvests in that order. The first failure is shown and skips the
        /// remaining loads, so those lists stay empty.
        /// </summary>
        public void CargaDatos()
        {
            try
            {
                txtSolicitante.Text = Cuit;

                // Test mode fixes the carta de porte number and locks the box.
                if (Constantes.VERSION_PRUEBA == true)
                {
                    txtCartaDePorte.Text = "512345678";
                    txtCartaDePorte.ReadOnly = true;
                }

                LoginTicket ticket = new LoginTicket();
                // Uses URL_WSAA and PATH_CERTIFICADO from RecuperarParametrosConfiguracion; only
                // Sign and Token of the ticket are read afterwards.
                string login = ticket.ObtenerLoginTicketResponse("wsctg", URL_WSAA, PATH_CERTIFICADO, true);

                this.SIGN = ticket.Sign;
                this.TOKEN = ticket.Token;

                // These loaders throw on service errors instead of catching them, so the catch
                // above reports the failure.
                this.CargarEspecies();
                this.CargarProvincias();
                this.CargarCosechas();
            }
            catch (Exception exe)
            {
                MessageBox.Show(exe.Message, "Atención!!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

        }

        /// <summary>
        /// Binds both province combos, sorted by name with the province code as value, then applies
        /// the presets: the province is matched by displayed text, its localities are loaded, then
        /// the locality text is set.
        /// </summary>
        private void CargarProvincias()
        {
            authType Autenticacion = new authType();
            Autenticacion.cuitRepresentado = CUIT;
            Autenticacion.sign = SIGN;
            Autenticacion.token = TOKEN;

            consultarProvinciasRequestType ConsultaProvincias = new consultarProvinciasRequestType();
            ConsultaProvincias.auth = Autenticacion;

            CTGService_v40 Servicio = new CTGService_v40();
            Servicio.Url = this.URL_WSCTG;

            consultarProvinciasReturnType Respuesta = Servicio.consultarProvincias(ConsultaProvincias);

            string msg = Funciones.GetMensajeDeErrorCTG(Respuesta.arrayErrores);
            if (msg != string.Empty)
                throw new Exception(msg);

            // Two separate datasets give each combo its own binding position, so picking an origin
            // province does not move the destination combo.
            DocProvincias dsOrigen = new DocProvincias();
            DocProvincias dsDestino = new DocProvincias();

            // A null arrayProvincias makes the foreach throw, which CargaDatos's catch reports.
            foreach (provinciaType provincia in Respuesta.arrayProvincias)
            {
                dsOrigen.Provincias.AddProvinciasRow(provincia.codigo, provincia.descripcion);
                dsDestino.Provincias.AddProvinciasRow(provincia.codigo, provincia.descripcion);
            }

            dsOrigen.Provincias.DefaultView.Sort = "Nombre";
            cboProvinciaOrigen.DataSource = dsOrigen.Provincias.DefaultView;
            cboProvinciaOrigen.DisplayMember = "Nombre";
            cboProvinciaOrigen.ValueMember = "IDProvincia";

            dsDestino.Provincias.DefaultView.Sort = "Nombre";
            cboProvinciaDestino.DataSource = dsDestino.Provincias.DefaultView;
            cboProvinciaDestino.DisplayMember = "Nombre";
            cboProvinciaDestino.ValueMember = "IDProvincia";

            // A SelectedIndexChanged raised by this Text change while cargoProvincias is still
            // false does nothing, so the explicit call below loads the localities.
            cboProvinciaOrigen.Text = ProvinciaOrigen;
            if (ProvinciaOrigen != string.Empty)
            {
                cargoProvincias = true;
                this.CargarLocalidadesOrigen();
            }
            cboLocalidadOrigen.Text = LocalidadOrigen;

            // When ProvinciaOrigen was set, the flag is already true here, so this Text change can
            // itself start a destination locality load before the explicit call.
            cboProvinciaDestino.Text = ProvinciaDestino;
            if (ProvinciaDestino != string.Empty)
            {
                cargoProvincias = true;
                this.CargarLocalidadesDestino();
            }
            cboLocalidadDestino.Text = LocalidadDestino;

            // From here on every province change reloads that side's localities.
            cargoProvincias = true;
        }

        /// <summary>
        /// Replaces the origin locality list with the localities of the selected province, sorted
        /// by name, and clears the selection. Errors are shown here and not rethrown, so
        /// CargarProvincias carries on.
        /// </summary>
        private void CargarLocalidadesOrigen()
        {
            try
            {
                if (cargoProvincias == false)
                    return;

                authType Autenticacion = new authType();
                Autenticacion.cuitRepresentado = CUIT;
                Autenticacion.sign = SIGN;
                Autenticacion.token = TOKEN;

                consultarLocalidadesPorProvinciaRequestType ConsultaLocalidades = new consultarLocalidadesPorProvinciaRequestType();
                ConsultaLocalidades.auth = Autenticacion;
                // Unboxing cast: the bound value must be a boxed sbyte, and no selection gives
                // null; either failure throws into the catch below.
                ConsultaLocalidades.codigoProvincia = (sbyte)this.cboProvinciaOrigen.SelectedValue;

                CTGService_v40 Servicio = new CTGService_v40();
                Servicio.Url = this.URL_WSCTG;

                consultarLocalidadesPorProvinciaReturnType Respuesta =
                    Servicio.consultarLocalidadesPorProvincia(ConsultaLocalidades);

                string msg = Funciones.GetMensajeDeErrorCTG(Respuesta.arrayErrores);
                if (msg != string.Empty)
                    throw new Exception(msg);
                                
                DocLocalidades ds = new DocLocalidades();

                foreach (localidadType localidad in Respuesta.arrayLocalidades)
                {
                    ds.Localidades.AddLocalidadesRow(localidad.codigo, localidad.descripcion);
                }

                ds.Localidades.DefaultView.Sort = "Nombre";
                cboLocalidadOrigen.DataSource = ds.Localidades.DefaultView;
                cboLocalidadOrigen.DisplayMember = "Nombre";
                cboLocalidadOrigen.ValueMember = "IDLocalidad";
                // No locality is preselected; CargarProvincias applies the preset text afterwards.
                cboLocalidadOrigen.SelectedIndex = -1;
            }
            catch (Exception exe)
            {
                MessageBox.Show(exe.Message, "Atencion!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Mirror of CargarLocalidadesOrigen for the destination combos, with the same gate,
        /// sorting and error handling.
        /// </summary>
        private void CargarLocalidadesDestino()
        {
            try
            {
                if (cargoProvincias == false)
                    return;

                authType Autenticacion = new authType();
                Autenticacion.cuitRepresentado = CUIT;
                Autenticacion.sign = SIGN;
                Autenticacion.token = TOKEN;

                consultarLocalidadesPorProvinciaRequestType ConsultaLocalidades = new consultarLocalidadesPorProvinciaRequestType();
                ConsultaLocalidades.auth = Autenticacion;
                // Same unboxing rule as the origin loader: a boxed sbyte is required and a null
                // selection throws.
                ConsultaLocalidades.codigoProvincia = (sbyte)this.cboProvinciaDestino.SelectedValue;

                CTGService_v40 Servicio = new CTGService_v40();
                Servicio.Url = this.URL_WSCTG;

                consultarLocalidadesPorProvinciaReturnType Respuesta =
                    Servicio.consultarLocalidadesPorProvincia(ConsultaLocalidades);

                string msg = Funciones.GetMensajeDeErrorCTG(Respuesta.arrayErrores);
                if (msg != string.Empty)
                    throw new Exception(msg);

                DocLocalidades ds = new DocLocalidades();

                foreach (localidadType localidad in Respuesta.arrayLocalidades)
                {
                    ds.Localidades.AddLocalidadesRow(localidad.codigo, localidad.descripcion);
                }

                ds.Localidades.DefaultView.Sort = "Nombre";
                cboLocalidadDestino.DataSource = ds.Localidades.DefaultView;
                cboLocalidadDestino.DisplayMember = "Nombre";
                cboLocalidadDestino.ValueMember = "IDLocalidad";
                cboLocalidadDestino.SelectedIndex = -1;
            }
            catch (Exception exe)
            {
                MessageBox.Show(exe.Message, "Atencion!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Loads species sorted by name with the code as value, then preselects the IDEspecie code.
        /// </summary>
        private void CargarEspecies()
        {
            authType Autenticacion = new authType();
            Autenticacion.cuitRepresentado = CUIT;
            Autenticacion.sign = SIGN;
            Autenticacion.token = TOKEN;

            consultarEspeciesRequestType ConsultaEspecies = new consultarEspeciesRequestType();
            ConsultaEspecies.auth = Autenticacion;

            CTGService_v40 Servicio = new CTGService_v40();
            Servicio.Url = this.URL_WSCTG;

            consultarEspeciesReturnType Respuesta =
                Servicio.consultarEspecies(ConsultaEspecies);

            string msg = Funciones.GetMensajeDeErrorCTG(Respuesta.arrayErrores);
            if (msg != string.Empty)
                throw new Exception(msg);
            
            DocEspecies ds = new DocEspecies();

            foreach (especieType especie in Respuesta.arrayEspecies)
            {
                ds.Especies.AddEspeciesRow(especie.codigo, especie.descripcion);
            }
            ds.Especies.DefaultView.Sort = "Nombre";
            cboEspecie.DataSource = ds.Especies.DefaultView;
            cboEspecie.DisplayMember = "Nombre";
            cboEspecie.ValueMember = "IDEspecie";

            // Convert.ToInt32 throws for non-numeric IDEspecie; the exception reaches CargaDatos's
            // catch and skips the province and harvest loads.
            cboEspecie.SelectedValue = Convert.ToInt32(IDEspecie);
        }

        /// <summary>
        /// Loads harvests with the code as value and the name as displayed text.
        /// </summary>
        private void CargarCosechas()
        {
            authType Autenticacion = new authType();
            Autenticacion.cuitRepresentado = CUIT;
            Autenticacion.sign = SIGN;
            Autenticacion.token = TOKEN;

            consultarCosechasRequestType ConsultaCosechas = new consultarCosechasRequestType();
            ConsultaCosechas.auth = Autenticacion;

            CTGService_v40 Servicio = new CTGService_v40();
            Servicio.Url = this.URL_WSCTG;

            consultarCosechasReturnType Respuesta =
                Servicio.consultarCosechas(ConsultaCosechas);

            string msg = Funciones.GetMensajeDeErrorCTG(Respuesta.arrayErrores);
            if (msg != string.Empty)
                throw new Exception(msg);

            DocCosechas ds = new DocCosechas();

            foreach (cosechaType cosecha in Respuesta.arrayCosechas)
            {
                ds.Cosechas.AddCosechasRow(cosecha.codigo, cosecha.descripcion);
            }

            // Descending name order, unlike the ascending sort of the other lists.
            ds.Cosechas.DefaultView.Sort = "Nombre DESC";
            cboCosecha.DataSource = ds.Cosechas.DefaultView;
            cboCosecha.DisplayMember = "Nombre";
            cboCosecha.ValueMember = "IDCosecha";

            // IDCosecha is matched against the displayed names, not the code values.
            cboCosecha.Text = IDCosecha;
        }


        /// <summary>
        /// Chooses endpoints: configured URLs in production, fixed test addresses in test mode,
        /// where the carta de porte box is also locked. The certificate path and numeric CUIT come
        /// from Cuit in both modes, and a failure is shown without stopping Load.
        /// </summary>
        public void RecuperarParametrosConfiguracion()
        {
            try
            {
                if (Constantes.VERSION_PRUEBA == false)
                {
                    URL_WSAA = ConfigXMLManager.WSAA;
                    URL_WSCTG = ConfigXMLManager.WSCTG;

                    this.txtCartaDePorte.ReadOnly = false;

                }
                else
                {
                    this.txtCartaDePorte.ReadOnly = true;

                    URL_WSAA = "https://wsaahomo.afip.gov.ar/ws/services/LoginCms?WSDL";

                    URL_WSCTG = "https://fwshomo.afip.gov.ar/wsctg/services/CTGService_v4.0?WSDL";
                }

                PATH_CERTIFICADO = ConfigXMLManager.GetPathCertificado(this.Cuit);

                // Example: "30-12345678-1" becomes 30123456781. An empty Cuit makes Convert throw
                // a FormatException, shown below, and CUIT stays 0.
                CUIT = Convert.ToInt64(this.Cuit.Replace("-",""));
            }
            catch (Exception exe)
            {
                MessageBox.Show(exe.Message, "Atencion!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Builds the full detail report for one CTG. A service error message is shown and no report
        /// is built; a failure while reading the detail ends in the catch below.
        /// </summary>
        private void ConsultarDetalleCTG(long ctg)
        {	
            try
            {
                // Same credentials as the grant request that produced this CTG.
                authType Autenticacion = new authType();
                Autenticacion.cuitRepresentado = CUIT;
                Autenticacion.sign = SIGN;
                Autenticacion.token = TOKEN;

                consultarDetalleCTGRequestType Consulta = new consultarDetalleCTGRequestType();
                Consulta.auth = Autenticacion;
                Consulta.ctg = ctg;

                CTGService_v40 Servicio = new CTGService_v40();
                Servicio.Url = this.URL_WSCTG;

                consultarDetalleCTGReturnType Respuesta = Servicio.consultarDetalleCTG(Consulta);

                // On a service error the message is shown and the method returns normally, so
                // GenerarCTG still records the CTG and closes.
                string msg = Funciones.GetMensajeDeErrorCTG(Respuesta.arrayErrores);
                if (msg != string.Empty)
                {
                    MessageBox.Show(msg, "Atención!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                ReportParameter repCodigoTrazabilidad = new ReportParameter();
                repCodigoTrazabilidad.Name = "CodigoTrazabilidad";
                repCodigoTrazabilidad.Values.Add(Respuesta.consultarDetalleCTGDatos.ctg.ToString());

                ReportParameter repSolicitante = new ReportParameter();
                repSolicitante.Name = "Solicitante";
                repSolicitante.Values.Add(Respuesta.consultarDetalleCTGDatos.solicitante.ToString());

                ReportParameter repCartaDePorte = new ReportParameter();
                repCartaDePorte.Name = "CartaDePorte";
                repCartaDePorte.Values.Add(Respuesta.consultarDetalleCTGDatos.cartaPorte.ToString());

                ReportParameter repEstado = new ReportParameter();
                repEstado.Name = "Estado";
                repEstado.Values.Add(Respuesta.consultarDetalleCTGDatos.estado.ToString());

                // Captured once, before the response is mapped; it only feeds FechaSolicitud,
                // formatted as the local long date.
                DateTime lafechaAct = DateTime.Now;

                ReportParameter repFechaEmision = new ReportParameter();
                repFechaEmision.Name = "FechaEmision";
                // Added without ToString, so these response fields are already strings, as
                // Values.Add requires.
                repFechaEmision.Values.Add(Respuesta.consultarDetalleCTGDatos.fechaEmision);

                ReportParameter repFechaVigenciaDesde = new ReportParameter();
                repFechaVigenciaDesde.Name = "FechaVigenciaDesde";
                repFechaVigenciaDesde.Values.Add(Respuesta.consultarDetalleCTGDatos.fechaVigenciaDesde);

                ReportParameter repFechaVigenciaHasta = new ReportParameter();
                repFechaVigenciaHasta.Name = "FechaVigenciaHasta";
                repFechaVigenciaHasta.Values.Add(Respuesta.consultarDetalleCTGDatos.fechaVigenciaHasta);

                ReportParameter repEspecie = new ReportParameter();
                repEspecie.Name = "Especie";
                repEspecie.Values.Add(Respuesta.consultarDetalleCTGDatos.especie);

                ReportParameter repCuitCanjeador = new ReportParameter();
                repCuitCanjeador.Name = "CuitCanjeador";
                repCuitCanjeador.Values.Add(Respuesta.consultarDetalleCTGDatos.cuitCanjeador);

                ReportParameter repCuitDestino = new ReportParameter();
                repCuitDestino.Name = "CuitDestino";
                repCuitDestino.Values.Add(Respuesta.consultarDetalleCTGDatos.cuitDestino);

                ReportParameter repCuitDestinatario = new ReportParameter();
                repCuitDestinatario.Name = "CuitDestinatario";
                repCuitDestinatario.Values.Add(Respuesta.consultarDetalleCTGDatos.cuitDestinatario);

                ReportParameter repEstablecimiento = new ReportParameter();
                repEstablecimiento.Name = "Establecimiento";
                repEstablecimiento.Values.Add(Respuesta.consultarDetalleCTGDatos.establecimiento.ToString());

                ReportParameter repLocalidadOrigen = new ReportParameter();
                repLocalidadOrigen.Name = "LocalidadOrigen";
                repLocalidadOrigen.Values.Add(Respuesta.consultarDetalleCTGDatos.localidadOrigen);

                ReportParameter repLocalidadDestino = new ReportParameter();
                repLocalidadDestino.Name = "LocalidadDestino";                                       
                repLocalidadDestino.Values.Add(Respuesta.consultarDetalleCTGDatos.localidadDestino);

                ReportParameter repCosecha = new ReportParameter();
                repCosecha.Name = "Cosecha";
                repCosecha.Values.Add(Respuesta.consultarDetalleCTGDatos.cosecha);

                ReportParameter repCuitTransportista = new ReportParameter();
                repCuitTransportista.Name = "CuitTransportista";
                repCuitTransportista.Values.Add(Respuesta.consultarDetalleCTGDatos.cuitTransportista);

                ReportParameter repCantidadHoras = new ReportParameter();
                repCantidadHoras.Name = "CantidadHoras";
                repCantidadHoras.Values.Add(Respuesta.consultarDetalleCTGDatos.cantidadHoras.ToString());

                ReportParameter repPatenteVehiculo = new ReportParameter();
                repPatenteVehiculo.Name = "PatenteVehiculo";
                repPatenteVehiculo.Values.Add(Respuesta.consultarDetalleCTGDatos.patenteVehiculo);

                ReportParameter repPesoNetoCarga = new ReportParameter();
                repPesoNetoCarga.Name = "PesoNetoCarga";
                repPesoNetoCarga.Values.Add(Respuesta.consultarDetalleCTGDatos.pesoNetoCarga.ToString());

                ReportParameter repKmRecorridos = new ReportParameter();
                repKmRecorridos.Name = "KmRecorridos";
                repKmRecorridos.Values.Add(Respuesta.consultarDetalleCTGDatos.kmARecorrer.ToString());

                ReportParameter repTarifaReferenciada = new ReportParameter();
                repTarifaReferenciada.Name = "TarifaReferenciada";
                repTarifaReferenciada.Values.Add(Respuesta.consultarDetalleCTGDatos.tarifaReferencia.ToString());

                ReportParameter repFechaSolicitud = new ReportParameter();
                repFechaSolicitud.Name = "FechaSolicitud";

                repFechaSolicitud.Values.Add(lafechaAct.ToLongDateString());

                ReportParameter repCuitTitular = new ReportParameter();
                repCuitTitular.Name = "CuitTitular";
                // The titular CUIT is this form's numeric CUIT, not a field of the response.
                repCuitTitular.Values.Add(CUIT.ToString());

                frmReportes resultado = new frmReportes();

                resultado.Titulo = "Detalle de Código de Trazabilidad de Granos.";

                // Loaded from the start folder; every parameter passed below must be declared in
                // that report.
                resultado.LocalReport.ReportPath = System.Windows.Forms.Application.StartupPath + "\\RepCTGDetalle.rdlc";
                resultado.LocalReport.SetParameters(new ReportParameter[] {repCodigoTrazabilidad,
                    repSolicitante, repCartaDePorte, repEstado, repFechaEmision, repFechaVigenciaDesde, 
                    repFechaVigenciaHasta, repEspecie, repCuitCanjeador, repCuitDestino, repCuitDestinatario,
                    repEstablecimiento, repLocalidadOrigen, repLocalidadDestino, repCosecha, repCuitTransportista,
                    repCantidadHoras, repPatenteVehiculo, repPesoNetoCarga, repKmRecorridos,
                    repTarifaReferenciada, repFechaSolicitud, repCuitTitular});
                resultado.LocalReport.Refresh();

                resultado.Show();
            }
            catch (Exception exe)
            {
                // Same "|" separator handling as the report catch in GenerarCTG.
                MessageBox.Show("(*) " + exe.Message.Replace("|", "\r\n(*) "), "Atención!!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }

        }



        #region "Validaciones"



        /// <summary>
        /// Checks every rule without stopping at the first failure, so all bad fields get an error
        /// icon, and focus ends on the last failing control. Returns true only when none failed.
        /// </summary>
        private bool Validar()
        {
            bool BuenDato = true;

            // Removes icons left from the previous attempt.
            errCartaDePorte.Clear();

            if (txtCartaDePorte.Text == string.Empty)
            {
                errCartaDePorte.SetError(txtCartaDePorte, "El campo Carta de Porte es obligatorio.");
                txtCartaDePorte.Focus();

                BuenDato = false;
            }
            else
            {
                // Together with MaxLength 12 this keeps the length within 9 to 12 characters.
                if (txtCartaDePorte.Text.Length < 9)
                {
                    errCartaDePorte.SetError(txtCartaDePorte, "El campo Carta de Porte debe tener entre 9 y 12 caracteres.");
                    txtCartaDePorte.Focus();

                    BuenDato = false;
                }
            }

            if (cboEspecie.SelectedValue == null)
            {
                errCartaDePorte.SetError(cboEspecie, "El campo Especie es obligatorio.");
                cboEspecie.Focus();

                BuenDato = false;
            }

            // The remitente CUIT is optional and checked only when typed; destino and destinatario
            // are always checked.
            if (txtCanjeador.Text != string.Empty)
            {
                if (!this.ValidarCuit(txtCanjeador)) BuenDato = false;
            }

            if (!this.ValidarCuit(txtDestino)) BuenDato = false;
            if (!this.ValidarCuit(txtDestinatario)) BuenDato = false;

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


            // The blank test comes first, so an empty box skips the conversions; non-numeric text
            // makes Convert.ToInt32 throw, which GenerarCTG's outer catch reports. Accepted range
            // is 1 to 40000 inclusive: 40000 passes, 0 and 40001 fail.
            if (txtPesoNeto.Text.Trim() == string.Empty || (Convert.ToInt32(txtPesoNeto.Text)>40000)
                || (Convert.ToInt32(txtPesoNeto.Text) <= 0))
            {
                errCartaDePorte.SetError(txtPesoNeto, "El campo Peso Neto es obligatorio " +
                                         "y menor a 40.000 kg");
                txtPesoNeto.Focus();

                BuenDato = false;
            }

            if (txtCuitTransportista.Text.Trim() != string.Empty)
            {
                if (!this.ValidarCuit(txtCuitTransportista)) BuenDato = false;
            }

            // Only presence is checked here; the conversion happens when the request is built.
            if (txtKilometros.Text.Trim()== string.Empty)
            {
                errCartaDePorte.SetError(txtKilometros, "Los kilometros son obligatorios.");
                txtKilometros.Focus();

                BuenDato = false;
            }

            return BuenDato;
        }

        /// <summary>
        /// Passes the raw text, hyphens included, to Funciones.ValidaCuit, and on failure marks and
        /// focuses that box.
        /// </summary>
        private bool ValidarCuit(TextBox textBox)
        {
            bool valido = Funciones.ValidaCuit(textBox.Text);

            if (!valido)
            {
                errCartaDePorte.SetError(textBox, "El CUIT es incorrecto.");
                textBox.Focus();
            }

            return valido;
        }
        #endregion
        


    }
}
