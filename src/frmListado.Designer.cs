using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System;

namespace TeldeNex {
    
    public partial class frmListado : System.Windows.Forms.Form {
        private IContainer components = null;
        private System.Windows.Forms.Panel pblFiltros;
        private TeldeNex.GrillaBorrable dgvListado;
        private System.Windows.Forms.ComboBox cboTitularCartaDePorte;
        private System.Windows.Forms.Label lblRazonSocial;

        protected override void Dispose(bool disposing) {
        if (disposing && (components != null)) {
            components.Dispose();
        }
        base.Dispose(disposing);
        }

        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmListado));
            this.pblFiltros = new System.Windows.Forms.Panel();
            this.lblRazonSocial = new System.Windows.Forms.Label();
            this.cboTitularCartaDePorte = new System.Windows.Forms.ComboBox();
            this.dgvListado = new TeldeNex.GrillaBorrable();
            this.pblFiltros.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvListado)).BeginInit();
            this.SuspendLayout();
            // 
            // pblFiltros
            // 
            this.pblFiltros.Controls.Add(this.lblRazonSocial);
            this.pblFiltros.Controls.Add(this.cboTitularCartaDePorte);
            this.pblFiltros.Dock = System.Windows.Forms.DockStyle.Top;
            this.pblFiltros.Location = new System.Drawing.Point(0, 0);
            this.pblFiltros.Name = "pblFiltros";
            this.pblFiltros.Size = new System.Drawing.Size(767, 44);
            this.pblFiltros.TabIndex = 0;
            // 
            // lblRazonSocial
            // 
            this.lblRazonSocial.AutoSize = true;
            this.lblRazonSocial.Location = new System.Drawing.Point(12, 12);
            this.lblRazonSocial.Name = "lblRazonSocial";
            this.lblRazonSocial.Size = new System.Drawing.Size(129, 15);
            this.lblRazonSocial.TabIndex = 3;
            this.lblRazonSocial.Text = "Titular Carta de Porte :";
            // 
            // cboTitularCartaDePorte
            // 
            this.cboTitularCartaDePorte.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboTitularCartaDePorte.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboTitularCartaDePorte.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboTitularCartaDePorte.FormattingEnabled = true;
            this.cboTitularCartaDePorte.Location = new System.Drawing.Point(221, 12);
            this.cboTitularCartaDePorte.Name = "cboTitularCartaDePorte";
            this.cboTitularCartaDePorte.Size = new System.Drawing.Size(205, 24);
            this.cboTitularCartaDePorte.TabIndex = 2;
            this.cboTitularCartaDePorte.TabStop = false;
            this.cboTitularCartaDePorte.SelectedIndexChanged += new System.EventHandler(this.cboTitularCartaDePorte_SelectedIndexChanged);
            this.cboTitularCartaDePorte.SelectedValueChanged += new System.EventHandler(this.cboTitularCartaDePorte_SelectedValueChanged);
            // 
            // dgvListado
            // 
            this.dgvListado.AllowUserToAddRows = false;
            this.dgvListado.AllowUserToResizeColumns = false;
            this.dgvListado.AllowUserToResizeRows = false;
            this.dgvListado.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvListado.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvListado.Location = new System.Drawing.Point(0, 44);
            this.dgvListado.MultiSelect = false;
            this.dgvListado.Name = "dgvListado";
            this.dgvListado.ReadOnly = true;
            this.dgvListado.RowHeadersVisible = false;
            this.dgvListado.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvListado.Size = new System.Drawing.Size(767, 330);
            this.dgvListado.TabIndex = 1;
            this.dgvListado.UserDeletingRow += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.dgvListado_UserDeletingRow);
            this.dgvListado.DoubleClick += new System.EventHandler(this.dgvListado_DoubleClick);
            this.dgvListado.UserDeletedRow += new System.Windows.Forms.DataGridViewRowEventHandler(this.dgvListado_UserDeletedRow);
            // 
            // frmListado
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(767, 374);
            this.Controls.Add(this.dgvListado);
            this.Controls.Add(this.pblFiltros);
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmListado";
            this.Text = "Listado";
            this.Load += new System.EventHandler(this.frmListado_Load);
            this.pblFiltros.ResumeLayout(false);
            this.pblFiltros.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvListado)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
