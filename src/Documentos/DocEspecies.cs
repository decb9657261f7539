/*
 * A DataSet with one Especies table of an integer IDEspecie and a string Nombre, filled through
 * AddEspeciesRow. NewRowFromBuilder makes every NewRow an EspeciesRow, so that method's cast
 * holds. The table has no key, so a repeated IDEspecie adds a second row.
 */
namespace TeldeNex.Documentos
{
    /// <summary>
    /// DataSet tipado de Especies (IDEspecie, Nombre): lo llenan los formularios de CTG con la respuesta del servicio.
    /// </summary>
    public class DocEspecies : global::System.Data.DataSet
    {
        private EspeciesDataTable tableEspecies;

        public DocEspecies()
        {
            this.DataSetName = "DocEspecies";
            this.tableEspecies = new EspeciesDataTable();
            this.Tables.Add(this.tableEspecies);
        }

        public EspeciesDataTable Especies
        {
            get { return this.tableEspecies; }
        }

        public class EspeciesDataTable : global::System.Data.DataTable
        {
            public EspeciesDataTable()
            {
                this.TableName = "Especies";
                this.Columns.Add("IDEspecie", typeof(int));
                this.Columns.Add("Nombre", typeof(string));
            }

            /// <summary>
            /// The int argument matches the IDEspecie column type. Values are placed by position,
            /// so this order must follow the constructor's column order.
            /// </summary>
            public EspeciesRow AddEspeciesRow(int IDEspecie, string Nombre)
            {
                // Works only because NewRowFromBuilder returns an EspeciesRow; without that
                // override this cast throws InvalidCastException.
                EspeciesRow rowEspeciesRow = ((EspeciesRow)(this.NewRow()));
                rowEspeciesRow.ItemArray = new object[] { IDEspecie, Nombre };
                this.Rows.Add(rowEspeciesRow);
                return rowEspeciesRow;
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new EspeciesRow(builder);
            }

            protected override global::System.Type GetRowType()
            {
                return typeof(EspeciesRow);
            }
        }

        public class EspeciesRow : global::System.Data.DataRow
        {
            internal EspeciesRow(global::System.Data.DataRowBuilder rb) :
                    base(rb)
            {
            }
        }
    }
}
