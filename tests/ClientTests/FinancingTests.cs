/*
 * Drives the financing screens through the main window's menu, as a user would, and checks what
 * they show and what the server's replies do to balances. Each test opens one MDI child with
 * Screens.Open and fills its private controls, found by name through Ui.Field. It then clicks
 * buttons and reads the result set the screen holds, and closes the screen in finally so that the
 * next Open finds a single child of its type. Dialogs answers the modal dialogs a click raises and
 * records their texts. The fixture is shared across the "client" collection, so several tests
 * compare against a value read just before their change rather than a fixed figure.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DalmeLia;
using DevComponents.DotNetBar;
using FinancingTrans;
using PubControl;
using TransStrategy;
using Xunit;

namespace ClientTests
{
    /// <summary>
    /// 013_FinancingTrans: overdraft line and ledger, self-service loan repayment, entrusted loans,
    /// opened from the 融资投资 tab and answered by the bank-server stand-in (its seed's loans:
    /// contract 201500000000101 of 310101040000034 at 4.35%, entrusted contract 201500000000201 lent
    /// by 110101040000018 to 110101040000026 at 3.60%; interest = principal × rate / 360 a day).
    /// </summary>
    [Collection("client")]
    public class FinancingTests
    {
        private readonly ClientFixture client;

        public FinancingTests(ClientFixture client)
        {
            this.client = client;
        }

        /// <summary>
        /// Answers every dialog shown while it lives with OK (a confirmation included) and keeps their texts;
        /// balloons are closed and their texts kept too.
        /// </summary>
        public sealed class Dialogs : IDisposable
        {
            public readonly List<string> Texts = new List<string>();
            /// <summary>
            /// A Windows Forms timer, so Tick runs on the UI thread inside whatever message loop is
            /// pumping, the modal loop of a dialog that blocks the test's click included; this is
            /// how a dialog raised mid-click gets answered.
            /// </summary>
            private readonly Timer timer = new Timer { Interval = 50 };

            public Dialogs()
            {
                timer.Tick += delegate
                {
                    // ToList takes a snapshot because closing a form changes Application.OpenForms
                    // while the loop runs; hidden forms are skipped.
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Visible).ToList())
                    {
                        FrmDialog d = f as FrmDialog;
                        if (d != null)
                        {
                            Texts.Add(d.DlgText);
                            // Setting DialogResult on a modal form ends its ShowDialog with OK,
                            // which is also what accepts a confirmation.
                            d.DialogResult = DialogResult.OK;
                        }
                        else if (f is Balloon)
                        {
                            // A balloon is not modal, so it is closed rather than given a result.
                            Texts.Add(f.Text);
                            f.Close();
                        }
                    }
                };
                timer.Start();
            }

            /// <summary>Lets a balloon (shown without a modal loop) come up and be read.</summary>
            public void Settle()
            {
                // Eight rounds of pumping with 25 ms sleeps give about 200 ms, enough for a
                // balloon to show and for the 50 ms timer to tick at least once.
                for (int i = 0; i < 8; i++)
                {
                    Application.DoEvents();
                    System.Threading.Thread.Sleep(25);
                }
            }

            public void Dispose()
            {
                // After Dispose nothing is answered or recorded, so later dialogs no longer reach
                // Texts.
                timer.Stop();
                timer.Dispose();
            }
        }

        /// <summary>Steps the financing and deposit screens share.</summary>
        public static class Screens
        {
            public static T Open<T>(ClientFixture client, string tab, string button) where T : Form
            {
                client.ClickMenu(tab, button);
                // Single throws if the menu click opened no such screen or another one of the same
                // type is still open.
                return client.Main.MdiChildren.OfType<T>().Single();
            }

            public static void ChooseAccount(Form screen, string accNo)
            {
                UcAccount combo = Ui.Field<UcAccount>(screen, "cmbDbAcct");
                // Picks the item whose displayed text contains the account number; Single throws
                // when none or several items match, so the number must not be part of another
                // listed number.
                combo.SelectedIndex = Enumerable.Range(0, combo.Items.Count).Single(i => combo.GetItemText(combo.Items[i]).Contains(accNo));
            }

            public static void Click(Form screen, string button)
            {
                Ui.Click(Ui.Field<Control>(screen, button));
            }

            /// <summary>The row of a result set whose column holds value.</summary>
            public static int Row(ZenbeNor.csDataImport data, string column, string value)
            {
                // Trim drops padding around field values; Single requires the value to be unique
                // in the column, such as a voucher or contract number, and throws otherwise.
                return Enumerable.Range(0, data.iRecordCounts).Single(i => data.GetFieldByNames(column, i).Trim() == value);
            }

            public static List<string> Column(ZenbeNor.csDataImport data, string column)
            {
                return Enumerable.Range(0, data.iRecordCounts).Select(i => data.GetFieldByNames(column, i).Trim()).ToList();
            }

            /// <summary>Clicks a data cell of a grid row, as the user picks a row.</summary>
            public static void ClickRow(UcShowDetail grid, int row)
            {
                grid.SelectedIndex = row;
                // Raises CellClick through the grid's protected OnCellClick on the inner
                // dgvSimeple, at column 2 of the row, so the screen's cell-click handling runs as
                // it would for a mouse click.
                typeof(DataGridView).GetMethod("OnCellClick", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(grid.dgvSimeple, new object[] { new DataGridViewCellEventArgs(2, row) });
            }
        }

        [Fact]
        public void OverdraftLineShowsTheLineAndItsUseOrRefusesAnAccountWithoutOne()
        {
            FrmQryOverLoan screen = Screens.Open<FrmQryOverLoan>(client, "融资投资", "透支额度");
            try
            {
                Screens.ChooseAccount(screen, "310101040000034");
                Screens.Click(screen, "btnSubmit");
                Assert.Equal("310101040000034", Ui.Field<Control>(screen, "tbxCorpAcct").Text);
                Assert.Equal("账户透支额度", Ui.Field<Control>(screen, "tbxType").Text);
                Assert.Equal("可占用", Ui.Field<Control>(screen, "tbxuseUpFlag").Text);
                Assert.Equal("不转移", Ui.Field<Control>(screen, "tbxTransferFlag").Text);
                // The account's overdraft line is 200000.00.
                Assert.Equal("200000.00", Ui.Field<Control>(screen, "tbxStateUseLimit").Text);
                // Whatever the split, the used and the in-use amounts must add up to the whole
                // 200000 line.
                Assert.Equal(200000m, decimal.Parse(Ui.Field<Control>(screen, "tbxSelfUsed").Text) + decimal.Parse(Ui.Field<Control>(screen, "tbxSelfUsing").Text));

                using (Dialogs dialogs = new Dialogs())
                {
                    Screens.ChooseAccount(screen, "110101040000026");
                    Screens.Click(screen, "btnSubmit");
                    // The second account has no overdraft line, so exactly one dialog must carry
                    // the refusal.
                    Assert.Contains("未开立透支额度", dialogs.Texts.Single());
                }
            }
            finally
            {
                screen.Close();
            }
        }

        [Fact]
        public void OverdraftLedgerListsTheOverdraftLinesEntries()
        {
            FrmQryOverLoanDetail screen = Screens.Open<FrmQryOverLoanDetail>(client, "融资投资", "透支明细");
            try
            {
                Screens.ChooseAccount(screen, "310101040000034");
                // Widens the query range to the last 30 days before submitting.
                Ui.Field<DateTimePicker>(screen, "dtpStart").Value = DateTime.Today.AddDays(-30);
                Screens.Click(screen, "btnSubmit");
                ZenbeNor.csDataImport rows = Ui.Field<ZenbeNor.csDataImport>(screen, "CsDataImportObj");
                Assert.True(rows.iRecordCounts >= 5);
                // Every returned record must also appear as a grid row.
                Assert.Equal(rows.iRecordCounts, Ui.Field<UcShowDetail>(screen, "lstRecv").dgvSimeple.Rows.Count);
                // Each ledger entry carries the same 200000.00 credit line as the line screen.
                Assert.All(Screens.Column(rows, "CrdLmt"), v => Assert.Equal("200000.00", v));
            }
            finally
            {
                screen.Close();
            }
        }

        /// <summary>Account, contract and loan list of the self-service repayment screen.</summary>
        private FrmSelfReturn OpenSelfReturn()
        {
            FrmSelfReturn screen = Screens.Open<FrmSelfReturn>(client, "融资投资", "自助还款");
            Screens.ChooseAccount(screen, "310101040000034");
            // The account query fills the contract combo, which must show the account's contract
            // before the loan list is asked for.
            Screens.Click(screen, "btnSubmit");
            Assert.Equal("201500000000101", Ui.Field<UCcombox>(screen, "cmbAgreeNo").Text);
            Screens.Click(screen, "btnQryLoanDetail");
            return screen;
        }

        private static ZenbeNor.csDataImport Loans(FrmSelfReturn screen)
        {
            // Read again on every call, because each loan-list query replaces what the strategy
            // object holds.
            return Ui.Field<TransStrategyClass>(screen, "Tqry").CsDataImportObj;
        }

        [Fact]
        public void SelfServiceRepaymentTrialsTheInterestThenLowersTheLoan()
        {
            FrmSelfReturn screen = OpenSelfReturn();
            try
            {
                Screens.ClickRow(Ui.Field<UcShowDetail>(screen, "lstRecv"), Screens.Row(Loans(screen), "VoucherNo", "3100000103"));
                // Both combos are set by dictionary code "1", which selects the item with that
                // code.
                Ui.Field<UCcombox>(screen, "cmbReturnmtd").SetDictTextByKey("1");
                Ui.Field<UCcombox>(screen, "cmbType").SetDictTextByKey("1");
                Ui.Field<UCmoney>(screen, "uCmoneySet").Text = "20000";
                // The trial echoes the principal into uCmoneyOrg and puts the computed interest
                // into uCmoneyRate, and the repayment sends these values.
                Screens.Click(screen, "btnTryCal");
                // 20000 × 4.35% × 18 days (paid out 18 days ago) / 360
                Assert.Equal(20000d, Ui.Field<UCmoney>(screen, "uCmoneyOrg").Value);
                Assert.Equal(43.5d, Ui.Field<UCmoney>(screen, "uCmoneyRate").Value);

                using (Dialogs dialogs = new Dialogs())
                {
                    Screens.Click(screen, "btnReturnMoney");
                    // Exactly one dialog is expected, the success message.
                    Assert.Equal(new[] { "还款交易成功，请重新查询" }, dialogs.Texts);
                }
                Screens.Click(screen, "btnQryLoanDetail");
                // The loan list is queried again, and the row of the repaid voucher must read
                // 30000.00 after the 20000 repayment.
                Assert.Equal("30000.00", Loans(screen).GetFieldByNames("OrgBal", Screens.Row(Loans(screen), "VoucherNo", "3100000103")).Trim());
            }
            finally
            {
                screen.Close();
            }
        }

        [Fact]
        public void SelfServiceRepaymentNeedsALoanAndTheTrialsInterest()
        {
            FrmSelfReturn screen = OpenSelfReturn();
            try
            {
                Ui.Field<UCcombox>(screen, "cmbReturnmtd").SetDictTextByKey("1");
                Ui.Field<UCcombox>(screen, "cmbType").SetDictTextByKey("1");
                Ui.Field<UCmoney>(screen, "uCmoneySet").Text = "1000";
                using (Dialogs dialogs = new Dialogs())
                {
                    Screens.Click(screen, "btnTryCal");
                    // With no loan row clicked, the trial is refused with a single dialog.
                    Assert.Equal(new[] { "请选择一笔贷款" }, dialogs.Texts);
                }

                // Principal typed without a trial: the interest sent (0.00) is not the loan's.
                Screens.ClickRow(Ui.Field<UcShowDetail>(screen, "lstRecv"), Screens.Row(Loans(screen), "VoucherNo", "3100000101"));
                // The principal is typed straight into uCmoneyOrg, which skips the trial.
                Ui.Field<UCmoney>(screen, "uCmoneyOrg").Text = "1000";
                using (Dialogs dialogs = new Dialogs())
                {
                    Screens.Click(screen, "btnReturnMoney");
                    // 1000 × 4.35% × 60 days / 360
                    Assert.Contains("还款利息与试算结果不符，应为 7.25", dialogs.Texts.Single());
                }
                Screens.Click(screen, "btnQryLoanDetail");
                // The refused repayment leaves the loan at 300000.00.
                Assert.Equal("300000.00", Loans(screen).GetFieldByNames("OrgBal", Screens.Row(Loans(screen), "VoucherNo", "3100000101")).Trim());
            }
            finally
            {
                screen.Close();
            }
        }

        [Fact]
        public void ALoanChosenBeforeTheLoanListIsQueriedAgainIsNotRepaid()
        {
            FrmSelfReturn screen = OpenSelfReturn();
            try
            {
                Screens.ClickRow(Ui.Field<UcShowDetail>(screen, "lstRecv"), Screens.Row(Loans(screen), "VoucherNo", "3100000103"));
                Ui.Field<UCcombox>(screen, "cmbReturnmtd").SetDictTextByKey("1");
                Ui.Field<UCcombox>(screen, "cmbType").SetDictTextByKey("1");
                Ui.Field<UCmoney>(screen, "uCmoneySet").Text = "1000";
                Screens.Click(screen, "btnTryCal");
                // Re-querying the loan list after the trial leaves no loan chosen, so the
                // repayment below has nothing to act on.
                Screens.Click(screen, "btnQryLoanDetail");
                // The balance is read now, so that the check after the refused repayment needs no
                // fixed figure.
                string before = Loans(screen).GetFieldByNames("OrgBal", Screens.Row(Loans(screen), "VoucherNo", "3100000103")).Trim();

                using (Dialogs dialogs = new Dialogs())
                {
                    Screens.Click(screen, "btnReturnMoney");
                    Assert.Equal(new[] { "请选择一笔贷款" }, dialogs.Texts);
                }
                Screens.Click(screen, "btnQryLoanDetail");
                Assert.Equal(before, Loans(screen).GetFieldByNames("OrgBal", Screens.Row(Loans(screen), "VoucherNo", "3100000103")).Trim());
            }
            finally
            {
                screen.Close();
            }
        }

        /// <summary>The entrusted contract's available amount as the contract list (CQRA58) gives it.</summary>
        private static decimal Available(FrmConsignLoanDelivery screen)
        {
            // The contract list is queried afresh on each call, so the amount returned reflects
            // every payout made so far.
            Screens.Click(screen, "btnQryAgreement");
            ZenbeNor.csDataImport list = Ui.Field<TransStrategyClass>(screen, "tQryAgreeNo").CsDataImportObj;
            // decimal.Parse accepts surrounding spaces by default, so this field is not trimmed.
            return decimal.Parse(list.GetFieldByNames("AvaAmt", Screens.Row(list, "ContractNo", "201500000000201")));
        }

        [Fact]
        public void EntrustedLoanPayoutShowsTheContractThenUsesItsAvailableAmount()
        {
            FrmConsignLoanDelivery screen = Screens.Open<FrmConsignLoanDelivery>(client, "融资投资", "委托贷款发放");
            try
            {
                Screens.ChooseAccount(screen, "110101040000018");
                // Read first, so the final check holds however much earlier tests in the
                // collection have already paid out.
                decimal before = Available(screen);
                Assert.Contains("201500000000201", Ui.Field<UCcombox>(screen, "cmbAgreeMent").Items.Cast<object>().Select(o => o.ToString()));
                // The full 15-digit contract number is typed, then the contract is queried.
                Ui.Field<UcNum>(screen, "ucAgreeNo").Text = "201500000000201";
                Screens.Click(screen, "btnQry");
                Assert.Equal("110101040000026", Ui.Field<Control>(screen, "tbxRecvNo").Text);
                Assert.Equal("示例集团有限公司北京分公司", Ui.Field<Control>(screen, "tbxCorpName").Text);
                Assert.Equal("3.6000", Ui.Field<Control>(screen, "tbxRate").Text);

                Ui.Field<UCmoney>(screen, "uCmoneySet").Text = "50000";
                // An end date 90 days ahead.
                Ui.Field<DateTimePicker>(screen, "dtpEnd").Value = DateTime.Today.AddDays(90);
                using (Dialogs dialogs = new Dialogs())
                {
                    Screens.Click(screen, "btnSubmit");
                    Assert.Equal(new[] { "提交成功" }, dialogs.Texts);
                }
                // The payout must lower the available amount by exactly the 50000 paid out.
                Assert.Equal(before - 50000m, Available(screen));
            }
            finally
            {
                screen.Close();
            }
        }

        [Fact]
        public void EntrustedLoanPayoutRefusesAShortContractNumberAndTooLargeAnAmount()
        {
            FrmConsignLoanDelivery screen = Screens.Open<FrmConsignLoanDelivery>(client, "融资投资", "委托贷款发放");
            try
            {
                Screens.ChooseAccount(screen, "110101040000018");
                decimal before = Available(screen);
                using (Dialogs dialogs = new Dialogs())
                {
                    // Only 14 digits, so the query is refused with the length message before
                    // anything reaches the contract.
                    Ui.Field<UcNum>(screen, "ucAgreeNo").Text = "20150000000201";
                    Screens.Click(screen, "btnQry");
                    Assert.Equal(new[] { "合约号应该是15位，不足请前面补0" }, dialogs.Texts);
                }
                Ui.Field<UcNum>(screen, "ucAgreeNo").Text = "201500000000201";
                // 900000 is more than the contract's whole 800000 amount, which the contract test
                // checks, so it exceeds what is available whatever has been used.
                Ui.Field<UCmoney>(screen, "uCmoneySet").Text = "900000";
                Ui.Field<DateTimePicker>(screen, "dtpEnd").Value = DateTime.Today.AddDays(90);
                using (Dialogs dialogs = new Dialogs())
                {
                    Screens.Click(screen, "btnSubmit");
                    Assert.Contains("委托金额超过合约可用额度", dialogs.Texts.Single());
                }
                // Neither refusal may change the available amount.
                Assert.Equal(before, Available(screen));
            }
            finally
            {
                screen.Close();
            }
        }

        [Fact]
        public void EntrustedLoanRepaymentTrialsTheInterestThenLowersTheLoan()
        {
            FrmConsignLoanReturn screen = Screens.Open<FrmConsignLoanReturn>(client, "融资投资", "委托贷款还款");
            try
            {
                Screens.ChooseAccount(screen, "110101040000026");
                Screens.Click(screen, "btnSubmit");
                // A delegate, so ResultData is looked up again after each query instead of keeping
                // the first result set.
                Func<ZenbeNor.csDataImport> loans = () => Ui.Field<ZenbeNor.csDataImport>(screen, "ResultData");
                // The borrower's list holds only rows of type "02".
                Assert.All(Screens.Column(loans(), "TrType"), v => Assert.Equal("02", v));
                // The loan row is chosen by setting SelectedIndex directly, without the cell
                // click.
                Ui.Field<UcShowDetail>(screen, "lstRecv").SelectedIndex = Screens.Row(loans(), "CrAccNo", "110199000000202");
                Ui.Field<UCcombox>(screen, "cmbType").SetDictTextByKey("1");
                Ui.Field<UCmoney>(screen, "uCmoneySet").Text = "10000";
                Screens.Click(screen, "btnTryCal");
                // 10000 × 3.60% × 12 days / 360
                Assert.Equal(10000d, Ui.Field<UCmoney>(screen, "uCmoneyOrg").Value);
                // The trial echoes the 10000 principal and computes the interest from it.
                Assert.Equal(12d, Ui.Field<UCmoney>(screen, "uCmoneyRate").Value);

                using (Dialogs dialogs = new Dialogs())
                {
                    Screens.Click(screen, "btnReturnMoney");
                    Assert.Equal(new[] { "提交成功" }, dialogs.Texts);
                }
                Screens.Click(screen, "btnSubmit");
                // After the 10000 repayment, the loan account's row must read 90000.00.
                Assert.Equal("90000.00", loans().GetFieldByNames("OrgBal", Screens.Row(loans(), "CrAccNo", "110199000000202")).Trim());
            }
            finally
            {
                screen.Close();
            }
        }

        [Fact]
        public void EntrustedLoanContractShowsTheBorrowerTheAmountAndWhatIsLeft()
        {
            FrmQryConsignLoanAgreeMent screen = Screens.Open<FrmQryConsignLoanAgreeMent>(client, "融资投资", "委托贷款合约");
            try
            {
                Screens.ChooseAccount(screen, "110101040000018");
                Screens.Click(screen, "btnSubmit");
                ZenbeNor.csDataImport list = Ui.Field<ZenbeNor.csDataImport>(screen, "CsDataImportObj");
                Assert.Equal("201500000000201", Ui.Field<UCcombox>(screen, "cmbAgreeNo").Text);
                Ui.Field<UcNum>(screen, "ucAgreeNo").Text = "201500000000201";
                Screens.Click(screen, "btnQryAgreement");
                // The account box is compared with the text exactly as the screen shows it.
                Assert.Equal("11110101040000018", Ui.Field<Control>(screen, "tbxAccNo").Text);
                Assert.Equal("110101040000026", Ui.Field<Control>(screen, "tbxRecvNo").Text);
                // 800000 is the contract's total amount.
                Assert.Equal(800000d, Ui.Field<UCmoney>(screen, "uCBal").Value);
                // The available amount on screen must equal the first row of the contract list.
                Assert.Equal(double.Parse(list.GetFieldByNames("AvaAmt", 0)), Ui.Field<UCmoney>(screen, "uCAvailBal").Value);
                // Payouts by other tests only lower the available amount, so an upper bound of
                // 510000 is checked rather than an exact figure.
                Assert.True(Ui.Field<UCmoney>(screen, "uCAvailBal").Value <= 510000d);
            }
            finally
            {
                screen.Close();
            }
        }

        [Fact]
        public void LoanBusinessBaseListsTheLoanAccountsOfABorrowersAccount()
        {
            // No menu entry opens the base screen (its detail subclasses are missing): it is shown in
            // the main window and initialised as a subclass's Load does.
            FrmQryLoanBusinessBase screen = new FrmQryLoanBusinessBase { MdiParent = client.Main };
            // Shown inside the main window first, then Init fills its controls.
            screen.Show();
            screen.Init();
            try
            {
                Screens.ChooseAccount(screen, "310101040000034");
                Screens.Click(screen, "btnSubmit");
                ZenbeNor.csDataImport loans = Ui.Field<ZenbeNor.csDataImport>(screen, "QryAcct");
                Assert.Contains("310199000000101", Screens.Column(loans, "CrAccNo"));
                // Every loan account listed under this borrower belongs to its one contract.
                Assert.All(Screens.Column(loans, "ContractNo"), v => Assert.Equal("201500000000101", v));
                // The grid must show every record of the QryAcct result set.
                Assert.Equal(loans.iRecordCounts, Ui.Field<UcShowDetail>(screen, "ucShowDetail1").dgvSimeple.Rows.Count);
            }
            finally
            {
                screen.Close();
            }
        }
    }
}
