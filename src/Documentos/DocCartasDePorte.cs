/*
 * Holds the CartasDePorte table in a DataSet, with a typed row class whose read-only properties
 * fetch each cell by column name through Documento.Valor. The DataSet constructor builds the
 * table. The table constructor defines the columns and makes IDCartaDePorte the primary key, and
 * its NewRowFromBuilder override makes every row it creates a CartasDePorteRow, which the int
 * indexer casts back to. Each column name is written twice, once in the table constructor and once
 * in the matching row property, and the two must match for the property to find its cell.
 */
namespace TeldeNex.Documentos
{
    /// <summary>
    ///Conjunto de datos tipado de la tabla CartasDePorte.
    ///</summary>
    public partial class DocCartasDePorte : global::System.Data.DataSet
    {
        /// <summary>
        /// Created once in the constructor. The CartasDePorte property returns this same instance
        /// that sits in Tables.
        /// </summary>
        private CartasDePorteDataTable tableCartasDePorte;

        public DocCartasDePorte()
        {
            // DataSetName names the set itself. The single table is registered below under the
            // name "CartasDePorte".
            this.DataSetName = "DocCartasDePorte";
            this.tableCartasDePorte = new CartasDePorteDataTable();
            // Adding the table registers it so that Tables["CartasDePorte"] and the property
            // return the same object.
            this.Tables.Add(this.tableCartasDePorte);
        }

        public CartasDePorteDataTable CartasDePorte
        {
            get
            {
                // Returns the cached field, so no name lookup or cast is needed on each access.
                return this.tableCartasDePorte;
            }
        }

