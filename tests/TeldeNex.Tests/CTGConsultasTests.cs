/*
 * Runs the CTG query, plate lookup, spreadsheet export, PDF certificate, diversion and
 * cancellation forms from start to finish in trial mode. The constructor turns on VERSION_PRUEBA,
 * copies the shipped report, PDF and certificate files next to the startup path, and deletes the
 * CTG store so that each test starts with no CTGs. It then registers two companies that share the
 * test certificate. Each test first creates its CTGs through Solicitar, which fills
 * frmCTGSolicitar the way a user would. It then opens the form under test, sets its private
 * controls through Dialogos.Campo and calls its click handlers through Dialogos.Llamar. A single
 * Dialogos answers message boxes with OK, clicks Save on file dialogs and records each message
 * text for the assertions.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml.Serialization;
using iTextSharp.text.pdf;
using Microsoft.Reporting.WinForms;
using TeldeNex.Configuracion;
using TeldeNex.wsCTG;
using Xunit;

namespace TeldeNex.Tests
{
    /// <summary>
    /// CTG > Consultar (filters, detail), activos por patente, Excel, constancia PDF, Desviar and Anular,
    /// in the trial path, on CTGs requested through Solicitar by two companies with the test certificate.
    /// </summary>
    public class CTGConsultasTests : IDisposable
    {
        /// <summary>
        /// CUIT and OTRO_CUIT are the two requesting companies; the txtSolicitante filter tells
        /// their CTGs apart.
        /// </summary>
        private const string CUIT = "20123456786";
        private const string OTRO_CUIT = "20111111112";
        /// <summary>
        /// Field initializers run before the constructor body, so this snapshot is taken before the
        /// two AgregarXML calls; Dispose writes it back so those companies do not leak into other
        /// tests.
        /// </summary>
        private readonly string _config = File.ReadAllText(Constantes.CONFIG_XML);
        private readonly Dialogos _dialogos;
        /// <summary>
        /// VisorDePdf runs at construction, so the xdg-open script that comes first on the PATH is
        /// in place before any job opens a PDF; the returned path is the file where that script
        /// writes down what it was handed.
        /// </summary>
        private readonly string _abierto = Programa.VisorDePdf();

        public CTGConsultasTests()
        {
            Constantes.VERSION_PRUEBA = true;
            Programa.CopiarArchivosAlInicio();
            // Relative paths then resolve in the test output folder, which is where the next line
            // deletes CTGAlmacen.xml and where the first test later reads it.
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            // With the store gone, an unfiltered Consultar sees only the CTGs this test requested,
            // which the first assertion of the query test relies on.
            File.Delete(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CTGAlmacen.xml"));
            string certificado = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Certificados", "empresa.pfx");
            // Both companies use the same certificate file; AgregarXML writes them into the config
            // XML that Dispose later restores from the snapshot.
            new Empresa("Empresa", CUIT, "", "", "", "", "", "", "", certificado).AgregarXML();
            new Empresa("Otra", OTRO_CUIT, "", "", "", "", "", "", "", certificado).AgregarXML();
            // Message boxes get OK; GuardarArchivo clicks Save on the export's save dialog.
            _dialogos = new Dialogos(DialogResult.OK, GuardarArchivo);
        }

        public void Dispose()
        {
            _dialogos.Dispose();
            // Report windows opened by detail double-clicks and by Aceptar stay open after each
            // using block, so they are closed here; ToList copies the list first because closing a
            // form changes Application.OpenForms.
            foreach (Form f in Application.OpenForms.OfType<frmReportes>().ToList()) f.Close();
            File.WriteAllText(Constantes.CONFIG_XML, _config);
            Constantes.VERSION_PRUEBA = false;
        }

        /// <summary>Clicks Save on the save dialog (its file name set beforehand).</summary>
        private static bool GuardarArchivo(Form f)
        {
            // Returning false leaves the form out of Dialogos' seen set, so a later tick looks at
            // it again.
            if (f.GetType().Name != "DialogForm") return false;
            // The Save button is searched for among all nested controls, not only direct children;
            // First throws if the dialog has none.
            TodosLosControles(f).OfType<Button>().First(b => b.Text == "Save").PerformClick();
            return true;
        }

        private static IEnumerable<Control> TodosLosControles(Control c)
        {
            // Depth-first: each child is followed by all of its descendants.
            return c.Controls.Cast<Control>().SelectMany(h => new[] { h }.Concat(TodosLosControles(h)));
        }

        private static long Solicitar(string cuit, string cartaDePorte, string destino, string patente)
        {
            using (frmCTGSolicitar frm = new frmCTGSolicitar())
            {
                frm.Cuit = cuit;
                frm.Show();
                frm.NumeroCartaDePorte = cartaDePorte;
                // SelectedValue must match the type of the combo's values, sbyte for provinces and
                // int for localities; a boxed value of another type is not equal to any item, so
                // nothing would be selected.
                Dialogos.Campo<ComboBox>(frm, "cboProvinciaOrigen").SelectedValue = (sbyte)12;
                Dialogos.Campo<ComboBox>(frm, "cboLocalidadOrigen").SelectedValue = 12002;
                Dialogos.Campo<ComboBox>(frm, "cboProvinciaDestino").SelectedValue = (sbyte)3;
                Dialogos.Campo<ComboBox>(frm, "cboLocalidadDestino").SelectedValue = 3002;
                Dialogos.Campo<ComboBox>(frm, "cboEspecie").SelectedValue = 23;
                frm.Destino = destino;
                frm.Destinatario = "30500000003";
                frm.PesoNeto = "30000";
                Dialogos.Campo<TextBox>(frm, "txtCantHoras").Text = "12";
                frm.Patente = patente;
                // The private click handler is called directly; ACEPTAR true means the CTG was
                // granted, and NumeroCTG holds its number.
                Dialogos.Llamar(frm, "btnGenerarCTG_Click", null, EventArgs.Empty);
                Assert.True(frm.ACEPTAR);
                return frm.NumeroCTG;
            }
        }

        private static string Informe(string caja)
        {
            // Application.OpenForms lists forms in the order they opened, so Last is the report
            // the preceding action showed.
            frmReportes informe = Application.OpenForms.OfType<frmReportes>().Last();
            return Dialogos.Campo<ReportViewer>(informe, "rpvReporte").Controls[caja].Text;
        }

        /// <summary>Sets the named boxes of frmCTGConsultar (the rest blank), clicks Consultar and reads the grid.</summary>
        private static List<string> Consultar(frmCTGConsultar frm, params string[] cajasYValores)
        {
            // All five filters are cleared first so that a filter from an earlier call does not
            // carry over. For example, ("txtCTG", "5") then sets only txtCTG. Arguments come in
            // name/value pairs, and an odd count makes the index i + 1 fail.
            foreach (string caja in new[] { "txtCartaDePorte", "txtCTG", "txtCuitDestino", "txtSolicitante", "txtPatente" })
                Dialogos.Campo<TextBox>(frm, caja).Text = "";
            for (int i = 0; i < cajasYValores.Length; i += 2)
                Dialogos.Campo<TextBox>(frm, cajasYValores[i]).Text = cajasYValores[i + 1];
            Dialogos.Llamar(frm, "btnConsultar_Click", null, EventArgs.Empty);
            DataGridView grilla = Dialogos.Campo<DataGridView>(frm, "dgvCTG");
            // Each row becomes "CTG Estado", plus " constancia" when the print-certificate cell is
            // true, for example "123 Otorgado constancia".
            return grilla.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["colCTG"].Value + " " + r.Cells["colEstado"].Value
                + (Equals(r.Cells["colImprimirConstancia"].Value, true) ? " constancia" : "")).ToList();
        }

        [Fact]
        public void Consultar_CadaFiltroEncuentraSuCTGYNoElOtro_ElDetalleMuestraSusDatos_UnCTGDesconocidoDaElMensaje()
        {
            long a = Solicitar(CUIT, "111111111", "30712345671", "AAA111");
            long b = Solicitar(OTRO_CUIT, "222222222", "30500000003", "BBB222");
            // B was emitted five days ago.
            string archivo = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CTGAlmacen.xml");
            XmlSerializer xml = new XmlSerializer(typeof(AlmacenCTG));
            AlmacenCTG almacen;
            // The store is read and written back with the same XmlSerializer type, so the form's
            // next query sees the edited emission date.
            using (FileStream fs = File.OpenRead(archivo)) almacen = (AlmacenCTG)xml.Deserialize(fs);
            almacen.Solicitudes.Single(s => s.CTG == b).FechaEmision = DateTime.Now.AddDays(-5);
            using (FileStream fs = File.Create(archivo)) xml.Serialize(fs, almacen);

            using (frmCTGConsultar frm = new frmCTGConsultar())
            {
                frm.Cuit = CUIT;
                frm.Show();
                string[] soloA = { a + " Otorgado constancia" }, soloB = { b + " Otorgado constancia" };
                // With no filter, both CTGs come back in request order, both granted with a
                // certificate.
                Assert.Equal(new[] { soloA[0], soloB[0] }, Consultar(frm));
                Assert.Equal(soloA, Consultar(frm, "txtCartaDePorte", "111111111"));
                Assert.Equal(soloB, Consultar(frm, "txtCTG", b.ToString()));
                Assert.Equal(soloB, Consultar(frm, "txtCuitDestino", "30500000003"));
                Assert.Equal(soloB, Consultar(frm, "txtSolicitante", OTRO_CUIT));
                Assert.Equal(soloA, Consultar(frm, "txtPatente", "AAA111"));
                // With the upper emission bound set to yesterday, A, emitted today, falls outside
                // and only B passes.
                Dialogos.Campo<DateTimePicker>(frm, "dtpFechaEmisionHasta").Value = DateTime.Now.AddDays(-1);
                Assert.Equal(soloB, Consultar(frm));

                // The bound goes back to now so that the next query finds A again for the detail.
                Dialogos.Campo<DateTimePicker>(frm, "dtpFechaEmisionHasta").Value = DateTime.Now;
                Consultar(frm, "txtCTG", a.ToString());
                // The double-click opens the detail report for the grid row that the previous
                // query left.
                Dialogos.Llamar(frm, "dgvCTG_DoubleClick", null, EventArgs.Empty);
                Assert.Equal(a.ToString(), Informe("txtCodigoTrazabilidad"));
                Assert.Equal("111111111", Informe("txtCartaDePorte"));
                Assert.Equal("30712345671", Informe("txtCuitDestino"));
                Assert.Equal("RIO CUARTO", Informe("txtLocalidadDestino"));
                Assert.Equal("AAA111", Informe("txtPatenteVehiculo"));

                // An unknown CTG fills no rows and gives a message prefixed with "(*)".
                Consultar(frm, "txtCTG", "99999999");
                Assert.Equal("(*) El CTG 99999999 no existe.", _dialogos.Mensajes.Last());
            }
        }

        [Fact]
        public void ActivosPorPatente_ListaLosCTGDeEsaPatente()
        {
            long a = Solicitar(CUIT, "111111111", "30712345671", "AAA111");
            Solicitar(CUIT, "222222222", "30712345671", "BBB222");
            using (frmCTGConsultaActivosPatente frm = new frmCTGConsultaActivosPatente())
            {
                frm.Cuit = CUIT;
                frm.Show();
                Dialogos.Campo<TextBox>(frm, "txtPatente").Text = "AAA111";
                Dialogos.Llamar(frm, "btnConsultar_Click", null, EventArgs.Empty);
                DataGridView grilla = Dialogos.Campo<DataGridView>(frm, "dgvCTG");
                // Two CTGs differ only by plate and carta; only the AAA111 row appears, shown as
                // "CTG carta net-weight".
                Assert.Equal(new[] { a + " 111111111 30000" }, grilla.Rows.Cast<DataGridViewRow>()
                    .Select(r => r.Cells["colCTG"].Value + " " + r.Cells["colCartaDePorte"].Value + " " + r.Cells["colPesoNeto"].Value));
            }
        }

        [Fact]
        public void ConsultarExcel_GuardaLaPlanillaConElCTGFiltrado()
        {
            long a = Solicitar(CUIT, "111111111", "30712345671", "AAA111");
            long b = Solicitar(CUIT, "222222222", "30712345671", "BBB222");
            // A unique temporary path; its FileName is preset on sfdExcel, so GuardarArchivo only
            // has to click Save.
            string archivo = Path.Combine(Path.GetTempPath(), "TeldeNex-" + Guid.NewGuid().ToString("N") + ".xls");
            using (frmCTGConsultarExcel frm = new frmCTGConsultarExcel())
            {
                frm.Cuit = CUIT;
                frm.Show();
                frm.NumeroCartaDePorte = "111111111";
                Dialogos.Campo<SaveFileDialog>(frm, "sfdExcel").FileName = archivo;
                Dialogos.Llamar(frm, "btnConsultar_Click", null, EventArgs.Empty);
            }
            Assert.Equal("El archivo excel se genero exitosamente.", _dialogos.Mensajes.Last());
            string planilla = File.ReadAllText(archivo);
            File.Delete(archivo);
            // The file is checked as text: it must carry the SpreadsheetML namespace, A's number
            // as element content, and not B's, because the query was filtered by A's carta de
            // porte.
            Assert.Contains("urn:schemas-microsoft-com:office:spreadsheet", planilla);
            Assert.Contains(">" + a + "<", planilla);
            Assert.DoesNotContain(">" + b + "<", planilla);
        }

        [Fact]
        public void ConstanciaPDF_EscribeElPDFDelCTG()
        {
            long a = Solicitar(CUIT, "111111111", "30712345671", "AAA111");
            // One second earlier to allow for file timestamp resolution; Single then fails if no
            // PDF, or more than one, was written since.
            DateTime antes = DateTime.Now.AddSeconds(-1);
            using (frmCTGConstanciaPDF frm = new frmCTGConstanciaPDF())
            {
                frm.Cuit = CUIT;
                frm.Show();
                frm.CTG = a.ToString();
                int mensajes = _dialogos.Mensajes.Count;
                Dialogos.Llamar(frm, "btnAceptar_Click", null, EventArgs.Empty);
                // An unchanged message count means the job finished without any message box.
                Assert.Equal(mensajes, _dialogos.Mensajes.Count);
            }
            string pdf = new DirectoryInfo(Constantes.CARTAS_DE_PORTE).GetFiles("*.pdf")
                .Where(f => f.LastWriteTime >= antes).Single().FullName;
            // Abierto waits up to ten seconds for the xdg-open script to record the path it was
            // handed.
            Assert.Equal(pdf, Programa.Abierto(_abierto));
            PdfReader lector = new PdfReader(pdf);
            // The first page's content stream is read as ASCII; text appears there as PDF string
            // literals in parentheses, hence the "(" + value + ")" checks.
            string pagina = Encoding.ASCII.GetString(lector.GetPageContent(1));
            lector.Close();
            File.Delete(pdf);
            Assert.Contains("(" + a + ")", pagina);
            Assert.Contains("(111111111)", pagina);
        }

        [Fact]
        public void DesviarYAnular_ElDetalleMuestraElNuevoDestino_AnuladoNoSeDesviaMas()
        {
            long a = Solicitar(CUIT, "111111111", "30712345671", "AAA111");
            using (frmCTGDesviarOtroDestino frm = new frmCTGDesviarOtroDestino())
            using (frmCTGConsultar consultar = new frmCTGConsultar())
            {
                frm.Cuit = CUIT;
                frm.Show();
                Dialogos.Campo<TextBox>(frm, "txtCartaDePorte").Text = "111111111";
                Dialogos.Campo<TextBox>(frm, "txtCTG").Text = a.ToString();
                // The sbyte cast is needed for the same reason as in Solicitar.
                Dialogos.Campo<ComboBox>(frm, "cboProvincia").SelectedValue = (sbyte)5;
                Dialogos.Campo<ComboBox>(frm, "cboLocalidad").SelectedValue = 5002;
                Dialogos.Campo<TextBox>(frm, "txtCuitDestino").Text = "30500000003";
                Dialogos.Llamar(frm, "btnAceptar_Click", null, EventArgs.Empty);
                // The diversion report shows the CTG and a non-empty operation code.
                Assert.Equal(a.ToString(), Informe("txtCTG"));
                Assert.NotEqual("", Informe("txtCodigoOperacion"));

                consultar.Cuit = CUIT;
                consultar.Show();
                Consultar(consultar, "txtCTG", a.ToString());
                Dialogos.Llamar(consultar, "dgvCTG_DoubleClick", null, EventArgs.Empty);
                // After the diversion, the detail report shows the new destination CUIT and
                // locality.
                Assert.Equal("30500000003", Informe("txtCuitDestino"));
                Assert.Equal("PARANA", Informe("txtLocalidadDestino"));

                using (frmCTGAnular anular = new frmCTGAnular())
                {
                    anular.Cuit = CUIT;
                    anular.Show();
                    Dialogos.Campo<TextBox>(anular, "txtCartaDePorte").Text = "111111111";
                    Dialogos.Campo<TextBox>(anular, "txtCTG").Text = a.ToString();
                    Dialogos.Llamar(anular, "btnAceptar_Click", null, EventArgs.Empty);
                    // StartsWith is used because the cancellation message continues after this
                    // text.
                    Assert.StartsWith("El CTG fue anulado.", _dialogos.Mensajes.Last());
                }
                // A cancelled CTG shows Anulado and no " constancia" suffix.
                Assert.Equal(new[] { a + " Anulado" }, Consultar(consultar, "txtCTG", a.ToString()));

                // frm still holds A's numbers, so a second diversion is refused because A is
                // cancelled.
                Dialogos.Llamar(frm, "btnAceptar_Click", null, EventArgs.Empty);
                Assert.Equal("El CTG " + a + " está anulado.", _dialogos.Mensajes.Last());
                // Same carta but an unknown CTG gives the not-found message, which names both
                // numbers.
                Dialogos.Campo<TextBox>(frm, "txtCTG").Text = "99999999";
                Dialogos.Llamar(frm, "btnAceptar_Click", null, EventArgs.Empty);
                Assert.Equal("El CTG 99999999 de la carta de porte 111111111 no existe.", _dialogos.Mensajes.Last());
            }
        }
    }
}
