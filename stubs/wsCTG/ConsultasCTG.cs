// Stand-in for the tax agency's CTG service (both proxy versions): what the queries, the diversion and the
// cancellation share, on the store of AlmacenCTG.cs. The spreadsheet is an Excel 2003 XML spreadsheet and the
// certificate a PDF written with iTextSharp; both are made here from the stored CTG, in memory.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using System.Xml;
using iTextSharp.text;
using iTextSharp.text.pdf;

namespace TeldeNex.wsCTG
{
    public partial class AlmacenCTG
    {
        internal const string ANULADO = "Anulado";

        /// <summary>
        /// El último código de operación dado (desvíos y anulaciones).
        /// </summary>
        public long UltimoCodigoOperacion;

        internal long NuevoCodigoOperacion()
        {
            UltimoCodigoOperacion = UltimoCodigoOperacion == 0 ? 500000001 : UltimoCodigoOperacion + 1;
            return UltimoCodigoOperacion;
        }

        /// <summary>
        /// El CTG dado con ese número (y esa carta de porte, si no es null), o null con su error.
        /// </summary>
        internal SolicitudCTG BuscarCTG(List<string> errores, long ctg, long? cartaPorte)
        {
            SolicitudCTG s = Solicitudes.Find(x => ctg != 0 && x.CTG == ctg && (cartaPorte == null || x.CartaPorte == cartaPorte));
            if (s == null)
                errores.Add("El CTG " + ctg + (cartaPorte == null ? "" : " de la carta de porte " + cartaPorte) + " no existe.");
            return s;
        }

        /// <summary>
        /// Agrega el error si el CTG está anulado o su vigencia terminó.
        /// </summary>
        internal static void ValidarVigente(List<string> errores, SolicitudCTG s)
        {
            if (s.Estado == ANULADO) errores.Add("El CTG " + s.CTG + " está anulado.");
            else if (s.FechaVigenciaHasta < DateTime.Now) errores.Add("El CTG " + s.CTG + " está vencido.");
        }

        /// <summary>
        /// Los CTG dados que cumplen cada filtro indicado (null o vacío: sin filtro). Las fechas de
        /// emisión van como dd/MM/yyyy e incluyen ambos días.
        /// </summary>
        internal static List<SolicitudCTG> Filtrar(List<string> errores, long? cartaPorte, long? ctg, long? cuitDestino,
            long? cuitSolicitante, string fechaEmisionDesde, string fechaEmisionHasta, string patente)
        {
            List<SolicitudCTG> lista = new List<SolicitudCTG>();
            DateTime desde = Fecha(errores, fechaEmisionDesde, "desde", DateTime.MinValue);
            DateTime hasta = Fecha(errores, fechaEmisionHasta, "hasta", DateTime.MaxValue.Date);
            if (errores.Count > 0) return lista;
            AlmacenCTG almacen;
            lock (Bloqueo)
            {
                almacen = Leer();
            }
            if (ctg != null && almacen.BuscarCTG(errores, ctg.Value, null) == null) return lista;
            foreach (SolicitudCTG s in almacen.Solicitudes)
            {
                if (s.CTG == 0) continue;
                if (cartaPorte != null && s.CartaPorte != cartaPorte) continue;
                if (ctg != null && s.CTG != ctg) continue;
                if (cuitDestino != null && s.CuitDestino != cuitDestino) continue;
                if (cuitSolicitante != null && s.CuitSolicitante != cuitSolicitante) continue;
                if (s.FechaEmision.Date < desde || s.FechaEmision.Date > hasta) continue;
                if (!string.IsNullOrEmpty(patente) && s.Patente != patente) continue;
                lista.Add(s);
            }
            return lista;
        }

