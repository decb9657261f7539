// Stand-in for the tax agency's CTG service (both proxy versions, TeldeNex.wsCTGv3.CTGService_v40 and
// TeldeNex.wsCTGv1.CTGService_v11): what the two share. The requests and their CTGs are kept in a local
// store file next to the program (CTGAlmacen.xml); the reference lists (provinces with their localities,
// species, harvests) come from CTGReferencias.xml, shipped next to the program. No network is used.
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using System.Xml.Serialization;

namespace TeldeNex.wsCTG
{
    /// <summary>
    /// Una solicitud de CTG tal como la guarda el servicio. CTG es 0 mientras está pendiente.
    /// </summary>
    public class SolicitudCTG
    {
        public long CTG;
        public string Estado;
        public long CuitSolicitante;
        public DateTime FechaSolicitud;
        public long CartaPorte;
        public int CodigoEspecie;
        public long CuitCanjeador;
        public string RemitenteComercialComoCanjeador;
        public string RemitenteComercialComoProductor;
        public long CuitCorredor;
        public long CuitDestino;
        public long CuitDestinatario;
        public int CodigoLocalidadOrigen;
        public int CodigoLocalidadDestino;
        public string CodigoCosecha;
        public long PesoNeto;
        public int CantHoras;
        public string Patente;
        public long CuitTransportista;
        public uint KmARecorrer;
        public string Turno;
        public DateTime FechaEmision;
        public DateTime FechaVigenciaDesde;
        public DateTime FechaVigenciaHasta;

        /// <summary>
        /// Le da el número de CTG y la vigencia (desde ahora, por la cantidad de horas).
        /// </summary>
        internal void Otorgar(long ctg)
        {
            CTG = ctg;
            Estado = AlmacenCTG.OTORGADO;
            FechaEmision = DateTime.Now;
            FechaVigenciaDesde = FechaEmision;
            FechaVigenciaHasta = FechaEmision.AddHours(CantHoras);
        }

        internal static string Fecha(DateTime fecha)
        {
            return fecha.ToString("dd/MM/yyyy HH:mm");
        }
    }

    /// <summary>
    /// El archivo de solicitudes (CTGAlmacen.xml, XmlSerializer de esta clase). Cada operación lo
    /// lee con Leer y, si cambia algo, lo escribe con Guardar, dentro de lock (AlmacenCTG.Bloqueo).
    /// </summary>
    public class AlmacenCTG
    {
        internal const string PENDIENTE = "Pendiente";
        internal const string OTORGADO = "Otorgado";
        internal static readonly object Bloqueo = new object();

        public List<SolicitudCTG> Solicitudes = new List<SolicitudCTG>();

        internal static string Archivo
        {
            get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CTGAlmacen.xml"); }
        }

        internal static AlmacenCTG Leer()
        {
            if (!File.Exists(Archivo)) return new AlmacenCTG();
            using (FileStream fs = File.OpenRead(Archivo))
            {
                return (AlmacenCTG)new XmlSerializer(typeof(AlmacenCTG)).Deserialize(fs);
            }
        }

        internal void Guardar()
        {
            using (FileStream fs = File.Create(Archivo))
            {
                new XmlSerializer(typeof(AlmacenCTG)).Serialize(fs, this);
            }
        }

        /// <summary>
        /// El número siguiente al mayor CTG dado (el primero es 10000001).
        /// </summary>
        internal long NuevoCTG()
        {
            long mayor = 10000000;
            foreach (SolicitudCTG s in Solicitudes)
                if (s.CTG > mayor) mayor = s.CTG;
            return mayor + 1;
        }

        /// <summary>
        /// Errores comunes a toda operación: el ticket del WSAA y el CUIT representado.
        /// </summary>
        internal static List<string> ValidarAutenticacion(string token, string sign, long cuitRepresentado)
        {
            List<string> errores = new List<string>();
            if (!TeldeNex.Wsaa.LoginCMSService.TicketValido(token, sign, "wsctg"))
                errores.Add("El token o el sign no son válidos o están vencidos.");
            else if (!CuitValido(cuitRepresentado))
                errores.Add("El CUIT representado es inválido.");
            return errores;
        }

        /// <summary>
        /// Once dígitos y el verificador de módulo 11 (pesos 5432765432; 11 da 0, 10 da 9).
        /// </summary>
        internal static bool CuitValido(long cuit)
        {
            string digitos = cuit.ToString();
            if (digitos.Length != 11) return false;
            int[] pesos = { 5, 4, 3, 2, 7, 6, 5, 4, 3, 2 };
            int suma = 0;
            for (int i = 0; i < 10; i++) suma += (digitos[i] - '0') * pesos[i];
            int verificador = 11 - suma % 11;
            if (verificador == 11) verificador = 0;
            if (verificador == 10) verificador = 9;
            return verificador == digitos[10] - '0';
        }

        internal static void ValidarCuit(List<string> errores, long cuit, string nombre)
        {
            if (!CuitValido(cuit)) errores.Add("El CUIT " + nombre + " (" + cuit + ") es inválido.");
        }
    }

    /// <summary>
    /// Las tablas de referencia de CTGReferencias.xml: Provincia (codigo, descripcion) con sus
    /// Localidad, Especie y Cosecha.
    /// </summary>
    internal static class ReferenciasCTG
    {
        internal static XmlNodeList Leer(string ruta)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CTGReferencias.xml"));
            return doc.SelectNodes(ruta);
        }

        /// <summary>
        /// La descripción del elemento con ese código, o null si no existe.
        /// </summary>
        internal static string Descripcion(string elemento, string codigo)
        {
            XmlNodeList nodos = Leer("//" + elemento + "[@codigo='" + codigo.Replace("'", "") + "']");
            return nodos.Count == 0 ? null : nodos[0].Attributes["descripcion"].Value;
        }
    }
}
