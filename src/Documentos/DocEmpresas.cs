/*
 * A DataSet with one Empresas table keyed by the integer IDEmpresa and followed by nine string
 * columns. Rows are read by position through the indexer as EmpresasRow. Its Nombre property reads
 * through Documento.Valor, so it throws StrongTypingException when the field is DBNull.
 */
namespace TeldeNex.Documentos
{
    /// <summary>
    ///Conjunto de datos tipado de la tabla Empresas.
    ///</summary>
    public partial class DocEmpresas : global::System.Data.DataSet
    {
        private EmpresasDataTable tableEmpresas;

        public DocEmpresas()
        {
            this.DataSetName = "DocEmpresas";
            this.tableEmpresas = new EmpresasDataTable();
            this.Tables.Add(this.tableEmpresas);
        }

        public EmpresasDataTable Empresas
        {
            get
            {
                return this.tableEmpresas;
            }
        }

        /// <summary>
        ///Tabla tipada Empresas: las columnas en el orden de la consulta que la llena.
        ///</summary>
        public partial class EmpresasDataTable : global::System.Data.DataTable
        {
            public EmpresasDataTable()
            {
                this.TableName = "Empresas";
                // Columns.Add returns the new column, so the key is declared in the same step. As
                // primary key, IDEmpresa becomes unique and refuses DBNull, so adding a repeated
                // ID throws ConstraintException and adding a missing one throws
                // NoNullAllowedException.
                this.PrimaryKey = new global::System.Data.DataColumn[] { this.Columns.Add("IDEmpresa", typeof(int)) };
                this.Columns.Add("Nombre", typeof(string));
                this.Columns.Add("Cuit", typeof(string));
                this.Columns.Add("DomicilioReal", typeof(string));
                this.Columns.Add("LocalidadReal", typeof(string));
                this.Columns.Add("ProvinciaReal", typeof(string));
                this.Columns.Add("DomicilioLegal", typeof(string));
                this.Columns.Add("LocalidadLegal", typeof(string));
                this.Columns.Add("ProvinciaLegal", typeof(string));
                this.Columns.Add("Telefono", typeof(string));
            }

            public EmpresasRow this[int index]
            {
                get
                {
                    // An index outside 0 to Count-1 throws from Rows. The cast holds because
                    // NewRowFromBuilder builds every row as an EmpresasRow.
                    return ((EmpresasRow)(this.Rows[index]));
                }
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new EmpresasRow(builder);
            }

            protected override global::System.Type GetRowType()
            {
                return typeof(EmpresasRow);
            }
        }

        /// <summary>
        ///Fila tipada de Empresas.
        ///</summary>
        public partial class EmpresasRow : global::System.Data.DataRow
        {
            internal EmpresasRow(global::System.Data.DataRowBuilder rb) :
                    base(rb)
            {
            }

            public string Nombre
            {
                get
                {
                    // A DBNull makes the cast inside Valor fail with InvalidCastException, which
                    // Valor rethrows as StrongTypingException naming the column and the table.
                    return Documento.Valor<string>(this, "Nombre");
                }
            }
        }
    }
}
