namespace TeldeNex {
    partial class frmCartaDePorteTab {
        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCartaDePorteTab));
            this.tspCartaDePorte = new System.Windows.Forms.ToolStrip();
            this.tsbGenerar = new System.Windows.Forms.ToolStripButton();
            this.tsbExaminar = new System.Windows.Forms.ToolStripButton();
            this.txtArchivoPDF = new System.Windows.Forms.ToolStripTextBox();
            this.lblPDF = new System.Windows.Forms.ToolStripLabel();
            this.txtPaginaInicio = new System.Windows.Forms.ToolStripTextBox();
            this.lblPaginaInicio = new System.Windows.Forms.ToolStripLabel();
            this.tslbGenerarNueva = new System.Windows.Forms.ToolStripButton();
            this.tbcCartaDePorte = new System.Windows.Forms.TabControl();
            this.tbpTrasladoDeGranos = new System.Windows.Forms.TabPage();
            this.txtCuitTitular = new System.Windows.Forms.TextBox();
            this.cboTitularCartaDePorte = new System.Windows.Forms.ComboBox();
            this.cbxDobleLinea = new System.Windows.Forms.CheckBox();
            this.txtChoferCuit = new System.Windows.Forms.TextBox();
            this.txtTransportistaCuit = new System.Windows.Forms.TextBox();
            this.txtChofer = new System.Windows.Forms.ComboBox();
            this.txtTransportista = new System.Windows.Forms.ComboBox();
            this.txtDestinoCuit = new System.Windows.Forms.TextBox();
            this.txtDestino = new System.Windows.Forms.ComboBox();
            this.txtDestinatarioCuit = new System.Windows.Forms.TextBox();
            this.txtRepresentanteCuit = new System.Windows.Forms.TextBox();
            this.txtDestinatario = new System.Windows.Forms.ComboBox();
            this.txtRepresentante = new System.Windows.Forms.ComboBox();
            this.txtCorredorCuit = new System.Windows.Forms.TextBox();
            this.txtRemitenteCuit = new System.Windows.Forms.TextBox();
            this.txtCorredor = new System.Windows.Forms.ComboBox();
            this.txtRemitente = new System.Windows.Forms.ComboBox();
            this.txtIntermediarioCuit = new System.Windows.Forms.TextBox();
            this.txtIntermediario = new System.Windows.Forms.ComboBox();
            this.tbpGranosEspecies = new System.Windows.Forms.TabPage();
            this.txtLocalidadProcedencia_ = new System.Windows.Forms.ComboBox();
            this.txtProvinciaProcedencia_ = new System.Windows.Forms.ComboBox();
            this.txtCosecha = new System.Windows.Forms.ComboBox();
            this.txtProvinciaProcedencia = new System.Windows.Forms.TextBox();
            this.txtLocalidadProcedencia = new System.Windows.Forms.TextBox();
            this.txtEstablecimiento = new System.Windows.Forms.TextBox();
            this.txtDireccionProcedencia = new System.Windows.Forms.TextBox();
            this.txtKgEstimados = new System.Windows.Forms.TextBox();
            this.txtObservaciones = new System.Windows.Forms.TextBox();
            this.txtPesoNeto = new System.Windows.Forms.TextBox();
            this.txtPesoTara = new System.Windows.Forms.TextBox();
            this.txtPesoBruto = new System.Windows.Forms.TextBox();
            this.cbxCondicional = new System.Windows.Forms.CheckBox();
            this.cbxConforme = new System.Windows.Forms.CheckBox();
            this.cbxCalidad = new System.Windows.Forms.CheckBox();
            this.cbxPesadaDestino = new System.Windows.Forms.CheckBox();
            this.txtContrato = new System.Windows.Forms.TextBox();
            this.cboGrano = new System.Windows.Forms.ComboBox();
            this.txtTipo = new System.Windows.Forms.TextBox();
            this.tbpDestinoGranos = new System.Windows.Forms.TabPage();
            this.txtTarifaReferencia = new System.Windows.Forms.TextBox();
            this.txtLocalidadDestino_ = new System.Windows.Forms.ComboBox();
            this.txtProvinciaDestino_ = new System.Windows.Forms.ComboBox();
            this.txtTarifa = new System.Windows.Forms.TextBox();
            this.txtFletePagar = new System.Windows.Forms.TextBox();
            this.txtFletePagado = new System.Windows.Forms.TextBox();
            this.txtKilometros = new System.Windows.Forms.TextBox();
            this.txtAcoplado = new System.Windows.Forms.TextBox();
            this.txtCamion = new System.Windows.Forms.TextBox();
            this.txtPagadorFlete = new System.Windows.Forms.TextBox();
            this.txtProvinciaDestino = new System.Windows.Forms.TextBox();
            this.txtLocalidadDestino = new System.Windows.Forms.TextBox();
            this.txtDireccionDestino = new System.Windows.Forms.TextBox();
            this.tbpDeclaracionJuradaSantaFe = new System.Windows.Forms.TabPage();
            this.gbxDatosDestinatario = new System.Windows.Forms.GroupBox();
            this.txtProvinciaDestinatario = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtLocalidadDestinatario = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtDomicilioDestinatario = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.gbxDatosTransporte = new System.Windows.Forms.GroupBox();
            this.txtProvinciaTransporte = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txtLocalidadTransporte = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txtDomicilioTransporte = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.gbxDatosRemitente = new System.Windows.Forms.GroupBox();
            this.txtTelefonoRemitente = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtProvinciaLegal = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtLocalidadLegal = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtDomicilioLegal = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtProvinciaReal = new System.Windows.Forms.TextBox();
            this.lblProvinciaReal = new System.Windows.Forms.Label();
            this.txtLocalidadReal = new System.Windows.Forms.TextBox();
            this.lblLocalidadReal = new System.Windows.Forms.Label();
            this.txtDomicilioReal = new System.Windows.Forms.TextBox();
            this.lblDomicilioReal = new System.Windows.Forms.Label();
            this.txtTitularCuit = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtNombreRazonSocial = new System.Windows.Forms.TextBox();
            this.lblRazonSocial = new System.Windows.Forms.Label();
            this.pnlDDJJ = new System.Windows.Forms.Panel();
            this.cbxCordoba = new System.Windows.Forms.CheckBox();
            this.cbxSantaFe = new System.Windows.Forms.CheckBox();
            this.cbxResolucion137 = new System.Windows.Forms.CheckBox();
            this.tbpAsigCupos = new System.Windows.Forms.TabPage();
            this.gbxDatosCupos = new System.Windows.Forms.GroupBox();
            this.label21 = new System.Windows.Forms.Label();
            this.txtCupoProvincia = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.txtCupoLocalidad = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.txtCupoDominio = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.txtCupoTransportista = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.txtCupoEmpresaCarga = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.txtCupoNumero = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtCupoFecha = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.txtCupoDomicilio = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.txtCupoEmpresaEmisora = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.cbxAsignacionCupo = new System.Windows.Forms.CheckBox();
            this.ofdPDF = new System.Windows.Forms.OpenFileDialog();
            this.pnlEncabezado = new System.Windows.Forms.Panel();
            this.txtNroCartaDePorte = new System.Windows.Forms.TextBox();
            this.btnCTG = new System.Windows.Forms.Button();
            this.txtAnio = new System.Windows.Forms.TextBox();
            this.txtMes = new System.Windows.Forms.TextBox();
            this.txtDia = new System.Windows.Forms.TextBox();
            this.txtCTG = new System.Windows.Forms.TextBox();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.tspCartaDePorte.SuspendLayout();
            this.tbcCartaDePorte.SuspendLayout();
            this.tbpTrasladoDeGranos.SuspendLayout();
            this.tbpGranosEspecies.SuspendLayout();
            this.tbpDestinoGranos.SuspendLayout();
            this.tbpDeclaracionJuradaSantaFe.SuspendLayout();
            this.gbxDatosDestinatario.SuspendLayout();
            this.gbxDatosTransporte.SuspendLayout();
            this.gbxDatosRemitente.SuspendLayout();
            this.pnlDDJJ.SuspendLayout();
            this.tbpAsigCupos.SuspendLayout();
            this.gbxDatosCupos.SuspendLayout();
            this.panel1.SuspendLayout();
            this.pnlEncabezado.SuspendLayout();
            this.SuspendLayout();
            // 
            // tspCartaDePorte
            // 
            this.tspCartaDePorte.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbGenerar,
            this.tsbExaminar,
            this.txtArchivoPDF,
            this.lblPDF,
            this.txtPaginaInicio,
            this.lblPaginaInicio,
            this.tslbGenerarNueva});
            this.tspCartaDePorte.Location = new System.Drawing.Point(0, 0);
            this.tspCartaDePorte.Name = "tspCartaDePorte";
            this.tspCartaDePorte.Padding = new System.Windows.Forms.Padding(0);
            this.tspCartaDePorte.Size = new System.Drawing.Size(810, 25);
            this.tspCartaDePorte.TabIndex = 0;
            this.tspCartaDePorte.Text = "tspCartaDePorte";
            // 
            // tsbGenerar
            // 
            this.tsbGenerar.Image = ((System.Drawing.Image)(resources.GetObject("tsbGenerar.Image")));
            this.tsbGenerar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbGenerar.Name = "tsbGenerar";
            this.tsbGenerar.Size = new System.Drawing.Size(68, 22);
            this.tsbGenerar.Text = "&Generar";
            this.tsbGenerar.ToolTipText = "Genera la carta de porte actual.";
            this.tsbGenerar.Click += new System.EventHandler(this.tsbGenerar_Click);
            // 
            // tsbExaminar
            // 
            this.tsbExaminar.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsbExaminar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbExaminar.Image = global::TeldeNex.Properties.Resources.abrir;
            this.tsbExaminar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbExaminar.Name = "tsbExaminar";
            this.tsbExaminar.Size = new System.Drawing.Size(23, 22);
            this.tsbExaminar.Text = "Examinar";
            this.tsbExaminar.Click += new System.EventHandler(this.tsbExaminar_Click);
            // 
            // txtArchivoPDF
            // 
            this.txtArchivoPDF.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.txtArchivoPDF.BackColor = System.Drawing.Color.Silver;
            this.txtArchivoPDF.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtArchivoPDF.Name = "txtArchivoPDF";
            this.txtArchivoPDF.ReadOnly = true;
            this.txtArchivoPDF.Size = new System.Drawing.Size(200, 25);
            this.txtArchivoPDF.ToolTipText = "Ubicación del archivo PDF que contiene la carta de porte.";
            // 
            // lblPDF
            // 
            this.lblPDF.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.lblPDF.Name = "lblPDF";
            this.lblPDF.Size = new System.Drawing.Size(141, 22);
            this.lblPDF.Text = "    Carta de Porte (PDF) :   ";
            // 
            // txtPaginaInicio
            // 
            this.txtPaginaInicio.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.txtPaginaInicio.Name = "txtPaginaInicio";
            this.txtPaginaInicio.Size = new System.Drawing.Size(30, 25);
            this.txtPaginaInicio.Text = "1";
            this.txtPaginaInicio.TextBoxTextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPaginaInicio.ToolTipText = "En el caso que el PDF posea más de una carta de porte se coloca la página en la q" +
                "ue inicia en el archivo";
            // 
            // lblPaginaInicio
            // 
            this.lblPaginaInicio.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.lblPaginaInicio.Name = "lblPaginaInicio";
            this.lblPaginaInicio.Size = new System.Drawing.Size(133, 22);
            this.lblPaginaInicio.Text = "Página Inicio en PDF :    ";
            this.lblPaginaInicio.ToolTipText = "Página en el PDF de la carta de porte a utilizar.";
            // 
            // tslbGenerarNueva
            // 
            this.tslbGenerarNueva.Image = ((System.Drawing.Image)(resources.GetObject("tslbGenerarNueva.Image")));
            this.tslbGenerarNueva.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tslbGenerarNueva.Name = "tslbGenerarNueva";
            this.tslbGenerarNueva.Size = new System.Drawing.Size(105, 22);
            this.tslbGenerarNueva.Text = "Generar Nueva";
            this.tslbGenerarNueva.ToolTipText = "Generar una nueva carta de porte con la información de esta carta de porte.";
            this.tslbGenerarNueva.Click += new System.EventHandler(this.tslbGenerarNueva_Click);
            // 
            // tbcCartaDePorte
            // 
            this.tbcCartaDePorte.Controls.Add(this.tbpTrasladoDeGranos);
            this.tbcCartaDePorte.Controls.Add(this.tbpGranosEspecies);
            this.tbcCartaDePorte.Controls.Add(this.tbpDestinoGranos);
            this.tbcCartaDePorte.Controls.Add(this.tbpDeclaracionJuradaSantaFe);
            this.tbcCartaDePorte.Controls.Add(this.tbpAsigCupos);
            this.tbcCartaDePorte.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbcCartaDePorte.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbcCartaDePorte.Location = new System.Drawing.Point(0, 169);
            this.tbcCartaDePorte.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tbcCartaDePorte.Name = "tbcCartaDePorte";
            this.tbcCartaDePorte.SelectedIndex = 0;
            this.tbcCartaDePorte.Size = new System.Drawing.Size(810, 323);
            this.tbcCartaDePorte.TabIndex = 0;
            this.tbcCartaDePorte.SelectedIndexChanged += new System.EventHandler(this.tbcCartaDePorte_SelectedIndexChanged);
            // 
            // tbpTrasladoDeGranos
            // 
            this.tbpTrasladoDeGranos.BackColor = System.Drawing.Color.White;
            this.tbpTrasladoDeGranos.BackgroundImage = global::TeldeNex.Properties.Resources._1_TrasladoDeGranos;
            this.tbpTrasladoDeGranos.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.tbpTrasladoDeGranos.Controls.Add(this.txtCuitTitular);
            this.tbpTrasladoDeGranos.Controls.Add(this.cboTitularCartaDePorte);
            this.tbpTrasladoDeGranos.Controls.Add(this.cbxDobleLinea);
            this.tbpTrasladoDeGranos.Controls.Add(this.txtChoferCuit);
            this.tbpTrasladoDeGranos.Controls.Add(this.txtTransportistaCuit);
            this.tbpTrasladoDeGranos.Controls.Add(this.txtChofer);
            this.tbpTrasladoDeGranos.Controls.Add(this.txtTransportista);
            this.tbpTrasladoDeGranos.Controls.Add(this.txtDestinoCuit);
            this.tbpTrasladoDeGranos.Controls.Add(this.txtDestino);
            this.tbpTrasladoDeGranos.Controls.Add(this.txtDestinatarioCuit);
            this.tbpTrasladoDeGranos.Controls.Add(this.txtRepresentanteCuit);
            this.tbpTrasladoDeGranos.Controls.Add(this.txtDestinatario);
            this.tbpTrasladoDeGranos.Controls.Add(this.txtRepresentante);
            this.tbpTrasladoDeGranos.Controls.Add(this.txtCorredorCuit);
            this.tbpTrasladoDeGranos.Controls.Add(this.txtRemitenteCuit);
            this.tbpTrasladoDeGranos.Controls.Add(this.txtCorredor);
            this.tbpTrasladoDeGranos.Controls.Add(this.txtRemitente);
            this.tbpTrasladoDeGranos.Controls.Add(this.txtIntermediarioCuit);
            this.tbpTrasladoDeGranos.Controls.Add(this.txtIntermediario);
            this.tbpTrasladoDeGranos.Location = new System.Drawing.Point(4, 23);
            this.tbpTrasladoDeGranos.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tbpTrasladoDeGranos.Name = "tbpTrasladoDeGranos";
            this.tbpTrasladoDeGranos.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tbpTrasladoDeGranos.Size = new System.Drawing.Size(802, 296);
            this.tbpTrasladoDeGranos.TabIndex = 0;
            this.tbpTrasladoDeGranos.Text = "1- Traslado de Granos";
            // 
            // txtCuitTitular
            // 
            this.txtCuitTitular.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCuitTitular.Location = new System.Drawing.Point(640, 30);
            this.txtCuitTitular.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtCuitTitular.MaxLength = 14;
            this.txtCuitTitular.Name = "txtCuitTitular";
            this.txtCuitTitular.ReadOnly = true;
            this.txtCuitTitular.Size = new System.Drawing.Size(141, 26);
            this.txtCuitTitular.TabIndex = 2;
            this.txtCuitTitular.TabStop = false;
            // 
            // cboTitularCartaDePorte
            // 
            this.cboTitularCartaDePorte.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboTitularCartaDePorte.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboTitularCartaDePorte.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboTitularCartaDePorte.FormattingEnabled = true;
            this.cboTitularCartaDePorte.Location = new System.Drawing.Point(186, 30);
            this.cboTitularCartaDePorte.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cboTitularCartaDePorte.Name = "cboTitularCartaDePorte";
            this.cboTitularCartaDePorte.Size = new System.Drawing.Size(374, 26);
            this.cboTitularCartaDePorte.TabIndex = 1;
            this.cboTitularCartaDePorte.TabStop = false;
            this.cboTitularCartaDePorte.SelectedIndexChanged += new System.EventHandler(this.cboTitularCartaDePorte_SelectedIndexChanged);
            // 
            // cbxDobleLinea
            // 
            this.cbxDobleLinea.AutoSize = true;
            this.cbxDobleLinea.BackColor = System.Drawing.Color.Transparent;
            this.cbxDobleLinea.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbxDobleLinea.Location = new System.Drawing.Point(472, 5);
            this.cbxDobleLinea.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cbxDobleLinea.Name = "cbxDobleLinea";
            this.cbxDobleLinea.Size = new System.Drawing.Size(298, 19);
            this.cbxDobleLinea.TabIndex = 0;
            this.cbxDobleLinea.TabStop = false;
            this.cbxDobleLinea.Text = "El titular de la carta de porte ocupa dos renglones";
            this.cbxDobleLinea.UseVisualStyleBackColor = false;
            // 
            // txtChoferCuit
            // 
            this.txtChoferCuit.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtChoferCuit.Location = new System.Drawing.Point(640, 260);
            this.txtChoferCuit.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtChoferCuit.MaxLength = 14;
            this.txtChoferCuit.Name = "txtChoferCuit";
            this.txtChoferCuit.Size = new System.Drawing.Size(141, 26);
            this.txtChoferCuit.TabIndex = 18;
            this.txtChoferCuit.Leave += new System.EventHandler(this.txtChoferCuit_Leave);
            // 
            // txtTransportistaCuit
            // 
            this.txtTransportistaCuit.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTransportistaCuit.Location = new System.Drawing.Point(640, 231);
            this.txtTransportistaCuit.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtTransportistaCuit.MaxLength = 14;
            this.txtTransportistaCuit.Name = "txtTransportistaCuit";
            this.txtTransportistaCuit.Size = new System.Drawing.Size(141, 26);
            this.txtTransportistaCuit.TabIndex = 16;
            // 
            // txtChofer
            // 
            this.txtChofer.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.txtChofer.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.txtChofer.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtChofer.FormattingEnabled = true;
            this.txtChofer.Location = new System.Drawing.Point(186, 260);
            this.txtChofer.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtChofer.Name = "txtChofer";
            this.txtChofer.Size = new System.Drawing.Size(374, 26);
            this.txtChofer.TabIndex = 17;
            this.txtChofer.SelectedIndexChanged += new System.EventHandler(this.txtChofer_SelectedIndexChanged);
            // 
            // txtTransportista
            // 
            this.txtTransportista.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.txtTransportista.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.txtTransportista.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTransportista.FormattingEnabled = true;
            this.txtTransportista.Location = new System.Drawing.Point(186, 231);
            this.txtTransportista.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtTransportista.Name = "txtTransportista";
            this.txtTransportista.Size = new System.Drawing.Size(374, 26);
            this.txtTransportista.TabIndex = 15;
            this.txtTransportista.SelectedIndexChanged += new System.EventHandler(this.txtTransportista_SelectedIndexChanged);
            this.txtTransportista.TextChanged += new System.EventHandler(this.txtTransportista_TextChanged);
            // 
            // txtDestinoCuit
            // 
            this.txtDestinoCuit.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDestinoCuit.Location = new System.Drawing.Point(640, 202);
            this.txtDestinoCuit.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtDestinoCuit.MaxLength = 14;
            this.txtDestinoCuit.Name = "txtDestinoCuit";
            this.txtDestinoCuit.Size = new System.Drawing.Size(141, 26);
            this.txtDestinoCuit.TabIndex = 14;
            // 
            // txtDestino
            // 
            this.txtDestino.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.txtDestino.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.txtDestino.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDestino.FormattingEnabled = true;
            this.txtDestino.Location = new System.Drawing.Point(186, 202);
            this.txtDestino.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtDestino.Name = "txtDestino";
            this.txtDestino.Size = new System.Drawing.Size(374, 26);
            this.txtDestino.TabIndex = 13;
            this.txtDestino.SelectedIndexChanged += new System.EventHandler(this.txtDestino_SelectedIndexChanged);
            this.txtDestino.TextChanged += new System.EventHandler(this.txtDestino_TextChanged);
            // 
            // txtDestinatarioCuit
            // 
            this.txtDestinatarioCuit.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDestinatarioCuit.Location = new System.Drawing.Point(640, 174);
            this.txtDestinatarioCuit.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtDestinatarioCuit.MaxLength = 14;
            this.txtDestinatarioCuit.Name = "txtDestinatarioCuit";
            this.txtDestinatarioCuit.Size = new System.Drawing.Size(141, 26);
            this.txtDestinatarioCuit.TabIndex = 12;
            // 
            // txtRepresentanteCuit
            // 
            this.txtRepresentanteCuit.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRepresentanteCuit.Location = new System.Drawing.Point(640, 145);
            this.txtRepresentanteCuit.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtRepresentanteCuit.MaxLength = 14;
            this.txtRepresentanteCuit.Name = "txtRepresentanteCuit";
            this.txtRepresentanteCuit.Size = new System.Drawing.Size(141, 26);
            this.txtRepresentanteCuit.TabIndex = 10;
            // 
            // txtDestinatario
            // 
            this.txtDestinatario.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.txtDestinatario.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.txtDestinatario.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDestinatario.FormattingEnabled = true;
            this.txtDestinatario.Location = new System.Drawing.Point(186, 174);
            this.txtDestinatario.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtDestinatario.Name = "txtDestinatario";
            this.txtDestinatario.Size = new System.Drawing.Size(374, 26);
            this.txtDestinatario.TabIndex = 11;
            this.txtDestinatario.SelectedIndexChanged += new System.EventHandler(this.txtDestinatario_SelectedIndexChanged);
            // 
            // txtRepresentante
            // 
            this.txtRepresentante.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.txtRepresentante.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.txtRepresentante.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRepresentante.FormattingEnabled = true;
            this.txtRepresentante.Location = new System.Drawing.Point(186, 145);
            this.txtRepresentante.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtRepresentante.Name = "txtRepresentante";
            this.txtRepresentante.Size = new System.Drawing.Size(374, 26);
            this.txtRepresentante.TabIndex = 9;
            this.txtRepresentante.SelectedIndexChanged += new System.EventHandler(this.txtRepresentante_SelectedIndexChanged);
            // 
            // txtCorredorCuit
            // 
            this.txtCorredorCuit.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCorredorCuit.Location = new System.Drawing.Point(640, 116);
            this.txtCorredorCuit.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtCorredorCuit.MaxLength = 14;
            this.txtCorredorCuit.Name = "txtCorredorCuit";
            this.txtCorredorCuit.Size = new System.Drawing.Size(141, 26);
            this.txtCorredorCuit.TabIndex = 8;
            // 
            // txtRemitenteCuit
            // 
            this.txtRemitenteCuit.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRemitenteCuit.Location = new System.Drawing.Point(640, 88);
            this.txtRemitenteCuit.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtRemitenteCuit.MaxLength = 14;
            this.txtRemitenteCuit.Name = "txtRemitenteCuit";
            this.txtRemitenteCuit.Size = new System.Drawing.Size(141, 26);
            this.txtRemitenteCuit.TabIndex = 6;
            // 
            // txtCorredor
            // 
            this.txtCorredor.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.txtCorredor.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.txtCorredor.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCorredor.FormattingEnabled = true;
            this.txtCorredor.Location = new System.Drawing.Point(186, 116);
            this.txtCorredor.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtCorredor.Name = "txtCorredor";
            this.txtCorredor.Size = new System.Drawing.Size(374, 26);
            this.txtCorredor.TabIndex = 7;
            this.txtCorredor.SelectedIndexChanged += new System.EventHandler(this.txtCorredor_SelectedIndexChanged);
            // 
            // txtRemitente
            // 
            this.txtRemitente.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.txtRemitente.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.txtRemitente.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRemitente.FormattingEnabled = true;
            this.txtRemitente.Location = new System.Drawing.Point(186, 88);
            this.txtRemitente.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtRemitente.Name = "txtRemitente";
            this.txtRemitente.Size = new System.Drawing.Size(374, 26);
            this.txtRemitente.TabIndex = 5;
            this.txtRemitente.SelectedValueChanged += new System.EventHandler(this.txtRemitente_SelectedValueChanged);
            // 
            // txtIntermediarioCuit
            // 
            this.txtIntermediarioCuit.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtIntermediarioCuit.Location = new System.Drawing.Point(640, 60);
            this.txtIntermediarioCuit.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtIntermediarioCuit.MaxLength = 14;
            this.txtIntermediarioCuit.Name = "txtIntermediarioCuit";
            this.txtIntermediarioCuit.Size = new System.Drawing.Size(141, 26);
            this.txtIntermediarioCuit.TabIndex = 4;
            // 
            // txtIntermediario
            // 
            this.txtIntermediario.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.txtIntermediario.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.txtIntermediario.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtIntermediario.FormattingEnabled = true;
            this.txtIntermediario.Location = new System.Drawing.Point(186, 59);
            this.txtIntermediario.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtIntermediario.Name = "txtIntermediario";
            this.txtIntermediario.Size = new System.Drawing.Size(374, 26);
            this.txtIntermediario.TabIndex = 3;
            this.txtIntermediario.SelectedValueChanged += new System.EventHandler(this.txtIntermediario_SelectedValueChanged);
            // 
            // tbpGranosEspecies
            // 
            this.tbpGranosEspecies.BackColor = System.Drawing.Color.White;
            this.tbpGranosEspecies.BackgroundImage = global::TeldeNex.Properties.Resources._2_GranosEspeciesTransportados;
            this.tbpGranosEspecies.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.tbpGranosEspecies.Controls.Add(this.txtLocalidadProcedencia_);
            this.tbpGranosEspecies.Controls.Add(this.txtProvinciaProcedencia_);
            this.tbpGranosEspecies.Controls.Add(this.txtCosecha);
            this.tbpGranosEspecies.Controls.Add(this.txtProvinciaProcedencia);
            this.tbpGranosEspecies.Controls.Add(this.txtLocalidadProcedencia);
            this.tbpGranosEspecies.Controls.Add(this.txtEstablecimiento);
            this.tbpGranosEspecies.Controls.Add(this.txtDireccionProcedencia);
            this.tbpGranosEspecies.Controls.Add(this.txtKgEstimados);
            this.tbpGranosEspecies.Controls.Add(this.txtObservaciones);
            this.tbpGranosEspecies.Controls.Add(this.txtPesoNeto);
            this.tbpGranosEspecies.Controls.Add(this.txtPesoTara);
            this.tbpGranosEspecies.Controls.Add(this.txtPesoBruto);
            this.tbpGranosEspecies.Controls.Add(this.cbxCondicional);
            this.tbpGranosEspecies.Controls.Add(this.cbxConforme);
            this.tbpGranosEspecies.Controls.Add(this.cbxCalidad);
            this.tbpGranosEspecies.Controls.Add(this.cbxPesadaDestino);
            this.tbpGranosEspecies.Controls.Add(this.txtContrato);
            this.tbpGranosEspecies.Controls.Add(this.cboGrano);
            this.tbpGranosEspecies.Controls.Add(this.txtTipo);
            this.tbpGranosEspecies.Location = new System.Drawing.Point(4, 23);
            this.tbpGranosEspecies.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tbpGranosEspecies.Name = "tbpGranosEspecies";
            this.tbpGranosEspecies.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tbpGranosEspecies.Size = new System.Drawing.Size(802, 296);
            this.tbpGranosEspecies.TabIndex = 1;
            this.tbpGranosEspecies.Text = "2- Granos/Especies Transportados";
            // 
            // txtLocalidadProcedencia_
            // 
            this.txtLocalidadProcedencia_.FormattingEnabled = true;
            this.txtLocalidadProcedencia_.Location = new System.Drawing.Point(558, 200);
            this.txtLocalidadProcedencia_.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtLocalidadProcedencia_.Name = "txtLocalidadProcedencia_";
            this.txtLocalidadProcedencia_.Size = new System.Drawing.Size(224, 22);
            this.txtLocalidadProcedencia_.TabIndex = 17;
            this.txtLocalidadProcedencia_.Visible = false;
            // 
            // txtProvinciaProcedencia_
            // 
            this.txtProvinciaProcedencia_.FormattingEnabled = true;
            this.txtProvinciaProcedencia_.Location = new System.Drawing.Point(558, 223);
            this.txtProvinciaProcedencia_.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtProvinciaProcedencia_.Name = "txtProvinciaProcedencia_";
            this.txtProvinciaProcedencia_.Size = new System.Drawing.Size(224, 22);
            this.txtProvinciaProcedencia_.TabIndex = 18;
            this.txtProvinciaProcedencia_.Visible = false;
            this.txtProvinciaProcedencia_.SelectedIndexChanged += new System.EventHandler(this.txtProvinciaProcedencia_SelectedIndexChanged);
            // 
            // txtCosecha
            // 
            this.txtCosecha.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.txtCosecha.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.txtCosecha.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCosecha.FormattingEnabled = true;
            this.txtCosecha.Location = new System.Drawing.Point(619, 2);
            this.txtCosecha.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtCosecha.Name = "txtCosecha";
            this.txtCosecha.Size = new System.Drawing.Size(164, 24);
            this.txtCosecha.TabIndex = 0;
            // 
            // txtProvinciaProcedencia
            // 
            this.txtProvinciaProcedencia.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.txtProvinciaProcedencia.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.txtProvinciaProcedencia.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtProvinciaProcedencia.Location = new System.Drawing.Point(558, 174);
            this.txtProvinciaProcedencia.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtProvinciaProcedencia.Name = "txtProvinciaProcedencia";
            this.txtProvinciaProcedencia.Size = new System.Drawing.Size(224, 22);
            this.txtProvinciaProcedencia.TabIndex = 16;
            this.txtProvinciaProcedencia.TextChanged += new System.EventHandler(this.txtProvinciaProcedencia_TextChanged);
            this.txtProvinciaProcedencia.Leave += new System.EventHandler(this.txtProvinciaProcedencia_Leave);
            // 
            // txtLocalidadProcedencia
            // 
            this.txtLocalidadProcedencia.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.txtLocalidadProcedencia.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.txtLocalidadProcedencia.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLocalidadProcedencia.Location = new System.Drawing.Point(558, 149);
            this.txtLocalidadProcedencia.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtLocalidadProcedencia.Name = "txtLocalidadProcedencia";
            this.txtLocalidadProcedencia.Size = new System.Drawing.Size(224, 22);
            this.txtLocalidadProcedencia.TabIndex = 15;
            this.txtLocalidadProcedencia.TextChanged += new System.EventHandler(this.txtLocalidadProcedencia_TextChanged);
            // 
            // txtEstablecimiento
            // 
            this.txtEstablecimiento.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.txtEstablecimiento.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.txtEstablecimiento.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtEstablecimiento.Location = new System.Drawing.Point(558, 125);
            this.txtEstablecimiento.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtEstablecimiento.Name = "txtEstablecimiento";
            this.txtEstablecimiento.Size = new System.Drawing.Size(224, 22);
            this.txtEstablecimiento.TabIndex = 14;
            // 
            // txtDireccionProcedencia
            // 
            this.txtDireccionProcedencia.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.txtDireccionProcedencia.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.txtDireccionProcedencia.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDireccionProcedencia.Location = new System.Drawing.Point(71, 150);
            this.txtDireccionProcedencia.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtDireccionProcedencia.MaxLength = 500;
            this.txtDireccionProcedencia.Multiline = true;
            this.txtDireccionProcedencia.Name = "txtDireccionProcedencia";
            this.txtDireccionProcedencia.Size = new System.Drawing.Size(383, 45);
            this.txtDireccionProcedencia.TabIndex = 13;
            // 
            // txtKgEstimados
            // 
            this.txtKgEstimados.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtKgEstimados.Location = new System.Drawing.Point(104, 100);
            this.txtKgEstimados.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtKgEstimados.Name = "txtKgEstimados";
            this.txtKgEstimados.ReadOnly = true;
            this.txtKgEstimados.Size = new System.Drawing.Size(72, 22);
            this.txtKgEstimados.TabIndex = 5;
            // 
            // txtObservaciones
            // 
            this.txtObservaciones.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtObservaciones.Location = new System.Drawing.Point(538, 77);
            this.txtObservaciones.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtObservaciones.MaxLength = 500;
            this.txtObservaciones.Multiline = true;
            this.txtObservaciones.Name = "txtObservaciones";
            this.txtObservaciones.Size = new System.Drawing.Size(244, 45);
            this.txtObservaciones.TabIndex = 12;
            this.txtObservaciones.TextChanged += new System.EventHandler(this.txtObservaciones_TextChanged);
            // 
            // txtPesoNeto
            // 
            this.txtPesoNeto.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPesoNeto.Location = new System.Drawing.Point(456, 100);
            this.txtPesoNeto.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtPesoNeto.Name = "txtPesoNeto";
            this.txtPesoNeto.Size = new System.Drawing.Size(81, 22);
            this.txtPesoNeto.TabIndex = 11;
            this.txtPesoNeto.TextChanged += new System.EventHandler(this.txtPesoNeto_TextChanged);
            // 
            // txtPesoTara
            // 
            this.txtPesoTara.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.txtPesoTara.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.txtPesoTara.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPesoTara.Location = new System.Drawing.Point(456, 76);
            this.txtPesoTara.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtPesoTara.Name = "txtPesoTara";
            this.txtPesoTara.Size = new System.Drawing.Size(81, 22);
            this.txtPesoTara.TabIndex = 10;
            this.txtPesoTara.TextChanged += new System.EventHandler(this.txtPesoTara_TextChanged);
            // 
            // txtPesoBruto
            // 
            this.txtPesoBruto.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.txtPesoBruto.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.txtPesoBruto.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPesoBruto.Location = new System.Drawing.Point(456, 51);
            this.txtPesoBruto.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtPesoBruto.Name = "txtPesoBruto";
            this.txtPesoBruto.Size = new System.Drawing.Size(81, 22);
            this.txtPesoBruto.TabIndex = 9;
            this.txtPesoBruto.TextChanged += new System.EventHandler(this.txtPesoBruto_TextChanged);
            // 
            // cbxCondicional
            // 
            this.cbxCondicional.AutoSize = true;
            this.cbxCondicional.Location = new System.Drawing.Point(322, 103);
            this.cbxCondicional.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cbxCondicional.Name = "cbxCondicional";
            this.cbxCondicional.Size = new System.Drawing.Size(15, 14);
            this.cbxCondicional.TabIndex = 8;
            this.cbxCondicional.UseVisualStyleBackColor = true;
            // 
            // cbxConforme
            // 
            this.cbxConforme.AutoSize = true;
            this.cbxConforme.Location = new System.Drawing.Point(322, 80);
            this.cbxConforme.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cbxConforme.Name = "cbxConforme";
            this.cbxConforme.Size = new System.Drawing.Size(15, 14);
            this.cbxConforme.TabIndex = 7;
            this.cbxConforme.UseVisualStyleBackColor = true;
            // 
            // cbxCalidad
            // 
            this.cbxCalidad.AutoSize = true;
            this.cbxCalidad.Location = new System.Drawing.Point(322, 57);
            this.cbxCalidad.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cbxCalidad.Name = "cbxCalidad";
            this.cbxCalidad.Size = new System.Drawing.Size(15, 14);
            this.cbxCalidad.TabIndex = 6;
            this.cbxCalidad.UseVisualStyleBackColor = true;
            // 
            // cbxPesadaDestino
            // 
            this.cbxPesadaDestino.AutoSize = true;
            this.cbxPesadaDestino.Location = new System.Drawing.Point(150, 69);
            this.cbxPesadaDestino.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cbxPesadaDestino.Name = "cbxPesadaDestino";
            this.cbxPesadaDestino.Size = new System.Drawing.Size(15, 14);
            this.cbxPesadaDestino.TabIndex = 4;
            this.cbxPesadaDestino.UseVisualStyleBackColor = true;
            this.cbxPesadaDestino.CheckedChanged += new System.EventHandler(this.cbxPesadaDestino_CheckedChanged);
            // 
            // txtContrato
            // 
            this.txtContrato.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtContrato.Location = new System.Drawing.Point(619, 27);
            this.txtContrato.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtContrato.Name = "txtContrato";
            this.txtContrato.Size = new System.Drawing.Size(163, 22);
            this.txtContrato.TabIndex = 3;
            // 
            // cboGrano
            // 
            this.cboGrano.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cboGrano.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboGrano.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboGrano.FormattingEnabled = true;
            this.cboGrano.Location = new System.Drawing.Point(100, 27);
            this.cboGrano.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cboGrano.Name = "cboGrano";
            this.cboGrano.Size = new System.Drawing.Size(203, 24);
            this.cboGrano.TabIndex = 1;
            // 
            // txtTipo
            // 
            this.txtTipo.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTipo.Location = new System.Drawing.Point(341, 27);
            this.txtTipo.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtTipo.Name = "txtTipo";
            this.txtTipo.Size = new System.Drawing.Size(196, 22);
            this.txtTipo.TabIndex = 2;
            // 
            // tbpDestinoGranos
            // 
            this.tbpDestinoGranos.BackColor = System.Drawing.Color.White;
            this.tbpDestinoGranos.BackgroundImage = global::TeldeNex.Properties.Resources._3_DestinoGranos;
            this.tbpDestinoGranos.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.tbpDestinoGranos.Controls.Add(this.txtTarifaReferencia);
            this.tbpDestinoGranos.Controls.Add(this.txtLocalidadDestino_);
            this.tbpDestinoGranos.Controls.Add(this.txtProvinciaDestino_);
            this.tbpDestinoGranos.Controls.Add(this.txtTarifa);
            this.tbpDestinoGranos.Controls.Add(this.txtFletePagar);
            this.tbpDestinoGranos.Controls.Add(this.txtFletePagado);
            this.tbpDestinoGranos.Controls.Add(this.txtKilometros);
            this.tbpDestinoGranos.Controls.Add(this.txtAcoplado);
            this.tbpDestinoGranos.Controls.Add(this.txtCamion);
            this.tbpDestinoGranos.Controls.Add(this.txtPagadorFlete);
            this.tbpDestinoGranos.Controls.Add(this.txtProvinciaDestino);
            this.tbpDestinoGranos.Controls.Add(this.txtLocalidadDestino);
            this.tbpDestinoGranos.Controls.Add(this.txtDireccionDestino);
            this.tbpDestinoGranos.Location = new System.Drawing.Point(4, 23);
            this.tbpDestinoGranos.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tbpDestinoGranos.Name = "tbpDestinoGranos";
            this.tbpDestinoGranos.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tbpDestinoGranos.Size = new System.Drawing.Size(802, 296);
            this.tbpDestinoGranos.TabIndex = 2;
            this.tbpDestinoGranos.Text = "3- Destino de Granos / 4- Transporte";
            // 
            // txtTarifaReferencia
            // 
            this.txtTarifaReferencia.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.txtTarifaReferencia.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.txtTarifaReferencia.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTarifaReferencia.Location = new System.Drawing.Point(309, 131);
            this.txtTarifaReferencia.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtTarifaReferencia.Name = "txtTarifaReferencia";
            this.txtTarifaReferencia.Size = new System.Drawing.Size(89, 22);
            this.txtTarifaReferencia.TabIndex = 9;
            // 
            // txtLocalidadDestino_
            // 
            this.txtLocalidadDestino_.FormattingEnabled = true;
            this.txtLocalidadDestino_.Location = new System.Drawing.Point(558, 184);
            this.txtLocalidadDestino_.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtLocalidadDestino_.Name = "txtLocalidadDestino_";
            this.txtLocalidadDestino_.Size = new System.Drawing.Size(224, 22);
            this.txtLocalidadDestino_.TabIndex = 11;
            this.txtLocalidadDestino_.Visible = false;
            // 
            // txtProvinciaDestino_
            // 
            this.txtProvinciaDestino_.FormattingEnabled = true;
            this.txtProvinciaDestino_.Location = new System.Drawing.Point(558, 207);
            this.txtProvinciaDestino_.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtProvinciaDestino_.Name = "txtProvinciaDestino_";
            this.txtProvinciaDestino_.Size = new System.Drawing.Size(224, 22);
            this.txtProvinciaDestino_.TabIndex = 12;
            this.txtProvinciaDestino_.Visible = false;
            this.txtProvinciaDestino_.SelectedIndexChanged += new System.EventHandler(this.txtProvinciaDestino_SelectedIndexChanged);
            // 
            // txtTarifa
            // 
            this.txtTarifa.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.txtTarifa.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.txtTarifa.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTarifa.Location = new System.Drawing.Point(309, 156);
            this.txtTarifa.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtTarifa.Name = "txtTarifa";
            this.txtTarifa.Size = new System.Drawing.Size(89, 22);
            this.txtTarifa.TabIndex = 10;
            this.txtTarifa.Leave += new System.EventHandler(this.txtTarifa_Leave);
            // 
            // txtFletePagar
            // 
            this.txtFletePagar.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtFletePagar.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFletePagar.Location = new System.Drawing.Point(358, 106);
            this.txtFletePagar.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtFletePagar.Name = "txtFletePagar";
            this.txtFletePagar.Size = new System.Drawing.Size(41, 22);
            this.txtFletePagar.TabIndex = 8;
            // 
            // txtFletePagado
            // 
            this.txtFletePagado.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtFletePagado.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFletePagado.Location = new System.Drawing.Point(239, 106);
            this.txtFletePagado.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtFletePagado.Name = "txtFletePagado";
            this.txtFletePagado.Size = new System.Drawing.Size(40, 22);
            this.txtFletePagado.TabIndex = 7;
            // 
            // txtKilometros
            // 
            this.txtKilometros.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.txtKilometros.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.txtKilometros.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtKilometros.Location = new System.Drawing.Point(95, 155);
            this.txtKilometros.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtKilometros.Name = "txtKilometros";
            this.txtKilometros.Size = new System.Drawing.Size(72, 22);
            this.txtKilometros.TabIndex = 6;
            // 
            // txtAcoplado
            // 
            this.txtAcoplado.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtAcoplado.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAcoplado.Location = new System.Drawing.Point(95, 131);
            this.txtAcoplado.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtAcoplado.MaxLength = 7;
            this.txtAcoplado.Name = "txtAcoplado";
            this.txtAcoplado.Size = new System.Drawing.Size(72, 22);
            this.txtAcoplado.TabIndex = 5;
            this.txtAcoplado.TextChanged += new System.EventHandler(this.txtAcoplado_TextChanged);
            // 
            // txtCamion
            // 
            this.txtCamion.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCamion.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCamion.Location = new System.Drawing.Point(95, 106);
            this.txtCamion.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtCamion.MaxLength = 7;
            this.txtCamion.Name = "txtCamion";
            this.txtCamion.Size = new System.Drawing.Size(72, 22);
            this.txtCamion.TabIndex = 4;
            this.txtCamion.TextChanged += new System.EventHandler(this.txtCamion_TextChanged);
            // 
            // txtPagadorFlete
            // 
            this.txtPagadorFlete.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.txtPagadorFlete.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.txtPagadorFlete.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPagadorFlete.Location = new System.Drawing.Point(457, 81);
            this.txtPagadorFlete.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtPagadorFlete.Name = "txtPagadorFlete";
            this.txtPagadorFlete.Size = new System.Drawing.Size(326, 22);
            this.txtPagadorFlete.TabIndex = 3;
            // 
            // txtProvinciaDestino
            // 
            this.txtProvinciaDestino.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtProvinciaDestino.Location = new System.Drawing.Point(560, 52);
            this.txtProvinciaDestino.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtProvinciaDestino.Name = "txtProvinciaDestino";
            this.txtProvinciaDestino.Size = new System.Drawing.Size(224, 22);
            this.txtProvinciaDestino.TabIndex = 2;
            this.txtProvinciaDestino.TextChanged += new System.EventHandler(this.txtProvinciaDestino_TextChanged);
            // 
            // txtLocalidadDestino
            // 
            this.txtLocalidadDestino.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLocalidadDestino.Location = new System.Drawing.Point(560, 27);
            this.txtLocalidadDestino.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtLocalidadDestino.Name = "txtLocalidadDestino";
            this.txtLocalidadDestino.Size = new System.Drawing.Size(224, 22);
            this.txtLocalidadDestino.TabIndex = 1;
            this.txtLocalidadDestino.TextChanged += new System.EventHandler(this.txtLocalidadDestino_TextChanged);
            // 
            // txtDireccionDestino
            // 
            this.txtDireccionDestino.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDireccionDestino.Location = new System.Drawing.Point(70, 29);
            this.txtDireccionDestino.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtDireccionDestino.MaxLength = 500;
            this.txtDireccionDestino.Multiline = true;
            this.txtDireccionDestino.Name = "txtDireccionDestino";
            this.txtDireccionDestino.Size = new System.Drawing.Size(383, 44);
            this.txtDireccionDestino.TabIndex = 0;
            this.txtDireccionDestino.TextChanged += new System.EventHandler(this.txtDireccionDestino_TextChanged);
            // 
            // tbpDeclaracionJuradaSantaFe
            // 
            this.tbpDeclaracionJuradaSantaFe.BackColor = System.Drawing.Color.White;
            this.tbpDeclaracionJuradaSantaFe.Controls.Add(this.gbxDatosDestinatario);
            this.tbpDeclaracionJuradaSantaFe.Controls.Add(this.gbxDatosTransporte);
            this.tbpDeclaracionJuradaSantaFe.Controls.Add(this.gbxDatosRemitente);
            this.tbpDeclaracionJuradaSantaFe.Controls.Add(this.pnlDDJJ);
            this.tbpDeclaracionJuradaSantaFe.Location = new System.Drawing.Point(4, 23);
            this.tbpDeclaracionJuradaSantaFe.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tbpDeclaracionJuradaSantaFe.Name = "tbpDeclaracionJuradaSantaFe";
            this.tbpDeclaracionJuradaSantaFe.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tbpDeclaracionJuradaSantaFe.Size = new System.Drawing.Size(802, 296);
            this.tbpDeclaracionJuradaSantaFe.TabIndex = 3;
            this.tbpDeclaracionJuradaSantaFe.Text = "Declaración Jurada Transporte";
            // 
            // gbxDatosDestinatario
            // 
            this.gbxDatosDestinatario.Controls.Add(this.txtProvinciaDestinatario);
            this.gbxDatosDestinatario.Controls.Add(this.label6);
            this.gbxDatosDestinatario.Controls.Add(this.txtLocalidadDestinatario);
            this.gbxDatosDestinatario.Controls.Add(this.label7);
            this.gbxDatosDestinatario.Controls.Add(this.txtDomicilioDestinatario);
            this.gbxDatosDestinatario.Controls.Add(this.label8);
            this.gbxDatosDestinatario.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbxDatosDestinatario.Location = new System.Drawing.Point(3, 183);
            this.gbxDatosDestinatario.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gbxDatosDestinatario.Name = "gbxDatosDestinatario";
            this.gbxDatosDestinatario.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gbxDatosDestinatario.Size = new System.Drawing.Size(796, 51);
            this.gbxDatosDestinatario.TabIndex = 3;
            this.gbxDatosDestinatario.TabStop = false;
            this.gbxDatosDestinatario.Text = "Datos del Destinatario";
            // 
            // txtProvinciaDestinatario
            // 
            this.txtProvinciaDestinatario.Location = new System.Drawing.Point(645, 21);
            this.txtProvinciaDestinatario.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtProvinciaDestinatario.MaxLength = 250;
            this.txtProvinciaDestinatario.Name = "txtProvinciaDestinatario";
            this.txtProvinciaDestinatario.Size = new System.Drawing.Size(128, 20);
            this.txtProvinciaDestinatario.TabIndex = 2;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(580, 21);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(57, 14);
            this.label6.TabIndex = 8;
            this.label6.Text = "Provincia :";
            // 
            // txtLocalidadDestinatario
            // 
            this.txtLocalidadDestinatario.Location = new System.Drawing.Point(416, 21);
            this.txtLocalidadDestinatario.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtLocalidadDestinatario.MaxLength = 250;
            this.txtLocalidadDestinatario.Name = "txtLocalidadDestinatario";
            this.txtLocalidadDestinatario.Size = new System.Drawing.Size(157, 20);
            this.txtLocalidadDestinatario.TabIndex = 1;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(341, 21);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(59, 14);
            this.label7.TabIndex = 6;
            this.label7.Text = "Localidad :";
            // 
            // txtDomicilioDestinatario
            // 
            this.txtDomicilioDestinatario.Location = new System.Drawing.Point(160, 21);
            this.txtDomicilioDestinatario.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtDomicilioDestinatario.MaxLength = 250;
            this.txtDomicilioDestinatario.Name = "txtDomicilioDestinatario";
            this.txtDomicilioDestinatario.Size = new System.Drawing.Size(174, 20);
            this.txtDomicilioDestinatario.TabIndex = 0;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(10, 21);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(85, 14);
            this.label8.TabIndex = 4;
            this.label8.Text = "Domicilio Fiscal :";
            // 
            // gbxDatosTransporte
            // 
            this.gbxDatosTransporte.Controls.Add(this.txtProvinciaTransporte);
            this.gbxDatosTransporte.Controls.Add(this.label10);
            this.gbxDatosTransporte.Controls.Add(this.txtLocalidadTransporte);
            this.gbxDatosTransporte.Controls.Add(this.label11);
            this.gbxDatosTransporte.Controls.Add(this.txtDomicilioTransporte);
            this.gbxDatosTransporte.Controls.Add(this.label12);
            this.gbxDatosTransporte.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbxDatosTransporte.Location = new System.Drawing.Point(3, 132);
            this.gbxDatosTransporte.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gbxDatosTransporte.Name = "gbxDatosTransporte";
            this.gbxDatosTransporte.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gbxDatosTransporte.Size = new System.Drawing.Size(796, 51);
            this.gbxDatosTransporte.TabIndex = 1;
            this.gbxDatosTransporte.TabStop = false;
            this.gbxDatosTransporte.Text = "Datos del Transporte";
            // 
            // txtProvinciaTransporte
            // 
            this.txtProvinciaTransporte.Location = new System.Drawing.Point(645, 20);
            this.txtProvinciaTransporte.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtProvinciaTransporte.MaxLength = 250;
            this.txtProvinciaTransporte.Name = "txtProvinciaTransporte";
            this.txtProvinciaTransporte.Size = new System.Drawing.Size(128, 20);
            this.txtProvinciaTransporte.TabIndex = 2;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(580, 20);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(57, 14);
            this.label10.TabIndex = 8;
            this.label10.Text = "Provincia :";
            // 
            // txtLocalidadTransporte
            // 
            this.txtLocalidadTransporte.Location = new System.Drawing.Point(416, 20);
            this.txtLocalidadTransporte.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtLocalidadTransporte.MaxLength = 250;
            this.txtLocalidadTransporte.Name = "txtLocalidadTransporte";
            this.txtLocalidadTransporte.Size = new System.Drawing.Size(157, 20);
            this.txtLocalidadTransporte.TabIndex = 1;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(341, 20);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(59, 14);
            this.label11.TabIndex = 6;
            this.label11.Text = "Localidad :";
            // 
            // txtDomicilioTransporte
            // 
            this.txtDomicilioTransporte.Location = new System.Drawing.Point(160, 20);
            this.txtDomicilioTransporte.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtDomicilioTransporte.MaxLength = 250;
            this.txtDomicilioTransporte.Name = "txtDomicilioTransporte";
            this.txtDomicilioTransporte.Size = new System.Drawing.Size(174, 20);
            this.txtDomicilioTransporte.TabIndex = 0;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(10, 20);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(85, 14);
            this.label12.TabIndex = 4;
            this.label12.Text = "Domicilio Fiscal :";
            // 
            // gbxDatosRemitente
            // 
            this.gbxDatosRemitente.Controls.Add(this.txtTelefonoRemitente);
            this.gbxDatosRemitente.Controls.Add(this.label5);
            this.gbxDatosRemitente.Controls.Add(this.txtProvinciaLegal);
            this.gbxDatosRemitente.Controls.Add(this.label2);
            this.gbxDatosRemitente.Controls.Add(this.txtLocalidadLegal);
            this.gbxDatosRemitente.Controls.Add(this.label3);
            this.gbxDatosRemitente.Controls.Add(this.txtDomicilioLegal);
            this.gbxDatosRemitente.Controls.Add(this.label4);
            this.gbxDatosRemitente.Controls.Add(this.txtProvinciaReal);
            this.gbxDatosRemitente.Controls.Add(this.lblProvinciaReal);
            this.gbxDatosRemitente.Controls.Add(this.txtLocalidadReal);
            this.gbxDatosRemitente.Controls.Add(this.lblLocalidadReal);
            this.gbxDatosRemitente.Controls.Add(this.txtDomicilioReal);
            this.gbxDatosRemitente.Controls.Add(this.lblDomicilioReal);
            this.gbxDatosRemitente.Controls.Add(this.txtTitularCuit);
            this.gbxDatosRemitente.Controls.Add(this.label1);
            this.gbxDatosRemitente.Controls.Add(this.txtNombreRazonSocial);
            this.gbxDatosRemitente.Controls.Add(this.lblRazonSocial);
            this.gbxDatosRemitente.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbxDatosRemitente.Location = new System.Drawing.Point(3, 25);
            this.gbxDatosRemitente.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gbxDatosRemitente.Name = "gbxDatosRemitente";
            this.gbxDatosRemitente.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gbxDatosRemitente.Size = new System.Drawing.Size(796, 107);
            this.gbxDatosRemitente.TabIndex = 0;
            this.gbxDatosRemitente.TabStop = false;
            this.gbxDatosRemitente.Text = "Datos del Remitente";
            // 
            // txtTelefonoRemitente
            // 
            this.txtTelefonoRemitente.Location = new System.Drawing.Point(160, 79);
            this.txtTelefonoRemitente.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtTelefonoRemitente.MaxLength = 250;
            this.txtTelefonoRemitente.Name = "txtTelefonoRemitente";
            this.txtTelefonoRemitente.Size = new System.Drawing.Size(174, 20);
            this.txtTelefonoRemitente.TabIndex = 8;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(10, 79);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(54, 14);
            this.label5.TabIndex = 16;
            this.label5.Text = "Teléfono :";
            // 
            // txtProvinciaLegal
            // 
            this.txtProvinciaLegal.Location = new System.Drawing.Point(645, 58);
            this.txtProvinciaLegal.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtProvinciaLegal.MaxLength = 250;
            this.txtProvinciaLegal.Name = "txtProvinciaLegal";
            this.txtProvinciaLegal.Size = new System.Drawing.Size(128, 20);
            this.txtProvinciaLegal.TabIndex = 7;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(580, 58);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(57, 14);
            this.label2.TabIndex = 14;
            this.label2.Text = "Provincia :";
            // 
            // txtLocalidadLegal
            // 
            this.txtLocalidadLegal.Location = new System.Drawing.Point(416, 58);
            this.txtLocalidadLegal.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtLocalidadLegal.MaxLength = 250;
            this.txtLocalidadLegal.Name = "txtLocalidadLegal";
            this.txtLocalidadLegal.Size = new System.Drawing.Size(157, 20);
            this.txtLocalidadLegal.TabIndex = 6;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(341, 58);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(59, 14);
            this.label3.TabIndex = 12;
            this.label3.Text = "Localidad :";
            // 
            // txtDomicilioLegal
            // 
            this.txtDomicilioLegal.Location = new System.Drawing.Point(160, 58);
            this.txtDomicilioLegal.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtDomicilioLegal.MaxLength = 250;
            this.txtDomicilioLegal.Name = "txtDomicilioLegal";
            this.txtDomicilioLegal.Size = new System.Drawing.Size(174, 20);
            this.txtDomicilioLegal.TabIndex = 5;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(10, 58);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(83, 14);
            this.label4.TabIndex = 10;
            this.label4.Text = "Domicilio Legal :";
            // 
            // txtProvinciaReal
            // 
            this.txtProvinciaReal.Location = new System.Drawing.Point(645, 37);
            this.txtProvinciaReal.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtProvinciaReal.MaxLength = 250;
            this.txtProvinciaReal.Name = "txtProvinciaReal";
            this.txtProvinciaReal.Size = new System.Drawing.Size(128, 20);
            this.txtProvinciaReal.TabIndex = 4;
            // 
            // lblProvinciaReal
            // 
            this.lblProvinciaReal.AutoSize = true;
            this.lblProvinciaReal.Location = new System.Drawing.Point(580, 37);
            this.lblProvinciaReal.Name = "lblProvinciaReal";
            this.lblProvinciaReal.Size = new System.Drawing.Size(57, 14);
            this.lblProvinciaReal.TabIndex = 8;
            this.lblProvinciaReal.Text = "Provincia :";
            // 
            // txtLocalidadReal
            // 
            this.txtLocalidadReal.Location = new System.Drawing.Point(416, 37);
            this.txtLocalidadReal.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtLocalidadReal.MaxLength = 250;
            this.txtLocalidadReal.Name = "txtLocalidadReal";
            this.txtLocalidadReal.Size = new System.Drawing.Size(157, 20);
            this.txtLocalidadReal.TabIndex = 3;
            // 
            // lblLocalidadReal
            // 
            this.lblLocalidadReal.AutoSize = true;
            this.lblLocalidadReal.Location = new System.Drawing.Point(341, 37);
            this.lblLocalidadReal.Name = "lblLocalidadReal";
            this.lblLocalidadReal.Size = new System.Drawing.Size(59, 14);
            this.lblLocalidadReal.TabIndex = 6;
            this.lblLocalidadReal.Text = "Localidad :";
            // 
            // txtDomicilioReal
            // 
            this.txtDomicilioReal.Location = new System.Drawing.Point(160, 37);
            this.txtDomicilioReal.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtDomicilioReal.MaxLength = 250;
            this.txtDomicilioReal.Name = "txtDomicilioReal";
            this.txtDomicilioReal.Size = new System.Drawing.Size(174, 20);
            this.txtDomicilioReal.TabIndex = 2;
            // 
            // lblDomicilioReal
            // 
            this.lblDomicilioReal.AutoSize = true;
            this.lblDomicilioReal.Location = new System.Drawing.Point(10, 37);
            this.lblDomicilioReal.Name = "lblDomicilioReal";
            this.lblDomicilioReal.Size = new System.Drawing.Size(78, 14);
            this.lblDomicilioReal.TabIndex = 4;
            this.lblDomicilioReal.Text = "Domicilio Real :";
            // 
            // txtTitularCuit
            // 
            this.txtTitularCuit.Location = new System.Drawing.Point(645, 16);
            this.txtTitularCuit.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtTitularCuit.MaxLength = 14;
            this.txtTitularCuit.Name = "txtTitularCuit";
            this.txtTitularCuit.Size = new System.Drawing.Size(128, 20);
            this.txtTitularCuit.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(580, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(55, 14);
            this.label1.TabIndex = 2;
            this.label1.Text = "CUIT Nro.:";
            // 
            // txtNombreRazonSocial
            // 
            this.txtNombreRazonSocial.Location = new System.Drawing.Point(160, 16);
            this.txtNombreRazonSocial.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtNombreRazonSocial.MaxLength = 250;
            this.txtNombreRazonSocial.Name = "txtNombreRazonSocial";
            this.txtNombreRazonSocial.Size = new System.Drawing.Size(413, 20);
            this.txtNombreRazonSocial.TabIndex = 0;
            // 
            // lblRazonSocial
            // 
            this.lblRazonSocial.AutoSize = true;
            this.lblRazonSocial.Location = new System.Drawing.Point(10, 16);
            this.lblRazonSocial.Name = "lblRazonSocial";
            this.lblRazonSocial.Size = new System.Drawing.Size(125, 14);
            this.lblRazonSocial.TabIndex = 0;
            this.lblRazonSocial.Text = "Nombre o Razón Social :";
            // 
            // pnlDDJJ
            // 
            this.pnlDDJJ.Controls.Add(this.cbxCordoba);
            this.pnlDDJJ.Controls.Add(this.cbxSantaFe);
            this.pnlDDJJ.Controls.Add(this.cbxResolucion137);
            this.pnlDDJJ.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlDDJJ.Location = new System.Drawing.Point(3, 2);
            this.pnlDDJJ.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pnlDDJJ.Name = "pnlDDJJ";
            this.pnlDDJJ.Size = new System.Drawing.Size(796, 23);
            this.pnlDDJJ.TabIndex = 6;
            // 
            // cbxCordoba
            // 
            this.cbxCordoba.AutoSize = true;
            this.cbxCordoba.Location = new System.Drawing.Point(672, 4);
            this.cbxCordoba.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cbxCordoba.Name = "cbxCordoba";
            this.cbxCordoba.Size = new System.Drawing.Size(67, 18);
            this.cbxCordoba.TabIndex = 2;
            this.cbxCordoba.Text = "Córdoba";
            this.cbxCordoba.UseVisualStyleBackColor = true;
            // 
            // cbxSantaFe
            // 
            this.cbxSantaFe.AutoSize = true;
            this.cbxSantaFe.Location = new System.Drawing.Point(591, 4);
            this.cbxSantaFe.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cbxSantaFe.Name = "cbxSantaFe";
            this.cbxSantaFe.Size = new System.Drawing.Size(69, 18);
            this.cbxSantaFe.TabIndex = 1;
            this.cbxSantaFe.Text = "Santa Fe";
            this.cbxSantaFe.UseVisualStyleBackColor = true;
            // 
            // cbxResolucion137
            // 
            this.cbxResolucion137.AutoSize = true;
            this.cbxResolucion137.Location = new System.Drawing.Point(5, 4);
            this.cbxResolucion137.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cbxResolucion137.Name = "cbxResolucion137";
            this.cbxResolucion137.Size = new System.Drawing.Size(359, 18);
            this.cbxResolucion137.TabIndex = 0;
            this.cbxResolucion137.Text = "Deseo generar la declaración jurada para el transporte en el territorio";
            this.cbxResolucion137.UseVisualStyleBackColor = true;
            this.cbxResolucion137.CheckedChanged += new System.EventHandler(this.cbxResolucion137_CheckedChanged);
            // 
            // tbpAsigCupos
            // 
            this.tbpAsigCupos.Controls.Add(this.gbxDatosCupos);
            this.tbpAsigCupos.Controls.Add(this.panel1);
            this.tbpAsigCupos.Location = new System.Drawing.Point(4, 23);
            this.tbpAsigCupos.Name = "tbpAsigCupos";
            this.tbpAsigCupos.Padding = new System.Windows.Forms.Padding(3);
            this.tbpAsigCupos.Size = new System.Drawing.Size(802, 296);
            this.tbpAsigCupos.TabIndex = 4;
            this.tbpAsigCupos.Text = "Asignación de Cupo";
            this.tbpAsigCupos.UseVisualStyleBackColor = true;
            // 
            // gbxDatosCupos
            // 
            this.gbxDatosCupos.Controls.Add(this.label21);
            this.gbxDatosCupos.Controls.Add(this.txtCupoProvincia);
            this.gbxDatosCupos.Controls.Add(this.label19);
            this.gbxDatosCupos.Controls.Add(this.txtCupoLocalidad);
            this.gbxDatosCupos.Controls.Add(this.label17);
            this.gbxDatosCupos.Controls.Add(this.txtCupoDominio);
            this.gbxDatosCupos.Controls.Add(this.label16);
            this.gbxDatosCupos.Controls.Add(this.txtCupoTransportista);
            this.gbxDatosCupos.Controls.Add(this.label14);
            this.gbxDatosCupos.Controls.Add(this.txtCupoEmpresaCarga);
            this.gbxDatosCupos.Controls.Add(this.label13);
            this.gbxDatosCupos.Controls.Add(this.txtCupoNumero);
            this.gbxDatosCupos.Controls.Add(this.label9);
            this.gbxDatosCupos.Controls.Add(this.txtCupoFecha);
            this.gbxDatosCupos.Controls.Add(this.label15);
            this.gbxDatosCupos.Controls.Add(this.txtCupoDomicilio);
            this.gbxDatosCupos.Controls.Add(this.label18);
            this.gbxDatosCupos.Controls.Add(this.txtCupoEmpresaEmisora);
            this.gbxDatosCupos.Controls.Add(this.label20);
            this.gbxDatosCupos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbxDatosCupos.Enabled = false;
            this.gbxDatosCupos.Location = new System.Drawing.Point(3, 26);
            this.gbxDatosCupos.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gbxDatosCupos.Name = "gbxDatosCupos";
            this.gbxDatosCupos.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gbxDatosCupos.Size = new System.Drawing.Size(796, 267);
            this.gbxDatosCupos.TabIndex = 8;
            this.gbxDatosCupos.TabStop = false;
            this.gbxDatosCupos.Text = "Datos del Cupo Asignado";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(157, 187);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(57, 14);
            this.label21.TabIndex = 27;
            this.label21.Text = "Provincia :";
            // 
            // txtCupoProvincia
            // 
            this.txtCupoProvincia.Location = new System.Drawing.Point(246, 184);
            this.txtCupoProvincia.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtCupoProvincia.MaxLength = 250;
            this.txtCupoProvincia.Name = "txtCupoProvincia";
            this.txtCupoProvincia.Size = new System.Drawing.Size(248, 20);
            this.txtCupoProvincia.TabIndex = 26;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(157, 166);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(59, 14);
            this.label19.TabIndex = 25;
            this.label19.Text = "Localidad :";
            // 
            // txtCupoLocalidad
            // 
            this.txtCupoLocalidad.Location = new System.Drawing.Point(246, 163);
            this.txtCupoLocalidad.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtCupoLocalidad.MaxLength = 250;
            this.txtCupoLocalidad.Name = "txtCupoLocalidad";
            this.txtCupoLocalidad.Size = new System.Drawing.Size(248, 20);
            this.txtCupoLocalidad.TabIndex = 23;
            // 
            // label17
            // 
            this.label17.Location = new System.Drawing.Point(10, 165);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(140, 38);
            this.label17.TabIndex = 24;
            this.label17.Text = "Procedencia de la Mercadería :";
            // 
            // txtCupoDominio
            // 
            this.txtCupoDominio.Location = new System.Drawing.Point(160, 142);
            this.txtCupoDominio.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtCupoDominio.MaxLength = 250;
            this.txtCupoDominio.Name = "txtCupoDominio";
            this.txtCupoDominio.Size = new System.Drawing.Size(334, 20);
            this.txtCupoDominio.TabIndex = 21;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(10, 142);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(50, 14);
            this.label16.TabIndex = 22;
            this.label16.Text = "Dominio :";
            // 
            // txtCupoTransportista
            // 
            this.txtCupoTransportista.Location = new System.Drawing.Point(160, 121);
            this.txtCupoTransportista.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtCupoTransportista.MaxLength = 250;
            this.txtCupoTransportista.Name = "txtCupoTransportista";
            this.txtCupoTransportista.Size = new System.Drawing.Size(334, 20);
            this.txtCupoTransportista.TabIndex = 19;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(10, 121);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(77, 14);
            this.label14.TabIndex = 20;
            this.label14.Text = "Transportista :";
            // 
            // txtCupoEmpresaCarga
            // 
            this.txtCupoEmpresaCarga.Location = new System.Drawing.Point(160, 100);
            this.txtCupoEmpresaCarga.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtCupoEmpresaCarga.MaxLength = 250;
            this.txtCupoEmpresaCarga.Name = "txtCupoEmpresaCarga";
            this.txtCupoEmpresaCarga.Size = new System.Drawing.Size(334, 20);
            this.txtCupoEmpresaCarga.TabIndex = 17;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(10, 100);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(149, 14);
            this.label13.TabIndex = 18;
            this.label13.Text = "Empresa dadora de la carga :";
            // 
            // txtCupoNumero
            // 
            this.txtCupoNumero.Location = new System.Drawing.Point(160, 79);
            this.txtCupoNumero.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtCupoNumero.MaxLength = 250;
            this.txtCupoNumero.Name = "txtCupoNumero";
            this.txtCupoNumero.Size = new System.Drawing.Size(334, 20);
            this.txtCupoNumero.TabIndex = 8;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(10, 79);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(114, 14);
            this.label9.TabIndex = 16;
            this.label9.Text = "Nº de cupo asignado :";
            // 
            // txtCupoFecha
            // 
            this.txtCupoFecha.Location = new System.Drawing.Point(160, 58);
            this.txtCupoFecha.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtCupoFecha.MaxLength = 250;
            this.txtCupoFecha.Name = "txtCupoFecha";
            this.txtCupoFecha.Size = new System.Drawing.Size(334, 20);
            this.txtCupoFecha.TabIndex = 5;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(10, 58);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(92, 14);
            this.label15.TabIndex = 10;
            this.label15.Text = "Fecha descarga :";
            // 
            // txtCupoDomicilio
            // 
            this.txtCupoDomicilio.Location = new System.Drawing.Point(160, 37);
            this.txtCupoDomicilio.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtCupoDomicilio.MaxLength = 250;
            this.txtCupoDomicilio.Name = "txtCupoDomicilio";
            this.txtCupoDomicilio.Size = new System.Drawing.Size(334, 20);
            this.txtCupoDomicilio.TabIndex = 2;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(10, 37);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(103, 14);
            this.label18.TabIndex = 4;
            this.label18.Text = "Domicilio descarga :";
            // 
            // txtCupoEmpresaEmisora
            // 
            this.txtCupoEmpresaEmisora.Location = new System.Drawing.Point(160, 16);
            this.txtCupoEmpresaEmisora.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtCupoEmpresaEmisora.MaxLength = 250;
            this.txtCupoEmpresaEmisora.Name = "txtCupoEmpresaEmisora";
            this.txtCupoEmpresaEmisora.Size = new System.Drawing.Size(334, 20);
            this.txtCupoEmpresaEmisora.TabIndex = 0;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(10, 16);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(140, 14);
            this.label20.TabIndex = 0;
            this.label20.Text = "Empresa emisora del cupo :";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.cbxAsignacionCupo);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(796, 23);
            this.panel1.TabIndex = 7;
            // 
            // cbxAsignacionCupo
            // 
            this.cbxAsignacionCupo.AutoSize = true;
            this.cbxAsignacionCupo.Location = new System.Drawing.Point(5, 4);
            this.cbxAsignacionCupo.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cbxAsignacionCupo.Name = "cbxAsignacionCupo";
            this.cbxAsignacionCupo.Size = new System.Drawing.Size(259, 18);
            this.cbxAsignacionCupo.TabIndex = 0;
            this.cbxAsignacionCupo.Text = "Deseo generar asignación de cupo de descarga";
            this.cbxAsignacionCupo.UseVisualStyleBackColor = true;
            this.cbxAsignacionCupo.CheckedChanged += new System.EventHandler(this.cbxAsignacionCupo_CheckedChanged);
            // 
            // ofdPDF
            // 
            this.ofdPDF.DefaultExt = "pdf";
            this.ofdPDF.Filter = "Archivos PDF | *.pdf";
            this.ofdPDF.Title = "Seleccionar Carta de Porte";
            // 
            // pnlEncabezado
            // 
            this.pnlEncabezado.BackColor = System.Drawing.Color.White;
            this.pnlEncabezado.BackgroundImage = global::TeldeNex.Properties.Resources.encabezado;
            this.pnlEncabezado.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pnlEncabezado.Controls.Add(this.txtNroCartaDePorte);
            this.pnlEncabezado.Controls.Add(this.btnCTG);
            this.pnlEncabezado.Controls.Add(this.txtAnio);
            this.pnlEncabezado.Controls.Add(this.txtMes);
            this.pnlEncabezado.Controls.Add(this.txtDia);
            this.pnlEncabezado.Controls.Add(this.txtCTG);
            this.pnlEncabezado.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlEncabezado.Location = new System.Drawing.Point(0, 25);
            this.pnlEncabezado.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pnlEncabezado.Name = "pnlEncabezado";
            this.pnlEncabezado.Size = new System.Drawing.Size(810, 144);
            this.pnlEncabezado.TabIndex = 1;
            // 
            // txtNroCartaDePorte
            // 
            this.txtNroCartaDePorte.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNroCartaDePorte.Location = new System.Drawing.Point(253, 29);
            this.txtNroCartaDePorte.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtNroCartaDePorte.MaxLength = 12;
            this.txtNroCartaDePorte.Name = "txtNroCartaDePorte";
            this.txtNroCartaDePorte.Size = new System.Drawing.Size(221, 21);
            this.txtNroCartaDePorte.TabIndex = 0;
            // 
            // btnCTG
            // 
            this.btnCTG.Image = global::TeldeNex.Properties.Resources.ctgGenerar;
            this.btnCTG.Location = new System.Drawing.Point(444, 74);
            this.btnCTG.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnCTG.Name = "btnCTG";
            this.btnCTG.Size = new System.Drawing.Size(29, 25);
            this.btnCTG.TabIndex = 5;
            this.btnCTG.TabStop = false;
            this.btnCTG.UseVisualStyleBackColor = true;
            this.btnCTG.Click += new System.EventHandler(this.btnCTG_Click);
            // 
            // txtAnio
            // 
            this.txtAnio.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAnio.Location = new System.Drawing.Point(747, 66);
            this.txtAnio.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtAnio.MaxLength = 4;
            this.txtAnio.Name = "txtAnio";
            this.txtAnio.Size = new System.Drawing.Size(38, 21);
            this.txtAnio.TabIndex = 3;
            this.txtAnio.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtAnio.TextChanged += new System.EventHandler(this.txtAnio_TextChanged);
            // 
            // txtMes
            // 
            this.txtMes.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMes.Location = new System.Drawing.Point(722, 66);
            this.txtMes.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtMes.MaxLength = 2;
            this.txtMes.Name = "txtMes";
            this.txtMes.Size = new System.Drawing.Size(20, 21);
            this.txtMes.TabIndex = 2;
            this.txtMes.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtMes.TextChanged += new System.EventHandler(this.txtMes_TextChanged);
            // 
            // txtDia
            // 
            this.txtDia.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDia.Location = new System.Drawing.Point(699, 66);
            this.txtDia.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtDia.MaxLength = 2;
            this.txtDia.Name = "txtDia";
            this.txtDia.Size = new System.Drawing.Size(20, 21);
            this.txtDia.TabIndex = 1;
            this.txtDia.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtDia.TextChanged += new System.EventHandler(this.txtDia_TextChanged);
            // 
            // txtCTG
            // 
            this.txtCTG.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCTG.Location = new System.Drawing.Point(305, 76);
            this.txtCTG.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtCTG.MaxLength = 12;
            this.txtCTG.Name = "txtCTG";
            this.txtCTG.Size = new System.Drawing.Size(139, 21);
            this.txtCTG.TabIndex = 4;
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton1.Text = "toolStripButton1";
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton2.Image")));
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton2.Text = "toolStripButton2";
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton3.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton3.Image")));
            this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton3.Text = "toolStripButton3";
            // 
            // frmCartaDePorteTab
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(810, 492);
            this.Controls.Add(this.tbcCartaDePorte);
            this.Controls.Add(this.pnlEncabezado);
            this.Controls.Add(this.tspCartaDePorte);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.Name = "frmCartaDePorteTab";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Generar Carta de Porte";
            this.Load += new System.EventHandler(this.frmCartaDePorteTab_Load);
            this.tspCartaDePorte.ResumeLayout(false);
            this.tspCartaDePorte.PerformLayout();
            this.tbcCartaDePorte.ResumeLayout(false);
            this.tbpTrasladoDeGranos.ResumeLayout(false);
            this.tbpTrasladoDeGranos.PerformLayout();
            this.tbpGranosEspecies.ResumeLayout(false);
            this.tbpGranosEspecies.PerformLayout();
            this.tbpDestinoGranos.ResumeLayout(false);
            this.tbpDestinoGranos.PerformLayout();
            this.tbpDeclaracionJuradaSantaFe.ResumeLayout(false);
            this.gbxDatosDestinatario.ResumeLayout(false);
            this.gbxDatosDestinatario.PerformLayout();
            this.gbxDatosTransporte.ResumeLayout(false);
            this.gbxDatosTransporte.PerformLayout();
            this.gbxDatosRemitente.ResumeLayout(false);
            this.gbxDatosRemitente.PerformLayout();
            this.pnlDDJJ.ResumeLayout(false);
            this.pnlDDJJ.PerformLayout();
            this.tbpAsigCupos.ResumeLayout(false);
            this.gbxDatosCupos.ResumeLayout(false);
            this.gbxDatosCupos.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.pnlEncabezado.ResumeLayout(false);
            this.pnlEncabezado.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ToolStrip tspCartaDePorte;
        private System.Windows.Forms.ToolStripButton tsbGenerar;
        private System.Windows.Forms.ToolStripButton tsbExaminar;
        private System.Windows.Forms.ToolStripTextBox txtArchivoPDF;
        private System.Windows.Forms.ToolStripLabel lblPDF;
        private System.Windows.Forms.ToolStripTextBox txtPaginaInicio;
        private System.Windows.Forms.ToolStripLabel lblPaginaInicio;
        private System.Windows.Forms.ToolStripButton tslbGenerarNueva;
        private System.Windows.Forms.TabControl tbcCartaDePorte;
        private System.Windows.Forms.TabPage tbpTrasladoDeGranos;
        private System.Windows.Forms.TextBox txtCuitTitular;
        private System.Windows.Forms.ComboBox cboTitularCartaDePorte;
        private System.Windows.Forms.CheckBox cbxDobleLinea;
        private System.Windows.Forms.TextBox txtChoferCuit;
        private System.Windows.Forms.TextBox txtTransportistaCuit;
        private System.Windows.Forms.ComboBox txtChofer;
        private System.Windows.Forms.ComboBox txtTransportista;
        private System.Windows.Forms.TextBox txtDestinoCuit;
        private System.Windows.Forms.ComboBox txtDestino;
        private System.Windows.Forms.TextBox txtDestinatarioCuit;
        private System.Windows.Forms.TextBox txtRepresentanteCuit;
        private System.Windows.Forms.ComboBox txtDestinatario;
        private System.Windows.Forms.ComboBox txtRepresentante;
        private System.Windows.Forms.TextBox txtCorredorCuit;
        private System.Windows.Forms.TextBox txtRemitenteCuit;
        private System.Windows.Forms.ComboBox txtCorredor;
        private System.Windows.Forms.ComboBox txtRemitente;
        private System.Windows.Forms.TextBox txtIntermediarioCuit;
        private System.Windows.Forms.ComboBox txtIntermediario;
        private System.Windows.Forms.TabPage tbpGranosEspecies;
        private System.Windows.Forms.ComboBox txtLocalidadProcedencia_;
        private System.Windows.Forms.ComboBox txtProvinciaProcedencia_;
        private System.Windows.Forms.ComboBox txtCosecha;
        private System.Windows.Forms.TextBox txtProvinciaProcedencia;
        private System.Windows.Forms.TextBox txtLocalidadProcedencia;
        private System.Windows.Forms.TextBox txtEstablecimiento;
        private System.Windows.Forms.TextBox txtDireccionProcedencia;
        private System.Windows.Forms.TextBox txtKgEstimados;
        private System.Windows.Forms.TextBox txtObservaciones;
        private System.Windows.Forms.TextBox txtPesoNeto;
        private System.Windows.Forms.TextBox txtPesoTara;
        private System.Windows.Forms.TextBox txtPesoBruto;
        private System.Windows.Forms.CheckBox cbxCondicional;
        private System.Windows.Forms.CheckBox cbxConforme;
        private System.Windows.Forms.CheckBox cbxCalidad;
        private System.Windows.Forms.CheckBox cbxPesadaDestino;
        private System.Windows.Forms.TextBox txtContrato;
        private System.Windows.Forms.ComboBox cboGrano;
        private System.Windows.Forms.TextBox txtTipo;
        private System.Windows.Forms.TabPage tbpDestinoGranos;
        private System.Windows.Forms.TextBox txtTarifaReferencia;
        private System.Windows.Forms.ComboBox txtLocalidadDestino_;
        private System.Windows.Forms.ComboBox txtProvinciaDestino_;
        private System.Windows.Forms.TextBox txtTarifa;
        private System.Windows.Forms.TextBox txtFletePagar;
        private System.Windows.Forms.TextBox txtFletePagado;
        private System.Windows.Forms.TextBox txtKilometros;
        private System.Windows.Forms.TextBox txtAcoplado;
        private System.Windows.Forms.TextBox txtCamion;
        private System.Windows.Forms.TextBox txtPagadorFlete;
        private System.Windows.Forms.TextBox txtProvinciaDestino;
        private System.Windows.Forms.TextBox txtLocalidadDestino;
        private System.Windows.Forms.TextBox txtDireccionDestino;
        private System.Windows.Forms.TabPage tbpDeclaracionJuradaSantaFe;
        private System.Windows.Forms.GroupBox gbxDatosDestinatario;
        private System.Windows.Forms.TextBox txtProvinciaDestinatario;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtLocalidadDestinatario;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtDomicilioDestinatario;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.GroupBox gbxDatosTransporte;
        private System.Windows.Forms.TextBox txtProvinciaTransporte;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txtLocalidadTransporte;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox txtDomicilioTransporte;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.GroupBox gbxDatosRemitente;
        private System.Windows.Forms.TextBox txtTelefonoRemitente;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtProvinciaLegal;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtLocalidadLegal;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtDomicilioLegal;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtProvinciaReal;
        private System.Windows.Forms.Label lblProvinciaReal;
        private System.Windows.Forms.TextBox txtLocalidadReal;
        private System.Windows.Forms.Label lblLocalidadReal;
        private System.Windows.Forms.TextBox txtDomicilioReal;
        private System.Windows.Forms.Label lblDomicilioReal;
        private System.Windows.Forms.TextBox txtTitularCuit;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtNombreRazonSocial;
        private System.Windows.Forms.Label lblRazonSocial;
        private System.Windows.Forms.Panel pnlDDJJ;
        private System.Windows.Forms.CheckBox cbxCordoba;
        private System.Windows.Forms.CheckBox cbxSantaFe;
        private System.Windows.Forms.CheckBox cbxResolucion137;
        private System.Windows.Forms.TabPage tbpAsigCupos;
        private System.Windows.Forms.GroupBox gbxDatosCupos;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TextBox txtCupoProvincia;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox txtCupoLocalidad;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox txtCupoDominio;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox txtCupoTransportista;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox txtCupoEmpresaCarga;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox txtCupoNumero;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txtCupoFecha;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox txtCupoDomicilio;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox txtCupoEmpresaEmisora;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.CheckBox cbxAsignacionCupo;
        private System.Windows.Forms.OpenFileDialog ofdPDF;
        private System.Windows.Forms.Panel pnlEncabezado;
        private System.Windows.Forms.TextBox txtNroCartaDePorte;
        private System.Windows.Forms.Button btnCTG;
        private System.Windows.Forms.TextBox txtAnio;
        private System.Windows.Forms.TextBox txtMes;
        private System.Windows.Forms.TextBox txtDia;
        private System.Windows.Forms.TextBox txtCTG;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
    }
}
