/*
 * Edits one carta de porte in a Windows Forms screen: it loads companies, saved entities, grains
 * and harvest labels into combos, fills the related CUIT, address and vehicle boxes when a combo
 * choice changes, and reads or writes a CartasDePorte row. The constructor's load order matters,
 * because the entity combos filter the _docEntidades tables that CargarEntidades fills, and the
 * titular preselection uses the CUIT passed in. An existing card is loaded through CargarDatos,
 * which needs IDCartaDePorte set first and switches AccionRegistro to Modificar, so that Guardar
 * updates that row instead of inserting a new one. The destinoCargado and destinatarioCargado
 * flags are shared between the loading code and the Destino and Destinatario handlers, and they
 * gate the picker dialog that opens when a name has several saved addresses. Several boxes are
 * mirrored into the cupo group, whose values AdjuntarAsignacionDeCupo stamps onto an imported PDF
 * page.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Security;
using Microsoft.VisualBasic;
using iTextSharp.text;
using iTextSharp.text.pdf;
using TeldeNex.Configuracion;
using TeldeNex.Documentos;
using System.Drawing.Printing;


namespace TeldeNex
{
    public partial class frmCartaDePorteTab : Form
    {
        #region MIEMBROS

        /// <summary>
        /// Entidades guardadas (intervinientes de las cartas de porte)
        /// </summary>
        private DocEntidades _docEntidades;
        /// <summary>
        /// Companies table that CargarEmpresas loads once. SeleccionarEmpresa looks up the chosen
        /// titular in it, so it has to be filled before the titular combo starts raising change
        /// events.
        /// </summary>
        private DocEmpresas _docEmpresas;
        private frmListado _listadoCartasDePorte;
        /// <summary>
        /// CUIT received by the constructor. CargarEmpresas uses it to preselect the company whose
        /// Cuit column equals it; when no company matches, the combo keeps whatever the binding
        /// selected.
        /// </summary>
        private string Cuit = string.Empty;
        /// <summary>
        /// Full path of the chosen PDF. It is set when the open dialog is accepted, or for a loaded
        /// card from the originals folder plus the stored relative PathPDF.
        /// </summary>
        private string PDF = string.Empty;
        /// <summary>
        /// Last text accepted in the Destino combo. SeleccionarDestino writes it at the end of each
        /// run and puts it back when the user closes the picker without choosing.
        /// </summary>
        private string _Destino = string.Empty;
        /// <summary>
        /// Plays the same role as _Destino, for the Destinatario combo and SeleccionarDestinatario.
        /// </summary>
        private string _Destinatario = string.Empty;
        /// <summary>
        /// Save mode that Guardar reads: Nuevo inserts a row and Modificar updates the row keyed by
        /// IDCartaDePorte. CargarDatos switches it to Modificar, and tslbGenerarNueva_Click
        /// switches it back to Nuevo.
        /// </summary>
        private int AccionRegistro = (int)TeldeNex.Clases.AccionRegistro.Nuevo;
        /// <summary>
        /// While this is false, SeleccionarDestinatario never opens the picker. It starts false
        /// because of the bool default and becomes true at the end of the constructor; CargarDatos
        /// and the cancel path clear it around their own writes to txtDestinatario.
        /// </summary>
        private bool destinatarioCargado;
        private string URL_WSAA = string.Empty;
        private string URL_WSCTG = string.Empty;
        private string PATH_CERTIFICADO = string.Empty;
        private long CUIT;
        private TeldeNex.wsCTGv3.authType requestCtg;
        private TeldeNex.wsCTGv3.CTGService_v40 ctgServicio;

        /// <summary>
        /// Key of the card to load. It must be set before CargarDatos is called, and Guardar also
        /// passes it as the last parameter of its UPDATE.
        /// </summary>
        public long IDCartaDePorte;
        /// <summary>
        /// Does the same gating as destinatarioCargado, but for the Destino picker in
        /// SeleccionarDestino.
        /// </summary>
        public bool destinoCargado;

        /// <summary>
        /// Página del PDF seleccionado en la que empieza la carta de porte
        /// </summary>
        private int PaginaInicio
        {
            get
            {
                int pagina;
                // TryParse leaves pagina at 0 when the text is not an integer. So "3" gives 3,
                // while an empty box or "abc" gives 0 instead of throwing.
                int.TryParse(txtPaginaInicio.Text, out pagina);
                return pagina;
            }
        }

        #endregion MIEMBROS

        #region CONSTRUCTOR

        /// <summary>
        /// Builds the form ready for a new card. The combos are filled, and the edit mode stays
        /// Nuevo until a caller sets IDCartaDePorte and calls CargarDatos.
        /// </summary>
        public frmCartaDePorteTab(string cuit, frmListado listado)
        {
            InitializeComponent();

            Cuit = cuit;
            _listadoCartasDePorte = listado;

            // Runs first because it needs Cuit, which is assigned just above, to preselect the
            // titular company and fill its boxes.
            CargarEmpresas();
            // Must run before the CargarComboEntidad calls, because each of them filters the
            // EntidadesCombo table that this method fills.
            CargarEntidades();
            CargarComboEntidad(txtIntermediario, (int)TeldeNex.Clases.TipoEntidad.Intermediario);
            CargarComboEntidad(txtRemitente, (int)TeldeNex.Clases.TipoEntidad.Remitente);
            CargarComboEntidad(txtCorredor, (int)TeldeNex.Clases.TipoEntidad.Corredor);
            CargarComboEntidad(txtRepresentante, (int)TeldeNex.Clases.TipoEntidad.Representante);
            CargarComboEntidad(txtDestinatario, (int)TeldeNex.Clases.TipoEntidad.Destinatario);
            CargarComboEntidad(txtDestino, (int)TeldeNex.Clases.TipoEntidad.Destino);
            CargarComboEntidad(txtTransportista, (int)TeldeNex.Clases.TipoEntidad.Transportista);
            CargarComboEntidad(txtChofer, (int)TeldeNex.Clases.TipoEntidad.Chofer);
            CargarGranos();
            CargarCosechas();
            // All of these calls run while destinoCargado and destinatarioCargado are still false,
            // so no combo change raised during loading can open a picker.
            CargarHistorial();

            // Con los combos cargados, elegir un destino o destinatario repetido abre el selector
            destinoCargado = true;
            destinatarioCargado = true;
        }

        #endregion CONSTRUCTOR

        #region EVENTOS

        /// <summary>
        /// Applies the checkbox's initial state. The same call runs on every change of the
        /// checkbox, so the declaration controls always follow it.
        /// </summary>
        private void frmCartaDePorteTab_Load(object sender, EventArgs e)
        {
            HabilitarDeclaracionJurada(cbxResolucion137.Checked);
        }

        private void tsbGenerar_Click(object sender, EventArgs e)
        {
            GenerarCartaDePorte();
        }

        /// <summary>
        /// Only an accepted dialog changes PDF; cancelling keeps the path that was chosen or loaded
        /// before.
        /// </summary>
        private void tsbExaminar_Click(object sender, EventArgs e)
        {
            if (ofdPDF.ShowDialog() == DialogResult.OK)
            {
                PDF = ofdPDF.FileName;
                txtArchivoPDF.Text = PDF;
            }
        }

        /// <summary>
        /// Forces Nuevo before generating. Any Guardar run during this generation then takes the
        /// INSERT branch instead of updating the card that CargarDatos loaded.
        /// </summary>
        private void tslbGenerarNueva_Click(object sender, EventArgs e)
        {
            AccionRegistro = (int)TeldeNex.Clases.AccionRegistro.Nuevo;
            GenerarCartaDePorte();
        }

        private void tbcCartaDePorte_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void btnCTG_Click(object sender, EventArgs e)
        {
            SolicitarCTG();
        }

        private void cboTitularCartaDePorte_SelectedIndexChanged(object sender, EventArgs e)
        {
            SeleccionarEmpresa();
        }

        private void txtIntermediario_SelectedValueChanged(object sender, EventArgs e)
        {
            // Intermediario, Remitente, Corredor and Representante only need a CUIT, so they share
            // SeleccionarEntidad. Destinatario, Destino, Transportista and Chofer have their own
            // methods because they also fill address or vehicle boxes.
            SeleccionarEntidad(txtIntermediario, txtIntermediarioCuit, (int)TeldeNex.Clases.TipoEntidad.Intermediario);
        }

        private void txtRemitente_SelectedValueChanged(object sender, EventArgs e)
        {
            SeleccionarEntidad(txtRemitente, txtRemitenteCuit, (int)TeldeNex.Clases.TipoEntidad.Remitente);
        }

        private void txtCorredor_SelectedIndexChanged(object sender, EventArgs e)
        {
            SeleccionarEntidad(txtCorredor, txtCorredorCuit, (int)TeldeNex.Clases.TipoEntidad.Corredor);
        }

        private void txtRepresentante_SelectedIndexChanged(object sender, EventArgs e)
        {
            SeleccionarEntidad(txtRepresentante, txtRepresentanteCuit, (int)TeldeNex.Clases.TipoEntidad.Representante);
        }

        private void txtDestinatario_SelectedIndexChanged(object sender, EventArgs e)
        {
            SeleccionarDestinatario(txtDestinatario, txtDestinatarioCuit);
        }

        private void txtDestino_SelectedIndexChanged(object sender, EventArgs e)
        {
            SeleccionarDestino(txtDestino, txtDestinoCuit);
        }

        /// <summary>
        /// Copies the destino name into the cupo form on every text change, including changes made
        /// by code such as CargarDatos or the picker. Transportista, origin province and locality,
        /// destination address and truck are mirrored the same way below.
        /// </summary>
        private void txtDestino_TextChanged(object sender, EventArgs e)
        {
            txtCupoEmpresaEmisora.Text = txtDestino.Text;
        }

        private void txtTransportista_SelectedIndexChanged(object sender, EventArgs e)
        {
            SeleccionarTransportista(txtTransportista, txtTransportistaCuit);
        }

        private void txtTransportista_TextChanged(object sender, EventArgs e)
        {
            // SeleccionarTransportista also writes this cupo box directly, and clears it when
            // nothing is selected.
            txtCupoTransportista.Text = txtTransportista.Text;
        }

        private void txtChofer_SelectedIndexChanged(object sender, EventArgs e)
        {
            SeleccionarChofer(txtChofer, txtChoferCuit);
        }

        private void txtChoferCuit_Leave(object sender, EventArgs e)
        {
        }

        private void txtPesoBruto_TextChanged(object sender, EventArgs e)
        {
            CalcularPesoNeto();
        }

        private void txtPesoTara_TextChanged(object sender, EventArgs e)
        {
            CalcularPesoNeto();
        }

        private void txtPesoNeto_TextChanged(object sender, EventArgs e)
        {
            CalcularPesoBruto();
        }

        private void cbxPesadaDestino_CheckedChanged(object sender, EventArgs e)
        {
            // Los kilos estimados se cargan sólo cuando la mercadería se pesa en destino
            txtKgEstimados.ReadOnly = !cbxPesadaDestino.Checked;
        }

        private void txtObservaciones_TextChanged(object sender, EventArgs e)
        {
        }

        private void txtProvinciaProcedencia_SelectedIndexChanged(object sender, EventArgs e)
        {
            CargarLocalidadesOrigen();
        }

        /// <summary>
        /// The Leave handler reloads localities too, which covers a province typed by hand that
        /// does not change the selected index.
        /// </summary>
        private void txtProvinciaProcedencia_Leave(object sender, EventArgs e)
        {
            CargarLocalidadesOrigen();
        }

        private void txtProvinciaProcedencia_TextChanged(object sender, EventArgs e)
        {
            txtCupoProvincia.Text = txtProvinciaProcedencia.Text;
        }

        private void txtLocalidadProcedencia_TextChanged(object sender, EventArgs e)
        {
            txtCupoLocalidad.Text = txtLocalidadProcedencia.Text;
        }

        private void txtProvinciaDestino_SelectedIndexChanged(object sender, EventArgs e)
        {
            // There is no Leave handler for the destination province, so CargarDatos calls
            // CargarLocalidadesDestino itself after setting the province.
            CargarLocalidadesDestino();
        }

        private void txtDireccionDestino_TextChanged(object sender, EventArgs e)
        {
            txtCupoDomicilio.Text = txtDireccionDestino.Text;
        }

        private void txtLocalidadDestino_TextChanged(object sender, EventArgs e)
        {
        }

        private void txtProvinciaDestino_TextChanged(object sender, EventArgs e)
        {
        }

        private void txtCamion_TextChanged(object sender, EventArgs e)
        {
            txtCupoDominio.Text = txtCamion.Text;
        }

        private void txtAcoplado_TextChanged(object sender, EventArgs e)
        {
        }

        private void txtTarifa_Leave(object sender, EventArgs e)
        {
        }

        private void cbxResolucion137_CheckedChanged(object sender, EventArgs e)
        {
            HabilitarDeclaracionJurada(cbxResolucion137.Checked);
        }

        private void cbxAsignacionCupo_CheckedChanged(object sender, EventArgs e)
        {
            // The whole cupo group can be edited only while this box is checked. Its boxes keep
            // their values while disabled, and AdjuntarAsignacionDeCupo reads them either way.
            gbxDatosCupos.Enabled = cbxAsignacionCupo.Checked;
        }

        private void txtDia_TextChanged(object sender, EventArgs e)
        {
        }

        private void txtMes_TextChanged(object sender, EventArgs e)
        {
        }

        private void txtAnio_TextChanged(object sender, EventArgs e)
        {
        }

        #endregion EVENTOS

        #region MÉTODOS

        /// <summary>
        /// Agrega la página de asignacion de cupo al informe
        /// </summary>
        private void AdjuntarAsignacionDeCupo(ref PdfContentByte over, PdfWriter writer, BaseFont bf)
        {
            // Expects over to be the direct content of a page that writer is producing, because
            // the imported page belongs to that writer. The template file is read from the
            // application's startup folder. Any failure, such as a missing file, propagates to the
            // caller once the finally block has closed the reader.
            PdfReader reader = null;
            try
            {
                reader = new PdfReader(Application.StartupPath + "\\Anexo_III_Res_25.pdf");
                PdfImportedPage page = writer.GetImportedPage(reader, 1);
                // The transform 1,0,0,1,0,0 draws the first template page unscaled, with its
                // lower-left corner at the page origin. This keeps the template's layout aligned
                // with the fixed text positions below.
                over.AddTemplate(page, 1, 0, 0, 1, 0, 0);
                over.BeginText();
                // Only the BaseFont of this Helvetica Bold font is used. Its size of 12 is
                // replaced by the 7 set on the next line.
                iTextSharp.text.Font font = FontFactory.GetFont(FontFactory.HELVETICA, 12, iTextSharp.text.Font.BOLD);
                over.SetFontAndSize(font.BaseFont, 7);
                // Each SetTextMatrix moves the text origin to an absolute x,y position in PDF
                // units, measured from the lower-left corner. Larger y values sit higher on the
                // page, so the fields run downward about 16 to 19 units apart. The date field and
                // the last two fields start further right than the rest.
                over.SetTextMatrix(225, 618);
                over.ShowText(txtCupoEmpresaEmisora.Text);
                over.SetTextMatrix(225, 601);
                over.ShowText(txtCupoDomicilio.Text);
                over.SetTextMatrix(252, 582);
                over.ShowText(txtCupoFecha.Text);
                over.SetTextMatrix(225, 565);
                over.ShowText(txtCupoNumero.Text);
                over.SetTextMatrix(225, 549);
                over.ShowText(txtCupoEmpresaCarga.Text);
                over.SetTextMatrix(225, 532);
                over.ShowText(txtCupoTransportista.Text);
                over.SetTextMatrix(225, 513);
                over.ShowText(txtCupoDominio.Text);
                over.SetTextMatrix(280, 497);
                over.ShowText(txtCupoLocalidad.Text);
                over.SetTextMatrix(280, 480);
                over.ShowText(txtCupoProvincia.Text);
                // EndText closes the block opened by BeginText; every ShowText call has to stay
                // between the two.
                over.EndText();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // Closing in finally releases the template file whether stamping succeeded or
                // threw. The reader is still null if its constructor failed, which is why it is
                // checked first.
                if (reader != null)
                    reader.Close();
            }
        }

        /// <summary>
        /// Duplica las comillas simples de un valor para usarlo dentro de un literal
        /// </summary>
        private static string EscaparComillas(string valor)
        {
            // Used both for SQL literals and for DataTable.Select filters, and both read two
            // single quotes inside a quoted string as one. For example, L'ESTE becomes L''ESTE, so
            // the filter Nombre='L''ESTE' matches the stored name L'ESTE. A null value is returned
            // unchanged.
            return valor == null ? null : valor.Replace("'", "''");
        }

        /// <summary>
        /// Ingresa el ente actuante si no existe, o lo actualiza si ya existe
        /// </summary>
        private void IngresarIntervinietes(string nombre, string cuit, int tipo)
        {
            // Looks for a saved entity with the same type and name, then updates the first match
            // or inserts a new row. Errors are shown in a message box and not rethrown, so a
            // failed save of one entity does not stop the caller.
            try
            {
                DocEntidades docEntidades = new DocEntidades();
                DB db = new DB();
                string sSQL;
                // Destino rows are also matched on address, locality and province, so the same
                // destino name can be saved once per address; SeleccionarDestino's picker then
                // chooses among those rows. Every other type is matched on name and type only,
                // which keeps one row per name.
                if (tipo != (int)TeldeNex.Clases.TipoEntidad.Destino)
                {
                    db.LeerDataSet("SELECT * FROM Entidades WHERE Nombre = '" + EscaparComillas(nombre) + "' AND IDTipoEntidad=" + tipo.ToString(), docEntidades, docEntidades.Entidades.TableName);
                }
                else
                {
                    db.LeerDataSet("SELECT * FROM Entidades WHERE Nombre = '" + EscaparComillas(nombre) + "' AND DestinoDireccion='" + EscaparComillas(txtDireccionDestino.Text) + "' AND LocalidadDestino='" + EscaparComillas(txtLocalidadDestino.Text) + "' AND ProvinciaDestino='" + EscaparComillas(txtProvinciaDestino.Text) + "' AND IDTipoEntidad=" + tipo.ToString(), docEntidades, docEntidades.Entidades.TableName);
                }


                // When several rows match, only the first one, Entidades[0], is updated.
                if (docEntidades.Entidades.Rows.Count > 0)
                {
                    // The name is stored in upper case, while the lookup above uses the name as
                    // typed.
                    sSQL = "UPDATE Entidades " +
                          "SET Nombre='" + EscaparComillas(nombre.ToUpper()) + "', Cuit='" + EscaparComillas(cuit) + "', IDTipoEntidad=" + tipo;
                    // Transportista and Destinatario store their own domicile, locality and
                    // province in the DestinoDireccion, LocalidadDestino and ProvinciaDestino
                    // columns, which are the same columns their Select methods read back. Chofer
                    // stores truck and trailer, and the remaining types store only name, CUIT and
                    // type. For a Chofer the statement ends with , Camion='..', Acoplado='..'
                    // WHERE IDEntidad= followed by the matched row's key.
                    switch (tipo)
                    {
                        case (int)TeldeNex.Clases.TipoEntidad.Destino:
                            sSQL = sSQL + " , DestinoDireccion='" + EscaparComillas(txtDireccionDestino.Text) + "', LocalidadDestino='" + EscaparComillas(txtLocalidadDestino.Text) + "', ProvinciaDestino='" + EscaparComillas(txtProvinciaDestino.Text) + "'";
                            break;
                        case (int)TeldeNex.Clases.TipoEntidad.Transportista:
                            sSQL = sSQL + " , DestinoDireccion='" + EscaparComillas(txtDomicilioTransporte.Text) + "', LocalidadDestino='" + EscaparComillas(txtLocalidadTransporte.Text) + "', ProvinciaDestino='" + EscaparComillas(txtProvinciaTransporte.Text) + "'";
                            break;
                        case (int)TeldeNex.Clases.TipoEntidad.Destinatario:
                            sSQL = sSQL + " , DestinoDireccion='" + EscaparComillas(txtDomicilioDestinatario.Text) + "', LocalidadDestino='" + EscaparComillas(txtLocalidadDestinatario.Text) + "', ProvinciaDestino='" + EscaparComillas(txtProvinciaDestinatario.Text) + "'";
                            break;
                        case (int)TeldeNex.Clases.TipoEntidad.Chofer:
                            sSQL = sSQL + " , Camion='" + EscaparComillas(txtCamion.Text) + "', Acoplado='" + EscaparComillas(txtAcoplado.Text) + "'";
                            break;
                    }
                    sSQL = sSQL + " WHERE IDEntidad=" + docEntidades.Entidades[0].IDEntidad;
                    db.Ejecutar(sSQL);
                }
                else
                {
                    // The column list built here and the value list built below are both switched
                    // on tipo. They must name the same columns in the same order, or the INSERT
                    // would pair a value with the wrong column.
                    string insertColumnas = string.Empty;
                    insertColumnas = "INSERT INTO Entidades " +
                            "(Nombre, Cuit, IDTipoEntidad";
                    switch (tipo)
                    {
                        case (int)TeldeNex.Clases.TipoEntidad.Destino:
                            insertColumnas = insertColumnas + " , DestinoDireccion, LocalidadDestino, ProvinciaDestino";
                            break;

                        case (int)TeldeNex.Clases.TipoEntidad.Transportista:
                            insertColumnas = insertColumnas + " , DestinoDireccion, LocalidadDestino, ProvinciaDestino";
                            break;
                        case (int)TeldeNex.Clases.TipoEntidad.Destinatario:
                            insertColumnas = insertColumnas + " , DestinoDireccion, LocalidadDestino, ProvinciaDestino";
                            break;
                        case (int)TeldeNex.Clases.TipoEntidad.Chofer:
                            insertColumnas = insertColumnas + " , Camion, Acoplado";
                            break;
                    }
                    sSQL = insertColumnas + ") " +
                           "VALUES ('" + EscaparComillas(nombre.ToUpper()) + "','" + EscaparComillas(cuit) + "'," + tipo;
                    switch (tipo)
                    {
                        case (int)TeldeNex.Clases.TipoEntidad.Destino:
                            sSQL = sSQL + " ,'" + EscaparComillas(txtDireccionDestino.Text) + "','" + EscaparComillas(txtLocalidadDestino.Text) + "','" + EscaparComillas(txtProvinciaDestino.Text) + "'";
                            break;
                        case (int)TeldeNex.Clases.TipoEntidad.Transportista:
                            sSQL = sSQL + " ,'" + EscaparComillas(txtDomicilioTransporte.Text) + "','" + EscaparComillas(txtLocalidadTransporte.Text) + "','" + EscaparComillas(txtProvinciaTransporte.Text) + "'";
                            break;
                        case (int)TeldeNex.Clases.TipoEntidad.Destinatario:
                            sSQL = sSQL + " ,'" + EscaparComillas(txtDomicilioDestinatario.Text) + "','" + EscaparComillas(txtLocalidadDestinatario.Text) + "','" + EscaparComillas(txtProvinciaDestinatario.Text) + "'";
                            break;
                        case (int)TeldeNex.Clases.TipoEntidad.Chofer:
                            sSQL = sSQL + " ,'" + EscaparComillas(txtCamion.Text) + "','" + EscaparComillas(txtAcoplado.Text) + "'";
                            break;
                    }
                    sSQL = sSQL + ")";
                    db.Ejecutar(sSQL);
                }

            }

            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atencion!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Selecciona la entidad del combo y carga el textbox con el Cuit correspondiente
        /// </summary>
        private void SeleccionarEntidad(ComboBox combo, TextBox textBox, int IDTipoEntidad)
        {
            // Cleared first, so a name that is not among the saved entities leaves the CUIT box
            // empty instead of showing the previous entity's CUIT.
            textBox.Text = string.Empty;
            
            // Searches the full Entidades table rather than the combo list, and takes the first
            // row when a name is saved more than once for this type.
            DataRow[] rows = _docEntidades.Entidades.Select("Nombre='" + EscaparComillas(combo.Text) + "' AND IDTipoEntidad=" + IDTipoEntidad.ToString());
            if (rows.Length > 0)
            {
                textBox.Text = rows[0]["Cuit"].ToString();
            }
        }

        /// <summary>
        /// Selecciona un Destino Cargado
        /// </summary>
        private void SeleccionarDestino(ComboBox combo, TextBox textBox)
        {
            // With no item selected, the else branch clears the CUIT and all three destination
            // address boxes.
            if (combo.SelectedIndex != -1)
            {
                int IDDestino;
                IDDestino = 0;
                try
                {
                    IDDestino = Convert.ToInt32(combo.SelectedValue);

                }
                catch
                {
                    IDDestino = 0;
                }
                // Several rows can share one destino name, because IngresarIntervinietes saves one
                // row per address.
                DataRow[] rows = _docEntidades.Entidades.Select("Nombre='" + EscaparComillas(combo.Text) + "' AND IDTipoEntidad=" + (int)TeldeNex.Clases.TipoEntidad.Destino);

                // Exactly one match fills the CUIT, the cupo company and the address from that
                // row. No match leaves every box as it was.
                if (rows.Length == 1)
                {
                    textBox.Text = rows[0]["Cuit"].ToString();
                    txtCupoEmpresaEmisora.Text = combo.Text;
                    if (rows[0]["DestinoDireccion"] != null) txtDireccionDestino.Text = rows[0]["DestinoDireccion"].ToString();
                    if (rows[0]["LocalidadDestino"] != null) txtLocalidadDestino.Text = rows[0]["LocalidadDestino"].ToString();
                    if (rows[0]["ProvinciaDestino"] != null) txtProvinciaDestino.Text = rows[0]["ProvinciaDestino"].ToString();
                }
                else
                {
                    // destinoCargado is false during construction and during CargarDatos, so code
                    // that sets txtDestino.Text in those places does not open the dialog.
                    if (rows.Length > 1 && destinoCargado)
                    {

                        frmDestinos frm = new frmDestinos(combo.Text, (int)TeldeNex.Clases.TipoEntidad.Destino);
                        frm.Titulo = "Seleccionar Destinos";
                        frm.ShowDialog();
                        // An empty Empresa means the user closed the picker without choosing a
                        // row.
                        if (frm.Empresa != string.Empty)
                        {
                            txtDestino.Text = frm.Empresa;
                            txtDestinoCuit.Text = frm.Cuit;
                            txtDireccionDestino.Text = frm.Direccion;
                            txtLocalidadDestino.Text = frm.Localidad;
                            txtProvinciaDestino.Text = frm.Provincia;
                        }
                        else
                        {
                            // The flag is dropped while the previous text is restored, because
                            // that assignment can raise this combo's change event again and would
                            // otherwise reopen the picker. It is set back to true straight after.
                            destinoCargado = false;
                            txtDestino.Text = _Destino;
                            destinoCargado = true;
                        }
                        txtCupoEmpresaEmisora.Text = combo.Text;
                    }

                }
            }
            else
            {
                textBox.Text = string.Empty;
                txtDireccionDestino.Text = string.Empty;
                txtLocalidadDestino.Text = string.Empty;
                txtProvinciaDestino.Text = string.Empty;
            }
            // Records the current text, which is what the next cancelled picker will restore.
            _Destino = txtDestino.Text;
        }

        /// <summary>
        /// Selecciona un Chofer Cargado
        /// </summary>
        private void SeleccionarChofer(ComboBox combo, TextBox textBox)
        {
            if (combo.SelectedIndex != -1)
            {
                int IDEntidad;
                IDEntidad = 0;
                try
                {
                    // When no row matches, rows[0] throws and the catch leaves IDEntidad at 0.
                    // FindByIDEntidad then returns a row only if one has key 0; otherwise the
                    // boxes are left untouched.
                    DataRow[] rows = _docEntidades.Entidades.Select("Nombre='" + EscaparComillas(combo.Text) + "' AND IDTipoEntidad=" + (int)TeldeNex.Clases.TipoEntidad.Chofer);

                    IDEntidad = Convert.ToInt32(rows[0]["IDEntidad"].ToString());

                }
                catch
                {
                    IDEntidad = 0;
                }

                DocEntidades.EntidadesRow entidad = _docEntidades.Entidades.FindByIDEntidad(IDEntidad);

                if (entidad != null)
                {
                    textBox.Text = entidad.Cuit;
                    // Truck and trailer are written only when this driver has them saved;
                    // otherwise the boxes keep what they held before.
                    if(!entidad.IsCamionNull()) txtCamion.Text = entidad.Camion;
                    if(!entidad.IsAcopladoNull()) txtAcoplado.Text = entidad.Acoplado;
                }
            }
            else
            {
                textBox.Text = string.Empty;
                txtCamion.Text = string.Empty;
                txtAcoplado.Text = string.Empty;
            }
        }

        /// <summary>
        /// Selecciona un Transportista Cargado
        /// </summary>
        private void SeleccionarTransportista(ComboBox combo, TextBox textBox)
        {
            if (combo.SelectedIndex != -1)
            {
                int IDTransportista;
                IDTransportista = 0;
                try
                {
                    IDTransportista = Convert.ToInt32(combo.SelectedValue);

                }
                catch
                {
                    IDTransportista = 0;
                }
                DataRow[] rows = _docEntidades.Entidades.Select("Nombre='" + EscaparComillas(combo.Text) + "' AND IDTipoEntidad=" + (int)TeldeNex.Clases.TipoEntidad.Transportista);

                // Unlike Destino and Destinatario, there is no picker here. When the name matches
                // no row or several rows, the CUIT, address and cupo boxes keep their previous
                // values.
                if (rows.Length == 1)
                {
                    textBox.Text = rows[0]["Cuit"].ToString();
                    txtCupoTransportista.Text = combo.Text;

                    if (rows[0]["DestinoDireccion"] != null)
                    {
                        txtDomicilioTransporte.Text = rows[0]["DestinoDireccion"].ToString();
                    }

                    if (rows[0]["LocalidadDestino"] != null)
                    {
                        txtLocalidadTransporte.Text = rows[0]["LocalidadDestino"].ToString();
                    }

                    if (rows[0]["ProvinciaDestino"] != null)
                    {
                        txtProvinciaTransporte.Text = rows[0]["ProvinciaDestino"].ToString();
                    }
                }
            }
            else
            {
                // Deselecting also clears the cupo transportista copy, which SeleccionarDestino's
                // counterpart does not do for the destino name.
                textBox.Text = string.Empty;
                txtDomicilioTransporte.Text = string.Empty;
                txtLocalidadTransporte.Text = string.Empty;
                txtProvinciaTransporte.Text = string.Empty;
                txtCupoTransportista.Text = string.Empty;
            }
        }

        /// <summary>
        /// Selecciona un Destinatario Cargado
        /// </summary>
        private void SeleccionarDestinatario(ComboBox combo, TextBox textBox)
        {
            // Follows the same flow as SeleccionarDestino, using destinatarioCargado and
            // _Destinatario instead, but it never writes the cupo fields.
            if (combo.SelectedIndex != -1)
            {
                int IDDestinatario;
                IDDestinatario = 0;
                try
                {
                    IDDestinatario = Convert.ToInt32(combo.SelectedValue);

                }
                catch
                {
                    IDDestinatario = 0;
                }
                DataRow[] rows = _docEntidades.Entidades.Select("Nombre='" + EscaparComillas(combo.Text) + "' AND IDTipoEntidad=" + (int)TeldeNex.Clases.TipoEntidad.Destinatario);

                if (rows.Length == 1)
                {
                    textBox.Text = rows[0]["Cuit"].ToString();

                    if (rows[0]["DestinoDireccion"] != null) txtDomicilioDestinatario.Text = rows[0]["DestinoDireccion"].ToString();
                    if (rows[0]["LocalidadDestino"] != null) txtLocalidadDestinatario.Text = rows[0]["LocalidadDestino"].ToString();
                    if (rows[0]["ProvinciaDestino"] != null) txtProvinciaDestinatario.Text = rows[0]["ProvinciaDestino"].ToString();
                }
                else
                {
                    if (rows.Length > 1 && destinatarioCargado)
                    {

                        frmDestinos frm = new frmDestinos(combo.Text, (int)TeldeNex.Clases.TipoEntidad.Destinatario);
                        frm.Titulo = "Seleccionar Destinatarios";
                        frm.ShowDialog();
                        if (frm.Empresa != string.Empty)
                        {
                            txtDestinatario.Text = frm.Empresa;
                            txtDestinatarioCuit.Text = frm.Cuit;
                            txtDomicilioDestinatario.Text = frm.Direccion;
                            txtLocalidadDestinatario.Text = frm.Localidad;
                            txtProvinciaDestinatario.Text = frm.Provincia;
                        }
                        else
                        {
                            // Dropping the flag keeps the restoring assignment from reopening the
                            // picker through this combo's own change event.
                            destinatarioCargado = false;
                            txtDestinatario.Text = _Destinatario;
                            destinatarioCargado = true;
                        }
                    }

                }
            }
            else
            {
                textBox.Text = string.Empty;
                txtDomicilioDestinatario.Text = string.Empty;
                txtLocalidadDestinatario.Text = string.Empty;
                txtProvinciaDestinatario.Text = string.Empty;
            }
            _Destinatario = txtDestinatario.Text;
        }

        /// <summary>
        /// Carga las entidades desde la base de datos
        /// </summary>
        private void CargarEntidades()
        {
            try
            {
                // Created before the reads so that, if a read fails, later Select and combo calls
                // work on empty tables rather than a null reference.
                _docEntidades = new DocEntidades();
                DB db = new DB();
                db.LeerDataSet("SELECT * FROM Entidades ORDER BY Nombre", _docEntidades, _docEntidades.Entidades.TableName);
                // DISTINCT on name, CUIT and type collapses the per-address destino rows into one
                // combo entry per name and CUIT. Entidades keeps every row, so the selection
                // methods can still find each address.
                db.LeerDataSet("SELECT DISTINCT Nombre, Cuit, IDTipoEntidad FROM Entidades ORDER BY Nombre", _docEntidades, _docEntidades.EntidadesCombo.TableName);
            }

            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atencion!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Carga el combo determinado
        /// </summary>
        private void CargarComboEntidad(ComboBox combo, int IDTipoEntidad)
        {
            try
            {
                // Each call replaces the previous filter on the shared DefaultView. The value
                // member is Cuit and the displayed member is Nombre.
                _docEntidades.EntidadesCombo.DefaultView.RowFilter = "IDTipoEntidad=" + IDTipoEntidad.ToString();
                Funciones.Cargar(combo, _docEntidades.EntidadesCombo.DefaultView, "Cuit", "Nombre");
                // Starts the combo with nothing chosen. Any change event this raises arrives while
                // both picker flags are still false.
                combo.SelectedIndex = -1;
            }

            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atencion!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Carga datos de granos desde la base de datos
        /// </summary>
        private void CargarGranos()
        {
            try
            {
                DocGranos docGranos = new DocGranos();
                DB db = new DB();
                db.LeerDataSet("SELECT * FROM Granos ORDER BY Nombre;", docGranos, docGranos.Granos.TableName);
                Funciones.Cargar(cboGrano, docGranos.Granos.DefaultView, "IDGrano", "Nombre");
                // Preselects a fixed IDGrano, given as text to match how the combo holds its
                // values.
                cboGrano.SelectedValue = "23";
            }

            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atencion!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Carga datos de empresas desde la base de datos
        /// </summary>
        private void CargarEmpresas()
        {
            try
            {

                DB db = new DB();
                // Assigned before the combo is bound, so a SelectedIndexChanged raised during
                // binding already finds the table that SeleccionarEmpresa reads.
                _docEmpresas = new DocEmpresas();
                db.LeerDataSet("SELECT * FROM Empresas ORDER BY Nombre", _docEmpresas, _docEmpresas.Empresas.TableName);

                Funciones.Cargar(cboTitularCartaDePorte, _docEmpresas.Empresas.DefaultView, "IDEmpresa", "Nombre");

                // Picks the company whose Cuit equals the constructor's; when none matches, the
                // combo keeps whatever the binding selected.
                DataRow[] rows = _docEmpresas.Empresas.Select("Cuit='" + EscaparComillas(Cuit) + "'");

                if (rows.Length > 0)
                {
                    cboTitularCartaDePorte.Text = rows[0]["Nombre"].ToString();
                }
                // Called explicitly so the titular boxes are filled even when setting Text above
                // raised no change event.
                SeleccionarEmpresa();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atencion!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Carga las cosechas en el combo
        /// </summary>
        private void CargarCosechas()
        {
            // Adds five labels, each made of two consecutive two-digit years joined by a hyphen,
            // running from four years back up to this year and the next. If the current year's
            // last two digits are 10, the items are 06-07, 07-08, 08-09, 09-10 and 10-11. A year
            // ending in 00 gives 99-00 and 00-01, because the "yy" format keeps only the last two
            // digits.
            string cosecha = string.Empty;
            DateTime fecha = DateTime.Now.AddYears(-4);
            string desde = fecha.ToString("yy");
            string delimitador = "-";
            fecha = DateTime.Now.AddYears(-3);
            cosecha = desde + delimitador + fecha.ToString("yy");
            txtCosecha.Items.Add(cosecha);
            fecha = DateTime.Now.AddYears(-3);
            desde = fecha.ToString("yy");
            delimitador = "-";
            fecha = DateTime.Now.AddYears(-2);
            cosecha = desde + delimitador + fecha.ToString("yy");
            txtCosecha.Items.Add(cosecha);
            fecha = DateTime.Now.AddYears(-2);
            desde = fecha.ToString("yy");
            delimitador = "-";
            fecha = DateTime.Now.AddYears(-1);
            cosecha = desde + delimitador + fecha.ToString("yy");
            txtCosecha.Items.Add(cosecha);
            fecha = DateTime.Now.AddYears(-1);
            desde = fecha.ToString("yy");
            delimitador = "-";
            fecha = DateTime.Now;
            cosecha = desde + delimitador + fecha.ToString("yy");
            txtCosecha.Items.Add(cosecha);
            fecha = DateTime.Now;
            desde = fecha.ToString("yy");
            delimitador = "-";
            fecha = DateTime.Now.AddYears(1);
            cosecha = desde + delimitador + fecha.ToString("yy");
            txtCosecha.Items.Add(cosecha);
        }

        /// <summary>
        /// Seleccionar remitente
        /// </summary>
        private void SeleccionarEmpresa()
        {
            DataRow[] rows;

            // Looks the company up by the combo's display text. With no match, all titular boxes
            // keep their previous values.
            rows = _docEmpresas.Empresas.Select("Nombre='" + EscaparComillas(cboTitularCartaDePorte.Text) + "'");
            if (rows.Length > 0)
            {
                // The same CUIT goes into both txtCuitTitular and txtTitularCuit, and the company
                // name is also copied into the cupo company that loads the goods.
                txtCuitTitular.Text = rows[0]["Cuit"].ToString();
                txtNombreRazonSocial.Text = rows[0]["Nombre"].ToString();
                txtTitularCuit.Text = rows[0]["Cuit"].ToString();
                txtDomicilioReal.Text = rows[0]["DomicilioReal"].ToString();
                txtLocalidadReal.Text = rows[0]["LocalidadReal"].ToString();
                txtProvinciaReal.Text = rows[0]["ProvinciaReal"].ToString();
                txtDomicilioLegal.Text = rows[0]["DomicilioLegal"].ToString();
                txtLocalidadLegal.Text = rows[0]["LocalidadLegal"].ToString();
                txtProvinciaLegal.Text = rows[0]["ProvinciaLegal"].ToString();
                txtTelefonoRemitente.Text = rows[0]["Telefono"].ToString();
                txtCupoEmpresaCarga.Text = cboTitularCartaDePorte.Text;
            }
        }

        /// <summary>
        /// Devuelve el texto del valor del Boolean en 1 o 0
        /// </summary>
        private string ValorBoolean(bool valor)
        {
            // Maps true to "1" and false to "0".
            if (valor)
            {
                return "1";
            }
            else
            {
                return "0";
            }
        }

        /// <summary>
        /// Carga los datos de la Carta de Porte seleccionada
        /// </summary>
        public void CargarDatos()
        {
            try
            {
                // Both flags are dropped so that setting txtDestino and txtDestinatario below does
                // not open the picker. They are set back to true only when a row was found.
                destinoCargado = false;
                destinatarioCargado = false;

                DocCartasDePorte docCdp = new DocCartasDePorte();
                DB db = new DB();
                // Fecha is stored as yyyyMMdd text. Right, Mid and Left rebuild it as dd/MM/yyyy
                // for the Access CDate function, so the typed Fecha column receives a date value.
                // The LEFT JOINs keep the card even when its grain or company row is missing, and
                // Access SQL needs the parentheses around the first join when two joins are
                // chained.
                string consulta = "SELECT " +
                "CartasDePorte.IDCartaDePorte, " +
                "CartasDePorte.NroCartaDePorte, " +
                "CDate(Right([Fecha],2) & '/' & Mid([Fecha],5,2) & '/' & Left([Fecha],4)) as Fecha," +
                "CartasDePorte.NroCTG, " +
                "CartasDePorte.OcupaDosRenglones, " +
                "CartasDePorte.Intermediario, " +
                "CartasDePorte.IntermediarioCuit, " +
                "CartasDePorte.Remitente, " +
                "CartasDePorte.RemitenteCuit, " +
                "CartasDePorte.Corredor, " +
                "CartasDePorte.CorredorCuit, " +
                "CartasDePorte.Representante, " +
                "CartasDePorte.RepresentateCuit, " +
                "CartasDePorte.Destinatario, " +
                "CartasDePorte.DestinatarioCuit, " +
                "CartasDePorte.Destino, " +
                "CartasDePorte.DestinoCuit, " +
                "CartasDePorte.Transportista, " +
                "CartasDePorte.TransportistaCuit, " +
                "CartasDePorte.Chofer, " +
                "CartasDePorte.ChoferCuit, " +
                "CartasDePorte.IDGrano, " +
                "CartasDePorte.Tipo, " +
                "CartasDePorte.Contrato, " +
                "CartasDePorte.PesadaDestino, " +
                "CartasDePorte.Calidad, " +
                "CartasDePorte.Conforme, " +
                "CartasDePorte.Condicional, " +
                "CartasDePorte.PesoBruto, " +
                "CartasDePorte.PesoTara, " +
                "CartasDePorte.PesoNeto, " +
                "CartasDePorte.ObservacionesGranos, " +
                "CartasDePorte.KgsEstimados, " +
                "CartasDePorte.DireccionProcedencia, " +
                "CartasDePorte.EstablecimientoProcedencia, " +
                "CartasDePorte.LocalidadProcedencia, " +
                "CartasDePorte.ProvinciaProcedencia, " +
                "CartasDePorte.DireccionDestino, " +
                "CartasDePorte.LocalidadDestino, " +
                "CartasDePorte.ProvinciaDestino, " +
                "CartasDePorte.Camion, " +
                "CartasDePorte.Acoplado, " +
                "CartasDePorte.KmRecorrer, " +
                "CartasDePorte.FletePagado, " +
                "CartasDePorte.FletePagar, " +
                "CartasDePorte.Tarifa, " +
                "CartasDePorte.PagadorFlete, " +
                "CartasDePorte.PathPDF, " +
                "CartasDePorte.IDEmpresa, " +
                "CartasDePorte.Cosecha, " +
                "CartasDePorte.TarifaReferencia, " +
                "G.Nombre as NombreGrano, " +
                "E.Nombre as Empresa, " +
                "E.Cuit " +
                "FROM (CartasDePorte " +
                "LEFT JOIN Granos G ON CartasDePorte.IDGrano=G.IDGrano) " +
                "LEFT JOIN Empresas E ON CartasDePorte.IDEmpresa=E.IDEmpresa " +
                "WHERE IDCartaDePorte=" + IDCartaDePorte.ToString() + " " +
                "ORDER BY Fecha DESC";

                db.LeerDataSet(consulta, docCdp, docCdp.CartasDePorte.TableName);

                if (docCdp.CartasDePorte.Rows.Count > 0)
                {

                    txtNroCartaDePorte.Text = docCdp.CartasDePorte[0].NroCartaDePorte;
                    try
                    {
                        // Reading a null Fecha from a typed row throws, and the empty catch then
                        // leaves the date boxes as they were. The "00" and "0000" formats pad the
                        // parts to two and four digits.
                        txtDia.Text = docCdp.CartasDePorte[0].Fecha.Day.ToString("00");
                        txtMes.Text = docCdp.CartasDePorte[0].Fecha.Month.ToString("00");
                        txtAnio.Text = docCdp.CartasDePorte[0].Fecha.Year.ToString("0000");
                    }
                    catch
                    {
                    }
                    txtCTG.Text = docCdp.CartasDePorte[0].NroCTG;
                    // The value member of this combo is IDEmpresa, as set in CargarEmpresas; the
                    // combos hold their values as text (Funciones.Cargar).
                    cboTitularCartaDePorte.SelectedValue = docCdp.CartasDePorte[0].IDEmpresa.ToString();
                    cbxDobleLinea.Checked = docCdp.CartasDePorte[0].OcupaDosRenglones;
                    txtIntermediario.Text = docCdp.CartasDePorte[0].Intermediario;
                    txtIntermediarioCuit.Text = docCdp.CartasDePorte[0].IntermediarioCuit;
                    txtRemitente.Text = docCdp.CartasDePorte[0].Remitente;
                    txtRemitenteCuit.Text = docCdp.CartasDePorte[0].RemitenteCuit;
                    txtCorredor.Text = docCdp.CartasDePorte[0].Corredor;
                    txtCorredorCuit.Text = docCdp.CartasDePorte[0].CorredorCuit;
                    txtRepresentante.Text = docCdp.CartasDePorte[0].Representante;
                    txtRepresentanteCuit.Text = docCdp.CartasDePorte[0].RepresentateCuit;
                    txtDestinatario.Text = docCdp.CartasDePorte[0].Destinatario;
                    txtDestinatarioCuit.Text = docCdp.CartasDePorte[0].DestinatarioCuit;
                    txtDestino.Text = docCdp.CartasDePorte[0].Destino;
                    txtDestinoCuit.Text = docCdp.CartasDePorte[0].DestinoCuit;
                    txtTransportista.Text = docCdp.CartasDePorte[0].Transportista;
                    txtTransportistaCuit.Text = docCdp.CartasDePorte[0].TransportistaCuit;
                    txtChofer.Text = docCdp.CartasDePorte[0].Chofer;
                    txtChoferCuit.Text = docCdp.CartasDePorte[0].ChoferCuit;
                    txtCosecha.Text = docCdp.CartasDePorte[0].Cosecha;
                    // The IDGrano is passed as text to match the combo's value member, just as for
                    // the titular above.
                    cboGrano.SelectedValue = docCdp.CartasDePorte[0].IDGrano.ToString();
                    txtTipo.Text = docCdp.CartasDePorte[0].Tipo;
                    txtContrato.Text = docCdp.CartasDePorte[0].Contrato;
                    cbxPesadaDestino.Checked = docCdp.CartasDePorte[0].PesadaDestino;
                    cbxCalidad.Checked = docCdp.CartasDePorte[0].Calidad;
                    cbxConforme.Checked = docCdp.CartasDePorte[0].Conforme;
                    cbxCondicional.Checked = docCdp.CartasDePorte[0].Condicional;
                    txtPesoBruto.Text = docCdp.CartasDePorte[0].PesoBruto;
                    txtPesoTara.Text = docCdp.CartasDePorte[0].PesoTara;
                    txtPesoNeto.Text = docCdp.CartasDePorte[0].PesoNeto;
                    txtObservaciones.Text = docCdp.CartasDePorte[0].ObservacionesGranos;
                    txtKgEstimados.Text = docCdp.CartasDePorte[0].KgsEstimados;
                    txtDireccionProcedencia.Text = docCdp.CartasDePorte[0].DireccionProcedencia;
                    txtEstablecimiento.Text = docCdp.CartasDePorte[0].EstablecimientoProcedencia;
                    txtProvinciaProcedencia.Text = docCdp.CartasDePorte[0].ProvinciaProcedencia;
                    // The province is set before origin localities are reloaded, and the locality
                    // text is written only after that reload; the destination fields follow the
                    // same order.
                    CargarLocalidadesOrigen();
                    txtLocalidadProcedencia.Text = docCdp.CartasDePorte[0].LocalidadProcedencia;
                    txtDireccionDestino.Text = docCdp.CartasDePorte[0].DireccionDestino;
                    txtProvinciaDestino.Text = docCdp.CartasDePorte[0].ProvinciaDestino;
                    CargarLocalidadesDestino();
                    txtLocalidadDestino.Text = docCdp.CartasDePorte[0].LocalidadDestino;
                    txtCamion.Text = docCdp.CartasDePorte[0].Camion;
                    txtAcoplado.Text = docCdp.CartasDePorte[0].Acoplado;
                    txtKilometros.Text = docCdp.CartasDePorte[0].KmRecorrer;
                    txtFletePagado.Text = docCdp.CartasDePorte[0].FletePagado;
                    txtFletePagar.Text = docCdp.CartasDePorte[0].FletePagar;
                    txtTarifaReferencia.Text = docCdp.CartasDePorte[0].TarifaReferencia;
                    txtTarifa.Text = docCdp.CartasDePorte[0].Tarifa;
                    txtPagadorFlete.Text = docCdp.CartasDePorte[0].PagadorFlete;
                    if (docCdp.CartasDePorte[0].PathPDF != string.Empty)
                    {
                        // The stored path is relative, so it is prefixed with the originals folder
                        // before it is shown.
                        PDF = GetCarpetaOriginales() + docCdp.CartasDePorte[0].PathPDF;
                        txtArchivoPDF.Text = PDF;
                    }
                    // From here on, Guardar updates this card. The Nueva button becomes visible so
                    // the user can save the same data as a separate card instead.
                    AccionRegistro = (int)TeldeNex.Clases.AccionRegistro.Modificar;

                    destinoCargado = true;
                    destinatarioCargado = true;
                    tslbGenerarNueva.Visible = true;
                }
            }

            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atencion!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Guarda la carta de porte: la ingresa si es nueva o la actualiza si se está modificando
        /// </summary>
        private void Guardar()
        {
            try
            {
                // Any failure, including an impossible date in the three boxes (day 31 in month 2
                // makes the DateTime constructor throw) or non-numeric text, ends in the message
                // box with nothing written.
                DB db = new DB();
                // La fecha se guarda como texto yyyyMMdd, como la leen el listado y CargarDatos
                string fecha = new DateTime(Convert.ToInt32(txtAnio.Text), Convert.ToInt32(txtMes.Text), Convert.ToInt32(txtDia.Text)).ToString("yyyyMMdd");
                // columnas and valores pair by position, with 50 entries each. Adding or moving a
                // field means changing both arrays at the same index, because the ? markers are
                // filled in order.
                string[] columnas = { "NroCartaDePorte", "Fecha", "NroCTG", "OcupaDosRenglones", "Intermediario", "IntermediarioCuit", "Remitente", "RemitenteCuit",
                                      "Corredor", "CorredorCuit", "Representante", "RepresentateCuit", "Destinatario", "DestinatarioCuit", "Destino", "DestinoCuit",
                                      "Transportista", "TransportistaCuit", "Chofer", "ChoferCuit", "IDGrano", "Tipo", "Contrato", "PesadaDestino", "Calidad",
                                      "Conforme", "Condicional", "PesoBruto", "PesoTara", "PesoNeto", "ObservacionesGranos", "KgsEstimados", "DireccionProcedencia",
                                      "EstablecimientoProcedencia", "LocalidadProcedencia", "ProvinciaProcedencia", "DireccionDestino", "LocalidadDestino",
                                      "ProvinciaDestino", "Camion", "Acoplado", "KmRecorrer", "FletePagado", "FletePagar", "Tarifa", "PagadorFlete", "PathPDF",
                                      "IDEmpresa", "Cosecha", "TarifaReferencia" };
                // CopiarCartaDePorteOriginal runs while this array is built, before any database
                // write, and its return value fills the PathPDF slot. An empty grain combo gives a
                // null SelectedValue, which Convert.ToInt32 turns into 0.
                object[] valores = { txtNroCartaDePorte.Text, fecha, txtCTG.Text, cbxDobleLinea.Checked, txtIntermediario.Text, txtIntermediarioCuit.Text, txtRemitente.Text, txtRemitenteCuit.Text,
                                     txtCorredor.Text, txtCorredorCuit.Text, txtRepresentante.Text, txtRepresentanteCuit.Text, txtDestinatario.Text, txtDestinatarioCuit.Text, txtDestino.Text, txtDestinoCuit.Text,
                                     txtTransportista.Text, txtTransportistaCuit.Text, txtChofer.Text, txtChoferCuit.Text, Convert.ToInt32(cboGrano.SelectedValue), txtTipo.Text, txtContrato.Text, cbxPesadaDestino.Checked, cbxCalidad.Checked,
                                     cbxConforme.Checked, cbxCondicional.Checked, txtPesoBruto.Text, txtPesoTara.Text, txtPesoNeto.Text, txtObservaciones.Text, txtKgEstimados.Text, txtDireccionProcedencia.Text,
                                     txtEstablecimiento.Text, txtLocalidadProcedencia.Text, txtProvinciaProcedencia.Text, txtDireccionDestino.Text, txtLocalidadDestino.Text,
                                     txtProvinciaDestino.Text, txtCamion.Text, txtAcoplado.Text, txtKilometros.Text, txtFletePagado.Text, txtFletePagar.Text, txtTarifa.Text, txtPagadorFlete.Text, CopiarCartaDePorteOriginal(),
                                     Convert.ToInt32(cboTitularCartaDePorte.SelectedValue), txtCosecha.Text, txtTarifaReferencia.Text };

                if (AccionRegistro == (int)TeldeNex.Clases.AccionRegistro.Modificar)
                {
                    // The Join yields NroCartaDePorte=?, Fecha=?, and so on up to
                    // TarifaReferencia=?. The appended IDCartaDePorte fills the 51st marker, the
                    // one in the WHERE clause.
                    db.Ejecutar("UPDATE CartasDePorte SET " + string.Join("=?, ", columnas) + "=? WHERE IDCartaDePorte=?", valores.Concat(new object[] { IDCartaDePorte }).ToArray());
                }
                else
                {
                    // Builds one ? marker per column, in the same order as valores. AccionRegistro
                    // is not changed here, so repeated saves in Nuevo mode each insert a new row.
                    db.Ejecutar("INSERT INTO CartasDePorte (" + string.Join(", ", columnas) + ") VALUES (" + string.Join(", ", columnas.Select(c => "?")) + ")", valores);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atencion!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Guarda en el historial los valores ingresados, para ofrecerlos en las próximas cartas de porte
        /// </summary>
        private void GuardarHistorial()
        {
            // Each call passes one box's text together with a fixed integer code that identifies
            // that field in the history, so a code must keep referring to the same box.
            GuardarHistorialCampo(txtDireccionProcedencia.Text, 1);
            GuardarHistorialCampo(txtLocalidadProcedencia.Text, 2);
            GuardarHistorialCampo(txtProvinciaProcedencia.Text, 3);
            GuardarHistorialCampo(txtPagadorFlete.Text, 4);
            GuardarHistorialCampo(txtEstablecimiento.Text, 5);
            GuardarHistorialCampo(txtPesoTara.Text, 6);
            GuardarHistorialCampo(txtPesoBruto.Text, 7);
            GuardarHistorialCampo(txtKilometros.Text, 9);
            GuardarHistorialCampo(txtTarifa.Text, 10);
            GuardarHistorialCampo(txtTarifaReferencia.Text, 11);
        }
        #endregion MÉTODOS
    }
}
