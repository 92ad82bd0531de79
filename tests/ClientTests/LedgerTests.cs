/*
 * These tests drive the multi-level ledger screens through the running client. Each test opens a
 * screen from the 账户管理 tab, chooses an account, ticks or selects ledgers, clicks the query or
 * submit button, and reads the result data the screen filled through its fields. Balances opens
 * its own balance screen to take a snapshot, so the adjustment test compares stored balances
 * before and after rather than what the adjustment screen shows. Adjust sets the debit and credit
 * sides through the list's context menu and returns every dialog text shown on submit. Each test
 * closes its screen in finally, so a failed assertion leaves no child window open for the next
 * test.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using LogicAcct;
using PubControl;
using Xunit;
using Dialogs = ClientTests.FinancingTests.Dialogs;
using Screens = ClientTests.FinancingTests.Screens;

namespace ClientTests
{
    /// <summary>
    /// 025_LogicAcct: multi-level ledgers (多级账簿), opened from 账户管理. The seed's ledgers:
    /// 110101040000018 has 0001 销售部 and 0002 采购部 (limits 50000/200000/1000000),
    /// 110101040000026 has 0001 北京分公司业务一部 (128650.00, four postings in the last 11 days, single limit 500).
    /// The adjustment tests move money only between the two ledgers of 110101040000018.
    /// </summary>
    [Collection("client")]
    public class LedgerTests
    {
        /// <summary>
        /// The ribbon tab that every screen here is opened from, passed to Screens.Open together
        /// with the button text.
        /// </summary>
        private const string Tab = "账户管理";
        /// <summary>
        /// xUnit supplies this through the "client" collection, so these tests run one after
        /// another against the same running client as the other classes in that collection.
        /// </summary>
        private readonly ClientFixture client;

        public LedgerTests(ClientFixture client)
        {
            this.client = client;
        }

        /// <summary>The ledger list the screen filled for the chosen account, ticked or not.</summary>
        private static ListViewEx Ledgers(Form screen)
        {
            // Each item's Text is the ledger number, such as "0001"; PickLedger and the tests
            // match items on it.
            return Ui.Field<ListViewEx>(screen, "lvLogAcct");
        }

        /// <summary>
        /// The screen's query result: rows are read by field name and zero-based index, and
        /// iRecordCounts gives the row count.
        /// </summary>
        private static ZenbeNor.csDataImport Rows(Form screen)
        {
            return Ui.Field<ZenbeNor.csDataImport>(screen, "CsDataImportObj");
        }

        /// <summary>The ledgers' balances as 账簿余额 shows them (every ledger of the account ticked).</summary>
        private Dictionary<string, decimal> Balances(string accNo)
        {
            FrmQryLogAcctBal screen = Screens.Open<FrmQryLogAcctBal>(client, Tab, "账簿余额");
            try
            {
                // The account must be chosen before chkAll is ticked, because the ledger list is
                // filled for the chosen account.
                Screens.ChooseAccount(screen, accNo);
                Ui.Field<CheckBoxX>(screen, "chkAll").Checked = true;
                Screens.Click(screen, "buttonX1");
                ZenbeNor.csDataImport rows = Rows(screen);
                // Builds a map from ledger number to balance, for example "0001" → 50000.00. The
                // ledger numbers are trimmed so that callers can index the map with "0001". A
                // ledger number that appeared twice would make ToDictionary throw.
                return Enumerable.Range(0, rows.iRecordCounts).ToDictionary(i => rows.GetFieldByNames("DbLogAccNo", i).Trim(),
                    i => decimal.Parse(rows.GetFieldByNames("Bal", i)));
            }
            finally
            {
                // Closed in finally so that a failed query does not leave a second balance screen
                // open.
                screen.Close();
            }
        }

        /// <summary>Picks a ledger of the list as the debit or credit side through the list's context menu.</summary>
        private static void PickLedger(FrmLogAcctAdjust screen, string logAccNo, string side)
        {
            ListViewEx list = Ledgers(screen);
            // Clearing first leaves only the target ledger selected when the menu item runs;
            // otherwise the previous pick would still be selected as well.
            list.SelectedItems.Clear();
            // Single throws if the ledger number is missing from the list or appears twice.
            list.Items.Cast<ListViewItem>().Single(i => i.Text == logAccNo).Selected = true;
            // The menu item is chosen by its text: "借方账簿" sets the debit side and "贷方账簿" sets the
            // credit side.
            list.ContextMenuStrip.Items.Cast<ToolStripItem>().Single(i => i.Text == side).PerformClick();
        }

        private static List<string> Adjust(FrmLogAcctAdjust screen, string from, string to, string amount)
        {
            // Both sides are picked again on every call, so the same screen can be reused for a
            // second adjustment after a refusal.
            PickLedger(screen, from, "借方账簿");
            PickLedger(screen, to, "贷方账簿");
            Ui.Field<UCmoney>(screen, "edtAmt").Text = amount;
            using (Dialogs dialogs = new Dialogs())
            {
                // The submit runs inside the Dialogs scope, so the messages it raises are answered
                // and their texts are kept. Settle runs before the texts are read.
                Screens.Click(screen, "btnSubmit");
                dialogs.Settle();
                // The texts come in the order they were shown. A successful adjustment gives the
                // confirmation and then "提交成功". Equal sides give only the refusal.
                return dialogs.Texts;
            }
        }

        [Fact]
        public void AdjustmentMovesTheAmountFromTheDebitLedgerToTheCreditLedger()
        {
            // The snapshot is taken before the adjustment screen opens, because Balances opens and
            // closes a screen of its own.
            Dictionary<string, decimal> before = Balances("110101040000018");
            FrmLogAcctAdjust screen = Screens.Open<FrmLogAcctAdjust>(client, Tab, "调整账簿余额");
            try
            {
                Screens.ChooseAccount(screen, "110101040000018");
                // The list is checked in order, so the picks below refer to ledgers that are known
                // to be present.
                Assert.Equal(new[] { "0001", "0002" }, Ledgers(screen).Items.Cast<ListViewItem>().Select(i => i.Text));
                Assert.Equal(new[] { "确定要做余额调整？", "提交成功" }, Adjust(screen, "0001", "0002", "1200.50"));
            }
            finally
            {
                screen.Close();
            }
            // This is read after the adjustment screen has closed, so it reflects the stored
            // balances. For example, if 0001 held 5000.00 it must now read 3799.50.
            Dictionary<string, decimal> after = Balances("110101040000018");
            Assert.Equal(before["0001"] - 1200.50m, after["0001"]);
            Assert.Equal(before["0002"] + 1200.50m, after["0002"]);
        }

        [Fact]
        public void AdjustmentRefusesTheSameLedgerOnBothSidesAndMoreThanTheDebitLedgerHolds()
        {
            FrmLogAcctAdjust screen = Screens.Open<FrmLogAcctAdjust>(client, Tab, "调整账簿余额");
            try
            {
                Screens.ChooseAccount(screen, "110101040000018");
                // Equal sides are refused with no confirmation at all, so this check happens
                // before the question is asked.
                Assert.Equal(new[] { "借方账户不能与贷方账户相同，请重新选择!" }, Adjust(screen, "0002", "0002", "100"));
                // The amount 90000000 is far above anything the seed gives 0002. The confirmation
                // is shown first, so this refusal comes only after the user confirms.
                List<string> texts = Adjust(screen, "0002", "0001", "90000000");
                Assert.Equal("确定要做余额调整？", texts[0]);
                // Contains is used here because the refusal text may carry more than this phrase.
                Assert.Contains("借方账簿余额不足", texts[1]);
            }
            finally
            {
                screen.Close();
            }
        }

        [Fact]
        public void LedgerDetailListsTheTickedLedgersPostingsWithRunningBalances()
        {
            FrmQryLogAcctDetail screen = Screens.Open<FrmQryLogAcctDetail>(client, Tab, "账簿明细");
            try
            {
                Screens.ChooseAccount(screen, "110101040000026");
                // Account 110101040000026 has a single ledger, so Items[0] is 0001.
                Ledgers(screen).Items[0].Checked = true;
                // A 30-day window covers the four postings seeded within the last 11 days.
                Ui.Field<DateTimePicker>(screen, "dtpStartDate").Value = DateTime.Today.AddDays(-30);
                Screens.Click(screen, "buttonX1");

                ZenbeNor.csDataImport rows = Rows(screen);
                // The data row count, the count label and the grid rows must all agree at four.
                Assert.Equal(4, rows.iRecordCounts);
                Assert.Equal("4笔", Ui.Field<LabelX>(screen, "lblNum").Text);
                Assert.Equal(4, Ui.Field<UcShowDetail>(screen, "lstRecv").dgvSimeple.Rows.Count);
                Assert.Equal(new[] { "货款", "资金归集", "办公用品", "退款" }, Screens.Column(rows, "Abstract"));
                // The loop starts at row 1 because each balance is checked against the previous
                // row's balance. For example, a previous Bal of 1000.00 followed by a 借 row with
                // Amt 200.00 must give 800.00, and a credit row of 200.00 must give 1200.00.
                for (int i = 1; i < rows.iRecordCounts; i++)
                {
                    decimal amt = decimal.Parse(rows.GetFieldByNames("Amt", i));
                    decimal change = rows.GetFieldByNames("DrCrFlag", i).Trim() == "借" ? -amt : amt;
                    Assert.Equal(decimal.Parse(rows.GetFieldByNames("Bal", i - 1)) + change, decimal.Parse(rows.GetFieldByNames("Bal", i)));
                }
                // The last row's running balance equals the ledger balance that the balance screen
                // reports.
                Assert.Equal("128650.00", rows.GetFieldByNames("Bal", 3).Trim());
            }
            finally
            {
                screen.Close();
            }
        }

        [Fact]
        public void LedgerBalancesShowOneRowPerTickedLedgerWithTheirTotal()
        {
            FrmQryLogAcctBal screen = Screens.Open<FrmQryLogAcctBal>(client, Tab, "账簿余额");
            try
            {
                Screens.ChooseAccount(screen, "110101040000026");
                Ui.Field<CheckBoxX>(screen, "chkAll").Checked = true;
                Screens.Click(screen, "buttonX1");

                ZenbeNor.csDataImport rows = Rows(screen);
                // One row, because ticking all ledgers of 110101040000026 gives only its single
                // ledger.
                Assert.Equal(1, rows.iRecordCounts);
                Assert.Equal("北京分公司业务一部", rows.GetFieldByNames("DbLogAccName", 0).Trim());
                Assert.Equal("128650.00", rows.GetFieldByNames("Bal", 0).Trim());
                Assert.Equal("交易成功", rows.GetFieldByNames("AbisRespCode", 0).Trim());
                // lblSelf holds the total of the ticked ledgers, which is the one balance here.
                Assert.Equal("128650.00", Ui.Field<LabelX>(screen, "lblSelf").Text);
                // After the query, the list item's third column reads "1".
                Assert.Equal("1", Ledgers(screen).Items[0].SubItems[2].Text);
            }
            finally
            {
                screen.Close();
            }
        }

        [Fact]
        public void RetryingALedgerWhoseQueryFailedFillsItsOwnRow()
        {
            // The expected balance is taken through a separate query before the failing one.
            decimal bal = Balances("110101040000018")["0002"];
            ZenbeNor.csDataImport info = (ZenbeNor.csDataImport)DataPool.DataPool.Instance.GetDatabyKey("ClientInfo");
            // Kept so that the real port can be restored, both before the retry and in finally.
            string port = info.GetFieldByName("TransPorts");
            FrmQryLogAcctBal screen = Screens.Open<FrmQryLogAcctBal>(client, Tab, "账簿余额");
            try
            {
                Screens.ChooseAccount(screen, "110101040000018");
                Ledgers(screen).Items.Cast<ListViewItem>().Single(i => i.Text == "0002").Checked = true;
                // The first query finds the server unreachable; 继续查询 asks again once it is back.
                info.SetFieldByName("TransPorts", "1");
                // The Dialogs scope answers the failure message so that the click returns.
                using (new Dialogs())
                    Screens.Click(screen, "buttonX1");
                info.SetFieldByName("TransPorts", port);
                // btnContinue queries again for the ledger whose query failed, now on the real
                // port.
                using (new Dialogs())
                    Screens.Click(screen, "btnContinue");

                ZenbeNor.csDataImport rows = Rows(screen);
                // Only 0002 was ticked, so the retry fills exactly one row.
                Assert.Equal(1, rows.iRecordCounts);
                Assert.Equal("交易成功", rows.GetFieldByNames("AbisRespCode", 0).Trim());
                Assert.Equal(bal, decimal.Parse(rows.GetFieldByNames("Bal", 0)));
                // The label is compared with F2 formatting, for example 1234.5 → "1234.50".
                Assert.Equal(bal.ToString("F2"), Ui.Field<LabelX>(screen, "lblSelf").Text);
            }
            finally
            {
                // The port is restored again in case an assertion failed before it was restored
                // above; otherwise later tests would keep connecting to port 1.
                info.SetFieldByName("TransPorts", port);
                screen.Close();
            }
        }

        [Fact]
        public void LimitDialogShowsAThreeDigitLimitWithItsDecimals()
        {
            FrmMantainLogAcct screen = Screens.Open<FrmMantainLogAcct>(client, Tab, "账簿支付限额");
            // The value is captured inside the dialog handler and asserted only after the screen
            // has closed.
            string single = null;
            try
            {
                Screens.ChooseAccount(screen, "110101040000026");
                Ledgers(screen).Items[0].Checked = true;
                Screens.Click(screen, "buttonX1");
                Screens.ClickRow(Ui.Field<UcShowDetail>(screen, "ucShowDetail2"), 0);
                // The handler is registered before buttonX2 on the screen opens the input dialog.
                // The handler reads the value and then leaves the dialog through its own buttonX2.
                Ui.When<FrmMantainLogAcctInput>(d =>
                {
                    // This reads the inner TextBox instead of UCmoney.Text to see what is
                    // displayed: a limit of 500 shows as "500.00".
                    single = Ui.Field<TextBox>(Ui.Field<UCmoney>(d, "ucMSingle"), "tbxMoney").Text;
                    Screens.Click(d, "buttonX2");
                });
                Screens.Click(screen, "buttonX2");
            }
            finally
            {
                screen.Close();
            }
            Assert.Equal("500.00", single);
        }

        /// <summary>Lists the limits of ledger 0002 of 110101040000018 and gives its row.</summary>
        private static ZenbeNor.csDataImport QueryLimits(FrmMantainLogAcct screen)
        {
            // Only 0002 is ticked. Ticking a ledger that is already ticked leaves it ticked, so
            // repeated calls on the same screen give the same selection.
            Ledgers(screen).Items.Cast<ListViewItem>().Single(i => i.Text == "0002").Checked = true;
            Screens.Click(screen, "buttonX1");
            return Rows(screen);
        }

        [Fact]
        public void PaymentLimitsAreListedAndChangedThroughTheLimitDialog()
        {
            FrmMantainLogAcct screen = Screens.Open<FrmMantainLogAcct>(client, Tab, "账簿支付限额");
            try
            {
                Screens.ChooseAccount(screen, "110101040000018");
                ZenbeNor.csDataImport rows = QueryLimits(screen);
                Assert.Equal("采购部", rows.GetFieldByNames("DbLogAccName", 0).Trim());
                // The seed's day limit for 采购部 is 200000.
                Assert.Equal("200000.00", rows.GetFieldByNames("DAYLMT", 0).Trim());
                Assert.Equal("查询成功", rows.GetFieldByNames("AbisRespCode", 0).Trim());

                Screens.ClickRow(Ui.Field<UcShowDetail>(screen, "ucShowDetail2"), 0);
                // The handler sets only the single and month limits and leaves the day limit as it
                // was, then confirms with the dialog's buttonX1.
                Ui.When<FrmMantainLogAcctInput>(d =>
                {
                    Ui.Field<UCmoney>(d, "ucMSingle").Text = "60000";
                    Ui.Field<UCmoney>(d, "ucMMonth").Text = "1500000";
                    Screens.Click(d, "buttonX1");
                });
                using (Dialogs dialogs = new Dialogs())
                {
                    // buttonX2 opens the input dialog; the registered handler fills it and then
                    // the request is submitted, giving one success message.
                    Screens.Click(screen, "buttonX2");
                    Assert.Equal(new[] { "提交设置支付限额申请成功!" }, dialogs.Texts);
                }
                rows = QueryLimits(screen);
                // The check reads the last row of the new result.
                int row = rows.iRecordCounts - 1;
                // The single and month limits now hold the new values with two decimals, while the
                // day limit stays 200000.00.
                Assert.Equal("60000.00", rows.GetFieldByNames("CSHLMT", row).Trim());
                Assert.Equal("200000.00", rows.GetFieldByNames("DAYLMT", row).Trim());
                Assert.Equal("1500000.00", rows.GetFieldByNames("MTHLMT", row).Trim());
            }
            finally
            {
                screen.Close();
            }
        }

        [Fact]
        public void LimitDialogRefusesADayLimitUnderTheSingleLimitAndKeepsTheLimits()
        {
            FrmMantainLogAcct screen = Screens.Open<FrmMantainLogAcct>(client, Tab, "账簿支付限额");
            try
            {
                Screens.ChooseAccount(screen, "110101040000018");
                // The current single limit is recorded so the test can show afterwards that it did
                // not change.
                string single = QueryLimits(screen).GetFieldByNames("CSHLMT", 0).Trim();
                Screens.ClickRow(Ui.Field<UcShowDetail>(screen, "ucShowDetail2"), 0);
                List<string> texts = null;
                bool stayedOpen = false;
                Ui.When<FrmMantainLogAcctInput>(d =>
                {
                    // A single limit of 300000 exceeds the day limit of 200000, so the dialog must
                    // refuse it.
                    Ui.Field<UCmoney>(d, "ucMSingle").Text = "300000";
                    using (Dialogs dialogs = new Dialogs())
                    {
                        Screens.Click(d, "buttonX1");
                        dialogs.Settle();
                        texts = dialogs.Texts;
                    }
                    // After the refusal the input dialog is still visible, so the user can correct
                    // the values.
                    stayedOpen = d.Visible;
                    // The dialog's buttonX2 leaves it without submitting.
                    Screens.Click(d, "buttonX2");
                });
                // This click opens the input dialog, which the handler registered above then works
                // through.
                Screens.Click(screen, "buttonX2");
                Assert.Equal(new[] { "单日限额必须大于单笔限额!" }, texts);
                Assert.True(stayedOpen);
                ZenbeNor.csDataImport rows = QueryLimits(screen);
                // The single limit equals the value read before, so the refused entry was never
                // stored.
                Assert.Equal(single, rows.GetFieldByNames("CSHLMT", rows.iRecordCounts - 1).Trim());
            }
            finally
            {
                screen.Close();
            }
        }
    }
}
