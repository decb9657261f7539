/*
 * Keeps company records in an XML configuration file and reads and writes a Jet (.mdb) database.
 * Empresa holds a company's fields and appends or removes its "Empresas" element in
 * Constantes.CONFIG_XML, matched by CUIT. DB builds its connection string from the path
 * ConfigXMLManager.BaseDeDatos returns, falling back to Constantes.BASE_DE_DATOS. Every DB call
 * opens a fresh connection, runs one statement and closes it. LeerDataSet fills a scratch DataSet,
 * and TransformarDataSet then checks its column counts and types against a typed destination,
 * renames the columns by position and merges the rows in.
 */
using System;

using System.Xml;
using System.Xml.Schema;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography.Pkcs;

namespace TeldeNex
{
    /// <summary>
    /// Plain holder for company data; it is stored only in the XML configuration, and both XML
    /// methods use Cuit as the key.
    /// </summary>
    public class Empresa
    {
        #region Miembros (Privados)
        private string _Nombre;
        private string _Cuit;
        private string _DomicilioReal;
        private string _LocalidadReal;
        private string _ProvinciaReal;
        private string _DomicilioLegal;
        private string _LocalidadLegal;
        private string _ProvinciaLegal;
        private string _Telefono;
        private string _Path;
        #endregion

        #region Propiedades

        public string Nombre
        {
            get
            {
                return _Nombre;
            }
            set
            {
                _Nombre = value;
            }
        }
        public string Cuit
        {
            get
            {
                return _Cuit;
            }
            set
            {
                _Cuit = value;
            }
        }
        public string DomicilioReal
        {
            get
            {
                return _DomicilioReal;
            }
            set
            {
                _DomicilioReal = value;
            }
        }
        public string LocalidadReal
        {
            get
            {
                return _LocalidadReal;
            }
            set
            {
                _LocalidadReal = value;
            }
        }
        public string ProvinciaReal
        {
            get
            {
                return _ProvinciaReal;
            }
            set
            {
                _ProvinciaReal = value;
            }
        }
        public string DomicilioLegal
        {
            get
            {
                return _DomicilioLegal;
            }
            set
            {
                _DomicilioLegal = value;
            }
        }
        public string LocalidadLegal
        {
            get
            {
                return _LocalidadLegal;
            }
            set
            {
                _LocalidadLegal = value;
            }
        }
        public string ProvinciaLegal
        {
            get
            {
                return _ProvinciaLegal;
            }
            set
            {
                _ProvinciaLegal = value;
            }
        }
        public string Telefono
        {
            get
            {
                return _Telefono;
            }
            set
            {
                _Telefono = value;
            }
        }
        public string Path
        {
            get
            {
                return _Path;
            }
            set
            {
                _Path = value;
            }
        }

        #endregion

        #region Constructor

        public Empresa() { }
        public Empresa(string nombre, string cuit, string domicilioReal, string localidadReal, string provinciaReal, string domicilioLegal, string localidadLegal, string provinciaLegal, string telefono, string path)
        {
            Nombre = nombre;
            Cuit = cuit;
            DomicilioReal = domicilioReal;
            LocalidadReal = localidadReal;
            ProvinciaReal = provinciaReal;
            DomicilioLegal = domicilioLegal;
            LocalidadLegal = localidadLegal;
            ProvinciaLegal = provinciaLegal;
            Telefono = telefono;
            Path = path;
        }
        #endregion

