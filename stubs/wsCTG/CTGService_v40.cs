// Stand-in for the tax agency's CTG service v4 (proxy TeldeNex.wsCTGv3.CTGService_v40), which can't be
// reached here. It runs in-process on the store and reference files of stubs/wsCTG/AlmacenCTG.cs; every
// call checks the WSAA ticket the WSAA stand-in issued. Url is kept as given and never used.
using System.Collections.Generic;
using System.Xml;
using TeldeNex.wsCTG;

namespace TeldeNex.wsCTGv3
{
    public class CTGService_v40
    {
        public string Url { get; set; }

        /// <summary>
        /// Valida la solicitud y la guarda. Con patente y horas le da un CTG; sin ellas queda
        /// pendiente (sin CTG) hasta solicitarCTGDatoPendiente (v1) y se responde con un control.
        /// </summary>
        public solicitarCTGReturnType solicitarCTGInicial(solicitarCTGInicialRequestType request)
        {
            solicitarCTGReturnType respuesta = new solicitarCTGReturnType();
            datosSolicitarCTGInicialType datos = request.datosSolicitarCTGInicial;
            List<string> errores = AlmacenCTG.ValidarAutenticacion(request.auth.token, request.auth.sign, request.auth.cuitRepresentado);
            if (errores.Count == 0)
            {
                if (datos.cuitCanjeadorSpecified) AlmacenCTG.ValidarCuit(errores, datos.cuitCanjeador, "del canjeador");
                if (datos.cuitCorredorSpecified) AlmacenCTG.ValidarCuit(errores, datos.cuitCorredor, "del corredor");
                AlmacenCTG.ValidarCuit(errores, datos.cuitDestino, "del destino");
                AlmacenCTG.ValidarCuit(errores, datos.cuitDestinatario, "del destinatario");
                if (datos.cuitTransportistaSpecified) AlmacenCTG.ValidarCuit(errores, datos.cuitTransportista, "del transportista");
                if (ReferenciasCTG.Descripcion("Especie", datos.codigoEspecie.ToString()) == null)
                    errores.Add("La especie " + datos.codigoEspecie + " no existe.");
                if (ReferenciasCTG.Descripcion("Localidad", datos.codigoLocalidadOrigen.ToString()) == null)
                    errores.Add("La localidad de origen " + datos.codigoLocalidadOrigen + " no existe.");
                if (ReferenciasCTG.Descripcion("Localidad", datos.codigoLocalidadDestino.ToString()) == null)
                    errores.Add("La localidad de destino " + datos.codigoLocalidadDestino + " no existe.");
                if (ReferenciasCTG.Descripcion("Cosecha", datos.codigoCosecha ?? "") == null)
                    errores.Add("La cosecha " + datos.codigoCosecha + " no existe.");
                if (datos.pesoNeto <= 0)
                    errores.Add("El peso neto debe ser mayor a cero.");
            }
            respuesta.arrayErrores = errores.ToArray();
            if (errores.Count > 0) return respuesta;

            SolicitudCTG solicitud = new SolicitudCTG();
            solicitud.CuitSolicitante = request.auth.cuitRepresentado;
            solicitud.FechaSolicitud = System.DateTime.Now;
            solicitud.CartaPorte = datos.cartaPorte;
            solicitud.CodigoEspecie = datos.codigoEspecie;
            solicitud.CuitCanjeador = datos.cuitCanjeadorSpecified ? datos.cuitCanjeador : 0;
            solicitud.RemitenteComercialComoCanjeador = datos.remitenteComercialComoCanjeador;
            solicitud.RemitenteComercialComoProductor = datos.remitenteComercialcomoProductor;
            solicitud.CuitCorredor = datos.cuitCorredorSpecified ? datos.cuitCorredor : 0;
            solicitud.CuitDestino = datos.cuitDestino;
            solicitud.CuitDestinatario = datos.cuitDestinatario;
            solicitud.CodigoLocalidadOrigen = datos.codigoLocalidadOrigen;
            solicitud.CodigoLocalidadDestino = datos.codigoLocalidadDestino;
            solicitud.CodigoCosecha = datos.codigoCosecha;
            solicitud.PesoNeto = datos.pesoNeto;
            solicitud.CantHoras = datos.cantHorasSpecified ? datos.cantHoras : 0;
            solicitud.Patente = datos.patente;
            solicitud.CuitTransportista = datos.cuitTransportistaSpecified ? datos.cuitTransportista : 0;
            solicitud.KmARecorrer = datos.kmARecorrer;
            solicitud.Turno = datos.turno;

            respuesta.datosSolicitarCTGResponse = new datosSolicitarCTGResponseType();
            respuesta.datosSolicitarCTGResponse.cartaPorte = datos.cartaPorte;
            lock (AlmacenCTG.Bloqueo)
            {
                AlmacenCTG almacen = AlmacenCTG.Leer();
                if (string.IsNullOrEmpty(solicitud.Patente) || solicitud.CantHoras <= 0)
                {
                    solicitud.Estado = AlmacenCTG.PENDIENTE;
                    respuesta.observacion = "La solicitud de la carta de porte " + datos.cartaPorte + " quedó pendiente.";
                    controlType control = new controlType();
                    control.tipo = "PENDIENTE";
                    control.descripcion = "Faltan la patente y la cantidad de horas: complételas por dato pendiente para obtener el CTG.";
                    respuesta.datosSolicitarCTGResponse.arrayControles = new controlType[] { control };
                }
                else
                {
                    solicitud.Otorgar(almacen.NuevoCTG());
                    respuesta.observacion = "Se otorgó el CTG " + solicitud.CTG + ".";
                    respuesta.datosSolicitarCTGResponse.arrayControles = new controlType[0];
                    respuesta.datosSolicitarCTGResponse.datosSolicitarCTG = new datosSolicitarCTGType();
                    respuesta.datosSolicitarCTGResponse.datosSolicitarCTG.ctg = solicitud.CTG;
                    respuesta.datosSolicitarCTGResponse.datosSolicitarCTG.fechaEmision = SolicitudCTG.Fecha(solicitud.FechaEmision);
                    respuesta.datosSolicitarCTGResponse.datosSolicitarCTG.fechaVigenciaDesde = SolicitudCTG.Fecha(solicitud.FechaVigenciaDesde);
                    respuesta.datosSolicitarCTGResponse.datosSolicitarCTG.fechaVigenciaHasta = SolicitudCTG.Fecha(solicitud.FechaVigenciaHasta);
                }
                almacen.Solicitudes.Add(solicitud);
                almacen.Guardar();
            }
            return respuesta;
        }

