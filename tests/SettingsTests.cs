/*
 * Covers the settings form: loading and saving the values, the signature length warning and the
 * show-password toggle. It also covers the admin part, which a 9.9 edition hides until the
 * administrator password is entered, and from which expense limits are written into the bank's
 * account master. Every test starts from a reset database.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;

namespace QuickSMS.Tests
{
    public class SettingsTests
    {
        public SettingsTests() { Db.Reset(); }


        [Fact]
        public void SettingsLoadAndSaveEveryValue()
        {
            var shown = Ui.AnswerMessages(DialogResult.Yes);
            // The old signature is set first so the test can see that saving replaces it.
            Db.Settings("PORT", "/dev/ttyUSB0", "PREFIXSOCIETY", " -OLD");
            var form = Ui.Open<frmSetting>();
            Ui.Run(() =>
            {
                Assert.Equal("/dev/ttyUSB0", Priv.Get<TextEdit>(form, "txtPortNo").Text);
                Priv.Get<TextEdit>(form, "txtSignature").Text = " -NEW SOCIETY";
                // The message centre list opens from the ? label and a double-click picks a number.
                Priv.Call(form, "lblQuestionMark_Click", form, EventArgs.Empty);
                Assert.True(Priv.Get<GroupControl>(form, "grpCentreNoList").Visible);
                // Row 2 of the message centre list holds the number asserted below. The
                // double-click copies it into the text box and hides the list.
                Priv.Get<GridView>(form, "gvCentreNoList").FocusedRowHandle = 2;
                Priv.Call(form, "gvCentreNoList_DoubleClick", form, EventArgs.Empty);
                Assert.Equal("919422099997", Priv.Get<TextEdit>(form, "txtMessageCentreNo").Text);
                Assert.False(Priv.Get<GroupControl>(form, "grpCentreNoList").Visible);
                Priv.Click(form, "btnSave");
            });
            Assert.Equal("Setting Saved", shown.Last());
            Assert.Equal(" -NEW SOCIETY", Db.Scalar(Db.BaseMent, "SELECT SettingValue FROM SETTING WHERE SettingName='PREFIXSOCIETY'"));
            Assert.Equal("919422099997", Db.Scalar(Db.BaseMent, "SELECT SettingValue FROM SETTING WHERE SettingName='MESSAGECENTRE'"));
            Assert.Equal("/dev/ttyUSB0", Db.Scalar(Db.BaseMent, "SELECT SettingValue FROM SETTING WHERE SettingName='PORT'"));
            // Saving updates the existing PORT row rather than adding a second one.
            Assert.Equal(1L, Db.Scalar(Db.BaseMent, "SELECT COUNT(*) FROM SETTING WHERE SettingName='PORT'"));
        }

        [Fact]
        public void SignatureNoteAndShowPassword()
        {
            var shown = Ui.AnswerMessages(DialogResult.Yes);
            Db.Settings("ADMINPASSWORD", "secret");
            var form = Ui.Open<frmSetting>();
            Ui.Run(() =>
            {
                // A 50-character signature triggers the length warning. The test checks only the
                // message text.
                Priv.Get<TextEdit>(form, "txtSignature").Text = new string('S', 50);
                Assert.Equal("Maximum Length Reached!", shown.Last());
                var password = Priv.Get<TextEdit>(form, "txtAdminPassword");
                Priv.Get<CheckEdit>(form, "chkShowPassword").Checked = true;
                // Ticking the box shows the password (PasswordChar '\0'), and clearing it restores
                // '*'.
                Assert.Equal('\0', password.PasswordChar);
                Priv.Get<CheckEdit>(form, "chkShowPassword").Checked = false;
                Assert.Equal('*', password.PasswordChar);
                form.Close();
            });
        }

        [Fact]
        public void Edition99AdminPartOpensWithItsPasswordAndSetsExpenseLimits()
        {
            Ui.AnswerMessages(DialogResult.Yes);
            // With MODIFYGENERALSETTING set to NO, the general group stays hidden until the admin
            // password is accepted.
            Db.Settings("ADMINPASSWORD", "secret", "MODIFYGENERALSETTING", "NO", "SQLCONNECTION", Db.NewBank());
            // Only the EXPENSE account reaches the limit grid, so CASH is left out and the grid
            // has one row.
            Db.Exec(Db.BankFile, "INSERT INTO ACC_MAST (Name,AType) VALUES ('STATIONERY','EXPENSE'), ('CASH','ASSET')");
            var main = Ui.OpenMain();
            try
            {
                // Opening with "9.9" changes the shared CurrentVersion, which is why the finally
                // block sets it back to 9.1 for later tests.
                var form = Ui.Open<frmSetting>("9.9");
                Ui.Run(() =>
                {
                    Assert.False(Priv.Get<GroupControl>(form, "grpGeneral").Visible);
                    var admin = Priv.Get<TextEdit>(form, "txtAdministratorPassword");
                    admin.Text = "wrong";
                    // The validation handler is called directly, and a wrong password leaves the
                    // admin group hidden.
                    Priv.Call(form, "txtAdministratorPassword_Validating", admin, new System.ComponentModel.CancelEventArgs());
                    Assert.False(Priv.Get<GroupControl>(form, "grpAdmin").Visible);
                    admin.Text = "secret";
                    Priv.Call(form, "txtAdministratorPassword_Validating", admin, new System.ComponentModel.CancelEventArgs());
                    Assert.True(Priv.Get<GroupControl>(form, "grpAdmin").Visible);
                    Assert.True(Priv.Get<GroupControl>(form, "grpGeneral").Visible);

                    Ui.WhenShown<frmSetExpenseLimit>(f =>
                    {
                        var view = Priv.Get<GridView>(f, "gvExpenseAcc");
                        Assert.Equal(1, view.RowCount);
                        view.FocusedRowHandle = 0;
                        // The assert after Ui.Run reads this limit back from LIMITAMT in ACC_MAST.
                        view.SetRowCellValue(0, "LIMIT", 2500.0);
                    });
                    Priv.Click(form, "btnSetExpenseLimit");
                    form.Close();
                });
                Assert.Equal(2500.0, Convert.ToDouble(Db.Scalar(Db.BankFile, "SELECT LIMITAMT FROM ACC_MAST WHERE Name='STATIONERY'")));
            }
            finally
            {
                clsPublicVaribles.CurrentVersion = "9.1";
                Ui.Close(main);
            }
        }
    }
}
