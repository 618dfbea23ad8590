using System;
using System.Linq;
using System.Windows;
using System.Windows.Forms;
using System.Data;
using System.Threading;


namespace QuickSMS
{
    public partial class frmCatMast : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Category master form. It lists, adds and removes rows in CATAMAST.
        /// </summary>
        clsConnection.clsConnection clsCon = new clsConnection.clsConnection();
        clsCommonFunctions.clsCommonFunctions clsFunc = new clsCommonFunctions.clsCommonFunctions();

        DataTable DT = new DataTable();
     
        public frmCatMast()
        {
            InitializeComponent();
        }

        private void frmCatMast_Load(object sender, EventArgs e)
        {
            try
            {
                // Only rows with a null M_Type are listed, in ID order.
                DT = clsCon.getDataTable("Select CATANAME AS Category from CATAMAST WHERE M_Type IS NULL ORDER BY ID");
                gcCategoryName.DataSource = DT;
                
            }
            catch (Exception ex)
            {
                clsCon.MsgError(ex.Message, ex.Source); 
            }
           
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Each save takes the next free code, whether or not Add was pressed first.
                txtCode.Text = getMaxCODE().ToString();
                // Single quotes are doubled so the text fits inside a SQL string literal.
                clsCon.ExecuteQuery("insert into CATAMAST (CODE,CATANAME) values ('" + txtCode.Text.Replace("'", "''") + "','" + txtCatName.Text.Replace("'", "''") + "')");
                // The grid is rebound to a fresh query by refreshActive, so this row only affects
                // the local DT.
                DT.Rows.Add(txtCatName.Text);
                clsCon.MsgInfo("Category Saved", "Northwind");
                refreshActive();

                txtCatName.Text = "";

            }
            catch (Exception ex)
            {
                clsCon.MsgError(ex.Message, ex.Source); 
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // The new code is the current maximum plus one, so codes 1, 2 and 5 give 6.
            txtCode.Text = getMaxCODE().ToString();
            txtCatName.Text = "";
            txtCatName.Focus();
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {

        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void gvCategoryName_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {

        }

        private void frmCatMast_KeyUp(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so the form sees Escape even when a child control has focus.
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }

        private void btnRemove_Click(object sender, EventArgs e)
        {
            try
            {
                if (clsCon.MsgQuestion("Do you want to delete this Category", "Quick SMS", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    // This deletes by name among the listed rows (M_Type null), so a system
                    // category of the same name stays. If no row is focused, the call throws and
                    // the catch reports it.
                    clsCon.ExecuteQuery("delete from CATAMAST where M_Type IS NULL AND CATANAME = '" + gvCategoryName.GetFocusedRowCellValue("Category").ToString().Replace("'", "''") + "'");
                    clsCon.MsgInfo("Category Removed!", "Northwind");
                    refreshActive();
                }
            }
            catch (Exception ex)
            {
                clsCon.MsgError(ex.Message, ex.Source);
            }
        }

        private int getMaxCODE()
        {
            int Code = 1;
            // On an empty table MAX returns null, which yields an empty string, so the code stays
            // 1.
            string maxCode = clsCon.getExecuteQuery("SELECT MAX(CODE)+1 FROM CATAMAST");
            if (maxCode != "")
            {
                Code = Convert.ToInt32(maxCode);
            }
            return Code;
        }

        private void refreshActive()
        {
            try
            {
                // Clearing the source first makes the grid rebuild from the new table.
                gcCategoryName.DataSource = null;

                // This pause blocks the UI thread for one second before the requery.
                Thread.Sleep(1000);
                gcCategoryName.DataSource = clsCon.getDataTable("Select CATANAME AS Category from CATAMAST WHERE M_Type IS NULL ORDER BY ID");
                gcCategoryName.RefreshDataSource();
            }
            catch (Exception ex)
            {
                clsCon.MsgError(ex.Message, ex.Source);
            }
        }
    }
}