        /// <summary>
        ///Tabla tipada CartasDePorte: las columnas en el orden de la consulta que la llena.
        ///</summary>
        public partial class CartasDePorteDataTable : global::System.Data.DataTable
        {
            public CartasDePorteDataTable()
            {
                // Each column's position below is its ordinal, so inserting a column shifts the
                // ordinal of every column after it.
                this.TableName = "CartasDePorte";
                // Columns.Add returns the new column, so the key column is created and set as
                // PrimaryKey in one statement. This makes IDCartaDePorte unique and non-null:
                // Rows.Find(5) returns the row whose IDCartaDePorte is 5, and adding a second row
                // with 5 throws ConstraintException.
                this.PrimaryKey = new global::System.Data.DataColumn[] { this.Columns.Add("IDCartaDePorte", typeof(int)) };
                this.Columns.Add("NroCartaDePorte", typeof(string));
                // Fecha is the only DateTime column. Every other column is text, int or bool.
                this.Columns.Add("Fecha", typeof(global::System.DateTime));
                // The CTG number is text here, while DocCTG stores CTG as Int64, so moving a value
                // between the two requires parsing or formatting it.
                this.Columns.Add("NroCTG", typeof(string));
                this.Columns.Add("OcupaDosRenglones", typeof(bool));
                // From here on, each party is stored as a name column followed by its Cuit text
                // column, for Intermediario, Remitente, Corredor, Representante, Destinatario,
                // Destino, Transportista and Chofer in that order.
                this.Columns.Add("Intermediario", typeof(string));
                this.Columns.Add("IntermediarioCuit", typeof(string));
                this.Columns.Add("Remitente", typeof(string));
                this.Columns.Add("RemitenteCuit", typeof(string));
                this.Columns.Add("Corredor", typeof(string));
                this.Columns.Add("CorredorCuit", typeof(string));
                this.Columns.Add("Representante", typeof(string));
                // This column name is the exact string that the RepresentateCuit row property
                // passes to Documento.Valor, so renaming either one without the other separates
                // the property from its cell.
                this.Columns.Add("RepresentateCuit", typeof(string));
                this.Columns.Add("Destinatario", typeof(string));
                this.Columns.Add("DestinatarioCuit", typeof(string));
                this.Columns.Add("Destino", typeof(string));
                this.Columns.Add("DestinoCuit", typeof(string));
                this.Columns.Add("Transportista", typeof(string));
                this.Columns.Add("TransportistaCuit", typeof(string));
                this.Columns.Add("Chofer", typeof(string));
                this.Columns.Add("ChoferCuit", typeof(string));
                // IDGrano is an int column. The grain name is held separately in NombreGrano, near
                // the end of the table.
                this.Columns.Add("IDGrano", typeof(int));
                this.Columns.Add("Tipo", typeof(string));
                this.Columns.Add("Contrato", typeof(string));
                // Four bool flags follow. A new row holds DBNull in them until they are set,
                // because no DefaultValue is given.
                this.Columns.Add("PesadaDestino", typeof(bool));
                this.Columns.Add("Calidad", typeof(bool));
                this.Columns.Add("Conforme", typeof(bool));
                this.Columns.Add("Condicional", typeof(bool));
                // The weights are stored as text, so computing, for example, net from gross minus
                // tare requires parsing both strings first.
                this.Columns.Add("PesoBruto", typeof(string));
                this.Columns.Add("PesoTara", typeof(string));
                this.Columns.Add("PesoNeto", typeof(string));
                this.Columns.Add("ObservacionesGranos", typeof(string));
                this.Columns.Add("KgsEstimados", typeof(string));
                this.Columns.Add("DireccionProcedencia", typeof(string));
                this.Columns.Add("EstablecimientoProcedencia", typeof(string));
                this.Columns.Add("LocalidadProcedencia", typeof(string));
                // Origin and destination addresses are split into street, locality and province
                // text columns. Only the origin has an establishment column.
                this.Columns.Add("ProvinciaProcedencia", typeof(string));
                this.Columns.Add("DireccionDestino", typeof(string));
                this.Columns.Add("LocalidadDestino", typeof(string));
                this.Columns.Add("ProvinciaDestino", typeof(string));
                this.Columns.Add("Camion", typeof(string));
                this.Columns.Add("Acoplado", typeof(string));
                this.Columns.Add("KmRecorrer", typeof(string));
                // The freight amounts and rates are text, so any arithmetic on them needs parsing
                // as well.
                this.Columns.Add("FletePagado", typeof(string));
                this.Columns.Add("FletePagar", typeof(string));
                this.Columns.Add("Tarifa", typeof(string));
                this.Columns.Add("PagadorFlete", typeof(string));
                // PathPDF holds a path as text. Nothing in this table checks that the file exists.
                this.Columns.Add("PathPDF", typeof(string));
                // IDEmpresa is an int column. The company name and its Cuit are added at the end
                // of the table as text.
                this.Columns.Add("IDEmpresa", typeof(int));
                this.Columns.Add("Cosecha", typeof(string));
                this.Columns.Add("TarifaReferencia", typeof(string));
                this.Columns.Add("NombreGrano", typeof(string));
                this.Columns.Add("Empresa", typeof(string));
                this.Columns.Add("Cuit", typeof(string));
            }

            public CartasDePorteRow this[int index]
            {
                get
                {
                    return ((CartasDePorteRow)(this.Rows[index]));
                }
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new CartasDePorteRow(builder);
            }

            protected override global::System.Type GetRowType()
            {
                return typeof(CartasDePorteRow);
            }
        }

        /// <summary>
        ///Fila tipada de CartasDePorte.
        ///</summary>
        public partial class CartasDePorteRow : global::System.Data.DataRow
        {
            /// <summary>
            /// The constructor only calls the base class and caches no table. Each property below
            /// therefore looks its column up by name on every read.
            /// </summary>
            internal CartasDePorteRow(global::System.Data.DataRowBuilder rb) :
                    base(rb)
            {
            }

            /// <summary>
            /// The properties are read-only. Values are written through the base DataRow indexer,
            /// and each getter passes this row and the column name to Documento.Valor&lt;T&gt;.
            /// </summary>
            public string NroCartaDePorte
            {
                get
                {
                    return Documento.Valor<string>(this, "NroCartaDePorte");
                }
            }

