namespace TeldeNex.Documentos
{
    /// <summary>
    ///Conjunto de datos tipado de la tabla Historial.
    ///</summary>
    public partial class DocHistorial : global::System.Data.DataSet
    {
        private HistorialDataTable tableHistorial;

        public DocHistorial()
        {
            this.DataSetName = "DocHistorial";
            this.tableHistorial = new HistorialDataTable();
            this.Tables.Add(this.tableHistorial);
        }

        public HistorialDataTable Historial
        {
            get
            {
                return this.tableHistorial;
            }
        }

        /// <summary>
        ///Tabla tipada Historial: las columnas en el orden de la consulta que la llena.
        ///</summary>
        public partial class HistorialDataTable : global::System.Data.DataTable
        {
            public HistorialDataTable()
            {
                this.TableName = "Historial";
                this.PrimaryKey = new global::System.Data.DataColumn[] { this.Columns.Add("IDHistorial", typeof(int)) };
                this.Columns.Add("Nombre", typeof(string));
                this.Columns.Add("IDTipoCampo", typeof(int));
            }
        }
    }
}
