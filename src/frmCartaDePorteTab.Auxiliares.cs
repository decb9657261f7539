/*
 * Helper members of the carta de porte form. Weight boxes are kept consistent by deriving net or
 * gross from the other two. A history table in the database records typed values and feeds them
 * back as autocomplete lists. The chosen PDF is copied under a unique name into an originals
 * folder that is derived from the database path. The form's web service fields (URL_WSAA,
 * URL_WSCTG, PATH_CERTIFICADO, CUIT, requestCtg, ctgServicio) are set up here, as is the CTG
 * request dialog, whose accepted results are copied back into the form and lock the number fields.
 * There is also a check for an existing carta de porte number and a routine that stamps a diagonal
 * grey text across a PDF page.
 */
namespace TeldeNex
{
        public partial class frmCartaDePorteTab : System.Windows.Forms.Form
        {
                /// <summary>
                /// Clean up any resources being used.
                /// </summary>
                /// <param name="disposing">True if managed resources should be disposed; otherwise, false.</param>
                protected override void Dispose(bool disposing)
                {
                        // components is the designer's container and can be null when the form
                        // holds no container-owned components, so it is only disposed on the
                        // managed path and when present.
                        if (disposing && (components != null))
                        {
                                components.Dispose();
                        }
                        // The base call runs on both paths, so the form's own window resources are
                        // released even when only unmanaged cleanup is requested.
                        base.Dispose(disposing);
                }

                /// <summary>
                /// Draws texto once as a stroked grey line running from near the top-left corner
                /// down toward the bottom-right. The caller supplies the content layer and the
                /// graphics state. Since PDF text objects cannot nest, this must not be called
                /// while another BeginText is open on the same layer.
                /// </summary>
                private static void WriteTextToDocument(iTextSharp.text.pdf.BaseFont bf, iTextSharp.text.Rectangle tamPagina, iTextSharp.text.pdf.PdfContentByte over, iTextSharp.text.pdf.PdfGState gs, string texto)
                {
                        // Everything up to EndText forms one text object, so the state, colours,
                        // matrix and scaling set below apply only to this text.
                        over.BeginText();
                        // The caller's graphics state is applied inside the text object, so
                        // whatever it defines affects only this watermark text.
                        over.SetGState(gs);
                        over.SetRgbColorFill(220, 220, 220);
                        // Mode 1 strokes the glyph outlines without filling them, in the stroke
                        // colour.
                        over.SetRgbColorStroke(220, 220, 220);
                        over.SetTextRenderingMode(iTextSharp.text.pdf.PdfContentByte.TEXT_RENDER_MODE_STROKE);
                        // The size 46 must stay equal to the 46 passed to GetWidthPoint below;
                        // otherwise the scaling percentage no longer stretches the text to the
                        // diagonal length.
                        over.SetFontAndSize(bf, 46);
                        // Diagonal of the page less margins of 120 points vertically and 60
                        // horizontally. For an A4 page of 595 by 842 points this is sqrt(722² +
                        // 535²) = sqrt(807509) ≈ 898.6 points.
                        float diagLength = (float)System.Math.Sqrt(System.Math.Pow(System.Convert.ToDouble(tamPagina.Height - 120), 2) + System.Math.Pow(System.Convert.ToDouble(tamPagina.Width - 60), 2));
                        // factor holds a percentage for SetHorizontalScaling, not a size. If
                        // texto measures 449.3 points at 46, then 100 * 898.6 / 449.3 = 200, so
                        // the glyphs are stretched to twice their width.
                        float factor = 100 * (diagLength / bf.GetWidthPoint(texto, 46));
                        // Horizontal scaling stays in effect for the rest of this text object, so
                        // it applies to the ShowText call below.
                        over.SetHorizontalScaling(factor);
                        // Negative arctangent of the page slope with 60-point insets, so the
                        // baseline slopes downward left to right. On A4, 782 / 535 ≈ 1.4617 gives
                        // about −55.6 degrees. The operands are floats, so a width of exactly 60
                        // yields an infinite ratio and an angle of −90 degrees rather than an
                        // exception.
                        double angle = -1 * System.Math.Atan((tamPagina.Height - 60) / (tamPagina.Width - 60));
                        // Standard rotation matrix [cos, sin, −sin, cos] by the computed angle,
                        // with the text origin 30 points from the left edge and 60 points below
                        // the top.
                        over.SetTextMatrix(System.Convert.ToSingle(System.Math.Cos(angle)), System.Convert.ToSingle(System.Math.Sin(angle)), System.Convert.ToSingle(-1 * System.Math.Sin(angle)), System.Convert.ToSingle(System.Math.Cos(angle)), 30, tamPagina.Height - 60);
                        over.ShowText(texto);
                        over.EndText();
                }

