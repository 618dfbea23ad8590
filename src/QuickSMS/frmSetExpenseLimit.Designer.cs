namespace QuickSMS
{
    partial class frmSetExpenseLimit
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
            this.gcExpenseAcc = new DevExpress.XtraGrid.GridControl();
            this.gvExpenseAcc = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.gcExpenseAcc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvExpenseAcc)).BeginInit();
            this.SuspendLayout();
            // 
            // gcExpenseAcc
            // 
            this.gcExpenseAcc.Location = new System.Drawing.Point(12, 12);
            this.gcExpenseAcc.MainView = this.gvExpenseAcc;
            this.gcExpenseAcc.Name = "gcExpenseAcc";
            this.gcExpenseAcc.Size = new System.Drawing.Size(486, 453);
            this.gcExpenseAcc.TabIndex = 0;
            this.gcExpenseAcc.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvExpenseAcc});
            // 
            // gvExpenseAcc
            // 
            this.gvExpenseAcc.GridControl = this.gcExpenseAcc;
            this.gvExpenseAcc.Name = "gvExpenseAcc";
            this.gvExpenseAcc.OptionsCustomization.AllowGroup = false;
            this.gvExpenseAcc.OptionsMenu.EnableColumnMenu = false;
            this.gvExpenseAcc.OptionsMenu.EnableFooterMenu = false;
            this.gvExpenseAcc.OptionsMenu.EnableGroupPanelMenu = false;
            this.gvExpenseAcc.OptionsView.ShowGroupPanel = false;
            this.gvExpenseAcc.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvExpenseAcc_CellValueChanged);
            // 
            // frmSetExpenseLimit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(510, 477);
            this.Controls.Add(this.gcExpenseAcc);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSetExpenseLimit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Set Expense Limit";
            this.Load += new System.EventHandler(this.frmSetExpenseLimit_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmSetExpenseLimit_KeyUp);
            ((System.ComponentModel.ISupportInitialize)(this.gcExpenseAcc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvExpenseAcc)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraGrid.GridControl gcExpenseAcc;
        private DevExpress.XtraGrid.Views.Grid.GridView gvExpenseAcc;
    }
}
