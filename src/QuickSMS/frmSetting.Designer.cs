namespace QuickSMS
{
    partial class frmSetting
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
            this.btnExit = new DevExpress.XtraEditors.SimpleButton();
            this.txtThirdPartyTimer = new DevExpress.XtraEditors.TextEdit();
            this.txtSMSTimer = new DevExpress.XtraEditors.TextEdit();
            this.txtPortNo = new DevExpress.XtraEditors.TextEdit();
            this.txtCntString = new DevExpress.XtraEditors.MemoEdit();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.txtSignature = new DevExpress.XtraEditors.MemoEdit();
            this.txtDataTimer = new DevExpress.XtraEditors.TextEdit();
            this.lblCntString = new DevExpress.XtraEditors.LabelControl();
            this.grpGeneral = new DevExpress.XtraEditors.GroupControl();
            this.txtAPIAddress = new DevExpress.XtraEditors.MemoEdit();
            this.lblQuestionMark = new DevExpress.XtraEditors.LabelControl();
            this.grpCentreNoList = new DevExpress.XtraEditors.GroupControl();
            this.gcCentreNoList = new DevExpress.XtraGrid.GridControl();
            this.gvCentreNoList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.txtMessageCentreNo = new DevExpress.XtraEditors.TextEdit();
            this.lblMessageCentreNo = new DevExpress.XtraEditors.LabelControl();
            this.lblMaxSMSperDay = new DevExpress.XtraEditors.LabelControl();
            this.lblAPIAddress = new DevExpress.XtraEditors.LabelControl();
            this.txtMaxSMSperDay = new DevExpress.XtraEditors.TextEdit();
            this.cboSMSSendThrough = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblSMSSendThrough = new DevExpress.XtraEditors.LabelControl();
            this.lblCollectOther = new DevExpress.XtraEditors.LabelControl();
            this.lblSignature = new DevExpress.XtraEditors.LabelControl();
            this.lblCollectTimer = new DevExpress.XtraEditors.LabelControl();
            this.lblSendTimer = new DevExpress.XtraEditors.LabelControl();
            this.lblPortNo = new DevExpress.XtraEditors.LabelControl();
            this.grpAdmin = new DevExpress.XtraEditors.GroupControl();
            this.btnSetExpenseLimit = new DevExpress.XtraEditors.SimpleButton();
            this.cboModifyGeneralSetting = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblModifyGeneralSetting = new DevExpress.XtraEditors.LabelControl();
            this.cboCreateGroup = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblCreateGroup = new DevExpress.XtraEditors.LabelControl();
            this.cboMessageLog = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblMessageLog = new DevExpress.XtraEditors.LabelControl();
            this.chkShowPassword = new DevExpress.XtraEditors.CheckEdit();
            this.txtAdminPassword = new DevExpress.XtraEditors.TextEdit();
            this.lblAdminPassword = new DevExpress.XtraEditors.LabelControl();
            this.cboSMSforDayClose = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblSMSforDayClose = new DevExpress.XtraEditors.LabelControl();
            this.cboSMSforDayOpen = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblSMSforDayOpen = new DevExpress.XtraEditors.LabelControl();
            this.txtAdminPhone4 = new DevExpress.XtraEditors.TextEdit();
            this.txtAdminName4 = new DevExpress.XtraEditors.TextEdit();
            this.txtAdminPhone3 = new DevExpress.XtraEditors.TextEdit();
            this.txtAdminName3 = new DevExpress.XtraEditors.TextEdit();
            this.txtAdminPhone2 = new DevExpress.XtraEditors.TextEdit();
            this.txtAdminName2 = new DevExpress.XtraEditors.TextEdit();
            this.txtAdminPhone1 = new DevExpress.XtraEditors.TextEdit();
            this.txtAdminName1 = new DevExpress.XtraEditors.TextEdit();
            this.lblMaxWithdrawalLimit = new DevExpress.XtraEditors.LabelControl();
            this.txtMaxWithdrawalLimit = new DevExpress.XtraEditors.TextEdit();
            this.lblAdminList = new DevExpress.XtraEditors.LabelControl();
            this.chkShowAdministratorPassword = new DevExpress.XtraEditors.CheckEdit();
            this.txtAdministratorPassword = new DevExpress.XtraEditors.TextEdit();
            this.lblAdministratorPassword = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.txtThirdPartyTimer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSMSTimer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPortNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCntString.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSignature.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDataTimer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpGeneral)).BeginInit();
            this.grpGeneral.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtAPIAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpCentreNoList)).BeginInit();
            this.grpCentreNoList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcCentreNoList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCentreNoList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMessageCentreNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMaxSMSperDay.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSMSSendThrough.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpAdmin)).BeginInit();
            this.grpAdmin.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboModifyGeneralSetting.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCreateGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboMessageLog.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAdminPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSMSforDayClose.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSMSforDayOpen.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAdminPhone4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAdminName4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAdminPhone3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAdminName3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAdminPhone2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAdminName2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAdminPhone1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAdminName1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMaxWithdrawalLimit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowAdministratorPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAdministratorPassword.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnExit
            // 
            this.btnExit.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.btnExit.Appearance.Options.UseFont = true;
            this.btnExit.Location = new System.Drawing.Point(396, 545);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(106, 35);
            this.btnExit.TabIndex = 4;
            this.btnExit.Text = "E&xit";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // txtThirdPartyTimer
            // 
            this.txtThirdPartyTimer.Location = new System.Drawing.Point(14, 254);
            this.txtThirdPartyTimer.Name = "txtThirdPartyTimer";
            this.txtThirdPartyTimer.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.txtThirdPartyTimer.Properties.Appearance.Options.UseFont = true;
            this.txtThirdPartyTimer.Properties.NullValuePrompt = "2000";
            this.txtThirdPartyTimer.Size = new System.Drawing.Size(350, 20);
            this.txtThirdPartyTimer.TabIndex = 10;
            this.txtThirdPartyTimer.Tag = "REFRESHCOLLECTOTHER";
            // 
            // txtSMSTimer
            // 
            this.txtSMSTimer.EditValue = "";
            this.txtSMSTimer.Location = new System.Drawing.Point(14, 164);
            this.txtSMSTimer.Name = "txtSMSTimer";
            this.txtSMSTimer.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.txtSMSTimer.Properties.Appearance.Options.UseFont = true;
            this.txtSMSTimer.Properties.NullValuePrompt = "2000";
            this.txtSMSTimer.Size = new System.Drawing.Size(350, 20);
            this.txtSMSTimer.TabIndex = 6;
            this.txtSMSTimer.Tag = "REFRESHSEND";
            // 
            // txtPortNo
            // 
            this.txtPortNo.Location = new System.Drawing.Point(14, 119);
            this.txtPortNo.Name = "txtPortNo";
            this.txtPortNo.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.txtPortNo.Properties.Appearance.Options.UseFont = true;
            this.txtPortNo.Properties.NullValuePrompt = "Port No for Modem Interface";
            this.txtPortNo.Size = new System.Drawing.Size(175, 20);
            this.txtPortNo.TabIndex = 2;
            this.txtPortNo.Tag = "PORT";
            // 
            // txtCntString
            // 
            this.txtCntString.EditValue = "";
            this.txtCntString.Location = new System.Drawing.Point(14, 54);
            this.txtCntString.Name = "txtCntString";
            this.txtCntString.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.txtCntString.Properties.Appearance.Options.UseFont = true;
            this.txtCntString.Properties.NullValuePrompt = "Provider=SQLOLEDB.1;Integrated Security=SSPI;Persist Security Info=False;Data Source=<ServerName>;Initial Catalog=<Database Name>";
            this.txtCntString.Size = new System.Drawing.Size(350, 40);
            this.txtCntString.TabIndex = 1;
            // 
            // btnSave
            // 
            this.btnSave.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.btnSave.Appearance.Options.UseFont = true;
            this.btnSave.Location = new System.Drawing.Point(284, 545);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(106, 35);
            this.btnSave.TabIndex = 3;
            this.btnSave.Text = "&Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // txtSignature
            // 
            this.txtSignature.Location = new System.Drawing.Point(14, 299);
            this.txtSignature.Name = "txtSignature";
            this.txtSignature.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.txtSignature.Properties.Appearance.Options.UseFont = true;
            this.txtSignature.Properties.MaxLength = 50;
            this.txtSignature.Properties.NullValuePrompt = "Society Name/Company Name";
            this.txtSignature.Size = new System.Drawing.Size(350, 40);
            this.txtSignature.TabIndex = 12;
            this.txtSignature.Tag = "PREFIXSOCIETY";
            this.txtSignature.EditValueChanged += new System.EventHandler(this.txtSignature_EditValueChanged);
            // 
            // txtDataTimer
            // 
            this.txtDataTimer.Location = new System.Drawing.Point(14, 209);
            this.txtDataTimer.Name = "txtDataTimer";
            this.txtDataTimer.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.txtDataTimer.Properties.Appearance.Options.UseFont = true;
            this.txtDataTimer.Properties.NullValuePrompt = "2000";
            this.txtDataTimer.Size = new System.Drawing.Size(350, 20);
            this.txtDataTimer.TabIndex = 8;
            this.txtDataTimer.Tag = "REFRESHCOLLECT";
            // 
            // lblCntString
            // 
            this.lblCntString.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.lblCntString.Location = new System.Drawing.Point(14, 35);
            this.lblCntString.Name = "lblCntString";
            this.lblCntString.Size = new System.Drawing.Size(129, 13);
            this.lblCntString.TabIndex = 0;
            this.lblCntString.Text = "SQL Connection String";
            // 
            // grpGeneral
            // 
            this.grpGeneral.AppearanceCaption.ForeColor = System.Drawing.Color.Blue;
            this.grpGeneral.AppearanceCaption.Options.UseForeColor = true;
            this.grpGeneral.CaptionLocation = DevExpress.Utils.Locations.Top;
            this.grpGeneral.Controls.Add(this.txtAPIAddress);
            this.grpGeneral.Controls.Add(this.lblQuestionMark);
            this.grpGeneral.Controls.Add(this.grpCentreNoList);
            this.grpGeneral.Controls.Add(this.txtMessageCentreNo);
            this.grpGeneral.Controls.Add(this.lblMessageCentreNo);
            this.grpGeneral.Controls.Add(this.lblMaxSMSperDay);
            this.grpGeneral.Controls.Add(this.lblAPIAddress);
            this.grpGeneral.Controls.Add(this.txtMaxSMSperDay);
            this.grpGeneral.Controls.Add(this.cboSMSSendThrough);
            this.grpGeneral.Controls.Add(this.lblSMSSendThrough);
            this.grpGeneral.Controls.Add(this.lblCollectOther);
            this.grpGeneral.Controls.Add(this.lblSignature);
            this.grpGeneral.Controls.Add(this.txtThirdPartyTimer);
            this.grpGeneral.Controls.Add(this.lblCollectTimer);
            this.grpGeneral.Controls.Add(this.txtSMSTimer);
            this.grpGeneral.Controls.Add(this.lblSendTimer);
            this.grpGeneral.Controls.Add(this.txtPortNo);
            this.grpGeneral.Controls.Add(this.lblPortNo);
            this.grpGeneral.Controls.Add(this.txtCntString);
            this.grpGeneral.Controls.Add(this.txtSignature);
            this.grpGeneral.Controls.Add(this.txtDataTimer);
            this.grpGeneral.Controls.Add(this.lblCntString);
            this.grpGeneral.Location = new System.Drawing.Point(12, 39);
            this.grpGeneral.Name = "grpGeneral";
            this.grpGeneral.Size = new System.Drawing.Size(378, 499);
            this.grpGeneral.TabIndex = 1;
            this.grpGeneral.Text = "General Setting";
            // 
            // txtAPIAddress
            // 
            this.txtAPIAddress.Location = new System.Drawing.Point(14, 412);
            this.txtAPIAddress.Name = "txtAPIAddress";
            this.txtAPIAddress.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.txtAPIAddress.Properties.Appearance.Options.UseFont = true;
            this.txtAPIAddress.Properties.NullValuePrompt = "API Address";
            this.txtAPIAddress.Size = new System.Drawing.Size(350, 60);
            this.txtAPIAddress.TabIndex = 22;
            // 
            // lblQuestionMark
            // 
            this.lblQuestionMark.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.lblQuestionMark.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblQuestionMark.Location = new System.Drawing.Point(295, 100);
            this.lblQuestionMark.Name = "lblQuestionMark";
            this.lblQuestionMark.Size = new System.Drawing.Size(5, 13);
            this.lblQuestionMark.TabIndex = 21;
            this.lblQuestionMark.Text = "?";
            this.lblQuestionMark.Click += new System.EventHandler(this.lblQuestionMark_Click);
            // 
            // grpCentreNoList
            // 
            this.grpCentreNoList.Controls.Add(this.gcCentreNoList);
            this.grpCentreNoList.Location = new System.Drawing.Point(61, 145);
            this.grpCentreNoList.Name = "grpCentreNoList";
            this.grpCentreNoList.Size = new System.Drawing.Size(303, 268);
            this.grpCentreNoList.TabIndex = 20;
            this.grpCentreNoList.Text = "Message Centre Number";
            this.grpCentreNoList.Visible = false;
            // 
            // gcCentreNoList
            // 
            this.gcCentreNoList.Location = new System.Drawing.Point(5, 25);
            this.gcCentreNoList.MainView = this.gvCentreNoList;
            this.gcCentreNoList.Name = "gcCentreNoList";
            this.gcCentreNoList.Size = new System.Drawing.Size(293, 238);
            this.gcCentreNoList.TabIndex = 0;
            this.gcCentreNoList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvCentreNoList});
            // 
            // gvCentreNoList
            // 
            this.gvCentreNoList.GridControl = this.gcCentreNoList;
            this.gvCentreNoList.Name = "gvCentreNoList";
            this.gvCentreNoList.OptionsBehavior.Editable = false;
            this.gvCentreNoList.OptionsView.ShowGroupPanel = false;
            this.gvCentreNoList.DoubleClick += new System.EventHandler(this.gvCentreNoList_DoubleClick);
            // 
            // txtMessageCentreNo
            // 
            this.txtMessageCentreNo.Location = new System.Drawing.Point(195, 119);
            this.txtMessageCentreNo.Name = "txtMessageCentreNo";
            this.txtMessageCentreNo.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.txtMessageCentreNo.Properties.Appearance.Options.UseFont = true;
            this.txtMessageCentreNo.Properties.NullValuePrompt = "Message Centre Number";
            this.txtMessageCentreNo.Size = new System.Drawing.Size(169, 20);
            this.txtMessageCentreNo.TabIndex = 4;
            this.txtMessageCentreNo.Tag = "";
            this.txtMessageCentreNo.Enter += new System.EventHandler(this.txtMessageCentreNo_Enter);
            // 
            // lblMessageCentreNo
            // 
            this.lblMessageCentreNo.Location = new System.Drawing.Point(195, 100);
            this.lblMessageCentreNo.Name = "lblMessageCentreNo";
            this.lblMessageCentreNo.Size = new System.Drawing.Size(94, 13);
            this.lblMessageCentreNo.TabIndex = 3;
            this.lblMessageCentreNo.Text = "Message Centre No";
            // 
            // lblMaxSMSperDay
            // 
            this.lblMaxSMSperDay.Location = new System.Drawing.Point(195, 346);
            this.lblMaxSMSperDay.Name = "lblMaxSMSperDay";
            this.lblMaxSMSperDay.Size = new System.Drawing.Size(108, 13);
            this.lblMaxSMSperDay.TabIndex = 15;
            this.lblMaxSMSperDay.Text = "Maximum SMS per Day";
            // 
            // lblAPIAddress
            // 
            this.lblAPIAddress.Location = new System.Drawing.Point(14, 392);
            this.lblAPIAddress.Name = "lblAPIAddress";
            this.lblAPIAddress.Size = new System.Drawing.Size(59, 13);
            this.lblAPIAddress.TabIndex = 17;
            this.lblAPIAddress.Text = "API Address";
            // 
            // txtMaxSMSperDay
            // 
            this.txtMaxSMSperDay.Location = new System.Drawing.Point(195, 365);
            this.txtMaxSMSperDay.Name = "txtMaxSMSperDay";
            this.txtMaxSMSperDay.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.txtMaxSMSperDay.Properties.Appearance.Options.UseFont = true;
            this.txtMaxSMSperDay.Properties.NullValuePrompt = "100";
            this.txtMaxSMSperDay.Size = new System.Drawing.Size(169, 20);
            this.txtMaxSMSperDay.TabIndex = 16;
            this.txtMaxSMSperDay.Tag = "MAXSMSPERDAY";
            // 
            // cboSMSSendThrough
            // 
            this.cboSMSSendThrough.Location = new System.Drawing.Point(14, 365);
            this.cboSMSSendThrough.Name = "cboSMSSendThrough";
            this.cboSMSSendThrough.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboSMSSendThrough.Properties.Items.AddRange(new object[] {
            "SIM",
            "NET"});
            this.cboSMSSendThrough.Size = new System.Drawing.Size(175, 20);
            this.cboSMSSendThrough.TabIndex = 14;
            this.cboSMSSendThrough.Tag = "SMSSENDTHROUGH";
            // 
            // lblSMSSendThrough
            // 
            this.lblSMSSendThrough.Location = new System.Drawing.Point(14, 345);
            this.lblSMSSendThrough.Name = "lblSMSSendThrough";
            this.lblSMSSendThrough.Size = new System.Drawing.Size(90, 13);
            this.lblSMSSendThrough.TabIndex = 13;
            this.lblSMSSendThrough.Text = "SMS Send Through";
            // 
            // lblCollectOther
            // 
            this.lblCollectOther.Location = new System.Drawing.Point(14, 235);
            this.lblCollectOther.Name = "lblCollectOther";
            this.lblCollectOther.Size = new System.Drawing.Size(267, 13);
            this.lblCollectOther.TabIndex = 9;
            this.lblCollectOther.Text = "Refresh Timer for Data Collect from Third Party  Update";
            // 
            // lblSignature
            // 
            this.lblSignature.Location = new System.Drawing.Point(14, 280);
            this.lblSignature.Name = "lblSignature";
            this.lblSignature.Size = new System.Drawing.Size(46, 13);
            this.lblSignature.TabIndex = 11;
            this.lblSignature.Text = "Signature";
            // 
            // lblCollectTimer
            // 
            this.lblCollectTimer.Location = new System.Drawing.Point(14, 190);
            this.lblCollectTimer.Name = "lblCollectTimer";
            this.lblCollectTimer.Size = new System.Drawing.Size(236, 13);
            this.lblCollectTimer.TabIndex = 7;
            this.lblCollectTimer.Text = "Refresh Timer for Data Collect from SydeTra ";
            // 
            // lblSendTimer
            // 
            this.lblSendTimer.Location = new System.Drawing.Point(14, 145);
            this.lblSendTimer.Name = "lblSendTimer";
            this.lblSendTimer.Size = new System.Drawing.Size(151, 13);
            this.lblSendTimer.TabIndex = 5;
            this.lblSendTimer.Text = "Refresh Timer for Sending SMS ";
            // 
            // lblPortNo
            // 
            this.lblPortNo.Location = new System.Drawing.Point(14, 100);
            this.lblPortNo.Name = "lblPortNo";
            this.lblPortNo.Size = new System.Drawing.Size(36, 13);
            this.lblPortNo.TabIndex = 0;
            this.lblPortNo.Text = "Port No";
            // 
            // grpAdmin
            // 
            this.grpAdmin.AppearanceCaption.ForeColor = System.Drawing.Color.Blue;
            this.grpAdmin.AppearanceCaption.Options.UseForeColor = true;
            this.grpAdmin.CaptionLocation = DevExpress.Utils.Locations.Top;
            this.grpAdmin.Controls.Add(this.btnSetExpenseLimit);
            this.grpAdmin.Controls.Add(this.cboModifyGeneralSetting);
            this.grpAdmin.Controls.Add(this.lblModifyGeneralSetting);
            this.grpAdmin.Controls.Add(this.cboCreateGroup);
            this.grpAdmin.Controls.Add(this.lblCreateGroup);
            this.grpAdmin.Controls.Add(this.cboMessageLog);
            this.grpAdmin.Controls.Add(this.lblMessageLog);
            this.grpAdmin.Controls.Add(this.chkShowPassword);
            this.grpAdmin.Controls.Add(this.txtAdminPassword);
            this.grpAdmin.Controls.Add(this.lblAdminPassword);
            this.grpAdmin.Controls.Add(this.cboSMSforDayClose);
            this.grpAdmin.Controls.Add(this.lblSMSforDayClose);
            this.grpAdmin.Controls.Add(this.cboSMSforDayOpen);
            this.grpAdmin.Controls.Add(this.lblSMSforDayOpen);
            this.grpAdmin.Controls.Add(this.txtAdminPhone4);
            this.grpAdmin.Controls.Add(this.txtAdminName4);
            this.grpAdmin.Controls.Add(this.txtAdminPhone3);
            this.grpAdmin.Controls.Add(this.txtAdminName3);
            this.grpAdmin.Controls.Add(this.txtAdminPhone2);
            this.grpAdmin.Controls.Add(this.txtAdminName2);
            this.grpAdmin.Controls.Add(this.txtAdminPhone1);
            this.grpAdmin.Controls.Add(this.txtAdminName1);
            this.grpAdmin.Controls.Add(this.lblMaxWithdrawalLimit);
            this.grpAdmin.Controls.Add(this.txtMaxWithdrawalLimit);
            this.grpAdmin.Controls.Add(this.lblAdminList);
            this.grpAdmin.Location = new System.Drawing.Point(396, 39);
            this.grpAdmin.Name = "grpAdmin";
            this.grpAdmin.Size = new System.Drawing.Size(388, 499);
            this.grpAdmin.TabIndex = 2;
            this.grpAdmin.Text = "Admin Setting";
            // 
            // btnSetExpenseLimit
            // 
            this.btnSetExpenseLimit.Location = new System.Drawing.Point(197, 255);
            this.btnSetExpenseLimit.Name = "btnSetExpenseLimit";
            this.btnSetExpenseLimit.Size = new System.Drawing.Size(181, 32);
            this.btnSetExpenseLimit.TabIndex = 18;
            this.btnSetExpenseLimit.Text = "Click to set Expense Limit";
            this.btnSetExpenseLimit.Click += new System.EventHandler(this.btnSetExpenseLimit_Click);
            // 
            // cboModifyGeneralSetting
            // 
            this.cboModifyGeneralSetting.Location = new System.Drawing.Point(13, 402);
            this.cboModifyGeneralSetting.Name = "cboModifyGeneralSetting";
            this.cboModifyGeneralSetting.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboModifyGeneralSetting.Properties.Items.AddRange(new object[] {
            "YES",
            "NO"});
            this.cboModifyGeneralSetting.Size = new System.Drawing.Size(178, 20);
            this.cboModifyGeneralSetting.TabIndex = 23;
            this.cboModifyGeneralSetting.Tag = "MODIFYGENERALSETTING";
            // 
            // lblModifyGeneralSetting
            // 
            this.lblModifyGeneralSetting.Location = new System.Drawing.Point(13, 383);
            this.lblModifyGeneralSetting.Name = "lblModifyGeneralSetting";
            this.lblModifyGeneralSetting.Size = new System.Drawing.Size(164, 13);
            this.lblModifyGeneralSetting.TabIndex = 23;
            this.lblModifyGeneralSetting.Text = "Can User Modify General Setting ?";
            // 
            // cboCreateGroup
            // 
            this.cboCreateGroup.Location = new System.Drawing.Point(13, 357);
            this.cboCreateGroup.Name = "cboCreateGroup";
            this.cboCreateGroup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboCreateGroup.Properties.Items.AddRange(new object[] {
            "YES",
            "NO"});
            this.cboCreateGroup.Size = new System.Drawing.Size(178, 20);
            this.cboCreateGroup.TabIndex = 22;
            this.cboCreateGroup.Tag = "CREATEGROUP";
            // 
            // lblCreateGroup
            // 
            this.lblCreateGroup.Location = new System.Drawing.Point(13, 338);
            this.lblCreateGroup.Name = "lblCreateGroup";
            this.lblCreateGroup.Size = new System.Drawing.Size(192, 13);
            this.lblCreateGroup.TabIndex = 21;
            this.lblCreateGroup.Text = "Can User Create SMS Group/Catagory ?";
            // 
            // cboMessageLog
            // 
            this.cboMessageLog.Location = new System.Drawing.Point(13, 312);
            this.cboMessageLog.Name = "cboMessageLog";
            this.cboMessageLog.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboMessageLog.Properties.Items.AddRange(new object[] {
            "YES",
            "NO"});
            this.cboMessageLog.Size = new System.Drawing.Size(178, 20);
            this.cboMessageLog.TabIndex = 20;
            this.cboMessageLog.Tag = "SHOWMESSAGELOG";
            // 
            // lblMessageLog
            // 
            this.lblMessageLog.Location = new System.Drawing.Point(13, 293);
            this.lblMessageLog.Name = "lblMessageLog";
            this.lblMessageLog.Size = new System.Drawing.Size(141, 13);
            this.lblMessageLog.TabIndex = 19;
            this.lblMessageLog.Text = "Can user view Message Log ?";
            // 
            // chkShowPassword
            // 
            this.chkShowPassword.Location = new System.Drawing.Point(197, 223);
            this.chkShowPassword.Name = "chkShowPassword";
            this.chkShowPassword.Properties.Caption = "Show Password";
            this.chkShowPassword.Size = new System.Drawing.Size(106, 19);
            this.chkShowPassword.TabIndex = 15;
            this.chkShowPassword.CheckedChanged += new System.EventHandler(this.chkShowPassword_CheckedChanged);
            // 
            // txtAdminPassword
            // 
            this.txtAdminPassword.Location = new System.Drawing.Point(13, 222);
            this.txtAdminPassword.Name = "txtAdminPassword";
            this.txtAdminPassword.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.txtAdminPassword.Properties.Appearance.Options.UseFont = true;
            this.txtAdminPassword.Properties.PasswordChar = '*';
            this.txtAdminPassword.Size = new System.Drawing.Size(178, 20);
            this.txtAdminPassword.TabIndex = 14;
            this.txtAdminPassword.Tag = "ADMINPASSWORD";
            // 
            // lblAdminPassword
            // 
            this.lblAdminPassword.Location = new System.Drawing.Point(13, 203);
            this.lblAdminPassword.Name = "lblAdminPassword";
            this.lblAdminPassword.Size = new System.Drawing.Size(78, 13);
            this.lblAdminPassword.TabIndex = 13;
            this.lblAdminPassword.Text = "Admin Password";
            // 
            // cboSMSforDayClose
            // 
            this.cboSMSforDayClose.Location = new System.Drawing.Point(197, 177);
            this.cboSMSforDayClose.Name = "cboSMSforDayClose";
            this.cboSMSforDayClose.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboSMSforDayClose.Properties.Items.AddRange(new object[] {
            "YES",
            "NO"});
            this.cboSMSforDayClose.Size = new System.Drawing.Size(181, 20);
            this.cboSMSforDayClose.TabIndex = 12;
            this.cboSMSforDayClose.Tag = "SMSFORDAYCLOSE";
            // 
            // lblSMSforDayClose
            // 
            this.lblSMSforDayClose.Location = new System.Drawing.Point(197, 158);
            this.lblSMSforDayClose.Name = "lblSMSforDayClose";
            this.lblSMSforDayClose.Size = new System.Drawing.Size(88, 13);
            this.lblSMSforDayClose.TabIndex = 11;
            this.lblSMSforDayClose.Text = "SMS for Day Close";
            // 
            // cboSMSforDayOpen
            // 
            this.cboSMSforDayOpen.Location = new System.Drawing.Point(13, 177);
            this.cboSMSforDayOpen.Name = "cboSMSforDayOpen";
            this.cboSMSforDayOpen.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboSMSforDayOpen.Properties.Items.AddRange(new object[] {
            "YES",
            "NO"});
            this.cboSMSforDayOpen.Size = new System.Drawing.Size(178, 20);
            this.cboSMSforDayOpen.TabIndex = 10;
            this.cboSMSforDayOpen.Tag = "SMSFORDAYOPEN";
            // 
            // lblSMSforDayOpen
            // 
            this.lblSMSforDayOpen.Location = new System.Drawing.Point(13, 158);
            this.lblSMSforDayOpen.Name = "lblSMSforDayOpen";
            this.lblSMSforDayOpen.Size = new System.Drawing.Size(88, 13);
            this.lblSMSforDayOpen.TabIndex = 9;
            this.lblSMSforDayOpen.Text = "SMS for Day Open";
            // 
            // txtAdminPhone4
            // 
            this.txtAdminPhone4.EditValue = "";
            this.txtAdminPhone4.Location = new System.Drawing.Point(255, 132);
            this.txtAdminPhone4.Name = "txtAdminPhone4";
            this.txtAdminPhone4.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.txtAdminPhone4.Properties.Appearance.Options.UseFont = true;
            this.txtAdminPhone4.Properties.NullValuePrompt = "Admin Phone 4";
            this.txtAdminPhone4.Size = new System.Drawing.Size(123, 20);
            this.txtAdminPhone4.TabIndex = 8;
            this.txtAdminPhone4.Tag = "ADMINPHONE4";
            // 
            // txtAdminName4
            // 
            this.txtAdminName4.Location = new System.Drawing.Point(13, 132);
            this.txtAdminName4.Name = "txtAdminName4";
            this.txtAdminName4.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.txtAdminName4.Properties.Appearance.Options.UseFont = true;
            this.txtAdminName4.Properties.NullValuePrompt = "Admin Name 4";
            this.txtAdminName4.Size = new System.Drawing.Size(236, 20);
            this.txtAdminName4.TabIndex = 7;
            this.txtAdminName4.Tag = "ADMINNAME4";
            // 
            // txtAdminPhone3
            // 
            this.txtAdminPhone3.EditValue = "";
            this.txtAdminPhone3.Location = new System.Drawing.Point(255, 106);
            this.txtAdminPhone3.Name = "txtAdminPhone3";
            this.txtAdminPhone3.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.txtAdminPhone3.Properties.Appearance.Options.UseFont = true;
            this.txtAdminPhone3.Properties.NullValuePrompt = "Admin Phone 3";
            this.txtAdminPhone3.Size = new System.Drawing.Size(123, 20);
            this.txtAdminPhone3.TabIndex = 6;
            this.txtAdminPhone3.Tag = "ADMINPHONE3";
            // 
            // txtAdminName3
            // 
            this.txtAdminName3.Location = new System.Drawing.Point(13, 106);
            this.txtAdminName3.Name = "txtAdminName3";
            this.txtAdminName3.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.txtAdminName3.Properties.Appearance.Options.UseFont = true;
            this.txtAdminName3.Properties.NullValuePrompt = "Admin Name 3";
            this.txtAdminName3.Size = new System.Drawing.Size(236, 20);
            this.txtAdminName3.TabIndex = 5;
            this.txtAdminName3.Tag = "ADMINNAME3";
            // 
            // txtAdminPhone2
            // 
            this.txtAdminPhone2.EditValue = "";
            this.txtAdminPhone2.Location = new System.Drawing.Point(255, 80);
            this.txtAdminPhone2.Name = "txtAdminPhone2";
            this.txtAdminPhone2.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.txtAdminPhone2.Properties.Appearance.Options.UseFont = true;
            this.txtAdminPhone2.Properties.NullValuePrompt = "Admin Phone  2";
            this.txtAdminPhone2.Size = new System.Drawing.Size(123, 20);
            this.txtAdminPhone2.TabIndex = 4;
            this.txtAdminPhone2.Tag = "ADMINPHONE2";
            // 
            // txtAdminName2
            // 
            this.txtAdminName2.Location = new System.Drawing.Point(13, 80);
            this.txtAdminName2.Name = "txtAdminName2";
            this.txtAdminName2.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.txtAdminName2.Properties.Appearance.Options.UseFont = true;
            this.txtAdminName2.Properties.NullValuePrompt = "Admin Name 2";
            this.txtAdminName2.Size = new System.Drawing.Size(236, 20);
            this.txtAdminName2.TabIndex = 3;
            this.txtAdminName2.Tag = "ADMINNAME2";
            // 
            // txtAdminPhone1
            // 
            this.txtAdminPhone1.EditValue = "";
            this.txtAdminPhone1.Location = new System.Drawing.Point(255, 54);
            this.txtAdminPhone1.Name = "txtAdminPhone1";
            this.txtAdminPhone1.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.txtAdminPhone1.Properties.Appearance.Options.UseFont = true;
            this.txtAdminPhone1.Properties.NullValuePrompt = "Admin Phone ";
            this.txtAdminPhone1.Size = new System.Drawing.Size(123, 20);
            this.txtAdminPhone1.TabIndex = 2;
            this.txtAdminPhone1.Tag = "ADMINPHONE1";
            // 
            // txtAdminName1
            // 
            this.txtAdminName1.Location = new System.Drawing.Point(13, 54);
            this.txtAdminName1.Name = "txtAdminName1";
            this.txtAdminName1.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.txtAdminName1.Properties.Appearance.Options.UseFont = true;
            this.txtAdminName1.Properties.NullValuePrompt = "Admin Name";
            this.txtAdminName1.Size = new System.Drawing.Size(236, 20);
            this.txtAdminName1.TabIndex = 1;
            this.txtAdminName1.Tag = "ADMINNAME1";
            // 
            // lblMaxWithdrawalLimit
            // 
            this.lblMaxWithdrawalLimit.Location = new System.Drawing.Point(13, 248);
            this.lblMaxWithdrawalLimit.Name = "lblMaxWithdrawalLimit";
            this.lblMaxWithdrawalLimit.Size = new System.Drawing.Size(178, 13);
            this.lblMaxWithdrawalLimit.TabIndex = 16;
            this.lblMaxWithdrawalLimit.Text = "Maximum Withdrawal Limit From Bank";
            // 
            // txtMaxWithdrawalLimit
            // 
            this.txtMaxWithdrawalLimit.Location = new System.Drawing.Point(13, 267);
            this.txtMaxWithdrawalLimit.Name = "txtMaxWithdrawalLimit";
            this.txtMaxWithdrawalLimit.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.txtMaxWithdrawalLimit.Properties.Appearance.Options.UseFont = true;
            this.txtMaxWithdrawalLimit.Size = new System.Drawing.Size(178, 20);
            this.txtMaxWithdrawalLimit.TabIndex = 17;
            this.txtMaxWithdrawalLimit.Tag = "MAXWITHDRAWALLIMIT";
            // 
            // lblAdminList
            // 
            this.lblAdminList.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.lblAdminList.Location = new System.Drawing.Point(13, 35);
            this.lblAdminList.Name = "lblAdminList";
            this.lblAdminList.Size = new System.Drawing.Size(59, 13);
            this.lblAdminList.TabIndex = 0;
            this.lblAdminList.Text = "Admin List";
            // 
            // chkShowAdministratorPassword
            // 
            this.chkShowAdministratorPassword.Location = new System.Drawing.Point(255, 10);
            this.chkShowAdministratorPassword.Name = "chkShowAdministratorPassword";
            this.chkShowAdministratorPassword.Properties.Caption = "Show Password";
            this.chkShowAdministratorPassword.Size = new System.Drawing.Size(106, 19);
            this.chkShowAdministratorPassword.TabIndex = 2;
            this.chkShowAdministratorPassword.CheckedChanged += new System.EventHandler(this.chkShowAdministratorPassword_CheckedChanged);
            // 
            // txtAdministratorPassword
            // 
            this.txtAdministratorPassword.Location = new System.Drawing.Point(71, 9);
            this.txtAdministratorPassword.Name = "txtAdministratorPassword";
            this.txtAdministratorPassword.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.txtAdministratorPassword.Properties.Appearance.Options.UseFont = true;
            this.txtAdministratorPassword.Properties.PasswordChar = '*';
            this.txtAdministratorPassword.Size = new System.Drawing.Size(178, 20);
            this.txtAdministratorPassword.TabIndex = 1;
            this.txtAdministratorPassword.Tag = "ADMINPASSWORD";
            this.txtAdministratorPassword.Validating += new System.ComponentModel.CancelEventHandler(this.txtAdministratorPassword_Validating);
            // 
            // lblAdministratorPassword
            // 
            this.lblAdministratorPassword.Location = new System.Drawing.Point(12, 12);
            this.lblAdministratorPassword.Name = "lblAdministratorPassword";
            this.lblAdministratorPassword.Size = new System.Drawing.Size(46, 13);
            this.lblAdministratorPassword.TabIndex = 16;
            this.lblAdministratorPassword.Text = "Password";
            // 
            // frmSetting
            // 
            this.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(797, 592);
            this.Controls.Add(this.chkShowAdministratorPassword);
            this.Controls.Add(this.txtAdministratorPassword);
            this.Controls.Add(this.lblAdministratorPassword);
            this.Controls.Add(this.grpAdmin);
            this.Controls.Add(this.grpGeneral);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnExit);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSetting";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Setting";
            this.Load += new System.EventHandler(this.frmSetting_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmSetting_KeyUp);
            ((System.ComponentModel.ISupportInitialize)(this.txtThirdPartyTimer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSMSTimer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPortNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCntString.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSignature.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDataTimer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpGeneral)).EndInit();
            this.grpGeneral.ResumeLayout(false);
            this.grpGeneral.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtAPIAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpCentreNoList)).EndInit();
            this.grpCentreNoList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcCentreNoList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCentreNoList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMessageCentreNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMaxSMSperDay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSMSSendThrough.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpAdmin)).EndInit();
            this.grpAdmin.ResumeLayout(false);
            this.grpAdmin.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboModifyGeneralSetting.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCreateGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboMessageLog.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowPassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAdminPassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSMSforDayClose.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSMSforDayOpen.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAdminPhone4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAdminName4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAdminPhone3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAdminName3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAdminPhone2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAdminName2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAdminPhone1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAdminName1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMaxWithdrawalLimit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowAdministratorPassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAdministratorPassword.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevExpress.XtraEditors.MemoEdit txtCntString;
        private DevExpress.XtraEditors.LabelControl lblCntString;
        private DevExpress.XtraEditors.TextEdit txtPortNo;
        private DevExpress.XtraEditors.TextEdit txtSMSTimer;
        private DevExpress.XtraEditors.TextEdit txtDataTimer;
        private DevExpress.XtraEditors.TextEdit txtThirdPartyTimer;
        private DevExpress.XtraEditors.MemoEdit txtSignature;
        private DevExpress.XtraEditors.SimpleButton btnExit;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.GroupControl grpGeneral;
        private DevExpress.XtraEditors.LabelControl lblCollectOther;
        private DevExpress.XtraEditors.LabelControl lblSignature;
        private DevExpress.XtraEditors.LabelControl lblCollectTimer;
        private DevExpress.XtraEditors.LabelControl lblSendTimer;
        private DevExpress.XtraEditors.LabelControl lblPortNo;
        private DevExpress.XtraEditors.ComboBoxEdit cboSMSSendThrough;
        private DevExpress.XtraEditors.LabelControl lblSMSSendThrough;
        private DevExpress.XtraEditors.LabelControl lblAPIAddress;
        private DevExpress.XtraEditors.LabelControl lblMaxSMSperDay;
        private DevExpress.XtraEditors.TextEdit txtMaxSMSperDay;
        private DevExpress.XtraEditors.GroupControl grpAdmin;
        private DevExpress.XtraEditors.LabelControl lblMaxWithdrawalLimit;
        private DevExpress.XtraEditors.TextEdit txtMaxWithdrawalLimit;
        private DevExpress.XtraEditors.LabelControl lblAdminList;
        private DevExpress.XtraEditors.TextEdit txtAdminPhone4;
        private DevExpress.XtraEditors.TextEdit txtAdminName4;
        private DevExpress.XtraEditors.TextEdit txtAdminPhone3;
        private DevExpress.XtraEditors.TextEdit txtAdminName3;
        private DevExpress.XtraEditors.TextEdit txtAdminPhone2;
        private DevExpress.XtraEditors.TextEdit txtAdminName2;
        private DevExpress.XtraEditors.TextEdit txtAdminPhone1;
        private DevExpress.XtraEditors.TextEdit txtAdminName1;
        private DevExpress.XtraEditors.ComboBoxEdit cboSMSforDayClose;
        private DevExpress.XtraEditors.LabelControl lblSMSforDayClose;
        private DevExpress.XtraEditors.ComboBoxEdit cboSMSforDayOpen;
        private DevExpress.XtraEditors.LabelControl lblSMSforDayOpen;
        private DevExpress.XtraEditors.TextEdit txtAdminPassword;
        private DevExpress.XtraEditors.LabelControl lblAdminPassword;
        private DevExpress.XtraEditors.CheckEdit chkShowPassword;
        private DevExpress.XtraEditors.ComboBoxEdit cboCreateGroup;
        private DevExpress.XtraEditors.LabelControl lblCreateGroup;
        private DevExpress.XtraEditors.ComboBoxEdit cboMessageLog;
        private DevExpress.XtraEditors.LabelControl lblMessageLog;
        private DevExpress.XtraEditors.ComboBoxEdit cboModifyGeneralSetting;
        private DevExpress.XtraEditors.LabelControl lblModifyGeneralSetting;
        private DevExpress.XtraEditors.SimpleButton btnSetExpenseLimit;
        private DevExpress.XtraEditors.CheckEdit chkShowAdministratorPassword;
        private DevExpress.XtraEditors.TextEdit txtAdministratorPassword;
        private DevExpress.XtraEditors.LabelControl lblAdministratorPassword;
        private DevExpress.XtraEditors.TextEdit txtMessageCentreNo;
        private DevExpress.XtraEditors.LabelControl lblMessageCentreNo;
        private DevExpress.XtraEditors.GroupControl grpCentreNoList;
        private DevExpress.XtraGrid.GridControl gcCentreNoList;
        private DevExpress.XtraGrid.Views.Grid.GridView gvCentreNoList;
        private DevExpress.XtraEditors.LabelControl lblQuestionMark;
        private DevExpress.XtraEditors.MemoEdit txtAPIAddress;
    }
}
