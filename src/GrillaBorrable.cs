using System.Windows.Forms;

namespace TeldeNex
{
    /// <summary>
    /// DataGridView whose Delete key raises UserDeletingRow (which may cancel) and UserDeletedRow around the
    /// removal of each selected row, as on Windows: Mono's grid removes the rows without raising either.
    /// </summary>
    public class GrillaBorrable : DataGridView
    {
        protected override bool ProcessDataGridViewKey(KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Delete || !AllowUserToDeleteRows || SelectedRows.Count == 0)
            {
                return base.ProcessDataGridViewKey(e);
            }
            DataGridViewRow[] filas = new DataGridViewRow[SelectedRows.Count];
            SelectedRows.CopyTo(filas, 0);
            foreach (DataGridViewRow fila in filas)
            {
                DataGridViewRowCancelEventArgs borrando = new DataGridViewRowCancelEventArgs(fila);
                OnUserDeletingRow(borrando);
                if (!borrando.Cancel)
                {
                    if (DataSource == null)
                    {
                        Rows.Remove(fila);
                    }
                    else
                    {
                        BindingContext[DataSource, DataMember].RemoveAt(fila.Index);
                    }
                    OnUserDeletedRow(new DataGridViewRowEventArgs(fila));
                }
            }
            return true;
        }
    }
}
