/*
 * Drives the client's account-settings screens under the 账户管理 menu: payment limits, pooling
 * parameters, permitted payees and member units. Each test picks an account, types amounts into
 * money boxes and clicks through Answered. Answered collects and answers every message box and
 * balloon the click shows, so a test can assert the exact order of confirmations, errors and
 * success messages. Most tests write a setting and then read it back, either by querying again or
 * through a separate query screen, so they depend on the server keeping the change between
 * requests. Payee and member tests build account numbers from the current time, so repeated runs
 * do not collide with what earlier runs added.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DalmeLia;
using DevComponents.DotNetBar;
using FinanceDataManage;
using PubControl;
using Xunit;

namespace ClientTests
{
    /// <summary>
    /// 012_FinanceDataManage's account settings (payment limits, pooling parameters, permitted
    /// payees, member units), opened from the menu after the login and answered by the bank-server
    /// stand-in (stubs/BankServer/Codes/Settings.cs).
    /// </summary>
    [Collection("client")]
    public class SettingsTests
    {
        private readonly ClientFixture client;

        public SettingsTests(ClientFixture client)
        {
            this.client = client;
        }

        /// <summary>
        /// Every screen here sits under the same menu tab; Single throws if the screen did not open
        /// or an earlier one is still open.
        /// </summary>
        private T Open<T>(string button) where T : Form
        {
            client.ClickMenu("账户管理", button);
            return client.Main.MdiChildren.OfType<T>().Single();
        }

        private static void ChooseAccount(Form screen, string accNo)
        {
            // These screens use a plain ComboBox, with the same unique-match rule as on the query
            // screens.
            ComboBox combo = Ui.Field<ComboBox>(screen, "cmbDbAcct");
            combo.SelectedIndex = Enumerable.Range(0, combo.Items.Count).Single(i => combo.GetItemText(combo.Items[i]).Contains(accNo));
        }

        private static string Text(Form screen, string field)
        {
            // The cast matters because UCmoney declares its own Text; read through a Control
            // reference, the base property would be returned instead of the money box's value.
            UCmoney money = Ui.Field<Control>(screen, field) as UCmoney;
            return (money != null ? money.Text : Ui.Field<Control>(screen, field).Text).Trim();
        }

        /// <summary>Types an amount into a money box (its own Text, which UCmoney declares anew).</summary>
        private static void Type(Form screen, string field, string amount)
        {
            // Written through a UCmoney-typed reference for the same reason, so the box's own Text
            // receives the amount.
            Ui.Field<UCmoney>(screen, field).Text = amount;
        }

        private static decimal Money(Form screen, string field)
        {
            // Removes thousands separators before parsing, e.g. "1,000,000" gives 1000000.
            return decimal.Parse(Text(screen, field).Replace(",", ""));
        }

        /// <summary>
        /// Runs action while every message box (FrmDialog) and input hint (Balloon) it shows is
        /// answered (OK; Cancel for a confirmation when confirm is false); gives back their texts in order.
        /// </summary>
        private static List<string> Answered(Action action, bool confirm = true)
        {
            List<string> texts = new List<string>();
            // A Windows Forms timer ticks on the UI thread, so it keeps firing while a modal
            // dialog opened by action runs its message loop; that is how the dialogs get answered
            // while action is still blocked.
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += delegate
            {
                // ToList takes a snapshot, because answered dialogs close and change OpenForms
                // while the loop runs.
                foreach (FrmDialog d in Application.OpenForms.OfType<FrmDialog>().Where(f => f.Visible).ToList())
                {
                    texts.Add(d.DlgText);
                    // Setting DialogResult closes a modal dialog; a dialog whose DlgFlag is 0
                    // always gets OK, and any other gets Cancel only when confirm is false.
                    d.DialogResult = confirm || d.DlgFlag == 0 ? DialogResult.OK : DialogResult.Cancel;
                }
                foreach (Balloon b in Application.OpenForms.OfType<Balloon>().Where(f => f.Visible).ToList())
                {
                    texts.Add(b.Text);
                    b.Close();
                }
            };
            timer.Start();
            try
            {
                action();
                // Pumps messages for 10 × 20 ms = 200 ms after action, so dialogs that open
                // slightly later are still caught.
                for (int i = 0; i < 10; i++)
                {
                    Application.DoEvents();
                    System.Threading.Thread.Sleep(20);
                }
            }
            finally
            {
                // The timer is stopped so it does not answer dialogs raised by later steps of the
                // test.
                timer.Stop();
                timer.Dispose();
            }
            return texts;
        }

        [Fact]
        public void PayLimitsAreReadAndAChangeIsKeptByTheBank()
        {
            Form screen = Open<FrmSetPayLimit>("支付限额");
            try
            {
                ChooseAccount(screen, "110101040000026");
                // Loads the account's current limits into the boxes.
                Answered(() => Ui.Click(Ui.Field<Control>(screen, "btnQry")));
                Assert.Equal(100000m, Money(screen, "edtSinPay"));
                Assert.Equal(300000m, Money(screen, "edtDayPay"));
                Assert.Equal(1000000m, Money(screen, "edtMonthPay"));

                Type(screen, "edtSinPay", "80000");
                Type(screen, "edtSinCash", "800");
                List<string> said = Answered(() => Ui.Click(Ui.Field<Control>(screen, "btnSubmit")));
                // The confirmation question comes first and the success message second.
                Assert.Equal(new[] { "确定要设置该账户的支付限额吗？", "支付限额设置成功" }, said);

                // Zeroing the box before querying again shows that the values checked next come
                // from the server, not from what was typed.
                Type(screen, "edtSinPay", "0");
                Answered(() => Ui.Click(Ui.Field<Control>(screen, "btnQry")));
                Assert.Equal(80000m, Money(screen, "edtSinPay"));
                Assert.Equal(800m, Money(screen, "edtSinCash"));
                // The daily limit was not typed over, so it must keep its earlier value.
                Assert.Equal(300000m, Money(screen, "edtDayPay"));
            }
            finally
            {
                screen.Close();
            }
        }

        [Fact]
        public void LimitsThatDoNotNestAreRefusedBeforeAnythingIsSent()
        {
            Form screen = Open<FrmSetPayLimit>("支付限额");
            try
            {
                ChooseAccount(screen, "110101040000026");
                Type(screen, "edtSinPay", "500000");
                Type(screen, "edtDayPay", "300000");
                List<string> said = Answered(() => Ui.Click(Ui.Field<Control>(screen, "btnSubmit")));
                // 500000 above a daily 300000 is refused with a single message and no
                // confirmation, so nothing is sent to the server.
                Assert.Equal(new[] { "单笔支出限额不能大于单日支出限额" }, said);
            }
            finally
            {
                screen.Close();
            }
        }

        [Fact]
        public void AddedLimitsAreListedByTheLimitQueryOfTheirDay()
        {
            Form add = Open<FrmAddPayLimit>("增加支付限额");
            try
            {
                ChooseAccount(add, "110101040000018");
                // Pairs of field name and amount, typed in row order by the loop below.
                string[,] limits = { { "edtSinPay", "400000" }, { "edtDayPay", "900000" }, { "edtMonthPay", "4000000" },
                    { "edtSinCash", "10000" }, { "edtDayCash", "30000" }, { "edtMonthCash", "150000" } };
                for (int i = 0; i < limits.GetLength(0); i++)
                    Type(add, limits[i, 0], limits[i, 1]);
                // This screen asks no confirmation; the success message is the only text.
                Assert.Equal(new[] { "支付限额设置成功" }, Answered(() => Ui.Click(Ui.Field<Control>(add, "btnSubmit"))));
            }
            finally
            {
                add.Close();
            }

            Form qry = Open<FrmQryPayLimit>("查询支付限额");
            try
            {
                ChooseAccount(qry, "110101040000018");
                // A range of today only matches the limits just added.
                Ui.Field<DateTimePicker>(qry, "txtStartDate").Value = DateTime.Today;
                Ui.Field<DateTimePicker>(qry, "txtEndDate").Value = DateTime.Today;
                Answered(() => Ui.Click(Ui.Field<Control>(qry, "btnSubmit")));
                ZenbeNor.csDataImport rows = Ui.Field<ZenbeNor.csDataImport>(qry, "CsDataImportObj");
                Assert.True(rows.iRecordCounts >= 1);
                // The last record is where the test expects today's addition, since earlier runs
                // may have added records on the same day.
                int last = rows.iRecordCounts - 1;
                Assert.Equal(DateTime.Today.ToString("yyyyMMdd"), rows.GetFieldByNames("SetDate", last).Trim());
                Assert.Equal(900000m, decimal.Parse(rows.GetFieldByNames("DayPayLmt", last)));
                Assert.Equal(30000m, decimal.Parse(rows.GetFieldByNames("DayCashLmt", last)));
                // The grid must list every parsed record.
                Assert.Equal(Ui.Field<UcShowDetail>(qry, "lstRecv").dgvSimeple.Rows.Count, rows.iRecordCounts);
            }
            finally
            {
                qry.Close();
            }
        }

        [Fact]
        public void PoolingLimitIsChangedAndTheQueryScreenShowsIt()
        {
            Form screen = Open<FrmAcctGathSet>("维护归集参数");
            try
            {
                ChooseAccount(screen, "110101040000026");
                // Fills the boxes with the account's current pooling parameters.
                Answered(() => Ui.Click(Ui.Field<Control>(screen, "btnQuery")));
                Assert.Contains("110101040000018", Text(screen, "tbxUpAcctNo"));
                Assert.Equal("实时归集", Text(screen, "tbxGathType"));
                Assert.Equal(50000m, Money(screen, "tbxButtomNum"));   // 最低限额
                Assert.Equal(800000m, Money(screen, "tbxTopNum"));     // 最高限额

                // Raises the lowest limit from 50000 to 60000, still under the highest limit of
                // 800000.
                Type(screen, "tbxButtomNum", "60000");
                List<string> said = Answered(() => Ui.Click(Ui.Find<ButtonX>(screen, "修改最低限额")));
                Assert.Equal(new[] { "修改最低限额成功" }, said);
            }
            finally
            {
                screen.Close();
            }

            // A separate query screen reads the value back, so the change must have reached the
            // server.
            Form qry = Open<FrmQryAcctGathSet>("查询归集参数");
            try
            {
                ChooseAccount(qry, "110101040000026");
                Answered(() => Ui.Click(Ui.Field<Control>(qry, "btnQuery")));
                Assert.Equal(60000m, Money(qry, "tbxButtomNum"));
                Assert.Equal(800000m, Money(qry, "tbxTopNum"));
            }
            finally
            {
                qry.Close();
            }
        }

        [Fact]
        public void PoolingQueryShowsTheSeededParametersAndRefusesAnAccountThatIsNotPooled()
        {
            Form qry = Open<FrmQryAcctGathSet>("查询归集参数");
            try
            {
                // This account is expected to carry batch pooling parameters, unlike the real-time
                // ones of the account used elsewhere.
                ChooseAccount(qry, "310101040000034");
                Answered(() => Ui.Click(Ui.Field<Control>(qry, "btnQuery")));
                Assert.Equal("批量归集", Text(qry, "tbxGathType"));
                Assert.Equal("每月", Text(qry, "tbxBgathTimer"));
                Assert.Equal("25", Text(qry, "tbxGathDate"));
                Assert.Equal("1.15", Text(qry, "tbxUpRate"));

                // This account is expected to have no pooling parameters, so the query is refused.
                ChooseAccount(qry, "110101040000018");
                List<string> said = Answered(() => Ui.Click(Ui.Field<Control>(qry, "btnQuery")));
                Assert.Contains("该账户未设置归集参数", said);
            }
            finally
            {
                qry.Close();
            }
        }

        [Fact]
        public void ALowestPoolingLimitAboveTheHighestIsRefusedByTheBank()
        {
            Form screen = Open<FrmAcctGathSet>("维护归集参数");
            try
            {
                ChooseAccount(screen, "310101040000034");
                Answered(() => Ui.Click(Ui.Field<Control>(screen, "btnQuery")));
                // 700000 is above this account's highest limit, so the server must refuse it.
                Type(screen, "tbxButtomNum", "700000");
                List<string> said = Answered(() => Ui.Click(Ui.Find<ButtonX>(screen, "修改最低限额")));
                Assert.Contains("最低限额不能大于最高限额", said);

                Answered(() => Ui.Click(Ui.Field<Control>(screen, "btnQuery")));
                // A new query shows the earlier lowest limit, so the refused value was not kept.
                Assert.Equal(20000m, Money(screen, "tbxButtomNum"));
            }
            finally
            {
                screen.Close();
            }
        }

        /// <summary>
        /// 指定收款方 (FrmSetPartner) for payer …018: clicks button and, in the FrmAddSingleAcct
        /// dialog it opens, an other-bank payee with that name (the account type as given), then
        /// 确定; gives the texts shown.
        /// </summary>
        private static List<string> SubmitPayee(Form screen, string button, string accNo, string name, string type = "他行")
        {
            // The handler fills the add dialog that the button opens, then submits it.
            Ui.When<FrmAddSingleAcct>(dlg =>
            {
                Ui.Field<Control>(dlg, "cmbAcctType").Text = type;
                Ui.Type(Ui.Field<Control>(dlg, "txtAcctNo"), accNo);
                Ui.Field<Control>(dlg, "txtAcctName").Text = name;
                Ui.Field<Control>(dlg, "txtBankNo").Text = "105100000017";
                Ui.Field<Control>(dlg, "txtBankName").Text = "中国建设银行北京市分行";
                Ui.Click(Ui.Field<Control>(dlg, "btnSubmit"));
                // If submitting left the dialog open, for example after a validation message, it
                // is closed so the click on the screen can return.
                if (dlg.Visible)
                    dlg.Close();
            });
            return Answered(() => Ui.Click(Ui.Field<Control>(screen, button)));
        }

        private static List<string> Payees(Form screen)
        {
            // Each entry reads "account name", built from sub-items 1 and 2.
            return Ui.Field<ListView>(screen, "lvPartner").Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text + " " + i.SubItems[2].Text).ToList();
        }

        [Fact]
        public void APermittedPayeeIsAddedOnceAndChangedThroughItsScreen()
        {
            Form screen = Open<FinanceDataManage.FrmSetPartner>("指定收款方");
            try
            {
                ChooseAccount(screen, "110101040000018");
                // The time of day, down to milliseconds, makes the account number new on each run.
                string acct = "310066" + DateTime.Now.ToString("HHmmssfff");
                int before = Payees(screen).Count;
                // Adding shows the confirmation question, then a message box titled "提示".
                Assert.Equal(new[] { "确定要增加该指定账户?", "提示" }, SubmitPayee(screen, "btnSubmit", acct, "上海东方物资有限公司"));
                Assert.Contains(acct + " 上海东方物资有限公司", Payees(screen));
                Assert.Equal(before + 1, Payees(screen).Count);

                // The same payee again: the bank refuses it and the list stays as it is.
                Assert.Contains("该收款账户已是指定收款方", SubmitPayee(screen, "btnSubmit", acct, "上海东方物资有限公司"));
                Assert.Equal(before + 1, Payees(screen).Count);

                // 修改: the selected payee gets its new name on the bank and in the list.
                ListView list = Ui.Field<ListView>(screen, "lvPartner");
                // The payee must be selected before 修改 is clicked.
                list.Items.Cast<ListViewItem>().Single(i => i.SubItems[1].Text == acct).Selected = true;
                Assert.Equal(new[] { "确定要修改指定账户信息?", "提示" }, SubmitPayee(screen, "btnEdit", acct, "上海东方物资集团"));
                Assert.Contains(acct + " 上海东方物资集团", Payees(screen));
                Assert.Equal(before + 1, Payees(screen).Count);

                // Another payer does not list it.
                ChooseAccount(screen, "110101040000026");
                // Payees are listed per payer, so the other payer's list must not contain this
                // account.
                Assert.DoesNotContain(Payees(screen), s => s.StartsWith(acct));
            }
            finally
            {
                screen.Close();
            }
        }

        [Fact]
        public void APayeeAddedWithNoAccountTypeChosenIsAnOtherBankPayee()
        {
            Form screen = Open<FinanceDataManage.FrmSetPartner>("指定收款方");
            try
            {
                ChooseAccount(screen, "110101040000018");
                string acct = "310077" + DateTime.Now.ToString("HHmmssfff");
                // An empty string leaves the account-type combo without a choice.
                Assert.Equal(new[] { "确定要增加该指定账户?", "提示" }, SubmitPayee(screen, "btnSubmit", acct, "上海东方物资有限公司", ""));
                ListViewItem added = Ui.Field<ListView>(screen, "lvPartner").Items.Cast<ListViewItem>().Single(i => i.SubItems[1].Text == acct);
                // Sub-item 0 holds the account type shown in the list.
                Assert.Equal("他行", added.SubItems[0].Text);
            }
            finally
            {
                screen.Close();
            }
        }

        [Fact]
        public void AnOtherBankPayeeNumberOfNineteenDigitsIsKeptWhole()
        {
            Form screen = Open<FinanceDataManage.FrmSetPartner>("指定收款方");
            try
            {
                ChooseAccount(screen, "110101040000018");
                // 4 + 9 + 6 characters make a 19-digit number, which must come back unshortened.
                string acct = "6222" + DateTime.Now.ToString("HHmmssfff") + "000018";
                Assert.Equal(new[] { "确定要增加该指定账户?", "提示" }, SubmitPayee(screen, "btnSubmit", acct, "北京新华商贸有限公司"));
                Assert.Contains(acct + " 北京新华商贸有限公司", Payees(screen));
            }
            finally
            {
                screen.Close();
            }
        }

        [Fact]
        public void AnOtherBankPayeeNeedsAName()
        {
            Form screen = Open<FinanceDataManage.FrmSetPartner>("指定收款方");
            try
            {
                // Before any account is chosen, the submit is refused with one message and no
                // dialog.
                Assert.Equal(new[] { "请选择付款账户" }, Answered(() => Ui.Click(Ui.Field<Control>(screen, "btnSubmit"))));
                ChooseAccount(screen, "110101040000018");
                // An empty name is rejected only after the confirmation question has been
                // answered.
                Assert.Equal(new[] { "确定要增加该指定账户?", "收款方户名不能为空！" }, SubmitPayee(screen, "btnSubmit", "6222000011112222", ""));
            }
            finally
            {
                screen.Close();
            }
        }

        [Fact]
        public void AMemberUnitSavedOnItsScreenIsOfferedByTheMemberPicker()
        {
            Form screen = Open<FrmSetMember>("设置成员户");
            // "99" plus nine time digits gives an 11-character member account that is new on each
            // run.
            string acct = "99" + DateTime.Now.ToString("HHmmssfff");
            try
            {
                Ui.Field<Control>(screen, "txtMemAcctNo").Text = acct;
                Ui.Field<Control>(screen, "txtMemAcctName").Text = "成员单位" + acct;
                List<string> said = Answered(() => Ui.Click(Ui.Field<Control>(screen, "btnSubmit")));
                Assert.Equal(new[] { "确定要增加该成员单位?", "提示" }, said);
                // The saved member must appear in this screen's list.
                Assert.Contains(Ui.Field<ListView>(screen, "lvMember").Items.Cast<ListViewItem>(), i => i.Text == acct);
            }
            finally
            {
                screen.Close();
            }
            // The picker from another module is created directly and must list the member saved
            // above.
            using (SubElledorTrade.FrmMemUntAcct picker = new SubElledorTrade.FrmMemUntAcct())
            {
                picker.Show();
                // Pumps pending messages once before the picker's list is read.
                Application.DoEvents();
                Assert.Contains(Ui.Field<ListView>(picker, "lvMember").Items.Cast<ListViewItem>(), i => i.Text == acct);
                picker.Close();
            }
        }
    }
}
