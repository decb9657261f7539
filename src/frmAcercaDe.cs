using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace TeldeNex
{
    /// <summary>
    /// Muestra el nombre del producto y la versión del ensamblado.
    /// </summary>
    public class frmAcercaDe : Form
    {
        private Label lblProducto;
        private Label lblVersion;
        private Button btnCerrar;

        public frmAcercaDe()
        {
            InitializeComponent();
            Assembly ensamblado = Assembly.GetExecutingAssembly();
            object[] atributos = ensamblado.GetCustomAttributes(typeof(AssemblyProductAttribute), false);
            // Falls back to "TeldeNex" when the assembly carries no AssemblyProductAttribute.
            this.lblProducto.Text = atributos.Length == 0 ? "TeldeNex" : ((AssemblyProductAttribute)atributos[0]).Product;
            this.lblVersion.Text = "Versión " + ensamblado.GetName().Version.ToString();
        }

        private void InitializeComponent()
        {
            this.lblProducto = new Label();
            this.lblVersion = new Label();
            this.btnCerrar = new Button();
            this.SuspendLayout();
            // 
            // lblProducto
            // 
            this.lblProducto.Font = new Font("Arial", 14F, FontStyle.Bold);
            this.lblProducto.Location = new Point(12, 15);
            this.lblProducto.Name = "lblProducto";
            this.lblProducto.Size = new Size(296, 28);
            // 
            // lblVersion
            // 
            this.lblVersion.Location = new Point(12, 50);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new Size(296, 20);
            // 
            // btnCerrar
            // 
            this.btnCerrar.DialogResult = DialogResult.OK;
            this.btnCerrar.Location = new Point(208, 85);
            this.btnCerrar.Name = "btnCerrar";
            this.btnCerrar.Size = new Size(100, 28);
            this.btnCerrar.TabIndex = 0;
            this.btnCerrar.Text = "&Cerrar";
            // 
            // frmAcercaDe
            // 
            this.AcceptButton = this.btnCerrar;
            this.CancelButton = this.btnCerrar;
            this.ClientSize = new Size(320, 125);
            this.Controls.AddRange(new Control[] { this.lblProducto, this.lblVersion, this.btnCerrar });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAcercaDe";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Acerca de TeldeNex";
            this.ResumeLayout(false);
        }
    }
}
