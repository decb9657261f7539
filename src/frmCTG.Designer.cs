namespace TeldeNex;

using System.ComponentModel;
using System.Windows.Forms;

public partial class frmCTG : Form
{
    [System.Diagnostics.DebuggerNonUserCode()]
    protected override void Dispose(bool disposing)
    {
        try
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
        }
        finally
        {
            base.Dispose(disposing);
        }
    }

    private System.ComponentModel.IContainer components;

    // NOTE: The following procedure is required by the Windows Form Designer
    // It can be modified using the Windows Form Designer.  
    // Do not modify it using the code editor.
    [System.Diagnostics.DebuggerStepThrough()]
    private void InitializeComponent()
    {
        var resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCTG));
        this.groupBox1 = new System.Windows.Forms.GroupBox();
        this.txtCuitTransportista = new System.Windows.Forms.TextBox();
        this.lblCuitTransportista = new System.Windows.Forms.Label();
        this.lblConfirmar = new System.Windows.Forms.Label();
        this.txtPesoNeto = new System.Windows.Forms.TextBox();
        this.txtCartaDePorte = new System.Windows.Forms.TextBox();
        this.lblPesoNeto = new System.Windows.Forms.Label();
        this.btnCancelar = new System.Windows.Forms.Button();
        this.btnCancelar.Click += new System.EventHandler(btnCancelar_Click);
        this.lblCartaDePorte = new System.Windows.Forms.Label();
        this.btnAceptar = new System.Windows.Forms.Button();
        this.btnAceptar.Click += new System.EventHandler(btnAceptar_Click);
        this.pictureBox1 = new System.Windows.Forms.PictureBox();
        this.txtCTG = new System.Windows.Forms.TextBox();
        this.groupBox1.SuspendLayout();
        (this.pictureBox1 as System.ComponentModel.ISupportInitialize).BeginInit();
        this.SuspendLayout();
        // 
        // groupBox1
        // 
        this.groupBox1.Controls.Add(this.txtCuitTransportista);
        this.groupBox1.Controls.Add(this.lblCuitTransportista);
        this.groupBox1.Controls.Add(this.lblConfirmar);
        this.groupBox1.Controls.Add(this.txtPesoNeto);
        this.groupBox1.Controls.Add(this.txtCartaDePorte);
        this.groupBox1.Controls.Add(this.lblPesoNeto);
        this.groupBox1.Controls.Add(this.btnCancelar);
        this.groupBox1.Controls.Add(this.lblCartaDePorte);
        this.groupBox1.Controls.Add(this.btnAceptar);
        this.groupBox1.Controls.Add(this.pictureBox1);
        this.groupBox1.Controls.Add(this.txtCTG);
        this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
        this.groupBox1.Location = new System.Drawing.Point(5, 3);
        this.groupBox1.Name = "groupBox1";
        this.groupBox1.Size = new System.Drawing.Size(385, 247);
        this.groupBox1.TabIndex = 0;
        this.groupBox1.TabStop = false;
        // 
        // txtCuitTransportista
        // 
        this.txtCuitTransportista.Location = new System.Drawing.Point(139, 126);
        this.txtCuitTransportista.MaxLength = 11;
        this.txtCuitTransportista.Name = "txtCuitTransportista";
        this.txtCuitTransportista.ReadOnly = true;
        this.txtCuitTransportista.Size = new System.Drawing.Size(185, 21);
        this.txtCuitTransportista.TabIndex = 22;
        // 
        // lblCuitTransportista
        // 
        this.lblCuitTransportista.AutoSize = true;
        this.lblCuitTransportista.Location = new System.Drawing.Point(27, 126);
        this.lblCuitTransportista.Name = "lblCuitTransportista";
        this.lblCuitTransportista.Size = new System.Drawing.Size(86, 15);
        this.lblCuitTransportista.TabIndex = 24;
        this.lblCuitTransportista.Text = "Transportista :";
        // 
        // lblConfirmar
        // 
        this.lblConfirmar.AutoSize = true;
        this.lblConfirmar.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblConfirmar.Location = new System.Drawing.Point(156, 23);
        this.lblConfirmar.Name = "lblConfirmar";
        this.lblConfirmar.Size = new System.Drawing.Size(52, 22);
        this.lblConfirmar.TabIndex = 11;
        this.lblConfirmar.Text = "CTG";
        // 
        // txtPesoNeto
        // 
        this.txtPesoNeto.Location = new System.Drawing.Point(139, 150);
        this.txtPesoNeto.MaxLength = 5;
        this.txtPesoNeto.Name = "txtPesoNeto";
        this.txtPesoNeto.ReadOnly = true;
        this.txtPesoNeto.Size = new System.Drawing.Size(185, 21);
        this.txtPesoNeto.TabIndex = 21;
        this.txtPesoNeto.Text = "0";
        this.txtPesoNeto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        // 
        // txtCartaDePorte
        // 
        this.txtCartaDePorte.Location = new System.Drawing.Point(139, 102);
        this.txtCartaDePorte.MaxLength = 12;
        this.txtCartaDePorte.Name = "txtCartaDePorte";
        this.txtCartaDePorte.ReadOnly = true;
        this.txtCartaDePorte.Size = new System.Drawing.Size(185, 21);
        this.txtCartaDePorte.TabIndex = 19;
        // 
        // lblPesoNeto
        // 
        this.lblPesoNeto.AutoSize = true;
        this.lblPesoNeto.Location = new System.Drawing.Point(27, 150);
        this.lblPesoNeto.Name = "lblPesoNeto";
        this.lblPesoNeto.Size = new System.Drawing.Size(71, 15);
        this.lblPesoNeto.TabIndex = 23;
        this.lblPesoNeto.Text = "Peso Neto :";
        // 
        // btnCancelar
        // 
        this.btnCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.btnCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.btnCancelar.Location = new System.Drawing.Point(279, 197);
        this.btnCancelar.Name = "btnCancelar";
        this.btnCancelar.Size = new System.Drawing.Size(91, 28);
        this.btnCancelar.TabIndex = 10;
        this.btnCancelar.Text = "&Cancelar";
        this.btnCancelar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.btnCancelar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
        this.btnCancelar.UseVisualStyleBackColor = true;
        this.btnCancelar.Visible = false;
        // 
        // lblCartaDePorte
        // 
        this.lblCartaDePorte.AutoSize = true;
        this.lblCartaDePorte.Location = new System.Drawing.Point(27, 102);
        this.lblCartaDePorte.Name = "lblCartaDePorte";
        this.lblCartaDePorte.Size = new System.Drawing.Size(92, 15);
        this.lblCartaDePorte.TabIndex = 20;
        this.lblCartaDePorte.Text = "Carta de Porte :";
        // 
        // btnAceptar
        // 
        this.btnAceptar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.btnAceptar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.btnAceptar.Image = Properties.Resources.aceptarCTG;
        this.btnAceptar.Location = new System.Drawing.Point(122, 197);
        this.btnAceptar.Name = "btnAceptar";
        this.btnAceptar.Size = new System.Drawing.Size(116, 28);
        this.btnAceptar.TabIndex = 1;
        this.btnAceptar.Text = "&Aceptar";
        this.btnAceptar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.btnAceptar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
        this.btnAceptar.UseVisualStyleBackColor = true;
        // 
        // pictureBox1
        // 
        this.pictureBox1.Image = Properties.Resources.ok;
        this.pictureBox1.Location = new System.Drawing.Point(330, 50);
        this.pictureBox1.Name = "pictureBox1";
        this.pictureBox1.Size = new System.Drawing.Size(40, 41);
        this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
        this.pictureBox1.TabIndex = 9;
        this.pictureBox1.TabStop = false;
        // 
        // txtCTG
        // 
        this.txtCTG.Enabled = false;
        this.txtCTG.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.txtCTG.Location = new System.Drawing.Point(30, 57);
        this.txtCTG.Name = "txtCTG";
        this.txtCTG.ReadOnly = true;
        this.txtCTG.Size = new System.Drawing.Size(294, 32);
        this.txtCTG.TabIndex = 7;
        this.txtCTG.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // frmCTG
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(7.0f, 15.0f);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.CancelButton = this.btnAceptar;
        this.ClientSize = new System.Drawing.Size(395, 255);
        this.Controls.Add(this.groupBox1);
        this.Font = new System.Drawing.Font("Arial", 9.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
        this.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "frmCTG";
        this.Padding = new System.Windows.Forms.Padding(5, 3, 5, 5);
        this.Text = "[ CTG ]";
        this.groupBox1.ResumeLayout(false);
        this.groupBox1.PerformLayout();
        (this.pictureBox1 as System.ComponentModel.ISupportInitialize).EndInit();
        this.ResumeLayout(false);
    }

    private GroupBox groupBox1;
    private TextBox txtCTG;
    private PictureBox pictureBox1;
    private Button btnAceptar;
    private Button btnCancelar;
    private Label lblConfirmar;
    private TextBox txtCuitTransportista;
    private Label lblCuitTransportista;
    private TextBox txtPesoNeto;
    private TextBox txtCartaDePorte;
    private Label lblPesoNeto;
    private Label lblCartaDePorte;
}
