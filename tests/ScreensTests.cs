/*
 * Drives the main screens against a reset database. Each test opens a form through Ui, sets
 * controls, calls private handlers by name through Priv inside Ui.Run, and then checks rows in the
 * database and the state of the form. Ui.AnswerMessages answers message boxes with Yes and returns
 * a list of the texts shown, so tests can assert on the last prompt. Ui.WhenShown registers a
 * callback that runs on a form of the given type when the code under test opens it. The
 * constructor runs before each test because xUnit creates a new instance for every test.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;

namespace QuickSMS.Tests
{
    public class ScreensTests
    {
        public ScreensTests()
        {
            // Reset followed by Settings gives each test the same base tables and default setting
            // rows.
            Db.Reset();
            Db.Settings();
        }


        [Fact]
        public void CategoryMasterAddsWithTheNextCodeAndRemoves()
        {
            Ui.AnswerMessages(DialogResult.Yes);
            var form = Ui.Open<frmCatMast>();
            Ui.Run(() =>
            {
                Priv.Click(form, "btnAdd");
                // On the reset database Add proposes 10, the lowest code the query below checks.
                // The second save, made without Add, gets 11.
                Assert.Equal("10", Priv.Get<TextEdit>(form, "txtCode").Text);
                Priv.Get<TextEdit>(form, "txtCatName").Text = "FRIENDS";
                Priv.Click(form, "btnSave");
                // The next one is saved without Add, under the name of a system category.
                Priv.Get<TextEdit>(form, "txtCatName").Text = "MEMBER";
                Priv.Click(form, "btnSave");
                var view = Priv.Get<GridView>(form, "gvCategoryName");
                Assert.Equal("FRIENDS", view.GetRowCellValue(0, "Category"));
                Assert.Equal(2, view.RowCount);
            });
            // Rows are compared as pipe-joined strings. SYSTEMCATA N marks both new rows as user
            // categories, even the one that reuses a system category's name.
            Assert.Equal(new[] { "10|FRIENDS|N", "11|MEMBER|N" }, Db.Rows(Db.BaseMent, "SELECT CODE||'|'||CATANAME||'|'||SYSTEMCATA FROM CATAMAST WHERE CODE>=10 ORDER BY CODE"));
            Ui.Run(() => { Priv.Get<GridView>(form, "gvCategoryName").FocusedRowHandle = 1; Priv.Click(form, "btnRemove"); });
            // Removing the user's MEMBER row leaves the system category of the same name (code 3,
            // SYSTEMCATA Y) as the only MEMBER row, so the removal is by the focused row, not by
            // name.
            Assert.Equal("3|Y", Db.Rows(Db.BaseMent, "SELECT CODE||'|'||SYSTEMCATA FROM CATAMAST WHERE CATANAME='MEMBER'").Single());
            Ui.Run(() => { Priv.Get<GridView>(form, "gvCategoryName").FocusedRowHandle = 0; Priv.Click(form, "btnRemove"); });
            // Removing FRIENDS deletes code 10 outright.
            Assert.Equal(0L, Db.Scalar(Db.BaseMent, "SELECT COUNT(*) FROM CATAMAST WHERE CODE=10"));
            Ui.Close(form);
        }

        [Fact]
        public void CategorySetupActivatesTemplatesWhoseEditedTextTheMainWindowLoads()
        {
            Ui.AnswerMessages(DialogResult.Yes);
            var main = Ui.OpenMain();
            var form = Ui.Open<frmCATSetup>();
            try
            {
                Ui.Run(() =>
                {
                    var categories = Priv.Get<GridView>(form, "gvCategory");
                    // Focusing row 5 of the nine categories loads the three SAVE templates that
                    // are checked next.
                    Assert.Equal(9, categories.RowCount);
                    categories.FocusedRowHandle = 5;
                    var templates = Priv.Get<GridView>(form, "gvCATType");
                    Assert.Equal(new[] { "SAVENew", "SAVETransaction", "SAVEClosing" }, Enumerable.Range(0, 3).Select(i => templates.GetRowCellValue(i, "SystemName")).ToArray());
                    templates.FocusedRowHandle = 1;
                    // Saving with row 1 focused activates SAVETransaction. The double-click on row
                    // 0 below then activates SAVENew, so the active grid holds two rows.
                    Priv.Click(form, "btnSave");
                    templates.FocusedRowHandle = 0;
                    Priv.Call(form, "gvCATType_DoubleClick", templates, EventArgs.Empty);
                    var active = Priv.Get<GridView>(form, "gvActive");
                    Assert.Equal(2, active.RowCount);
                    // Setting the handle to -1 first makes the focus actually change even when the
                    // matching row is already focused, so the focus-change handling runs for it.
                    for (int i = 0; i < active.RowCount; i++) if ((string)active.GetRowCellValue(i, "DESCRIPTION") == "DAY TO DAY TRANSACTIONS") { active.FocusedRowHandle = -1; active.FocusedRowHandle = i; }
                    // The callback runs when the double-click below opens the string setup form.
                    // It checks the group caption and saves a template that uses ~ placeholders.
                    Ui.WhenShown<frmSMSStringSetup>(f =>
                    {
                        Assert.Equal("DAY TO DAY TRANSACTIONS", f.grpSMSString.Text);
                        Priv.Get<MemoEdit>(f, "txtSMSString").Text = "A/C ~ACNO ~CRDB INR ~TRAMT";
                        Priv.Click(f, "btnSave");
                    });
                    Priv.Call(form, "gvActive_DoubleClick", active, EventArgs.Empty);
                });
                // Only the first four characters are compared, so the check proves that SAVENew is
                // active and ignores its SMS string.
                Assert.Equal("YES|", Db.Rows(Db.BaseMent, "SELECT Active||'|'||SMSString FROM SMSSENDCAT WHERE SystemName='SAVENew'").Single().Substring(0, 4));
                // LoadSMSCatagoriesSetting copies the saved rows into clsDefaultSettings, which is
                // where the edited text is read from outside this form.
                Ui.Run(() => Priv.Call(main, "LoadSMSCatagoriesSetting"));
                Assert.Equal("YES", clsDefaultSettings.SAVE.getTransaction);
                Assert.Equal("A/C ~ACNO ~CRDB INR ~TRAMT", clsDefaultSettings.SAVE.getTransactionSMSString);
                // Delete removes one of the two active templates and leaves a single row in
                // SMSSENDCAT.
                Ui.Run(() => Priv.Click(form, "btnDelete"));
                Assert.Equal(1L, Db.Scalar(Db.BaseMent, "SELECT COUNT(*) FROM SMSSENDCAT"));
            }
            finally
            {
                Ui.Close(form);
                Ui.Close(main);
            }
        }

        [Fact]
        public void HistoryListsDeletesOneWithTheDeleteKeyAndClears()
        {
            var shown = Ui.AnswerMessages(DialogResult.Yes);
            Db.Exec(Db.BaseMent, "INSERT INTO SMSHistory (SMSString,SMSto,SMSSendDate) VALUES ('one','9000000001','2026-12-14 00:00:00'), ('two','9000000002','2026-12-14 00:00:00')");
            var form = Ui.Open<frmHistory>();
            Ui.Run(() =>
            {
                var view = Priv.Get<GridView>(form, "gvHistory");
                Assert.Equal(2, view.RowCount);
                // The ID column is bound to the grid but hidden.
                Assert.False(view.Columns["ID"].Visible);
                // Delete pressed while another control has the focus leaves the list alone.
                Priv.Get<SimpleButton>(form, "btnClearHistory").Focus();
                // The handler is called on the form itself. With the button focused, Delete leaves
                // both rows.
                Priv.Call(form, "frmHistory_KeyUp", form, new KeyEventArgs(Keys.Delete));
                Assert.Equal(2, view.RowCount);
                // Focusing the grid control's first child control puts the focus in the grid, so
                // the same Delete now removes the focused first row, "one".
                Priv.Get<DevExpress.XtraGrid.GridControl>(form, "gcHistory").Controls[0].Focus();
                Priv.Call(form, "frmHistory_KeyUp", form, new KeyEventArgs(Keys.Delete));
                Assert.Equal(1, view.RowCount);
                Assert.Equal("two", view.GetRowCellValue(0, "Message"));
            });
            Assert.Equal("two", Db.Scalar(Db.BaseMent, "SELECT SMSString FROM SMSHistory"));
            Ui.Run(() => Priv.Click(form, "btnClearHistory"));
            // Clearing asks for confirmation first, and the Yes answer lets it empty the table.
            Assert.Equal("Are you sure you want to Clear SMS History", shown.Last(s => s.StartsWith("Are")));
            Assert.Equal(0L, Db.Scalar(Db.BaseMent, "SELECT COUNT(*) FROM SMSHistory"));
            // On the empty list the Delete key finds no row to delete.
            Ui.Run(() =>
            {
                Priv.Get<DevExpress.XtraGrid.GridControl>(form, "gcHistory").Controls[0].Focus();
                // With no rows left, Delete has to pass without error.
                Priv.Call(form, "frmHistory_KeyUp", form, new KeyEventArgs(Keys.Delete));
            });
            Ui.Close(form);
        }

        [Fact]
        public void EnvelopPrintPreviewsTheTickedContactsUnderTheChosenLayout()
        {
            var shown = Ui.AnswerMessages(DialogResult.Yes);
            Db.Exec(Db.BaseMent, "INSERT INTO CATAMAST (CODE,CATANAME) VALUES (10,'FRIENDS')");
            // MEENA starts ticked (SELYN=1) but belongs to no category. ASHA and RAVI are the
            // FRIENDS members.
            Db.Exec(Db.BaseMent, "INSERT INTO ADDRESSMASTER (CODE,PNAME,CITY,SELYN) VALUES (1,'ASHA','PUNE',0), (2,'RAVI','SATARA',0), (3,'MEENA','NASIK',1)");
            Db.Exec(Db.BaseMent, "INSERT INTO ADDRESSCATA (CODE,CATACODE) VALUES (1,10), (2,10)");
            var form = Ui.Open<frmEnvelopPrint>();
            Ui.Run(() =>
            {
                Priv.Get<ComboBoxEdit>(form, "cboCategory").Text = "FRIENDS";
                var view = Priv.Get<GridView>(form, "gvPartymast");
                Assert.Equal(2, view.RowCount);
                view.SetRowCellValue(1, "SELECTED", true);
                // Printing before a layout is chosen only shows a message.
                Priv.Click(form, "btnPrint");
                Assert.Equal("Kindly Select the Report first!", shown.Last());
                DataTable printed = null;
                string title = null;
                // Captures the title of the form whose caption matches "Preview" and the DataTable
                // bound to its single DataGridView.
                Ui.WhenShown<Form>(f => { title = f.Text; printed = (DataTable)f.Controls.OfType<DataGridView>().Single().DataSource; }, "Preview");
                Priv.Get<ComboBoxEdit>(form, "cboReports").Text = "Label 12";
                Priv.Click(form, "btnPrint");
                Assert.Equal("Preview - rptLabel12", title);
                // Only the ticked row, RAVI, reaches the preview. Membership in the category alone
                // does not select a contact.
                Assert.Equal("RAVI", printed.Rows.Cast<DataRow>().Single()["PNAME"]);
                bool designer = false;
                Ui.WhenShown<frmReportDesigner>(f => designer = true);
                Priv.Click(form, "btnDesign");
                Assert.True(designer);
                form.Close();
            });
            // After closing, no contact keeps SELYN=1, including MEENA, who was ticked before the
            // form opened and was never listed.
            Assert.Equal(0L, Db.Scalar(Db.BaseMent, "SELECT COUNT(*) FROM ADDRESSMASTER WHERE SELYN=1"));
        }

        [Fact]
        public void ReportDesignerOpensTheChosenLayoutWithTheAddressFields()
        {
            Ui.AnswerMessages(DialogResult.Yes);
            var form = Ui.Open<frmReportDesigner>();
            Ui.Run(() =>
            {
                var view = Priv.Get<GridView>(form, "gvReports");
                // Eight layouts are listed, and DESCRIPTION is the only visible column.
                Assert.Equal(8, view.RowCount);
                Assert.Equal(new[] { "DESCRIPTION" }, Enumerable.Range(0, view.Columns.Count).Select(i => view.Columns[i]).Where(c => c.Visible).Select(c => c.FieldName).ToArray());
                // Row 2 is the Label 12 layout, as the title checked below shows.
                view.FocusedRowHandle = 2;
                string text = null;
                Ui.WhenShown<Form>(f => text = f.Text + "\n" + f.Controls[0].Text, "Report Designer");
                Priv.Click(form, "btnDesigner");
                // The designer's first control holds the layout as serialized XML, and that XML
                // must refer to the PNAME field.
                Assert.StartsWith("Report Designer - rptLabel12\n<XtraReportsLayoutSerializer", text);
                Assert.Contains("PNAME", text);
                form.Close();
            });
        }

        [Fact]
        public void PortSettingListsTheSerialPorts()
        {
            Ui.AnswerMessages(DialogResult.Yes);
            var form = Ui.Open<frmPortSetting>();
            Ui.Run(() =>
            {
                var ports = Priv.Get<ComboBox>(form, "cboPorts").Items.Cast<string>().ToArray();
                // Both lists are sorted before comparing, because the combo need not keep the
                // order of GetPortNames.
                Assert.Equal(System.IO.Ports.SerialPort.GetPortNames().OrderBy(p => p), ports.OrderBy(p => p));
                // The Device Manager link hands over to the desktop's opener (the stand-in lists the ports).
                Environment.SetEnvironmentVariable("PATH", Path.GetFullPath(Path.Combine(Db.Folder, "../../../stubs/gateway")) + ":" + Environment.GetEnvironmentVariable("PATH"));
                Priv.Call(form, "lblDevmgmt_Click", form, EventArgs.Empty);
                Priv.Get<ComboBox>(form, "cboPorts").Text = "/dev/ttyUSB0";
                // Enter in KeyUp saves the typed port and hides the form.
                Priv.Call(form, "frmPortSetting_KeyUp", form, new KeyEventArgs(Keys.Enter));
                Assert.False(form.Visible);
            });
            // The chosen port is the one the next send opens.
            Assert.Equal("/dev/ttyUSB0", Db.Scalar(Db.BaseMent, "SELECT SettingValue FROM SETTING WHERE SettingName='PORT'"));
            // Saving also updates the in-memory setting, so the next send sees the port without a
            // reload.
            Assert.Equal("/dev/ttyUSB0", clsDefaultSettings.General.getPORT);
        }
    }
}
