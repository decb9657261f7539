/*
 * Holds two in-memory tables of CTG query results, ConsultarCTG and ConsultarCTGActivosPatente,
 * inside one DataSet, with typed members for reading and writing their cells. The DataSet
 * constructor builds both tables. Each table constructor defines its columns and makes IDCTG the
 * primary key, and each table overrides row creation so that NewRow yields its own typed row
 * class. A typed row keeps a reference to its owning table and reads or writes cells through that
 * table's column objects. Reading a DBNull cell throws a StrongTypingException for every column
 * except IDCTG.
 */
#pragma warning disable 1591

namespace TeldeNex.Documentos {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class DocCTG : global::System.Data.DataSet {
        
        /// <summary>
        /// The ConsultarCTG table, created in the constructor. The ConsultarCTG property returns
        /// this same object that was added to Tables, so changes made through the property or
        /// through Tables["ConsultarCTG"] reach one table.
        /// </summary>
        private ConsultarCTGDataTable tableConsultarCTG;
        
        /// <summary>
        /// The ConsultarCTGActivosPatente table, created and registered in the constructor in the
        /// same way as the field above.
        /// </summary>
        private ConsultarCTGActivosPatenteDataTable tableConsultarCTGActivosPatente;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public DocCTG() {
            // DataSetName is the name the set carries into XML written from it. The two table
            // names added below differ, which Tables.Add requires, since a duplicate name in one
            // DataSet throws DuplicateNameException.
            this.DataSetName = "DocCTG";
            // Each table is built with its columns and key already in place before it is added, so
            // the set never holds a table without its schema.
            this.tableConsultarCTG = new ConsultarCTGDataTable();
            base.Tables.Add(this.tableConsultarCTG);
            // The second table is registered after the first, so Tables[0] is ConsultarCTG and
            // Tables[1] is ConsultarCTGActivosPatente.
            this.tableConsultarCTGActivosPatente = new ConsultarCTGActivosPatenteDataTable();
            base.Tables.Add(this.tableConsultarCTGActivosPatente);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public ConsultarCTGDataTable ConsultarCTG {
            get {
                return this.tableConsultarCTG;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public ConsultarCTGActivosPatenteDataTable ConsultarCTGActivosPatente {
            get {
                return this.tableConsultarCTGActivosPatente;
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class ConsultarCTGDataTable : global::System.Data.DataTable {
            
            /// <summary>
            /// The column objects are kept in fields so that the row accessors can index cells by
            /// DataColumn instead of by name, which skips a name search on every read and write.
            /// </summary>
            private global::System.Data.DataColumn columnIDCTG;
            
            private global::System.Data.DataColumn columnFechaSolicitud;
            
            private global::System.Data.DataColumn columnCartaDePorte;
            
            private global::System.Data.DataColumn columnCTG;
            
            private global::System.Data.DataColumn columnEstado;
            
            private global::System.Data.DataColumn columnImprimirConstancia;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ConsultarCTGDataTable() {
                // TableName is the key that Tables["ConsultarCTG"] matches on the owning DataSet.
                this.TableName = "ConsultarCTG";
                // The IDCTG Guid column that the constraint at the end of the constructor turns
                // into the primary key.
                this.columnIDCTG = new global::System.Data.DataColumn("IDCTG", typeof(global::System.Guid));
                base.Columns.Add(this.columnIDCTG);
                // FechaSolicitud is stored as text rather than DateTime. Any string is accepted
                // when set, and sorting or filtering on this column compares text, not dates.
                this.columnFechaSolicitud = new global::System.Data.DataColumn("FechaSolicitud", typeof(string));
                base.Columns.Add(this.columnFechaSolicitud);
                // CartaDePorte and CTG are Int64 columns, so the row getters unbox them straight
                // to long.
                this.columnCartaDePorte = new global::System.Data.DataColumn("CartaDePorte", typeof(long));
                base.Columns.Add(this.columnCartaDePorte);
                this.columnCTG = new global::System.Data.DataColumn("CTG", typeof(long));
                base.Columns.Add(this.columnCTG);
                this.columnEstado = new global::System.Data.DataColumn("Estado", typeof(string));
                base.Columns.Add(this.columnEstado);
                // ImprimirConstancia is a bool column. A new row holds DBNull here until it is
                // set, because no DefaultValue is given.
                this.columnImprimirConstancia = new global::System.Data.DataColumn("ImprimirConstancia", typeof(bool));
                base.Columns.Add(this.columnImprimirConstancia);
                // Passing true makes this unique constraint the table's PrimaryKey, which also
                // sets AllowDBNull to false on IDCTG. A row whose Guid is already present, or
                // which has no IDCTG, is rejected with an exception when added. The constraint
                // name "Constraint1" is reused in the other table, which is allowed because
                // constraint names are scoped to each table.
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnIDCTG}, true));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IDCTGColumn {
                get {
                    return this.columnIDCTG;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FechaSolicitudColumn {
                get {
                    return this.columnFechaSolicitud;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CartaDePorteColumn {
                get {
                    return this.columnCartaDePorte;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CTGColumn {
                get {
                    return this.columnCTG;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn EstadoColumn {
                get {
                    return this.columnEstado;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ImprimirConstanciaColumn {
                get {
                    return this.columnImprimirConstancia;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddConsultarCTGRow(ConsultarCTGRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ConsultarCTGRow NewConsultarCTGRow() {
                return ((ConsultarCTGRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ConsultarCTGRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(ConsultarCTGRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class ConsultarCTGActivosPatenteDataTable : global::System.Data.DataTable {
            
            /// <summary>
            /// Column fields for the active-by-patente table, used by its typed row class in the
            /// same way as the first table's columns.
            /// </summary>
            private global::System.Data.DataColumn columnIDCTG;
            
            private global::System.Data.DataColumn columnCartaDePorte;
            
            private global::System.Data.DataColumn columnCTG;
            
            private global::System.Data.DataColumn columnPatente;
            
            private global::System.Data.DataColumn columnPesoNeto;
            
            private global::System.Data.DataColumn columnFechaEmision;
            
            private global::System.Data.DataColumn columnFechaVencimiento;
            
            private global::System.Data.DataColumn columnUsuarioSolicitante;
            
            private global::System.Data.DataColumn columnUsuarioReal;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ConsultarCTGActivosPatenteDataTable() {
                // The table has nine columns in a fixed order, so the ordinal of each one is its
                // position below: IDCTG is 0 and UsuarioReal is 8.
                this.TableName = "ConsultarCTGActivosPatente";
                this.columnIDCTG = new global::System.Data.DataColumn("IDCTG", typeof(global::System.Guid));
                base.Columns.Add(this.columnIDCTG);
                this.columnCartaDePorte = new global::System.Data.DataColumn("CartaDePorte", typeof(long));
                base.Columns.Add(this.columnCartaDePorte);
                this.columnCTG = new global::System.Data.DataColumn("CTG", typeof(long));
                base.Columns.Add(this.columnCTG);
                // Patente is free text, so matching on it compares strings, and the table itself
                // does no format check.
                this.columnPatente = new global::System.Data.DataColumn("Patente", typeof(string));
                base.Columns.Add(this.columnPatente);
                // PesoNeto is Int64 here, so it can be summed without parsing, unlike the text
                // weight columns of DocCartasDePorte.
                this.columnPesoNeto = new global::System.Data.DataColumn("PesoNeto", typeof(long));
                base.Columns.Add(this.columnPesoNeto);
                // Both the issue and expiry values are text, so ordering or filtering rows by
                // expiry compares strings, not dates.
                this.columnFechaEmision = new global::System.Data.DataColumn("FechaEmision", typeof(string));
                base.Columns.Add(this.columnFechaEmision);
                this.columnFechaVencimiento = new global::System.Data.DataColumn("FechaVencimiento", typeof(string));
                base.Columns.Add(this.columnFechaVencimiento);
                // The requesting user and the real user are stored as separate text columns.
                this.columnUsuarioSolicitante = new global::System.Data.DataColumn("UsuarioSolicitante", typeof(string));
                base.Columns.Add(this.columnUsuarioSolicitante);
                this.columnUsuarioReal = new global::System.Data.DataColumn("UsuarioReal", typeof(string));
                base.Columns.Add(this.columnUsuarioReal);
                // The same primary-key rule as in ConsultarCTG applies: IDCTG is unique and
                // non-null, so an attempt to add a duplicate Guid is rejected.
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnIDCTG}, true));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IDCTGColumn {
                get {
                    return this.columnIDCTG;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CartaDePorteColumn {
                get {
                    return this.columnCartaDePorte;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CTGColumn {
                get {
                    return this.columnCTG;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PatenteColumn {
                get {
                    return this.columnPatente;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PesoNetoColumn {
                get {
                    return this.columnPesoNeto;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FechaEmisionColumn {
                get {
                    return this.columnFechaEmision;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FechaVencimientoColumn {
                get {
                    return this.columnFechaVencimiento;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UsuarioSolicitanteColumn {
                get {
                    return this.columnUsuarioSolicitante;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UsuarioRealColumn {
                get {
                    return this.columnUsuarioReal;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddConsultarCTGActivosPatenteRow(ConsultarCTGActivosPatenteRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ConsultarCTGActivosPatenteRow NewConsultarCTGActivosPatenteRow() {
                return ((ConsultarCTGActivosPatenteRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ConsultarCTGActivosPatenteRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(ConsultarCTGActivosPatenteRow);
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class ConsultarCTGRow : global::System.Data.DataRow {
            
            /// <summary>
            /// The owning table, cast once in the constructor, whose column objects every accessor
            /// uses to find its cell.
            /// </summary>
            private ConsultarCTGDataTable tableConsultarCTG;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ConsultarCTGRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // The cast succeeds because only ConsultarCTGDataTable.NewRowFromBuilder builds
                // this class, and the internal constructor keeps other assemblies from building
                // one.
                this.tableConsultarCTG = ((ConsultarCTGDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Guid IDCTG {
                get {
                    return ((global::System.Guid)(this[this.tableConsultarCTG.IDCTGColumn]));
                }
                set {
                    // Writing the key of an attached row to a Guid that another row already holds
                    // throws ConstraintException, and the old value stays in place.
                    this[this.tableConsultarCTG.IDCTGColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string FechaSolicitud {
                get {
                    try {
                        return ((string)(this[this.tableConsultarCTG.FechaSolicitudColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'FechaSolicitud\' de la tabla \'ConsultarCTG\' es DBNull.", e);
                    }
                }
                set {
                    // Any string is stored as it is. On an attached row, the write changes the row
                    // state from Unchanged to Modified.
                    this[this.tableConsultarCTG.FechaSolicitudColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public long CartaDePorte {
                get {
                    try {
                        return ((long)(this[this.tableConsultarCTG.CartaDePorteColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'CartaDePorte\' de la tabla \'ConsultarCTG\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableConsultarCTG.CartaDePorteColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public long CTG {
                get {
                    try {
                        return ((long)(this[this.tableConsultarCTG.CTGColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'CTG\' de la tabla \'ConsultarCTG\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableConsultarCTG.CTGColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Estado {
                get {
                    try {
                        return ((string)(this[this.tableConsultarCTG.EstadoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'Estado\' de la tabla \'ConsultarCTG\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableConsultarCTG.EstadoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool ImprimirConstancia {
                get {
                    try {
                        return ((bool)(this[this.tableConsultarCTG.ImprimirConstanciaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'ImprimirConstancia\' de la tabla \'ConsultarCTG\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableConsultarCTG.ImprimirConstanciaColumn] = value;
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class ConsultarCTGActivosPatenteRow : global::System.Data.DataRow {
            
            /// <summary>
            /// The owning table, cached once so that each accessor uses its column objects
            /// directly.
            /// </summary>
            private ConsultarCTGActivosPatenteDataTable tableConsultarCTGActivosPatente;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ConsultarCTGActivosPatenteRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // The cast is valid because only ConsultarCTGActivosPatenteDataTable creates rows
                // of this class.
                this.tableConsultarCTGActivosPatente = ((ConsultarCTGActivosPatenteDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Guid IDCTG {
                get {
                    return ((global::System.Guid)(this[this.tableConsultarCTGActivosPatente.IDCTGColumn]));
                }
                set {
                    this[this.tableConsultarCTGActivosPatente.IDCTGColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public long CartaDePorte {
                get {
                    try {
                        return ((long)(this[this.tableConsultarCTGActivosPatente.CartaDePorteColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'CartaDePorte\' de la tabla \'ConsultarCTGActivosPatente\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableConsultarCTGActivosPatente.CartaDePorteColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public long CTG {
                get {
                    try {
                        return ((long)(this[this.tableConsultarCTGActivosPatente.CTGColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'CTG\' de la tabla \'ConsultarCTGActivosPatente\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableConsultarCTGActivosPatente.CTGColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Patente {
                get {
                    try {
                        return ((string)(this[this.tableConsultarCTGActivosPatente.PatenteColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'Patente\' de la tabla \'ConsultarCTGActivosPatente\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableConsultarCTGActivosPatente.PatenteColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public long PesoNeto {
                get {
                    try {
                        return ((long)(this[this.tableConsultarCTGActivosPatente.PesoNetoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'PesoNeto\' de la tabla \'ConsultarCTGActivosPatente\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableConsultarCTGActivosPatente.PesoNetoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string FechaEmision {
                get {
                    try {
                        return ((string)(this[this.tableConsultarCTGActivosPatente.FechaEmisionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'FechaEmision\' de la tabla \'ConsultarCTGActivosPatente\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableConsultarCTGActivosPatente.FechaEmisionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string FechaVencimiento {
                get {
                    try {
                        return ((string)(this[this.tableConsultarCTGActivosPatente.FechaVencimientoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'FechaVencimiento\' de la tabla \'ConsultarCTGActivosPatente\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableConsultarCTGActivosPatente.FechaVencimientoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string UsuarioSolicitante {
                get {
                    try {
                        return ((string)(this[this.tableConsultarCTGActivosPatente.UsuarioSolicitanteColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'UsuarioSolicitante\' de la tabla \'ConsultarCTGActivosPatente\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableConsultarCTGActivosPatente.UsuarioSolicitanteColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string UsuarioReal {
                get {
                    try {
                        return ((string)(this[this.tableConsultarCTGActivosPatente.UsuarioRealColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'UsuarioReal\' de la tabla \'ConsultarCTGActivosPatente\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableConsultarCTGActivosPatente.UsuarioRealColumn] = value;
                }
            }
        }
    }
}
