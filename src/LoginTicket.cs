using System;
using System.Text;
using System.Xml;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography.Pkcs;

namespace TeldeNex
{
    /// <summary>
    /// Ticket de acceso del WSAA: arma el pedido (loginTicketRequest), lo firma en CMS con el
    /// certificado de la empresa, lo envía a loginCms y lee el token y el sign de la respuesta.
    /// </summary>
    public class LoginTicket
    {
        #region Miembros (Privados)
        private string _Token = string.Empty;
        private string _Sign = string.Empty;
        #endregion

        #region Propiedades
        public string Token
        {
            get { return _Token; }
        }

        public string Sign
        {
            get { return _Sign; }
        }
        #endregion

        #region Métodos (Públicos)

        /// <summary>
        /// Pide el ticket de acceso para el servicio y devuelve el loginTicketResponse recibido.
        /// El certificado (.pfx) se lee de la ruta dada, sin contraseña. Los errores (certificado,
        /// firma, respuesta del WSAA) salen como excepciones.
        /// </summary>
        public string ObtenerLoginTicketResponse(string servicio, string urlWsaa, string rutaCertificado, bool verbose)
        {
            // El pedido nace diez minutos antes para tolerar diferencias de reloj con el WSAA.
            DateTime ahora = DateTime.Now;
            XmlDocument pedido = new XmlDocument();
            pedido.LoadXml("<loginTicketRequest version=\"1.0\"><header><uniqueId/><generationTime/><expirationTime/></header><service/></loginTicketRequest>");
            pedido.SelectSingleNode("//uniqueId").InnerText = ((uint)(ahora.ToUniversalTime() - new DateTime(1970, 1, 1)).TotalSeconds).ToString();
            pedido.SelectSingleNode("//generationTime").InnerText = XmlConvert.ToString(ahora.AddMinutes(-10), XmlDateTimeSerializationMode.Local);
            pedido.SelectSingleNode("//expirationTime").InnerText = XmlConvert.ToString(ahora.AddMinutes(10), XmlDateTimeSerializationMode.Local);
            pedido.SelectSingleNode("//service").InnerText = servicio;

            if (verbose) Console.WriteLine("LoginTicketRequest: " + pedido.OuterXml);

            X509Certificate2 certificado = new X509Certificate2(rutaCertificado);
            SignedCms cms = new SignedCms(new ContentInfo(Encoding.UTF8.GetBytes(pedido.OuterXml)));
            CmsSigner firmante = new CmsSigner(certificado);
            firmante.IncludeOption = X509IncludeOption.EndCertOnly;
            cms.ComputeSignature(firmante);

            TeldeNex.Wsaa.LoginCMSService wsaa = new TeldeNex.Wsaa.LoginCMSService();
            wsaa.Url = urlWsaa;
            string respuesta = wsaa.loginCms(Convert.ToBase64String(cms.Encode()));

            if (verbose) Console.WriteLine("LoginTicketResponse: " + respuesta);

            XmlDocument ticket = new XmlDocument();
            ticket.LoadXml(respuesta);
            _Token = ticket.SelectSingleNode("/loginTicketResponse/credentials/token").InnerText;
            _Sign = ticket.SelectSingleNode("/loginTicketResponse/credentials/sign").InnerText;

            return respuesta;
        }
        #endregion
    }
}
