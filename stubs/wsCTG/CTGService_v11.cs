// Stand-in for the tax agency's CTG service v1 (proxy TeldeNex.wsCTGv1.CTGService_v11), which can't be
// reached here, with the request, answer and data types the program's forms use. It runs in-process
// on the store of stubs/wsCTG/AlmacenCTG.cs, shared with the v4 stand-in. Url is kept as given and never used.
using System.Collections.Generic;
using TeldeNex.wsCTG;

namespace TeldeNex.wsCTGv1
{
    public class CTGService_v11
    {
        public string Url { get; set; }

        /// <summary>
        /// Completa la patente y las horas (y el transportista) de la solicitud pendiente de esa
        /// carta de porte del mismo solicitante y le da su CTG.
        /// </summary>
        public solicitarCTGReturnType solicitarCTGDatoPendiente(solicitarCTGDatoPendienteRequestType request)
        {
            solicitarCTGReturnType respuesta = new solicitarCTGReturnType();
            datosSolicitarCTGDatoPendienteType datos = request.datosSolicitarCTGDatoPendiente;
            List<string> errores = AlmacenCTG.ValidarAutenticacion(request.auth.token, request.auth.sign, request.auth.cuitRepresentado);
            if (errores.Count == 0)
            {
                if (string.IsNullOrEmpty(datos.patente)) errores.Add("La patente es obligatoria.");
                if (!datos.cantHorasSpecified || datos.cantHoras <= 0) errores.Add("La cantidad de horas debe ser mayor a cero.");
                if (datos.cuitTransportistaSpecified) AlmacenCTG.ValidarCuit(errores, datos.cuitTransportista, "del transportista");
            }
            lock (AlmacenCTG.Bloqueo)
            {
                AlmacenCTG almacen = AlmacenCTG.Leer();
                SolicitudCTG solicitud = almacen.Solicitudes.FindLast(s => s.Estado == AlmacenCTG.PENDIENTE
                    && s.CartaPorte == datos.cartaPorte && s.CuitSolicitante == request.auth.cuitRepresentado);
                if (errores.Count == 0 && solicitud == null)
                    errores.Add("No hay una solicitud pendiente para la carta de porte " + datos.cartaPorte + ".");
                respuesta.arrayErrores = errores.ToArray();
                if (errores.Count > 0) return respuesta;

                solicitud.Patente = datos.patente;
                solicitud.CantHoras = datos.cantHoras;
                if (datos.cuitTransportistaSpecified) solicitud.CuitTransportista = datos.cuitTransportista;
                solicitud.Otorgar(almacen.NuevoCTG());
                almacen.Guardar();

                respuesta.observacion = "Se otorgó el CTG " + solicitud.CTG + ".";
                respuesta.datosSolicitarCTGResponse = new datosSolicitarCTGResponseType();
                respuesta.datosSolicitarCTGResponse.cartaPorte = solicitud.CartaPorte;
                respuesta.datosSolicitarCTGResponse.arrayControles = new controlType[0];
                respuesta.datosSolicitarCTGResponse.datosSolicitarCTG = new datosSolicitarCTGType();
                respuesta.datosSolicitarCTGResponse.datosSolicitarCTG.ctg = solicitud.CTG;
                respuesta.datosSolicitarCTGResponse.datosSolicitarCTG.fechaEmision = SolicitudCTG.Fecha(solicitud.FechaEmision);
                respuesta.datosSolicitarCTGResponse.datosSolicitarCTG.fechaVigenciaDesde = SolicitudCTG.Fecha(solicitud.FechaVigenciaDesde);
                respuesta.datosSolicitarCTGResponse.datosSolicitarCTG.fechaVigenciaHasta = SolicitudCTG.Fecha(solicitud.FechaVigenciaHasta);
            }
            return respuesta;
        }
    }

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

    public class solicitarCTGDatoPendienteRequestType
    {
        public authType auth;
        public datosSolicitarCTGDatoPendienteType datosSolicitarCTGDatoPendiente;
    }

    public class datosSolicitarCTGDatoPendienteType
    {
        public long cartaPorte;
        public long cuitTransportista;
        public bool cuitTransportistaSpecified;
        public string patente;
        public int cantHoras;
        public bool cantHorasSpecified;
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
    }
}
