/*
 * Picks a serial port name and stores it as the PORT setting. The constructor lists the port names
 * the system reports. Ok, or Enter anywhere on the form, writes the chosen name into SETTING over
 * the shared static connection and into clsDefaultSettings.General.getPORT, then closes.
 */
using System;
using System.Data.OleDb;
using System.Windows.Forms;
namespace QuickSMS {
	public class frmPortSetting : DevExpress.XtraEditors.XtraForm
	{
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private System.Windows.Forms.ComboBox cboPorts;
        private System.Windows.Forms.Label lblPort;
        private DevExpress.XtraEditors.SimpleButton btnOk;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl lblDevmgmt;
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
            this.lblDevmgmt = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            this.cboPorts = new System.Windows.Forms.ComboBox();
            this.lblPort = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.lblDevmgmt);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.btnOk);
            this.groupControl1.Controls.Add(this.cboPorts);
            this.groupControl1.Controls.Add(this.lblPort);
            this.groupControl1.Location = new System.Drawing.Point(13, 13);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(259, 172);
            this.groupControl1.TabIndex = 0;
            // 
            // lblDevmgmt
            // 
            this.lblDevmgmt.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.lblDevmgmt.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblDevmgmt.Location = new System.Drawing.Point(18, 86);
            this.lblDevmgmt.Name = "lblDevmgmt";
            this.lblDevmgmt.Size = new System.Drawing.Size(77, 13);
            this.lblDevmgmt.TabIndex = 22;
            this.lblDevmgmt.Text = "Device Manager";
            this.lblDevmgmt.Click += new System.EventHandler(this.lblDevmgmt_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl1.Location = new System.Drawing.Point(18, 153);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(131, 13);
            this.labelControl1.TabIndex = 21;
            this.labelControl1.Text = "3G PC UI Interface (COM1)";
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(87, 103);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(87, 38);
            this.btnOk.TabIndex = 20;
            this.btnOk.Text = "&Ok";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // cboPorts
            // 
            this.cboPorts.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.cboPorts.FormattingEnabled = true;
            this.cboPorts.Location = new System.Drawing.Point(18, 59);
            this.cboPorts.Name = "cboPorts";
            this.cboPorts.Size = new System.Drawing.Size(218, 21);
            this.cboPorts.TabIndex = 12;
            // 
            // lblPort
            // 
            this.lblPort.AutoSize = true;
            this.lblPort.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.lblPort.Location = new System.Drawing.Point(15, 33);
            this.lblPort.Name = "lblPort";
            this.lblPort.Size = new System.Drawing.Size(61, 13);
            this.lblPort.TabIndex = 13;
            this.lblPort.Text = "Com Port";
            // 
            // frmPortSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 200);
            this.Controls.Add(this.groupControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmPortSetting";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Port Setting";
            this.Load += new System.EventHandler(this.frmPortSetting_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmPortSetting_KeyUp);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            this.ResumeLayout(false);
        }

        public frmPortSetting()
        {
            InitializeComponent();
            loadPorts();
        }

        private void frmPortSetting_Load(object sender, EventArgs e)
        {
            
        }

        private void loadPorts()
        {
		     
            // The list may be empty when the system reports no ports. Nothing is preselected, so
            // the text starts empty.
            string[] ports = System.IO.Ports.SerialPort.GetPortNames();
            foreach (string port in ports)
            {
                cboPorts.Items.Add(port);
            }
			
		
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // The chosen port becomes the PORT setting, which the next send opens.
            if (cboPorts.Text != "")
            {
                // Empty text skips the save and the form just closes. The box also accepts a typed
                // name that is not in the list, and that name is stored as is. The shared
                // connection must already be open, since it is not opened here.
                OleDbCommand cmd = new OleDbCommand("UPDATE SETTING SET SettingValue=? WHERE SettingName='PORT'", clsConnection.clsConnectionStatic.con);
                cmd.Parameters.AddWithValue("?", cboPorts.Text);
                cmd.ExecuteNonQuery();
                // Keeps the in-memory copy equal to the stored row, so both hold the new name.
                clsDefaultSettings.General.getPORT = cboPorts.Text;
            }
            this.Close();
        }

        private void frmPortSetting_KeyUp(object sender, KeyEventArgs e)
        {
            // KeyPreview is true, so Enter takes the chosen port even while the port list has focus.
            if (e.KeyCode == Keys.Enter)
            {
                btnOk_Click(sender, e);
            }
        }

        private void lblDevmgmt_Click(object sender, EventArgs e)
        {
            // Opens the Device Manager snap-in so the user can see which COM port the modem was
            // given.
            // Mono does not hand a document to the desktop's opener itself, so xdg-open is named.
            System.Diagnostics.Process.Start("xdg-open", "devmgmt.msc");   
        }        
		
	}
}
