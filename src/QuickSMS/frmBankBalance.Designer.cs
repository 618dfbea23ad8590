namespace QuickSMS
{
    partial class frmBankBalance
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
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.gcBankBalance = new DevExpress.XtraGrid.GridControl();
            this.gvBankBalance = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.btnExit = new DevExpress.XtraEditors.SimpleButton();
            this.groupControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.gcBankBalance);
            this.groupControl1.Controls.Add(this.btnExit);
            this.groupControl1.Location = new System.Drawing.Point(13, 13);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(420, 330);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "Bank Balance";
            // 
            // gcBankBalance
            // 
            this.gcBankBalance.Location = new System.Drawing.Point(15, 30);
            this.gcBankBalance.MainView = this.gvBankBalance;
            this.gcBankBalance.Name = "gcBankBalance";
            this.gcBankBalance.Size = new System.Drawing.Size(390, 240);
            this.gcBankBalance.TabIndex = 0;
            this.gcBankBalance.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvBankBalance});
            // 
            // gvBankBalance
            // 
            this.gvBankBalance.GridControl = this.gcBankBalance;
            this.gvBankBalance.Name = "gvBankBalance";
            this.gvBankBalance.OptionsBehavior.Editable = false;
            this.gvBankBalance.OptionsView.ShowGroupPanel = false;
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(322, 280);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(83, 35);
            this.btnExit.TabIndex = 1;
            this.btnExit.Text = "E&xit";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // frmBankBalance
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(446, 356);
            this.Controls.Add(this.groupControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmBankBalance";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Bank Balance";
            this.Load += new System.EventHandler(this.frmBankBalance_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmBankBalance_KeyUp);
            this.groupControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraGrid.GridControl gcBankBalance;
        private DevExpress.XtraGrid.Views.Grid.GridView gvBankBalance;
        private DevExpress.XtraEditors.SimpleButton btnExit;
    }
}
