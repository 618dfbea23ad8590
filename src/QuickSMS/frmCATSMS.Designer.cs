namespace QuickSMS
{
    partial class frmCATSMS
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
            this.lblLength = new DevExpress.XtraEditors.LabelControl();
            this.lblMessageLength = new DevExpress.XtraEditors.LabelControl();
            this.btnExit = new DevExpress.XtraEditors.SimpleButton();
            this.cboCategoryQRY = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btnGenerate = new DevExpress.XtraEditors.SimpleButton();
            this.txtMessage = new DevExpress.XtraEditors.MemoEdit();
            this.lblSMS = new DevExpress.XtraEditors.LabelControl();
            this.dtpSendDate = new DevExpress.XtraEditors.DateEdit();
            this.lblSendDate = new DevExpress.XtraEditors.LabelControl();
            this.lblCategory = new DevExpress.XtraEditors.LabelControl();
            this.cboCategory = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btnAPI = new DevExpress.XtraEditors.SimpleButton();
            this.radioGroup1 = new DevExpress.XtraEditors.RadioGroup();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.gcKeywordList = new DevExpress.XtraGrid.GridControl();
            this.gvKeywordList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcAddresses = new DevExpress.XtraGrid.GridControl();
            this.gvAddresses = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboCategoryQRY.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMessage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpSendDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpSendDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCategory.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcKeywordList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvKeywordList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcAddresses)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAddresses)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.lblLength);
            this.groupControl1.Controls.Add(this.lblMessageLength);
            this.groupControl1.Controls.Add(this.btnExit);
            this.groupControl1.Controls.Add(this.btnGenerate);
            this.groupControl1.Controls.Add(this.txtMessage);
            this.groupControl1.Controls.Add(this.lblSMS);
            this.groupControl1.Controls.Add(this.dtpSendDate);
            this.groupControl1.Controls.Add(this.lblSendDate);
            this.groupControl1.Controls.Add(this.lblCategory);
            this.groupControl1.Controls.Add(this.cboCategory);
            this.groupControl1.Location = new System.Drawing.Point(12, 12);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(839, 156);
            this.groupControl1.TabIndex = 0;
            // 
            // lblLength
            // 
            this.lblLength.Appearance.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLength.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblLength.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblLength.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblLength.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.lblLength.Location = new System.Drawing.Point(435, 35);
            this.lblLength.Name = "lblLength";
            this.lblLength.Size = new System.Drawing.Size(43, 17);
            this.lblLength.TabIndex = 3;
            // 
            // lblMessageLength
            // 
            this.lblMessageLength.Location = new System.Drawing.Point(334, 35);
            this.lblMessageLength.Name = "lblMessageLength";
            this.lblMessageLength.Size = new System.Drawing.Size(85, 13);
            this.lblMessageLength.TabIndex = 2;
            this.lblMessageLength.Text = "Message Length :";
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(710, 113);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(121, 30);
            this.btnExit.TabIndex = 9;
            this.btnExit.Text = "E&xit";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // cboCategoryQRY
            // 
            this.cboCategoryQRY.Location = new System.Drawing.Point(885, 263);
            this.cboCategoryQRY.Name = "cboCategoryQRY";
            this.cboCategoryQRY.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboCategoryQRY.Size = new System.Drawing.Size(93, 20);
            this.cboCategoryQRY.TabIndex = 9;
            // 
            // btnGenerate
            // 
            this.btnGenerate.Location = new System.Drawing.Point(583, 113);
            this.btnGenerate.Name = "btnGenerate";
            this.btnGenerate.Size = new System.Drawing.Size(121, 30);
            this.btnGenerate.TabIndex = 8;
            this.btnGenerate.Text = "&Generate";
            this.btnGenerate.Click += new System.EventHandler(this.btnGenerate_Click);
            // 
            // txtMessage
            // 
            this.txtMessage.EditValue = "";
            this.txtMessage.Location = new System.Drawing.Point(94, 58);
            this.txtMessage.Name = "txtMessage";
            this.txtMessage.Size = new System.Drawing.Size(384, 59);
            this.txtMessage.TabIndex = 5;
            this.txtMessage.EditValueChanged += new System.EventHandler(this.txtMessage_EditValueChanged);
            // 
            // lblSMS
            // 
            this.lblSMS.Location = new System.Drawing.Point(14, 63);
            this.lblSMS.Name = "lblSMS";
            this.lblSMS.Size = new System.Drawing.Size(42, 13);
            this.lblSMS.TabIndex = 4;
            this.lblSMS.Text = "Message";
            // 
            // dtpSendDate
            // 
            this.dtpSendDate.EditValue = null;
            this.dtpSendDate.Location = new System.Drawing.Point(94, 32);
            this.dtpSendDate.Name = "dtpSendDate";
            this.dtpSendDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpSendDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtpSendDate.Size = new System.Drawing.Size(128, 20);
            this.dtpSendDate.TabIndex = 1;
            // 
            // lblSendDate
            // 
            this.lblSendDate.Location = new System.Drawing.Point(14, 35);
            this.lblSendDate.Name = "lblSendDate";
            this.lblSendDate.Size = new System.Drawing.Size(50, 13);
            this.lblSendDate.TabIndex = 0;
            this.lblSendDate.Text = "Send Date";
            // 
            // lblCategory
            // 
            this.lblCategory.Location = new System.Drawing.Point(14, 126);
            this.lblCategory.Name = "lblCategory";
            this.lblCategory.Size = new System.Drawing.Size(45, 13);
            this.lblCategory.TabIndex = 6;
            this.lblCategory.Text = "Category";
            // 
            // cboCategory
            // 
            this.cboCategory.Location = new System.Drawing.Point(94, 123);
            this.cboCategory.Name = "cboCategory";
            this.cboCategory.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboCategory.Size = new System.Drawing.Size(384, 20);
            this.cboCategory.TabIndex = 7;
            this.cboCategory.SelectedIndexChanged += new System.EventHandler(this.cboCategory_SelectedIndexChanged);
            // 
            // btnAPI
            // 
            this.btnAPI.Location = new System.Drawing.Point(857, 12);
            this.btnAPI.Name = "btnAPI";
            this.btnAPI.Size = new System.Drawing.Size(121, 30);
            this.btnAPI.TabIndex = 18;
            this.btnAPI.Text = "API";
            this.btnAPI.Visible = false;
            this.btnAPI.Click += new System.EventHandler(this.btnAPI_Click);
            // 
            // radioGroup1
            // 
            this.radioGroup1.Location = new System.Drawing.Point(621, 187);
            this.radioGroup1.Name = "radioGroup1";
            this.radioGroup1.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(false, "Select All"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(false, "De-Select All")});
            this.radioGroup1.Size = new System.Drawing.Size(208, 23);
            this.radioGroup1.TabIndex = 15;
            this.radioGroup1.SelectedIndexChanged += new System.EventHandler(this.radioGroup1_SelectedIndexChanged);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(857, 53);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(61, 13);
            this.labelControl1.TabIndex = 12;
            this.labelControl1.Text = "Keyword List";
            this.labelControl1.Visible = false;
            // 
            // gcKeywordList
            // 
            this.gcKeywordList.Location = new System.Drawing.Point(857, 75);
            this.gcKeywordList.MainView = this.gvKeywordList;
            this.gcKeywordList.Name = "gcKeywordList";
            this.gcKeywordList.Size = new System.Drawing.Size(133, 163);
            this.gcKeywordList.TabIndex = 11;
            this.gcKeywordList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvKeywordList});
            this.gcKeywordList.Visible = false;
            // 
            // gvKeywordList
            // 
            this.gvKeywordList.GridControl = this.gcKeywordList;
            this.gvKeywordList.Name = "gvKeywordList";
            this.gvKeywordList.OptionsBehavior.Editable = false;
            this.gvKeywordList.OptionsView.ShowGroupPanel = false;
            // 
            // gcAddresses
            // 
            this.gcAddresses.Location = new System.Drawing.Point(12, 174);
            this.gcAddresses.MainView = this.gvAddresses;
            this.gcAddresses.Name = "gcAddresses";
            this.gcAddresses.Size = new System.Drawing.Size(839, 335);
            this.gcAddresses.TabIndex = 1;
            this.gcAddresses.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvAddresses});
            // 
            // gvAddresses
            // 
            this.gvAddresses.GridControl = this.gcAddresses;
            this.gvAddresses.Name = "gvAddresses";
            this.gvAddresses.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gvAddresses.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gvAddresses.OptionsBehavior.AllowIncrementalSearch = true;
            this.gvAddresses.OptionsFind.AlwaysVisible = true;
            this.gvAddresses.OptionsView.ShowGroupPanel = false;
            this.gvAddresses.CustomDrawColumnHeader += new DevExpress.XtraGrid.Views.Grid.ColumnHeaderCustomDrawEventHandler(this.gvAddresses_CustomDrawColumnHeader);
            this.gvAddresses.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvAddresses_FocusedRowChanged);
            this.gvAddresses.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gvAddresses_MouseDown);
            // 
            // frmCATSMS
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(866, 521);
            this.Controls.Add(this.radioGroup1);
            this.Controls.Add(this.btnAPI);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.cboCategoryQRY);
            this.Controls.Add(this.gcAddresses);
            this.Controls.Add(this.gcKeywordList);
            this.Controls.Add(this.labelControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCATSMS";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Category SMS";
            this.Load += new System.EventHandler(this.frmCATSMS_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmCATSMS_KeyUp);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboCategoryQRY.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMessage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpSendDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpSendDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCategory.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcKeywordList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvKeywordList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcAddresses)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAddresses)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.ComboBoxEdit cboCategory;
        private DevExpress.XtraEditors.LabelControl lblCategory;
        private DevExpress.XtraGrid.GridControl gcAddresses;
        private DevExpress.XtraEditors.DateEdit dtpSendDate;
        private DevExpress.XtraEditors.LabelControl lblSendDate;
        private DevExpress.XtraEditors.MemoEdit txtMessage;
        private DevExpress.XtraEditors.LabelControl lblSMS;
        private DevExpress.XtraEditors.SimpleButton btnExit;
        private DevExpress.XtraEditors.SimpleButton btnGenerate;
        private DevExpress.XtraEditors.ComboBoxEdit cboCategoryQRY;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraGrid.GridControl gcKeywordList;
        private DevExpress.XtraGrid.Views.Grid.GridView gvKeywordList;
        private DevExpress.XtraEditors.LabelControl lblLength;
        private DevExpress.XtraEditors.LabelControl lblMessageLength;
        private DevExpress.XtraGrid.Views.Grid.GridView gvAddresses;
        private DevExpress.XtraEditors.RadioGroup radioGroup1;
        private DevExpress.XtraEditors.SimpleButton btnAPI;
    }
}
