/*
 * Loads one saved grain waybill from the local database into this form, keeps the gross, tare and
 * net weights consistent, and fills the autocomplete lists from a history table. It also copies an
 * attached PDF into an originals folder beside the database, stamps rotated outline text across
 * PDF pages, and prepares authentication for the CTG web service. Before asking for a CTG it
 * checks the titular's certificate, then sends the form's values to a request dialog and copies
 * the result back. The form fields AccionRegistro, PDF, destinoCargado and destinatarioCargado are
 * shared with the rest of the form, and every step reports failures in a warning box instead of
 * throwing.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using iTextSharp.text;
using iTextSharp.text.pdf;
using TeldeNex.Configuracion;
using System.Security.Cryptography.X509Certificates;
using TeldeNex.wsCTGv3;
using TeldeNex.Documentos;

namespace TeldeNex
{
    public partial class frmCartaDePorteTabProductor : Form
    {
        #region "Métodos"

        //Metodo que carga los datos en el formulario
        
        public void CargarDatos()
        {
            // Any exception in the query or the field copying is caught at the end of the method
            // and shown as a warning, so fields already copied keep their new values and the rest
            // keep their old ones.
            try
            {
                // Both flags go false before the read and go true again only when a row is found,
                // so a missing IDCartaDePorte leaves them false.
                destinoCargado = false;
                destinatarioCargado = false;
                DocCartasDePorte ds = new DocCartasDePorte();
                DB bd = new DB();
                // Fecha is stored as text in year, month, day order: Left 4 takes the year, Mid
                // from position 5 takes the month and Right 2 takes the day, and CDate turns the
                // rebuilt day/month/year string into a date that the typed row can expose as a
                // DateTime.
                String consulta = "SELECT CartasDePorte.IDCartaDePorte, CartasDePorte.NroCartaDePorte, CDate(Right([Fecha],2) & '/' & Mid([Fecha],5,2) & '/' & Left([Fecha],4)) as Fecha,CartasDePorte.NroCTG, CartasDePorte.OcupaDosRenglones, CartasDePorte.Intermediario, CartasDePorte.IntermediarioCuit, CartasDePorte.Remitente, CartasDePorte.RemitenteCuit, CartasDePorte.Corredor, CartasDePorte.CorredorCuit, CartasDePorte.Representante, CartasDePorte.RepresentateCuit, CartasDePorte.Destinatario, CartasDePorte.DestinatarioCuit, CartasDePorte.Destino, CartasDePorte.DestinoCuit, CartasDePorte.Transportista, CartasDePorte.TransportistaCuit, CartasDePorte.Chofer, CartasDePorte.ChoferCuit, CartasDePorte.IDGrano, CartasDePorte.Tipo, CartasDePorte.Contrato, CartasDePorte.PesadaDestino, CartasDePorte.Calidad, CartasDePorte.Conforme, CartasDePorte.Condicional, CartasDePorte.PesoBruto, CartasDePorte.PesoTara, CartasDePorte.PesoNeto, CartasDePorte.ObservacionesGranos, CartasDePorte.KgsEstimados, CartasDePorte.DireccionProcedencia, CartasDePorte.EstablecimientoProcedencia, CartasDePorte.LocalidadProcedencia, CartasDePorte.ProvinciaProcedencia, CartasDePorte.DireccionDestino, CartasDePorte.LocalidadDestino, CartasDePorte.ProvinciaDestino, CartasDePorte.Camion, CartasDePorte.Acoplado, CartasDePorte.KmRecorrer, CartasDePorte.FletePagado, CartasDePorte.FletePagar, CartasDePorte.Tarifa, CartasDePorte.PagadorFlete, CartasDePorte.PathPDF, CartasDePorte.IDEmpresa, CartasDePorte.Cosecha, CartasDePorte.TarifaReferencia, G.Nombre as NombreGrano, E.Nombre as Empresa, E.Cuit, CartasDePorte.Renspa, CartasDePorte.MerTermino, CartasDePorte.MerTerminoCuit, CartasDePorte.CorredorVend, CartasDePorte.CorredorVendCuit, CartasDePorte.InterFlete, CartasDePorte.InterFleteCuit FROM (CartasDePorte LEFT JOIN Granos G ON CartasDePorte.IDGrano=G.IDGrano) LEFT JOIN Empresas E ON CartasDePorte.IDEmpresa=E.IDEmpresa WHERE IDCartaDePorte=" + this.IDCartaDePorte.ToString() + " ORDER BY Fecha DESC";
                bd.LeerDataSet(consulta, ds, ds.CartasDePorte.TableName);
                // Only the first row is used; with no row the form is left as it was and
                // AccionRegistro is not changed.
                if (ds.CartasDePorte.Rows.Count > 0)  // Si ya existe, cargo algunos datos en el formulario.
                {
                    this.txtNroCartaDePorte.Text = ds.CartasDePorte[0].NroCartaDePorte;
                    // A bad or null Fecha is swallowed here so the date boxes stay unchanged while
                    // the remaining fields still load; days and months are padded to two digits
                    // and years to four.
                    try
                    {
                        this.txtDia.Text = ds.CartasDePorte[0].Fecha.Day.ToString("00");
                        this.txtMes.Text = ds.CartasDePorte[0].Fecha.Month.ToString("00");
                        this.txtAnio.Text = ds.CartasDePorte[0].Fecha.Year.ToString("0000");
                    }
                    catch { }

                    this.txtCTG.Text = ds.CartasDePorte[0].NroCTG;
                    this.txtRenspa.Text = ds.CartasDePorte[0].Renspa;
                    this.cboTitularCartaDePorte.SelectedValue = ds.CartasDePorte[0].IDEmpresa;
                    this.cbxDobleLinea.Checked = ds.CartasDePorte[0].OcupaDosRenglones;

                    this.txtIntermediario.Text = ds.CartasDePorte[0].Intermediario;
                    this.txtIntermediarioCuit.Text = ds.CartasDePorte[0].IntermediarioCuit;

                    this.txtRemitente.Text = ds.CartasDePorte[0].Remitente;
                    this.txtRemitenteCuit.Text = ds.CartasDePorte[0].RemitenteCuit;

                    this.txtCorredor.Text = ds.CartasDePorte[0].CorredorVend;
                    this.txtCorredorCuit.Text = ds.CartasDePorte[0].CorredorVendCuit;

                    this.txtMercado.Text = ds.CartasDePorte[0].MerTermino;
                    this.txtMercadoCuit.Text = ds.CartasDePorte[0].MerTerminoCuit;

                    this.txtCorredorVendedor.Text = ds.CartasDePorte[0].Corredor;
                    this.txtCorredorVendedorCuit.Text = ds.CartasDePorte[0].CorredorCuit;
                    this.txtMercadoCuit.Text = ds.CartasDePorte[0].MerTerminoCuit;

                    this.txtRepresentante.Text = ds.CartasDePorte[0].Representante;
                    this.txtRepresentanteCuit.Text = ds.CartasDePorte[0].RepresentateCuit;

                    this.txtDestinatario.Text = ds.CartasDePorte[0].Destinatario;
                    this.txtDestinatarioCuit.Text = ds.CartasDePorte[0].DestinatarioCuit;

                    this.txtDestino.Text = ds.CartasDePorte[0].Destino;
                    this.txtDestinoCuit.Text = ds.CartasDePorte[0].DestinoCuit;

                    this.txtIntermediarioFlete.Text = ds.CartasDePorte[0].InterFlete;
                    this.txtIntermediarioFleteCuit.Text = ds.CartasDePorte[0].InterFleteCuit;
                    
                    this.txtTransportista.Text = ds.CartasDePorte[0].Transportista;
                    this.txtTransportistaCuit.Text = ds.CartasDePorte[0].TransportistaCuit;

                    this.txtChofer.Text = ds.CartasDePorte[0].Chofer;
                    this.txtChoferCuit.Text = ds.CartasDePorte[0].ChoferCuit;

                    this.txtCosecha.Text = ds.CartasDePorte[0].Cosecha;
                    this.cboGrano.SelectedValue = ds.CartasDePorte[0].IDGrano;

                    this.txtTipo.Text = ds.CartasDePorte[0].Tipo;
                    this.txtContrato.Text = ds.CartasDePorte[0].Contrato;

                    this.cbxPesadaDestino.Checked = ds.CartasDePorte[0].PesadaDestino;
                    this.cbxCalidad.Checked = ds.CartasDePorte[0].Calidad;
                    this.cbxConforme.Checked = ds.CartasDePorte[0].Conforme;
                    this.cbxCondicional.Checked = ds.CartasDePorte[0].Condicional;

                    this.txtPesoBruto.Text = ds.CartasDePorte[0].PesoBruto;
                    this.txtPesoTara.Text = ds.CartasDePorte[0].PesoTara;
                    this.txtPesoNeto.Text = ds.CartasDePorte[0].PesoNeto;

                    this.txtObservaciones.Text = ds.CartasDePorte[0].ObservacionesGranos;
                    this.txtKgEstimados.Text = ds.CartasDePorte[0].KgsEstimados;

                    this.txtDireccionProcedencia.Text = ds.CartasDePorte[0].DireccionProcedencia;
                    this.txtEstablecimiento.Text = ds.CartasDePorte[0].EstablecimientoProcedencia;
                    this.txtProvinciaProcedencia.Text = ds.CartasDePorte[0].ProvinciaProcedencia;    

                    // The province text is set before the locality list is reloaded and the
                    // locality text is set after it, so the locality is applied once the province
                    // is in place; the destination below follows the same order.
                    this.CargarLocalidadesOrigen();
                    this.txtLocalidadProcedencia.Text = ds.CartasDePorte[0].LocalidadProcedencia;
                    this.txtDireccionDestino.Text = ds.CartasDePorte[0].DireccionDestino;
                    this.txtProvinciaDestino.Text = ds.CartasDePorte[0].ProvinciaDestino;
                    
                    this.CargarLocalidadesDestino();
                    this.txtLocalidadDestino.Text = ds.CartasDePorte[0].LocalidadDestino;
                    this.txtCamion.Text = ds.CartasDePorte[0].Camion;
                    this.txtAcoplado.Text = ds.CartasDePorte[0].Acoplado;
                    this.txtKilometros.Text = ds.CartasDePorte[0].KmRecorrer;
                    this.txtFletePagado.Text = ds.CartasDePorte[0].FletePagado;
                    this.txtFletePagar.Text = ds.CartasDePorte[0].FletePagar;
                    this.txtTarifaReferencia.Text = ds.CartasDePorte[0].TarifaReferencia;
                    this.txtTarifa.Text= ds.CartasDePorte[0].Tarifa;
                    this.txtPagadorFlete.Text = ds.CartasDePorte[0].PagadorFlete;

                    // PathPDF holds only a file name relative to the originals folder, which is
                    // how CopiarCartaDePorteOriginal returns it, so the folder is prefixed again
                    // to rebuild the full path shown to the user.
                    if (ds.CartasDePorte[0].PathPDF != String.Empty)
                    {
                        PDF = GetCarpetaOriginales() + ds.CartasDePorte[0].PathPDF;
                        this.txtArchivoPDF.Text = PDF;
                    }
                    // A found row switches the form to update mode, so saving rewrites this
                    // waybill instead of inserting a new one.
                    this.AccionRegistro = (int)TeldeNex.Clases.AccionRegistro.Modificar;      // Se actualiza
                    this.destinoCargado = true;
                    this.destinatarioCargado = true;
                    this.tslbGenerarNueva.Visible = true;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atencion!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Draws one line of text diagonally from the upper left toward the lower right of the page
        /// in light grey outline letters at 46 points, using the given graphics state; BeginText
        /// and EndText must stay paired around the text calls.
        /// </summary>
        private static void WriteTextToDocument(BaseFont bf, iTextSharp.text.Rectangle tamPagina, PdfContentByte over, PdfGState gs, string texto)
        {
            over.BeginText();
            over.SetGState(gs);
            over.SetRgbColorFill(220, 220, 220);
            over.SetRgbColorStroke(220, 220, 220);
            over.SetTextRenderingMode(PdfContentByte.TEXT_RENDER_MODE_STROKE);
            over.SetFontAndSize(bf, 46);
            // Diagonal length inside the margins: 60 points off the height twice and off the width
            // once. On a 595 by 842 page this is the square root of 722 squared plus 535 squared,
            // about 898.6 points.
            float diagLength = (float)Math.Sqrt(Math.Pow((tamPagina.Height - (2 * 60)), 2) + Math.Pow((tamPagina.Width - 60), 2));
            // Horizontal scaling is a percentage, so the ratio of the diagonal to the text's
            // natural width at 46 points is multiplied by 100 to stretch or squeeze the text to
            // fill the diagonal whatever its length.
            float factor = 100 * (diagLength / bf.GetWidthPoint(texto, 46));
            over.SetHorizontalScaling(factor);
            // The angle is negative so the text runs downward; on the same page, atan(782 / 535)
            // is about 55.6 degrees, giving about -55.6 degrees.
            double angle = -1 * Math.Atan((tamPagina.Height - 60) / (tamPagina.Width - 60));
            // The first four values are a rotation by that angle and the last two place the start
            // point 30 points from the left and 60 points below the top.
            over.SetTextMatrix((float)Math.Cos(angle), (float)Math.Sin(angle), (float)(-1 * Math.Sin(angle)), (float)Math.Cos(angle), 30, (tamPagina.Height - 60));
            over.ShowText(texto);
            over.EndText();         
        }

        //Habilita o deshabilita los paneles correspondientes a la declaración jurada cuando itilda las Opciones, Calidad, Conforme, Condicional.

        private void HabilitarDeclaracionJurada(bool valor)
        {
            // All five controls are switched together, so any one of the sworn statement options
            // enables or disables the whole group.
            cbxSantaFe.Enabled = valor;
            cbxCordoba.Enabled = valor;
            gbxDatosRemitente.Enabled = valor;
            gbxDatosDestinatario.Enabled = valor;
            gbxDatosTransporte.Enabled = valor;
        }

        //Calcula el peso neto cuando cambian los campos de peso bruto o tara.

        private void CalcularPesoNeto()
        {
            // Neto is bruto minus tara, with each value taken as 0 when its text does not parse as
            // an integer.
            int bruto = 0;
            int tara = 0;
            int neto;
            try
            {
                // An empty or non-numeric tara clears its box and counts as 0, so bruto 40000 with
                // a bad tara gives neto 40000.
                tara = Convert.ToInt32(this.txtPesoTara.Text);
            }
            catch
            {
                this.txtPesoTara.Text = string.Empty;
            }
            try
            {
                bruto = Convert.ToInt32(this.txtPesoBruto.Text);
            }
            catch
            {
                this.txtPesoBruto.Text = string.Empty;
            }
            neto = bruto - tara;
            // A negative result clears neto instead of showing it: bruto 10000 with tara 12000
            // gives -2000 and an empty box, while bruto 40000 and tara 12000 give 28000.
            if (neto >= 0)
            {
                this.txtPesoNeto.Text = neto.ToString();
            }
            else
            {
                this.txtPesoNeto.Text = string.Empty;
            }
        }

        //Calcula el peso bruto cuando cambian los campos de peso neto o tara.

        private void CalcularPesoBruto()
        {
            // Bruto is tara plus neto: tara 12000 and neto 28000 give 40000. A bad tara clears its
            // box and counts as 0.
            int bruto = 0;
            int tara = 0;
            int neto = 0;
            try
            {
                tara = Convert.ToInt32(this.txtPesoTara.Text);
            }
            catch
            {
                this.txtPesoTara.Text = string.Empty;
            }
            try
            {
                // Bruto is written only when neto parses; otherwise neto's box is cleared and
                // bruto keeps its previous text.
                neto = Convert.ToInt32(this.txtPesoNeto.Text);
                bruto = tara + neto;
                this.txtPesoBruto.Text = bruto.ToString();
            }
            catch
            {
                this.txtPesoNeto.Text = string.Empty;
            }
        }

        //Actualiza la base de datos con el valor ingresado en el campo correspondiente.

        private void GuardarHistorialCampo(string valor, int IDTipoCampo)
        {
            try
            {
                DB bd = new DB();
                DocHistorial ds = new DocHistorial();
                // A null value is stored as an empty string, and single quotes are doubled so the
                // value stays one SQL string literal in both statements.
                string valorSeguro = (valor ?? string.Empty).Replace("'", "''");
                bd.LeerDataSet("SELECT * FROM Historial WHERE Nombre = '" + valorSeguro + "' AND IDTipoCampo=" + IDTipoCampo.ToString(), ds, ds.Historial.TableName);
                // A row is inserted only when no entry with the same Nombre and IDTipoCampo
                // exists, so each value appears at most once per field type.
                if (ds.Historial.Rows.Count == 0)
                {
                    bd.Ejecutar("INSERT INTO Historial (Nombre, IDTipoCampo) VALUES ('" + valorSeguro + "'," + IDTipoCampo.ToString() + ")");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atencion!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        //Carga los campos Direccion(1), Localidad(2), Provincia(3), PagadorFlete(4), Establecimiento(5), PesoTara(6), PesoBruto(7), Kilometros(9), Tarifa(10), Tarifa Referencia(11).

        private void CargarHistorial()
        {
            // Each text box gets its own list keyed by field type ID. Type 8 is not requested
            // here, and each call runs a separate query.
            this.txtDireccionProcedencia.AutoCompleteCustomSource =  CargarCampoHistorial(1);
            this.txtLocalidadProcedencia.AutoCompleteCustomSource = CargarCampoHistorial(2);
            this.txtProvinciaProcedencia.AutoCompleteCustomSource = CargarCampoHistorial(3);
            this.txtPagadorFlete.AutoCompleteCustomSource = CargarCampoHistorial(4);
            this.txtEstablecimiento.AutoCompleteCustomSource = CargarCampoHistorial(5);
            this.txtPesoTara.AutoCompleteCustomSource = CargarCampoHistorial(6);
            this.txtPesoBruto.AutoCompleteCustomSource = CargarCampoHistorial(7);
            this.txtKilometros.AutoCompleteCustomSource = CargarCampoHistorial(9);
            this.txtTarifa.AutoCompleteCustomSource = CargarCampoHistorial(10);
            this.txtTarifaReferencia.AutoCompleteCustomSource = CargarCampoHistorial(11);
        }

        //Carga el campo enviado por parametro

        private static AutoCompleteStringCollection CargarCampoHistorial(int IDTipoCampo)
        {
            // Every Nombre stored for the given field type is added in the order the query returns
            // it; no sorting or de-duplication is done here.
            try
            {
                DB bd = new DB();
                DocHistorial ds = new DocHistorial();
                bd.LeerDataSet("SELECT * FROM Historial WHERE IDTipoCampo=" + IDTipoCampo.ToString(), ds, ds.Historial.TableName);
                DataTable dt = ds.Historial;
                AutoCompleteStringCollection collection = new AutoCompleteStringCollection();
                foreach (DataRow row in dt.Rows)
                {
                    collection.Add(Convert.ToString(row["Nombre"]));
                }
                return collection;
            }
            catch (Exception ex)
            {
                // After the warning an empty collection is returned, so the caller always assigns
                // a usable autocomplete source even when the query fails.
                MessageBox.Show(ex.Message, "Atencion!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return new AutoCompleteStringCollection();
            }
        }


        /// <summary>
        /// Copies the PDF chosen in txtArchivoPDF into the originals folder under a name that is
        /// not already taken there, and returns only that file name, which is the form CargarDatos
        /// expects in PathPDF. It returns an empty string when no file is chosen or when an error
        /// is shown.
        /// </summary>
        private string CopiarCartaDePorteOriginal()
        {
            try
            {
                if (txtArchivoPDF.Text != string.Empty)
                {
                    // The name is taken as the text after the last backslash; Split always returns
                    // at least one element, so a path with no backslash yields the whole text.
                    string[] path = txtArchivoPDF.Text.Split('\\');
                    if (path.Length > 0)
                    {
                        string nombreArchivo = ValidarNombreArchivo(path[path.Length - 1].ToString());
                        String filePath = ConfigXMLManager.BaseDeDatos;
                        string destino = GetCarpetaOriginales();
                        String fileOut = destino + nombreArchivo;
                        // The originals folder is created on first use so the copy does not fail
                        // on a missing directory.
                        if (!Directory.Exists(destino))
                        {
                            Directory.CreateDirectory(destino);
                        }
                        if (!File.Exists(fileOut)) // Sólo si el archivo a copiar no existe.
                        {
                            File.Copy(txtArchivoPDF.Text, fileOut, true);
                        }
                        return nombreArchivo;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atencion!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            return string.Empty;
        }

        /// <summary>
        /// Appends "_1" before the extension for as long as the name exists in the originals
        /// folder, checking again after each rename: if carta.pdf and carta_1.pdf both exist the
        /// result is carta_1_1.pdf.
        /// </summary>
        private string ValidarNombreArchivo(string nombreArchivo)
        {
            string nombreConRuta = GetCarpetaOriginales() + nombreArchivo;
            if (File.Exists(nombreConRuta))
            {
                return ValidarNombreArchivo(Path.GetFileNameWithoutExtension(nombreArchivo) + "_1" + Path.GetExtension(nombreArchivo));
            }
            return nombreArchivo;
        }

        private string GetCarpetaOriginales()
        {
            // With no configured database path, the folder is the constant CARTAS_DE_PORTE plus
            // \Originales\.
            string sPathDB = ConfigXMLManager.BaseDeDatos;
            string carpetaOrig = Constantes.CARTAS_DE_PORTE + @"\Originales\";
            if (sPathDB != string.Empty)
            {
                // Otherwise the database file name is swapped for the folder name, so a path
                // ending in \CartaDePorte.mdb becomes one ending in \CartasDePorte\Originales\. If
                // the path does not contain that exact text, Replace leaves it unchanged.
                carpetaOrig = ConfigXMLManager.BaseDeDatos.Replace(@"\CartaDePorte.mdb", @"\CartasDePorte\Originales\");
            }
            return carpetaOrig;
        }

        /// <summary>
        /// Sets up authentication and the client for the CTG service for the CUIT shown in
        /// txtTitularCuit; any failure, including a CUIT that does not parse, ends in a warning and
        /// leaves the service fields as they were before the failing step.
        /// </summary>
        private void CargaDatosWS() 
        {
            try
            {
                // The service addresses come from the XML configuration unless VERSION_PRUEBA is
                // set, in which case two fixed test endpoints are used.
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
                PATH_CERTIFICADO = ConfigXMLManager.GetPathCertificado(txtTitularCuit.Text);
                // Dashes are removed before conversion, so 20-12345678-9 becomes 20123456789; an
                // empty CUIT throws here and is reported by the catch.
                CUIT = Convert.ToInt64(txtTitularCuit.Text.Replace("-",""));
                // Without a certificate path for this CUIT no ticket is requested and requestCtg
                // and ctgServicio are not rebuilt.
                if (PATH_CERTIFICADO != string.Empty)
                {
                    LoginTicket ticket = new LoginTicket();

                    // The ticket must be obtained first, because its Sign and Token are read into
                    // the authentication object right after.
                    String loginTicket = ticket.ObtenerLoginTicketResponse("wsctg", URL_WSAA, PATH_CERTIFICADO,true);
                    //Crear objeto de request de autenticacion

                    requestCtg = new authType();
                    requestCtg.cuitRepresentado = CUIT;
                    requestCtg.sign = ticket.Sign;
                    requestCtg.token = ticket.Token;

                    ctgServicio = new CTGService_v40();
                    ctgServicio.Url = URL_WSCTG;

                    // Provinces are loaded only after the service client and credentials are in
                    // place.
                    CargarProvincias();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atencion!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void CargarProvincias() 
        {
        }

        private void CargarLocalidadesOrigen() 
        {
        }

        private void CargarLocalidadesDestino() 
        {
        }

        //Verifica que no exista otra Carta De Porte con el mismo nro de carta porte y nro de CTG
        private bool ExisteCartaDePorte(string cartaDePorte)
        {
            try
            {
                DocCartasDePorte ds = new DocCartasDePorte();
                DB bd = new DB();
                // The filter is on NroCartaDePorte only. Quotes in the number are doubled and null
                // counts as an empty number; the full column list is fetched although only the row
                // count is used.
                String consulta = "SELECT CartasDePorte.IDCartaDePorte, CartasDePorte.NroCartaDePorte, CDate(Right([Fecha],2) & '/' & Mid([Fecha],5,2) & '/' & Left([Fecha],4)) as Fecha,CartasDePorte.NroCTG, CartasDePorte.OcupaDosRenglones, CartasDePorte.Intermediario, CartasDePorte.IntermediarioCuit, CartasDePorte.Remitente, CartasDePorte.RemitenteCuit, CartasDePorte.Corredor, CartasDePorte.CorredorCuit, CartasDePorte.Representante, CartasDePorte.RepresentateCuit, CartasDePorte.Destinatario, CartasDePorte.DestinatarioCuit, CartasDePorte.Destino, CartasDePorte.DestinoCuit, CartasDePorte.Transportista, CartasDePorte.TransportistaCuit, CartasDePorte.Chofer, CartasDePorte.ChoferCuit, CartasDePorte.IDGrano, CartasDePorte.Tipo, CartasDePorte.Contrato, CartasDePorte.PesadaDestino, CartasDePorte.Calidad, CartasDePorte.Conforme, CartasDePorte.Condicional, CartasDePorte.PesoBruto, CartasDePorte.PesoTara, CartasDePorte.PesoNeto, CartasDePorte.ObservacionesGranos, CartasDePorte.KgsEstimados, CartasDePorte.DireccionProcedencia, CartasDePorte.EstablecimientoProcedencia, CartasDePorte.LocalidadProcedencia, CartasDePorte.ProvinciaProcedencia, CartasDePorte.DireccionDestino, CartasDePorte.LocalidadDestino, CartasDePorte.ProvinciaDestino, CartasDePorte.Camion, CartasDePorte.Acoplado, CartasDePorte.KmRecorrer, CartasDePorte.FletePagado, CartasDePorte.FletePagar, CartasDePorte.Tarifa, CartasDePorte.PagadorFlete, CartasDePorte.PathPDF, CartasDePorte.IDEmpresa, CartasDePorte.Cosecha, CartasDePorte.TarifaReferencia, G.Nombre as NombreGrano, E.Nombre as Empresa, E.Cuit, CartasDePorte.Renspa, CartasDePorte.MerTermino, CartasDePorte.MerTerminoCuit, CartasDePorte.CorredorVend, CartasDePorte.CorredorVendCuit, CartasDePorte.InterFlete, CartasDePorte.InterFleteCuit FROM (CartasDePorte LEFT JOIN Granos G ON CartasDePorte.IDGrano=G.IDGrano) LEFT JOIN Empresas E ON CartasDePorte.IDEmpresa=E.IDEmpresa WHERE NroCartaDePorte='" + (cartaDePorte ?? string.Empty).Replace("'", "''") + "'ORDER BY Fecha DESC";
                bd.LeerDataSet(consulta, ds, ds.CartasDePorte.TableName);
                // Any matching row counts as a duplicate, so false means either no match or an
                // error that was already shown.
                if (ds.CartasDePorte.Rows.Count > 0)
                {
                    return true;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atencion!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            return false;
        }

        private void SolicitarCTG()
        {
            //si no tiene certificados no le permite seguir.
            try
            {
                // With no certificate for Cuit the user is told to configure one and the dialog is
                // not opened. If the check itself throws, the warning is shown and the method goes
                // on to open the dialog.
                if (ConfigXMLManager.GetPathCertificado(Cuit) == string.Empty)
                {
                    MessageBox.Show("Debe configurar el certificado para el titular de la carta de porte.\r\nPara obtenerlo ingrese a www.afip.gov.ar.", "Atención!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;

                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atencion!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            frmCTGSolicitar solicitar = new frmCTGSolicitar();

            // Form values are passed to the dialog as text, mostly the CUIT of each party, before
            // it loads anything.
            solicitar.IDEmpresa=cboTitularCartaDePorte.SelectedValue.ToString() ;
            solicitar.Cuit=txtCuitTitular.Text;
            solicitar.NumeroCartaDePorte=txtNroCartaDePorte.Text;
            solicitar.RemitenteComercial=txtRemitenteCuit.Text;
            solicitar.Destino=txtDestinoCuit.Text;
            solicitar.Destinatario=txtDestinatarioCuit.Text;
            solicitar.Corredor=txtCorredorVendedorCuit.Text;
            solicitar.Transportista=txtTransportistaCuit.Text;
            solicitar.IDEspecie=cboGrano.SelectedValue.ToString();
            solicitar.Patente=txtCamion.Text;
            solicitar.PesoNeto=txtPesoNeto.Text;
            solicitar.IDCosecha=txtCosecha.Text;
            solicitar.ProvinciaOrigen = txtProvinciaProcedencia.Text;
            solicitar.LocalidadOrigen = txtLocalidadProcedencia.Text;
            solicitar.ProvinciaDestino = txtProvinciaDestino.Text;
            solicitar.LocalidadDestino = txtLocalidadDestino.Text;
            solicitar.Kilometros = txtKilometros.Text;

            // Configuration is read first and then the data is loaded; both happen before the
            // modal dialog is shown.
            solicitar.RecuperarParametrosConfiguracion();
            solicitar.CargaDatos();

            solicitar.ShowDialog();

            // Nothing is copied back unless the dialog was accepted, so a cancelled request leaves
            // the form unchanged.
            if (solicitar.ACEPTAR)
            {

                txtNroCartaDePorte.Text = solicitar.NumeroCartaDePorte;
                txtNroCartaDePorte.ReadOnly = true;
                txtCTG.Text = solicitar.NumeroCTG.ToString();

                // A tarifa of 0 leaves the reference rate as it was; otherwise it is written with
                // two decimals, for example 1234.5 becomes 1234.50.
                if (solicitar.Tarifa != 0)
                {
                    txtTarifaReferencia.Text = solicitar.Tarifa.ToString("0.00");
                }


                // Once a CTG is granted, the number and CTG boxes are locked and the request
                // button is disabled, so the same waybill cannot request another CTG from this
                // form.
                txtCTG.ReadOnly = true;
                btnCTG.Enabled = false;
            }

            // ShowDialog does not dispose the form it shows, so the dialog is disposed here after
            // its results have been read.
            solicitar.Dispose();
        }

        /// <summary>
        /// The designer's component container is disposed only on an explicit dispose, not during
        /// finalization, and the base form is always disposed after it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

    }
}
