/*
 * Drives a dialog that asks a remote CTG web service to redirect a CTG to another destination. On
 * Load, the service URLs, certificate path and numeric CUIT come from the Cuit property, so Cuit
 * must be set before the form is shown. Then one login ticket is obtained, and its sign and token
 * are reused in every later request. Provinces are loaded once. Each province selection reloads
 * the localities. Aceptar checks the inputs, sends the redirect request and opens a report with
 * the returned data. The form stays open after success, because btnAceptar sets no DialogResult.
 */
#region

using System;
using System.Windows.Forms;
using TeldeNex.Configuracion;
using TeldeNex.Documentos;
using TeldeNex.wsCTGv3;
using Microsoft.Reporting.WinForms;

#endregion

namespace TeldeNex
{
    public partial class frmCTGDesviarOtroDestino : Form
    {
        #region <<< ATRIBUTOS >>>
        /// <summary>
        /// Filled by RecuperarParametrosConfiguracion and CargaDatos during Load. Every request
        /// header is built from these values.
        /// </summary>
        private string URL_WSAA;
        private string URL_WSCTG;
        private string PATH_CERTIFICADO;
        private long CUIT;
        private string SIGN;
        private string TOKEN;
        /// <summary>
        /// Holds the raw CUIT text as given, dashes included. CUIT below stores the same value as a
        /// number.
        /// </summary>
        private string _Cuit = "";
        /// <summary>
        /// Stays false until the province combo is fully bound. This keeps the SelectedValueChanged
        /// events raised during binding from querying localities.
        /// </summary>
        private bool cargoProvincias = false;
        private long _numeroCTG = 0;

        public bool ACEPTAR = false;
        string pProvinciaDestino = string.Empty;
        string pLocalidadDestino = string.Empty;

        #endregion

        public frmCTGDesviarOtroDestino()
        {
            InitializeComponent();
        }
             
        public string Cuit
        {
            get { return _Cuit; }
            set { _Cuit = value; }
        }

        #region <<< METODOS >>>
        /// <summary>
        /// The order matters: CargaDatos needs URL_WSAA, PATH_CERTIFICADO and CUIT, which the first
        /// call sets.
        /// </summary>
        private void frmCTGDesviarOtroDestino_Load(object sender, EventArgs e)
        {
            RecuperarParametrosConfiguracion();
            CargaDatos();
        }

        /// <summary>
        /// Also fires while CargarProvincias sets DataSource and SelectedIndex. Those calls are
        /// ignored because cargoProvincias is still false at that point.
        /// </summary>
        private void cboProvincia_SelectedValueChanged(object sender, EventArgs e)
        {
            CargarLocalidades();
        }

        private void btnAceptar_Click(object sender, EventArgs e)
        {
            DesviarCTGOtroDestino();
        }

