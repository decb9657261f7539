// Los conjuntos de datos tipados se usan desde el espacio TeldeNex sin using.
global using TeldeNex.Documentos;

namespace TeldeNex.Documentos
{
    /// <summary>
    /// Lectura tipada de un campo, como la del código generado: un DBNull da StrongTypingException.
    /// </summary>
    internal static class Documento
    {
        internal static T Valor<T>(global::System.Data.DataRow fila, string columna)
        {
            try
            {
                return ((T)(fila[columna]));
            }
            catch (global::System.InvalidCastException e)
            {
                throw new global::System.Data.StrongTypingException("El valor de la columna \'" + columna + "\' de la tabla \'" + fila.Table.TableName + "\' es DBNull.", e);
            }
        }
    }
}
