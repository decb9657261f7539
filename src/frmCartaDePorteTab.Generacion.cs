/*
 * Builds a carta de porte as a PDF from the form's fields and then records it. GenerarCartaDePorte
 * validates the input and registers each named party through IngresarIntervinietes. If the file at
 * PDF exists, it draws over that file's pages; otherwise it draws on blank A4 pages. It then
 * saves, stores history, reloads the listing and opens the new file. Both generation paths fill up
 * to four pages through CompletarCartaDePorte on the writer's direct content. They then append
 * optional pages in a fixed order: Santa Fe declaration, Córdoba declaration, cupo assignment.
 * Each declaration method stamps page 1 of a PDF from the startup folder and overlays text at
 * fixed coordinates.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using TeldeNex.Configuracion;
using iTextSharp.text;
using iTextSharp.text.pdf;
using System.IO;
using System.Diagnostics;

namespace TeldeNex
{
    public partial class frmCartaDePorteTab : Form
    {
        #region "Generacion de la Carta de Porte"

        /// <summary>
        /// Returns the full path of the new PDF, or an empty string when the user declines the
        /// duplicate warning, the province check fails or anything in the try throws. The name is a
        /// fresh GUID inside Constantes.CARTAS_DE_PORTE, so each run writes a new file instead of
        /// replacing an earlier one.
        /// </summary>
        public string GenerarCartaDePorte()
        {
            try
            {
                string strNombreArchivo;
                

                // The duplicate-number check runs only when AccionRegistro is Nuevo and a number was
                // entered. Declining stops before anything is written.
                if (AccionRegistro == (int)TeldeNex.Clases.AccionRegistro.Nuevo && txtNroCartaDePorte.Text != string.Empty)
                {
                    if (ExisteCartaDePorte(txtNroCartaDePorte.Text) == true)
                    {
                        if (MessageBox.Show("Ya ha generado una carta de porte con el número " + txtNroCartaDePorte.Text + ".\r\n¿Desea continuar de todas maneras?", "Atencion!", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.No)
                            return string.Empty;
                    }
                }

                // With Resolución 137 checked, at least one of the two province boxes must be
                // checked, because that choice decides which declaration pages are appended later.
                // On failure the tab control is switched to index 3 and nothing is written or
                // saved.
                if (cbxResolucion137.Checked && !cbxSantaFe.Checked && !cbxCordoba.Checked)
                {
                    MessageBox.Show("Debe seleccionar la provincia para la cual desea hacer la declaración", "Atencion!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    tbcCartaDePorte.SelectedIndex = 3;
                    return string.Empty;
                }


                // The folder and the GUID name are joined with a hard-coded backslash.
                strNombreArchivo = string.Format(Constantes.CARTAS_DE_PORTE + "\\{0}.pdf", System.Guid.NewGuid().ToString());

                // The folder must exist before either generation method opens its FileStream with
                // FileMode.Create, so it is created here if needed.
                if (!Directory.Exists(Constantes.CARTAS_DE_PORTE))
                {
                    Directory.CreateDirectory(Constantes.CARTAS_DE_PORTE);
                }

                // A party is passed on with its CUIT and entity type only when its name box has
                // text; a filled CUIT with an empty name is skipped. These calls run before the
                // PDF is written, so they have already happened if generation later throws.
                if (txtIntermediario.Text != String.Empty)
                    IngresarIntervinietes(txtIntermediario.Text, txtIntermediarioCuit.Text, (int)TeldeNex.Clases.TipoEntidad.Intermediario);
                if (txtRemitente.Text != String.Empty)
                    IngresarIntervinietes(txtRemitente.Text, txtRemitenteCuit.Text, (int)TeldeNex.Clases.TipoEntidad.Remitente);
                if (txtCorredor.Text != String.Empty)
                    IngresarIntervinietes(txtCorredor.Text, txtCorredorCuit.Text, (int)TeldeNex.Clases.TipoEntidad.Corredor);
                if (txtRepresentante.Text != String.Empty)
                    IngresarIntervinietes(txtRepresentante.Text, txtRepresentanteCuit.Text, (int)TeldeNex.Clases.TipoEntidad.Representante);
                if (txtDestinatario.Text != String.Empty)
                    IngresarIntervinietes(txtDestinatario.Text, txtDestinatarioCuit.Text, (int)TeldeNex.Clases.TipoEntidad.Destinatario);
                if (txtDestino.Text != String.Empty)
                    IngresarIntervinietes(txtDestino.Text, txtDestinoCuit.Text, (int)TeldeNex.Clases.TipoEntidad.Destino);
                if (txtTransportista.Text != String.Empty)
                    IngresarIntervinietes(txtTransportista.Text, txtTransportistaCuit.Text, (int)TeldeNex.Clases.TipoEntidad.Transportista);
                if (txtChofer.Text != String.Empty)
                    IngresarIntervinietes(txtChofer.Text, txtChoferCuit.Text, (int)TeldeNex.Clases.TipoEntidad.Chofer);

                // PDF holds the path of a template chosen by the user. When that file is present,
                // its pages become the background; otherwise the values are written on plain
                // pages.
                if (File.Exists(PDF))
                {
                    GeneraCartaDePorteConPDF(strNombreArchivo);
                }
                else
                {
                    GeneraCartaDePorteSinPDF(strNombreArchivo);
                }

               

                // Saving and history run only after the PDF was written without an exception,
                // since any throw above jumps straight to the catch.
                Guardar();
                GuardarHistorial();

                tbcCartaDePorte.SelectedIndex = 0;

                // The listing is reloaded after saving, and only then is the file handed to the
                // operating system to be opened.
                _listadoCartasDePorte.CargarListado();
                // Opens the file with the program associated with .pdf: the shell's on Windows, xdg-open's on Mono/Unix.
                if (Environment.OSVersion.Platform == PlatformID.Unix)
                    System.Diagnostics.Process.Start("xdg-open", "\"" + Path.GetFullPath(strNombreArchivo) + "\"");
                else
                    System.Diagnostics.Process.Start(strNombreArchivo);
                return strNombreArchivo;
            }
            catch (Exception ex)
            {
                // The exception text is shown and control falls through to the empty-string
                // return, so callers treat an empty result as "nothing generated".
                MessageBox.Show(ex.Message, "Atencion!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            return string.Empty;
        }

        #region "Generación de la Carta de forma normal"

        /// <summary>
        /// Método que genera la carta de porte en PDF
        /// </summary>
        private void GeneraCartaDePorteSinPDF(string destinationfile)
        {
            // Text is placed with absolute coordinates on the writer's direct content, so the
            // document margins do not affect where values land.
            global::iTextSharp.text.Document doc = new global::iTextSharp.text.Document(global::iTextSharp.text.PageSize.A4);
            System.IO.FileStream msReport = null;

            try
            {

                msReport = new System.IO.FileStream(destinationfile, System.IO.FileMode.Create);
                iTextSharp.text.pdf.PdfWriter writer = global::iTextSharp.text.pdf.PdfWriter.GetInstance(doc, msReport);
                doc.Open();

                writer.PageCount = 4;

                iTextSharp.text.pdf.PdfContentByte cb = writer.DirectContent;


                // Four pages are produced, each a copy of the same filled form.
                int NumberOfPages = 4;

                iTextSharp.text.pdf.BaseFont bf = iTextSharp.text.pdf.BaseFont.CreateFont(iTextSharp.text.pdf.BaseFont.HELVETICA, iTextSharp.text.pdf.BaseFont.CP1252, iTextSharp.text.pdf.BaseFont.NOT_EMBEDDED);

                // A graphics state at 35% fill and stroke opacity. It is passed to
                // WriteTextToDocument only when Constantes.VERSION_PRUEBA is set.
                iTextSharp.text.pdf.PdfGState gState = new iTextSharp.text.pdf.PdfGState();

                gState.FillOpacity = 0.35f;
                gState.StrokeOpacity = 0.35f;

                // i is incremented at the top of the body, so CompletarCartaDePorte receives 1, 2,
                // 3, 4 rather than 0 to 3. That value is what it compares with PaginaInicio + 1 to
                // place the freight payer.
                for (int i = 0; i < NumberOfPages; )
                {
                    i++;
                    doc.NewPage();
                    CompletarCartaDePorte(ref cb, bf, i);

                    if (Constantes.VERSION_PRUEBA)
                    {
                        WriteTextToDocument(bf, doc.PageSize, cb, gState, "www.empresa.example");
                    }
                }

                // Optional pages follow the four copies, in the order Santa Fe, Córdoba, cupo.
                // Each starts with NewPage so its imported template is not drawn over the last
                // copy.
                if (cbxResolucion137.Checked)
                {
                    if (cbxSantaFe.Checked)
                    {
                        doc.NewPage();
                        AdjuntarResolucionSantaFe(ref cb, writer, bf);
                    }

                    if (cbxCordoba.Checked)
                    {
                        doc.NewPage();
                        AdjuntarResolucionCordoba(ref cb, writer, bf);
                    }
                }

                if (cbxAsignacionCupo.Checked)
                {
                    doc.NewPage();
                    AdjuntarAsignacionDeCupo(ref cb, writer, bf);
                }

                // Closing the document writes the finished PDF to msReport.
                doc.Close();


            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // The file is released even when closing the document fails too.
                try
                {
                    if (doc != null)
                        doc.Close();
                }
                finally
                {
                    if (msReport != null)
                        msReport.Close();
                }
            }
        }

        #endregion

        #region "Generación de la Carta de porte con PDF"

        /// <summary>
        /// Método que fusiona el pdf seleccionado por el usuario con la carta generada en el programa
        /// </summary>
        private void GeneraCartaDePorteConPDF(string destinationfile)
        {
            iTextSharp.text.pdf.PdfReader reader = null;

            // Document with the library's default page size; each imported template page is drawn
            // at the origin without scaling.
            global::iTextSharp.text.Document doc = new global::iTextSharp.text.Document();
            System.IO.FileStream msReport = null;

            try
            {
                msReport = new System.IO.FileStream(destinationfile, System.IO.FileMode.Create);
                iTextSharp.text.pdf.PdfWriter writer = global::iTextSharp.text.pdf.PdfWriter.GetInstance(doc, msReport);
                doc.Open();

                iTextSharp.text.pdf.PdfContentByte cb = writer.DirectContent;

                int NumberOfPages = 4;
                reader = new iTextSharp.text.pdf.PdfReader(PDF);
                iTextSharp.text.pdf.BaseFont bf = iTextSharp.text.pdf.BaseFont.CreateFont(iTextSharp.text.pdf.BaseFont.HELVETICA, iTextSharp.text.pdf.BaseFont.CP1252, iTextSharp.text.pdf.BaseFont.NOT_EMBEDDED);
                // hoja is the first template page to fill. It takes PaginaInicio when 1 ≤
                // PaginaInicio ≤ NumberOfPages − 1; any other value, or an exception while reading
                // it, gives 1. Example: a 5-page template with PaginaInicio 3 starts at page 3,
                // while PaginaInicio 5 or 0 starts at page 1.
                int hoja = 1;

                try
                {
                    hoja = PaginaInicio;
                    if (!(hoja > 0 && hoja <= reader.NumberOfPages - 1))
                        hoja = 1;
                }
                catch 
                {
                    hoja = 1;
                }

                iTextSharp.text.pdf.PdfGState gState = new iTextSharp.text.pdf.PdfGState();

                gState.FillOpacity = 0.35f;
                gState.StrokeOpacity = 0.35f;

                // i walks the template pages from 1 and skips those before hoja; paginaCarta
                // counts the filled copies. Example: 8 pages with hoja 3 fill pages 3, 4, 5 and 6.
                // With 4 pages and hoja 3, only pages 3 and 4 are filled, because the loop ends
                // when i passes NumberOfPages.
                int i = 1;
                int paginaCarta = 1;

                for (; i <= reader.NumberOfPages; )
                {
                    if (i >= hoja)
                    {
                        doc.NewPage();

                        iTextSharp.text.pdf.PdfImportedPage page = writer.GetImportedPage(reader, i);

                        // The identity matrix draws the imported page unscaled at the origin. The
                        // text drawn afterwards on the same cb lands on top of it.
                        cb.AddTemplate(page, 1, 0, 0, 1, 0, 0);

                        // Here hoja is the template page number i, not the copy count. With a
                        // valid PaginaInicio, the second filled copy is page PaginaInicio + 1.
                        CompletarCartaDePorte(ref cb, bf, i);

                        if (Constantes.VERSION_PRUEBA)
                        {
                            WriteTextToDocument(bf, doc.PageSize, cb, gState, "www.empresa.example");
                        }

                        // The break comes before i++ once the fourth copy is drawn, so later
                        // template pages are ignored.
                        if (paginaCarta == NumberOfPages)
                        {
                            break;
                        }

                        paginaCarta++;
                    }

                    i++;
                }

                // Same appending order as the blank-page path.
                if (cbxResolucion137.Checked)
                {
                    if (cbxSantaFe.Checked)
                    {
                        doc.NewPage();
                        AdjuntarResolucionSantaFe(ref cb, writer, bf);
                    }

                    if (cbxCordoba.Checked)
                    {
                        doc.NewPage();
                        AdjuntarResolucionCordoba(ref cb, writer, bf);
                    }
                }

                if (cbxAsignacionCupo.Checked)
                {
                    doc.NewPage();
                    AdjuntarAsignacionDeCupo(ref cb, writer, bf);
                }

                doc.Close();
            }
           
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // The document is closed before the reader, so the writer can still read the
                // imported pages while it finishes. Both files are released even when closing the
                // document fails too.
                try
                {
                    if (doc != null)
                        doc.Close();
                }
                finally
                {
                    if (msReport != null)
                        msReport.Close();

                    if (reader != null)
                        reader.Close();
                }
            }
        }

        #endregion

        /// <summary>
        /// Método que rellena la carta de porte con datos
        /// </summary>
        private void CompletarCartaDePorte(ref iTextSharp.text.pdf.PdfContentByte over, iTextSharp.text.pdf.BaseFont bf, int hoja)
        {
            // Draws the form values in one text block at fixed coordinates, measured in points
            // from the lower-left corner. Font sizes are 9 for CTG, 11 for the date, 10 for
            // parties and grain, 9 from the harvest field on, and 8 for observations. The method
            // runs once per page, so every check here repeats on each page.
            over.BeginText();

            over.SetFontAndSize(bf, 9);

            if (txtCTG.Text != string.Empty)
            {
                over.SetTextMatrix(225, 754);
                over.ShowText(txtCTG.Text);
            }

            // Non-numeric text or an impossible date, such as month 13 or day 31 in month 4,
            // throws in Convert.ToInt32 or the DateTime constructor. The catch warns, focuses
            // txtDia, closes the text block and returns, so nothing below the date is drawn on
            // that page. An incomplete date is simply left out, without a warning.
            try
            {
                over.SetFontAndSize(bf, 11);
                if (txtAnio.Text != string.Empty && txtMes.Text != string.Empty && txtDia.Text != string.Empty)
                {
                    over.SetTextMatrix(508, 761);

                    DateTime fecha = new DateTime(Convert.ToInt32(txtAnio.Text), Convert.ToInt32(txtMes.Text), Convert.ToInt32(txtDia.Text));

                    // Day and month are zero-padded and separated by spaces. For example, day 5
                    // and month 3 give "05 03 " followed by the year as converted.
                    string fechaString = fecha.Day.ToString("00") + " " + fecha.Month.ToString("00") + " " + fecha.Year.ToString();

                    over.ShowText(fechaString);
                }
                over.SetFontAndSize(bf, 10);
            }
            catch
            {
                MessageBox.Show("La fecha no existe o es incorrecta", "Atencion!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtDia.Focus();
                over.EndText();
                return;
            }
           

            // salto is the baseline of the first party row and intervalo the row step. Rows are
            // the multiples 0, 1, 2, 5, 6, 7, 9 and 10; names go at x 180 and CUITs at x 470.
            // Example: the driver row is 684 − 200 = 484, or 464 when cbxDobleLinea shifts
            // everything down by 20.
            int salto = 684;
            int intervalo = 20;

            if (cbxDobleLinea.Checked)
                salto = salto - intervalo;

            if(txtIntermediario.Text!=string.Empty)
            {
                over.SetTextMatrix(180, salto);
                over.ShowText(txtIntermediario.Text);
            }

            if (txtIntermediarioCuit.Text != string.Empty)
            {
                over.SetTextMatrix(470, salto);
                over.ShowText(txtIntermediarioCuit.Text);
            }


            if(txtRemitente.Text!=string.Empty)
            {
                over.SetTextMatrix(180, salto- intervalo);
                over.ShowText(txtRemitente.Text);
            }

            if (txtRemitenteCuit.Text != string.Empty)
            {
                over.SetTextMatrix(470, salto-intervalo);
                over.ShowText(txtRemitenteCuit.Text);
            }

            if (txtCorredor.Text != string.Empty)
            {
                over.SetTextMatrix(180, salto-(intervalo*2));
                over.ShowText(txtCorredor.Text);
            }

            if (txtCorredorCuit.Text != string.Empty)
            {
                over.SetTextMatrix(470, salto-(intervalo * 2));
                over.ShowText(txtCorredorCuit.Text);
            }

            if (txtRepresentante.Text != string.Empty)
            {
                over.SetTextMatrix(180, salto-(intervalo * 5));
                over.ShowText(txtRepresentante.Text);
            }

            if (txtRepresentanteCuit.Text != string.Empty)
            {
                over.SetTextMatrix(470, salto-(intervalo * 5));
                over.ShowText(txtRepresentanteCuit.Text);
            }

            if(txtDestinatario.Text!=string.Empty)
            {
                over.SetTextMatrix(180, salto-(intervalo * 6));
                over.ShowText(txtDestinatario.Text);
            }

            if(txtDestinatarioCuit.Text!=string.Empty)
            {
                over.SetTextMatrix(470, salto-(intervalo * 6));
                over.ShowText(txtDestinatarioCuit.Text);
            }

            if (txtDestino.Text != string.Empty)
            {
                over.SetTextMatrix(180, salto - (intervalo * 7));
                over.ShowText(txtDestino.Text);
            }

            if (txtDestinoCuit.Text != string.Empty)
            {
                over.SetTextMatrix(470, salto-(intervalo * 7));
                over.ShowText(txtDestinoCuit.Text);
            }

            if (txtTransportista.Text != string.Empty)
            {
                over.SetTextMatrix(180, salto - (intervalo * 9));
                over.ShowText(txtTransportista.Text);
            }

            if (txtTransportistaCuit.Text != string.Empty)
            {
                over.SetTextMatrix(470, salto-(intervalo * 9));
                over.ShowText(txtTransportistaCuit.Text);
            }

            if (txtChofer.Text != string.Empty)
            {
                over.SetTextMatrix(180, salto-(intervalo * 10));
                over.ShowText(txtChofer.Text);
            }

            if (txtChoferCuit.Text != string.Empty)
            {
                over.SetTextMatrix(470, salto-(intervalo * 10));
                over.ShowText(txtChoferCuit.Text);
            }

            // Net −3 gives 681, so grain and type print at 681 − 220 = 461. Harvest is raised 2 to
            // 463, and the contract drops back to 461.
            salto = salto - 7;

            salto = salto + 4;
            over.SetTextMatrix(128, salto-(intervalo*11));
            over.ShowText(cboGrano.Text);

            over.SetTextMatrix(235, salto-(intervalo * 11));
            over.ShowText(txtTipo.Text);

            salto = salto + 2;
            over.SetFontAndSize(bf, 9);
            over.SetTextMatrix(360, salto- (intervalo * 11));
            over.ShowText(txtCosecha.Text);

            salto = salto - 2;
            over.SetTextMatrix(493, salto-(intervalo * 11));
            over.ShowText(txtContrato.Text);

            // salto becomes 649 and the row step 17. Rows 12, 13 and 14 fall at 445, 428 and 411.
            // They hold the quality marks at x 257, the weights at x 355 and the estimated kilos
            // at x 123.
            salto = salto - 32;
            intervalo = 17;

            if (cbxCalidad.Checked)
            {
                over.SetTextMatrix(257, salto-(intervalo * 12));
                over.ShowText("X");
            }

            if (cbxConforme.Checked)
            {
                over.SetTextMatrix(257, salto-(intervalo * 13));
                over.ShowText("X");
            }

            if (cbxCondicional.Checked)
            {
                over.SetTextMatrix(257, salto-(intervalo * 14));
                over.ShowText("X");
            }

            if (txtPesoBruto.Text != string.Empty)
            {
                over.SetTextMatrix(355, salto-(intervalo * 12));
                over.ShowText(txtPesoBruto.Text);
            }

            if (txtPesoTara.Text != string.Empty)
            {
                over.SetTextMatrix(355, salto-(intervalo * 13));
                over.ShowText(txtPesoTara.Text);
            }

            if (txtPesoNeto.Text != string.Empty)
            {
                over.SetTextMatrix(355, salto-(intervalo * 14));
                over.ShowText(txtPesoNeto.Text);
            }

            if (txtKgEstimados.Text != string.Empty)
            {
                over.SetTextMatrix(123, salto-(intervalo * 14));
                over.ShowText(txtKgEstimados.Text);
            }

           

            // Observations start at y 634 − 221 = 413 and are cut into 35-character chunks, each
            // 13 points lower than the last. Example: 80 characters give chunks of 35, 35 and 10
            // at y 413, 400 and 387.
            salto = salto - 15;

            if (txtObservaciones.Text != string.Empty)
            {
                string subTxt = string.Empty;
                int linea = 0;

                over.SetFontAndSize(bf, 8);

                for (int i = 0; i < txtObservaciones.Text.Length; i += 35)
                {
                    int cantidad = txtObservaciones.Text.Length - i;

                    if(cantidad>35)
                    {
                        subTxt = txtObservaciones.Text.Substring(i, 35);
                    }
                    else
                    {
                        subTxt = txtObservaciones.Text.Substring(i, cantidad);
                    }

                    over.SetTextMatrix(410, salto-(intervalo * 13)-(linea * 13));
                    over.ShowText(subTxt);

                    linea++;
                }
                
            }

            // Raised to 651 so the destination-weighing mark sits at 651 − 221 = 430.
            salto = salto + 17;
            if (cbxPesadaDestino.Checked)
            {
                over.SetTextMatrix(133, salto-(intervalo * 13));
                over.ShowText("X");
            }

            // Back to size 9 and salto 634, so the establishment prints at 634 − 238 = 396.
            over.SetFontAndSize(bf, 9);
            salto = salto - 17;
            if (txtEstablecimiento.Text != string.Empty)
            {
                over.SetTextMatrix(420, salto-(intervalo * 14));
                over.ShowText(txtEstablecimiento.Text);
            }

            // Origin fields use small offsets around 636–638. For example, the origin address is
            // at 638 − 255 = 383 and the origin province at 638 − 272 = 366. Destination rows 17
            // and 18 use the same base of 638.
            salto = salto + 4;
            if (txtDireccionProcedencia.Text != string.Empty)
            {
                over.SetTextMatrix(100, salto-(intervalo * 15));
                over.ShowText(txtDireccionProcedencia.Text);
            }

            salto = salto - 2;
            if (txtLocalidadProcedencia.Text != string.Empty)
            {
                over.SetTextMatrix(420, salto-(intervalo * 15));
                over.ShowText(txtLocalidadProcedencia.Text);
            }

            salto = salto + 2;
            if (txtProvinciaProcedencia.Text != string.Empty)
            {
                over.SetTextMatrix(420, salto-(intervalo * 16));
                over.ShowText(txtProvinciaProcedencia.Text);
            }

            if (txtDireccionDestino.Text != string.Empty)
            {
                over.SetTextMatrix(75, salto-(intervalo * 18));
                over.ShowText(txtDireccionDestino.Text);
            }

            if (txtLocalidadDestino.Text != string.Empty)
            {
                over.SetTextMatrix(355, salto-(intervalo * 17));
                over.ShowText(txtLocalidadDestino.Text);
            }

            if (txtProvinciaDestino.Text != string.Empty)
            {
                over.SetTextMatrix(355, salto-(intervalo * 18));
                over.ShowText(txtProvinciaDestino.Text);
            }

            // From here the base is 636; rows 19 to 22 fall at 313, 296, 279 and 262.
            salto = salto - 2;
            if (txtPagadorFlete.Text != string.Empty)
            {
                // The freight payer goes at x 253 only on the page whose hoja equals PaginaInicio
                // + 1, and at x 345 on every other page. In the blank-page path hoja runs 1 to 4,
                // so this depends on PaginaInicio being 0 to 3.
                if (hoja == (PaginaInicio + 1))
                {
                    over.SetTextMatrix(253, salto-(intervalo * 19));
                }
                else
                {
                    over.SetTextMatrix(345, salto-(intervalo * 19));
                }
                over.ShowText(txtPagadorFlete.Text);
            }

            // Row 20 holds truck, paid freight and freight to pay at x 93, 165 and 235. Rows 21
            // and 22 hold trailer and kilometres at x 93, with the two tariffs at x 240.
            if (txtCamion.Text != string.Empty)
            {
                over.SetTextMatrix(93, salto-(intervalo * 20));
                over.ShowText(txtCamion.Text);
            }

            if (txtAcoplado.Text != string.Empty)
            {
                over.SetTextMatrix(93, salto-(intervalo * 21));
                over.ShowText(txtAcoplado.Text);
            }

            if (txtKilometros.Text != string.Empty)
            {
                over.SetTextMatrix(93, salto-(intervalo * 22));
                over.ShowText(txtKilometros.Text);
            }

            if (txtFletePagado.Text != string.Empty)
            {
                over.SetTextMatrix(165, salto-(intervalo * 20));
                over.ShowText(txtFletePagado.Text);
            }

            if (txtFletePagar.Text != string.Empty)
            {
                over.SetTextMatrix(235, salto-(intervalo * 20));
                over.ShowText(txtFletePagar.Text);
            }

            if (txtTarifaReferencia.Text != string.Empty)
            {
                over.SetTextMatrix(240, salto-(intervalo * 21));
                over.ShowText(txtTarifaReferencia.Text);
            }

            if (txtTarifa.Text != string.Empty)
            {
                over.SetTextMatrix(240, salto-(intervalo * 22));
                over.ShowText(txtTarifa.Text);
            }

            // Closes the block opened at the top. The date failure path closes it itself before
            // returning.
            over.EndText();
        }
        #endregion

        #region "Adjuntación de Resolucion Santa Fé"

        /// <summary>
        /// Stamps page 1 of DDJJSantaFe.pdf from the startup folder onto the current page and
        /// overlays the declaration fields at fixed coordinates. Unlike CompletarCartaDePorte,
        /// every field is written even when empty, and observations go on a single line with no
        /// wrapping. The bf parameter is not used; the font comes from FontFactory. Any failure is
        /// rethrown to the caller and ends in the message box of GenerarCartaDePorte.
        /// </summary>
        private void AdjuntarResolucionSantaFe(ref iTextSharp.text.pdf.PdfContentByte over, iTextSharp.text.pdf.PdfWriter writer, iTextSharp.text.pdf.BaseFont bf)
        {
            iTextSharp.text.pdf.PdfReader reader = null;

            try
            {
                reader = new iTextSharp.text.pdf.PdfReader(Application.StartupPath + "\\DDJJSantaFe.pdf");
                iTextSharp.text.pdf.PdfImportedPage page = writer.GetImportedPage(reader, 1);

                over.AddTemplate(page, 1, 0, 0, 1, 0, 0);

                #region "Completando la declaración de Santa Fé"
                over.BeginText();

                iTextSharp.text.Font font = iTextSharp.text.FontFactory.GetFont(iTextSharp.text.pdf.BaseFont.HELVETICA, 12, iTextSharp.text.Font.BOLD);
                // Only the font's BaseFont is used, so the size 12 and bold style requested from
                // FontFactory are replaced by size 7 here.
                over.SetFontAndSize(font.BaseFont, 7);

                over.SetTextMatrix(160, 733);
                over.ShowText(txtNroCartaDePorte.Text);


                over.SetTextMatrix(295, 733);
                over.ShowText(txtCTG.Text);

               

                over.SetTextMatrix(470, 733);
                // The date is printed exactly as typed, day/month/year, without the validation
                // done in CompletarCartaDePorte.
                over.ShowText(txtDia.Text + "/" + txtMes.Text + "/" + txtAnio.Text);

                over.SetTextMatrix(190, 691);
                over.ShowText(txtNombreRazonSocial.Text);

                over.SetTextMatrix(430, 691);
                over.ShowText(txtTitularCuit.Text);

                over.SetTextMatrix(160, 676);
                over.ShowText(txtEstablecimiento.Text);

                over.SetTextMatrix(150, 662);
                over.ShowText(txtDomicilioReal.Text);

                over.SetTextMatrix(308, 662);
                over.ShowText(txtLocalidadReal.Text);

                over.SetTextMatrix(448, 662);
                over.ShowText(txtProvinciaReal.Text);


                over.SetTextMatrix(152, 648);
                over.ShowText(txtDomicilioLegal.Text);

                over.SetTextMatrix(308, 648);
                over.ShowText(txtLocalidadLegal.Text);

                over.SetTextMatrix(448, 648);
                over.ShowText(txtProvinciaLegal.Text);

                over.SetTextMatrix(130, 634);
                over.ShowText(txtTelefonoRemitente.Text);

                over.SetTextMatrix(140, 591);
                over.ShowText(cboGrano.Text);

                over.SetTextMatrix(120, 577);
                over.ShowText(txtPesoNeto.Text);

                over.SetTextMatrix(155, 563);
                over.ShowText(txtObservaciones.Text);

                over.SetTextMatrix(130, 520);
                over.ShowText(txtDireccionProcedencia.Text);

                over.SetTextMatrix(308, 520);
                over.ShowText(txtLocalidadProcedencia.Text);

                over.SetTextMatrix(448, 520);
                over.ShowText(txtProvinciaProcedencia.Text);

                over.SetTextMatrix(190, 477);
                over.ShowText(txtTransportista.Text);

                over.SetTextMatrix(430, 477);
                over.ShowText(txtTransportistaCuit.Text);

                over.SetTextMatrix(155, 463);
                over.ShowText(txtDomicilioTransporte.Text);

                over.SetTextMatrix(308, 463);
                over.ShowText(txtLocalidadTransporte.Text);

                over.SetTextMatrix(448, 463);
                over.ShowText(txtProvinciaTransporte.Text);

                over.SetTextMatrix(125, 449);
                over.ShowText(txtCamion.Text);

                over.SetTextMatrix(308, 449);
                over.ShowText(txtAcoplado.Text);

                over.SetTextMatrix(470, 449);
                over.ShowText(txtKilometros.Text);

                over.SetTextMatrix(170, 407);
                over.ShowText(txtChofer.Text);

                over.SetTextMatrix(153, 392);
                over.ShowText(txtChoferCuit.Text);

                over.SetTextMatrix(185, 350);
                over.ShowText(txtDestinatario.Text);

                over.SetTextMatrix(430, 350);
                over.ShowText(txtDestinatarioCuit.Text);

                over.SetTextMatrix(154, 335);
                over.ShowText(txtDomicilioDestinatario.Text);

                over.SetTextMatrix(308, 335);
                over.ShowText(txtLocalidadDestinatario.Text);

                over.SetTextMatrix(448, 335);
                over.ShowText(txtProvinciaDestinatario.Text);

                over.SetTextMatrix(131, 293);
                over.ShowText(txtDireccionDestino.Text);

                over.SetTextMatrix(308, 293);
                over.ShowText(txtLocalidadDestino.Text);

                over.SetTextMatrix(448, 293);
                over.ShowText(txtProvinciaDestino.Text);

                over.EndText();
                #endregion

            }

            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                if (reader != null)
                    reader.Close();
            }
        }

        #endregion

        #region "Adjuntación de Resolucion Córdoba"

        /// <summary>
        /// Does the same as the Santa Fe method with DDJJCordoba.pdf and that form's coordinates.
        /// Fields are written even when empty, the bf parameter is not used, and the reader is
        /// closed in finally.
        /// </summary>
        private void AdjuntarResolucionCordoba(ref PdfContentByte over, PdfWriter writer, BaseFont bf)
        {
            // declaración de estructuras
            PdfReader reader = null;

            try
            {
                reader = new PdfReader(Application.StartupPath + "\\DDJJCordoba.pdf");

                PdfImportedPage page = writer.GetImportedPage(reader, 1);
                over.AddTemplate(page, 1.0f, 0, 0, 1.0f, 0, 0);                

                over.BeginText();

                // The font is looked up by the name "Helvetica"; only its BaseFont is used, drawn
                // at size 7.
                iTextSharp.text.Font font = FontFactory.GetFont("Helvetica", 12, iTextSharp.text.Font.BOLD);
                over.SetFontAndSize(font.BaseFont, 7);

                over.SetTextMatrix(178, 655);
                over.ShowText(txtNroCartaDePorte.Text);

                over.SetTextMatrix(460, 655);
                // Day, month and year are spread with runs of four and five spaces so they fall
                // under the form's separate date boxes.
                over.ShowText(txtDia.Text + "    " + txtMes.Text + "     " + txtAnio.Text);

                over.SetTextMatrix(200, 610);
                over.ShowText(txtNombreRazonSocial.Text);

                over.SetTextMatrix(430, 610);
                over.ShowText(txtTitularCuit.Text);

                over.SetTextMatrix(164, 596);
                over.ShowText(txtEstablecimiento.Text);

                over.SetTextMatrix(158, 583);
                over.ShowText(txtDomicilioReal.Text);

                over.SetTextMatrix(343, 583);
                over.ShowText(txtLocalidadReal.Text);

                over.SetTextMatrix(454, 583);
                over.ShowText(txtProvinciaReal.Text);

                over.SetTextMatrix(163, 569);
                over.ShowText(txtDomicilioLegal.Text);

                over.SetTextMatrix(343, 569);
                over.ShowText(txtLocalidadLegal.Text);

                over.SetTextMatrix(454, 569);
                over.ShowText(txtProvinciaLegal.Text);

                over.SetTextMatrix(130, 555);
                over.ShowText(txtTelefonoRemitente.Text);

                over.SetTextMatrix(142, 511);
                over.ShowText(cboGrano.Text);

                over.SetTextMatrix(112, 496);
                over.ShowText(txtPesoNeto.Text);

                over.SetTextMatrix(158, 483);
                over.ShowText(txtObservaciones.Text);

                over.SetTextMatrix(135, 438);
                over.ShowText(txtDireccionProcedencia.Text);

                over.SetTextMatrix(343, 438);
                over.ShowText(txtLocalidadProcedencia.Text);

                over.SetTextMatrix(456, 438);
                over.ShowText(txtProvinciaProcedencia.Text);

                over.SetTextMatrix(199, 393);
                over.ShowText(txtTransportista.Text);

                over.SetTextMatrix(425, 393);
                over.ShowText(txtTransportistaCuit.Text);

                over.SetTextMatrix(164, 379);
                over.ShowText(txtDomicilioTransporte.Text);

                over.SetTextMatrix(343, 379);
                over.ShowText(txtLocalidadTransporte.Text);

                over.SetTextMatrix(450, 379);
                over.ShowText(txtProvinciaTransporte.Text);

                over.SetTextMatrix(125, 367);
                over.ShowText(txtCamion.Text);

                over.SetTextMatrix(240, 367);
                over.ShowText(txtAcoplado.Text);

                over.SetTextMatrix(440, 367);
                over.ShowText(txtKilometros.Text);

                over.SetTextMatrix(180, 320);
                over.ShowText(txtChofer.Text);

                over.SetTextMatrix(164, 308);
                over.ShowText(txtChoferCuit.Text);

                over.SetTextMatrix(201, 262);
                over.ShowText(txtDestinatario.Text);

                over.SetTextMatrix(428, 262);
                over.ShowText(txtDestinatarioCuit.Text);

                over.SetTextMatrix(164, 248);
                over.ShowText(txtDomicilioDestinatario.Text);

                over.SetTextMatrix(352, 248);
                over.ShowText(txtLocalidadDestinatario.Text);

                over.SetTextMatrix(461, 248);
                over.ShowText(txtProvinciaDestinatario.Text);

                over.SetTextMatrix(134, 219);
                over.ShowText(txtDireccionDestino.Text);

                over.SetTextMatrix(350, 219);
                over.ShowText(txtLocalidadDestino.Text);

                over.SetTextMatrix(462, 219);
                over.ShowText(txtProvinciaDestino.Text);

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

        #endregion
    }
}
