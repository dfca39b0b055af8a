namespace BriefScan
{
    partial class frmInStock
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.rvInStock = new Microsoft.Reporting.WinForms.ReportViewer();
            this.SuspendLayout();
            // 
            // rvInStock
            // 
            this.rvInStock.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rvInStock.LocalReport.ReportEmbeddedResource = "BriefScan.rptInStockInventory.rdlc";
            this.rvInStock.Location = new System.Drawing.Point(0, 0);
            this.rvInStock.Name = "rvInStock";
            this.rvInStock.Size = new System.Drawing.Size(669, 324);
            this.rvInStock.TabIndex = 0;
            // 
            // frmInStock
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(669, 324);
            this.Controls.Add(this.rvInStock);
            this.Name = "frmInStock";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "BriefScan";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmInStock_Load);
            this.ResumeLayout(false);
        }

        #endregion

        private Microsoft.Reporting.WinForms.ReportViewer rvInStock;
    }
}