                /// <summary>
                /// Disabling a group box also shows all of its child controls as disabled, so this
                /// one flag covers the remitente, destinatario and transporte fields together with
                /// the two province check boxes.
                /// </summary>
                private void HabilitarDeclaracionJurada(bool valor)
                {
                        cbxSantaFe.Enabled = valor;
                        cbxCordoba.Enabled = valor;
                        gbxDatosRemitente.Enabled = valor;
                        gbxDatosDestinatario.Enabled = valor;
                        gbxDatosTransporte.Enabled = valor;
                }

                /// <summary>
                /// Net = gross − tare. A box whose text does not parse as an Int32 is cleared and
                /// counts as 0; this includes empty text and values out of range, since both format
                /// and overflow errors are caught. For example, gross 30000 and tare 12000 give
                /// 18000. Tare 35000 gives −5000, so net is left blank. An empty gross with tare
                /// 12000 also leaves net blank.
                /// </summary>
                private void CalcularPesoNeto()
                {
                        int iPesoNeto = 0;
                        int iPesoTara = 0;
                        int iPesoBruto = 0;
                        try
                        {
                                iPesoTara = System.Convert.ToInt32(this.txtPesoTara.Text);
                        }
                        catch
                        {
                                this.txtPesoTara.Text = string.Empty;
                        }
                        try
                        {
                                iPesoBruto = System.Convert.ToInt32(this.txtPesoBruto.Text);
                        }
                        catch
                        {
                                this.txtPesoBruto.Text = string.Empty;
                        }
                        iPesoNeto = iPesoBruto - iPesoTara;
                        // A negative difference is not shown. Net is blanked instead, so a partly
                        // entered pair never displays a negative weight.
                        if (iPesoNeto >= 0)
                        {
                                this.txtPesoNeto.Text = iPesoNeto.ToString();
                        }
                        else
                        {
                                this.txtPesoNeto.Text = string.Empty;
                        }
                }

                /// <summary>
                /// Gross = tare + net, the reverse of CalcularPesoNeto. An unparseable tare is
                /// cleared and counted as 0, so gross then equals net alone. For example, tare
                /// 12000 and net 18000 give 30000.
                /// </summary>
                private void CalcularPesoBruto()
                {
                        int iPesoNeto = 0;
                        int iPesoTara = 0;
                        int iPesoBruto = 0;
                        try
                        {
                                iPesoTara = System.Convert.ToInt32(this.txtPesoTara.Text);
                        }
                        catch
                        {
                                this.txtPesoTara.Text = string.Empty;
                        }
                        try
                        {
                                // Parsing and writing share one try block. If net does not parse,
                                // the net box is cleared and gross keeps whatever it already
                                // showed. There is no sign check here, so net −5000 with tare
                                // 12000 writes 7000.
                                iPesoNeto = System.Convert.ToInt32(this.txtPesoNeto.Text);
                                iPesoBruto = iPesoTara + iPesoNeto;
                                this.txtPesoBruto.Text = iPesoBruto.ToString();
                        }
                        catch
                        {
                                this.txtPesoNeto.Text = string.Empty;
                        }
                }

