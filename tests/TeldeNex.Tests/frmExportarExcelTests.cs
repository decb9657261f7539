/*
 * Exports all companies' cartas de porte through frmExportarExcel into a SpreadsheetML file and
 * parses it. A first run is cancelled at the file dialog and must leave no file. A second run
 * names the file, and the rows are then checked cell by cell.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using Xunit;

namespace TeldeNex.Tests
{
    public class frmExportarExcelTests
    {
        [Fact]
        public void Exportar_EscribeLasCartasDePorteDeTodasLasEmpresas_yCancelarNoEscribeNada()
        {
            // The temporary path lies outside the test database, so it survives BaseDePrueba's
            // disposal; the finally block deletes it.
            string archivo = Path.Combine(Path.GetTempPath(), "TeldeNex-" + Guid.NewGuid().ToString("N") + ".xls");
            try
            {
                using (new BaseDePrueba())
                {
                    DB db = new DB();
                    // The company names contain & and <, so the file loads as XML only if the
                    // export escapes them.
                    db.Ejecutar("INSERT INTO Empresas (Nombre, Cuit) VALUES (?, ?)", "Acopio & Hijos", "20123456786");
                    db.Ejecutar("INSERT INTO Empresas (Nombre, Cuit) VALUES (?, ?)", "Granos <Sur>", "20111111112");
                    db.Ejecutar("INSERT INTO CartasDePorte (NroCartaDePorte, Fecha, IDEmpresa, IDGrano, PesoNeto) VALUES (?, ?, 1, 23, 30000)", "000111", "20240115");
                    db.Ejecutar("INSERT INTO CartasDePorte (NroCartaDePorte, Fecha, IDEmpresa, IDGrano, PesoNeto) VALUES (?, ?, 2, 15, 28500)", "000222", "20240116");

                    // With no file name handed to the dialog, the export must write nothing.
                    using (Dialogos dialogos = new Dialogos(DialogResult.OK, f => frmConfiguracionTests.ElegirArchivo(f, null)))
                        new frmExportarExcel().ShowDialog();
                    Assert.False(File.Exists(archivo));

                    using (Dialogos dialogos = new Dialogos(DialogResult.OK, f => frmConfiguracionTests.ElegirArchivo(f, archivo)))
                        new frmExportarExcel().ShowDialog();
                }
                XmlDocument doc = new XmlDocument();
                doc.Load(archivo);
                XmlNamespaceManager ns = new XmlNamespaceManager(doc.NameTable);
                ns.AddNamespace("ss", "urn:schemas-microsoft-com:office:spreadsheet");
                XmlNodeList filas = doc.SelectNodes("/ss:Workbook/ss:Worksheet/ss:Table/ss:Row", ns);
                // One header row plus one row for each carta.
                Assert.Equal(3, filas.Count);
                Assert.Equal("NroCartaDePorte", filas[0].ChildNodes[1].InnerText);
                // Cells 1, 2, 30 and 51 to 53 are the carta number, the date turned from yyyyMMdd
                // into dd/MM/yyyy, the net weight, the grain name looked up from IDGrano, and the
                // company name and CUIT.
                Assert.Equal(new[] { "000111", "15/01/2024", "30000", "Soja", "Acopio & Hijos", "20123456786" }, Celdas(filas[1], 1, 2, 30, 51, 52, 53));
                Assert.Equal(new[] { "000222", "16/01/2024", "28500", "Trigo Pan", "Granos <Sur>", "20111111112" }, Celdas(filas[2], 1, 2, 30, 51, 52, 53));
            }
            finally
            {
                File.Delete(archivo);
            }
        }

        private static string[] Celdas(XmlNode fila, params int[] columnas)
        {
            return Array.ConvertAll(columnas, i => fila.ChildNodes[i].InnerText);
        }
    }
}
