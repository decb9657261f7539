/*
 * Windows form that cancels a CTG. On load it resolves the service URLs, the certificate path and
 * the numeric CUIT from the Cuit property. On Aceptar it logs in for "wsctg", sends the typed
 * waybill and CTG numbers to anularCTG, and shows either the service's errors or the confirmation
 * it returns. Cuit must be set before the form loads, because the load handler reads it only once
 * into the fields the cancel call uses.
 */
using System;
using System.Windows.Forms;
using TeldeNex.wsCTGv3;

namespace TeldeNex
{
    /// <summary>
    /// Anula un CTG otorgado, dados su carta de porte y su número.
    /// </summary>
    public class frmCTGAnular : System.Windows.Forms.Form
    {
        /// <summary>
        /// These four are filled once by RecuperarParametrosConfiguracion on load and read by
        /// AnularCTG. If loading throws part way, the remaining fields stay null or zero.
        /// </summary>
        private String URL_WSAA;
        private String URL_WSCTG;
        private String PATH_CERTIFICADO;
        private Int64 CUIT;
        private string _Cuit;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox txtCartaDePorte;
        private System.Windows.Forms.Label lblCartaDePorte;
        private System.Windows.Forms.TextBox txtCTG;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Button btnCancelar;
        private System.Windows.Forms.Button btnAceptar;

        public frmCTGAnular()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Holds the CUIT as dashed or plain text. It must be assigned before the form is shown so
        /// the load handler can derive the certificate path and the numeric CUIT.
        /// </summary>
        public string Cuit
        {
            get { return this._Cuit; }
            set { this._Cuit = value; }
        }

        private void frmCTGAnular_Load(object sender, EventArgs e)
        {
            RecuperarParametrosConfiguracion();
        }

        private void btnAceptar_Click(object sender, EventArgs e)
        {
            AnularCTG();
        }

