/*
 * Turns unsent ledger postings and newly opened accounts into queued SMS texts, one pass per
 * enabled category. Each of the three methods reads candidate rows from cnSQL into a DataTable and
 * fills a configured template by replacing ~ tokens. It then appends the society suffix, inserts
 * the text into SMSHistory over cnAccess, and sets SMSSENTYN='Y' on the source rows over cnSQL so
 * later passes skip them. The text is built in the shared SMSMessage field, which is overwritten
 * for every row. Sections run in a fixed order inside each method, and an earlier section can flag
 * rows that a later one would also select. Both connections must be open before a call, because
 * ExecuteNonQuery does not open a closed connection, while Fill opens and closes one itself.
 */
#region Using Directives
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.OleDb;

using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using DevExpress.XtraNavBar;
using DevExpress.XtraCharts;
using DevExpress.Utils;
#endregion

namespace QuickSMS
{
    public partial class mdiQuickSMS : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Covers four member sections, each gated by a setting that must equal "YES": share
        /// postings (M_TYPE 'MEMB'), NIDH postings, member closings and new members. Any exception
        /// ends the whole method, so a failing row stops the rest of its section and every later
        /// section until the next call.
        /// </summary>
        private void collectMEMB()
        {
            try
            {
                DataTable dt = new DataTable();
                OleDbDataAdapter da;
                OleDbCommand sqlCmdA;
                // The string comparison is ordinal and case-sensitive, so a setting of "Yes" or
                // "yes" leaves this section off.
                if (clsDefaultSettings.MEMB.getShare == "YES")
                {
                    dt = new DataTable();
                    // A NULL SMSSENTYN counts as 'N', so only rows flagged 'Y' are skipped.
                    // TRANTYPE<>'I' also drops rows whose TRANTYPE is NULL, because the comparison
                    // is not true for NULL. BALANCE sums CR_AMT-DR_AMT over every MEMB row of the
                    // account, including the current row and 'I' rows; credits of 500 and 200 with
                    // a debit of 100 give 600. There is no RptMod filter, so MCLO closing rows are
                    // picked up here too.
                    da = new OleDbDataAdapter("SELECT T.RecGUID,T.ACNO,T.TRANDATE,T.CR_AMT,T.DR_AMT,T.RNO,S.RPHONE1 AS PHONE1,(SELECT SUM(A.CR_AMT-A.DR_AMT) FROM TRANMAST A WHERE A.ACNO=T.ACNO AND A.M_TYPE='MEMB')BALANCE FROM TRANMAST T INNER JOIN MMmember S ON T.ACNO=S.MNO WHERE T.TRANTYPE<>'I' AND T.M_TYPE='MEMB' AND ISNULL(T.SMSSENTYN,'N')='N'", cnSQL);
                    da.Fill(dt);
                    // The count check only skips an empty loop; an empty table produces no inserts
                    // and no updates.
                    if (dt.Rows.Count > 0)
                    {
                        foreach (DataRow drs in dt.Rows)
                        {
                            // Reset for each row so that a row with neither amount above zero does
                            // not reuse the previous row's text.
                            SMSMessage = "";
                            if (Convert.ToDouble(drs["Cr_Amt"].ToString()) > 0)
                            {
                                // Replace is ordinal and case-sensitive, so template tokens must
                                // be upper case exactly as written here. ~TRDATE uses the column's
                                // default ToString, which for a date value includes the time.
                                // "hh:mm tt" pairs a 12-hour clock with the AM/PM designator, e.g.
                                // 02:30 PM. "/" and ":" in these formats print the current
                                // culture's separators.
                                SMSMessage = clsDefaultSettings.MEMB.getShareSMSString.Replace("~ACNO", drs["ACNO"].ToString()).Replace("~TRDATE", drs["TranDate"].ToString()).Replace("~TRAMT", drs["Cr_Amt"].ToString()).Replace("~TODAY", DateTime.Today.ToString("dd/MM/yyyy")).Replace("~NOW", DateTime.Now.ToString("hh:mm tt")).Replace("~BALANCE", drs["Balance"].ToString()).Replace("~CRDB", "CREDITED");
                            }
                            // Checked after the credit branch, so a row with both amounts above
                            // zero ends up with the DEBITED text and the debit amount. If both are
                            // zero, SMSMessage stays empty and only the suffix is queued.
                            if (Convert.ToDouble(drs["Dr_Amt"].ToString()) > 0)
                            {
                                SMSMessage = clsDefaultSettings.MEMB.getShareSMSString.Replace("~ACNO", drs["ACNO"].ToString()).Replace("~TRDATE", drs["TranDate"].ToString()).Replace("~TRAMT", drs["Dr_Amt"].ToString()).Replace("~TODAY", DateTime.Today.ToString("dd/MM/yyyy")).Replace("~NOW", DateTime.Now.ToString("hh:mm tt")).Replace("~BALANCE", drs["Balance"].ToString()).Replace("~CRDB", "DEBITED");
                            }
                            // Only a phone of exactly ten characters is queued. Anything else,
                            // including an empty value, gets no history row and no flag, so the
                            // same posting is selected again on every later call.
                            if (drs["Phone1"].ToString().Length == 10)
                            {
                                // The suffix is added after every token has been replaced, so any
                                // ~ token inside it stays as written.
                                SMSMessage = SMSMessage + clsDefaultSettings.General.getSocietyPreFix;
                                // OleDb binds '?' markers by position and ignores their names, so
                                // the AddWithValue calls must keep the column order listed here.
                                // CatCode is always 0 in these inserts.
                                sqlCmdA = new OleDbCommand("Insert Into SMSHistory (CatCode,SMSGenerateDate,SMSString,SMSto,SMSSendDate,RecGUID,Rno) Values (0,?,?,?,?,?,?)", cnAccess);
                                // Both dates are sent as text in the form two-digit day,
                                // culture-specific abbreviated month name, four-digit year.
                                // SMSGenerateDate and SMSSendDate get the same value.
                                sqlCmdA.Parameters.AddWithValue("?", DateTime.Today.ToString("dd-MMM-yyyy"));
                                sqlCmdA.Parameters.AddWithValue("?", SMSMessage);
                                sqlCmdA.Parameters.AddWithValue("?", drs["Phone1"].ToString());
                                sqlCmdA.Parameters.AddWithValue("?", DateTime.Today.ToString("dd-MMM-yyyy"));
                                sqlCmdA.Parameters.AddWithValue("?", drs["RecGUID"].ToString());
                                // Rno is passed as the raw column value, so AddWithValue infers
                                // the parameter type from it rather than from a string. The same
                                // value keys the flag update below.
                                sqlCmdA.Parameters.AddWithValue("?", drs["Rno"]);
                                // The history row is written first and the posting is flagged only
                                // afterwards, so a posting is marked sent only once its text has
                                // been inserted.
                                sqlCmdA.ExecuteNonQuery();
                                // This marks the MEMB rows carrying this RNO, so another module's
                                // posting under the same RNO keeps its own text.
                                sqlCmdA = new OleDbCommand("UPDATE TRANMAST SET SMSSENTYN='Y' WHERE RNO=? AND M_TYPE='MEMB'", cnSQL);
                                sqlCmdA.Parameters.AddWithValue("?", drs["Rno"]);
                                // dt is an in-memory snapshot that this update does not change.
                                // Later rows in the loop that share this RNO are still processed,
                                // and each gets its own message in this pass.
                                sqlCmdA.ExecuteNonQuery();
                            }
                        }
                    }
                }
                // Gated by MEMB's transaction setting but selects M_TYPE 'NIDH' postings, with
                // BALANCE summed over the account's NIDH rows. The flag update likewise covers
                // only NIDH rows with the same RNO.
                if (clsDefaultSettings.MEMB.getTransaction == "YES")
                {
                    dt = new DataTable();
                    da = new OleDbDataAdapter("SELECT T.RecGUID,T.ACNO,T.TRANDATE,T.CR_AMT,T.DR_AMT,T.RNO,S.RPHONE1 AS PHONE1,(SELECT SUM(A.CR_AMT-A.DR_AMT) FROM TRANMAST A WHERE A.ACNO=T.ACNO AND A.M_TYPE='NIDH')BALANCE FROM TRANMAST T INNER JOIN MMmember S ON T.ACNO=S.MNO WHERE T.TRANTYPE<>'I' AND T.M_TYPE='NIDH' AND ISNULL(T.SMSSENTYN,'N')='N'", cnSQL);
                    da.Fill(dt);
                    if (dt.Rows.Count > 0)
                    {
                        foreach (DataRow drs in dt.Rows)
                        {
                            SMSMessage = "";
                            if (Convert.ToDouble(drs["Cr_Amt"].ToString()) > 0)
                            {
                                SMSMessage = clsDefaultSettings.MEMB.getTransactionSMSString.Replace("~ACNO", drs["ACNO"].ToString()).Replace("~TRDATE", drs["TranDate"].ToString()).Replace("~TRAMT", drs["Cr_Amt"].ToString()).Replace("~TODAY", DateTime.Today.ToString("dd/MM/yyyy")).Replace("~NOW", DateTime.Now.ToString("hh:mm tt")).Replace("~BALANCE", drs["Balance"].ToString()).Replace("~CRDB", "CREDITED");
                            }
                            if (Convert.ToDouble(drs["Dr_Amt"].ToString()) > 0)
                            {
                                SMSMessage = clsDefaultSettings.MEMB.getTransactionSMSString.Replace("~ACNO", drs["ACNO"].ToString()).Replace("~TRDATE", drs["TranDate"].ToString()).Replace("~TRAMT", drs["Dr_Amt"].ToString()).Replace("~TODAY", DateTime.Today.ToString("dd/MM/yyyy")).Replace("~NOW", DateTime.Now.ToString("hh:mm tt")).Replace("~BALANCE", drs["Balance"].ToString()).Replace("~CRDB", "DEBITED");
                            }
                            if (drs["Phone1"].ToString().Length == 10)
                            {
                                SMSMessage = SMSMessage + clsDefaultSettings.General.getSocietyPreFix;
                                sqlCmdA = new OleDbCommand("Insert Into SMSHistory (CatCode,SMSGenerateDate,SMSString,SMSto,SMSSendDate,RecGUID,Rno) Values (0,?,?,?,?,?,?)", cnAccess);
                                sqlCmdA.Parameters.AddWithValue("?", DateTime.Today.ToString("dd-MMM-yyyy"));
                                sqlCmdA.Parameters.AddWithValue("?", SMSMessage);
                                sqlCmdA.Parameters.AddWithValue("?", drs["Phone1"].ToString());
                                sqlCmdA.Parameters.AddWithValue("?", DateTime.Today.ToString("dd-MMM-yyyy"));
                                sqlCmdA.Parameters.AddWithValue("?", drs["RecGUID"].ToString());
                                sqlCmdA.Parameters.AddWithValue("?", drs["Rno"]);
                                sqlCmdA.ExecuteNonQuery();
                                sqlCmdA = new OleDbCommand("UPDATE TRANMAST SET SMSSENTYN='Y' WHERE RNO=? AND M_TYPE='NIDH'", cnSQL);
                                sqlCmdA.Parameters.AddWithValue("?", drs["Rno"]);
                                sqlCmdA.ExecuteNonQuery();
                            }
                        }
                    }
                }
                // Closing texts carry no balance: ~BALANCE is replaced with an empty string in
                // both branches below.
                if (clsDefaultSettings.MEMB.getClosing == "YES")
                {
                    dt = new DataTable();
                    // Restricted to MEMB postings with RptMod 'MCLO'. The share query also selects
                    // these rows, so with the share section enabled, any row it queued is already
                    // flagged and drops out here.
                    da = new OleDbDataAdapter("SELECT T.RECGUID,T.ACNO,S.NAME,T.TRANDATE,T.CR_AMT,T.DR_AMT,T.RNO,S.RPHONE1 AS PHONE1 FROM TranMast T inner join MMmember S ON t.AcNo=s.MNO WHERE T.RptMod='MCLO' AND T.M_Type='MEMB' AND T.TranType<>'I' AND ISNULL(T.SMSSENTYN, 'N')='N'", cnSQL);
                    da.Fill(dt);
                    if (dt.Rows.Count > 0)
                    {
                        foreach (DataRow drs in dt.Rows)
                        {
                            SMSMessage = "";
                            if (Convert.ToDouble(drs["Cr_Amt"].ToString()) > 0)
                            {
                                SMSMessage = clsDefaultSettings.MEMB.getClosingSMSString.Replace("~ACNO", drs["ACNO"].ToString()).Replace("~TRDATE", drs["TranDate"].ToString()).Replace("~TRAMT", drs["Cr_Amt"].ToString()).Replace("~TODAY", DateTime.Today.ToString("dd/MM/yyyy")).Replace("~NOW", DateTime.Now.ToString("hh:mm tt")).Replace("~BALANCE", "").Replace("~CRDB", "CREDITED");
                            }
                            if (Convert.ToDouble(drs["Dr_Amt"].ToString()) > 0)
                            {
                                SMSMessage = clsDefaultSettings.MEMB.getClosingSMSString.Replace("~ACNO", drs["ACNO"].ToString()).Replace("~TRDATE", drs["TranDate"].ToString()).Replace("~TRAMT", drs["Dr_Amt"].ToString()).Replace("~TODAY", DateTime.Today.ToString("dd/MM/yyyy")).Replace("~NOW", DateTime.Now.ToString("hh:mm tt")).Replace("~BALANCE", "").Replace("~CRDB", "DEBITED");
                            }
                            // Same ten-character phone rule; a closing posting without one stays
                            // unflagged and is read again on each call.
                            if (drs["Phone1"].ToString().Length == 10)
                            {
                                SMSMessage = SMSMessage + clsDefaultSettings.General.getSocietyPreFix;
                                // Unlike the transaction inserts, this one stores no RecGUID or
                                // Rno, so the history row carries no link to the posting in those
                                // columns.
                                sqlCmdA = new OleDbCommand("Insert Into SMSHistory (CatCode,SMSGenerateDate,SMSString,SMSto,SMSSendDate) Values (0,?,?,?,?)", cnAccess);
                                sqlCmdA.Parameters.AddWithValue("?", DateTime.Today.ToString("dd-MMM-yyyy"));
                                sqlCmdA.Parameters.AddWithValue("?", SMSMessage);
                                sqlCmdA.Parameters.AddWithValue("?", drs["Phone1"].ToString());
                                sqlCmdA.Parameters.AddWithValue("?", DateTime.Today.ToString("dd-MMM-yyyy"));
                                sqlCmdA.ExecuteNonQuery();
                                // Flags every MEMB row with this RNO, not only the MCLO row that
                                // was read.
                                sqlCmdA = new OleDbCommand("UPDATE TranMast SET SMSSENTYN='Y' WHERE RNO=? AND M_TYPE='MEMB'", cnSQL);
                                sqlCmdA.Parameters.AddWithValue("?", drs["Rno"]);
                                sqlCmdA.ExecuteNonQuery();
                            }
                        }
                    }
                }
                // New-member texts come from the member master rather than from postings, and the
                // flag is set on MMmember itself.
                if (clsDefaultSettings.MEMB.getNew == "YES")
                {
                    dt = new DataTable();
                    // Every member without a 'Y' flag is selected and there is no date filter, so
                    // on a first run every existing member with a ten-character phone is queued.
                    da = new OleDbDataAdapter("SELECT S.MNO AS ACNO,S.NAME,S.RPHONE1 AS PHONE1,S.OP_DT FROM MMmember S WHERE ISNULL(S.SMSSENTYN, 'N')='N'", cnSQL);
                    da.Fill(dt);
                    if (dt.Rows.Count > 0)
                    {
                        foreach (DataRow drs in dt.Rows)
                        {
                            // Only five tokens are replaced. ~TRDATE takes the opening date and
                            // ~TRAMT becomes empty; ~BALANCE and ~CRDB, if the template has them,
                            // stay in the text as written.
                            SMSMessage = clsDefaultSettings.MEMB.getNewSMSString.Replace("~ACNO", drs["ACNO"].ToString()).Replace("~TRDATE", drs["OP_DT"].ToString()).Replace("~TRAMT", "").Replace("~TODAY", DateTime.Today.ToString("dd/MM/yyyy")).Replace("~NOW", DateTime.Now.ToString("hh:mm tt"));
                            if (drs["Phone1"].ToString().Length == 10)
                            {
                                SMSMessage = SMSMessage + clsDefaultSettings.General.getSocietyPreFix;
                                sqlCmdA = new OleDbCommand("Insert Into SMSHistory (CatCode,SMSGenerateDate,SMSString,SMSto,SMSSendDate) Values (0,?,?,?,?)", cnAccess);
                                sqlCmdA.Parameters.AddWithValue("?", DateTime.Today.ToString("dd-MMM-yyyy"));
                                sqlCmdA.Parameters.AddWithValue("?", SMSMessage);
                                sqlCmdA.Parameters.AddWithValue("?", drs["Phone1"].ToString());
                                sqlCmdA.Parameters.AddWithValue("?", DateTime.Today.ToString("dd-MMM-yyyy"));
                                sqlCmdA.ExecuteNonQuery();
                                // Keyed by the member number passed as a string. A member is
                                // flagged only when a message was queued for it.
                                sqlCmdA = new OleDbCommand("UPDATE MMmember SET SMSSENTYN='Y' WHERE Mno=?", cnSQL);
                                sqlCmdA.Parameters.AddWithValue("?", drs["ACNO"].ToString());
                                sqlCmdA.ExecuteNonQuery();
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The message text is compared exactly, so this branch depends on the database
                // returning that wording. A missing SMSSENTYN column calls
                // clsConCR.UpdateDataTable instead of writing a log entry, and nothing is retried
                // within this call.
                if (ex.Message == "Invalid column name 'SMSSENTYN'.")
                {
                    // Every other exception is logged with the form name, and the remaining
                    // sections of this call are skipped.
                    clsConCR.UpdateDataTable();
                }
                else
                    clsCommonFunctions.clsCommonFunctions.ErrorLog(ex.Message + ">>" + this.Name);
            }
        }
        /// <summary>
        /// Loan postings reach the member's phone through two inner joins: TRANMAST.ACNO to
        /// LOANMAST.LNO, then LOANMAST.MNO to MMMEMBER. A posting whose loan or member row is
        /// missing is never selected and never flagged.
        /// </summary>
        private void collectLOAN()
        {
            try
            {
                DataTable dt = new DataTable();
                OleDbDataAdapter da;
                OleDbCommand sqlCmdA;
                if (clsDefaultSettings.LOAN.getInstalments == "YES")
                {
                    dt = new DataTable();
                    // BALANCE is credits minus debits over all LOAN rows of the account; a debit
                    // of 10000 and two credits of 1500 give -7000, printed with its sign.
                    // TRANTYPE<>'I' also admits 'CL' rows. With this section enabled, a closing
                    // posting gets the instalment template and is flagged before the closing
                    // section reads it.
                    da = new OleDbDataAdapter("SELECT T.RecGUID,T.ACNO,T.TRANDATE,T.CR_AMT,T.DR_AMT,T.RNO,M.RPHONE1 AS PHONE1,(SELECT SUM(A.CR_AMT-A.DR_AMT) FROM TRANMAST A WHERE A.ACNO=T.ACNO AND A.M_TYPE='LOAN')BALANCE FROM TRANMAST T INNER JOIN LOANMAST L ON T.ACNO=L.LNO INNER JOIN MMMEMBER M ON L.MNO=M.MNO WHERE T.TRANTYPE<>'I' AND T.M_TYPE='LOAN' AND ISNULL(T.SMSSENTYN,'N')='N'", cnSQL);
                    da.Fill(dt);
                    if (dt.Rows.Count > 0)
                    {
                        foreach (DataRow drs in dt.Rows)
                        {
                            SMSMessage = "";
                            if (Convert.ToDouble(drs["Cr_Amt"].ToString()) > 0)
                            {
                                SMSMessage = clsDefaultSettings.LOAN.getInstalmentsSMSString.Replace("~ACNO", drs["ACNO"].ToString()).Replace("~TRDATE", drs["TranDate"].ToString()).Replace("~TRAMT", drs["Cr_Amt"].ToString()).Replace("~TODAY", DateTime.Today.ToString("dd/MM/yyyy")).Replace("~NOW", DateTime.Now.ToString("hh:mm tt")).Replace("~BALANCE", drs["Balance"].ToString()).Replace("~CRDB", "CREDITED");
                            }
                            if (Convert.ToDouble(drs["Dr_Amt"].ToString()) > 0)
                            {
                                SMSMessage = clsDefaultSettings.LOAN.getInstalmentsSMSString.Replace("~ACNO", drs["ACNO"].ToString()).Replace("~TRDATE", drs["TranDate"].ToString()).Replace("~TRAMT", drs["Dr_Amt"].ToString()).Replace("~TODAY", DateTime.Today.ToString("dd/MM/yyyy")).Replace("~NOW", DateTime.Now.ToString("hh:mm tt")).Replace("~BALANCE", drs["Balance"].ToString()).Replace("~CRDB", "DEBITED");
                            }
                            // Rows without a ten-character phone stay unflagged and are reselected
                            // on every call.
                            if (drs["Phone1"].ToString().Length == 10)
                            {
                                SMSMessage = SMSMessage + clsDefaultSettings.General.getSocietyPreFix;
                                sqlCmdA = new OleDbCommand("Insert Into SMSHistory (CatCode,SMSGenerateDate,SMSString,SMSto,SMSSendDate,RecGUID,Rno) Values (0,?,?,?,?,?,?)", cnAccess);
                                sqlCmdA.Parameters.AddWithValue("?", DateTime.Today.ToString("dd-MMM-yyyy"));
                                sqlCmdA.Parameters.AddWithValue("?", SMSMessage);
                                sqlCmdA.Parameters.AddWithValue("?", drs["Phone1"].ToString());
                                sqlCmdA.Parameters.AddWithValue("?", DateTime.Today.ToString("dd-MMM-yyyy"));
                                sqlCmdA.Parameters.AddWithValue("?", drs["RecGUID"].ToString());
                                sqlCmdA.Parameters.AddWithValue("?", drs["Rno"]);
                                sqlCmdA.ExecuteNonQuery();
                                sqlCmdA = new OleDbCommand("UPDATE TRANMAST SET SMSSENTYN='Y' WHERE RNO=? AND M_TYPE='LOAN'", cnSQL);
                                sqlCmdA.Parameters.AddWithValue("?", drs["Rno"]);
                                sqlCmdA.ExecuteNonQuery();
                            }
                        }
                    }
                }
                if (clsDefaultSettings.LOAN.getClosing == "YES")
                {
                    dt = new DataTable();
                    // Requires RptMod 'LCLO' and TranType exactly 'CL'. This is stricter than the
                    // member and CSAV closings, which only exclude 'I'.
                    da = new OleDbDataAdapter("SELECT T.RecGUID,T.ACNO,M.NAME,T.TRANDATE,T.CR_AMT,T.DR_AMT,T.RNO,M.RPHONE1 AS PHONE1,L.LoanAmt FROM TRANMAST T INNER JOIN LOANMAST L ON T.ACNO=L.LNO INNER JOIN MMMEMBER M ON L.MNO=M.MNO WHERE T.RptMod='LCLO' AND T.M_Type='LOAN' AND T.TranType='CL' AND ISNULL(T.SMSSENTYN, 'N')='N'", cnSQL);
                    da.Fill(dt);
                    if (dt.Rows.Count > 0)
                    {
                        foreach (DataRow drs in dt.Rows)
                        {
                            SMSMessage = "";
                            if (Convert.ToDouble(drs["Cr_Amt"].ToString()) > 0)
                            {
                                SMSMessage = clsDefaultSettings.LOAN.getClosingSMSString.Replace("~ACNO", drs["ACNO"].ToString()).Replace("~TRDATE", drs["TranDate"].ToString()).Replace("~TRAMT", drs["Cr_Amt"].ToString()).Replace("~TODAY", DateTime.Today.ToString("dd/MM/yyyy")).Replace("~NOW", DateTime.Now.ToString("hh:mm tt")).Replace("~BALANCE", "").Replace("~CRDB", "CREDITED");
                            }
                            if (Convert.ToDouble(drs["Dr_Amt"].ToString()) > 0)
                            {
                                SMSMessage = clsDefaultSettings.LOAN.getClosingSMSString.Replace("~ACNO", drs["ACNO"].ToString()).Replace("~TRDATE", drs["TranDate"].ToString()).Replace("~TRAMT", drs["Dr_Amt"].ToString()).Replace("~TODAY", DateTime.Today.ToString("dd/MM/yyyy")).Replace("~NOW", DateTime.Now.ToString("hh:mm tt")).Replace("~BALANCE", "").Replace("~CRDB", "DEBITED");
                            }
                            if (drs["Phone1"].ToString().Length == 10)
                            {
                                SMSMessage = SMSMessage + clsDefaultSettings.General.getSocietyPreFix;
                                // Unlike the member closing insert, this one keeps RecGUID and
                                // Rno.
                                sqlCmdA = new OleDbCommand("Insert Into SMSHistory (CatCode,SMSGenerateDate,SMSString,SMSto,SMSSendDate,RecGUID,Rno) Values (0,?,?,?,?,?,?)", cnAccess);
                                sqlCmdA.Parameters.AddWithValue("?", DateTime.Today.ToString("dd-MMM-yyyy"));
                                sqlCmdA.Parameters.AddWithValue("?", SMSMessage);
                                sqlCmdA.Parameters.AddWithValue("?", drs["Phone1"].ToString());
                                sqlCmdA.Parameters.AddWithValue("?", DateTime.Today.ToString("dd-MMM-yyyy"));
                                sqlCmdA.Parameters.AddWithValue("?", drs["RecGUID"].ToString());
                                sqlCmdA.Parameters.AddWithValue("?", drs["Rno"]);
                                sqlCmdA.ExecuteNonQuery();
                                // Flags all LOAN rows sharing this RNO.
                                sqlCmdA = new OleDbCommand("UPDATE TranMast SET SMSSENTYN='Y' WHERE RNO=? AND M_TYPE='LOAN'", cnSQL);
                                sqlCmdA.Parameters.AddWithValue("?", drs["Rno"]);
                                sqlCmdA.ExecuteNonQuery();
                            }
                        }
                    }
                }
                if (clsDefaultSettings.LOAN.getNew == "YES")
                {
                    dt = new DataTable();
                    // Every loan without a 'Y' flag is joined to its member for the phone. A loan
                    // whose member row is missing never appears here, so it stays unflagged.
                    da = new OleDbDataAdapter("SELECT L.LoanType,M.NAME,L.Lno AS ACNO,L.SecDate,L.LoanAmt,L.InstAmt,L.LimitMonth,L.InstFrom,M.RPHONE1 AS PHONE1 FROM LOANMAST L INNER JOIN MMMEMBER M ON L.MNO=M.MNO WHERE ISNULL(L.SMSSENTYN,'N')='N'", cnSQL);
                    da.Fill(dt);
                    if (dt.Rows.Count > 0)
                    {
                        foreach (DataRow drs in dt.Rows)
                        {
                            // ~TRDATE takes SecDate and ~TRAMT takes LoanAmt. ~BALANCE and ~CRDB
                            // are not replaced.
                            SMSMessage = clsDefaultSettings.LOAN.getNewSMSString.Replace("~ACNO", drs["ACNO"].ToString()).Replace("~TRDATE", drs["SecDate"].ToString()).Replace("~TRAMT", drs["LoanAmt"].ToString()).Replace("~TODAY", DateTime.Today.ToString("dd/MM/yyyy")).Replace("~NOW", DateTime.Now.ToString("hh:mm tt"));
                            if (drs["Phone1"].ToString().Length == 10)
                            {
                                SMSMessage = SMSMessage + clsDefaultSettings.General.getSocietyPreFix;
                                sqlCmdA = new OleDbCommand("Insert Into SMSHistory (CatCode,SMSGenerateDate,SMSString,SMSto,SMSSendDate) Values (0,?,?,?,?)", cnAccess);
                                sqlCmdA.Parameters.AddWithValue("?", DateTime.Today.ToString("dd-MMM-yyyy"));
                                sqlCmdA.Parameters.AddWithValue("?", SMSMessage);
                                sqlCmdA.Parameters.AddWithValue("?", drs["Phone1"].ToString());
                                sqlCmdA.Parameters.AddWithValue("?", DateTime.Today.ToString("dd-MMM-yyyy"));
                                sqlCmdA.ExecuteNonQuery();
                                // The flag is set on LoanMast, keyed by the loan number read as
                                // ACNO.
                                sqlCmdA = new OleDbCommand("UPDATE LoanMast SET SMSSENTYN='Y' WHERE Lno=?", cnSQL);
                                sqlCmdA.Parameters.AddWithValue("?", drs["ACNO"].ToString());
                                sqlCmdA.ExecuteNonQuery();
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Handled the same way as in collectMEMB; an exception in any loan section skips
                // the sections after it.
                if (ex.Message == "Invalid column name 'SMSSENTYN'.")
                {
                    clsConCR.UpdateDataTable();
                }
                else
                    clsCommonFunctions.clsCommonFunctions.ErrorLog(ex.Message + ">>" + this.Name);
            }
        }
        /// <summary>
        /// Savings accounts come from Csavmast and reach the phone through Csavmast.MemNo to
        /// MMmember.MNO. The method has the same three-part order as the other two: transactions,
        /// closings, new accounts.
        /// </summary>
        private void collectCSAV()
        {
            try
            {
                DataTable dt = new DataTable();
                OleDbDataAdapter da;
                OleDbCommand sqlCmdA;
                if (clsDefaultSettings.CSAV.getTransaction == "YES")
                {
                    dt = new DataTable();
                    // BALANCE sums CR_AMT-DR_AMT over the account's CSAV rows, including the
                    // current row. With no RptMod filter, MCLO CSAV rows are also selected, so
                    // this section flags them before the closing section runs.
                    da = new OleDbDataAdapter("Select T.RecGUID,T.ACNO,S.MemNo,T.Trandate,T.CR_AMT,T.DR_AMT,T.RNO,P.RPhone1 as Phone1,(SELECT SUM(A.CR_AMT-A.DR_AMT) FROM TranMast A WHERE A.AcNo=T.AcNo AND A.M_TYPE='CSAV')BALANCE from TranMast T inner join Csavmast S on T.AcNo=S.CsNo inner join MMmember P on S.MemNo=P.MNO WHERE T.TRANTYPE<>'I' AND T.M_TYPE='CSAV' AND ISNULL(T.SMSSENTYN,'N')='N'", cnSQL);
                    da.Fill(dt);
                    if (dt.Rows.Count > 0)
                    {
                        foreach (DataRow drs in dt.Rows)
                        {
                            SMSMessage = "";
                            if (Convert.ToDouble(drs["Cr_Amt"].ToString()) > 0)
                            {
                                SMSMessage = clsDefaultSettings.CSAV.getTransactionSMSString.Replace("~ACNO", drs["ACNO"].ToString()).Replace("~TRDATE", drs["TranDate"].ToString()).Replace("~TRAMT", drs["Cr_Amt"].ToString()).Replace("~TODAY", DateTime.Today.ToString("dd/MM/yyyy")).Replace("~NOW", DateTime.Now.ToString("hh:mm tt")).Replace("~BALANCE", drs["Balance"].ToString()).Replace("~CRDB", "CREDITED"); ;
                            }
                            if (Convert.ToDouble(drs["Dr_Amt"].ToString()) > 0)
                            {
                                SMSMessage = clsDefaultSettings.CSAV.getTransactionSMSString.Replace("~ACNO", drs["ACNO"].ToString()).Replace("~TRDATE", drs["TranDate"].ToString()).Replace("~TRAMT", drs["Dr_Amt"].ToString()).Replace("~TODAY", DateTime.Today.ToString("dd/MM/yyyy")).Replace("~NOW", DateTime.Now.ToString("hh:mm tt")).Replace("~BALANCE", drs["Balance"].ToString()).Replace("~CRDB", "DEBITED"); ;
                            }
                            // Same ten-character phone rule; unmatched rows are read again on
                            // every later call.
                            if (drs["Phone1"].ToString().Length == 10)
                            {
                                SMSMessage = SMSMessage + clsDefaultSettings.General.getSocietyPreFix;
                                sqlCmdA = new OleDbCommand("Insert Into SMSHistory (CatCode,SMSGenerateDate,SMSString,SMSto,SMSSendDate,RecGUID,Rno) Values (0,?,?,?,?,?,?)", cnAccess);
                                sqlCmdA.Parameters.AddWithValue("?", DateTime.Today.ToString("dd-MMM-yyyy"));
                                sqlCmdA.Parameters.AddWithValue("?", SMSMessage);
                                sqlCmdA.Parameters.AddWithValue("?", drs["Phone1"].ToString());
                                sqlCmdA.Parameters.AddWithValue("?", DateTime.Today.ToString("dd-MMM-yyyy"));
                                sqlCmdA.Parameters.AddWithValue("?", drs["RecGUID"].ToString());
                                sqlCmdA.Parameters.AddWithValue("?", drs["Rno"]);
                                sqlCmdA.ExecuteNonQuery();
                                // Flags all CSAV rows with this RNO; rows already loaded into dt
                                // are still processed.
                                sqlCmdA = new OleDbCommand("UPDATE TRANMAST SET SMSSENTYN='Y' WHERE RNO=? AND M_TYPE='CSAV'", cnSQL);
                                sqlCmdA.Parameters.AddWithValue("?", drs["Rno"]);
                                sqlCmdA.ExecuteNonQuery();
                            }
                        }
                    }
                }
                if (clsDefaultSettings.CSAV.getClosing == "YES")
                {
                    dt = new DataTable();
                    // CSAV closings use RptMod 'MCLO', the same code as member closings; M_Type
                    // 'CSAV' keeps the two apart.
                    da = new OleDbDataAdapter("SELECT T.RecGUID,T.ACNO,S.MemNo,S.MName,T.Trandate,T.CR_AMT,T.DR_AMT,T.RNO,P.RPhone1 AS Phone1,S.MonthlyAmt FROM TranMast T inner join Csavmast S ON T.AcNo=S.CsNo inner join MMmember P ON S.MemNo=P.MNO WHERE T.RptMod='MCLO' AND T.M_Type='CSAV' AND T.TranType<>'I' AND ISNULL(T.SMSSENTYN, 'N')='N'", cnSQL);
                    da.Fill(dt);
                    if (dt.Rows.Count > 0)
                    {
                        foreach (DataRow drs in dt.Rows)
                        {
                            SMSMessage = "";
                            if (Convert.ToDouble(drs["Cr_Amt"].ToString()) > 0)
                            {
                                // ~BALANCE becomes empty, so closing texts show no balance.
                                SMSMessage = clsDefaultSettings.CSAV.getClosingSMSString.Replace("~ACNO", drs["ACNO"].ToString()).Replace("~TRDATE", drs["TranDate"].ToString()).Replace("~TRAMT", drs["Cr_Amt"].ToString()).Replace("~TODAY", DateTime.Today.ToString("dd/MM/yyyy")).Replace("~NOW", DateTime.Now.ToString("hh:mm tt")).Replace("~BALANCE", "").Replace("~CRDB", "CREDITED"); ;
                            }
                            if (Convert.ToDouble(drs["Dr_Amt"].ToString()) > 0)
                            {
                                SMSMessage = clsDefaultSettings.CSAV.getClosingSMSString.Replace("~ACNO", drs["ACNO"].ToString()).Replace("~TRDATE", drs["TranDate"].ToString()).Replace("~TRAMT", drs["Dr_Amt"].ToString()).Replace("~TODAY", DateTime.Today.ToString("dd/MM/yyyy")).Replace("~NOW", DateTime.Now.ToString("hh:mm tt")).Replace("~BALANCE", "").Replace("~CRDB", "DEBITED"); ;
                            }
                            if (drs["Phone1"].ToString().Length == 10)
                            {
                                SMSMessage = SMSMessage + clsDefaultSettings.General.getSocietyPreFix;
                                sqlCmdA = new OleDbCommand("Insert Into SMSHistory (CatCode,SMSGenerateDate,SMSString,SMSto,SMSSendDate,RecGUID,Rno) Values (0,?,?,?,?,?,?)", cnAccess);
                                sqlCmdA.Parameters.AddWithValue("?", DateTime.Today.ToString("dd-MMM-yyyy"));
                                sqlCmdA.Parameters.AddWithValue("?", SMSMessage);
                                sqlCmdA.Parameters.AddWithValue("?", drs["Phone1"].ToString());
                                sqlCmdA.Parameters.AddWithValue("?", DateTime.Today.ToString("dd-MMM-yyyy"));
                                sqlCmdA.Parameters.AddWithValue("?", drs["RecGUID"].ToString());
                                sqlCmdA.Parameters.AddWithValue("?", drs["Rno"]);
                                sqlCmdA.ExecuteNonQuery();
                                sqlCmdA = new OleDbCommand("UPDATE TranMast SET SMSSENTYN='Y' WHERE RNO=? AND M_TYPE='CSAV'", cnSQL);
                                sqlCmdA.Parameters.AddWithValue("?", drs["Rno"]);
                                sqlCmdA.ExecuteNonQuery();
                            }
                        }
                    }
                }
                if (clsDefaultSettings.CSAV.getNew == "YES")
                {
                    dt = new DataTable();
                    // Every savings account without a 'Y' flag is selected, with no date filter.
                    da = new OleDbDataAdapter("Select C.CsNo AS ACNO,C.MemNo,C.Op_Dt,C.MonthlyAmt,P.RPhone1 AS Phone1 FROM Csavmast C inner join MMmember P on C.MemNo=P.MNO WHERE ISNULL(C.SMSSENTYN,'N')='N'", cnSQL);
                    da.Fill(dt);
                    if (dt.Rows.Count > 0)
                    {
                        foreach (DataRow drs in dt.Rows)
                        {
                            // Unlike the new-member and new-loan texts, ~CRDB is replaced here,
                            // always with CREDITED, while ~BALANCE is left as written. "OP_DT"
                            // finds the Op_Dt column through the case-insensitive lookup, and
                            // ~TRAMT takes MonthlyAmt.
                            SMSMessage = clsDefaultSettings.CSAV.getNewSMSString.Replace("~ACNO", drs["ACNO"].ToString()).Replace("~TRDATE", drs["OP_DT"].ToString()).Replace("~TRAMT", drs["MonthlyAmt"].ToString()).Replace("~TODAY", DateTime.Today.ToString("dd/MM/yyyy")).Replace("~NOW", DateTime.Now.ToString("hh:mm tt")).Replace("~CRDB", "CREDITED"); ;
                            if (drs["Phone1"].ToString().Length == 10)
                            {
                                SMSMessage = SMSMessage + clsDefaultSettings.General.getSocietyPreFix;
                                sqlCmdA = new OleDbCommand("Insert Into SMSHistory (CatCode,SMSGenerateDate,SMSString,SMSto,SMSSendDate) Values (0,?,?,?,?)", cnAccess);
                                sqlCmdA.Parameters.AddWithValue("?", DateTime.Today.ToString("dd-MMM-yyyy"));
                                sqlCmdA.Parameters.AddWithValue("?", SMSMessage);
                                sqlCmdA.Parameters.AddWithValue("?", drs["Phone1"].ToString());
                                sqlCmdA.Parameters.AddWithValue("?", DateTime.Today.ToString("dd-MMM-yyyy"));
                                sqlCmdA.ExecuteNonQuery();
                                // The flag is set on CSAVMAST, keyed by CsNo.
                                sqlCmdA = new OleDbCommand("UPDATE CSAVMAST SET SMSSENTYN='Y' WHERE CSNO=?", cnSQL);
                                sqlCmdA.Parameters.AddWithValue("?", drs["ACNO"].ToString());
                                sqlCmdA.ExecuteNonQuery();
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Same handling as the other two methods: the exact column-error text calls
                // clsConCR.UpdateDataTable, and anything else is logged.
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
