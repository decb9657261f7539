/*
 * Queries grain traceability codes (CTG) from a SOAP web service and shows the results in a grid.
 * On load the form picks the service endpoints and certificate path for the Cuit the caller
 * assigned, then gets a sign/token pair from a login ticket; these fields are shared by both
 * queries. The search button validates the filters, sends a consultarCTG request and binds the
 * returned rows to the grid. Double-clicking a row sends consultarDetalleCTG for that code and
 * opens a report window with the details. Service errors and exceptions end in an exclamation
 * message box, with '|'-separated errors split into separate lines.
 */
using System;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;

namespace TeldeNex
{
    public partial class frmCTGConsultar : Form
    {
        /// <summary>
        /// Endpoint of the login service that issues SIGN and TOKEN;
        /// RecuperarParametrosConfiguracion takes it from configuration or, in test mode, from a
        /// fixed address.
        /// </summary>
        private string URL_WSAA;
        /// <summary>
        /// Endpoint assigned to each CTG service proxy just before its call.
        /// </summary>
        private string URL_WSCTG;
        /// <summary>
        /// Certificate path looked up for Cuit and passed to the login ticket request.
        /// </summary>
        private string PATH_CERTIFICADO;
        /// <summary>
        /// Numeric form of Cuit with hyphens removed, sent as cuitRepresentado in every request;
        /// stays 0 if configuration loading fails.
        /// </summary>
        private Int64 CUIT;
        /// <summary>
        /// SIGN and TOKEN come from the login ticket obtained in CargaDatos and are reused for
        /// every request while the form is open.
        /// </summary>
        private string SIGN;
        private string TOKEN;

        public bool ACEPTAR;

        public frmCTGConsultar()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Lets the caller preset or read the carta de porte filter; ConsultarCTG later converts
        /// this text to a number.
        /// </summary>
        public string NumeroCartaDePorte
        {
            get { return txtCartaDePorte.Text; }
            set { txtCartaDePorte.Text = value; }
        }

        private string _Cuit;
        /// <summary>
        /// Must be assigned before the form loads: RecuperarParametrosConfiguracion uses it to pick
        /// the certificate and to derive CUIT, e.g. "30-11111111-2" becomes 30111111112.
        /// </summary>
        public string Cuit
        {
            get { return _Cuit; }
            set { _Cuit = value; }
        }

        private void frmCTGConsultar_Load(object sender, EventArgs e)
        {
            // Order matters: CargaDatos requests the login ticket with URL_WSAA and
            // PATH_CERTIFICADO, which only this first call fills.
            RecuperarParametrosConfiguracion();
            CargaDatos();
        }

        private void txtCartaDePorte_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Rejects codes 58 through 127, which covers all ASCII letters and the symbols from
            // ':' upward; digits, Backspace, other characters below 58 and non-ASCII characters
            // still get through.
            if (e.KeyChar >= 58 && e.KeyChar <= 127)
            {
                e.Handled = true;
            }
        }

