namespace QuickSMS
{
    partial class frmBookMast
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.TextEdit txtUptoNo;
        private DevExpress.XtraEditors.LabelControl lblUptoNo;
        private DevExpress.XtraEditors.LabelControl lblFromNo;
        private DevExpress.XtraEditors.ComboBoxEdit cboBankName;
        private DevExpress.XtraEditors.TextEdit txtFromNo;
        private DevExpress.XtraEditors.LabelControl lblBankName;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnAdd;
        private DevExpress.XtraEditors.SimpleButton btnExit;
        private DevExpress.XtraEditors.SimpleButton btnRemove;
        private DevExpress.XtraEditors.LabelControl lblID;
        private DevExpress.XtraEditors.TextEdit txtID;
        private DevExpress.XtraEditors.DateEdit dtpBookDate;
        private DevExpress.XtraEditors.LabelControl lblBookDate;
        private DevExpress.XtraEditors.LabelControl lblBookNo;
        private DevExpress.XtraEditors.TextEdit txtBookNo;
        private DevExpress.XtraEditors.ComboBoxEdit cboBankID;
        private DevExpress.XtraEditors.LabelControl lblBankID;
        private DevExpress.XtraEditors.LabelControl lblNoOfChq;
        private DevExpress.XtraEditors.TextEdit txtNoOfChq;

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
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.lblNoOfChq = new DevExpress.XtraEditors.LabelControl();
            this.txtNoOfChq = new DevExpress.XtraEditors.TextEdit();
            this.cboBankID = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblBankID = new DevExpress.XtraEditors.LabelControl();
            this.dtpBookDate = new DevExpress.XtraEditors.DateEdit();
            this.lblBookDate = new DevExpress.XtraEditors.LabelControl();
            this.lblBookNo = new DevExpress.XtraEditors.LabelControl();
            this.txtBookNo = new DevExpress.XtraEditors.TextEdit();
            this.lblID = new DevExpress.XtraEditors.LabelControl();
            this.txtID = new DevExpress.XtraEditors.TextEdit();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnAdd = new DevExpress.XtraEditors.SimpleButton();
            this.btnExit = new DevExpress.XtraEditors.SimpleButton();
            this.btnRemove = new DevExpress.XtraEditors.SimpleButton();
            this.txtUptoNo = new DevExpress.XtraEditors.TextEdit();
            this.lblUptoNo = new DevExpress.XtraEditors.LabelControl();
            this.lblFromNo = new DevExpress.XtraEditors.LabelControl();
            this.cboBankName = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtFromNo = new DevExpress.XtraEditors.TextEdit();
            this.lblBankName = new DevExpress.XtraEditors.LabelControl();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.cboChqLayout = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblChqLayout = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNoOfChq.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboBankID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpBookDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpBookDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBookNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUptoNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboBankName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFromNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboChqLayout.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Location = new System.Drawing.Point(730, 371);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(572, 199);
            this.groupControl1.TabIndex = 0;
            // 
            // lblNoOfChq
            // 
            this.lblNoOfChq.Location = new System.Drawing.Point(295, 73);
            this.lblNoOfChq.Name = "lblNoOfChq";
            this.lblNoOfChq.Size = new System.Drawing.Size(73, 13);
            this.lblNoOfChq.TabIndex = 10;
            this.lblNoOfChq.Text = "No Of Cheques";
            // 
            // txtNoOfChq
            // 
            this.txtNoOfChq.Location = new System.Drawing.Point(295, 96);
            this.txtNoOfChq.Name = "txtNoOfChq";
            this.txtNoOfChq.Properties.NullValuePrompt = "No of Cheques";
            this.txtNoOfChq.Size = new System.Drawing.Size(125, 20);
            this.txtNoOfChq.TabIndex = 11;
            this.txtNoOfChq.Validating += new System.ComponentModel.CancelEventHandler(this.txtNoOfChq_Validating);
            // 
            // cboBankID
            // 
            this.cboBankID.Location = new System.Drawing.Point(835, 418);
            this.cboBankID.Name = "cboBankID";
            this.cboBankID.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboBankID.Properties.NullValuePrompt = "Bank Name";
            this.cboBankID.Size = new System.Drawing.Size(83, 20);
            this.cboBankID.TabIndex = 18;
            this.cboBankID.Visible = false;
            // 
            // lblBankID
            // 
            this.lblBankID.Location = new System.Drawing.Point(835, 399);
            this.lblBankID.Name = "lblBankID";
            this.lblBankID.Size = new System.Drawing.Size(37, 13);
            this.lblBankID.TabIndex = 19;
            this.lblBankID.Text = "Bank ID";
            this.lblBankID.Visible = false;
            // 
            // dtpBookDate
            // 
            this.dtpBookDate.EditValue = null;
            this.dtpBookDate.Location = new System.Drawing.Point(142, 70);
            this.dtpBookDate.Name = "dtpBookDate";
            this.dtpBookDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpBookDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtpBookDate.Size = new System.Drawing.Size(125, 20);
            this.dtpBookDate.TabIndex = 7;
            // 
            // lblBookDate
            // 
            this.lblBookDate.Location = new System.Drawing.Point(14, 73);
            this.lblBookDate.Name = "lblBookDate";
            this.lblBookDate.Size = new System.Drawing.Size(49, 13);
            this.lblBookDate.TabIndex = 6;
            this.lblBookDate.Text = "Book Date";
            // 
            // lblBookNo
            // 
            this.lblBookNo.Location = new System.Drawing.Point(14, 47);
            this.lblBookNo.Name = "lblBookNo";
            this.lblBookNo.Size = new System.Drawing.Size(39, 13);
            this.lblBookNo.TabIndex = 4;
            this.lblBookNo.Text = "Book No";
            // 
            // txtBookNo
            // 
            this.txtBookNo.Location = new System.Drawing.Point(142, 44);
            this.txtBookNo.Name = "txtBookNo";
            this.txtBookNo.Properties.NullValuePrompt = "Book No";
            this.txtBookNo.Size = new System.Drawing.Size(125, 20);
            this.txtBookNo.TabIndex = 5;
            this.txtBookNo.Validating += new System.ComponentModel.CancelEventHandler(this.txtBookNo_Validating);
            // 
            // lblID
            // 
            this.lblID.Location = new System.Drawing.Point(835, 439);
            this.lblID.Name = "lblID";
            this.lblID.Size = new System.Drawing.Size(11, 13);
            this.lblID.TabIndex = 0;
            this.lblID.Text = "ID";
            this.lblID.Visible = false;
            // 
            // txtID
            // 
            this.txtID.Location = new System.Drawing.Point(835, 458);
            this.txtID.Name = "txtID";
            this.txtID.Properties.NullValuePrompt = "ID";
            this.txtID.Size = new System.Drawing.Size(83, 20);
            this.txtID.TabIndex = 1;
            this.txtID.Visible = false;
            // 
            // btnSave
            // 
            this.btnSave.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.btnSave.Appearance.Options.UseFont = true;
            this.btnSave.Location = new System.Drawing.Point(591, 66);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(121, 30);
            this.btnSave.TabIndex = 14;
            this.btnSave.Text = "&Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.btnAdd.Appearance.Options.UseFont = true;
            this.btnAdd.Location = new System.Drawing.Point(591, 30);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(121, 30);
            this.btnAdd.TabIndex = 15;
            this.btnAdd.Text = "&Add";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnExit
            // 
            this.btnExit.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.btnExit.Appearance.Options.UseFont = true;
            this.btnExit.Location = new System.Drawing.Point(591, 138);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(121, 30);
            this.btnExit.TabIndex = 17;
            this.btnExit.Text = "E&xit";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnRemove
            // 
            this.btnRemove.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.btnRemove.Appearance.Options.UseFont = true;
            this.btnRemove.Location = new System.Drawing.Point(591, 102);
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Size = new System.Drawing.Size(121, 30);
            this.btnRemove.TabIndex = 16;
            this.btnRemove.Text = "&Remove";
            this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
            // 
            // txtUptoNo
            // 
            this.txtUptoNo.Location = new System.Drawing.Point(142, 122);
            this.txtUptoNo.Name = "txtUptoNo";
            this.txtUptoNo.Properties.NullValuePrompt = "Upto No";
            this.txtUptoNo.Size = new System.Drawing.Size(125, 20);
            this.txtUptoNo.TabIndex = 13;
            // 
            // lblUptoNo
            // 
            this.lblUptoNo.Location = new System.Drawing.Point(14, 125);
            this.lblUptoNo.Name = "lblUptoNo";
            this.lblUptoNo.Size = new System.Drawing.Size(39, 13);
            this.lblUptoNo.TabIndex = 12;
            this.lblUptoNo.Text = "Upto No";
            // 
            // lblFromNo
            // 
            this.lblFromNo.Location = new System.Drawing.Point(14, 99);
            this.lblFromNo.Name = "lblFromNo";
            this.lblFromNo.Size = new System.Drawing.Size(40, 13);
            this.lblFromNo.TabIndex = 8;
            this.lblFromNo.Text = "From No";
            // 
            // cboBankName
            // 
            this.cboBankName.Location = new System.Drawing.Point(142, 18);
            this.cboBankName.Name = "cboBankName";
            this.cboBankName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboBankName.Properties.NullValuePrompt = "Bank Name";
            this.cboBankName.Size = new System.Drawing.Size(278, 20);
            this.cboBankName.TabIndex = 3;
            this.cboBankName.SelectedIndexChanged += new System.EventHandler(this.cboBankName_SelectedIndexChanged);
            this.cboBankName.Validating += new System.ComponentModel.CancelEventHandler(this.cboBankName_Validating);
            // 
            // txtFromNo
            // 
            this.txtFromNo.Location = new System.Drawing.Point(142, 96);
            this.txtFromNo.Name = "txtFromNo";
            this.txtFromNo.Properties.NullValuePrompt = "From No";
            this.txtFromNo.Size = new System.Drawing.Size(125, 20);
            this.txtFromNo.TabIndex = 9;
            // 
            // lblBankName
            // 
            this.lblBankName.Location = new System.Drawing.Point(14, 21);
            this.lblBankName.Name = "lblBankName";
            this.lblBankName.Size = new System.Drawing.Size(53, 13);
            this.lblBankName.TabIndex = 2;
            this.lblBankName.Text = "Bank Name";
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.Location = new System.Drawing.Point(14, 181);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Size = new System.Drawing.Size(698, 257);
            this.pictureEdit1.TabIndex = 20;
            // 
            // cboChqLayout
            // 
            this.cboChqLayout.Location = new System.Drawing.Point(142, 148);
            this.cboChqLayout.Name = "cboChqLayout";
            this.cboChqLayout.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboChqLayout.Properties.NullValuePrompt = "Cheque Layout";
            this.cboChqLayout.Size = new System.Drawing.Size(278, 20);
            this.cboChqLayout.TabIndex = 15;
            // 
            // lblChqLayout
            // 
            this.lblChqLayout.Location = new System.Drawing.Point(14, 151);
            this.lblChqLayout.Name = "lblChqLayout";
            this.lblChqLayout.Size = new System.Drawing.Size(73, 13);
            this.lblChqLayout.TabIndex = 14;
            this.lblChqLayout.Text = "Cheque Layout";
            // 
            // frmBookMast
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(727, 450);
            this.Controls.Add(this.cboChqLayout);
            this.Controls.Add(this.pictureEdit1);
            this.Controls.Add(this.lblChqLayout);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.lblNoOfChq);
            this.Controls.Add(this.cboBankID);
            this.Controls.Add(this.txtNoOfChq);
            this.Controls.Add(this.lblBankID);
            this.Controls.Add(this.dtpBookDate);
            this.Controls.Add(this.lblID);
            this.Controls.Add(this.lblBookDate);
            this.Controls.Add(this.txtID);
            this.Controls.Add(this.lblBookNo);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.txtBookNo);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.txtUptoNo);
            this.Controls.Add(this.btnRemove);
            this.Controls.Add(this.lblUptoNo);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.lblFromNo);
            this.Controls.Add(this.cboBankName);
            this.Controls.Add(this.lblBankName);
            this.Controls.Add(this.txtFromNo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmBookMast";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Cheque Book Master";
            this.Load += new System.EventHandler(this.frmBookMast_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmBookMast_KeyUp);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNoOfChq.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboBankID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpBookDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpBookDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBookNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUptoNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboBankName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFromNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboChqLayout.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private DevExpress.XtraEditors.ComboBoxEdit cboChqLayout;
        private DevExpress.XtraEditors.LabelControl lblChqLayout;
    }
}
