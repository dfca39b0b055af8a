namespace BriefScan
{
    partial class frmSalesP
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
            this.rvSalesP = new Microsoft.Reporting.WinForms.ReportViewer();
            this.SuspendLayout();
            // 
            // rvSalesP
            // 
            this.rvSalesP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rvSalesP.LocalReport.ReportEmbeddedResource = "BriefScan.rptSalesProposal.rdlc";
            this.rvSalesP.Location = new System.Drawing.Point(0, 0);
            this.rvSalesP.Name = "rvSalesP";
            this.rvSalesP.Size = new System.Drawing.Size(669, 324);
            this.rvSalesP.TabIndex = 0;
            // 
            // frmSalesP
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(669, 324);
            this.Controls.Add(this.rvSalesP);
            this.Name = "frmSalesP";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "BriefScan";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmSalesP_Load);
            this.ResumeLayout(false);
        }

        #endregion

        private Microsoft.Reporting.WinForms.ReportViewer rvSalesP;
    }
}
