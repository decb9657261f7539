namespace TeldeNex
{
    partial class frmTeldeNex
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTeldeNex));
            this.archivoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.configuraciónToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripSeparator();
            this.backUpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.restoreToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.salirToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cartasDePorteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.generarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.listadoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exportarExcelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripSeparator();
            this.aBMEntidadesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ayudaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripSeparator();
            this.ayudaToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.actualizarVersionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.acercaDeTeldeNexToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.registrarProductoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.stsTeldeNex = new System.Windows.Forms.StatusStrip();
            this.tsslLicencia = new System.Windows.Forms.ToolStripStatusLabel();
            this.tssBaseDeDatos = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.tstTeldeNex = new System.Windows.Forms.ToolStrip();
            this.tsbCartaDePorte = new System.Windows.Forms.ToolStripButton();
            this.tsbListado = new System.Windows.Forms.ToolStripButton();
            this.tsbConfiguracion = new System.Windows.Forms.ToolStripButton();
            this.tsbSalir = new System.Windows.Forms.ToolStripButton();
            this.mnsTeldeNex = new System.Windows.Forms.MenuStrip();
            this.cTGToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.solicitarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.solicitarPorDToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripSeparator();
            this.consultarToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.consultarCTGToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.consultarActivosPorPatenteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.consultarEnArchivoExcelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem9 = new System.Windows.Forms.ToolStripSeparator();
            this.constanciaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.desviarCTGToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem8 = new System.Windows.Forms.ToolStripSeparator();
            this.anularToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.probarReportesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sfdBackUp = new System.Windows.Forms.SaveFileDialog();
            this.ofdRestaurar = new System.Windows.Forms.OpenFileDialog();
            this.stsTeldeNex.SuspendLayout();
            this.tstTeldeNex.SuspendLayout();
            this.mnsTeldeNex.SuspendLayout();
            this.SuspendLayout();
            // 
            // archivoToolStripMenuItem
            // 
            this.archivoToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.configuraciónToolStripMenuItem,
            this.toolStripMenuItem4,
            this.backUpToolStripMenuItem,
            this.restoreToolStripMenuItem,
            this.toolStripMenuItem1,
            this.salirToolStripMenuItem});
            this.archivoToolStripMenuItem.Name = "archivoToolStripMenuItem";
            this.archivoToolStripMenuItem.Size = new System.Drawing.Size(60, 20);
            this.archivoToolStripMenuItem.Text = "&Archivo";
            // 
            // configuraciónToolStripMenuItem
            // 
            this.configuraciónToolStripMenuItem.Image = global::TeldeNex.Properties.Resources.configuracion;
            this.configuraciónToolStripMenuItem.Name = "configuraciónToolStripMenuItem";
            this.configuraciónToolStripMenuItem.Size = new System.Drawing.Size(159, 22);
            this.configuraciónToolStripMenuItem.Text = "&Configuración...";
            this.configuraciónToolStripMenuItem.Click += new System.EventHandler(this.configuraciónToolStripMenuItem_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(156, 6);
            // 
            // backUpToolStripMenuItem
            // 
            this.backUpToolStripMenuItem.Image = global::TeldeNex.Properties.Resources.backup;
            this.backUpToolStripMenuItem.Name = "backUpToolStripMenuItem";
            this.backUpToolStripMenuItem.Size = new System.Drawing.Size(159, 22);
            this.backUpToolStripMenuItem.Text = "&Back Up...";
            this.backUpToolStripMenuItem.Click += new System.EventHandler(this.backUpToolStripMenuItem_Click);
            // 
            // restoreToolStripMenuItem
            // 
            this.restoreToolStripMenuItem.Image = global::TeldeNex.Properties.Resources.restore;
            this.restoreToolStripMenuItem.Name = "restoreToolStripMenuItem";
            this.restoreToolStripMenuItem.Size = new System.Drawing.Size(159, 22);
            this.restoreToolStripMenuItem.Text = "&Restore...";
            this.restoreToolStripMenuItem.Click += new System.EventHandler(this.restoreToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(156, 6);
            // 
            // salirToolStripMenuItem
            // 
            this.salirToolStripMenuItem.Image = global::TeldeNex.Properties.Resources.salir;
            this.salirToolStripMenuItem.Name = "salirToolStripMenuItem";
            this.salirToolStripMenuItem.Size = new System.Drawing.Size(159, 22);
            this.salirToolStripMenuItem.Text = "&Salir";
            this.salirToolStripMenuItem.Click += new System.EventHandler(this.salirToolStripMenuItem_Click);
            // 
            // cartasDePorteToolStripMenuItem
            // 
            this.cartasDePorteToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.generarToolStripMenuItem,
            this.listadoToolStripMenuItem,
            this.exportarExcelToolStripMenuItem,
            this.toolStripMenuItem6,
            this.aBMEntidadesToolStripMenuItem});
            this.cartasDePorteToolStripMenuItem.Name = "cartasDePorteToolStripMenuItem";
            this.cartasDePorteToolStripMenuItem.Size = new System.Drawing.Size(99, 20);
            this.cartasDePorteToolStripMenuItem.Text = "&Cartas de Porte";
            // 
            // generarToolStripMenuItem
            // 
            this.generarToolStripMenuItem.Image = global::TeldeNex.Properties.Resources.nuevaCP;
            this.generarToolStripMenuItem.Name = "generarToolStripMenuItem";
            this.generarToolStripMenuItem.Size = new System.Drawing.Size(146, 22);
            this.generarToolStripMenuItem.Text = "&Nueva";
            this.generarToolStripMenuItem.Click += new System.EventHandler(this.generarToolStripMenuItem_Click);
            // 
            // listadoToolStripMenuItem
            // 
            this.listadoToolStripMenuItem.Image = global::TeldeNex.Properties.Resources.listado;
            this.listadoToolStripMenuItem.Name = "listadoToolStripMenuItem";
            this.listadoToolStripMenuItem.Size = new System.Drawing.Size(146, 22);
            this.listadoToolStripMenuItem.Text = "&Listado";
            this.listadoToolStripMenuItem.Click += new System.EventHandler(this.listadoToolStripMenuItem_Click);
            // 
            // exportarExcelToolStripMenuItem
            // 
            this.exportarExcelToolStripMenuItem.Image = global::TeldeNex.Properties.Resources._16__Doc_excel_;
            this.exportarExcelToolStripMenuItem.Name = "exportarExcelToolStripMenuItem";
            this.exportarExcelToolStripMenuItem.Size = new System.Drawing.Size(146, 22);
            this.exportarExcelToolStripMenuItem.Text = "Exportar Excel";
            this.exportarExcelToolStripMenuItem.Click += new System.EventHandler(this.exportarExcelToolStripMenuItem_Click);
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Size = new System.Drawing.Size(143, 6);
            // 
            // aBMEntidadesToolStripMenuItem
            // 
            this.aBMEntidadesToolStripMenuItem.Image = global::TeldeNex.Properties.Resources.abrir;
            this.aBMEntidadesToolStripMenuItem.Name = "aBMEntidadesToolStripMenuItem";
            this.aBMEntidadesToolStripMenuItem.Size = new System.Drawing.Size(146, 22);
            this.aBMEntidadesToolStripMenuItem.Text = "Entidades";
            this.aBMEntidadesToolStripMenuItem.Click += new System.EventHandler(this.aBMEntidadesToolStripMenuItem_Click);
            // 
            // ayudaToolStripMenuItem
            // 
            this.ayudaToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem5,
            this.ayudaToolStripMenuItem1,
            this.actualizarVersionToolStripMenuItem,
            this.toolStripMenuItem3,
            this.acercaDeTeldeNexToolStripMenuItem});
            this.ayudaToolStripMenuItem.Name = "ayudaToolStripMenuItem";
            this.ayudaToolStripMenuItem.Size = new System.Drawing.Size(53, 20);
            this.ayudaToolStripMenuItem.Text = "Ay&uda";
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(211, 6);
            // 
            // ayudaToolStripMenuItem1
            // 
            this.ayudaToolStripMenuItem1.Image = global::TeldeNex.Properties.Resources.ayuda;
            this.ayudaToolStripMenuItem1.Name = "ayudaToolStripMenuItem1";
            this.ayudaToolStripMenuItem1.ShortcutKeys = System.Windows.Forms.Keys.F1;
            this.ayudaToolStripMenuItem1.Size = new System.Drawing.Size(214, 22);
            this.ayudaToolStripMenuItem1.Text = "A&yuda";
            this.ayudaToolStripMenuItem1.Click += new System.EventHandler(this.ayudaToolStripMenuItem1_Click);
            // 
            // actualizarVersionToolStripMenuItem
            // 
            this.actualizarVersionToolStripMenuItem.Name = "actualizarVersionToolStripMenuItem";
            this.actualizarVersionToolStripMenuItem.Size = new System.Drawing.Size(214, 22);
            this.actualizarVersionToolStripMenuItem.Text = "Buscar Actualizaciones";
            this.actualizarVersionToolStripMenuItem.Click += new System.EventHandler(this.actualizarVersionToolStripMenuItem_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(211, 6);
            // 
            // acercaDeTeldeNexToolStripMenuItem
            // 
            this.acercaDeTeldeNexToolStripMenuItem.Name = "acercaDeTeldeNexToolStripMenuItem";
            this.acercaDeTeldeNexToolStripMenuItem.Size = new System.Drawing.Size(214, 22);
            this.acercaDeTeldeNexToolStripMenuItem.Text = "&Acerca de TeldeNex";
            this.acercaDeTeldeNexToolStripMenuItem.Click += new System.EventHandler(this.acercaDeTeldeNexToolStripMenuItem_Click);
            // 
            // registrarProductoToolStripMenuItem
            // 
            this.registrarProductoToolStripMenuItem.Name = "registrarProductoToolStripMenuItem";
            this.registrarProductoToolStripMenuItem.Size = new System.Drawing.Size(214, 22);
            this.registrarProductoToolStripMenuItem.Text = "&Registrar Producto";
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(211, 6);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // stsTeldeNex
            // 
            this.stsTeldeNex.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsslLicencia,
            this.tssBaseDeDatos});
            this.stsTeldeNex.Location = new System.Drawing.Point(0, 335);
            this.stsTeldeNex.Name = "stsTeldeNex";
            this.stsTeldeNex.Padding = new System.Windows.Forms.Padding(1, 0, 12, 0);
            this.stsTeldeNex.Size = new System.Drawing.Size(585, 22);
            this.stsTeldeNex.TabIndex = 5;
            this.stsTeldeNex.Text = "statusStrip1";
            // 
            // tsslLicencia
            // 
            this.tsslLicencia.Name = "tsslLicencia";
            this.tsslLicencia.Size = new System.Drawing.Size(0, 17);
            // 
            // tssBaseDeDatos
            // 
            this.tssBaseDeDatos.Name = "tssBaseDeDatos";
            this.tssBaseDeDatos.Size = new System.Drawing.Size(572, 17);
            this.tssBaseDeDatos.Spring = true;
            this.tssBaseDeDatos.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(0, 17);
            // 
            // tstTeldeNex
            // 
            this.tstTeldeNex.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbCartaDePorte,
            this.toolStripSeparator1,
            this.tsbListado,
            this.tsbConfiguracion,
            this.toolStripSeparator2,
            this.tsbSalir});
            this.tstTeldeNex.Location = new System.Drawing.Point(0, 24);
            this.tstTeldeNex.Name = "tstTeldeNex";
            this.tstTeldeNex.Size = new System.Drawing.Size(585, 25);
            this.tstTeldeNex.TabIndex = 3;
            this.tstTeldeNex.Text = "toolStrip1";
            // 
            // tsbCartaDePorte
            // 
            this.tsbCartaDePorte.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbCartaDePorte.Image = global::TeldeNex.Properties.Resources.nuevaCP;
            this.tsbCartaDePorte.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbCartaDePorte.Name = "tsbCartaDePorte";
            this.tsbCartaDePorte.Size = new System.Drawing.Size(23, 22);
            this.tsbCartaDePorte.Text = "Nueva Carta de Porte";
            this.tsbCartaDePorte.Click += new System.EventHandler(this.tsbCartaDePorte_Click);
            // 
            // tsbListado
            // 
            this.tsbListado.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbListado.Image = global::TeldeNex.Properties.Resources.listado;
            this.tsbListado.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbListado.Name = "tsbListado";
            this.tsbListado.Size = new System.Drawing.Size(23, 22);
            this.tsbListado.Text = "Listado de Carta de Porte";
            this.tsbListado.Click += new System.EventHandler(this.tsbListado_Click);
            // 
            // tsbConfiguracion
            // 
            this.tsbConfiguracion.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbConfiguracion.Image = global::TeldeNex.Properties.Resources.configuracion;
            this.tsbConfiguracion.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbConfiguracion.Name = "tsbConfiguracion";
            this.tsbConfiguracion.Size = new System.Drawing.Size(23, 22);
            this.tsbConfiguracion.Text = "Configuración";
            this.tsbConfiguracion.Click += new System.EventHandler(this.tsbConfiguracion_Click);
            // 
            // tsbSalir
            // 
            this.tsbSalir.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbSalir.Image = global::TeldeNex.Properties.Resources.salir;
            this.tsbSalir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbSalir.Name = "tsbSalir";
            this.tsbSalir.Size = new System.Drawing.Size(23, 22);
            this.tsbSalir.Text = "Salir de la Aplicación";
            this.tsbSalir.Click += new System.EventHandler(this.tsbSalir_Click);
            // 
            // mnsTeldeNex
            // 
            this.mnsTeldeNex.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.archivoToolStripMenuItem,
            this.cartasDePorteToolStripMenuItem,
            this.cTGToolStripMenuItem,
            this.ayudaToolStripMenuItem});
            this.mnsTeldeNex.Location = new System.Drawing.Point(0, 0);
            this.mnsTeldeNex.Name = "mnsTeldeNex";
            this.mnsTeldeNex.Padding = new System.Windows.Forms.Padding(5, 2, 0, 2);
            this.mnsTeldeNex.Size = new System.Drawing.Size(585, 24);
            this.mnsTeldeNex.TabIndex = 1;
            this.mnsTeldeNex.Text = "menuStrip1";
            // 
            // cTGToolStripMenuItem
            // 
            this.cTGToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.solicitarToolStripMenuItem,
            this.solicitarPorDToolStripMenuItem,
            this.toolStripMenuItem7,
            this.consultarToolStripMenuItem1,
            this.toolStripMenuItem9,
            this.constanciaToolStripMenuItem,
            this.desviarCTGToolStripMenuItem,
            this.toolStripMenuItem8,
            this.anularToolStripMenuItem,
            this.probarReportesToolStripMenuItem});
            this.cTGToolStripMenuItem.Name = "cTGToolStripMenuItem";
            this.cTGToolStripMenuItem.Size = new System.Drawing.Size(42, 20);
            this.cTGToolStripMenuItem.Text = "CTG";
            // 
            // solicitarToolStripMenuItem
            // 
            this.solicitarToolStripMenuItem.Image = global::TeldeNex.Properties.Resources.ctgGenerar;
            this.solicitarToolStripMenuItem.Name = "solicitarToolStripMenuItem";
            this.solicitarToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.solicitarToolStripMenuItem.Text = "&Solicitar";
            this.solicitarToolStripMenuItem.Click += new System.EventHandler(this.solicitarToolStripMenuItem_Click);
            // 
            // solicitarPorDToolStripMenuItem
            // 
            this.solicitarPorDToolStripMenuItem.Image = global::TeldeNex.Properties.Resources.ctgGeneCompleta;
            this.solicitarPorDToolStripMenuItem.Name = "solicitarPorDToolStripMenuItem";
            this.solicitarPorDToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.solicitarPorDToolStripMenuItem.Text = "Solicitar por dato &pendiente";
            this.solicitarPorDToolStripMenuItem.Click += new System.EventHandler(this.solicitarPorDToolStripMenuItem_Click);
            // 
            // toolStripMenuItem7
            // 
            this.toolStripMenuItem7.Name = "toolStripMenuItem7";
            this.toolStripMenuItem7.Size = new System.Drawing.Size(217, 6);
            // 
            // consultarToolStripMenuItem1
            // 
            this.consultarToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.consultarCTGToolStripMenuItem1,
            this.consultarActivosPorPatenteToolStripMenuItem,
            this.consultarEnArchivoExcelToolStripMenuItem});
            this.consultarToolStripMenuItem1.Name = "consultarToolStripMenuItem1";
            this.consultarToolStripMenuItem1.Size = new System.Drawing.Size(220, 22);
            this.consultarToolStripMenuItem1.Text = "C&onsultar";
            // 
            // consultarCTGToolStripMenuItem1
            // 
            this.consultarCTGToolStripMenuItem1.Image = global::TeldeNex.Properties.Resources.ctgConsultar;
            this.consultarCTGToolStripMenuItem1.Name = "consultarCTGToolStripMenuItem1";
            this.consultarCTGToolStripMenuItem1.Size = new System.Drawing.Size(229, 22);
            this.consultarCTGToolStripMenuItem1.Text = "Consultar CTG";
            this.consultarCTGToolStripMenuItem1.Click += new System.EventHandler(this.consultarCTGToolStripMenuItem1_Click);
            // 
            // consultarActivosPorPatenteToolStripMenuItem
            // 
            this.consultarActivosPorPatenteToolStripMenuItem.Image = global::TeldeNex.Properties.Resources.ctgConsultarCTGActivos;
            this.consultarActivosPorPatenteToolStripMenuItem.Name = "consultarActivosPorPatenteToolStripMenuItem";
            this.consultarActivosPorPatenteToolStripMenuItem.Size = new System.Drawing.Size(229, 22);
            this.consultarActivosPorPatenteToolStripMenuItem.Text = "Consultar activos por patente";
            this.consultarActivosPorPatenteToolStripMenuItem.Click += new System.EventHandler(this.consultarActivosPorPatenteToolStripMenuItem_Click);
            // 
            // consultarEnArchivoExcelToolStripMenuItem
            // 
            this.consultarEnArchivoExcelToolStripMenuItem.Image = global::TeldeNex.Properties.Resources.ctgConsultarCTGExcel;
            this.consultarEnArchivoExcelToolStripMenuItem.Name = "consultarEnArchivoExcelToolStripMenuItem";
            this.consultarEnArchivoExcelToolStripMenuItem.Size = new System.Drawing.Size(229, 22);
            this.consultarEnArchivoExcelToolStripMenuItem.Text = "Consultar en archivo &excel";
            this.consultarEnArchivoExcelToolStripMenuItem.Click += new System.EventHandler(this.consultarEnArchivoExcelToolStripMenuItem_Click);
            // 
            // toolStripMenuItem9
            // 
            this.toolStripMenuItem9.Name = "toolStripMenuItem9";
            this.toolStripMenuItem9.Size = new System.Drawing.Size(217, 6);
            // 
            // constanciaToolStripMenuItem
            // 
            this.constanciaToolStripMenuItem.Image = global::TeldeNex.Properties.Resources.ctgPDF;
            this.constanciaToolStripMenuItem.Name = "constanciaToolStripMenuItem";
            this.constanciaToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.constanciaToolStripMenuItem.Text = "&Constancia en PDF";
            this.constanciaToolStripMenuItem.Visible = false;
            this.constanciaToolStripMenuItem.Click += new System.EventHandler(this.constanciaToolStripMenuItem_Click);
            // 
            // desviarCTGToolStripMenuItem
            // 
            this.desviarCTGToolStripMenuItem.Image = global::TeldeNex.Properties.Resources.ctgDesviar;
            this.desviarCTGToolStripMenuItem.Name = "desviarCTGToolStripMenuItem";
            this.desviarCTGToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.desviarCTGToolStripMenuItem.Text = "&Desviar a otro destino";
            this.desviarCTGToolStripMenuItem.Click += new System.EventHandler(this.desviarCTGToolStripMenuItem_Click);
            // 
            // toolStripMenuItem8
            // 
            this.toolStripMenuItem8.Name = "toolStripMenuItem8";
            this.toolStripMenuItem8.Size = new System.Drawing.Size(217, 6);
            // 
            // anularToolStripMenuItem
            // 
            this.anularToolStripMenuItem.Image = global::TeldeNex.Properties.Resources.ctgAnular;
            this.anularToolStripMenuItem.Name = "anularToolStripMenuItem";
            this.anularToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.anularToolStripMenuItem.Text = "&Anular ";
            this.anularToolStripMenuItem.Click += new System.EventHandler(this.anularToolStripMenuItem_Click);
            // 
            // probarReportesToolStripMenuItem
            // 
            this.probarReportesToolStripMenuItem.Name = "probarReportesToolStripMenuItem";
            this.probarReportesToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.R)));
            this.probarReportesToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.probarReportesToolStripMenuItem.Text = "Probar Reportes";
            this.probarReportesToolStripMenuItem.Visible = false;
            this.probarReportesToolStripMenuItem.Click += new System.EventHandler(this.probarReportesToolStripMenuItem_Click);
            // 
            // ofdRestaurar
            // 
            this.ofdRestaurar.FileName = "openFileDialog1";
            // 
            // frmTeldeNex
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(585, 357);
            this.Controls.Add(this.stsTeldeNex);
            this.Controls.Add(this.tstTeldeNex);
            this.Controls.Add(this.mnsTeldeNex);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.mnsTeldeNex;
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "frmTeldeNex";
            this.Text = "TeldeNex";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmTeldeNex_Load);
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.frmTeldeNex_HelpRequested);
            this.stsTeldeNex.ResumeLayout(false);
            this.stsTeldeNex.PerformLayout();
            this.tstTeldeNex.ResumeLayout(false);
            this.tstTeldeNex.PerformLayout();
            this.mnsTeldeNex.ResumeLayout(false);
            this.mnsTeldeNex.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStripMenuItem archivoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem salirToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem cartasDePorteToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem generarToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton tsbCartaDePorte;
        private System.Windows.Forms.ToolStripMenuItem listadoToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton tsbListado;
        private System.Windows.Forms.StatusStrip stsTeldeNex;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripMenuItem configuraciónToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripButton tsbConfiguracion;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton tsbSalir;
        private System.Windows.Forms.ToolStripMenuItem ayudaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem registrarProductoToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem acercaDeTeldeNexToolStripMenuItem;
        private System.Windows.Forms.ToolStrip tstTeldeNex;
        private System.Windows.Forms.MenuStrip mnsTeldeNex;
        private System.Windows.Forms.ToolStripMenuItem ayudaToolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
        private System.Windows.Forms.SaveFileDialog sfdBackUp;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem backUpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem restoreToolStripMenuItem;
        private System.Windows.Forms.OpenFileDialog ofdRestaurar;
        private System.Windows.Forms.ToolStripStatusLabel tsslLicencia;
        private System.Windows.Forms.ToolStripStatusLabel tssBaseDeDatos;
        private System.Windows.Forms.ToolStripMenuItem actualizarVersionToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem5;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem6;
        private System.Windows.Forms.ToolStripMenuItem aBMEntidadesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exportarExcelToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem cTGToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem solicitarToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem anularToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem constanciaToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem7;
        private System.Windows.Forms.ToolStripMenuItem desviarCTGToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem8;
        private System.Windows.Forms.ToolStripMenuItem solicitarPorDToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem consultarToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem consultarCTGToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem consultarActivosPorPatenteToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem9;
        private System.Windows.Forms.ToolStripMenuItem consultarEnArchivoExcelToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem probarReportesToolStripMenuItem;
    }
}
