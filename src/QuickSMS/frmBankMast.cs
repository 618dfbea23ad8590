/*
 * Edits the BANKMAST table of bank IDs and names through a grid and two text boxes, with every
 * query going through the one clsCon helper. Load and refreshActive bind the grid to ID and NAME
 * shown as BANK, with ID hidden but still readable. Focusing a row reloads that bank into txtID
 * and txtBankName. Add proposes the next free ID, Save updates the row with the typed ID or
 * inserts one when none matched, and Remove deletes the focused row's ID after a Yes answer; both
 * then rebind the grid.
 */
namespace QuickSMS {
    using clsCommonFunctions;
    using System.Collections.Generic;
    using System.ComponentModel;
    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using System.Windows.Forms;
    using System.Data;
    using System.Data.SqlClient;
    using System;
    using System.Threading;
    using DevExpress.XtraEditors.Controls;

    public class frmBankMast : XtraForm {
        private GroupControl groupControl1;
        private SimpleButton btnRemove;
        private SimpleButton btnExit;
        private SimpleButton btnAdd;
        private GridControl gcBankName;
        private GridView gvBankName;
        private TextEdit txtBankName;
        private LabelControl lblBankName;
        private SimpleButton btnSave;
        private SimpleButton simpleButton1;
        private TextEdit txtID;
        private LabelControl lblID;
        private clsConnection.clsConnection clsCon = new clsConnection.clsConnection();
        private IContainer components = null;

        public frmBankMast() {
            this.InitializeComponent();
        }

        private void frmBankMast_Load(object sender, EventArgs e) {
            this.gcBankName.DataSource = this.clsCon.getDataTable("SELECT ID,NAME AS BANK FROM BANKMAST");
            // The ID stays in the data so Remove and the row-focus handler can read it from the
            // focused row.
            this.gvBankName.Columns["ID"].Visible = false;
        }

        private int getMaxID() {
            // MAX(ID)+1 gives one past the highest ID, so IDs 1, 2 and 5 yield 6; an empty-string
            // result is taken as a table without IDs and starts at 1.
            string str = this.clsCon.getExecuteQuery("SELECT MAX(ID)+1 FROM BANKMAST");
            if (str == "") {
                str = "1";
            }
            return Convert.ToInt32(str);
        }

        private void btnSave_Click(object sender, EventArgs e) {
            int id;
            if (!int.TryParse(this.txtID.Text, out id)) {
                this.clsCon.MsgInfo("Please enter a valid numeric ID", "SellaZo");
                return;
            }
            // A bank picked from the grid keeps its ID and takes the new name; an ID not yet in
            // the table is inserted.
            using (System.Data.OleDb.OleDbConnection con = this.clsCon.getcon()) {
                // OleDb binds "?" placeholders by position, so the name must be added before the
                // ID to match SET then WHERE.
                System.Data.OleDb.OleDbCommand cmd = new System.Data.OleDb.OleDbCommand("UPDATE BANKMAST SET NAME=? WHERE ID=?", con);
                cmd.Parameters.AddWithValue("?", this.txtBankName.Text);
                cmd.Parameters.AddWithValue("?", id);
                // ExecuteNonQuery returns the count of updated rows; zero means no bank has this
                // ID, and the insert then runs on the same open connection.
                if (cmd.ExecuteNonQuery() == 0) {
                    // Doubling each single quote keeps a name with an apostrophe inside one SQL
                    // literal, and the invariant culture keeps the ID as plain digits.
                    this.clsCon.ExecuteQuery("INSERT INTO BANKMAST (ID,NAME) VALUES (" + id.ToString(System.Globalization.CultureInfo.InvariantCulture) + ",'" + this.txtBankName.Text.Replace("'", "''") + "')", con);
                }
            }
            this.clsCon.MsgInfo("Bank Saved", "SellaZo");
            this.refreshActive();
            this.txtBankName.Text = null;
        }

        private void btnAdd_Click(object sender, EventArgs e) {
            this.txtID.Text = this.getMaxID().ToString();
            this.txtBankName.Text = null;
            this.txtID.Focus();
        }

