/*
 * Fills the first page of the Anexo_III_Res_25.pdf template with the cupo text boxes, saves
 * parties typed on the form into the Entidades table, and copies CUIT and address data into text
 * boxes when the user picks a company or party in a combo. CargarEntidades must run before
 * CargarComboEntidad and the Seleccionar* methods, because they all read the shared _docEntidades
 * tables it fills. CargarEmpresas loads _docEmpresas, picks the titular whose Cuit matches and
 * then calls SeleccionarEmpresa. The Destino and Destinatario pickers remember the last accepted
 * text in _Destino and _Destinatario, and use the destinoCargado and destinatarioCargado flags to
 * decide whether a name shared by several rows opens the frmDestinos chooser.
 */
using System;
using System.Data;
using System.Windows.Forms;
using iTextSharp.text;
using iTextSharp.text.pdf;
using TeldeNex.Configuracion;
using Microsoft.VisualBasic;
using TeldeNex.Documentos;

namespace TeldeNex
{
    public partial class frmCartaDePorteTabProductor : System.Windows.Forms.Form
    {
        /// <summary>
        /// Imports page 1 of the template under the caller's content and writes the nine cupo
        /// fields on top of it at fixed positions in PDF points, measured from the bottom-left
        /// corner. The caller must supply a content byte and writer that belong to the same output
        /// document, because the imported page is tied to that writer. Any failure goes back to the
        /// caller after the finally block closes the reader.
        /// </summary>
        private void AdjuntarAsignacionDeCupo(ref PdfContentByte over, PdfWriter writer, BaseFont bf)
        {
            // declaración de estructuras
            PdfReader reader = null;

            try
            {
                // The template is read from the application's startup folder, so a missing file
                // throws here and nothing is drawn.
                reader = new PdfReader(Application.StartupPath + "\\Anexo_III_Res_25.pdf");

                PdfImportedPage page = writer.GetImportedPage(reader, 1);
                // The identity matrix (1, 0, 0, 1, 0, 0) places the imported page unscaled and
                // unshifted, so the coordinates used below line up with the template's own layout.
                over.AddTemplate(page, 1.0f, 0, 0, 1.0f, 0, 0);

                // ShowText is only valid between BeginText and EndText, so every field write must
                // stay inside this block.
                over.BeginText();

                // Only the BaseFont of this 12-point bold Helvetica is used; the size actually
                // drawn is the 7 passed to SetFontAndSize.
                iTextSharp.text.Font font = FontFactory.GetFont("Helvetica", 12, iTextSharp.text.Font.BOLD);
                over.SetFontAndSize(font.BaseFont, 7);

                // Lower y values sit further down the page, so the fields run top to bottom in the
                // order shown, each about 16 to 19 points below the one before.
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

                over.EndText();
            }
            catch (Exception err)
            {
                throw err;
            }
            finally
            {
                // cerrando estructuras
                if (reader != null)
                    reader.Close();
            }
        }

        /// <summary>
        /// Doubles single quotes so the value can sit inside a SQL or DataTable.Select string
        /// literal, e.g. a'b becomes a''b. Null is returned unchanged.
        /// </summary>
        private static string EscaparComillas(string valor)
        {
            if (valor == null) return null;
            return valor.Replace("'", "''");
        }

