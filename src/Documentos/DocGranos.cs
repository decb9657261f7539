namespace TeldeNex.Documentos
{
    /// <summary>
    ///Conjunto de datos tipado de la tabla Granos.
    ///</summary>
    public partial class DocGranos : global::System.Data.DataSet
    {
        private GranosDataTable tableGranos;

        public DocGranos()
        {
            this.DataSetName = "DocGranos";
            this.tableGranos = new GranosDataTable();
            this.Tables.Add(this.tableGranos);
        }

        public GranosDataTable Granos
        {
            get
            {
                return this.tableGranos;
            }
        }

        /// <summary>
        ///Tabla tipada Granos: las columnas en el orden de la consulta que la llena.
        ///</summary>
        public partial class GranosDataTable : global::System.Data.DataTable
        {
            public GranosDataTable()
            {
                this.TableName = "Granos";
                this.PrimaryKey = new global::System.Data.DataColumn[] { this.Columns.Add("IDGrano", typeof(int)) };
                this.Columns.Add("Nombre", typeof(string));
            }
        }
    }
}
