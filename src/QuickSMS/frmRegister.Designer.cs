namespace QuickSMS
{
    partial class frmRegister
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
            this.lblName = new DevExpress.XtraEditors.LabelControl();
            this.txtNAME = new DevExpress.XtraEditors.TextEdit();
            this.txtCITY = new DevExpress.XtraEditors.TextEdit();
            this.lblAddress = new DevExpress.XtraEditors.LabelControl();
            this.txtADDRESS = new DevExpress.XtraEditors.MemoEdit();
            this.lblCityPin = new DevExpress.XtraEditors.LabelControl();
            this.lblDistrict = new DevExpress.XtraEditors.LabelControl();
            this.txtDISTRICT = new DevExpress.XtraEditors.TextEdit();
            this.txtPINCODE = new DevExpress.XtraEditors.TextEdit();
            this.txtSTATE = new DevExpress.XtraEditors.TextEdit();
            this.txtPHONE2 = new DevExpress.XtraEditors.TextEdit();
            this.lblPhone = new DevExpress.XtraEditors.LabelControl();
            this.txtPHONE1 = new DevExpress.XtraEditors.TextEdit();
            this.txtFAX = new DevExpress.XtraEditors.TextEdit();
            this.lblMobileFax = new DevExpress.XtraEditors.LabelControl();
            this.txtMOBILE = new DevExpress.XtraEditors.TextEdit();
            this.txtEMAIL = new DevExpress.XtraEditors.TextEdit();
            this.txtCPNAME = new DevExpress.XtraEditors.TextEdit();
            this.txtDESIGNATION = new DevExpress.XtraEditors.TextEdit();
            this.txtREGDATE = new DevExpress.XtraEditors.TextEdit();
            this.lblRegNoDate = new DevExpress.XtraEditors.LabelControl();
            this.txtREGNO = new DevExpress.XtraEditors.TextEdit();
            this.txtLISENCEKEY = new DevExpress.XtraEditors.TextEdit();
            this.lblEmail = new DevExpress.XtraEditors.LabelControl();
            this.lblCPName = new DevExpress.XtraEditors.LabelControl();
            this.lblDesignation = new DevExpress.XtraEditors.LabelControl();
            this.lblLisenceKey = new DevExpress.XtraEditors.LabelControl();
            this.btnExit = new DevExpress.XtraEditors.SimpleButton();
            this.btnSendEmail = new DevExpress.XtraEditors.SimpleButton();
            this.lblState = new DevExpress.XtraEditors.LabelControl();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.txtPROCESSORSERIAL = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.txtNICSERIAL = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.txtHDDMODEL = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtHDDSERIAL = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtMOTHERBOARDSERIAL = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.txtNAME.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCITY.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtADDRESS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDISTRICT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPINCODE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSTATE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPHONE2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPHONE1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFAX.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMOBILE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEMAIL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCPNAME.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDESIGNATION.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtREGDATE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtREGNO.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLISENCEKEY.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPROCESSORSERIAL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNICSERIAL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHDDMODEL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHDDSERIAL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMOTHERBOARDSERIAL.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblName
            // 
            this.lblName.Location = new System.Drawing.Point(27, 28);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(75, 13);
            this.lblName.TabIndex = 0;
            this.lblName.Text = "Company Name";
            // 
            // txtNAME
            // 
            this.txtNAME.Location = new System.Drawing.Point(132, 25);
            this.txtNAME.Name = "txtNAME";
            this.txtNAME.Size = new System.Drawing.Size(292, 20);
            this.txtNAME.TabIndex = 1;
            this.txtNAME.Tag = "_NAME";
            // 
            // txtCITY
            // 
            this.txtCITY.Location = new System.Drawing.Point(132, 106);
            this.txtCITY.Name = "txtCITY";
            this.txtCITY.Size = new System.Drawing.Size(142, 20);
            this.txtCITY.TabIndex = 5;
            this.txtCITY.Tag = "_CITY";
            // 
            // lblAddress
            // 
            this.lblAddress.Location = new System.Drawing.Point(27, 54);
            this.lblAddress.Name = "lblAddress";
            this.lblAddress.Size = new System.Drawing.Size(39, 13);
            this.lblAddress.TabIndex = 2;
            this.lblAddress.Text = "Address";
            // 
            // txtADDRESS
            // 
            this.txtADDRESS.Location = new System.Drawing.Point(132, 51);
            this.txtADDRESS.Name = "txtADDRESS";
            this.txtADDRESS.Size = new System.Drawing.Size(292, 49);
            this.txtADDRESS.TabIndex = 3;
            this.txtADDRESS.Tag = "_ADDRESS";
            // 
            // lblCityPin
            // 
            this.lblCityPin.Location = new System.Drawing.Point(27, 109);
            this.lblCityPin.Name = "lblCityPin";
            this.lblCityPin.Size = new System.Drawing.Size(66, 13);
            this.lblCityPin.TabIndex = 4;
            this.lblCityPin.Text = "City - Pincode";
            // 
            // lblDistrict
            // 
            this.lblDistrict.Location = new System.Drawing.Point(27, 135);
            this.lblDistrict.Name = "lblDistrict";
            this.lblDistrict.Size = new System.Drawing.Size(33, 13);
            this.lblDistrict.TabIndex = 7;
            this.lblDistrict.Text = "District";
            // 
            // txtDISTRICT
            // 
            this.txtDISTRICT.Location = new System.Drawing.Point(132, 132);
            this.txtDISTRICT.Name = "txtDISTRICT";
            this.txtDISTRICT.Size = new System.Drawing.Size(292, 20);
            this.txtDISTRICT.TabIndex = 8;
            this.txtDISTRICT.Tag = "_DISTRICT";
            // 
            // txtPINCODE
            // 
            this.txtPINCODE.Location = new System.Drawing.Point(282, 106);
            this.txtPINCODE.Name = "txtPINCODE";
            this.txtPINCODE.Size = new System.Drawing.Size(142, 20);
            this.txtPINCODE.TabIndex = 6;
            this.txtPINCODE.Tag = "_PINCODE";
            // 
            // txtSTATE
            // 
            this.txtSTATE.Location = new System.Drawing.Point(132, 158);
            this.txtSTATE.Name = "txtSTATE";
            this.txtSTATE.Size = new System.Drawing.Size(292, 20);
            this.txtSTATE.TabIndex = 10;
            this.txtSTATE.Tag = "_STATE";
            // 
            // txtPHONE2
            // 
            this.txtPHONE2.Location = new System.Drawing.Point(282, 184);
            this.txtPHONE2.Name = "txtPHONE2";
            this.txtPHONE2.Size = new System.Drawing.Size(142, 20);
            this.txtPHONE2.TabIndex = 13;
            this.txtPHONE2.Tag = "_PHONE2";
            // 
            // lblPhone
            // 
            this.lblPhone.Location = new System.Drawing.Point(27, 187);
            this.lblPhone.Name = "lblPhone";
            this.lblPhone.Size = new System.Drawing.Size(30, 13);
            this.lblPhone.TabIndex = 11;
            this.lblPhone.Text = "Phone";
            // 
            // txtPHONE1
            // 
            this.txtPHONE1.Location = new System.Drawing.Point(132, 184);
            this.txtPHONE1.Name = "txtPHONE1";
            this.txtPHONE1.Size = new System.Drawing.Size(142, 20);
            this.txtPHONE1.TabIndex = 12;
            this.txtPHONE1.Tag = "_PHONE1";
            // 
            // txtFAX
            // 
            this.txtFAX.Location = new System.Drawing.Point(282, 210);
            this.txtFAX.Name = "txtFAX";
            this.txtFAX.Size = new System.Drawing.Size(142, 20);
            this.txtFAX.TabIndex = 16;
            this.txtFAX.Tag = "_FAX";
            // 
            // lblMobileFax
            // 
            this.lblMobileFax.Location = new System.Drawing.Point(27, 213);
            this.lblMobileFax.Name = "lblMobileFax";
            this.lblMobileFax.Size = new System.Drawing.Size(52, 13);
            this.lblMobileFax.TabIndex = 14;
            this.lblMobileFax.Text = "Mobile-Fax";
            // 
            // txtMOBILE
            // 
            this.txtMOBILE.Location = new System.Drawing.Point(132, 210);
            this.txtMOBILE.Name = "txtMOBILE";
            this.txtMOBILE.Size = new System.Drawing.Size(142, 20);
            this.txtMOBILE.TabIndex = 15;
            this.txtMOBILE.Tag = "_MOBILE";
            // 
            // txtEMAIL
            // 
            this.txtEMAIL.Location = new System.Drawing.Point(132, 236);
            this.txtEMAIL.Name = "txtEMAIL";
            this.txtEMAIL.Size = new System.Drawing.Size(292, 20);
            this.txtEMAIL.TabIndex = 18;
            this.txtEMAIL.Tag = "_EMAIL";
            // 
            // txtCPNAME
            // 
            this.txtCPNAME.Location = new System.Drawing.Point(132, 262);
            this.txtCPNAME.Name = "txtCPNAME";
            this.txtCPNAME.Size = new System.Drawing.Size(292, 20);
            this.txtCPNAME.TabIndex = 20;
            this.txtCPNAME.Tag = "_CPNAME";
            // 
            // txtDESIGNATION
            // 
            this.txtDESIGNATION.Location = new System.Drawing.Point(132, 288);
            this.txtDESIGNATION.Name = "txtDESIGNATION";
            this.txtDESIGNATION.Size = new System.Drawing.Size(292, 20);
            this.txtDESIGNATION.TabIndex = 22;
            this.txtDESIGNATION.Tag = "_DESIGNATION";
            // 
            // txtREGDATE
            // 
            this.txtREGDATE.Location = new System.Drawing.Point(282, 314);
            this.txtREGDATE.Name = "txtREGDATE";
            this.txtREGDATE.Size = new System.Drawing.Size(142, 20);
            this.txtREGDATE.TabIndex = 25;
            this.txtREGDATE.Tag = "_REGDATE";
            // 
            // lblRegNoDate
            // 
            this.lblRegNoDate.Location = new System.Drawing.Point(27, 317);
            this.lblRegNoDate.Name = "lblRegNoDate";
            this.lblRegNoDate.Size = new System.Drawing.Size(68, 13);
            this.lblRegNoDate.TabIndex = 23;
            this.lblRegNoDate.Text = "Reg No - Date";
            // 
            // txtREGNO
            // 
            this.txtREGNO.Location = new System.Drawing.Point(132, 314);
            this.txtREGNO.Name = "txtREGNO";
            this.txtREGNO.Size = new System.Drawing.Size(142, 20);
            this.txtREGNO.TabIndex = 24;
            this.txtREGNO.Tag = "_REGNO";
            // 
            // txtLISENCEKEY
            // 
            this.txtLISENCEKEY.Location = new System.Drawing.Point(132, 340);
            this.txtLISENCEKEY.Name = "txtLISENCEKEY";
            this.txtLISENCEKEY.Size = new System.Drawing.Size(292, 20);
            this.txtLISENCEKEY.TabIndex = 27;
            this.txtLISENCEKEY.Tag = "_LISENCEKEY";
            // 
            // lblEmail
            // 
            this.lblEmail.Location = new System.Drawing.Point(27, 239);
            this.lblEmail.Name = "lblEmail";
            this.lblEmail.Size = new System.Drawing.Size(24, 13);
            this.lblEmail.TabIndex = 17;
            this.lblEmail.Text = "Email";
            // 
            // lblCPName
            // 
            this.lblCPName.Location = new System.Drawing.Point(27, 265);
            this.lblCPName.Name = "lblCPName";
            this.lblCPName.Size = new System.Drawing.Size(74, 13);
            this.lblCPName.TabIndex = 19;
            this.lblCPName.Text = "Contact Person";
            // 
            // lblDesignation
            // 
            this.lblDesignation.Location = new System.Drawing.Point(27, 291);
            this.lblDesignation.Name = "lblDesignation";
            this.lblDesignation.Size = new System.Drawing.Size(56, 13);
            this.lblDesignation.TabIndex = 21;
            this.lblDesignation.Text = "Designation";
            // 
            // lblLisenceKey
            // 
            this.lblLisenceKey.Location = new System.Drawing.Point(27, 343);
            this.lblLisenceKey.Name = "lblLisenceKey";
            this.lblLisenceKey.Size = new System.Drawing.Size(56, 13);
            this.lblLisenceKey.TabIndex = 26;
            this.lblLisenceKey.Text = "Lisence Key";
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(325, 380);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(99, 35);
            this.btnExit.TabIndex = 29;
            this.btnExit.Text = "E&xit";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnSendEmail
            // 
            this.btnSendEmail.Location = new System.Drawing.Point(220, 380);
            this.btnSendEmail.Name = "btnSendEmail";
            this.btnSendEmail.Size = new System.Drawing.Size(99, 35);
            this.btnSendEmail.TabIndex = 28;
            this.btnSendEmail.Text = "Send E&mail";
            this.btnSendEmail.Click += new System.EventHandler(this.btnSendEmail_Click);
            // 
            // lblState
            // 
            this.lblState.Location = new System.Drawing.Point(27, 161);
            this.lblState.Name = "lblState";
            this.lblState.Size = new System.Drawing.Size(26, 13);
            this.lblState.TabIndex = 9;
            this.lblState.Text = "State";
            // 
            // simpleButton1
            // 
            this.simpleButton1.Location = new System.Drawing.Point(27, 380);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(115, 35);
            this.simpleButton1.TabIndex = 40;
            this.simpleButton1.Text = "simpleButton1";
            this.simpleButton1.Visible = false;
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // txtPROCESSORSERIAL
            // 
            this.txtPROCESSORSERIAL.Location = new System.Drawing.Point(617, 158);
            this.txtPROCESSORSERIAL.Name = "txtPROCESSORSERIAL";
            this.txtPROCESSORSERIAL.Size = new System.Drawing.Size(269, 20);
            this.txtPROCESSORSERIAL.TabIndex = 37;
            this.txtPROCESSORSERIAL.Tag = "_PROCESSORSERIAL";
            this.txtPROCESSORSERIAL.Visible = false;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(512, 161);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(76, 13);
            this.labelControl4.TabIndex = 36;
            this.labelControl4.Text = "Processor Serial";
            this.labelControl4.Visible = false;
            // 
            // txtNICSERIAL
            // 
            this.txtNICSERIAL.Location = new System.Drawing.Point(617, 132);
            this.txtNICSERIAL.Name = "txtNICSERIAL";
            this.txtNICSERIAL.Size = new System.Drawing.Size(269, 20);
            this.txtNICSERIAL.TabIndex = 35;
            this.txtNICSERIAL.Tag = "_NICSERIAL";
            this.txtNICSERIAL.Visible = false;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(512, 135);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(47, 13);
            this.labelControl3.TabIndex = 34;
            this.labelControl3.Text = "NIC Serial";
            this.labelControl3.Visible = false;
            // 
            // txtHDDMODEL
            // 
            this.txtHDDMODEL.Location = new System.Drawing.Point(617, 106);
            this.txtHDDMODEL.Name = "txtHDDMODEL";
            this.txtHDDMODEL.Size = new System.Drawing.Size(269, 20);
            this.txtHDDMODEL.TabIndex = 33;
            this.txtHDDMODEL.Tag = "_HDDMODEL";
            this.txtHDDMODEL.Visible = false;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(512, 109);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(76, 13);
            this.labelControl2.TabIndex = 32;
            this.labelControl2.Text = "Hard Disk Model";
            this.labelControl2.Visible = false;
            // 
            // txtHDDSERIAL
            // 
            this.txtHDDSERIAL.Location = new System.Drawing.Point(617, 80);
            this.txtHDDSERIAL.Name = "txtHDDSERIAL";
            this.txtHDDSERIAL.Size = new System.Drawing.Size(269, 20);
            this.txtHDDSERIAL.TabIndex = 31;
            this.txtHDDSERIAL.Tag = "_HDDSERIAL";
            this.txtHDDSERIAL.Visible = false;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(512, 83);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(74, 13);
            this.labelControl1.TabIndex = 30;
            this.labelControl1.Text = "Hard Disk Serial";
            this.labelControl1.Visible = false;
            // 
            // txtMOTHERBOARDSERIAL
            // 
            this.txtMOTHERBOARDSERIAL.Location = new System.Drawing.Point(617, 184);
            this.txtMOTHERBOARDSERIAL.Name = "txtMOTHERBOARDSERIAL";
            this.txtMOTHERBOARDSERIAL.Size = new System.Drawing.Size(269, 20);
            this.txtMOTHERBOARDSERIAL.TabIndex = 39;
            this.txtMOTHERBOARDSERIAL.Tag = "_MOTHERBOARDSERIAL";
            this.txtMOTHERBOARDSERIAL.Visible = false;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(512, 187);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(91, 13);
            this.labelControl5.TabIndex = 38;
            this.labelControl5.Text = "Motherboard Serial";
            this.labelControl5.Visible = false;
            // 
            // frmRegister
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(452, 435);
            this.Controls.Add(this.txtMOTHERBOARDSERIAL);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.txtPROCESSORSERIAL);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.simpleButton1);
            this.Controls.Add(this.txtNICSERIAL);
            this.Controls.Add(this.lblState);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.btnSendEmail);
            this.Controls.Add(this.txtHDDMODEL);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.lblLisenceKey);
            this.Controls.Add(this.txtHDDSERIAL);
            this.Controls.Add(this.lblDesignation);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.lblCPName);
            this.Controls.Add(this.lblEmail);
            this.Controls.Add(this.txtLISENCEKEY);
            this.Controls.Add(this.txtREGDATE);
            this.Controls.Add(this.lblRegNoDate);
            this.Controls.Add(this.txtREGNO);
            this.Controls.Add(this.txtDESIGNATION);
            this.Controls.Add(this.txtCPNAME);
            this.Controls.Add(this.txtEMAIL);
            this.Controls.Add(this.txtFAX);
            this.Controls.Add(this.lblMobileFax);
            this.Controls.Add(this.txtMOBILE);
            this.Controls.Add(this.txtPHONE2);
            this.Controls.Add(this.lblPhone);
            this.Controls.Add(this.txtPHONE1);
            this.Controls.Add(this.txtSTATE);
            this.Controls.Add(this.txtPINCODE);
            this.Controls.Add(this.lblDistrict);
            this.Controls.Add(this.txtDISTRICT);
            this.Controls.Add(this.lblCityPin);
            this.Controls.Add(this.txtADDRESS);
            this.Controls.Add(this.txtCITY);
            this.Controls.Add(this.lblAddress);
            this.Controls.Add(this.txtNAME);
            this.Controls.Add(this.lblName);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmRegister";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Register";
            this.Load += new System.EventHandler(this.frmRegister_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txtNAME.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCITY.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtADDRESS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDISTRICT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPINCODE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSTATE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPHONE2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPHONE1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFAX.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMOBILE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEMAIL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCPNAME.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDESIGNATION.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtREGDATE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtREGNO.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLISENCEKEY.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPROCESSORSERIAL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNICSERIAL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHDDMODEL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHDDSERIAL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMOTHERBOARDSERIAL.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevExpress.XtraEditors.LabelControl lblName;
        private DevExpress.XtraEditors.TextEdit txtNAME;
        private DevExpress.XtraEditors.TextEdit txtCITY;
        private DevExpress.XtraEditors.LabelControl lblAddress;
        private DevExpress.XtraEditors.MemoEdit txtADDRESS;
        private DevExpress.XtraEditors.LabelControl lblCityPin;
        private DevExpress.XtraEditors.LabelControl lblDistrict;
        private DevExpress.XtraEditors.TextEdit txtDISTRICT;
        private DevExpress.XtraEditors.TextEdit txtPINCODE;
        private DevExpress.XtraEditors.TextEdit txtSTATE;
        private DevExpress.XtraEditors.TextEdit txtPHONE2;
        private DevExpress.XtraEditors.LabelControl lblPhone;
        private DevExpress.XtraEditors.TextEdit txtPHONE1;
        private DevExpress.XtraEditors.TextEdit txtFAX;
        private DevExpress.XtraEditors.LabelControl lblMobileFax;
        private DevExpress.XtraEditors.TextEdit txtMOBILE;
        private DevExpress.XtraEditors.TextEdit txtEMAIL;
        private DevExpress.XtraEditors.TextEdit txtCPNAME;
        private DevExpress.XtraEditors.TextEdit txtDESIGNATION;
        private DevExpress.XtraEditors.TextEdit txtREGDATE;
        private DevExpress.XtraEditors.LabelControl lblRegNoDate;
        private DevExpress.XtraEditors.TextEdit txtREGNO;
        private DevExpress.XtraEditors.TextEdit txtLISENCEKEY;
        private DevExpress.XtraEditors.LabelControl lblEmail;
        private DevExpress.XtraEditors.LabelControl lblCPName;
        private DevExpress.XtraEditors.LabelControl lblDesignation;
        private DevExpress.XtraEditors.LabelControl lblLisenceKey;
        private DevExpress.XtraEditors.SimpleButton btnExit;
        private DevExpress.XtraEditors.SimpleButton btnSendEmail;
        private DevExpress.XtraEditors.LabelControl lblState;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.TextEdit txtHDDMODEL;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit txtHDDSERIAL;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txtPROCESSORSERIAL;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit txtNICSERIAL;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit txtMOTHERBOARDSERIAL;
        private DevExpress.XtraEditors.LabelControl labelControl5;
    }
}
