/*
 * Three xUnit tests work the contact and category SMS forms through their private controls and
 * handlers, then check ADDRESSMASTER, ADDRESSCATA and SMSHistory rows and grid contents. xUnit
 * builds a new instance per test, so each starts from the constructor, whose insert gives CATAMAST
 * the categories 10 FRIENDS and 11 STAFF that the tests pick by name. The tests cover adding,
 * moving and removing a contact, queuing and sending messages, and a category's own SQL query
 * under version 9.9.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;

namespace QuickSMS.Tests
{
    public class CategorySmsTests
    {
        public CategorySmsTests()
        {
            Db.Reset();
            Db.Exec(Db.BaseMent, "INSERT INTO CATAMAST (CODE,CATANAME) VALUES (10,'FRIENDS'), (11,'STAFF')");
        }


        /// <summary>
        /// Codes are chosen by the caller, so each row's code and category are known. The second
        /// test relies on codes 1, 2 and 3 matching grid rows 0, 1 and 2.
        /// </summary>
        static void Contact(int code, string name, string mobile, int category)
        {
            Db.Exec(Db.BaseMent, "INSERT INTO ADDRESSMASTER (CODE,PNAME,MOBILE,SELYN) VALUES (?,?,?,0)", code, name, mobile);
            Db.Exec(Db.BaseMent, "INSERT INTO ADDRESSCATA (CODE,CATACODE) VALUES (?,?)", code, category);
        }

        [Fact]
        public void AContactSavedInAddressMasterIsListedForItsCategory()
        {
            Ui.AnswerMessages(DialogResult.Yes);
            Db.Settings();
            var main = Ui.OpenMain();
            try
            {
                Ui.Run(() =>
                {
                    Ui.WhenShown<frmAddressMast>(f =>
                    {
                        Priv.Get<TextEdit>(f, "txtPName").Text = "ASHA PATIL";
                        Priv.Get<TextEdit>(f, "txtMobile").Text = "9876500001";
                        Priv.Get<TextEdit>(f, "txtCity").Text = "PUNE";
                        var categories = Priv.Get<GridView>(f, "gvCategory");
                        for (int i = 0; i < categories.RowCount; i++)
                            if ((string)categories.GetRowCellValue(i, "CATEGORY") == "STAFF") categories.SetRowCellValue(i, "SELECTED", true);
                        Priv.Click(f, "btnSave");
                    });
                    Priv.Call(main, "btnAddress_LinkClicked", main, null);
                });
                // The first saved contact is expected as CODE 1 with SELYN read back as False, and
                // Single fails the test if the save wrote more than one row.
                Assert.Equal("1|ASHA PATIL|9876500001|PUNE|False", Db.Rows(Db.BaseMent, "SELECT CODE,PNAME,MOBILE,CITY,SELYN FROM ADDRESSMASTER").Single());
                var cat = Ui.Open<frmCATSMS>();
                Ui.Run(() =>
                {
                    Priv.Get<ComboBoxEdit>(cat, "cboCategory").Text = "STAFF";
                    var view = Priv.Get<GridView>(cat, "gvAddresses");
                    // Only STAFF was ticked on save, so STAFF lists the one contact and switching
                    // to FRIENDS must empty the grid.
                    Assert.Equal(1, view.RowCount);
                    Assert.Equal("ASHA PATIL", view.GetRowCellValue(0, "NAME"));
                    Priv.Get<ComboBoxEdit>(cat, "cboCategory").Text = "FRIENDS";
                    Assert.Equal(0, view.RowCount);
                });
                Ui.Close(cat);
                // Out of STAFF and into FRIENDS, then removed.
                Ui.Run(() =>
                {
                    Ui.WhenShown<frmAddressMast>(f =>
                    {
                        var contacts = Priv.Get<GridView>(f, "gvAddress");
                        // Focusing row 0 should load the saved contact into the edit boxes before
                        // its categories change.
                        contacts.FocusedRowHandle = 0;
                        Assert.Equal("ASHA PATIL", Priv.Get<TextEdit>(f, "txtPName").Text);
                        var categories = Priv.Get<GridView>(f, "gvCategory");
                        for (int i = 0; i < categories.RowCount; i++)
                            categories.SetRowCellValue(i, "SELECTED", (string)categories.GetRowCellValue(i, "CATEGORY") == "FRIENDS");
                        Priv.Click(f, "btnSave");
                        Assert.Equal("10", Db.Scalar(Db.BaseMent, "SELECT CATACODE FROM ADDRESSCATA WHERE CODE=1").ToString());
                        contacts.FocusedRowHandle = 0;
                        Priv.Click(f, "btnRemove");
                    });
                    Priv.Call(main, "btnAddress_LinkClicked", main, null);
                });
                // Removing the contact must delete its ADDRESSCATA link as well as its
                // ADDRESSMASTER row.
                Assert.Equal(0L, Db.Scalar(Db.BaseMent, "SELECT COUNT(*) FROM ADDRESSMASTER"));
                Assert.Equal(0L, Db.Scalar(Db.BaseMent, "SELECT COUNT(*) FROM ADDRESSCATA"));
            }
            finally { Ui.Close(main); }
        }

        [Fact]
        public void GenerateQueuesTickedTenDigitNumbersAndApiSendsTheDueOnes()
        {
            var shown = Ui.AnswerMessages(DialogResult.Yes);
            // The expected gateway calls below show the prefix appended and the template's ~PHONE
            // and ~SMS filled, for example /send?to=9876500001&text=Office closed -SOC.
            Db.Settings("PREFIXSOCIETY", " -SOC", "SMSSENDTHROUGH", "NET", "API", "http://127.0.0.1:18025/send?to=~PHONE&text=~SMS");
            Contact(1, "ASHA", "9876500001", 10);
            // RAVI's five-digit number is the one that must never be ticked or sent.
            Contact(2, "RAVI", "98765", 10);
            Contact(3, "MEENA", "9876500003", 10);
            var main = Ui.OpenMain();
            var cat = Ui.Open<frmCATSMS>();
            using (var gateway = StandIn.Gateway(18025))
            {
                Ui.Run(() =>
                {
                    Assert.True(Priv.Get<SimpleButton>(cat, "btnAPI").Visible);
                    Priv.Get<ComboBoxEdit>(cat, "cboCategory").Text = "FRIENDS";
                    var view = Priv.Get<GridView>(cat, "gvAddresses");
                    Priv.Get<RadioGroup>(cat, "radioGroup1").SelectedIndex = 0;
                    // With the first option chosen, only rows 0 and 2, the ten-digit numbers, are
                    // expected to be ticked.
                    Assert.Equal(new object[] { true, false, true }, Enumerable.Range(0, 3).Select(i => view.GetRowCellValue(i, "SELECTED")).ToArray());
                    // A short number cannot be ticked by hand either: its row keeps SELECTED locked.
                    view.FocusedRowHandle = 1;
                    Assert.False(view.Columns["SELECTED"].OptionsColumn.AllowEdit);
                    view.FocusedRowHandle = 2;
                    Assert.True(view.Columns["SELECTED"].OptionsColumn.AllowEdit);
                    // Unticking MEENA leaves ASHA alone for the first message, which gives the
                    // total of 1 asserted below.
                    view.SetRowCellValue(2, "SELECTED", false);

                    Priv.Get<MemoEdit>(cat, "txtMessage").Text = "Meeting at 5";
                    Priv.Get<DateEdit>(cat, "dtpSendDate").DateTime = DateTime.Today.AddDays(1);
                    Priv.Click(cat, "btnGenerate");
                    // Switching the option away and back is expected to re-tick both ten-digit
                    // rows, so the second Generate makes 2 messages.
                    Priv.Get<RadioGroup>(cat, "radioGroup1").SelectedIndex = 1;
                    Priv.Get<RadioGroup>(cat, "radioGroup1").SelectedIndex = 0;
                    Priv.Get<MemoEdit>(cat, "txtMessage").Text = "Office closed";
                    Priv.Get<DateEdit>(cat, "dtpSendDate").DateTime = DateTime.Today;
                    Priv.Click(cat, "btnGenerate");
                });
                Assert.Contains("Total Message Generated : 1", shown);
                Assert.Contains("Total Message Generated : 2", shown);
                // There are three unsent rows: one "Meeting at 5" for tomorrow and two "Office
                // closed" for today.
                Assert.Equal(3L, Db.Scalar(Db.BaseMent, "SELECT COUNT(*) FROM SMSHistory WHERE SentYN='NO'"));

                Ui.Run(() => Priv.Click(cat, "btnAPI"));
                var calls = gateway.Lines(2);
                // The calls are sorted before comparing, so the test does not depend on their
                // order.
                Assert.Equal(new[] { "/send?to=9876500001&text=Office closed -SOC", "/send?to=9876500003&text=Office closed -SOC" }, calls.OrderBy(c => c).ToArray());
                // The row for tomorrow is not yet due, so it stays unsent, and its date reads back
                // in the stored yyyy-MM-dd HH:mm:ss text.
                Assert.Equal("Meeting at 5 -SOC|" + DateTime.Today.AddDays(1).ToString("yyyy-MM-dd HH:mm:ss"), Db.Rows(Db.BaseMent, "SELECT SMSString||'|'||SMSSendDate FROM SMSHistory WHERE SentYN='NO'").Single());
            }
            Ui.Close(cat);
            Ui.Close(main);
        }

        [Fact]
        public void ACategoryQueryListsTheBankRowsInEdition99()
        {
            Ui.AnswerMessages(DialogResult.Yes);
            Db.Settings("SQLCONNECTION", Db.NewBank());
            Db.Exec(Db.BankFile, "INSERT INTO SAVEMAST (SNO,Name,PHONE1) VALUES ('S1','KIRAN','9876500009')");
            // The PHONE1 AS PHONE alias feeds the grid's PHONE column, so the inserted SAVEMAST
            // row shows as 9876500009|KIRAN.
            Db.Exec(Db.BaseMent, "UPDATE CATAMAST SET SQLQUERY='SELECT PHONE1 AS PHONE, NAME FROM SAVEMAST' WHERE CODE=11");
            var main = Ui.OpenMain();
            var cat = Ui.Open<frmCATSMS>("9.9");
            try
            {
                Ui.Run(() =>
                {
                    Priv.Get<ComboBoxEdit>(cat, "cboCategory").Text = "STAFF";
                    var view = Priv.Get<GridView>(cat, "gvAddresses");
                    Assert.Equal("9876500009|KIRAN", view.GetRowCellValue(0, "PHONE") + "|" + view.GetRowCellValue(0, "NAME"));
                });
            }
            finally
            {
                // CurrentVersion is static, so it is put back to 9.1 in finally, even when an
                // assertion fails, to keep this test's version from carrying into other tests.
                clsPublicVaribles.CurrentVersion = "9.1";
                Ui.Close(cat);
                Ui.Close(main);
            }
        }
    }
}
