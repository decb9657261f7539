/*
 * Checks the configuration layer on its own. ConfigXMLManager reads and writes parameters in the
 * XML file shipped with the program, whose contents are restored afterwards. ConfigXMLRequest
 * deletes a single node chosen by XPath.
 */
using System.IO;
using System.Xml;
using TeldeNex.Configuracion;
using Xunit;

namespace TeldeNex.Tests
{
    public class ConfiguracionTests
    {
        [Fact]
        public void ConfigXMLManager_LeeYEscribeUnParametroEnElXmlQueSeDistribuye()
        {
            // The shipped file is restored in finally, because setting WSCTG writes to it.
            string original = File.ReadAllText(Constantes.CONFIG_XML);
            try
            {
                Assert.Equal(string.Empty, ConfigXMLManager.BaseDeDatos);
                ConfigXMLManager.WSCTG = "http://127.0.0.1/ctg";
                Assert.Equal("http://127.0.0.1/ctg", ConfigXMLManager.WSCTG);
                // An empty string, not null, comes back when no company has that CUIT.
                Assert.Equal(string.Empty, ConfigXMLManager.GetPathCertificado("20123456786"));
            }
            finally
            {
                File.WriteAllText(Constantes.CONFIG_XML, original);
            }
        }

        [Fact]
        public void DeleteNode_QuitaSoloElNodoElegidoYDejaSusHermanos()
        {
            string xml = Path.GetTempFileName();
            File.WriteAllText(xml, "<Configuracion Version=\"1\"><Empresas CUIT=\"1\"/><Empresas CUIT=\"2\"/></Configuracion>");
            new ConfigXMLRequest(xml).DeleteNode("/Configuracion/Empresas[@CUIT='1']");
            XmlDocument doc = new XmlDocument();
            doc.Load(xml);
            File.Delete(xml);
            // The root's Version attribute and the sibling with CUIT 2 must survive the deletion.
            Assert.Equal("<Configuracion Version=\"1\"><Empresas CUIT=\"2\" /></Configuracion>", doc.DocumentElement.OuterXml);
        }
    }
}
