/*
 * Turns pending rows from the transaction and account tables read through cnSQL into queued
 * messages in SMSHistory on cnAccess, and also handles the main form's menu links, keys and
 * today's dashboard. collectDSAV and collectADMIN read rows whose SMSSENTYN is not yet set and
 * build the text in the shared SMSMessage field. They insert one SMSHistory row per recipient and
 * then set SMSSENTYN to 'Y', so the same source row is not read again. The templates and "YES"
 * flags used by collectDSAV are filled by LoadSMSCatagoriesSetting from the SMSSENDCAT table.
 * getTodaySMSHistory and the tooltip handler show what was sent, and btnSend_Click queues a
 * message typed by hand.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.OleDb;

using DevExpress.XtraEditors;
using DevExpress.XtraBars;

using clsCommonFunctions;
using clsConnection;
using clsConnectionCR;
using QuickSMS.Properties;
using DevExpress.Utils;
using System.Drawing.Text;
namespace QuickSMS
{
    public partial class mdiQuickSMS : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Runs up to three independent passes (transactions, closings, new accounts), each gated
        /// by its own DSAV flag. A row is queued only when its Phone1 text is exactly 10 characters
        /// long. Rows with any other length are never flagged, so every call reads them again and
        /// skips them again.
        /// </summary>
        private void collectDSAV()
        {
            // One try covers all three passes, so an exception in any row stops the remaining rows
            // and any later pass for this call.
            try
            {
                // The flag must equal "YES" exactly. A null or any other text skips the pass.
                if (clsDefaultSettings.DSAV.getTransaction == "YES")
                {
                    DataTable dtCLDSAV = new DataTable();
                    // Picks every DSAV transaction not yet flagged, except TRANTYPE 'I', and joins
                    // the account master to get the phone. BALANCE sums CR_AMT minus DR_AMT over
                    // all DSAV rows of the same account, with no date or type filter, so rows
                    // entered later are counted too. For example, credits of 500 and 200 and a
                    // debit of 100 give a BALANCE of 600.
                    OleDbDataAdapter odaCLDSAV = new OleDbDataAdapter("SELECT " +
                        "T.RecGUID,T.ACNO,T.TRANDATE,T.CR_AMT,T.DR_AMT,T.RNO," +
                        "S.PHONE1,(SELECT SUM(A.CR_AMT-A.DR_AMT) FROM TRANMAST A WHERE A.ACNO=T.ACNO AND A.M_TYPE='DSAV')BALANCE " +
                        "FROM TRANMAST T INNER JOIN DSaveMast S ON T.ACNO=S.SNO " +
                        "WHERE T.TRANTYPE<>'I' AND T.M_TYPE='DSAV' AND ISNULL(T.SMSSENTYN,'N')='N'", cnSQL);
                    // Fill loads every matching row before the loop starts, so the flag UPDATEs
                    // below do not change the set being walked.
                    odaCLDSAV.Fill(dtCLDSAV);
                    if (dtCLDSAV.Rows.Count > 0)
                    {
                        foreach (DataRow dr in dtCLDSAV.Rows)
                        {
                            // Cleared for each row. If both amounts are zero, no template is
                            // applied and the queued text is only the society prefix.
                            SMSMessage = "";
                            if (Convert.ToDouble(dr["Cr_Amt"].ToString()) > 0)
                            {
                                // ~NOW uses "hh:mm tt", a 12-hour time followed by the AM/PM
                                // designator, for example "02:05 PM". ~TRDATE uses the current
                                // culture's default DateTime text.
                                SMSMessage = clsDefaultSettings.DSAV.getTransactionSMSString.Replace("~ACNO", dr["ACNO"].ToString()).Replace("~TRDATE", dr["TranDate"].ToString()).Replace("~TRAMT", dr["Cr_Amt"].ToString()).Replace("~TODAY", DateTime.Today.ToString("dd/MM/yyyy")).Replace("~NOW", DateTime.Now.ToString("hh:mm tt")).Replace("~BALANCE", dr["Balance"].ToString()).Replace("~CRDB", "CREDITED");
                            }
                            // The debit check runs after the credit check, so a row with both
                            // amounts above zero keeps the debit text. For example, Cr_Amt 100 and
                            // Dr_Amt 50 give ~TRAMT "50" and ~CRDB "DEBITED".
                            if (Convert.ToDouble(dr["Dr_Amt"].ToString()) > 0)
                            {
                                SMSMessage = clsDefaultSettings.DSAV.getTransactionSMSString.Replace("~ACNO", dr["ACNO"].ToString()).Replace("~TRDATE", dr["TranDate"].ToString()).Replace("~TRAMT", dr["Dr_Amt"].ToString()).Replace("~TODAY", DateTime.Today.ToString("dd/MM/yyyy")).Replace("~NOW", DateTime.Now.ToString("hh:mm tt")).Replace("~BALANCE", dr["Balance"].ToString()).Replace("~CRDB", "DEBITED");
                            }
                            // Only the length is tested. Any 10 characters pass, whether they are
                            // digits or not.
                            if (dr["Phone1"].ToString().Length == 10)
                            {
                                // The prefix is appended to the end of the message, after the
                                // template has been filled.
                                SMSMessage += clsDefaultSettings.General.getSocietyPreFix;
                                // CatCode is 0, and both date columns get today's date as
                                // dd-MMM-yyyy text built into the SQL. OleDb binds the ? markers
                                // by position in the order the parameters are added, not by their
                                // @ names.
                                OleDbCommand CMDInsertSMSHistory = new OleDbCommand("Insert Into SMSHistory (CatCode,SMSGenerateDate,SMSString,SMSto,SMSSendDate,RecGUID,Rno) Values (0,'" + DateTime.Today.ToString("dd-MMM-yyyy") + "',?,?,'" + DateTime.Today.ToString("dd-MMM-yyyy") + "',?,?)", cnAccess);
                                CMDInsertSMSHistory.Parameters.AddWithValue("@SMSString", SMSMessage);
                                CMDInsertSMSHistory.Parameters.AddWithValue("@SMSto", dr["Phone1"].ToString());
                                CMDInsertSMSHistory.Parameters.AddWithValue("@RecGUID", dr["RecGUID"].ToString());
                                CMDInsertSMSHistory.Parameters.AddWithValue("@Rno", dr["Rno"]);
                                CMDInsertSMSHistory.ExecuteNonQuery();
                                // The flag is set only after the history insert succeeds. It marks
                                // every DSAV row that has this RNO. If this UPDATE throws after
                                // the insert, the history row stays and the transaction is queued
                                // again on the next call.
                                CMDInsertSMSHistory = new OleDbCommand("UPDATE TRANMAST SET SMSSENTYN='Y' WHERE RNO=? AND M_TYPE='DSAV'", cnSQL);
                                CMDInsertSMSHistory.Parameters.AddWithValue("@Rno", dr["Rno"]);
                                CMDInsertSMSHistory.ExecuteNonQuery();
                            }
                        }
                    }
                }

                // The closing pass only takes rows with RptMod 'DSCL' and TranType 'CL'. It reads
                // no balance, so ~BALANCE is replaced with an empty string below.
                if (clsDefaultSettings.DSAV.getClosing == "YES")
                {
                    DataTable dtCLDSAV = new DataTable();
                    OleDbDataAdapter odaCLDSAV = new OleDbDataAdapter("SELECT T.RECGUID,T.ACNO,S.Name,T.TRANDATE,T.CR_AMT,T.DR_AMT,T.RNO,S.PHONE1 FROM TranMast T inner join DSaveMast S ON T.AcNo=S.SNO WHERE T.RptMod='DSCL' AND T.M_Type='DSAV' AND T.TranType='CL' AND ISNULL(T.SMSSENTYN, 'N')='N'", cnSQL);
                    odaCLDSAV.Fill(dtCLDSAV);
                    if (dtCLDSAV.Rows.Count > 0)
                    {
                        foreach (DataRow dr in dtCLDSAV.Rows)
                        {
                            SMSMessage = "";
                            // The order is the reverse of the transaction pass: credit is tested
                            // last here, so credit text wins when both amounts are above zero.
                            if (Convert.ToDouble(dr["Dr_Amt"].ToString()) > 0)
                            {
                                SMSMessage = clsDefaultSettings.DSAV.getClosingSMSString.Replace("~ACNO", dr["ACNO"].ToString()).Replace("~TRDATE", dr["TranDate"].ToString()).Replace("~TRAMT", dr["Dr_Amt"].ToString()).Replace("~TODAY", DateTime.Today.ToString("dd/MM/yyyy")).Replace("~NOW", DateTime.Now.ToString("hh:mm tt")).Replace("~BALANCE", "").Replace("~CRDB", "DEBITED");
                            }
                            if (Convert.ToDouble(dr["Cr_Amt"].ToString()) > 0)
                            {
                                SMSMessage = clsDefaultSettings.DSAV.getClosingSMSString.Replace("~ACNO", dr["ACNO"].ToString()).Replace("~TRDATE", dr["TranDate"].ToString()).Replace("~TRAMT", dr["Cr_Amt"].ToString()).Replace("~TODAY", DateTime.Today.ToString("dd/MM/yyyy")).Replace("~NOW", DateTime.Now.ToString("hh:mm tt")).Replace("~BALANCE", "").Replace("~CRDB", "CREDITED");
                            }
                            if (dr["Phone1"].ToString().Length == 10)
                            {
                                SMSMessage += clsDefaultSettings.General.getSocietyPreFix;
                                // This insert has the same shape as in the transaction pass, so
                                // RecGUID and Rno tie each history row back to its source
                                // transaction.
                                OleDbCommand CMDInsertSMSHistory = new OleDbCommand("Insert Into SMSHistory (CatCode,SMSGenerateDate,SMSString,SMSto,SMSSendDate,RecGUID,Rno) Values (0,'" + DateTime.Today.ToString("dd-MMM-yyyy") + "',?,?,'" + DateTime.Today.ToString("dd-MMM-yyyy") + "',?,?)", cnAccess);
                                CMDInsertSMSHistory.Parameters.AddWithValue("@SMSString", SMSMessage);
                                CMDInsertSMSHistory.Parameters.AddWithValue("@SMSto", dr["Phone1"].ToString());
                                CMDInsertSMSHistory.Parameters.AddWithValue("@RecGUID", dr["RecGUID"].ToString());
                                CMDInsertSMSHistory.Parameters.AddWithValue("@Rno", dr["Rno"]);
                                CMDInsertSMSHistory.ExecuteNonQuery();
                                // Flags by RNO within DSAV rows only, the same as the transaction
                                // pass.
                                CMDInsertSMSHistory = new OleDbCommand("UPDATE TranMast SET SMSSENTYN='Y' WHERE RNO=? AND M_TYPE='DSAV'", cnSQL);
                                CMDInsertSMSHistory.Parameters.AddWithValue("@Rno", dr["Rno"]);
                                CMDInsertSMSHistory.ExecuteNonQuery();
                            }
                        }
                    }
                }
                // The new-account pass reads the account master itself rather than transactions.
                // SNO is aliased to ACNO so the same ~ACNO token works.
                if (clsDefaultSettings.DSAV.getNew == "YES")
                {
                    DataTable dtCLDSAV = new DataTable();
                    OleDbDataAdapter odaCLDSAV = new OleDbDataAdapter("SELECT S.SNO AS ACNO,S.MemNo,S.Name,S.Op_Dt,S.PHONE1 FROM DSaveMast S WHERE ISNULL(S.SMSSENTYN,'N')='N'", cnSQL);
                    odaCLDSAV.Fill(dtCLDSAV);
                    if (dtCLDSAV.Rows.Count > 0)
                    {
                        foreach (DataRow dr in dtCLDSAV.Rows)
                        {
                            // ~TRDATE takes the opening date Op_Dt, ~TRAMT and ~BALANCE are
                            // blanked, and ~CRDB is filled with "DEBITED".
                            SMSMessage = clsDefaultSettings.DSAV.getNewSMSString.Replace("~ACNO", dr["ACNO"].ToString()).Replace("~TRDATE", dr["OP_DT"].ToString()).Replace("~TRAMT", "").Replace("~TODAY", DateTime.Today.ToString("dd/MM/yyyy")).Replace("~NOW", DateTime.Now.ToString("hh:mm tt")).Replace("~BALANCE", "").Replace("~CRDB", "DEBITED");
                            if (dr["Phone1"].ToString().Length == 10)
                            {
                                SMSMessage += clsDefaultSettings.General.getSocietyPreFix;
                                // RecGUID and Rno are left out because this query has no
                                // transaction row to link to.
                                OleDbCommand CMDInsertSMSHistory = new OleDbCommand("Insert Into SMSHistory (CatCode,SMSGenerateDate,SMSString,SMSto,SMSSendDate) Values (0,'" + DateTime.Today.ToString("dd-MMM-yyyy") + "',?,?,'" + DateTime.Today.ToString("dd-MMM-yyyy") + "')", cnAccess);
                                CMDInsertSMSHistory.Parameters.AddWithValue("@SMSString", SMSMessage);
                                CMDInsertSMSHistory.Parameters.AddWithValue("@SMSto", dr["Phone1"].ToString());
                                CMDInsertSMSHistory.ExecuteNonQuery();
                                // The account master row is flagged by SNO, bound as text from the
                                // aliased ACNO column.
                                CMDInsertSMSHistory = new OleDbCommand("UPDATE DSAVEMAST SET SMSSENTYN='Y' WHERE SNO=?", cnSQL);
                                CMDInsertSMSHistory.Parameters.AddWithValue("@SNO", dr["ACNO"].ToString());
                                CMDInsertSMSHistory.ExecuteNonQuery();
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The error text is compared exactly as the provider reports it. On a match,
                // clsConCR.UpdateDataTable is called and nothing is retried within this call.
                // Every other error is logged with the form's Name appended.
                if (ex.Message == "Invalid column name 'SMSSENTYN'.")
                {
                    clsConCR.UpdateDataTable();
                }
                else
                    { clsCommonFunctions.clsCommonFunctions.ErrorLog(ex.Message + ">>" + Name); }
            }
        }

        /// <summary>
        /// Queues a copy for each configured admin phone for every transaction whose Dr_Amt reaches
        /// the LIMITAMT of the account named in Cr_Ac. The message reads "Cr_Ac :
        /// Dr_Amt[Narration]". For example, Cr_Ac "Office", Dr_Amt 15000 and Narration "Rent" give
        /// "Office : 15000[Rent]". There is no try/catch here, so any exception goes to the caller.
        /// </summary>
        private void collectADMIN()
        {
            DataTable dtADMIN = new DataTable();
            // Rows whose SMSSENTYN is NULL or the empty string qualify. Dr_Amt must be at or
            // above the positive LIMITAMT of the account named in Cr_Ac.
            OleDbDataAdapter odaADMIN = new OleDbDataAdapter("SELECT TRANMAST.* FROM TRANMAST WHERE (TRANMAST.Cr_Ac IN (SELECT ACC_MAST.Name FROM ACC_MAST WHERE ISNULL(ACC_MAST.LIMITAMT,0)>0 AND TRANMAST.Dr_Amt>=(SELECT Acc_Mast.LIMITAMT WHERE Acc_Mast.Name=TRANMAST.Cr_Ac) AND ISNULL(SMSSENTYN,'')=''))", cnSQL);
            // All qualifying rows are loaded at once, before any of them are flagged below.
            odaADMIN.Fill(dtADMIN);
            if (dtADMIN.Rows.Count > 0)
            {
                foreach (DataRow dr in dtADMIN.Rows)
                {
                    SMSMessage = dr["Cr_Ac"].ToString().Trim() + " : " + dr["Dr_Amt"].ToString().Trim() + "[" + dr["Narration"].ToString().Trim() + "]";
                    // Work is done only when CurrentVersion parses to exactly 9.9. Otherwise
                    // nothing is queued and nothing is flagged, so the same rows are read again on
                    // every call.
                    if (Convert.ToDouble(clsPublicVaribles.CurrentVersion) == 9.9)
                    {
                        // The prefix is added once, before the per-phone inserts, so every admin
                        // copy carries the same text.
                        SMSMessage += clsDefaultSettings.General.getSocietyPreFix;
                        // Each of the four admin phones is checked on its own. Every phone that is
                        // exactly 10 characters long gets its own history row, and all of those
                        // rows carry the same RecGUID and Rno.
                        if (clsDefaultSettings.General.getAdminPhone1.Length == 10)
                        {
                            OleDbCommand CMDInsertSMSHistory = new OleDbCommand("Insert Into SMSHistory (CatCode,SMSGenerateDate,SMSString,SMSto,SMSSendDate,RecGUID,Rno) Values (0,'" + DateTime.Today.ToString("dd-MMM-yyyy") + "',?,?,'" + DateTime.Today.ToString("dd-MMM-yyyy") + "',?,?)", cnAccess);
                            CMDInsertSMSHistory.Parameters.AddWithValue("@SMSString", SMSMessage);
                            CMDInsertSMSHistory.Parameters.AddWithValue("@SMSto", clsDefaultSettings.General.getAdminPhone1);
                            CMDInsertSMSHistory.Parameters.AddWithValue("@RecGUID", dr["RecGUID"].ToString());
                            CMDInsertSMSHistory.Parameters.AddWithValue("@Rno", dr["Rno"]);
                            CMDInsertSMSHistory.ExecuteNonQuery();
                        }
                        if (clsDefaultSettings.General.getAdminPhone2.Length == 10)
                        {
                            OleDbCommand CMDInsertSMSHistory = new OleDbCommand("Insert Into SMSHistory (CatCode,SMSGenerateDate,SMSString,SMSto,SMSSendDate,RecGUID,Rno) Values (0,'" + DateTime.Today.ToString("dd-MMM-yyyy") + "',?,?,'" + DateTime.Today.ToString("dd-MMM-yyyy") + "',?,?)", cnAccess);
                            CMDInsertSMSHistory.Parameters.AddWithValue("@SMSString", SMSMessage);
                            CMDInsertSMSHistory.Parameters.AddWithValue("@SMSto", clsDefaultSettings.General.getAdminPhone2);
                            CMDInsertSMSHistory.Parameters.AddWithValue("@RecGUID", dr["RecGUID"].ToString());
                            CMDInsertSMSHistory.Parameters.AddWithValue("@Rno", dr["Rno"]);
                            CMDInsertSMSHistory.ExecuteNonQuery();
                        }
                        if (clsDefaultSettings.General.getAdminPhone3.Length == 10)
                        {
                            OleDbCommand CMDInsertSMSHistory = new OleDbCommand("Insert Into SMSHistory (CatCode,SMSGenerateDate,SMSString,SMSto,SMSSendDate,RecGUID,Rno) Values (0,'" + DateTime.Today.ToString("dd-MMM-yyyy") + "',?,?,'" + DateTime.Today.ToString("dd-MMM-yyyy") + "',?,?)", cnAccess);
                            CMDInsertSMSHistory.Parameters.AddWithValue("@SMSString", SMSMessage);
                            CMDInsertSMSHistory.Parameters.AddWithValue("@SMSto", clsDefaultSettings.General.getAdminPhone3);
                            CMDInsertSMSHistory.Parameters.AddWithValue("@RecGUID", dr["RecGUID"].ToString());
                            CMDInsertSMSHistory.Parameters.AddWithValue("@Rno", dr["Rno"]);
                            CMDInsertSMSHistory.ExecuteNonQuery();
                        }
                        if (clsDefaultSettings.General.getAdminPhone4.Length == 10)
                        {
                            OleDbCommand CMDInsertSMSHistory = new OleDbCommand("Insert Into SMSHistory (CatCode,SMSGenerateDate,SMSString,SMSto,SMSSendDate,RecGUID,Rno) Values (0,'" + DateTime.Today.ToString("dd-MMM-yyyy") + "',?,?,'" + DateTime.Today.ToString("dd-MMM-yyyy") + "',?,?)", cnAccess);
                            CMDInsertSMSHistory.Parameters.AddWithValue("@SMSString", SMSMessage);
                            CMDInsertSMSHistory.Parameters.AddWithValue("@SMSto", clsDefaultSettings.General.getAdminPhone4);
                            CMDInsertSMSHistory.Parameters.AddWithValue("@RecGUID", dr["RecGUID"].ToString());
                            CMDInsertSMSHistory.Parameters.AddWithValue("@Rno", dr["Rno"]);
                            CMDInsertSMSHistory.ExecuteNonQuery();
                        }
                        // The flag is set even when no admin phone qualified, so the row is not
                        // looked at again. This UPDATE has no M_TYPE filter, so every TRANMAST row
                        // with this RNO is flagged.
                        OleDbCommand CMDUpdateSMSYN = new OleDbCommand("UPDATE TRANMAST SET SMSSENTYN='Y' WHERE RNO=?", cnSQL);
                        CMDUpdateSMSYN.Parameters.AddWithValue("@Rno", dr["Rno"]);
                        CMDUpdateSMSYN.ExecuteNonQuery();
                    }
                }
            }
        }
        /// <summary>
        /// F11 and Ctrl+D are tested separately. Both open their forms modally, so the main form
        /// waits until each one closes.
        /// </summary>
        private void frmQuickSMS_KeyUp(Object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F11)
            {
                frmPortSetting FPS = new frmPortSetting();
                FPS.ShowDialog();
            }
            if (e.KeyCode == Keys.D && e.Control)
            {
                frmReportDesigner frmReportDesigner = new frmReportDesigner();
                frmReportDesigner.ShowDialog();
            }
        }
        private void btnSendSMS_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {

        }
        /// <summary>
        /// Opens the settings form modally.
        /// </summary>
        private void btnSetting_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            frmSetting FS = new frmSetting();
            FS.ShowDialog();

        }

        /// <summary>
        /// Only a No answer cancels closing. Any other result lets the form close.
        /// </summary>
        private void frmQuickSMS_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (clsCon.MsgQuestion("Are you sure to Logout", "Logout", MessageBoxButtons.YesNo) == DialogResult.No)
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Opens the category master modally.
        /// </summary>
        private void btnCategory_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            frmCatMast FCM = new frmCatMast();
            FCM.ShowDialog();
        }

        /// <summary>
        /// Opens the address master modally.
        /// </summary>
        private void btnAddress_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            frmAddressMast FAdd = new frmAddressMast();
            FAdd.ShowDialog();
        }

        /// <summary>
        /// The menu item and the nav link below both open the same about dialog.
        /// </summary>
        private void iAbout_ItemClick(object sender, ItemClickEventArgs e)
        {
            frmAboutus FA = new frmAboutus();
            FA.ShowDialog();
        }

        private void btnAboutUs_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            frmAboutus FA = new frmAboutus();
            FA.ShowDialog();
        }

        /// <summary>
        /// Opens the category setup form modally.
        /// </summary>
        private void btnCATSetup_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            frmCATSetup FCS = new frmCATSetup();
            FCS.ShowDialog();
        }

        /// <summary>
        /// Opens the SMS generator form modally.
        /// </summary>
        private void btnSMSGenerator_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            frmSMSGenerator FSG = new frmSMSGenerator();
            FSG.ShowDialog();
        }

        /// <summary>
        /// Uses Show, not ShowDialog, so the history window does not block the main form. Each
        /// click opens another instance.
        /// </summary>
        private void btnHistory_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            frmHistory FH = new frmHistory();
            FH.Show();
        }

        private void LoadGeneralSetting()
        {
        }
        /// <summary>
        /// Reads every row of SMSSENDCAT and, for each SYSTEMNAME it knows, sets that category's
        /// flag to "YES" and stores the row's SMSString as its template. Flags are only ever set
        /// here, never cleared, so a row removed from the table still counts until the settings are
        /// reset elsewhere. The load sits between timerStatus(false) and timerStatus(true), and
        /// there is no try, so if the fill throws, timerStatus(true) is not reached.
        /// </summary>
        private void LoadSMSCatagoriesSetting()
        {
            timerStatus(false);
            DataTable dt = new DataTable();
            OleDbDataAdapter oda = new OleDbDataAdapter("SELECT * FROM SMSSENDCAT", cnAccess);
            oda.Fill(dt);
            foreach (DataRow dr in dt.Rows)
            {
                // The match is exact and case-sensitive, and unknown names are ignored. If a name
                // appears twice, the later row's template overwrites the earlier one.
                if (dr["SYSTEMNAME"].ToString() == "PIPGNew")
                {
                    clsDefaultSettings.PIPG.getNew = "YES";
                    clsDefaultSettings.PIPG.getNewSMSString = dr["SMSString"].ToString();
                }
                else if (dr["SYSTEMNAME"].ToString() == "PIPGTransaction")
                {
                    clsDefaultSettings.PIPG.getTransaction = "YES";
                    clsDefaultSettings.PIPG.getTransactionSMSString = dr["SMSString"].ToString();
                }
                else if (dr["SYSTEMNAME"].ToString() == "PIPGMonthlyDeposit")
                {
                    clsDefaultSettings.PIPG.getMonthlyDeposit = "YES";
                    clsDefaultSettings.PIPG.getMonthlyDepositSMSString = dr["SMSString"].ToString();
                }
                else if (dr["SYSTEMNAME"].ToString() == "PIPGAgentDeposit")
                {
                    clsDefaultSettings.PIPG.getAgentDeposit = "YES";
                    clsDefaultSettings.PIPG.getAgentDepositSMSString = dr["SMSString"].ToString();
                }
                else if (dr["SYSTEMNAME"].ToString() == "PIPGMaturity")
                {
                    clsDefaultSettings.PIPG.getMaturity = "YES";
                    clsDefaultSettings.PIPG.getMaturitySMSString = dr["SMSString"].ToString();
                }
                else if (dr["SYSTEMNAME"].ToString() == "PIPGClosing")
                {
                    clsDefaultSettings.PIPG.getClosing = "YES";
                    clsDefaultSettings.PIPG.getClosingSMSString = dr["SMSString"].ToString();
                }
                else if (dr["SYSTEMNAME"].ToString() == "PIMANew")
                {
                    clsDefaultSettings.PIMA.getNew = "YES";
                    clsDefaultSettings.PIMA.getNewSMSString = dr["SMSString"].ToString();
                }
                else if (dr["SYSTEMNAME"].ToString() == "PIMATransaction")
                {
                    clsDefaultSettings.PIMA.getTransaction = "YES";
                    clsDefaultSettings.PIMA.getTransactionSMSString = dr["SMSString"].ToString();
                }
                else if (dr["SYSTEMNAME"].ToString() == "PIMAMaturityReminder")
                {
                    // The table name "PIMAMaturityReminder" fills the PIMA getMaturity pair, not a
                    // reminder-named field.
                    clsDefaultSettings.PIMA.getMaturity = "YES";
                    clsDefaultSettings.PIMA.getMaturitySMSString = dr["SMSString"].ToString();
                }
                else if (dr["SYSTEMNAME"].ToString() == "PIMAClosing")
                {
                    clsDefaultSettings.PIMA.getClosing = "YES";
                    clsDefaultSettings.PIMA.getClosingSMSString = dr["SMSString"].ToString();
                }

                else if (dr["SYSTEMNAME"].ToString() == "MEMBNew")
                {
                    clsDefaultSettings.MEMB.getNew = "YES";
                    clsDefaultSettings.MEMB.getNewSMSString = dr["SMSString"].ToString();
                }
                else if (dr["SYSTEMNAME"].ToString() == "MEMBShare")
                {
                    clsDefaultSettings.MEMB.getShare = "YES";
                    clsDefaultSettings.MEMB.getShareSMSString = dr["SMSString"].ToString();
                }
                else if (dr["SYSTEMNAME"].ToString() == "NIDHTransaction")
                {
                    // "NIDHTransaction" fills the MEMB transaction pair even though the name does
                    // not start with MEMB.
                    clsDefaultSettings.MEMB.getTransaction = "YES";
                    clsDefaultSettings.MEMB.getTransactionSMSString = dr["SMSString"].ToString();
                }
                else if (dr["SYSTEMNAME"].ToString() == "MEMBClosing")
                {
                    clsDefaultSettings.MEMB.getClosing = "YES";
                    clsDefaultSettings.MEMB.getClosingSMSString = dr["SMSString"].ToString();
                }

                else if (dr["SYSTEMNAME"].ToString() == "LOANNew")
                {
                    clsDefaultSettings.LOAN.getNew = "YES";
                    clsDefaultSettings.LOAN.getNewSMSString = dr["SMSString"].ToString();
                }
                else if (dr["SYSTEMNAME"].ToString() == "LOANInstalments")
                {
                    clsDefaultSettings.LOAN.getInstalments = "YES";
                    clsDefaultSettings.LOAN.getInstalmentsSMSString = dr["SMSString"].ToString();
                }
                else if (dr["SYSTEMNAME"].ToString() == "LOANInstalmentDue")
                {
                    clsDefaultSettings.LOAN.getInstalmentDue = "YES";
                    clsDefaultSettings.LOAN.getInstalmentDueSMSString = dr["SMSString"].ToString();
                }
                else if (dr["SYSTEMNAME"].ToString() == "LOANClosing")
                {
                    clsDefaultSettings.LOAN.getClosing = "YES";
                    clsDefaultSettings.LOAN.getClosingSMSString = dr["SMSString"].ToString();
                }

                else if (dr["SYSTEMNAME"].ToString() == "CSAVNew")
                {
                    clsDefaultSettings.CSAV.getNew = "YES";
                    clsDefaultSettings.CSAV.getNewSMSString = dr["SMSString"].ToString();
                }
                else if (dr["SYSTEMNAME"].ToString() == "CSAVTransaction")
                {
                    clsDefaultSettings.CSAV.getTransaction = "YES";
                    clsDefaultSettings.CSAV.getTransactionSMSString = dr["SMSString"].ToString();
                }
                else if (dr["SYSTEMNAME"].ToString() == "CSAVClosing")
                {
                    clsDefaultSettings.CSAV.getClosing = "YES";
                    clsDefaultSettings.CSAV.getClosingSMSString = dr["SMSString"].ToString();
                }

                else if (dr["SYSTEMNAME"].ToString() == "FIXDNew")
                {
                    clsDefaultSettings.FIXD.getNew = "YES";
                    clsDefaultSettings.FIXD.getNewSMSString = dr["SMSString"].ToString();
                }
                else if (dr["SYSTEMNAME"].ToString() == "FIXDMaturityReminder")
                {
                    // Unlike PIMA, the FIXD reminder name fills fields that are themselves named
                    // MaturityReminder.
                    clsDefaultSettings.FIXD.getMaturityReminder = "YES";
                    clsDefaultSettings.FIXD.getMaturityReminderSMSString = dr["SMSString"].ToString();
                }
                else if (dr["SYSTEMNAME"].ToString() == "FIXDClosing")
                {
                    clsDefaultSettings.FIXD.getClosing = "YES";
                    clsDefaultSettings.FIXD.getClosingSMSString = dr["SMSString"].ToString();
                }

                else if (dr["SYSTEMNAME"].ToString() == "SAVENew")
                {
                    clsDefaultSettings.SAVE.getNew = "YES";
                    clsDefaultSettings.SAVE.getNewSMSString = dr["SMSString"].ToString();
                }
                else if (dr["SYSTEMNAME"].ToString() == "SAVETransaction")
                {
                    clsDefaultSettings.SAVE.getTransaction = "YES";
                    clsDefaultSettings.SAVE.getTransactionSMSString = dr["SMSString"].ToString();
                }
                else if (dr["SYSTEMNAME"].ToString() == "SAVEClosing")
                {
                    clsDefaultSettings.SAVE.getClosing = "YES";
                    clsDefaultSettings.SAVE.getClosingSMSString = dr["SMSString"].ToString();
                }

                else if (dr["SYSTEMNAME"].ToString() == "OMSVNew")
                {
                    clsDefaultSettings.OMSV.getNew = "YES";
                    clsDefaultSettings.OMSV.getNewSMSString = dr["SMSString"].ToString();
                }
                else if (dr["SYSTEMNAME"].ToString() == "OMSVTransaction")
                {
                    clsDefaultSettings.OMSV.getTransaction = "YES";
                    clsDefaultSettings.OMSV.getTransactionSMSString = dr["SMSString"].ToString();
                }
                else if (dr["SYSTEMNAME"].ToString() == "OMSVClosing")
                {
                    clsDefaultSettings.OMSV.getClosing = "YES";
                    clsDefaultSettings.OMSV.getClosingSMSString = dr["SMSString"].ToString();
                }

                else if (dr["SYSTEMNAME"].ToString() == "DSAVNew")
                {
                    // These three DSAV entries set the flags and templates used by the three
                    // passes of collectDSAV.
                    clsDefaultSettings.DSAV.getNew = "YES";
                    clsDefaultSettings.DSAV.getNewSMSString = dr["SMSString"].ToString();
                }
                else if (dr["SYSTEMNAME"].ToString() == "DSAVTransaction")
                {
                    clsDefaultSettings.DSAV.getTransaction = "YES";
                    clsDefaultSettings.DSAV.getTransactionSMSString = dr["SMSString"].ToString();
                }
                else if (dr["SYSTEMNAME"].ToString() == "DSAVClosing")
                {
                    clsDefaultSettings.DSAV.getClosing = "YES";
                    clsDefaultSettings.DSAV.getClosingSMSString = dr["SMSString"].ToString();
                }
            }
            timerStatus(true);
        }
        private void getTodaySMSHistory()
        {
            // Fills the grid with today's messages whose SentYN is 'YES'. The date goes in as an
            // Access #...# literal in dd/MMM/yyyy form.
            gcSMSSent.DataSource = clsCon.getDataTable("SELECT SMSTo AS Phone,SMSString AS Message FROM SMSHistory WHERE SMSSentDate=#" + DateTime.Today.ToString("dd/MMM/yyyy")+ "# AND SentYN='YES'", cnAccess);
            // Auto width is turned off so BestFitColumns can size each column to its content
            // instead of squeezing them into the grid width.
            gvSMSSent.OptionsView.ColumnAutoWidth = false;
            gvSMSSent.BestFitColumns();

            // The label shows the count of today's sent rows, using the same date and SentYN
            // filter as the grid.
            lblTodaysTotalSMS.Text = clsCon.getExecuteQuery("select COUNT(ID) AS SMSSENT from SMSHistory WHERE SENTYN='YES' AND SMSSentDate=#" + DateTime.Today.Date.ToString("dd/MMM/yyyy") + "#");

            DevExpress.XtraCharts.Series Series1 = new DevExpress.XtraCharts.Series("SR1", DevExpress.XtraCharts.ViewType.Bar);
            Series1.ArgumentDataMember = "SMSSentDate";
            // The first day of the month is built by putting "01/" in front of today's "MMM/yyyy"
            // and parsing the result with Convert.ToDateTime, so any day in the month gives the
            // 1st. Rows are grouped by the stored date, giving one bar per day with its count in
            // Nos, labelled dd-MMM by Access format.
            Series1.DataSource = clsCon.getDataTable("SELECT format(SMSSentDate,'dd-MMM') as SMSSentDate,Count(SMSSentDate) AS Nos FROM SMSHistory WHERE SMSSentDate>=#" +Convert.ToDateTime("01/"+ DateTime.Now.Date.ToString("MMM/yyyy")).ToString("dd/MMM/yyyy") + "# AND SMSSentDate<=#" + DateTime.Today.Date.ToString("dd/MMM/yyyy") + "# GROUP BY SMSSentDate ORDER BY SMSSentDate");
            Series1.ValueDataMembers.AddRange(new string[] { "Nos" });
            // The old series is removed first, so repeated calls replace the bars instead of
            // stacking new series on top.
            chartControl1.Series.Clear();
            chartControl1.Series.Add(Series1);

        }
        /// <summary>
        /// The RowCount check skips the hit test when the grid is empty. Any exception is shown in
        /// a message box and also logged.
        /// </summary>
        private void toolTipController1_GetActiveObjectInfo(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e)
        {
            try
            {
                if (gvSMSSent.RowCount > 0)
                {
                    DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo info = gvSMSSent.CalcHitInfo(e.ControlMousePosition);
                    // Only cells with a column and a data row get a tooltip showing the full
                    // message.
                    if (info.Column != null && info.RowHandle >= 0)
                    {
                        // The key joins the row handle and the field name, for example "3Phone"
                        // for row 3. Moving to another cell makes a new key, so the tooltip is
                        // rebuilt. Every cell in a row shows that row's Message value.
                        object o = info.RowHandle.ToString() + info.Column.FieldName;
                        ToolTipControlInfo tInfo = new ToolTipControlInfo(o, gvSMSSent.GetRowCellValue(info.RowHandle, "Message").ToString());
                        // The tooltip shows at once, without the usual hover delay.
                        tInfo.ImmediateToolTip = true;
                        e.Info = tInfo;
                    }
                }
            }
            catch (Exception ex)
            {
                clsCon.MsgError("Tool Tip Error" + ex.Message, ex.Source);
                clsCommonFunctions.clsCommonFunctions.ErrorLog(ex.Message + ">>" + Name);
            }
        }

        private void chartControl1_ObjectHotTracked(object sender, DevExpress.XtraCharts.HotTrackEventArgs e)
        {
        }

        private void btnCategorySMS_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            frmCATSMS FCS = new frmCATSMS();
            FCS.ShowDialog();
        }

        /// <summary>
        /// Only a phone text exactly 10 characters long is accepted. The row goes in with SentYN
        /// 'NO', so today's counts leave it out until SentYN becomes 'YES'. Single quotes in the
        /// message and phone are doubled so they stay inside the SQL string literals. Dates here
        /// use dd/MMM/yyyy, while the collectors use dd-MMM-yyyy.
        /// </summary>
        private void btnSend_Click(object sender, EventArgs e)
        {
            if (txtPhone.Text.Length == 10)
            {
                try
                {
                    SMSMessage = txtMessage.Text+ clsDefaultSettings.General.getSocietyPreFix;
                    clsCon.ExecuteQuery("insert into SMSHistory (SMSGenerateDate,SMSstring,SMSTo,SMSSendDate,SentYN) values ('" + DateTime.Today.Date.ToString("dd/MMM/yyyy") + "','" + SMSMessage.Replace("'", "''") + "','" + txtPhone.Text.Replace("'", "''") + "','" + DateTime.Today.Date.ToString("dd/MMM/yyyy") + "','NO')");
                    // The fields are cleared only after the insert succeeds. On an error they keep
                    // the typed text so it can be sent again.
                    txtPhone.Text = null;
                    txtMessage.Text = null;
                }
                catch (Exception ex)
                {
                    clsCon.MsgError("Message Sending Error", ex.Source.ToString());
                    clsCommonFunctions.clsCommonFunctions.ErrorLog(ex.Message + ">>" + Name);
                }
            }
            else
            {
                // A phone of the wrong length clears both fields, so the message has to be typed
                // again.
                clsCon.MsgError("Invalid Phone Number!", "QuickSMS");
                txtPhone.Text = null;
                txtMessage.Text = null;
            }
        }
    }
}
