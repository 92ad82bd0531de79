/*
 * Checks the fund-pool and sub-account screens opened from the account-management tab. They reuse
 * the Dialogs and Screens helpers nested in FinancingTests. The multi-account screens are driven
 * by ticking list items with Tick; the single-account screens use the account combo. Pool queries
 * compare whole columns, so both the members and their order are fixed by each assertion.
 */
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using PubControl;
using VirFundPool;
using VirtualAcct;
using Xunit;
using Dialogs = ClientTests.FinancingTests.Dialogs;
using Screens = ClientTests.FinancingTests.Screens;

namespace ClientTests
{
    /// <summary>
    /// 044_VirFundPool and 045_VirtualAcct: the fund pool headed by 110101040000018 (示例集团资金池,
    /// rates 1.35 / 3.85) with members 110101040000026 (0001, 300000.00 held up) and 310101040000034
    /// (0002, rates 1.15 / 4.35, 450000.00 held up), opened from 账户管理.
    /// </summary>
    [Collection("client")]
    public class FundPoolTests
    {
        private const string Tab = "账户管理";
        private readonly ClientFixture client;

        public FundPoolTests(ClientFixture client)
        {
            this.client = client;
        }

        private static void Tick(UCMultiAcct accounts, params string[] accNos)
        {
            // Each item is checked if any of its sub-items, the item's own text included, contains
            // one of the numbers; every other item is unchecked, so earlier ticks do not carry
            // over.
            foreach (ListViewItem item in accounts.Items)
                item.Checked = accNos.Any(a => item.SubItems.Cast<ListViewItem.ListViewSubItem>().Any(s => s.Text.Contains(a)));
        }

        private static ZenbeNor.csDataImport Rows(Form screen)
        {
            // The result set most of these screens keep under this field name.
            return Ui.Field<ZenbeNor.csDataImport>(screen, "CsDataImportObj");
        }

        [Fact]
        public void MemberPropertiesListThePoolsMembersThenTheTickedMembersProperties()
        {
            FrmQryPerty screen = Screens.Open<FrmQryPerty>(client, Tab, "成员账户属性");
            try
            {
                Screens.ChooseAccount(screen, "110101040000018");
                Screens.Click(screen, "btnQryAcct");
                ZenbeNor.csDataImport members = Ui.Field<ZenbeNor.csDataImport>(screen, "QryData");
                // The pool account's query lists its two members in sub-code order.
                Assert.Equal(new[] { "110101040000026", "310101040000034" }, Screens.Column(members, "AccNo"));
                Assert.Equal(new[] { "0001", "0002" }, Screens.Column(members, "SubCode"));

                // Ticking chkAll selects every listed member before the property query.
                Ui.Field<CheckBoxX>(screen, "chkAll").Checked = true;
                Screens.Click(screen, "buttonX1");
                ZenbeNor.csDataImport props = Ui.Field<ZenbeNor.csDataImport>(screen, "QryDetailData");
                Assert.Equal(new[] { "110101040000026", "310101040000034" }, Screens.Column(props, "DbAccNo"));
                Assert.Equal(new[] { "1.35", "1.15" }, Screens.Column(props, "UpRate"));
                Assert.Equal(new[] { "3.85", "4.35" }, Screens.Column(props, "DownRate"));
                // Each member's property row carries its own success reply.
                Assert.Equal(new[] { "交易成功", "交易成功" }, Screens.Column(props, "RespCode"));
                Assert.Equal(2, Ui.Field<UcShowDetail>(screen, "lsAcctDetail").dgvSimeple.Rows.Count);
            }
            finally
            {
                screen.Close();
            }
        }

        [Fact]
        public void MemberQueryRefusesAMissingPoolAccountAndListsNothingForANonPoolAccount()
        {
            FrmQryPerty screen = Screens.Open<FrmQryPerty>(client, Tab, "成员账户属性");
            try
            {
                // No account is chosen yet.
                using (Dialogs dialogs = new Dialogs())
                {
                    Screens.Click(screen, "btnQryAcct");
                    // The refusal comes up outside a modal loop, so Settle pumps messages until
                    // the timer has closed and recorded it.
                    dialogs.Settle();
                    Assert.Equal(new[] { "请选择账号" }, dialogs.Texts);
                }
                // 110101040000026 is a pool member, not the pool account, so its member list comes
                // back empty.
                Screens.ChooseAccount(screen, "110101040000026");
                Screens.Click(screen, "btnQryAcct");
                Assert.Equal(0, Ui.Field<UcShowDetail>(screen, "lsAcct").dgvSimeple.Rows.Count);
            }
            finally
            {
                screen.Close();
            }
        }

