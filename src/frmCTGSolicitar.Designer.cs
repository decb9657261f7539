namespace TeldeNex
{
    partial class frmCTGSolicitar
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCTGSolicitar));
            this.gbxTransporte = new System.Windows.Forms.GroupBox();
            this.txtKilometros = new System.Windows.Forms.TextBox();
            this.lblKilometros = new System.Windows.Forms.Label();
            this.txtCuitTransportista = new System.Windows.Forms.TextBox();
            this.lblCuitTransportista = new System.Windows.Forms.Label();
            this.txtPatenteVehiculo = new System.Windows.Forms.TextBox();
            this.lblPatenteVehiculo = new System.Windows.Forms.Label();
            this.txtCantHoras = new System.Windows.Forms.TextBox();
            this.lblCantHoras = new System.Windows.Forms.Label();
            this.txtPesoNeto = new System.Windows.Forms.TextBox();
            this.lblPesoNeto = new System.Windows.Forms.Label();
            this.gbxDatosDestino = new System.Windows.Forms.GroupBox();
            this.cboLocalidadDestino = new System.Windows.Forms.ComboBox();
            this.lblLocalidadDestino = new System.Windows.Forms.Label();
            this.cboProvinciaDestino = new System.Windows.Forms.ComboBox();
            this.lblProvinciaDestino = new System.Windows.Forms.Label();
            this.gbxDatosDeOrigen = new System.Windows.Forms.GroupBox();
            this.cboLocalidadOrigen = new System.Windows.Forms.ComboBox();
            this.lblLocalidadOrigen = new System.Windows.Forms.Label();
            this.cboProvinciaOrigen = new System.Windows.Forms.ComboBox();
            this.lblProvinciaOrigen = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cboRemitenteProductor = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtCorredor = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.cboRemitenteCanjeador = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtCanjeador = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtSolicitante = new System.Windows.Forms.TextBox();
            this.lblSolicitante = new System.Windows.Forms.Label();
            this.cboCosecha = new System.Windows.Forms.ComboBox();
            this.lblCosecha = new System.Windows.Forms.Label();
            this.txtDestinatario = new System.Windows.Forms.TextBox();
            this.lblDestinatario = new System.Windows.Forms.Label();
            this.txtDestino = new System.Windows.Forms.TextBox();
            this.lblDestino = new System.Windows.Forms.Label();
            this.cboEspecie = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtCartaDePorte = new System.Windows.Forms.TextBox();
            this.lblCartaDePorte = new System.Windows.Forms.Label();
            this.errCartaDePorte = new System.Windows.Forms.ErrorProvider(this.components);
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.cbxMostrarDetalleCTG = new System.Windows.Forms.CheckBox();
            this.btnCancelar = new System.Windows.Forms.Button();
            this.btnAceptar = new System.Windows.Forms.Button();
            this.txtTurno = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.gbxTransporte.SuspendLayout();
            this.gbxDatosDestino.SuspendLayout();
            this.gbxDatosDeOrigen.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errCartaDePorte)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbxTransporte
            // 
            this.gbxTransporte.Controls.Add(this.txtTurno);
            this.gbxTransporte.Controls.Add(this.label6);
            this.gbxTransporte.Controls.Add(this.txtKilometros);
            this.gbxTransporte.Controls.Add(this.lblKilometros);
            this.gbxTransporte.Controls.Add(this.txtCuitTransportista);
            this.gbxTransporte.Controls.Add(this.lblCuitTransportista);
            this.gbxTransporte.Controls.Add(this.txtPatenteVehiculo);
            this.gbxTransporte.Controls.Add(this.lblPatenteVehiculo);
            this.gbxTransporte.Controls.Add(this.txtCantHoras);
            this.gbxTransporte.Controls.Add(this.lblCantHoras);
            this.gbxTransporte.Controls.Add(this.txtPesoNeto);
            this.gbxTransporte.Controls.Add(this.lblPesoNeto);
            this.gbxTransporte.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbxTransporte.Location = new System.Drawing.Point(5, 378);
            this.gbxTransporte.Name = "gbxTransporte";
            this.gbxTransporte.Size = new System.Drawing.Size(521, 155);
            this.gbxTransporte.TabIndex = 3;
            this.gbxTransporte.TabStop = false;
            this.gbxTransporte.Text = "Datos de Transporte";
            // 
            // txtKilometros
            // 
            this.txtKilometros.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtKilometros.Location = new System.Drawing.Point(285, 40);
            this.txtKilometros.MaxLength = 5;
            this.txtKilometros.Name = "txtKilometros";
            this.txtKilometros.Size = new System.Drawing.Size(226, 22);
            this.txtKilometros.TabIndex = 1;
            this.txtKilometros.Text = "0";
            this.txtKilometros.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblKilometros
            // 
            this.lblKilometros.AutoSize = true;
            this.lblKilometros.Location = new System.Drawing.Point(11, 40);
            this.lblKilometros.Name = "lblKilometros";
            this.lblKilometros.Size = new System.Drawing.Size(131, 14);
            this.lblKilometros.TabIndex = 20;
            this.lblKilometros.Text = "Kilometros a Recorrer :";
            // 
            // txtCuitTransportista
            // 
            this.txtCuitTransportista.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCuitTransportista.Location = new System.Drawing.Point(285, 62);
            this.txtCuitTransportista.MaxLength = 11;
            this.txtCuitTransportista.Name = "txtCuitTransportista";
            this.txtCuitTransportista.Size = new System.Drawing.Size(226, 22);
            this.txtCuitTransportista.TabIndex = 2;
            // 
            // lblCuitTransportista
            // 
            this.lblCuitTransportista.AutoSize = true;
            this.lblCuitTransportista.Location = new System.Drawing.Point(11, 62);
            this.lblCuitTransportista.Name = "lblCuitTransportista";
            this.lblCuitTransportista.Size = new System.Drawing.Size(86, 14);
            this.lblCuitTransportista.TabIndex = 18;
            this.lblCuitTransportista.Text = "Transportista :";
            // 
            // txtPatenteVehiculo
            // 
            this.txtPatenteVehiculo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPatenteVehiculo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPatenteVehiculo.Location = new System.Drawing.Point(285, 106);
            this.txtPatenteVehiculo.MaxLength = 7;
            this.txtPatenteVehiculo.Name = "txtPatenteVehiculo";
            this.txtPatenteVehiculo.Size = new System.Drawing.Size(226, 22);
            this.txtPatenteVehiculo.TabIndex = 4;
            // 
            // lblPatenteVehiculo
            // 
            this.lblPatenteVehiculo.AutoSize = true;
            this.lblPatenteVehiculo.Location = new System.Drawing.Point(11, 106);
            this.lblPatenteVehiculo.Name = "lblPatenteVehiculo";
            this.lblPatenteVehiculo.Size = new System.Drawing.Size(109, 14);
            this.lblPatenteVehiculo.TabIndex = 16;
            this.lblPatenteVehiculo.Text = "Patente Vehiculo :";
            // 
            // txtCantHoras
            // 
            this.txtCantHoras.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCantHoras.Location = new System.Drawing.Point(285, 84);
            this.txtCantHoras.MaxLength = 2;
            this.txtCantHoras.Name = "txtCantHoras";
            this.txtCantHoras.Size = new System.Drawing.Size(226, 22);
            this.txtCantHoras.TabIndex = 3;
            this.txtCantHoras.Text = "0";
            this.txtCantHoras.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCantHoras.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCantHoras_KeyPress);
            // 
            // lblCantHoras
            // 
            this.lblCantHoras.AutoSize = true;
            this.lblCantHoras.Location = new System.Drawing.Point(11, 84);
            this.lblCantHoras.Name = "lblCantHoras";
            this.lblCantHoras.Size = new System.Drawing.Size(256, 14);
            this.lblCantHoras.TabIndex = 14;
            this.lblCantHoras.Text = "Cantidad de horas hasta que salga el camión :";
            // 
            // txtPesoNeto
            // 
            this.txtPesoNeto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPesoNeto.Location = new System.Drawing.Point(285, 18);
            this.txtPesoNeto.MaxLength = 5;
            this.txtPesoNeto.Name = "txtPesoNeto";
            this.txtPesoNeto.Size = new System.Drawing.Size(226, 22);
            this.txtPesoNeto.TabIndex = 0;
            this.txtPesoNeto.Text = "0";
            this.txtPesoNeto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPesoNeto.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPesoNeto_KeyPress);
            // 
            // lblPesoNeto
            // 
            this.lblPesoNeto.AutoSize = true;
            this.lblPesoNeto.Location = new System.Drawing.Point(11, 18);
            this.lblPesoNeto.Name = "lblPesoNeto";
            this.lblPesoNeto.Size = new System.Drawing.Size(72, 14);
            this.lblPesoNeto.TabIndex = 12;
            this.lblPesoNeto.Text = "Peso Neto :";
            // 
            // gbxDatosDestino
            // 
            this.gbxDatosDestino.Controls.Add(this.cboLocalidadDestino);
            this.gbxDatosDestino.Controls.Add(this.lblLocalidadDestino);
            this.gbxDatosDestino.Controls.Add(this.cboProvinciaDestino);
            this.gbxDatosDestino.Controls.Add(this.lblProvinciaDestino);
            this.gbxDatosDestino.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbxDatosDestino.Location = new System.Drawing.Point(5, 313);
            this.gbxDatosDestino.Name = "gbxDatosDestino";
            this.gbxDatosDestino.Size = new System.Drawing.Size(521, 65);
            this.gbxDatosDestino.TabIndex = 2;
            this.gbxDatosDestino.TabStop = false;
            this.gbxDatosDestino.Text = "Datos de Destino";
            // 
            // cboLocalidadDestino
            // 
            this.cboLocalidadDestino.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cboLocalidadDestino.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cboLocalidadDestino.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboLocalidadDestino.FormattingEnabled = true;
            this.cboLocalidadDestino.Location = new System.Drawing.Point(285, 38);
            this.cboLocalidadDestino.Name = "cboLocalidadDestino";
            this.cboLocalidadDestino.Size = new System.Drawing.Size(226, 22);
            this.cboLocalidadDestino.TabIndex = 1;
            // 
            // lblLocalidadDestino
            // 
            this.lblLocalidadDestino.AutoSize = true;
            this.lblLocalidadDestino.Location = new System.Drawing.Point(11, 38);
            this.lblLocalidadDestino.Name = "lblLocalidadDestino";
            this.lblLocalidadDestino.Size = new System.Drawing.Size(64, 14);
            this.lblLocalidadDestino.TabIndex = 8;
            this.lblLocalidadDestino.Text = "Localidad :";
            // 
            // cboProvinciaDestino
            // 
            this.cboProvinciaDestino.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cboProvinciaDestino.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cboProvinciaDestino.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboProvinciaDestino.FormattingEnabled = true;
            this.cboProvinciaDestino.Location = new System.Drawing.Point(285, 16);
            this.cboProvinciaDestino.Name = "cboProvinciaDestino";
            this.cboProvinciaDestino.Size = new System.Drawing.Size(226, 22);
            this.cboProvinciaDestino.TabIndex = 0;
            this.cboProvinciaDestino.SelectedIndexChanged += new System.EventHandler(this.cboProvinciaDestino_SelectedIndexChanged);
            // 
            // lblProvinciaDestino
            // 
            this.lblProvinciaDestino.AutoSize = true;
            this.lblProvinciaDestino.Location = new System.Drawing.Point(11, 16);
            this.lblProvinciaDestino.Name = "lblProvinciaDestino";
            this.lblProvinciaDestino.Size = new System.Drawing.Size(62, 14);
            this.lblProvinciaDestino.TabIndex = 4;
            this.lblProvinciaDestino.Text = "Provincia :";
            // 
            // gbxDatosDeOrigen
            // 
            this.gbxDatosDeOrigen.Controls.Add(this.cboLocalidadOrigen);
            this.gbxDatosDeOrigen.Controls.Add(this.lblLocalidadOrigen);
            this.gbxDatosDeOrigen.Controls.Add(this.cboProvinciaOrigen);
            this.gbxDatosDeOrigen.Controls.Add(this.lblProvinciaOrigen);
            this.gbxDatosDeOrigen.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbxDatosDeOrigen.Location = new System.Drawing.Point(5, 247);
            this.gbxDatosDeOrigen.Name = "gbxDatosDeOrigen";
            this.gbxDatosDeOrigen.Size = new System.Drawing.Size(521, 66);
            this.gbxDatosDeOrigen.TabIndex = 1;
            this.gbxDatosDeOrigen.TabStop = false;
            this.gbxDatosDeOrigen.Text = "Datos de Origen";
            // 
            // cboLocalidadOrigen
            // 
            this.cboLocalidadOrigen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cboLocalidadOrigen.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cboLocalidadOrigen.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboLocalidadOrigen.FormattingEnabled = true;
            this.cboLocalidadOrigen.Location = new System.Drawing.Point(285, 38);
            this.cboLocalidadOrigen.Name = "cboLocalidadOrigen";
            this.cboLocalidadOrigen.Size = new System.Drawing.Size(226, 22);
            this.cboLocalidadOrigen.TabIndex = 1;
            // 
            // lblLocalidadOrigen
            // 
            this.lblLocalidadOrigen.AutoSize = true;
            this.lblLocalidadOrigen.Location = new System.Drawing.Point(11, 38);
            this.lblLocalidadOrigen.Name = "lblLocalidadOrigen";
            this.lblLocalidadOrigen.Size = new System.Drawing.Size(64, 14);
            this.lblLocalidadOrigen.TabIndex = 6;
            this.lblLocalidadOrigen.Text = "Localidad :";
            // 
            // cboProvinciaOrigen
            // 
            this.cboProvinciaOrigen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cboProvinciaOrigen.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cboProvinciaOrigen.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboProvinciaOrigen.FormattingEnabled = true;
            this.cboProvinciaOrigen.Location = new System.Drawing.Point(285, 16);
            this.cboProvinciaOrigen.Name = "cboProvinciaOrigen";
            this.cboProvinciaOrigen.Size = new System.Drawing.Size(226, 22);
            this.cboProvinciaOrigen.TabIndex = 0;
            this.cboProvinciaOrigen.SelectedIndexChanged += new System.EventHandler(this.cboProvinciaOrigen_SelectedIndexChanged);
            // 
            // lblProvinciaOrigen
            // 
            this.lblProvinciaOrigen.AutoSize = true;
            this.lblProvinciaOrigen.Location = new System.Drawing.Point(11, 16);
            this.lblProvinciaOrigen.Name = "lblProvinciaOrigen";
            this.lblProvinciaOrigen.Size = new System.Drawing.Size(62, 14);
            this.lblProvinciaOrigen.TabIndex = 4;
            this.lblProvinciaOrigen.Text = "Provincia :";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cboRemitenteProductor);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.txtCorredor);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.cboRemitenteCanjeador);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.txtCanjeador);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.txtSolicitante);
            this.groupBox1.Controls.Add(this.lblSolicitante);
            this.groupBox1.Controls.Add(this.cboCosecha);
            this.groupBox1.Controls.Add(this.lblCosecha);
            this.groupBox1.Controls.Add(this.txtDestinatario);
            this.groupBox1.Controls.Add(this.lblDestinatario);
            this.groupBox1.Controls.Add(this.txtDestino);
            this.groupBox1.Controls.Add(this.lblDestino);
            this.groupBox1.Controls.Add(this.cboEspecie);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.txtCartaDePorte);
            this.groupBox1.Controls.Add(this.lblCartaDePorte);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(5, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(521, 244);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Datos de Carta de Porte";
            // 
            // cboRemitenteProductor
            // 
            this.cboRemitenteProductor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cboRemitenteProductor.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cboRemitenteProductor.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboRemitenteProductor.FormattingEnabled = true;
            this.cboRemitenteProductor.Items.AddRange(new object[] {
            "SI",
            "NO"});
            this.cboRemitenteProductor.Location = new System.Drawing.Point(285, 129);
            this.cboRemitenteProductor.Name = "cboRemitenteProductor";
            this.cboRemitenteProductor.Size = new System.Drawing.Size(45, 22);
            this.cboRemitenteProductor.TabIndex = 5;
            this.cboRemitenteProductor.Text = "NO";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(11, 129);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(266, 14);
            this.label5.TabIndex = 22;
            this.label5.Text = "El Remitente Comercial actúa como Productor :";
            // 
            // txtCorredor
            // 
            this.txtCorredor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCorredor.Location = new System.Drawing.Point(285, 195);
            this.txtCorredor.MaxLength = 11;
            this.txtCorredor.Name = "txtCorredor";
            this.txtCorredor.Size = new System.Drawing.Size(226, 22);
            this.txtCorredor.TabIndex = 8;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(11, 198);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(62, 14);
            this.label4.TabIndex = 20;
            this.label4.Text = "Corredor :";
            // 
            // cboRemitenteCanjeador
            // 
            this.cboRemitenteCanjeador.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cboRemitenteCanjeador.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cboRemitenteCanjeador.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboRemitenteCanjeador.FormattingEnabled = true;
            this.cboRemitenteCanjeador.Items.AddRange(new object[] {
            "SI",
            "NO"});
            this.cboRemitenteCanjeador.Location = new System.Drawing.Point(285, 107);
            this.cboRemitenteCanjeador.Name = "cboRemitenteCanjeador";
            this.cboRemitenteCanjeador.Size = new System.Drawing.Size(45, 22);
            this.cboRemitenteCanjeador.TabIndex = 4;
            this.cboRemitenteCanjeador.Text = "NO";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(11, 107);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(266, 14);
            this.label3.TabIndex = 18;
            this.label3.Text = "El Remitente Comercial actúa como Canjeador :";
            // 
            // txtCanjeador
            // 
            this.txtCanjeador.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCanjeador.Location = new System.Drawing.Point(285, 85);
            this.txtCanjeador.MaxLength = 11;
            this.txtCanjeador.Name = "txtCanjeador";
            this.txtCanjeador.Size = new System.Drawing.Size(226, 22);
            this.txtCanjeador.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(11, 85);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(231, 14);
            this.label2.TabIndex = 17;
            this.label2.Text = "Remitente Comercial (de corresponder) :";
            // 
            // txtSolicitante
            // 
            this.txtSolicitante.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSolicitante.Location = new System.Drawing.Point(285, 19);
            this.txtSolicitante.MaxLength = 11;
            this.txtSolicitante.Name = "txtSolicitante";
            this.txtSolicitante.ReadOnly = true;
            this.txtSolicitante.Size = new System.Drawing.Size(226, 22);
            this.txtSolicitante.TabIndex = 0;
            this.txtSolicitante.TabStop = false;
            // 
            // lblSolicitante
            // 
            this.lblSolicitante.AutoSize = true;
            this.lblSolicitante.Location = new System.Drawing.Point(11, 18);
            this.lblSolicitante.Name = "lblSolicitante";
            this.lblSolicitante.Size = new System.Drawing.Size(71, 14);
            this.lblSolicitante.TabIndex = 14;
            this.lblSolicitante.Text = "Solicitante :";
            // 
            // cboCosecha
            // 
            this.cboCosecha.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cboCosecha.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cboCosecha.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboCosecha.FormattingEnabled = true;
            this.cboCosecha.Location = new System.Drawing.Point(285, 217);
            this.cboCosecha.Name = "cboCosecha";
            this.cboCosecha.Size = new System.Drawing.Size(226, 22);
            this.cboCosecha.TabIndex = 9;
            // 
            // lblCosecha
            // 
            this.lblCosecha.AutoSize = true;
            this.lblCosecha.Location = new System.Drawing.Point(11, 220);
            this.lblCosecha.Name = "lblCosecha";
            this.lblCosecha.Size = new System.Drawing.Size(60, 14);
            this.lblCosecha.TabIndex = 12;
            this.lblCosecha.Text = "Cosecha :";
            // 
            // txtDestinatario
            // 
            this.txtDestinatario.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDestinatario.Location = new System.Drawing.Point(285, 173);
            this.txtDestinatario.MaxLength = 11;
            this.txtDestinatario.Name = "txtDestinatario";
            this.txtDestinatario.Size = new System.Drawing.Size(226, 22);
            this.txtDestinatario.TabIndex = 7;
            this.txtDestinatario.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDestinatario_KeyPress);
            // 
            // lblDestinatario
            // 
            this.lblDestinatario.AutoSize = true;
            this.lblDestinatario.Location = new System.Drawing.Point(11, 176);
            this.lblDestinatario.Name = "lblDestinatario";
            this.lblDestinatario.Size = new System.Drawing.Size(79, 14);
            this.lblDestinatario.TabIndex = 8;
            this.lblDestinatario.Text = "Destinatario :";
            // 
            // txtDestino
            // 
            this.txtDestino.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDestino.Location = new System.Drawing.Point(285, 151);
            this.txtDestino.MaxLength = 11;
            this.txtDestino.Name = "txtDestino";
            this.txtDestino.Size = new System.Drawing.Size(226, 22);
            this.txtDestino.TabIndex = 6;
            this.txtDestino.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDestino_KeyPress);
            // 
            // lblDestino
            // 
            this.lblDestino.AutoSize = true;
            this.lblDestino.Location = new System.Drawing.Point(11, 154);
            this.lblDestino.Name = "lblDestino";
            this.lblDestino.Size = new System.Drawing.Size(56, 14);
            this.lblDestino.TabIndex = 6;
            this.lblDestino.Text = "Destino :";
            // 
            // cboEspecie
            // 
            this.cboEspecie.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cboEspecie.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cboEspecie.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboEspecie.FormattingEnabled = true;
            this.cboEspecie.Location = new System.Drawing.Point(285, 63);
            this.cboEspecie.Name = "cboEspecie";
            this.cboEspecie.Size = new System.Drawing.Size(226, 22);
            this.cboEspecie.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(11, 63);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(56, 14);
            this.label1.TabIndex = 2;
            this.label1.Text = "Especie :";
            // 
            // txtCartaDePorte
            // 
            this.txtCartaDePorte.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCartaDePorte.Location = new System.Drawing.Point(285, 41);
            this.txtCartaDePorte.MaxLength = 12;
            this.txtCartaDePorte.Name = "txtCartaDePorte";
            this.txtCartaDePorte.Size = new System.Drawing.Size(226, 22);
            this.txtCartaDePorte.TabIndex = 1;
            this.txtCartaDePorte.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCartaDePorte_KeyPress);
            // 
            // lblCartaDePorte
            // 
            this.lblCartaDePorte.AutoSize = true;
            this.lblCartaDePorte.Location = new System.Drawing.Point(11, 41);
            this.lblCartaDePorte.Name = "lblCartaDePorte";
            this.lblCartaDePorte.Size = new System.Drawing.Size(95, 14);
            this.lblCartaDePorte.TabIndex = 0;
            this.lblCartaDePorte.Text = "Carta de Porte :";
            // 
            // errCartaDePorte
            // 
            this.errCartaDePorte.ContainerControl = this;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.cbxMostrarDetalleCTG);
            this.groupBox2.Controls.Add(this.btnCancelar);
            this.groupBox2.Controls.Add(this.btnAceptar);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupBox2.Location = new System.Drawing.Point(5, 533);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(521, 48);
            this.groupBox2.TabIndex = 4;
            this.groupBox2.TabStop = false;
            // 
            // cbxMostrarDetalleCTG
            // 
            this.cbxMostrarDetalleCTG.AutoSize = true;
            this.cbxMostrarDetalleCTG.Location = new System.Drawing.Point(14, 19);
            this.cbxMostrarDetalleCTG.Name = "cbxMostrarDetalleCTG";
            this.cbxMostrarDetalleCTG.Size = new System.Drawing.Size(151, 18);
            this.cbxMostrarDetalleCTG.TabIndex = 0;
            this.cbxMostrarDetalleCTG.Text = "Mostrar detalle de CTG";
            this.cbxMostrarDetalleCTG.UseVisualStyleBackColor = true;
            // 
            // btnCancelar
            // 
            this.btnCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancelar.Location = new System.Drawing.Point(435, 14);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(76, 27);
            this.btnCancelar.TabIndex = 2;
            this.btnCancelar.Text = "&Cancelar";
            this.btnCancelar.UseVisualStyleBackColor = true;
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // btnAceptar
            // 
            this.btnAceptar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAceptar.Location = new System.Drawing.Point(354, 14);
            this.btnAceptar.Name = "btnAceptar";
            this.btnAceptar.Size = new System.Drawing.Size(76, 27);
            this.btnAceptar.TabIndex = 1;
            this.btnAceptar.Text = "&Aceptar";
            this.btnAceptar.UseVisualStyleBackColor = true;
            this.btnAceptar.Click += new System.EventHandler(this.btnGenerarCTG_Click);
            // 
            // txtTurno
            // 
            this.txtTurno.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTurno.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTurno.Location = new System.Drawing.Point(285, 128);
            this.txtTurno.MaxLength = 0;
            this.txtTurno.Name = "txtTurno";
            this.txtTurno.Size = new System.Drawing.Size(226, 22);
            this.txtTurno.TabIndex = 5;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(11, 128);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(107, 14);
            this.label6.TabIndex = 22;
            this.label6.Text = "Código de Turno :";
            // 
            // frmCTGSolicitar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(531, 586);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.gbxTransporte);
            this.Controls.Add(this.gbxDatosDestino);
            this.Controls.Add(this.gbxDatosDeOrigen);
            this.Controls.Add(this.groupBox1);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCTGSolicitar";
            this.Padding = new System.Windows.Forms.Padding(5, 3, 5, 5);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Solicitar CTG desde el Inicio";
            this.Load += new System.EventHandler(this.frmSolicitarCTG_Load);
            this.gbxTransporte.ResumeLayout(false);
            this.gbxTransporte.PerformLayout();
            this.gbxDatosDestino.ResumeLayout(false);
            this.gbxDatosDestino.PerformLayout();
            this.gbxDatosDeOrigen.ResumeLayout(false);
            this.gbxDatosDeOrigen.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errCartaDePorte)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox gbxTransporte;
        private System.Windows.Forms.TextBox txtCuitTransportista;
        private System.Windows.Forms.Label lblCuitTransportista;
        private System.Windows.Forms.TextBox txtPatenteVehiculo;
        private System.Windows.Forms.Label lblPatenteVehiculo;
        private System.Windows.Forms.TextBox txtCantHoras;
        private System.Windows.Forms.Label lblCantHoras;
        private System.Windows.Forms.TextBox txtPesoNeto;
        private System.Windows.Forms.Label lblPesoNeto;
        private System.Windows.Forms.GroupBox gbxDatosDestino;
        private System.Windows.Forms.ComboBox cboLocalidadDestino;
        private System.Windows.Forms.Label lblLocalidadDestino;
        private System.Windows.Forms.ComboBox cboProvinciaDestino;
        private System.Windows.Forms.Label lblProvinciaDestino;
        private System.Windows.Forms.GroupBox gbxDatosDeOrigen;
        private System.Windows.Forms.ComboBox cboLocalidadOrigen;
        private System.Windows.Forms.Label lblLocalidadOrigen;
        private System.Windows.Forms.ComboBox cboProvinciaOrigen;
        private System.Windows.Forms.Label lblProvinciaOrigen;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox txtDestinatario;
        private System.Windows.Forms.Label lblDestinatario;
        private System.Windows.Forms.TextBox txtDestino;
        private System.Windows.Forms.Label lblDestino;
        private System.Windows.Forms.ComboBox cboEspecie;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtCartaDePorte;
        private System.Windows.Forms.Label lblCartaDePorte;
        private System.Windows.Forms.Label lblSolicitante;
        private System.Windows.Forms.ErrorProvider errCartaDePorte;
        private System.Windows.Forms.TextBox txtSolicitante;
        private System.Windows.Forms.TextBox txtCanjeador;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtKilometros;
        private System.Windows.Forms.Label lblKilometros;
        private System.Windows.Forms.ComboBox cboRemitenteCanjeador;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cboCosecha;
        private System.Windows.Forms.Label lblCosecha;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.CheckBox cbxMostrarDetalleCTG;
        private System.Windows.Forms.Button btnCancelar;
        private System.Windows.Forms.Button btnAceptar;
        private System.Windows.Forms.TextBox txtCorredor;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox cboRemitenteProductor;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtTurno;
        private System.Windows.Forms.Label label6;
    }
}
