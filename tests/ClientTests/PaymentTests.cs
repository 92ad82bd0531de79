using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DalmeLia;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using FundSettle;
using OtherQuery;
using PubControl;
using SerialQuery;
using Xunit;
using ZenbeNor;

namespace ClientTests
{
    /// <summary>
    /// Answers every message box (FrmDialog) the client shows while it lives and keeps their texts: a
    /// dialog is confirmed unless cancel says otherwise for its text. Input hints (Balloon) are closed.
    /// </summary>
    internal sealed class DialogAnswers : IDisposable
    {
        /// <summary>
        /// Filled on the UI thread by the timer, in the order the boxes appeared.
        /// </summary>
        public readonly List<string> Dialogs = new List<string>();
        private readonly Timer timer = new Timer { Interval = 30 };

        public DialogAnswers(Func<string, bool> cancel = null)
        {
            timer.Tick += delegate
            {
                // A box whose DialogResult is already set has been answered but may not be hidden
                // yet. It is skipped, so it is neither recorded nor pressed twice.
                foreach (FrmDialog d in Application.OpenForms.OfType<FrmDialog>().Where(f => f.Visible && f.DialogResult == DialogResult.None).ToList())
                {
                    Dialogs.Add(d.DlgText);
                    // Its own buttons: a box without 取消 can only be confirmed.
                    Button[] buttons = d.Controls.OfType<Button>().ToArray();
                    // Cancel is used only when the predicate asks for it and the box has a cancel
                    // button. Otherwise OK is pressed, and First throws if no OK button exists.
                    Button press = cancel != null && cancel(d.DlgText) ? buttons.FirstOrDefault(x => x.DialogResult == DialogResult.Cancel) : null;
                    (press ?? buttons.First(x => x.DialogResult == DialogResult.OK)).PerformClick();
                }
                foreach (Balloon b in Application.OpenForms.OfType<Balloon>().Where(f => f.Visible).ToList())
                {
                    b.Close();
                }
            };
            timer.Start();
        }

        /// <summary>Lets pending answers and hints arrive.</summary>
        public void Settle()
        {
            // Pumps for about 10 × 30 ms = 300 ms, so the timer can tick.
            for (int i = 0; i < 10; i++)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(30);
            }
        }