        /// <summary>
        /// Loads the whole file and builds an "Empresas" element with a CUIT attribute and one
        /// child per property, in fixed order. It appends that element as the root's last child and
        /// saves. Nothing checks for an existing CUIT, so calling this twice for one company leaves
        /// two elements, and EliminarXML removes only the first of them.
        /// </summary>
        public void AgregarXML()
        {
            XmlDocument doc = null;
            doc = new XmlDocument();
            try
            {
                // Throws if the file is missing or not well-formed, and the exception reaches the
                // caller. The file must also have a root element for the insert below.
                doc.Load(Constantes.CONFIG_XML);

                XmlElement elemento = doc.CreateElement("Empresas");

                //Añade el atributo
                XmlAttribute atrib = doc.CreateAttribute("CUIT");
                atrib.Value = Cuit;
                elemento.SetAttributeNode(atrib);

                XmlElement elementoNombre = doc.CreateElement("Nombre");
                elementoNombre.InnerText = Nombre;
                elemento.AppendChild(elementoNombre);

                XmlElement elementoDomicilioReal = doc.CreateElement("DomicilioReal");
                elementoDomicilioReal.InnerText = DomicilioReal;
                elemento.AppendChild(elementoDomicilioReal);

                XmlElement elementoLocalidadReal = doc.CreateElement("LocalidadReal");
                elementoLocalidadReal.InnerText = LocalidadReal;
                elemento.AppendChild(elementoLocalidadReal);

                XmlElement elementoProvinciaReal = doc.CreateElement("ProvinciaReal");
                elementoProvinciaReal.InnerText = ProvinciaReal;
                elemento.AppendChild(elementoProvinciaReal);

                XmlElement elementoDomicilioLegal = doc.CreateElement("DomicilioLegal");
                elementoDomicilioLegal.InnerText = DomicilioLegal;
                elemento.AppendChild(elementoDomicilioLegal);

                XmlElement elementoLocalidadLegal = doc.CreateElement("LocalidadLegal");
                elementoLocalidadLegal.InnerText = LocalidadLegal;
                elemento.AppendChild(elementoLocalidadLegal);

                XmlElement elementoProvinciaLegal = doc.CreateElement("ProvinciaLegal");
                elementoProvinciaLegal.InnerText = ProvinciaLegal;
                elemento.AppendChild(elementoProvinciaLegal);

                XmlElement elementoTelefono = doc.CreateElement("Telefono");
                elementoTelefono.InnerText = Telefono;
                elemento.AppendChild(elementoTelefono);

                XmlElement elementoPath = doc.CreateElement("Path");
                elementoPath.InnerText = Path;
                elemento.AppendChild(elementoPath);

                //añade el ultimo elemento
                doc.DocumentElement.InsertAfter(elemento, doc.DocumentElement.LastChild);
                // Saves to the same path it loaded from; if any earlier step threw, nothing is
                // written.
                doc.Save(Constantes.CONFIG_XML);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Removes from Constantes.CONFIG_XML the "Empresas" element with this company's CUIT.
        /// </summary>
        public void EliminarXML()
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(Constantes.CONFIG_XML);
            // The XPath requires the root element to be named Configuracion with the Empresas
            // elements directly under it. When no element matches, the file is still saved.
            XmlNode nodo = doc.SelectSingleNode("/Configuracion/Empresas[@CUIT='" + Cuit + "']");
            if (nodo != null)
                nodo.ParentNode.RemoveChild(nodo);
            doc.Save(Constantes.CONFIG_XML);
        }

        public int Cantidad()
        {
            return 0;
        }
    }


    /// <summary>
    /// Each public method opens its own connection from ConnectionString and closes it before
    /// returning, so no connection or transaction is shared between calls.
    /// </summary>
    public class DB
    {

        public string ConnectionString
        {
            get
            {
                // {0} receives the database path.
                string conStr = @"Provider=Microsoft.Jet.OLEDB.4.0;Data Source={0};Persist Security Info=False;JET OLEDB:DATABASE PASSWORD=DB_PASSWORD;";
                // If the configured path is empty, the last value in Constantes.BASE_DE_DATOS is
                // used. Otherwise the configured path is copied there. Either way, the path
                // formatted into the string is the one in Constantes.BASE_DE_DATOS.
                string pathBD = ConfigXMLManager.BaseDeDatos;

                if (pathBD == string.Empty)
                {
                    pathBD = Constantes.BASE_DE_DATOS;
                }
                else
                    Constantes.BASE_DE_DATOS = pathBD;
                    
                return string.Format(conStr, Constantes.BASE_DE_DATOS);
            }
        }


        #region Métodos (Públicos)

        /// <summary>
        /// Precondition: ds must already contain a table named tabla, because TransformarDataSet
        /// looks up every scratch table by name in ds. Rows are merged into ds rather than
        /// replacing it, so rows already present stay unless Merge matches them by primary key.
        /// </summary>
        public void LeerDataSet(string sentencia, System.Data.DataSet ds, string tabla)
        {
            using (JetOleDb.JetConnection conexion = new JetOleDb.JetConnection(ConnectionString))
            {
                conexion.Open();
                using (JetOleDb.JetCommand comando = new JetOleDb.JetCommand(sentencia, conexion))
                {
                    JetOleDb.JetDataAdapter odda = new JetOleDb.JetDataAdapter(comando);
                    System.Data.DataSet dsTemporal = new System.Data.DataSet();
                    // Only the table names are copied, so each destination table has an empty
                    // counterpart. Tables that Fill does not touch keep zero columns and pass the
                    // check in TransformarDataSet.
                    foreach (System.Data.DataTable dt in ds.Tables)
                    {
                        dsTemporal.Tables.Add(dt.TableName);
                    }
                    // Fill infers column names and types from the query result and writes the rows
                    // into the table named tabla.
                    odda.Fill(dsTemporal, tabla);
                    TransformarDataSet(dsTemporal, ds);
                }
                conexion.Close();
            }
        }

