// Stand-in for Microsoft.Reporting.WinForms (the ReportViewer control), which is not served here.
// Only the members the program calls: it reads the report definition (.rdlc, RDL XML) at ReportPath,
// checks the parameters set against those the report declares, and shows the report's text boxes
// (literal text or =Parameters!X.Value) where the report places them.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml.Linq;

namespace Microsoft.Reporting.WinForms
{
    public class ReportParameter
    {
        private readonly StringCollection _values = new StringCollection();

        public string Name { get; set; }

        public StringCollection Values
        {
            get { return _values; }
        }
    }

    public class ReportDataSourceCollection : Collection<object>
    {
    }

    public class LocalReport
    {
        private readonly Dictionary<string, string> _valores = new Dictionary<string, string>();
        /// <summary>
        /// The data sources are only held and nothing reads them, while the real LocalReport fills
        /// the report's data regions from them.
        /// </summary>
        private readonly ReportDataSourceCollection _dataSources = new ReportDataSourceCollection();
        internal ReportViewer Visor;

        public string ReportPath { get; set; }

        public ReportDataSourceCollection DataSources
        {
            get { return _dataSources; }
        }

        public void SetParameters(IEnumerable<ReportParameter> parametros)
        {
            XDocument definicion = LeerDefinicion();
            List<string> declarados = definicion.Descendants().Where(e => e.Name.LocalName == "ReportParameter")
                .Select(e => (string)e.Attribute("Name")).ToList();
            foreach (ReportParameter parametro in parametros)
            {
                if (!declarados.Contains(parametro.Name))
                {
                    throw new ArgumentOutOfRangeException(parametro.Name, "Se intentó establecer el parámetro de informe '"
                        + parametro.Name + "', que no está definido en este informe.");
                }
                _valores[parametro.Name] = string.Join(", ", parametro.Values.Cast<string>());
            }
        }

        public void Refresh()
        {
            if (Visor != null)
            {
                Visor.RefreshReport();
            }
        }

        internal XDocument LeerDefinicion()
        {
            if (string.IsNullOrEmpty(ReportPath) || !File.Exists(ReportPath))
            {
                throw new FileNotFoundException("No se encontró la definición del informe '" + ReportPath + "'.", ReportPath);
            }
            return XDocument.Load(ReportPath);
        }

        /// <summary>Value shown by a text box: literal text, or a parameter's value for =Parameters!X.Value.</summary>
        internal string Evaluar(string expresion)
        {
            Match m = Regex.Match(expresion ?? string.Empty, @"^\s*=\s*Parameters!(\w+)\.Value\s*$");
            if (!m.Success)
            {
                // Only =Parameters!X.Value is worked out. Any other expression, such as
                // =Fields!X.Value, is shown as its own text, where the real LocalReport evaluates
                // it.
                return expresion;
            }
            string valor;
            return _valores.TryGetValue(m.Groups[1].Value, out valor) ? valor : string.Empty;
        }
    }

    public class ReportViewer : Panel
    {
        private readonly LocalReport _localReport = new LocalReport();

        public ReportViewer()
        {
            _localReport.Visor = this;
            AutoScroll = true;
            BackColor = Color.White;
        }

        public LocalReport LocalReport
        {
            get { return _localReport; }
        }

        /// <summary>Lays out the report's text boxes; an error is shown inside the viewer, as the real one does.</summary>
        public void RefreshReport()
        {
            Controls.Clear();
            try
            {
                foreach (XElement caja in _localReport.LeerDefinicion().Descendants().Where(e => e.Name.LocalName == "Textbox"))
                {
                    string valor = string.Concat(caja.Descendants().Where(e => e.Name.LocalName == "Value")
                        .Select(e => _localReport.Evaluar(e.Value)));
                    Label etiqueta = new Label();
                    etiqueta.Name = (string)caja.Attribute("Name");
                    etiqueta.Text = valor;
                    etiqueta.Location = new Point(Pixeles(caja, "Left"), Pixeles(caja, "Top"));
                    etiqueta.Size = new Size(Pixeles(caja, "Width"), Pixeles(caja, "Height"));
                    Controls.Add(etiqueta);
                }
            }
            catch (Exception ex)
            {
                Label error = new Label();
                error.Text = ex.Message;
                error.Dock = DockStyle.Fill;
                Controls.Add(error);
            }
        }

        /// <summary>An RDL size (in, cm, mm, pt) in pixels at 96 per inch.</summary>
        private static int Pixeles(XElement caja, string nombre)
        {
            XElement e = caja.Elements().FirstOrDefault(x => x.Name.LocalName == nombre);
            Match m = Regex.Match(e != null ? e.Value : "0in", @"^\s*([\d.]+)\s*(in|cm|mm|pt)\s*$");
            if (!m.Success)
            {
                return 0;
            }
            double valor = double.Parse(m.Groups[1].Value, CultureInfo.InvariantCulture);
            double porPulgada = m.Groups[2].Value == "in" ? 1 : m.Groups[2].Value == "cm" ? 2.54 : m.Groups[2].Value == "mm" ? 25.4 : 72;
            return (int)Math.Round(valor / porPulgada * 96);
        }
    }
}
