namespace TeldeNex.Documentos
{
    /// <summary>
    ///Conjunto de datos tipado de la tabla TiposDeEntidad.
    ///</summary>
    public partial class DocTiposDeEntidad : global::System.Data.DataSet
    {
        private TiposDeEntidadDataTable tableTiposDeEntidad;

        public DocTiposDeEntidad()
        {
            this.DataSetName = "DocTiposDeEntidad";
            this.tableTiposDeEntidad = new TiposDeEntidadDataTable();
            this.Tables.Add(this.tableTiposDeEntidad);
        }

        public TiposDeEntidadDataTable TiposDeEntidad
        {
            get
            {
                return this.tableTiposDeEntidad;
            }
        }

        /// <summary>
        ///Tabla tipada TiposDeEntidad: las columnas en el orden de la consulta que la llena.
        ///</summary>
        public partial class TiposDeEntidadDataTable : global::System.Data.DataTable
        {
            public TiposDeEntidadDataTable()
            {
                this.TableName = "TiposDeEntidad";
                this.PrimaryKey = new global::System.Data.DataColumn[] { this.Columns.Add("IDTipoEntidad", typeof(int)) };
                this.Columns.Add("Nombre", typeof(string));
            }
        }
    }
}
