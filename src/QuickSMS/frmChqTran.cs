/*
 * Adds or edits a cheque entry and keeps the bank's cheque-book leaves in step with it. The
 * constructor fills the bank lists. Load shows either today's date for a new entry or the stored
 * row for ChqTranID, and picking a bank reloads the cheque-number list. Save writes the entry,
 * then frees every leaf carrying its ID and marks the chosen one, all on one connection.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;

namespace QuickSMS
{
    /// <summary>
    /// Enters or edits one cheque entry (CHQTRAN). frmChqMast sets ChqTranID to edit an entry;
    /// left at 0, Save adds a new one. A cheque number taken from the bank's cheque book marks
    /// that leaf's PAIDID with the entry's ID, the link frmChqMast's Delete undoes.
    /// </summary>
    public partial class frmChqTran : DevExpress.XtraEditors.XtraForm
    {
        clsConnection.clsConnection clsCon = new clsConnection.clsConnection();
        clsCommonFunctions.clsCommonFunctions clsFunc = new clsCommonFunctions.clsCommonFunctions();

        /// <summary>
        /// Must be set before the form loads, since Load reads it; any value other than 0 is the
        /// CHQTRAN ID that Load shows and Save updates.
        /// </summary>
        public int ChqTranID;

        public frmChqTran()
        {
            InitializeComponent();
            // The hidden cboBankID and the visible cboBankName are treated as parallel lists and
            // mapped by position, so item n of one must belong to item n of the other.
            clsFunc.AddDataInComboBox("SELECT ID,NAME FROM BANKMAST ORDER BY NAME", cboBankID, cboBankName);
        }

        private void frmChqTran_Load(object sender, EventArgs e)
        {
            dtpChqDate.DateTime = DateTime.Today;
            if (ChqTranID == 0)
            {
                return;
            }
            DataTable dt = new DataTable();
            using (OleDbConnection con = clsCon.getcon())
            {
                OleDbCommand cmd = new OleDbCommand("SELECT * FROM CHQTRAN WHERE ID=?", con);
                cmd.Parameters.AddWithValue("?", ChqTranID);
                new OleDbDataAdapter(cmd).Fill(dt);
            }
            foreach (DataRow dr in dt.Rows)
            {
                dtpChqDate.DateTime = Convert.ToDateTime(dr["CHQDATE"]);
                // Selecting the name at the stored ID's position also runs
                // cboBankName_SelectedIndexChanged and reloads the free leaves, which is why the
                // bank is set before the cheque number. A leaf this entry already took is not
                // among the free ones, so its number goes in as text.
                cboBankName.SelectedIndex = cboBankID.Properties.Items.IndexOf(dr["BANKID"].ToString());
                cboChqNo.Text = dr["CHQNO"].ToString();
                txtPaidTo.Text = dr["PAIDTO"].ToString();
                cboChqType.Text = dr["CHQTYPE"].ToString();
                txtCrAmt.Text = dr["CR_AMT"].ToString();
                txtDrAmt.Text = dr["DR_AMT"].ToString();
                txtDetail.Text = dr["DETAIL"].ToString();
            }
        }

        private void cboBankName_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Keeps cboBankID.Text holding the chosen bank's ID, which this query and Save convert
            // to a number.
            cboBankID.SelectedIndex = cboBankName.SelectedIndex;
            // The unused leaves of the bank's cheque books.
            cboChqNo.Properties.Items.Clear();
            using (OleDbConnection con = clsCon.getcon())
            {
                DataTable dt = new DataTable();
                // A leaf counts as free when PAIDID is null or 0, the value Save writes when it
                // releases one.
                OleDbCommand cmd = new OleDbCommand("SELECT T.CHQNO FROM CHQBOOKTRAN T INNER JOIN CHQBOOKMAST M ON T.CHQBOOKMASTID=M.ID WHERE M.BANKID=? AND (T.PAIDID IS NULL OR T.PAIDID=0) ORDER BY T.CHQNO", con);
                cmd.Parameters.AddWithValue("?", Convert.ToInt32(cboBankID.Text));
                new OleDbDataAdapter(cmd).Fill(dt);
                foreach (DataRow dr in dt.Rows)
                {
                    cboChqNo.Properties.Items.Add(dr["CHQNO"].ToString());
                }
            }
        }

        /// <summary>
        /// Empty or unparsable text counts as 0, e.g. "250.50" gives 250.5 and "abc" gives 0;
        /// parsing follows the current culture.
        /// </summary>
        private static double amount(string text)
        {
            double value;
            return double.TryParse(text, out value) ? value : 0;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (cboBankID.Text == "")
            {
                clsCon.MsgWarning("Kindly Select the Bank First!", "Quick SMS");
                return;
            }
            try
            {
                using (OleDbConnection con = clsCon.getcon())
                {
                    int id = ChqTranID;
                    OleDbCommand cmd;
                    if (id == 0)
                    {
                        // A new ID is one past the highest, e.g. 8 when the largest is 7; an empty
                        // result is taken as an empty table and gives 1.
                        string maxID = clsCon.getExecuteQuery("SELECT MAX(ID)+1 FROM CHQTRAN", con);
                        id = maxID == "" ? 1 : Convert.ToInt32(maxID);
                        // ID comes last here to match the UPDATE's WHERE ID=?, so both statements
                        // share the parameter sequence below. OleDb binds ? by position, so the
                        // Add calls must follow the column order.
                        cmd = new OleDbCommand("INSERT INTO CHQTRAN (CHQDATE,BANKID,CHQNO,PAIDTO,CHQTYPE,CR_AMT,DR_AMT,DETAIL,ID) VALUES (?,?,?,?,?,?,?,?,?)", con);
                    }
                    else
                    {
                        cmd = new OleDbCommand("UPDATE CHQTRAN SET CHQDATE=?,BANKID=?,CHQNO=?,PAIDTO=?,CHQTYPE=?,CR_AMT=?,DR_AMT=?,DETAIL=? WHERE ID=?", con);
                    }
                    cmd.Parameters.AddWithValue("?", dtpChqDate.DateTime.Date);
                    cmd.Parameters.AddWithValue("?", Convert.ToInt32(cboBankID.Text));
                    cmd.Parameters.AddWithValue("?", cboChqNo.Text);
                    cmd.Parameters.AddWithValue("?", txtPaidTo.Text);
                    cmd.Parameters.AddWithValue("?", cboChqType.Text);
                    cmd.Parameters.AddWithValue("?", amount(txtCrAmt.Text));
                    cmd.Parameters.AddWithValue("?", amount(txtDrAmt.Text));
                    cmd.Parameters.AddWithValue("?", txtDetail.Text);
                    cmd.Parameters.AddWithValue("?", id);
                    cmd.ExecuteNonQuery();

                    // The leaf this entry used before is freed, then the chosen one is taken.
                    cmd = new OleDbCommand("UPDATE CHQBOOKTRAN SET PAIDID=0 WHERE PAIDID=?", con);
                    cmd.Parameters.AddWithValue("?", id);
                    cmd.ExecuteNonQuery();
                    // Marks every leaf with the chosen number in any of this bank's books; a typed
                    // number matching no leaf marks nothing.
                    cmd = new OleDbCommand("UPDATE CHQBOOKTRAN SET PAIDID=? WHERE CHQNO=? AND CHQBOOKMASTID IN (SELECT ID FROM CHQBOOKMAST WHERE BANKID=?)", con);
                    cmd.Parameters.AddWithValue("?", id);
                    cmd.Parameters.AddWithValue("?", cboChqNo.Text);
                    cmd.Parameters.AddWithValue("?", Convert.ToInt32(cboBankID.Text));
                    cmd.ExecuteNonQuery();
                }
                // Success closes the form; an exception is shown instead and the form stays open.
                clsCon.MsgInfo("Saved", "Quick SMS");
                this.Close();
            }
            catch (Exception ex)
            {
                clsCon.MsgError(ex.Message, ex.Source);
            }
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frmChqTran_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }
    }
}
