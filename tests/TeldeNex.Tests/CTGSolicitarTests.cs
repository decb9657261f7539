/*
 * xUnit tests that drive the CTG request forms end to end in trial mode. Each test instance first
 * saves the configuration file, then turns on VERSION_PRUEBA, copies the startup files and
 * registers a company with its certificate. Dispose closes any report windows, writes the saved
 * configuration back and turns trial mode off. Completar fills a request form and presses its
 * button, and CTGDelInforme reads the code printed on the last report. Messages shown to the user
 * are checked through dialogos.Mensajes.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using TeldeNex.Configuracion;
using Xunit;

namespace TeldeNex.Tests
{
    /// <summary>
    /// CTG > Solicitar and Solicitar por dato pendiente, in the trial path, for a company whose
    /// certificate (Certificados/empresa.pfx) is set, against the WSAA and CTG stand-ins.
    /// </summary>
    public class CTGSolicitarTests : IDisposable
    {
        private const string CUIT = "20123456786";
        /// <summary>
        /// A field initializer runs before the constructor body, so this captures the file before
        /// AgregarXML changes it; Dispose restores it.
        /// </summary>
        private readonly string _config = File.ReadAllText(Constantes.CONFIG_XML);

        public CTGSolicitarTests()
        {
            // VERSION_PRUEBA is static and would carry over into later tests, so Dispose clears it
            // again.
            Constantes.VERSION_PRUEBA = true;
            Programa.CopiarArchivosAlInicio();
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            // Removes any store left by an earlier test; File.Delete does nothing when the file is
            // absent.
            File.Delete(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CTGAlmacen.xml"));
            new Empresa("Empresa", CUIT, "", "", "", "", "", "", "",
                Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Certificados", "empresa.pfx")).AgregarXML();
        }

        public void Dispose()
        {
            // ToList takes a copy first, because closing a form removes it from OpenForms while
            // the list is being walked.
            foreach (Form f in Application.OpenForms.OfType<frmReportes>().ToList()) f.Close();
            File.WriteAllText(Constantes.CONFIG_XML, _config);
            Constantes.VERSION_PRUEBA = false;
        }

        /// <summary>
        /// Fills every required field with fixed values and varies only the corredor, hours and
        /// patente, then calls the click handler directly instead of clicking.
        /// </summary>
        private static void Completar(frmCTGSolicitar frm, string corredor, string horas, string patente)
        {
            // The origin province is set before its locality, because choosing the province fills
            // the locality combo, as the first test checks.
            Dialogos.Campo<ComboBox>(frm, "cboProvinciaOrigen").SelectedValue = (sbyte)12;
            Dialogos.Campo<ComboBox>(frm, "cboLocalidadOrigen").SelectedValue = 12002;
            Dialogos.Campo<ComboBox>(frm, "cboProvinciaDestino").SelectedValue = (sbyte)3;
            Dialogos.Campo<ComboBox>(frm, "cboLocalidadDestino").SelectedValue = 3002;
            Dialogos.Campo<ComboBox>(frm, "cboEspecie").SelectedValue = 23;
            frm.Destino = "30712345671";
            frm.Destinatario = "30500000003";
            frm.Corredor = corredor;
            frm.PesoNeto = "30000";
            Dialogos.Campo<TextBox>(frm, "txtCantHoras").Text = horas;
            frm.Patente = patente;
            Dialogos.Llamar(frm, "btnGenerarCTG_Click", null, EventArgs.Empty);
        }

        /// <summary>
        /// Last() picks the report window opened most recently, which is the one produced by the
        /// request just made.
        /// </summary>
        private static string CTGDelInforme()
        {
            frmReportes informe = Application.OpenForms.OfType<frmReportes>().Last();
            return Dialogos.Campo<ReportViewer>(informe, "rpvReporte").Controls["txtCodigoTrazabilidad"].Text;
        }

        [Fact]
        public void Solicitar_ListaLasTablasRechazaUnCuitErroneoYConDatosBuenosMuestraElCTG()
        {
            using (Dialogos dialogos = new Dialogos())
            using (frmCTGSolicitar frm = new frmCTGSolicitar())
            {
                frm.Cuit = CUIT;
                frm.Show();
                Assert.Equal(6, Dialogos.Campo<ComboBox>(frm, "cboEspecie").Items.Count);
                Assert.Equal(5, Dialogos.Campo<ComboBox>(frm, "cboProvinciaDestino").Items.Count);
                Assert.Equal(9, Dialogos.Campo<ComboBox>(frm, "cboCosecha").Items.Count);
                // Selecting a province must load its localities; four are expected for this one.
                Dialogos.Campo<ComboBox>(frm, "cboProvinciaOrigen").SelectedValue = (sbyte)12;
                Assert.Equal(4, Dialogos.Campo<ComboBox>(frm, "cboLocalidadOrigen").Items.Count);

                // The form checks no corredor CUIT: the service refuses it.
                Completar(frm, "20123456780", "12", "ABC123");
                Assert.False(frm.ACEPTAR);
                Assert.Equal("(*) El CUIT del corredor (20123456780) es inválido.", dialogos.Mensajes.Last());

                // A letter in the Destino CUIT is caught by the form itself and is reported
                // through the ErrorProvider on txtDestino rather than as a message.
                frm.Destino = "3071234567A";
                Dialogos.Llamar(frm, "btnGenerarCTG_Click", null, EventArgs.Empty);
                Assert.Equal("El CUIT es incorrecto.", Dialogos.Campo<ErrorProvider>(frm, "errCartaDePorte").GetError(Dialogos.Campo<TextBox>(frm, "txtDestino")));

                // Completar sets Destino back to a valid CUIT, so only the corredor differs from
                // the refused attempt.
                Completar(frm, "20111111112", "12", "ABC123");
                Assert.True(frm.ACEPTAR);
                Assert.True(frm.NumeroCTG > 0);
                Assert.Equal(frm.NumeroCTG.ToString(), CTGDelInforme());
            }
        }

        [Fact]
        public void Solicitar_ConCuitsDeCanjeadorYCorredorConGuionesDaElCTG()
        {
            using (Dialogos dialogos = new Dialogos())
            using (frmCTGSolicitar frm = new frmCTGSolicitar())
            {
                frm.Cuit = CUIT;
                frm.Show();
                // CUITs written with dashes must be accepted as well; on failure, the joined
                // messages appear in the assertion text.
                frm.RemitenteComercial = "20-12345678-6";
                Completar(frm, "20-11111111-2", "12", "ABC123");
                Assert.True(frm.ACEPTAR, string.Join(" / ", dialogos.Mensajes));
            }
        }

        [Fact]
        public void SolicitarSinPatenteNiHoras_QuedaPendienteYPorDatoPendienteDaSuCTG()
        {
            using (Dialogos dialogos = new Dialogos())
            {
                using (frmCTGSolicitar frm = new frmCTGSolicitar())
                {
                    frm.Cuit = CUIT;
                    frm.Show();
                    // An empty corredor, zero hours and no patente leave the request pending
                    // rather than rejected.
                    Completar(frm, "", "0", "");
                    Assert.False(frm.ACEPTAR);
                    Assert.StartsWith("(*) PENDIENTE", dialogos.Mensajes.Last());
                }
                // The second form works with the same company CUIT and completes the pending
                // request with hours and a patente.
                using (frmCTGSolicitarDatoPendiente frm = new frmCTGSolicitarDatoPendiente())
                {
                    frm.Cuit = CUIT;
                    frm.Show();
                    Dialogos.Campo<TextBox>(frm, "txtCantHoras").Text = "8";
                    frm.Patente = "ABC123";
                    Dialogos.Llamar(frm, "btnAceptar_Click", null, EventArgs.Empty);
                    Assert.True(frm.ACEPTAR);
                    Assert.True(frm.NumeroCTG > 0);
                    Assert.Equal(frm.NumeroCTG.ToString(), CTGDelInforme());
                }
            }
        }
    }
}
