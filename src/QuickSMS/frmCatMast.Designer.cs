namespace QuickSMS
{
    partial class frmCatMast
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
            this.btnRemove = new DevExpress.XtraEditors.SimpleButton();
            this.btnExit = new DevExpress.XtraEditors.SimpleButton();
            this.btnPrint = new DevExpress.XtraEditors.SimpleButton();
            this.btnAdd = new DevExpress.XtraEditors.SimpleButton();
            this.gcCategoryName = new DevExpress.XtraGrid.GridControl();
            this.gvCategoryName = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.txtCatName = new DevExpress.XtraEditors.TextEdit();
            this.lblCatName = new DevExpress.XtraEditors.LabelControl();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcCategoryName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCategoryName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCatName.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.txtCode);
            this.groupControl1.Controls.Add(this.btnRemove);
            this.groupControl1.Controls.Add(this.btnExit);
            this.groupControl1.Controls.Add(this.btnPrint);
            this.groupControl1.Controls.Add(this.btnAdd);
            this.groupControl1.Controls.Add(this.gcCategoryName);
            this.groupControl1.Controls.Add(this.txtCatName);
            this.groupControl1.Controls.Add(this.lblCatName);
            this.groupControl1.Controls.Add(this.btnSave);
            this.groupControl1.Location = new System.Drawing.Point(13, 13);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(537, 409);
            this.groupControl1.TabIndex = 0;
            // 
            // txtCode
            // 
            this.txtCode.Location = new System.Drawing.Point(125, 68);
            this.txtCode.Name = "txtCode";
            this.txtCode.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.txtCode.Properties.Appearance.Options.UseFont = true;
            this.txtCode.Properties.NullValuePrompt = "Category Name";
            this.txtCode.Size = new System.Drawing.Size(78, 20);
            this.txtCode.TabIndex = 3;
            this.txtCode.Visible = false;
            // 
            // btnRemove
            // 
            this.btnRemove.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.btnRemove.Appearance.Options.UseFont = true;
            this.btnRemove.Location = new System.Drawing.Point(439, 150);
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Size = new System.Drawing.Size(83, 40);
            this.btnRemove.TabIndex = 7;
            this.btnRemove.Text = "&Remove";
            this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
            // 
            // btnExit
            // 
            this.btnExit.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.btnExit.Appearance.Options.UseFont = true;
            this.btnExit.Location = new System.Drawing.Point(439, 351);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(83, 40);
            this.btnExit.TabIndex = 6;
            this.btnExit.Text = "E&xit";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.btnPrint.Appearance.Options.UseFont = true;
            this.btnPrint.Location = new System.Drawing.Point(439, 296);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(83, 40);
            this.btnPrint.TabIndex = 5;
            this.btnPrint.Text = "&Print";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.btnAdd.Appearance.Options.UseFont = true;
            this.btnAdd.Location = new System.Drawing.Point(439, 94);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(83, 40);
            this.btnAdd.TabIndex = 4;
            this.btnAdd.Text = "&Add";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // gcCategoryName
            // 
            this.gcCategoryName.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.gcCategoryName.Location = new System.Drawing.Point(19, 94);
            this.gcCategoryName.MainView = this.gvCategoryName;
            this.gcCategoryName.Name = "gcCategoryName";
            this.gcCategoryName.Size = new System.Drawing.Size(403, 297);
            this.gcCategoryName.TabIndex = 3;
            this.gcCategoryName.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvCategoryName});
            // 
            // gvCategoryName
            // 
            this.gvCategoryName.GridControl = this.gcCategoryName;
            this.gvCategoryName.Name = "gvCategoryName";
            this.gvCategoryName.OptionsBehavior.Editable = false;
            this.gvCategoryName.OptionsView.ShowGroupPanel = false;
            this.gvCategoryName.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvCategoryName_FocusedRowChanged);
            // 
            // txtCatName
            // 
            this.txtCatName.Location = new System.Drawing.Point(125, 39);
            this.txtCatName.Name = "txtCatName";
            this.txtCatName.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.txtCatName.Properties.Appearance.Options.UseFont = true;
            this.txtCatName.Properties.NullValuePrompt = "Category Name";
            this.txtCatName.Size = new System.Drawing.Size(297, 20);
            this.txtCatName.TabIndex = 2;
            // 
            // lblCatName
            // 
            this.lblCatName.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.lblCatName.Location = new System.Drawing.Point(19, 42);
            this.lblCatName.Name = "lblCatName";
            this.lblCatName.Size = new System.Drawing.Size(90, 13);
            this.lblCatName.TabIndex = 1;
            this.lblCatName.Text = "Category Name";
            // 
            // btnSave
            // 
            this.btnSave.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.btnSave.Appearance.Options.UseFont = true;
            this.btnSave.Location = new System.Drawing.Point(439, 38);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(83, 40);
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = "&Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // frmCatMast
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(562, 434);
            this.Controls.Add(this.groupControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCatMast";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Category Master";
            this.Load += new System.EventHandler(this.frmCatMast_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmCatMast_KeyUp);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcCategoryName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCategoryName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCatName.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraGrid.GridControl gcCategoryName;
        private DevExpress.XtraGrid.Views.Grid.GridView gvCategoryName;
        private DevExpress.XtraEditors.TextEdit txtCatName;
        private DevExpress.XtraEditors.LabelControl lblCatName;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnExit;
        private DevExpress.XtraEditors.SimpleButton btnPrint;
        private DevExpress.XtraEditors.SimpleButton btnAdd;
        private DevExpress.XtraEditors.SimpleButton btnRemove;
        private DevExpress.XtraEditors.TextEdit txtCode;
    }
}
