/*
 * A DevExpress form for choosing which SMS message types are active for each system category. On
 * load, the left grid is filled from CATAMAST and the lower grid with the rows already in
 * SMSSendCAT. Moving focus in the left grid rebuilds the middle grid in memory from a fixed list
 * of message types and template strings for that category's SYSTEMNAME. Save, or a double-click on
 * a type, inserts one SMSSendCAT row built from the focused rows of both upper grids and then
 * reloads the lower grid. Delete and double-click in the lower grid work on its focused row
 * through its hidden ID column, and every handler reports errors through clsConnection message
 * boxes.
 */
namespace QuickSMS
{
    using clsCommonFunctions;
    using clsConnection;
    using DevExpress.Utils;
    using DevExpress.XtraBars;
    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Threading;
    using System.Windows.Forms;

    public class frmCATSetup : XtraForm
    {
        private clsCommonFunctions clsFunc = new clsCommonFunctions();
        /// <summary>
        /// This one helper instance runs every query and shows every message box on this form.
        /// </summary>
        private clsConnection clsCon = new clsConnection();
        private IContainer components = null;
        private GroupControl groupControl1;
        private GridControl gcActive;
        private GridView gvActive;
        private GridControl gcCATType;
        private GridView gvCATType;
        private GridControl gcCategory;
        private GridView gvCategory;
        private SimpleButton btnDelete;
        private SimpleButton btnSave;
        private LabelControl lblActive;
        public DataTable DTActive = new DataTable();

        public frmCATSetup()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Deletes the focused active category only after the user answers Yes. If the focused row
        /// has no ID value, ToString throws, and the catch block shows the error.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                string sqlQuery;
                if (this.clsCon.MsgQuestion("Delete this Active Category", "Quick SMS", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    sqlQuery = "Delete from SMSSendCAT where ID = " + this.gvActive.GetFocusedRowCellValue("ID").ToString();
                    this.clsCon.ExecuteQuery(sqlQuery);
                    this.clsCon.MsgInfo("Deleted", "Quick SMS");
                    // Reloading the grid removes the deleted row from view.
                    this.refreshActive();
                }
            }
            catch (Exception exception)
            {
                this.clsCon.MsgError(exception.Message, exception.Source);
            }
        }

