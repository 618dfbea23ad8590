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
            var shown = Ui.AnswerMessages(DialogResult.Yes);
            Db.Reset();
            Db.Settings("SQLCONNECTION", Db.NewBank());
            Db.Exec(Db.BankFile, "INSERT INTO PIPDAMAS (NUM,ANO,NAME,OP_DT,Period,PHONE1) VALUES ('P1','A1','ASHA','2025-12-20 00:00:00',12,'9000000001'), ('P2','A1','RAVI','2025-12-28 00:00:00',12,'9000000002'), ('P3','A1','UMA','2025-06-01 00:00:00',12,'9000000003')");
            clsDefaultSettings.PIPG.getMaturitySMSString = "A/C ~ACNO MATURES";
            frmSMSGenerator form = null;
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
                form.Close();
            });
            Assert.Equal("Total Message Generated : 2", shown.Last());
            Assert.Equal(new[] { "9000000001|A/C P1 MATURES", "9000000002|A/C P2 MATURES" }, Db.Rows(Db.BaseMent, "SELECT SMSto||'|'||SMSString FROM SMSHistory ORDER BY SMSto"));
        }
    }
}