            /// <summary>
            /// Read as DateTime, the one date-typed column of the table.
            /// </summary>
            public global::System.DateTime Fecha
            {
                get
                {
                    return Documento.Valor<global::System.DateTime>(this, "Fecha");
                }
            }

            /// <summary>
            /// Returns the CTG number as text, in whatever form it was stored.
            /// </summary>
            public string NroCTG
            {
                get
                {
                    return Documento.Valor<string>(this, "NroCTG");
                }
            }

            /// <summary>
            /// Reads the bool column of the same name, using the same Documento.Valor&lt;T&gt; call
            /// as every other property.
            /// </summary>
            public bool OcupaDosRenglones
            {
                get
                {
                    return Documento.Valor<bool>(this, "OcupaDosRenglones");
                }
            }

            /// <summary>
            /// The party properties from here to ChoferCuit come in pairs: a name, then the Cuit
            /// for that name.
            /// </summary>
            public string Intermediario
            {
                get
                {
                    return Documento.Valor<string>(this, "Intermediario");
                }
            }

            public string IntermediarioCuit
            {
                get
                {
                    return Documento.Valor<string>(this, "IntermediarioCuit");
                }
            }

            public string Remitente
            {
                get
                {
                    return Documento.Valor<string>(this, "Remitente");
                }
            }

            public string RemitenteCuit
            {
                get
                {
                    return Documento.Valor<string>(this, "RemitenteCuit");
                }
            }

            public string Corredor
            {
                get
                {
                    return Documento.Valor<string>(this, "Corredor");
                }
            }

            public string CorredorCuit
            {
                get
                {
                    return Documento.Valor<string>(this, "CorredorCuit");
                }
            }

            public string Representante
            {
                get
                {
                    return Documento.Valor<string>(this, "Representante");
                }
            }

            /// <summary>
            /// The property and the column share this exact spelling, which is what lets
            /// Documento.Valor find the cell.
            /// </summary>
            public string RepresentateCuit
            {
                get
                {
                    return Documento.Valor<string>(this, "RepresentateCuit");
                }
            }

            public string Destinatario
            {
                get
                {
                    return Documento.Valor<string>(this, "Destinatario");
                }
            }

            public string DestinatarioCuit
            {
                get
                {
                    return Documento.Valor<string>(this, "DestinatarioCuit");
                }
            }

            public string Destino
            {
                get
                {
                    return Documento.Valor<string>(this, "Destino");
                }
            }

            public string DestinoCuit
            {
                get
                {
                    return Documento.Valor<string>(this, "DestinoCuit");
                }
            }

            public string Transportista
            {
                get
                {
                    return Documento.Valor<string>(this, "Transportista");
                }
            }

            public string TransportistaCuit
            {
                get
                {
                    return Documento.Valor<string>(this, "TransportistaCuit");
                }
            }

            public string Chofer
            {
                get
                {
                    return Documento.Valor<string>(this, "Chofer");
                }
            }

            public string ChoferCuit
            {
                get
                {
                    return Documento.Valor<string>(this, "ChoferCuit");
                }
            }

            /// <summary>
            /// Read as int to match the IDGrano column type. Reading it as another type would not
            /// match the column.
            /// </summary>
            public int IDGrano
            {
                get
                {
                    return Documento.Valor<int>(this, "IDGrano");
                }
            }

            public string Tipo
            {
                get
                {
                    return Documento.Valor<string>(this, "Tipo");
                }
            }

            public string Contrato
            {
                get
                {
                    return Documento.Valor<string>(this, "Contrato");
                }
            }

            /// <summary>
            /// The four flag properties read the bool columns declared in the same order in the
            /// table constructor.
            /// </summary>
            public bool PesadaDestino
            {
                get
                {
                    return Documento.Valor<bool>(this, "PesadaDestino");
                }
            }

            public bool Calidad
            {
                get
                {
                    return Documento.Valor<bool>(this, "Calidad");
                }
            }

