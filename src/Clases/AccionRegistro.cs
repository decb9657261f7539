namespace TeldeNex.Clases
{
    /// <summary>
    /// Acción que realiza el formulario sobre el registro al guardarlo
    /// </summary>
    public enum AccionRegistro
    {
        Nuevo = 1,
        Modificar = 2
    }
}
