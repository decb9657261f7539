/*
 * Fetches the certificate of one CTG from the CTG web service and shows it as a PDF. On load, the
 * form reads the service addresses, the certificate path and the numeric CUIT from configuration,
 * using the Cuit property, so Cuit must be set before the form is shown. Clicking Aceptar requests
 * a login ticket for "wsctg" and sends its sign and token with the CTG number. It then checks the
 * reply's error list, writes the returned Base64 file under Constantes.CARTAS_DE_PORTE with a new
 * GUID name, and hands it to the operating system to open. Failures in loading or downloading end
 * in a message box instead of escaping the form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Diagnostics;
using System.IO;


using iTextSharp.text;
using iTextSharp.text.pdf;
using System.Web.Services.Protocols;



using TeldeNex.wsCTGv1;

namespace TeldeNex
{
    /// <summary>
    /// This dialog downloads the certificate of an already granted CTG as a PDF and opens it with
    /// the program Windows associates with .pdf files (xdg-open on Mono/Unix).
    /// </summary>
    public class frmCTGConstanciaPDF : System.Windows.Forms.Form
    {
        /// <summary>
        /// RecuperarParametrosConfiguracion fills these on load and ConsultarPDF reads them, so
        /// they stay null or zero if loading failed.
        /// </summary>
        private String URL_WSAA;
        private String URL_WSCTG;
        private String PATH_CERTIFICADO;
        private Int64 CUIT;
        /// <summary>
        /// Raw CUIT text as set by the caller; it may contain hyphens, which are stripped when
        /// converted to the numeric CUIT on load.
        /// </summary>
        private string _Cuit;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox txtCTG;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Button btnCancelar;
        private System.Windows.Forms.Button btnAceptar;
        private System.Windows.Forms.TextBox txtSolicitante;
        private System.Windows.Forms.Label lblSolicitante;

        public frmCTGConstanciaPDF()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Reads and writes the text box directly, so a caller can preset the number before showing
        /// the dialog; it is parsed only when Aceptar is pressed.
        /// </summary>
        public string CTG
        {
            get { return this.txtCTG.Text; }
            set { this.txtCTG.Text = value; }
        }

        public string Cuit
        {
            get { return this._Cuit; }
            set { this._Cuit = value; }
        }

        private void frmCTGConstanciaPDF_Load(object sender, EventArgs e)
        {
            RecuperarParametrosConfiguracion();
        }
        private void btnAceptar_Click(object sender, EventArgs e)
        {
            ConsultarPDF();
        }

        private void RecuperarParametrosConfiguracion()
        {
            try
            {

                // Test builds ignore configuration and use fixed test endpoints, while the
                // certificate path comes from configuration in both cases.
                if (!Constantes.VERSION_PRUEBA)
                {
                    URL_WSAA = ConfigXMLManager.WSAA;
                    URL_WSCTG = ConfigXMLManager.WSCTG;
                }
                else
                {
                    URL_WSAA = "https://wsaahomo.afip.gov.ar/ws/services/LoginCms?WSDL";
                    URL_WSCTG = "https://fwshomo.afip.gov.ar/wsctg/services/CTGService_v1.0?WSDL";
                }

                PATH_CERTIFICADO = ConfigXMLManager.GetPathCertificado(this.Cuit);
                // Hyphens are removed so text like 12-34567890-1 converts to 12345678901; a null
                // Cuit or non-digit text throws, which the catch reports, leaving CUIT at 0.
                CUIT = Convert.ToInt64(this.Cuit.Replace("-", ""));

            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message, "Atencion!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

        }
        private void ConsultarPDF()
        {
            try
            {
                long ctg = 0;

                // Blank or non-numeric input returns silently, with no message and no service
                // call.
                if (this.txtCTG.Text.Trim() == String.Empty)
                {
                    return;
                }

                try
                {
                    ctg = Convert.ToInt64(this.txtCTG.Text);
                }
                catch
                {
                    return;
                }

                LoginTicket objLoginTicket = new LoginTicket();
                // A new ticket is requested on each click, and its Sign and Token authenticate the
                // request built below.
                objLoginTicket.ObtenerLoginTicketResponse("wsctg", URL_WSAA, PATH_CERTIFICADO, true);

                // ws Generar PDF /////////////////////////////////////

                authType _Auth = new authType();
                _Auth.cuitRepresentado = this.CUIT;
                _Auth.sign = objLoginTicket.Sign;
                _Auth.token = objLoginTicket.Token;

                //ctg a imprimir
                consultarConstanciaCTGPDFRequestType _request = new consultarConstanciaCTGPDFRequestType();
                _request.auth = _Auth;
                _request.ctg = ctg;

                //genero PDF
                CTGService_v11 _CTGService = new CTGService_v11();
                _CTGService.Url = URL_WSCTG;

                consultarConstanciaCTGPDFReturnType _returnCTG = _CTGService.consultarConstanciaCTGPDF(_request);
                
                // Any non-empty text built from the reply's error list is rethrown so the outer
                // catch shows it to the user.
                String err = Funciones.GetMensajeDeErrorCTG(_returnCTG.arrayErrores);
                if (err != String.Empty)
                {
                    throw new Exception(err);
                }
                
                // When the service returns no file, nothing is written or opened and no message
                // appears.
                if(_returnCTG.archivo != null)
                {
                    //guardo el archivo en el disco
                    byte[] buffer = System.Convert.FromBase64String(_returnCTG.archivo);

                    // The GUID name makes each download a new file, which FileMode.CreateNew needs
                    // because it fails when the name already exists.
                    string nombreArchivo= Constantes.CARTAS_DE_PORTE + @"\" + System.Guid.NewGuid().ToString() + ".pdf";
                    
                    // CreateDirectory does nothing when the folder already exists, so calling it
                    // on every download is harmless.
                    Directory.CreateDirectory(Constantes.CARTAS_DE_PORTE);
                    FileStream file = new FileStream(nombreArchivo, FileMode.CreateNew); 
                    BinaryWriter bw = new BinaryWriter(file);
                    bw.Write(buffer, 0, buffer.Length);
                    bw.Close();

                    //ejecuto el archivo (con xdg-open en Mono/Unix)
                    if (Environment.OSVersion.Platform == PlatformID.Unix)
                        Process.Start("xdg-open", "\"" + Path.GetFullPath(nombreArchivo) + "\"");
                    else
                        Process.Start(nombreArchivo);

                }

            }
            catch (Exception exc)
            {
                // Web service, conversion, file and process errors all arrive here and are shown
                // as a message.
                MessageBox.Show(exc.Message, "Atención!!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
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
            System.ComponentModel.ComponentResourceManager resources = 
                new System.ComponentModel.ComponentResourceManager(typeof(frmCTGConstanciaPDF));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtSolicitante = new System.Windows.Forms.TextBox();
            this.lblSolicitante = new System.Windows.Forms.Label();
            this.txtCTG = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.btnCancelar = new System.Windows.Forms.Button();
            this.btnAceptar = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtSolicitante);
            this.groupBox1.Controls.Add(this.lblSolicitante);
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
            // txtSolicitante
            // 
            this.txtSolicitante.Location = new System.Drawing.Point(163, 22);
            this.txtSolicitante.MaxLength = 11;
            this.txtSolicitante.Name = "txtSolicitante";
            this.txtSolicitante.ReadOnly = true;
            this.txtSolicitante.Size = new System.Drawing.Size(226, 21);
            this.txtSolicitante.TabIndex = 99;
            this.txtSolicitante.TabStop = false;
            // 
            // lblSolicitante
            // 
            this.lblSolicitante.AutoSize = true;
            this.lblSolicitante.Location = new System.Drawing.Point(16, 22);
            this.lblSolicitante.Name = "lblSolicitante";
            this.lblSolicitante.Size = new System.Drawing.Size(70, 15);
            this.lblSolicitante.TabIndex = 100;
            this.lblSolicitante.Text = "Solicitante :";
            // 
            // txtCTG
            // 
            this.txtCTG.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCTG.Location = new System.Drawing.Point(163, 44);
            this.txtCTG.MaxLength = 8;
            this.txtCTG.Name = "txtCTG";
            this.txtCTG.Size = new System.Drawing.Size(226, 22);
            this.txtCTG.TabIndex = 94;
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
            // frmCTGConstanciaPDF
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
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCTGConstanciaPDF";
            this.Padding = new System.Windows.Forms.Padding(5, 3, 5, 5);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Constancia de CTG en PDF";
            this.Load += new System.EventHandler(this.frmCTGConstanciaPDF_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
