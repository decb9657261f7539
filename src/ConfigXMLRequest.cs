/*
 * Reads and edits an XML file by its path, looking nodes up by XPath or by tag name. Each method
 * after the constructor loads a fresh copy of the file from pathXML, so it sees every earlier
 * write. Methods that change data save the whole document back to the same path. Every document
 * sets XmlResolver to null, so external resources such as DTDs are not fetched while loading.
 */
namespace TeldeNex {
    using System;
    using System.Xml;
    
    
    public class ConfigXMLRequest {
        
        private XmlDocument _XMLDocument;
        
        private string pathXML;
        
        public ConfigXMLRequest(string xml) {
            this._XMLDocument = new XmlDocument();
            this._XMLDocument.XmlResolver = null;
            this.pathXML = xml;
            // Load throws if the file is missing or not well-formed, so a bad path makes
            // construction fail.
            this._XMLDocument.Load(xml);
        }
        
        /// <summary>
        /// Counts the nodes that match the XPath xmlClave and returns 0 when none match. For
        /// example, an expression that matches three elements returns 3.
        /// </summary>
        private int GetCount(string xmlClave) {
            XmlNodeList nodeList = null;
            XmlDocument doc = null;
            doc = new XmlDocument();
            doc.XmlResolver = null;
            try {
                doc.Load(this.pathXML);
                nodeList = doc.SelectNodes(xmlClave);
                if (nodeList.Count != 0) {
                    return nodeList.Count;
                }
            }
            catch (Exception ex) {
                throw ex;
            }
            return 0;
        }
        
        /// <summary>
        /// Only the first matching node is changed, and setting InnerText replaces all of its
        /// children with one text node. The file is saved even when nothing matches, so it is
        /// rewritten without changes.
        /// </summary>
        public void SetSingleValue(string xmlClave, string valor) {
            XmlNode nodo = null;
            XmlDocument doc = null;
            doc = new XmlDocument();
            doc.XmlResolver = null;
            try {
                doc.Load(this.pathXML);
                nodo = doc.SelectSingleNode(xmlClave);
                if ((nodo != null)) {
                    nodo.InnerText = valor;
                }
                doc.Save(this.pathXML);
            }
            catch (Exception ex) {
                throw ex;
            }
        }
        
        /// <summary>
        /// An empty string comes back both when no node matches and when the matched node has no
        /// text, so callers cannot tell these two cases apart.
        /// </summary>
        public string GetSingleValue(string xmlClave) {
            XmlNode nodo = null;
            XmlDocument doc = null;
            doc = new XmlDocument();
            doc.XmlResolver = null;
            try {
                doc.Load(this.pathXML);
                nodo = doc.SelectSingleNode(xmlClave);
                if ((nodo != null)) {
                    return nodo.InnerText;
                }
            }
            catch (Exception ex) {
                throw ex;
            }
            return string.Empty;
        }
        
        /// <summary>
        /// Matches by element name, not XPath, and takes the first element in document order.
        /// </summary>
        private string GetXmlConfigValue(string sNodeName) {
            string sReturn = "";
            XmlDocument doc = null;
            XmlNodeList nodeList = null;
            doc = new XmlDocument();
            doc.XmlResolver = null;
            try {
                doc.Load(this.pathXML);
                nodeList = doc.GetElementsByTagName(sNodeName);
                // If no element has that name, Item(0) returns null and this line throws.
                sReturn = nodeList.Item(0).InnerText.ToString();
            }
            catch (Exception ex) {
                throw ex;
            }
            return sReturn;
        }
        
        /// <summary>
        /// Writes to the first element with the given name. A missing name throws before Save, so
        /// the file is left unchanged.
        /// </summary>
        private void SetXmlConfigValue(string sNodeName, string valor) {
            XmlDocument Doc = null;
            XmlNodeList nodeList = null;
            Doc = new XmlDocument();
            Doc.XmlResolver = null;
            try {
                Doc.Load(this.pathXML);
                nodeList = Doc.GetElementsByTagName(sNodeName);
                nodeList.Item(0).InnerText = valor;
                Doc.Save(this.pathXML);
            }
            catch (Exception ex) {
                throw ex;
            }
        }
        
        /// <summary>
        /// ruta is an XPath for the parent, and nodo is the new element's name in no namespace. The
        /// new element is added as the parent's last child.
        /// </summary>
        public void MakeNode(string ruta, string nodo, string valor) {
            XmlDocument Doc = null;
            Doc = new XmlDocument();
            Doc.XmlResolver = null;
            try {
                Doc.Load(this.pathXML);
                XmlNode root = Doc.SelectSingleNode(ruta, null);
                XmlNode newNode = Doc.CreateNode(XmlNodeType.Element, nodo, "");
                newNode.InnerText = valor;
                // If ruta matches nothing, root is null and this throws before Save, so the file
                // is unchanged.
                root.AppendChild(newNode);
                Doc.Save(this.pathXML);
            }
            catch (Exception ex) {
                throw ex;
            }
        }
        
        /// <summary>
        /// nodo is an XPath, and only its first match is removed.
        /// </summary>
        public void DeleteNode(string nodo) {
            XmlDocument Doc = null;
            Doc = new XmlDocument();
            Doc.XmlResolver = null;
            try {
                Doc.Load(this.pathXML);
                XmlNode nodeView = Doc.SelectSingleNode(nodo, null);
                if ((nodeView != null)) {
                    // Only the matched node goes; its siblings and its parent's attributes stay.
                    nodeView.ParentNode.RemoveChild(nodeView);
                }
                // The file is saved even when nothing was removed.
                Doc.Save(this.pathXML);
            }
            catch (Exception ex) {
                throw ex;
            }
        }
    }
}