        /// <summary>
        /// Builds the insert from two grids: SystemName and Description come from the focused
        /// message type, and Category comes from the focused category row.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Single quotes are doubled so that the values fit inside SQL string literals, so
                // a category A'B becomes 'A''B'. SystemType gets the literal text SystemType,
                // Active gets YES, CATCode gets 0, and SMSString is left empty, which differs from
                // the double-click path. Nothing here checks for an existing row, so any
                // uniqueness has to come from the table.
                string sqlQuery = "Insert Into SMSSendCAT (SystemName,Category,Description,SystemType,Active,SMSString,CATCode) Values ('" + this.gvCATType.GetFocusedRowCellValue("SystemName").ToString().Replace("'", "''") + "' ,'" + this.gvCategory.GetFocusedRowCellValue("Category").ToString().Replace("'", "''") + "','" + this.gvCATType.GetFocusedRowCellValue("Description").ToString().Replace("'", "''") + "','SystemType','YES','',0)";
                this.clsCon.ExecuteQuery(sqlQuery);
                this.clsCon.MsgInfo("Category Saved", "QuickSMS");
                this.refreshActive();
            }
            catch (Exception exception)
            {
                this.clsCon.MsgError(exception.Message, exception.Source);
            }
        }

        /// <summary>
        /// Loads only the categories flagged SYSTEMCATA='Y', in ID order. Category is an alias that
        /// both insert handlers read back.
        /// </summary>
        private void frmCATSetup_Load(object sender, EventArgs e)
        {
            try
            {
                this.gcCategory.DataSource = this.clsCon.getDataTable("SELECT Code,CATANAME AS Category,SYSTEMNAME FROM CATAMAST WHERE SYSTEMCATA='Y' ORDER BY ID");
                this.gvCategory.Columns["Code"].Visible = false;
                // SYSTEMNAME is hidden but still bound, because gvCategory_FocusedRowChanged reads
                // it to choose the message-type list.
                this.gvCategory.Columns["SYSTEMNAME"].Visible = false;
                this.refreshActive();
            }
            catch (Exception exception)
            {
                this.clsCon.MsgError(exception.Message, exception.Source);
            }
        }

        /// <summary>
        /// Opens frmSMSStringSetup as a modal dialog for the focused active row. The description
        /// becomes the group caption, and the ID is passed as a string in its Tag. The lower grid
        /// is not reloaded after the dialog closes.
        /// </summary>
        private void gvActive_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                frmSMSStringSetup setup = new frmSMSStringSetup();
                // DESCRIPTION and ID match the column names returned by the query in
                // refreshActive.
                setup.grpSMSString.Text = this.gvActive.GetFocusedRowCellValue("DESCRIPTION").ToString();
                setup.grpSMSString.Tag = this.gvActive.GetFocusedRowCellValue("ID").ToString();
                setup.ShowDialog();
                setup.Dispose();
            }
            catch (Exception exception)
            {
                this.clsCon.MsgError("Double Click Error" + exception.Message, exception.Source);
            }
        }

        /// <summary>
        /// Inserts the same row as btnSave_Click but also copies the type's template into
        /// SMSString, and it shows no confirmation message.
        /// </summary>
        private void gvCATType_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                string sqlQuery = "Insert Into SMSSendCAT (SystemName,Category,Description,SystemType,Active,SMSString,CATCode) Values ('" + this.gvCATType.GetFocusedRowCellValue("SystemName").ToString().Replace("'", "''") + "' ,'" + this.gvCategory.GetFocusedRowCellValue("Category").ToString().Replace("'", "''") + "','" + this.gvCATType.GetFocusedRowCellValue("Description").ToString().Replace("'", "''") + "','SystemType','YES','" + this.gvCATType.GetFocusedRowCellValue("SMSString").ToString().Replace("'", "''") + "',0)";
                this.clsCon.ExecuteQuery(sqlQuery);
                this.refreshActive();
            }
            catch (Exception exception)
            {
                this.clsCon.MsgError(exception.Message, exception.Source);
            }
        }

        /// <summary>
        /// Builds a new three-column table each time the focused category changes, with columns in
        /// the order Description, SystemName and SMSString, which is the order the object arrays
        /// below follow. SYSTEMNAME is compared as exact upper-case text. Each if tests the same
        /// value, so at most one block adds rows. For example, LOANS yields four rows, and an
        /// unmatched name leaves a table with columns but no rows.
        /// </summary>
        private void gvCategory_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            DataTable table = new DataTable();
            table.Columns.Add("Description", typeof(string));
            table.Columns.Add("SystemName", typeof(string));
            table.Columns.Add("SMSString", typeof(string));
            if (this.gvCategory.GetFocusedRowCellValue("SYSTEMNAME").ToString() == "DAILY DEPOSIT")
            {
                // Words that start with a tilde, such as ~ACNO, ~TRAMT and ~TRDATE, are kept as
                // literal text in the template. Nothing on this form fills them in.
                table.Rows.Add(new object[] { "NEW ACCOUNT", "PIPGNew", "WE HEARTLY WELCOME TO BEING WITH US, YOUR NEW DAILY DEPOSIT A/C NO IS ~ACNO WITH DAILY AMOUNT OF INR. ~TRAMT ON ~TRDATE - " });
                table.Rows.Add(new object[] { "DAY TO DAY TRANSACTIONS", "PIPGTransaction", "DEAR MEMBER, YOUR DAILY DEPOSIT A/C NO ~ACNO IS ~CRDB WITH INR. ~TRAMT ON ~TRDATE. YOUR LAST BALANCE IS INR. ~BALANCE." });
                table.Rows.Add(new object[] { "MONTHLY DEPOSITED", "PIPGMonthlyDeposit", "DEAR MEMBER, YOUR DAILY DEPOSIT A/C NO. ~ACNO IS ~CRDB WITH ~BALANCE FROM ~TRDATE TO ~MATU_DATE." });
                table.Rows.Add(new object[] { "AGENT DEPOSIT", "PIPGAgentDeposit", "Rs. ~TRAMT is ~CRDB to Agent NO ~ACNO on ~TRDATE . (Clear Balance Rs. ~BALANCE ). " });
                table.Rows.Add(new object[] { "MATURITY REMINDERS", "PIPGMaturity", "DEAR MEMBER, YOUR DAILY DEPOSIT A/C NO. ~ACNO IS GETTING MATURED ON ~MATU_DATE WITH INR. ~MATU_AMT. DO HEREBY COLLECT IT FROM OUR OFFICE. ~TODAY. " });
                table.Rows.Add(new object[] { "CLOSE ACCOUNT", "PIPGClosing", "DEAR MEMBER, YOUR DAILY DEPOSIT A/C NO ~ACNO IS CLOSED WITH INR. ~TRAMT ON ~TRDATE - " });
            }
            if (this.gvCategory.GetFocusedRowCellValue("SYSTEMNAME").ToString() == "MONTHLY DEPOSIT")
            {
                table.Rows.Add(new object[] { "NEW ACCOUNT", "PIMANew", "WE HEARTLY WELCOME TO BEING WITH US, YOUR NEW MONTHLY DEPOSIT A/C NO IS ~ACNO WITH MONTHLY AMOUNT OF INR. ~TRAMT ON ~TRDATE - " });
                table.Rows.Add(new object[] { "DAY TO DAY TRANSACTIONS", "PIMATransaction", "DEAR MEMBER, YOUR MONTHLY SAVING A/C NO ~ACNO IS ~CRDB WITH INR. ~TRAMT ON ~TRDATE. YOUR LAST BALANCE IS INR. ~BALANCE." });
                table.Rows.Add(new object[] { "MATURITY REMINDERS", "PIMAMaturityReminder", "DEAR MEMBER, YOUR MONTHLY SAVING A/C NO. ~ACNO IS GETTING MATURED ON ~MATU_DATE WITH INR. ~MATU_AMT. DO HEREBY COLLECT IT FROM OUR OFFICE. ~TODAY. " });
                table.Rows.Add(new object[] { "CLOSE ACCOUNT", "PIMAClosing", "DEAR MEMBER, YOUR MONTHLY SAVING A/C NO ~ACNO IS CLOSED WITH INR. ~TRAMT ON ~TRDATE - " });
            }
            if (this.gvCategory.GetFocusedRowCellValue("SYSTEMNAME").ToString() == "MEMBER")
            {
                table.Rows.Add(new object[] { "NEW MEMBER", "MEMBNew", "WE HEARTLY WELCOME TO BEING WITH US, YOUR NEW SHARE A/C NO IS ~ACNO OPENED ON ~TRDATE - " });
                table.Rows.Add(new object[] { "SHARE TRANSACTIONS", "MEMBShare", "DEAR MEMBER, YOUR SHARE A/C NO ~ACNO IS ~CRDB WITH INR. ~TRAMT ON ~TRDATE. YOUR LAST BALANCE IS INR. ~BALANCE." });
                table.Rows.Add(new object[] { "NIDHI DAY TO DAY TRANSACTIONS", "NIDHTransaction", "DEAR MEMBER, YOUR S.S.V (DEATH BENEFIT FUND) A/C NO ~ACNO IS ~CRDB WITH INR. ~TRAMT ON ~TRDATE. YOUR LAST BALANCE IS INR. ~BALANCE." });
                table.Rows.Add(new object[] { "CLOSE ACCOUNT", "MEMBClosing", "DEAR MEMBER,  YOUR SHARE A/C NO ~ACNO IS CLOSED WITH INR. ~TRAMT ON ~TRDATE - " });
            }
            if (this.gvCategory.GetFocusedRowCellValue("SYSTEMNAME").ToString() == "LOANS")
            {
                table.Rows.Add(new object[] { "NEW LOAN", "LOANNew", "WE HEARTLY WELCOME TO BEING WITH US, YOUR NEW LOAN A/C NO IS ~ACNO WITH LOAN AMOUNT OF INR. ~TRAMT OPENED ON ~TRDATE - " });
                table.Rows.Add(new object[] { "DAY TO DAY TRANSACTIONS", "LOANInstalments", "DEAR MEMBER, YOUR LOAN A/C NO ~ACNO IS ~CRDB WITH INR. ~TRAMT ON ~TRDATE. YOUR LAST BALANCE IS INR. ~BALANCE - " });
                // This type has an empty template, so even a double-click insert stores an empty
                // SMSString for it.
                table.Rows.Add(new object[] { "INSTALLMENT DUE", "LOANInstalmentDue", "" });
                table.Rows.Add(new object[] { "CLOSE LOAN", "LOANClosing", "DEAR MEMBER, YOUR LOAN A/C NO ~ACNO IS CLOSED WITH INR. ~TRAMT ON ~TRDATE - " });
            }
            if (this.gvCategory.GetFocusedRowCellValue("SYSTEMNAME").ToString() == "COMPULSORY SAVING")
            {
                table.Rows.Add(new object[] { "NEW ACCOUNT", "CSAVNew", "WE HEARTLY WELCOME TO BEING WITH US, YOUR NEW COMPULSORY SAVING A/C NO IS ~ACNO WITH MONTHLY AMOUNT ~TRAMT ON ~TRDATE - " });
                table.Rows.Add(new object[] { "DAY TO DAY TRANSACTIONS", "CSAVTransaction", "DEAR MEMBER, YOUR COMPULSORY SAVING A/C NO ~ACNO IS ~CRDB WITH INR. ~TRAMT ON ~TRDATE. YOUR LAST BALANCE IS INR. ~BALANCE." });
                table.Rows.Add(new object[] { "CLOSE ACCOUNT", "CSAVClosing", "DEAR MEMBER, YOUR COMPULSORY SAVING A/C NO ~ACNO IS CLOSED WITH INR. ~TRAMT ON ~TRDATE - " });
            }
            if (this.gvCategory.GetFocusedRowCellValue("SYSTEMNAME").ToString() == "SAVINGS")
            {
                table.Rows.Add(new object[] { "NEW ACCOUNT", "SAVENew", "WE HEARTLY WELCOME TO BEING WITH US, YOUR NEW SAVING A/C NO IS ~ACNO OPENED ON ~TRDATE - " });
                table.Rows.Add(new object[] { "DAY TO DAY TRANSACTIONS", "SAVETransaction", "DEAR MEMBER, YOUR SAVING A/C NO ~ACNO IS ~CRDB WITH INR. ~TRAMT ON ~TRDATE. YOUR LAST BALANCE IS INR. ~BALANCE." });
                table.Rows.Add(new object[] { "CLOSE ACCOUNT", "SAVEClosing", "DEAR MEMBER, YOUR SAVING A/C NO ~ACNO IS CLOSED WITH INR. ~TRAMT ON ~TRDATE - " });
            }
            if (this.gvCategory.GetFocusedRowCellValue("SYSTEMNAME").ToString() == "FIX DEPOSIT")
            {
                table.Rows.Add(new object[] { "NEW ACCOUNT", "FIXDNew", "WE HEARTLY WELCOME TO BEING WITH US, YOUR NEW FIX DEPOSIT NO IS ~ACNO OF AMOUNT ~TRAMT MATURING ON ~MATU_DATE AS ON ~TRDATE - " });
                table.Rows.Add(new object[] { "MATURITY REMINDERS", "FIXDMaturityReminder", "DEAR MEMBER, YOUR FIX DEPOSIT NO. ~ACNO IS GETTING MATURED ON ~MATU_DATE WITH INR. ~MATU_AMT. DO HEREBY COLLECT IT FROM OUR OFFICE. ~TODAY. " });
                table.Rows.Add(new object[] { "CLOSE ACCOUNT", "FIXDClosing", "DEAR MEMBER, YOUR FIX DEPOSIT NO ~ACNO IS CLOSED WITH INR. ~TRAMT ON ~TRDATE - " });
            }
            if (this.gvCategory.GetFocusedRowCellValue("SYSTEMNAME").ToString() == "SPECIAL SAVING")
            {
                table.Rows.Add(new object[] { "NEW ACCOUNT", "OMSVNew", "WE HEARTLY WELCOME TO BEING WITH US, YOUR NEW SPECIAL SAVING A/C NO IS ~ACNO OPENED ON ~TRDATE - " });
                table.Rows.Add(new object[] { "DAY TO DAY TRANSACTIONS", "OMSVTransaction", "DEAR MEMBER, YOUR SPECIAL SAVING A/C NO ~ACNO IS ~CRDB WITH INR. ~TRAMT ON ~TRDATE. YOUR LAST BALANCE IS INR. ~BALANCE." });
                table.Rows.Add(new object[] { "CLOSE ACCOUNT", "OMSVClosing", "DEAR MEMBER, YOUR SPECIAL SAVING A/C NO ~ACNO IS CLOSED WITH INR. ~TRAMT ON ~TRDATE - " });
            }
            if (this.gvCategory.GetFocusedRowCellValue("SYSTEMNAME").ToString() == "DIVIDEND SAVING")
            {
                table.Rows.Add(new object[] { "NEW ACCOUNT", "DSAVNew", "WE HEARTLY WELCOME TO BEING WITH US, YOUR NEW DIVIDEND SAVING A/C NO IS ~ACNO OPENED ON ~TRDATE - " });
                table.Rows.Add(new object[] { "DAY TO DAY TRANSACTIONS", "DSAVTransaction", "DEAR MEMBER, YOUR DIVIDEND SAVING A/C NO ~ACNO IS ~CRDB WITH INR. ~TRAMT ON ~TRDATE. YOUR LAST BALANCE IS INR. ~BALANCE." });
                table.Rows.Add(new object[] { "CLOSE ACCOUNT", "DSAVClosing", "DEAR MEMBER, YOUR DIVIDEND SAVING A/C NO ~ACNO IS CLOSED WITH INR. ~TRAMT ON ~TRDATE - " });
            }
            // The new table replaces the middle grid's data. SystemName and SMSString are hidden
            // but stay bound, because both insert handlers read them from the focused row.
            this.gcCATType.DataSource = table;
            this.gvCATType.Columns["SystemName"].Visible = false;
            this.gvCATType.Columns["SMSString"].Visible = false;
        }

        /// <summary>
        /// Disposes the designer container, if one was created, before the base form cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout code. It places the category grid on the left, the type grid and the
        /// Save and Delete buttons on the right, and the active grid below. It makes all three grid
        /// views read-only and wires every handler above. The BeginInit and EndInit calls, together
        /// with SuspendLayout and ResumeLayout, hold off initialization and layout until all
        /// properties are set.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupControl1 = new GroupControl();
            this.lblActive = new LabelControl();
            this.btnDelete = new SimpleButton();
            this.btnSave = new SimpleButton();
            this.gcActive = new GridControl();
            this.gvActive = new GridView();
            this.gcCATType = new GridControl();
            this.gvCATType = new GridView();
            this.gcCategory = new GridControl();
            this.gvCategory = new GridView();
            ((ISupportInitialize)this.groupControl1).BeginInit();
            this.groupControl1.SuspendLayout();
            ((ISupportInitialize)this.gcActive).BeginInit();
            ((ISupportInitialize)this.gvActive).BeginInit();
            ((ISupportInitialize)this.gcCATType).BeginInit();
            ((ISupportInitialize)this.gvCATType).BeginInit();
            ((ISupportInitialize)this.gcCategory).BeginInit();
            ((ISupportInitialize)this.gvCategory).BeginInit();
            base.SuspendLayout();
            this.groupControl1.Controls.Add(this.lblActive);
            this.groupControl1.Controls.Add(this.btnDelete);
            this.groupControl1.Controls.Add(this.btnSave);
            this.groupControl1.Controls.Add(this.gcActive);
            this.groupControl1.Controls.Add(this.gcCATType);
            this.groupControl1.Controls.Add(this.gcCategory);
            this.groupControl1.Location = new Point(13, 13);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new Size(638, 522);
            this.groupControl1.TabIndex = 0;
            this.lblActive.Appearance.Font = new Font("Verdana", 9.25f);
            this.lblActive.Location = new Point(6, 284);
            this.lblActive.Name = "lblActive";
            this.lblActive.Size = new Size(110, 14);
            this.lblActive.TabIndex = 4;
            this.lblActive.Text = "Active Categories";
            this.btnDelete.Location = new Point(545, 247);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new Size(87, 30);
            this.btnDelete.TabIndex = 3;
            this.btnDelete.Text = "&Delete";
            this.btnDelete.Click += new EventHandler(this.btnDelete_Click);
            this.btnSave.Location = new Point(545, 211);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(87, 30);
            this.btnSave.TabIndex = 5;
            this.btnSave.Text = "&Save";
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            this.gcActive.Location = new Point(6, 304);
            this.gcActive.MainView = this.gvActive;
            this.gcActive.Name = "gcActive";
            this.gcActive.Size = new Size(626, 211);
            this.gcActive.TabIndex = 2;
            this.gcActive.ViewCollection.AddRange(new BaseView[] { this.gvActive });
            this.gvActive.GridControl = this.gcActive;
            this.gvActive.Name = "gvActive";
            this.gvActive.OptionsBehavior.Editable = false;
            this.gvActive.OptionsView.ShowGroupPanel = false;
            this.gvActive.DoubleClick += new EventHandler(this.gvActive_DoubleClick);
            this.gcCATType.Location = new Point(232, 27);
            this.gcCATType.MainView = this.gvCATType;
            this.gcCATType.Name = "gcCATType";
            this.gcCATType.Size = new Size(400, 215);
            this.gcCATType.TabIndex = 1;
            this.gcCATType.ViewCollection.AddRange(new BaseView[] { this.gvCATType });
            this.gvCATType.GridControl = this.gcCATType;
            this.gvCATType.Name = "gvCATType";
            this.gvCATType.OptionsBehavior.Editable = false;
            this.gvCATType.OptionsView.ShowGroupPanel = false;
            this.gvCATType.DoubleClick += new EventHandler(this.gvCATType_DoubleClick);
            this.gcCategory.Location = new Point(6, 27);
            this.gcCategory.MainView = this.gvCategory;
            this.gcCategory.Name = "gcCategory";
            this.gcCategory.Size = new Size(219, 251);
            this.gcCategory.TabIndex = 0;
            this.gcCategory.ViewCollection.AddRange(new BaseView[] { this.gvCategory });
            this.gvCategory.GridControl = this.gcCategory;
            this.gvCategory.Name = "gvCategory";
            this.gvCategory.OptionsBehavior.Editable = false;
            this.gvCategory.OptionsView.ShowGroupPanel = false;
            this.gvCategory.FocusedRowChanged += new FocusedRowChangedEventHandler(this.gvCategory_FocusedRowChanged);
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(671, 547);
            base.Controls.Add(this.groupControl1);
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.KeyPreview = true;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "frmCATSetup";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Category Setup";
            base.Load += new EventHandler(this.frmCATSetup_Load);
            ((ISupportInitialize)this.groupControl1).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((ISupportInitialize)this.gcActive).EndInit();
            ((ISupportInitialize)this.gvActive).EndInit();
            ((ISupportInitialize)this.gcCATType).EndInit();
            ((ISupportInitialize)this.gvCATType).EndInit();
            ((ISupportInitialize)this.gcCategory).EndInit();
            ((ISupportInitialize)this.gvCategory).EndInit();
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Reloads the active list from SMSSENDCAT, sorted by category and then description. The
        /// load, Save, Delete and type double-click handlers call it after they change data.
        /// </summary>
        private void refreshActive()
        {
            // Detaching the source first makes the grid drop the old rows before it rebinds.
            this.gcActive.DataSource = null;
            // The grid is cleared, then the thread blocks for 1000 ms (one second) before
            // reloading, so the form does not repaint or respond during that second.
            Thread.Sleep(1000);
            this.gcActive.DataSource = this.clsCon.getDataTable("SELECT ID,CATEGORY,DESCRIPTION,ACTIVE FROM SMSSENDCAT ORDER BY CATEGORY,DESCRIPTION");
            // ID stays bound but hidden, because btnDelete_Click and gvActive_DoubleClick read it
            // from the focused row.
            this.gvActive.Columns["ID"].Visible = false;
            // Forces the grid to redraw from the newly assigned table.
            this.gcActive.RefreshDataSource();
        }
    }
}
