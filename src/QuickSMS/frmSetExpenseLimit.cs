/*
 * Lists the expense accounts from ACC_MAST in an editable grid and writes each edited limit
 * straight back to the table. The constructor opens one OleDb connection and keeps it open for the
 * form's life. The load query, the column-adding ALTER TABLE and every per-cell update all share
 * that connection. Pressing Escape closes the form.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using DevExpress.XtraGrid.Views.Grid;
using System.Data.OleDb;
namespace QuickSMS
{
    public partial class frmSetExpenseLimit : DevExpress.XtraEditors.XtraForm
    {
        OleDbConnection cnSQL = null;
        clsConnection.clsConnection clsCon = new clsConnection.clsConnection();
        clsCommonFunctions.clsCommonFunctions clsFunc = new clsCommonFunctions.clsCommonFunctions();
        public frmSetExpenseLimit()
        {
            InitializeComponent();
            // The connection must be open before Load fires, because getAccount and the ALTER
            // TABLE both use it.
            cnSQL = new OleDbConnection(getConnectionString());
            cnSQL.Open();
        }

        private void frmSetExpenseLimit_Load(object sender, EventArgs e)
        {
            // After LIMITAMT is added, the loop runs getAccount again; the break is reached on
            // success or after any other error has been shown.
            while (true)
            {
                try
                {
                    getAccount();
                }

                catch (Exception msg)
                {
                    // Only this exact provider message triggers adding the column; any other
                    // error, or different wording, is shown and ends the loop with the grid left
                    // unloaded.
                    if (msg.Message == "Invalid column name 'LIMITAMT'.")
                    {
                        clsCon.ExecuteQuery("ALTER TABLE ACC_MAST ADD LIMITAMT FLOAT", cnSQL);
                        continue;
                    }
                    clsCon.MsgError(msg.Message, msg.Source);
                }
                break;
            }
        }

        private void getAccount()
        {
            
            // LIMITAMT is aliased to LIMIT, and both the width settings and the update handler
            // look columns up by that alias.
            DataTable dt = clsCon.getDataTable("SELECT NAME,LIMITAMT AS LIMIT FROM ACC_MAST WHERE AType='EXPENSE' ORDER BY NAME", cnSQL);
            gcExpenseAcc.DataSource = dt;
            gvExpenseAcc.Columns["NAME"].Width = 100;
            gvExpenseAcc.Columns["LIMIT"].Width = 50;
        }

        string getConnectionString()
        {
            return clsCon.getExecuteQuery("Select SettingValue From Setting Where SettingName='SQLCONNECTION'");
        }

        private void frmSetExpenseLimit_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }

        /// <summary>
        /// The values come from the focused row rather than from e.
        /// </summary>
        private void gvExpenseAcc_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            try
            {
                // OleDb parameters bind by position, so the limit must be added before the name.
                // Every row with that NAME gets the new limit.
                using (OleDbCommand cmd = new OleDbCommand("UPDATE ACC_MAST SET LIMITAMT=? WHERE NAME = ?", cnSQL))
                {
                    // An emptied cell is stored as NULL.
                    cmd.Parameters.AddWithValue("?", gvExpenseAcc.GetFocusedRowCellValue("LIMIT") ?? DBNull.Value);
                    cmd.Parameters.AddWithValue("?", gvExpenseAcc.GetFocusedRowCellValue("NAME").ToString());
                    cmd.ExecuteNonQuery();
                }
            }
            catch (Exception err)
            {
                clsCon.MsgError(err.Message, err.Source);
            }
        }
    }
}
