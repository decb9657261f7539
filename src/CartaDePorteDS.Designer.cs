#pragma warning disable 1591

namespace TeldeNex {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class CartaDePorteDS {
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class CartasDePorteRow : global::System.Data.DataRow {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetProvinciaProcedenciaNull() {
                this[this.tableCartasDePorte.ProvinciaProcedenciaColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDireccionDestinoNull() {
                return this.IsNull(this.tableCartasDePorte.DireccionDestinoColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDireccionDestinoNull() {
                this[this.tableCartasDePorte.DireccionDestinoColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLocalidadDestinoNull() {
                return this.IsNull(this.tableCartasDePorte.LocalidadDestinoColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLocalidadDestinoNull() {
                this[this.tableCartasDePorte.LocalidadDestinoColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsProvinciaDestinoNull() {
                return this.IsNull(this.tableCartasDePorte.ProvinciaDestinoColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetProvinciaDestinoNull() {
                this[this.tableCartasDePorte.ProvinciaDestinoColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCamionNull() {
                return this.IsNull(this.tableCartasDePorte.CamionColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCamionNull() {
                this[this.tableCartasDePorte.CamionColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAcopladoNull() {
                return this.IsNull(this.tableCartasDePorte.AcopladoColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAcopladoNull() {
                this[this.tableCartasDePorte.AcopladoColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsKmRecorrerNull() {
                return this.IsNull(this.tableCartasDePorte.KmRecorrerColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetKmRecorrerNull() {
                this[this.tableCartasDePorte.KmRecorrerColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFletePagadoNull() {
                return this.IsNull(this.tableCartasDePorte.FletePagadoColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFletePagadoNull() {
                this[this.tableCartasDePorte.FletePagadoColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFletePagarNull() {
                return this.IsNull(this.tableCartasDePorte.FletePagarColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFletePagarNull() {
                this[this.tableCartasDePorte.FletePagarColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTarifaNull() {
                return this.IsNull(this.tableCartasDePorte.TarifaColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTarifaNull() {
                this[this.tableCartasDePorte.TarifaColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPagadorFleteNull() {
                return this.IsNull(this.tableCartasDePorte.PagadorFleteColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPagadorFleteNull() {
                this[this.tableCartasDePorte.PagadorFleteColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPathPDFNull() {
                return this.IsNull(this.tableCartasDePorte.PathPDFColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPathPDFNull() {
                this[this.tableCartasDePorte.PathPDFColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIDEmpresaNull() {
                return this.IsNull(this.tableCartasDePorte.IDEmpresaColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIDEmpresaNull() {
                this[this.tableCartasDePorte.IDEmpresaColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCosechaNull() {
                return this.IsNull(this.tableCartasDePorte.CosechaColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCosechaNull() {
                this[this.tableCartasDePorte.CosechaColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class ConfiguracionRow : global::System.Data.DataRow {
            
            private ConfiguracionDataTable tableConfiguracion;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ConfiguracionRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableConfiguracion = ((ConfiguracionDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ServidorSMTP {
                get {
                    try {
                        return ((string)(this[this.tableConfiguracion.ServidorSMTPColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'ServidorSMTP\' de la tabla \'Configuracion\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableConfiguracion.ServidorSMTPColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Email {
                get {
                    try {
                        return ((string)(this[this.tableConfiguracion.EmailColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'Email\' de la tabla \'Configuracion\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableConfiguracion.EmailColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Usuario {
                get {
                    try {
                        return ((string)(this[this.tableConfiguracion.UsuarioColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'Usuario\' de la tabla \'Configuracion\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableConfiguracion.UsuarioColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Clave {
                get {
                    try {
                        return ((string)(this[this.tableConfiguracion.ClaveColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'Clave\' de la tabla \'Configuracion\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableConfiguracion.ClaveColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool RequiereAutenticacion {
                get {
                    try {
                        return ((bool)(this[this.tableConfiguracion.RequiereAutenticacionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'RequiereAutenticacion\' de la tabla \'Configuracion\' es DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tableConfiguracion.RequiereAutenticacionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Nombre {
                get {
                    try {
                        return ((string)(this[this.tableConfiguracion.NombreColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'Nombre\' de la tabla \'Configuracion\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableConfiguracion.NombreColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Pruebas {
                get {
                    try {
                        return ((int)(this[this.tableConfiguracion.PruebasColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'Pruebas\' de la tabla \'Configuracion\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableConfiguracion.PruebasColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string WS_WSAA {
                get {
                    try {
                        return ((string)(this[this.tableConfiguracion.WS_WSAAColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'WS_WSAA\' de la tabla \'Configuracion\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableConfiguracion.WS_WSAAColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string WS_WSCTG {
                get {
                    try {
                        return ((string)(this[this.tableConfiguracion.WS_WSCTGColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'WS_WSCTG\' de la tabla \'Configuracion\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableConfiguracion.WS_WSCTGColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PATH_CERTIFICADO {
                get {
                    try {
                        return ((string)(this[this.tableConfiguracion.PATH_CERTIFICADOColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'PATH_CERTIFICADO\' de la tabla \'Configuracion\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableConfiguracion.PATH_CERTIFICADOColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Empresa {
                get {
                    try {
                        return ((string)(this[this.tableConfiguracion.EmpresaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'Empresa\' de la tabla \'Configuracion\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableConfiguracion.EmpresaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Cuit {
                get {
                    try {
                        return ((string)(this[this.tableConfiguracion.CuitColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'Cuit\' de la tabla \'Configuracion\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableConfiguracion.CuitColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsServidorSMTPNull() {
                return this.IsNull(this.tableConfiguracion.ServidorSMTPColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetServidorSMTPNull() {
                this[this.tableConfiguracion.ServidorSMTPColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEmailNull() {
                return this.IsNull(this.tableConfiguracion.EmailColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEmailNull() {
                this[this.tableConfiguracion.EmailColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUsuarioNull() {
                return this.IsNull(this.tableConfiguracion.UsuarioColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUsuarioNull() {
                this[this.tableConfiguracion.UsuarioColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsClaveNull() {
                return this.IsNull(this.tableConfiguracion.ClaveColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetClaveNull() {
                this[this.tableConfiguracion.ClaveColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRequiereAutenticacionNull() {
                return this.IsNull(this.tableConfiguracion.RequiereAutenticacionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRequiereAutenticacionNull() {
                this[this.tableConfiguracion.RequiereAutenticacionColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNombreNull() {
                return this.IsNull(this.tableConfiguracion.NombreColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNombreNull() {
                this[this.tableConfiguracion.NombreColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPruebasNull() {
                return this.IsNull(this.tableConfiguracion.PruebasColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPruebasNull() {
                this[this.tableConfiguracion.PruebasColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsWS_WSAANull() {
                return this.IsNull(this.tableConfiguracion.WS_WSAAColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetWS_WSAANull() {
                this[this.tableConfiguracion.WS_WSAAColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsWS_WSCTGNull() {
                return this.IsNull(this.tableConfiguracion.WS_WSCTGColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetWS_WSCTGNull() {
                this[this.tableConfiguracion.WS_WSCTGColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPATH_CERTIFICADONull() {
                return this.IsNull(this.tableConfiguracion.PATH_CERTIFICADOColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPATH_CERTIFICADONull() {
                this[this.tableConfiguracion.PATH_CERTIFICADOColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEmpresaNull() {
                return this.IsNull(this.tableConfiguracion.EmpresaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEmpresaNull() {
                this[this.tableConfiguracion.EmpresaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCuitNull() {
                return this.IsNull(this.tableConfiguracion.CuitColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCuitNull() {
                this[this.tableConfiguracion.CuitColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class EmpresasRow : global::System.Data.DataRow {
            
            private EmpresasDataTable tableEmpresas;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal EmpresasRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableEmpresas = ((EmpresasDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int IDEmpresa {
                get {
                    return ((int)(this[this.tableEmpresas.IDEmpresaColumn]));
                }
                set {
                    this[this.tableEmpresas.IDEmpresaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Nombre {
                get {
                    try {
                        return ((string)(this[this.tableEmpresas.NombreColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'Nombre\' de la tabla \'Empresas\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableEmpresas.NombreColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CUIT {
                get {
                    try {
                        return ((string)(this[this.tableEmpresas.CUITColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'CUIT\' de la tabla \'Empresas\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableEmpresas.CUITColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DomicilioReal {
                get {
                    try {
                        return ((string)(this[this.tableEmpresas.DomicilioRealColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'DomicilioReal\' de la tabla \'Empresas\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableEmpresas.DomicilioRealColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string LocalidadReal {
                get {
                    try {
                        return ((string)(this[this.tableEmpresas.LocalidadRealColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'LocalidadReal\' de la tabla \'Empresas\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableEmpresas.LocalidadRealColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ProvinciaReal {
                get {
                    try {
                        return ((string)(this[this.tableEmpresas.ProvinciaRealColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'ProvinciaReal\' de la tabla \'Empresas\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableEmpresas.ProvinciaRealColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DomicilioLegal {
                get {
                    try {
                        return ((string)(this[this.tableEmpresas.DomicilioLegalColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'DomicilioLegal\' de la tabla \'Empresas\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableEmpresas.DomicilioLegalColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string LocalidadLegal {
                get {
                    try {
                        return ((string)(this[this.tableEmpresas.LocalidadLegalColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'LocalidadLegal\' de la tabla \'Empresas\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableEmpresas.LocalidadLegalColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ProvinciaLegal {
                get {
                    try {
                        return ((string)(this[this.tableEmpresas.ProvinciaLegalColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'ProvinciaLegal\' de la tabla \'Empresas\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableEmpresas.ProvinciaLegalColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Telefono {
                get {
                    try {
                        return ((string)(this[this.tableEmpresas.TelefonoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'Telefono\' de la tabla \'Empresas\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableEmpresas.TelefonoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PathCertificado {
                get {
                    try {
                        return ((string)(this[this.tableEmpresas.PathCertificadoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'PathCertificado\' de la tabla \'Empresas\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableEmpresas.PathCertificadoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNombreNull() {
                return this.IsNull(this.tableEmpresas.NombreColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNombreNull() {
                this[this.tableEmpresas.NombreColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCUITNull() {
                return this.IsNull(this.tableEmpresas.CUITColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCUITNull() {
                this[this.tableEmpresas.CUITColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDomicilioRealNull() {
                return this.IsNull(this.tableEmpresas.DomicilioRealColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDomicilioRealNull() {
                this[this.tableEmpresas.DomicilioRealColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLocalidadRealNull() {
                return this.IsNull(this.tableEmpresas.LocalidadRealColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLocalidadRealNull() {
                this[this.tableEmpresas.LocalidadRealColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsProvinciaRealNull() {
                return this.IsNull(this.tableEmpresas.ProvinciaRealColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetProvinciaRealNull() {
                this[this.tableEmpresas.ProvinciaRealColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDomicilioLegalNull() {
                return this.IsNull(this.tableEmpresas.DomicilioLegalColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDomicilioLegalNull() {
                this[this.tableEmpresas.DomicilioLegalColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLocalidadLegalNull() {
                return this.IsNull(this.tableEmpresas.LocalidadLegalColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLocalidadLegalNull() {
                this[this.tableEmpresas.LocalidadLegalColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsProvinciaLegalNull() {
                return this.IsNull(this.tableEmpresas.ProvinciaLegalColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetProvinciaLegalNull() {
                this[this.tableEmpresas.ProvinciaLegalColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTelefonoNull() {
                return this.IsNull(this.tableEmpresas.TelefonoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTelefonoNull() {
                this[this.tableEmpresas.TelefonoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPathCertificadoNull() {
                return this.IsNull(this.tableEmpresas.PathCertificadoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPathCertificadoNull() {
                this[this.tableEmpresas.PathCertificadoColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class EntidadesRow : global::System.Data.DataRow {
            
            private EntidadesDataTable tableEntidades;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal EntidadesRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableEntidades = ((EntidadesDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int IDEntidad {
                get {
                    return ((int)(this[this.tableEntidades.IDEntidadColumn]));
                }
                set {
                    this[this.tableEntidades.IDEntidadColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Nombre {
                get {
                    try {
                        return ((string)(this[this.tableEntidades.NombreColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'Nombre\' de la tabla \'Entidades\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableEntidades.NombreColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Cuit {
                get {
                    try {
                        return ((string)(this[this.tableEntidades.CuitColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'Cuit\' de la tabla \'Entidades\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableEntidades.CuitColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int IDTipoEntidad {
                get {
                    try {
                        return ((int)(this[this.tableEntidades.IDTipoEntidadColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'IDTipoEntidad\' de la tabla \'Entidades\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableEntidades.IDTipoEntidadColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DestinoDireccion {
                get {
                    try {
                        return ((string)(this[this.tableEntidades.DestinoDireccionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'DestinoDireccion\' de la tabla \'Entidades\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableEntidades.DestinoDireccionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string LocalidadDestino {
                get {
                    try {
                        return ((string)(this[this.tableEntidades.LocalidadDestinoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'LocalidadDestino\' de la tabla \'Entidades\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableEntidades.LocalidadDestinoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ProvinciaDestino {
                get {
                    try {
                        return ((string)(this[this.tableEntidades.ProvinciaDestinoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'ProvinciaDestino\' de la tabla \'Entidades\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableEntidades.ProvinciaDestinoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Camion {
                get {
                    try {
                        return ((string)(this[this.tableEntidades.CamionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'Camion\' de la tabla \'Entidades\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableEntidades.CamionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Acoplado {
                get {
                    try {
                        return ((string)(this[this.tableEntidades.AcopladoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'Acoplado\' de la tabla \'Entidades\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableEntidades.AcopladoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TiposDeEntidadRow TiposDeEntidadRow {
                get {
                    return ((TiposDeEntidadRow)(this.GetParentRow(this.Table.ParentRelations["TiposDeEntidadEntidades"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["TiposDeEntidadEntidades"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNombreNull() {
                return this.IsNull(this.tableEntidades.NombreColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNombreNull() {
                this[this.tableEntidades.NombreColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCuitNull() {
                return this.IsNull(this.tableEntidades.CuitColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCuitNull() {
                this[this.tableEntidades.CuitColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIDTipoEntidadNull() {
                return this.IsNull(this.tableEntidades.IDTipoEntidadColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIDTipoEntidadNull() {
                this[this.tableEntidades.IDTipoEntidadColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDestinoDireccionNull() {
                return this.IsNull(this.tableEntidades.DestinoDireccionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDestinoDireccionNull() {
                this[this.tableEntidades.DestinoDireccionColumn] = global::System.Convert.DBNull;
            }
        }
    }
}

#pragma warning restore 1591
