namespace TeldeNex
{
    /// <summary>
    /// Filas de la tabla TiposDeEntidad cuyas columnas propias muestra frmEntidades.
    /// </summary>
    public enum TiposDeEntidad
    {
        Plantas = 5,
        Cliente = 6,
        Transportista = 8
    }
}
