namespace TeldeNex
{
    partial class frmCTGConsultar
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCTGConsultar));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnConsultar = new System.Windows.Forms.Button();
            this.dtpFechaEmisionHasta = new System.Windows.Forms.DateTimePicker();
            this.label4 = new System.Windows.Forms.Label();
            this.dtpFechaEmisionDesde = new System.Windows.Forms.DateTimePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.txtCuitDestino = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtPatente = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtCTG = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.txtSolicitante = new System.Windows.Forms.TextBox();
            this.lblSolicitante = new System.Windows.Forms.Label();
            this.txtCartaDePorte = new System.Windows.Forms.TextBox();
            this.lblCartaDePorte = new System.Windows.Forms.Label();
            this.dgvCTG = new System.Windows.Forms.DataGridView();
            this.colFechSolicitud = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCTG = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCartaDePorte = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEstado = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colImprimirConstancia = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.IDCTG = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.errCartaDePorte = new System.Windows.Forms.ErrorProvider(this.components);
            this.ttpCTG = new System.Windows.Forms.ToolTip(this.components);
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCTG)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errCartaDePorte)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btnConsultar);
            this.groupBox1.Controls.Add(this.dtpFechaEmisionHasta);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.dtpFechaEmisionDesde);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.txtCuitDestino);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.txtPatente);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.txtCTG);
            this.groupBox1.Controls.Add(this.label14);
            this.groupBox1.Controls.Add(this.txtSolicitante);
            this.groupBox1.Controls.Add(this.lblSolicitante);
            this.groupBox1.Controls.Add(this.txtCartaDePorte);
            this.groupBox1.Controls.Add(this.lblCartaDePorte);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(5, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(592, 221);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Datos de Consulta de CTG";
            // 
            // btnConsultar
            // 
            this.btnConsultar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnConsultar.Location = new System.Drawing.Point(308, 186);
            this.btnConsultar.Name = "btnConsultar";
            this.btnConsultar.Size = new System.Drawing.Size(76, 27);
            this.btnConsultar.TabIndex = 7;
            this.btnConsultar.Text = "&Consultar";
            this.ttpCTG.SetToolTip(this.btnConsultar, "Haciendo doble click sobre el registro se abre el detalle del CTG.");
            this.btnConsultar.UseVisualStyleBackColor = true;
            this.btnConsultar.Click += new System.EventHandler(this.btnConsultar_Click);
            // 
            // dtpFechaEmisionHasta
            // 
            this.dtpFechaEmisionHasta.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFechaEmisionHasta.Location = new System.Drawing.Point(158, 113);
            this.dtpFechaEmisionHasta.Name = "dtpFechaEmisionHasta";
            this.dtpFechaEmisionHasta.Size = new System.Drawing.Size(226, 21);
            this.dtpFechaEmisionHasta.TabIndex = 4;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(11, 115);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(129, 15);
            this.label4.TabIndex = 106;
            this.label4.Text = "Fecha emisión hasta :";
            // 
            // dtpFechaEmisionDesde
            // 
            this.dtpFechaEmisionDesde.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFechaEmisionDesde.Location = new System.Drawing.Point(158, 90);
            this.dtpFechaEmisionDesde.Name = "dtpFechaEmisionDesde";
            this.dtpFechaEmisionDesde.Size = new System.Drawing.Size(226, 21);
            this.dtpFechaEmisionDesde.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(11, 92);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(133, 15);
            this.label3.TabIndex = 103;
            this.label3.Text = "Fecha emisión desde :";
            // 
            // txtCuitDestino
            // 
            this.txtCuitDestino.Location = new System.Drawing.Point(158, 159);
            this.txtCuitDestino.MaxLength = 11;
            this.txtCuitDestino.Name = "txtCuitDestino";
            this.txtCuitDestino.Size = new System.Drawing.Size(226, 21);
            this.txtCuitDestino.TabIndex = 6;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(11, 159);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(87, 15);
            this.label2.TabIndex = 102;
            this.label2.Text = "CUIT Destino :";
            // 
            // txtPatente
            // 
            this.txtPatente.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPatente.Location = new System.Drawing.Point(158, 67);
            this.txtPatente.MaxLength = 6;
            this.txtPatente.Name = "txtPatente";
            this.txtPatente.Size = new System.Drawing.Size(226, 21);
            this.txtPatente.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(11, 67);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(104, 15);
            this.label1.TabIndex = 100;
            this.label1.Text = "Patente Vehiculo :";
            // 
            // txtCTG
            // 
            this.txtCTG.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCTG.Location = new System.Drawing.Point(158, 43);
            this.txtCTG.MaxLength = 8;
            this.txtCTG.Name = "txtCTG";
            this.txtCTG.Size = new System.Drawing.Size(226, 22);
            this.txtCTG.TabIndex = 1;
            this.txtCTG.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCTG_KeyPress);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(11, 43);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(38, 15);
            this.label14.TabIndex = 98;
            this.label14.Text = "CTG :";
            // 
            // txtSolicitante
            // 
            this.txtSolicitante.Location = new System.Drawing.Point(158, 136);
            this.txtSolicitante.MaxLength = 11;
            this.txtSolicitante.Name = "txtSolicitante";
            this.txtSolicitante.Size = new System.Drawing.Size(226, 21);
            this.txtSolicitante.TabIndex = 5;
            // 
            // lblSolicitante
            // 
            this.lblSolicitante.AutoSize = true;
            this.lblSolicitante.Location = new System.Drawing.Point(11, 137);
            this.lblSolicitante.Name = "lblSolicitante";
            this.lblSolicitante.Size = new System.Drawing.Size(101, 15);
            this.lblSolicitante.TabIndex = 14;
            this.lblSolicitante.Text = "CUIT Solicitante :";
            // 
            // txtCartaDePorte
            // 
            this.txtCartaDePorte.Location = new System.Drawing.Point(158, 20);
            this.txtCartaDePorte.MaxLength = 12;
            this.txtCartaDePorte.Name = "txtCartaDePorte";
            this.txtCartaDePorte.Size = new System.Drawing.Size(226, 21);
            this.txtCartaDePorte.TabIndex = 0;
            this.txtCartaDePorte.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCartaDePorte_KeyPress);
            // 
            // lblCartaDePorte
            // 
            this.lblCartaDePorte.AutoSize = true;
            this.lblCartaDePorte.Location = new System.Drawing.Point(11, 20);
            this.lblCartaDePorte.Name = "lblCartaDePorte";
            this.lblCartaDePorte.Size = new System.Drawing.Size(92, 15);
            this.lblCartaDePorte.TabIndex = 0;
            this.lblCartaDePorte.Text = "Carta de Porte :";
            // 
            // dgvCTG
            // 
            this.dgvCTG.AllowUserToAddRows = false;
            this.dgvCTG.AllowUserToDeleteRows = false;
            this.dgvCTG.AllowUserToResizeRows = false;
            this.dgvCTG.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvCTG.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colFechSolicitud,
            this.colCTG,
            this.colCartaDePorte,
            this.colEstado,
            this.colImprimirConstancia,
            this.IDCTG});
            this.dgvCTG.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvCTG.Location = new System.Drawing.Point(5, 224);
            this.dgvCTG.Name = "dgvCTG";
            this.dgvCTG.ReadOnly = true;
            this.dgvCTG.RowHeadersVisible = false;
            this.dgvCTG.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvCTG.Size = new System.Drawing.Size(592, 261);
            this.dgvCTG.TabIndex = 1;
            this.ttpCTG.SetToolTip(this.dgvCTG, "Haciendo doble click sobre el registro se abre el detalle del CTG.");
            this.dgvCTG.DoubleClick += new System.EventHandler(this.dgvCTG_DoubleClick);
            this.dgvCTG.RowHeaderMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvCTG_RowHeaderMouseDoubleClick);
            // 
            // colFechSolicitud
            // 
            this.colFechSolicitud.DataPropertyName = "FechaSolicitud";
            this.colFechSolicitud.HeaderText = "Solicitud";
            this.colFechSolicitud.Name = "colFechSolicitud";
            this.colFechSolicitud.ReadOnly = true;
            this.colFechSolicitud.Width = 130;
            // 
            // colCTG
            // 
            this.colCTG.DataPropertyName = "CTG";
            this.colCTG.HeaderText = "CTG";
            this.colCTG.Name = "colCTG";
            this.colCTG.ReadOnly = true;
            // 
            // colCartaDePorte
            // 
            this.colCartaDePorte.DataPropertyName = "CartaDePorte";
            this.colCartaDePorte.HeaderText = "Carta de Porte";
            this.colCartaDePorte.Name = "colCartaDePorte";
            this.colCartaDePorte.ReadOnly = true;
            this.colCartaDePorte.Width = 130;
            // 
            // colEstado
            // 
            this.colEstado.DataPropertyName = "Estado";
            this.colEstado.HeaderText = "Estado";
            this.colEstado.Name = "colEstado";
            this.colEstado.ReadOnly = true;
            // 
            // colImprimirConstancia
            // 
            this.colImprimirConstancia.DataPropertyName = "ImprimirConstancia";
            this.colImprimirConstancia.HeaderText = "Constancia";
            this.colImprimirConstancia.Name = "colImprimirConstancia";
            this.colImprimirConstancia.ReadOnly = true;
            this.colImprimirConstancia.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colImprimirConstancia.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // IDCTG
            // 
            this.IDCTG.DataPropertyName = "IDCTG";
            this.IDCTG.HeaderText = "CTG";
            this.IDCTG.Name = "IDCTG";
            this.IDCTG.ReadOnly = true;
            this.IDCTG.Visible = false;
            // 
            // errCartaDePorte
            // 
            this.errCartaDePorte.ContainerControl = this;
            // 
            // ttpCTG
            // 
            this.ttpCTG.IsBalloon = true;
            this.ttpCTG.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.ttpCTG.ToolTipTitle = "Información";
            // 
            // frmCTGConsultar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(602, 490);
            this.Controls.Add(this.dgvCTG);
            this.Controls.Add(this.groupBox1);
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCTGConsultar";
            this.Padding = new System.Windows.Forms.Padding(5, 3, 5, 5);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Consultar CTG";
            this.Load += new System.EventHandler(this.frmCTGConsultar_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCTG)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errCartaDePorte)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox txtSolicitante;
        private System.Windows.Forms.Label lblSolicitante;
        private System.Windows.Forms.TextBox txtCartaDePorte;
        private System.Windows.Forms.Label lblCartaDePorte;
        private System.Windows.Forms.TextBox txtCTG;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.DateTimePicker dtpFechaEmisionHasta;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.DateTimePicker dtpFechaEmisionDesde;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtCuitDestino;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtPatente;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DataGridView dgvCTG;
        private System.Windows.Forms.Button btnConsultar;
        private System.Windows.Forms.ErrorProvider errCartaDePorte;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFechSolicitud;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCTG;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCartaDePorte;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEstado;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colImprimirConstancia;
        private System.Windows.Forms.DataGridViewTextBoxColumn IDCTG;
        private System.Windows.Forms.ToolTip ttpCTG;
    }
}
