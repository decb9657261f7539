namespace TeldeNex
{
    partial class frmEntidades
    {
        /// <summary>
        /// Variable del diseñador requerida.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se estén utilizando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben eliminar; false en caso contrario, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEntidades));
            this.gbxTipoDeEntidad = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cboTipoEntidad = new System.Windows.Forms.ComboBox();
            this.dgvEntidades = new TeldeNex.GrillaBorrable();
            this.gbxTipoDeEntidad.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvEntidades)).BeginInit();
            this.SuspendLayout();
            // 
            // gbxTipoDeEntidad
            // 
            this.gbxTipoDeEntidad.Controls.Add(this.label1);
            this.gbxTipoDeEntidad.Controls.Add(this.cboTipoEntidad);
            this.gbxTipoDeEntidad.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbxTipoDeEntidad.Location = new System.Drawing.Point(5, 3);
            this.gbxTipoDeEntidad.Name = "gbxTipoDeEntidad";
            this.gbxTipoDeEntidad.Size = new System.Drawing.Size(744, 50);
            this.gbxTipoDeEntidad.TabIndex = 0;
            this.gbxTipoDeEntidad.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(99, 15);
            this.label1.TabIndex = 3;
            this.label1.Text = "Tipo de Entidad :";
            // 
            // cboTipoEntidad
            // 
            this.cboTipoEntidad.FormattingEnabled = true;
            this.cboTipoEntidad.Location = new System.Drawing.Point(122, 19);
            this.cboTipoEntidad.Name = "cboTipoEntidad";
            this.cboTipoEntidad.Size = new System.Drawing.Size(248, 23);
            this.cboTipoEntidad.TabIndex = 2;
            this.cboTipoEntidad.SelectedValueChanged += new System.EventHandler(this.cboTipoEntidad_SelectedValueChanged);
            // 
            // dgvEntidades
            // 
            this.dgvEntidades.AllowUserToAddRows = false;
            this.dgvEntidades.AllowUserToResizeColumns = false;
            this.dgvEntidades.AllowUserToResizeRows = false;
            this.dgvEntidades.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvEntidades.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvEntidades.Location = new System.Drawing.Point(5, 53);
            this.dgvEntidades.Name = "dgvEntidades";
            this.dgvEntidades.ReadOnly = true;
            this.dgvEntidades.RowHeadersVisible = false;
            this.dgvEntidades.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvEntidades.Size = new System.Drawing.Size(744, 291);
            this.dgvEntidades.TabIndex = 1;
            this.dgvEntidades.UserDeletingRow += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.dgvEntidades_UserDeletingRow);
            this.dgvEntidades.UserDeletedRow += new System.Windows.Forms.DataGridViewRowEventHandler(this.dgvEntidades_UserDeletedRow);
            this.dgvEntidades.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvEntidades_CellMouseDoubleClick);
            // 
            // frmEntidades
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(754, 349);
            this.Controls.Add(this.dgvEntidades);
            this.Controls.Add(this.gbxTipoDeEntidad);
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmEntidades";
            this.Padding = new System.Windows.Forms.Padding(5, 3, 5, 5);
            this.Text = "Entidades";
            this.gbxTipoDeEntidad.ResumeLayout(false);
            this.gbxTipoDeEntidad.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvEntidades)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox gbxTipoDeEntidad;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cboTipoEntidad;
        private TeldeNex.GrillaBorrable dgvEntidades;
    }
}
