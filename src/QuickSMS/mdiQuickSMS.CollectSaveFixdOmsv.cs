/*
 * Turns unflagged savings, fixed-deposit and OMSV postings and accounts from the SQL database into
 * SMS texts. Each text is inserted into SMSHistory over cnAccess, and then the source row is
 * marked SMSSENTYN='Y' over cnSQL. Each of the three methods runs its sections in a fixed order,
 * and each section is gated by its own setting. A section loads all candidate rows into a
 * DataTable, fills the module's template by token replacement, checks the phone, inserts the
 * history row and then flags the source. The methods share the form's SMSMessage field and both
 * connections. Fill opens and closes a closed connection by itself, but ExecuteNonQuery needs
 * cnSQL and cnAccess already open.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.OleDb;

using clsCommonFunctions;

namespace QuickSMS
{
    public partial class mdiQuickSMS : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Queues messages for SAVE transactions, closings and new accounts, each section switched
        /// on by its own setting. Rows are picked when SMSSENTYN is 'N' or null and flagged 'Y'
        /// once queued, so a row is queued once unless the flag update fails.
        /// </summary>
        void collectSAVE()
        {
            // One try covers all three sections, so a failure in an earlier section skips the
            // later ones until the next call.
            try
            {
                // The setting must equal "YES" exactly; any other value, including "Yes", turns
                // the section off.
                if (clsDefaultSettings.SAVE.getTransaction == "YES")
                {
                    DataTable dtTran = new DataTable();
                    // BALANCE sums CR_AMT-DR_AMT over every SAVE posting of the account, with no
                    // TranType or date filter, so it counts 'I' rows and postings made after this
                    // one. For example, credits of 1000 and 300 and a debit of 200 give 1100 in
                    // the message for each of those three rows.
                    OleDbDataAdapter daTran = new OleDbDataAdapter("SELECT T.RecGUID,T.ACNO,T.TRANDATE,T.TranType,T.CR_AMT,T.DR_AMT,T.RNO,S.Name,S.PHONE1,(SELECT SUM(A.CR_AMT-A.DR_AMT) FROM TRANMAST A WHERE A.ACNO=T.ACNO AND A.M_TYPE='SAVE')BALANCE FROM TRANMAST T INNER JOIN SAVEMAST S ON T.ACNO=S.SNO WHERE T.TRANTYPE<>'I' AND T.M_TYPE='SAVE' AND ISNULL(T.SMSSENTYN,'N')='N'", cnSQL);
                    // Fill reads every candidate at once, so the flag updates made in the loop
                    // below do not remove rows already in dtTran.
                    daTran.Fill(dtTran);
                    if (dtTran.Rows.Count > 0)
                    {
                        // Each row is inserted and flagged before the next one starts. If a later
                        // row throws, the rows already handled stay queued and flagged, and the
                        // rest wait for the next call.
                        foreach (DataRow drTemp in dtTran.Rows)
                        {
                            // Cleared for each row so the text from the previous row never carries
                            // into this one.
                            SMSMessage = "";
                            if (Convert.ToDouble(drTemp["Cr_Amt"].ToString()) > 0)
                            { SMSMessage = clsDefaultSettings.SAVE.getTransactionSMSString.Replace("~ACNO", drTemp["ACNO"].ToString()).Replace("~TRDATE", drTemp["TranDate"].ToString()).Replace("~TRAMT", drTemp["Cr_Amt"].ToString()).Replace("~TODAY", DateTime.Today.ToString("dd/MM/yyyy")).Replace("~NOW", DateTime.Now.ToString("hh:mm tt")).Replace("~BALANCE", drTemp["Balance"].ToString()).Replace("~CRDB", "CREDITED"); }
                            // This check runs after the credit check, so when both amounts are
                            // above zero it overwrites the credit text and the row goes out as
                            // DEBITED. In ~TODAY the '/' becomes the current culture's date
                            // separator. ~NOW uses a 12-hour clock, so 14:05 fills as 02:05 PM.
                            if (Convert.ToDouble(drTemp["Dr_Amt"].ToString()) > 0)
                            { SMSMessage = clsDefaultSettings.SAVE.getTransactionSMSString.Replace("~ACNO", drTemp["ACNO"].ToString()).Replace("~TRDATE", drTemp["TranDate"].ToString()).Replace("~TRAMT", drTemp["Dr_Amt"].ToString()).Replace("~TODAY", DateTime.Today.ToString("dd/MM/yyyy")).Replace("~NOW", DateTime.Now.ToString("hh:mm tt")).Replace("~BALANCE", drTemp["Balance"].ToString()).Replace("~CRDB", "DEBITED"); }
                            // Only a phone value of exactly 10 characters is queued and flagged.
                            // Any other row stays unflagged, and every pass selects it and
                            // rebuilds its text again.
                            if (drTemp["Phone1"].ToString().Length == 10)
                            {
                                // The society text goes at the end of the message, after the
                                // template tokens are filled.
                                SMSMessage += clsDefaultSettings.General.getSocietyPreFix;
                                // The placeholders are positional, so the AddWithValue calls must
                                // keep the order SMSString, SMSto, RecGUID, Rno. Both dates are
                                // today, written into the SQL text as dd-MMM-yyyy, and MMM follows
                                // the current culture's month abbreviations.
                                OleDbCommand cmdAccess = new OleDbCommand("Insert Into SMSHistory (CatCode,SMSGenerateDate,SMSString,SMSto,SMSSendDate,RecGUID,Rno) Values (0,'" + DateTime.Today.ToString("dd-MMM-yyyy") + "',?,?,'" + DateTime.Today.ToString("dd-MMM-yyyy") + "',?,?)", cnAccess);
                                cmdAccess.Parameters.AddWithValue("@SMSString", SMSMessage);
                                cmdAccess.Parameters.AddWithValue("@SMSto", drTemp["Phone1"].ToString());
                                cmdAccess.Parameters.AddWithValue("@RecGUID", drTemp["RecGUID"].ToString());
                                // Rno goes in as the raw column value, so a null Rno is passed as
                                // DBNull and the history row gets no Rno.
                                cmdAccess.Parameters.AddWithValue("@Rno", drTemp["Rno"]);
                                // The history row is written before the source row is flagged. If
                                // the flag update then fails, the next pass selects the row again
                                // and queues a second message. The reverse order would lose the
                                // message instead.
                                cmdAccess.ExecuteNonQuery();
                                // The update filters on RNO and M_TYPE, so a posting of another
                                // module under the same RNO is left for its own section.
                                OleDbCommand cmd = new OleDbCommand("UPDATE TRANMAST SET SMSSENTYN='Y' WHERE RNO=? AND M_TYPE='SAVE'", cnSQL);
                                // The update flags every SAVE posting that carries this RNO, not
                                // just this row. Rows sharing the RNO that come later in dtTran
                                // were already loaded, so they are still queued on this pass. A
                                // null Rno matches no row, so that posting is selected again on
                                // every call.
                                cmd.Parameters.AddWithValue("@Rno", drTemp["Rno"]);
                                cmd.ExecuteNonQuery();
                            }
                        }
                    }
                }
                // This section runs after the transaction section, and that section's query
                // excludes only TranType 'I'. With both settings on, CL rows with a valid phone
                // are queued and flagged there first with the transaction template, so this query
                // no longer finds them.
                if (clsDefaultSettings.SAVE.getClosing == "YES")
                {
                    DataTable dtTran = new DataTable();
                    // Only SCLO postings with TranType CL count as closings. ~BALANCE is blanked,
                    // as in the other closing texts.
                    OleDbDataAdapter daTran = new OleDbDataAdapter("SELECT T.RECGUID,T.ACNO,S.Name,T.TRANDATE,T.CR_AMT,T.DR_AMT,T.RNO,S.PHONE1 FROM TranMast T inner join SaveMast S ON T.AcNo=S.SNO WHERE T.RptMod='SCLO' AND T.M_Type='SAVE' AND T.TranType='CL' AND ISNULL(T.SMSSENTYN, 'N')='N'", cnSQL);
                    // The closing template has no balance subquery, so ~BALANCE is blanked below
                    // rather than filled.
                    daTran.Fill(dtTran);
                    if (dtTran.Rows.Count > 0)
                    {
                        foreach (DataRow drTemp in dtTran.Rows)
                        {
                            SMSMessage = "";
                            // Here the credit check comes second, so a closing row with both
                            // amounts above zero is sent as CREDITED. This is the reverse of the
                            // transaction section.
                            if (Convert.ToDouble(drTemp["Dr_Amt"].ToString()) > 0)
                            { SMSMessage = clsDefaultSettings.SAVE.getClosingSMSString.Replace("~ACNO", drTemp["ACNO"].ToString()).Replace("~TRDATE", drTemp["TranDate"].ToString()).Replace("~TRAMT", drTemp["Dr_Amt"].ToString()).Replace("~TODAY", DateTime.Today.ToString("dd/MM/yyyy")).Replace("~NOW", DateTime.Now.ToString("hh:mm tt")).Replace("~BALANCE", "").Replace("~CRDB", "DEBITED"); }
                            if (Convert.ToDouble(drTemp["Cr_Amt"].ToString()) > 0)
                            { SMSMessage = clsDefaultSettings.SAVE.getClosingSMSString.Replace("~ACNO", drTemp["ACNO"].ToString()).Replace("~TRDATE", drTemp["TranDate"].ToString()).Replace("~TRAMT", drTemp["Cr_Amt"].ToString()).Replace("~TODAY", DateTime.Today.ToString("dd/MM/yyyy")).Replace("~NOW", DateTime.Now.ToString("hh:mm tt")).Replace("~BALANCE", "").Replace("~CRDB", "CREDITED"); }
                            // A ten-character number passes. A number stored with a plus sign and
                            // country code, or with spaces, fails the length test, and the closing
                            // row stays unflagged.
                            if (drTemp["Phone1"].ToString().Length == 10)
                            {
                                SMSMessage += clsDefaultSettings.General.getSocietyPreFix;
                                OleDbCommand cmdAccess = new OleDbCommand("Insert Into SMSHistory (CatCode,SMSGenerateDate,SMSString,SMSto,SMSSendDate,RecGUID,Rno) Values (0,'" + DateTime.Today.ToString("dd-MMM-yyyy") + "',?,?,'" + DateTime.Today.ToString("dd-MMM-yyyy") + "',?,?)", cnAccess);
                                cmdAccess.Parameters.AddWithValue("@SMSString", SMSMessage);
                                cmdAccess.Parameters.AddWithValue("@SMSto", drTemp["Phone1"].ToString());
                                cmdAccess.Parameters.AddWithValue("@RecGUID", drTemp["RecGUID"].ToString());
                                cmdAccess.Parameters.AddWithValue("@Rno", drTemp["Rno"]);
                                cmdAccess.ExecuteNonQuery();
                                // The filter is RNO and M_TYPE 'SAVE' only, not RptMod or
                                // TranType, so any other SAVE posting under this RNO is flagged
                                // too and never reaches the transaction section on a later call.
                                OleDbCommand cmd = new OleDbCommand("UPDATE TranMast SET SMSSENTYN='Y' WHERE RNO=? AND M_TYPE='SAVE'", cnSQL);
                                cmd.Parameters.AddWithValue("@Rno", drTemp["Rno"]);
                                cmd.ExecuteNonQuery();
                            }
                        }
                    }
                }
                // There is no date filter. With this setting on, every SAVEMAST row whose flag is
                // 'N' or null is announced, however old the account.
                if (clsDefaultSettings.SAVE.getNew == "YES")
                {
                    DataTable dtTran = new DataTable();
                    OleDbDataAdapter daTran = new OleDbDataAdapter("SELECT S.SNO AS ACNO,S.MemNo,S.Name,S.OP_DT,S.PHONE1 FROM SAVEMAST S WHERE ISNULL(S.SMSSENTYN,'N')='N'", cnSQL);
                    daTran.Fill(dtTran);
                    if (dtTran.Rows.Count > 0)
                    {
                        foreach (DataRow drTemp in dtTran.Rows)
                        {
                            // New-account text has no amount: ~TRAMT becomes an empty string and
                            // ~CRDB is always CREDITED.
                            SMSMessage = clsDefaultSettings.SAVE.getNewSMSString.Replace("~ACNO", drTemp["ACNO"].ToString()).Replace("~TRDATE", drTemp["OP_DT"].ToString()).Replace("~TRAMT", "").Replace("~TODAY", DateTime.Today.ToString("dd/MM/yyyy")).Replace("~NOW", DateTime.Now.ToString("hh:mm tt")).Replace("~CRDB", "CREDITED");
                            if (drTemp["Phone1"].ToString().Length == 10)
                            {
                                SMSMessage += clsDefaultSettings.General.getSocietyPreFix;
                                // New-account history rows carry no RecGUID or Rno; the account
                                // number appears only inside the message text.
                                OleDbCommand cmdAccess = new OleDbCommand("Insert Into SMSHistory (CatCode,SMSGenerateDate,SMSString,SMSto,SMSSendDate) Values (0,'" + DateTime.Today.ToString("dd-MMM-yyyy") + "',?,?,'" + DateTime.Today.ToString("dd-MMM-yyyy") + "')", cnAccess);
                                cmdAccess.Parameters.AddWithValue("@SMSString", SMSMessage);
                                cmdAccess.Parameters.AddWithValue("@SMSto", drTemp["Phone1"].ToString());
                                cmdAccess.ExecuteNonQuery();
                                // This flags the account row by SNO rather than a transaction, so
                                // each new account is announced once.
                                OleDbCommand cmd = new OleDbCommand("UPDATE SAVEMAST SET SMSSENTYN='Y' WHERE SNO=?", cnSQL);
                                cmd.Parameters.AddWithValue("@SNO", drTemp["ACNO"].ToString());
                                cmd.ExecuteNonQuery();
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // This matches the exact error text only. Any other wording, including a localised
                // one, goes to the error log instead. Either way, this call ends without scanning
                // again.
                if (ex.Message == "Invalid column name 'SMSSENTYN'.")
                {
                    // Neither branch rethrows, so the caller of collectSAVE sees no exception
                    // whichever path is taken.
                    clsConCR.UpdateDataTable();
                }
                else
                    clsCommonFunctions.clsCommonFunctions.ErrorLog(ex.Message + ">>" + this.Name);
            }
        }

        /// <summary>
        /// The same pattern for fixed deposits, with closings and new deposits only; there is no
        /// per-transaction section.
        /// </summary>
        void collectFIXD()
        {
            // As in collectSAVE, one try covers both sections, so a failure in the closing section
            // skips the new-deposit section until the next call.
            try
            {
                // FIXD has no transaction section. Unlike SAVE and OMSV, nothing earlier in this
                // method can flag these closing rows first.
                if (clsDefaultSettings.FIXD.getClosing == "YES")
                {
                    DataTable dtTran = new DataTable();
                    // Closings here are FCLO postings with TranType P. TRANMAST AcNo holds the
                    // deposit number FdrNo, so the phone is reached through FDMaster.AcNo into
                    // FDMember.
                    OleDbDataAdapter daTran = new OleDbDataAdapter("SELECT T.RecGUID,T.ACNO,S.Name,T.Trandate,T.CR_AMT,T.DR_AMT,T.RNO,S.Phone1,F.SCHEME,F.FD_DATE,F.PMONTH,F.PDAY FROM TranMast T inner join FDMaster F ON T.AcNo=F.FdrNo inner join FDMember S ON S.AcNo=F.AcNo WHERE T.RptMod='FCLO' AND T.M_Type='FIXD' AND T.TranType='P' AND ISNULL(T.SMSSENTYN, 'N')='N'", cnSQL);
                    // Both joins are inner, so a posting whose deposit or member record is missing
                    // is never selected and never flagged.
                    daTran.Fill(dtTran);
                    if (dtTran.Rows.Count > 0)
                    {
                        foreach (DataRow drTemp in dtTran.Rows)
                        {
                            SMSMessage = "";
                            // As in the savings transaction section, the debit text wins when both
                            // amounts are above zero.
                            if (Convert.ToDouble(drTemp["Cr_Amt"].ToString()) > 0)
                            { SMSMessage = clsDefaultSettings.FIXD.getClosingSMSString.Replace("~ACNO", drTemp["ACNO"].ToString()).Replace("~TRDATE", drTemp["TranDate"].ToString()).Replace("~TRAMT", drTemp["Cr_Amt"].ToString()).Replace("~TODAY", DateTime.Today.ToString("dd/MM/yyyy")).Replace("~NOW", DateTime.Now.ToString("hh:mm tt")).Replace("~BALANCE", "").Replace("~CRDB", "CREDITED"); }
                            if (Convert.ToDouble(drTemp["Dr_Amt"].ToString()) > 0)
                            { SMSMessage = clsDefaultSettings.FIXD.getClosingSMSString.Replace("~ACNO", drTemp["ACNO"].ToString()).Replace("~TRDATE", drTemp["TranDate"].ToString()).Replace("~TRAMT", drTemp["Dr_Amt"].ToString()).Replace("~TODAY", DateTime.Today.ToString("dd/MM/yyyy")).Replace("~NOW", DateTime.Now.ToString("hh:mm tt")).Replace("~BALANCE", "").Replace("~CRDB", "DEBITED"); }
                            // As in the savings sections, a phone of any other length leaves the
                            // row unflagged, so its text is rebuilt on each call.
                            if (drTemp["Phone1"].ToString().Length == 10)
                            {
                                SMSMessage += clsDefaultSettings.General.getSocietyPreFix;
                                OleDbCommand cmdAccess = new OleDbCommand("Insert Into SMSHistory (CatCode,SMSGenerateDate,SMSString,SMSto,SMSSendDate,RecGUID,Rno) Values (0,'" + DateTime.Today.ToString("dd-MMM-yyyy") + "',?,?,'" + DateTime.Today.ToString("dd-MMM-yyyy") + "',?,?)", cnAccess);
                                cmdAccess.Parameters.AddWithValue("@SMSString", SMSMessage);
                                cmdAccess.Parameters.AddWithValue("@SMSto", drTemp["Phone1"].ToString());
                                cmdAccess.Parameters.AddWithValue("@RecGUID", drTemp["RecGUID"].ToString());
                                cmdAccess.Parameters.AddWithValue("@Rno", drTemp["Rno"]);
                                cmdAccess.ExecuteNonQuery();
                                // Every FIXD posting with this RNO is flagged, so other legs under
                                // the RNO give no second closing text on a later call. Legs
                                // already loaded in dtTran are still queued on this pass.
                                OleDbCommand cmd = new OleDbCommand("UPDATE TranMast SET SMSSENTYN='Y' WHERE RNO=? AND M_TYPE='FIXD'", cnSQL);
                                cmd.Parameters.AddWithValue("@Rno", drTemp["Rno"]);
                                cmd.ExecuteNonQuery();
                            }
                        }
                    }
                }
                if (clsDefaultSettings.FIXD.getNew == "YES")
                {
                    DataTable dtTran = new DataTable();
                    // Selection uses the deposit's own flag, and the member join only supplies the
                    // phone. A deposit with no FDMember row is never announced.
                    OleDbDataAdapter daTran = new OleDbDataAdapter("SELECT F.FDRNO AS ACNO,F.SCHEME,F.FD_TYPE,F.FD_DATE,F.MATU_DATE,F.PMONTH,F.PDAY,F.FD_Amt,F.Matu_Amt,M.PHONE1 FROM FDMaster F INNER JOIN FDMember M ON F.AcNo=M.AcNo WHERE ISNULL (F.SMSSENTYN,'N')='N'", cnSQL);
                    daTran.Fill(dtTran);
                    if (dtTran.Rows.Count > 0)
                    {
                        foreach (DataRow drTemp in dtTran.Rows)
                        {
                            // ~MATU_DATE and ~MATU_AMT are filled only in this template.
                            SMSMessage = clsDefaultSettings.FIXD.getNewSMSString.Replace("~ACNO", drTemp["ACNO"].ToString()).Replace("~TRDATE", drTemp["FD_DATE"].ToString()).Replace("~TRAMT", drTemp["FD_AMT"].ToString()).Replace("~MATU_DATE", drTemp["MATU_DATE"].ToString()).Replace("~MATU_AMT", drTemp["MATU_AMT"].ToString()).Replace("~TODAY", DateTime.Today.ToString("dd/MM/yyyy")).Replace("~NOW", DateTime.Now.ToString("hh:mm tt")).Replace("~CRDB", "CREDITED");
                            // FD_AMT fills ~TRAMT here, and no ~BALANCE value is set for this
                            // template, so that token stays as written.
                            if (drTemp["Phone1"].ToString().Length == 10)
                            {
                                SMSMessage += clsDefaultSettings.General.getSocietyPreFix;
                                OleDbCommand cmdAccess = new OleDbCommand("Insert Into SMSHistory (CatCode,SMSGenerateDate,SMSString,SMSto,SMSSendDate) Values (0,'" + DateTime.Today.ToString("dd-MMM-yyyy") + "',?,?,'" + DateTime.Today.ToString("dd-MMM-yyyy") + "')", cnAccess);
                                cmdAccess.Parameters.AddWithValue("@SMSString", SMSMessage);
                                cmdAccess.Parameters.AddWithValue("@SMSto", drTemp["Phone1"].ToString());
                                cmdAccess.ExecuteNonQuery();
                                // This flags by FdrNo, so a member with several deposits gets one
                                // message per deposit.
                                OleDbCommand cmd = new OleDbCommand("UPDATE FDMaster SET SMSSENTYN='Y' WHERE Fdrno=?", cnSQL);
                                cmd.Parameters.AddWithValue("@Fdrno", drTemp["ACNO"].ToString());
                                cmd.ExecuteNonQuery();
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The test compares the exception's message text, not its type, exactly as in
                // collectSAVE.
                if (ex.Message == "Invalid column name 'SMSSENTYN'.")
                {
                    clsConCR.UpdateDataTable();
                }
                else
                    clsCommonFunctions.clsCommonFunctions.ErrorLog(ex.Message + ">>" + this.Name);
            }
        }

        /// <summary>
        /// The same three sections for OMSV accounts against OMSaveMast, with OMCL as the closing
        /// report code.
        /// </summary>
        void collectOMSV()
        {
            try
            {
                // This mirrors the savings transaction section against OMSaveMast with M_TYPE
                // 'OMSV'. Because the credit check comes before the debit check, a row with both
                // amounts above zero goes out as DEBITED.
                if (clsDefaultSettings.OMSV.getTransaction == "YES")
                {
                    DataTable dtTran = new DataTable();
                    // BALANCE here sums OMSV rows only, so a SAVE account with the same number
                    // does not change it.
                    OleDbDataAdapter daTran = new OleDbDataAdapter("SELECT T.RecGUID,T.ACNO,T.TRANDATE,T.TranType,T.CR_AMT,T.DR_AMT,T.RNO,S.Name,S.PHONE1,(SELECT SUM(A.CR_AMT-A.DR_AMT) FROM TRANMAST A WHERE A.ACNO=T.ACNO AND A.M_TYPE='OMSV')BALANCE FROM TRANMAST T INNER JOIN OMSaveMast S ON T.ACNO=S.SNO WHERE T.TRANTYPE<>'I' AND T.M_TYPE='OMSV' AND ISNULL(T.SMSSENTYN,'N')='N'", cnSQL);
                    daTran.Fill(dtTran);
                    if (dtTran.Rows.Count > 0)
                    {
                        foreach (DataRow drTemp in dtTran.Rows)
                        {
                            SMSMessage = "";
                            if (Convert.ToDouble(drTemp["Cr_Amt"].ToString()) > 0)
                            { SMSMessage = clsDefaultSettings.OMSV.getTransactionSMSString.Replace("~ACNO", drTemp["ACNO"].ToString()).Replace("~TRDATE", drTemp["TranDate"].ToString()).Replace("~TRAMT", drTemp["Cr_Amt"].ToString()).Replace("~TODAY", DateTime.Today.ToString("dd/MM/yyyy")).Replace("~NOW", DateTime.Now.ToString("hh:mm tt")).Replace("~BALANCE", drTemp["Balance"].ToString()).Replace("~CRDB", "CREDITED"); }
                            if (Convert.ToDouble(drTemp["Dr_Amt"].ToString()) > 0)
                            { SMSMessage = clsDefaultSettings.OMSV.getTransactionSMSString.Replace("~ACNO", drTemp["ACNO"].ToString()).Replace("~TRDATE", drTemp["TranDate"].ToString()).Replace("~TRAMT", drTemp["Dr_Amt"].ToString()).Replace("~TODAY", DateTime.Today.ToString("dd/MM/yyyy")).Replace("~NOW", DateTime.Now.ToString("hh:mm tt")).Replace("~BALANCE", drTemp["Balance"].ToString()).Replace("~CRDB", "DEBITED"); }
                            // Only ten-character phones are queued. Any other row stays unflagged
                            // and is selected again on every call.
                            if (drTemp["Phone1"].ToString().Length == 10)
                            {
                                SMSMessage += clsDefaultSettings.General.getSocietyPreFix;
                                OleDbCommand cmdAccess = new OleDbCommand("Insert Into SMSHistory (CatCode,SMSGenerateDate,SMSString,SMSto,SMSSendDate,RecGUID,Rno) Values (0,'" + DateTime.Today.ToString("dd-MMM-yyyy") + "',?,?,'" + DateTime.Today.ToString("dd-MMM-yyyy") + "',?,?)", cnAccess);
                                cmdAccess.Parameters.AddWithValue("@SMSString", SMSMessage);
                                cmdAccess.Parameters.AddWithValue("@SMSto", drTemp["Phone1"].ToString());
                                cmdAccess.Parameters.AddWithValue("@RecGUID", drTemp["RecGUID"].ToString());
                                cmdAccess.Parameters.AddWithValue("@Rno", drTemp["Rno"]);
                                cmdAccess.ExecuteNonQuery();
                                // This flags every OMSV posting with this RNO and leaves SAVE or
                                // FIXD postings under the same RNO for their own sections.
                                OleDbCommand cmd = new OleDbCommand("UPDATE TRANMAST SET SMSSENTYN='Y' WHERE RNO=? AND M_TYPE='OMSV'", cnSQL);
                                cmd.Parameters.AddWithValue("@Rno", drTemp["Rno"]);
                                cmd.ExecuteNonQuery();
                            }
                        }
                    }
                }
                // As with savings, the transaction section above excludes only TranType 'I'. When
                // both settings are on, OMCL closing rows are flagged there first and never get
                // this closing template.
                if (clsDefaultSettings.OMSV.getClosing == "YES")
                {
                    DataTable dtTran = new DataTable();
                    // A row must match all three filters: RptMod 'OMCL', M_Type 'OMSV' and
                    // TranType 'CL'. Other OMSV postings reach only the transaction section.
                    OleDbDataAdapter daTran = new OleDbDataAdapter("SELECT T.RECGUID,T.ACNO,S.Name,T.TRANDATE,T.CR_AMT,T.DR_AMT,T.RNO,S.PHONE1,S.MonthlyAmt FROM TranMast T inner join OMSaveMast S ON T.AcNo=S.SNO WHERE T.RptMod='OMCL' AND T.M_Type='OMSV' AND T.TranType='CL' AND ISNULL(T.SMSSENTYN, 'N')='N'", cnSQL);
                    daTran.Fill(dtTran);
                    if (dtTran.Rows.Count > 0)
                    {
                        foreach (DataRow drTemp in dtTran.Rows)
                        {
                            SMSMessage = "";
                            // The debit text wins when both amounts are above zero, as in
                            // collectFIXD closings.
                            if (Convert.ToDouble(drTemp["Cr_Amt"].ToString()) > 0)
                            { SMSMessage = clsDefaultSettings.OMSV.getClosingSMSString.Replace("~ACNO", drTemp["ACNO"].ToString()).Replace("~TRDATE", drTemp["TranDate"].ToString()).Replace("~TRAMT", drTemp["Cr_Amt"].ToString()).Replace("~TODAY", DateTime.Today.ToString("dd/MM/yyyy")).Replace("~NOW", DateTime.Now.ToString("hh:mm tt")).Replace("~BALANCE", "").Replace("~CRDB", "CREDITED"); }
                            if (Convert.ToDouble(drTemp["Dr_Amt"].ToString()) > 0)
                            { SMSMessage = clsDefaultSettings.OMSV.getClosingSMSString.Replace("~ACNO", drTemp["ACNO"].ToString()).Replace("~TRDATE", drTemp["TranDate"].ToString()).Replace("~TRAMT", drTemp["Dr_Amt"].ToString()).Replace("~TODAY", DateTime.Today.ToString("dd/MM/yyyy")).Replace("~NOW", DateTime.Now.ToString("hh:mm tt")).Replace("~BALANCE", "").Replace("~CRDB", "DEBITED"); }
                            // As in the other sections, a phone of any other length leaves the row
                            // unflagged, so it is rebuilt on each call.
                            if (drTemp["Phone1"].ToString().Length == 10)
                            {
                                SMSMessage += clsDefaultSettings.General.getSocietyPreFix;
                                OleDbCommand cmdAccess = new OleDbCommand("Insert Into SMSHistory (CatCode,SMSGenerateDate,SMSString,SMSto,SMSSendDate,RecGUID,Rno) Values (0,'" + DateTime.Today.ToString("dd-MMM-yyyy") + "',?,?,'" + DateTime.Today.ToString("dd-MMM-yyyy") + "',?,?)", cnAccess);
                                cmdAccess.Parameters.AddWithValue("@SMSString", SMSMessage);
                                cmdAccess.Parameters.AddWithValue("@SMSto", drTemp["Phone1"].ToString());
                                cmdAccess.Parameters.AddWithValue("@RecGUID", drTemp["RecGUID"].ToString());
                                cmdAccess.Parameters.AddWithValue("@Rno", drTemp["Rno"]);
                                cmdAccess.ExecuteNonQuery();
                                // Every OMSV posting under this RNO is flagged, so the transaction
                                // section will not pick any of them up on a later call.
                                OleDbCommand cmd = new OleDbCommand("UPDATE TranMast SET SMSSENTYN='Y' WHERE RNO=? AND M_TYPE='OMSV'", cnSQL);
                                cmd.Parameters.AddWithValue("@Rno", drTemp["Rno"]);
                                cmd.ExecuteNonQuery();
                            }
                        }
                    }
                }
                // There is no date filter: every OMSaveMast row whose flag is still 'N' or null is
                // announced.
                if (clsDefaultSettings.OMSV.getNew == "YES")
                {
                    DataTable dtTran = new DataTable();
                    OleDbDataAdapter daTran = new OleDbDataAdapter("SELECT S.SNO AS ACNO,S.MemNo,S.Name,S.Op_Dt,S.PHONE1 FROM OMSaveMast S WHERE ISNULL(S.SMSSENTYN,'N')='N'", cnSQL);
                    daTran.Fill(dtTran);
                    if (dtTran.Rows.Count > 0)
                    {
                        foreach (DataRow drTemp in dtTran.Rows)
                        {
                            // OP_DT goes into ~TRDATE as the column's own ToString text, not
                            // through the dd/MM/yyyy format used for ~TODAY. This template gets no
                            // ~BALANCE value either.
                            SMSMessage = clsDefaultSettings.OMSV.getNewSMSString.Replace("~ACNO", drTemp["ACNO"].ToString()).Replace("~TRDATE", drTemp["OP_DT"].ToString()).Replace("~TRAMT", "").Replace("~TODAY", DateTime.Today.ToString("dd/MM/yyyy")).Replace("~NOW", DateTime.Now.ToString("hh:mm tt")).Replace("~CRDB", "CREDITED");
                            if (drTemp["Phone1"].ToString().Length == 10)
                            {
                                SMSMessage += clsDefaultSettings.General.getSocietyPreFix;
                                OleDbCommand cmdAccess = new OleDbCommand("Insert Into SMSHistory (CatCode,SMSGenerateDate,SMSString,SMSto,SMSSendDate) Values (0,'" + DateTime.Today.ToString("dd-MMM-yyyy") + "',?,?,'" + DateTime.Today.ToString("dd-MMM-yyyy") + "')", cnAccess);
                                cmdAccess.Parameters.AddWithValue("@SMSString", SMSMessage);
                                cmdAccess.Parameters.AddWithValue("@SMSto", drTemp["Phone1"].ToString());
                                cmdAccess.ExecuteNonQuery();
                                // The flag is set by SNO after the insert. If this update fails,
                                // the next call queues the new-account text a second time.
                                OleDbCommand cmd = new OleDbCommand("UPDATE OMSAVEMAST SET SMSSENTYN='Y' WHERE SNO=?", cnSQL);
                                cmd.Parameters.AddWithValue("@SNO", drTemp["ACNO"].ToString());
                                cmd.ExecuteNonQuery();
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The first section whose query names the missing column stops the method, so the
                // sections after it do not run on that call.
                if (ex.Message == "Invalid column name 'SMSSENTYN'.")
                {
                    clsConCR.UpdateDataTable();
                }
                else
                    clsCommonFunctions.clsCommonFunctions.ErrorLog(ex.Message + ">>" + this.Name);
            }
        }
    }
}
