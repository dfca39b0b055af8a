namespace BriefScan
{
    partial class frmManualEntry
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
            this.lblCode = new System.Windows.Forms.Label();
            this.txtCode = new System.Windows.Forms.TextBox();
            this.btnFind = new System.Windows.Forms.Button();
            this.txtDescription = new System.Windows.Forms.TextBox();
            this.lblOrder = new System.Windows.Forms.Label();
            this.udOrder = new System.Windows.Forms.NumericUpDown();
            this.lblInventory = new System.Windows.Forms.Label();
            this.udInventory = new System.Windows.Forms.NumericUpDown();
            this.lblParvalue = new System.Windows.Forms.Label();
            this.udParvalue = new System.Windows.Forms.NumericUpDown();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.udOrder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udInventory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udParvalue)).BeginInit();
            this.SuspendLayout();
            // 
            // lblCode
            // 
            this.lblCode.AutoSize = true;
            this.lblCode.Location = new System.Drawing.Point(12, 15);
            this.lblCode.Name = "lblCode";
            this.lblCode.Size = new System.Drawing.Size(66, 13);
            this.lblCode.TabIndex = 0;
            this.lblCode.Text = "UPC or SKU:";
            // 
            // txtCode
            // 
            this.txtCode.Location = new System.Drawing.Point(84, 12);
            this.txtCode.Name = "txtCode";
            this.txtCode.Size = new System.Drawing.Size(150, 20);
            this.txtCode.TabIndex = 1;
            // 
            // btnFind
            // 
            this.btnFind.Location = new System.Drawing.Point(240, 10);
            this.btnFind.Name = "btnFind";
            this.btnFind.Size = new System.Drawing.Size(75, 23);
            this.btnFind.TabIndex = 2;
            this.btnFind.Text = "Find";
            this.btnFind.UseVisualStyleBackColor = true;
            this.btnFind.Click += new System.EventHandler(this.btnFind_Click);
            // 
            // txtDescription
            // 
            this.txtDescription.Location = new System.Drawing.Point(12, 41);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.ReadOnly = true;
            this.txtDescription.Size = new System.Drawing.Size(303, 20);
            this.txtDescription.TabIndex = 3;
            this.txtDescription.TabStop = false;
            // 
            // lblOrder
            // 
            this.lblOrder.AutoSize = true;
            this.lblOrder.Location = new System.Drawing.Point(12, 75);
            this.lblOrder.Name = "lblOrder";
            this.lblOrder.Size = new System.Drawing.Size(60, 13);
            this.lblOrder.TabIndex = 4;
            this.lblOrder.Text = "Order:";
            // 
            // udOrder
            // 
            this.udOrder.Location = new System.Drawing.Point(84, 72);
            this.udOrder.Maximum = new decimal(new int[] { 32767, 0, 0, 0});
            this.udOrder.Name = "udOrder";
            this.udOrder.Size = new System.Drawing.Size(71, 20);
            this.udOrder.TabIndex = 5;
            // 
            // lblInventory
            // 
            this.lblInventory.AutoSize = true;
            this.lblInventory.Location = new System.Drawing.Point(12, 101);
            this.lblInventory.Name = "lblInventory";
            this.lblInventory.Size = new System.Drawing.Size(60, 13);
            this.lblInventory.TabIndex = 6;
            this.lblInventory.Text = "Inventory:";
            // 
            // udInventory
            // 
            this.udInventory.Location = new System.Drawing.Point(84, 98);
            this.udInventory.Maximum = new decimal(new int[] { 32767, 0, 0, 0});
            this.udInventory.Name = "udInventory";
            this.udInventory.Size = new System.Drawing.Size(71, 20);
            this.udInventory.TabIndex = 7;
            // 
            // lblParvalue
            // 
            this.lblParvalue.AutoSize = true;
            this.lblParvalue.Location = new System.Drawing.Point(12, 127);
            this.lblParvalue.Name = "lblParvalue";
            this.lblParvalue.Size = new System.Drawing.Size(60, 13);
            this.lblParvalue.TabIndex = 8;
            this.lblParvalue.Text = "Par Value:";
            // 
            // udParvalue
            // 
            this.udParvalue.Location = new System.Drawing.Point(84, 124);
            this.udParvalue.Maximum = new decimal(new int[] { 32767, 0, 0, 0});
            this.udParvalue.Name = "udParvalue";
            this.udParvalue.Size = new System.Drawing.Size(71, 20);
            this.udParvalue.TabIndex = 9;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(159, 154);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 10;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(240, 154);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 11;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // frmManualEntry
            // 
            this.AcceptButton = this.btnFind;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(327, 189);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.udParvalue);
            this.Controls.Add(this.lblParvalue);
            this.Controls.Add(this.udInventory);
            this.Controls.Add(this.lblInventory);
            this.Controls.Add(this.udOrder);
            this.Controls.Add(this.lblOrder);
            this.Controls.Add(this.txtDescription);
            this.Controls.Add(this.btnFind);
            this.Controls.Add(this.txtCode);
            this.Controls.Add(this.lblCode);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmManualEntry";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Manual Entry";
            ((System.ComponentModel.ISupportInitialize)(this.udOrder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udInventory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udParvalue)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblCode;
        private System.Windows.Forms.TextBox txtCode;
        private System.Windows.Forms.Button btnFind;
        private System.Windows.Forms.TextBox txtDescription;
        private System.Windows.Forms.Label lblOrder;
        private System.Windows.Forms.NumericUpDown udOrder;
        private System.Windows.Forms.Label lblInventory;
        private System.Windows.Forms.NumericUpDown udInventory;
        private System.Windows.Forms.Label lblParvalue;
        private System.Windows.Forms.NumericUpDown udParvalue;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
