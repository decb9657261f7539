// Stand-in for the tax agency's CTG service v1 (proxy TeldeNex.wsCTGv1.CTGService_v11): the query answered as
// a spreadsheet file and the CTG's certificate as a PDF, with their request and answer types. They run
// in-process on the store of stubs/wsCTG/AlmacenCTG.cs and check the WSAA ticket like the other calls.
using System.Collections.Generic;
using TeldeNex.wsCTG;

namespace TeldeNex.wsCTGv1
{
    public partial class CTGService_v11
    {
        /// <summary>
        /// Los CTG que cumplen los filtros indicados, como planilla de Excel en base64.
        /// </summary>
        public consultarCTGExcelReturnType consultarCTGExcel(consultarCTGRequestType request)
        {
            consultarCTGExcelReturnType respuesta = new consultarCTGExcelReturnType();
            consultarCTGDatosType f = request.consultarCTGDatos;
            List<string> errores = AlmacenCTG.ValidarAutenticacion(request.auth.token, request.auth.sign, request.auth.cuitRepresentado);
            if (errores.Count == 0)
            {
                List<SolicitudCTG> lista = AlmacenCTG.Filtrar(errores, f.cartaPorteSpecified ? f.cartaPorte : (long?)null,
                    f.ctgSpecified ? f.ctg : (long?)null, f.cuitDestinoSpecified ? f.cuitDestino : (long?)null,
                    f.cuitSolicitanteSpecified ? f.cuitSolicitante : (long?)null, f.fechaEmisionDesde, f.fechaEmisionHasta, f.patente);
                if (errores.Count == 0) respuesta.archivo = AlmacenCTG.Planilla(lista);
            }
            respuesta.arrayErrores = errores.ToArray();
            return respuesta;
        }

        /// <summary>
        /// La constancia de un CTG no anulado, como PDF en base64.
        /// </summary>
        public consultarConstanciaCTGPDFReturnType consultarConstanciaCTGPDF(consultarConstanciaCTGPDFRequestType request)
        {
            consultarConstanciaCTGPDFReturnType respuesta = new consultarConstanciaCTGPDFReturnType();
            List<string> errores = AlmacenCTG.ValidarAutenticacion(request.auth.token, request.auth.sign, request.auth.cuitRepresentado);
            if (errores.Count == 0)
            {
                SolicitudCTG s;
                lock (AlmacenCTG.Bloqueo)
                {
                    s = AlmacenCTG.Leer().BuscarCTG(errores, request.ctg, null);
                }
                if (s != null && s.Estado == AlmacenCTG.ANULADO) errores.Add("El CTG " + s.CTG + " está anulado.");
                if (errores.Count == 0) respuesta.archivo = AlmacenCTG.Constancia(s);
            }
            respuesta.arrayErrores = errores.ToArray();
            return respuesta;
        }
    }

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

    public class consultarCTGExcelReturnType
    {
        public string[] arrayErrores;
        public string archivo;
    }

    public class consultarConstanciaCTGPDFRequestType
    {
        public authType auth;
        public long ctg;
    }

    public class consultarConstanciaCTGPDFReturnType
    {
        public string[] arrayErrores;
        public string archivo;
    }
}
