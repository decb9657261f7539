using System;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using System.Xml;

namespace TeldeNex
{
    /// <summary>
    /// Pide un archivo y guarda en él las cartas de porte de la base, con las columnas del
    /// listado, como planilla XML de Excel 2003.
    /// </summary>
    public class frmExportarExcel : Form
    {
        private const string ss = "urn:schemas-microsoft-com:office:spreadsheet";
        private System.Windows.Forms.SaveFileDialog sfdExcel;

        public frmExportarExcel()
        {
            InitializeComponent();
        }

        #region Eventos

        private void frmExportarExcel_Load(object sender, EventArgs e)
        {
            try
            {
                if (sfdExcel.ShowDialog() == DialogResult.OK)
                {
                    Exportar(sfdExcel.FileName);
                    MessageBox.Show("La exportación se realizó correctamente.", "Información!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atencion!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            this.Close();
        }

        #endregion

        #region Funciones

        private void Exportar(string archivo)
        {
            DocCartasDePorte docCartaDePorte = new DocCartasDePorte();
            DB db = new DB();
            db.LeerDataSet(frmListado.CONSULTA_LISTADO, docCartaDePorte, docCartaDePorte.CartasDePorte.TableName);

            using (XmlWriter xml = XmlWriter.Create(archivo, new XmlWriterSettings { Indent = true }))
            {
                xml.WriteStartDocument();
                xml.WriteProcessingInstruction("mso-application", "progid=\"Excel.Sheet\"");
                xml.WriteStartElement("Workbook", ss);
                xml.WriteAttributeString("xmlns", "ss", null, ss);
                xml.WriteStartElement("Worksheet", ss);
                xml.WriteAttributeString("Name", ss, "Cartas de Porte");
                xml.WriteStartElement("Table", ss);

                // La primera fila lleva los nombres de las columnas.
                xml.WriteStartElement("Row", ss);
                foreach (DataColumn columna in docCartaDePorte.CartasDePorte.Columns)
                    EscribirCelda(xml, "String", columna.ColumnName);
                xml.WriteEndElement();

                foreach (DataRow fila in docCartaDePorte.CartasDePorte.Rows)
                {
                    xml.WriteStartElement("Row", ss);
                    foreach (object valor in fila.ItemArray)
                    {
                        if (valor is int || valor is long || valor is double || valor is decimal)
                            EscribirCelda(xml, "Number", Convert.ToString(valor, CultureInfo.InvariantCulture));
                        else if (valor is DateTime)
                            EscribirCelda(xml, "String", ((DateTime)valor).ToString("dd/MM/yyyy"));
                        else
                            EscribirCelda(xml, "String", Convert.ToString(valor));
                    }
                    xml.WriteEndElement();
                }
                xml.WriteEndDocument();
            }
        }

        private static void EscribirCelda(XmlWriter xml, string tipo, string valor)
        {
            xml.WriteStartElement("Cell", ss);
            xml.WriteStartElement("Data", ss);
            xml.WriteAttributeString("Type", ss, tipo);
            xml.WriteString(valor);
            xml.WriteEndElement();
            xml.WriteEndElement();
        }

        #endregion

        #region Diseño

        private void InitializeComponent()
        {
            this.sfdExcel = new System.Windows.Forms.SaveFileDialog();
            this.SuspendLayout();
            // 
            // sfdExcel
            // 
            this.sfdExcel.DefaultExt = "xls";
            this.sfdExcel.Filter = "Libro de Excel (*.xls) | *.xls";
            this.sfdExcel.Title = "Exportar Cartas de Porte";
            // 
            // frmExportarExcel
            // 
            this.ClientSize = new System.Drawing.Size(300, 60);
            this.Name = "frmExportarExcel";
            this.ShowInTaskbar = false;
            this.Text = "Exportar Excel";
            this.Load += new System.EventHandler(this.frmExportarExcel_Load);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
