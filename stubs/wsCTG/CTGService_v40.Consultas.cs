// Stand-in for the tax agency's CTG service v4 (proxy TeldeNex.wsCTGv3.CTGService_v40): the queries, the
// diversion to another destination and the cancellation, with their request and answer types. They run
// in-process on the store of stubs/wsCTG/AlmacenCTG.cs and check the WSAA ticket like the other calls.
using System;
using System.Collections.Generic;
using TeldeNex.wsCTG;

namespace TeldeNex.wsCTGv3
{
    public partial class CTGService_v40
    {
        /// <summary>
        /// Los CTG que cumplen los filtros indicados.
        /// </summary>
        public consultarCTGReturnType consultarCTG(consultarCTGRequestType request)
        {
            consultarCTGReturnType respuesta = new consultarCTGReturnType();
            consultarCTGDatosType f = request.consultarCTGDatos;
            List<string> errores = AlmacenCTG.ValidarAutenticacion(request.auth.token, request.auth.sign, request.auth.cuitRepresentado);
            List<SolicitudCTG> lista = new List<SolicitudCTG>();
            if (errores.Count == 0)
            {
                lista = AlmacenCTG.Filtrar(errores, f.cartaPorteSpecified ? f.cartaPorte : (long?)null,
                    f.ctgSpecified ? f.ctg : (long?)null, f.cuitDestinoSpecified ? f.cuitDestino : (long?)null,
                    f.cuitSolicitanteSpecified ? f.cuitSolicitante : (long?)null, f.fechaEmisionDesde, f.fechaEmisionHasta, f.patente);
            }
            respuesta.arrayErrores = errores.ToArray();
            List<datosConsultarCTGType> datos = new List<datosConsultarCTGType>();
            foreach (SolicitudCTG s in lista)
            {
                datosConsultarCTGType d = new datosConsultarCTGType();
                d.fechaSolicitud = SolicitudCTG.Fecha(s.FechaSolicitud);
                d.cartaPorte = s.CartaPorte;
                d.ctg = s.CTG;
                d.estado = s.Estado;
                d.imprimeConstancia = s.Estado == AlmacenCTG.OTORGADO;
                datos.Add(d);
            }
            respuesta.arrayDatosConsultarCTG = datos.ToArray();
            return respuesta;
        }

        /// <summary>
        /// Los CTG otorgados y vigentes del vehículo con esa patente.
        /// </summary>
        public consultarCTGActivosPorPatenteReturnType consultarCTGActivosPorPatente(consultarCTGActivosPorPatenteRequestType request)
        {
            consultarCTGActivosPorPatenteReturnType respuesta = new consultarCTGActivosPorPatenteReturnType();
            respuesta.arrayErrores = AlmacenCTG.ValidarAutenticacion(request.auth.token, request.auth.sign, request.auth.cuitRepresentado).ToArray();
            List<detalleConsultaCTGActivoType> lista = new List<detalleConsultaCTGActivoType>();
            if (respuesta.arrayErrores.Length == 0)
            {
                AlmacenCTG almacen;
                lock (AlmacenCTG.Bloqueo)
                {
                    almacen = AlmacenCTG.Leer();
                }
                foreach (SolicitudCTG s in almacen.Solicitudes)
                {
                    if (s.Estado != AlmacenCTG.OTORGADO || s.Patente != request.patente || s.FechaVigenciaHasta < DateTime.Now) continue;
                    detalleConsultaCTGActivoType d = new detalleConsultaCTGActivoType();
                    d.cartaPorte = s.CartaPorte;
                    d.ctg = s.CTG;
                    d.patente = s.Patente;
                    d.pesoNeto = s.PesoNeto;
                    d.fechaEmision = SolicitudCTG.Fecha(s.FechaEmision);
                    d.fechaVencimiento = SolicitudCTG.Fecha(s.FechaVigenciaHasta);
                    d.usuarioSolicitante = s.CuitSolicitante.ToString();
                    d.usuarioReal = s.CuitSolicitante.ToString();
                    lista.Add(d);
                }
            }
            respuesta.arrayConsultarCTGActivosPorPatenteResponse = lista.ToArray();
            return respuesta;
        }

        /// <summary>
        /// Cambia el destino (localidad y CUIT) de un CTG vigente de esa carta de porte.
        /// </summary>
        public operacionCTGReturnType desviarCTGAOtroDestino(desviarCTGAOtroDestinoRequestType request)
        {
            datosDesviarCTGType datos = request.datosDesviarCTG;
            return Operar(request.auth, datos.cartaPorte, datos.ctg, delegate(List<string> errores, SolicitudCTG s)
            {
                AlmacenCTG.ValidarVigente(errores, s);
                if (ReferenciasCTG.Descripcion("Localidad", datos.codigoLocalidadDestino.ToString()) == null)
                    errores.Add("La localidad de destino " + datos.codigoLocalidadDestino + " no existe.");
                AlmacenCTG.ValidarCuit(errores, request.cuitDestino, "del destino");
                if (errores.Count > 0) return;
                s.CodigoLocalidadDestino = datos.codigoLocalidadDestino;
                s.CuitDestino = request.cuitDestino;
            });
        }