        private void txtCTG_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Same filter as the carta de porte box, since this text also goes through
            // Convert.ToInt64 in ConsultarCTG.
            if (e.KeyChar >= 58 && e.KeyChar <= 127)
            {
                e.Handled = true;
            }
        }

        private void btnConsultar_Click(object sender, EventArgs e)
        {
            ConsultarCTG();
        }

        private void dgvCTG_RowHeaderMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {

        }

        private void dgvCTG_DoubleClick(object sender, EventArgs e)
        {
            // With FullRowSelect the first selected row is the clicked record; a double-click with
            // nothing selected does nothing.
            if (dgvCTG.SelectedRows.Count > 0)
            {
                // The displayed CTG value may carry thousands separators, so dots are stripped
                // before parsing, e.g. "12.345.678" becomes 12345678.
                Int64 CTG = Convert.ToInt64(dgvCTG.SelectedRows[0].Cells["colCTG"].Value.ToString().Replace(".", ""));
                ConsultarDetalleCTG(CTG);
            }
        }

        private void ConsultarCTG()
        {
            try
            {
                // Validar flags each failing field itself, so the query is simply skipped here
                // without a message.
                if (!Validar())
                    return;

                wsCTGv1.authType ClienteAutenticado = new wsCTGv1.authType();
                ClienteAutenticado.cuitRepresentado = CUIT;
                ClienteAutenticado.sign = SIGN;
                ClienteAutenticado.token = TOKEN;

                wsCTGv1.consultarCTGRequestType req = new wsCTGv1.consultarCTGRequestType();

                //request
                req.auth = ClienteAutenticado;
                wsCTGv1.consultarCTGDatosType reqDatos = new wsCTGv1.consultarCTGDatosType();

                // Each optional filter is sent only when filled; its Specified flag tells the XML
                // serializer whether to emit the element, so an empty box leaves it out of the
                // request instead of sending 0.
                if (txtCartaDePorte.Text.Trim() != string.Empty)
                {
                    reqDatos.cartaPorte = Convert.ToInt64(txtCartaDePorte.Text);
                    reqDatos.cartaPorteSpecified = true;
                }
                else
                {
                    reqDatos.cartaPorteSpecified = false;
                }
                if (txtCTG.Text.Trim() != string.Empty)
                {
                    reqDatos.ctg = Convert.ToInt64(txtCTG.Text);
                    reqDatos.ctgSpecified = true;
                }
                else
                {
                    reqDatos.ctgSpecified = false;
                }
                if (txtCuitDestino.Text.Trim() != string.Empty)
                {
                    reqDatos.cuitDestino = Convert.ToInt64(txtCuitDestino.Text);
                    reqDatos.cuitDestinoSpecified = true;
                }
                else
                {
                    reqDatos.cuitDestinoSpecified = false;
                }
                if (txtSolicitante.Text.Trim() != string.Empty)
                {
                    reqDatos.cuitSolicitante = Convert.ToInt64(txtSolicitante.Text);
                    reqDatos.cuitSolicitanteSpecified = true;
                }
                else
                {
                    reqDatos.cuitSolicitanteSpecified = false;
                }
                // The date range is always sent, as dd/MM/yyyy text built from the pickers; the
                // time part is dropped.
                reqDatos.fechaEmisionDesde = dtpFechaEmisionDesde.Value.ToString("dd/MM/yyyy");
                reqDatos.fechaEmisionHasta = dtpFechaEmisionHasta.Value.ToString("dd/MM/yyyy");
                // Patente has no Specified flag; when the box is empty the field keeps its default
                // value.
                if (txtPatente.Text.Trim() != string.Empty)
                {
                    reqDatos.patente = txtPatente.Text;
                }

                req.consultarCTGDatos = reqDatos;

                //llamada al web service
                wsCTGv1.CTGService_v11 svc = new wsCTGv1.CTGService_v11();
                svc.Url = URL_WSCTG;
                wsCTGv1.consultarCTGReturnType ret = svc.consultarCTG(req);

                // The service reports problems in arrayErrores rather than as a fault; any error
                // text is turned into an exception so it reaches the same message box as other
                // failures.
                string strError = Funciones.GetMensajeDeErrorCTG(ret.arrayErrores);
                if (strError != string.Empty)
                    throw new Exception(strError);

                //mostrar resultado
                DocCTG dsCTG = new DocCTG();
                // A new dataset is built on each search, so the grid shows only the latest results
                // instead of accumulating rows.
                DocCTG.ConsultarCTGRow dr;
                foreach (wsCTGv1.datosConsultarCTGType item in ret.arrayDatosConsultarCTG)
                {
                    dr = dsCTG.ConsultarCTG.NewConsultarCTGRow();

                    // IDCTG gets a fresh Guid per row; it fills the hidden grid column and does
                    // not come from the service.
                    dr.IDCTG = Guid.NewGuid();
                    dr.FechaSolicitud = item.fechaSolicitud;
                    dr.CartaDePorte = item.cartaPorte;
                    dr.CTG = item.ctg;
                    dr.Estado = item.estado;
                    dr.ImprimirConstancia = item.imprimeConstancia;

                    dsCTG.ConsultarCTG.AddConsultarCTGRow(dr);
                }

                // Binding through DefaultView lets the grid sort on its column headers; because
                // CargaDatos turned off AutoGenerateColumns, only the designer columns appear,
                // matched to row fields by DataPropertyName.
                dgvCTG.DataSource = dsCTG.ConsultarCTG.DefaultView;

            }
            catch (Exception ex)
            {
                // Joined service errors are separated by '|'; each becomes its own bulleted line,
                // e.g. "A|B" is shown as "(*) A" and "(*) B" on two lines.
                MessageBox.Show("(*) " + ex.Message.Replace("|", "\r\n(*) "), "Atención!!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        private void ConsultarDetalleCTG(Int64 ctg)
        {
            try
            {
                wsCTGv1.authType ClienteAutenticado = new wsCTGv1.authType();
                ClienteAutenticado.cuitRepresentado = CUIT;
                ClienteAutenticado.sign = SIGN;
                ClienteAutenticado.token = TOKEN;

                wsCTGv1.consultarDetalleCTGRequestType req = new wsCTGv1.consultarDetalleCTGRequestType();

                //request
                req.auth = ClienteAutenticado;

                // Only the code and the credentials are sent; the code comes from the grid row
                // that was double-clicked.
                req.ctg = ctg;

                //llamada al web service
                wsCTGv1.CTGService_v11 svc = new wsCTGv1.CTGService_v11();
                svc.Url = URL_WSCTG;
                wsCTGv1.consultarDetalleCTGReturnType ret = svc.consultarDetalleCTG(req);

                string strError = Funciones.GetMensajeDeErrorCTG(ret.arrayErrores);
                if (strError != string.Empty)
                    throw new Exception(strError);

                //parametros del reporte
                ReportParameter codTrazabilidad = new ReportParameter();
                // Each parameter name must match a parameter declared in RepCTGDetalle.rdlc;
                // numeric service fields go through ToString because report parameter values are
                // strings.
                codTrazabilidad.Name = "CodigoTrazabilidad";
                codTrazabilidad.Values.Add(ret.consultarDetalleCTGDatos.ctg.ToString());

                ReportParameter solicitante = new ReportParameter();
                solicitante.Name = "Solicitante";
                solicitante.Values.Add(ret.consultarDetalleCTGDatos.solicitante.ToString());

                ReportParameter cartaPorte = new ReportParameter();
                cartaPorte.Name = "CartaDePorte";
                cartaPorte.Values.Add(ret.consultarDetalleCTGDatos.cartaPorte.ToString());

                ReportParameter estado = new ReportParameter();
                estado.Name = "Estado";
                estado.Values.Add(ret.consultarDetalleCTGDatos.estado.ToString());

                ReportParameter fechaEmision = new ReportParameter();
                fechaEmision.Name = "FechaEmision";
                fechaEmision.Values.Add(ret.consultarDetalleCTGDatos.fechaEmision);

                ReportParameter fechaVigenciaDesde = new ReportParameter();
                fechaVigenciaDesde.Name = "FechaVigenciaDesde";
                fechaVigenciaDesde.Values.Add(ret.consultarDetalleCTGDatos.fechaVigenciaDesde);

                ReportParameter fechaVigenciaHasta = new ReportParameter();
                fechaVigenciaHasta.Name = "FechaVigenciaHasta";
                fechaVigenciaHasta.Values.Add(ret.consultarDetalleCTGDatos.fechaVigenciaHasta);

                ReportParameter especie = new ReportParameter();
                especie.Name = "Especie";
                especie.Values.Add(ret.consultarDetalleCTGDatos.especie);

                ReportParameter cuitCanjeador = new ReportParameter();
                cuitCanjeador.Name = "CuitCanjeador";
                cuitCanjeador.Values.Add(ret.consultarDetalleCTGDatos.cuitCanjeador);

                ReportParameter cuitDestino = new ReportParameter();
                cuitDestino.Name = "CuitDestino";
                cuitDestino.Values.Add(ret.consultarDetalleCTGDatos.cuitDestino);

                ReportParameter cuitDestinatario = new ReportParameter();
                cuitDestinatario.Name = "CuitDestinatario";
                cuitDestinatario.Values.Add(ret.consultarDetalleCTGDatos.cuitDestinatario);

                ReportParameter establecimiento = new ReportParameter();
                establecimiento.Name = "Establecimiento";
                establecimiento.Values.Add(ret.consultarDetalleCTGDatos.establecimiento.ToString());

                ReportParameter localidadOrigen = new ReportParameter();
                localidadOrigen.Name = "LocalidadOrigen";
                localidadOrigen.Values.Add(ret.consultarDetalleCTGDatos.localidadOrigen);

                ReportParameter localidadDestino = new ReportParameter();
                localidadDestino.Name = "LocalidadDestino";
                localidadDestino.Values.Add(ret.consultarDetalleCTGDatos.localidadDestino);

                ReportParameter cosecha = new ReportParameter();
                cosecha.Name = "Cosecha";
                cosecha.Values.Add(ret.consultarDetalleCTGDatos.cosecha);

                ReportParameter cuitTransportista = new ReportParameter();
                cuitTransportista.Name = "CuitTransportista";
                cuitTransportista.Values.Add(ret.consultarDetalleCTGDatos.cuitTransportista);

                ReportParameter cantidadHoras = new ReportParameter();
                cantidadHoras.Name = "CantidadHoras";
                cantidadHoras.Values.Add(ret.consultarDetalleCTGDatos.cantidadHoras.ToString());

                ReportParameter patenteVehiculo = new ReportParameter();
                patenteVehiculo.Name = "PatenteVehiculo";
                patenteVehiculo.Values.Add(ret.consultarDetalleCTGDatos.patenteVehiculo);

                ReportParameter pesoNetoCarga = new ReportParameter();
                pesoNetoCarga.Name = "PesoNetoCarga";
                pesoNetoCarga.Values.Add(ret.consultarDetalleCTGDatos.pesoNetoCarga.ToString());

                ReportParameter kmRecorridos = new ReportParameter();
                kmRecorridos.Name = "KmRecorridos";
                kmRecorridos.Values.Add(ret.consultarDetalleCTGDatos.kmRecorridos.ToString());

                ReportParameter tarifaReferenciada = new ReportParameter();
                tarifaReferenciada.Name = "TarifaReferenciada";
                tarifaReferenciada.Values.Add(ret.consultarDetalleCTGDatos.tarifaReferencia.ToString());

                //mostrar el reporte
                frmReportes frmCtgDetalle = new frmReportes();
                frmCtgDetalle.Titulo = "Detalle de Código de Trazabilidad de Granos.";
                // The .rdlc file is read from the executable's folder, whatever the process working
                // directory.
                frmCtgDetalle.LocalReport.ReportPath = Application.StartupPath + "\\RepCTGDetalle.rdlc";
                // All 21 parameters are set in one call before Refresh renders the report with
                // them.
                frmCtgDetalle.LocalReport.SetParameters(new ReportParameter[]
                                                {
                                                    codTrazabilidad,
                                                    solicitante,
                                                    cartaPorte,
                                                    estado,
                                                    fechaEmision,
                                                    fechaVigenciaDesde,
                                                    fechaVigenciaHasta,
                                                    especie,
                                                    cuitCanjeador,
                                                    cuitDestino,
                                                    cuitDestinatario,
                                                    establecimiento,
                                                    localidadOrigen,
                                                    localidadDestino,
                                                    cosecha,
                                                    cuitTransportista,
                                                    cantidadHoras,
                                                    patenteVehiculo,
                                                    pesoNetoCarga,
                                                    kmRecorridos,
                                                    tarifaReferenciada
                                                });
                frmCtgDetalle.LocalReport.Refresh();
                // The report form opens modeless, so the query window stays usable and several
                // detail windows can be open at once.
                frmCtgDetalle.Show();
            }
            catch (Exception ex)
            {
                MessageBox.Show("(*) " + ex.Message.Replace("|", "\r\n(*) "), "Atención!!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        private void CargaDatos()
        {
            try
            {
                // With automatic columns off, the grid keeps only its six designer columns when
                // ConsultarCTG binds its table.
                dgvCTG.AutoGenerateColumns = false;
                // The default search window is the last 15 days up to now; e.g. opened on the
                // 20th, desde is the 5th.
                dtpFechaEmisionDesde.Value = DateTime.Now.AddDays(-15);
                dtpFechaEmisionHasta.Value = DateTime.Now;

                // In test mode the carta de porte box is prefilled with a sample number.
                if (Constantes.VERSION_PRUEBA)
                {
                    txtCartaDePorte.Text = "512345678";
                }

                LoginTicket ticket = new LoginTicket();
                // Requests credentials for the "wsctg" service from the login endpoint using the
                // certificate; Sign and Token are kept for every later query and detail request.
                ticket.ObtenerLoginTicketResponse("wsctg", URL_WSAA, PATH_CERTIFICADO, true);
                SIGN = ticket.Sign;
                TOKEN = ticket.Token;
            }
            catch (Exception excep)
            {
                MessageBox.Show(excep.Message, "Atención!!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // No request can succeed without credentials, so any failure here closes the form
                // right after showing the reason.
                this.Close();
            }
        }

        private void RecuperarParametrosConfiguracion()
        {
            try
            {
                // Test mode uses fixed endpoints instead of the configured ones; the certificate
                // path and CUIT come from Cuit in both modes.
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

                PATH_CERTIFICADO = ConfigXMLManager.GetPathCertificado(Cuit);
                // A failure here, for example from a null Cuit, lands in the catch, which only
                // warns, so loading continues into CargaDatos with whatever fields were set.
                CUIT = Convert.ToInt64(Cuit.Replace("-", ""));
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atencion!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private bool Validar()
        {
            bool Validado = true;
            // A single ErrorProvider serves all fields; clearing it first removes icons left from
            // the previous search.
            errCartaDePorte.Clear();
            // Checks run one after another without returning early, so every bad field gets an
            // icon and focus ends on the last one that failed.
            if (txtCartaDePorte.Text != string.Empty)
            {
                // The box's MaxLength of 12 caps the upper end, so only the lower bound of the 9
                // to 12 range is tested here.
                if (txtCartaDePorte.Text.Length < 9)
                {
                    errCartaDePorte.SetError(txtCartaDePorte, "El campo Carta de Porte debe tener entre 9 y 12 caracteres.");
                    txtCartaDePorte.Focus();
                    Validado = false;
                }
            }
            // Compares full DateTime values, time of day included.
            if (dtpFechaEmisionHasta.Value < dtpFechaEmisionDesde.Value)
            {
                errCartaDePorte.SetError(dtpFechaEmisionHasta, "La fecha de emisión hasta es menor a la fecha desde.");
                dtpFechaEmisionHasta.Focus();
                Validado = false;
            }
            if (txtPatente.Text.Trim() != string.Empty)
            {
                // Exactly six characters are required once anything is typed; the box also
                // uppercases its input and caps it at six.
                if (txtPatente.Text.Length != 6)
                {
                    errCartaDePorte.SetError(txtPatente, "El campo Patente del vehiculo es incorrecto.");
                    txtPatente.Focus();
                    Validado = false;
                }
            }
            if (txtCuitDestino.Text.Trim() != string.Empty)
            {
                if (!ValidarCuit(txtCuitDestino))
                    Validado = false;
            }
            return Validado;
        }

        /// <summary>
        /// Runs Funciones.ValidaCuit on a box's text and, on failure, flags and focuses that box;
        /// it returns the check's result unchanged.
        /// </summary>
        private bool ValidarCuit(TextBox textBox)
        {
            bool Validado = Funciones.ValidaCuit(textBox.Text);
            if (!Validado)
            {
                errCartaDePorte.SetError(textBox, "El CUIT es incorrecto.");
                textBox.Focus();
            }
            return Validado;
        }
    }
}
