/*
 * Queries grain traceability codes (CTG) from the wsCTGv3 web service and opens a printable detail
 * report for any result row. On Load it reads the service endpoints and the certificate path,
 * turns the Cuit property into a number, and logs in through LoginTicket to get the sign and token
 * that every later request carries. Cuit must therefore be set before the form loads. The
 * Consultar button validates the filters, sends only the filled ones, and binds the returned rows
 * to the grid through a DocCTG table. Double-clicking a row requests that CTG's detail and shows
 * it as an RDLC report in a frmReportes window. Errors are caught in each step and shown in
 * message boxes rather than raised to the caller.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using TeldeNex.Configuracion;

namespace TeldeNex
{
    /// <summary>
    /// Search dialog for CTG records. The credential fields below are filled during Load and are
    /// reused by both service calls, so no call works before Load has run.
    /// </summary>
    public class frmCTGConsultar : System.Windows.Forms.Form
    {
        public frmCTGConsultar()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Reads and writes the carta de porte text box directly. In test mode a value set before
        /// the form loads is overwritten by CargaDatos.
        /// </summary>
        public string NumeroCartaDePorte
        {
            get { return txtCartaDePorte.Text; }
            set { txtCartaDePorte.Text = value; }
        }

        private string _Cuit;
        /// <summary>
        /// CUIT of the represented party as text, hyphens allowed. It is read only once, at Load,
        /// to pick the certificate and to build the numeric CUIT field.
        /// </summary>
        public string Cuit
        {
            get { return _Cuit; }
            set { _Cuit = value; }
        }

        #region Variables

        /// <summary>
        /// Login and CTG service endpoints, filled by RecuperarParametrosConfiguracion from
        /// configuration or from fixed test values.
        /// </summary>
        String URL_WSAA;
        String URL_WSCTG;
        String PATH_CERTIFICADO;
        /// <summary>
        /// Numeric form of Cuit with hyphens removed. It is sent as cuitRepresentado and printed in
        /// the report as CuitTitular.
        /// </summary>
        long CUIT;
        /// <summary>
        /// Credentials from the login ticket, set in CargaDatos. If login fails the form closes, so
        /// queries never run with these empty.
        /// </summary>
        String SIGN;
        String TOKEN;

        public bool ACEPTAR = false;

        #endregion

        #region Eventos
        /// <summary>
        /// Configuration must be read before CargaDatos, because the login uses URL_WSAA and
        /// PATH_CERTIFICADO.
        /// </summary>
        private void frmCTGConsultar_Load(object sender, EventArgs e)
        {
            RecuperarParametrosConfiguracion();
            CargaDatos();
        }

        private void txtCartaDePorte_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Blocks key codes 58 to 127 inclusive and lets all others through. Digits (48–57),
            // Backspace (8) and some punctuation such as '-' (45) pass. For example, 'A' (65) is
            // rejected and '7' (55) is accepted, so a pasted or punctuated value can still fail to
            // parse later.
            if (!((e.KeyChar < 58) || (e.KeyChar > 127)))
            {
                e.Handled = true;
            }
        }

        private void txtCTG_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Same key filter as the carta de porte box. The other numeric boxes have no filter,
            // and a bad value there surfaces as a parse error in the query's message box.
            if (!((e.KeyChar < 58) || (e.KeyChar > 127)))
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
            // With FullRowSelect, the first selected row is the one that was double-clicked.
            if (dgvCTG.SelectedRows.Count > 0)
            {
                // The displayed CTG may be formatted with dots, so these are removed before
                // parsing. For example, "12.345.678" becomes 12345678.
                Int64 ctg = Convert.ToInt64(dgvCTG.SelectedRows[0].Cells["colCTG"].Value.ToString().Replace(".", ""));
                ConsultarDetalleCTG(ctg);
            }
        }
        #endregion

        #region Metodos
        /// <summary>
        /// Builds a consultarCTG request from the filters, calls the service, and replaces the
        /// grid's contents with the returned rows. Every failure, including service-reported
        /// errors, ends in the warning box of the catch block.
        /// </summary>
        private void ConsultarCTG()
        {
            try
            {
                // If validation fails, the grid keeps its previous results and no request is sent.
                if (!Validar()) return;

                TeldeNex.wsCTGv3.authType auth = new TeldeNex.wsCTGv3.authType();
                auth.cuitRepresentado = CUIT;
                auth.sign = SIGN;
                auth.token = TOKEN;

                TeldeNex.wsCTGv3.consultarCTGRequestType consultarCTG = new TeldeNex.wsCTGv3.consultarCTGRequestType();
                consultarCTG.auth = auth;

                TeldeNex.wsCTGv3.consultarCTGDatosType consultarCTGDatos = new TeldeNex.wsCTGv3.consultarCTGDatosType();

                // A long field defaults to 0, so each optional filter also sets its Specified
                // flag. Under XML serialization, a false flag leaves the element out of the
                // request instead of sending 0.
                if (txtCartaDePorte.Text.Trim() != string.Empty)
                {
                    consultarCTGDatos.cartaPorte = Convert.ToInt64(txtCartaDePorte.Text);
                    consultarCTGDatos.cartaPorteSpecified = true;
                }
                else
                {
                    consultarCTGDatos.cartaPorteSpecified = false;
                }

                if (txtCTG.Text.Trim() != string.Empty)
                {
                    consultarCTGDatos.ctg = Convert.ToInt64(txtCTG.Text);
                    consultarCTGDatos.ctgSpecified = true;
                }
                else
                {
                    consultarCTGDatos.ctgSpecified = false;
                }

                if (txtCuitDestino.Text.Trim() != string.Empty)
                {
                    consultarCTGDatos.cuitDestino = Convert.ToInt64(txtCuitDestino.Text);
                    consultarCTGDatos.cuitDestinoSpecified = true;
                }
                else
                {
                    consultarCTGDatos.cuitDestinoSpecified = false;
                }

                if (txtSolicitante.Text.Trim() != string.Empty)
                {
                    consultarCTGDatos.cuitSolicitante = Convert.ToInt64(txtSolicitante.Text);
                    consultarCTGDatos.cuitSolicitanteSpecified = true;
                }
                else
                {
                    consultarCTGDatos.cuitSolicitanteSpecified = false;
                }

                // The date range is always sent. In a custom .NET format the '/' becomes the
                // current culture's date separator, so "dd/MM/yyyy" gives slashes only where the
                // culture uses them.
                consultarCTGDatos.fechaEmisionDesde = dtpFechaEmisionDesde.Value.ToString("dd/MM/yyyy");
                consultarCTGDatos.fechaEmisionHasta = dtpFechaEmisionHasta.Value.ToString("dd/MM/yyyy");

                // Patente is a string, so it needs no Specified flag; leaving it null omits it.
                if (txtPatente.Text.Trim() != string.Empty)
                {
                    consultarCTGDatos.patente = txtPatente.Text;
                }

                consultarCTG.consultarCTGDatos = consultarCTGDatos;

                TeldeNex.wsCTGv3.CTGService_v40 wsCTG = new wsCTGv3.CTGService_v40();
                wsCTG.Url = URL_WSCTG;

                TeldeNex.wsCTGv3.consultarCTGReturnType response = wsCTG.consultarCTG(consultarCTG);

                // Service errors are turned into an exception so they reach the same catch block
                // as transport and parsing errors.
                string Error = Funciones.GetMensajeDeErrorCTG(response.arrayErrores);
                if (Error != string.Empty)
                {
                    throw new Exception(Error);
                }

                // A new DocCTG is built on every query, so results replace the previous ones
                // instead of adding to them.
                TeldeNex.Documentos.DocCTG Doc = new Documentos.DocCTG();

                // If the response has no data array, this loop throws NullReferenceException, and
                // the catch block shows its message.
                foreach (TeldeNex.wsCTGv3.datosConsultarCTGType Dato in response.arrayDatosConsultarCTG)
                {
                    TeldeNex.Documentos.DocCTG.ConsultarCTGRow Row = Doc.ConsultarCTG.NewConsultarCTGRow();
                    // A fresh Guid gives each row a key of its own. It is bound to the hidden
                    // IDCTG column.
                    Row.IDCTG = Guid.NewGuid();
                    Row.FechaSolicitud = Dato.fechaSolicitud;
                    Row.CartaDePorte = Dato.cartaPorte;
                    Row.CTG = Dato.ctg;
                    Row.Estado = Dato.estado;
                    Row.ImprimirConstancia = Dato.imprimeConstancia;

                    Doc.ConsultarCTG.AddConsultarCTGRow(Row);
                }

                // AutoGenerateColumns is off (set in CargaDatos), so only the designer columns
                // whose DataPropertyName matches a table column are shown.
                dgvCTG.DataSource = Doc.ConsultarCTG.DefaultView;
            }
            catch(Exception ex)
            {
                // Messages joined with '|' become one bulleted line each. For example, "A|B" is
                // shown as "(*) A", a line break, then "(*) B".
                MessageBox.Show("(*) " + ex.Message.Replace("|", "\r\n(*) "), "Atención!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Requests one CTG's detail and shows it as a report. Unlike ConsultarCTG, service errors
        /// here are shown directly and the method returns without throwing.
        /// </summary>
        private void ConsultarDetalleCTG(Int64 ctg)
        {
            try
            {
                TeldeNex.wsCTGv3.authType auth = new TeldeNex.wsCTGv3.authType();
                auth.cuitRepresentado = CUIT;
                auth.sign = SIGN;
                auth.token = TOKEN;

                TeldeNex.wsCTGv3.consultarDetalleCTGRequestType consultarCTGdetalle = new TeldeNex.wsCTGv3.consultarDetalleCTGRequestType();
                consultarCTGdetalle.auth = auth;
                consultarCTGdetalle.ctg = ctg;

                TeldeNex.wsCTGv3.CTGService_v40 wsCTGdetalle = new wsCTGv3.CTGService_v40();
                wsCTGdetalle.Url = URL_WSCTG;

                TeldeNex.wsCTGv3.consultarDetalleCTGReturnType responseDetalle = wsCTGdetalle.consultarDetalleCTG(consultarCTGdetalle);

                string Error = Funciones.GetMensajeDeErrorCTG(responseDetalle.arrayErrores);
                if (Error != string.Empty)
                {
                    MessageBox.Show(Error, "Atención!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }

                // Each parameter name must match a parameter declared in RepCTGDetalle.rdlc. All
                // values are strings, so numeric fields are converted with ToString.
                var ReportParameterCodigoTrazabilidad = new Microsoft.Reporting.WinForms.ReportParameter();
                ReportParameterCodigoTrazabilidad.Name = "CodigoTrazabilidad";
                ReportParameterCodigoTrazabilidad.Values.Add(responseDetalle.consultarDetalleCTGDatos.ctg.ToString());

                var ReportParameterNumeroSolicitante = new Microsoft.Reporting.WinForms.ReportParameter();
                ReportParameterNumeroSolicitante.Name = "Solicitante";
                ReportParameterNumeroSolicitante.Values.Add(responseDetalle.consultarDetalleCTGDatos.solicitante.ToString());

                var ReportParameterCartaPorte = new Microsoft.Reporting.WinForms.ReportParameter();
                ReportParameterCartaPorte.Name = "CartaDePorte";
                ReportParameterCartaPorte.Values.Add(responseDetalle.consultarDetalleCTGDatos.cartaPorte.ToString());

                var ReportParameterEstado = new Microsoft.Reporting.WinForms.ReportParameter();
                ReportParameterEstado.Name = "Estado";
                ReportParameterEstado.Values.Add(responseDetalle.consultarDetalleCTGDatos.estado.ToString());

                var ReportParameterFechaEmision = new Microsoft.Reporting.WinForms.ReportParameter();
                ReportParameterFechaEmision.Name = "FechaEmision";
                ReportParameterFechaEmision.Values.Add(responseDetalle.consultarDetalleCTGDatos.fechaEmision);

                var ReportParameterFechaVigenciaDesde = new Microsoft.Reporting.WinForms.ReportParameter();
                ReportParameterFechaVigenciaDesde.Name = "FechaVigenciaDesde";
                ReportParameterFechaVigenciaDesde.Values.Add(responseDetalle.consultarDetalleCTGDatos.fechaVigenciaDesde);

                var ReportParameterFechaVigenciaHasta = new Microsoft.Reporting.WinForms.ReportParameter();
                ReportParameterFechaVigenciaHasta.Name = "FechaVigenciaHasta";
                ReportParameterFechaVigenciaHasta.Values.Add(responseDetalle.consultarDetalleCTGDatos.fechaVigenciaHasta);

                var ReportParameterEspecie = new Microsoft.Reporting.WinForms.ReportParameter();
                ReportParameterEspecie.Name = "Especie";
                ReportParameterEspecie.Values.Add(responseDetalle.consultarDetalleCTGDatos.especie);

                var ReportParameterCuitCanjeador = new Microsoft.Reporting.WinForms.ReportParameter();
                ReportParameterCuitCanjeador.Name = "CuitCanjeador";
                ReportParameterCuitCanjeador.Values.Add(responseDetalle.consultarDetalleCTGDatos.cuitCanjeador);

                var ReportParameterCuitDestino = new Microsoft.Reporting.WinForms.ReportParameter();
                ReportParameterCuitDestino.Name = "CuitDestino";
                ReportParameterCuitDestino.Values.Add(responseDetalle.consultarDetalleCTGDatos.cuitDestino);

                var ReportParameterCuitDestinatario = new Microsoft.Reporting.WinForms.ReportParameter();
                ReportParameterCuitDestinatario.Name = "CuitDestinatario";
                ReportParameterCuitDestinatario.Values.Add(responseDetalle.consultarDetalleCTGDatos.cuitDestinatario);

                var ReportParameterEstablecimiento = new Microsoft.Reporting.WinForms.ReportParameter();
                ReportParameterEstablecimiento.Name = "Establecimiento";
                ReportParameterEstablecimiento.Values.Add(responseDetalle.consultarDetalleCTGDatos.establecimiento.ToString());

                var ReportParameterLocalidadOrigen = new Microsoft.Reporting.WinForms.ReportParameter();
                ReportParameterLocalidadOrigen.Name = "LocalidadOrigen";
                ReportParameterLocalidadOrigen.Values.Add(responseDetalle.consultarDetalleCTGDatos.localidadOrigen);

                var ReportParameterLocalidadDestino = new Microsoft.Reporting.WinForms.ReportParameter();
                ReportParameterLocalidadDestino.Name = "LocalidadDestino";
                ReportParameterLocalidadDestino.Values.Add(responseDetalle.consultarDetalleCTGDatos.localidadDestino);

                var ReportParameterCosecha = new Microsoft.Reporting.WinForms.ReportParameter();
                ReportParameterCosecha.Name = "Cosecha";
                ReportParameterCosecha.Values.Add(responseDetalle.consultarDetalleCTGDatos.cosecha);

                var ReportParameterCuitTransportista = new Microsoft.Reporting.WinForms.ReportParameter();
                ReportParameterCuitTransportista.Name = "CuitTransportista";
                ReportParameterCuitTransportista.Values.Add(responseDetalle.consultarDetalleCTGDatos.cuitTransportista);

                var ReportParameterCantidadHoras = new Microsoft.Reporting.WinForms.ReportParameter();
                ReportParameterCantidadHoras.Name = "CantidadHoras";
                ReportParameterCantidadHoras.Values.Add(responseDetalle.consultarDetalleCTGDatos.cantidadHoras.ToString());

                var ReportParameterPatenteVehiculo = new Microsoft.Reporting.WinForms.ReportParameter();
                ReportParameterPatenteVehiculo.Name = "PatenteVehiculo";
                ReportParameterPatenteVehiculo.Values.Add(responseDetalle.consultarDetalleCTGDatos.patenteVehiculo);

                var ReportParameterPesoNetoCarga = new Microsoft.Reporting.WinForms.ReportParameter();
                ReportParameterPesoNetoCarga.Name = "PesoNetoCarga";
                ReportParameterPesoNetoCarga.Values.Add(responseDetalle.consultarDetalleCTGDatos.pesoNetoCarga.ToString());

                var ReportParameterKmRecorridos = new Microsoft.Reporting.WinForms.ReportParameter();
                ReportParameterKmRecorridos.Name = "KmRecorridos";
                ReportParameterKmRecorridos.Values.Add(responseDetalle.consultarDetalleCTGDatos.kmARecorrer.ToString());

                var ReportParameterTarifaReferenciada = new Microsoft.Reporting.WinForms.ReportParameter();
                ReportParameterTarifaReferenciada.Name = "TarifaReferenciada";
                ReportParameterTarifaReferenciada.Values.Add(responseDetalle.consultarDetalleCTGDatos.tarifaReferencia.ToString());

                var ReportParameterFechaSolicitud = new Microsoft.Reporting.WinForms.ReportParameter();
                ReportParameterFechaSolicitud.Name = "FechaSolicitud";
                // FechaSolicitud is the local date at the time of printing, in long format, not a
                // value from the response.
                ReportParameterFechaSolicitud.Values.Add(DateTime.Now.ToLongDateString());

                var ReportParameterCuitTitular = new Microsoft.Reporting.WinForms.ReportParameter();
                ReportParameterCuitTitular.Name = "CuitTitular";
                // The titular CUIT is the hyphen-free number from the Cuit property.
                ReportParameterCuitTitular.Values.Add(CUIT.ToString());

                frmReportes frmCtgDetalle = new frmReportes();
                frmCtgDetalle.Titulo = "Detalle de Código de Trazabilidad de Granos.";
                // The .rdlc file is looked up in the executable's folder, whatever the process's
                // current working directory.
                frmCtgDetalle.LocalReport.ReportPath = System.Windows.Forms.Application.StartupPath + @"\RepCTGDetalle.rdlc";

                // ReportPath is assigned first, because setting parameters needs the report
                // definition loaded.
                frmCtgDetalle.LocalReport.SetParameters(
                    new Microsoft.Reporting.WinForms.ReportParameter[]
                    {
                        ReportParameterCodigoTrazabilidad,
                        ReportParameterNumeroSolicitante,
                        ReportParameterCartaPorte,
                        ReportParameterEstado,
                        ReportParameterFechaEmision,
                        ReportParameterFechaVigenciaDesde,
                        ReportParameterFechaVigenciaHasta,
                        ReportParameterEspecie,
                        ReportParameterCuitCanjeador,
                        ReportParameterCuitDestino,
                        ReportParameterCuitDestinatario,
                        ReportParameterEstablecimiento,
                        ReportParameterLocalidadOrigen,
                        ReportParameterLocalidadDestino,
                        ReportParameterCosecha,
                        ReportParameterCuitTransportista,
                        ReportParameterCantidadHoras,
                        ReportParameterPatenteVehiculo,
                        ReportParameterPesoNetoCarga,
                        ReportParameterKmRecorridos,
                        ReportParameterTarifaReferenciada,
                        ReportParameterFechaSolicitud,
                        ReportParameterCuitTitular
                    }
                );

                frmCtgDetalle.LocalReport.Refresh();
                // Show is non-modal, so several detail windows can be open while the search form
                // stays usable.
                frmCtgDetalle.Show();
            }
            catch (Exception ex)
            {
                // Wrapped exceptions show their inner cause, which is usually the more specific
                // message.
                MessageBox.Show(ex.InnerException != null ? ex.InnerException.Message : ex.Message, "Atención!!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Sets the grid and date defaults, then logs in to obtain the sign and token. A failure
        /// closes the form, since no query can succeed without credentials.
        /// </summary>
        private void CargaDatos()
        {
            try
            {
                dgvCTG.AutoGenerateColumns = false;

                // The default range covers the last 15 days. For example, opened on the 20th, it
                // starts on the 5th at the same time of day.
                dtpFechaEmisionDesde.Value = System.DateTime.Now.AddDays(-15);
                dtpFechaEmisionHasta.Value = System.DateTime.Now;

                if (Constantes.VERSION_PRUEBA)
                {
                    // Test mode pre-fills a sample carta de porte, overwriting any
                    // NumeroCartaDePorte set by the caller.
                    txtCartaDePorte.Text = "512345678";
                }

                LoginTicket objLoginTicket = new LoginTicket();
                // Requests a ticket for the "wsctg" service with the configured certificate. The
                // sign and token are then read from the ticket object.
                string RespuestaLogin = objLoginTicket.ObtenerLoginTicketResponse("wsctg", URL_WSAA, PATH_CERTIFICADO, true);

                SIGN = objLoginTicket.Sign;
                TOKEN = objLoginTicket.Token;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "Atención!!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.Close();
            }
        }

        /// <summary>
        /// Fills the endpoint, certificate and numeric CUIT fields that CargaDatos and both service
        /// calls depend on.
        /// </summary>
        private void RecuperarParametrosConfiguracion()
        {
            try
            {
                //Obtenemos las propiedades de conexión de la capa de Configuración.
                if (TeldeNex.Configuracion.Constantes.VERSION_PRUEBA == false)
                {
                    //Obtengo las URLs del webservice de la capa de Configuración
                    URL_WSAA = ConfigXMLManager.WSAA;
                    URL_WSCTG = ConfigXMLManager.WSCTG;
                }
                else
                {
                    // Test mode uses fixed homologation endpoints instead of the configured ones.
                    URL_WSAA = "https://wsaahomo.afip.gov.ar/ws/services/LoginCms?WSDL";
                    URL_WSCTG = "https://fwshomo.afip.gov.ar/wsctg/services/CTGService_v4.0?WSDL";
                }

                // The certificate is chosen per CUIT, so Cuit must be set before Load.
                PATH_CERTIFICADO = ConfigXMLManager.GetPathCertificado(Cuit);
                // A null Cuit or one containing non-digits besides hyphens throws here. CUIT then
                // stays 0 and the error is shown below.
                CUIT = Convert.ToInt64(Cuit.Replace("-", ""));
            }
            catch (Exception ex)
            {
                // The error is only reported. Load still goes on to CargaDatos, whose login will
                // then fail and close the form.
                MessageBox.Show(ex.Message, "Atencion!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        #endregion

        #region Validaciones

        /// <summary>
        /// Runs every check instead of stopping at the first, so all invalid fields get an error
        /// icon. Focus ends on the last failing control. The single ErrorProvider is cleared first
        /// so icons from an earlier attempt go away.
        /// </summary>
        private Boolean Validar()
        {
            Boolean Valorretorno = true;
            errCartaDePorte.Clear();

            // An empty carta de porte is allowed. A non-empty one needs at least 9 characters, and
            // the text box's MaxLength of 12 sets the upper limit; for example, "12345678" (8
            // characters) fails.
            if (txtCartaDePorte.Text != string.Empty && txtCartaDePorte.Text.Length < 9)
            {
                errCartaDePorte.SetError(txtCartaDePorte, "El campo Carta de Porte debe tener entre 9 y 12 caracteres.");
                txtCartaDePorte.Focus();
                Valorretorno = false;
            }

            // Both pickers hold full DateTime values, so the comparison includes the time of day
            // as well as the date.
            if (this.dtpFechaEmisionHasta.Value < this.dtpFechaEmisionDesde.Value)
            {
                errCartaDePorte.SetError(dtpFechaEmisionHasta, "La fecha de emisión hasta es menor a la fecha desde.");
                dtpFechaEmisionHasta.Focus();
                Valorretorno = false;
            }

            // Emptiness is tested after trimming, but the length check uses the raw text. A
            // non-empty plate must be exactly 6 characters, matching MaxLength 6.
            if (txtPatente.Text.Trim() != string.Empty && txtPatente.Text.Length != 6)
            {
                errCartaDePorte.SetError(txtPatente, "El campo Patente del vehiculo es incorrecto.");
                txtPatente.Focus();
                Valorretorno = false;
            }

            // Only CUIT destino is checked here, and only when filled.
            if (txtCuitDestino.Text.Trim() != string.Empty)
            {
                if (!ValidarCuit(txtCuitDestino)) Valorretorno = false;
            }

            return Valorretorno;
        }

        /// <summary>
        /// Checks the box's text with Funciones.ValidaCuit and, on failure, flags and focuses that
        /// box. It returns the check's result.
        /// </summary>
        private Boolean ValidarCuit(TextBox textBox)
        {
            Boolean Valorretorno = Funciones.ValidaCuit(textBox.Text);
            if (Valorretorno == false)
            {
                errCartaDePorte.SetError(textBox, "El CUIT es incorrecto.");
                textBox.Focus();
            }
            return Valorretorno;
        }

        #endregion

        #region "DesignerAndComponents"

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer container, which owns the ErrorProvider and the ToolTip.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-built layout. Control and column names set here must stay in step with the
        /// code, for example "colCTG", which the double-click handler looks up.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCTGConsultar));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            btnConsultar = new System.Windows.Forms.Button();
            dtpFechaEmisionHasta = new System.Windows.Forms.DateTimePicker();
            this.label4 = new System.Windows.Forms.Label();
            this.dtpFechaEmisionDesde = new System.Windows.Forms.DateTimePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.txtCuitDestino = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtPatente = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtCTG = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.txtSolicitante = new System.Windows.Forms.TextBox();
            this.lblSolicitante = new System.Windows.Forms.Label();
            this.txtCartaDePorte = new System.Windows.Forms.TextBox();
            this.lblCartaDePorte = new System.Windows.Forms.Label();
            this.dgvCTG = new System.Windows.Forms.DataGridView();
            colFechSolicitud = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colCTG = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colCartaDePorte = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colEstado = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colImprimirConstancia = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            IDCTG = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.errCartaDePorte = new System.Windows.Forms.ErrorProvider(this.components);
            this.ttpCTG = new System.Windows.Forms.ToolTip(this.components);
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCTG)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errCartaDePorte)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(btnConsultar);
            this.groupBox1.Controls.Add(dtpFechaEmisionHasta);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.dtpFechaEmisionDesde);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.txtCuitDestino);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.txtPatente);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.txtCTG);
            this.groupBox1.Controls.Add(this.label14);
            this.groupBox1.Controls.Add(this.txtSolicitante);
            this.groupBox1.Controls.Add(this.lblSolicitante);
            this.groupBox1.Controls.Add(this.txtCartaDePorte);
            this.groupBox1.Controls.Add(this.lblCartaDePorte);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(5, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(592, 206);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Datos de Consulta de CTG";
            // 
            // btnConsultar
            // 
            btnConsultar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            btnConsultar.Location = new System.Drawing.Point(308, 174);
            btnConsultar.Name = "btnConsultar";
            btnConsultar.Size = new System.Drawing.Size(76, 25);
            btnConsultar.TabIndex = 7;
            btnConsultar.Text = "&Consultar";
            this.ttpCTG.SetToolTip(btnConsultar, "Haciendo doble click sobre el registro se abre el detalle del CTG.");
            btnConsultar.UseVisualStyleBackColor = true;
            btnConsultar.Click += new System.EventHandler(this.btnConsultar_Click);
            // 
            // dtpFechaEmisionHasta
            // 
            dtpFechaEmisionHasta.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            dtpFechaEmisionHasta.Location = new System.Drawing.Point(158, 107);
            dtpFechaEmisionHasta.Name = "dtpFechaEmisionHasta";
            dtpFechaEmisionHasta.Size = new System.Drawing.Size(226, 22);
            dtpFechaEmisionHasta.TabIndex = 4;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(15, 107);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(124, 14);
            this.label4.TabIndex = 106;
            this.label4.Text = "Fecha emisión hasta :";
            // 
            // dtpFechaEmisionDesde
            // 
            this.dtpFechaEmisionDesde.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFechaEmisionDesde.Location = new System.Drawing.Point(158, 85);
            this.dtpFechaEmisionDesde.Name = "dtpFechaEmisionDesde";
            this.dtpFechaEmisionDesde.Size = new System.Drawing.Size(226, 22);
            this.dtpFechaEmisionDesde.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(15, 85);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(128, 14);
            this.label3.TabIndex = 103;
            this.label3.Text = "Fecha emisión desde :";
            // 
            // txtCuitDestino
            // 
            this.txtCuitDestino.Location = new System.Drawing.Point(158, 151);
            this.txtCuitDestino.MaxLength = 11;
            this.txtCuitDestino.Name = "txtCuitDestino";
            this.txtCuitDestino.Size = new System.Drawing.Size(226, 22);
            this.txtCuitDestino.TabIndex = 6;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(15, 151);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(87, 14);
            this.label2.TabIndex = 102;
            this.label2.Text = "CUIT Destino :";
            // 
            // txtPatente
            // 
            this.txtPatente.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPatente.Location = new System.Drawing.Point(158, 63);
            this.txtPatente.MaxLength = 6;
            this.txtPatente.Name = "txtPatente";
            this.txtPatente.Size = new System.Drawing.Size(226, 22);
            this.txtPatente.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(15, 63);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(109, 14);
            this.label1.TabIndex = 100;
            this.label1.Text = "Patente Vehiculo :";
            // 
            // txtCTG
            // 
            this.txtCTG.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCTG.Location = new System.Drawing.Point(158, 41);
            this.txtCTG.MaxLength = 8;
            this.txtCTG.Name = "txtCTG";
            this.txtCTG.Size = new System.Drawing.Size(226, 22);
            this.txtCTG.TabIndex = 1;
            this.txtCTG.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCTG_KeyPress);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(15, 41);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(38, 14);
            this.label14.TabIndex = 98;
            this.label14.Text = "CTG :";
            // 
            // txtSolicitante
            // 
            this.txtSolicitante.Location = new System.Drawing.Point(158, 129);
            this.txtSolicitante.MaxLength = 11;
            this.txtSolicitante.Name = "txtSolicitante";
            this.txtSolicitante.Size = new System.Drawing.Size(226, 22);
            this.txtSolicitante.TabIndex = 5;
            // 
            // lblSolicitante
            // 
            this.lblSolicitante.AutoSize = true;
            this.lblSolicitante.Location = new System.Drawing.Point(15, 129);
            this.lblSolicitante.Name = "lblSolicitante";
            this.lblSolicitante.Size = new System.Drawing.Size(102, 14);
            this.lblSolicitante.TabIndex = 14;
            this.lblSolicitante.Text = "CUIT Solicitante :";
            // 
            // txtCartaDePorte
            // 
            this.txtCartaDePorte.Location = new System.Drawing.Point(158, 19);
            this.txtCartaDePorte.MaxLength = 12;
            this.txtCartaDePorte.Name = "txtCartaDePorte";
            this.txtCartaDePorte.Size = new System.Drawing.Size(226, 22);
            this.txtCartaDePorte.TabIndex = 0;
            this.txtCartaDePorte.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCartaDePorte_KeyPress);
            // 
            // lblCartaDePorte
            // 
            this.lblCartaDePorte.AutoSize = true;
            this.lblCartaDePorte.Location = new System.Drawing.Point(15, 19);
            this.lblCartaDePorte.Name = "lblCartaDePorte";
            this.lblCartaDePorte.Size = new System.Drawing.Size(95, 14);
            this.lblCartaDePorte.TabIndex = 0;
            this.lblCartaDePorte.Text = "Carta de Porte :";
            // 
            // dgvCTG
            // 
            this.dgvCTG.AllowUserToAddRows = false;
            this.dgvCTG.AllowUserToDeleteRows = false;
            this.dgvCTG.AllowUserToResizeRows = false;
            this.dgvCTG.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvCTG.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            colFechSolicitud,
            colCTG,
            colCartaDePorte,
            colEstado,
            colImprimirConstancia,
            IDCTG});
            this.dgvCTG.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvCTG.Location = new System.Drawing.Point(5, 209);
            this.dgvCTG.Name = "dgvCTG";
            this.dgvCTG.ReadOnly = true;
            this.dgvCTG.RowHeadersVisible = false;
            this.dgvCTG.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvCTG.Size = new System.Drawing.Size(592, 243);
            this.dgvCTG.TabIndex = 1;
            this.ttpCTG.SetToolTip(this.dgvCTG, "Haciendo doble click sobre el registro se abre el detalle del CTG.");
            this.dgvCTG.DoubleClick += new System.EventHandler(this.dgvCTG_DoubleClick);
            this.dgvCTG.RowHeaderMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvCTG_RowHeaderMouseDoubleClick);
            // 
            // colFechSolicitud
            // 
            colFechSolicitud.DataPropertyName = "FechaSolicitud";
            colFechSolicitud.HeaderText = "Solicitud";
            colFechSolicitud.Name = "colFechSolicitud";
            colFechSolicitud.ReadOnly = true;
            colFechSolicitud.Width = 130;
            // 
            // colCTG
            // 
            colCTG.DataPropertyName = "CTG";
            colCTG.HeaderText = "CTG";
            colCTG.Name = "colCTG";
            colCTG.ReadOnly = true;
            // 
            // colCartaDePorte
            // 
            colCartaDePorte.DataPropertyName = "CartaDePorte";
            colCartaDePorte.HeaderText = "Carta de Porte";
            colCartaDePorte.Name = "colCartaDePorte";
            colCartaDePorte.ReadOnly = true;
            colCartaDePorte.Width = 130;
            // 
            // colEstado
            // 
            colEstado.DataPropertyName = "Estado";
            colEstado.HeaderText = "Estado";
            colEstado.Name = "colEstado";
            colEstado.ReadOnly = true;
            // 
            // colImprimirConstancia
            // 
            colImprimirConstancia.DataPropertyName = "ImprimirConstancia";
            colImprimirConstancia.HeaderText = "Constancia";
            colImprimirConstancia.Name = "colImprimirConstancia";
            colImprimirConstancia.ReadOnly = true;
            colImprimirConstancia.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            colImprimirConstancia.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // IDCTG
            // 
            IDCTG.DataPropertyName = "IDCTG";
            IDCTG.HeaderText = "CTG";
            IDCTG.Name = "IDCTG";
            IDCTG.ReadOnly = true;
            IDCTG.Visible = false;
            // 
            // errCartaDePorte
            // 
            this.errCartaDePorte.ContainerControl = this;
            // 
            // ttpCTG
            // 
            this.ttpCTG.IsBalloon = true;
            this.ttpCTG.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.ttpCTG.ToolTipTitle = "Información";
            // 
            // frmCTGConsultar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(602, 457);
            this.Controls.Add(this.dgvCTG);
            this.Controls.Add(this.groupBox1);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCTGConsultar";
            this.Padding = new System.Windows.Forms.Padding(5, 3, 5, 5);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Consultar CTG";
            this.Load += new System.EventHandler(this.frmCTGConsultar_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCTG)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errCartaDePorte)).EndInit();
            this.ResumeLayout(false);

        }


        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox txtSolicitante;
        private System.Windows.Forms.Label lblSolicitante;
        private System.Windows.Forms.TextBox txtCartaDePorte;
        private System.Windows.Forms.Label lblCartaDePorte;
        private System.Windows.Forms.TextBox txtCTG;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.DateTimePicker dtpFechaEmisionHasta;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.DateTimePicker dtpFechaEmisionDesde;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtCuitDestino;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtPatente;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DataGridView dgvCTG;
        private System.Windows.Forms.Button btnConsultar;
        /// <summary>
        /// One ErrorProvider serves every validated field, not only the carta de porte.
        /// </summary>
        private System.Windows.Forms.ErrorProvider errCartaDePorte;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFechSolicitud;
        /// <summary>
        /// Its Name "colCTG" is the key the double-click handler uses to read the selected CTG.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn colCTG;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCartaDePorte;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEstado;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colImprimirConstancia;
        private System.Windows.Forms.DataGridViewTextBoxColumn IDCTG;
        private System.Windows.Forms.ToolTip ttpCTG;
    }
}
