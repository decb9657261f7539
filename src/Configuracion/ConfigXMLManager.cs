/*
 * Exposes fixed entries of the configuration XML as static string properties. Every get or set
 * builds a fresh ConfigXMLRequest over Constantes.CONFIG_XML and reads or writes one XPath node.
 * Certificate paths are looked up per company by CUIT.
 */
namespace TeldeNex.Configuracion
{
    /// <summary>
    /// Lee y escribe los parámetros del archivo de configuración (Constantes.CONFIG_XML).
    /// </summary>
    public class ConfigXMLManager
    {
        /// <summary>
        /// Returns a new request object on every access, so no instance is kept between property
        /// calls.
        /// </summary>
        private static ConfigXMLRequest Request
        {
            get { return new ConfigXMLRequest(Constantes.CONFIG_XML); }
        }

        public static string BaseDeDatos
        {
            get { return Request.GetSingleValue("/Configuracion/BaseDeDatos"); }
            set { Request.SetSingleValue("/Configuracion/BaseDeDatos", value); }
        }

        public static string WSAA
        {
            get { return Request.GetSingleValue("/Configuracion/WSAA"); }
            set { Request.SetSingleValue("/Configuracion/WSAA", value); }
        }

        public static string WSCTG
        {
            get { return Request.GetSingleValue("/Configuracion/WSCTG"); }
            set { Request.SetSingleValue("/Configuracion/WSCTG", value); }
        }

        public static string EntidadCertificante
        {
            get { return Request.GetSingleValue("/Configuracion/EntidadCertificante"); }
            set { Request.SetSingleValue("/Configuracion/EntidadCertificante", value); }
        }

        /// <summary>
        /// Ruta del certificado de la empresa con ese CUIT; vacía si no está cargada.
        /// </summary>
        public static string GetPathCertificado(string cuit)
        {
            // A null or empty CUIT, or one containing an apostrophe, returns empty without any
            // lookup, because the value is placed between single quotes inside the XPath
            // predicate.
            if (string.IsNullOrEmpty(cuit) || cuit.Contains("'")) return string.Empty;
            return Request.GetSingleValue("/Configuracion/Empresas[@CUIT='" + cuit + "']/Path");
        }
    }
}
