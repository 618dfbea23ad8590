/*
 * Four xUnit tests cover the bank master, the cheque book master, cheque entries with the bank
 * balance, and cheque printing. Each drives a form through its private controls and handlers, then
 * checks BANKMAST, CHQBOOKMAST, CHQBOOKTRAN or CHQTRAN. Leaves link to entries through
 * CHQBOOKTRAN.PAIDID, where 0 marks a free leaf, and the third test expects it to hold the ID of
 * the CHQTRAN entry using the leaf.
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
    public class ChequeTests
    {
        public ChequeTests()
        {
            Db.Reset();
            Db.Settings();
        }


        /// <summary>
        /// This writes one book, always BOOKNO 1 and dated 2026-12-01, plus a free leaf for each
        /// number from from to upto inclusive, all kept as text. For example, Book(1, 1, 101, 103)
        /// gives leaves 101, 102 and 103.
        /// </summary>
        static void Book(int bank, int book, int from, int upto)
        {
            Db.Exec(Db.BaseMent, "INSERT INTO CHQBOOKMAST (ID,BANKID,BOOKNO,BOOKDATE,FROMNO,UPTONO) VALUES (?,?,1,'2026-12-01 00:00:00',?,?)", book, bank, from.ToString(), upto.ToString());
            for (int no = from; no <= upto; no++) Db.Exec(Db.BaseMent, "INSERT INTO CHQBOOKTRAN (CHQBOOKMASTID,CHQNO,PAIDID) VALUES (?,?,0)", book, no.ToString());
        }

        [Fact]
        public void BankMasterSavesAndRemovesABank()
        {
            Ui.AnswerMessages(DialogResult.Yes);
            Db.Exec(Db.BaseMent, "INSERT INTO BANKMAST (ID,NAME) VALUES (1,'SBI')");
            var form = Ui.Open<frmBankMast>();
            Ui.Run(() =>
            {
                Priv.Click(form, "btnAdd");
                // With SBI at ID 1, Add is expected to propose the next ID, 2.
                Assert.Equal("2", Priv.Get<TextEdit>(form, "txtID").Text);
                Priv.Get<TextEdit>(form, "txtBankName").Text = "HDFC";
                Priv.Click(form, "btnSave");
                var view = Priv.Get<GridView>(form, "gvBankName");
                Assert.Equal(2, view.RowCount);
                // Focus moves to row 1 and back so that row 0 is newly focused, and its bank is
                // then expected in txtBankName.
                view.FocusedRowHandle = 1;
                view.FocusedRowHandle = 0;
                Assert.Equal("SBI", Priv.Get<TextEdit>(form, "txtBankName").Text);
                // A bank picked from the grid is renamed, not added again.
                Priv.Get<TextEdit>(form, "txtBankName").Text = "STATE BANK";
                Priv.Click(form, "btnSave");
                Assert.Equal(new object[] { "STATE BANK", "HDFC" }, new[] { view.GetRowCellValue(0, "BANK"), view.GetRowCellValue(1, "BANK") });
                view.FocusedRowHandle = 0;
                Priv.Click(form, "btnRemove");
            });
            // Removing row 0 deleted the renamed bank, which leaves only ID 2.
            Assert.Equal("2|HDFC", Db.Rows(Db.BaseMent, "SELECT ID||'|'||NAME FROM BANKMAST").Single());
            // Once the list is empty, Remove has nothing to act on.
            Ui.Run(() => { Priv.Click(form, "btnRemove"); Priv.Click(form, "btnRemove"); });
            // A count of zero shows that the first of the two clicks removed HDFC.
            Assert.Equal(0L, Db.Scalar(Db.BaseMent, "SELECT COUNT(*) FROM BANKMAST"));
            Ui.Close(form);
        }

        [Fact]
        public void BookMasterMakesTheLeavesOfANewBookAndReadsBackAnOldOne()
        {
            var shown = Ui.AnswerMessages(DialogResult.Yes);
            Db.Exec(Db.BaseMent, "INSERT INTO BANKMAST (ID,NAME) VALUES (7,'SBI')");
            var form = Ui.Open<frmBookMast>();
            Ui.Run(() =>
            {
                // Validating with no bank chosen must give the bank message instead of numbering a
                // book.
                Priv.Call(form, "cboBankName_Validating", form, new System.ComponentModel.CancelEventArgs());
                Assert.Equal("Kindly Select the Bank First!", shown.Last());
                Priv.Get<ComboBoxEdit>(form, "cboBankName").Text = "SBI";
                Priv.Call(form, "cboBankName_Validating", form, new System.ComponentModel.CancelEventArgs());
                // The bank has no books yet, so its first book number is 1.
                Assert.Equal("1", Priv.Get<TextEdit>(form, "txtBookNo").Text);
                Priv.Call(form, "txtNoOfChq_Validating", form, new System.ComponentModel.CancelEventArgs());
                Assert.Equal("Kindly enter No Of Cheques First!", shown.Last());
                // Without its cheque numbers the book is not saved.
                shown.Clear();
                Priv.Click(form, "btnSave");
                // Single requires exactly one message, and the save must write no CHQBOOKMAST row.
                Assert.Equal("Kindly enter No Of Cheques First!", shown.Single());
                Assert.Equal(0L, Db.Scalar(Db.BaseMent, "SELECT COUNT(*) FROM CHQBOOKMAST"));
                Priv.Get<TextEdit>(form, "txtFromNo").Text = "101";
                Priv.Get<TextEdit>(form, "txtNoOfChq").Text = "5";
                Priv.Call(form, "txtNoOfChq_Validating", form, new System.ComponentModel.CancelEventArgs());
                // The last number is the first plus the count less one: 101 + 5 - 1 = 105.
                Assert.Equal("105", Priv.Get<TextEdit>(form, "txtUptoNo").Text);
                Priv.Get<DateEdit>(form, "dtpBookDate").DateTime = new DateTime(2026, 3, 5);
                Priv.Click(form, "btnSave");
            });
            // Book 1 of bank 7 keeps its date as the text 2026-03-05 00:00:00.
            Assert.Equal("1|7|1|2026-03-05 00:00:00|101|105", Db.Rows(Db.BaseMent, "SELECT ID||'|'||BANKID||'|'||BOOKNO||'|'||BOOKDATE||'|'||FROMNO||'|'||UPTONO FROM CHQBOOKMAST").Single());
            Assert.Equal(new[] { "101", "102", "103", "104", "105" }, Db.Rows(Db.BaseMent, "SELECT CHQNO FROM CHQBOOKTRAN WHERE CHQBOOKMASTID=1 ORDER BY ID"));

            // A new form reads the saved book back: SBI with book 1 is expected to give a count of
            // 105 - 101 + 1 = 5.
            form = Ui.Open<frmBookMast>();
            Ui.Run(() =>
            {
                Priv.Get<ComboBoxEdit>(form, "cboBankName").Text = "SBI";
                Priv.Get<TextEdit>(form, "txtBookNo").Text = "1";
                Priv.Call(form, "txtBookNo_Validating", form, new System.ComponentModel.CancelEventArgs());
                Assert.Equal("5", Priv.Get<TextEdit>(form, "txtNoOfChq").Text);
                Priv.Click(form, "btnRemove");
            });
            // Remove must delete the book's leaves; the CHQBOOKMAST row is not checked here.
            Assert.Equal(0L, Db.Scalar(Db.BaseMent, "SELECT COUNT(*) FROM CHQBOOKTRAN"));
            Ui.Close(form);
        }

        [Fact]
        public void ChequeEntryTakesALeafWhichDeleteFreesAndBalanceIsCreditsLessDebits()
        {
            Ui.AnswerMessages(DialogResult.Yes);
            Db.Exec(Db.BaseMent, "INSERT INTO BANKMAST (ID,NAME) VALUES (1,'SBI'), (2,'HDFC')");
            Book(1, 1, 101, 103);
            // The opening credit of 5000 to SBI takes ID 1 and has no cheque number, so the new
            // entry will be ID 2.
            Db.Exec(Db.BaseMent, "INSERT INTO CHQTRAN (ID,CHQDATE,BANKID,CHQNO,PAIDTO,CR_AMT,DR_AMT) VALUES (1,'2026-12-01 00:00:00',1,'','OPENING',5000,0)");
            var form = Ui.Open<frmChqMast>();
            Ui.Run(() =>
            {
                Ui.WhenShown<frmChqTran>(f =>
                {
                    Priv.Get<ComboBoxEdit>(f, "cboBankName").Text = "SBI";
                    var leaves = Priv.Get<ComboBoxEdit>(f, "cboChqNo");
                    // All three leaves are free, so they are offered in order.
                    Assert.Equal(new object[] { "101", "102", "103" }, leaves.Properties.Items.Cast<object>().ToArray());
                    leaves.Text = "102";
                    Priv.Get<TextEdit>(f, "txtPaidTo").Text = "RAMESH";
                    Priv.Get<TextEdit>(f, "txtDrAmt").Text = "1500";
                    Priv.Click(f, "btnSave");
                });
                Priv.Click(form, "btnAdd");
                var view = Priv.Get<GridView>(form, "gvChqMast");
                // The grid now holds the opening entry and RAMESH's.
                Assert.Equal(2, view.RowCount);
                Assert.Equal("RAMESH", view.GetRowCellValue(1, "PAIDTO"));

                DataTable balances = null;
                Ui.WhenShown<frmBankBalance>(f => balances = (DataTable)Priv.Get<DevExpress.XtraGrid.GridControl>(f, "gcBankBalance").DataSource);
                Priv.Click(form, "btnBankBalance");
                // Balance is credits less debits per bank: SBI is 5000 - 1500 = 3500, and HDFC,
                // with no entries, shows 0. Banks come in name order even though SBI has the lower
                // ID.
                Assert.Equal(new[] { "HDFC 0", "SBI 3500" }, balances.Rows.Cast<DataRow>().Select(r => r["BANK"] + " " + r["BALANCE"]).ToArray());
            });
            // Leaf 102 now holds 2, the ID of RAMESH's entry.
            Assert.Equal("2", Db.Scalar(Db.BaseMent, "SELECT PAIDID FROM CHQBOOKTRAN WHERE CHQNO='102'").ToString());
            Ui.Run(() =>
            {
                Ui.WhenShown<frmChqTran>(f =>
                {
                    Assert.Equal("RAMESH", Priv.Get<TextEdit>(f, "txtPaidTo").Text);
                    Assert.Equal("SBI", Priv.Get<ComboBoxEdit>(f, "cboBankName").Text);
                    Priv.Get<TextEdit>(f, "txtPaidTo").Text = "RAMESH KALE";
                    Priv.Click(f, "btnSave");
                });
                Priv.Get<GridView>(form, "gvChqMast").FocusedRowHandle = 1;
                Priv.Click(form, "btnModify");
                Assert.Equal("RAMESH KALE", Priv.Get<GridView>(form, "gvChqMast").GetRowCellValue(1, "PAIDTO"));
            });
            // The rename is saved in place, and the debit reads back as 1500.0 because it is
            // stored as a real.
            Assert.Equal("RAMESH KALE|1500.0", Db.Rows(Db.BaseMent, "SELECT PAIDTO||'|'||DR_AMT FROM CHQTRAN WHERE ID=2").Single());
            Ui.Run(() =>
            {
                Priv.Get<GridView>(form, "gvChqMast").FocusedRowHandle = 1;
                Priv.Click(form, "btnDelete");
            });
            // Deleting the entry frees its leaf again.
            Assert.Equal("0", Db.Scalar(Db.BaseMent, "SELECT PAIDID FROM CHQBOOKTRAN WHERE CHQNO='102'").ToString());
            Assert.Equal(1L, Db.Scalar(Db.BaseMent, "SELECT COUNT(*) FROM CHQTRAN"));
            // With no entries left, the buttons that act on the focused entry do nothing.
            Ui.Run(() =>
            {
                Priv.Get<GridView>(form, "gvChqMast").FocusedRowHandle = 0;
                // The first Delete removes the opening entry at row 0, and the later clicks meet
                // an empty grid.
                Priv.Click(form, "btnDelete");
                Priv.Click(form, "btnDelete");
                Priv.Click(form, "btnModify");
                Priv.Click(form, "btnPrint");
            });
            Assert.Equal(0L, Db.Scalar(Db.BaseMent, "SELECT COUNT(*) FROM CHQTRAN"));
            Ui.Close(form);
        }

        [Fact]
        public void ChequePrintShowsTheAmountInWordsOnlyWhereTheBankHasALayout()
        {
            var shown = Ui.AnswerMessages(DialogResult.Yes);
            Db.Exec(Db.BaseMent, "INSERT INTO BANKMAST (ID,NAME) VALUES (1,'SBI'), (2,'HDFC')");
            // There are two debits: 1500.5 on SBI dated 2026-12-05 and 10 on HDFC. Only SBI is
            // expected to have a cheque layout.
            Db.Exec(Db.BaseMent, "INSERT INTO CHQTRAN (ID,CHQDATE,BANKID,CHQNO,PAIDTO,CHQTYPE,CR_AMT,DR_AMT) VALUES (1,'2026-12-05 00:00:00',1,'101','RAMESH','BEARER',0,1500.5), (2,'2026-12-06 00:00:00',2,'9','SURESH','BEARER',0,10)");
            var form = Ui.Open<frmChqMast>();
            Ui.Run(() =>
            {
                DataTable printed = null;
                // The DataTable behind the preview's single DataGridView is kept for the checks on
                // the printed row.
                Ui.WhenShown<Form>(f => printed = (DataTable)f.Controls.OfType<DataGridView>().Single().DataSource, "Preview");
                Priv.Get<GridView>(form, "gvChqMast").FocusedRowHandle = 0;
                Priv.Click(form, "btnPrint");
                var row = printed.Rows[0];
                // The date 2026-12-05 is split into one digit per column: day 0 5, month 1 2, year
                // 2 0 2 6.
                Assert.Equal("0|5|1|2|2|0|2|6", string.Join("|", new[] { "DtD1", "DtD2", "DtM1", "DtM2", "DtY1", "DtY2", "DtY3", "DtY4" }.Select(c => row[c])));
                // 1500.5 reads as 1500 rupees and 50 paise.
                Assert.Equal("One Thousand Five Hundred Rupees and Fifty Paise Only", row["AmountInWord"]);
                Assert.Equal("RAMESH", row["PaidTo"]);

                Priv.Get<GridView>(form, "gvChqMast").FocusedRowHandle = 1;
                Priv.Click(form, "btnPrint");
            });
            // HDFC's cheque has no layout, so printing it ends with this message.
            Assert.Equal("Cheque Format does not exist", shown.Last());
            Ui.Close(form);
        }
    }
}