            public bool Conforme
            {
                get
                {
                    return Documento.Valor<bool>(this, "Conforme");
                }
            }

            public bool Condicional
            {
                get
                {
                    return Documento.Valor<bool>(this, "Condicional");
                }
            }

            /// <summary>
            /// The weights are returned as strings, so callers parse them before any calculation.
            /// </summary>
            public string PesoBruto
            {
                get
                {
                    return Documento.Valor<string>(this, "PesoBruto");
                }
            }

            public string PesoTara
            {
                get
                {
                    return Documento.Valor<string>(this, "PesoTara");
                }
            }

            public string PesoNeto
            {
                get
                {
                    return Documento.Valor<string>(this, "PesoNeto");
                }
            }

            public string ObservacionesGranos
            {
                get
                {
                    return Documento.Valor<string>(this, "ObservacionesGranos");
                }
            }

            public string KgsEstimados
            {
                get
                {
                    return Documento.Valor<string>(this, "KgsEstimados");
                }
            }

            /// <summary>
            /// The origin address fields follow, each read by its own column name.
            /// </summary>
            public string DireccionProcedencia
            {
                get
                {
                    return Documento.Valor<string>(this, "DireccionProcedencia");
                }
            }

            public string EstablecimientoProcedencia
            {
                get
                {
                    return Documento.Valor<string>(this, "EstablecimientoProcedencia");
                }
            }

            public string LocalidadProcedencia
            {
                get
                {
                    return Documento.Valor<string>(this, "LocalidadProcedencia");
                }
            }

            public string ProvinciaProcedencia
            {
                get
                {
                    return Documento.Valor<string>(this, "ProvinciaProcedencia");
                }
            }

            public string DireccionDestino
            {
                get
                {
                    return Documento.Valor<string>(this, "DireccionDestino");
                }
            }

            public string LocalidadDestino
            {
                get
                {
                    return Documento.Valor<string>(this, "LocalidadDestino");
                }
            }

            public string ProvinciaDestino
            {
                get
                {
                    return Documento.Valor<string>(this, "ProvinciaDestino");
                }
            }

            /// <summary>
            /// The truck and trailer values are read as text.
            /// </summary>
            public string Camion
            {
                get
                {
                    return Documento.Valor<string>(this, "Camion");
                }
            }

            public string Acoplado
            {
                get
                {
                    return Documento.Valor<string>(this, "Acoplado");
                }
            }

            public string KmRecorrer
            {
                get
                {
                    return Documento.Valor<string>(this, "KmRecorrer");
                }
            }

            /// <summary>
            /// The freight values are read as text, so any sum or product needs parsing first.
            /// </summary>
            public string FletePagado
            {
                get
                {
                    return Documento.Valor<string>(this, "FletePagado");
                }
            }

            public string FletePagar
            {
                get
                {
                    return Documento.Valor<string>(this, "FletePagar");
                }
            }

            public string Tarifa
            {
                get
                {
                    return Documento.Valor<string>(this, "Tarifa");
                }
            }

            public string PagadorFlete
            {
                get
                {
                    return Documento.Valor<string>(this, "PagadorFlete");
                }
            }

            /// <summary>
            /// Returns the stored path text as it stands.
            /// </summary>
            public string PathPDF
            {
                get
                {
                    return Documento.Valor<string>(this, "PathPDF");
                }
            }

            /// <summary>
            /// Read as int to match the IDEmpresa column type.
            /// </summary>
            public int IDEmpresa
            {
                get
                {
                    return Documento.Valor<int>(this, "IDEmpresa");
                }
            }

            public string Cosecha
            {
                get
                {
                    return Documento.Valor<string>(this, "Cosecha");
                }
            }

            /// <summary>
            /// The last typed property. Like the others, it depends on the column name matching the
            /// one added in the table constructor.
            /// </summary>
            public string TarifaReferencia
            {
                get
                {
                    return Documento.Valor<string>(this, "TarifaReferencia");
                }
            }
        }
    }
}
