/*
 * Shows the rows of the SMSHistory table in a read-only grid with an always-visible find panel,
 * and lets the user delete the focused row or clear the whole table. The load handler and
 * refreshActive run the same query and the same column setup; every change to the table ends with
 * a call to refreshActive so the grid matches the database again. The hidden ID column carries the
 * key that each single-row delete uses. Column filtering is switched on only when the recorded
 * program version is 9.2 or higher.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

namespace QuickSMS
{
    public class frmHistory : DevExpress.XtraEditors.XtraForm
    {
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraGrid.GridControl gcHistory;
        private DevExpress.XtraGrid.Views.Grid.GridView gvHistory;
        /// <summary>
        /// Starts hidden (Visible is set to false below), so single-row deletes normally go through
        /// the Delete key in frmHistory_KeyUp.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton btnDelete;
        private DevExpress.XtraEditors.SimpleButton btnClearHistory;


        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.btnClearHistory = new DevExpress.XtraEditors.SimpleButton();
            this.btnDelete = new DevExpress.XtraEditors.SimpleButton();
            this.gcHistory = new DevExpress.XtraGrid.GridControl();
            this.gvHistory = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcHistory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvHistory)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.btnClearHistory);
            this.groupControl1.Controls.Add(this.btnDelete);
            this.groupControl1.Controls.Add(this.gcHistory);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(890, 485);
            this.groupControl1.TabIndex = 0;
            // 
            // btnClearHistory
            // 
            this.btnClearHistory.Location = new System.Drawing.Point(773, 33);
            this.btnClearHistory.Name = "btnClearHistory";
            this.btnClearHistory.Size = new System.Drawing.Size(69, 22);
            this.btnClearHistory.TabIndex = 2;
            this.btnClearHistory.Text = "Clear History";
            this.btnClearHistory.Click += new System.EventHandler(this.btnClearHistory_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(494, 33);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(59, 22);
            this.btnDelete.TabIndex = 1;
            this.btnDelete.Text = "&Delete";
            this.btnDelete.Visible = false;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // gcHistory
            // 
            this.gcHistory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcHistory.Location = new System.Drawing.Point(2, 22);
            this.gcHistory.MainView = this.gvHistory;
            this.gcHistory.Name = "gcHistory";
            this.gcHistory.Size = new System.Drawing.Size(886, 461);
            this.gcHistory.TabIndex = 0;
            this.gcHistory.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvHistory});
            // 
            // gvHistory
            // 
            this.gvHistory.GridControl = this.gcHistory;
            this.gvHistory.Name = "gvHistory";
            this.gvHistory.OptionsBehavior.Editable = false;
            this.gvHistory.OptionsFind.AlwaysVisible = true;
            this.gvHistory.OptionsView.EnableAppearanceEvenRow = true;
            // 
            // frmHistory
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(890, 485);
            this.Controls.Add(this.groupControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.Name = "frmHistory";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "History";
            this.Load += new System.EventHandler(this.frmHistory_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmHistory_KeyUp);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcHistory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvHistory)).EndInit();
            this.ResumeLayout(false);

        }

        private System.ComponentModel.IContainer components = null;

        #region Member variables
        /// <summary>
        /// Used by every query, delete and message box on this form.
        /// </summary>
        clsConnection.clsConnection clsCon = new clsConnection.clsConnection();
        clsCommonFunctions.clsCommonFunctions clsFunc = new clsCommonFunctions.clsCommonFunctions();
        System.Data.DataTable History = new System.Data.DataTable();
        #endregion

        #region Constructor

        public frmHistory()
        {
            InitializeComponent();
        }
        #endregion

        #region Event Handlers

        private void frmHistory_Load(object sender, EventArgs e)
        {
            try
            {
                // The aliases given in this query ("Phone", "Send Date", "Sent Date") are the
                // names the column lookups below use; renaming an alias makes those lookups fail
                // and the error goes to MsgError.
                gcHistory.DataSource = clsCon.getDataTable("Select ID,SMSTo AS Phone,SMSString as Message,SMSSendDate as [Send Date],SMSSentDate as [Sent Date],SentYN from SMSHistory order by ID");
                // Filtering is turned off first and turned on again only by the version check
                // below.
                gvHistory.OptionsCustomization.AllowFilter=false;
                gvHistory.Columns["ID"].Visible = false;
                gvHistory.Columns["Phone"].Width = 25;
                gvHistory.Columns["Send Date"].Width = 20;
                gvHistory.Columns["Sent Date"].Width = 20;
                gvHistory.Columns["SentYN"].Width = 15;

                //Send date 
                gvHistory.Columns["Send Date"].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                gvHistory.Columns["Send Date"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

                //Sent  date 
                gvHistory.Columns["Sent Date"].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                gvHistory.Columns["Sent Date"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

                //SentYN  center 
                gvHistory.Columns["SentYN"].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                gvHistory.Columns["SentYN"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

                //Phone  center 
                gvHistory.Columns["Phone"].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                gvHistory.Columns["Phone"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

                // With CurrentVersion set to "9.1" at startup, 9.1 >= 9.2 is false, so filtering
                // stays disabled.
                if (Convert.ToDouble(clsPublicVaribles.CurrentVersion) >= 9.2)
                {
                    gvHistory.OptionsCustomization.AllowFilter = true;
                }

            }
            catch (Exception ex)
            {
                clsCon.MsgError(ex.Message, ex.Source);
            }
        }

        /// <summary>
        /// KeyPreview is true, so the form receives these keys before the focused control does.
        /// </summary>
        private void frmHistory_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }

            // Deletes the focused row without asking for confirmation, but only while the list
            // itself has the focus (not the find panel) and a row is focused. The ID comes from
            // the hidden ID column.
            if (e.KeyCode == Keys.Delete && gcHistory.Focused && gvHistory.GetFocusedRowCellValue("ID") != null)
            {
                // The ID value is converted to text and placed inside the SQL; the grid is then
                // reloaded so the deleted row disappears.
                clsCon.ExecuteQuery("DELETE SMSHistory.ID FROM SMSHistory WHERE (((SMSHistory.ID)=" + gvHistory.GetFocusedRowCellValue("ID").ToString() + "))");
                refreshActive();
            }
        }


        /// <summary>
        /// Unlike the Delete key path, this does not check for a focused row first; any exception
        /// is shown through MsgError, and the grid is then not reloaded.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                clsCon.ExecuteQuery("DELETE SMSHistory.ID FROM SMSHistory WHERE (((SMSHistory.ID)=" + gvHistory.GetFocusedRowCellValue("ID").ToString() + "))");
                clsCon.MsgInfo("Message Deleted", "Quick SMS");
                refreshActive();
            }
            catch (Exception ex)
            {
                clsCon.MsgError(ex.Message, ex.Source);
            }
        }

        /// <summary>
        /// Only a Yes answer empties the table. This handler has no try/catch of its own, so an
        /// error from the delete is not caught here.
        /// </summary>
        private void btnClearHistory_Click(object sender, EventArgs e)
        {
            if (clsCon.MsgQuestion("Are you sure you want to Clear SMS History", "QuickSMS", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                clsCon.ExecuteQuery("delete from SMSHistory");
                clsCon.MsgInfo("History Cleared", "QuickSMS");
                refreshActive();
            }
        }
        #endregion

        #region User defined functions

        /// <summary>
        /// Reloads the grid from the database and repeats the column setup from frmHistory_Load,
        /// because the new table creates fresh columns with default widths and alignment.
        /// </summary>
        private void refreshActive()
        {
            try
            {
                // Detaching the old table first makes the grid drop its old columns before the new
                // table is bound.
                gcHistory.DataSource = null;
                // This pause runs on the UI thread, so the form stops responding for one second on
                // every refresh.
                System.Threading.Thread.Sleep(1000);
                gcHistory.DataSource = clsCon.getDataTable("Select ID,SMSTo AS Phone,SMSString as Message,SMSSendDate as [Send Date],SMSSentDate as [Sent Date],SentYN from SMSHistory order by ID");
                gvHistory.OptionsCustomization.AllowFilter = false;
                gvHistory.Columns["ID"].Visible = false;
                gvHistory.Columns["Phone"].Width =25;
                gvHistory.Columns["Send Date"].Width = 20;
                gvHistory.Columns["Sent Date"].Width = 20;
                gvHistory.Columns["SentYN"].Width = 15;

                //Send date 
                gvHistory.Columns["Send Date"].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                gvHistory.Columns["Send Date"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

                //Sent  date 
                gvHistory.Columns["Sent Date"].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                gvHistory.Columns["Sent Date"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

                //SentYN  center 
                gvHistory.Columns["SentYN"].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                gvHistory.Columns["SentYN"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

                //Phone  center 
                gvHistory.Columns["Phone"].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                gvHistory.Columns["Phone"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

                // Same version rule as in frmHistory_Load: filtering is allowed only from 9.2
                // upward.
                if (Convert.ToDouble(clsPublicVaribles.CurrentVersion) >= 9.2)
                {
                    gvHistory.OptionsCustomization.AllowFilter = true;
                }
                
                
                gcHistory.RefreshDataSource();
            }
            catch (Exception ex)
            {
                clsCon.MsgError(ex.Message, ex.Source);
                // Unlike frmHistory_Load, failures here are also written to the error log, with
                // the form name appended after ">>".
                clsCommonFunctions.clsCommonFunctions.ErrorLog(ex.Message + ">>" + this.Name);
            }
        }
        #endregion

    }
}
