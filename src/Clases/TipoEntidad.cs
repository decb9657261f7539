namespace TeldeNex.Clases
{
    /// <summary>
    /// Tipos de entidad (filas de la tabla TiposDeEntidad) que intervienen en la carta de porte
    /// </summary>
    public enum TipoEntidad
    {
        Intermediario = 0,
        Remitente = 1,
        Corredor = 2,
        PuntoVenta = 3,
        Representante = 4,
        Destinatario = 5,
        Destino = 6,
        Transportista = 7,
        Chofer = 8
    }
}
