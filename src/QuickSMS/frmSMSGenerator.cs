/*
 * Builds SMS texts for deposit accounts and records them in SMSHistory for later sending. Each of
 * the four report buttons runs one date-range query, binds the result to the grid and fills
 * SMSMessage with one text per row by replacing ~ tokens in a template from clsDefaultSettings.
 * Generate then walks the grid rows, looks up each row's text in SMSMessage and inserts it
 * together with the row's PHONE value and the chosen send date. A report must be run before
 * Generate, because Generate only reads what the last report left in the grid and the dictionary.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.OleDb;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors;
using System.Security.Cryptography;

namespace QuickSMS
{
    public partial class frmSMSGenerator : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// clsCon is set by its field initializer before this body runs, so getConnectionString can
        /// already use it. The OLE DB connection is opened once here and is passed to every report
        /// query.
        /// </summary>
        public frmSMSGenerator()
        {
            InitializeComponent();
            cnSQL = new OleDbConnection(getConnectionString());
            cnSQL.Open();
        }
        clsConnection.clsConnection clsCon = new clsConnection.clsConnection();
        /// <summary>
        /// The keys are the DataRow objects of the current DTRecords. Generate finds each message
        /// through GVList.GetDataRow, so the keys only match while the grid is bound to the table
        /// that filled them.
        /// </summary>
        System.Collections.Generic.Dictionary<DataRow, string> SMSMessage = new System.Collections.Generic.Dictionary<DataRow, string>();
        OleDbConnection cnSQL;
        DataTable DTRecords = new DataTable();
        /// <summary>
        /// Upto Date gets no default here and keeps the null EditValue set by the designer.
        /// </summary>
        private void frmSMSGenerator_Load(object sender, EventArgs e)
        {
            dtpFromDate.DateTime = System.DateTime.Today;
            dtpSendDate.DateTime = System.DateTime.Today;
        }

        private void frmSMSGenerator_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }

        private string getConnectionString()
        {
            // The stored setting value becomes the connection string of cnSQL.
            return clsCon.getExecuteQuery("Select SettingValue From Setting Where SettingName='SQLCONNECTION'");
        }

        /// <summary>
        /// Lists open accounts (CL_DT null) opened before Upto Date. Total sums CR_AMT where RptMod
        /// is 'PENT' and TranDate lies between From and Upto inclusive, and ISNULL turns "no such
        /// rows" into 0. MATU_DATE adds PERIOD months to OP_DT; for example, an account opened
        /// 15/01 with PERIOD 12 matures on 15/01 of the next year.
        /// </summary>
        private void btnPIPGMonthlyCollection_Click(object sender, EventArgs e)
        {
            // Clearing first leaves only rows of the new table as keys. Clearing the columns lets
            // the grid build new ones from the new table, because each report returns a different
            // set of columns.
            SMSMessage.Clear();
            GVList.Columns.Clear();
            DTRecords = clsCon.getDataTable("SELECT Pipdamas.Phone1 as PHONE,Pipdamas.NUM,Pipdamas.NAME,Pipdamas.OP_DT,DATEADD(m,Pipdamas.PERIOD,Pipdamas.OP_DT)MATU_DATE,(SELECT ISNULL(SUM(PipgTran.CR_AMT),0) FROM PipgTran where PipgTran.Num=Pipdamas.NUM AND PipgTran.TranDate>='" + dtpFromDate.DateTime.Date.ToString("dd/MMM/yyyy") + "' AND PipgTran.TranDate<='" + dtpUptoDate.DateTime.Date.ToString("dd/MMM/yyyy") + "' AND RptMod='PENT')Total FROM Pipdamas  WHERE Pipdamas.OP_DT<'" + dtpUptoDate.DateTime.Date.ToString("dd/MMM/yyyy") + "' AND Pipdamas.CL_DT IS NULL ORDER BY NUM", this.cnSQL);
            GCList.DataSource=DTRecords;
            GVList.OptionsView.ColumnAutoWidth = false;
            GVList.BestFitColumns();
            foreach (DataRow RRecord in DTRecords.Rows)
            {
                // Total fills both ~TRAMT and ~BALANCE. ~TRDATE uses the DataRow's ToString, so
                // its format follows the current culture and not the dd/MM/yyyy used for ~TODAY. A
                // token that is missing from the template leaves the text unchanged.
                SMSMessage[RRecord] = clsDefaultSettings.PIPG.getMonthlyDepositSMSString
                            .Replace("~ACNO", RRecord["NUM"].ToString())
                            .Replace("~TRDATE", RRecord["OP_DT"].ToString())
                            .Replace("~TRAMT", RRecord["Total"].ToString())
                            .Replace("~TODAY", System.DateTime.Today.ToString("dd/MM/yyyy"))
                            .Replace("~NOW", System.DateTime.Now.ToString("hh:mm tt"))
                            .Replace("~BALANCE", RRecord["Total"].ToString())
                            .Replace("~CRDB", "CREDITED");
            }
        }

        /// <summary>
        /// Picks daily-deposit accounts whose maturity, OP_DT plus Period months, falls between
        /// From and Upto inclusive. This query has no CL_DT condition.
        /// </summary>
        private void btnPIPGMaturityReminder_Click(object sender, EventArgs e)
        {
            SMSMessage.Clear();
            GVList.Columns.Clear();
            DTRecords = clsCon.getDataTable("SELECT Phone1 as PHONE,Num,ANO,Name,OP_DT FROM PipdaMas WHERE DATEADD(m,Period,OP_DT)>='" + dtpFromDate.DateTime.Date.ToString("dd/MMM/yyyy") + "' AND DATEADD(m,Period,OP_DT)<='" + dtpUptoDate.DateTime.Date.ToString("dd/MMM/yyyy") + "' ORDER BY NUM", this.cnSQL);
            GCList.DataSource = DTRecords;
            GVList.OptionsView.ColumnAutoWidth = false;
            GVList.BestFitColumns();
            foreach (DataRow RRecord in DTRecords.Rows)
            {
                SMSMessage[RRecord] = clsDefaultSettings.PIPG.getMaturitySMSString
                            .Replace("~ACNO", RRecord["Num"].ToString())
                            .Replace("~TRDATE", RRecord["OP_DT"].ToString())
                            .Replace("~TODAY", System.DateTime.Today.ToString("dd/MM/yyyy"))
                            .Replace("~NOW", System.DateTime.Now.ToString("hh:mm tt"))
                            .Replace("~CRDB", "CREDITED");
            }
        }

        /// <summary>
        /// Same selection and message build as the daily-deposit reminder, but it reads Pimamast
        /// and uses the PIMA template.
        /// </summary>
        private void btnPIMAMaturityReminder_Click(object sender, EventArgs e)
        {
            SMSMessage.Clear();
            GVList.Columns.Clear();
            DTRecords = clsCon.getDataTable("SELECT Phone1 as PHONE,Num,ANO,Name,OP_DT FROM Pimamast WHERE DATEADD(m,Period,OP_DT)>='" + dtpFromDate.DateTime.Date.ToString("dd/MMM/yyyy") + "' AND DATEADD(m,Period,OP_DT)<='" + dtpUptoDate.DateTime.Date.ToString("dd/MMM/yyyy") + "' ORDER BY NUM", this.cnSQL);
            GCList.DataSource = DTRecords;
            GVList.OptionsView.ColumnAutoWidth = false;
            GVList.BestFitColumns();
            foreach (DataRow RRecord in DTRecords.Rows)
            {
                SMSMessage[RRecord] = clsDefaultSettings.PIMA.getMaturitySMSString
                            .Replace("~ACNO", RRecord["Num"].ToString())
                            .Replace("~TRDATE", RRecord["OP_DT"].ToString())
                            .Replace("~TODAY", System.DateTime.Today.ToString("dd/MM/yyyy"))
                            .Replace("~NOW", System.DateTime.Now.ToString("hh:mm tt"))
                            .Replace("~CRDB", "CREDITED");
            }
        }

        /// <summary>
        /// Joins FDMaster to FDMember on AcNo to get the name and phone, keeping unclosed deposits
        /// that mature within the range. ~ACNO takes FdrNo rather than AcNo, FD_Amt fills ~TRAMT
        /// and Matu_Amt fills ~BALANCE.
        /// </summary>
        private void btnFIXDMaturityReminder_Click(object sender, EventArgs e)
        {
            SMSMessage.Clear();
            GVList.Columns.Clear();
            DTRecords = clsCon.getDataTable("SELECT FDMember.Phone1 as PHONE,FDMaster.FdrNo,FDMaster.AcNo,FDMember.Name,FDMaster.FD_Amt,FDMaster.Matu_Amt,FDMaster.FD_Date,FDMaster.Matu_Date FROM FDMaster INNER JOIN FDMember ON FDMaster.AcNo=FDMember.AcNo WHERE FDMaster.Matu_Date>='" + dtpFromDate.DateTime.Date.ToString("dd/MMM/yyyy") + "' AND FDMaster.Matu_Date<='" + dtpUptoDate.DateTime.Date.ToString("dd/MMM/yyyy") + "' AND FDMaster.Cl_dt IS NULL ORDER BY FDMaster.FdrNo", this.cnSQL);
            GCList.DataSource = DTRecords;
            GVList.OptionsView.ColumnAutoWidth = false;
            GVList.BestFitColumns();
            foreach (DataRow RRecord in DTRecords.Rows)
            {
                SMSMessage[RRecord] = clsDefaultSettings.FIXD.getMaturityReminderSMSString
                            .Replace("~ACNO", RRecord["FdrNo"].ToString())
                            .Replace("~TRDATE", RRecord["Matu_Date"].ToString())
                            .Replace("~TRAMT", RRecord["FD_Amt"].ToString())
                            .Replace("~TODAY", System.DateTime.Today.ToString("dd/MM/yyyy"))
                            .Replace("~NOW", System.DateTime.Now.ToString("hh:mm tt"))
                            .Replace("~BALANCE", RRecord["Matu_Amt"].ToString())
                            .Replace("~CRDB", "CREDITED");
            }
        }

        /// <summary>
        /// Binds the grid to an empty table whose only column is a boolean SELECTED with a default
        /// of false, then makes every column non-editable.
        /// </summary>
        private void SelectedColumn()
        {
            DataTable DTPrint_Mas = new DataTable();
            DataColumn column = new DataColumn("SELECTED", typeof(bool));
            column.DefaultValue = false;
            DTPrint_Mas.Columns.Add(column);
            GCList.DataSource = null;
            GVList.Columns.Clear();

            GCList.DataSource = DTPrint_Mas;
            GVList.OptionsView.ColumnAutoWidth = false;
            GVList.Columns["SELECTED"].VisibleIndex = 0;
            GVList.BestFitColumns();
            for (int i = 0; i < GVList.Columns.Count; i++)
            {
                GVList.Columns[i].OptionsColumn.AllowEdit = false;
                GVList.Columns[i].OptionsColumn.ReadOnly = true;
            }
        }

        private void btnGenerate_Click(object sender, EventArgs e)
        {
            short total = 0;
            // i is a row handle in the grid's current order. GetDataRow maps it back to the
            // DataRow key, so each message stays with its own row's phone even after the grid is
            // sorted. With an empty result the loop does not run and the count shown is 0.
            for (short i = 0; i < GVList.RowCount; i++)
            {
                // This statement uses #date# literals, a different date syntax from the DATEADD
                // queries above, and it runs on clsConnectionStatic.con rather than cnSQL. Single
                // quotes are doubled so the message and phone number stay inside their string
                // literals. Each grid row gets one history row with the text built from its own
                // values, and every row shares the same send date.
                clsCon.ExecuteQuery("INSERT INTO SMSHistory (SMSGenerateDate,SMSString,SMSto,SMSSendDate) VALUES (#" + System.DateTime.Today.Date.ToString("dd/MMM/yyyy") + "#,'" + SMSMessage[GVList.GetDataRow(i)].Replace("'", "''") + "','" + GVList.GetRowCellValue(i,"PHONE").ToString().Replace("'", "''") + "',#" + dtpSendDate.DateTime.Date.ToString("dd/MMM/yyyy") + "#)", clsConnection.clsConnectionStatic.con);
                // The counter goes up only after ExecuteQuery returns for that row.
                total++;
            }
            // Reports how many history rows were inserted in this run.
            clsCon.MsgInfo("Total Message Generated : " + total.ToString().Trim(), "Message");
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
