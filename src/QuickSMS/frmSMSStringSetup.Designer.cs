namespace QuickSMS
{
    partial class frmSMSStringSetup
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

        private void InitializeComponent()
        {
            this.grpSMSString = new DevExpress.XtraEditors.GroupControl();
            this.txtSMSString = new DevExpress.XtraEditors.MemoEdit();
            this.lblTokens = new DevExpress.XtraEditors.LabelControl();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnExit = new DevExpress.XtraEditors.SimpleButton();
            this.grpSMSString.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpSMSString
            // 
            this.grpSMSString.Controls.Add(this.txtSMSString);
            this.grpSMSString.Controls.Add(this.lblTokens);
            this.grpSMSString.Controls.Add(this.btnSave);
            this.grpSMSString.Controls.Add(this.btnExit);
            this.grpSMSString.Location = new System.Drawing.Point(13, 13);
            this.grpSMSString.Name = "grpSMSString";
            this.grpSMSString.Size = new System.Drawing.Size(420, 250);
            this.grpSMSString.TabIndex = 0;
            this.grpSMSString.Text = "SMS String";
            // 
            // txtSMSString
            // 
            this.txtSMSString.Location = new System.Drawing.Point(15, 30);
            this.txtSMSString.Name = "txtSMSString";
            this.txtSMSString.Size = new System.Drawing.Size(390, 130);
            this.txtSMSString.TabIndex = 0;
            // 
            // lblTokens
            // 
            this.lblTokens.Location = new System.Drawing.Point(15, 168);
            this.lblTokens.Name = "lblTokens";
            this.lblTokens.Text = "~ACNO ~TRDATE ~TRAMT ~BALANCE ~CRDB ~TODAY ~NOW";
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(222, 200);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(83, 35);
            this.btnSave.TabIndex = 1;
            this.btnSave.Text = "&Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(322, 200);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(83, 35);
            this.btnExit.TabIndex = 2;
            this.btnExit.Text = "E&xit";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // frmSMSStringSetup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(446, 276);
            this.Controls.Add(this.grpSMSString);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSMSStringSetup";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SMS String Setup";
            this.Load += new System.EventHandler(this.frmSMSStringSetup_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmSMSStringSetup_KeyUp);
            this.grpSMSString.ResumeLayout(false);
            this.grpSMSString.PerformLayout();
            this.ResumeLayout(false);
        }

        public DevExpress.XtraEditors.GroupControl grpSMSString;
        private DevExpress.XtraEditors.MemoEdit txtSMSString;
        private DevExpress.XtraEditors.LabelControl lblTokens;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnExit;
    }
}