        /// <summary>
        /// Los datos de un CTG dado, con los nombres de especie, localidades y cosecha.
        /// </summary>
        public consultarDetalleCTGReturnType consultarDetalleCTG(consultarDetalleCTGRequestType request)
        {
            consultarDetalleCTGReturnType respuesta = new consultarDetalleCTGReturnType();
            List<string> errores = AlmacenCTG.ValidarAutenticacion(request.auth.token, request.auth.sign, request.auth.cuitRepresentado);
            SolicitudCTG s = null;
            if (errores.Count == 0)
            {
                lock (AlmacenCTG.Bloqueo)
                {
                    s = AlmacenCTG.Leer().Solicitudes.Find(x => x.CTG == request.ctg && request.ctg != 0);
                }
                if (s == null) errores.Add("El CTG " + request.ctg + " no existe.");
            }
            respuesta.arrayErrores = errores.ToArray();
            if (s == null) return respuesta;

            consultarDetalleCTGDatosType d = new consultarDetalleCTGDatosType();
            d.ctg = s.CTG;
            d.solicitante = s.CuitSolicitante;
            d.cartaPorte = s.CartaPorte;
            d.estado = s.Estado;
            d.fechaEmision = SolicitudCTG.Fecha(s.FechaEmision);
            d.fechaVigenciaDesde = SolicitudCTG.Fecha(s.FechaVigenciaDesde);
            d.fechaVigenciaHasta = SolicitudCTG.Fecha(s.FechaVigenciaHasta);
            d.especie = ReferenciasCTG.Descripcion("Especie", s.CodigoEspecie.ToString());
            d.cuitCanjeador = s.CuitCanjeador == 0 ? "" : s.CuitCanjeador.ToString();
            d.cuitDestino = s.CuitDestino.ToString();
            d.cuitDestinatario = s.CuitDestinatario.ToString();
            d.localidadOrigen = ReferenciasCTG.Descripcion("Localidad", s.CodigoLocalidadOrigen.ToString());
            d.localidadDestino = ReferenciasCTG.Descripcion("Localidad", s.CodigoLocalidadDestino.ToString());
            d.cosecha = ReferenciasCTG.Descripcion("Cosecha", s.CodigoCosecha);
            d.cuitTransportista = s.CuitTransportista == 0 ? "" : s.CuitTransportista.ToString();
            d.cantidadHoras = s.CantHoras;
            d.patenteVehiculo = s.Patente;
            d.pesoNetoCarga = s.PesoNeto;
            d.kmARecorrer = s.KmARecorrer;
            respuesta.consultarDetalleCTGDatos = d;
            return respuesta;
        }

