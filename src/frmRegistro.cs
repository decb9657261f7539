using System;
using System.Drawing;
using System.Windows.Forms;

namespace TeldeNex
{
    /// <summary>
    /// Pide los datos de registro del producto. Respuesta queda en 0 si el usuario sale;
    /// IDRegistro es el número de serie escrito, o Guid.Empty para seguir con la versión de prueba.
    /// </summary>
    public class frmRegistro : Form
    {
        private Label lblNombre;
        private Label lblEmail;
        private Label lblNumeroSerie;
        private TextBox txtNombre;
        private TextBox txtEmail;
        private TextBox txtNumeroSerie;
        private Button btnRegistrar;
        private Button btnPrueba;
        private Button btnSalir;

        private int _respuesta = 0;
        private Guid _idRegistro = Guid.Empty;
        private string _nombre = string.Empty;
        private string _email = string.Empty;

        #region Propiedades

        public int Respuesta
        {
            get { return _respuesta; }
        }

        public Guid IDRegistro
        {
            get { return _idRegistro; }
        }

        public string Nombre
        {
            get { return _nombre; }
        }

        public string Email
        {
            get { return _email; }
        }

        #endregion

        public frmRegistro()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.lblNombre = new Label();
            this.lblEmail = new Label();
            this.lblNumeroSerie = new Label();
            this.txtNombre = new TextBox();
            this.txtEmail = new TextBox();
            this.txtNumeroSerie = new TextBox();
            this.btnRegistrar = new Button();
            this.btnPrueba = new Button();
            this.btnSalir = new Button();
            this.SuspendLayout();
            // 
            // lblNombre, lblEmail, lblNumeroSerie
            // 
            this.lblNombre.Location = new Point(12, 15);
            this.lblNombre.Size = new Size(120, 20);
            this.lblNombre.Text = "Nombre:";
            this.lblEmail.Location = new Point(12, 45);
            this.lblEmail.Size = new Size(120, 20);
            this.lblEmail.Text = "E-mail:";
            this.lblNumeroSerie.Location = new Point(12, 75);
            this.lblNumeroSerie.Size = new Size(120, 20);
            this.lblNumeroSerie.Text = "Número de serie:";
            // 
            // txtNombre, txtEmail, txtNumeroSerie
            // 
            this.txtNombre.Location = new Point(135, 12);
            this.txtNombre.Name = "txtNombre";
            this.txtNombre.Size = new Size(300, 22);
            this.txtNombre.TabIndex = 0;
            this.txtEmail.Location = new Point(135, 42);
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Size = new Size(300, 22);
            this.txtEmail.TabIndex = 1;
            this.txtNumeroSerie.Location = new Point(135, 72);
            this.txtNumeroSerie.Name = "txtNumeroSerie";
            this.txtNumeroSerie.Size = new Size(300, 22);
            this.txtNumeroSerie.TabIndex = 2;
            // 
            // btnRegistrar
            // 
            this.btnRegistrar.Location = new Point(12, 110);
            this.btnRegistrar.Name = "btnRegistrar";
            this.btnRegistrar.Size = new Size(135, 28);
            this.btnRegistrar.TabIndex = 3;
            this.btnRegistrar.Text = "&Registrar";
            this.btnRegistrar.Click += new EventHandler(this.btnRegistrar_Click);
            // 
            // btnPrueba
            // 
            this.btnPrueba.Location = new Point(156, 110);
            this.btnPrueba.Name = "btnPrueba";
            this.btnPrueba.Size = new Size(135, 28);
            this.btnPrueba.TabIndex = 4;
            this.btnPrueba.Text = "Versión de &prueba";
            this.btnPrueba.Click += new EventHandler(this.btnPrueba_Click);
            // 
            // btnSalir
            // 
            this.btnSalir.Location = new Point(300, 110);
            this.btnSalir.Name = "btnSalir";
            this.btnSalir.Size = new Size(135, 28);
            this.btnSalir.TabIndex = 5;
            this.btnSalir.Text = "&Salir";
            this.btnSalir.Click += new EventHandler(this.btnSalir_Click);
            // 
            // frmRegistro
            // 
            this.AcceptButton = this.btnRegistrar;
            this.CancelButton = this.btnSalir;
            this.ClientSize = new Size(450, 150);
            this.Controls.AddRange(new Control[] { this.lblNombre, this.lblEmail, this.lblNumeroSerie, this.txtNombre,
                this.txtEmail, this.txtNumeroSerie, this.btnRegistrar, this.btnPrueba, this.btnSalir });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmRegistro";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Registro de TeldeNex";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void btnRegistrar_Click(object sender, EventArgs e)
        {
            try
            {
                _idRegistro = new Guid(txtNumeroSerie.Text.Trim());
                _nombre = txtNombre.Text.Trim();
                _email = txtEmail.Text.Trim();
                _respuesta = 1;
                Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show("El número de serie no es válido: " + ex.Message, "Atención !", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void btnPrueba_Click(object sender, EventArgs e)
        {
            _idRegistro = Guid.Empty;
            _respuesta = 1;
            Close();
        }

        private void btnSalir_Click(object sender, EventArgs e)
        {
            _respuesta = 0;
            Close();
        }
    }
}
