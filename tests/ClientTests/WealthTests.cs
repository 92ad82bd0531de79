/*
 * Drives the client's wealth-management screens end to end with xUnit facts that share one
 * ClientFixture through the "client" collection, so they run one after another against the same
 * client and bank data. Each fact opens a screen from the 融资投资 tab, chooses the account, and
 * queries with btnSubmit while DialogAnswers absorbs the dialogs. It then picks a grid row, fills
 * amounts and presses a submit button, keeping the dialog texts that press produced. Money effects
 * are checked afterwards by opening the account detail and filtering today's entries by product
 * number. Every opened form is closed in a finally block, so a failing assertion leaves no screen
 * behind for the next fact.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Investment2;
using OtherQuery;
using PubControl;
using Xunit;
using ZenbeNor;
using Screens = ClientTests.FinancingTests.Screens;

namespace ClientTests
{
    /// <summary>
    /// 023_Investment2: wealth-management products, opened from the 融资投资 tab (理财) and answered by
    /// the bank-server stand-in. Its seed: corporation 8800000001 tolerates risk R3; 稳健理财1号
    /// LC2025000000101 (R2, from 50000.00) and 进取理财2号 LC2025000000102 (R4) are in their
    /// subscription window, 预约理财3号 LC2025000000301 takes reservations; 天天开放净值型
    /// LC2025000000201 (1.0523) and 季度开放增强型 LC2025000000202 (1.1200) are open. 110101040000018
    /// holds 80000.00 shares of 201 (bought 100000.00, redeemed 20000.00) and 181818.18 of 202, and
    /// has a reservation of 102. New trades stay unsettled (revocable) today.
    /// </summary>
    [Collection("client")]
    public class WealthTests
    {
        /// <summary>
        /// The account used for every trade and query in this class; the seed gives it its holdings
        /// and its reservation.
        /// </summary>
        private const string Acc = "110101040000018";
        /// <summary>
        /// Injected by xUnit as the collection's shared fixture; its Main form is the MDI parent
        /// that the prospectus fact inspects.
        /// </summary>
        private readonly ClientFixture client;

        public WealthTests(ClientFixture client)
        {
            this.client = client;
        }

        /// <summary>
        /// Opens a screen of type T by its button text under the 融资投资 tab; the caller owns the
        /// returned form and must close it.
        /// </summary>
        private T Open<T>(string button) where T : Form
        {
            return Screens.Open<T>(client, "融资投资", button);
        }

        /// <summary>
        /// Most screens keep their result set in DataImportDefault; other result sets are passed by
        /// name, such as CsDataImportObj, SSQryData and PriceQryData.
        /// </summary>
        private static csDataImport Rows(Form screen, string field = "DataImportDefault")
        {
            return Ui.Field<csDataImport>(screen, field);
        }

        /// <summary>Picks the grid row whose column holds value, as the user clicks it.</summary>
        private static void Pick(Form screen, string column, string value, string grid = "lstRecv", string data = "DataImportDefault")
        {
            // The row index is looked up in the data set by column value, not in the grid, and
            // that index is then clicked on the named grid.
            Screens.ClickRow(Ui.Field<UcShowDetail>(screen, grid), Screens.Row(Rows(screen, data), column, value));
        }

        /// <summary>Clicks a button and gives the dialogs it shows; those whose text holds cancelOn are cancelled.</summary>
        private static List<string> Press(Form screen, string button, string cancelOn = null)
        {
            // A null predicate means no dialog is singled out for cancelling. Settle runs before
            // Dialogs is read, so dialogs that appear after the click returns are still in the
            // list.
            using (DialogAnswers answers = new DialogAnswers(cancelOn == null ? (Func<string, bool>)null : t => t.Contains(cancelOn)))
            {
                Screens.Click(screen, button);
                answers.Settle();
                return answers.Dialogs;
            }
        }

        /// <summary>Clicks a button (focus first, as a mouse does) and gives the input hint it shows.</summary>
        private static string Hint(Form screen, string button)
        {
            Control b = Ui.Field<Control>(screen, button);
            // Focus and DoEvents come first so focus-change handlers run before the click handler,
            // in the same order a mouse click would cause.
            b.Focus();
            Application.DoEvents();
            // OnClick is protected, so it is invoked through reflection to raise the control's
            // Click event directly.
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(b, new object[] { EventArgs.Empty });
            // The hint is read from the form's BalloonObj field. If the click showed no hint, null
            // is returned.
            Balloon hint = Ui.Field<Balloon>(screen, "BalloonObj");
            string text = hint == null ? null : hint.Text;
            // The balloon is closed so that it does not stay over the screen for the next step.
            if (hint != null)
                hint.Close();
            return text;
        }

        /// <summary>Today's entries of the account with a product (DrCr, Amt, Abstract) as the account detail shows them.</summary>
        private List<string[]> Entries(string product)
        {
            // The account detail comes from the 账户查询 tab rather than the wealth tab, so the check
            // reads the bank's ledger instead of the wealth screens.
            FrmQryAcctDetail screen = Screens.Open<FrmQryAcctDetail>(client, "账户查询", "账户明细");
            try
            {
                Screens.ChooseAccount(screen, Acc);
                using (new DialogAnswers())
                    Screens.Click(screen, "btnSubmit");
                csDataImport rows = Rows(screen, "CsDataImportObj");
                // Only today's rows are kept, because trades made by these facts are dated today.
                // The yyyyMMdd form is what TrDate is compared against.
                string today = DateTime.Today.ToString("yyyyMMdd");
                // CpAccNo holds the product number. Each matching row becomes a trimmed array of
                // flag, amount and abstract; the list is empty when nothing matches.
                return Enumerable.Range(0, rows.iRecordCounts)
                    .Where(i => rows.GetFieldByNames("TrDate", i).Trim() == today && rows.GetFieldByNames("CpAccNo", i).Trim() == product)
                    .Select(i => new[] { "DrCrFlag", "Amt", "Abstract" }.Select(f => rows.GetFieldByNames(f, i).Trim()).ToArray()).ToList();
            }
            finally
            {
                screen.Close();
            }
        }

        private static bool Has(List<string[]> entries, string drCr, decimal amt, string abstr)
        {
            // The flag is matched with Contains, while the abstract must match exactly. Amounts
            // are compared as decimals, so "61000.00" equals 61000m; decimal.Parse throws on text
            // that is not a number.
            return entries.Any(e => e[0].Contains(drCr) && decimal.Parse(e[1]) == amt && e[2] == abstr);
        }

        /// <summary>The subscription screen with the account chosen and its products listed.</summary>
        private FrmSubscribe OpenSubscribe()
        {
            // btnSubmit lists the products open for subscription; dialogs shown by that query are
            // answered and discarded.
            FrmSubscribe screen = Open<FrmSubscribe>("认购");
            Screens.ChooseAccount(screen, Acc);
            using (new DialogAnswers())
                Screens.Click(screen, "btnSubmit");
            return screen;
        }

        private static void Fill(FrmSubscribeBase screen, string product, string amt)
        {
            // Only fills the form and does not submit. It is called again on the same screen to
            // overwrite the previous product, amount and acceptance before each check.
            Pick(screen, "ProductNo", product);
            Ui.Field<UCmoney>(screen, "ucmAmt").Text = amt;
            Ui.Field<CheckBoxX>(screen, "chkAccept").Checked = true;
        }

        /// <summary>A revoke screen (FrmRedeemBase) with the account's revocable trades listed.</summary>
        private T OpenRevoke<T>(string button) where T : FrmRedeemBase
        {
            // The constraint to FrmRedeemBase lets the subscription, purchase, redemption and
            // reservation revoke screens all share this opener.
            T screen = Open<T>(button);
            Screens.ChooseAccount(screen, Acc);
            using (new DialogAnswers())
                Screens.Click(screen, "btnSubmit");
            return screen;
        }

        [Fact]
        public void ProductInfoListsUpcomingAndListedProductsAndTheChosenOnesPrices()
        {
            FrmQryImtInfo screen = Open<FrmQryImtInfo>("产品信息");
            try
            {
                Screens.Click(screen, "btnSubmit");
                // The upcoming list shows the two products in their subscription window and the
                // reservation product. Open products come from the separate btnSSSeck query into
                // SSQryData.
                Assert.Equal(new[] { "LC2025000000101", "LC2025000000102", "LC2025000000301" }, Screens.Column(Rows(screen), "ProductNo"));
                Screens.Click(screen, "btnSSSeck");
                Assert.Equal(new[] { "LC2025000000201", "LC2025000000202" }, Screens.Column(Rows(screen, "SSQryData"), "ProductNo"));
                // The open product is picked in the second grid, ucShowDetail2, which is bound to
                // SSQryData.
                Pick(screen, "ProductNo", "LC2025000000201", "ucShowDetail2", "SSQryData");
                Screens.Click(screen, "btnImport");
                csDataImport prices = Rows(screen, "PriceQryData");
                // Four prices, newest first; the first one equals the seeded unit value 1.0523.
                Assert.Equal(new[] { "1.0523", "1.0518", "1.0511", "1.0502" }, Screens.Column(prices, "UntPrice"));
                // The grid's row count is checked as well, to show the prices are displayed and
                // not only loaded.
                Assert.Equal(4, Ui.Field<UcShowDetail>(screen, "ucShowDetail1").dgvSimeple.Rows.Count);
            }
            finally
            {
                screen.Close();
            }
        }

        [Fact]
        public void SubscriptionTakesTheAmountStaysUnsettledAndIsRevokedOnce()
        {
            FrmSubscribe screen = OpenSubscribe();
            try
            {
                // 301 takes reservations only, so it is absent from the subscription list.
                Assert.Equal(new[] { "LC2025000000101", "LC2025000000102" }, Screens.Column(Rows(screen), "ProductNo"));
                // 61000 is above the 50000.00 minimum, and R2 is within the corporation's R3, so
                // only the confirm and success dialogs appear.
                Fill(screen, "LC2025000000101", "61000");
                Assert.Equal(new[] { "是否确认提交？", "提交交易成功" }, Press(screen, "btnRGSubmit"));
            }
            finally
            {
                screen.Close();
            }
            Assert.True(Has(Entries("LC2025000000101"), "借", 61000m, "理财认购"));

            FrmQryImtSerial serial = Open<FrmQryImtSerial>("未清算明细");
            try
            {
                Screens.ChooseAccount(serial, Acc);
                Ui.Field<ComboBoxEx>(serial, "cmbFlag").SelectedIndex = 0;
                Screens.Click(serial, "btnSubmit");
                csDataImport rows = Rows(serial, "CsDataImportObj");
                // The unsettled list is searched by the amount text 61000, while the revoke screen
                // matches CashAmt as 61000.00.
                int row = Screens.Row(rows, "Amt", "61000");
                Assert.Equal("认购", rows.GetFieldByNames("TransType", row).Trim());
                Assert.Equal("待清算", rows.GetFieldByNames("Status", row).Trim());
            }
            finally
            {
                serial.Close();
            }

            FrmSubscribeRevoke revoke = OpenRevoke<FrmSubscribeRevoke>("认购撤销");
            try
            {
                // The trade to revoke is chosen by its amount in the revocable list.
                Pick(revoke, "CashAmt", "61000.00");
                Ui.Field<TextBoxX>(revoke, "txtRevoke").Text = "资金另有安排";
                Assert.Equal(new[] { "是否确认提交？", "提交交易成功" }, Press(revoke, "btnCancel"));
                // The list still shows the revoked trade: the bank refuses it a second time.
                Assert.Contains("该交易已撤销", Press(revoke, "btnCancel").Last());
            }
            finally
            {
                revoke.Close();
            }
            // The revoke credits back the same 61000 under its own abstract.
            Assert.True(Has(Entries("LC2025000000101"), "贷", 61000m, "理财认购撤销"));
        }

        [Fact]
        public void SubscriptionChecksRiskAmountAndReservationBeforeAnyMoneyMoves()
        {
            FrmSubscribe screen = OpenSubscribe();
            try
            {
                // R4 is above the corporation's R3: the customer is asked and may stop.
                Fill(screen, "LC2025000000102", "150000");
                // Cancelling the dialog that contains the risk text stops the submission, so
                // exactly two dialogs are shown and the second one is the risk warning.
                List<string> dialogs = Press(screen, "btnRGSubmit", "风险等级高于");
                Assert.Equal(2, dialogs.Count);
                Assert.Contains("所购产品风险等级高于贵单位的风险承受能力", dialogs[1]);

                // A zero amount is stopped in the client as a balloon hint rather than a dialog,
                // so Hint is used instead of Press.
                Fill(screen, "LC2025000000101", "0");
                Assert.Equal("金额不能为零!", Hint(screen, "btnRGSubmit"));

                Fill(screen, "LC2025000000101", "1000");
                // The minimum amount is enforced by the bank's reply, which arrives as the last
                // dialog.
                Assert.Contains("金额低于产品起点金额 50000.00", Press(screen, "btnRGSubmit").Last());

                // A subscription on a reserved quota needs a reservation of that product.
                Fill(screen, "LC2025000000101", "70000");
                Ui.Field<CheckBoxX>(screen, "checkBoxX5").Checked = true;
                Assert.Contains("该账户没有该产品的有效预约", Press(screen, "btnRGSubmit").Last());
            }
            finally
            {
                screen.Close();
            }
            // This shows that no money moved. Product 102 has no entries today, and product 101
            // has none for 1000 or 70000; other facts may leave 61000 entries on 101, so emptiness
            // is not checked there.
            Assert.Empty(Entries("LC2025000000102"));
            Assert.DoesNotContain(Entries("LC2025000000101"), e => decimal.Parse(e[1]) == 1000m || decimal.Parse(e[1]) == 70000m);
        }

        [Fact]
        public void PurchaseOfAnOpenProductTakesTheAmountAndItsRevokeGivesItBack()
        {
            FrmPurchase screen = Open<FrmPurchase>("申购");
            try
            {
                Screens.ChooseAccount(screen, Acc);
                using (new DialogAnswers())
                    Screens.Click(screen, "btnSubmit");
                Assert.Equal(new[] { "LC2025000000201", "LC2025000000202" }, Screens.Column(Rows(screen), "ProductNo"));
                // 21046 is exactly 20000 shares at 1.0523. The purchase screen also needs its
                // second acceptance box, chkAccept2.
                Fill(screen, "LC2025000000201", "21046");
                Ui.Field<CheckBoxX>(screen, "chkAccept2").Checked = true;
                Assert.Equal(new[] { "是否确认提交？", "提交交易成功" }, Press(screen, "btnRGSubmit"));
            }
            finally
            {
                screen.Close();
            }
            // A purchase debits the account with the amount, the same as a subscription.
            Assert.True(Has(Entries("LC2025000000201"), "借", 21046m, "理财申购"));

            FrmPurchaseRevoke revoke = OpenRevoke<FrmPurchaseRevoke>("申购撤销");
            try
            {
                Pick(revoke, "CashAmt", "21046.00");
                // 21046.00 at 1.0523 a share
                Assert.Equal("20000.00", Rows(revoke).GetFieldByNames("Share", Ui.Field<UcShowDetail>(revoke, "lstRecv").SelectedIndex).Trim());
                Assert.Equal(new[] { "是否确认提交？", "提交交易成功" }, Press(revoke, "btnCancel"));
            }
            finally
            {
                revoke.Close();
            }
            Assert.True(Has(Entries("LC2025000000201"), "贷", 21046m, "理财申购撤销"));
        }

        /// <summary>The redemption screen with the account's holdings listed and the holding of a product picked.</summary>
        private FrmRedeem OpenRedeem(string product)
        {
            FrmRedeem screen = Open<FrmRedeem>("赎回");
            Screens.ChooseAccount(screen, Acc);
            using (new DialogAnswers())
                Screens.Click(screen, "btnSubmit");
            Pick(screen, "ProductNo", product);
            return screen;
        }

        private static string Redeemable(FrmRedeem screen)
        {
            // The grid's SelectedIndex is used as the data row index to read TopFfrShare.
            return Rows(screen).GetFieldByNames("TopFfrShare", Ui.Field<UcShowDetail>(screen, "lstRecv").SelectedIndex).Trim();
        }

        [Fact]
        public void RedemptionPaysSharesAtTodaysPriceHoldsThemUntilRevoked()
        {
            FrmRedeem screen = OpenRedeem("LC2025000000201");
            try
            {
                Assert.Equal(new[] { "LC2025000000201", "LC2025000000202" }, Screens.Column(Rows(screen), "ProductNo"));
                // 80000 comes from the seeded 100000 bought less 20000 redeemed.
                Assert.Equal("80000.00", Redeemable(screen));
                // With chkPart on and chkAll off, the screen redeems only the share count entered
                // in UcAmt.
                Ui.Field<CheckBoxX>(screen, "chkPart").Checked = true;
                Ui.Field<CheckBoxX>(screen, "chkAll").Checked = false;
                Ui.Field<UCNumText>(screen, "UcAmt").Text = "10000";
                Ui.Field<CheckBoxX>(screen, "chkAccept").Checked = true;
                // On the redemption screen btnCancel is the submit button, and it asks its own
                // confirm text.
                Assert.Equal(new[] { "是否确认赎回这笔理财产品？", "提交交易成功" }, Press(screen, "btnCancel"));
            }
            finally
            {
                screen.Close();
            }
            // 10000 shares × 1.0523
            Assert.True(Has(Entries("LC2025000000201"), "贷", 10523m, "理财赎回"));
            screen = OpenRedeem("LC2025000000201");
            try
            {
                // The 10000 redeemed shares are held back until revoked: 80000 − 10000 = 70000.
                Assert.Equal("70000.00", Redeemable(screen));
            }
            finally
            {
                screen.Close();
            }

            FrmRedeemRevoke revoke = OpenRevoke<FrmRedeemRevoke>("赎回撤销");
            try
            {
                // The unsettled redemption is found by its product number in the revocable list.
                Pick(revoke, "ProductNo", "LC2025000000201");
                Assert.Equal(new[] { "是否确认提交？", "提交交易成功" }, Press(revoke, "btnCancel"));
            }
            finally
            {
                revoke.Close();
            }
            // The revoke debits back the 10523 that the redemption paid.
            Assert.True(Has(Entries("LC2025000000201"), "借", 10523m, "理财赎回撤销"));
            screen = OpenRedeem("LC2025000000201");
            try
            {
                // After the revoke, the full 80000 is redeemable again.
                Assert.Equal("80000.00", Redeemable(screen));
            }
            finally
            {
                screen.Close();
            }
        }

        [Fact]
        public void RedemptionRefusesMoreThanTheRedeemableShares()
        {
            FrmRedeem screen = OpenRedeem("LC2025000000202");
            try
            {
                Ui.Field<CheckBoxX>(screen, "chkPart").Checked = true;
                Ui.Field<CheckBoxX>(screen, "chkAll").Checked = false;
                // 181818.19 is one hundredth above the 181818.18 held, and the client refuses it
                // before sending.
                Ui.Field<UCNumText>(screen, "UcAmt").Text = "181818.19";
                Ui.Field<CheckBoxX>(screen, "chkAccept").Checked = true;
                Assert.Equal("赎回份额不能大于可赎回份额，请修改赎回份额!", Hint(screen, "btnCancel"));
            }
            finally
            {
                screen.Close();
            }
        }

        [Fact]
        public void ReservationHoldsAQuotaUntilRevoked()
        {
            FrmOrder screen = Open<FrmOrder>("认购预约");
            try
            {
                Screens.ChooseAccount(screen, Acc);
                using (new DialogAnswers())
                    Screens.Click(screen, "btnSubmit");
                Assert.Equal(new[] { "LC2025000000301" }, Screens.Column(Rows(screen), "ProductNo"));
                Pick(screen, "ProductNo", "LC2025000000301");
                Ui.Field<UCmoney>(screen, "ucmAmt").Text = "80000";
                Assert.Equal(new[] { "是否确认提交？", "提交交易成功" }, Press(screen, "btnRGSubmit"));
                Pick(screen, "ProductNo", "LC2025000000301");
                Ui.Field<UCmoney>(screen, "ucmAmt").Text = "90000";
                // A second reservation of the same product is refused by the bank whatever its
                // amount.
                Assert.Contains("该账户已预约该产品", Press(screen, "btnRGSubmit").Last());
            }
            finally
            {
                screen.Close();
            }

            FrmOrderRevoke revoke = OpenRevoke<FrmOrderRevoke>("预约撤销");
            try
            {
                // The list is sorted before comparing so that the check does not depend on row
                // order. 102 is the seeded reservation.
                Assert.Equal(new[] { "LC2025000000102", "LC2025000000301" }, Screens.Column(Rows(revoke), "ProductNo").OrderBy(p => p));
                Pick(revoke, "ProductNo", "LC2025000000301");
                // The reserved amount is listed as 80000, without decimals.
                Assert.Equal("80000", Rows(revoke).GetFieldByNames("Amt", Ui.Field<UcShowDetail>(revoke, "lstRecv").SelectedIndex).Trim());
                Assert.Equal(new[] { "是否确认提交？", "提交交易成功" }, Press(revoke, "btnCancel"));
                // The list is queried again because it is not refreshed by the revoke. Afterwards
                // only the seeded 102 remains.
                using (new DialogAnswers())
                    Screens.Click(revoke, "btnSubmit");
                Assert.Equal(new[] { "LC2025000000102" }, Screens.Column(Rows(revoke), "ProductNo"));
            }
            finally
            {
                revoke.Close();
            }
        }

        [Fact]
        public void SettledDetailListsTheAccountsTradesOfTheChosenType()
        {
            FrmQryImtDetail screen = Open<FrmQryImtDetail>("已清算明细");
            try
            {
                Screens.ChooseAccount(screen, Acc);
                // A start 90 days back covers the seeded trades.
                Ui.Field<DateTimePicker>(screen, "txtStartDate").Value = DateTime.Today.AddDays(-90);
                Ui.Field<CheckBoxX>(screen, "checkBoxX1").Checked = false;
                // With checkBoxX1 off and checkBoxX2 on, every row returned is a 申购 trade.
                Ui.Field<CheckBoxX>(screen, "checkBoxX2").Checked = true;
                Screens.Click(screen, "btnSubmit");
                csDataImport rows = Rows(screen, "CsDataImportObj");
                Assert.Equal(new[] { "LC2025000000201", "LC2025000000202" }, Screens.Column(rows, "ProductNo"));
                // These are the seeded shares: 100000 bought of 201 and 181818.18 of 202.
                Assert.Equal(new[] { "100000.00", "181818.18" }, Screens.Column(rows, "Share"));
                Assert.All(Screens.Column(rows, "TransType"), v => Assert.Equal("申购", v));

                Ui.Field<CheckBoxX>(screen, "checkBoxX2").Checked = false;
                Ui.Field<CheckBoxX>(screen, "checkBoxX3").Checked = true;
                Screens.Click(screen, "btnSubmit");
                // With checkBoxX3 chosen instead, only the seeded redemption of 20000 shares of
                // 201 is listed.
                Assert.Equal(new[] { "20000.00" }, Screens.Column(Rows(screen, "CsDataImportObj"), "Share"));
            }
            finally
            {
                screen.Close();
            }
        }

        [Fact]
        public void ProspectusLinkOpensTheProspectusPageInTheClient()
        {
            FrmSubscribe screen = OpenSubscribe();
            try
            {
                LinkLabel link = Ui.Field<LinkLabel>(screen, "linkLabel1");
                // OnLinkClicked is protected, so it is invoked through reflection with the label's
                // first link, as a click on it would.
                typeof(LinkLabel).GetMethod("OnLinkClicked", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(link, new object[] { new LinkLabelLinkClickedEventArgs(link.Links[0]) });
                // Single fails unless exactly one page of this type is open among the main form's
                // MDI children.
                GeneralOperating.DowmFile page = client.Main.MdiChildren.OfType<GeneralOperating.DowmFile>().Single();
                try
                {
                    // The page is an outside web address; Mono's WebBrowser has no engine here and stays blank.
                    Assert.Same(page, Ui.Field<WebBrowser>(page, "webBrowser1").FindForm());
                    // The page must open as an MDI child of the client's main form, not as a
                    // separate window.
                    Assert.Same(client.Main, page.MdiParent);
                }
                finally
                {
                    page.Close();
                }
            }
            finally
            {
                screen.Close();
            }
        }
    }
}