        /// <summary>
        /// Values must already be written into the statement text. Ejecutar(sql) called with a
        /// single argument binds to this overload rather than the params one.
        /// </summary>
        public void Ejecutar(string sentencia)
        {
            using (JetOleDb.JetConnection conexion = new JetOleDb.JetConnection(ConnectionString))
            {
                conexion.Open();
                using (JetOleDb.JetCommand comando = new JetOleDb.JetCommand(sentencia, conexion))
                {
                    comando.Prepare();
                    comando.ExecuteNonQuery();
                }
                conexion.Close();
            }
        }

        /// <summary>
        /// Runs a statement that returns no rows, with its values as positional ? parameters, in order.
        /// </summary>
        public void Ejecutar(string sentencia, params object[] parametros)
        {
            using (JetOleDb.JetConnection conexion = new JetOleDb.JetConnection(ConnectionString))
            {
                conexion.Open();
                using (JetOleDb.JetCommand comando = new JetOleDb.JetCommand(sentencia, conexion))
                {
                    // Jet matches "?" by position, not by name, so the array order must follow the
                    // placeholders. For "UPDATE T SET A=? WHERE B=?" with (5, 7), A gets 5 and B
                    // gets 7. An empty array runs the statement without parameters.
                    foreach (object parametro in parametros)
                    {
                        comando.Parameters.AddWithValue("?", parametro);
                    }
                    comando.ExecuteNonQuery();
                }
                conexion.Close();
            }
        }
        #endregion

        #region Métodos (Privados)

        /// <summary>
        /// Lines up each scratch table with the destination table of the same name before merging.
        /// Only destination columns with an empty Expression are expected from the query. For
        /// destination columns Id(Int32), Nombre(String), Total(computed) and Cuit(String), a
        /// three-column result passes the count check. Its columns 0, 1 and 2 are renamed Id,
        /// Nombre and Cuit, and Total is skipped. Merge then maps the columns by those names.
        /// </summary>
        private void TransformarDataSet(System.Data.DataSet origen, System.Data.DataSet destino)
        {
            for (int i = 0; i <= origen.Tables.Count - 1; i++)
            {
                System.Data.DataTable dtOrigen = origen.Tables[i];
                string nombre = dtOrigen.TableName;

                System.Data.DataTable dtDestino = destino.Tables[nombre];
                System.Data.DataColumnCollection dcc = dtDestino.Columns;

                if (dtOrigen.Columns.Count != 0 && dtOrigen.Columns.Count != ContarNoCalculadas(dcc))
                {
                    throw new Exception(string.Format("El resultado de la consulta no se corresponde con los campos del DataSet {0} - {1}", destino.DataSetName, destino.Tables[i].TableName));
                }

                int unc = 0;
                // Tables that Fill left without columns are not checked or renamed.
                if (dtOrigen.Columns.Count > 0)
                {
                    for (int j = 0; j <= dcc.Count - 1; j++)
                    {
                        // unc advances only on non-computed columns, so it always points at the
                        // next query column still to be paired.
                        if (string.IsNullOrEmpty(dcc[j].Expression))
                        {
                            // The types must be identical: an Int32 result column against an Int64
                            // destination column throws, even though the values would convert.
                            if (dtOrigen.Columns[unc].DataType != dcc[j].DataType)
                            {
                                string mensaje = "El tipo de dato de la columna {0} ({3}) del resultado de la consulta no se corresponde la columna {1} ({4}) del dataset {2}.";
                                mensaje = string.Format(mensaje, dtOrigen.Columns[unc].ColumnName, dcc[j].ColumnName, destino.DataSetName, dtOrigen.Columns[unc].DataType, dcc[j].DataType);

                                throw new Exception(mensaje);
                            }
                            dtOrigen.Columns[unc].ColumnName = dcc[j].ColumnName;
                            unc++;
                        }
                    }
                }
            }
            destino.Merge(origen);
        }

        /// <summary>
        /// Counts the columns a query must supply, which are the ones without an Expression. A
        /// collection of only computed columns gives 0.
        /// </summary>
        private static int ContarNoCalculadas(System.Data.DataColumnCollection dataColumnCollection)
        {
            int i = 0;
            foreach (System.Data.DataColumn dc in dataColumnCollection)
            {
                if (string.IsNullOrEmpty(dc.Expression))
                {
                    ++i;
                }
            }
            return i;
        }
        #endregion

    }
}
