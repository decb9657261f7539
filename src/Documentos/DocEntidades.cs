/*
 * A DataSet holding two tables. Entidades is keyed by the integer IDEntidad and read through typed
 * EntidadesRow properties; EntidadesCombo is a plain three-column table with no key and no row
 * class of its own. Each typed property reads through Documento.Valor, which turns a DBNull field
 * into StrongTypingException, so callers test the five columns that have an Is...Null method
 * before reading them. Rows are found either by position with the indexer or by key with
 * FindByIDEntidad.
 */
namespace TeldeNex.Documentos
{
    /// <summary>
    ///Conjunto de datos tipado de la tabla Entidades.
    ///</summary>
    public partial class DocEntidades : global::System.Data.DataSet
    {
        private EntidadesDataTable tableEntidades;

        /// <summary>
        /// Rows of this table stay plain DataRow objects, since its class does not override
        /// NewRowFromBuilder.
        /// </summary>
        private EntidadesComboDataTable tableEntidadesCombo;

        public DocEntidades()
        {
            this.DataSetName = "DocEntidades";
            this.tableEntidades = new EntidadesDataTable();
            this.Tables.Add(this.tableEntidades);
            this.tableEntidadesCombo = new EntidadesComboDataTable();
            this.Tables.Add(this.tableEntidadesCombo);
        }

        public EntidadesDataTable Entidades
        {
            get
            {
                return this.tableEntidades;
            }
        }

        public EntidadesComboDataTable EntidadesCombo
        {
            get
            {
                return this.tableEntidadesCombo;
            }
        }

        /// <summary>
        ///Tabla tipada Entidades: las columnas en el orden de la consulta que la llena.
        ///</summary>
        public partial class EntidadesDataTable : global::System.Data.DataTable
        {
            public EntidadesDataTable()
            {
                this.TableName = "Entidades";
                // Being the primary key, IDEntidad is unique and cannot hold DBNull. That is what
                // lets FindByIDEntidad look rows up by it and lets the IDEntidad property read it
                // without a null check.
                this.PrimaryKey = new global::System.Data.DataColumn[] { this.Columns.Add("IDEntidad", typeof(int)) };
                this.Columns.Add("Nombre", typeof(string));
                this.Columns.Add("Cuit", typeof(string));
                this.Columns.Add("IDTipoEntidad", typeof(int));
                this.Columns.Add("DestinoDireccion", typeof(string));
                this.Columns.Add("LocalidadDestino", typeof(string));
                this.Columns.Add("ProvinciaDestino", typeof(string));
                this.Columns.Add("Camion", typeof(string));
                this.Columns.Add("Acoplado", typeof(string));
            }

            public EntidadesRow this[int index]
            {
                get
                {
                    // Indexing is by position in Rows, not by IDEntidad; use FindByIDEntidad to
                    // look up by key.
                    return ((EntidadesRow)(this.Rows[index]));
                }
            }

            public EntidadesRow FindByIDEntidad(int IDEntidad)
            {
                // Rows.Find searches the primary key index and returns null when no row has that
                // ID, so callers must test the result before using it.
                return ((EntidadesRow)(this.Rows.Find(new object[] { IDEntidad })));
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new EntidadesRow(builder);
            }

            protected override global::System.Type GetRowType()
            {
                return typeof(EntidadesRow);
            }
        }

        /// <summary>
        ///Fila tipada de Entidades.
        ///</summary>
        public partial class EntidadesRow : global::System.Data.DataRow
        {
            internal EntidadesRow(global::System.Data.DataRowBuilder rb) :
                    base(rb)
            {
            }

            public int IDEntidad
            {
                get
                {
                    // For rows added to the table this cannot be DBNull, since the key column
                    // refuses nulls.
                    return Documento.Valor<int>(this, "IDEntidad");
                }
            }

            /// <summary>
            /// Nombre, Cuit and IDTipoEntidad have no Is...Null helper, so a DBNull in any of them
            /// can only be caught as StrongTypingException from the getter.
            /// </summary>
            public string Nombre
            {
                get
                {
                    return Documento.Valor<string>(this, "Nombre");
                }
            }

            public string Cuit
            {
                get
                {
                    return Documento.Valor<string>(this, "Cuit");
                }
            }

            public int IDTipoEntidad
            {
                get
                {
                    return Documento.Valor<int>(this, "IDTipoEntidad");
                }
            }

            public string DestinoDireccion
            {
                get
                {
                    // Call IsDestinoDireccionNull first: a DBNull here throws
                    // StrongTypingException rather than returning null.
                    return Documento.Valor<string>(this, "DestinoDireccion");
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

            public bool IsDestinoDireccionNull()
            {
                // Also true for a field never assigned, since new rows start as DBNull in columns
                // without a default value.
                return this.IsNull("DestinoDireccion");
            }

            public bool IsLocalidadDestinoNull()
            {
                return this.IsNull("LocalidadDestino");
            }

            public bool IsProvinciaDestinoNull()
            {
                return this.IsNull("ProvinciaDestino");
            }

            public bool IsCamionNull()
            {
                return this.IsNull("Camion");
            }

            public bool IsAcopladoNull()
            {
                return this.IsNull("Acoplado");
            }
        }

        /// <summary>
        ///Tabla tipada EntidadesCombo: las columnas en el orden de la consulta que la llena.
        ///</summary>
        public partial class EntidadesComboDataTable : global::System.Data.DataTable
        {
            public EntidadesComboDataTable()
            {
                this.TableName = "EntidadesCombo";
                // No primary key is set here, so duplicate Nombre or Cuit values are all accepted.
                this.Columns.Add("Nombre", typeof(string));
                this.Columns.Add("Cuit", typeof(string));
                this.Columns.Add("IDTipoEntidad", typeof(int));
            }
        }
    }
}
