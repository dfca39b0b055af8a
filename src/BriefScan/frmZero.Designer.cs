namespace BriefScan
{
    partial class frmZero
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Label lblZero1;
        private System.Windows.Forms.Label lblZero2;
        private System.Windows.Forms.Button btnYes;
        private System.Windows.Forms.Button btnCancel;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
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
            this.lblZero1 = new System.Windows.Forms.Label();
            this.lblZero2 = new System.Windows.Forms.Label();
            this.btnYes = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblZero1
            // 
            this.lblZero1.AutoSize = true;
            this.lblZero1.Location = new System.Drawing.Point(12, 9);
            this.lblZero1.MaximumSize = new System.Drawing.Size(308, 0);
            this.lblZero1.Name = "lblZero1";
            this.lblZero1.Size = new System.Drawing.Size(35, 13);
            this.lblZero1.TabIndex = 0;
            this.lblZero1.Text = "label1";
            // 
            // lblZero2
            // 
            this.lblZero2.AutoSize = true;
            this.lblZero2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblZero2.ForeColor = System.Drawing.Color.Red;
            this.lblZero2.Location = new System.Drawing.Point(12, 83);
            this.lblZero2.Name = "lblZero2";
            this.lblZero2.Size = new System.Drawing.Size(308, 13);
            this.lblZero2.TabIndex = 1;
            this.lblZero2.Text = "WARNING: IF YOU CLICK YES YOU CANNOT UNDO";
            // 
            // btnYes
            // 
            this.btnYes.Location = new System.Drawing.Point(15, 143);
            this.btnYes.Name = "btnYes";
            this.btnYes.Size = new System.Drawing.Size(75, 23);
            this.btnYes.TabIndex = 2;
            this.btnYes.Text = "Yes";
            this.btnYes.UseVisualStyleBackColor = true;
            this.btnYes.Click += new System.EventHandler(this.btnYes_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(245, 143);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // frmZero
            // 
            this.AcceptButton = this.btnCancel;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(343, 191);
            this.ControlBox = false;
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnYes);
            this.Controls.Add(this.lblZero2);
            this.Controls.Add(this.lblZero1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmZero";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Zero Inventory";
            this.Load += new System.EventHandler(this.frmZero_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
