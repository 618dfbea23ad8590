using System;
using System.Data;
using System.Windows.Forms;

namespace QuickSMS
{
    /// <summary>
    /// Each bank's balance from its cheque entries: credits less debits, one row per BANKMAST row.
    /// </summary>
    public partial class frmBankBalance : DevExpress.XtraEditors.XtraForm
    {
        clsConnection.clsConnection clsCon = new clsConnection.clsConnection();

        public frmBankBalance()
        {
            InitializeComponent();
        }

        private void frmBankBalance_Load(object sender, EventArgs e)
        {
            DataTable dt = clsCon.getDataTable("SELECT B.ID,B.NAME AS BANK,(SELECT SUM(T.CR_AMT-T.DR_AMT) FROM CHQTRAN T WHERE T.BANKID=B.ID) AS BALANCE FROM BANKMAST B ORDER BY B.NAME");
            // A bank with no entries has no sum; its balance is 0.
            foreach (DataRow dr in dt.Rows)
            {
                if (dr["BALANCE"] == DBNull.Value)
                {
                    dr["BALANCE"] = 0;
                }
            }
            gcBankBalance.DataSource = dt;
            gvBankBalance.Columns["ID"].Visible = false;
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frmBankBalance_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }
    }
}
