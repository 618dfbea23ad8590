namespace QuickSMS
{
    partial class frmChqTran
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
            this.cboBankID = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnExit = new DevExpress.XtraEditors.SimpleButton();
            this.lblChqDate = new DevExpress.XtraEditors.LabelControl();
            this.dtpChqDate = new DevExpress.XtraEditors.DateEdit();
            this.lblBank = new DevExpress.XtraEditors.LabelControl();
            this.cboBankName = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblChqNo = new DevExpress.XtraEditors.LabelControl();
            this.cboChqNo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblPaidTo = new DevExpress.XtraEditors.LabelControl();
            this.txtPaidTo = new DevExpress.XtraEditors.TextEdit();
            this.lblChqType = new DevExpress.XtraEditors.LabelControl();
            this.cboChqType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblCrAmt = new DevExpress.XtraEditors.LabelControl();
            this.txtCrAmt = new DevExpress.XtraEditors.TextEdit();
            this.lblDrAmt = new DevExpress.XtraEditors.LabelControl();
            this.txtDrAmt = new DevExpress.XtraEditors.TextEdit();
            this.lblDetail = new DevExpress.XtraEditors.LabelControl();
            this.txtDetail = new DevExpress.XtraEditors.MemoEdit();
            this.groupControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.cboBankID);
            this.groupControl1.Controls.Add(this.btnSave);
            this.groupControl1.Controls.Add(this.btnExit);
            this.groupControl1.Controls.Add(this.lblChqDate);
            this.groupControl1.Controls.Add(this.dtpChqDate);
            this.groupControl1.Controls.Add(this.lblBank);
            this.groupControl1.Controls.Add(this.cboBankName);
            this.groupControl1.Controls.Add(this.lblChqNo);
            this.groupControl1.Controls.Add(this.cboChqNo);
            this.groupControl1.Controls.Add(this.lblPaidTo);
            this.groupControl1.Controls.Add(this.txtPaidTo);
            this.groupControl1.Controls.Add(this.lblChqType);
            this.groupControl1.Controls.Add(this.cboChqType);
            this.groupControl1.Controls.Add(this.lblCrAmt);
            this.groupControl1.Controls.Add(this.txtCrAmt);
            this.groupControl1.Controls.Add(this.lblDrAmt);
            this.groupControl1.Controls.Add(this.txtDrAmt);
            this.groupControl1.Controls.Add(this.lblDetail);
            this.groupControl1.Controls.Add(this.txtDetail);
            this.groupControl1.Location = new System.Drawing.Point(13, 13);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(400, 350);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "Cheque Entry";
            // 
            // cboBankID
            // 
            this.cboBankID.Location = new System.Drawing.Point(330, 58);
            this.cboBankID.Name = "cboBankID";
            this.cboBankID.Size = new System.Drawing.Size(40, 20);
            this.cboBankID.Visible = false;
            // 
            // lblChqDate
            // 
            this.lblChqDate.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.lblChqDate.Location = new System.Drawing.Point(15, 33);
            this.lblChqDate.Name = "lblChqDate";
            this.lblChqDate.Text = "Date";
            // 
            // dtpChqDate
            // 
            this.dtpChqDate.Location = new System.Drawing.Point(110, 30);
            this.dtpChqDate.Name = "dtpChqDate";
            this.dtpChqDate.Size = new System.Drawing.Size(120, 20);
            this.dtpChqDate.TabIndex = 0;
            // 
            // lblBank
            // 
            this.lblBank.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.lblBank.Location = new System.Drawing.Point(15, 61);
            this.lblBank.Name = "lblBank";
            this.lblBank.Text = "Bank";
            // 
            // cboBankName
            // 
            this.cboBankName.Location = new System.Drawing.Point(110, 58);
            this.cboBankName.Name = "cboBankName";
            this.cboBankName.Size = new System.Drawing.Size(270, 20);
            this.cboBankName.TabIndex = 1;
            // 
            // lblChqNo
            // 
            this.lblChqNo.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.lblChqNo.Location = new System.Drawing.Point(15, 89);
            this.lblChqNo.Name = "lblChqNo";
            this.lblChqNo.Text = "Cheque No";
            // 
            // cboChqNo
            // 
            this.cboChqNo.Location = new System.Drawing.Point(110, 86);
            this.cboChqNo.Name = "cboChqNo";
            this.cboChqNo.Size = new System.Drawing.Size(270, 20);
            this.cboChqNo.TabIndex = 2;
            // 
            // lblPaidTo
            // 
            this.lblPaidTo.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.lblPaidTo.Location = new System.Drawing.Point(15, 117);
            this.lblPaidTo.Name = "lblPaidTo";
            this.lblPaidTo.Text = "Paid To";
            // 
            // txtPaidTo
            // 
            this.txtPaidTo.Location = new System.Drawing.Point(110, 114);
            this.txtPaidTo.Name = "txtPaidTo";
            this.txtPaidTo.Size = new System.Drawing.Size(270, 20);
            this.txtPaidTo.TabIndex = 3;
            // 
            // lblChqType
            // 
            this.lblChqType.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.lblChqType.Location = new System.Drawing.Point(15, 145);
            this.lblChqType.Name = "lblChqType";
            this.lblChqType.Text = "Cheque Type";
            // 
            // cboChqType
            // 
            this.cboChqType.Location = new System.Drawing.Point(110, 142);
            this.cboChqType.Name = "cboChqType";
            this.cboChqType.Size = new System.Drawing.Size(270, 20);
            this.cboChqType.TabIndex = 4;
            // 
            // lblCrAmt
            // 
            this.lblCrAmt.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.lblCrAmt.Location = new System.Drawing.Point(15, 173);
            this.lblCrAmt.Name = "lblCrAmt";
            this.lblCrAmt.Text = "Credit";
            // 
            // txtCrAmt
            // 
            this.txtCrAmt.Location = new System.Drawing.Point(110, 170);
            this.txtCrAmt.Name = "txtCrAmt";
            this.txtCrAmt.Size = new System.Drawing.Size(270, 20);
            this.txtCrAmt.TabIndex = 5;
            // 
            // lblDrAmt
            // 
            this.lblDrAmt.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.lblDrAmt.Location = new System.Drawing.Point(15, 201);
            this.lblDrAmt.Name = "lblDrAmt";
            this.lblDrAmt.Text = "Debit";
            // 
            // txtDrAmt
            // 
            this.txtDrAmt.Location = new System.Drawing.Point(110, 198);
            this.txtDrAmt.Name = "txtDrAmt";
            this.txtDrAmt.Size = new System.Drawing.Size(270, 20);
            this.txtDrAmt.TabIndex = 6;
            // 
            // lblDetail
            // 
            this.lblDetail.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.lblDetail.Location = new System.Drawing.Point(15, 229);
            this.lblDetail.Name = "lblDetail";
            this.lblDetail.Text = "Detail";
            // 
            // txtDetail
            // 
            this.txtDetail.Location = new System.Drawing.Point(110, 226);
            this.txtDetail.Name = "txtDetail";
            this.txtDetail.Size = new System.Drawing.Size(270, 60);
            this.txtDetail.TabIndex = 7;
            this.cboBankName.SelectedIndexChanged += new System.EventHandler(this.cboBankName_SelectedIndexChanged);
            this.cboChqType.Properties.Items.AddRange(new object[] {
            "BEARER",
            "A/C PAYEE",
            "SELF"});
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(110, 300);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(83, 35);
            this.btnSave.TabIndex = 10;
            this.btnSave.Text = "&Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(210, 300);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(83, 35);
            this.btnExit.TabIndex = 11;
            this.btnExit.Text = "E&xit";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // frmChqTran
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(426, 376);
            this.Controls.Add(this.groupControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmChqTran";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Cheque Entry";
            this.Load += new System.EventHandler(this.frmChqTran_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmChqTran_KeyUp);
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.ComboBoxEdit cboBankID;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnExit;
        private DevExpress.XtraEditors.LabelControl lblChqDate;
        private DevExpress.XtraEditors.DateEdit dtpChqDate;
        private DevExpress.XtraEditors.LabelControl lblBank;
        private DevExpress.XtraEditors.ComboBoxEdit cboBankName;
        private DevExpress.XtraEditors.LabelControl lblChqNo;
        private DevExpress.XtraEditors.ComboBoxEdit cboChqNo;
        private DevExpress.XtraEditors.LabelControl lblPaidTo;
        private DevExpress.XtraEditors.TextEdit txtPaidTo;
        private DevExpress.XtraEditors.LabelControl lblChqType;
        private DevExpress.XtraEditors.ComboBoxEdit cboChqType;
        private DevExpress.XtraEditors.LabelControl lblCrAmt;
        private DevExpress.XtraEditors.TextEdit txtCrAmt;
        private DevExpress.XtraEditors.LabelControl lblDrAmt;
        private DevExpress.XtraEditors.TextEdit txtDrAmt;
        private DevExpress.XtraEditors.LabelControl lblDetail;
        private DevExpress.XtraEditors.MemoEdit txtDetail;
    }
}