        private void btnRemove_Click(object sender, EventArgs e) {
            // With no bank focused there is nothing to remove.
            object bankID = this.gvBankName.GetFocusedRowCellValue("ID");
            if (bankID != null && this.clsCon.MsgQuestion("Do you want to delete this Bank", "Quick SMS", MessageBoxButtons.YesNo) == DialogResult.Yes) {
                // Deletes the focused bank by its ID, so another bank of the same name stays.
                using (System.Data.OleDb.OleDbConnection con = this.clsCon.getcon()) {
                    System.Data.OleDb.OleDbCommand cmd = new System.Data.OleDb.OleDbCommand("delete from BANKMAST where ID = ?", con);
                    cmd.Parameters.AddWithValue("?", bankID);
                    cmd.ExecuteNonQuery();
                }
                this.clsCon.MsgInfo("Bank Removed!", "Quick SMS");
                this.refreshActive();
            }
        }

        private void btnExit_Click(object sender, EventArgs e) {
            base.Close();
        }

        private void refreshActive() {
            // Detaching the source first makes the grid drop its current rows; the one-second
            // sleep then blocks the UI thread before the fresh table is bound.
            this.gcBankName.DataSource = null;
            Thread.Sleep(1000);
            this.gcBankName.DataSource = this.clsCon.getDataTable("SELECT ID,NAME AS BANK FROM BANKMAST");
            this.gvBankName.Columns["ID"].Visible = false;
            this.gcBankName.RefreshDataSource();
        }

        private void frmBankMast_KeyUp(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Escape) {
                base.Close();
            }
        }

        private void gvBankName_DoubleClick(object sender, EventArgs e) {
        }

