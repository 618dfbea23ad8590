/*
 * Shows a fixed-size about dialog whose labels are filled during construction from the
 * application's product name and version, a licensee name read from InstallUtil.clsSoftwareStatus,
 * and a numeric edition code in clsPublicVaribles.CurrentVersion. The constructor calls
 * InitializeComponent before GetLicenseStatus, because GetLicenseStatus writes into controls that
 * exist only after the first call. Ok and Escape close the form, the website label starts a
 * browser process, and Register opens the registration dialog modally over this one.
 */
namespace QuickSMS {
    using clsCommonFunctions;
    using System.ComponentModel;
    using DevExpress.XtraEditors;
    using System.Windows.Forms;
    using System;
    using DevExpress.XtraEditors.Controls;

    public class frmAboutus : XtraForm {
        private GroupControl groupControl1;
        private LabelControl lblProductName;
        private LabelControl lblVersion;
        private LabelControl lblLicenseType;
        private LabelControl lblCompanyName;
        private MemoEdit txtDescription;
        private SimpleButton btnOk;
        private LabelControl lblWebsite;
        private LabelControl labelControl5;
        private SimpleButton btnRegister;
        private PictureEdit pictureEdit1;
        private IContainer components = null;

        public frmAboutus() {
            this.InitializeComponent();
            this.GetLicenseStatus();
        }

        private void frmAboutus_Load(object sender, EventArgs e) {
        }

        private void frmAboutus_KeyUp(object sender, KeyEventArgs e) {
            // KeyPreview is set in InitializeComponent, so Escape reaches this handler even when a
            // child control holds focus.
            if (e.KeyCode == Keys.Escape) {
                base.Close();
            }
        }

        private void lblWebsite_Click(object sender, EventArgs e) {
            System.Diagnostics.Process.Start("http://www.esjaysoftware.example/");
        }

        private void btnOk_Click(object sender, EventArgs e) {
            base.Close();
        }

        private void GetVersion() {
            // The code is parsed to a double and compared exactly with four editions; for 9.3 the
            // label reads "Version: Standard " followed by ProductVersion, and any other code
            // leaves the designer text "Version" in place.
            if (Convert.ToDouble(clsPublicVaribles.CurrentVersion) == 9.1) {
                this.lblVersion.Text = "Version: General " + Application.ProductVersion;
            } else if (Convert.ToDouble(clsPublicVaribles.CurrentVersion) == 9.2) {
                this.lblVersion.Text = "Version: Basic " + Application.ProductVersion;
            } else if (Convert.ToDouble(clsPublicVaribles.CurrentVersion) == 9.3) {
                this.lblVersion.Text = "Version: Standard " + Application.ProductVersion;
            } else if (Convert.ToDouble(clsPublicVaribles.CurrentVersion) == 9.9) {
                this.lblVersion.Text = "Version: Admin " + Application.ProductVersion;
            }
        }

        private void btnRegister_Click(object sender, EventArgs e) {
            new frmRegister().ShowDialog();
        }

        private void GetLicenseStatus() {
            this.lblProductName.Text = Application.ProductName;
            this.lblCompanyName.Text = "SellaZo Softwares";
            this.lblLicenseType.Text = "This product is Licensed to: " + InstallUtil.clsSoftwareStatus.Name;
            this.GetVersion();
            this.txtDescription.Text = "If you have any question regarding this product use, please feel free to Call our Support Centre on (0000)-5550100 between 10:00 AM to 06:00 PM (IST) from Monday to Saturday.";
        }

