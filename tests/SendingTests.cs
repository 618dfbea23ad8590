/*
 * Exercises the two timers of the main window against a reset database. The send tick takes queued
 * SMSHistory rows dated today or earlier, writes each to the modem port with a +91 prefix, marks
 * it sent and stops at the daily maximum. A port that cannot be opened is reported on the status
 * bar while the send timer stays enabled. The collect tick reads new transactions from a separate
 * bank database, fills the ~ placeholders of active templates and queues one message per row with
 * the society suffix. It then flags each source row through its SMSSENTYN column.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Xunit;

namespace QuickSMS.Tests
{
    public class SendingTests
    {
        public SendingTests() { Db.Reset(); }

        static void Queue(string phone, string text, DateTime sendDate)
        {
            // The date is stored as yyyy-MM-dd HH:mm:ss text, the same form the SMSSentDate check
            // below compares against.
            Db.Exec(Db.BaseMent, "INSERT INTO SMSHistory (SMSString,SMSto,SMSSendDate) VALUES (?,?,?)", text, phone, sendDate.ToString("yyyy-MM-dd HH:mm:ss"));
        }

        [Fact]
        public void SendTimerSendsDueRowsThroughTheModemAndHonoursTheDailyMaximum()
        {
            Ui.AnswerMessages(DialogResult.Yes);
            string port;
            using (var modem = StandIn.Modem(out port))
            {
                // A maximum of 2 is exactly enough for the two due rows of this tick.
                Db.Settings("PORT", port, "MAXSMSPERDAY", "2");
                Queue("9876543210", "due today", DateTime.Today);
                Queue("9123456789", "left from yesterday", DateTime.Today.AddDays(-1));
                // Tomorrow's row is not due yet, so two of the three queued rows are sent.
                Queue("9000000000", "for tomorrow", DateTime.Today.AddDays(1));
                var main = Ui.OpenMain();
                try
                {
                    Ui.Run(() =>
                    {
                        Priv.Get<RadioGroup>(main, "radioGroup").SelectedIndex = 0;
                        Priv.Call(main, "tmrSendSMS_Tick", main, EventArgs.Empty);
                        // An empty status caption shows that the tick finished without an error.
                        Assert.Equal("", Priv.Get<DevExpress.XtraBars.BarStaticItem>(main, "barMessage").Caption);
                        Assert.Equal("2", Priv.Get<LabelControl>(main, "lblTodaysTotalSMS").Text);
                    });
                    var sent = modem.Lines(2);
                    Assert.Contains("+919876543210\tdue today", sent);
                    Assert.Contains("+919123456789\tleft from yesterday", sent);
                    // SMSSentDate is compared with today at midnight, not with the time of
                    // sending.
                    Assert.Equal(2L, Db.Scalar(Db.BaseMent, "SELECT COUNT(*) FROM SMSHistory WHERE SentYN='YES' AND SMSSentDate='" + DateTime.Today.ToString("yyyy-MM-dd HH:mm:ss") + "'"));

                    // The daily maximum is reached: a row due now waits.
                    Queue("9111111111", "over the limit", DateTime.Today);
                    Ui.Run(() => Priv.Call(main, "tmrSendSMS_Tick", main, EventArgs.Empty));
                    // The row stays NO because today's count already equals the maximum of 2.
                    Assert.Equal("NO", Db.Scalar(Db.BaseMent, "SELECT SentYN FROM SMSHistory WHERE SMSto='9111111111'"));
                    // No further message has reached the modem.
                    Assert.Equal(2, modem.Lines(0).Length);

                    // A port that cannot be opened fails the tick, and the timers run on for the next one.
                    clsDefaultSettings.General.getMaxSMSperDay = "0";
                    clsDefaultSettings.General.getPORT = System.IO.Path.Combine(Db.Folder, "no-modem");
                    Ui.Run(() =>
                    {
                        Priv.Call(main, "tmrSendSMS_Tick", main, EventArgs.Empty);
                        Assert.NotEqual("", Priv.Get<DevExpress.XtraBars.BarStaticItem>(main, "barMessage").Caption);
                        Assert.True(Priv.Get<System.Windows.Forms.Timer>(main, "tmrSendSMS").Enabled);
                    });
                }
                finally { Ui.Close(main); }
            }
        }
    
        /// <summary>
        /// Runs SQL against the bank database file that the SQLCONNECTION setting points to.
        /// </summary>
        static void Bank(string sql, params object[] values) { Db.Exec(Db.BankFile, sql, values); }

        [Fact]
        public void CollectorsQueueEachNewBankRowOnceAndFlagIt()
        {
            Ui.AnswerMessages(DialogResult.Yes);
            // The PREFIXSOCIETY value " -SOC" appears at the end of every queued message.
            Db.Settings("SQLCONNECTION", Db.NewBank(), "PREFIXSOCIETY", " -SOC");
            string[] templates = { "PIPGTransaction", "PIMATransaction", "MEMBShare", "LOANInstalments", "CSAVTransaction", "SAVETransaction", "OMSVTransaction", "DSAVTransaction", "FIXDNew", "FIXDClosing" };
            // Every template is active and uses the account, credit/debit word, amount and balance
            // placeholders. Only PIPGTransaction also carries ~NOW.
            foreach (var t in templates)
                Db.Exec(Db.BaseMent, "INSERT INTO SMSSENDCAT (SystemName,Active,SMSString) VALUES (?,'YES',?)", t, t + " ~ACNO ~CRDB ~TRAMT BAL ~BALANCE" + (t == "PIPGTransaction" ? " AT ~NOW" : ""));
            string day = "2026-12-01 00:00:00";
            Bank("INSERT INTO PIPDAMAS (NUM,PHONE1) VALUES ('P1','9000000001')");
            Bank("INSERT INTO PIPGTRAN (RecGUID,RNO,NUM,TRANDATE,CR_AMT,DR_AMT) VALUES ('g1','PG1','P1',?,200,0)", day);
            Bank("INSERT INTO PIMAMAST (NUM,PHONE1) VALUES ('PM1','9000000002')");
            // M2's phone is 12345, and the final checks show that its row t3 is neither queued nor
            // flagged.
            Bank("INSERT INTO MMMEMBER (MNO,RPHONE1) VALUES ('M1','9000000003'), ('M2','12345')");
            Bank("INSERT INTO LOANMAST (LNO,MNO) VALUES ('L1','M1')");
            Bank("INSERT INTO CSAVMAST (CsNo,MemNo) VALUES ('C1','M1')");
            Bank("INSERT INTO SAVEMAST (SNO,PHONE1) VALUES ('S1','9000000004')");
            Bank("INSERT INTO OMSAVEMAST (SNO,PHONE1) VALUES ('O1','9000000005')");
            Bank("INSERT INTO DSAVEMAST (SNO,PHONE1) VALUES ('D1','9000000006')");
            Bank("INSERT INTO FDMEMBER (AcNo,Phone1) VALUES ('FA1','9000000007')");
            Bank("INSERT INTO FDMASTER (FdrNo,AcNo,FD_Amt) VALUES ('F1','FA1',5000)");
            Bank("INSERT INTO TRANMAST (RecGUID,RNO,ACNO,TRANDATE,TRANTYPE,CR_AMT,DR_AMT,M_TYPE) VALUES " +
                "('t1','R1','PM1',?,'R',500,0,'PIMA'), ('t2','R2','M1',?,'R',100,0,'MEMB'), ('t3','R3','M2',?,'R',100,0,'MEMB'), " +
                "('t4','R4','L1',?,'R',0,1000,'LOAN'), ('t5','R5','C1',?,'R',50,0,'CSAV'), ('t6','R6','S1',?,'R',700,0,'SAVE'), " +
                "('t7','R7','S1',?,'P',0,200,'SAVE'), ('t8','R8','O1',?,'R',80,0,'OMSV'), ('t9','R9','D1',?,'R',90,0,'DSAV'), " +
                // A transfer: the loan's voucher R4 also carries a savings posting.
                "('t10','R4','S1',?,'P',0,300,'SAVE')", day, day, day, day, day, day, day, day, day, day);
            // Two closings of a deposit, the second with no amount.
            Bank("INSERT INTO TRANMAST (RecGUID,RNO,ACNO,TRANDATE,TRANTYPE,CR_AMT,DR_AMT,M_TYPE,RptMod) VALUES ('t11','R11','F1',?,'P',5000,0,'FIXD','FCLO'), ('t12','R12','F1',?,'P',0,0,'FIXD','FCLO')", day, day);
            var main = Ui.OpenMain();
            try
            {
                // The first pass finds no SMSSENTYN columns and adds them; later passes collect.
                string before = DateTime.Now.ToString("hh:mm tt");
                // Three passes are run so that the checks below also prove that no row is queued
                // twice.
                for (int pass = 0; pass < 3; pass++) Ui.Run(() => Priv.Call(main, "tmrCollectCR_Tick", main, EventArgs.Empty));
                string after = DateTime.Now.ToString("hh:mm tt");
                var queued = Db.Rows(Db.BaseMent, "SELECT SMSto, SMSString FROM SMSHistory ORDER BY SMSto, SMSString");
                Assert.Contains(queued[0], new[] { before, after }.Select(now => "9000000001|PIPGTransaction P1 CREDITED 200 BAL 200 AT " + now + " -SOC"));
                // S1's balance is 700 - 200 - 300 = 200, and all three S1 messages show it, the
                // transfer leg included. The loan's 1000 debit gives a balance of -1000. The
                // deposit yields one message that is only the suffix and one closing with an empty
                // balance. FIXDNew leaves ~BALANCE unfilled. The leading space sorts the bare
                // suffix first.
                Assert.Equal(new[] {
                    "9000000002|PIMATransaction PM1 CREDITED 500 BAL 500 -SOC",
                    "9000000003|CSAVTransaction C1 CREDITED 50 BAL 50 -SOC",
                    "9000000003|LOANInstalments L1 DEBITED 1000 BAL -1000 -SOC",
                    "9000000003|MEMBShare M1 CREDITED 100 BAL 100 -SOC",
                    "9000000004|SAVETransaction S1 CREDITED 700 BAL 200 -SOC",
                    "9000000004|SAVETransaction S1 DEBITED 200 BAL 200 -SOC",
                    "9000000004|SAVETransaction S1 DEBITED 300 BAL 200 -SOC",
                    "9000000005|OMSVTransaction O1 CREDITED 80 BAL 80 -SOC",
                    "9000000006|DSAVTransaction D1 CREDITED 90 BAL 90 -SOC",
                    "9000000007| -SOC",
                    "9000000007|FIXDClosing F1 CREDITED 5000 BAL  -SOC",
                    "9000000007|FIXDNew F1 CREDITED 5000 BAL ~BALANCE -SOC" }, queued.Skip(1));
                // Every TRANMAST row except M2's is flagged.
                Assert.Equal(0L, Db.Scalar(Db.BankFile, "SELECT COUNT(*) FROM TRANMAST WHERE IFNULL(SMSSENTYN,'N')='N' AND ACNO<>'M2'"));
                Assert.Equal("Y", Db.Scalar(Db.BankFile, "SELECT SMSSENTYN FROM PIPGTRAN"));
                // M2's row stays NULL rather than 'N', so it was skipped and never flagged.
                Assert.Equal(DBNull.Value, Db.Scalar(Db.BankFile, "SELECT SMSSENTYN FROM TRANMAST WHERE ACNO='M2'"));
            }
            finally { Ui.Close(main); }
        }
}
}