        #region Tablas de referencia

        public consultarProvinciasReturnType consultarProvincias(consultarProvinciasRequestType request)
        {
            consultarProvinciasReturnType respuesta = new consultarProvinciasReturnType();
            respuesta.arrayErrores = AlmacenCTG.ValidarAutenticacion(request.auth.token, request.auth.sign, request.auth.cuitRepresentado).ToArray();
            if (respuesta.arrayErrores.Length > 0) return respuesta;

            List<provinciaType> lista = new List<provinciaType>();
            foreach (XmlNode nodo in ReferenciasCTG.Leer("/Referencias/Provincia"))
            {
                provinciaType p = new provinciaType();
                p.codigo = sbyte.Parse(nodo.Attributes["codigo"].Value);
                p.descripcion = nodo.Attributes["descripcion"].Value;
                lista.Add(p);
            }
            respuesta.arrayProvincias = lista.ToArray();
            return respuesta;
        }

        public consultarLocalidadesPorProvinciaReturnType consultarLocalidadesPorProvincia(consultarLocalidadesPorProvinciaRequestType request)
        {
            consultarLocalidadesPorProvinciaReturnType respuesta = new consultarLocalidadesPorProvinciaReturnType();
            List<string> errores = AlmacenCTG.ValidarAutenticacion(request.auth.token, request.auth.sign, request.auth.cuitRepresentado);
            XmlNodeList nodos = ReferenciasCTG.Leer("/Referencias/Provincia[@codigo='" + request.codigoProvincia + "']/Localidad");
            if (errores.Count == 0 && nodos.Count == 0)
                errores.Add("La provincia " + request.codigoProvincia + " no existe.");
            respuesta.arrayErrores = errores.ToArray();
            if (errores.Count > 0) return respuesta;

            List<localidadType> lista = new List<localidadType>();
            foreach (XmlNode nodo in nodos)
            {
                localidadType l = new localidadType();
                l.codigo = int.Parse(nodo.Attributes["codigo"].Value);
                l.descripcion = nodo.Attributes["descripcion"].Value;
                lista.Add(l);
            }
            respuesta.arrayLocalidades = lista.ToArray();
            return respuesta;
        }

        public consultarEspeciesReturnType consultarEspecies(consultarEspeciesRequestType request)
        {
            consultarEspeciesReturnType respuesta = new consultarEspeciesReturnType();
            respuesta.arrayErrores = AlmacenCTG.ValidarAutenticacion(request.auth.token, request.auth.sign, request.auth.cuitRepresentado).ToArray();
            if (respuesta.arrayErrores.Length > 0) return respuesta;

            List<especieType> lista = new List<especieType>();
            foreach (XmlNode nodo in ReferenciasCTG.Leer("/Referencias/Especie"))
            {
                especieType e = new especieType();
                e.codigo = int.Parse(nodo.Attributes["codigo"].Value);
                e.descripcion = nodo.Attributes["descripcion"].Value;
                lista.Add(e);
            }
            respuesta.arrayEspecies = lista.ToArray();
            return respuesta;
        }

        public consultarCosechasReturnType consultarCosechas(consultarCosechasRequestType request)
        {
            consultarCosechasReturnType respuesta = new consultarCosechasReturnType();
            respuesta.arrayErrores = AlmacenCTG.ValidarAutenticacion(request.auth.token, request.auth.sign, request.auth.cuitRepresentado).ToArray();
            if (respuesta.arrayErrores.Length > 0) return respuesta;

            List<cosechaType> lista = new List<cosechaType>();
            foreach (XmlNode nodo in ReferenciasCTG.Leer("/Referencias/Cosecha"))
            {
                cosechaType c = new cosechaType();
                c.codigo = nodo.Attributes["codigo"].Value;
                c.descripcion = nodo.Attributes["descripcion"].Value;
                lista.Add(c);
            }
            respuesta.arrayCosechas = lista.ToArray();
            return respuesta;
        }

        #endregion
    }
}
