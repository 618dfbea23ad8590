namespace QuickSMS
{
    partial class frmSMSGenerator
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
            this.lblSendDate = new DevExpress.XtraEditors.LabelControl();
            this.dtpSendDate = new DevExpress.XtraEditors.DateEdit();
            this.btnExit = new DevExpress.XtraEditors.SimpleButton();
            this.btnGenerate = new DevExpress.XtraEditors.SimpleButton();
            this.dtpFromDate = new DevExpress.XtraEditors.DateEdit();
            this.btnFIXDMaturityReminder = new DevExpress.XtraEditors.SimpleButton();
            this.btnPIMAMaturityReminder = new DevExpress.XtraEditors.SimpleButton();
            this.btnPIPGMaturityReminder = new DevExpress.XtraEditors.SimpleButton();
            this.btnPIPGMonthlyCollection = new DevExpress.XtraEditors.SimpleButton();
            this.lblUptoDate = new DevExpress.XtraEditors.LabelControl();
            this.dtpUptoDate = new DevExpress.XtraEditors.DateEdit();
            this.lblFromDate = new DevExpress.XtraEditors.LabelControl();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.GCList = new DevExpress.XtraGrid.GridControl();
            this.GVList = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpSendDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpSendDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFromDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFromDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpUptoDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpUptoDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GCList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GVList)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.groupControl1.AppearanceCaption.ForeColor = System.Drawing.Color.Red;
            this.groupControl1.AppearanceCaption.Options.UseFont = true;
            this.groupControl1.AppearanceCaption.Options.UseForeColor = true;
            this.groupControl1.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl1.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl1.AppearanceCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.groupControl1.Controls.Add(this.lblSendDate);
            this.groupControl1.Controls.Add(this.dtpSendDate);
            this.groupControl1.Controls.Add(this.btnExit);
            this.groupControl1.Controls.Add(this.btnGenerate);
            this.groupControl1.Controls.Add(this.dtpFromDate);
            this.groupControl1.Controls.Add(this.btnFIXDMaturityReminder);
            this.groupControl1.Controls.Add(this.btnPIMAMaturityReminder);
            this.groupControl1.Controls.Add(this.btnPIPGMaturityReminder);
            this.groupControl1.Controls.Add(this.btnPIPGMonthlyCollection);
            this.groupControl1.Controls.Add(this.lblUptoDate);
            this.groupControl1.Controls.Add(this.dtpUptoDate);
            this.groupControl1.Controls.Add(this.lblFromDate);
            this.groupControl1.Location = new System.Drawing.Point(12, 12);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(206, 506);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "Options to Select";
            // 
            // lblSendDate
            // 
            this.lblSendDate.Location = new System.Drawing.Point(14, 387);
            this.lblSendDate.Name = "lblSendDate";
            this.lblSendDate.Size = new System.Drawing.Size(50, 13);
            this.lblSendDate.TabIndex = 13;
            this.lblSendDate.Text = "Send Date";
            // 
            // dtpSendDate
            // 
            this.dtpSendDate.EditValue = null;
            this.dtpSendDate.Location = new System.Drawing.Point(80, 384);
            this.dtpSendDate.Name = "dtpSendDate";
            this.dtpSendDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpSendDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtpSendDate.Size = new System.Drawing.Size(110, 20);
            this.dtpSendDate.TabIndex = 12;
            // 
            // btnExit
            // 
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.Location = new System.Drawing.Point(105, 444);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(85, 39);
            this.btnExit.TabIndex = 11;
            this.btnExit.Text = "E&xit";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnGenerate
            // 
            this.btnGenerate.Location = new System.Drawing.Point(14, 444);
            this.btnGenerate.Name = "btnGenerate";
            this.btnGenerate.Size = new System.Drawing.Size(85, 39);
            this.btnGenerate.TabIndex = 10;
            this.btnGenerate.Text = "&Generate";
            this.btnGenerate.Click += new System.EventHandler(this.btnGenerate_Click);
            // 
            // dtpFromDate
            // 
            this.dtpFromDate.EditValue = null;
            this.dtpFromDate.Location = new System.Drawing.Point(80, 36);
            this.dtpFromDate.Name = "dtpFromDate";
            this.dtpFromDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpFromDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtpFromDate.Size = new System.Drawing.Size(110, 20);
            this.dtpFromDate.TabIndex = 9;
            // 
            // btnFIXDMaturityReminder
            // 
            this.btnFIXDMaturityReminder.Location = new System.Drawing.Point(14, 237);
            this.btnFIXDMaturityReminder.Name = "btnFIXDMaturityReminder";
            this.btnFIXDMaturityReminder.Size = new System.Drawing.Size(176, 35);
            this.btnFIXDMaturityReminder.TabIndex = 8;
            this.btnFIXDMaturityReminder.Text = "Maturity Reminder [Fix Deposit]";
            this.btnFIXDMaturityReminder.Click += new System.EventHandler(this.btnFIXDMaturityReminder_Click);
            // 
            // btnPIMAMaturityReminder
            // 
            this.btnPIMAMaturityReminder.Location = new System.Drawing.Point(14, 196);
            this.btnPIMAMaturityReminder.Name = "btnPIMAMaturityReminder";
            this.btnPIMAMaturityReminder.Size = new System.Drawing.Size(176, 35);
            this.btnPIMAMaturityReminder.TabIndex = 7;
            this.btnPIMAMaturityReminder.Text = "Maturity Reminder [Montly Deposit]";
            this.btnPIMAMaturityReminder.Click += new System.EventHandler(this.btnPIMAMaturityReminder_Click);
            // 
            // btnPIPGMaturityReminder
            // 
            this.btnPIPGMaturityReminder.Location = new System.Drawing.Point(14, 155);
            this.btnPIPGMaturityReminder.Name = "btnPIPGMaturityReminder";
            this.btnPIPGMaturityReminder.Size = new System.Drawing.Size(176, 35);
            this.btnPIPGMaturityReminder.TabIndex = 6;
            this.btnPIPGMaturityReminder.Text = "Maturity Reminder [Daily Deposit]";
            this.btnPIPGMaturityReminder.Click += new System.EventHandler(this.btnPIPGMaturityReminder_Click);
            // 
            // btnPIPGMonthlyCollection
            // 
            this.btnPIPGMonthlyCollection.Location = new System.Drawing.Point(14, 114);
            this.btnPIPGMonthlyCollection.Name = "btnPIPGMonthlyCollection";
            this.btnPIPGMonthlyCollection.Size = new System.Drawing.Size(176, 35);
            this.btnPIPGMonthlyCollection.TabIndex = 5;
            this.btnPIPGMonthlyCollection.Text = "Monthly Collection [Daily Deposit]";
            this.btnPIPGMonthlyCollection.Click += new System.EventHandler(this.btnPIPGMonthlyCollection_Click);
            // 
            // lblUptoDate
            // 
            this.lblUptoDate.Location = new System.Drawing.Point(14, 65);
            this.lblUptoDate.Name = "lblUptoDate";
            this.lblUptoDate.Size = new System.Drawing.Size(49, 13);
            this.lblUptoDate.TabIndex = 3;
            this.lblUptoDate.Text = "Upto Date";
            // 
            // dtpUptoDate
            // 
            this.dtpUptoDate.EditValue = null;
            this.dtpUptoDate.Location = new System.Drawing.Point(80, 62);
            this.dtpUptoDate.Name = "dtpUptoDate";
            this.dtpUptoDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpUptoDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtpUptoDate.Size = new System.Drawing.Size(110, 20);
            this.dtpUptoDate.TabIndex = 2;
            // 
            // lblFromDate
            // 
            this.lblFromDate.Location = new System.Drawing.Point(14, 39);
            this.lblFromDate.Name = "lblFromDate";
            this.lblFromDate.Size = new System.Drawing.Size(50, 13);
            this.lblFromDate.TabIndex = 1;
            this.lblFromDate.Text = "From Date";
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.GCList);
            this.groupControl2.Location = new System.Drawing.Point(224, 13);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(467, 506);
            this.groupControl2.TabIndex = 1;
            // 
            // GCList
            // 
            this.GCList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GCList.Location = new System.Drawing.Point(2, 22);
            this.GCList.MainView = this.GVList;
            this.GCList.Name = "GCList";
            this.GCList.Size = new System.Drawing.Size(463, 482);
            this.GCList.TabIndex = 0;
            this.GCList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.GVList});
            // 
            // GVList
            // 
            this.GVList.GridControl = this.GCList;
            this.GVList.Name = "GVList";
            this.GVList.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.GVList.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.GVList.OptionsBehavior.AllowIncrementalSearch = true;
            this.GVList.OptionsBehavior.Editable = false;
            this.GVList.OptionsBehavior.ReadOnly = true;
            this.GVList.OptionsCustomization.AllowColumnMoving = false;
            this.GVList.OptionsCustomization.AllowGroup = false;
            this.GVList.OptionsView.ShowGroupPanel = false;
            // 
            // frmSMSGenerator
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnExit;
            this.ClientSize = new System.Drawing.Size(703, 531);
            this.Controls.Add(this.groupControl2);
            this.Controls.Add(this.groupControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.Name = "frmSMSGenerator";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SMS Generator";
            this.Load += new System.EventHandler(this.frmSMSGenerator_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmSMSGenerator_KeyUp);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpSendDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpSendDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFromDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFromDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpUptoDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpUptoDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GCList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GVList)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.LabelControl lblUptoDate;
        private DevExpress.XtraEditors.DateEdit dtpUptoDate;
        private DevExpress.XtraEditors.LabelControl lblFromDate;
        private DevExpress.XtraEditors.SimpleButton btnFIXDMaturityReminder;
        private DevExpress.XtraEditors.SimpleButton btnPIMAMaturityReminder;
        private DevExpress.XtraEditors.SimpleButton btnPIPGMaturityReminder;
        private DevExpress.XtraEditors.SimpleButton btnPIPGMonthlyCollection;
        private DevExpress.XtraGrid.GridControl GCList;
        private DevExpress.XtraGrid.Views.Grid.GridView GVList;
        private DevExpress.XtraEditors.DateEdit dtpFromDate;
        private DevExpress.XtraEditors.SimpleButton btnGenerate;
        private DevExpress.XtraEditors.SimpleButton btnExit;
        private DevExpress.XtraEditors.LabelControl lblSendDate;
        private DevExpress.XtraEditors.DateEdit dtpSendDate;
    }
}