        private void gvBankName_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e) {
            try {
                // With no focused row the cell value is null and ToString throws; the catch logs
                // the message with the form name and leaves both text boxes unchanged.
                DataTable table = this.clsCon.getDataTable("SELECT * FROM BANKMAST WHERE ID= " + this.gvBankName.GetFocusedRowCellValue("ID").ToString());
                // If several rows shared the ID, the last one would win; a missing ID leaves the
                // boxes unchanged.
                foreach (DataRow row in table.Rows) {
                    this.txtID.Text = row["ID"].ToString();
                    this.txtBankName.Text = row["NAME"].ToString();
                }
            } catch (Exception exception) {
                clsCommonFunctions.ErrorLog(exception.Message + ">>" + base.Name);
            }
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (this.components != null)) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.groupControl1 = new GroupControl();
            this.txtID = new TextEdit();
            this.lblID = new LabelControl();
            this.simpleButton1 = new SimpleButton();
            this.btnRemove = new SimpleButton();
            this.btnExit = new SimpleButton();
            this.btnAdd = new SimpleButton();
            this.gcBankName = new GridControl();
            this.gvBankName = new GridView();
            this.txtBankName = new TextEdit();
            this.lblBankName = new LabelControl();
            this.btnSave = new SimpleButton();
            this.groupControl1.BeginInit();
            this.groupControl1.SuspendLayout();
            this.txtID.Properties.BeginInit();
            this.gcBankName.BeginInit();
            this.gvBankName.BeginInit();
            this.txtBankName.Properties.BeginInit();
            base.SuspendLayout();
            this.groupControl1.BorderStyle = BorderStyles.Flat;
            this.groupControl1.Controls.Add(this.txtID);
            this.groupControl1.Controls.Add(this.lblID);
            this.groupControl1.Controls.Add(this.simpleButton1);
            this.groupControl1.Controls.Add(this.btnRemove);
            this.groupControl1.Controls.Add(this.btnExit);
            this.groupControl1.Controls.Add(this.btnAdd);
            this.groupControl1.Controls.Add(this.gcBankName);
            this.groupControl1.Controls.Add(this.txtBankName);
            this.groupControl1.Controls.Add(this.lblBankName);
            this.groupControl1.Controls.Add(this.btnSave);
            this.groupControl1.Location = new System.Drawing.Point(12, 12);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(516, 303);
            this.groupControl1.TabIndex = 0;
            this.txtID.Location = new System.Drawing.Point(100, 35);
            this.txtID.Name = "txtID";
            this.txtID.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 8.25f);
            this.txtID.Properties.Appearance.Options.UseFont = true;
            this.txtID.Properties.NullValuePrompt = "Bank Name";
            this.txtID.Size = new System.Drawing.Size(125, 20);
            this.txtID.TabIndex = 1;
            this.lblID.Appearance.Font = new System.Drawing.Font("Verdana", 8.25f);
            this.lblID.Location = new System.Drawing.Point(18, 38);
            this.lblID.Name = "lblID";
            this.lblID.Size = new System.Drawing.Size(66, 13);
            this.lblID.TabIndex = 0;
            this.lblID.Text = "Bank Name";
            this.simpleButton1.Location = new System.Drawing.Point(414, 248);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(80, 35);
            this.simpleButton1.TabIndex = 9;
            this.simpleButton1.Text = "simpleButton1";
            this.simpleButton1.Visible = false;
            this.btnRemove.Appearance.Font = new System.Drawing.Font("Verdana", 8.25f);
            this.btnRemove.Appearance.Options.UseFont = true;
            this.btnRemove.Location = new System.Drawing.Point(414, 120);
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Size = new System.Drawing.Size(80, 35);
            this.btnRemove.TabIndex = 6;
            this.btnRemove.Text = "&Remove";
            this.btnRemove.Click += new EventHandler(this.btnRemove_Click);
            this.btnExit.Appearance.Font = new System.Drawing.Font("Verdana", 8.25f);
            this.btnExit.Appearance.Options.UseFont = true;
            this.btnExit.Location = new System.Drawing.Point(414, 161);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(80, 35);
            this.btnExit.TabIndex = 7;
            this.btnExit.Text = "E&xit";
            this.btnExit.Click += new EventHandler(this.btnExit_Click);
            this.btnAdd.Appearance.Font = new System.Drawing.Font("Verdana", 8.25f);
            this.btnAdd.Appearance.Options.UseFont = true;
            this.btnAdd.Location = new System.Drawing.Point(414, 79);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(80, 35);
            this.btnAdd.TabIndex = 5;
            this.btnAdd.Text = "&Add";
            this.btnAdd.Click += new EventHandler(this.btnAdd_Click);
            this.gcBankName.Font = new System.Drawing.Font("Verdana", 8.25f);
            this.gcBankName.Location = new System.Drawing.Point(18, 87);
            this.gcBankName.MainView = this.gvBankName;
            this.gcBankName.Name = "gcBankName";
            this.gcBankName.Size = new System.Drawing.Size(379, 196);
            this.gcBankName.TabIndex = 8;
            this.gcBankName.ViewCollection.AddRange(new BaseView[] { this.gvBankName });
            this.gvBankName.GridControl = this.gcBankName;
            this.gvBankName.Name = "gvBankName";
            this.gvBankName.OptionsBehavior.Editable = false;
            this.gvBankName.OptionsView.ShowGroupPanel = false;
            this.gvBankName.FocusedRowChanged += new FocusedRowChangedEventHandler(this.gvBankName_FocusedRowChanged);
            this.gvBankName.DoubleClick += new EventHandler(this.gvBankName_DoubleClick);
            this.txtBankName.Location = new System.Drawing.Point(100, 61);
            this.txtBankName.Name = "txtBankName";
            this.txtBankName.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 8.25f);
            this.txtBankName.Properties.Appearance.Options.UseFont = true;
            this.txtBankName.Properties.NullValuePrompt = "Bank Name";
            this.txtBankName.Size = new System.Drawing.Size(297, 20);
            this.txtBankName.TabIndex = 3;
            this.lblBankName.Appearance.Font = new System.Drawing.Font("Verdana", 8.25f);
            this.lblBankName.Location = new System.Drawing.Point(18, 64);
            this.lblBankName.Name = "lblBankName";
            this.lblBankName.Size = new System.Drawing.Size(66, 13);
            this.lblBankName.TabIndex = 2;
            this.lblBankName.Text = "Bank Name";
            this.btnSave.Appearance.Font = new System.Drawing.Font("Verdana", 8.25f);
            this.btnSave.Appearance.Options.UseFont = true;
            this.btnSave.Location = new System.Drawing.Point(414, 38);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(80, 35);
            this.btnSave.TabIndex = 4;
            this.btnSave.Text = "&Save";
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(541, 331);
            base.Controls.Add(this.groupControl1);
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.KeyPreview = true;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "frmBankMast";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Bank Master";
            this.Load += new EventHandler(this.frmBankMast_Load);
            this.KeyUp += new KeyEventHandler(this.frmBankMast_KeyUp);
            this.groupControl1.EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            this.txtID.Properties.EndInit();
            this.gcBankName.EndInit();
            this.gvBankName.EndInit();
            this.txtBankName.Properties.EndInit();
            base.ResumeLayout(false);
        }
    }
}
