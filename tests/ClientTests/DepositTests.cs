/*
 * Drives the notice-deposit-to-demand screen through the shared UI helpers and checks balances and
 * notice states on the seeded sub-accounts. Each test gets a fresh screen from Open, which also
 * chooses the account, and closes it in finally. SubAccounts re-runs the sub-account query each
 * time it is called, so reads made after a withdrawal see the new balances. PickSubAccount and
 * PickNotice must run before the amount is typed and btnPreNoticeToDem is clicked. Every dialog
 * raised by a submit is captured inside a Dialogs scope so its texts can be asserted in order.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using Investment;
using PubControl;
using Xunit;
using Dialogs = ClientTests.FinancingTests.Dialogs;
using Screens = ClientTests.FinancingTests.Screens;

namespace ClientTests
{
    /// <summary>
    /// 022_Investment: notice deposit to demand deposit (通知存款转活期), opened from the 融资投资 tab.
    /// The seed holds four notice sub-accounts under 110101040000018: 0001 (500000.00, notice
    /// N000101 of 200000.00 due), 0002 (300000.00, notice N000201 due in 6 days), 0003 (80000.00),
    /// 0004 (60000.00).
    /// </summary>
    [Collection("client")]
    public class DepositTests
    {
        /// <summary>
        /// Shared by every test in the "client" collection; only Open uses it, to reach the screen
        /// through the main window's tabs.
        /// </summary>
        private readonly ClientFixture client;

        public DepositTests(ClientFixture client)
        {
            this.client = client;
        }

        /// <summary>
        /// Opens the screen from its tab and menu entry, then chooses the account so the seeded
        /// sub-accounts can be queried.
        /// </summary>
        private FrmPreNoticeToDem Open()
        {
            FrmPreNoticeToDem screen = Screens.Open<FrmPreNoticeToDem>(client, "融资投资", "通知存款转活期");
            Screens.ChooseAccount(screen, "110101040000018");
            return screen;
        }

        private static ZenbeNor.csDataImport SubAccounts(FrmPreNoticeToDem screen)
        {
            // Clicking btnSubmit first makes the returned data reflect any withdrawal already
            // made, rather than the list as it was when the screen opened.
            Screens.Click(screen, "btnSubmit");
            return Ui.Field<ZenbeNor.csDataImport>(screen, "noticedata");
        }

        private static void PickSubAccount(FrmPreNoticeToDem screen, string seq)
        {
            // Re-queries the sub-accounts, finds the row whose SubAccSeq equals seq and clicks it
            // in ucShowDetail1, which fills txtSubNo.
            Screens.ClickRow(Ui.Field<UcShowDetail>(screen, "ucShowDetail1"), Screens.Row(SubAccounts(screen), "SubAccSeq", seq));
        }

        /// <summary>Ticks 按已建立通知支取, lists the notices of the last 30 days and picks one.</summary>
        private static ZenbeNor.csDataImport PickNotice(FrmPreNoticeToDem screen, string ntfSeq)
        {
            Ui.Field<CheckBoxX>(screen, "cheBoxChoice").Checked = true;
            // Moves the start of the notice query 30 days back before btnQry runs, so the seeded
            // notices fall inside the listed range.
            Ui.Field<DateTimePicker>(screen, "DTStart").Value = DateTime.Today.AddDays(-30);
            Screens.Click(screen, "btnQry");
            ZenbeNor.csDataImport notices = Ui.Field<ZenbeNor.csDataImport>(screen, "NoticeData2");
            Screens.ClickRow(Ui.Field<UcShowDetail>(screen, "ucShowDetail2"), Screens.Row(notices, "NTFSEQ", ntfSeq));
            return notices;
        }

        [Fact]
        public void PartialWithdrawalByANoticeMovesTheAmountAndUsesTheNotice()
        {
            FrmPreNoticeToDem screen = Open();
            try
            {
                PickSubAccount(screen, "0001");
                Assert.Equal("0001", Ui.Field<TextBoxX>(screen, "txtSubNo").Text);
                PickNotice(screen, "N000101");
                Assert.Equal("N000101", Ui.Field<TextBoxX>(screen, "txtNoticeNo").Text);
                // 500000.00 minus this 120000 leaves the 380000.00 asserted below for 0001.
                Ui.Field<UCmoney>(screen, "edtAmt").Text = "120000";
                using (Dialogs dialogs = new Dialogs())
                {
                    Screens.Click(screen, "btnPreNoticeToDem");
                    Assert.Equal(new[] { "交易成功" }, dialogs.Texts);
                }
                ZenbeNor.csDataImport subs = SubAccounts(screen);
                // GetFieldByNames values are trimmed before comparing because the fields may carry
                // padding.
                Assert.Equal("380000.00", subs.GetFieldByNames("AccBal", Screens.Row(subs, "SubAccSeq", "0001")).Trim());
                // cheBoxChoice is still ticked from PickNotice, so btnQry lists the notices again
                // with their new state.
                Screens.Click(screen, "btnQry");
                ZenbeNor.csDataImport notices = Ui.Field<ZenbeNor.csDataImport>(screen, "NoticeData2");
                // Once the notice has been drawn on, its NoticeSts reads "1".
                Assert.Equal("1", notices.GetFieldByNames("NoticeSts", Screens.Row(notices, "NTFSEQ", "N000101")).Trim());
            }
            finally
            {
                // Closed in finally so a failed assertion does not leave the screen open for the
                // next test in the shared collection.
                screen.Close();
            }
        }

        [Fact]
        public void FullWithdrawalWithoutANoticeClosesTheSubAccount()
        {
            FrmPreNoticeToDem screen = Open();
            try
            {
                PickSubAccount(screen, "0003");
                // With no notice chosen, the flag for 0003 reads key "0", which this test treats
                // as a full withdrawal.
                Assert.Equal("0", Ui.Field<UCcombox>(screen, "uCcbFlag").GetDictKey());
                using (Dialogs dialogs = new Dialogs())
                {
                    Screens.Click(screen, "btnPreNoticeToDem");
                    // Without a notice the screen first asks for confirmation and then reports
                    // success; both texts and their order are asserted.
                    Assert.Equal(new[] { "确定通知存款支取吗？", "交易成功" }, dialogs.Texts);
                }
                // A full withdrawal removes 0003 from the re-queried sub-account list.
                Assert.DoesNotContain("0003", Screens.Column(SubAccounts(screen), "SubAccSeq"));
            }
            finally
            {
                screen.Close();
            }
        }

        [Fact]
        public void WithdrawalsBreakingTheNoticeDepositRulesAreRefused()
        {
            FrmPreNoticeToDem screen = Open();
            try
            {
                // A notice whose drawing day has not come.
                PickSubAccount(screen, "0002");
                PickNotice(screen, "N000201");
                Ui.Field<UCmoney>(screen, "edtAmt").Text = "50000";
                using (Dialogs dialogs = new Dialogs())
                {
                    Screens.Click(screen, "btnPreNoticeToDem");
                    // The refusal carries the drawing date in yyyyMMdd, six days from today;
                    // Single also requires that exactly one dialog was shown.
                    Assert.Contains("未到通知支取日期 " + DateTime.Today.AddDays(6).ToString("yyyyMMdd"), dialogs.Texts.Single());
                }

                // Without a notice: a partial withdrawal of no amount, then of the whole balance.
                Ui.Field<CheckBoxX>(screen, "cheBoxChoice").Checked = false;
                // The checkbox is cleared before picking 0004 so the next withdrawal uses no
                // notice.
                PickSubAccount(screen, "0004");
                // Key "1" makes the withdrawal partial; edtAmt is still empty, so the amount
                // checked is 0.
                Ui.Field<UCcombox>(screen, "uCcbFlag").SetDictTextByKey("1");
                using (Dialogs dialogs = new Dialogs())
                {
                    Screens.Click(screen, "btnPreNoticeToDem");
                    // Settle waits for pending dialogs so the amount message is present before
                    // Texts is read.
                    dialogs.Settle();
                    Assert.Equal(new[] { "金额不能为0！" }, dialogs.Texts);
                }
                Ui.Field<UCmoney>(screen, "edtAmt").Text = "60000";
                using (Dialogs dialogs = new Dialogs())
                {
                    Screens.Click(screen, "btnPreNoticeToDem");
                    Assert.Equal("确定通知存款支取吗？", dialogs.Texts[0]);
                    // 60000 equals the whole 60000.00 balance of 0004, so a partial withdrawal of
                    // it is refused after the confirmation.
                    Assert.Contains("部分支取金额应小于子账户余额 60000.00", dialogs.Texts[1]);
                }
                ZenbeNor.csDataImport subs = SubAccounts(screen);
                // Both balances are unchanged, which shows that neither refusal moved any money.
                Assert.Equal("300000.00", subs.GetFieldByNames("AccBal", Screens.Row(subs, "SubAccSeq", "0002")).Trim());
                Assert.Equal("60000.00", subs.GetFieldByNames("AccBal", Screens.Row(subs, "SubAccSeq", "0004")).Trim());
            }
            finally
            {
                screen.Close();
            }
        }
    }
}