                /// <summary>
                /// Records valor under the given field type unless an identical name already exists
                /// for that type, so repeated saves of the same text add no row. Types 10 and 11
                /// are also read back by CargarHistorial for the tariff boxes. Database errors are
                /// shown in a warning box and not rethrown.
                /// </summary>
                private void GuardarHistorialCampo(string valor, int IDTipoCampo)
                {
                        //IDTipoCampo:
                        //      - 1: txtDireccionProcedencia
                        //      - 2: txtLocalidadProcedencia
                        //      - 3: txtProvinciaProcedencia
                        //      - 4: txtPagadorFlete
                        //      - 5: txtEstablecimiento
                        //      - 6: txtPesoTara
                        //      - 7: txtPesoBruto
                        //      - 9: txtKilometros
                        try
                        {
                                // Null becomes an empty string. Doubling single quotes lets the
                                // value sit inside a quoted SQL literal, so O'Higgins is sent as
                                // O''Higgins and stored as O'Higgins.
                                string valorSeguro = (valor ?? string.Empty).Replace("'", "''");
                                TeldeNex.DB db = new TeldeNex.DB();
                                TeldeNex.Documentos.DocHistorial docHistorial = new TeldeNex.Documentos.DocHistorial();
                                db.LeerDataSet("SELECT * FROM Historial WHERE Nombre = '" + valorSeguro + "' AND IDTipoCampo=" + IDTipoCampo.ToString(), docHistorial, docHistorial.Historial.TableName);
                                // The lookup matches both name and type, so the same text may be
                                // stored once under each type.
                                if (docHistorial.Historial.Rows.Count == 0)
                                {
                                        db.Ejecutar("INSERT INTO Historial (Nombre, IDTipoCampo) VALUES ('" + valorSeguro + "'," + IDTipoCampo.ToString() + ")");
                                }
                        }
                        catch (System.Exception ex)
                        {
                                System.Windows.Forms.MessageBox.Show(ex.Message, "Atencion!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                        }
                }

                /// <summary>
                /// Each text box gets a new collection built from the table at call time. Values
                /// saved afterwards by GuardarHistorialCampo only appear once this method runs
                /// again. Each line issues its own query, ten in total.
                /// </summary>
                private void CargarHistorial()
                {
                        this.txtDireccionProcedencia.AutoCompleteCustomSource = CargarCampoHistorial(1);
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

                /// <summary>
                /// Returns one autocomplete entry per Historial row of the given type, in the order
                /// the query returns them. On any failure it shows a warning and returns an empty
                /// collection, so the caller always receives a non-null source.
                /// </summary>
                private static System.Windows.Forms.AutoCompleteStringCollection CargarCampoHistorial(int IDTipoCampo)
                {
                        try
                        {
                                TeldeNex.DB db = new TeldeNex.DB();
                                TeldeNex.Documentos.DocHistorial docHistorial = new TeldeNex.Documentos.DocHistorial();
                                db.LeerDataSet("SELECT * FROM Historial WHERE IDTipoCampo=" + IDTipoCampo.ToString(), docHistorial, docHistorial.Historial.TableName);
                                System.Data.DataTable dt = docHistorial.Historial;
                                System.Windows.Forms.AutoCompleteStringCollection collection = new System.Windows.Forms.AutoCompleteStringCollection();
                                foreach (System.Data.DataRow dr in dt.Rows)
                                {
                                        // Convert.ToString turns a DBNull name into an empty
                                        // string rather than throwing.
                                        collection.Add(System.Convert.ToString(dr["Nombre"]));
                                }
                                return collection;
                        }
                        catch (System.Exception ex)
                        {
                                System.Windows.Forms.MessageBox.Show(ex.Message, "Atencion!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                                return new System.Windows.Forms.AutoCompleteStringCollection();
                        }
                }

                /// <summary>
                /// Returns the file name only, not the folder, under which the selected PDF now
                /// sits in the originals folder. An empty string means either that no file was
                /// chosen or that the copy failed after a warning was shown; the caller cannot tell
                /// these two cases apart.
                /// </summary>
                private string CopiarCartaDePorteOriginal()
                {
                        try
                        {
                                // El nombre del archivo debe ir solo
                                if (this.txtArchivoPDF.Text != string.Empty)
                                {
                                        // Only the last segment of the path is kept as the name.
                                        // Split always returns at least one element.
                                        string[] sDatos = this.txtArchivoPDF.Text.Split(new char[] { '\\', System.IO.Path.DirectorySeparatorChar });
                                        if (sDatos.Length > 0)
                                        {
                                                // The name is made unique against the originals
                                                // folder before anything is copied, so an earlier
                                                // original with the same name is never overwritten.
                                                string nombreArchivo = ValidarNombreArchivo(sDatos[sDatos.Length - 1].ToString());
                                                // Verificar si el path de la carpeta donde se encuentra la base esta seteado.
                                                // Con eso se dirige la copia a la carpeta original
                                                string sPathDB = TeldeNex.Configuracion.ConfigXMLManager.BaseDeDatos;
                                                string carpetaOriginal = this.GetCarpetaOriginales();
                                                // GetCarpetaOriginales returns a folder ending in a
                                                // backslash, so plain concatenation forms the full
                                                // path.
                                                string pathArchivoDestino = carpetaOriginal + nombreArchivo;
                                                // CreateDirectory also creates any missing parent
                                                // folders.
                                                if (!System.IO.Directory.Exists(carpetaOriginal))
                                                {
                                                        System.IO.Directory.CreateDirectory(carpetaOriginal);
                                                }
                                                // Carta original
                                                if (!System.IO.File.Exists(pathArchivoDestino))
                                                {
                                                        // The source is the full path still held in the text
                                                        // box. That box is left unchanged, and only the
                                                        // stored name goes back to the caller.
                                                        System.IO.File.Copy(this.txtArchivoPDF.Text, pathArchivoDestino, true);
                                                }
                                                return nombreArchivo;
                                        }
                                }
                        }
                        catch (System.Exception ex)
                        {
                                System.Windows.Forms.MessageBox.Show(ex.Message, "Atencion!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                        }
                        return string.Empty;
                }

                /// <summary>
                /// Returns a name not yet present in the originals folder, inserting "_1" before
                /// the extension on each clash. If carta.pdf and carta_1.pdf exist, the result is
                /// carta_1_1.pdf. The "_1" goes before the last dot, or at the end of a name with no
                /// dot.
                /// </summary>
                private string ValidarNombreArchivo(string nombreArchivo)
                {
                        string carpetaOriginal = this.GetCarpetaOriginales();
                        string pathArchivoDestino = carpetaOriginal + nombreArchivo;
                        // Recurses once per clash, adding another "_1" each time, and stops at the
                        // first name not found in the folder. Only the file name is compared,
                        // never the file contents.
                        if (System.IO.File.Exists(pathArchivoDestino))
                        {
                                return this.ValidarNombreArchivo(System.IO.Path.GetFileNameWithoutExtension(nombreArchivo) + "_1" + System.IO.Path.GetExtension(nombreArchivo));
                        }
                        return nombreArchivo;
                }

                /// <summary>
                /// Picks the originals folder. The default is the CARTAS_DE_PORTE constant plus
                /// Originales. When a database path is configured, the folder sits next to the
                /// database instead: D:\Datos\CartaDePorte.mdb becomes
                /// D:\Datos\CartasDePorte\Originales\.
                /// </summary>
                private string GetCarpetaOriginales()
                {
                        // Verificar si el path de la carpeta donde se encuentra la base esta seteado.
                        // Con eso se dirige la copia a la carpeta original
                        string sPathDB = TeldeNex.Configuracion.ConfigXMLManager.BaseDeDatos;
                        string carpetaOrig = TeldeNex.Configuracion.Constantes.CARTAS_DE_PORTE + @"\Originales\";
                        if (sPathDB != string.Empty)
                        {
                                // String.Replace is case-sensitive, so the path only changes when
                                // it contains exactly \CartaDePorte.mdb.
                                carpetaOrig = TeldeNex.Configuracion.ConfigXMLManager.BaseDeDatos.Replace(@"\CartaDePorte.mdb", @"\CartasDePorte\Originales\");
                        }
                        return carpetaOrig;
                }

                /// <summary>
                /// Fills the form's service fields in order: URLs, certificate path and numeric
                /// CUIT. Only when a certificate path exists does it then build the authentication
                /// object and the service client. Any failure shows a warning and is swallowed, and
                /// fields already assigned before the failure keep their new values.
                /// </summary>
                private void CargaDatosWS()
                {
                        try
                        {
                                // With the test flag set, the configured URLs are ignored and the
                                // fixed addresses below are used.
                                if (!TeldeNex.Configuracion.Constantes.VERSION_PRUEBA)
                                {
                                        URL_WSAA = TeldeNex.Configuracion.ConfigXMLManager.WSAA;
                                        URL_WSCTG = TeldeNex.Configuracion.ConfigXMLManager.WSCTG;
                                }
                                else
                                {
                                        URL_WSAA = "https://wsaahomo.afip.gov.ar/ws/services/LoginCms?WSDL";
                                        URL_WSCTG = "https://fwshomo.afip.gov.ar/wsctg/services/CTGService_v4.0?WSDL";
                                }
                                PATH_CERTIFICADO = TeldeNex.Configuracion.ConfigXMLManager.GetPathCertificado(this.txtTitularCuit.Text);
                                // Only dashes are removed, so any other non-digit makes ToInt64
                                // throw. This happens before the certificate check, so invalid
                                // CUIT text stops the method even when no certificate is
                                // configured.
                                CUIT = System.Convert.ToInt64(this.txtTitularCuit.Text.Replace("-", ""));
                                if (PATH_CERTIFICADO != string.Empty)
                                {
                                        // Obtener el ticket de acceso
                                        LoginTicket objTicket = new LoginTicket();
                                        // Sign and Token are read from objTicket after this call,
                                        // so the ticket must be obtained before requestCtg is
                                        // built.
                                        string loginTicketResponse = objTicket.ObtenerLoginTicketResponse("wsctg", URL_WSAA, PATH_CERTIFICADO, true);
                                        requestCtg = new TeldeNex.wsCTGv3.authType();
                                        requestCtg.cuitRepresentado = CUIT;
                                        requestCtg.sign = objTicket.Sign;
                                        requestCtg.token = objTicket.Token;
                                        ctgServicio = new TeldeNex.wsCTGv3.CTGService_v40();

                                        // The client is pointed at the chosen URL, replacing the
                                        // address it was built with.
                                        ctgServicio.Url = URL_WSCTG;
                                        // Cargar los combos de provincias
                                        CargarProvincias();
                                }
                        }
                        catch (System.Exception ex)
                        {
                                System.Windows.Forms.MessageBox.Show(ex.Message, "Atencion!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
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

                /// <summary>
                /// Returns true if at least one row has exactly this number. It returns false both
                /// when none is found and when the query fails, after showing a warning.
                /// </summary>
                private bool ExisteCartaDePorte(string cartaDePorte)
                {
                        try
                        {
                                // Verifica si existe en la base el nro de carta de porte
                                TeldeNex.Documentos.DocCartasDePorte dcpMaster = new TeldeNex.Documentos.DocCartasDePorte();
                                TeldeNex.DB db = new TeldeNex.DB();
                                // Fecha is rearranged from YYYYMMDD text into DD/MM/YYYY before
                                // CDate converts it. Only the row count is used here, so the
                                // selected columns do not affect the result.
                                string query = "SELECT CartasDePorte.IDCartaDePorte, CartasDePorte.NroCartaDePorte, CDate(Right([Fecha],2) & '/' & Mid([Fecha],5,2) & '/' & Left([Fecha],4)) as Fecha," +
                                               "CartasDePorte.NroCTG, CartasDePorte.OcupaDosRenglones, CartasDePorte.Intermediario, CartasDePorte.IntermediarioCuit, CartasDePorte.Remitente, " +
                                               "CartasDePorte.RemitenteCuit, CartasDePorte.Corredor, CartasDePorte.CorredorCuit, CartasDePorte.Representante, CartasDePorte.RepresentateCuit, " +
                                               "CartasDePorte.Destinatario, CartasDePorte.DestinatarioCuit, CartasDePorte.Destino, CartasDePorte.DestinoCuit, CartasDePorte.Transportista, " +
                                               "CartasDePorte.TransportistaCuit, CartasDePorte.Chofer, CartasDePorte.ChoferCuit, CartasDePorte.IDGrano, CartasDePorte.Tipo, CartasDePorte.Contrato, " +
                                               "CartasDePorte.PesadaDestino, CartasDePorte.Calidad, CartasDePorte.Conforme, CartasDePorte.Condicional, CartasDePorte.PesoBruto, CartasDePorte.PesoTara, " +
                                               "CartasDePorte.PesoNeto, CartasDePorte.ObservacionesGranos, CartasDePorte.KgsEstimados, CartasDePorte.DireccionProcedencia, CartasDePorte.EstablecimientoProcedencia, " +
                                               "CartasDePorte.LocalidadProcedencia, CartasDePorte.ProvinciaProcedencia, CartasDePorte.DireccionDestino, CartasDePorte.LocalidadDestino, " +
                                               "CartasDePorte.ProvinciaDestino, CartasDePorte.Camion, CartasDePorte.Acoplado, CartasDePorte.KmRecorrer, CartasDePorte.FletePagado, CartasDePorte.FletePagar, " +
                                               "CartasDePorte.Tarifa, CartasDePorte.PagadorFlete, CartasDePorte.PathPDF, CartasDePorte.IDEmpresa, CartasDePorte.Cosecha, CartasDePorte.TarifaReferencia, " +
                                               "G.Nombre as NombreGrano, E.Nombre as Empresa, E.Cuit " +
                                               "FROM (CartasDePorte LEFT JOIN Granos G ON CartasDePorte.IDGrano=G.IDGrano) LEFT JOIN Empresas E ON CartasDePorte.IDEmpresa=E.IDEmpresa " +
                                               "WHERE NroCartaDePorte='" + (cartaDePorte ?? string.Empty).Replace("'", "''") + "'" +
                                               "ORDER BY Fecha DESC";
                                // Quotes in the number are doubled above, the same way as in
                                // GuardarHistorialCampo.
                                db.LeerDataSet(query, dcpMaster, dcpMaster.CartasDePorte.TableName);
                                if (dcpMaster.CartasDePorte.Rows.Count > 0)
                                {
                                        return true;
                                }
                        }
                        catch (System.Exception ex)
                        {
                                System.Windows.Forms.MessageBox.Show(ex.Message, "Atencion!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                        }
                        return false;
                }

                #region Opciones Carta Porte

                /// <summary>
                /// Opens the CTG request dialog, pre-filled from this form. A missing certificate
                /// for Cuit aborts with a message. If the certificate check itself throws, a
                /// warning is shown and the dialog still opens.
                /// </summary>
                private void SolicitarCTG()
                {
                        TeldeNex.frmCTGSolicitar objCTGSolicitar;
                        try
                        {
                                if (TeldeNex.Configuracion.ConfigXMLManager.GetPathCertificado(Cuit) == string.Empty)
                                {
                                        System.Windows.Forms.MessageBox.Show("Debe configurar el certificado para el titular de la carta de porte.\r\nPara obtenerlo ingrese a www.afip.gov.ar.", "Atención!!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                                        return;
                                }
                        }
                        catch (System.Exception ex)
                        {
                                System.Windows.Forms.MessageBox.Show(ex.Message, "Atencion!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                        }
                        // Crear ventana de solicitar CTG
                        // Cargar formulario de solicitudes de CTG
                        objCTGSolicitar = new TeldeNex.frmCTGSolicitar();

                        // A titular and a grain must be selected: a null SelectedValue makes
                        // ToString throw. This code is outside the try, so the exception reaches
                        // the caller.
                        objCTGSolicitar.IDEmpresa = this.cboTitularCartaDePorte.SelectedValue.ToString();
                        objCTGSolicitar.Cuit = this.txtCuitTitular.Text;
                        objCTGSolicitar.NumeroCartaDePorte = this.txtNroCartaDePorte.Text;
                        objCTGSolicitar.RemitenteComercial = this.txtRemitenteCuit.Text;
                        objCTGSolicitar.Destino = this.txtDestinoCuit.Text;
                        objCTGSolicitar.Destinatario = this.txtDestinatarioCuit.Text;
                        objCTGSolicitar.Corredor = this.txtCorredorCuit.Text;
                        objCTGSolicitar.Transportista = this.txtTransportistaCuit.Text;
                        objCTGSolicitar.IDEspecie = this.cboGrano.SelectedValue.ToString();
                        objCTGSolicitar.Patente = this.txtCamion.Text;
                        objCTGSolicitar.PesoNeto = this.txtPesoNeto.Text;
                        objCTGSolicitar.IDCosecha = this.txtCosecha.Text;
                        objCTGSolicitar.ProvinciaOrigen = this.txtProvinciaProcedencia.Text;
                        objCTGSolicitar.LocalidadOrigen = this.txtLocalidadProcedencia.Text;
                        objCTGSolicitar.ProvinciaDestino = this.txtProvinciaDestino.Text;
                        objCTGSolicitar.LocalidadDestino = this.txtLocalidadDestino.Text;
                        objCTGSolicitar.Kilometros = this.txtKilometros.Text;
                        // Levanto los parametros de configuracion del WS
                        objCTGSolicitar.RecuperarParametrosConfiguracion();
                        // ShowDialog below blocks until the dialog closes, so ACEPTAR and the
                        // results are read only after the user has finished.
                        objCTGSolicitar.CargaDatos();
                        objCTGSolicitar.ShowDialog();
                        // On acceptance, the number and CTG boxes become read-only and the button
                        // is disabled, so the form allows one CTG request per carta de porte.
                        if (objCTGSolicitar.ACEPTAR)
                        {
                                this.txtNroCartaDePorte.Text = objCTGSolicitar.NumeroCartaDePorte;
                                this.txtNroCartaDePorte.ReadOnly = true;
                                this.txtCTG.Text = objCTGSolicitar.NumeroCTG.ToString();
                                // A tariff of zero counts as none and leaves the current reference
                                // value. Otherwise 1234.5 is written as 1234.50, using the current
                                // culture's decimal separator.
                                if (objCTGSolicitar.Tarifa != 0)
                                {
                                        this.txtTarifaReferencia.Text = objCTGSolicitar.Tarifa.ToString("0.00");
                                }
                                this.txtCTG.ReadOnly = true;
                                this.btnCTG.Enabled = false;
                        }
                        // A form shown with ShowDialog is hidden, not disposed, when it closes, so
                        // it is released explicitly here.
                        objCTGSolicitar.Dispose();
                }
                #endregion
        }
}
