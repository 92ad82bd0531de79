/*
 * Drives the draft screens end to end as a user would and checks each outcome twice: in the dialog
 * texts captured while the screen works, and in the draft's status read back afterwards through
 * 票据信息. Most tests open a screen, wrap their steps in a Dialogs scope, and close the screen in a
 * finally block, so a failed assertion never leaves an MDI child behind for the next test. Apply
 * is the shared path for screens built on FrmAcceptTicketBase: list, click the row, fill, submit,
 * then wait for the replies. Issue and the DraftScreens helpers build new drafts; the seeded
 * drafts are used by their fixed 30-digit numbers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DalmeLia;
using DevComponents.DotNetBar;
using PubControl;
using TradeManager;
using Xunit;
using static ClientTests.DraftScreens;

namespace ClientTests
{
    /// <summary>
    /// 041_TradeManager's electronic commercial drafts against the bank-server stand-in: a draft is
    /// issued, accepted, presented to the payee, received, endorsed, signed and presented for
    /// payment through the screens, each step moving its status on the server (seeded drafts in
    /// seed.xml &lt;ecds&gt; serve the single-step tests).
    /// </summary>
    [Collection("client")]
    public class DraftTests
    {
        /// <summary>
        /// The one ClientFixture of the "client" collection; xUnit runs tests in the same
        /// collection one at a time, so tests never overlap on the screens or on the server's
        /// drafts.
        /// </summary>
        private readonly ClientFixture client;

        public DraftTests(ClientFixture client)
        {
            this.client = client;
        }

        /// <summary>出票申请: the drawer's account, a commercial draft (AC02) on the acceptor, to the payee; gives the new draft's number.</summary>
        private string Issue(string drawer, string acceptor, string payee, string amount)
        {
            // Builds the names by prefixing the account numbers and fixes the acceptor's bank code
            // and a due date 90 days from today, so callers only choose the three accounts and the
            // amount.
            return DraftScreens.Issue(client, drawer, acceptor, "承兑人 " + acceptor, "103100000018", payee, "收款人 " + payee, amount, 90);
        }

        /// <summary>Submits an application on a listed draft of a FrmAcceptTicketBase screen; gives the dialog texts.</summary>
        private static List<string> Apply(FrmAcceptTicketBase screen, string accNo, string idNb, Action fill = null)
        {
            // Every dialog raised during the steps below is answered with OK and its text
            // recorded; the list is still readable after the scope ends, because Dispose only
            // stops the timer.
            using (Dialogs dialogs = new Dialogs())
            {
                Query(screen, accNo);
                // Asserts that the draft is listed for the account; if not, the test fails here
                // and nothing is filled or submitted.
                ClickRow(screen, idNb);
                // Runs after the row click, so it can read fields the click has filled and
                // overwrite them before submitting.
                if (fill != null)
                    fill();
                // Calls the submit handler itself, with the screen as the sender, rather than
                // clicking a control.
                screen.buttonX1_Click(screen, EventArgs.Empty);
                // Pumps messages eight times at 25 ms, so the 50 ms timer gets a chance to catch
                // the result dialogs before the texts are returned.
                dialogs.Settle();
                return dialogs.Texts;
            }
        }

        [Fact]
        public void DraftGoesFromIssueToPaymentThroughEachReply()
        {
            // Beijing is both drawer and acceptor and Shanghai is the payee, so the acceptance
            // reply below comes from the drawer's own account.
            string id = Issue(Beijing, Beijing, Shanghai, "12345.67");
            Assert.Equal("CS01", Status(client, Beijing, id));

            // The acceptor signs (SU00); Reply asserts that the draft is listed before the reply
            // and gone after it.
            Reply<FrmAcepReply>(client, Beijing, id, "SU00");
            Assert.Equal("CS02", Status(client, Beijing, id));

            FrmAcceptTicket present = Open<FrmAcceptTicket>(client, "提示收票");
            try
            {
                Assert.Contains(Apply(present, Beijing, id), s => s.Contains("成功"));
                // After the row click, the payee's name on the screen is the one Issue built from
                // the payee's account.
                Assert.Equal("收款人 " + Shanghai, present.ToName.Text);
            }
            finally
            {
                present.Close();
            }
            // From this step on, the status is read through the payee's account, not the drawer's.
            Assert.Equal("CS03", Status(client, Shanghai, id));

            Reply<FrmRecvReply>(client, Shanghai, id, "SU00");
            // The payee has signed its receipt, so Shanghai now holds the draft and endorses it
            // next.
            Assert.Equal("CS04", Status(client, Shanghai, id));

            FrmBackEndorsement endorse = Open<FrmBackEndorsement>(client, "背书转让");
            try
            {
                Assert.Contains(Apply(endorse, Shanghai, id, () =>
                {
                    // Hq is the endorsee; its reply below makes it the holder that presents for
                    // payment.
                    endorse.txtToAccNo.Text = Hq;
                    endorse.ToName.Text = "示例集团有限公司";
                    endorse.txtToOpBnk.Text = "103100000018";
                }), s => s.Contains("成功"));
            }
            finally
            {
                endorse.Close();
            }
            // No status is asserted here; the next step only succeeds if Hq now holds the draft.
            Reply<FrmBackReply>(client, Hq, id, "SU00");

            FrmRemindPay pay = Open<FrmRemindPay>(client, "提示付款");
            try
            {
                Assert.Contains(Apply(pay, Hq, id, () =>
                {
                    Ui.Field<UCcombox>(pay, "ucOnlineFlag").SetDictTextByKey("SM00");
                    Ui.Field<UCcombox>(pay, "ucUnExpire").SetDictTextByKey("PD01");
                }), s => s.Contains("成功"));
            }
            finally
            {
                pay.Close();
            }
            // The whole chain ends with the status the server gives after the payment presentation
            // made by Hq.
            Assert.Equal("CS11", Status(client, Hq, id));
        }

        [Fact]
        public void PaymentFromAnAcceptorShortOfFundsDishonoursTheDraft()
        {
            // Seeded draft …0103: 500 000.00 accepted by 110101040000026 (balance 128 650.00), held by 310101040000034.
            const string id = "210310000001820250115000000103";
            FrmRemindPay pay = Open<FrmRemindPay>(client, "提示付款");
            try
            {
                // Presented by the holder Shanghai. The seed comment gives a balance of 128 650.00
                // against 500 000.00, so the server's reply carries a refusal rather than 成功.
                List<string> texts = Apply(pay, Shanghai, id, () =>
                {
                    Ui.Field<UCcombox>(pay, "ucOnlineFlag").SetDictTextByKey("SM00");
                    Ui.Field<UCcombox>(pay, "ucUnExpire").SetDictTextByKey("PD00");
                });
                Assert.Contains(texts, s => s.Contains("承兑人拒付"));
                // The submit button is still enabled after the refusal.
                Assert.True(pay.buttonX1.Enabled);
            }
            finally
            {
                pay.Close();
            }
            Assert.Equal("CS12", Status(client, Shanghai, id));
        }

        [Fact]
        public void OverduePaymentIsRefusedOnTheScreenWithoutAReason()
        {
            // Seeded draft …0122: due 3 days ago, held by 110101040000026.
            const string id = "210310000001820250115000000122";
            FrmRemindPay pay = Open<FrmRemindPay>(client, "提示付款");
            try
            {
                List<string> texts = Apply(pay, Beijing, id, () =>
                {
                    // Read before anything is set: the screen itself fills ucIsExpire with EX01
                    // when this overdue draft's row is clicked.
                    Assert.Equal("EX01", Ui.Field<UCcombox>(pay, "ucIsExpire").GetDictKey());
                    Ui.Field<UCcombox>(pay, "ucOnlineFlag").SetDictTextByKey("SM00");
                    Ui.Field<UCcombox>(pay, "ucUnExpire").SetDictTextByKey("PD00");
                });
                // The message must match as a whole string, not just contain it.
                Assert.Contains("请填写逾期原因说明", texts);
                Assert.DoesNotContain(texts, s => s.Contains("成功") || s.Contains("拒付"));
            }
            finally
            {
                pay.Close();
            }
            // The screen's refusal leaves the server's status at CS04; nothing was sent.
            Assert.Equal("CS04", Status(client, Beijing, id));
        }

        [Fact]
        public void DrawerWithdrawsADraftNotYetReceived()
        {
            // Hq draws on Beijing to Shanghai; the payee has not yet replied, so the draft can
            // still be withdrawn.
            string id = Issue(Hq, Beijing, Shanghai, "2345.00");
            FrmCancelTicket screen = Open<FrmCancelTicket>(client, "撤票");
            try
            {
                Assert.Contains(Apply(screen, Hq, id), s => s.Contains("成功"));
                // A second query after the withdrawal must no longer list the draft for the
                // drawer.
                Query(screen, Hq);
                Assert.DoesNotContain(id, Listed(screen));
            }
            finally
            {
                screen.Close();
            }
            Assert.Equal("CS16", Status(client, Hq, id));
        }

        [Fact]
        public void IssueWithoutAcceptorAccountIsRefusedOnTheScreen()
        {
            FrmRemitRequisition screen = Open<FrmRemitRequisition>(client, "出票申请");
            try
            {
                using (Dialogs dialogs = new Dialogs())
                {
                    // Only the account and amount are given; the acceptor's account is left empty,
                    // so the screen's own check must stop the submission.
                    ChooseAccount(screen, Hq);
                    Ui.Field<UCmoney>(screen, "uCmoney").Text = "100.00";
                    Ui.Click(Ui.Field<Control>(screen, "btnSubmit"));
                    dialogs.Settle();
                    Assert.Contains("承兑人账号不能为空", dialogs.Texts);
                    Assert.DoesNotContain(dialogs.Texts, s => s.Contains("成功"));
                }
            }
            finally
            {
                screen.Close();
            }
        }

        [Fact]
        public void DiscountTrialThenApplicationPaysTheHolderAndTheBankHoldsTheDraft()
        {
            // Seeded draft …0105: 100 000.00 held by 110101040000018, due in 150 days.
            const string id = "210310000001820250115000000105";
            FrmDiscount screen = Open<FrmDiscount>(client, "贴现");
            try
            {
                using (Dialogs dialogs = new Dialogs())
                {
                    Query(screen, Hq);
                    ClickRow(screen, id);
                    // Tick clears CheckAll before ticking, so only this draft is in the discount;
                    // the ClickRow before it fills the row's details first.
                    Tick(screen, id);
                    Ui.Field<Control>(screen, "txtRate").Text = "0.036";
                    // The trial fills txtTotalPayAmt: interest 100 000.00 × 0.036 × 150 / 360 = 1
                    // 500.00, leaving 98 500.00.
                    Ui.Click(Ui.Field<Control>(screen, "buttonCount"));
                    // 100 000.00 less 3.6% a year for 150 days (actual/360).
                    Assert.Equal("98500.00", Ui.Field<Control>(screen, "txtTotalPayAmt").Text);

                    Ui.Field<UCcombox>(screen, "ucAccountFlg").SetDictTextByKey("SM00");
                    Ui.Field<Control>(screen, "txtDBKAccNo").Text = "0";
                    Ui.Field<Control>(screen, "txtDBKNam").Text = "示例银行北京市分行营业部";
                    Ui.Field<Control>(screen, "txtDBKOpBnk").Text = "103100000018";
                    Ui.Field<Control>(screen, "txtAOAAccNo").Text = Hq;
                    Ui.Field<UCcombox>(screen, "uCcombox2").SetDictTextByKey("0");
                    // Confirming only goes through after a trial; the next test checks the message
                    // shown without one.
                    Ui.Click(Ui.Field<Control>(screen, "btnConfirm"));
                    dialogs.Settle();
                    Assert.Contains(dialogs.Texts, s => s.Contains("成功"));
                    // After discounting, the draft is no longer the holder's to list.
                    Query(screen, Hq);
                    Assert.DoesNotContain(id, Listed(screen));
                }
            }
            finally
            {
                screen.Close();
            }
            // TodaysEntries rows are compared at index 0 (side), 1 (amount) and 4 (summary); the
            // credit must equal the trial's 98 500.00.
            Assert.Contains(PaymentTests.TodaysEntries(client, Hq), e => e[0] == "贷" && decimal.Parse(e[1]) == 98500m && e[4] == "票据贴现");
            Assert.Equal("CS15", Status(client, Hq, id));
        }

        [Fact]
        public void DiscountNeedsATrialAndARateAsAFraction()
        {
            FrmDiscount screen = Open<FrmDiscount>(client, "贴现");
            try
            {
                using (Dialogs dialogs = new Dialogs())
                {
                    Query(screen, Shanghai);
                    ClickRow(screen, "210310000001820250115000000102");
                    Tick(screen, "210310000001820250115000000102");
                    // Confirmed before any trial, so the screen has to refuse it with the 试算
                    // message.
                    Ui.Click(Ui.Field<Control>(screen, "btnConfirm"));
                    dialogs.Settle();
                    Assert.Contains("请先点击试算，再提交", dialogs.Texts);

                    // A rate typed as a percentage: the bank refuses it, nothing is summed.
                    Ui.Field<Control>(screen, "txtRate").Text = "3.6";
                    Ui.Click(Ui.Field<Control>(screen, "buttonCount"));
                    dialogs.Settle();
                    Assert.Contains(dialogs.Texts, s => s.Contains("贴现率错误"));
                    // With the rate refused, the total stays 0.00.
                    Assert.Equal("0.00", Ui.Field<Control>(screen, "txtTotalPayAmt").Text);
                }
            }
            finally
            {
                screen.Close();
            }
        }

        [Fact]
        public void DiscountContractNumbersGoToTheDraftChosenAfterASecondQuery()
        {
            FrmDiscount screen = Open<FrmDiscount>(client, "贴现");
            try
            {
                using (Dialogs dialogs = new Dialogs())
                {
                    Query(screen, Shanghai);
                    // The second query of the same account is the case this test covers; the draft
                    // is then chosen after it.
                    Query(screen, Shanghai);
                    ComboBox drafts = Ui.Field<ComboBox>(screen, "ucIDNB");
                    // Picks the last draft in the combo, so the contract's row has to be found
                    // again by number, not by position.
                    drafts.SelectedIndex = drafts.Items.Count - 1;
                    Ui.Field<Control>(screen, "txtContactNo").Text = "HT-2025-9001";
                    Ui.Field<Control>(screen, "txtInvoiceNo").Text = "FP-9001";
                    Ui.Click(Ui.Field<Control>(screen, "btnAddContact"));
                    dialogs.Settle();
                    Assert.DoesNotContain("数据不正确，请重新操作", dialogs.Texts);
                    // The row is found through the draft number shown in the combo; if that draft
                    // is not listed, IndexOf gives -1 and the row lookup below throws.
                    int row = Listed(screen).IndexOf(drafts.SelectedItem.ToString());
                    Assert.Equal("HT-2025-9001", Ui.Field<UcShowDetail>(screen, "lstRecv").dgvSimeple.Rows[row].Cells["ContactNo"].Value);
                }
            }
            finally
            {
                screen.Close();
            }
        }

        [Fact]
        public void EndorsementRevokedBeforeTheReplyGivesTheDraftBack()
        {
            // Seeded draft …0106: held by 310101040000034.
            const string id = "210310000001820250115000000106";
            FrmBackEndorsement endorse = Open<FrmBackEndorsement>(client, "背书转让");
            try
            {
                Assert.Contains(Apply(endorse, Shanghai, id, () =>
                {
                    // The endorser is the holder: its province (31) and account, as the screen joins them.
                    Assert.Equal("31" + Shanghai, endorse.txtFrAccNo.Text);
                    // No box on the screen shows "<error>", so every field the screen reads for
                    // this draft was present in the reply.
                    Assert.Empty(ErrorBoxes(endorse));
                    endorse.txtToAccNo.Text = Hq;
                    endorse.ToName.Text = "示例集团有限公司";
                    endorse.txtToOpBnk.Text = "103100000018";
                }), s => s.Contains("成功"));
            }
            finally
            {
                endorse.Close();
            }
            // Status after the endorsement is applied for but before any reply; the revocation
            // below works on this state.
            Assert.Equal("CS05", Status(client, Shanghai, id));

            FrmCancel screen = Open<FrmCancel>(client, "撤销");
            try
            {
                using (Dialogs dialogs = new Dialogs())
                {
                    // Set before the query, so the list holds applications of this kind only.
                    Ui.Field<UCcombox>(screen, "ucAppType").SetDictTextByKey("0100");
                    Query(screen, Shanghai);
                    ClickRow(screen, id);
                    // Clicking the row shows the endorsee Hq as the counterparty of the
                    // application being revoked.
                    Assert.Equal(Hq, Ui.Field<Control>(screen, "txtCpdAccNo").Text.Trim());
                    Ui.Click(Ui.Field<Control>(screen, "btnCancel"));
                    dialogs.Settle();
                    Assert.Contains(dialogs.Texts, s => s.Contains("成功"));
                    Query(screen, Shanghai);
                    Assert.DoesNotContain(id, Listed(screen));

                    // Revoking the same application again: nothing is listed to revoke.
                    Ui.Click(Ui.Field<Control>(screen, "btnCancel"));
                    dialogs.Settle();
                    Assert.Contains("请选择一笔需要撤销的交易", dialogs.Texts);
                }
            }
            finally
            {
                screen.Close();
            }
            // After the revocation, the status is back to CS04, the state of a draft held by
            // Shanghai.
            Assert.Equal("CS04", Status(client, Shanghai, id));
        }

        [Fact]
        public void RecoursePartyAgreesToPayAndTheHolderIsPaidOnItsReply()
        {
            // Seeded draft …0107: in recourse (CS13) on its drawer 110101040000018 for 30 000.00, held by 310101040000034.
            const string id = "210310000001820250115000000107";
            FrmRecurseAgree agree = Open<FrmRecurseAgree>(client, "同意清偿");
            try
            {
                Assert.Contains(Apply(agree, Hq, id, () =>
                {
                    // The box named txtContNo shows the amount of 30 000.00 on this screen.
                    Assert.Equal("30000.00", Ui.Field<Control>(agree, "txtContNo").Text);
                    // 同意清偿人: the party pursued (Hq, the drawer), not the acceptor.
                    Assert.Equal(new[] { "示例集团有限公司", Hq }, new[] { agree.ToName.Text, agree.txtToAccNo.Text });
                    Assert.Empty(ErrorBoxes(agree));
                }), s => s.Contains("成功"));
            }
            finally
            {
                agree.Close();
            }
            // Read through Hq's account, the party that agreed to pay.
            Assert.Equal("CS14", Status(client, Hq, id));

            // The box labelled 同意清偿金额 shows the amount agreed, not the invoice number.
            Reply<FrmRecurseAgreeReply>(client, Shanghai, id, "SU00", dlg => Assert.Equal("30000.00", Ui.Field<Control>(dlg, "txtInvoiceNo").Text));
            // After the holder signs, the status is CS11, and both ledgers record the 30 000.00
            // with the summary 追索清偿: Hq as a debit (借) and Shanghai as a credit (贷).
            Assert.Equal("CS11", Status(client, Shanghai, id));
            Assert.Contains(PaymentTests.TodaysEntries(client, Hq), e => e[0] == "借" && decimal.Parse(e[1]) == 30000m && e[4] == "追索清偿");
            Assert.Contains(PaymentTests.TodaysEntries(client, Shanghai), e => e[0] == "贷" && decimal.Parse(e[1]) == 30000m && e[4] == "追索清偿");
        }
    }
}
