/*
 * Lets the user set optional CTG filters and download the matching CTGs from the wsCTGv1 web
 * service as an Excel file. On Load, RecuperarParametrosConfiguracion picks the service URLs,
 * certificate path and numeric CUIT from the caller-set Cuit. Then CargaDatos sets a default date
 * range and gets the sign and token from a LoginTicket. The Generar Excel button runs
 * ConsultarCTG, which validates the filters, sends the request with those credentials and decodes
 * the returned file. It then writes the file to a path chosen in a save dialog. Every failure is
 * reported in a message box rather than thrown to the caller.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;

namespace TeldeNex
{
    public class frmCTGConsultarExcel : System.Windows.Forms.Form
    {
        /// <summary>
        /// Endpoints, certificate path and CUIT are filled by RecuperarParametrosConfiguracion, and
        /// SIGN and TOKEN by CargaDatos, both during Load. ConsultarCTG only reads them, so it
        /// depends on Load having run first.
        /// </summary>
        string URL_WSAA;
        string URL_WSCTG;
        string PATH_CERTIFICADO;
        long CUIT;
        string SIGN;
        string TOKEN;
        public bool ACEPTAR;
        string _Cuit;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button btnConsultar;
        private System.Windows.Forms.DateTimePicker dtpFechaEmisionHasta;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.DateTimePicker dtpFechaEmisionDesde;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtCuitDestino;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtPatente;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtCTG;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox txtSolicitante;
        private System.Windows.Forms.Label lblSolicitante;
        private System.Windows.Forms.TextBox txtCartaDePorte;
        private System.Windows.Forms.Label lblCartaDePorte;
        private System.Windows.Forms.ErrorProvider errCartaDePorte;
        private System.Windows.Forms.SaveFileDialog sfdExcel;

        #region Constructores
        public frmCTGConsultarExcel()
        {
            InitializeComponent();
        }
        #endregion Constructores

        #region Windows Form Designer generated code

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCTGConsultarExcel));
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
            this.errCartaDePorte = new System.Windows.Forms.ErrorProvider(this.components);
            this.sfdExcel = new System.Windows.Forms.SaveFileDialog();
            this.groupBox1.SuspendLayout();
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
            this.groupBox1.Size = new System.Drawing.Size(409, 221);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Datos de Consulta de CTG";
            // 
            // btnConsultar
            // 
            this.btnConsultar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnConsultar.Location = new System.Drawing.Point(269, 186);
            this.btnConsultar.Name = "btnConsultar";
            this.btnConsultar.Size = new System.Drawing.Size(115, 27);
            this.btnConsultar.TabIndex = 7;
            this.btnConsultar.Text = "&Generar Excel";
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
            // errCartaDePorte
            // 
            this.errCartaDePorte.ContainerControl = this;
            // 
            // frmCTGConsultarExcel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(419, 226);
            this.Controls.Add(this.groupBox1);
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCTGConsultarExcel";
            this.Padding = new System.Windows.Forms.Padding(5, 3, 5, 5);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Consultar CTG en archivo excel";
            this.Load += new System.EventHandler(this.frmCTGConsultarExcel_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errCartaDePorte)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        #region Propiedades

        /// <summary>
        /// Reads and writes the text box directly, so a caller can prefill it before showing the
        /// form. In test mode CargaDatos overwrites any prefilled value.
        /// </summary>
        public string NumeroCartaDePorte
        {
            get { return txtCartaDePorte.Text; }
            set { txtCartaDePorte.Text = value; }
        }

        /// <summary>
        /// Must be set before the form loads, because RecuperarParametrosConfiguracion derives the
        /// certificate path and the numeric CUIT from it.
        /// </summary>
        public string Cuit
        {
            get { return _Cuit; }
            set { _Cuit = value; }
        }

        #endregion Propiedades

        #region Eventos
        private void frmCTGConsultarExcel_Load(object sender, System.EventArgs e)
        {
            // Order matters: CargaDatos needs URL_WSAA and PATH_CERTIFICADO, which this call sets.
            RecuperarParametrosConfiguracion();
            CargaDatos();
        }

        private void txtCartaDePorte_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Discards keys with codes 58 to 127, which covers letters and most symbols. Digits,
            // control keys such as backspace, and codes below 48 such as space or '-' still get
            // through. Those reach Convert.ToInt64 in ConsultarCTG and fail there.
            if (e.KeyChar > 57 && e.KeyChar < 128)
                e.Handled = true;
        }

        private void txtCTG_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar > 57 && e.KeyChar < 128)
                e.Handled = true;
        }

        private void btnConsultar_Click(object sender, System.EventArgs e)
        {
            ConsultarCTG();
        }

        #endregion Eventos

        #region Métodos
        private void ConsultarCTG()
        {
            try
            {
                // Validar has already marked the offending fields with the error provider, so
                // returning silently is enough.
                if (!Validar())
                {
                    return;
                }

                TeldeNex.wsCTGv1.authType auth = new TeldeNex.wsCTGv1.authType();
                auth.cuitRepresentado = CUIT;
                auth.sign = SIGN;
                auth.token = TOKEN;

                TeldeNex.wsCTGv1.consultarCTGRequestType consultarCTG = new TeldeNex.wsCTGv1.consultarCTGRequestType();
                consultarCTG.auth = auth;

                TeldeNex.wsCTGv1.consultarCTGDatosType consultarCTGDatos = new TeldeNex.wsCTGv1.consultarCTGDatosType();

                // Each optional number sets its matching Specified flag, which the XML serializer
                // uses to decide whether to send the element at all. A blank field is therefore
                // left out of the request rather than sent as 0. Non-numeric text makes
                // Convert.ToInt64 throw, and the catch below reports it.
                if (txtCartaDePorte.Text.Trim() != string.Empty)
                {
                    consultarCTGDatos.cartaPorte = Convert.ToInt64(txtCartaDePorte.Text);
                    consultarCTGDatos.cartaPorteSpecified = true;
                }
                else consultarCTGDatos.cartaPorteSpecified = false;

                if (txtCTG.Text.Trim() != string.Empty)
                {
                    consultarCTGDatos.ctg = Convert.ToInt64(txtCTG.Text);
                    consultarCTGDatos.ctgSpecified = true;
                }
                else consultarCTGDatos.ctgSpecified = false;

                if (txtCuitDestino.Text.Trim() != string.Empty)
                {
                    consultarCTGDatos.cuitDestino = Convert.ToInt64(txtCuitDestino.Text);
                    consultarCTGDatos.cuitDestinoSpecified = true;
                }
                else consultarCTGDatos.cuitDestinoSpecified = false;

                if (txtSolicitante.Text.Trim() != string.Empty)
                {
                    consultarCTGDatos.cuitSolicitante = Convert.ToInt64(txtSolicitante.Text);
                    consultarCTGDatos.cuitSolicitanteSpecified = true;
                }
                else consultarCTGDatos.cuitSolicitanteSpecified = false;

                // Both dates are always sent as day/month/year text, so a date range is applied on
                // every query even when no other filter is filled.
                consultarCTGDatos.fechaEmisionDesde = dtpFechaEmisionDesde.Value.ToString("dd/MM/yyyy");
                consultarCTGDatos.fechaEmisionHasta = dtpFechaEmisionHasta.Value.ToString("dd/MM/yyyy");

                // Unlike the numeric filters, patente has no Specified flag; a blank field simply
                // leaves it unset.
                if (txtPatente.Text.Trim() != string.Empty)
                {
                    consultarCTGDatos.patente = txtPatente.Text;
                }

                consultarCTG.consultarCTGDatos = consultarCTGDatos;

                TeldeNex.wsCTGv1.CTGService_v11 wsCTG = new TeldeNex.wsCTGv1.CTGService_v11();
                wsCTG.Url = URL_WSCTG;

                TeldeNex.wsCTGv1.consultarCTGExcelReturnType result = wsCTG.consultarCTGExcel(consultarCTG);

                // An empty string means no errors. Any other text is thrown so the single catch
                // block formats and shows it like other failures.
                string MsgError = Funciones.GetMensajeDeErrorCTG(result.arrayErrores);

                #region Manejo de Error del WebService
                if (MsgError != string.Empty)
                {
                    throw new Exception(MsgError);
                }
                #endregion Manejo de Error del WebService

                // Decoding happens before the save dialog, so a malformed payload is reported
                // without ever asking for a file name.
                byte[] xlsBytes = Convert.FromBase64String(result.archivo);

                sfdExcel.Filter = "Archivo de excel(*.xls)|*.xls";
                // Cancelling the dialog ends quietly, with neither a success nor an error message.
                if (sfdExcel.ShowDialog() != DialogResult.OK)
                    return;

                string strPath = sfdExcel.FileName;
                // FileMode.Create overwrites an existing file of the same name.
                FileStream fsExcel = new FileStream(strPath, FileMode.Create, FileAccess.Write);
                try
                {
                    fsExcel.Write(xlsBytes, 0, xlsBytes.Length);
                    fsExcel.Flush();
                    fsExcel.Close();
                }
                finally
                {
                    if (fsExcel != null)
                        fsExcel.Dispose();
                }

                MessageBox.Show("El archivo excel se genero exitosamente.", "Atención!!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch (Exception ex)
            {
                // Messages with several errors separated by '|' become one bullet per line. For
                // example, "A|B" is shown as "(*) A", a line break, then "(*) B".
                MessageBox.Show("(*) " + ex.Message.Replace("|", "\r\n(*) "), "Atención!!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        private void CargaDatos()
        {
            try
            {
                // The default range covers the last 15 days up to now.
                dtpFechaEmisionDesde.Value = DateTime.Now.AddDays(-15);
                dtpFechaEmisionHasta.Value = DateTime.Now;
                #region Valores de Prueba
                if (Constantes.VERSION_PRUEBA)
                {
                    txtCartaDePorte.Text = "512345678";
                }
                #endregion Valores de Prueba

                LoginTicket loginTicket = new LoginTicket();
                // Fetches the credentials for the "wsctg" service. If this throws, the message is
                // shown and the form closes, so ConsultarCTG is never reachable without SIGN and
                // TOKEN.
                loginTicket.ObtenerLoginTicketResponse("wsctg", URL_WSAA, PATH_CERTIFICADO, true);

                SIGN = loginTicket.Sign;
                TOKEN = loginTicket.Token;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atención!!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.Close();
            }
        }

        private void RecuperarParametrosConfiguracion()
        {
            try
            {
                // Test mode ignores the configured endpoints and uses fixed ones, but still reads
                // the certificate path from configuration.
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
                PATH_CERTIFICADO = ConfigXMLManager.GetPathCertificado(Cuit);
                
                // Strips dashes before parsing, so "12-34567890-1" becomes 12345678901. If Cuit is
                // null or not numeric, the exception is shown and CUIT keeps its previous value.
                CUIT = Convert.ToInt64(Cuit.Replace("-",""));
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atencion!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Runs every check instead of stopping at the first failure, so each bad field gets its
        /// own error icon. Focus ends on the last failing field. Only carta de porte, the date
        /// order, patente and CUIT destino are checked here.
        /// </summary>
        private bool Validar()
        {
            bool OK = true;

            errCartaDePorte.Clear();

            // Only the minimum length of 9 is tested; MaxLength of 12 on the text box enforces the
            // upper bound in the message.
            if ((txtCartaDePorte.Text != string.Empty) && txtCartaDePorte.Text.Length < 9)
            {
                errCartaDePorte.SetError(txtCartaDePorte, "El campo Carta de Porte debe tener entre 9 y 12 caracteres.");
                txtCartaDePorte.Focus();
                OK = false;
            }

            if (dtpFechaEmisionHasta.Value < dtpFechaEmisionDesde.Value)
            {
                errCartaDePorte.SetError(dtpFechaEmisionHasta, "La fecha de emisión hasta es menor a la fecha desde.");
                dtpFechaEmisionHasta.Focus();
                OK = false;
            }

            // Emptiness is tested on trimmed text but length on the raw text, so padded input such
            // as " AB12" counts as a wrong length.
            if ((txtPatente.Text.Trim() != string.Empty) && txtPatente.Text.Length != 6)
            {
                errCartaDePorte.SetError(txtPatente, "El campo Patente del vehiculo es incorrecto.");
                txtPatente.Focus();
                OK = false;
            }

            if (txtCuitDestino.Text.Trim() != string.Empty)
            {
                if (!ValidarCuit(txtCuitDestino))
                    OK = false;
            }

            return OK;
        }

        /// <summary>
        /// Shares the single error provider used by Validar, so it marks the given box and takes
        /// focus when Funciones.ValidaCuit rejects the text.
        /// </summary>
        private bool ValidarCuit(TextBox textBox)
        {
            bool ok = Funciones.ValidaCuit(textBox.Text);

            if (!ok)
            {
                errCartaDePorte.SetError(textBox, "El CUIT es incorrecto.");
                textBox.Focus();
            }
            return ok;
        }

        #endregion Métodos
    }
}
