/*
 * Opens mdiQuickSMS the way Program.Main does and checks what it does on start and in use. The
 * cases are the first-start settings loop, an unreachable bank database, quick send validation,
 * scheduler edits written to Appointments, the logout question, hotkeys, tooltips and skins. Each
 * test sets the message-box answers and writes settings into a reset BaseMent.mdb. It opens the
 * window with Ui.OpenMain and does its UI work on the form thread inside Ui.Run. It closes the
 * window in finally through Ui.Close, which answers Yes so the logout question cannot block.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Xunit;

namespace QuickSMS.Tests
{
    /// <summary>The main window, started the way Program.Main starts it behind its expiry check.</summary>
    public class MainWindowTests
    {
        public MainWindowTests()
        {
            Db.Reset();
        }

        /// <summary>
        /// These values match what Db.Settings writes, so the later port and timer checks hold
        /// whichever way the settings were saved.
        /// </summary>
        static void Save(frmSetting f)
        {
            Priv.Get<TextEdit>(f, "txtPortNo").Text = "/dev/null";
            Priv.Get<TextEdit>(f, "txtSMSTimer").Text = "30000";
            Priv.Get<TextEdit>(f, "txtDataTimer").Text = "30000";
            Priv.Get<TextEdit>(f, "txtMaxSMSperDay").Text = "0";
            Priv.Get<TextEdit>(f, "txtSignature").Text = " -SOC";
            Priv.Click(f, "btnSave");
        }

        [Fact]
        public void FirstStartAsksForSettingsUntilSavedThenOpens()
        {
            var shown = Ui.AnswerMessages(DialogResult.Yes);
            // Both dates are today and SentYN is YES, so the dashboard should count this row as
            // sent today.
            Db.Exec(Db.BaseMent, "INSERT INTO SMSHistory (SMSString,SMSto,SMSSendDate,SMSSentDate,SentYN) VALUES ('sent today','9876543210',?,?,'YES')", DateTime.Today.ToString("yyyy-MM-dd HH:mm:ss"), DateTime.Today.ToString("yyyy-MM-dd HH:mm:ss"));
            // Leaving the first dialog without saving brings it back.
            Ui.Run(() => Ui.WhenShown<frmSetting>(first => { Ui.WhenShown<frmSetting>(f => Save(f)); Priv.Click(first, "btnExit"); }));
            // Both dialog handlers are already registered here. The first settings dialog is left
            // with btnExit, and the one that follows is saved.
            var main = Ui.OpenMain();
            try
            {
                // The registration notice comes first, followed by the missing-setup message
                // twice.
                Assert.Equal("SOFTWARE NOT REGISTERED, PLEASE CONTACT YOUR VANDOR TO ACTIVATE IT NOW.", shown[0]);
                Assert.Equal(new[] { "Setup does not exist!", "Setup does not exist!" }, shown.Skip(1).Take(2).ToArray());
                Assert.Equal("/dev/null", Db.Scalar(Db.BaseMent, "SELECT SettingValue FROM SETTING WHERE SettingName='PORT'"));
                Ui.Run(() =>
                {
                    // The one row sent today gives a total of 1, a grid row and a single chart
                    // point keyed by day and month.
                    Assert.Equal("1", Priv.Get<LabelControl>(main, "lblTodaysTotalSMS").Text);
                    Assert.Equal("sent today", Priv.Get<DevExpress.XtraGrid.Views.Grid.GridView>(main, "gvSMSSent").GetRowCellValue(0, "Message"));
                    var points = Priv.Get<DevExpress.XtraCharts.ChartControl>(main, "chartControl1").Points();
                    Assert.Equal(DateTime.Today.ToString("dd-MMM"), points.Single().Key);
                    Assert.Equal(1, points.Single().Value);
                    // The send timer uses the 30000 saved in settings and is already running.
                    Assert.Equal(30000, Priv.Get<Timer>(main, "tmrSendSMS").Interval);
                    Assert.True(Priv.Get<Timer>(main, "tmrSendSMS").Enabled);
                });
            }
            finally { Ui.Close(main); }
        }

        [Fact]
        public void AnUnreachableBankIsWarnedAboutAndIgnored()
        {
            var shown = Ui.AnswerMessages(DialogResult.Yes);
            // The path names a file that does not exist.
            Db.Settings("SQLCONNECTION", "Provider=SQLOLEDB;Data Source=" + Db.Folder + "/no-such-bank.db");
            var main = Ui.OpenMain();
            try
            {
                // The warning is the second message, after the registration notice.
                Assert.StartsWith("SQL Connection not found [ ", shown[1]);
                // The connection setting is emptied and cnSQL stays null, so nothing later tries
                // the bank.
                Assert.Equal("", clsDefaultSettings.General.getSQLConnection);
                Assert.Null(Priv.Get<object>(main, "cnSQL"));
            }
            finally { Ui.Close(main); }
        }

        [Fact]
        public void QuickSendQueuesTenDigitPhonesOnly()
        {
            var shown = Ui.AnswerMessages(DialogResult.Yes);
            // The prefix is appended to each quick-send text, as the stored row shows.
            Db.Settings("PREFIXSOCIETY", " -ABC SOCIETY");
            var main = Ui.OpenMain();
            try
            {
                Ui.Run(() =>
                {
                    Priv.Get<TextEdit>(main, "txtPhone").Text = "9876543210";
                    Priv.Get<MemoEdit>(main, "txtMessage").Text = "Hello";
                    // The bracket shows the message length: "Hello" has 5 characters. It returns
                    // to plain SEND once the message is queued.
                    Assert.Equal("[ 5 ] SEND", Priv.Get<SimpleButton>(main, "btnSend").Text);
                    Priv.Click(main, "btnSend");
                    Assert.Equal("SEND", Priv.Get<SimpleButton>(main, "btnSend").Text);
                    // A five-digit number is refused with a message, and the row count stays at 1.
                    Priv.Get<TextEdit>(main, "txtPhone").Text = "98765";
                    Priv.Get<MemoEdit>(main, "txtMessage").Text = "Lost";
                    Priv.Click(main, "btnSend");
                });
                Assert.Equal("Invalid Phone Number!", shown.Last());
                Assert.Equal(1L, Db.Scalar(Db.BaseMent, "SELECT COUNT(*) FROM SMSHistory"));
                // The row holds the text with the prefix, SentYN NO, and today at midnight as the
                // send date.
                Assert.Equal("Hello -ABC SOCIETY|9876543210|NO|" + DateTime.Today.ToString("yyyy-MM-dd HH:mm:ss"),
                    Db.Scalar(Db.BaseMent, "SELECT SMSString||'|'||SMSto||'|'||SentYN||'|'||SMSSendDate FROM SMSHistory"));
            }
            finally { Ui.Close(main); }
        }

        [Fact]
        public void CalendarChangesReachTheAppointmentsTable()
        {
            Ui.AnswerMessages(DialogResult.Yes);
            // With no arguments, only the first-start defaults are written.
            Db.Settings();
            var main = Ui.OpenMain();
            try
            {
                var storage = Priv.Get<DevExpress.XtraScheduler.SchedulerStorage>(main, "schedulerStorage1");
                Ui.Run(() =>
                {
                    // Every storage change below is checked straight from the file, so each one
                    // must already be written to the Appointments table.
                    var apt = storage.CreateAppointment();
                    apt.Subject = "Audit";
                    apt.Start = DateTime.Today.AddHours(10);
                    apt.End = DateTime.Today.AddHours(11);
                    storage.Appointments.Add(apt);
                });
                Assert.Equal("Audit", Db.Scalar(Db.BaseMent, "SELECT Subject FROM Appointments"));
                var id = Db.Scalar(Db.BaseMent, "SELECT UniqueID FROM Appointments");
                // The in-memory row carries the UniqueID the database assigned.
                Ui.Run(() => Assert.Equal(Convert.ToInt32(id), Priv.Get<DataSet>(main, "DXSchedulerDataset").Tables["Appointments"].Rows[0]["UniqueID"]));
                Ui.Run(() => storage.Appointments[0].Subject = "Annual audit");
                Assert.Equal("Annual audit", Db.Scalar(Db.BaseMent, "SELECT Subject FROM Appointments WHERE UniqueID=" + id));
                Ui.Run(() => storage.Appointments.Remove(storage.Appointments[0]));
                Assert.Equal(0L, Db.Scalar(Db.BaseMent, "SELECT COUNT(*) FROM Appointments"));
            }
            finally { Ui.Close(main); }
        }

        [Fact]
        public void LogoutIsAskedAndKeysOpenPortSettingAndDesigner()
        {
            // No answers the logout question, so the window stays open.
            var shown = Ui.AnswerMessages(DialogResult.No);
            Db.Settings();
            var main = Ui.OpenMain();
            try
            {
                Ui.Run(() => main.Close());
                Assert.Equal("Are you sure to Logout", shown.Last());
                Ui.Run(() => Assert.True(main.Visible));
                bool port = false, designer = false;
                Ui.Run(() =>
                {
                    Ui.WhenShown<frmPortSetting>(f => port = true);
                    // The KeyUp handler is called directly. Each WhenShown is registered before
                    // its key so the modal form is seen and then closed.
                    Priv.Call(main, "frmQuickSMS_KeyUp", main, new KeyEventArgs(Keys.F11));
                    Ui.WhenShown<frmReportDesigner>(f => designer = true);
                    Priv.Call(main, "frmQuickSMS_KeyUp", main, new KeyEventArgs(Keys.D | Keys.Control));
                });
                Assert.True(port);
                Assert.True(designer);
            }
            finally { Ui.Close(main); }
        }

        [Fact]
        public void TooltipShowsTheWholeSentMessageAndSkinComboRestyles()
        {
            Ui.AnswerMessages(DialogResult.Yes);
            Db.Settings();
            string today = DateTime.Today.ToString("yyyy-MM-dd HH:mm:ss");
            // Two rows sent today, with the second text longer than the first.
            Db.Exec(Db.BaseMent, "INSERT INTO SMSHistory (SMSString,SMSto,SMSSentDate,SentYN) VALUES ('first',  '9000000001',?,'YES'), ('second message in full','9000000002',?,'YES')", today, today);
            var main = Ui.OpenMain();
            try
            {
                Ui.Run(() =>
                {
                    var view = Priv.Get<DevExpress.XtraGrid.Views.Grid.GridView>(main, "gvSMSSent");
                    var grid = Priv.Get<DevExpress.XtraGrid.GridControl>(main, "gcSMSSent");
                    var tips = Priv.Get<DevExpress.Utils.ToolTipController>(main, "toolTipController1");
                    // The sent list is drawn by a DataGridView inside gcSMSSent. Column 1 is the
                    // message cell.
                    var dgv = grid.Controls.OfType<DataGridView>().Single();
                    var first = dgv.GetCellDisplayRectangle(1, 0, false);
                    // ShowFor returns the tip text for that point, which is the cell's whole
                    // message.
                    Assert.Equal("first", tips.ShowFor(dgv, new Point(first.X + 5, first.Y + 5)));
                    var cell = dgv.GetCellDisplayRectangle(1, 1, false);
                    Assert.Equal("second message in full", tips.ShowFor(dgv, new Point(cell.X + 5, cell.Y + 5)));
                    Assert.False(Priv.Get<DevExpress.XtraNavBar.NavBarGroup>(main, "navBarSkin").Visible);
                    // Index 2 of the combo selects the skin checked on the next line.
                    Priv.Get<ComboBoxEdit>(main, "cboSkin").SelectedIndex = 2;
                    Assert.Equal("Office 2007 Black", DevExpress.LookAndFeel.UserLookAndFeel.Default.SkinName);
                });
            }
            finally { Ui.Close(main); }
        }
    }
}