        /// <summary>
        /// Upserts one party row. It looks for an existing row by name and type and rewrites it, or
        /// inserts a new one, storing the name in upper case. The address, or the truck data for a
        /// driver, is read straight from the form's text boxes that match the type. Errors are
        /// shown in a warning box and never reach the caller.
        /// </summary>
        private void IngresarIntervinietes(string nombre, string cuit, int tipo)
        {
            try
            {
                DocEntidades entidades = new DocEntidades();
                DB db = new DB();
                string sSQL = string.Empty;
                string insertColumnas = string.Empty;

                // Destino rows also match on address, locality and province. A destination with
                // the same name but a different address therefore gets its own row, while every
                // other type is matched by name and type only.
                if (tipo != (int)TeldeNex.Clases.TipoEntidad.Destino) db.LeerDataSet("SELECT * FROM Entidades WHERE Nombre = '" + EscaparComillas(nombre) + "' AND IDTipoEntidad=" + tipo.ToString(), entidades, entidades.Entidades.TableName);
                else db.LeerDataSet("SELECT * FROM Entidades WHERE Nombre = '" + EscaparComillas(nombre) + "' AND DestinoDireccion='" + EscaparComillas(txtDireccionDestino.Text) + "' AND LocalidadDestino='" + EscaparComillas(txtLocalidadDestino.Text) + "' AND ProvinciaDestino='" + EscaparComillas(txtProvinciaDestino.Text) + "' AND IDTipoEntidad=" + tipo.ToString(), entidades, entidades.Entidades.TableName);

                if (entidades.Entidades.Rows.Count > 0)
                {
                    // Every update rewrites Nombre, Cuit and IDTipoEntidad, so the stored name
                    // becomes upper case even when the match used other casing.
                    sSQL = "UPDATE Entidades SET Nombre='" + EscaparComillas(nombre.ToUpper()) + "', Cuit='" + EscaparComillas(cuit) + "', IDTipoEntidad=" + tipo;

                    switch (tipo)
                    {
                        case (int)TeldeNex.Clases.TipoEntidad.Destino:
                            sSQL += " , DestinoDireccion='" + EscaparComillas(txtDireccionDestino.Text) + "', LocalidadDestino='" + EscaparComillas(txtLocalidadDestino.Text) + "', ProvinciaDestino='" + EscaparComillas(txtProvinciaDestino.Text) + "'";
                            break;
                        // Transportista and Destinatario reuse the DestinoDireccion,
                        // LocalidadDestino and ProvinciaDestino columns for their own addresses.
                        case (int)TeldeNex.Clases.TipoEntidad.Transportista:
                            sSQL += " , DestinoDireccion='" + EscaparComillas(txtDomicilioTransporte.Text) + "', LocalidadDestino='" + EscaparComillas(txtLocalidadTransporte.Text) + "', ProvinciaDestino='" + EscaparComillas(txtProvinciaTransporte.Text) + "'";
                            break;
                        case (int)TeldeNex.Clases.TipoEntidad.Destinatario:
                            sSQL += " , DestinoDireccion='" + EscaparComillas(txtDomicilioDestinatario.Text) + "', LocalidadDestino='" + EscaparComillas(txtLocalidadDestinatario.Text) + "', ProvinciaDestino='" + EscaparComillas(txtProvinciaDestinatario.Text) + "'";
                            break;
                        // A Chofer row carries Camion and Acoplado instead of an address. Types
                        // not listed store only Nombre, Cuit and IDTipoEntidad.
                        case (int)TeldeNex.Clases.TipoEntidad.Chofer:
                            sSQL += " , Camion='" + EscaparComillas(txtCamion.Text) + "', Acoplado='" + EscaparComillas(txtAcoplado.Text) + "'";
                            break;
                    }

                    // When several rows match, only the first one read is updated; the others are
                    // left as they were.
                    sSQL += " WHERE IDEntidad=" + entidades.Entidades[0].IDEntidad.ToString();

                    db.Ejecutar(sSQL);
                }
                else
                {
                    insertColumnas = string.Empty;

                    // The column list and the VALUES list are built by two parallel switches. A
                    // case added or reordered in one must be mirrored in the other, or the column
                    // and value counts or positions will disagree.
                    insertColumnas = "INSERT INTO Entidades (Nombre, Cuit, IDTipoEntidad";

                    switch (tipo)
                    {
                        case (int)TeldeNex.Clases.TipoEntidad.Destino:
                            insertColumnas += " , DestinoDireccion, LocalidadDestino, ProvinciaDestino";
                            break;
                        case (int)TeldeNex.Clases.TipoEntidad.Transportista:
                            insertColumnas += " , DestinoDireccion, LocalidadDestino, ProvinciaDestino";
                            break;
                        case (int)TeldeNex.Clases.TipoEntidad.Destinatario:
                            insertColumnas += " , DestinoDireccion, LocalidadDestino, ProvinciaDestino";
                            break;
                        case (int)TeldeNex.Clases.TipoEntidad.Chofer:
                            insertColumnas += " , Camion, Acoplado";
                            break;
                    }

                    // tipo goes in unquoted as an integer literal, while name and CUIT are quoted
                    // and have their quotes doubled.
                    sSQL = insertColumnas + ") VALUES ('" + EscaparComillas(nombre.ToUpper()) + "','" + EscaparComillas(cuit) + "'," + tipo;

                    switch (tipo)
                    {
                        case (int)TeldeNex.Clases.TipoEntidad.Destino:
                            sSQL += " ,'" + EscaparComillas(txtDireccionDestino.Text) + "','" + EscaparComillas(txtLocalidadDestino.Text) + "','" + EscaparComillas(txtProvinciaDestino.Text) + "'";
                            break;
                        case (int)TeldeNex.Clases.TipoEntidad.Transportista:
                            sSQL += " ,'" + EscaparComillas(txtDomicilioTransporte.Text) + "','" + EscaparComillas(txtLocalidadTransporte.Text) + "','" + EscaparComillas(txtProvinciaTransporte.Text) + "'";
                            break;
                        case (int)TeldeNex.Clases.TipoEntidad.Destinatario:
                            sSQL += " ,'" + EscaparComillas(txtDomicilioDestinatario.Text) + "','" + EscaparComillas(txtLocalidadDestinatario.Text) + "','" + EscaparComillas(txtProvinciaDestinatario.Text) + "'";
                            break;
                        case (int)TeldeNex.Clases.TipoEntidad.Chofer:
                            sSQL += " ,'" + EscaparComillas(txtCamion.Text) + "','" + EscaparComillas(txtAcoplado.Text) + "'";
                            break;
                    }

                    sSQL += ")";

                    db.Ejecutar(sSQL);
                }
            }
            catch (Exception err)
            {
                // The caller gets no signal that the save failed and carries on.
                MessageBox.Show(err.Message, "Atencion!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Clears the CUIT box, then fills it from the first in-memory row whose name equals the
        /// combo text and whose type matches. With no match the box stays empty.
        /// </summary>
        private void SeleccionarEntidad(ComboBox combo, TextBox textBox, int IDTipoEntidad)
        {
            textBox.Text = string.Empty;

            DataRow[] DataRows = _docEntidades.Entidades.Select("Nombre='" + EscaparComillas(combo.Text) + "' AND IDTipoEntidad=" + IDTipoEntidad.ToString());
            if (DataRows.Length > 0)
            {
                textBox.Text = DataRows[0]["Cuit"].ToString();
            }
        }

        /// <summary>
        /// With a selection, one matching Destino row fills CUIT, address, locality and province.
        /// Several rows under the same name open the chooser, but only while destinoCargado is
        /// true. With no match nothing changes. Clearing the selection empties the CUIT and address
        /// boxes.
        /// </summary>
        private void SeleccionarDestino(ComboBox combo, TextBox textBox)
        {
            if (combo.SelectedIndex != -1)
            {
                int id = 0;

                try
                {
                    id = Convert.ToInt32(combo.SelectedValue);
                }
                catch
                {
                    id = 0;
                }

                DataRow[] DataRows = _docEntidades.Entidades.Select("Nombre='" + EscaparComillas(combo.Text) + "' AND IDTipoEntidad=" + ((int)TeldeNex.Clases.TipoEntidad.Destino).ToString());
                if (DataRows.Length == 1)
                {
                    textBox.Text = DataRows[0]["Cuit"].ToString();
                    txtCupoEmpresaEmisora.Text = combo.Text;

                    // A database NULL comes back as DBNull rather than null, and its ToString is
                    // empty, so a row without an address clears these boxes.
                    if (DataRows[0]["DestinoDireccion"] != null) txtDireccionDestino.Text = DataRows[0]["DestinoDireccion"].ToString();
                    if (DataRows[0]["LocalidadDestino"] != null) txtLocalidadDestino.Text = DataRows[0]["LocalidadDestino"].ToString();
                    if (DataRows[0]["ProvinciaDestino"] != null) txtProvinciaDestino.Text = DataRows[0]["ProvinciaDestino"].ToString();
                }

                else if (DataRows.Length > 1 && destinoCargado)
                {

                    frmDestinos frmDestinos = new frmDestinos(combo.Text, (int)TeldeNex.Clases.TipoEntidad.Destino);
                    frmDestinos.Titulo = "Seleccionar Destinos";
                    frmDestinos.ShowDialog();

                    // An empty Empresa is taken as "nothing chosen" in the dialog.
                    if (frmDestinos.Empresa != string.Empty)
                    {
                        txtDestino.Text = frmDestinos.Empresa;
                        txtDestinoCuit.Text = frmDestinos.Cuit;
                        txtDireccionDestino.Text = frmDestinos.Direccion;
                        txtLocalidadDestino.Text = frmDestinos.Localidad;
                        txtProvinciaDestino.Text = frmDestinos.Provincia;                        
                    }
                    else
                    {
                        // destinoCargado stays false while txtDestino is restored, so any call
                        // back into this method during that assignment skips the chooser branch
                        // instead of opening it again.
                        destinoCargado = false;
                        txtDestino.Text = _Destino;
                        destinoCargado = true;
                    }

                    txtCupoEmpresaEmisora.Text = combo.Text;
                }
            }
            else
            {
                textBox.Text = string.Empty;
                txtDireccionDestino.Text = string.Empty;
                txtLocalidadDestino.Text = string.Empty;
                txtProvinciaDestino.Text = string.Empty;
            }

            // Runs on every path, so the next cancelled chooser restores whatever text was current
            // at the end of this call.
            _Destino = txtDestino.Text;
        }

        /// <summary>
        /// Gets the driver's IDEntidad from the first Chofer row with the combo's name, then reads
        /// the typed row to fill CUIT, truck and trailer.
        /// </summary>
        private void SeleccionarChofer(ComboBox combo, TextBox textBox)
        {
            if (combo.SelectedIndex != -1)
            {
                int id = 0;

                try
                {
                    DataRow[] dr = _docEntidades.Entidades.Select("Nombre='" + EscaparComillas(combo.Text) + "' AND IDTipoEntidad=" + ((int)TeldeNex.Clases.TipoEntidad.Chofer).ToString());
                    // With no matching row, dr[0] throws and is caught, so id becomes 0 and the
                    // lookup below finds nothing unless a row really has IDEntidad 0.
                    id = Convert.ToInt32(dr[0]["IDEntidad"].ToString());
                }
                catch
                {
                    id = 0;
                }

                DocEntidades.EntidadesRow EntidadesRow = _docEntidades.Entidades.FindByIDEntidad(id);

                if (EntidadesRow != null)
                {
                    textBox.Text = EntidadesRow.Cuit;

                    // Camion and Acoplado are only written when the row has values, so a driver
                    // without truck data keeps whatever the boxes held before.
                    if (!EntidadesRow.IsCamionNull()) txtCamion.Text = EntidadesRow.Camion;
                    if (!EntidadesRow.IsAcopladoNull()) txtAcoplado.Text = EntidadesRow.Acoplado;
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
        /// Fills the transport CUIT, address and cupo transportista name only when exactly one
        /// Transportista row carries the combo's name. With several matches nothing changes, and no
        /// chooser is offered. Clearing the selection empties all five boxes.
        /// </summary>
        private void SeleccionarTransportista(ComboBox combo, TextBox textBox)
        {
            if (combo.SelectedIndex != -1)
            {
                int id = 0;

                try
                {
                    id = Convert.ToInt32(combo.SelectedValue);
                }
                catch
                {
                    id = 0;
                }

                DataRow[] DataRows = _docEntidades.Entidades.Select("Nombre='" + EscaparComillas(combo.Text) + "' AND IDTipoEntidad=" + ((int)TeldeNex.Clases.TipoEntidad.Transportista).ToString());
                if (DataRows.Length == 1)
                {
                    textBox.Text = DataRows[0]["Cuit"].ToString();
                    txtCupoTransportista.Text = combo.Text;

                    if (DataRows[0]["DestinoDireccion"] != null)
                    {
                        txtDomicilioTransporte.Text = DataRows[0]["DestinoDireccion"].ToString();
                    }

                    if (DataRows[0]["LocalidadDestino"] != null)
                    {
                        txtLocalidadTransporte.Text = DataRows[0]["LocalidadDestino"].ToString();
                    }

                    if (DataRows[0]["ProvinciaDestino"] != null)
                    {
                        txtProvinciaTransporte.Text = DataRows[0]["ProvinciaDestino"].ToString();
                    }
                }
            }
            else
            {
                textBox.Text = string.Empty;
                txtDomicilioTransporte.Text = string.Empty;
                txtLocalidadTransporte.Text = string.Empty;
                txtProvinciaTransporte.Text = string.Empty;
                txtCupoTransportista.Text = string.Empty;
            }
        }

        /// <summary>
        /// Same flow as SeleccionarDestino, but for Destinatario rows and the recipient boxes. It
        /// uses destinatarioCargado and _Destinatario to guard the chooser and remember the last
        /// text.
        /// </summary>
        private void SeleccionarDestinatario(ComboBox combo, TextBox textBox)
        {
            if (combo.SelectedIndex != -1)
            {
                int id = 0;

                try
                {
                    id = Convert.ToInt32(combo.SelectedValue);
                }
                catch
                {
                    id = 0;
                }

                DataRow[] DataRows = _docEntidades.Entidades.Select("Nombre='" + EscaparComillas(combo.Text) + "' AND IDTipoEntidad=" + ((int)TeldeNex.Clases.TipoEntidad.Destinatario).ToString());
                if (DataRows.Length == 1)
                {
                    textBox.Text = DataRows[0]["Cuit"].ToString();

                    if (DataRows[0]["DestinoDireccion"] != null) txtDomicilioDestinatario.Text = DataRows[0]["DestinoDireccion"].ToString();
                    if (DataRows[0]["LocalidadDestino"] != null) txtLocalidadDestinatario.Text = DataRows[0]["LocalidadDestino"].ToString();
                    if (DataRows[0]["ProvinciaDestino"] != null) txtProvinciaDestinatario.Text = DataRows[0]["ProvinciaDestino"].ToString();
                }

                else if (DataRows.Length > 1 && destinatarioCargado)
                {

                    frmDestinos frmDestinos = new frmDestinos(combo.Text, (int)TeldeNex.Clases.TipoEntidad.Destinatario);
                    frmDestinos.Titulo = "Seleccionar Destinatarios";
                    frmDestinos.ShowDialog();

                    if (frmDestinos.Empresa != string.Empty)
                    {
                        txtDestinatario.Text = frmDestinos.Empresa;
                        txtDestinatarioCuit.Text = frmDestinos.Cuit;
                        txtDomicilioDestinatario.Text = frmDestinos.Direccion;
                        txtLocalidadDestinatario.Text = frmDestinos.Localidad;
                        txtProvinciaDestinatario.Text = frmDestinos.Provincia;
                    }
                    else
                    {
                        // The flag is false during the restore, so re-entry through this method
                        // cannot open the chooser a second time.
                        destinatarioCargado = false;
                        txtDestinatario.Text = _Destinatario;
                        destinatarioCargado = true;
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

        #region Funciones

        /// <summary>
        /// Replaces _docEntidades with fresh data from two queries. The full Entidades table is
        /// used for lookups by name, and a DISTINCT Nombre, Cuit and type set feeds the combos. Two
        /// Destino rows that differ only in address therefore show up once in a combo but still
        /// count as several matches in SeleccionarDestino.
        /// </summary>
        private void CargarEntidades()
        {
            try
            {
                _docEntidades = new DocEntidades();

                DB db = new DB();

                // If a query fails, the message is shown and _docEntidades stays a new, partly
                // filled or empty set, which later lookups simply find no rows in.
                db.LeerDataSet("SELECT * FROM Entidades ORDER BY Nombre", _docEntidades, _docEntidades.Entidades.TableName);
                db.LeerDataSet("SELECT DISTINCT Nombre, Cuit, IDTipoEntidad FROM Entidades ORDER BY Nombre", _docEntidades, _docEntidades.EntidadesCombo.TableName);
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, "Atencion!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Filters the combo source to one entity type, binds it with Cuit as value and Nombre as
        /// display text, and starts with nothing selected. The filter goes on the table's
        /// DefaultView, which is a single shared view, so the latest call's filter is the one in
        /// effect on it.
        /// </summary>
        private void CargarComboEntidad(ComboBox combo, int IDTipoEntidad)
        {
            try
            {
                _docEntidades.EntidadesCombo.DefaultView.RowFilter = "IDTipoEntidad=" + IDTipoEntidad.ToString();
                Funciones.Cargar(combo, _docEntidades.EntidadesCombo.DefaultView, "Cuit", "Nombre");
                // SelectedIndex -1 puts the Seleccionar* methods on their clearing branch until
                // the user picks an entry.
                combo.SelectedIndex = -1;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atencion!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void CargarGranos()
        {
            try
            {
                DocGranos docGranos = new DocGranos(); //declaración de la estructura;
                DB db = new DB(); //declaración de la interface
                db.LeerDataSet("SELECT * FROM Granos ORDER BY Nombre;", docGranos, docGranos.Granos.TableName);

                Funciones.Cargar(cboGrano, docGranos.Granos.DefaultView, "IDGrano", "Nombre");
                // Preselects a fixed grain by IDGrano. If no row has that value, no grain is
                // selected.
                cboGrano.SelectedValue = "23";
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, "Atencion!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Loads the companies into the titular combo, selects the one whose Cuit equals the form's
        /// Cuit value, then copies that company's details. SeleccionarEmpresa runs even when no
        /// CUIT matches; it then finds no row for the current combo text and leaves the boxes as
        /// they are.
        /// </summary>
        private void CargarEmpresas()
        {
            try
            {
                DB db = new DB();

                _docEmpresas = new DocEmpresas();
                db.LeerDataSet("SELECT * FROM Empresas ORDER BY Nombre", _docEmpresas, _docEmpresas.Empresas.TableName);
                Funciones.Cargar(cboTitularCartaDePorte, _docEmpresas.Empresas.DefaultView, "IDEmpresa", "Nombre");

                // Cuit is used as written in this filter; unlike the name lookups, it is not
                // passed through EscaparComillas.
                DataRow[] dr = _docEmpresas.Empresas.Select("Cuit='" + Cuit + "'");
                if (dr.Length > 0)
                {
                    cboTitularCartaDePorte.Text = dr[0]["Nombre"].ToString();
                }

                SeleccionarEmpresa();
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, "Atencion!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Adds five crop-season labels, oldest first, each made of two consecutive two-digit years
        /// joined by a dash. Example: with a current two-digit year of 10, the items run 06-07,
        /// 07-08, 08-09, 09-10 and 10-11. Items are appended without clearing, so a second call
        /// lists each season twice.
        /// </summary>
        private void CargarCosechas()
        {
            string sCosecha = string.Empty;

            sCosecha = DateTime.Now.AddYears(-4).ToString("yy") + "-" + DateTime.Now.AddYears(-3).ToString("yy");
            txtCosecha.Items.Add(sCosecha);

            sCosecha = DateTime.Now.AddYears(-3).ToString("yy") + "-" + DateTime.Now.AddYears(-2).ToString("yy");
            txtCosecha.Items.Add(sCosecha);

            sCosecha = DateTime.Now.AddYears(-2).ToString("yy") + "-" + DateTime.Now.AddYears(-1).ToString("yy");
            txtCosecha.Items.Add(sCosecha);

            sCosecha = DateTime.Now.AddYears(-1).ToString("yy") + "-" + DateTime.Now.ToString("yy");
            txtCosecha.Items.Add(sCosecha);

            sCosecha = DateTime.Now.ToString("yy") + "-" + DateTime.Now.AddYears(+1).ToString("yy");
            txtCosecha.Items.Add(sCosecha);                
        }

        /// <summary>
        /// Copies the CUIT, name, real and legal addresses and phone of the company named in the
        /// titular combo into the form. The same CUIT goes to both txtCuitTitular and
        /// txtTitularCuit, and the name also feeds the cupo's loading company. With no matching
        /// name the boxes keep their previous values.
        /// </summary>
        private void SeleccionarEmpresa()
        {
            DataRow[] dr = _docEmpresas.Empresas.Select("Nombre='" + EscaparComillas(cboTitularCartaDePorte.Text) + "'");
            if (dr.Length > 0)
            {
                txtCuitTitular.Text = dr[0]["Cuit"].ToString();
                txtNombreRazonSocial.Text = dr[0]["Nombre"].ToString();
                txtTitularCuit.Text = dr[0]["Cuit"].ToString();

                txtDomicilioReal.Text = dr[0]["DomicilioReal"].ToString();
                txtLocalidadReal.Text = dr[0]["LocalidadReal"].ToString();
                txtProvinciaReal.Text = dr[0]["ProvinciaReal"].ToString();

                txtDomicilioLegal.Text = dr[0]["DomicilioLegal"].ToString();
                txtLocalidadLegal.Text = dr[0]["LocalidadLegal"].ToString();
                txtProvinciaLegal.Text = dr[0]["ProvinciaLegal"].ToString();
                txtTelefonoRemitente.Text = dr[0]["Telefono"].ToString();

                txtCupoEmpresaCarga.Text = cboTitularCartaDePorte.Text;
            }
        }

        /// <summary>
        /// Turns a flag into the text "1" for true and "0" for false.
        /// </summary>
        private string ValorBoolean(bool valor)
        {
            if (valor == true) return "1"; else return "0";
        }

        #endregion
    }
}
