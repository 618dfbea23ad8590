/*
 * Shows cheque transactions joined with their bank names in a read-only grid, and opens other
 * forms to add or modify entries and to manage banks, cheque books and balances. Delete removes
 * the focused entry and detaches any cheque book rows that referenced it. Print turns the focused
 * debit entry into a one-row table that splits the date into single characters, then fills the
 * layout file chosen by bank ID. The ShowDesigner flag links the key handler to Print: holding
 * Ctrl with a key arms it, and the next print consumes it to open the designer instead of the
 * preview.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace QuickSMS
{
    public partial class frmChqMast : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Every query, delete and message box in this form goes through this helper.
        /// </summary>
        clsConnection.clsConnection clsCon = new clsConnection.clsConnection();
        clsCommonFunctions.clsCommonFunctions clsFunc = new clsCommonFunctions.clsCommonFunctions();
        /// <summary>
        /// Produces the English amount-in-words text embedded in the print query.
        /// </summary>
        clsAmountInWords.clsAmountInWordsIndian clsAmtinWord = new clsAmountInWords.clsAmountInWordsIndian();

        /// <summary>
        /// Holds the print query result for the focused entry; it is reassigned on each print.
        /// </summary>
        System.Data.DataTable ChequeData = new System.Data.DataTable();

        /// <summary>
        /// Set only by frmChqMast_KeyDown and cleared by the next successful print that reaches the
        /// layout step.
        /// </summary>
        private bool ShowDesigner;

        public frmChqMast()
        {
            InitializeComponent();
            ShowDesigner = false;
        }

        private void frmChqMast_Load(object sender, EventArgs e)
        {
            fillgrid();
        }

        private void fillCombox()
        {

        }

        /// <summary>
        /// Widths and visibility are set by the aliases and column names in the query, so renaming
        /// one in the SQL breaks the matching line here. ID, CHQTYPE and BANKID are hidden but stay
        /// in the data, because Modify, Delete and Print read them from the focused row.
        /// </summary>
        private void fillgrid()
        {
            gcChqMast.DataSource = clsCon.getDataTable("SELECT A.ID,A.CHQDATE AS [DATE],B.NAME AS [BANK],A.BANKID,A.CHQNO,A.PAIDTO,A.CHQTYPE,A.CR_AMT,A.DR_AMT,A.DETAIL FROM CHQTRAN A " +
                                                       "INNER JOIN BANKMAST B ON A.BANKID=B.ID ORDER BY A.ID");
            gvChqMast.Columns["DATE"].Width=70;
            gvChqMast.Columns["BANK"].Width = 120;
            gvChqMast.Columns["CHQNO"].Width = 55;
            gvChqMast.Columns["PAIDTO"].Width = 200;
            gvChqMast.Columns["CR_AMT"].Width = 55;
            gvChqMast.Columns["DR_AMT"].Width = 55;
            gvChqMast.Columns["DETAIL"].Width = 200;
            gvChqMast.Columns["ID"].Visible = false; 
            gvChqMast.Columns["CHQTYPE"].Visible = false;
            gvChqMast.Columns["BANKID"].Visible = false;
        }

        /// <summary>
        /// Opens the entry form without an ID for a new entry, then reloads the grid.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            frmChqTran frm = new frmChqTran();
            frm.ShowDialog();
            refreshGrid();
        }

        /// <summary>
        /// Escape closes the form on key release.
        /// </summary>
        private void frmChqMast_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }

        private void btnBankMast_Click(object sender, EventArgs e)
        {
            frmBankMast frm = new frmBankMast();
            frm.ShowDialog();
        }

        private void btnChqBook_Click(object sender, EventArgs e)
        {
            frmBookMast frm = new frmBookMast();
            frm.ShowDialog();        
        }

        private void btnModify_Click(object sender, EventArgs e)
        {
            // With no entry focused there is nothing to modify.
            if (gvChqMast.GetFocusedRowCellValue("ID") == null) return;
            frmChqTran frm = new frmChqTran();
            // The edit form opens on this entry's ID, and the grid is reloaded afterwards so the
            // changes show.
            frm.ChqTranID =Convert.ToInt32(gvChqMast.GetFocusedRowCellValue("ID").ToString());
            frm.ShowDialog();
            refreshGrid();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Uses the focused grid row; with no row focused there is nothing to delete.
            if (gvChqMast.GetFocusedRowCellValue("ID") != null && clsCon.MsgQuestion("Are you sure you want to Delete this Entry!", "Quick SMS", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                // The ID is read once so both queries act on the same entry.
                int entryId = Convert.ToInt32(gvChqMast.GetFocusedRowCellValue("ID").ToString());
                clsCon.ExecuteQuery("DELETE FROM CHQTRAN WHERE ID = " + entryId);
                // Resets PAIDID to 0 on cheque book rows that pointed at the deleted entry, so
                // none still reference a removed transaction.
                clsCon.ExecuteQuery("UPDATE CHQBOOKTRAN AS T INNER JOIN CHQBOOKMAST AS M ON T.CHQBOOKMASTID = M.ID SET T.PAIDID=0 WHERE T.PAIDID=" + entryId);
                clsCon.MsgInfo("Entry Deleted", "Quick SMS");
                refreshGrid();
            }

        }
        /// <summary>
        /// Detaches the grid, blocks the UI thread for one second, then rebuilds it through
        /// fillgrid.
        /// </summary>
        private void refreshGrid()
        { 
            gcChqMast.DataSource=null;
            System.Threading.Thread.Sleep(1000);
                            fillgrid();
                            gcChqMast.RefreshDataSource();
        }

        private void btnBankBalance_Click(object sender, EventArgs e)
        {
            frmBankBalance frm = new frmBankBalance();
            frm.ShowDialog();
        }


        private void btnPrint_Click(object sender, EventArgs e)
        {
            // Only entries with a zero credit amount are printed as cheques; a credit entry, or
            // no entry at all, does nothing when Print is pressed.
            if (gvChqMast.GetFocusedRowCellValue("CR_AMT") != null && Convert.ToDouble(gvChqMast.GetFocusedRowCellValue("CR_AMT").ToString()) == 0)
            {
                try
                {                    

                    DevExpress.XtraReports.UI.XtraReport rcheque = new DevExpress.XtraReports.UI.XtraReport();
                    // The "1" is replaced by the bank ID, so bank 3 gives "rptChq3.repx" and bank
                    // 12 gives "rptChq12.repx"; each bank needs its own layout file.
                    string chqFileName = "rptChq1.repx";
                    chqFileName = chqFileName.Replace("1", gvChqMast.GetFocusedRowCellValue("BANKID").ToString());

                    // The date is formatted as dd-MM-yyyy so fixed character positions can be read
                    // below. The words and the starred amount, for example " ** 500/- ", come from
                    // the grid's DR_AMT rather than from the table.
                    ChequeData = clsCon.getDataTable("SELECT FORMAT(CHQTRAN.CHQDATE, 'dd-MM-yyyy')AS CHQDATE, CHQTRAN.ID, CHQTRAN.BANKID, (SELECT BANKMAST.NAME FROM BANKMAST WHERE BANKMAST.ID=CHQTRAN.BANKID), CHQTRAN.CHQNO, CHQTRAN.PAIDTO, CHQTRAN.CHQTYPE, CHQTRAN.DR_AMT, '" + clsAmtinWord.AmountInWords(Convert.ToDouble(gvChqMast.GetFocusedRowCellValue("DR_AMT").ToString()), "", "ENGLISH") + "'AS AMTINWORD, ' ** " + gvChqMast.GetFocusedRowCellValue("DR_AMT").ToString() + "/- 'AS AMT FROM CHQTRAN WHERE CHQTRAN.ID=" + Convert.ToInt32(gvChqMast.GetFocusedRowCellValue("ID").ToString()), clsConnection.clsConnectionStatic.con);
                    
                    // Each date character gets its own column, so a layout can place every digit
                    // in a separate box on the cheque.
                    DataTable DtPrint = new DataTable();
                    DtPrint.Columns.Add("DtD1", typeof(String));
                    DtPrint.Columns.Add("DtD2", typeof(String));
                    DtPrint.Columns.Add("DtM1", typeof(String));
                    DtPrint.Columns.Add("DtM2", typeof(String));
                    DtPrint.Columns.Add("DtY1", typeof(String));
                    DtPrint.Columns.Add("DtY2", typeof(String));
                    DtPrint.Columns.Add("DtY3", typeof(String));
                    DtPrint.Columns.Add("DtY4", typeof(String));
                    DtPrint.Columns.Add("PaidTo", typeof(String));
                    DtPrint.Columns.Add("AmountInWord", typeof(String));
                    DtPrint.Columns.Add("Amount", typeof(String));
                    DtPrint.Columns.Add("BANKID", typeof(String));
                    DtPrint.Columns.Add("NAME", typeof(String));
                    DtPrint.Columns.Add("CHQNO", typeof(String));
                    DtPrint.Columns.Add("CHQTYPE", typeof(String));


                    foreach (DataRow cRow in ChequeData.Rows)
                    {
                        // For "05-03-2024", positions 0 and 1 give "0" and "5", positions 3 and 4
                        // give "0" and "3", and positions 6 to 9 give "2", "0", "2", "4". The
                        // hyphens at 2 and 5 are skipped. A date shorter than ten characters makes
                        // Substring throw, which lands in the catch below. NAME is filled with an
                        // empty string.
                        DtPrint.Rows.Add(cRow["CHQDATE"].ToString().Substring(0, 1) ?? "",
                                        cRow["CHQDATE"].ToString().Substring(1, 1) ?? "",
                                        cRow["CHQDATE"].ToString().Substring(3, 1) ?? "",
                                        cRow["CHQDATE"].ToString().Substring(4, 1) ?? "",
                                        cRow["CHQDATE"].ToString().Substring(6, 1) ?? "",
                                        cRow["CHQDATE"].ToString().Substring(7, 1) ?? "",
                                        cRow["CHQDATE"].ToString().Substring(8, 1) ?? "",
                                        cRow["CHQDATE"].ToString().Substring(9, 1) ?? "",
                                        cRow["PAIDTO"],
                                        cRow["AMTINWORD"],
                                        cRow["AMT"],
                                        cRow["BANKID"],
                                        "", 
                                        cRow["CHQNO"],
                                        cRow["CHQTYPE"]);
                    }

                    // Layouts are read from the ReportLayout subfolder of the startup path; a
                    // missing file raises the exception handled below.
                    rcheque.LoadLayout(Application.StartupPath + @"\ReportLayout\" + chqFileName);
                    rcheque.DataSource = DtPrint;

                    // The flag is cleared before the designer opens, so it applies to one print
                    // only.
                    if (ShowDesigner == true)
                    {
                        ShowDesigner = false;
                        rcheque.ShowDesignerDialog();
                    }
                    else
                    {
                        // Both dialogs are modal, so the report is disposed only after the user
                        // closes them.
                        rcheque.ShowPreviewDialog();
                    }
                    
                    rcheque.Dispose();

                }
                catch (Exception ex)
                {
                    // The missing-layout case is recognised by exact message text; any other error
                    // is written to the log with the form name appended.
                    if (ex.Message == "File not found.")
                    {
                        clsCon.MsgError("Cheque Format does not exist", "Error");
                    }
                    else
                    {
                        clsCommonFunctions.clsCommonFunctions.ErrorLog(ex.Message + ">>" + this.Name);
                    }
                    
                }

            }
        }

        private void btnPrint_KeyDown(object sender, KeyEventArgs e)
        {
            
        }

        /// <summary>
        /// KeyPreview is on, so the form sees keys before its controls. Ctrl together with any key,
        /// without Alt or Shift, arms the designer for the next print, and the flag stays set until
        /// then.
        /// </summary>
        private void frmChqMast_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control == true && e.SuppressKeyPress == false && e.Alt == false && e.Shift == false)
            {
                ShowDesigner = true;
            }
        }
    }
}
