// Stand-in for the tax agency's CTG service v4 (proxy TeldeNex.wsCTGv3): the request, answer and data
// types, with the members the program's forms use.
namespace TeldeNex.wsCTGv3
{
    /// <summary>
    /// These types keep their data in public fields, whereas proxy types generated from a WSDL by
    /// the .NET tools expose properties. Data binding reads properties only, so an array of these
    /// types bound to a DataGridView shows no columns in this stub.
    /// </summary>
    public class authType
    {
        public long cuitRepresentado;
        public string sign;
        public string token;
    }

    public class controlType
    {
        public string tipo;
        public string descripcion;
    }

    #region solicitarCTGInicial

    public class solicitarCTGInicialRequestType
    {
        public authType auth;
        public datosSolicitarCTGInicialType datosSolicitarCTGInicial;
    }

    public class datosSolicitarCTGInicialType
    {
        public long cartaPorte;
        public int codigoEspecie;
        public long cuitCanjeador;
        public bool cuitCanjeadorSpecified;
        public string remitenteComercialComoCanjeador;
        public string remitenteComercialcomoProductor;
        public long cuitCorredor;
        public bool cuitCorredorSpecified;
        public long cuitDestino;
        public long cuitDestinatario;
        public int codigoLocalidadOrigen;
        public int codigoLocalidadDestino;
        public string codigoCosecha;
        public long pesoNeto;
        public int cantHoras;
        public bool cantHorasSpecified;
        public string patente;
        public long cuitTransportista;
        public bool cuitTransportistaSpecified;
        public uint kmARecorrer;
        public string turno;
    }

    public class solicitarCTGReturnType
    {
        public string[] arrayErrores;
        public string observacion;
        public datosSolicitarCTGResponseType datosSolicitarCTGResponse;
    }

    public class datosSolicitarCTGResponseType
    {
        public long cartaPorte;
        public controlType[] arrayControles;
        public datosSolicitarCTGType datosSolicitarCTG;
    }

    public class datosSolicitarCTGType
    {
        public long ctg;
        public string fechaEmision;
        public string fechaVigenciaDesde;
        public string fechaVigenciaHasta;
        public float tarifaReferencia;
        public bool tarifaReferenciaSpecified;
    }

    #endregion

    #region Tablas de referencia

    public class consultarProvinciasRequestType
    {
        public authType auth;
    }

    public class consultarProvinciasReturnType
    {
        public string[] arrayErrores;
        public provinciaType[] arrayProvincias;
    }

    public class provinciaType
    {
        public sbyte codigo;
        public string descripcion;
    }

    public class consultarLocalidadesPorProvinciaRequestType
    {
        public authType auth;
        public sbyte codigoProvincia;
    }

    public class consultarLocalidadesPorProvinciaReturnType
    {
        public string[] arrayErrores;
        public localidadType[] arrayLocalidades;
    }

    public class localidadType
    {
        public int codigo;
        public string descripcion;
    }

    public class consultarEspeciesRequestType
    {
        public authType auth;
    }

    public class consultarEspeciesReturnType
    {
        public string[] arrayErrores;
        public especieType[] arrayEspecies;
    }

    public class especieType
    {
        public int codigo;
        public string descripcion;
    }

    public class consultarCosechasRequestType
    {
        public authType auth;
    }

    public class consultarCosechasReturnType
    {
        public string[] arrayErrores;
        public cosechaType[] arrayCosechas;
    }

    public class cosechaType
    {
        public string codigo;
        public string descripcion;
    }

    #endregion

    #region consultarDetalleCTG

    public class consultarDetalleCTGRequestType
    {
        public authType auth;
        public long ctg;
    }

    public class consultarDetalleCTGReturnType
    {
        public string[] arrayErrores;
        public consultarDetalleCTGDatosType consultarDetalleCTGDatos;
    }

    public class consultarDetalleCTGDatosType
    {
        public long ctg;
        public long solicitante;
        public long cartaPorte;
        public string estado;
        public string fechaEmision;
        public string fechaVigenciaDesde;
        public string fechaVigenciaHasta;
        public string especie;
        public string cuitCanjeador;
        public string cuitDestino;
        public string cuitDestinatario;
        public long establecimiento;
        public string localidadOrigen;
        public string localidadDestino;
        public string cosecha;
        public string cuitTransportista;
        public int cantidadHoras;
        public string patenteVehiculo;
        public long pesoNetoCarga;
        public uint kmARecorrer;
        public float tarifaReferencia;
    }

    #endregion
}
