/*
 * Reads the SMSString text of one SMSSendCAT row into the memo when the form loads and writes the
 * edited text back on Save. The row is chosen by the integer ID held in grpSMSString's Tag. Exit
 * and Escape both close the form without writing.
 */
using System;
using System.Data.OleDb;
using System.Windows.Forms;

namespace QuickSMS
{
    /// <summary>
    /// Edits the text of one SMSSendCAT template. frmCATSetup puts the template's description in
    /// grpSMSString's Text and its ID in grpSMSString's Tag before showing the dialog.
    /// </summary>
    public partial class frmSMSStringSetup : DevExpress.XtraEditors.XtraForm
    {
        clsConnection.clsConnection clsCon = new clsConnection.clsConnection();

        public frmSMSStringSetup()
        {
            InitializeComponent();
        }

        private void frmSMSStringSetup_Load(object sender, EventArgs e)
        {
            using (OleDbConnection con = clsCon.getcon())
            {
                OleDbCommand cmd = new OleDbCommand("SELECT SMSString FROM SMSSendCAT WHERE ID=?", con);
                // A null Tag converts to 0, so no row matches; ExecuteScalar then returns null and
                // the memo is left empty.
                cmd.Parameters.AddWithValue("?", Convert.ToInt32(grpSMSString.Tag));
                txtSMSString.Text = Convert.ToString(cmd.ExecuteScalar());
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                using (OleDbConnection con = clsCon.getcon())
                {
                    OleDbCommand cmd = new OleDbCommand("UPDATE SMSSendCAT SET SMSString=? WHERE ID=?", con);
                    // OleDb binds ? markers by position, so the text must be added before the ID.
                    cmd.Parameters.AddWithValue("?", txtSMSString.Text);
                    cmd.Parameters.AddWithValue("?", Convert.ToInt32(grpSMSString.Tag));
                    cmd.ExecuteNonQuery();
                }
                // Reached only if the update did not throw; on failure the form stays open with
                // the edited text intact.
                clsCon.MsgInfo("SMS String Saved", "Quick SMS");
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

        private void frmSMSStringSetup_KeyUp(object sender, KeyEventArgs e)
        {
            // The designer sets KeyPreview, so Escape reaches here even while the memo has focus.
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }
    }
}
