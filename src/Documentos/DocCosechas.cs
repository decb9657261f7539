/*
 * A DataSet with a single Cosechas table whose two columns, IDCosecha and Nombre, are both
 * strings. Rows go in through AddCosechasRow, which depends on the table's NewRowFromBuilder
 * override so that NewRow returns a CosechasRow. The table has no primary key, so repeated IDs are
 * all kept.
 */
namespace TeldeNex.Documentos
{
    /// <summary>
    /// DataSet tipado de Cosechas (IDCosecha, Nombre): lo llenan los formularios de CTG con la respuesta del servicio.
    /// </summary>
    public class DocCosechas : global::System.Data.DataSet
    {
        /// <summary>
        /// Created once in the constructor and exposed read-only by Cosechas, so every caller
        /// shares the same table.
        /// </summary>
        private CosechasDataTable tableCosechas;

        public DocCosechas()
        {
            this.DataSetName = "DocCosechas";
            this.tableCosechas = new CosechasDataTable();
            this.Tables.Add(this.tableCosechas);
        }

        public CosechasDataTable Cosechas
        {
            get { return this.tableCosechas; }
        }

        public class CosechasDataTable : global::System.Data.DataTable
        {
            public CosechasDataTable()
            {
                this.TableName = "Cosechas";
                this.Columns.Add("IDCosecha", typeof(string));
                this.Columns.Add("Nombre", typeof(string));
            }

            public CosechasRow AddCosechasRow(string IDCosecha, string Nombre)
            {
                // The cast holds only because NewRowFromBuilder returns a CosechasRow; a row built
                // by the base class would throw InvalidCastException here.
                CosechasRow rowCosechasRow = ((CosechasRow)(this.NewRow()));
                // Values are matched to columns by position, so the argument order must follow the
                // column order set in the constructor.
                rowCosechasRow.ItemArray = new object[] { IDCosecha, Nombre };
                this.Rows.Add(rowCosechasRow);
                return rowCosechasRow;
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new CosechasRow(builder);
            }

            protected override global::System.Type GetRowType()
            {
                return typeof(CosechasRow);
            }
        }

        public class CosechasRow : global::System.Data.DataRow
        {
            internal CosechasRow(global::System.Data.DataRowBuilder rb) :
                    base(rb)
            {
            }
        }
    }
}
