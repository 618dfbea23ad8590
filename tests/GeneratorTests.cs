/*
 * Runs frmSMSGenerator end to end against a fresh bank database. The test seeds deposit, recurring
 * and fixed-deposit rows and sets one template per list. It then loads each list into the grid for
 * a date range and generates texts from it. Finally it checks the texts queued in SMSHistory, with
 * ~ACNO, ~TRAMT and ~BALANCE filled in.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;

namespace QuickSMS.Tests
{
    public class GeneratorTests
    {
        [Fact]
        public void MaturityListFromTheBankBecomesQueuedTexts()
        {
            // Confirmations get Yes and OK-only boxes get OK. Every text shown is collected in the
            // returned list.
            var shown = Ui.AnswerMessages(DialogResult.Yes);
            // Reset clears all templates, so the templates are assigned after it. Settings writes
            // into the freshly reset SETTING table.
            Db.Reset();
            Db.Settings("SQLCONNECTION", Db.NewBank());
            // Only P1 and P2 are expected in the maturity list. P3, opened six months before them,
            // shows up only in the monthly collection texts.
            Db.Exec(Db.BankFile, "INSERT INTO PIPDAMAS (NUM,ANO,NAME,OP_DT,Period,PHONE1) VALUES ('P1','A1','ASHA','2025-12-20 00:00:00',12,'9000000001'), ('P2','A1','RAVI','2025-12-28 00:00:00',12,'9000000002'), ('P3','A1','UMA','2025-06-01 00:00:00',12,'9000000003')");
            // Only P1 has a PENT credit, so its text reads PAID 150. P2 and P3 come out as PAID 0.
            Db.Exec(Db.BankFile, "INSERT INTO PIPGTRAN (NUM,TRANDATE,CR_AMT,RptMod) VALUES ('P1','2026-12-10 00:00:00',150,'PENT')");
            Db.Exec(Db.BankFile, "INSERT INTO PIMAMAST (NUM,NAME,OP_DT,Period,PHONE1) VALUES ('R1','GITA','2025-12-10 00:00:00',12,'9000000004')");
            Db.Exec(Db.BankFile, "INSERT INTO FDMEMBER (AcNo,Name,Phone1) VALUES ('FA1','HARI','9000000005')");
            // The expected text shows ~TRAMT taking FD_Amt (5000) and ~BALANCE taking Matu_Amt
            // (5500).
            Db.Exec(Db.BankFile, "INSERT INTO FDMASTER (FdrNo,AcNo,FD_Amt,Matu_Amt,FD_Date,Matu_Date) VALUES ('F1','FA1',5000,5500,'2025-12-15 00:00:00','2026-12-15 00:00:00')");
            clsDefaultSettings.PIPG.getMaturitySMSString = "A/C ~ACNO MATURES";
            clsDefaultSettings.PIPG.getMonthlyDepositSMSString = "~ACNO PAID ~TRAMT";
            clsDefaultSettings.PIMA.getMaturitySMSString = "RD ~ACNO MATURES";
            clsDefaultSettings.FIXD.getMaturityReminderSMSString = "FD ~ACNO OF ~TRAMT MATURES ~BALANCE";
            frmSMSGenerator form = null;
            // The form is built and driven on the single UI thread. Any exception it raises is
            // rethrown here.
            Ui.Run(() =>
            {
                Ui.StartLikeMain();
                form = new frmSMSGenerator();
                form.Show();
                Priv.Get<DateEdit>(form, "dtpFromDate").DateTime = new DateTime(2026, 12, 1);
                Priv.Get<DateEdit>(form, "dtpUptoDate").DateTime = new DateTime(2026, 12, 31);
                Priv.Click(form, "btnPIPGMaturityReminder");
                var view = Priv.Get<GridView>(form, "GVList");
                Assert.Equal(2, view.RowCount);
                Assert.Equal("9000000001", view.GetRowCellValue(0, "PHONE"));
                Priv.Get<DateEdit>(form, "dtpSendDate").DateTime = DateTime.Today;
                Priv.Click(form, "btnGenerate");
                // The count covers the two maturity rows loaded above.
                Assert.Equal("Total Message Generated : 2", shown.Last());
                // The other lists, each read through its own columns.
                foreach (var list in new[] { "btnPIPGMonthlyCollection", "btnPIMAMaturityReminder", "btnFIXDMaturityReminder" })
                {
                    Priv.Click(form, list);
                    Priv.Click(form, "btnGenerate");
                }
                form.Close();
            });
            // Sorted by phone, then by text. The seven rows are two deposit maturities, three
            // monthly collections, one recurring maturity and one fixed-deposit reminder.
            Assert.Equal(new[] { "9000000001|A/C P1 MATURES", "9000000001|P1 PAID 150", "9000000002|A/C P2 MATURES", "9000000002|P2 PAID 0", "9000000003|P3 PAID 0", "9000000004|RD R1 MATURES", "9000000005|FD F1 OF 5000 MATURES 5500" },
                Db.Rows(Db.BaseMent, "SELECT SMSto||'|'||SMSString FROM SMSHistory ORDER BY SMSto, SMSString"));
        }
    }
}
