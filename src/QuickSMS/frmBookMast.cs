/*
 * Records a new cheque book for a bank: the banks are loaded into two combos, and then a chain of
 * Validating events fills in the form. Choosing a bank suggests the next book number. That book
 * number can load an existing book, and the number of cheques gives the last cheque number. Saving
 * writes one CHQBOOKMAST row and then one CHQBOOKTRAN row per cheque. All SQL is built as strings
 * through sqlNumber and sqlText.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;

using clsConnection;
using clsCommonFunctions;

namespace QuickSMS
{
    public partial class frmBookMast : DevExpress.XtraEditors.XtraForm
    {
        clsConnection.clsConnection clsCon = new clsConnection.clsConnection();
        clsCommonFunctions.clsCommonFunctions clsFunc = new clsCommonFunctions.clsCommonFunctions();

        public frmBookMast()
        {
            InitializeComponent();

            // The banks are filled once, here, so the Add click that Load performs can clear the
            // selection.
            fillCombox();
        }

        private void frmBookMast_Load(object sender, EventArgs e)
        {
            // The form opens in Add state, with a new ID and today's date.
            btnAdd.PerformClick();
        }

        private void fillCombox()
        {
            clsFunc.AddDataInComboBox("SELECT ID,NAME FROM BANKMAST ORDER BY NAME", cboBankID, cboBankName);
        }

        /// <summary>
        /// Gives the integer as re-formatted text, or "" when the text does not parse. For example
        /// " 42" gives "42", and "abc" gives "". An empty result leaves a bare operator in the SQL,
        /// such as "BANKID=".
        /// </summary>
        private static string sqlNumber(string text)
        {
            int number;
            return int.TryParse(text, out number) ? number.ToString() : "";
        }

        /// <summary>
        /// Doubles each single quote for a quoted SQL literal, so O'Neil becomes O''Neil; null
        /// becomes "".
        /// </summary>
        private static string sqlText(string text)
        {
            return text == null ? "" : text.Replace("'", "''");
        }

        private int getMaxID()
        {
            // The next master ID is the largest ID plus one, so a largest ID of 7 gives 8. An
            // empty result gives 1.
            string Value = clsCon.getExecuteQuery("SELECT MAX(ID)+1 FROM CHQBOOKMAST");

            if (Value == "")
            {
                Value = "1";
            }

            return Convert.ToInt32(Value);
        }

        private int getMaxChqBookTranID()
        {
            // Same rule as getMaxID, but on CHQBOOKTRAN; it seeds the IDs that btnSave_Click then
            // counts up.
            string Value = clsCon.getExecuteQuery("SELECT MAX(ID)+1 FROM CHQBOOKTRAN");

            if (Value == "")
            {
                Value = "1";
            }

            return Convert.ToInt32(Value);
        }

        private void frmBookMast_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();   
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // The master row is written before any cheque rows, and txtUptoNo is only filled when
            // txtNoOfChq is validated. FROMNO and UPTONO are stored as quoted text, while the loop
            // below takes them as numbers; without both numbers nothing is saved.
            int fromNo, uptoNo;
            if (!int.TryParse(txtFromNo.Text, out fromNo) || !int.TryParse(txtUptoNo.Text, out uptoNo))
            {
                clsCon.MsgWarning("Kindly enter No Of Cheques First!", "Quick SMS");
                txtFromNo.Focus();
                return;
            }
            clsCon.ExecuteQuery("INSERT INTO CHQBOOKMAST (ID,BANKID,BOOKNO,BOOKDATE,FROMNO,UPTONO) VALUES (" + sqlNumber(txtID.Text) + "," + sqlNumber(cboBankID.Text) + "," + sqlNumber(txtBookNo.Text) +"," + "#" +  dtpBookDate.DateTime.Date.ToString("dd/MMM/yyyy") + "#, '" + sqlText(txtFromNo.Text) + "','" + sqlText(txtUptoNo.Text) + "')");
            // Only the first transaction ID comes from the table; each later one is the previous
            // ID plus one.
            double ID = getMaxChqBookTranID();

            // One ChqBookTran row per cheque, inclusive of both ends: FromNo 101 and UptoNo 150
            // give 50 rows, numbered 101 to 150.
            for (int i= fromNo;i <= uptoNo;i++)
            {
                clsCon.ExecuteQuery("Insert Into ChqBookTran (ID,ChqBookMastID,ChqNo) Values (" + ID + "," + sqlNumber(txtID.Text) + "," + i + ")", clsConnection.clsConnectionStatic.con);

                ID = ID + 1;
            }

            clsCon.MsgInfo("Saved", "Quick SMS");

            this.Close();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            txtID.Text = getMaxID().ToString();
            cboBankName.Text = null;
            cboBankID.Text = null;
            dtpBookDate.DateTime = DateTime.Now;
            txtFromNo.Text = null;
            txtUptoNo.Text = null;

            cboBankName.Focus();
        }

        private void btnRemove_Click(object sender, EventArgs e)
        {
            if (clsCon.MsgQuestion("Are you sure you want to Delete this Entry!", "Quick SMS", System.Windows.Forms.MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
            {
                // The master row and its cheque rows are both deleted by the ID in txtID.
                clsCon.ExecuteQuery("DELETE FROM CHQBOOKMAST WHERE ID=" + sqlNumber(txtID.Text));
                clsCon.ExecuteQuery("DELETE FROM CHQBOOKTRAN WHERE CHQBOOKMASTID=" + sqlNumber(txtID.Text));

                clsCon.MsgInfo("Book Entry Deleted!", "Quick SMS");
            }
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void cboBankName_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The hidden cboBankID holds the ID at the same position as each bank name. Copying
            // the index keeps the two combos on the same bank, which only holds while both lists
            // share one order.
            cboBankID.SelectedIndex = cboBankName.SelectedIndex;
        }

        private void cboBankName_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // Suggests the next book number for this bank: a largest BOOKNO of 4 gives 5. A
                // bank with no books gets an empty value, which becomes "1".
                DataTable objDt = clsCon.getDataTable("SELECT MAX(BOOKNO)+1 AS BOOKNO FROM CHQBOOKMAST WHERE BANKID=" + sqlNumber(cboBankID.Text));

                foreach (DataRow objDr in objDt.Rows)
                {
                    if (objDr["BOOKNO"].ToString() != "")
                    {
                        txtBookNo.Text = objDr["BOOKNO"].ToString();
                    }
                    else
                    {
                        txtBookNo.Text = "1";
                    }
                }
            }
            catch (Exception ex)
            {
                // When no bank is chosen, sqlNumber gives "", and the query's own syntax error is
                // matched by its message text to show a warning. Any other error is only logged.
                if(ex.Message == "Syntax error (missing operator) in query expression 'BANKID='.")
                {
                    clsCon.MsgWarning("Kindly Select the Bank First!", "Quick SMS");
                    cboBankName.Focus();
                }
                else
                {
                    clsCommonFunctions.clsCommonFunctions.ErrorLog(ex.Message + ">>" + this.Name);   
                }
            }
        }

        private void txtNoOfChq_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // Last cheque number = first + count − 1, so FromNo 101 with 50 cheques gives 150.
                // If either box is blank or not a number, Convert throws a FormatException and a
                // warning is shown.
                txtUptoNo.Text = (Convert.ToInt32(txtFromNo.Text) + Convert.ToInt32(txtNoOfChq.Text) - 1).ToString();
            }
            catch (Exception ex)
            {
                if(ex is FormatException)
                {
                    clsCon.MsgWarning("Kindly enter No Of Cheques First!", "Quick SMS");
                    txtFromNo.Focus();
                }
                else
                {
                    clsCommonFunctions.clsCommonFunctions.ErrorLog(ex.Message + ">>" + this.Name);
                }
            }
        }

        private void txtBookNo_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // If this bank already has this book number, the stored book is loaded into the
                // form. If no row matches, the fields are left as they were, and if several rows
                // match, the last one wins.
                DataTable objDt = clsCon.getDataTable("SELECT * FROM CHQBOOKMAST WHERE BANKID=" + sqlNumber(cboBankID.Text) + " AND BOOKNO=" + sqlNumber(txtBookNo.Text));

                foreach (DataRow objDr  in objDt.Rows)
                {
                    txtID.Text = objDr["ID"].ToString();
                    cboBankID.Text = objDr["BANKID"].ToString();
                    dtpBookDate.Text = objDr["BOOKDATE"].ToString();
                    txtFromNo.Text = objDr["FROMNO"].ToString();
                    txtUptoNo.Text = objDr["UPTONO"].ToString();
                    // The count is derived back from the stored range: 150 − 101 + 1 = 50.
                    txtNoOfChq.Text = (Convert.ToInt32(objDr["UPTONO"]) - Convert.ToInt32(objDr["FROMNO"]) + 1).ToString();
                }
            }
            catch (Exception ex)
            {
                clsCommonFunctions.clsCommonFunctions.ErrorLog(ex.Message + ">>" + this.Name);
            }
        }
    }
}
