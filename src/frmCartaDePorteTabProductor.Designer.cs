using System.Windows.Forms;

namespace TeldeNex
{
    public partial class frmCartaDePorteTabProductor : Form
    {
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCartaDePorteTabProductor));
            tspCartaDePorte = new ToolStrip();
            tsbExaminar = new ToolStripButton();
            txtArchivoPDF = new ToolStripTextBox();
            lblPDF = new ToolStripLabel();
            txtPaginaInicio = new ToolStripTextBox();
            lblPaginaInicio = new ToolStripLabel();
            tbcCartaDePorte = new TabControl();
            tbpDeclaracionJuradaSantaFe = new TabPage();
            gbxDatosDestinatario = new GroupBox();
            txtProvinciaDestinatario = new TextBox();
            label6 = new Label();
            txtLocalidadDestinatario = new TextBox();
            label7 = new Label();
            txtDomicilioDestinatario = new TextBox();
            label8 = new Label();
            gbxDatosTransporte = new GroupBox();
            txtProvinciaTransporte = new TextBox();
            label10 = new Label();
            txtLocalidadTransporte = new TextBox();
            label11 = new Label();
            txtDomicilioTransporte = new TextBox();
            label12 = new Label();
            gbxDatosRemitente = new GroupBox();
            txtTelefonoRemitente = new TextBox();
            label5 = new Label();
            txtProvinciaLegal = new TextBox();
            label2 = new Label();
            txtLocalidadLegal = new TextBox();
            label3 = new Label();
            txtDomicilioLegal = new TextBox();
            label4 = new Label();
            txtProvinciaReal = new TextBox();
            lblProvinciaReal = new Label();
            txtLocalidadReal = new TextBox();
            lblLocalidadReal = new Label();
            txtDomicilioReal = new TextBox();
            lblDomicilioReal = new Label();
            txtTitularCuit = new TextBox();
            label1 = new Label();
            txtNombreRazonSocial = new TextBox();
            lblRazonSocial = new Label();
            pnlDDJJ = new Panel();
            cbxCordoba = new CheckBox();
            cbxSantaFe = new CheckBox();
            cbxResolucion137 = new CheckBox();
            tbpAsigCupos = new TabPage();
            gbxDatosCupos = new GroupBox();
            label21 = new Label();
            txtCupoProvincia = new TextBox();
            label19 = new Label();
            txtCupoLocalidad = new TextBox();
            label17 = new Label();
            txtCupoDominio = new TextBox();
            label16 = new Label();
            txtCupoTransportista = new TextBox();
            label14 = new Label();
            txtCupoEmpresaCarga = new TextBox();
            label13 = new Label();
            txtCupoNumero = new TextBox();
            label9 = new Label();
            txtCupoFecha = new TextBox();
            label15 = new Label();
            txtCupoDomicilio = new TextBox();
            label18 = new Label();
            txtCupoEmpresaEmisora = new TextBox();
            label20 = new Label();
            panel1 = new Panel();
            cbxAsignacionCupo = new CheckBox();
            ofdPDF = new OpenFileDialog();
            tbpTrasladoDeGranos = new TabPage();
            txtIntermediarioFleteCuit = new TextBox();
            txtIntermediarioFlete = new ComboBox();
            cbxDobleLinea = new CheckBox();
            txtCorredorVendedorCuit = new TextBox();
            txtCorredorVendedor = new ComboBox();
            txtMercadoCuit = new TextBox();
            txtMercado = new ComboBox();
            txtCuitTitular = new TextBox();
            cboTitularCartaDePorte = new ComboBox();
            txtChoferCuit = new TextBox();
            txtTransportistaCuit = new TextBox();
            txtChofer = new ComboBox();
            txtTransportista = new ComboBox();
            txtDestinoCuit = new TextBox();
            txtDestino = new ComboBox();
            txtDestinatarioCuit = new TextBox();
            txtRepresentanteCuit = new TextBox();
            txtDestinatario = new ComboBox();
            txtRepresentante = new ComboBox();
            txtCorredorCuit = new TextBox();
            txtRemitenteCuit = new TextBox();
            txtCorredor = new ComboBox();
            txtRemitente = new ComboBox();
            txtIntermediarioCuit = new TextBox();
            txtIntermediario = new ComboBox();
            tbpGranosEspecies = new TabPage();
            txtLocalidadProcedencia_ = new ComboBox();
            txtProvinciaProcedencia_ = new ComboBox();
            txtCosecha = new ComboBox();
            txtProvinciaProcedencia = new TextBox();
            txtLocalidadProcedencia = new TextBox();
            txtEstablecimiento = new TextBox();
            txtDireccionProcedencia = new TextBox();
            txtKgEstimados = new TextBox();
            txtObservaciones = new TextBox();
            txtPesoNeto = new TextBox();
            txtPesoTara = new TextBox();
            txtPesoBruto = new TextBox();
            cbxCondicional = new CheckBox();
            cbxConforme = new CheckBox();
            cbxCalidad = new CheckBox();
            cbxPesadaDestino = new CheckBox();
            txtContrato = new TextBox();
            cboGrano = new ComboBox();
            txtTipo = new TextBox();
            tbpDestinoGranos = new TabPage();
            txtTarifaReferencia = new TextBox();
            txtLocalidadDestino_ = new ComboBox();
            txtProvinciaDestino_ = new ComboBox();
            txtTarifa = new TextBox();
            txtFletePagar = new TextBox();
            txtFletePagado = new TextBox();
            txtKilometros = new TextBox();
            txtAcoplado = new TextBox();
            txtCamion = new TextBox();
            txtPagadorFlete = new TextBox();
            txtProvinciaDestino = new TextBox();
            txtLocalidadDestino = new TextBox();
            txtDireccionDestino = new TextBox();
            pnlEncabezado = new Panel();
            txtNroCartaDePorte = new TextBox();
            btnCTG = new Button();
            txtAnio = new TextBox();
            txtMes = new TextBox();
            txtDia = new TextBox();
            txtCTG = new TextBox();
            tsbGenerar = new ToolStripButton();
            tslbGenerarNueva = new ToolStripButton();
            toolStripButton1 = new ToolStripButton();
            toolStripButton2 = new ToolStripButton();
            toolStripButton3 = new ToolStripButton();
            txtRenspa = new TextBox();
            tspCartaDePorte.SuspendLayout();
            tbcCartaDePorte.SuspendLayout();
            tbpDeclaracionJuradaSantaFe.SuspendLayout();
            gbxDatosDestinatario.SuspendLayout();
            gbxDatosTransporte.SuspendLayout();
            gbxDatosRemitente.SuspendLayout();
            pnlDDJJ.SuspendLayout();
            tbpAsigCupos.SuspendLayout();
            gbxDatosCupos.SuspendLayout();
            panel1.SuspendLayout();
            tbpTrasladoDeGranos.SuspendLayout();
            tbpGranosEspecies.SuspendLayout();
            tbpDestinoGranos.SuspendLayout();
            pnlEncabezado.SuspendLayout();
            SuspendLayout();
            // 
            // tspCartaDePorte
            // 
            tspCartaDePorte.Items.AddRange(new ToolStripItem[] { tsbGenerar, tsbExaminar, txtArchivoPDF, lblPDF, txtPaginaInicio, lblPaginaInicio, tslbGenerarNueva });
            tspCartaDePorte.Location = new System.Drawing.Point(0, 0);
            tspCartaDePorte.Name = "tspCartaDePorte";
            tspCartaDePorte.Padding = new Padding(0);
            tspCartaDePorte.Size = new System.Drawing.Size(810, 25);
            tspCartaDePorte.TabIndex = 0;
            tspCartaDePorte.Text = "tspCartaDePorte";
            // 
            // tsbExaminar
            // 
            tsbExaminar.Alignment = ToolStripItemAlignment.Right;
            tsbExaminar.DisplayStyle = ToolStripItemDisplayStyle.Image;
            tsbExaminar.Image = Properties.Resources.abrir;
            tsbExaminar.ImageTransparentColor = System.Drawing.Color.Magenta;
            tsbExaminar.Name = "tsbExaminar";
            tsbExaminar.Size = new System.Drawing.Size(23, 22);
            tsbExaminar.Text = "Examinar";
            tsbExaminar.Click += tsbExaminar_Click;
            // 
            // txtArchivoPDF
            // 
            txtArchivoPDF.Alignment = ToolStripItemAlignment.Right;
            txtArchivoPDF.BackColor = System.Drawing.Color.Silver;
            txtArchivoPDF.BorderStyle = BorderStyle.FixedSingle;
            txtArchivoPDF.Name = "txtArchivoPDF";
            txtArchivoPDF.ReadOnly = true;
            txtArchivoPDF.Size = new System.Drawing.Size(200, 25);
            txtArchivoPDF.ToolTipText = "Ubicación del archivo PDF que contiene la carta de porte.";
            // 
            // lblPDF
            // 
            lblPDF.Alignment = ToolStripItemAlignment.Right;
            lblPDF.Name = "lblPDF";
            lblPDF.Size = new System.Drawing.Size(141, 22);
            lblPDF.Text = "    Carta de Porte (PDF) :   ";
            // 
            // txtPaginaInicio
            // 
            txtPaginaInicio.Alignment = ToolStripItemAlignment.Right;
            txtPaginaInicio.Name = "txtPaginaInicio";
            txtPaginaInicio.Size = new System.Drawing.Size(30, 25);
            txtPaginaInicio.Text = "1";
            txtPaginaInicio.TextBoxTextAlign = HorizontalAlignment.Right;
            txtPaginaInicio.ToolTipText = "En el caso que el PDF posea más de una carta de porte se coloca la página en la que inicia en el archivo";
            // 
            // lblPaginaInicio
            // 
            lblPaginaInicio.Alignment = ToolStripItemAlignment.Right;
            lblPaginaInicio.Name = "lblPaginaInicio";
            lblPaginaInicio.Size = new System.Drawing.Size(133, 22);
            lblPaginaInicio.Text = "Página Inicio en PDF :    ";
            lblPaginaInicio.ToolTipText = "Página en el PDF de la carta de porte a utilizar.";
            // 
            // tbcCartaDePorte
            // 
            tbcCartaDePorte.Controls.Add(tbpTrasladoDeGranos);
            tbcCartaDePorte.Controls.Add(tbpGranosEspecies);
            tbcCartaDePorte.Controls.Add(tbpDestinoGranos);
            tbcCartaDePorte.Controls.Add(tbpDeclaracionJuradaSantaFe);
            tbcCartaDePorte.Controls.Add(tbpAsigCupos);
            tbcCartaDePorte.Dock = DockStyle.Fill;
            tbcCartaDePorte.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            tbcCartaDePorte.Location = new System.Drawing.Point(0, 169);
            tbcCartaDePorte.Margin = new Padding(3, 2, 3, 2);
            tbcCartaDePorte.Name = "tbcCartaDePorte";
            tbcCartaDePorte.SelectedIndex = 0;
            tbcCartaDePorte.Size = new System.Drawing.Size(810, 406);
            tbcCartaDePorte.TabIndex = 1;
            tbcCartaDePorte.SelectedIndexChanged += tbcCartaDePorte_SelectedIndexChanged;
            // 
            // tbpDeclaracionJuradaSantaFe
            // 
            tbpDeclaracionJuradaSantaFe.BackColor = System.Drawing.Color.White;
            tbpDeclaracionJuradaSantaFe.Controls.Add(gbxDatosDestinatario);
            tbpDeclaracionJuradaSantaFe.Controls.Add(gbxDatosTransporte);
            tbpDeclaracionJuradaSantaFe.Controls.Add(gbxDatosRemitente);
            tbpDeclaracionJuradaSantaFe.Controls.Add(pnlDDJJ);
            tbpDeclaracionJuradaSantaFe.Location = new System.Drawing.Point(4, 23);
            tbpDeclaracionJuradaSantaFe.Margin = new Padding(3, 2, 3, 2);
            tbpDeclaracionJuradaSantaFe.Name = "tbpDeclaracionJuradaSantaFe";
            tbpDeclaracionJuradaSantaFe.Padding = new Padding(3, 2, 3, 2);
            tbpDeclaracionJuradaSantaFe.Size = new System.Drawing.Size(802, 379);
            tbpDeclaracionJuradaSantaFe.TabIndex = 3;
            tbpDeclaracionJuradaSantaFe.Text = "Declaración Jurada Transporte";
            // 
            // gbxDatosDestinatario
            // 
            gbxDatosDestinatario.Controls.Add(txtProvinciaDestinatario);
            gbxDatosDestinatario.Controls.Add(label6);
            gbxDatosDestinatario.Controls.Add(txtLocalidadDestinatario);
            gbxDatosDestinatario.Controls.Add(label7);
            gbxDatosDestinatario.Controls.Add(txtDomicilioDestinatario);
            gbxDatosDestinatario.Controls.Add(label8);
            gbxDatosDestinatario.Dock = DockStyle.Top;
            gbxDatosDestinatario.Location = new System.Drawing.Point(3, 183);
            gbxDatosDestinatario.Margin = new Padding(3, 2, 3, 2);
            gbxDatosDestinatario.Name = "gbxDatosDestinatario";
            gbxDatosDestinatario.Padding = new Padding(3, 2, 3, 2);
            gbxDatosDestinatario.Size = new System.Drawing.Size(796, 51);
            gbxDatosDestinatario.TabIndex = 3;
            gbxDatosDestinatario.TabStop = false;
            gbxDatosDestinatario.Text = "Datos del Destinatario";
            // 
            // txtProvinciaDestinatario
            // 
            txtProvinciaDestinatario.Location = new System.Drawing.Point(645, 21);
            txtProvinciaDestinatario.Margin = new Padding(3, 2, 3, 2);
            txtProvinciaDestinatario.MaxLength = 250;
            txtProvinciaDestinatario.Name = "txtProvinciaDestinatario";
            txtProvinciaDestinatario.Size = new System.Drawing.Size(128, 20);
            txtProvinciaDestinatario.TabIndex = 2;
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Location = new System.Drawing.Point(580, 21);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(57, 14);
            label6.TabIndex = 8;
            label6.Text = "Provincia :";
            // 
            // txtLocalidadDestinatario
            // 
            txtLocalidadDestinatario.Location = new System.Drawing.Point(416, 21);
            txtLocalidadDestinatario.Margin = new Padding(3, 2, 3, 2);
            txtLocalidadDestinatario.MaxLength = 250;
            txtLocalidadDestinatario.Name = "txtLocalidadDestinatario";
            txtLocalidadDestinatario.Size = new System.Drawing.Size(157, 20);
            txtLocalidadDestinatario.TabIndex = 1;
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Location = new System.Drawing.Point(341, 21);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(59, 14);
            label7.TabIndex = 6;
            label7.Text = "Localidad :";
            // 
            // txtDomicilioDestinatario
            // 
            txtDomicilioDestinatario.Location = new System.Drawing.Point(160, 21);
            txtDomicilioDestinatario.Margin = new Padding(3, 2, 3, 2);
            txtDomicilioDestinatario.MaxLength = 250;
            txtDomicilioDestinatario.Name = "txtDomicilioDestinatario";
            txtDomicilioDestinatario.Size = new System.Drawing.Size(174, 20);
            txtDomicilioDestinatario.TabIndex = 0;
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Location = new System.Drawing.Point(10, 21);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(85, 14);
            label8.TabIndex = 4;
            label8.Text = "Domicilio Fiscal :";
            // 
            // gbxDatosTransporte
            // 
            gbxDatosTransporte.Controls.Add(txtProvinciaTransporte);
            gbxDatosTransporte.Controls.Add(label10);
            gbxDatosTransporte.Controls.Add(txtLocalidadTransporte);
            gbxDatosTransporte.Controls.Add(label11);
            gbxDatosTransporte.Controls.Add(txtDomicilioTransporte);
            gbxDatosTransporte.Controls.Add(label12);
            gbxDatosTransporte.Dock = DockStyle.Top;
            gbxDatosTransporte.Location = new System.Drawing.Point(3, 132);
            gbxDatosTransporte.Margin = new Padding(3, 2, 3, 2);
            gbxDatosTransporte.Name = "gbxDatosTransporte";
            gbxDatosTransporte.Padding = new Padding(3, 2, 3, 2);
            gbxDatosTransporte.Size = new System.Drawing.Size(796, 51);
            gbxDatosTransporte.TabIndex = 1;
            gbxDatosTransporte.TabStop = false;
            gbxDatosTransporte.Text = "Datos del Transporte";
            // 
            // txtProvinciaTransporte
            // 
            txtProvinciaTransporte.Location = new System.Drawing.Point(645, 20);
            txtProvinciaTransporte.Margin = new Padding(3, 2, 3, 2);
            txtProvinciaTransporte.MaxLength = 250;
            txtProvinciaTransporte.Name = "txtProvinciaTransporte";
            txtProvinciaTransporte.Size = new System.Drawing.Size(128, 20);
            txtProvinciaTransporte.TabIndex = 2;
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.Location = new System.Drawing.Point(580, 20);
            label10.Name = "label10";
            label10.Size = new System.Drawing.Size(57, 14);
            label10.TabIndex = 8;
            label10.Text = "Provincia :";
            // 
            // txtLocalidadTransporte
            // 
            txtLocalidadTransporte.Location = new System.Drawing.Point(416, 20);
            txtLocalidadTransporte.Margin = new Padding(3, 2, 3, 2);
            txtLocalidadTransporte.MaxLength = 250;
            txtLocalidadTransporte.Name = "txtLocalidadTransporte";
            txtLocalidadTransporte.Size = new System.Drawing.Size(157, 20);
            txtLocalidadTransporte.TabIndex = 1;
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.Location = new System.Drawing.Point(341, 20);
            label11.Name = "label11";
            label11.Size = new System.Drawing.Size(59, 14);
            label11.TabIndex = 6;
            label11.Text = "Localidad :";
            // 
            // txtDomicilioTransporte
            // 
            txtDomicilioTransporte.Location = new System.Drawing.Point(160, 20);
            txtDomicilioTransporte.Margin = new Padding(3, 2, 3, 2);
            txtDomicilioTransporte.MaxLength = 250;
            txtDomicilioTransporte.Name = "txtDomicilioTransporte";
            txtDomicilioTransporte.Size = new System.Drawing.Size(174, 20);
            txtDomicilioTransporte.TabIndex = 0;
            // 
            // label12
            // 
            label12.AutoSize = true;
            label12.Location = new System.Drawing.Point(10, 20);
            label12.Name = "label12";
            label12.Size = new System.Drawing.Size(85, 14);
            label12.TabIndex = 4;
            label12.Text = "Domicilio Fiscal :";
            // 
            // gbxDatosRemitente
            // 
            gbxDatosRemitente.Controls.Add(txtTelefonoRemitente);
            gbxDatosRemitente.Controls.Add(label5);
            gbxDatosRemitente.Controls.Add(txtProvinciaLegal);
            gbxDatosRemitente.Controls.Add(label2);
            gbxDatosRemitente.Controls.Add(txtLocalidadLegal);
            gbxDatosRemitente.Controls.Add(label3);
            gbxDatosRemitente.Controls.Add(txtDomicilioLegal);
            gbxDatosRemitente.Controls.Add(label4);
            gbxDatosRemitente.Controls.Add(txtProvinciaReal);
            gbxDatosRemitente.Controls.Add(lblProvinciaReal);
            gbxDatosRemitente.Controls.Add(txtLocalidadReal);
            gbxDatosRemitente.Controls.Add(lblLocalidadReal);
            gbxDatosRemitente.Controls.Add(txtDomicilioReal);
            gbxDatosRemitente.Controls.Add(lblDomicilioReal);
            gbxDatosRemitente.Controls.Add(txtTitularCuit);
            gbxDatosRemitente.Controls.Add(label1);
            gbxDatosRemitente.Controls.Add(txtNombreRazonSocial);
            gbxDatosRemitente.Controls.Add(lblRazonSocial);
            gbxDatosRemitente.Dock = DockStyle.Top;
            gbxDatosRemitente.Location = new System.Drawing.Point(3, 25);
            gbxDatosRemitente.Margin = new Padding(3, 2, 3, 2);
            gbxDatosRemitente.Name = "gbxDatosRemitente";
            gbxDatosRemitente.Padding = new Padding(3, 2, 3, 2);
            gbxDatosRemitente.Size = new System.Drawing.Size(796, 107);
            gbxDatosRemitente.TabIndex = 0;
            gbxDatosRemitente.TabStop = false;
            gbxDatosRemitente.Text = "Datos del Remitente";
            // 
            // txtTelefonoRemitente
            // 
            txtTelefonoRemitente.Location = new System.Drawing.Point(160, 79);
            txtTelefonoRemitente.Margin = new Padding(3, 2, 3, 2);
            txtTelefonoRemitente.MaxLength = 250;
            txtTelefonoRemitente.Name = "txtTelefonoRemitente";
            txtTelefonoRemitente.Size = new System.Drawing.Size(174, 20);
            txtTelefonoRemitente.TabIndex = 8;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new System.Drawing.Point(10, 79);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(54, 14);
            label5.TabIndex = 16;
            label5.Text = "Teléfono :";
            // 
            // txtProvinciaLegal
            // 
            txtProvinciaLegal.Location = new System.Drawing.Point(645, 58);
            txtProvinciaLegal.Margin = new Padding(3, 2, 3, 2);
            txtProvinciaLegal.MaxLength = 250;
            txtProvinciaLegal.Name = "txtProvinciaLegal";
            txtProvinciaLegal.Size = new System.Drawing.Size(128, 20);
            txtProvinciaLegal.TabIndex = 7;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(580, 58);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(57, 14);
            label2.TabIndex = 14;
            label2.Text = "Provincia :";
            // 
            // txtLocalidadLegal
            // 
            txtLocalidadLegal.Location = new System.Drawing.Point(416, 58);
            txtLocalidadLegal.Margin = new Padding(3, 2, 3, 2);
            txtLocalidadLegal.MaxLength = 250;
            txtLocalidadLegal.Name = "txtLocalidadLegal";
            txtLocalidadLegal.Size = new System.Drawing.Size(157, 20);
            txtLocalidadLegal.TabIndex = 6;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(341, 58);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(59, 14);
            label3.TabIndex = 12;
            label3.Text = "Localidad :";
            // 
            // txtDomicilioLegal
            // 
            txtDomicilioLegal.Location = new System.Drawing.Point(160, 58);
            txtDomicilioLegal.Margin = new Padding(3, 2, 3, 2);
            txtDomicilioLegal.MaxLength = 250;
            txtDomicilioLegal.Name = "txtDomicilioLegal";
            txtDomicilioLegal.Size = new System.Drawing.Size(174, 20);
            txtDomicilioLegal.TabIndex = 5;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new System.Drawing.Point(10, 58);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(83, 14);
            label4.TabIndex = 10;
            label4.Text = "Domicilio Legal :";
            // 
            // txtProvinciaReal
            // 
            txtProvinciaReal.Location = new System.Drawing.Point(645, 37);
            txtProvinciaReal.Margin = new Padding(3, 2, 3, 2);
            txtProvinciaReal.MaxLength = 250;
            txtProvinciaReal.Name = "txtProvinciaReal";
            txtProvinciaReal.Size = new System.Drawing.Size(128, 20);
            txtProvinciaReal.TabIndex = 4;
            // 
            // lblProvinciaReal
            // 
            lblProvinciaReal.AutoSize = true;
            lblProvinciaReal.Location = new System.Drawing.Point(580, 37);
            lblProvinciaReal.Name = "lblProvinciaReal";
            lblProvinciaReal.Size = new System.Drawing.Size(57, 14);
            lblProvinciaReal.TabIndex = 8;
            lblProvinciaReal.Text = "Provincia :";
            // 
            // txtLocalidadReal
            // 
            txtLocalidadReal.Location = new System.Drawing.Point(416, 37);
            txtLocalidadReal.Margin = new Padding(3, 2, 3, 2);
            txtLocalidadReal.MaxLength = 250;
            txtLocalidadReal.Name = "txtLocalidadReal";
            txtLocalidadReal.Size = new System.Drawing.Size(157, 20);
            txtLocalidadReal.TabIndex = 3;
            // 
            // lblLocalidadReal
            // 
            lblLocalidadReal.AutoSize = true;
            lblLocalidadReal.Location = new System.Drawing.Point(341, 37);
            lblLocalidadReal.Name = "lblLocalidadReal";
            lblLocalidadReal.Size = new System.Drawing.Size(59, 14);
            lblLocalidadReal.TabIndex = 6;
            lblLocalidadReal.Text = "Localidad :";
            // 
            // txtDomicilioReal
            // 
            txtDomicilioReal.Location = new System.Drawing.Point(160, 37);
            txtDomicilioReal.Margin = new Padding(3, 2, 3, 2);
            txtDomicilioReal.MaxLength = 250;
            txtDomicilioReal.Name = "txtDomicilioReal";
            txtDomicilioReal.Size = new System.Drawing.Size(174, 20);
            txtDomicilioReal.TabIndex = 2;
            // 
            // lblDomicilioReal
            // 
            lblDomicilioReal.AutoSize = true;
            lblDomicilioReal.Location = new System.Drawing.Point(10, 37);
            lblDomicilioReal.Name = "lblDomicilioReal";
            lblDomicilioReal.Size = new System.Drawing.Size(78, 14);
            lblDomicilioReal.TabIndex = 4;
            lblDomicilioReal.Text = "Domicilio Real :";
            // 
            // txtTitularCuit
            // 
            txtTitularCuit.Location = new System.Drawing.Point(645, 16);
            txtTitularCuit.Margin = new Padding(3, 2, 3, 2);
            txtTitularCuit.MaxLength = 14;
            txtTitularCuit.Name = "txtTitularCuit";
            txtTitularCuit.Size = new System.Drawing.Size(128, 20);
            txtTitularCuit.TabIndex = 1;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(580, 16);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(55, 14);
            label1.TabIndex = 2;
            label1.Text = "CUIT Nro.:";
            // 
            // txtNombreRazonSocial
            // 
            txtNombreRazonSocial.Location = new System.Drawing.Point(160, 16);
            txtNombreRazonSocial.Margin = new Padding(3, 2, 3, 2);
            txtNombreRazonSocial.MaxLength = 250;
            txtNombreRazonSocial.Name = "txtNombreRazonSocial";
            txtNombreRazonSocial.Size = new System.Drawing.Size(413, 20);
            txtNombreRazonSocial.TabIndex = 0;
            // 
            // lblRazonSocial
            // 
            lblRazonSocial.AutoSize = true;
            lblRazonSocial.Location = new System.Drawing.Point(10, 16);
            lblRazonSocial.Name = "lblRazonSocial";
            lblRazonSocial.Size = new System.Drawing.Size(125, 14);
            lblRazonSocial.TabIndex = 0;
            lblRazonSocial.Text = "Nombre o Razón Social :";
            // 
            // pnlDDJJ
            // 
            pnlDDJJ.Controls.Add(cbxCordoba);
            pnlDDJJ.Controls.Add(cbxSantaFe);
            pnlDDJJ.Controls.Add(cbxResolucion137);
            pnlDDJJ.Dock = DockStyle.Top;
            pnlDDJJ.Location = new System.Drawing.Point(3, 2);
            pnlDDJJ.Margin = new Padding(3, 2, 3, 2);
            pnlDDJJ.Name = "pnlDDJJ";
            pnlDDJJ.Size = new System.Drawing.Size(796, 23);
            pnlDDJJ.TabIndex = 6;
            // 
            // cbxCordoba
            // 
            cbxCordoba.AutoSize = true;
            cbxCordoba.Location = new System.Drawing.Point(672, 4);
            cbxCordoba.Margin = new Padding(3, 2, 3, 2);
            cbxCordoba.Name = "cbxCordoba";
            cbxCordoba.Size = new System.Drawing.Size(67, 18);
            cbxCordoba.TabIndex = 2;
            cbxCordoba.Text = "Córdoba";
            cbxCordoba.UseVisualStyleBackColor = true;
            // 
            // cbxSantaFe
            // 
            cbxSantaFe.AutoSize = true;
            cbxSantaFe.Location = new System.Drawing.Point(591, 4);
            cbxSantaFe.Margin = new Padding(3, 2, 3, 2);
            cbxSantaFe.Name = "cbxSantaFe";
            cbxSantaFe.Size = new System.Drawing.Size(69, 18);
            cbxSantaFe.TabIndex = 1;
            cbxSantaFe.Text = "Santa Fe";
            cbxSantaFe.UseVisualStyleBackColor = true;
            // 
            // cbxResolucion137
            // 
            cbxResolucion137.AutoSize = true;
            cbxResolucion137.Location = new System.Drawing.Point(5, 4);
            cbxResolucion137.Margin = new Padding(3, 2, 3, 2);
            cbxResolucion137.Name = "cbxResolucion137";
            cbxResolucion137.Size = new System.Drawing.Size(359, 18);
            cbxResolucion137.TabIndex = 0;
            cbxResolucion137.Text = "Deseo generar la declaración jurada para el transporte en el territorio";
            cbxResolucion137.UseVisualStyleBackColor = true;
            cbxResolucion137.CheckedChanged += cbxResolucion137_CheckedChanged;
            // 
            // tbpAsigCupos
            // 
            tbpAsigCupos.Controls.Add(gbxDatosCupos);
            tbpAsigCupos.Controls.Add(panel1);
            tbpAsigCupos.Location = new System.Drawing.Point(4, 23);
            tbpAsigCupos.Name = "tbpAsigCupos";
            tbpAsigCupos.Padding = new Padding(3);
            tbpAsigCupos.Size = new System.Drawing.Size(802, 379);
            tbpAsigCupos.TabIndex = 4;
            tbpAsigCupos.Text = "Asignación de Cupo";
            tbpAsigCupos.UseVisualStyleBackColor = true;
            // 
            // gbxDatosCupos
            // 
            gbxDatosCupos.Controls.Add(label21);
            gbxDatosCupos.Controls.Add(txtCupoProvincia);
            gbxDatosCupos.Controls.Add(label19);
            gbxDatosCupos.Controls.Add(txtCupoLocalidad);
            gbxDatosCupos.Controls.Add(label17);
            gbxDatosCupos.Controls.Add(txtCupoDominio);
            gbxDatosCupos.Controls.Add(label16);
            gbxDatosCupos.Controls.Add(txtCupoTransportista);
            gbxDatosCupos.Controls.Add(label14);
            gbxDatosCupos.Controls.Add(txtCupoEmpresaCarga);
            gbxDatosCupos.Controls.Add(label13);
            gbxDatosCupos.Controls.Add(txtCupoNumero);
            gbxDatosCupos.Controls.Add(label9);
            gbxDatosCupos.Controls.Add(txtCupoFecha);
            gbxDatosCupos.Controls.Add(label15);
            gbxDatosCupos.Controls.Add(txtCupoDomicilio);
            gbxDatosCupos.Controls.Add(label18);
            gbxDatosCupos.Controls.Add(txtCupoEmpresaEmisora);
            gbxDatosCupos.Controls.Add(label20);
            gbxDatosCupos.Dock = DockStyle.Fill;
            gbxDatosCupos.Enabled = false;
            gbxDatosCupos.Location = new System.Drawing.Point(3, 26);
            gbxDatosCupos.Margin = new Padding(3, 2, 3, 2);
            gbxDatosCupos.Name = "gbxDatosCupos";
            gbxDatosCupos.Padding = new Padding(3, 2, 3, 2);
            gbxDatosCupos.Size = new System.Drawing.Size(796, 350);
            gbxDatosCupos.TabIndex = 8;
            gbxDatosCupos.TabStop = false;
            gbxDatosCupos.Text = "Datos del Cupo Asignado";
            // 
            // label21
            // 
            label21.AutoSize = true;
            label21.Location = new System.Drawing.Point(157, 187);
            label21.Name = "label21";
            label21.Size = new System.Drawing.Size(57, 14);
            label21.TabIndex = 27;
            label21.Text = "Provincia :";
            // 
            // txtCupoProvincia
            // 
            txtCupoProvincia.Location = new System.Drawing.Point(246, 184);
            txtCupoProvincia.Margin = new Padding(3, 2, 3, 2);
            txtCupoProvincia.MaxLength = 250;
            txtCupoProvincia.Name = "txtCupoProvincia";
            txtCupoProvincia.Size = new System.Drawing.Size(248, 20);
            txtCupoProvincia.TabIndex = 26;
            // 
            // label19
            // 
            label19.AutoSize = true;
            label19.Location = new System.Drawing.Point(157, 166);
            label19.Name = "label19";
            label19.Size = new System.Drawing.Size(59, 14);
            label19.TabIndex = 25;
            label19.Text = "Localidad :";
            // 
            // txtCupoLocalidad
            // 
            txtCupoLocalidad.Location = new System.Drawing.Point(246, 163);
            txtCupoLocalidad.Margin = new Padding(3, 2, 3, 2);
            txtCupoLocalidad.MaxLength = 250;
            txtCupoLocalidad.Name = "txtCupoLocalidad";
            txtCupoLocalidad.Size = new System.Drawing.Size(248, 20);
            txtCupoLocalidad.TabIndex = 23;
            // 
            // label17
            // 
            label17.Location = new System.Drawing.Point(10, 165);
            label17.Name = "label17";
            label17.Size = new System.Drawing.Size(140, 38);
            label17.TabIndex = 24;
            label17.Text = "Procedencia de la Mercadería :";
            // 
            // txtCupoDominio
            // 
            txtCupoDominio.Location = new System.Drawing.Point(160, 142);
            txtCupoDominio.Margin = new Padding(3, 2, 3, 2);
            txtCupoDominio.MaxLength = 250;
            txtCupoDominio.Name = "txtCupoDominio";
            txtCupoDominio.Size = new System.Drawing.Size(334, 20);
            txtCupoDominio.TabIndex = 21;
            // 
            // label16
            // 
            label16.AutoSize = true;
            label16.Location = new System.Drawing.Point(10, 142);
            label16.Name = "label16";
            label16.Size = new System.Drawing.Size(50, 14);
            label16.TabIndex = 22;
            label16.Text = "Dominio :";
            // 
            // txtCupoTransportista
            // 
            txtCupoTransportista.Location = new System.Drawing.Point(160, 121);
            txtCupoTransportista.Margin = new Padding(3, 2, 3, 2);
            txtCupoTransportista.MaxLength = 250;
            txtCupoTransportista.Name = "txtCupoTransportista";
            txtCupoTransportista.Size = new System.Drawing.Size(334, 20);
            txtCupoTransportista.TabIndex = 19;
            // 
            // label14
            // 
            label14.AutoSize = true;
            label14.Location = new System.Drawing.Point(10, 121);
            label14.Name = "label14";
            label14.Size = new System.Drawing.Size(77, 14);
            label14.TabIndex = 20;
            label14.Text = "Transportista :";
            // 
            // txtCupoEmpresaCarga
            // 
            txtCupoEmpresaCarga.Location = new System.Drawing.Point(160, 100);
            txtCupoEmpresaCarga.Margin = new Padding(3, 2, 3, 2);
            txtCupoEmpresaCarga.MaxLength = 250;
            txtCupoEmpresaCarga.Name = "txtCupoEmpresaCarga";
            txtCupoEmpresaCarga.Size = new System.Drawing.Size(334, 20);
            txtCupoEmpresaCarga.TabIndex = 17;
            // 
            // label13
            // 
            label13.AutoSize = true;
            label13.Location = new System.Drawing.Point(10, 100);
            label13.Name = "label13";
            label13.Size = new System.Drawing.Size(149, 14);
            label13.TabIndex = 18;
            label13.Text = "Empresa dadora de la carga :";
            // 
            // txtCupoNumero
            // 
            txtCupoNumero.Location = new System.Drawing.Point(160, 79);
            txtCupoNumero.Margin = new Padding(3, 2, 3, 2);
            txtCupoNumero.MaxLength = 250;
            txtCupoNumero.Name = "txtCupoNumero";
            txtCupoNumero.Size = new System.Drawing.Size(334, 20);
            txtCupoNumero.TabIndex = 8;
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Location = new System.Drawing.Point(10, 79);
            label9.Name = "label9";
            label9.Size = new System.Drawing.Size(114, 14);
            label9.TabIndex = 16;
            label9.Text = "Nº de cupo asignado :";
            // 
            // txtCupoFecha
            // 
            txtCupoFecha.Location = new System.Drawing.Point(160, 58);
            txtCupoFecha.Margin = new Padding(3, 2, 3, 2);
            txtCupoFecha.MaxLength = 250;
            txtCupoFecha.Name = "txtCupoFecha";
            txtCupoFecha.Size = new System.Drawing.Size(334, 20);
            txtCupoFecha.TabIndex = 5;
            // 
            // label15
            // 
            label15.AutoSize = true;
            label15.Location = new System.Drawing.Point(10, 58);
            label15.Name = "label15";
            label15.Size = new System.Drawing.Size(92, 14);
            label15.TabIndex = 10;
            label15.Text = "Fecha descarga :";
            // 
            // txtCupoDomicilio
            // 
            txtCupoDomicilio.Location = new System.Drawing.Point(160, 37);
            txtCupoDomicilio.Margin = new Padding(3, 2, 3, 2);
            txtCupoDomicilio.MaxLength = 250;
            txtCupoDomicilio.Name = "txtCupoDomicilio";
            txtCupoDomicilio.Size = new System.Drawing.Size(334, 20);
            txtCupoDomicilio.TabIndex = 2;
            // 
            // label18
            // 
            label18.AutoSize = true;
            label18.Location = new System.Drawing.Point(10, 37);
            label18.Name = "label18";
            label18.Size = new System.Drawing.Size(103, 14);
            label18.TabIndex = 4;
            label18.Text = "Domicilio descarga :";
            // 
            // txtCupoEmpresaEmisora
            // 
            txtCupoEmpresaEmisora.Location = new System.Drawing.Point(160, 16);
            txtCupoEmpresaEmisora.Margin = new Padding(3, 2, 3, 2);
            txtCupoEmpresaEmisora.MaxLength = 250;
            txtCupoEmpresaEmisora.Name = "txtCupoEmpresaEmisora";
            txtCupoEmpresaEmisora.Size = new System.Drawing.Size(334, 20);
            txtCupoEmpresaEmisora.TabIndex = 0;
            // 
            // label20
            // 
            label20.AutoSize = true;
            label20.Location = new System.Drawing.Point(10, 16);
            label20.Name = "label20";
            label20.Size = new System.Drawing.Size(140, 14);
            label20.TabIndex = 0;
            label20.Text = "Empresa emisora del cupo :";
            // 
            // panel1
            // 
            panel1.Controls.Add(cbxAsignacionCupo);
            panel1.Dock = DockStyle.Top;
            panel1.Location = new System.Drawing.Point(3, 3);
            panel1.Margin = new Padding(3, 2, 3, 2);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(796, 23);
            panel1.TabIndex = 7;
            // 
            // cbxAsignacionCupo
            // 
            cbxAsignacionCupo.AutoSize = true;
            cbxAsignacionCupo.Location = new System.Drawing.Point(5, 4);
            cbxAsignacionCupo.Margin = new Padding(3, 2, 3, 2);
            cbxAsignacionCupo.Name = "cbxAsignacionCupo";
            cbxAsignacionCupo.Size = new System.Drawing.Size(259, 18);
            cbxAsignacionCupo.TabIndex = 0;
            cbxAsignacionCupo.Text = "Deseo generar asignación de cupo de descarga";
            cbxAsignacionCupo.UseVisualStyleBackColor = true;
            cbxAsignacionCupo.CheckedChanged += cbxAsignacionCupo_CheckedChanged;
            // 
            // ofdPDF
            // 
            ofdPDF.DefaultExt = "pdf";
            ofdPDF.Filter = "Archivos PDF | *.pdf";
            ofdPDF.Title = "Seleccionar Carta de Porte";
            // 
            // tbpTrasladoDeGranos
            // 
            tbpTrasladoDeGranos.BackColor = System.Drawing.Color.White;
            tbpTrasladoDeGranos.BackgroundImage = Properties.Resources._1_Intervinientes;
            tbpTrasladoDeGranos.BackgroundImageLayout = ImageLayout.None;
            tbpTrasladoDeGranos.Controls.Add(txtIntermediarioFleteCuit);
            tbpTrasladoDeGranos.Controls.Add(txtIntermediarioFlete);
            tbpTrasladoDeGranos.Controls.Add(cbxDobleLinea);
            tbpTrasladoDeGranos.Controls.Add(txtCorredorVendedorCuit);
            tbpTrasladoDeGranos.Controls.Add(txtCorredorVendedor);
            tbpTrasladoDeGranos.Controls.Add(txtMercadoCuit);
            tbpTrasladoDeGranos.Controls.Add(txtMercado);
            tbpTrasladoDeGranos.Controls.Add(txtCuitTitular);
            tbpTrasladoDeGranos.Controls.Add(cboTitularCartaDePorte);
            tbpTrasladoDeGranos.Controls.Add(txtChoferCuit);
            tbpTrasladoDeGranos.Controls.Add(txtTransportistaCuit);
            tbpTrasladoDeGranos.Controls.Add(txtChofer);
            tbpTrasladoDeGranos.Controls.Add(txtTransportista);
            tbpTrasladoDeGranos.Controls.Add(txtDestinoCuit);
            tbpTrasladoDeGranos.Controls.Add(txtDestino);
            tbpTrasladoDeGranos.Controls.Add(txtDestinatarioCuit);
            tbpTrasladoDeGranos.Controls.Add(txtRepresentanteCuit);
            tbpTrasladoDeGranos.Controls.Add(txtDestinatario);
            tbpTrasladoDeGranos.Controls.Add(txtRepresentante);
            tbpTrasladoDeGranos.Controls.Add(txtCorredorCuit);
            tbpTrasladoDeGranos.Controls.Add(txtRemitenteCuit);
            tbpTrasladoDeGranos.Controls.Add(txtCorredor);
            tbpTrasladoDeGranos.Controls.Add(txtRemitente);
            tbpTrasladoDeGranos.Controls.Add(txtIntermediarioCuit);
            tbpTrasladoDeGranos.Controls.Add(txtIntermediario);
            tbpTrasladoDeGranos.Location = new System.Drawing.Point(4, 23);
            tbpTrasladoDeGranos.Margin = new Padding(3, 2, 3, 2);
            tbpTrasladoDeGranos.Name = "tbpTrasladoDeGranos";
            tbpTrasladoDeGranos.Padding = new Padding(3, 2, 3, 2);
            tbpTrasladoDeGranos.Size = new System.Drawing.Size(802, 379);
            tbpTrasladoDeGranos.TabIndex = 0;
            tbpTrasladoDeGranos.Text = "1- Intervinientes";
            // 
            // txtIntermediarioFleteCuit
            // 
            txtIntermediarioFleteCuit.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtIntermediarioFleteCuit.Location = new System.Drawing.Point(645, 288);
            txtIntermediarioFleteCuit.Margin = new Padding(3, 2, 3, 2);
            txtIntermediarioFleteCuit.MaxLength = 14;
            txtIntermediarioFleteCuit.Name = "txtIntermediarioFleteCuit";
            txtIntermediarioFleteCuit.Size = new System.Drawing.Size(145, 26);
            txtIntermediarioFleteCuit.TabIndex = 19;
            // 
            // txtIntermediarioFlete
            // 
            txtIntermediarioFlete.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            txtIntermediarioFlete.AutoCompleteSource = AutoCompleteSource.ListItems;
            txtIntermediarioFlete.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtIntermediarioFlete.FormattingEnabled = true;
            txtIntermediarioFlete.Location = new System.Drawing.Point(221, 288);
            txtIntermediarioFlete.Margin = new Padding(3, 2, 3, 2);
            txtIntermediarioFlete.Name = "txtIntermediarioFlete";
            txtIntermediarioFlete.Size = new System.Drawing.Size(344, 26);
            txtIntermediarioFlete.TabIndex = 18;
            // 
            // cbxDobleLinea
            // 
            cbxDobleLinea.AutoSize = true;
            cbxDobleLinea.BackColor = System.Drawing.Color.Transparent;
            cbxDobleLinea.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            cbxDobleLinea.Location = new System.Drawing.Point(37, 5);
            cbxDobleLinea.Margin = new Padding(3, 2, 3, 2);
            cbxDobleLinea.Name = "cbxDobleLinea";
            cbxDobleLinea.Size = new System.Drawing.Size(298, 19);
            cbxDobleLinea.TabIndex = 0;
            cbxDobleLinea.TabStop = false;
            cbxDobleLinea.Text = "El titular de la carta de porte ocupa dos renglones";
            cbxDobleLinea.UseVisualStyleBackColor = false;
            // 
            // txtCorredorVendedorCuit
            // 
            txtCorredorVendedorCuit.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtCorredorVendedorCuit.Location = new System.Drawing.Point(645, 172);
            txtCorredorVendedorCuit.Margin = new Padding(3, 2, 3, 2);
            txtCorredorVendedorCuit.MaxLength = 14;
            txtCorredorVendedorCuit.Name = "txtCorredorVendedorCuit";
            txtCorredorVendedorCuit.Size = new System.Drawing.Size(145, 26);
            txtCorredorVendedorCuit.TabIndex = 11;
            // 
            // txtCorredorVendedor
            // 
            txtCorredorVendedor.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            txtCorredorVendedor.AutoCompleteSource = AutoCompleteSource.ListItems;
            txtCorredorVendedor.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtCorredorVendedor.FormattingEnabled = true;
            txtCorredorVendedor.Location = new System.Drawing.Point(221, 172);
            txtCorredorVendedor.Margin = new Padding(3, 2, 3, 2);
            txtCorredorVendedor.Name = "txtCorredorVendedor";
            txtCorredorVendedor.Size = new System.Drawing.Size(344, 26);
            txtCorredorVendedor.TabIndex = 10;
            // 
            // txtMercadoCuit
            // 
            txtMercadoCuit.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtMercadoCuit.Location = new System.Drawing.Point(645, 143);
            txtMercadoCuit.Margin = new Padding(3, 2, 3, 2);
            txtMercadoCuit.MaxLength = 14;
            txtMercadoCuit.Name = "txtMercadoCuit";
            txtMercadoCuit.Size = new System.Drawing.Size(145, 26);
            txtMercadoCuit.TabIndex = 9;
            // 
            // txtMercado
            // 
            txtMercado.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            txtMercado.AutoCompleteSource = AutoCompleteSource.ListItems;
            txtMercado.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtMercado.FormattingEnabled = true;
            txtMercado.Location = new System.Drawing.Point(221, 143);
            txtMercado.Margin = new Padding(3, 2, 3, 2);
            txtMercado.Name = "txtMercado";
            txtMercado.Size = new System.Drawing.Size(344, 26);
            txtMercado.TabIndex = 8;
            // 
            // txtCuitTitular
            // 
            txtCuitTitular.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtCuitTitular.Location = new System.Drawing.Point(645, 27);
            txtCuitTitular.Margin = new Padding(3, 2, 3, 2);
            txtCuitTitular.MaxLength = 14;
            txtCuitTitular.Name = "txtCuitTitular";
            txtCuitTitular.ReadOnly = true;
            txtCuitTitular.Size = new System.Drawing.Size(145, 26);
            txtCuitTitular.TabIndex = 1;
            txtCuitTitular.TabStop = false;
            // 
            // cboTitularCartaDePorte
            // 
            cboTitularCartaDePorte.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            cboTitularCartaDePorte.AutoCompleteSource = AutoCompleteSource.ListItems;
            cboTitularCartaDePorte.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            cboTitularCartaDePorte.FormattingEnabled = true;
            cboTitularCartaDePorte.Location = new System.Drawing.Point(221, 26);
            cboTitularCartaDePorte.Margin = new Padding(3, 2, 3, 2);
            cboTitularCartaDePorte.Name = "cboTitularCartaDePorte";
            cboTitularCartaDePorte.Size = new System.Drawing.Size(344, 26);
            cboTitularCartaDePorte.TabIndex = 0;
            cboTitularCartaDePorte.TabStop = false;
            cboTitularCartaDePorte.SelectedIndexChanged += cboTitularCartaDePorte_SelectedIndexChanged;
            // 
            // txtChoferCuit
            // 
            txtChoferCuit.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtChoferCuit.Location = new System.Drawing.Point(645, 347);
            txtChoferCuit.Margin = new Padding(3, 2, 3, 2);
            txtChoferCuit.MaxLength = 14;
            txtChoferCuit.Name = "txtChoferCuit";
            txtChoferCuit.Size = new System.Drawing.Size(145, 26);
            txtChoferCuit.TabIndex = 23;
            txtChoferCuit.Leave += txtChoferCuit_Leave;
            // 
            // txtTransportistaCuit
            // 
            txtTransportistaCuit.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtTransportistaCuit.Location = new System.Drawing.Point(645, 318);
            txtTransportistaCuit.Margin = new Padding(3, 2, 3, 2);
            txtTransportistaCuit.MaxLength = 14;
            txtTransportistaCuit.Name = "txtTransportistaCuit";
            txtTransportistaCuit.Size = new System.Drawing.Size(145, 26);
            txtTransportistaCuit.TabIndex = 21;
            // 
            // txtChofer
            // 
            txtChofer.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            txtChofer.AutoCompleteSource = AutoCompleteSource.ListItems;
            txtChofer.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtChofer.FormattingEnabled = true;
            txtChofer.Location = new System.Drawing.Point(221, 347);
            txtChofer.Margin = new Padding(3, 2, 3, 2);
            txtChofer.Name = "txtChofer";
            txtChofer.Size = new System.Drawing.Size(344, 26);
            txtChofer.TabIndex = 22;
            txtChofer.SelectedIndexChanged += txtChofer_SelectedIndexChanged;
            // 
            // txtTransportista
            // 
            txtTransportista.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            txtTransportista.AutoCompleteSource = AutoCompleteSource.ListItems;
            txtTransportista.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtTransportista.FormattingEnabled = true;
            txtTransportista.Location = new System.Drawing.Point(221, 318);
            txtTransportista.Margin = new Padding(3, 2, 3, 2);
            txtTransportista.Name = "txtTransportista";
            txtTransportista.Size = new System.Drawing.Size(344, 26);
            txtTransportista.TabIndex = 20;
            txtTransportista.SelectedIndexChanged += txtTransportista_SelectedIndexChanged;
            txtTransportista.TextChanged += txtTransportista_TextChanged;
            // 
            // txtDestinoCuit
            // 
            txtDestinoCuit.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtDestinoCuit.Location = new System.Drawing.Point(645, 259);
            txtDestinoCuit.Margin = new Padding(3, 2, 3, 2);
            txtDestinoCuit.MaxLength = 14;
            txtDestinoCuit.Name = "txtDestinoCuit";
            txtDestinoCuit.Size = new System.Drawing.Size(145, 26);
            txtDestinoCuit.TabIndex = 17;
            // 
            // txtDestino
            // 
            txtDestino.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            txtDestino.AutoCompleteSource = AutoCompleteSource.ListItems;
            txtDestino.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtDestino.FormattingEnabled = true;
            txtDestino.Location = new System.Drawing.Point(221, 259);
            txtDestino.Margin = new Padding(3, 2, 3, 2);
            txtDestino.Name = "txtDestino";
            txtDestino.Size = new System.Drawing.Size(344, 26);
            txtDestino.TabIndex = 16;
            txtDestino.SelectedIndexChanged += txtDestino_SelectedIndexChanged;
            txtDestino.TextChanged += txtDestino_TextChanged;
            // 
            // txtDestinatarioCuit
            // 
            txtDestinatarioCuit.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtDestinatarioCuit.Location = new System.Drawing.Point(645, 230);
            txtDestinatarioCuit.Margin = new Padding(3, 2, 3, 2);
            txtDestinatarioCuit.MaxLength = 14;
            txtDestinatarioCuit.Name = "txtDestinatarioCuit";
            txtDestinatarioCuit.Size = new System.Drawing.Size(145, 26);
            txtDestinatarioCuit.TabIndex = 15;
            // 
            // txtRepresentanteCuit
            // 
            txtRepresentanteCuit.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtRepresentanteCuit.Location = new System.Drawing.Point(645, 201);
            txtRepresentanteCuit.Margin = new Padding(3, 2, 3, 2);
            txtRepresentanteCuit.MaxLength = 14;
            txtRepresentanteCuit.Name = "txtRepresentanteCuit";
            txtRepresentanteCuit.Size = new System.Drawing.Size(145, 26);
            txtRepresentanteCuit.TabIndex = 13;
            // 
            // txtDestinatario
            // 
            txtDestinatario.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            txtDestinatario.AutoCompleteSource = AutoCompleteSource.ListItems;
            txtDestinatario.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtDestinatario.FormattingEnabled = true;
            txtDestinatario.Location = new System.Drawing.Point(221, 230);
            txtDestinatario.Margin = new Padding(3, 2, 3, 2);
            txtDestinatario.Name = "txtDestinatario";
            txtDestinatario.Size = new System.Drawing.Size(344, 26);
            txtDestinatario.TabIndex = 14;
            txtDestinatario.SelectedIndexChanged += txtDestinatario_SelectedIndexChanged;
            // 
            // txtRepresentante
            // 
            txtRepresentante.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            txtRepresentante.AutoCompleteSource = AutoCompleteSource.ListItems;
            txtRepresentante.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtRepresentante.FormattingEnabled = true;
            txtRepresentante.Location = new System.Drawing.Point(221, 201);
            txtRepresentante.Margin = new Padding(3, 2, 3, 2);
            txtRepresentante.Name = "txtRepresentante";
            txtRepresentante.Size = new System.Drawing.Size(344, 26);
            txtRepresentante.TabIndex = 12;
            txtRepresentante.SelectedIndexChanged += txtRepresentante_SelectedIndexChanged;
            // 
            // txtCorredorCuit
            // 
            txtCorredorCuit.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtCorredorCuit.Location = new System.Drawing.Point(645, 114);
            txtCorredorCuit.Margin = new Padding(3, 2, 3, 2);
            txtCorredorCuit.MaxLength = 14;
            txtCorredorCuit.Name = "txtCorredorCuit";
            txtCorredorCuit.Size = new System.Drawing.Size(145, 26);
            txtCorredorCuit.TabIndex = 7;
            // 
            // txtRemitenteCuit
            // 
            txtRemitenteCuit.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtRemitenteCuit.Location = new System.Drawing.Point(645, 85);
            txtRemitenteCuit.Margin = new Padding(3, 2, 3, 2);
            txtRemitenteCuit.MaxLength = 14;
            txtRemitenteCuit.Name = "txtRemitenteCuit";
            txtRemitenteCuit.Size = new System.Drawing.Size(145, 26);
            txtRemitenteCuit.TabIndex = 5;
            // 
            // txtCorredor
            // 
            txtCorredor.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            txtCorredor.AutoCompleteSource = AutoCompleteSource.ListItems;
            txtCorredor.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtCorredor.FormattingEnabled = true;
            txtCorredor.Location = new System.Drawing.Point(221, 114);
            txtCorredor.Margin = new Padding(3, 2, 3, 2);
            txtCorredor.Name = "txtCorredor";
            txtCorredor.Size = new System.Drawing.Size(344, 26);
            txtCorredor.TabIndex = 6;
            txtCorredor.SelectedIndexChanged += txtCorredor_SelectedIndexChanged;
            // 
            // txtRemitente
            // 
            txtRemitente.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            txtRemitente.AutoCompleteSource = AutoCompleteSource.ListItems;
            txtRemitente.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtRemitente.FormattingEnabled = true;
            txtRemitente.Location = new System.Drawing.Point(221, 85);
            txtRemitente.Margin = new Padding(3, 2, 3, 2);
            txtRemitente.Name = "txtRemitente";
            txtRemitente.Size = new System.Drawing.Size(344, 26);
            txtRemitente.TabIndex = 4;
            txtRemitente.SelectedValueChanged += txtRemitente_SelectedValueChanged;
            // 
            // txtIntermediarioCuit
            // 
            txtIntermediarioCuit.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtIntermediarioCuit.Location = new System.Drawing.Point(645, 56);
            txtIntermediarioCuit.Margin = new Padding(3, 2, 3, 2);
            txtIntermediarioCuit.MaxLength = 14;
            txtIntermediarioCuit.Name = "txtIntermediarioCuit";
            txtIntermediarioCuit.Size = new System.Drawing.Size(145, 26);
            txtIntermediarioCuit.TabIndex = 3;
            // 
            // txtIntermediario
            // 
            txtIntermediario.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            txtIntermediario.AutoCompleteSource = AutoCompleteSource.ListItems;
            txtIntermediario.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtIntermediario.FormattingEnabled = true;
            txtIntermediario.Location = new System.Drawing.Point(221, 56);
            txtIntermediario.Margin = new Padding(3, 2, 3, 2);
            txtIntermediario.Name = "txtIntermediario";
            txtIntermediario.Size = new System.Drawing.Size(344, 26);
            txtIntermediario.TabIndex = 2;
            txtIntermediario.SelectedValueChanged += txtIntermediario_SelectedValueChanged;
            // 
            // tbpGranosEspecies
            // 
            tbpGranosEspecies.BackColor = System.Drawing.Color.White;
            tbpGranosEspecies.BackgroundImage = Properties.Resources._2_GranosEspecies_prod;
            tbpGranosEspecies.BackgroundImageLayout = ImageLayout.None;
            tbpGranosEspecies.Controls.Add(txtLocalidadProcedencia_);
            tbpGranosEspecies.Controls.Add(txtProvinciaProcedencia_);
            tbpGranosEspecies.Controls.Add(txtCosecha);
            tbpGranosEspecies.Controls.Add(txtProvinciaProcedencia);
            tbpGranosEspecies.Controls.Add(txtLocalidadProcedencia);
            tbpGranosEspecies.Controls.Add(txtEstablecimiento);
            tbpGranosEspecies.Controls.Add(txtDireccionProcedencia);
            tbpGranosEspecies.Controls.Add(txtKgEstimados);
            tbpGranosEspecies.Controls.Add(txtObservaciones);
            tbpGranosEspecies.Controls.Add(txtPesoNeto);
            tbpGranosEspecies.Controls.Add(txtPesoTara);
            tbpGranosEspecies.Controls.Add(txtPesoBruto);
            tbpGranosEspecies.Controls.Add(cbxCondicional);
            tbpGranosEspecies.Controls.Add(cbxConforme);
            tbpGranosEspecies.Controls.Add(cbxCalidad);
            tbpGranosEspecies.Controls.Add(cbxPesadaDestino);
            tbpGranosEspecies.Controls.Add(txtContrato);
            tbpGranosEspecies.Controls.Add(cboGrano);
            tbpGranosEspecies.Controls.Add(txtTipo);
            tbpGranosEspecies.Location = new System.Drawing.Point(4, 23);
            tbpGranosEspecies.Margin = new Padding(3, 2, 3, 2);
            tbpGranosEspecies.Name = "tbpGranosEspecies";
            tbpGranosEspecies.Padding = new Padding(3, 2, 3, 2);
            tbpGranosEspecies.Size = new System.Drawing.Size(802, 379);
            tbpGranosEspecies.TabIndex = 1;
            tbpGranosEspecies.Text = "2- Granos/Especie";
            // 
            // txtLocalidadProcedencia_
            // 
            txtLocalidadProcedencia_.FormattingEnabled = true;
            txtLocalidadProcedencia_.Location = new System.Drawing.Point(575, 162);
            txtLocalidadProcedencia_.Margin = new Padding(3, 2, 3, 2);
            txtLocalidadProcedencia_.Name = "txtLocalidadProcedencia_";
            txtLocalidadProcedencia_.Size = new System.Drawing.Size(215, 22);
            txtLocalidadProcedencia_.TabIndex = 17;
            txtLocalidadProcedencia_.Visible = false;
            // 
            // txtProvinciaProcedencia_
            // 
            txtProvinciaProcedencia_.FormattingEnabled = true;
            txtProvinciaProcedencia_.Location = new System.Drawing.Point(575, 185);
            txtProvinciaProcedencia_.Margin = new Padding(3, 2, 3, 2);
            txtProvinciaProcedencia_.Name = "txtProvinciaProcedencia_";
            txtProvinciaProcedencia_.Size = new System.Drawing.Size(215, 22);
            txtProvinciaProcedencia_.TabIndex = 18;
            txtProvinciaProcedencia_.Visible = false;
            txtProvinciaProcedencia_.SelectedIndexChanged += txtProvinciaProcedencia_SelectedIndexChanged;
            // 
            // txtCosecha
            // 
            txtCosecha.AutoCompleteMode = AutoCompleteMode.Suggest;
            txtCosecha.AutoCompleteSource = AutoCompleteSource.ListItems;
            txtCosecha.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtCosecha.FormattingEnabled = true;
            txtCosecha.Location = new System.Drawing.Point(475, 1);
            txtCosecha.Margin = new Padding(3, 2, 3, 2);
            txtCosecha.Name = "txtCosecha";
            txtCosecha.Size = new System.Drawing.Size(111, 24);
            txtCosecha.TabIndex = 3;
            // 
            // txtProvinciaProcedencia
            // 
            txtProvinciaProcedencia.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            txtProvinciaProcedencia.AutoCompleteSource = AutoCompleteSource.CustomSource;
            txtProvinciaProcedencia.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtProvinciaProcedencia.Location = new System.Drawing.Point(575, 141);
            txtProvinciaProcedencia.Margin = new Padding(3, 2, 3, 2);
            txtProvinciaProcedencia.Name = "txtProvinciaProcedencia";
            txtProvinciaProcedencia.Size = new System.Drawing.Size(215, 22);
            txtProvinciaProcedencia.TabIndex = 16;
            txtProvinciaProcedencia.TextChanged += txtProvinciaProcedencia_TextChanged;
            txtProvinciaProcedencia.Leave += txtProvinciaProcedencia_Leave;
            // 
            // txtLocalidadProcedencia
            // 
            txtLocalidadProcedencia.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            txtLocalidadProcedencia.AutoCompleteSource = AutoCompleteSource.CustomSource;
            txtLocalidadProcedencia.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtLocalidadProcedencia.Location = new System.Drawing.Point(575, 121);
            txtLocalidadProcedencia.Margin = new Padding(3, 2, 3, 2);
            txtLocalidadProcedencia.Name = "txtLocalidadProcedencia";
            txtLocalidadProcedencia.Size = new System.Drawing.Size(215, 22);
            txtLocalidadProcedencia.TabIndex = 15;
            txtLocalidadProcedencia.TextChanged += txtLocalidadProcedencia_TextChanged;
            // 
            // txtEstablecimiento
            // 
            txtEstablecimiento.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            txtEstablecimiento.AutoCompleteSource = AutoCompleteSource.CustomSource;
            txtEstablecimiento.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtEstablecimiento.Location = new System.Drawing.Point(575, 100);
            txtEstablecimiento.Margin = new Padding(3, 2, 3, 2);
            txtEstablecimiento.Name = "txtEstablecimiento";
            txtEstablecimiento.Size = new System.Drawing.Size(215, 22);
            txtEstablecimiento.TabIndex = 14;
            // 
            // txtDireccionProcedencia
            // 
            txtDireccionProcedencia.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            txtDireccionProcedencia.AutoCompleteSource = AutoCompleteSource.CustomSource;
            txtDireccionProcedencia.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtDireccionProcedencia.Location = new System.Drawing.Point(105, 122);
            txtDireccionProcedencia.Margin = new Padding(3, 2, 3, 2);
            txtDireccionProcedencia.MaxLength = 500;
            txtDireccionProcedencia.Multiline = true;
            txtDireccionProcedencia.Name = "txtDireccionProcedencia";
            txtDireccionProcedencia.Size = new System.Drawing.Size(365, 40);
            txtDireccionProcedencia.TabIndex = 13;
            // 
            // txtKgEstimados
            // 
            txtKgEstimados.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtKgEstimados.Location = new System.Drawing.Point(139, 77);
            txtKgEstimados.Margin = new Padding(3, 2, 3, 2);
            txtKgEstimados.Name = "txtKgEstimados";
            txtKgEstimados.ReadOnly = true;
            txtKgEstimados.Size = new System.Drawing.Size(48, 22);
            txtKgEstimados.TabIndex = 5;
            // 
            // txtObservaciones
            // 
            txtObservaciones.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtObservaciones.Location = new System.Drawing.Point(556, 28);
            txtObservaciones.Margin = new Padding(3, 2, 3, 2);
            txtObservaciones.MaxLength = 500;
            txtObservaciones.Multiline = true;
            txtObservaciones.Name = "txtObservaciones";
            txtObservaciones.Size = new System.Drawing.Size(232, 70);
            txtObservaciones.TabIndex = 12;
            txtObservaciones.TextChanged += txtObservaciones_TextChanged;
            // 
            // txtPesoNeto
            // 
            txtPesoNeto.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtPesoNeto.Location = new System.Drawing.Point(472, 76);
            txtPesoNeto.Margin = new Padding(3, 2, 3, 2);
            txtPesoNeto.Name = "txtPesoNeto";
            txtPesoNeto.Size = new System.Drawing.Size(81, 22);
            txtPesoNeto.TabIndex = 11;
            txtPesoNeto.TextChanged += txtPesoNeto_TextChanged;
            // 
            // txtPesoTara
            // 
            txtPesoTara.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            txtPesoTara.AutoCompleteSource = AutoCompleteSource.CustomSource;
            txtPesoTara.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtPesoTara.Location = new System.Drawing.Point(472, 52);
            txtPesoTara.Margin = new Padding(3, 2, 3, 2);
            txtPesoTara.Name = "txtPesoTara";
            txtPesoTara.Size = new System.Drawing.Size(81, 22);
            txtPesoTara.TabIndex = 10;
            txtPesoTara.TextChanged += txtPesoTara_TextChanged;
            // 
            // txtPesoBruto
            // 
            txtPesoBruto.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            txtPesoBruto.AutoCompleteSource = AutoCompleteSource.CustomSource;
            txtPesoBruto.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtPesoBruto.Location = new System.Drawing.Point(472, 27);
            txtPesoBruto.Margin = new Padding(3, 2, 3, 2);
            txtPesoBruto.Name = "txtPesoBruto";
            txtPesoBruto.Size = new System.Drawing.Size(81, 22);
            txtPesoBruto.TabIndex = 9;
            txtPesoBruto.TextChanged += txtPesoBruto_TextChanged;
            // 
            // cbxCondicional
            // 
            cbxCondicional.AutoSize = true;
            cbxCondicional.Location = new System.Drawing.Point(334, 79);
            cbxCondicional.Margin = new Padding(3, 2, 3, 2);
            cbxCondicional.Name = "cbxCondicional";
            cbxCondicional.Size = new System.Drawing.Size(15, 14);
            cbxCondicional.TabIndex = 8;
            cbxCondicional.UseVisualStyleBackColor = true;
            // 
            // cbxConforme
            // 
            cbxConforme.AutoSize = true;
            cbxConforme.Location = new System.Drawing.Point(334, 56);
            cbxConforme.Margin = new Padding(3, 2, 3, 2);
            cbxConforme.Name = "cbxConforme";
            cbxConforme.Size = new System.Drawing.Size(15, 14);
            cbxConforme.TabIndex = 7;
            cbxConforme.UseVisualStyleBackColor = true;
            // 
            // cbxCalidad
            // 
            cbxCalidad.AutoSize = true;
            cbxCalidad.Location = new System.Drawing.Point(334, 33);
            cbxCalidad.Margin = new Padding(3, 2, 3, 2);
            cbxCalidad.Name = "cbxCalidad";
            cbxCalidad.Size = new System.Drawing.Size(15, 14);
            cbxCalidad.TabIndex = 6;
            cbxCalidad.UseVisualStyleBackColor = true;
            // 
            // cbxPesadaDestino
            // 
            cbxPesadaDestino.AutoSize = true;
            cbxPesadaDestino.Location = new System.Drawing.Point(151, 52);
            cbxPesadaDestino.Margin = new Padding(3, 2, 3, 2);
            cbxPesadaDestino.Name = "cbxPesadaDestino";
            cbxPesadaDestino.Size = new System.Drawing.Size(15, 14);
            cbxPesadaDestino.TabIndex = 4;
            cbxPesadaDestino.UseVisualStyleBackColor = true;
            cbxPesadaDestino.CheckedChanged += cbxPesadaDestino_CheckedChanged;
            // 
            // txtContrato
            // 
            txtContrato.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtContrato.Location = new System.Drawing.Point(679, 2);
            txtContrato.Margin = new Padding(3, 2, 3, 2);
            txtContrato.Name = "txtContrato";
            txtContrato.Size = new System.Drawing.Size(111, 22);
            txtContrato.TabIndex = 4;
            // 
            // cboGrano
            // 
            cboGrano.AutoCompleteMode = AutoCompleteMode.Suggest;
            cboGrano.AutoCompleteSource = AutoCompleteSource.ListItems;
            cboGrano.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            cboGrano.FormattingEnabled = true;
            cboGrano.Location = new System.Drawing.Point(142, 1);
            cboGrano.Margin = new Padding(3, 2, 3, 2);
            cboGrano.Name = "cboGrano";
            cboGrano.Size = new System.Drawing.Size(112, 24);
            cboGrano.TabIndex = 1;
            // 
            // txtTipo
            // 
            txtTipo.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtTipo.Location = new System.Drawing.Point(296, 2);
            txtTipo.Margin = new Padding(3, 2, 3, 2);
            txtTipo.Name = "txtTipo";
            txtTipo.Size = new System.Drawing.Size(111, 22);
            txtTipo.TabIndex = 2;
            // 
            // tbpDestinoGranos
            // 
            tbpDestinoGranos.BackColor = System.Drawing.Color.White;
            tbpDestinoGranos.BackgroundImage = Properties.Resources._3_DestinoGranos_prod;
            tbpDestinoGranos.BackgroundImageLayout = ImageLayout.None;
            tbpDestinoGranos.Controls.Add(txtTarifaReferencia);
            tbpDestinoGranos.Controls.Add(txtLocalidadDestino_);
            tbpDestinoGranos.Controls.Add(txtProvinciaDestino_);
            tbpDestinoGranos.Controls.Add(txtTarifa);
            tbpDestinoGranos.Controls.Add(txtFletePagar);
            tbpDestinoGranos.Controls.Add(txtFletePagado);
            tbpDestinoGranos.Controls.Add(txtKilometros);
            tbpDestinoGranos.Controls.Add(txtAcoplado);
            tbpDestinoGranos.Controls.Add(txtCamion);
            tbpDestinoGranos.Controls.Add(txtPagadorFlete);
            tbpDestinoGranos.Controls.Add(txtProvinciaDestino);
            tbpDestinoGranos.Controls.Add(txtLocalidadDestino);
            tbpDestinoGranos.Controls.Add(txtDireccionDestino);
            tbpDestinoGranos.Location = new System.Drawing.Point(4, 23);
            tbpDestinoGranos.Margin = new Padding(3, 2, 3, 2);
            tbpDestinoGranos.Name = "tbpDestinoGranos";
            tbpDestinoGranos.Padding = new Padding(3, 2, 3, 2);
            tbpDestinoGranos.Size = new System.Drawing.Size(802, 379);
            tbpDestinoGranos.TabIndex = 2;
            tbpDestinoGranos.Text = "3- Destino / 4- Transporte";
            // 
            // txtTarifaReferencia
            // 
            txtTarifaReferencia.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            txtTarifaReferencia.AutoCompleteSource = AutoCompleteSource.CustomSource;
            txtTarifaReferencia.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtTarifaReferencia.Location = new System.Drawing.Point(309, 106);
            txtTarifaReferencia.Margin = new Padding(3, 2, 3, 2);
            txtTarifaReferencia.Name = "txtTarifaReferencia";
            txtTarifaReferencia.Size = new System.Drawing.Size(89, 22);
            txtTarifaReferencia.TabIndex = 9;
            // 
            // txtLocalidadDestino_
            // 
            txtLocalidadDestino_.FormattingEnabled = true;
            txtLocalidadDestino_.Location = new System.Drawing.Point(558, 155);
            txtLocalidadDestino_.Margin = new Padding(3, 2, 3, 2);
            txtLocalidadDestino_.Name = "txtLocalidadDestino_";
            txtLocalidadDestino_.Size = new System.Drawing.Size(224, 22);
            txtLocalidadDestino_.TabIndex = 11;
            txtLocalidadDestino_.Visible = false;
            // 
            // txtProvinciaDestino_
            // 
            txtProvinciaDestino_.FormattingEnabled = true;
            txtProvinciaDestino_.Location = new System.Drawing.Point(558, 178);
            txtProvinciaDestino_.Margin = new Padding(3, 2, 3, 2);
            txtProvinciaDestino_.Name = "txtProvinciaDestino_";
            txtProvinciaDestino_.Size = new System.Drawing.Size(224, 22);
            txtProvinciaDestino_.TabIndex = 12;
            txtProvinciaDestino_.Visible = false;
            txtProvinciaDestino_.SelectedIndexChanged += txtProvinciaDestino_SelectedIndexChanged;
            // 
            // txtTarifa
            // 
            txtTarifa.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            txtTarifa.AutoCompleteSource = AutoCompleteSource.CustomSource;
            txtTarifa.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtTarifa.Location = new System.Drawing.Point(309, 131);
            txtTarifa.Margin = new Padding(3, 2, 3, 2);
            txtTarifa.Name = "txtTarifa";
            txtTarifa.Size = new System.Drawing.Size(89, 22);
            txtTarifa.TabIndex = 10;
            txtTarifa.Leave += txtTarifa_Leave;
            // 
            // txtFletePagar
            // 
            txtFletePagar.CharacterCasing = CharacterCasing.Upper;
            txtFletePagar.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtFletePagar.Location = new System.Drawing.Point(303, 81);
            txtFletePagar.Margin = new Padding(3, 2, 3, 2);
            txtFletePagar.Name = "txtFletePagar";
            txtFletePagar.Size = new System.Drawing.Size(94, 22);
            txtFletePagar.TabIndex = 8;
            // 
            // txtFletePagado
            // 
            txtFletePagado.CharacterCasing = CharacterCasing.Upper;
            txtFletePagado.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtFletePagado.Location = new System.Drawing.Point(199, 81);
            txtFletePagado.Margin = new Padding(3, 2, 3, 2);
            txtFletePagado.Name = "txtFletePagado";
            txtFletePagado.Size = new System.Drawing.Size(98, 22);
            txtFletePagado.TabIndex = 7;
            // 
            // txtKilometros
            // 
            txtKilometros.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            txtKilometros.AutoCompleteSource = AutoCompleteSource.CustomSource;
            txtKilometros.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtKilometros.Location = new System.Drawing.Point(93, 131);
            txtKilometros.Margin = new Padding(3, 2, 3, 2);
            txtKilometros.Name = "txtKilometros";
            txtKilometros.Size = new System.Drawing.Size(72, 22);
            txtKilometros.TabIndex = 6;
            // 
            // txtAcoplado
            // 
            txtAcoplado.CharacterCasing = CharacterCasing.Upper;
            txtAcoplado.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtAcoplado.Location = new System.Drawing.Point(93, 106);
            txtAcoplado.Margin = new Padding(3, 2, 3, 2);
            txtAcoplado.MaxLength = 7;
            txtAcoplado.Name = "txtAcoplado";
            txtAcoplado.Size = new System.Drawing.Size(72, 22);
            txtAcoplado.TabIndex = 5;
            txtAcoplado.TextChanged += txtAcoplado_TextChanged;
            // 
            // txtCamion
            // 
            txtCamion.CharacterCasing = CharacterCasing.Upper;
            txtCamion.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtCamion.Location = new System.Drawing.Point(93, 82);
            txtCamion.Margin = new Padding(3, 2, 3, 2);
            txtCamion.MaxLength = 7;
            txtCamion.Name = "txtCamion";
            txtCamion.Size = new System.Drawing.Size(100, 22);
            txtCamion.TabIndex = 4;
            txtCamion.TextChanged += txtCamion_TextChanged;
            // 
            // txtPagadorFlete
            // 
            txtPagadorFlete.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            txtPagadorFlete.AutoCompleteSource = AutoCompleteSource.CustomSource;
            txtPagadorFlete.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtPagadorFlete.Location = new System.Drawing.Point(458, 57);
            txtPagadorFlete.Margin = new Padding(3, 2, 3, 2);
            txtPagadorFlete.Name = "txtPagadorFlete";
            txtPagadorFlete.Size = new System.Drawing.Size(330, 22);
            txtPagadorFlete.TabIndex = 3;
            // 
            // txtProvinciaDestino
            // 
            txtProvinciaDestino.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtProvinciaDestino.Location = new System.Drawing.Point(479, 28);
            txtProvinciaDestino.Margin = new Padding(3, 2, 3, 2);
            txtProvinciaDestino.Name = "txtProvinciaDestino";
            txtProvinciaDestino.Size = new System.Drawing.Size(309, 22);
            txtProvinciaDestino.TabIndex = 2;
            txtProvinciaDestino.TextChanged += txtProvinciaDestino_TextChanged;
            // 
            // txtLocalidadDestino
            // 
            txtLocalidadDestino.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtLocalidadDestino.Location = new System.Drawing.Point(479, 4);
            txtLocalidadDestino.Margin = new Padding(3, 2, 3, 2);
            txtLocalidadDestino.Name = "txtLocalidadDestino";
            txtLocalidadDestino.Size = new System.Drawing.Size(309, 22);
            txtLocalidadDestino.TabIndex = 1;
            txtLocalidadDestino.TextChanged += txtLocalidadDestino_TextChanged;
            // 
            // txtDireccionDestino
            // 
            txtDireccionDestino.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtDireccionDestino.Location = new System.Drawing.Point(64, 27);
            txtDireccionDestino.Margin = new Padding(3, 2, 3, 2);
            txtDireccionDestino.MaxLength = 500;
            txtDireccionDestino.Multiline = true;
            txtDireccionDestino.Name = "txtDireccionDestino";
            txtDireccionDestino.Size = new System.Drawing.Size(310, 23);
            txtDireccionDestino.TabIndex = 0;
            txtDireccionDestino.TextChanged += txtDireccionDestino_TextChanged;
            // 
            // pnlEncabezado
            // 
            pnlEncabezado.BackColor = System.Drawing.Color.White;
            pnlEncabezado.BackgroundImage = Properties.Resources.encabezado_prod;
            pnlEncabezado.BackgroundImageLayout = ImageLayout.None;
            pnlEncabezado.Controls.Add(txtRenspa);
            pnlEncabezado.Controls.Add(txtNroCartaDePorte);
            pnlEncabezado.Controls.Add(btnCTG);
            pnlEncabezado.Controls.Add(txtAnio);
            pnlEncabezado.Controls.Add(txtMes);
            pnlEncabezado.Controls.Add(txtDia);
            pnlEncabezado.Controls.Add(txtCTG);
            pnlEncabezado.Dock = DockStyle.Top;
            pnlEncabezado.Location = new System.Drawing.Point(0, 25);
            pnlEncabezado.Margin = new Padding(3, 2, 3, 2);
            pnlEncabezado.Name = "pnlEncabezado";
            pnlEncabezado.Size = new System.Drawing.Size(810, 144);
            pnlEncabezado.TabIndex = 0;
            // 
            // txtNroCartaDePorte
            // 
            txtNroCartaDePorte.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtNroCartaDePorte.Location = new System.Drawing.Point(254, 29);
            txtNroCartaDePorte.Margin = new Padding(3, 2, 3, 2);
            txtNroCartaDePorte.MaxLength = 12;
            txtNroCartaDePorte.Name = "txtNroCartaDePorte";
            txtNroCartaDePorte.Size = new System.Drawing.Size(221, 21);
            txtNroCartaDePorte.TabIndex = 0;
            // 
            // btnCTG
            // 
            btnCTG.Image = Properties.Resources.ctgGenerar;
            btnCTG.Location = new System.Drawing.Point(367, 72);
            btnCTG.Margin = new Padding(3, 2, 3, 2);
            btnCTG.Name = "btnCTG";
            btnCTG.Size = new System.Drawing.Size(29, 25);
            btnCTG.TabIndex = 2;
            btnCTG.TabStop = false;
            btnCTG.UseVisualStyleBackColor = true;
            btnCTG.Click += btnCTG_Click;
            // 
            // txtAnio
            // 
            txtAnio.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtAnio.Location = new System.Drawing.Point(751, 64);
            txtAnio.Margin = new Padding(3, 2, 3, 2);
            txtAnio.MaxLength = 4;
            txtAnio.Name = "txtAnio";
            txtAnio.Size = new System.Drawing.Size(38, 21);
            txtAnio.TabIndex = 5;
            txtAnio.TextAlign = HorizontalAlignment.Center;
            txtAnio.TextChanged += txtAnio_TextChanged;
            // 
            // txtMes
            // 
            txtMes.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtMes.Location = new System.Drawing.Point(727, 64);
            txtMes.Margin = new Padding(3, 2, 3, 2);
            txtMes.MaxLength = 2;
            txtMes.Name = "txtMes";
            txtMes.Size = new System.Drawing.Size(20, 21);
            txtMes.TabIndex = 4;
            txtMes.TextAlign = HorizontalAlignment.Center;
            txtMes.TextChanged += txtMes_TextChanged;
            // 
            // txtDia
            // 
            txtDia.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtDia.Location = new System.Drawing.Point(703, 64);
            txtDia.Margin = new Padding(3, 2, 3, 2);
            txtDia.MaxLength = 2;
            txtDia.Name = "txtDia";
            txtDia.Size = new System.Drawing.Size(20, 21);
            txtDia.TabIndex = 3;
            txtDia.TextAlign = HorizontalAlignment.Center;
            txtDia.TextChanged += txtDia_TextChanged;
            // 
            // txtCTG
            // 
            txtCTG.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtCTG.Location = new System.Drawing.Point(293, 74);
            txtCTG.Margin = new Padding(3, 2, 3, 2);
            txtCTG.MaxLength = 12;
            txtCTG.Name = "txtCTG";
            txtCTG.Size = new System.Drawing.Size(74, 21);
            txtCTG.TabIndex = 1;
            // 
            // tsbGenerar
            // 
            tsbGenerar.Image = (System.Drawing.Image)resources.GetObject("tsbGenerar.Image");
            tsbGenerar.ImageTransparentColor = System.Drawing.Color.Magenta;
            tsbGenerar.Name = "tsbGenerar";
            tsbGenerar.Size = new System.Drawing.Size(68, 22);
            tsbGenerar.Text = "&Generar";
            tsbGenerar.ToolTipText = "Genera la carta de porte actual.";
            tsbGenerar.Click += tsbGenerar_Click;
            // 
            // tslbGenerarNueva
            // 
            tslbGenerarNueva.Image = (System.Drawing.Image)resources.GetObject("tslbGenerarNueva.Image");
            tslbGenerarNueva.ImageTransparentColor = System.Drawing.Color.Magenta;
            tslbGenerarNueva.Name = "tslbGenerarNueva";
            tslbGenerarNueva.Size = new System.Drawing.Size(105, 22);
            tslbGenerarNueva.Text = "Generar Nueva";
            tslbGenerarNueva.ToolTipText = "Generar una nueva carta de porte con la información de esta carta de porte.";
            tslbGenerarNueva.Click += tslbGenerarNueva_Click;
            // 
            // toolStripButton1
            // 
            toolStripButton1.DisplayStyle = ToolStripItemDisplayStyle.Image;
            toolStripButton1.Image = (System.Drawing.Image)resources.GetObject("toolStripButton1.Image");
            toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            toolStripButton1.Name = "toolStripButton1";
            toolStripButton1.Size = new System.Drawing.Size(23, 22);
            toolStripButton1.Text = "toolStripButton1";
            // 
            // toolStripButton2
            // 
            toolStripButton2.DisplayStyle = ToolStripItemDisplayStyle.Image;
            toolStripButton2.Image = (System.Drawing.Image)resources.GetObject("toolStripButton2.Image");
            toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            toolStripButton2.Name = "toolStripButton2";
            toolStripButton2.Size = new System.Drawing.Size(23, 22);
            toolStripButton2.Text = "toolStripButton2";
            // 
            // toolStripButton3
            // 
            toolStripButton3.DisplayStyle = ToolStripItemDisplayStyle.Image;
            toolStripButton3.Image = (System.Drawing.Image)resources.GetObject("toolStripButton3.Image");
            toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            toolStripButton3.Name = "toolStripButton3";
            toolStripButton3.Size = new System.Drawing.Size(23, 22);
            toolStripButton3.Text = "toolStripButton3";
            // 
            // txtRenspa
            // 
            txtRenspa.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtRenspa.Location = new System.Drawing.Point(480, 74);
            txtRenspa.Margin = new Padding(3, 2, 3, 2);
            txtRenspa.MaxLength = 12;
            txtRenspa.Name = "txtRenspa";
            txtRenspa.Size = new System.Drawing.Size(82, 21);
            txtRenspa.TabIndex = 2;
            // 
            // frmCartaDePorteTabProductor
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = System.Drawing.Color.White;
            ClientSize = new System.Drawing.Size(810, 575);
            this.Controls.Add(tbcCartaDePorte);
            this.Controls.Add(pnlEncabezado);
            this.Controls.Add(tspCartaDePorte);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            Margin = new Padding(3, 5, 3, 5);
            this.Name = "frmCartaDePorteTabProductor";
            StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Generar Carta de Porte";
            Load += frmCartaDePorteTab_Load;
            tspCartaDePorte.ResumeLayout(false);
            tspCartaDePorte.PerformLayout();
            tbcCartaDePorte.ResumeLayout(false);
            tbpDeclaracionJuradaSantaFe.ResumeLayout(false);
            gbxDatosDestinatario.ResumeLayout(false);
            gbxDatosDestinatario.PerformLayout();
            gbxDatosTransporte.ResumeLayout(false);
            gbxDatosTransporte.PerformLayout();
            gbxDatosRemitente.ResumeLayout(false);
            gbxDatosRemitente.PerformLayout();
            pnlDDJJ.ResumeLayout(false);
            pnlDDJJ.PerformLayout();
            tbpAsigCupos.ResumeLayout(false);
            gbxDatosCupos.ResumeLayout(false);
            gbxDatosCupos.PerformLayout();
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            tbpTrasladoDeGranos.ResumeLayout(false);
            tbpTrasladoDeGranos.PerformLayout();
            tbpGranosEspecies.ResumeLayout(false);
            tbpGranosEspecies.PerformLayout();
            tbpDestinoGranos.ResumeLayout(false);
            tbpDestinoGranos.PerformLayout();
            pnlEncabezado.ResumeLayout(false);
            pnlEncabezado.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
