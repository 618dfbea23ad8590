namespace QuickSMS
{
    partial class frmEnvelopPrint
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
            this.cboCategory = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btnExit = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.lblCategory = new DevExpress.XtraEditors.LabelControl();
            this.btnPrint = new DevExpress.XtraEditors.SimpleButton();
            this.btnDesign = new DevExpress.XtraEditors.SimpleButton();
            this.cboReports = new DevExpress.XtraEditors.ComboBoxEdit();
            this.radioGroup1 = new DevExpress.XtraEditors.RadioGroup();
            this.gcPartymast = new DevExpress.XtraGrid.GridControl();
            this.gvPartymast = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboCategory.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboReports.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcPartymast)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPartymast)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.cboCategory);
            this.groupControl1.Controls.Add(this.btnExit);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.lblCategory);
            this.groupControl1.Controls.Add(this.btnPrint);
            this.groupControl1.Controls.Add(this.btnDesign);
            this.groupControl1.Controls.Add(this.cboReports);
            this.groupControl1.Location = new System.Drawing.Point(12, 12);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(787, 96);
            this.groupControl1.TabIndex = 0;
            // 
            // cboCategory
            // 
            this.cboCategory.Location = new System.Drawing.Point(135, 33);
            this.cboCategory.Name = "cboCategory";
            this.cboCategory.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboCategory.Size = new System.Drawing.Size(278, 20);
            this.cboCategory.TabIndex = 24;
            this.cboCategory.SelectedIndexChanged += new System.EventHandler(this.cboCategory_SelectedIndexChanged);
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(686, 43);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(90, 32);
            this.btnExit.TabIndex = 1;
            this.btnExit.Text = "E&xit";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(14, 62);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(92, 13);
            this.labelControl1.TabIndex = 3;
            this.labelControl1.Text = "Envelop Size/ Label";
            // 
            // lblCategory
            // 
            this.lblCategory.Location = new System.Drawing.Point(15, 36);
            this.lblCategory.Name = "lblCategory";
            this.lblCategory.Size = new System.Drawing.Size(45, 13);
            this.lblCategory.TabIndex = 25;
            this.lblCategory.Text = "Category";
            // 
            // btnPrint
            // 
            this.btnDesign.Location = new System.Drawing.Point(494, 43);
            this.btnDesign.Name = "btnDesign";
            this.btnDesign.Size = new System.Drawing.Size(90, 32);
            this.btnDesign.TabIndex = 5;
            this.btnDesign.Text = "&Design";
            this.btnDesign.Click += new System.EventHandler(this.btnDesign_Click);
            this.btnPrint.Location = new System.Drawing.Point(590, 43);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(90, 32);
            this.btnPrint.TabIndex = 0;
            this.btnPrint.Text = "&Print";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // cboReports
            // 
            this.cboReports.Location = new System.Drawing.Point(135, 59);
            this.cboReports.Name = "cboReports";
            this.cboReports.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboReports.Size = new System.Drawing.Size(278, 20);
            this.cboReports.TabIndex = 2;
            // 
            // radioGroup1
            // 
            this.radioGroup1.Location = new System.Drawing.Point(568, 127);
            this.radioGroup1.Name = "radioGroup1";
            this.radioGroup1.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(false, "Select All"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(false, "De-Select All")});
            this.radioGroup1.Size = new System.Drawing.Size(208, 23);
            this.radioGroup1.TabIndex = 16;
            this.radioGroup1.SelectedIndexChanged += new System.EventHandler(this.radioGroup1_SelectedIndexChanged);
            // 
            // gcPartymast
            // 
            this.gcPartymast.Location = new System.Drawing.Point(12, 114);
            this.gcPartymast.MainView = this.gvPartymast;
            this.gcPartymast.Name = "gcPartymast";
            this.gcPartymast.Size = new System.Drawing.Size(787, 370);
            this.gcPartymast.TabIndex = 0;
            this.gcPartymast.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvPartymast});
            // 
            // gvPartymast
            // 
            this.gvPartymast.GridControl = this.gcPartymast;
            this.gvPartymast.Name = "gvPartymast";
            this.gvPartymast.OptionsFind.AlwaysVisible = true;
            this.gvPartymast.OptionsView.ShowGroupPanel = false;
            this.gvPartymast.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvPartymast_CellValueChanged);
            // 
            // frmEnvelopPrint
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(809, 496);
            this.Controls.Add(this.radioGroup1);
            this.Controls.Add(this.gcPartymast);
            this.Controls.Add(this.groupControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmEnvelopPrint";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Envelop Print";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmEnvelopPrint_FormClosing);
            this.Load += new System.EventHandler(this.frmEnvelopPrint_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmEnvelopPrint_KeyUp);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboCategory.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboReports.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcPartymast)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPartymast)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

    }
}
