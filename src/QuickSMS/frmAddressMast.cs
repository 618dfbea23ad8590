/*
 * Keeps contacts in ADDRESSMASTER and their category links in ADDRESSCATA. Focusing a row in the
 * address grid copies that contact into the text boxes and rebuilds the category grid for its
 * code. The hidden code box is the key for every command: Add fills it with the next code, a row
 * focus fills it from the grid, and Save and Remove act on whatever it holds. Save deletes and
 * reinserts both the contact row and its links, so one path serves new and existing contacts, and
 * the grid is reloaded after each save or removal.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;

namespace QuickSMS
{
    /// <summary>
    /// Address master: lists ADDRESSMASTER, adds, saves and removes a contact, and puts the
    /// contact in or out of categories through ADDRESSCATA, where frmCATSMS and frmEnvelopPrint
    /// find the contacts of a category.
    /// </summary>
    public partial class frmAddressMast : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Shared helper that supplies database connections, single-value and table queries, and
        /// the message boxes shown to the user.
        /// </summary>
        clsConnection.clsConnection clsCon = new clsConnection.clsConnection();

        public frmAddressMast()
        {
            InitializeComponent();
        }

        private void frmAddressMast_Load(object sender, EventArgs e)
        {
            refreshGrid();
            // The first contact is shown; with none yet, the form starts on a new one.
            if (gvAddress.RowCount == 0)
            {
                btnAdd.PerformClick();
            }
        }

        /// <summary>
        /// Hides CODE in the grid; it stays in the data so a focused row can still hand its code to
        /// the text box.
        /// </summary>
        private void refreshGrid()
        {
            gcAddress.DataSource = clsCon.getDataTable("SELECT CODE,PNAME,CNAME,MOBILE,CITY,TALUKA,DISTRICT,STATE FROM ADDRESSMASTER ORDER BY CODE");
            gvAddress.Columns["CODE"].Visible = false;
            gvAddress.Columns["PNAME"].Caption = "NAME";
        }

        // Every category, ticked where the contact belongs to it.
        private void loadCategories(string code)
        {
            DataTable dt = new DataTable();
            using (OleDbConnection con = clsCon.getcon())
            {
                // CNT counts the ADDRESSCATA rows that link this contact to each category, so any
                // value above zero means the contact belongs to it. Only CATAMAST rows whose
                // M_TYPE is null are listed.
                OleDbCommand cmd = new OleDbCommand("SELECT CODE,CATANAME AS CATEGORY,(SELECT COUNT(*) FROM ADDRESSCATA WHERE ADDRESSCATA.CATACODE=CATAMAST.CODE AND ADDRESSCATA.CODE=?) AS CNT FROM CATAMAST WHERE M_TYPE IS NULL ORDER BY CATANAME", con);
                cmd.Parameters.AddWithValue("?", code);
                new OleDbDataAdapter(cmd).Fill(dt);
            }
            DataColumn col = new DataColumn("SELECTED", typeof(bool));
            col.DefaultValue = false;
            dt.Columns.Add(col);
            foreach (DataRow dr in dt.Rows)
            {
                dr["SELECTED"] = Convert.ToInt32(dr["CNT"]) > 0;
            }
            // The data source is unbound and the columns cleared so that columns are built again
            // from this table, which the lookups by column name below depend on.
            gcCategory.DataSource = null;
            gvCategory.Columns.Clear();
            gcCategory.DataSource = dt;
            gvCategory.Columns["CODE"].Visible = false;
            gvCategory.Columns["CNT"].Visible = false;
            // The tick column comes first, and CATEGORY is made read-only, so the tick box is the
            // only cell the user can change; CODE and CNT are hidden.
            gvCategory.Columns["SELECTED"].VisibleIndex = 0;
            gvCategory.Columns["CATEGORY"].OptionsColumn.AllowEdit = false;
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // The new code is one past the highest stored code: with 41 as the highest, 42 is
            // used. When the query returns an empty string, numbering starts at 1.
            string maxCode = clsCon.getExecuteQuery("SELECT MAX(CODE)+1 FROM ADDRESSMASTER");
            txtCode.Text = maxCode == "" ? "1" : maxCode;
            txtPName.Text = "";
            txtCName.Text = "";
            txtMobile.Text = "";
            txtCity.Text = "";
            txtTaluka.Text = "";
            txtDistrict.Text = "";
            txtState.Text = "";
            // Reloads the category grid for the new code before the user starts ticking
            // categories.
            loadCategories(txtCode.Text);
            txtPName.Focus();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                using (OleDbConnection con = clsCon.getcon())
                {
                    // Deleting any row with this code before inserting makes Save work as both add
                    // and update. A non-numeric code makes Convert.ToInt32 throw, and the catch
                    // below reports it.
                    OleDbCommand cmd = new OleDbCommand("DELETE FROM ADDRESSMASTER WHERE CODE=?", con);
                    cmd.Parameters.AddWithValue("?", Convert.ToInt32(txtCode.Text));
                    cmd.ExecuteNonQuery();
                    cmd = new OleDbCommand("INSERT INTO ADDRESSMASTER (CODE,PNAME,CNAME,MOBILE,CITY,TALUKA,DISTRICT,STATE,SELYN) VALUES (?,?,?,?,?,?,?,?,?)", con);
                    cmd.Parameters.AddWithValue("?", Convert.ToInt32(txtCode.Text));
                    cmd.Parameters.AddWithValue("?", txtPName.Text);
                    cmd.Parameters.AddWithValue("?", txtCName.Text);
                    cmd.Parameters.AddWithValue("?", txtMobile.Text);
                    cmd.Parameters.AddWithValue("?", txtCity.Text);
                    cmd.Parameters.AddWithValue("?", txtTaluka.Text);
                    cmd.Parameters.AddWithValue("?", txtDistrict.Text);
                    cmd.Parameters.AddWithValue("?", txtState.Text);
                    // The SELYN column of a saved contact is always set to false.
                    cmd.Parameters.AddWithValue("?", false);
                    cmd.ExecuteNonQuery();
                    // All links for the contact are dropped and one row is inserted per ticked
                    // category. Unticking a category therefore removes its link, and the grid's
                    // hidden CODE supplies CATACODE.
                    cmd = new OleDbCommand("DELETE FROM ADDRESSCATA WHERE CODE=?", con);
                    cmd.Parameters.AddWithValue("?", Convert.ToInt32(txtCode.Text));
                    cmd.ExecuteNonQuery();
                    for (int i = 0; i < gvCategory.RowCount; i++)
                    {
                        if (Convert.ToBoolean(gvCategory.GetRowCellValue(i, "SELECTED")))
                        {
                            cmd = new OleDbCommand("INSERT INTO ADDRESSCATA (CODE,CATACODE) VALUES (?,?)", con);
                            cmd.Parameters.AddWithValue("?", Convert.ToInt32(txtCode.Text));
                            cmd.Parameters.AddWithValue("?", gvCategory.GetRowCellValue(i, "CODE"));
                            cmd.ExecuteNonQuery();
                        }
                    }
                }
                clsCon.MsgInfo("Address Saved", "Quick SMS");
                refreshGrid();
            }
            catch (Exception ex)
            {
                clsCon.MsgError(ex.Message, ex.Source);
            }
        }

        private void btnRemove_Click(object sender, EventArgs e)
        {
            try
            {
                // Nothing is deleted unless the user answers Yes.
                if (clsCon.MsgQuestion("Do you want to delete this Address", "Quick SMS", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    using (OleDbConnection con = clsCon.getcon())
                    {
                        // The links are removed before the contact. If the second delete fails,
                        // the contact is left without categories rather than leaving links that
                        // point at a missing contact.
                        OleDbCommand cmd = new OleDbCommand("DELETE FROM ADDRESSCATA WHERE CODE=?", con);
                        cmd.Parameters.AddWithValue("?", Convert.ToInt32(txtCode.Text));
                        cmd.ExecuteNonQuery();
                        cmd = new OleDbCommand("DELETE FROM ADDRESSMASTER WHERE CODE=?", con);
                        cmd.Parameters.AddWithValue("?", Convert.ToInt32(txtCode.Text));
                        cmd.ExecuteNonQuery();
                    }
                    clsCon.MsgInfo("Address Removed!", "Quick SMS");
                    refreshGrid();
                    // After a removal the fields are cleared and a fresh code is prepared, as if
                    // Add had been pressed.
                    btnAdd.PerformClick();
                }
            }
            catch (Exception ex)
            {
                clsCon.MsgError(ex.Message, ex.Source);
            }
        }

        private void gvAddress_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // A negative handle means no data row is focused, so the fields are left as they are.
            if (e.FocusedRowHandle < 0)
            {
                return;
            }
            txtCode.Text = gvAddress.GetFocusedRowCellValue("CODE").ToString();
            txtPName.Text = gvAddress.GetFocusedRowCellValue("PNAME").ToString();
            txtCName.Text = gvAddress.GetFocusedRowCellValue("CNAME").ToString();
            txtMobile.Text = gvAddress.GetFocusedRowCellValue("MOBILE").ToString();
            txtCity.Text = gvAddress.GetFocusedRowCellValue("CITY").ToString();
            txtTaluka.Text = gvAddress.GetFocusedRowCellValue("TALUKA").ToString();
            txtDistrict.Text = gvAddress.GetFocusedRowCellValue("DISTRICT").ToString();
            txtState.Text = gvAddress.GetFocusedRowCellValue("STATE").ToString();
            // The category ticks follow the focused contact, so Save writes back that contact's
            // links.
            loadCategories(txtCode.Text);
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frmAddressMast_KeyUp(object sender, KeyEventArgs e)
        {
            // KeyPreview is set on the form, so Escape closes it even while a child control has
            // focus.
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }
    }
}