        [Fact]
        public void PoolAccountPropertiesShowTheTickedAccountsRoleAndRates()
        {
            FrmQryPoolAcctProPerty screen = Screens.Open<FrmQryPoolAcctProPerty>(client, Tab, "资金池账户属性");
            try
            {
                Tick(Ui.Field<UCMultiAcct>(screen, "lstDbAcct"), "110101040000018", "310101040000034");
                Screens.Click(screen, "buttonX1");
                ZenbeNor.csDataImport rows = Rows(screen);
                Assert.Equal(new[] { "110101040000018", "310101040000034" }, Screens.Column(rows, "DbAccNo"));
                // The pool account is reported as the main account and the other ticked account as
                // a member.
                Assert.Equal(new[] { "主账户", "成员账户" }, Screens.Column(rows, "AcctRole"));
                Assert.Equal(new[] { "1.35", "1.15" }, Screens.Column(rows, "UpRate"));
                Assert.Equal(2, Ui.Field<UcShowDetail>(screen, "lstRecv").dgvSimeple.Rows.Count);
            }
            finally
            {
                screen.Close();
            }
        }

        [Fact]
        public void FundPoolAccountShowsAMembersPropertiesOrRefusesAnAccountOutsideThePool()
        {
            FrmFundPoolAcct screen = Screens.Open<FrmFundPoolAcct>(client, Tab, "资金池账户");
            try
            {
                Screens.ChooseAccount(screen, "310101040000034");
                Screens.Click(screen, "btnSubmit");
                ZenbeNor.csDataImport rows = Rows(screen);
                Assert.Equal(1, rows.iRecordCounts);
                // The member's row gives its sequence in the pool, the pool's name and the pool's
                // 800000.00 limit.
                Assert.Equal("0002", rows.GetFieldByNames("ActSeq", 0).Trim());
                Assert.Equal("示例集团资金池", rows.GetFieldByNames("AccName", 0).Trim());
                Assert.Equal("800000.00", rows.GetFieldByNames("DownLmt", 0).Trim());

                using (Dialogs dialogs = new Dialogs())
                {
                    Screens.ChooseAccount(screen, "110101040000059");
                    Screens.Click(screen, "btnSubmit");
                    // An account outside the pool gets one dialog with the refusal.
                    Assert.Contains("该账户不是资金池账户", dialogs.Texts.Single());
                }
            }
            finally
            {
                screen.Close();
            }
        }

        [Fact]
        public void SubAccountInfoShowsThePoolingAccountThenItsMembersWithFundsHeldUp()
        {
            FrmNewQryVirInfo screen = Screens.Open<FrmNewQryVirInfo>(client, Tab, "子账户信息");
            try
            {
                Tick(Ui.Field<UCMultiAcct>(screen, "lstDbAcct"), "110101040000018");
                Screens.Click(screen, "buttonX1");
                ZenbeNor.csDataImport rows = Rows(screen);
                // The pooling account comes first, then its members.
                Assert.Equal(new[] { "110101040000018", "110101040000026", "310101040000034" }, Screens.Column(rows, "AccNo"));
                // The pooling account has an empty sub code.
                Assert.Equal(new[] { "", "0001", "0002" }, Screens.Column(rows, "SubCode"));
                // The pooling account's held-up amount is its members' total: 300000.00 +
                // 450000.00 = 750000.00.
                Assert.Equal(new[] { "750000.00", "300000.00", "450000.00" }, Screens.Column(rows, "UpBal"));
                Assert.Equal(3, Ui.Field<UcShowDetail>(screen, "lstRecv").dgvSimeple.Rows.Count);
            }
            finally
            {
                screen.Close();
            }
        }

        [Fact]
        public void FundPoolAccountInfoShowsAMembersBalancesOrRefusesAnAccountOutsideThePool()
        {
            FrmQryVirAcctInfo screen = Screens.Open<FrmQryVirAcctInfo>(client, Tab, "资金池账户信息");
            try
            {
                Screens.ChooseAccount(screen, "110101040000026");
                Screens.Click(screen, "btnSubmit");
                ZenbeNor.csDataImport rows = Rows(screen);
                Assert.Equal(1, rows.iRecordCounts);
                Assert.Equal("110101040000018", rows.GetFieldByNames("PoolAccNo", 0).Trim());
                Assert.Equal("成员账户", rows.GetFieldByNames("AcctRole", 0).Trim());
                // A member's available balance is its balance plus its 300000 held up in the pool;
                // for a balance of 100.00 it must read 300100.00.
                Assert.Equal(decimal.Parse(rows.GetFieldByNames("Bal", 0)) + 300000m, decimal.Parse(rows.GetFieldByNames("AvailBal", 0)));

                using (Dialogs dialogs = new Dialogs())
                {
                    Screens.ChooseAccount(screen, "110101040000059");
                    Screens.Click(screen, "btnSubmit");
                    // More than one dialog may appear here, so each text must carry the refusal
                    // and at least one must be present.
                    Assert.All(dialogs.Texts, t => Assert.Contains("该账户不是资金池账户", t));
                    Assert.NotEmpty(dialogs.Texts);
                }
            }
            finally
            {
                screen.Close();
            }
        }
    }
}
