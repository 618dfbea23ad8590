namespace QuickSMS
{
    partial class frmChqMast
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
            this.btnPrint = new DevExpress.XtraEditors.SimpleButton();
            this.btnAdd = new DevExpress.XtraEditors.SimpleButton();
            this.btnDelete = new DevExpress.XtraEditors.SimpleButton();
            this.gcChqMast = new DevExpress.XtraGrid.GridControl();
            this.gvChqMast = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.btnModify = new DevExpress.XtraEditors.SimpleButton();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.btnBankMast = new DevExpress.XtraEditors.SimpleButton();
            this.btnBankBalance = new DevExpress.XtraEditors.SimpleButton();
            this.btnChqBook = new DevExpress.XtraEditors.SimpleButton();
            this.lblControl = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.gcChqMast)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvChqMast)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnPrint
            // 
            this.btnPrint.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.btnPrint.Appearance.Options.UseFont = true;
            this.btnPrint.Location = new System.Drawing.Point(243, 12);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(71, 25);
            this.btnPrint.TabIndex = 22;
            this.btnPrint.Text = "&Print";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            this.btnPrint.KeyDown += new System.Windows.Forms.KeyEventHandler(this.btnPrint_KeyDown);
            // 
            // btnAdd
            // 
            this.btnAdd.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.btnAdd.Appearance.Options.UseFont = true;
            this.btnAdd.Location = new System.Drawing.Point(12, 12);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(71, 25);
            this.btnAdd.TabIndex = 19;
            this.btnAdd.Text = "&Add";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.btnDelete.Appearance.Options.UseFont = true;
            this.btnDelete.Location = new System.Drawing.Point(166, 12);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(71, 25);
            this.btnDelete.TabIndex = 21;
            this.btnDelete.Text = "&Delete";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // gcChqMast
            // 
            this.gcChqMast.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcChqMast.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.gcChqMast.Location = new System.Drawing.Point(2, 22);
            this.gcChqMast.MainView = this.gvChqMast;
            this.gcChqMast.Name = "gcChqMast";
            this.gcChqMast.Size = new System.Drawing.Size(776, 407);
            this.gcChqMast.TabIndex = 5;
            this.gcChqMast.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvChqMast});
            // 
            // gvChqMast
            // 
            this.gvChqMast.GridControl = this.gcChqMast;
            this.gvChqMast.Name = "gvChqMast";
            this.gvChqMast.OptionsBehavior.Editable = false;
            this.gvChqMast.OptionsView.ColumnAutoWidth = false;
            this.gvChqMast.OptionsView.EnableAppearanceEvenRow = true;
            this.gvChqMast.OptionsView.ShowGroupPanel = false;
            // 
            // btnModify
            // 
            this.btnModify.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.btnModify.Appearance.Options.UseFont = true;
            this.btnModify.Location = new System.Drawing.Point(89, 12);
            this.btnModify.Name = "btnModify";
            this.btnModify.Size = new System.Drawing.Size(71, 25);
            this.btnModify.TabIndex = 23;
            this.btnModify.Text = "&Modify";
            this.btnModify.Click += new System.EventHandler(this.btnModify_Click);
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.gcChqMast);
            this.groupControl2.Location = new System.Drawing.Point(12, 55);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(780, 431);
            this.groupControl2.TabIndex = 24;
            // 
            // btnBankMast
            // 
            this.btnBankMast.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.btnBankMast.Appearance.Options.UseFont = true;
            this.btnBankMast.Location = new System.Drawing.Point(567, 12);
            this.btnBankMast.Name = "btnBankMast";
            this.btnBankMast.Size = new System.Drawing.Size(71, 25);
            this.btnBankMast.TabIndex = 25;
            this.btnBankMast.Text = "Bank";
            this.btnBankMast.Click += new System.EventHandler(this.btnBankMast_Click);
            // 
            // btnBankBalance
            // 
            this.btnBankBalance.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.btnBankBalance.Appearance.Options.UseFont = true;
            this.btnBankBalance.Location = new System.Drawing.Point(721, 12);
            this.btnBankBalance.Name = "btnBankBalance";
            this.btnBankBalance.Size = new System.Drawing.Size(71, 25);
            this.btnBankBalance.TabIndex = 26;
            this.btnBankBalance.Text = "Balance";
            this.btnBankBalance.Click += new System.EventHandler(this.btnBankBalance_Click);
            // 
            // btnChqBook
            // 
            this.btnChqBook.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.btnChqBook.Appearance.Options.UseFont = true;
            this.btnChqBook.Location = new System.Drawing.Point(644, 12);
            this.btnChqBook.Name = "btnChqBook";
            this.btnChqBook.Size = new System.Drawing.Size(71, 25);
            this.btnChqBook.TabIndex = 27;
            this.btnChqBook.Text = "Chq. Book";
            this.btnChqBook.Click += new System.EventHandler(this.btnChqBook_Click);
            // 
            // lblControl
            // 
            this.lblControl.Location = new System.Drawing.Point(397, 17);
            this.lblControl.Name = "lblControl";
            this.lblControl.Size = new System.Drawing.Size(63, 13);
            this.lblControl.TabIndex = 28;
            this.lblControl.Text = "labelControl1";
            this.lblControl.Visible = false;
            // 
            // frmChqMast
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(804, 498);
            this.Controls.Add(this.lblControl);
            this.Controls.Add(this.btnChqBook);
            this.Controls.Add(this.btnBankBalance);
            this.Controls.Add(this.groupControl2);
            this.Controls.Add(this.btnBankMast);
            this.Controls.Add(this.btnModify);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.btnDelete);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmChqMast";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Cheque Master";
            this.Load += new System.EventHandler(this.frmChqMast_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmChqMast_KeyDown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmChqMast_KeyUp);
            ((System.ComponentModel.ISupportInitialize)(this.gcChqMast)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvChqMast)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.SimpleButton btnPrint;
        private DevExpress.XtraEditors.SimpleButton btnDelete;
        private DevExpress.XtraEditors.SimpleButton btnAdd;
        private DevExpress.XtraGrid.GridControl gcChqMast;
        private DevExpress.XtraGrid.Views.Grid.GridView gvChqMast;
        private DevExpress.XtraEditors.SimpleButton btnModify;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.SimpleButton btnBankMast;
        private DevExpress.XtraEditors.SimpleButton btnBankBalance;
        private DevExpress.XtraEditors.SimpleButton btnChqBook;
        private DevExpress.XtraEditors.LabelControl lblControl;
    }
}
