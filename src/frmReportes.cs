/*
 * Shows a report in a window that a single docked ReportViewer fills, and exposes that viewer's
 * local report and its data sources to callers. Callers set the report definition and data before
 * showing the form, because the report renders when the form loads.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace TeldeNex
{
	/// <summary>
	/// Summary description for frmReportes.
	/// </summary>
	public class frmReportes : System.Windows.Forms.Form
	{
		#region Constructor y Dispose

		private Microsoft.Reporting.WinForms.ReportViewer rpvReporte;
		private System.ComponentModel.IContainer components;

		public frmReportes()
		{
			InitializeComponent();
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#endregion

		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmReportes));
            this.rpvReporte = new Microsoft.Reporting.WinForms.ReportViewer();
            this.SuspendLayout();
            // 
            // rpvReporte
            // 
            this.rpvReporte.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rpvReporte.Location = new System.Drawing.Point(0, 0);
            this.rpvReporte.Name = "rpvReporte";
            this.rpvReporte.Size = new System.Drawing.Size(1009, 498);
            this.rpvReporte.TabIndex = 0;
            // 
            // frmReportes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1009, 498);
            this.Controls.Add(this.rpvReporte);
            this.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "frmReportes";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmReportes";
            this.Load += new System.EventHandler(this.frmReportes_Load);
            this.ResumeLayout(false);

		}
		#region Atributos
		
		#endregion

		#region Propiedades
		/// <summary>
		/// Reads and writes the window caption.
		/// </summary>
		public string Titulo
		{
			get{return this.Text;}
			set{this.Text = value;}
		}

		public Microsoft.Reporting.WinForms.LocalReport LocalReport
		{
            get { return rpvReporte.LocalReport; }
		}

        /// <summary>
        /// Data sources added here feed the report returned by LocalReport.
        /// </summary>
        public Microsoft.Reporting.WinForms.ReportDataSourceCollection DataSource
		{
            get { return this.rpvReporte.LocalReport.DataSources; }
		}
		#endregion
	
        #region Metodos
        private void frmReportes_Load(object sender, EventArgs e)
        {
			// Renders once, at load, with whatever definition and data callers have set by then.
			rpvReporte.RefreshReport(); 
        }
		#endregion
    }
}