        public void Dispose()
        {
            // Settles before stopping, so a box shown just at the end is still answered and
            // recorded.
            Settle();
            timer.Stop();
            timer.Dispose();
        }
    }

    /// <summary>
    /// 016_FundSettle's payments and 036_SerialQuery's abnormal transactions, opened from the menu
    /// and answered by the bank-server stand-in; a posting is seen in the account detail (CQRA11).
    /// </summary>
    [Collection("client")]
    public class PaymentTests
    {
        private readonly ClientFixture client;

        public PaymentTests(ClientFixture client)
        {
            this.client = client;
        }

        private T Open<T>(string tab, string button) where T : Form
        {
            client.ClickMenu(tab, button);
            return client.Main.MdiChildren.OfType<T>().Single();
        }

        /// <summary>
        /// Internal so other test classes can pick accounts the same way.
        /// </summary>
        internal static void ChooseAccount(Form screen, string accNo)
        {
            UcAccount combo = Ui.Field<UcAccount>(screen, "cmbDbAcct");
            combo.SelectedIndex = Enumerable.Range(0, combo.Items.Count).Single(i => combo.GetItemText(combo.Items[i]).Contains(accNo));
        }

        /// <summary>Today's entries of an account as the account-detail screen shows them (DrCr, Amt, CpAccNo, CpAccName, Abstract).</summary>
        internal static List<string[]> TodaysEntries(ClientFixture client, string accNo)
        {
            client.ClickMenu("账户查询", "账户明细");
            FrmQryAcctDetail screen = client.Main.MdiChildren.OfType<FrmQryAcctDetail>().Single();
            try
            {
                ChooseAccount(screen, accNo);
                using (new DialogAnswers())
                    Ui.Click(Ui.Field<Control>(screen, "btnSubmit"));
                csDataImport rows = Ui.Field<csDataImport>(screen, "CsDataImportObj");
                string today = DateTime.Today.ToString("yyyyMMdd");
                // Keeps only rows with today's TrDate (yyyyMMdd). Fields are returned in the order
                // DrCrFlag, Amt, CpAccNo, CpAccName, Abstract, which are indexes 0 to 4 for the
                // callers.
                return Enumerable.Range(0, rows.iRecordCounts).Where(i => rows.GetFieldByNames("TrDate", i).Trim() == today)
                    .Select(i => new[] { "DrCrFlag", "Amt", "CpAccNo", "CpAccName", "Abstract" }.Select(f => rows.GetFieldByNames(f, i).Trim()).ToArray()).ToList();
            }
            finally
            {
                screen.Close();
            }
        }

        private static bool HasEntry(List<string[]> entries, string drCr, decimal amt, string cpAccNo)
        {
            // DrCr is matched by substring. The amount is compared as a decimal, so "1111.110"
            // equals 1111.11m.
            return entries.Any(e => e[0].Contains(drCr) && decimal.Parse(e[1]) == amt && e[2] == cpAccNo);
        }

        /// <summary>
        /// Presses a screen's button as a mouse does (the focus moves to it first: the screen closes
        /// its hint when a field it checks is left) and gives the input hint (balloon) it shows.
        /// </summary>
        private static string ClickForHint(Form screen, string button)
        {
            Control b = Ui.Field<Control>(screen, button);
            // Focus first, then pump, so the previous field's leave handling runs before the
            // click, as with a mouse. OnClick is protected and is called through reflection.
            b.Focus();
            Application.DoEvents();
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(b, new object[] { EventArgs.Empty });
            // Read after the click. The result is null when the screen has no balloon.
            Balloon hint = Ui.Field<Balloon>(screen, "BalloonObj");
            return hint == null ? null : hint.Text;
        }

        /// <summary>单笔汇兑: step 1 picks the payee type, step 2 (FrmSingleFundTransfer) opens in the main window.</summary>
        private FrmSingleFundTransfer OpenRemittance(string type)
        {
            TransferNext step1 = Open<TransferNext>("支付结算", "单笔汇兑");
            // The ticked box on step 1 decides the payee type.
            Ui.Field<CheckBoxX>(step1, type).Checked = true;
            Ui.Click(Ui.Field<Control>(step1, "btnNext"));
            return client.Main.MdiChildren.OfType<FrmSingleFundTransfer>().Single();
        }

        private static void FillPayee(FrmSingleFundTransfer screen, string payer, string prov, string accNo, string name, string amt)
        {
            ChooseAccount(screen, payer);
            // A null prov leaves the province as the screen set it.
            if (prov != null)
                Ui.Field<UCcombox>(screen, "ucbProCode").SetDictTextByKey(prov);
            Ui.Field<UCcombox>(screen, "ucbCcy").SetDictTextByKey("01");
            Ui.Field<Control>(screen, "txtCrAcctNo").Text = accNo;
            Ui.Field<Control>(screen, "txtAcctName").Text = name;
            Ui.Field<UCmoney>(screen, "txtAmt").Text = amt;
            Ui.Field<Control>(screen, "txtUse").Text = "货款";
            Ui.Field<CheckBoxX>(screen, "ChkSave").Checked = false;
        }

        [Fact]
        public void GroupTransferOffersOnlyTheGroupsAccountsAndPostsToThePayee()
        {
            FrmGrpFundSingleTransfer screen = Open<FrmGrpFundSingleTransfer>("支付结算", "集团内汇兑");
            try
            {
                ChooseAccount(screen, "110101040000026");
                ComboBoxEx payees = Ui.Field<ComboBoxEx>(screen, "cmbXRecieveNo");
                string[] offered = payees.Items.Cast<object>().Select(o => payees.GetItemText(o)).ToArray();
                // For 026, only 034 is offered as a payee.
                Assert.Single(offered);
                Assert.Contains("310101040000034", offered[0]);
                payees.SelectedIndex = 0;
                Ui.Field<UCmoney>(screen, "tbXMoney").Text = "1111.11";
                using (DialogAnswers answers = new DialogAnswers())
                {
                    Ui.Click(Ui.Field<Control>(screen, "btnSubmit"));
                    answers.Settle();
                    Assert.Equal(new[] { "是否提交！", "提交成功！" }, answers.Dialogs);
                }
            }
            finally
            {
                screen.Close();
            }
            // Both sides are posted: a credit to the payee and a debit to the payer, each naming
            // the other as counterpart.
            Assert.True(HasEntry(TodaysEntries(client, "310101040000034"), "贷", 1111.11m, "110101040000026"));
            Assert.True(HasEntry(TodaysEntries(client, "110101040000026"), "借", 1111.11m, "310101040000034"));
        }

        [Fact]
        public void BankDraftDebitsThePayerAndKeepsThePayee()
        {
            FrmFundExchange screen = Open<FrmFundExchange>("支付结算", "签发汇票");
            try
            {
                ChooseAccount(screen, "110101040000018");
                Ui.Field<Control>(screen, "txtCrAcctNo").Text = "6225880112345678";
                Ui.Field<Control>(screen, "txtAcctName").Text = "北京万通商贸有限公司";
                Ui.Field<UCmoney>(screen, "txtAmt").Text = "2222.22";
                Ui.Field<Control>(screen, "cmbUse").Text = "购货";
                Ui.Field<UCcombox>(screen, "cmbTransFlag").SetDictTextByKey("1");
                using (DialogAnswers answers = new DialogAnswers())
                {
                    Ui.Click(Ui.Field<Control>(screen, "btnSubmit"));
                    answers.Settle();
                    Assert.Equal(new[] { "是否提交？", "交易成功！" }, answers.Dialogs);
                }
            }
            finally
            {
                screen.Close();
            }
            List<string[]> entries = TodaysEntries(client, "110101040000018");
            Assert.Contains(entries, e => e[0].Contains("借") && decimal.Parse(e[1]) == 2222.22m && e[3] == "北京万通商贸有限公司" && e[4] == "签发汇票");
            csDataImport friends = (csDataImport)DataPool.DataPool.Instance.GetDatabyKey("AccountFriend");
            // The payee is kept in DataPool's "AccountFriend" list. An index of 0 or more means it
            // was found.
            Assert.True(friends.getIndexByFilterStr("AccNo='6225880112345678'") >= 0);
        }

        [Fact]
        public void RemittanceToASameBankCorporateAccountChecksThePayeeNameThenPosts()
        {
            FrmSingleFundTransfer screen = OpenRemittance("chkQY");
            try
            {
                FillPayee(screen, "110101040000018", "11", "110101040000070", "北京恒达物流有限公司", "3333.33");
                Ui.Field<CheckBoxX>(screen, "cbxName").Checked = true;
                using (DialogAnswers answers = new DialogAnswers())
                {
                    Ui.Click(Ui.Field<Control>(screen, "btnNewSubmit"));
                    answers.Settle();
                    // The name check's message comes before the submit confirmation.
                    Assert.Equal(new[] { "收款方户名与收款方账号相符", "是否提交?", "交易成功！" }, answers.Dialogs);
                }
            }
            finally
            {
                screen.Close();
            }
            Assert.True(HasEntry(TodaysEntries(client, "110101040000018"), "借", 3333.33m, "110101040000070"));
        }

        [Fact]
        public void APayeeNameOrAccountThatDoesNotCheckOutStopsTheRemittance()
        {
            FrmSingleFundTransfer screen = OpenRemittance("chkQY");
            try
            {
                // The bank's name for the account differs: nothing is sent after the name check.
                FillPayee(screen, "110101040000018", "11", "110101040000070", "北京恒达物流公司", "4444.44");
                Ui.Field<CheckBoxX>(screen, "cbxName").Checked = true;
                using (DialogAnswers answers = new DialogAnswers())
                {
                    Assert.Equal("收款方户名与收款方账号不符，请仔细核对户名", ClickForHint(screen, "btnNewSubmit"));
                    answers.Settle();
                    // No message box appears, so the refusal happened before the submit
                    // confirmation.
                    Assert.Empty(answers.Dialogs);
                }
                // A number whose check digit is wrong is refused by the screen itself.
                FillPayee(screen, "110101040000018", "11", "110101040000071", "北京恒达物流有限公司", "4444.44");
                Ui.Field<CheckBoxX>(screen, "cbxName").Checked = false;
                using (DialogAnswers answers = new DialogAnswers())
                {
                    Assert.Equal("收款方账号不合法", ClickForHint(screen, "btnNewSubmit"));
                    answers.Settle();
                    Assert.Empty(answers.Dialogs);
                }
            }
            finally
            {
                screen.Close();
            }
            // Neither attempt was posted.
            Assert.False(TodaysEntries(client, "110101040000018").Any(e => decimal.Parse(e[1]) == 4444.44m));
        }

        [Fact]
        public void ASecondEqualPaymentToAnotherBankTodayIsOnlySentWhenConfirmed()
        {
            // The same payment is made twice. Only the second meets the duplicate warning.
            for (int round = 0; round < 2; round++)
            {
                FrmSingleFundTransfer screen = OpenRemittance("chkQT");
                try
                {
                    FillPayee(screen, "310101040000034", null, "31001500000050012345", "上海浦江机电有限公司", "5555.55");
                    Ui.Field<Control>(screen, "txtBankName").Text = "中国建设银行上海市分行";
                    Ui.Field<Control>(screen, "txtBandNo").Text = "105100000017";
                    // Only the duplicate warning is cancelled. Every other box is confirmed.
                    using (DialogAnswers answers = new DialogAnswers(text => text.StartsWith("当日已提交")))
                    {
                        Ui.Click(Ui.Field<Control>(screen, "btnNewSubmit"));
                        answers.Settle();
                        if (round == 0)
                            Assert.Equal(new[] { "是否提交?", "交易成功！" }, answers.Dialogs);
                        else
                            Assert.Equal("当日已提交给银行的交易中存在一笔相同的收付款方账号及金额，提交这笔有可能会重复付款，您确认提交吗！", answers.Dialogs.Single());
                    }
                }
                finally
                {
                    screen.Close();
                }
            }
            // Exactly one such posting exists, from the first round.
            Assert.Single(TodaysEntries(client, "310101040000034").Where(e => decimal.Parse(e[1]) == 5555.55m && e[2] == "31001500000050012345"));
        }

        [Fact]
        public void AbnormalTransactionsListsRefusedPaymentsAndTellsTheirState()
        {
            // A personal remittance whose payee name is not the card holder's is refused by the bank.
            FrmSingleFundTransfer remit = OpenRemittance("chkGR");
            try
            {
                FillPayee(remit, "110101040000026", null, "6228480010010000015", "张卫", "666.66");
                using (DialogAnswers answers = new DialogAnswers())
                {
                    Ui.Click(Ui.Field<Control>(remit, "btnNewSubmit"));
                    answers.Settle();
                    Assert.Equal("是否提交?", answers.Dialogs[0]);
                    // The refusal comes in a later box, and only its key words are checked.
                    Assert.Contains(answers.Dialogs, d => d.Contains("收款方户名与账号不符"));
                }
            }
            finally
            {
                remit.Close();
            }

            FrmQryErrTrans screen = Open<FrmQryErrTrans>("账户查询", "异常交易");
            try
            {
                ChooseAccount(screen, "110101040000026");
                Ui.Field<DateTimePicker>(screen, "txtStartDate").Value = DateTime.Today.AddDays(-7);
                Ui.Field<DateTimePicker>(screen, "txtEndDate").Value = DateTime.Today;
                using (new DialogAnswers())
                    Ui.Click(Ui.Field<Control>(screen, "btnSubmit"));
                // The list's rows are kept in DataImportDefault, apart from the state query's
                // ErrDetail.
                csDataImport rows = Ui.Field<csDataImport>(screen, "DataImportDefault");
                decimal[] amounts = Enumerable.Range(0, rows.iRecordCounts).Select(i => decimal.Parse(rows.GetFieldByNames("Amt", i))).ToArray();
                Assert.Contains(500000m, amounts);
                Assert.Contains(666.66m, amounts);

                UcShowDetail list = Ui.Field<UcShowDetail>(screen, "lstRecv");
                // Selects the row of the 500000 payment.
                list.SelectedIndex = Array.IndexOf(amounts, 500000m);
                using (new DialogAnswers())
                    Ui.Click(Ui.Field<Control>(screen, "btnDetailError"));
                // The state query fills its own data, ErrDetail, with one row.
                csDataImport state = Ui.Field<csDataImport>(screen, "ErrDetail");
                Assert.Equal(1, state.iRecordCounts);
                Assert.Equal("交易失败", state.GetFieldByNames("TransState", 0).Trim());
                Assert.Equal("账户可用余额不足", state.GetFieldByNames("RespInfo", 0).Trim());
                Assert.Equal(1, Ui.Field<UcShowDetail>(screen, "showDetailError").dgvSimeple.Rows.Count);

                // The list query after a state query reads its own columns again.
                using (new DialogAnswers())
                    Ui.Click(Ui.Field<Control>(screen, "btnSubmit"));
                // The field is read again after the list query.
                rows = Ui.Field<csDataImport>(screen, "DataImportDefault");
                Assert.Contains(500000m, Enumerable.Range(0, rows.iRecordCounts).Select(i => decimal.Parse(rows.GetFieldByNames("Amt", i))));
            }
            finally
            {
                screen.Close();
            }
        }
    }
}