        protected override void Dispose(bool disposing) {
            // components stays null in this form, since InitializeComponent never assigns it, so
            // only the base disposal runs.
            if (disposing && (this.components != null)) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.groupControl1 = new GroupControl();
            this.btnRegister = new SimpleButton();
            this.labelControl5 = new LabelControl();
            this.lblWebsite = new LabelControl();
            this.pictureEdit1 = new PictureEdit();
            this.btnOk = new SimpleButton();
            this.txtDescription = new MemoEdit();
            this.lblCompanyName = new LabelControl();
            this.lblLicenseType = new LabelControl();
            this.lblVersion = new LabelControl();
            this.lblProductName = new LabelControl();
            this.groupControl1.BeginInit();
            this.groupControl1.SuspendLayout();
            this.pictureEdit1.Properties.BeginInit();
            this.txtDescription.Properties.BeginInit();
            base.SuspendLayout();
            this.groupControl1.Controls.Add(this.btnRegister);
            this.groupControl1.Controls.Add(this.labelControl5);
            this.groupControl1.Controls.Add(this.lblWebsite);
            this.groupControl1.Controls.Add(this.pictureEdit1);
            this.groupControl1.Controls.Add(this.btnOk);
            this.groupControl1.Controls.Add(this.txtDescription);
            this.groupControl1.Controls.Add(this.lblCompanyName);
            this.groupControl1.Controls.Add(this.lblLicenseType);
            this.groupControl1.Controls.Add(this.lblVersion);
            this.groupControl1.Controls.Add(this.lblProductName);
            this.groupControl1.Location = new System.Drawing.Point(13, 13);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(419, 331);
            this.groupControl1.TabIndex = 0;
            this.btnRegister.Location = new System.Drawing.Point(161, 297);
            this.btnRegister.Name = "btnRegister";
            this.btnRegister.Size = new System.Drawing.Size(75, 23);
            this.btnRegister.TabIndex = 9;
            this.btnRegister.Text = "&Register";
            this.btnRegister.Click += new EventHandler(this.btnRegister_Click);
            this.labelControl5.Location = new System.Drawing.Point(161, 278);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(77, 13);
            this.labelControl5.TabIndex = 8;
            this.labelControl5.Text = "Visit us online at";
            this.lblWebsite.Appearance.ForeColor = System.Drawing.Color.MediumBlue;
            this.lblWebsite.Cursor = Cursors.Hand;
            this.lblWebsite.Location = new System.Drawing.Point(247, 278);
            this.lblWebsite.Name = "lblWebsite";
            this.lblWebsite.Size = new System.Drawing.Size(152, 13);
            this.lblWebsite.TabIndex = 7;
            this.lblWebsite.Text = "http://www.esjaysoftware.example";
            this.lblWebsite.Click += new EventHandler(this.lblWebsite_Click);
            this.pictureEdit1.Location = new System.Drawing.Point(5, 35);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Size = new System.Drawing.Size(150, 285);
            this.pictureEdit1.TabIndex = 6;
            this.btnOk.Location = new System.Drawing.Point(339, 297);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 5;
            this.btnOk.Text = "&Ok";
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            this.txtDescription.EditValue = "Description";
            this.txtDescription.Enabled = false;
            this.txtDescription.Location = new System.Drawing.Point(161, 146);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 8.6f);
            this.txtDescription.Properties.Appearance.Options.UseFont = true;
            this.txtDescription.Size = new System.Drawing.Size(253, 126);
            this.txtDescription.TabIndex = 4;
            this.lblCompanyName.Appearance.Font = new System.Drawing.Font("Verdana", 8.6f);
            this.lblCompanyName.Location = new System.Drawing.Point(161, 120);
            this.lblCompanyName.Name = "lblCompanyName";
            this.lblCompanyName.Size = new System.Drawing.Size(92, 13);
            this.lblCompanyName.TabIndex = 3;
            this.lblCompanyName.Text = "Company Name";
            this.lblLicenseType.Appearance.Font = new System.Drawing.Font("Verdana", 8.6f);
            this.lblLicenseType.Location = new System.Drawing.Point(161, 92);
            this.lblLicenseType.Name = "lblLicenseType";
            this.lblLicenseType.Size = new System.Drawing.Size(69, 13);
            this.lblLicenseType.TabIndex = 2;
            this.lblLicenseType.Text = "Licensed to:";
            this.lblVersion.Appearance.Font = new System.Drawing.Font("Verdana", 8.6f);
            this.lblVersion.Location = new System.Drawing.Point(161, 63);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new System.Drawing.Size(43, 13);
            this.lblVersion.TabIndex = 1;
            this.lblVersion.Text = "Version";
            this.lblProductName.Appearance.Font = new System.Drawing.Font("Verdana", 8.6f);
            this.lblProductName.Location = new System.Drawing.Point(161, 35);
            this.lblProductName.Name = "lblProductName";
            this.lblProductName.Size = new System.Drawing.Size(80, 13);
            this.lblProductName.TabIndex = 0;
            this.lblProductName.Text = "Product Name";
            base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(444, 358);
            base.Controls.Add(this.groupControl1);
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.KeyPreview = true;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "frmAboutus";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "About Quick SMS";
            this.Load += new EventHandler(this.frmAboutus_Load);
            this.KeyUp += new KeyEventHandler(this.frmAboutus_KeyUp);
            this.groupControl1.EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            this.pictureEdit1.Properties.EndInit();
            this.txtDescription.Properties.EndInit();
            base.ResumeLayout(false);
        }
    }
}
