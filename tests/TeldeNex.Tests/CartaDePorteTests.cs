/*
 * Tests for creating cartas de porte in the trial path, driven through the real WinForms forms.
 * Each test starts from a fresh database holding one company and an empty output folder, and runs
 * with es-AR as the thread culture. Dialogos stands in for the user: it records the messages shown
 * and answers modal forms through the handler each test passes in. A carta is generated by
 * invoking the form's toolbar handler. The tests then check the output in three places: the PDF
 * read back with iTextSharp, the listado's dataset row, and what the next new form offers.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Serialization;
using iTextSharp.text;
using iTextSharp.text.pdf;
using TeldeNex.Configuracion;
using TeldeNex.Documentos;
using TeldeNex.wsCTG;
using Xunit;

namespace TeldeNex.Tests
{
    /// <summary>
    /// Cartas de Porte > Nueva (frmCartaDePorteTab, as frmTeldeNex opens it) and editing one from the
    /// listado, in the trial path, on a fresh database with one company.
    /// </summary>
    public class CartaDePorteTests : IDisposable
    {
        /// <summary>
        /// Used both for the Empresas row in the database and for the configuration entry that the
        /// CTG test writes.
        /// </summary>
        private const string CUIT = "20123456786";
        private readonly BaseDePrueba _base = new BaseDePrueba();
        /// <summary>
        /// Snapshot of the distributed configuration file, written back in Dispose because the CTG
        /// test adds a company to it.
        /// </summary>
        private readonly string _config = File.ReadAllText(Constantes.CONFIG_XML);
        private readonly frmListado _listado;
        private readonly CultureInfo _cultura = Thread.CurrentThread.CurrentCulture;
        /// <summary>
        /// Taken before any test runs so it can be passed to Programa.Abierto later; the first test
        /// expects that call to return the generated PDF's path.
        /// </summary>
        private readonly string _abierto = Programa.VisorDePdf();

        public CartaDePorteTests()
        {
            // Fecha goes through CDate as dd/MM/yyyy, read under the regional settings the program expects.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("es-AR");
            Constantes.VERSION_PRUEBA = true;
            Programa.CopiarArchivosAlInicio();
            // Generadas counts every PDF in this folder, so files left by an earlier test would
            // break its Single and Length checks.
            if (Directory.Exists(Constantes.CARTAS_DE_PORTE)) Directory.Delete(Constantes.CARTAS_DE_PORTE, true);
            // The company is inserted before the listado is built. Nueva takes the CUIT from that
            // listado, and the first test expects its rows to carry this company's name.
            new DB().Ejecutar("INSERT INTO Empresas (Nombre, Cuit, DomicilioReal) VALUES ('AGRO SA', '" + CUIT + "', 'RUTA 8 KM 5')");
            _listado = new frmListado();
        }

        public void Dispose()
        {
            // ToList copies the collection first, because closing a form removes it from
            // Application.OpenForms while the loop is still enumerating it.
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) f.Close();
            File.WriteAllText(Constantes.CONFIG_XML, _config);
            Constantes.VERSION_PRUEBA = false;
            _base.Dispose();
            Thread.CurrentThread.CurrentCulture = _cultura;
        }

        /// <summary>
        /// Builds the form as frmTeldeNex does, with the listado's CUIT and the listado as owner of
        /// the rows it adds.
        /// </summary>
        private frmCartaDePorteTab Nueva()
        {
            frmCartaDePorteTab frm = new frmCartaDePorteTab(_listado.Cuit, _listado);
            frm.Show();
            return frm;
        }

        private static void Texto(Form frm, string campo, string valor)
        {
            // Typed as Control so that one helper can fill both text boxes and editable combo
            // boxes such as txtDestino and txtChofer.
            Dialogos.Campo<Control>(frm, campo).Text = valor;
        }

        private static void Marcar(Form frm, string campo)
        {
            Dialogos.Campo<CheckBox>(frm, campo).Checked = true;
        }

        /// <summary>Fills every tab as a user would, and generates it.</summary>
        private static void CompletarYGenerar(Form frm, string numero)
        {
            Texto(frm, "txtNroCartaDePorte", numero);
            Texto(frm, "txtDia", "05");
            Texto(frm, "txtMes", "03");
            Texto(frm, "txtAnio", "2025");
            Texto(frm, "txtRemitente", "PRODUCTOR SRL");
            Texto(frm, "txtRemitenteCuit", "30111111118");
            Texto(frm, "txtCorredor", "CORREDOR SA");
            Texto(frm, "txtDestinatario", "EXPORTADORA SA");
            Texto(frm, "txtDestinatarioCuit", "30500000003");
            Texto(frm, "txtDestino", "PUERTO SA");
            Texto(frm, "txtDestinoCuit", "30712345671");
            Texto(frm, "txtTransportista", "FLETES SRL");
            Texto(frm, "txtChofer", "JUAN PEREZ");
            Texto(frm, "txtChoferCuit", "20222222223");
            Texto(frm, "txtCosecha", "24-25");
            // Bruto 30000 minus tara 12000 gives the net weight 18000 that the PDF and the
            // edited-row test expect.
            Texto(frm, "txtPesoBruto", "30000");
            Texto(frm, "txtPesoTara", "12000");
            Texto(frm, "txtEstablecimiento", "LA ESTANCIA");
            Texto(frm, "txtLocalidadProcedencia", "ROSARIO");
            Texto(frm, "txtProvinciaProcedencia", "SANTA FE");
            Texto(frm, "txtDireccionDestino", "AV PUERTO 1");
            Texto(frm, "txtLocalidadDestino", "RIO CUARTO");
            Texto(frm, "txtProvinciaDestino", "CORDOBA");
            Texto(frm, "txtCamion", "ABC123");
            Texto(frm, "txtKilometros", "300");
            Texto(frm, "txtTarifa", "55.50");
            Marcar(frm, "cbxResolucion137");
            Marcar(frm, "cbxSantaFe");
            Marcar(frm, "cbxCordoba");
            Texto(frm, "txtDomicilioTransporte", "CALLE FLETE 9");
            Marcar(frm, "cbxAsignacionCupo");
            Texto(frm, "txtCupoNumero", "CUPO-77");
            // The click handler is invoked directly with a null sender, so generation runs
            // synchronously before this helper returns.
            Dialogos.Llamar(frm, "tsbGenerar_Click", null, EventArgs.Empty);
        }

        /// <summary>Answers Examinar's file dialog with the given file.</summary>
        private static Func<Form, bool> Abrir(string archivo)
        {
            return f =>
            {
                // The exact type check skips ComboBox subclasses, leaving the plain editable box
                // in which a path can be typed. Returning true tells Dialogos the form was
                // handled.
                f.Controls.OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = archivo;
                f.Controls.OfType<Button>().First(b => b.Text == "Open").PerformClick();
                return true;
            };
        }

        private static string Pagina(PdfReader pdf, int pagina)
        {
            // Decodes the page's raw content stream, where text appears as parenthesised PDF
            // literal strings; that is why the assertions search for values such as "(PUERTO SA)".
            return Encoding.GetEncoding(1252).GetString(pdf.GetPageContent(pagina));
        }

        private static string[] Generadas()
        {
            // Returns an empty array when nothing has been generated, so counts read zero instead
            // of throwing.
            return Directory.Exists(Constantes.CARTAS_DE_PORTE) ? Directory.GetFiles(Constantes.CARTAS_DE_PORTE, "*.pdf") : new string[0];
        }

        private DocCartasDePorte Filas()
        {
            // The grid is bound to a DataView, so the typed dataset is reached through its table.
            return (DocCartasDePorte)((System.Data.DataView)Dialogos.Campo<DataGridView>(_listado, "dgvListado").DataSource).Table.DataSet;
        }

        [Fact]
        public void Nueva_GeneraElPdfConLosValoresYLaFilaYOfreceSusDatosLaProximaVez()
        {
            using (Dialogos dialogos = new Dialogos())
            using (frmCartaDePorteTab frm = Nueva())
            {
                // Dialogos is disposed before the output is inspected; no message at all may be
                // shown during a successful generation.
                CompletarYGenerar(frm, "123456789012");
                Assert.Empty(dialogos.Mensajes);
            }
            Assert.Equal(Generadas().Single(), Programa.Abierto(_abierto));

            PdfReader pdf = new PdfReader(Generadas().Single());
            // Four copies, the Santa Fe and Córdoba declarations and the quota page.
            Assert.Equal(7, pdf.NumberOfPages);
            string copia = Pagina(pdf, 1);
            // "(Soja)" was never typed, so it must come from the form's default grain; "(05 03
            // 2025)" is the day, month and year fields printed together.
            foreach (string valor in new[] { "(PUERTO SA)", "(30712345671)", "(05 03 2025)", "(18000)", "(Soja)", "(LA ESTANCIA)", "(www.empresa.example)" })
                Assert.Contains(valor, copia);
            // The trial version's watermark is outlined (stroke-only) in light grey.
            Assert.Contains("0.86275 0.86275 0.86275 RG", copia);
            // The Santa Fe declaration carries the company's address and the transport's.
            Assert.Contains("(RUTA 8 KM 5)", Pagina(pdf, 5));
            Assert.Contains("(CALLE FLETE 9)", Pagina(pdf, 5));
            // Page 6 is the Córdoba declaration and carries the carta's number.
            Assert.Contains("(123456789012)", Pagina(pdf, 6));
            Assert.Contains("(CUPO-77)", Pagina(pdf, 7));
            pdf.Close();

            // Exactly one row is expected: generating a new carta adds one row to the listado's
            // dataset.
            DocCartasDePorte.CartasDePorteRow fila = Filas().CartasDePorte.Rows.Cast<DocCartasDePorte.CartasDePorteRow>().Single();
            Assert.Equal("PUERTO SA", fila.Destino);
            // Day 05 and month 03 must be read as 5 March, which depends on the culture set in the
            // constructor.
            Assert.Equal(new DateTime(2025, 3, 5), fila.Fecha);
            Assert.Equal("AGRO SA", fila["Empresa"]);

            using (Dialogos dialogos = new Dialogos())
            using (frmCartaDePorteTab frm = Nueva())
            {
                // The second form must offer what the first one saved. Choosing the destination by
                // name fills its CUIT and address, and the chofer and typed values come back as
                // choices or autocomplete entries.
                ComboBox destino = Dialogos.Campo<ComboBox>(frm, "txtDestino");
                destino.SelectedIndex = destino.FindStringExact("PUERTO SA");
                Assert.Equal("30712345671", Dialogos.Campo<TextBox>(frm, "txtDestinoCuit").Text);
                Assert.Equal("AV PUERTO 1", Dialogos.Campo<TextBox>(frm, "txtDireccionDestino").Text);
                Assert.NotEqual(-1, Dialogos.Campo<ComboBox>(frm, "txtChofer").FindStringExact("JUAN PEREZ"));
                Assert.Contains("LA ESTANCIA", Dialogos.Campo<TextBox>(frm, "txtEstablecimiento").AutoCompleteCustomSource.Cast<string>());
                Assert.Contains("300", Dialogos.Campo<TextBox>(frm, "txtKilometros").AutoCompleteCustomSource.Cast<string>());
            }
        }

        [Fact]
        public void DobleClicEnElListado_MuestraLaCartaYGenerarlaDeNuevoActualizaSuFila()
        {
            using (new Dialogos())
            using (frmCartaDePorteTab frm = Nueva())
            {
                CompletarYGenerar(frm, "123456789012");
            }
            _listado.Show();
            DataGridView grilla = Dialogos.Campo<DataGridView>(_listado, "dgvListado");
            grilla.Rows[0].Selected = true;
            string mostrado = null;
            // The handler receives the carta that the double-click opens modally. It records the
            // loaded fields, lowers the tara and then generates.
            using (new Dialogos(DialogResult.OK, f =>
            {
                mostrado = string.Join("|", new[] { "txtNroCartaDePorte", "txtDia", "txtMes", "txtRemitente", "cboGrano", "txtDireccionDestino", "txtPesoNeto" }
                    .Select(c => Dialogos.Campo<Control>(f, c).Text));
                Texto(f, "txtPesoTara", "10000");
                // Queued with BeginInvoke so it runs once the modal form is pumping messages.
                // Closing the form afterwards ends the dialog and returns control to the
                // double-click handler.
                f.BeginInvoke((Action)(() => { Dialogos.Llamar(f, "tsbGenerar_Click", null, EventArgs.Empty); f.Close(); }));
                return true;
            }))
            {
                Dialogos.Llamar(_listado, "dgvListado_DoubleClick", grilla, EventArgs.Empty);
            }
            // txtPesoNeto shows 18000 although only bruto and tara were typed, so the net weight
            // is derived when the carta is loaded.
            Assert.Equal("123456789012|05|03|PRODUCTOR SRL|Soja|AV PUERTO 1|18000", mostrado);
            // With tara 10000 the net becomes 30000 − 10000 = 20000. Single shows the existing row
            // was updated rather than a second row added.
            Assert.Equal("20000", Filas().CartasDePorte.Rows.Cast<DocCartasDePorte.CartasDePorteRow>().Single().PesoNeto);
            // Regenerating writes a second PDF instead of replacing the first.
            Assert.Equal(2, Generadas().Length);
        }

        [Fact]
        public void NumeroYaUsado_PreguntaAntesDeSeguirYAlResponderNoNoGeneraNada()
        {
            using (new Dialogos())
            using (frmCartaDePorteTab frm = Nueva())
            {
                CompletarYGenerar(frm, "555");
            }
            // DialogResult.No answers the duplicate-number question, so the second generation must
            // stop before writing anything.
            using (Dialogos dialogos = new Dialogos(DialogResult.No))
            using (frmCartaDePorteTab frm = Nueva())
            {
                CompletarYGenerar(frm, "555");
                Assert.StartsWith("Ya ha generado una carta de porte con el número 555.", dialogos.Mensajes.Single());
            }
            Assert.Single(Generadas());
            Assert.Equal(1, Filas().CartasDePorte.Rows.Count);
        }

        [Fact]
        public void ConUnPdfEscaneado_SusPaginasDesdeLaDeInicioLlevanLosValores()
        {
            string escaneada = Path.Combine(Path.GetTempPath(), "escaneada.pdf");
            Document doc = new Document(PageSize.A4);
            PdfWriter.GetInstance(doc, new FileStream(escaneada, FileMode.Create));
            doc.Open();
            // Six pages marked "PAGINA 1" to "PAGINA 6" make it possible to tell which scanned
            // page each copy embeds.
            for (int i = 1; i <= 6; i++)
            {
                doc.NewPage();
                doc.Add(new Paragraph("PAGINA " + i));
            }
            doc.Close();

            using (new Dialogos(DialogResult.OK, Abrir(escaneada)))
            using (frmCartaDePorteTab frm = Nueva())
            {
                Dialogos.Llamar(frm, "tsbExaminar_Click", null, EventArgs.Empty);
                Assert.Equal(escaneada, Dialogos.Campo<ToolStripTextBox>(frm, "txtArchivoPDF").Text);
                // With start page 2, copy k embeds scanned page k+1, so copies 1 to 4 use pages 2
                // to 5.
                Dialogos.Campo<ToolStripTextBox>(frm, "txtPaginaInicio").Text = "2";
                CompletarYGenerar(frm, "123456789012");
            }

            PdfReader pdf = new PdfReader(Generadas().Single());
            Assert.Equal(7, pdf.NumberOfPages);
            for (int pagina = 1; pagina <= 4; pagina++)
            {
                Assert.Contains("(PUERTO SA)", Pagina(pdf, pagina));
                PdfDictionary formas = pdf.GetPageN(pagina).GetAsDict(PdfName.Resources).GetAsDict(PdfName.Xobject);
                // Each copy page is expected to hold exactly one XObject, the imported scanned
                // page; Single fails if there are more or fewer.
                PrStream forma = (PrStream)PdfReader.GetPdfObject(formas.Get(formas.Keys.Cast<PdfName>().Single()));
                Assert.Contains("(PAGINA " + (pagina + 1) + ")", Encoding.ASCII.GetString(PdfReader.GetStreamBytes(forma)));
            }
            pdf.Close();
            // Only the file name is stored, not the temporary folder it was chosen from.
            Assert.Equal("escaneada.pdf", Filas().CartasDePorte.Rows.Cast<DocCartasDePorte.CartasDePorteRow>().Single().PathPDF);
        }

        [Fact]
        public void ElMismoPdfEscaneadoEnOtraCarta_SeArchivaConOtroNombreQueConservaSuExtension()
        {
            // The extra dot in the name checks that a numeric suffix goes before the final ".pdf"
            // and not after the first dot.
            string escaneada = Path.Combine(Path.GetTempPath(), "escaneada.2025.pdf");
            Document doc = new Document(PageSize.A4);
            PdfWriter.GetInstance(doc, new FileStream(escaneada, FileMode.Create));
            doc.Open();
            doc.Add(new Paragraph("PAGINA 1"));
            doc.Close();

            foreach (string numero in new[] { "111", "222" })
                using (new Dialogos(DialogResult.OK, Abrir(escaneada)))
                using (frmCartaDePorteTab frm = Nueva())
                {
                    Dialogos.Llamar(frm, "tsbExaminar_Click", null, EventArgs.Empty);
                    CompletarYGenerar(frm, numero);
                }
            // Sorted before comparing, so the check does not depend on the order of the rows.
            Assert.Equal(new[] { "escaneada.2025.pdf", "escaneada.2025_1.pdf" },
                Filas().CartasDePorte.Rows.Cast<DocCartasDePorte.CartasDePorteRow>().Select(f => f.PathPDF).OrderBy(p => p));
        }

        [Fact]
        public void DosDestinosConElMismoNombre_SeEligeUnoEnFrmDestinosYSeCargaSuDomicilio()
        {
            DB db = new DB();
            // Two destinations share a name and CUIT but differ in address. This forces the form
            // to ask which one is meant.
            foreach (string direccion in new[] { "AV PUERTO 1", "RUTA 9 KM 300" })
                db.Ejecutar("INSERT INTO Entidades (Nombre, Cuit, IDTipoEntidad, DestinoDireccion) VALUES ('PUERTO SA', '30712345671', 6, ?)", direccion);
            string elegido = null;
            using (new Dialogos(DialogResult.OK, f =>
            {
                DataGridView grilla = Dialogos.Campo<DataGridView>(f, "dgvListado");
                grilla.Rows[1].Selected = true;
                // The address is read from the grid rather than hard-coded, so the check holds
                // whatever order frmDestinos lists the rows in.
                elegido = grilla.Rows[1].Cells["DestinoDireccion"].Value.ToString();
                Dialogos.Llamar(f, "dgvListado_DoubleClick", grilla, EventArgs.Empty);
                return true;
            }))
            using (frmCartaDePorteTab frm = Nueva())
            {
                Dialogos.Campo<ComboBox>(frm, "txtDestino").SelectedIndex = 0;
                Assert.NotNull(elegido);
                Assert.Equal(elegido, Dialogos.Campo<TextBox>(frm, "txtDireccionDestino").Text);
                // Choosing a destination also fills the quota's issuing company with the
                // destination's name.
                Assert.Equal("PUERTO SA", Dialogos.Campo<TextBox>(frm, "txtCupoEmpresaEmisora").Text);
            }
        }

        [Fact]
        public void BotonCTG_PideElCTGAlServicioYLoPoneEnLaCarta()
        {
            // The CTG request needs this company, with its certificate, in the configuration file,
            // which Dispose restores afterwards.
            new Empresa("AGRO SA", CUIT, "", "", "", "", "", "", "", Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Certificados", "empresa.pfx")).AgregarXML();
            // Makes the program's base folder the working directory; CTGAlmacen.xml is read from
            // there below.
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            using (new Dialogos(DialogResult.OK, f =>
            {
                // Returning false leaves every other form to Dialogos' default answer.
                if (!(f is frmCTGSolicitar)) return false;
                Dialogos.Campo<TextBox>(f, "txtCantHoras").Text = "12";
                // Deferred like the listado edit so the request runs inside the shown dialog. The
                // form is closed only if the request has not already disposed it.
                f.BeginInvoke((Action)(() => { Dialogos.Llamar(f, "btnGenerarCTG_Click", null, EventArgs.Empty); if (!f.IsDisposed) f.Close(); }));
                return true;
            }))
            using (frmCartaDePorteTab frm = Nueva())
            {
                // These are the fields the CTG request reads from the carta; each value matches
                // one used by CompletarYGenerar.
                foreach (string[] campo in new[] { new[] { "txtDestinoCuit", "30712345671" }, new[] { "txtDestinatarioCuit", "30500000003" },
                    new[] { "txtCorredorCuit", "20111111112" }, new[] { "txtCamion", "ABC123" }, new[] { "txtPesoBruto", "30000" }, new[] { "txtCosecha", "24-25" },
                    new[] { "txtProvinciaProcedencia", "SANTA FE" }, new[] { "txtLocalidadProcedencia", "ROSARIO" }, new[] { "txtProvinciaDestino", "CORDOBA" },
                    new[] { "txtLocalidadDestino", "RIO CUARTO" }, new[] { "txtKilometros", "300" } })
                    Texto(frm, campo[0], campo[1]);
                Dialogos.Llamar(frm, "btnCTG_Click", null, EventArgs.Empty);

                frmReportes informe = Application.OpenForms.OfType<frmReportes>().Single();
                // The CTG is taken from the report that the request shows and must equal the value
                // placed in the carta's txtCTG box.
                string ctg = Dialogos.Campo<Microsoft.Reporting.WinForms.ReportViewer>(informe, "rpvReporte").Controls["txtCodigoTrazabilidad"].Text;
                Assert.Equal(ctg, Dialogos.Campo<TextBox>(frm, "txtCTG").Text);
                Assert.True(long.Parse(ctg) > 0);
                // Especie comes from the waybill's grain, Soja (23), with nothing chosen.
                AlmacenCTG almacen;
                using (FileStream fs = File.OpenRead(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CTGAlmacen.xml")))
                    almacen = (AlmacenCTG)new XmlSerializer(typeof(AlmacenCTG)).Deserialize(fs);
                Assert.Equal(23, almacen.Solicitudes.Single(s => s.CTG == long.Parse(ctg)).CodigoEspecie);
                // Once a CTG is obtained, the button stays disabled, so a second request cannot be
                // made from this carta.
                Assert.False(Dialogos.Campo<Button>(frm, "btnCTG").Enabled);
            }
        }
    }
}
