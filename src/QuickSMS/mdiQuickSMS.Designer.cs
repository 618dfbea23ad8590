namespace QuickSMS
{
    partial class mdiQuickSMS
    {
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
            this.components = new System.ComponentModel.Container();
            this.navBarControl1 = new DevExpress.XtraNavBar.NavBarControl();
            this.navBarSMS = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarMaster = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarPrint = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarChqManagement = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarAttedanceMgmt = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarHelp = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarSkin = new DevExpress.XtraNavBar.NavBarGroup();
            this.btnSendSMS = new DevExpress.XtraNavBar.NavBarItem();
            this.btnCategorySMS = new DevExpress.XtraNavBar.NavBarItem();
            this.btnSMSBook = new DevExpress.XtraNavBar.NavBarItem();
            this.btnSMSGenerator = new DevExpress.XtraNavBar.NavBarItem();
            this.btnHistory = new DevExpress.XtraNavBar.NavBarItem();
            this.btnCategory = new DevExpress.XtraNavBar.NavBarItem();
            this.btnAddress = new DevExpress.XtraNavBar.NavBarItem();
            this.btnCATSetup = new DevExpress.XtraNavBar.NavBarItem();
            this.btnSetting = new DevExpress.XtraNavBar.NavBarItem();
            this.btnLabelEnvelop = new DevExpress.XtraNavBar.NavBarItem();
            this.btnReportDesigner = new DevExpress.XtraNavBar.NavBarItem();
            this.btnBankMast = new DevExpress.XtraNavBar.NavBarItem();
            this.btnBookMast = new DevExpress.XtraNavBar.NavBarItem();
            this.btnChqMast = new DevExpress.XtraNavBar.NavBarItem();
            this.btnChqTran = new DevExpress.XtraNavBar.NavBarItem();
            this.btnBankBalance = new DevExpress.XtraNavBar.NavBarItem();
            this.btnAboutUs = new DevExpress.XtraNavBar.NavBarItem();
            this.cboSkin = new DevExpress.XtraEditors.ComboBoxEdit();
            this.grpQuickSMS = new DevExpress.XtraEditors.GroupControl();
            this.lblPhone = new DevExpress.XtraEditors.LabelControl();
            this.txtPhone = new DevExpress.XtraEditors.TextEdit();
            this.lblMessage = new DevExpress.XtraEditors.LabelControl();
            this.txtMessage = new DevExpress.XtraEditors.MemoEdit();
            this.btnSend = new DevExpress.XtraEditors.SimpleButton();
            this.radioGroup = new DevExpress.XtraEditors.RadioGroup();
            this.lblTodays = new DevExpress.XtraEditors.LabelControl();
            this.lblTodaysTotalSMS = new DevExpress.XtraEditors.LabelControl();
            this.memoEdit1 = new DevExpress.XtraEditors.MemoEdit();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton3 = new DevExpress.XtraEditors.SimpleButton();
            this.grpSMSSent = new DevExpress.XtraEditors.GroupControl();
            this.gcSMSSent = new DevExpress.XtraGrid.GridControl();
            this.gvSMSSent = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.toolTipController1 = new DevExpress.Utils.ToolTipController(this.components);
            this.grpChart = new DevExpress.XtraEditors.GroupControl();
            this.chartControl1 = new DevExpress.XtraCharts.ChartControl();
            this.schedulerStorage1 = new DevExpress.XtraScheduler.SchedulerStorage(this.components);
            this.schedulerControl1 = new DevExpress.XtraScheduler.SchedulerControl();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barMainMenu = new DevExpress.XtraBars.Bar();
            this.barStatus = new DevExpress.XtraBars.Bar();
            this.iAbout = new DevExpress.XtraBars.BarButtonItem();
            this.barMessage = new DevExpress.XtraBars.BarStaticItem();
            this.tmrSendSMS = new System.Windows.Forms.Timer(this.components);
            this.tmrCollectCR = new System.Windows.Forms.Timer(this.components);
            this.tmrCollectOther = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcSMSSent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSMSSent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.schedulerStorage1)).BeginInit();
            this.SuspendLayout();
            // 
            // navBarControl1
            // 
            this.navBarControl1.Dock = System.Windows.Forms.DockStyle.Left;
            this.navBarControl1.Name = "navBarControl1";
            this.navBarControl1.Size = new System.Drawing.Size(200, 650);
            this.navBarControl1.TabIndex = 0;
            this.navBarControl1.Groups.Add(this.navBarSMS);
            this.navBarControl1.Groups.Add(this.navBarMaster);
            this.navBarControl1.Groups.Add(this.navBarPrint);
            this.navBarControl1.Groups.Add(this.navBarChqManagement);
            this.navBarControl1.Groups.Add(this.navBarAttedanceMgmt);
            this.navBarControl1.Groups.Add(this.navBarHelp);
            this.navBarControl1.Groups.Add(this.navBarSkin);
            // 
            // navBarSMS
            // 
            this.navBarSMS.Caption = "SMS";
            this.navBarSMS.Name = "navBarSMS";
            this.navBarSMS.ItemLinks.Add(this.btnSendSMS);
            this.navBarSMS.ItemLinks.Add(this.btnCategorySMS);
            this.navBarSMS.ItemLinks.Add(this.btnSMSBook);
            this.navBarSMS.ItemLinks.Add(this.btnSMSGenerator);
            this.navBarSMS.ItemLinks.Add(this.btnHistory);
            // 
            // navBarMaster
            // 
            this.navBarMaster.Caption = "Masters";
            this.navBarMaster.Name = "navBarMaster";
            this.navBarMaster.ItemLinks.Add(this.btnCategory);
            this.navBarMaster.ItemLinks.Add(this.btnAddress);
            this.navBarMaster.ItemLinks.Add(this.btnCATSetup);
            this.navBarMaster.ItemLinks.Add(this.btnSetting);
            // 
            // navBarPrint
            // 
            this.navBarPrint.Caption = "Print";
            this.navBarPrint.Name = "navBarPrint";
            this.navBarPrint.ItemLinks.Add(this.btnLabelEnvelop);
            this.navBarPrint.ItemLinks.Add(this.btnReportDesigner);
            // 
            // navBarChqManagement
            // 
            this.navBarChqManagement.Caption = "Cheque Management";
            this.navBarChqManagement.Name = "navBarChqManagement";
            this.navBarChqManagement.ItemLinks.Add(this.btnBankMast);
            this.navBarChqManagement.ItemLinks.Add(this.btnBookMast);
            this.navBarChqManagement.ItemLinks.Add(this.btnChqMast);
            this.navBarChqManagement.ItemLinks.Add(this.btnChqTran);
            this.navBarChqManagement.ItemLinks.Add(this.btnBankBalance);
            // 
            // navBarAttedanceMgmt
            // 
            this.navBarAttedanceMgmt.Caption = "Calendar";
            this.navBarAttedanceMgmt.Name = "navBarAttedanceMgmt";
            // 
            // navBarHelp
            // 
            this.navBarHelp.Caption = "Help";
            this.navBarHelp.Name = "navBarHelp";
            this.navBarHelp.ItemLinks.Add(this.btnAboutUs);
            // 
            // navBarSkin
            // 
            this.navBarSkin.Caption = "Skin";
            this.navBarSkin.Name = "navBarSkin";
            this.navBarSkin.ControlContainer = this.cboSkin;
            // 
            // btnSendSMS
            // 
            this.btnSendSMS.Caption = "Send SMS";
            this.btnSendSMS.Name = "btnSendSMS";
            this.btnSendSMS.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.btnSendSMS_LinkClicked);
            // 
            // btnCategorySMS
            // 
            this.btnCategorySMS.Caption = "Category SMS";
            this.btnCategorySMS.Name = "btnCategorySMS";
            this.btnCategorySMS.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.btnCategorySMS_LinkClicked);
            // 
            // btnSMSBook
            // 
            this.btnSMSBook.Caption = "SMS Book";
            this.btnSMSBook.Name = "btnSMSBook";
            // 
            // btnSMSGenerator
            // 
            this.btnSMSGenerator.Caption = "SMS Generator";
            this.btnSMSGenerator.Name = "btnSMSGenerator";
            this.btnSMSGenerator.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.btnSMSGenerator_LinkClicked);
            // 
            // btnHistory
            // 
            this.btnHistory.Caption = "History";
            this.btnHistory.Name = "btnHistory";
            this.btnHistory.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.btnHistory_LinkClicked);
            // 
            // btnCategory
            // 
            this.btnCategory.Caption = "Category Master";
            this.btnCategory.Name = "btnCategory";
            this.btnCategory.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.btnCategory_LinkClicked);
            // 
            // btnAddress
            // 
            this.btnAddress.Caption = "Address Master";
            this.btnAddress.Name = "btnAddress";
            this.btnAddress.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.btnAddress_LinkClicked);
            // 
            // btnCATSetup
            // 
            this.btnCATSetup.Caption = "Category Setup";
            this.btnCATSetup.Name = "btnCATSetup";
            this.btnCATSetup.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.btnCATSetup_LinkClicked);
            // 
            // btnSetting
            // 
            this.btnSetting.Caption = "Settings";
            this.btnSetting.Name = "btnSetting";
            this.btnSetting.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.btnSetting_LinkClicked);
            // 
            // btnLabelEnvelop
            // 
            this.btnLabelEnvelop.Caption = "Label / Envelop Print";
            this.btnLabelEnvelop.Name = "btnLabelEnvelop";
            this.btnLabelEnvelop.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.btnLabelEnvelop_LinkClicked);
            // 
            // btnReportDesigner
            // 
            this.btnReportDesigner.Caption = "Report Designer";
            this.btnReportDesigner.Name = "btnReportDesigner";
            this.btnReportDesigner.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.btnReportDesigner_LinkClicked);
            // 
            // btnBankMast
            // 
            this.btnBankMast.Caption = "Bank Master";
            this.btnBankMast.Name = "btnBankMast";
            this.btnBankMast.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.btnBankMast_LinkClicked);
            // 
            // btnBookMast
            // 
            this.btnBookMast.Caption = "Cheque Book Master";
            this.btnBookMast.Name = "btnBookMast";
            this.btnBookMast.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.btnBookMast_LinkClicked);
            // 
            // btnChqMast
            // 
            this.btnChqMast.Caption = "Cheque Master";
            this.btnChqMast.Name = "btnChqMast";
            this.btnChqMast.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.btnChqMast_LinkClicked);
            // 
            // btnChqTran
            // 
            this.btnChqTran.Caption = "Cheque Entry";
            this.btnChqTran.Name = "btnChqTran";
            this.btnChqTran.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.btnChqTran_LinkClicked);
            // 
            // btnBankBalance
            // 
            this.btnBankBalance.Caption = "Bank Balance";
            this.btnBankBalance.Name = "btnBankBalance";
            this.btnBankBalance.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.btnBankBalance_LinkClicked);
            // 
            // btnAboutUs
            // 
            this.btnAboutUs.Caption = "About Us";
            this.btnAboutUs.Name = "btnAboutUs";
            this.btnAboutUs.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.btnAboutUs_LinkClicked);
            // 
            // cboSkin
            // 
            this.cboSkin.Name = "cboSkin";
            this.cboSkin.Size = new System.Drawing.Size(170, 20);
            this.cboSkin.Properties.Items.AddRange(new object[] {
            "Summer 2008",
            "Office 2007 Blue",
            "Office 2007 Black",
            "Caramel",
            "Money Twins",
            "Lilian"});
            this.cboSkin.SelectedIndexChanged += new System.EventHandler(this.cboSkin_SelectedIndexChanged);
            // 
            // grpQuickSMS
            // 
            this.grpQuickSMS.Controls.Add(this.lblPhone);
            this.grpQuickSMS.Controls.Add(this.txtPhone);
            this.grpQuickSMS.Controls.Add(this.lblMessage);
            this.grpQuickSMS.Controls.Add(this.txtMessage);
            this.grpQuickSMS.Controls.Add(this.btnSend);
            this.grpQuickSMS.Controls.Add(this.radioGroup);
            this.grpQuickSMS.Controls.Add(this.lblTodays);
            this.grpQuickSMS.Controls.Add(this.lblTodaysTotalSMS);
            this.grpQuickSMS.Controls.Add(this.memoEdit1);
            this.grpQuickSMS.Controls.Add(this.simpleButton1);
            this.grpQuickSMS.Controls.Add(this.simpleButton2);
            this.grpQuickSMS.Controls.Add(this.simpleButton3);
            this.grpQuickSMS.Location = new System.Drawing.Point(210, 32);
            this.grpQuickSMS.Name = "grpQuickSMS";
            this.grpQuickSMS.Size = new System.Drawing.Size(380, 250);
            this.grpQuickSMS.TabIndex = 1;
            this.grpQuickSMS.Text = "Quick SMS";
            // 
            // lblPhone
            // 
            this.lblPhone.Location = new System.Drawing.Point(12, 28);
            this.lblPhone.Name = "lblPhone";
            this.lblPhone.Text = "Phone";
            // 
            // txtPhone
            // 
            this.txtPhone.Location = new System.Drawing.Point(80, 25);
            this.txtPhone.Name = "txtPhone";
            this.txtPhone.Properties.MaxLength = 10;
            this.txtPhone.Properties.NullValuePrompt = "10 digit mobile number";
            this.txtPhone.Size = new System.Drawing.Size(150, 20);
            this.txtPhone.TabIndex = 0;
            // 
            // lblMessage
            // 
            this.lblMessage.Location = new System.Drawing.Point(12, 56);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Text = "Message";
            // 
            // txtMessage
            // 
            this.txtMessage.Location = new System.Drawing.Point(80, 53);
            this.txtMessage.Name = "txtMessage";
            this.txtMessage.Size = new System.Drawing.Size(285, 90);
            this.txtMessage.TabIndex = 1;
            this.txtMessage.EditValueChanged += new System.EventHandler(this.txtMessage_EditValueChanged);
            // 
            // btnSend
            // 
            this.btnSend.Location = new System.Drawing.Point(240, 150);
            this.btnSend.Name = "btnSend";
            this.btnSend.Size = new System.Drawing.Size(125, 30);
            this.btnSend.TabIndex = 2;
            this.btnSend.Text = "SEND";
            this.btnSend.Click += new System.EventHandler(this.btnSend_Click);
            // 
            // radioGroup
            // 
            this.radioGroup.Location = new System.Drawing.Point(12, 190);
            this.radioGroup.Name = "radioGroup";
            this.radioGroup.Size = new System.Drawing.Size(220, 26);
            this.radioGroup.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "Sending ON"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Sending OFF")});
            this.radioGroup.TabIndex = 3;
            this.radioGroup.SelectedIndexChanged += new System.EventHandler(this.radioGroup_SelectedIndexChanged);
            // 
            // lblTodays
            // 
            this.lblTodays.Location = new System.Drawing.Point(12, 225);
            this.lblTodays.Name = "lblTodays";
            this.lblTodays.Text = "Today's SMS sent :";
            // 
            // lblTodaysTotalSMS
            // 
            this.lblTodaysTotalSMS.Appearance.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.lblTodaysTotalSMS.Location = new System.Drawing.Point(130, 225);
            this.lblTodaysTotalSMS.Name = "lblTodaysTotalSMS";
            this.lblTodaysTotalSMS.Text = "0";
            // 
            // memoEdit1
            // 
            this.memoEdit1.Location = new System.Drawing.Point(240, 190);
            this.memoEdit1.Name = "memoEdit1";
            this.memoEdit1.Size = new System.Drawing.Size(20, 20);
            this.memoEdit1.Visible = false;
            // 
            // simpleButton1
            // 
            this.simpleButton1.Location = new System.Drawing.Point(265, 190);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(20, 20);
            this.simpleButton1.Visible = false;
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // simpleButton2
            // 
            this.simpleButton2.Location = new System.Drawing.Point(290, 190);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(20, 20);
            this.simpleButton2.Visible = false;
            this.simpleButton2.Click += new System.EventHandler(this.simpleButton2_Click);
            // 
            // simpleButton3
            // 
            this.simpleButton3.Location = new System.Drawing.Point(315, 190);
            this.simpleButton3.Name = "simpleButton3";
            this.simpleButton3.Size = new System.Drawing.Size(20, 20);
            this.simpleButton3.Visible = false;
            this.simpleButton3.Click += new System.EventHandler(this.simpleButton3_Click);
            // 
            // grpSMSSent
            // 
            this.grpSMSSent.Controls.Add(this.gcSMSSent);
            this.grpSMSSent.Location = new System.Drawing.Point(600, 32);
            this.grpSMSSent.Name = "grpSMSSent";
            this.grpSMSSent.Size = new System.Drawing.Size(390, 250);
            this.grpSMSSent.TabIndex = 2;
            this.grpSMSSent.Text = "Today's Sent SMS";
            // 
            // gcSMSSent
            // 
            this.gcSMSSent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcSMSSent.MainView = this.gvSMSSent;
            this.gcSMSSent.Name = "gcSMSSent";
            this.gcSMSSent.TabIndex = 0;
            this.gcSMSSent.ToolTipController = this.toolTipController1;
            this.gcSMSSent.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvSMSSent});
            // 
            // gvSMSSent
            // 
            this.gvSMSSent.GridControl = this.gcSMSSent;
            this.gvSMSSent.Name = "gvSMSSent";
            this.gvSMSSent.OptionsBehavior.Editable = false;
            this.gvSMSSent.OptionsView.ShowGroupPanel = false;
            // 
            // toolTipController1
            // 
            this.toolTipController1.GetActiveObjectInfo += new DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventHandler(this.toolTipController1_GetActiveObjectInfo);
            // 
            // grpChart
            // 
            this.grpChart.Controls.Add(this.chartControl1);
            this.grpChart.Location = new System.Drawing.Point(210, 290);
            this.grpChart.Name = "grpChart";
            this.grpChart.Size = new System.Drawing.Size(380, 330);
            this.grpChart.TabIndex = 3;
            this.grpChart.Text = "This Month";
            // 
            // chartControl1
            // 
            this.chartControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chartControl1.Name = "chartControl1";
            this.chartControl1.ObjectHotTracked += new DevExpress.XtraCharts.HotTrackEventHandler(this.chartControl1_ObjectHotTracked);
            // 
            // schedulerControl1
            // 
            this.schedulerControl1.Location = new System.Drawing.Point(600, 290);
            this.schedulerControl1.Name = "schedulerControl1";
            this.schedulerControl1.Size = new System.Drawing.Size(390, 330);
            this.schedulerControl1.Storage = this.schedulerStorage1;
            this.schedulerControl1.TabIndex = 4;
            this.schedulerControl1.Visible = false;
            // 
            // barManager1
            // 
            this.barMainMenu.BarName = "Main menu";
            this.barMainMenu.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.barMainMenu.ItemLinks.Add(this.iAbout);
            this.barStatus.BarName = "Status bar";
            this.barStatus.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.barStatus.ItemLinks.Add(this.barMessage);
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.barMainMenu,
            this.barStatus});
            // 
            // iAbout
            // 
            this.iAbout.Caption = "About";
            this.iAbout.Name = "iAbout";
            this.iAbout.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iAbout_ItemClick);
            // 
            // barMessage
            // 
            this.barMessage.Caption = "";
            this.barMessage.Name = "barMessage";
            // 
            // tmrSendSMS
            // 
            this.tmrSendSMS.Interval = 30000;
            this.tmrSendSMS.Tick += new System.EventHandler(this.tmrSendSMS_Tick);
            // 
            // tmrCollectCR
            // 
            this.tmrCollectCR.Interval = 30000;
            this.tmrCollectCR.Tick += new System.EventHandler(this.tmrCollectCR_Tick);
            // 
            // tmrCollectOther
            // 
            this.tmrCollectOther.Interval = 30000;
            // 
            // mdiQuickSMS
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 650);
            this.Controls.Add(this.grpQuickSMS);
            this.Controls.Add(this.grpSMSSent);
            this.Controls.Add(this.grpChart);
            this.Controls.Add(this.schedulerControl1);
            this.Controls.Add(this.navBarControl1);
            this.barManager1.Form = this;
            this.KeyPreview = true;
            this.Name = "mdiQuickSMS";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Quick SMS";
            this.Load += new System.EventHandler(this.frmQuickSMS_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmQuickSMS_FormClosing);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmQuickSMS_KeyUp);
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcSMSSent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSMSSent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.schedulerStorage1)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Data.OleDb.OleDbConnection cnSQL;
        private System.Data.OleDb.OleDbConnection DXSchedulerConn;
        private System.Data.DataSet DXSchedulerDataset;
        private DevExpress.XtraNavBar.NavBarControl navBarControl1;
        private DevExpress.XtraNavBar.NavBarGroup navBarSMS;
        private DevExpress.XtraNavBar.NavBarGroup navBarMaster;
        private DevExpress.XtraNavBar.NavBarGroup navBarPrint;
        private DevExpress.XtraNavBar.NavBarGroup navBarChqManagement;
        private DevExpress.XtraNavBar.NavBarGroup navBarAttedanceMgmt;
        private DevExpress.XtraNavBar.NavBarGroup navBarHelp;
        private DevExpress.XtraNavBar.NavBarGroup navBarSkin;
        private DevExpress.XtraNavBar.NavBarItem btnSendSMS;
        private DevExpress.XtraNavBar.NavBarItem btnCategorySMS;
        private DevExpress.XtraNavBar.NavBarItem btnSMSBook;
        private DevExpress.XtraNavBar.NavBarItem btnSMSGenerator;
        private DevExpress.XtraNavBar.NavBarItem btnHistory;
        private DevExpress.XtraNavBar.NavBarItem btnCategory;
        private DevExpress.XtraNavBar.NavBarItem btnAddress;
        private DevExpress.XtraNavBar.NavBarItem btnCATSetup;
        private DevExpress.XtraNavBar.NavBarItem btnSetting;
        private DevExpress.XtraNavBar.NavBarItem btnLabelEnvelop;
        private DevExpress.XtraNavBar.NavBarItem btnReportDesigner;
        private DevExpress.XtraNavBar.NavBarItem btnBankMast;
        private DevExpress.XtraNavBar.NavBarItem btnBookMast;
        private DevExpress.XtraNavBar.NavBarItem btnChqMast;
        private DevExpress.XtraNavBar.NavBarItem btnChqTran;
        private DevExpress.XtraNavBar.NavBarItem btnBankBalance;
        private DevExpress.XtraNavBar.NavBarItem btnAboutUs;
        private DevExpress.XtraEditors.ComboBoxEdit cboSkin;
        private DevExpress.XtraEditors.GroupControl grpQuickSMS;
        private DevExpress.XtraEditors.LabelControl lblPhone;
        private DevExpress.XtraEditors.TextEdit txtPhone;
        private DevExpress.XtraEditors.LabelControl lblMessage;
        private DevExpress.XtraEditors.MemoEdit txtMessage;
        private DevExpress.XtraEditors.SimpleButton btnSend;
        private DevExpress.XtraEditors.RadioGroup radioGroup;
        private DevExpress.XtraEditors.LabelControl lblTodays;
        private DevExpress.XtraEditors.LabelControl lblTodaysTotalSMS;
        private DevExpress.XtraEditors.MemoEdit memoEdit1;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.SimpleButton simpleButton3;
        private DevExpress.XtraEditors.GroupControl grpSMSSent;
        private DevExpress.XtraGrid.GridControl gcSMSSent;
        private DevExpress.XtraGrid.Views.Grid.GridView gvSMSSent;
        private DevExpress.Utils.ToolTipController toolTipController1;
        private DevExpress.XtraEditors.GroupControl grpChart;
        private DevExpress.XtraCharts.ChartControl chartControl1;
        private DevExpress.XtraScheduler.SchedulerStorage schedulerStorage1;
        private DevExpress.XtraScheduler.SchedulerControl schedulerControl1;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar barMainMenu;
        private DevExpress.XtraBars.Bar barStatus;
        private DevExpress.XtraBars.BarButtonItem iAbout;
        private DevExpress.XtraBars.BarStaticItem barMessage;
        private System.Windows.Forms.Timer tmrSendSMS;
        private System.Windows.Forms.Timer tmrCollectCR;
        private System.Windows.Forms.Timer tmrCollectOther;
    }
}
