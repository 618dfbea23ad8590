namespace QuickSMS
{
    partial class frmAddressMast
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
            this.txtCode = new DevExpress.XtraEditors.TextEdit();
            this.txtPName = new DevExpress.XtraEditors.TextEdit();
            this.lblPName = new DevExpress.XtraEditors.LabelControl();
            this.txtCName = new DevExpress.XtraEditors.TextEdit();
            this.lblCName = new DevExpress.XtraEditors.LabelControl();
            this.txtMobile = new DevExpress.XtraEditors.TextEdit();
            this.lblMobile = new DevExpress.XtraEditors.LabelControl();
            this.txtCity = new DevExpress.XtraEditors.TextEdit();
            this.lblCity = new DevExpress.XtraEditors.LabelControl();
            this.txtTaluka = new DevExpress.XtraEditors.TextEdit();
            this.lblTaluka = new DevExpress.XtraEditors.LabelControl();
            this.txtDistrict = new DevExpress.XtraEditors.TextEdit();
            this.lblDistrict = new DevExpress.XtraEditors.LabelControl();
            this.txtState = new DevExpress.XtraEditors.TextEdit();
            this.lblState = new DevExpress.XtraEditors.LabelControl();
            this.gcCategory = new DevExpress.XtraGrid.GridControl();
            this.gvCategory = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcAddress = new DevExpress.XtraGrid.GridControl();
            this.gvAddress = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.btnAdd = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnRemove = new DevExpress.XtraEditors.SimpleButton();
            this.btnExit = new DevExpress.XtraEditors.SimpleButton();
            this.groupControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.txtCode);
            this.groupControl1.Controls.Add(this.txtPName);
            this.groupControl1.Controls.Add(this.lblPName);
            this.groupControl1.Controls.Add(this.txtCName);
            this.groupControl1.Controls.Add(this.lblCName);
            this.groupControl1.Controls.Add(this.txtMobile);
            this.groupControl1.Controls.Add(this.lblMobile);
            this.groupControl1.Controls.Add(this.txtCity);
            this.groupControl1.Controls.Add(this.lblCity);
            this.groupControl1.Controls.Add(this.txtTaluka);
            this.groupControl1.Controls.Add(this.lblTaluka);
            this.groupControl1.Controls.Add(this.txtDistrict);
            this.groupControl1.Controls.Add(this.lblDistrict);
            this.groupControl1.Controls.Add(this.txtState);
            this.groupControl1.Controls.Add(this.lblState);
            this.groupControl1.Controls.Add(this.gcCategory);
            this.groupControl1.Controls.Add(this.gcAddress);
            this.groupControl1.Controls.Add(this.btnAdd);
            this.groupControl1.Controls.Add(this.btnSave);
            this.groupControl1.Controls.Add(this.btnRemove);
            this.groupControl1.Controls.Add(this.btnExit);
            this.groupControl1.Location = new System.Drawing.Point(13, 13);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(760, 470);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "Address";
            // 
            // txtCode
            // 
            this.txtCode.Location = new System.Drawing.Point(100, 10);
            this.txtCode.Name = "txtCode";
            this.txtCode.Size = new System.Drawing.Size(60, 20);
            this.txtCode.Visible = false;
            // 
            // lblPName
            // 
            this.lblPName.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.lblPName.Location = new System.Drawing.Point(15, 33);
            this.lblPName.Name = "lblPName";
            this.lblPName.Text = "Name";
            // 
            // txtPName
            // 
            this.txtPName.Location = new System.Drawing.Point(100, 30);
            this.txtPName.Name = "txtPName";
            this.txtPName.Properties.NullValuePrompt = "Name";
            this.txtPName.Size = new System.Drawing.Size(230, 20);
            this.txtPName.TabIndex = 1;
            // 
            // lblCName
            // 
            this.lblCName.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.lblCName.Location = new System.Drawing.Point(15, 61);
            this.lblCName.Name = "lblCName";
            this.lblCName.Text = "Company";
            // 
            // txtCName
            // 
            this.txtCName.Location = new System.Drawing.Point(100, 58);
            this.txtCName.Name = "txtCName";
            this.txtCName.Properties.NullValuePrompt = "Company";
            this.txtCName.Size = new System.Drawing.Size(230, 20);
            this.txtCName.TabIndex = 2;
            // 
            // lblMobile
            // 
            this.lblMobile.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.lblMobile.Location = new System.Drawing.Point(15, 89);
            this.lblMobile.Name = "lblMobile";
            this.lblMobile.Text = "Mobile";
            // 
            // txtMobile
            // 
            this.txtMobile.Location = new System.Drawing.Point(100, 86);
            this.txtMobile.Name = "txtMobile";
            this.txtMobile.Properties.NullValuePrompt = "Mobile";
            this.txtMobile.Size = new System.Drawing.Size(230, 20);
            this.txtMobile.TabIndex = 3;
            // 
            // lblCity
            // 
            this.lblCity.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.lblCity.Location = new System.Drawing.Point(15, 117);
            this.lblCity.Name = "lblCity";
            this.lblCity.Text = "City";
            // 
            // txtCity
            // 
            this.txtCity.Location = new System.Drawing.Point(100, 114);
            this.txtCity.Name = "txtCity";
            this.txtCity.Properties.NullValuePrompt = "City";
            this.txtCity.Size = new System.Drawing.Size(230, 20);
            this.txtCity.TabIndex = 4;
            // 
            // lblTaluka
            // 
            this.lblTaluka.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.lblTaluka.Location = new System.Drawing.Point(15, 145);
            this.lblTaluka.Name = "lblTaluka";
            this.lblTaluka.Text = "Taluka";
            // 
            // txtTaluka
            // 
            this.txtTaluka.Location = new System.Drawing.Point(100, 142);
            this.txtTaluka.Name = "txtTaluka";
            this.txtTaluka.Properties.NullValuePrompt = "Taluka";
            this.txtTaluka.Size = new System.Drawing.Size(230, 20);
            this.txtTaluka.TabIndex = 5;
            // 
            // lblDistrict
            // 
            this.lblDistrict.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.lblDistrict.Location = new System.Drawing.Point(15, 173);
            this.lblDistrict.Name = "lblDistrict";
            this.lblDistrict.Text = "District";
            // 
            // txtDistrict
            // 
            this.txtDistrict.Location = new System.Drawing.Point(100, 170);
            this.txtDistrict.Name = "txtDistrict";
            this.txtDistrict.Properties.NullValuePrompt = "District";
            this.txtDistrict.Size = new System.Drawing.Size(230, 20);
            this.txtDistrict.TabIndex = 6;
            // 
            // lblState
            // 
            this.lblState.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.lblState.Location = new System.Drawing.Point(15, 201);
            this.lblState.Name = "lblState";
            this.lblState.Text = "State";
            // 
            // txtState
            // 
            this.txtState.Location = new System.Drawing.Point(100, 198);
            this.txtState.Name = "txtState";
            this.txtState.Properties.NullValuePrompt = "State";
            this.txtState.Size = new System.Drawing.Size(230, 20);
            this.txtState.TabIndex = 7;
            // 
            // gcCategory
            // 
            this.gcCategory.Location = new System.Drawing.Point(15, 230);
            this.gcCategory.MainView = this.gvCategory;
            this.gcCategory.Name = "gcCategory";
            this.gcCategory.Size = new System.Drawing.Size(315, 225);
            this.gcCategory.TabIndex = 8;
            this.gcCategory.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvCategory});
            // 
            // gvCategory
            // 
            this.gvCategory.GridControl = this.gcCategory;
            this.gvCategory.Name = "gvCategory";
            this.gvCategory.OptionsView.ShowGroupPanel = false;
            // 
            // gcAddress
            // 
            this.gcAddress.Location = new System.Drawing.Point(345, 30);
            this.gcAddress.MainView = this.gvAddress;
            this.gcAddress.Name = "gcAddress";
            this.gcAddress.Size = new System.Drawing.Size(400, 370);
            this.gcAddress.TabIndex = 9;
            this.gcAddress.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvAddress});
            // 
            // gvAddress
            // 
            this.gvAddress.GridControl = this.gcAddress;
            this.gvAddress.Name = "gvAddress";
            this.gvAddress.OptionsBehavior.Editable = false;
            this.gvAddress.OptionsView.ShowGroupPanel = false;
            this.gvAddress.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvAddress_FocusedRowChanged);
            // 
            // btnAdd
            // 
            this.btnAdd.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.btnAdd.Appearance.Options.UseFont = true;
            this.btnAdd.Location = new System.Drawing.Point(345, 415);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(83, 40);
            this.btnAdd.TabIndex = 10;
            this.btnAdd.Text = "&Add";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnSave
            // 
            this.btnSave.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.btnSave.Appearance.Options.UseFont = true;
            this.btnSave.Location = new System.Drawing.Point(451, 415);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(83, 40);
            this.btnSave.TabIndex = 11;
            this.btnSave.Text = "&Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnRemove
            // 
            this.btnRemove.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.btnRemove.Appearance.Options.UseFont = true;
            this.btnRemove.Location = new System.Drawing.Point(557, 415);
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Size = new System.Drawing.Size(83, 40);
            this.btnRemove.TabIndex = 12;
            this.btnRemove.Text = "&Remove";
            this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
            // 
            // btnExit
            // 
            this.btnExit.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.btnExit.Appearance.Options.UseFont = true;
            this.btnExit.Location = new System.Drawing.Point(663, 415);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(83, 40);
            this.btnExit.TabIndex = 13;
            this.btnExit.Text = "E&xit";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // frmAddressMast
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(786, 496);
            this.Controls.Add(this.groupControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAddressMast";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Address Master";
            this.Load += new System.EventHandler(this.frmAddressMast_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmAddressMast_KeyUp);
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.TextEdit txtCode;
        private DevExpress.XtraEditors.TextEdit txtPName;
        private DevExpress.XtraEditors.LabelControl lblPName;
        private DevExpress.XtraEditors.TextEdit txtCName;
        private DevExpress.XtraEditors.LabelControl lblCName;
        private DevExpress.XtraEditors.TextEdit txtMobile;
        private DevExpress.XtraEditors.LabelControl lblMobile;
        private DevExpress.XtraEditors.TextEdit txtCity;
        private DevExpress.XtraEditors.LabelControl lblCity;
        private DevExpress.XtraEditors.TextEdit txtTaluka;
        private DevExpress.XtraEditors.LabelControl lblTaluka;
        private DevExpress.XtraEditors.TextEdit txtDistrict;
        private DevExpress.XtraEditors.LabelControl lblDistrict;
        private DevExpress.XtraEditors.TextEdit txtState;
        private DevExpress.XtraEditors.LabelControl lblState;
        private DevExpress.XtraGrid.GridControl gcCategory;
        private DevExpress.XtraGrid.Views.Grid.GridView gvCategory;
        private DevExpress.XtraGrid.GridControl gcAddress;
        private DevExpress.XtraGrid.Views.Grid.GridView gvAddress;
        private DevExpress.XtraEditors.SimpleButton btnAdd;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnRemove;
        private DevExpress.XtraEditors.SimpleButton btnExit;
    }
}
