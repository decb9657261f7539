namespace TeldeNex
{
    partial class frmCTGDesviarOtroDestino
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCTGDesviarOtroDestino));
            this.lblSolicitante = new System.Windows.Forms.Label();
            this.txtSolicitante = new System.Windows.Forms.TextBox();
            this.btnCancelar = new System.Windows.Forms.Button();
            this.btnAceptar = new System.Windows.Forms.Button();
            this.errCartaDePorte = new System.Windows.Forms.ErrorProvider(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.txtCartaDePorte = new System.Windows.Forms.TextBox();
            this.lblCartaDePorte = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cboLocalidad = new System.Windows.Forms.ComboBox();
            this.lblLocalidadOrigen = new System.Windows.Forms.Label();
            this.cboProvincia = new System.Windows.Forms.ComboBox();
            this.lblProvinciaOrigen = new System.Windows.Forms.Label();
            this.txtCTG = new System.Windows.Forms.TextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.txtCuitDestino = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errCartaDePorte)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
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
            // txtSolicitante
            // 
            this.txtSolicitante.Location = new System.Drawing.Point(158, 18);
            this.txtSolicitante.MaxLength = 11;
            this.txtSolicitante.Name = "txtSolicitante";
            this.txtSolicitante.ReadOnly = true;
            this.txtSolicitante.Size = new System.Drawing.Size(226, 22);
            this.txtSolicitante.TabIndex = 0;
            // 
            // btnCancelar
            // 
            this.btnCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancelar.Location = new System.Drawing.Point(313, 200);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(76, 25);
            this.btnCancelar.TabIndex = 4;
            this.btnCancelar.Text = "&Cancelar";
            this.btnCancelar.UseVisualStyleBackColor = true;
            // 
            // btnAceptar
            // 
            this.btnAceptar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAceptar.Location = new System.Drawing.Point(232, 200);
            this.btnAceptar.Name = "btnAceptar";
            this.btnAceptar.Size = new System.Drawing.Size(76, 25);
            this.btnAceptar.TabIndex = 3;
            this.btnAceptar.Text = "&Aceptar";
            this.btnAceptar.UseVisualStyleBackColor = true;
            this.btnAceptar.Click += new System.EventHandler(this.btnAceptar_Click);
            // 
            // errCartaDePorte
            // 
            this.errCartaDePorte.ContainerControl = this;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(11, 62);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(38, 14);
            this.label1.TabIndex = 2;
            this.label1.Text = "CTG :";
            // 
            // txtCartaDePorte
            // 
            this.txtCartaDePorte.Location = new System.Drawing.Point(158, 40);
            this.txtCartaDePorte.MaxLength = 12;
            this.txtCartaDePorte.Name = "txtCartaDePorte";
            this.txtCartaDePorte.Size = new System.Drawing.Size(226, 22);
            this.txtCartaDePorte.TabIndex = 1;
            // 
            // lblCartaDePorte
            // 
            this.lblCartaDePorte.AutoSize = true;
            this.lblCartaDePorte.Location = new System.Drawing.Point(11, 40);
            this.lblCartaDePorte.Name = "lblCartaDePorte";
            this.lblCartaDePorte.Size = new System.Drawing.Size(95, 14);
            this.lblCartaDePorte.TabIndex = 0;
            this.lblCartaDePorte.Text = "Carta de Porte :";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cboLocalidad);
            this.groupBox1.Controls.Add(this.lblLocalidadOrigen);
            this.groupBox1.Controls.Add(this.cboProvincia);
            this.groupBox1.Controls.Add(this.lblProvinciaOrigen);
            this.groupBox1.Controls.Add(this.txtCTG);
            this.groupBox1.Controls.Add(this.txtSolicitante);
            this.groupBox1.Controls.Add(this.lblSolicitante);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.txtCartaDePorte);
            this.groupBox1.Controls.Add(this.lblCartaDePorte);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(5, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(409, 139);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Datos de Carta de Porte";
            // 
            // cboLocalidad
            // 
            this.cboLocalidad.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cboLocalidad.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboLocalidad.FormattingEnabled = true;
            this.cboLocalidad.Location = new System.Drawing.Point(158, 106);
            this.cboLocalidad.Name = "cboLocalidad";
            this.cboLocalidad.Size = new System.Drawing.Size(226, 22);
            this.cboLocalidad.TabIndex = 4;
            // 
            // lblLocalidadOrigen
            // 
            this.lblLocalidadOrigen.AutoSize = true;
            this.lblLocalidadOrigen.Location = new System.Drawing.Point(11, 106);
            this.lblLocalidadOrigen.Name = "lblLocalidadOrigen";
            this.lblLocalidadOrigen.Size = new System.Drawing.Size(64, 14);
            this.lblLocalidadOrigen.TabIndex = 22;
            this.lblLocalidadOrigen.Text = "Localidad :";
            // 
            // cboProvincia
            // 
            this.cboProvincia.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cboProvincia.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboProvincia.FormattingEnabled = true;
            this.cboProvincia.Location = new System.Drawing.Point(158, 84);
            this.cboProvincia.Name = "cboProvincia";
            this.cboProvincia.Size = new System.Drawing.Size(226, 22);
            this.cboProvincia.TabIndex = 3;
            this.cboProvincia.SelectedValueChanged += new System.EventHandler(this.cboProvincia_SelectedValueChanged);
            // 
            // lblProvinciaOrigen
            // 
            this.lblProvinciaOrigen.AutoSize = true;
            this.lblProvinciaOrigen.Location = new System.Drawing.Point(11, 84);
            this.lblProvinciaOrigen.Name = "lblProvinciaOrigen";
            this.lblProvinciaOrigen.Size = new System.Drawing.Size(62, 14);
            this.lblProvinciaOrigen.TabIndex = 21;
            this.lblProvinciaOrigen.Text = "Provincia :";
            // 
            // txtCTG
            // 
            this.txtCTG.Location = new System.Drawing.Point(158, 62);
            this.txtCTG.MaxLength = 8;
            this.txtCTG.Name = "txtCTG";
            this.txtCTG.Size = new System.Drawing.Size(226, 22);
            this.txtCTG.TabIndex = 2;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.txtCuitDestino);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox2.Location = new System.Drawing.Point(5, 142);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(409, 53);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Por Acondicionamiento";
            // 
            // txtCuitDestino
            // 
            this.txtCuitDestino.Location = new System.Drawing.Point(158, 18);
            this.txtCuitDestino.MaxLength = 11;
            this.txtCuitDestino.Name = "txtCuitDestino";
            this.txtCuitDestino.Size = new System.Drawing.Size(226, 22);
            this.txtCuitDestino.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(11, 21);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(87, 14);
            this.label2.TabIndex = 12;
            this.label2.Text = "CUIT Destino :";
            // 
            // frmCTGDesviarOtroDestino
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(419, 232);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.btnCancelar);
            this.Controls.Add(this.btnAceptar);
            this.Controls.Add(this.groupBox1);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCTGDesviarOtroDestino";
            this.Padding = new System.Windows.Forms.Padding(5, 3, 5, 5);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Desviar CTG a otro Destino";
            this.Load += new System.EventHandler(this.frmCTGDesviarOtroDestino_Load);
            ((System.ComponentModel.ISupportInitialize)(this.errCartaDePorte)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lblSolicitante;
        private System.Windows.Forms.TextBox txtSolicitante;
        private System.Windows.Forms.Button btnCancelar;
        private System.Windows.Forms.Button btnAceptar;
        private System.Windows.Forms.ErrorProvider errCartaDePorte;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtCartaDePorte;
        private System.Windows.Forms.Label lblCartaDePorte;
        private System.Windows.Forms.ComboBox cboLocalidad;
        private System.Windows.Forms.Label lblLocalidadOrigen;
        private System.Windows.Forms.ComboBox cboProvincia;
        private System.Windows.Forms.Label lblProvinciaOrigen;
        private System.Windows.Forms.TextBox txtCTG;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtCuitDestino;



    }
}
