/*
 * A DataSet with one Provincias table whose IDProvincia column is a signed byte and whose Nombre
 * is a string, filled through AddProvinciasRow. NewRowFromBuilder makes NewRow return a
 * ProvinciasRow. No primary key is set, so repeated IDs are kept.
 */
namespace TeldeNex.Documentos
{
    /// <summary>
    /// DataSet tipado de Provincias (IDProvincia, Nombre): lo llenan los formularios de CTG con la respuesta del servicio.
    /// </summary>
    public class DocProvincias : global::System.Data.DataSet
    {
        private ProvinciasDataTable tableProvincias;

        public DocProvincias()
        {
            this.DataSetName = "DocProvincias";
            this.tableProvincias = new ProvinciasDataTable();
            this.Tables.Add(this.tableProvincias);
        }

        public ProvinciasDataTable Provincias
        {
            get { return this.tableProvincias; }
        }

        public class ProvinciasDataTable : global::System.Data.DataTable
        {
            public ProvinciasDataTable()
            {
                this.TableName = "Provincias";
                // Callers must pass an sbyte to AddProvinciasRow, so every ID has to fit in -128
                // through 127.
                this.Columns.Add("IDProvincia", typeof(sbyte));
                this.Columns.Add("Nombre", typeof(string));
            }

            public ProvinciasRow AddProvinciasRow(sbyte IDProvincia, string Nombre)
            {
                ProvinciasRow rowProvinciasRow = ((ProvinciasRow)(this.NewRow()));
                // Boxed as sbyte, the ID matches the column type exactly. Values are assigned by
                // position in column order.
                rowProvinciasRow.ItemArray = new object[] { IDProvincia, Nombre };
                this.Rows.Add(rowProvinciasRow);
                return rowProvinciasRow;
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new ProvinciasRow(builder);
            }

            protected override global::System.Type GetRowType()
            {
                return typeof(ProvinciasRow);
            }
        }

        public class ProvinciasRow : global::System.Data.DataRow
        {
            internal ProvinciasRow(global::System.Data.DataRowBuilder rb) :
                    base(rb)
            {
            }
        }
    }
}
