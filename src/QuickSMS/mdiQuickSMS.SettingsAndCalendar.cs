/*
 * Part of the main MDI form that shows a live character count on the send button, switches the
 * application skin, and copies name/value rows from the SETTING table into static
 * clsDefaultSettings.General fields. It hides or shows navigation items by comparing the product
 * version number with fixed values. For version 9.9 it also reads two of the flags that
 * loadAdminSettings stores. It tests an OLE DB connection string, and writes and reads back a
 * register.txt registration file in the startup folder. It maps the scheduler storage to
 * Appointments and Resources columns and posts scheduler edits back through
 * AppointmentDataAdapter, and opens several master and report screens as modal dialogs.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System.Data.OleDb;
using System.Security;
namespace QuickSMS{
	public partial class mdiQuickSMS : DevExpress.XtraEditors.XtraForm
	{
		/// <summary>
		/// Rebuilds the button caption on every edit, so typing "Hello" gives "[ 5 ] SEND" and
		/// clearing the box resets it to plain "SEND".
		/// </summary>
		private void txtMessage_EditValueChanged(object sender, EventArgs e)
        {
            btnSend.Text = "SEND";
            if (txtMessage.Text.Length > 0)
            {
                 btnSend.Text = "[ " + txtMessage.Text.Length.ToString().Trim() + " ] SEND";
            }
		}

		/// <summary>
		/// The combo text is used directly as the skin name and applied to the default
		/// look-and-feel, which changes every DevExpress control that follows the default rather
		/// than just this form.
		/// </summary>
		private void cboSkin_SelectedIndexChanged(object sender, EventArgs e)
		{
             DevExpress.LookAndFeel.UserLookAndFeel.Default.SetSkinStyle(cboSkin.Text);
        }

        /// <summary>
        /// Copies each row's SettingValue into the clsDefaultSettings.General field matched by its
        /// SettingName. Names are compared exactly and case-sensitively, names not listed are
        /// ignored, and when two rows share a name the later row overwrites the earlier value.
        /// </summary>
        private void loadAdminSettings()
        {
            // Keeps querying until the table returns at least one row, so the form cannot continue
            // with no settings loaded.
            while (true)
            {
                DataTable dt = new DataTable();
                OleDbDataAdapter da = new OleDbDataAdapter("SELECT * FROM SETTING", cnAccess);
                da.Fill(dt);
                // A single row of any name is enough to leave the loop, even if none of the known
                // keys are present, in which case those fields keep their previous values.
                if (dt.Rows.Count > 0)
                {
                    foreach (DataRow dr in dt.Rows)
                    {
                        if (dr["SettingName"].ToString() == "PORT")
                        {
                            clsDefaultSettings.General.getPORT = dr["SettingValue"].ToString();
                        }
                        else if (dr["SettingName"].ToString() == "MESSAGECENTRE")
                        {
                            clsDefaultSettings.General.getMessageCentre = dr["SettingValue"].ToString();
                        }
                        else if (dr["SettingName"].ToString() == "SQLCONNECTION")
                        {
                            clsDefaultSettings.General.getSQLConnection = dr["SettingValue"].ToString();
                        }
                        else if (dr["SettingName"].ToString() == "REFRESHSEND")
                        {
                            clsDefaultSettings.General.getRefreshSend = dr["SettingValue"].ToString();
                        }
                        else if (dr["SettingName"].ToString() == "REFRESHCOLLECT")
                        {
                            clsDefaultSettings.General.getRefreshCollect = dr["SettingValue"].ToString();
                        }
                        else if (dr["SettingName"].ToString() == "REFRESHCOLLECTOTHER")
                        {
                            clsDefaultSettings.General.getRefreshCollectOther = dr["SettingValue"].ToString();
                        }
                        else if (dr["SettingName"].ToString() == "PREFIXSOCIETY")
                        {
                            clsDefaultSettings.General.getSocietyPreFix = dr["SettingValue"].ToString();
                        }
                        else if (dr["SettingName"].ToString() == "SMSSENDTHROUGH")
                        {
                            clsDefaultSettings.General.getSMSSendThrough = dr["SettingValue"].ToString();
                        }
                        else if (dr["SettingName"].ToString() == "API")
                        {
                            clsDefaultSettings.General.getAPI = dr["SettingValue"].ToString();
                        }
                        else if (dr["SettingName"].ToString() == "MAXSMSPERDAY")
                        {
                            clsDefaultSettings.General.getMaxSMSperDay = dr["SettingValue"].ToString();
                        }
                        else if (dr["SettingName"].ToString() == "ADMINNAME1")
                        {
                            clsDefaultSettings.General.getAdminName1 = dr["SettingValue"].ToString();
                        }
                        else if (dr["SettingName"].ToString() == "ADMINPHONE1")
                        {
                            clsDefaultSettings.General.AdminPhone1 = dr["SettingValue"].ToString();
                        }
                        else if (dr["SettingName"].ToString() == "ADMINNAME2")
                        {
                            clsDefaultSettings.General.getAdminName2 = dr["SettingValue"].ToString();
                        }
                        else if (dr["SettingName"].ToString() == "ADMINPHONE2")
                        {
                            clsDefaultSettings.General.AdminPhone2 = dr["SettingValue"].ToString();
                        }
                        else if (dr["SettingName"].ToString() == "ADMINNAME3")
                        {
                            clsDefaultSettings.General.getAdminName3 = dr["SettingValue"].ToString();
                        }
                        else if (dr["SettingName"].ToString() == "ADMINPHONE3")
                        {
                            clsDefaultSettings.General.AdminPhone3 = dr["SettingValue"].ToString();
                        }
                        else if (dr["SettingName"].ToString() == "ADMINNAME4")
                        {
                            clsDefaultSettings.General.getAdminName4 = dr["SettingValue"].ToString();
                        }
                        else if (dr["SettingName"].ToString() == "ADMINPHONE4")
                        {
                            clsDefaultSettings.General.AdminPhone4 = dr["SettingValue"].ToString();
                        }
                        else if (dr["SettingName"].ToString() == "SMSFORDAYOPEN")
                        {
                            clsDefaultSettings.General.SMSForDayOpen = dr["SettingValue"].ToString();
                        }
                        else if (dr["SettingName"].ToString() == "SMSFORDAYCLOSE")
                        {
                            clsDefaultSettings.General.SMSForDayClose = dr["SettingValue"].ToString();
                        }
                        else if (dr["SettingName"].ToString() == "ADMINPASSWORD")
                        {
                            clsDefaultSettings.General.getAdminPassword = dr["SettingValue"].ToString();
                        }
                        else if (dr["SettingName"].ToString() == "MAXWITHDRAWALLIMIT")
                        {
                            clsDefaultSettings.General.getMaxWithdrawalLimit = dr["SettingValue"].ToString();
                        }
                        else if (dr["SettingName"].ToString() == "MESSAGELOG")
                        {
                            clsDefaultSettings.General.getMessageLog = dr["SettingValue"].ToString();
                        }
                        else if (dr["SettingName"].ToString() == "CREATEGROUP")
                        {
                            clsDefaultSettings.General.getCreateGroup = dr["SettingValue"].ToString();
                        }
                        else if (dr["SettingName"].ToString() == "MODIFYGENERALSETTING")
                        {
                            clsDefaultSettings.General.ModifyGeneralSetting = dr["SettingValue"].ToString();
                        }
                    }
                    // Leaves the while loop once all rows have been copied.
                    break;
                }
                else
                {
                    // With an empty table the user is told and given the settings dialog; after it
                    // closes the loop runs the query again.
                    clsCon.MsgError("Setup does not exist!", "Error");
                    frmSetting frm = new frmSetting();
                    frm.ShowDialog();
                }

                 dt.Dispose();
            }
        }

        /// <summary>
        /// Starts with cheque management, attendance and the report designer hidden, then
        /// re-enables or hides items per version. CurrentVersion is converted to a double for each
        /// test. For 9.1, the SMS book, generator and CAT setup are hidden, the scheduler, cheque
        /// and attendance items are shown, and the skin group is hidden because 9.1 &lt;= 9.3. A
        /// version such as 9.5 matches no test and keeps only the defaults.
        /// </summary>
        private void LoanVersion()
        {
            navBarChqManagement.Visible = false;
            navBarAttedanceMgmt.Visible = false;
            btnReportDesigner.Visible = false;

            if (Convert.ToDouble(clsPublicVaribles.CurrentVersion) == 9.1)
            {
                btnSMSBook.Visible = false;
                btnSMSGenerator.Visible = false;
                btnCATSetup.Visible = false;
                schedulerControl1.Visible = true;
                navBarChqManagement.Visible = true;
                navBarAttedanceMgmt.Visible = true;
            }
            if (Convert.ToDouble(clsPublicVaribles.CurrentVersion) == 9.2)
            {
                btnAddress.Visible = false;
                btnCategory.Visible = false;
                btnLabelEnvelop.Visible = false;
            }
            // This bound covers 9.1, 9.2, 9.3 and any lower number, so 9.9 keeps the skin group
            // visible.
            if (Convert.ToDouble(clsPublicVaribles.CurrentVersion) <= 9.3)
            {
                navBarSkin.Visible = false;
            }

            if (Convert.ToDouble(clsPublicVaribles.CurrentVersion) == 9.9)
            {
                schedulerControl1.Visible = true;
                navBarChqManagement.Visible = true;
                navBarAttedanceMgmt.Visible = true;

                // Only the exact string "NO" hides these buttons; an empty or any other value
                // leaves them visible.
                if (clsDefaultSettings.General.getMessageLog == "NO")
                {
                    btnHistory.Visible = false;
                }
                if (clsDefaultSettings.General.getCreateGroup == "NO")
                {
                    btnCategory.Visible = false;
                }
            }
        }

        /// <summary>
        /// Opens a connection with the stored connection string only to test it. On any failure the
        /// exception message is shown and SQLConnection is set to an empty string, which is the
        /// only trace this method leaves of a failed test.
        /// </summary>
        private void checkSQLConnection()
        {
            OleDbConnection cnDefault=null ;
            try
            {
                cnDefault = new OleDbConnection(clsDefaultSettings.General.SQLConnection);
                cnDefault.Open();
            }
            catch (Exception ex)
            {
                clsCon.MsgWarning("SQL Connection not found [ " + ex.Message + " ]", "Error");
                clsDefaultSettings.General.SQLConnection = "";
            }
            finally
            {
                // cnDefault stays null only when the constructor itself threw; otherwise the
                // connection is disposed whether or not Open succeeded.
                if (cnDefault != null)
                {
                    cnDefault.Dispose();
                }
            }
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            // FileName is assigned before any of the properties below are read, pointing them at
            // register.txt beside the executable.
            InstallUtil.clsSoftwareStatus.FileName = Application.StartupPath + @"\register.txt";

            // Each value is followed by CRLF except the last, so the memo shows name, address,
            // city, pin code and contact person on five lines.
            memoEdit1.Text = InstallUtil.clsSoftwareStatus.Name+"\r\n";
            memoEdit1.Text = memoEdit1.Text + InstallUtil.clsSoftwareStatus.Address+"\r\n";
            memoEdit1.Text = memoEdit1.Text + InstallUtil.clsSoftwareStatus.City+"\r\n";
            memoEdit1.Text = memoEdit1.Text + InstallUtil.clsSoftwareStatus.PinCode+"\r\n";
            memoEdit1.Text = memoEdit1.Text + InstallUtil.clsSoftwareStatus.CPName;
	    }

        /// <summary>
        /// Builds the registration text, encrypts it and writes the ciphertext to register.txt in
        /// the startup folder, the same path simpleButton1_Click assigns before reading its fields.
        /// </summary>
        private void simpleButton2_Click(object sender, EventArgs e)
        {
            WODCRYPTCOMLib.wodCryptCom theCrypt = new WODCRYPTCOMLib.wodCryptCom();
            WODCRYPTCOMLib.MemBlob blCipherText = new WODCRYPTCOMLib.MemBlob();
            WODCRYPTCOMLib.MemBlob blPlainText = new WODCRYPTCOMLib.MemBlob();

            theCrypt.SecretKey = "YOUR_SECRET_KEY";
            // The text is compressed with zlib, then encrypted with AES-256 in CBC mode using
            // PKCS7 padding.
            theCrypt.Compression = WODCRYPTCOMLib.CryptoCompression.ZlibCompression;
            theCrypt.Mode = WODCRYPTCOMLib.CryptoModes.CBC;
            theCrypt.Optimized = false;
            theCrypt.Padding = WODCRYPTCOMLib.CryptoPadding.PadPKCS7;
            theCrypt.type = WODCRYPTCOMLib.CryptoTypes.AES256;
            theCrypt.LicenseKey = "YOUR_LICENSE_KEY";
            // Optimized is assigned twice; this later assignment is the one that holds when
            // Encrypt runs.
            theCrypt.Optimized = true;

            // Each field is wrapped in its own tag; the Name, Address, City, PinCode and CPName
            // tags match the properties that simpleButton1_Click shows.
            blPlainText.Text = "<_SoftwareName>Quick SMS</_SoftwareName>" +
                                "<_SoftwareVersion>9.9</_SoftwareVersion>" +
                                "<_SoftwareLenguage>English</_SoftwareLenguage>" +
                                "<_Name>Sample Software House</_Name>" +
                                "<_Address>1-Sample Building, Example Street</_Address>" +
                                "<_City>Sampletown</_City>" +
                                "<_PinCode>100001</_PinCode>" +
                                "<_District>Sampletown</_District>" +
                                "<_State>Sample State</_State>" +
                                "<_Phone1>0000-0000000</_Phone1>" +
                                "<_Phone2></_Phone2>" +
                                "<_Mobile>00000000000</_Mobile>" +
                                "<_Fax></_Fax>" +
                                "<_EMail>info@samplesoftware.example</_EMail>" +
                                "<_CPName>Sample Person</_CPName>" +
                                "<_Designation>Proprietor</_Designation>" +
                                "<_RegNo>123456</_RegNo>" +
                                "<_RegDate>01/01/1947</_RegDate>" +
                                "<_LisenceKey>ABCB-1234-XYZZ</_LisenceKey>";
	        // Encrypt reads the plain text blob and fills the cipher blob, which is then written
	        // over any existing register.txt.
	        theCrypt.Encrypt(blPlainText, blCipherText);
            blCipherText.ToFile(Application.StartupPath + @"\register.txt");
        }

        private void simpleButton3_Click(object sender, EventArgs e)
        {
        }

        private void btnBankMast_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // ShowDialog blocks this form until the bank master screen closes.
            frmBankMast frm = new frmBankMast();
            frm.ShowDialog();
        }

        private void btnChqMast_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            frmChqMast frm = new frmChqMast();
            frm.ShowDialog();
        }

        private void btnReportDesigner_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            QuickSMS.frmReportDesigner frm = new frmReportDesigner();
            frm.ShowDialog();
        }

        /// <summary>
        /// Runs after the adapter sends each row. Only successful inserts are handled: the highest
        /// UniqueID now in Appointments is read back and stored in the inserted row, so the
        /// in-memory row carries the key the database assigned.
        /// </summary>
        private void AppointmentDataAdapter_RowUpdated(object sender, OleDbRowUpdatedEventArgs e)
        {
            if (e.Status == UpdateStatus.Continue && e.StatementType == StatementType.Insert)
            {
                int value = 0;
                // ExecuteScalar runs on DXSchedulerConn, so that connection has to be open while
                // the adapter updates.
                using (OleDbCommand command = new OleDbCommand("SELECT max(UniqueID) From Appointments", DXSchedulerConn))
                    value = Convert.ToInt32(command.ExecuteScalar());
                e.Row["UniqueID"] = value;
            }
        }

        void OnApptChangedInsertedDeleted(object sender, DevExpress.XtraScheduler.PersistentObjectsEventArgs e)
        {
            // Post changes in the dataset back to the database.
            AppointmentDataAdapter.Update(DXSchedulerDataset.Tables["Appointments"]);
            // After Update has written the pending inserts, edits and deletes, AcceptChanges marks
            // every row unchanged so the same changes are not sent again by the next scheduler
            // event.
            DXSchedulerDataset.AcceptChanges();
        }
        /// <summary>
        /// Tells the scheduler storage which data columns hold each appointment property, for
        /// example Start to StartDate and End to EndDate. Each name must match a column of the
        /// bound appointments table; the custom field MyNote is read from CustomField1.
        /// </summary>
        private void MapAppointmentData()
        {
            schedulerStorage1.Appointments.Mappings.AllDay = "AllDay";
            schedulerStorage1.Appointments.Mappings.Description = "Description";
            schedulerStorage1.Appointments.Mappings.End = "EndDate";
            schedulerStorage1.Appointments.Mappings.Label = "Label";
            schedulerStorage1.Appointments.Mappings.Location = "Location";
            schedulerStorage1.Appointments.Mappings.RecurrenceInfo = "RecurrenceInfo";
            schedulerStorage1.Appointments.Mappings.ReminderInfo = "ReminderInfo";
            schedulerStorage1.Appointments.Mappings.Start = "StartDate";
            schedulerStorage1.Appointments.Mappings.Status = "Status";
            schedulerStorage1.Appointments.Mappings.Subject = "Subject";
            schedulerStorage1.Appointments.Mappings.Type = "Type";
            schedulerStorage1.Appointments.Mappings.ResourceId = "ResourceID";
            schedulerStorage1.Appointments.CustomFieldMappings.Add(new DevExpress.XtraScheduler.AppointmentCustomFieldMapping("MyNote", "CustomField1"));
        }

        private void MapResourceData()
        {
            // Resources are keyed by ResourceID, the same column name the appointment mapping
            // uses, which is how appointments are tied to a resource.
            schedulerStorage1.Resources.Mappings.Id = "ResourceID";
            schedulerStorage1.Resources.Mappings.Caption = "ResourceName";
            schedulerStorage1.Resources.Mappings.Color = "Color";
            schedulerStorage1.Resources.Mappings.Image = "Image";
        }

        private void btnChqTran_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // Opens the same cheque master form as btnChqMast_LinkClicked, from a different
            // navigation link.
            frmChqMast frm = new frmChqMast();
            frm.ShowDialog();
        }

        private void btnBankMast_LinkClicked_1(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // Duplicates btnBankMast_LinkClicked and is bound to a separate link.
            frmBankMast frm = new frmBankMast();
            frm.ShowDialog();
        }

        private void btnBookMast_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // Opens the book master screen modally.
            frmBookMast frm = new frmBookMast();
            frm.ShowDialog();
        }

        private void btnLabelEnvelop_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // Opens the envelope and label printing screen modally; the link itself is hidden for
            // version 9.2.
            frmEnvelopPrint frm = new frmEnvelopPrint();
            frm.ShowDialog();
        }

        private void btnBankBalance_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // Opens the bank balance screen modally.
            frmBankBalance frm = new frmBankBalance();
            frm.ShowDialog();
        }

	}
}
