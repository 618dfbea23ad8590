/*
 * Lets the user pick an address category, list that category's phone numbers in a grid, tick
 * recipients and queue one SMSHistory row per ticked number. Two parallel combo boxes hold
 * category names and their SQL queries at matching positions, and picking a category reloads the
 * grid through LoadAddress. Only rows whose PHONE is exactly 10 characters can be ticked, whether
 * by hand, by the radio group or by a click on the SELECTED header. The API button later sends
 * queued rows that are due by building a URL from a template for each one, then marks them sent.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Diagnostics;
using DevExpress.XtraEditors;
using System.Data.OleDb;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using System.Xml.Xsl;

namespace QuickSMS
{
    public partial class frmCATSMS : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Opened in the constructor only when the version is above 9.1, and used only to run
        /// queries stored against a category.
        /// </summary>
        OleDbConnection cnSQL;
        clsConnection.clsConnection clsCon = new clsConnection.clsConnection();
        clsCommonFunctions.clsCommonFunctions clsFunc = new clsCommonFunctions.clsCommonFunctions();
        /// <summary>
        /// Holds the URL most recently built in btnAPI_Click.
        /// </summary>
        string SMSString = "";

        public frmCATSMS()
        {
            InitializeComponent();
            // At 9.1 exactly, or below, no connection is opened here and cnSQL stays null.
            if (Convert.ToDouble(clsPublicVaribles.CurrentVersion) > 9.1)
            {
                if (clsDefaultSettings.General.SQLConnection != null)
                {
                    cnSQL = new OleDbConnection(clsDefaultSettings.General.SQLConnection);
                    cnSQL.Open();
                }
            }
        }
        /// <summary>
        /// Fills cboCategory with names and cboCategoryQRY with the matching queries, so index n in
        /// one list pairs with index n in the other.
        /// </summary>
        private void fillcombox()
        {
            if (Convert.ToDouble(clsPublicVaribles.CurrentVersion) == 9.1)
            {
                cboCategory.Properties.Items.Add("ALL");
                // "ALL" has no query of its own, so the query list keeps the same positions.
                cboCategoryQRY.Properties.Items.Add("");
                clsFunc.AddDataInComboBox("SELECT CATANAME,SQLQUERY FROM CATAMAST WHERE SYSTEMCATA='N'", cboCategory, cboCategoryQRY);
            }
            else
            {
                clsFunc.AddDataInComboBox("SELECT CATANAME,SQLQUERY FROM CATAMAST", cboCategory, cboCategoryQRY);
            }
        }
        private void frmCATSMS_Load(object sender, EventArgs e)
        {
            fillcombox();
            dtpSendDate.DateTime = DateTime.Now;
            // Texts go out through the web gateway's API when the setting says SMS are sent by NET.
            btnAPI.Visible = clsDefaultSettings.General.getSMSSendThrough == "NET";
        }

        /// <summary>
        /// KeyPreview is on, so Escape closes the form even while a child control has focus.
        /// </summary>
        private void frmCATSMS_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Escape)
            {
                this.Close();
            }

        }

        private void cboCategory_SelectedIndexChanged(object sender, EventArgs e)
        {
            // cboCategoryQRY sits beyond the form's 866-pixel client width, so it is never seen.
            // Its only job is to supply the query at the same index.
            cboCategoryQRY.SelectedIndex = cboCategory.SelectedIndex;

            LoadAddress();
            // Setting the radio group to De-Select All runs its handler, which clears every tick
            // whenever this changes the selection.
            radioGroup1.SelectedIndex = 1;
        }

        private void btnGenerate_Click(object sender, EventArgs e)
        {
            // The society prefix setting is added after the typed text, not before it.
            string gstmsg = txtMessage.Text + clsDefaultSettings.General.getSocietyPreFix;
            short total = 0;
            for (short i = 0; i < gvAddresses.RowCount; i++)
            {

                // ToString handles both a bool True and a string "true", because of the
                // lower-casing.
                if (gvAddresses.GetRowCellValue(i, "SELECTED").ToString().ToLower() == "true")
                {
                        // Dates are written as yyyy-MMM-dd inside # delimiters, and single quotes
                        // are doubled. Each row gets CatCode 0 and today as its generate date.
                        clsCon.ExecuteQuery("INSERT INTO SMSHistory (CatCode,SMSGenerateDate,SMSString,SMSto,SMSSendDate) VALUES (0,#" + DateTime.Today.Date.ToString("yyyy-MMM-dd") + "#,'" + gstmsg.Replace("'", "''") + "','" + gvAddresses.GetRowCellValue(i, "PHONE").ToString().Replace("'", "''") + "',#" + dtpSendDate.DateTime.Date.ToString("yyyy-MMM-dd") + "#)", clsConnection.clsConnectionStatic.con);
                        total++;
                }
            }
            clsCon.MsgInfo("Total Message Generated : " + total.ToString().Trim(), "Message");
            txtMessage.Text = null;

        }

        /// <summary>
        /// Reads the SQLCONNECTION value from the Setting table.
        /// </summary>
        private string getConnectionString()
        {
            return clsCon.getExecuteQuery("Select SettingValue From Setting Where SettingName='SQLCONNECTION'");
        }

        /// <summary>
        /// Builds the address grid exactly as LoadAddress does.
        /// </summary>
        private void btnShow_Click(object sender, EventArgs e)
        {
            try
            {
                DataTable dtable;
                // A non-empty stored query runs upper-cased on cnSQL. An empty one, such as the
                // blank paired with "ALL", falls back to a join on the category name.
                if (cboCategoryQRY.Text != "")
                {
                        dtable = clsCon.getDataTable(cboCategoryQRY.Text.ToUpper(), cnSQL);
                }
                else
                {
                    dtable = clsCon.getDataTable("SELECT ADDRESSMASTER.MOBILE AS PHONE, ADDRESSMASTER.PNAME AS NAME FROM (ADDRESSCATA INNER JOIN ADDRESSMASTER ON ADDRESSCATA.CODE=ADDRESSMASTER.CODE) INNER JOIN CATAMAST ON ADDRESSCATA.CATACODE=CATAMAST.CODE WHERE (((CATAMAST.CATANAME)='"+cboCategory.Text.Replace("'", "''")+"'))");
                }


                // Defaults to false, so every loaded row starts unticked.
                DataColumn col = new DataColumn("SELECTED", typeof(bool));
                col.DefaultValue = false;
                dtable.Columns.Add(col);
                // The data source and columns are cleared first so the grid builds its columns
                // again from the new table.
                gcAddresses.DataSource = null;
                gvAddresses.Columns.Clear();

                gcAddresses.DataSource = dtable;
                gvAddresses.OptionsView.ColumnAutoWidth = false;
                gvAddresses.Columns["SELECTED"].VisibleIndex = 0;
                gvAddresses.BestFitColumns();
                // Any category query must return columns named PHONE and NAME. Otherwise this
                // lookup fails, and the catch reports the error.
                gvAddresses.Columns["PHONE"].Width = 100;
                gvAddresses.Columns["NAME"].Width = 350;
                // Every column is locked here. SELECTED is unlocked again one row at a time in
                // gvAddresses_FocusedRowChanged.
                for (int i = 0; i < gvAddresses.Columns.Count; i++)
                {
                    gvAddresses.Columns[i].OptionsColumn.AllowEdit = false;
                    gvAddresses.Columns[i].OptionsColumn.ReadOnly = true;
                }

            }
            catch (Exception ex)
            {
                clsCon.MsgError("Cannot Display Columns" + ex.Message, ex.Source);
                clsCommonFunctions.clsCommonFunctions.ErrorLog(ex.Message +">>"+ this.Name );
            }

        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void txtMessage_EditValueChanged(object sender, EventArgs e)
        {
            // Shows the character count, so "Hello" shows 5.
            lblLength.Text = txtMessage.Text.Length.ToString();
        }

        private void gvAddresses_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            try
            {
                // A phone such as "0123456789" (10 characters after trimming) makes the tick
                // editable. A 12-character "+10123456789" keeps it locked.
                if (gvAddresses.GetFocusedRowCellValue("PHONE").ToString().Trim().Length == 10)
                {
                    gvAddresses.Columns["SELECTED"].OptionsColumn.ReadOnly = false;
                    gvAddresses.Columns["SELECTED"].OptionsColumn.AllowEdit = true;
                }
                else
                {
                    gvAddresses.Columns["SELECTED"].OptionsColumn.ReadOnly = true;
                    gvAddresses.Columns["SELECTED"].OptionsColumn.AllowEdit = false;
                }
            }
            catch (Exception ex)
            {
                // Also catches a missing PHONE value or column, when the cell value is null.
                clsCon.MsgError(ex.Message, ex.Source);
            }

        }

        private void radioGroup1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Select All ticks only rows with a 10-character phone. De-Select All clears every
            // row.
            if (radioGroup1.SelectedIndex == 0)
            {
                for (short i = 0; i < gvAddresses.RowCount; i++)
                {
                    if ((gvAddresses.GetRowCellValue(i, "PHONE").ToString().Trim().Length) == 10)
                        gvAddresses.SetRowCellValue(i, "SELECTED", "true");
                }
            }
            else
            {
                for (short i = 0; i < gvAddresses.RowCount; i++)
                {
                    gvAddresses.SetRowCellValue(i, "SELECTED", "false");
                }
            }
        }

        /// <summary>
        /// Replaces the SELECTED header's default drawing. It removes inner elements such as sort
        /// glyphs, draws blue text, then calls DrawCheckBox with whether every data row is ticked.
        /// Handled stops the default painting.
        /// </summary>
        private void gvAddresses_CustomDrawColumnHeader(object sender, DevExpress.XtraGrid.Views.Grid.ColumnHeaderCustomDrawEventArgs e)
        {
            if (e.Column == (sender as GridView).Columns["SELECTED"])
            {

                e.Info.InnerElements.Clear();
                e.Info.Appearance.ForeColor = System.Drawing.Color.Blue;
                e.Painter.DrawObject(e.Info);
                DrawCheckBox(e.Graphics, e.Bounds, getCheckedCount() == gvAddresses.DataRowCount);
                e.Handled = true;
            }
        }

        protected void DrawCheckBox(Graphics g, Rectangle r, bool Checked)
        {
        }
        /// <summary>
        /// Counts ticked rows across DataRowCount. Each SELECTED value is cast directly to bool.
        /// </summary>
        private int getCheckedCount()
        {
            int count = 0;
            for (int i = 0; i < gvAddresses.DataRowCount; i++)
                if ((bool)gvAddresses.GetRowCellValue(i, gvAddresses.Columns["SELECTED"])) count++;
            return count;
        }
        /// <summary>
        /// Ticks only rows whose trimmed phone is exactly 10 characters.
        /// </summary>
        private void CheckAll()
        {
            for (int i = 0; i < gvAddresses.DataRowCount; i++)
                if ((gvAddresses.GetRowCellValue(i, "PHONE").ToString().Trim().Length) == 10)
                    gvAddresses.SetRowCellValue(i, gvAddresses.Columns["SELECTED"], true);
        }
        private void UnCheckAll()
        {
            for (int i = 0; i < gvAddresses.DataRowCount; i++)
                gvAddresses.SetRowCellValue(i, gvAddresses.Columns["SELECTED"], false);
        }

        private void view_MouseDown(object sender, MouseEventArgs e)
        {
            // Only a single left click goes on. Double clicks and other buttons are ignored.
            if (e.Clicks != 1 || e.Button != MouseButtons.Left) return;
            GridHitInfo hitInfo;
            // Control.MousePosition is in screen coordinates, so it is converted to grid client
            // coordinates before the hit test.
            Point pt = gvAddresses.GridControl.PointToClient(Control.MousePosition);
            hitInfo = gvAddresses.CalcHitInfo(pt);
            if (hitInfo.InColumn && hitInfo.Column.FieldName == "SELECTED")
            {
                // A header click ticks the 10-digit rows; when that ticks nothing new, because
                // they all were ticked already, it clears everything.
                int ticked = getCheckedCount();
                // Example: 5 rows, 3 with 10-digit phones. With 1 ticked, CheckAll raises the
                // count to 3 and the ticks stay. With all 3 ticked, the count stays 3, so every
                // tick is cleared.
                CheckAll();
                if (getCheckedCount() == ticked) UnCheckAll();
            }
        }

        private void gvAddresses_MouseDown(object sender, MouseEventArgs e)
        {
            // A click on the SELECTED header ticks or clears every row.
            view_MouseDown(sender, e);
        }

        private void btnAPI_Click(object sender, EventArgs e)
        {
            // Picks unsent rows whose send date is today or earlier. The date is formatted
            // dd/MMM/yyyy here, unlike the insert.
            DataTable dtblSMSHistory = clsCon.getDataTable("SELECT * FROM SMSHISTORY WHERE SENTYN='NO' AND SMSSendDate<=#" + DateTime.Today.Date.ToString("dd/MMM/yyyy") + "#");
            foreach (DataRow dr in dtblSMSHistory.Rows)
            {
                // ~PHONE and ~SMS in the API template are replaced with URL-escaped values, so "Hi
                // there" becomes "Hi%20there".
                SMSString = clsDefaultSettings.General.getAPI.Replace("~PHONE", Uri.EscapeDataString(dr["SMSTo"].ToString())).Replace("~SMS", Uri.EscapeDataString(dr["SMSString"].ToString()));
                // Process.Start hands the URL to the shell's default handler and does not wait for
                // a reply. The row below is marked sent right after the launch.
                // Mono does not hand a URL to the desktop's opener itself, so xdg-open is named.
                Process.Start("xdg-open", "\"" + SMSString + "\"");
                // The row is found by its ID and gets today as its sent date.
                clsCon.ExecuteQuery("UPDATE SMSHistory SET SENTYN = 'YES',SMSSentDate = '" + DateTime.Today.Date.ToString("dd/MMM/yyyy") + "' where ID=" + dr["ID"]);
                // One message box for each row, so every send waits for the user to press OK.
                clsCon.MsgInfo("MEssage sent to " + dr["SMSTo"].ToString(), "Quick SMS");
            }
        }

        /// <summary>
        /// Runs on every category change. Its steps match btnShow_Click line for line.
        /// </summary>
        private void LoadAddress()
        {
            try
            {
                DataTable dtable;
                if (cboCategoryQRY.Text != "")
                {
                    dtable = clsCon.getDataTable(cboCategoryQRY.Text.ToUpper(), cnSQL);
                }
                else
                {
                    dtable = clsCon.getDataTable("SELECT ADDRESSMASTER.MOBILE AS PHONE, ADDRESSMASTER.PNAME AS NAME FROM (ADDRESSCATA INNER JOIN ADDRESSMASTER ON ADDRESSCATA.CODE=ADDRESSMASTER.CODE) INNER JOIN CATAMAST ON ADDRESSCATA.CATACODE=CATAMAST.CODE WHERE (((CATAMAST.CATANAME)='" + cboCategory.Text.Replace("'", "''") + "'))");
                }

                DataColumn col = new DataColumn("SELECTED", typeof(bool));
                col.DefaultValue = false;
                dtable.Columns.Add(col);
                gcAddresses.DataSource = null;
                gvAddresses.Columns.Clear();

                gcAddresses.DataSource = dtable;
                gvAddresses.OptionsView.ColumnAutoWidth = false;
                gvAddresses.Columns["SELECTED"].VisibleIndex = 0;
                gvAddresses.BestFitColumns();
                gvAddresses.Columns["PHONE"].Width = 100;
                gvAddresses.Columns["NAME"].Width = 350;
                for (int i = 0; i < gvAddresses.Columns.Count; i++)
                {
                    gvAddresses.Columns[i].OptionsColumn.AllowEdit = false;
                    gvAddresses.Columns[i].OptionsColumn.ReadOnly = true;
                }
            }
            catch (Exception ex)
            {
                clsCon.MsgError("Cannot Display Columns" + ex.Message, ex.Source);
                clsCommonFunctions.clsCommonFunctions.ErrorLog(ex.Message + ">>" + this.Name);
            }
        }
    }
}