        /// <summary>
        /// Anula un CTG de esa carta de porte que no esté ya anulado.
        /// </summary>
        public operacionCTGReturnType anularCTG(anularCTGRequestType request)
        {
            datosAnularCTGType datos = request.datosAnularCTG;
            return Operar(request.auth, datos.cartaPorte, datos.ctg, delegate(List<string> errores, SolicitudCTG s)
            {
                if (s.Estado == AlmacenCTG.ANULADO) errores.Add("El CTG " + s.CTG + " ya está anulado.");
                else s.Estado = AlmacenCTG.ANULADO;
            });
        }

        /// <summary>
        /// Busca el CTG de esa carta de porte, le aplica el cambio y, sin errores, lo guarda con un
        /// código de operación nuevo.
        /// </summary>
        private operacionCTGReturnType Operar(authType auth, long cartaPorte, long ctg, Action<List<string>, SolicitudCTG> cambio)
        {
            operacionCTGReturnType respuesta = new operacionCTGReturnType();
            List<string> errores = AlmacenCTG.ValidarAutenticacion(auth.token, auth.sign, auth.cuitRepresentado);
            if (errores.Count == 0)
            {
                lock (AlmacenCTG.Bloqueo)
                {
                    AlmacenCTG almacen = AlmacenCTG.Leer();
                    SolicitudCTG s = almacen.BuscarCTG(errores, ctg, cartaPorte);
                    if (s != null) cambio(errores, s);
                    if (errores.Count == 0)
                    {
                        respuesta.datosResponse = new datosResponseType();
                        respuesta.datosResponse.cartaPorte = cartaPorte;
                        respuesta.datosResponse.ctg = ctg;
                        respuesta.datosResponse.fechaHora = DateTime.Now;
                        respuesta.datosResponse.codigoOperacion = almacen.NuevoCodigoOperacion();
                        almacen.Guardar();
                    }
                }
            }
            respuesta.arrayErrores = errores.ToArray();
            return respuesta;
        }
    }

    #region consultarCTG

    public class consultarCTGRequestType
    {
        public authType auth;
        public consultarCTGDatosType consultarCTGDatos;
    }

    public class consultarCTGDatosType
    {
        public long cartaPorte;
        public bool cartaPorteSpecified;
        public long ctg;
        public bool ctgSpecified;
        public long cuitDestino;
        public bool cuitDestinoSpecified;
        public long cuitSolicitante;
        public bool cuitSolicitanteSpecified;
        public string fechaEmisionDesde;
        public string fechaEmisionHasta;
        public string patente;
    }

    public class consultarCTGReturnType
    {
        public string[] arrayErrores;
        public datosConsultarCTGType[] arrayDatosConsultarCTG;
    }

    public class datosConsultarCTGType
    {
        public string fechaSolicitud;
        public long cartaPorte;
        public long ctg;
        public string estado;
        public bool imprimeConstancia;
    }

    #endregion

    #region consultarCTGActivosPorPatente

    public class consultarCTGActivosPorPatenteRequestType
    {
        public authType auth;
        public string patente;
    }

    public class consultarCTGActivosPorPatenteReturnType
    {
        public string[] arrayErrores;
        public detalleConsultaCTGActivoType[] arrayConsultarCTGActivosPorPatenteResponse;
    }

    public class detalleConsultaCTGActivoType
    {
        public long cartaPorte;
        public long ctg;
        public string patente;
        public long pesoNeto;
        public string fechaEmision;
        public string fechaVencimiento;
        public string usuarioSolicitante;
        public string usuarioReal;
    }

    #endregion

    #region desviarCTGAOtroDestino y anularCTG

    public class desviarCTGAOtroDestinoRequestType
    {
        public authType auth;
        public long cuitDestino;
        public datosDesviarCTGType datosDesviarCTG;
    }

    public class datosDesviarCTGType
    {
        public long cartaPorte;
        public int codigoLocalidadDestino;
        public long ctg;
    }

    public class anularCTGRequestType
    {
        public authType auth;
        public datosAnularCTGType datosAnularCTG;
    }

    public class datosAnularCTGType
    {
        public long cartaPorte;
        public long ctg;
    }

    public class operacionCTGReturnType
    {
        public string[] arrayErrores;
        public datosResponseType datosResponse;
    }

    public class datosResponseType
    {
        public long cartaPorte;
        public long ctg;
        public DateTime fechaHora;
        public long codigoOperacion;
    }

    #endregion
}
