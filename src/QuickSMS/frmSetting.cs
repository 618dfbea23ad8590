/*
 * Edits the program's settings held in a Setting table of name/value rows. On load, each row is
 * read through clsCon and routed by SettingName into its editor, and a fixed grid of provider
 * numbers is filled for the centre-number picker. Saving deletes every row from the Setting table
 * in an Access database next to the executable and inserts one row per editor, all within one
 * transaction. The constructor sets the layout from CurrentVersion: at or below 9.9 the admin
 * group is hidden and the form narrowed, and above 9.9 the separate administrator password box is
 * hidden instead. At exactly 9.9, entering the stored admin password in that box and leaving it
 * restores the full layout.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using clsConnection;
using clsCommonFunctions;


namespace QuickSMS
{
    public partial class frmSetting : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Used for reading the settings and for every message box here; saving does not use it and
        /// opens its own OleDb connection instead.
        /// </summary>
        clsConnection.clsConnection clsCon = new clsConnection.clsConnection();
        clsCommonFunctions.clsCommonFunctions clsFunc = new clsCommonFunctions.clsCommonFunctions();
        /// <summary>
        /// Full form width saved before the form is narrowed. It stays 0 above version 9.9, but the
        /// only code that reads it runs at exactly 9.9, where the constructor has already set it.
        /// </summary>
        int	frmOriWidth = 0;        

        public frmSetting()        
        {
            InitializeComponent();

            // The version string is parsed as a double, so "9.9" becomes 9.9 and is compared
            // numerically.
            if (Convert.ToDouble(clsPublicVaribles.CurrentVersion) <= 9.9)
            {
                //hide admin section
                frmOriWidth = this.Width;

                grpAdmin.Visible = false;

                // Keeps the designer gap between the two buttons. Example: Save at 284 and Exit at
                // 396 give a gap of 112. The general group's right edge is 12 + 378 = 390, so Exit
                // moves to 390 - 106 = 284 and Save to 284 - 112 = 172.
                int intWidth = btnExit.Left - btnSave.Left;
                btnExit.Left = grpGeneral.Left + grpGeneral.Width - btnExit.Width;
                btnSave.Left = btnExit.Left - intWidth;

                // Right margin past the admin group (its right edge is 396 + 388 = 784). The same
                // margin is kept after the general group's right edge of 390, so the form ends
                // just past the visible group.
                intWidth = this.Width - (grpAdmin.Left + grpAdmin.Width);                
                this.Width = grpGeneral.Left + grpGeneral.Width + intWidth;

                // This check is nested inside the <= 9.9 branch, so it runs only when the version
                // is exactly 9.9. In that case the general group is shown only when the stored
                // MODIFYGENERALSETTING flag is "YES".
                if (Convert.ToDouble(clsPublicVaribles.CurrentVersion) >= 9.9)
                {
                    if (clsDefaultSettings.General.getModifyGeneralSetting == "YES")
                    {
                        grpGeneral.Visible = true;
                    }
                    else
                    {
                        grpGeneral.Visible = false;
                    }
                }
            }
            else
            {
                // Above 9.9 the admin group stays visible, so the unlock password box and its
                // label have no use and are hidden.
                lblAdministratorPassword.Visible = false;
                txtAdministratorPassword.Visible = false;
            }

        }

        private void frmSetting_Load(object sender, EventArgs e)
        {
            try
            {
                // loadSetting catches and reports its own errors, so this catch mostly covers
                // fillCentreNo.
                loadSetting();
                fillCentreNo();
            }
            catch (Exception ex)
            {
                clsCon.MsgError(ex.Message, ex.Source);
            }
        }

        /// <summary>
        /// Clearing the parameters first lets one command be reused so that each insert binds
        /// exactly one value. OleDb binds parameters by position to the ? placeholder, so the name
        /// "SettingValue" only serves as a label.
        /// </summary>
        private static void executeWithValue(OleDbCommand cmd, string value)
        {
            cmd.Parameters.Clear();
            cmd.Parameters.AddWithValue("SettingValue", value);
            cmd.ExecuteNonQuery();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (clsCon.MsgQuestion("Are you sure you want to save this Setting", "Quick SMS", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                OleDbConnection oCon = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0; Data Source=" + Application.StartupPath + "\\BaseMent.mdb; Jet OLEDB:Database Password=DB_PASSWORD_PLACEHOLDER");
                oCon.Open();
                OleDbCommand cmd = new OleDbCommand();

                cmd.Connection = oCon;
                // All settings are replaced in one transaction, so a failed insert leaves the old
                // ones in place, and the connection is closed whatever happens.
                cmd.Transaction = oCon.BeginTransaction();
                try
                {
                    // Every row is deleted and then rebuilt from the editors below. A SettingName
                    // with no insert here is therefore gone after a save. Hidden editors are still
                    // written with whatever text they hold, so admin values loaded into the hidden
                    // group are saved back unchanged.
                    cmd.CommandText = "delete from Setting";
                    cmd.ExecuteNonQuery();

                    cmd.CommandText = "insert into Setting (SettingName,SettingValue) values ('PORT',?)";
                    executeWithValue(cmd, txtPortNo.Text);
                    cmd.CommandText = "insert into Setting (SettingName,SettingValue) values ('MESSAGECENTRE',?)";
                    executeWithValue(cmd, txtMessageCentreNo.Text);
                    cmd.CommandText = "insert into Setting (SettingName,SettingValue) values ('SQLCONNECTION',?)";
                    executeWithValue(cmd, txtCntString.Text);
                    cmd.CommandText = "insert into Setting (SettingName,SettingValue) values ('REFRESHSEND',?)";
                    executeWithValue(cmd, txtSMSTimer.Text);
                    cmd.CommandText = "insert into Setting (SettingName,SettingValue) values ('REFRESHCOLLECT',?)";
                    executeWithValue(cmd, txtDataTimer.Text);
                    cmd.CommandText = "insert into Setting (SettingName,SettingValue) values ('REFRESHCOLLECTOTHER',?)";
                    executeWithValue(cmd, txtThirdPartyTimer.Text);
                    cmd.CommandText = "insert into Setting (SettingName,SettingValue) values ('PREFIXSOCIETY',?)";
                    executeWithValue(cmd, txtSignature.Text);
                    cmd.CommandText = "insert into Setting (SettingName,SettingValue) values ('SMSSENDTHROUGH',?)";
                    executeWithValue(cmd, cboSMSSendThrough.Text);
                    cmd.CommandText = "insert into Setting (SettingName,SettingValue) values ('API',?)";
                    executeWithValue(cmd, txtAPIAddress.Text);
                    cmd.CommandText = "insert into Setting (SettingName,SettingValue) values ('MAXSMSPERDAY',?)";
                    executeWithValue(cmd, txtMaxSMSperDay.Text);

                    cmd.CommandText = "insert into Setting (SettingName,SettingValue) values ('ADMINNAME1',?)";
                    executeWithValue(cmd, txtAdminName1.Text);
                    cmd.CommandText = "insert into Setting (SettingName,SettingValue) values ('ADMINPHONE1',?)";
                    executeWithValue(cmd, txtAdminPhone1.Text);
                    cmd.CommandText = "insert into Setting (SettingName,SettingValue) values ('ADMINNAME2',?)";
                    executeWithValue(cmd, txtAdminName2.Text);
                    cmd.CommandText = "insert into Setting (SettingName,SettingValue) values ('ADMINPHONE2',?)";
                    executeWithValue(cmd, txtAdminPhone2.Text);
                    cmd.CommandText = "insert into Setting (SettingName,SettingValue) values ('ADMINNAME3',?)";
                    executeWithValue(cmd, txtAdminName3.Text);
                    cmd.CommandText = "insert into Setting (SettingName,SettingValue) values ('ADMINPHONE3',?)";
                    executeWithValue(cmd, txtAdminPhone3.Text);
                    cmd.CommandText = "insert into Setting (SettingName,SettingValue) values ('ADMINNAME4',?)";
                    executeWithValue(cmd, txtAdminName4.Text);
                    cmd.CommandText = "insert into Setting (SettingName,SettingValue) values ('ADMINPHONE4',?)";
                    executeWithValue(cmd, txtAdminPhone4.Text);
                    cmd.CommandText = "insert into Setting (SettingName,SettingValue) values ('SMSFORDAYOPEN',?)";
                    executeWithValue(cmd, cboSMSforDayOpen.Text);
                    cmd.CommandText = "insert into Setting (SettingName,SettingValue) values ('SMSFORDAYCLOSE',?)";
                    executeWithValue(cmd, cboSMSforDayClose.Text);
                    cmd.CommandText = "insert into Setting (SettingName,SettingValue) values ('ADMINPASSWORD',?)";
                    executeWithValue(cmd, txtAdminPassword.Text);
                    cmd.CommandText = "insert into Setting (SettingName,SettingValue) values ('MAXWITHDRAWALLIMIT',?)";
                    executeWithValue(cmd, txtMaxWithdrawalLimit.Text);
                    cmd.CommandText = "insert into Setting (SettingName,SettingValue) values ('MESSAGELOG',?)";
                    executeWithValue(cmd, cboMessageLog.Text);
                    cmd.CommandText = "insert into Setting (SettingName,SettingValue) values ('CREATEGROUP',?)";
                    executeWithValue(cmd, cboCreateGroup.Text);
                    cmd.CommandText = "insert into Setting (SettingName,SettingValue) values ('MODIFYGENERALSETTING',?)";
                    executeWithValue(cmd, cboModifyGeneralSetting.Text);
                    cmd.Transaction.Commit();
                }
                finally
                {
                    cmd.Dispose();
                    oCon.Dispose();
                }

                // Reached only if none of the inserts or the commit threw. An exception there
                // leaves this handler uncaught, so this message and the close are skipped.
                clsCon.MsgQuestion("Setting Saved", "Quick SMS", MessageBoxButtons.OK);
                this.Close();
            }
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// The designer sets KeyPreview, so the form gets key events before the focused editor
        /// does. While the picker is open, Escape only hides it, and a second Escape then closes
        /// the form.
        /// </summary>
        private void frmSetting_KeyUp(object sender, KeyEventArgs e)
        {
            if (grpCentreNoList.Visible)
            {   // hide centre no list
                if (e.KeyCode == Keys.Escape)
                    grpCentreNoList.Visible = false;
            }
            else
            {
                if (e.KeyCode == Keys.Escape)
                    this.Close();
            }
        }

        /// <summary>
        /// MaxLength is 50 in the designer, so the message appears whenever an edit leaves exactly
        /// 50 characters. This can happen on several edits in a row, such as deleting and retyping
        /// the last character.
        /// </summary>
        private void txtSignature_EditValueChanged(object sender, EventArgs e)
        {
            if (txtSignature.Text.Length == txtSignature.Properties.MaxLength)
            {
                clsCon.MsgInfo("Maximum Length Reached!", "Quick SMS");
            }
        }

        private void chkShowPassword_CheckedChanged(object sender, EventArgs e)
        {
            if (!chkShowPassword.Checked)
            {
                txtAdminPassword.Properties.PasswordChar = '*';
            }
            else
            {
                // '\0' turns the mask off so the password is shown as typed. The else branch above
                // restores the '*' mask when the box is unchecked.
                txtAdminPassword.Properties.PasswordChar = '\0';
            }
        }

        private void loadSetting()
        {
            try
            {
                // Rows whose SettingName has no case are skipped. If a name appears twice, the
                // later row overwrites the editor. A name that is missing leaves its editor at the
                // designer's initial value.
                DataTable dt = clsCon.getDataTable("SELECT * FROM SETTING");

                foreach (DataRow rw in dt.Rows)
                {
                    switch (rw["SettingName"].ToString())
                    {
                        case "SQLCONNECTION":
                            txtCntString.Text = rw["SettingValue"].ToString();
                            break;
                        case "PORT":
                            txtPortNo.Text = rw["SettingValue"].ToString();
                            break;
                        case "MESSAGECENTRE":
                            txtMessageCentreNo.Text = rw["SettingValue"].ToString();
                            break;
                        case "REFRESHSEND":
                            txtSMSTimer.Text = rw["SettingValue"].ToString();
                            break;
                        case "REFRESHCOLLECT":
                            txtDataTimer.Text = rw["SettingValue"].ToString();
                            break;
                        case "REFRESHCOLLECTOTHER":
                            txtThirdPartyTimer.Text = rw["SettingValue"].ToString();
                            break;
                        case "PREFIXSOCIETY":
                            txtSignature.Text = rw["SettingValue"].ToString();
                            break;
                        case "SMSSENDTHROUGH":
                            cboSMSSendThrough.Text = rw["SettingValue"].ToString();
                            break;
                        case "API":
                            txtAPIAddress.Text = rw["SettingValue"].ToString();
                            break;
                        case "MAXSMSPERDAY":
                            txtMaxSMSperDay.Text = rw["SettingValue"].ToString();
                            break;
                        case "ADMINNAME1":
                            txtAdminName1.Text = rw["SettingValue"].ToString();
                            break;
                        case "ADMINPHONE1":
                            txtAdminPhone1.Text = rw["SettingValue"].ToString();
                            break;
                        case "ADMINNAME2":
                            txtAdminName2.Text = rw["SettingValue"].ToString();
                            break;
                        case "ADMINPHONE2":
                            txtAdminPhone2.Text = rw["SettingValue"].ToString();
                            break;
                        case "ADMINNAME3":
                            txtAdminName3.Text = rw["SettingValue"].ToString();
                            break;
                        case "ADMINPHONE3":
                            txtAdminPhone3.Text = rw["SettingValue"].ToString();
                            break;
                        case "ADMINNAME4":
                            txtAdminName4.Text = rw["SettingValue"].ToString();
                            break;
                        case "ADMINPHONE4":
                            txtAdminPhone4.Text = rw["SettingValue"].ToString();
                            break;
                        case "SMSFORDAYOPEN":
                            cboSMSforDayOpen.Text = rw["SettingValue"].ToString();
                            break;
                        case "SMSFORDAYCLOSE":
                            cboSMSforDayClose.Text = rw["SettingValue"].ToString();
                            break;
                        case "ADMINPASSWORD":
                            txtAdminPassword.Text = rw["SettingValue"].ToString();
                            break;
                        case "MAXWITHDRAWALLIMIT":
                            txtMaxWithdrawalLimit.Text = rw["SettingValue"].ToString();
                            break;
                        case "MESSAGELOG":
                            cboMessageLog.Text = rw["SettingValue"].ToString();
                            break;
                        case "CREATEGROUP":
                            cboCreateGroup.Text = rw["SettingValue"].ToString();
                            break;
                        case "MODIFYGENERALSETTING":
                            cboModifyGeneralSetting.Text = rw["SettingValue"].ToString();
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                clsCon.MsgError(ex.Message, ex.Source);
            }
        }

        private void btnSetExpenseLimit_Click(object sender, EventArgs e)
        {
            try
            {
                // Opened modally, so this form waits until the expense-limit dialog is closed; any
                // error while opening it is shown rather than thrown.
                frmSetExpenseLimit frm = new frmSetExpenseLimit();
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                clsCon.MsgError(ex.Message, ex.Source);
            }
        }

        private void chkShowAdministratorPassword_CheckedChanged(object sender, EventArgs e)
        {
            if (chkShowAdministratorPassword.Checked == true)
            {
                txtAdministratorPassword.Properties.PasswordChar = '\0';
            }
            else
            {
                txtAdministratorPassword.Properties.PasswordChar = '*';
            }
        }

        /// <summary>
        /// Unlocks the admin group only at exactly version 9.9, and only when the typed text equals
        /// clsDefaultSettings.General.AdminPassword. The event never sets Cancel, so focus moves on
        /// whether or not the password matches.
        /// </summary>
        private void txtAdministratorPassword_Validating(object sender, CancelEventArgs e)
        {
            if (Convert.ToDouble(clsPublicVaribles.CurrentVersion) == 9.9)
            {
                if (txtAdministratorPassword.Text == clsDefaultSettings.General.AdminPassword)
                {
                    grpAdmin.Visible = true;
                    grpGeneral.Visible = true;
                    // Restores the width recorded in the constructor. The buttons go back to their
                    // designer spots: Exit at the admin group's left edge (396) and Save
                    // right-aligned to the general group's edge (390 - 106 = 284). The form is
                    // then re-centred because its width changed.
                    this.Width = frmOriWidth;
                    btnExit.Left = grpAdmin.Left;
                    btnSave.Left = grpGeneral.Left + grpGeneral.Width - btnSave.Width;
                    this.CenterToScreen();
                }
            }
        }

        private void fillCentreNo()
        {
            // A fixed in-memory table; nothing here reads from the database. The designer makes
            // the grid read-only, so a row can only be picked by double-clicking it.
            DataTable dt = new DataTable();
            dt.Columns.Add("Telephone Service Provider", typeof(String));
            dt.Columns.Add("Number", typeof(String));


            dt.Rows.Add("Aircel", "919809099060");
            dt.Rows.Add("Airtel", "919898051914");
            dt.Rows.Add("BSNL", "919422099997");
            dt.Rows.Add("!dea", "919847099996");
            dt.Rows.Add("Reliance", "919016000500");
            dt.Rows.Add("Tata Docomo", "919032055002");
            dt.Rows.Add("Uninor", "919084051550");
            dt.Rows.Add("Vodafone", "919825001002");

            gcCentreNoList.DataSource = dt;

            // The grid builds its columns from the table when DataSource is set, so column 0
            // (provider name) exists only after the binding above and can be widened only then.
            gvCentreNoList.Columns[0].Width = 175;
        }

        private void txtMessageCentreNo_Enter(object sender, EventArgs e)
        {

        }

        private void gvCentreNoList_DoubleClick(object sender, EventArgs e)
        {
            // Copies the Number cell of the focused row into the centre-number box, then hides the
            // picker. The value is later saved under MESSAGECENTRE.
            txtMessageCentreNo.Text = gvCentreNoList.GetFocusedRowCellValue("Number").ToString();
            grpCentreNoList.Visible = false;
        }

        private void lblQuestionMark_Click(object sender, EventArgs e)
        {
            // The picker group sits at 61,145 in the general group and is 303 by 268. It covers
            // the timer, signature and send-through editors until a row is chosen or Escape is
            // pressed.
            grpCentreNoList.Visible = true;
        }



    }
}
