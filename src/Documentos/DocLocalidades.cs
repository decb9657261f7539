/*
 * A DataSet with one Localidades table, an integer IDLocalidad and a string Nombre, with no
 * primary key, so rows may repeat. AddLocalidadesRow fills and appends a row in one call. It
 * relies on NewRowFromBuilder so that NewRow returns a LocalidadesRow.
 */
namespace TeldeNex.Documentos
{
    /// <summary>
    /// DataSet tipado de Localidades (IDLocalidad, Nombre): lo llenan los formularios de CTG con la respuesta del servicio.
    /// </summary>
    public class DocLocalidades : global::System.Data.DataSet
    {
        private LocalidadesDataTable tableLocalidades;

        public DocLocalidades()
        {
            this.DataSetName = "DocLocalidades";
            this.tableLocalidades = new LocalidadesDataTable();
            this.Tables.Add(this.tableLocalidades);
        }

        public LocalidadesDataTable Localidades
        {
            get { return this.tableLocalidades; }
        }

        public class LocalidadesDataTable : global::System.Data.DataTable
        {
            public LocalidadesDataTable()
            {
                this.TableName = "Localidades";
                this.Columns.Add("IDLocalidad", typeof(int));
                this.Columns.Add("Nombre", typeof(string));
            }

            public LocalidadesRow AddLocalidadesRow(int IDLocalidad, string Nombre)
            {
                LocalidadesRow rowLocalidadesRow = ((LocalidadesRow)(this.NewRow()));
                // ItemArray assigns by position: element 0 goes to IDLocalidad and element 1 to
                // Nombre. Reordering the columns in the constructor would put each value in the
                // wrong field or fail the type conversion.
                rowLocalidadesRow.ItemArray = new object[] { IDLocalidad, Nombre };
                // Until this Add the row is detached and absent from Rows; after it the row is
                // counted with the table's other rows.
                this.Rows.Add(rowLocalidadesRow);
                return rowLocalidadesRow;
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new LocalidadesRow(builder);
            }

            protected override global::System.Type GetRowType()
            {
                return typeof(LocalidadesRow);
            }
        }

        public class LocalidadesRow : global::System.Data.DataRow
        {
            internal LocalidadesRow(global::System.Data.DataRowBuilder rb) :
                    base(rb)
            {
            }
        }
    }
}