        private static DateTime Fecha(List<string> errores, string texto, string nombre, DateTime sinFiltro)
        {
            if (string.IsNullOrEmpty(texto)) return sinFiltro;
            DateTime fecha;
            if (DateTime.TryParseExact(texto, "dd/MM/yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out fecha))
                return fecha;
            errores.Add("La fecha de emisión " + nombre + " (" + texto + ") no tiene el formato dd/MM/yyyy.");
            return sinFiltro;
        }

        /// <summary>
        /// Los CTG como planilla de Excel (XML Spreadsheet 2003), en base64.
        /// </summary>
        internal static string Planilla(List<SolicitudCTG> lista)
        {
            MemoryStream ms = new MemoryStream();
            XmlWriterSettings opciones = new XmlWriterSettings();
            opciones.Encoding = new UTF8Encoding(false);
            const string ss = "urn:schemas-microsoft-com:office:spreadsheet";
            using (XmlWriter w = XmlWriter.Create(ms, opciones))
            {
                w.WriteStartDocument();
                w.WriteProcessingInstruction("mso-application", "progid=\"Excel.Sheet\"");
                w.WriteStartElement("Workbook", ss);
                w.WriteAttributeString("xmlns", "ss", null, ss);
                w.WriteStartElement("", "Worksheet", ss);
                w.WriteAttributeString("ss", "Name", ss, "CTG");
                w.WriteStartElement("", "Table", ss);
                Fila(w, "Fecha Solicitud", "Carta de Porte", "CTG", "Estado", "Fecha Emisión", "Vigencia Hasta",
                    "CUIT Solicitante", "CUIT Destino", "Patente", "Peso Neto");
                foreach (SolicitudCTG s in lista)
                {
                    Fila(w, SolicitudCTG.Fecha(s.FechaSolicitud), s.CartaPorte, s.CTG, s.Estado, SolicitudCTG.Fecha(s.FechaEmision),
                        SolicitudCTG.Fecha(s.FechaVigenciaHasta), s.CuitSolicitante, s.CuitDestino, s.Patente, s.PesoNeto);
                }
                w.WriteEndElement();
                w.WriteEndElement();
                w.WriteEndElement();
                w.WriteEndDocument();
            }
            return Convert.ToBase64String(ms.ToArray());
        }

        private static void Fila(XmlWriter w, params object[] celdas)
        {
            const string ss = "urn:schemas-microsoft-com:office:spreadsheet";
            w.WriteStartElement("", "Row", ss);
            foreach (object celda in celdas)
            {
                w.WriteStartElement("", "Cell", ss);
                w.WriteStartElement("", "Data", ss);
                w.WriteAttributeString("ss", "Type", ss, celda is long ? "Number" : "String");
                w.WriteString(Convert.ToString(celda, CultureInfo.InvariantCulture));
                w.WriteEndElement();
                w.WriteEndElement();
            }
            w.WriteEndElement();
        }

        /// <summary>
        /// La constancia del CTG en PDF, en base64.
        /// </summary>
        internal static string Constancia(SolicitudCTG s)
        {
            MemoryStream ms = new MemoryStream();
            Document documento = new Document(PageSize.A4);
            PdfWriter.GetInstance(documento, ms);
            documento.Open();
            documento.Add(new Paragraph("Constancia de Código de Trazabilidad de Granos",
                FontFactory.GetFont(FontFactory.HELVETICA_BOLD, 14)));
            documento.Add(new Paragraph(" "));
            string[,] datos =
            {
                { "CTG", s.CTG.ToString() },
                { "Carta de Porte", s.CartaPorte.ToString() },
                { "Estado", s.Estado },
                { "CUIT Solicitante", s.CuitSolicitante.ToString() },
                { "Fecha de Emisión", SolicitudCTG.Fecha(s.FechaEmision) },
                { "Vigencia Desde", SolicitudCTG.Fecha(s.FechaVigenciaDesde) },
                { "Vigencia Hasta", SolicitudCTG.Fecha(s.FechaVigenciaHasta) },
                { "Especie", ReferenciasCTG.Descripcion("Especie", s.CodigoEspecie.ToString()) },
                { "Cosecha", ReferenciasCTG.Descripcion("Cosecha", s.CodigoCosecha ?? "") },
                { "CUIT Destino", s.CuitDestino.ToString() },
                { "CUIT Destinatario", s.CuitDestinatario.ToString() },
                { "Localidad Origen", ReferenciasCTG.Descripcion("Localidad", s.CodigoLocalidadOrigen.ToString()) },
                { "Localidad Destino", ReferenciasCTG.Descripcion("Localidad", s.CodigoLocalidadDestino.ToString()) },
                { "Patente", s.Patente },
                { "Peso Neto", s.PesoNeto.ToString() },
                { "Km a recorrer", s.KmARecorrer.ToString() }
            };
            PdfPTable tabla = new PdfPTable(2);
            for (int i = 0; i < datos.GetLength(0); i++)
            {
                tabla.AddCell(datos[i, 0]);
                tabla.AddCell(datos[i, 1] ?? "");
            }
            documento.Add(tabla);
            documento.Close();
            return Convert.ToBase64String(ms.ToArray());
        }
    }
}
