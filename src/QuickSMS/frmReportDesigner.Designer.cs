namespace QuickSMS
{
    partial class frmReportDesigner
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            this.btnExit = new DevExpress.XtraEditors.SimpleButton();
            this.gcReports = new DevExpress.XtraGrid.GridControl();
            this.gvReports = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.btnDesigner = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcReports)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvReports)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.btnExit);
            this.groupControl1.Controls.Add(this.gcReports);
            this.groupControl1.Controls.Add(this.btnDesigner);
            this.groupControl1.Location = new System.Drawing.Point(12, 12);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(297, 382);
            this.groupControl1.TabIndex = 0;
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(146, 330);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(91, 37);
            this.btnExit.TabIndex = 1;
            this.btnExit.Text = "E&xit";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // gcReports
            // 
            this.gcReports.Location = new System.Drawing.Point(6, 26);
            this.gcReports.MainView = this.gvReports;
            this.gcReports.Name = "gcReports";
            this.gcReports.Size = new System.Drawing.Size(286, 294);
            this.gcReports.TabIndex = 0;
            this.gcReports.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvReports});
            // 
            // gvReports
            // 
            this.gvReports.GridControl = this.gcReports;
            this.gvReports.Name = "gvReports";
            this.gvReports.OptionsBehavior.Editable = false;
            this.gvReports.OptionsView.ShowGroupPanel = false;
            // 
            // btnDesigner
            // 
            this.btnDesigner.Location = new System.Drawing.Point(49, 330);
            this.btnDesigner.Name = "btnDesigner";
            this.btnDesigner.Size = new System.Drawing.Size(91, 37);
            this.btnDesigner.TabIndex = 0;
            this.btnDesigner.Text = "Designer";
            this.btnDesigner.Click += new System.EventHandler(this.btnDesigner_Click);
            // 
            // frmReportDesigner
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(321, 406);
            this.Controls.Add(this.groupControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmReportDesigner";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Custom Report Designer";
            this.Load += new System.EventHandler(this.frmReportDesign_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmReportDesigner_KeyUp);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcReports)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvReports)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraGrid.GridControl gcReports;
        private DevExpress.XtraGrid.Views.Grid.GridView gvReports;
        private DevExpress.XtraEditors.SimpleButton btnExit;
        private DevExpress.XtraEditors.SimpleButton btnDesigner;
        private clsConnection.clsConnection clsCon = new clsConnection.clsConnection();
        private clsCommonFunctions.clsCommonFunctions clsFunc = new clsCommonFunctions.clsCommonFunctions();
        private DevExpress.XtraReports.UI.XtraReport rptModify = new DevExpress.XtraReports.UI.XtraReport();
    }
}