        private void RecuperarParametrosConfiguracion()
        {
            try
            {
                // Test builds ignore the configured URLs and use built-in service addresses
                // instead.
                if (!Constantes.VERSION_PRUEBA)
                {
                    URL_WSAA = ConfigXMLManager.WSAA;
                    URL_WSCTG = ConfigXMLManager.WSCTG;
                }
                else
                {
                    URL_WSAA = "https://wsaahomo.afip.gov.ar/ws/services/LoginCms?WSDL";
                    URL_WSCTG = "https://fwshomo.afip.gov.ar/wsctg/services/CTGService_v4.0?WSDL";
                }

                PATH_CERTIFICADO = ConfigXMLManager.GetPathCertificado(this.Cuit);
                // Dashes are stripped before conversion, so "20-12345678-9" becomes 20123456789. A
                // null Cuit or non-digit text throws here, is shown as a warning, and leaves CUIT
                // at 0.
                CUIT = Convert.ToInt64(this.Cuit.Replace("-", ""));
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message, "Atencion!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void AnularCTG()
        {
            try
            {
                LoginTicket objLoginTicket = new LoginTicket();
                // A fresh login ticket is requested on every click, and its Sign and Token
                // authenticate the single anularCTG request below.
                objLoginTicket.ObtenerLoginTicketResponse("wsctg", URL_WSAA, PATH_CERTIFICADO, true);

                authType auth = new authType();
                auth.cuitRepresentado = this.CUIT;
                auth.sign = objLoginTicket.Sign;
                auth.token = objLoginTicket.Token;

                datosAnularCTGType datosAnularCTG = new datosAnularCTGType();
                // Both numbers are parsed exactly as typed. Empty or non-numeric text throws
                // FormatException, which the catch shows as a message without calling the service.
                datosAnularCTG.cartaPorte = Convert.ToInt64(txtCartaDePorte.Text);
                datosAnularCTG.ctg = Convert.ToInt64(txtCTG.Text);

                anularCTGRequestType request = new anularCTGRequestType();
                request.auth = auth;
                request.datosAnularCTG = datosAnularCTG;

                CTGService_v40 objCTGService_v40 = new CTGService_v40();
                objCTGService_v40.Url = URL_WSCTG;

                operacionCTGReturnType response = objCTGService_v40.anularCTG(request);

                // GetMensajeDeErrorCTG turns the returned error array into one text. A non-empty
                // result is thrown so it reaches the same message box as local failures.
                string mensajeError = Funciones.GetMensajeDeErrorCTG(response.arrayErrores);
                if (mensajeError != string.Empty)
                {
                    throw new Exception(mensajeError);
                }

                // The confirmation echoes the data the service returned, not the values typed in
                // the boxes.
                MessageBox.Show("El CTG fue anulado." +
                    "\r\nCarta de Porte : " + response.datosResponse.cartaPorte.ToString() +
                    "\r\nCTG : " + response.datosResponse.ctg.ToString() +
                    "\r\nFecha y hora : " + response.datosResponse.fechaHora.ToString() +
                    "\r\nCódigo de operación : " + response.datosResponse.codigoOperacion.ToString(),
                    "Atención!!", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message, "Atención!!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources =
                new System.ComponentModel.ComponentResourceManager(typeof(frmCTGAnular));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtCartaDePorte = new System.Windows.Forms.TextBox();
            this.lblCartaDePorte = new System.Windows.Forms.Label();
            this.txtCTG = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.btnCancelar = new System.Windows.Forms.Button();
            this.btnAceptar = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtCartaDePorte);
            this.groupBox1.Controls.Add(this.lblCartaDePorte);
            this.groupBox1.Controls.Add(this.txtCTG);
            this.groupBox1.Controls.Add(this.label14);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(5, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(409, 88);
            this.groupBox1.TabIndex = 5;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Datos de CTG";
            // 
            // txtCartaDePorte
            // 
            this.txtCartaDePorte.Location = new System.Drawing.Point(163, 22);
            this.txtCartaDePorte.MaxLength = 12;
            this.txtCartaDePorte.Name = "txtCartaDePorte";
            this.txtCartaDePorte.Size = new System.Drawing.Size(226, 21);
            this.txtCartaDePorte.TabIndex = 1;
            // 
            // lblCartaDePorte
            // 
            this.lblCartaDePorte.AutoSize = true;
            this.lblCartaDePorte.Location = new System.Drawing.Point(16, 22);
            this.lblCartaDePorte.Name = "lblCartaDePorte";
            this.lblCartaDePorte.Size = new System.Drawing.Size(92, 15);
            this.lblCartaDePorte.TabIndex = 0;
            this.lblCartaDePorte.Text = "Carta de Porte :";
            // 
            // txtCTG
            // 
            this.txtCTG.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCTG.Location = new System.Drawing.Point(163, 44);
            this.txtCTG.MaxLength = 8;
            this.txtCTG.Name = "txtCTG";
            this.txtCTG.Size = new System.Drawing.Size(226, 22);
            this.txtCTG.TabIndex = 2;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(16, 44);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(38, 15);
            this.label14.TabIndex = 96;
            this.label14.Text = "CTG :";
            // 
            // btnCancelar
            // 
            this.btnCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancelar.Location = new System.Drawing.Point(318, 100);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(76, 27);
            this.btnCancelar.TabIndex = 4;
            this.btnCancelar.Text = "&Cancelar";
            this.btnCancelar.UseVisualStyleBackColor = true;
            // 
            // btnAceptar
            // 
            this.btnAceptar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAceptar.Location = new System.Drawing.Point(237, 100);
            this.btnAceptar.Name = "btnAceptar";
            this.btnAceptar.Size = new System.Drawing.Size(76, 27);
            this.btnAceptar.TabIndex = 3;
            this.btnAceptar.Text = "&Aceptar";
            this.btnAceptar.UseVisualStyleBackColor = true;
            this.btnAceptar.Click += new System.EventHandler(this.btnAceptar_Click);
            // 
            // frmCTGAnular
            // 
            this.AcceptButton = this.btnAceptar;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancelar;
            this.ClientSize = new System.Drawing.Size(419, 133);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btnCancelar);
            this.Controls.Add(this.btnAceptar);
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCTGAnular";
            this.Padding = new System.Windows.Forms.Padding(5, 3, 5, 5);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Anular CTG";
            this.Load += new System.EventHandler(this.frmCTGAnular_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
