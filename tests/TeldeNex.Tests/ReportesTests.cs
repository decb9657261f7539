/*
 * Checks the report definitions used with frmReportes. One report renders given parameter values
 * into the viewer's text boxes. SetParameters throws for a name the report does not declare and
 * for a missing file. Each report accepts every parameter name that its forms send.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using Xunit;

namespace TeldeNex.Tests
{
    public class ReportesTests
    {
        private static ReportParameter Parametro(string nombre, string valor)
        {
            // A parameter with a single value.
            ReportParameter p = new ReportParameter();
            p.Name = nombre;
            p.Values.Add(valor);
            return p;
        }

        private static ReportParameter[] Parametros(params string[] nombres)
        {
            // Each name is also its own value; only the names matter for the declaration checks.
            return nombres.Select(n => Parametro(n, n)).ToArray();
        }

        [Fact]
        public void ProbarReportes_MuestraElCTGGeneradoConLosCincoValores()
        {
            // The program starts from its own folder; the handler's report path is relative to it.
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            using (frmReportes frmReporte = new frmReportes())
            {
                frmReporte.Titulo = "CTG otorgado exitosamente.";
                // The path is relative and resolves against the current directory set just above.
                frmReporte.LocalReport.ReportPath = "RepCTGGenerado.rdlc";
                frmReporte.LocalReport.SetParameters(new ReportParameter[5] { Parametro("CodigoTrazabilidad", "12345678"),
                    Parametro("CartaDePorte", "123456789012"), Parametro("FechaEmision", "01/11/2011"),
                    Parametro("FechaVigenciaDesde", "01/01/2011"), Parametro("FechaVigenciaHasta", "31/12/2011") });
                // Parameters are set and the report refreshed before Show, so the viewer's
                // controls hold the values when they are read.
                frmReporte.LocalReport.Refresh();
                frmReporte.Show();

                Control visor = Dialogos.Campo<ReportViewer>(frmReporte, "rpvReporte");
                // The viewer exposes the report's text boxes and labels as controls named after
                // them.
                Assert.Equal("12345678", visor.Controls["txtCodigoTrazabilidad"].Text);
                Assert.Equal("Carta de Porte:", visor.Controls["lblCartaDePorte"].Text);
                Assert.Equal("123456789012", visor.Controls["txtCartaDePorte"].Text);
                Assert.Equal("31/12/2011", visor.Controls["txtFechaVigenciaHasta"].Text);
            }
        }

        [Fact]
        public void SetParameters_FallaConUnParametroQueElInformeNoDeclaraOSinElArchivo()
        {
            frmReportes frm = new frmReportes();
            frm.LocalReport.ReportPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "RepDesviarCTG.rdlc");
            // RepDesviarCTG declares CartaDePorte but not TarifaReferencia, so the call throws,
            // and the message names the undeclared parameter.
            Exception ex = Assert.Throws<ArgumentOutOfRangeException>(() => frm.LocalReport.SetParameters(Parametros("CartaDePorte", "TarifaReferencia")));
            Assert.Contains("TarifaReferencia", ex.Message);

            frm.LocalReport.ReportPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "NoExiste.rdlc");
            // A report file that does not exist throws at SetParameters, not earlier when
            // ReportPath is assigned.
            Assert.Throws<FileNotFoundException>(() => frm.LocalReport.SetParameters(Parametros("CartaDePorte")));
        }

        [Theory]
        // frmCTGSolicitar (CTG otorgado); frmTeldeNex and frmCTGSolicitarDatoPendiente send the first five.
        [InlineData("RepCTGGenerado.rdlc", "CodigoTrazabilidad CartaDePorte FechaEmision FechaVigenciaDesde FechaVigenciaHasta TarifaReferencia")]
        // frmCTGSolicitar.ConsultarDetalleCTG and frmCTGConsultar send the same 23.
        [InlineData("RepCTGDetalle.rdlc", "CodigoTrazabilidad Solicitante CartaDePorte Estado FechaEmision FechaVigenciaDesde FechaVigenciaHasta "
            + "Especie CuitCanjeador CuitDestino CuitDestinatario Establecimiento LocalidadOrigen LocalidadDestino Cosecha CuitTransportista "
            + "CantidadHoras PatenteVehiculo PesoNetoCarga KmRecorridos TarifaReferenciada FechaSolicitud CuitTitular")]
        // frmCTGDesviarOtroDestino
        [InlineData("RepDesviarCTG.rdlc", "CartaDePorte CTG FechaHora CodigoOperacion")]
        public void Informe_DeclaraLosParametrosQueEnvianSusFormularios(string informe, string nombres)
        {
            frmReportes frm = new frmReportes();
            frm.LocalReport.ReportPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, informe);
            // The theory passes when SetParameters throws nothing, which by the previous test
            // means every name is declared; RepCTGGenerado is also checked for TarifaReferencia, a
            // sixth name beyond the five the comment lists.
            frm.LocalReport.SetParameters(Parametros(nombres.Split(' ')));
        }
    }
}