        /// <summary>
        /// Recuperar los parámetros de configuración
        /// </summary>
        private void RecuperarParametrosConfiguracion()
        {
            try
            {
                // The else branch replaces the configured endpoints with fixed ones. The
                // certificate path and CUIT are still taken from Cuit.
                if (!Constantes.VERSION_PRUEBA)
                {
                    URL_WSAA = ConfigXMLManager.WSAA;
                    URL_WSCTG = ConfigXMLManager.WSCTG;
                }
                else
                {
                    URL_WSAA = "https://wsaahomo.afip.gov.ar/ws/services/LoginCms?WSDL";
                    URL_WSCTG = "https://fwshomo.afip.gov.ar/wsctg/services/CTGService_v4.0?WSDL";
                }
                
                PATH_CERTIFICADO = ConfigXMLManager.GetPathCertificado(Cuit); 
                // Dashes are stripped before parsing. An empty or non-numeric Cuit throws here, so
                // the catch shows the message and CUIT stays 0, but CargaDatos still runs
                // afterwards.
                CUIT = Convert.ToInt64(Cuit.Replace("-",""));
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atencion!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Cargar datos al formulario
        /// </summary>
        private void CargaDatos()
        {
            try
            {
                // The solicitor box is read-only, so this is the only place it gets text. Validar
                // rejects an empty Cuit through it.
                txtSolicitante.Text = Cuit;

                if (Constantes.VERSION_PRUEBA)
                {
                    txtCartaDePorte.Text = "512345678";
                }

                LoginTicket objLoginTicket = new LoginTicket();

                // The "wsctg" argument selects the service the ticket is requested for. The
                // returned string is not used; only the Sign and Token properties are kept.
                string result = objLoginTicket.ObtenerLoginTicketResponse("wsctg", URL_WSAA, PATH_CERTIFICADO, true);

                SIGN = objLoginTicket.Sign;
                TOKEN = objLoginTicket.Token;

                // CargarProvincias has no catch of its own. A service or login failure ends in the
                // catch below, which closes the dialog.
                CargarProvincias();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atención!!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                Close();
            }
        }

        /// <summary>
        /// Cargar las Provincias
        /// </summary>
        private void CargarProvincias()
        {
            // Arma el encabezado con el TOKEN y SIGN generado por el LoginTicket
            authType auth = new authType();
            // Each request builds a fresh header from the same CUIT, SIGN and TOKEN captured at
            // load time.
            auth.cuitRepresentado = CUIT;
            auth.sign = SIGN;
            auth.token = TOKEN;
                        
            // Arma el envio de la consulta.
            consultarProvinciasRequestType request = new consultarProvinciasRequestType();
            request.auth = auth;

            CTGService_v40 objCTGService_v40 = new CTGService_v40();
            objCTGService_v40.Url = URL_WSCTG;

            // Procesa la consulta.
            consultarProvinciasReturnType response = objCTGService_v40.consultarProvincias(request);

            // Chequea errores de Webservice
            string mensajeError = Funciones.GetMensajeDeErrorCTG(response.arrayErrores);
            // The helper turns the response's error array into text. Any non-empty result is
            // thrown so the caller's catch shows it.
            if (mensajeError != string.Empty)
                throw new Exception(mensajeError);

            DocProvincias _objDoc = new DocProvincias();
            foreach (provinciaType provincia in response.arrayProvincias)
            {
                _objDoc.Provincias.AddProvinciasRow(provincia.codigo, provincia.descripcion);
            }
            // Sorting the DefaultView, not the table, is what keeps the combo in alphabetical
            // order by name. The codes remain the value member.
            _objDoc.Provincias.DefaultView.Sort = "Nombre";

            cboProvincia.DataSource = _objDoc.Provincias.DefaultView;
            cboProvincia.DisplayMember = "Nombre";
            cboProvincia.ValueMember = "IDProvincia";
            // No province is preselected, so the locality combo stays empty until the user picks
            // one.
            cboProvincia.SelectedIndex = -1;

            // Set only after binding is complete. Every later SelectedValueChanged therefore loads
            // localities for a real selection.
            cargoProvincias = true;
        }

        /// <summary>
        /// Cargar las Localidades
        /// </summary>
        private void CargarLocalidades()
        {
            try
            {
                if (!cargoProvincias)
                    return;

                // Arma el encabezado con el TOKEN y SIGN generado por el LoginTicket
                authType auth = new authType();
                auth.cuitRepresentado = CUIT;
                auth.sign = SIGN;
                auth.token = TOKEN;

                // Arma el envio de la consulta.
                consultarLocalidadesPorProvinciaRequestType request = new consultarLocalidadesPorProvinciaRequestType();
                request.auth = auth;
                // The cast unboxes the bound IDProvincia value. It succeeds only if that value is
                // stored as an sbyte; otherwise the catch below shows the error.
                request.codigoProvincia = (sbyte)cboProvincia.SelectedValue;

                CTGService_v40 objCTGService_v40 = new CTGService_v40();
                objCTGService_v40.Url = URL_WSCTG;

                // Procesa la consulta.
                consultarLocalidadesPorProvinciaReturnType response = objCTGService_v40.consultarLocalidadesPorProvincia(request);

                // Chequea errores de Webservice
                string mensajeError = Funciones.GetMensajeDeErrorCTG(response.arrayErrores);
                if (mensajeError != string.Empty)
                    throw new Exception(mensajeError);

                DocLocalidades _objDoc = new DocLocalidades();
                foreach (localidadType localidad in response.arrayLocalidades)
                {
                    _objDoc.Localidades.AddLocalidadesRow(localidad.codigo, localidad.descripcion);
                }
                _objDoc.Localidades.DefaultView.Sort = "Nombre";

                cboLocalidad.DataSource = _objDoc.Localidades.DefaultView;
                cboLocalidad.DisplayMember = "Nombre";
                cboLocalidad.ValueMember = "IDLocalidad";
                // Each province change rebinds the combo to a new document and clears the
                // selection. A locality chosen for the previous province is therefore dropped.
                cboLocalidad.SelectedIndex = -1;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atencion!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Desviar CTG a otro destino
        /// </summary>
        private void DesviarCTGOtroDestino()
        {
            try
            {
                // Validar only checks that fields are filled and that the destination CUIT is
                // valid. Non-numeric text in the carta de porte or CTG boxes throws in the
                // conversions below, and the catch shows the message.
                if (!Validar())
                    return;

                // Arma el encabezado con el TOKEN y SIGN generado por el LoginTicket
                authType auth = new authType();
                auth.cuitRepresentado = CUIT; 
                auth.sign = SIGN;
                auth.token = TOKEN;

                // Arma el envio de la consulta.
                desviarCTGAOtroDestinoRequestType request = new desviarCTGAOtroDestinoRequestType();
                request.auth = auth; 

                request.cuitDestino = Convert.ToInt64(txtCuitDestino.Text);
                datosDesviarCTGType datosDesviarCTG = new datosDesviarCTGType();
                datosDesviarCTG.cartaPorte = Convert.ToInt64(txtCartaDePorte.Text);
                // The SelectedValue comes from the IDLocalidad column of the bound view. Validar
                // has already rejected a null selection.
                datosDesviarCTG.codigoLocalidadDestino = Convert.ToInt32(cboLocalidad.SelectedValue);
                datosDesviarCTG.ctg = Convert.ToInt64(txtCTG.Text);
                request.datosDesviarCTG = datosDesviarCTG;

                CTGService_v40 objCTGService_v40 = new CTGService_v40();
                objCTGService_v40.Url = URL_WSCTG;

                // Procesa el Request.
                operacionCTGReturnType response = objCTGService_v40.desviarCTGAOtroDestino(request);        

                // Chequea errores de Webservice
                string mensajeError = Funciones.GetMensajeDeErrorCTG(response.arrayErrores);
                if (mensajeError != string.Empty)
                {
                    throw new Exception(mensajeError);
                }

                //Muestra la carga del CTG
                ReportParameter cartaDePorte = new ReportParameter();
                // The four parameter names must match those declared in RepDesviarCTG.rdlc, or
                // SetParameters fails and the catch reports it.
                cartaDePorte.Name = "CartaDePorte";
                cartaDePorte.Values.Add( response.datosResponse.cartaPorte.ToString());

                ReportParameter ctg = new ReportParameter();
                ctg.Name = "CTG";
                ctg.Values.Add(response.datosResponse.ctg.ToString());

                ReportParameter fechaHora = new ReportParameter();
                fechaHora.Name = "FechaHora";
                fechaHora.Values.Add(response.datosResponse.fechaHora.ToString());

                ReportParameter codigoOperacion = new ReportParameter();
                codigoOperacion.Name = "CodigoOperacion";
                codigoOperacion.Values.Add(response.datosResponse.codigoOperacion.ToString());

                frmReportes frm = new frmReportes();
                frm.Titulo = "Operación de Desvío ha culminado de forma exitosa";
                // The report definition is read from the application's startup folder, not from
                // embedded resources.
                frm.LocalReport.ReportPath = Application.StartupPath + "\\RepDesviarCTG.rdlc";
                frm.LocalReport.SetParameters(new ReportParameter[4] { cartaDePorte, ctg, fechaHora, codigoOperacion, });
                frm.LocalReport.Refresh();
                
                // Shown modelessly, so this dialog stays open and another redirect can be sent.
                frm.Show();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atención!!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Validar los datos
        /// </summary>
        /// <returns></returns>
        private bool Validar()
        {
            bool esValido = true;
            // Clearing first removes icons left by a previous attempt, so only the current
            // failures are marked.
            errCartaDePorte.Clear();

            if (txtSolicitante.Text.Trim() == String.Empty)
            {
                errCartaDePorte.SetError(txtSolicitante, "El campos es obligatorio");
                // Every check runs, and each failing one moves the focus. The last failure in
                // order wins. For example, an empty CTG plus a bad destination CUIT marks both,
                // and the focus ends in txtCuitDestino.
                txtSolicitante.Focus();
                esValido = false;
            }

            if (txtCartaDePorte.Text.Trim() == String.Empty)
            {
                errCartaDePorte.SetError(txtCartaDePorte, "El campos es obligatorio");
                txtCartaDePorte.Focus();
                esValido = false;
            }

            if (txtCTG.Text.Trim() == String.Empty)
            {
                errCartaDePorte.SetError(txtCTG, "El campos es obligatorio");
                txtCTG.Focus();
                esValido = false;
            }

            // Null here means no locality is selected. This includes the state right after a
            // province change, when SelectedIndex is -1.
            if (cboLocalidad.SelectedValue == null)
            {
                errCartaDePorte.SetError(cboLocalidad, "El campos es obligatorio");
                cboLocalidad.Focus();
                esValido = false;
            }

            if (!ValidarCuit(txtCuitDestino))
                esValido = false;
           
            return esValido;
        }

        /// <summary>
        /// Valida el CUIT
        /// </summary>
        /// <param name="textBox">Caja de texto</param>
        /// <returns>Devuelve False si no validó correctamente</returns>
        private bool ValidarCuit(TextBox textBox)
        {
            // The check itself is done by Funciones.ValidaCuit. This method only attaches the
            // error icon and the focus when it returns false.
            bool esValido = Funciones.ValidaCuit(textBox.Text);
            if (!esValido)
            {
                errCartaDePorte.SetError(textBox, "El CUIT es incorrecto.");
                textBox.Focus();
            }
            return esValido;
        }
        #endregion
    }
}
