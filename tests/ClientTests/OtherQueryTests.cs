/*
 * Drives the client's account-query screens from its menu and checks what each screen builds from
 * the server's reply. Each test opens a screen, picks an account and dates, and clicks submit. It
 * then compares the visible grid and labels with the rows the screen parsed into its csDataImport
 * object, read by column name and row index. Dialogs that a click raises are answered by handlers
 * set up with Ui.When before that click. Every test closes its screen in a finally block, so the
 * next Open finds exactly one child of the type it asks for.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DalmeLia;
using DevComponents.DotNetBar;
using ElbeMex;
using MenuClass;
using OtherQuery;
using PubControl;
using Xunit;

namespace ClientTests
{
    /// <summary>
    /// 030_OtherQuery's account queries, opened from the menu after the login and answered by the
    /// bank-server stand-in from its seed.
    /// </summary>
    [Collection("client")]
    public class OtherQueryTests
    {
        /// <summary>
        /// Shared by every test in the "client" collection; xUnit runs those tests one at a time
        /// against this same logged-in main window.
        /// </summary>
        private readonly ClientFixture client;

        public OtherQueryTests(ClientFixture client)
        {
            this.client = client;
        }

        private T Open<T>(string tab, string button) where T : Form
        {
            // The menu click is expected to open the screen as an MDI child of the main window.
            client.ClickMenu(tab, button);
            // Single throws both when the screen did not open and when an earlier one of the same
            // type was left open, which is why each test closes its screen in finally.
            return client.Main.MdiChildren.OfType<T>().Single();
        }

        /// <summary>Picks the account whose number is accNo in the screen's account combo.</summary>
        private static void ChooseAccount(Form screen, string accNo)
        {
            UcAccount combo = Ui.Field<UcAccount>(screen, "cmbDbAcct");
            // Picks the one item whose display text contains accNo; Single throws if no item or
            // more than one item matches, so accNo must be specific enough to pick out a single
            // account.
            combo.SelectedIndex = Enumerable.Range(0, combo.Items.Count).Single(i => combo.GetItemText(combo.Items[i]).Contains(accNo));
        }

        private static DataGridView Grid(Form screen)
        {
            // The grid inside the screen's detail control, where the query result is listed.
            return Ui.Field<UcShowDetail>(screen, "lstRecv").dgvSimeple;
        }

        /// <summary>The rows the screen read from the reply, by column name (as the screens read them).</summary>
        private static ZenbeNor.csDataImport Rows(Form screen)
        {
            // Tests check these parsed values rather than the grid cells, which may be formatted
            // for display.
            return Ui.Field<ZenbeNor.csDataImport>(screen, "CsDataImportObj");
        }

        [Fact]
        public void AccountDetailListsTheAccountsJournalWithRunningBalances()
        {
            FrmQryAcctDetail screen = Open<FrmQryAcctDetail>("账户查询", "账户明细");
            try
            {
                ChooseAccount(screen, "110101040000059");
                // The start date is moved 31 days back so the query covers more than the screen's
                // default range.
                Ui.Field<DateTimePicker>(screen, "dtpStart").Value = DateTime.Today.AddDays(-31);
                Ui.Click(Ui.Field<Control>(screen, "btnSubmit"));

                DataGridView grid = Grid(screen);
                Assert.True(grid.Rows.Count >= 1);
                // Both checks read record 0, which the test expects to hold the seeded transfer
                // entry.
                Assert.Equal("活期转定期", Rows(screen).GetFieldByNames("Abstract", 0).Trim());
                Assert.Equal(2000000m, decimal.Parse(Rows(screen).GetFieldByNames("Amt", 0).Trim()));
                // Starts at 1 because record 0 has no earlier balance to build on.
                for (int i = 1; i < Rows(screen).iRecordCounts; i++)
                {
                    decimal amt = decimal.Parse(Rows(screen).GetFieldByNames("Amt", i).Trim());
                    // A debit (借) lowers the balance and anything else raises it; e.g. a previous
                    // Bal of 2000000 and a debit Amt of 500 must give a Bal of 1999500.
                    decimal change = Rows(screen).GetFieldByNames("DrCrFlag", i).Trim().Contains("借") ? -amt : amt;
                    Assert.Equal(decimal.Parse(Rows(screen).GetFieldByNames("Bal", i - 1).Trim()) + change, decimal.Parse(Rows(screen).GetFieldByNames("Bal", i).Trim()));
                }
                // The count label must agree with the grid, e.g. 3 rows give "总计 3 条".
                Assert.Equal("总计 " + grid.Rows.Count + " 条", Ui.Field<LabelX>(screen, "labelXNum").Text);

                // 导出: the result goes to a workbook file through 021's Export, under the screen's title.
                string file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "detail-" + Guid.NewGuid().ToString("N") + ".xls");
                // Fills in the export dialog's target file, answers the follow-up question with
                // Cancel so no viewer opens, then confirms.
                Ui.When<FrmPubExport>(f =>
                {
                    Ui.Field<Control>(f, "txtFileName").Text = file;
                    // "导出完成，是否要查看该文件": no.
                    Ui.When<FrmDialog>(d => { d.DialogResult = DialogResult.Cancel; d.Close(); });
                    Ui.Click(Ui.Field<Control>(f, "btnOk"));
                });
                Ui.Click(Ui.Field<Control>(screen, "btnImport"));
                // The file is read as text, so the title check only needs the title to appear as
                // element text between tags.
                string written = System.IO.File.ReadAllText(file);
                // The file is deleted before the asserts, so a failing assert still leaves no temp
                // file behind.
                System.IO.File.Delete(file);
                Assert.Contains("活期转定期", written);
                Assert.Contains("2000000", written);
                Assert.Contains(">账户明细<", written);

                // A workbook that cannot be saved (its folder does not exist) is reported.
                string failed = null;
                Ui.When<FrmPubExport>(f =>
                {
                    // Appending ".none" names a folder that does not exist, so saving must fail
                    // and raise a message box whose text is captured.
                    Ui.Field<Control>(f, "txtFileName").Text = System.IO.Path.Combine(file + ".none", "detail.xls");
                    Ui.When<FrmDialog>(d => { failed = d.DlgText; d.Close(); });
                    Ui.Click(Ui.Field<Control>(f, "btnOk"));
                });
                Ui.Click(Ui.Field<Control>(screen, "btnImport"));
                Assert.StartsWith("生成文件失败", failed);

                // 查看报表: the transaction's report (seed `report`) with the rows just queried.
                Ui.Click(Ui.Field<Control>(screen, "btnReport"));
                // The report opens as a top-level form, not an MDI child, so it is looked up among
                // all open forms.
                Report.FrmReport report = Application.OpenForms.OfType<Report.FrmReport>().Single();
                DataGridView reported = Ui.Field<DataGridView>(report, "dgvReport");
                Assert.Equal("账户明细", report.Text);
                // The report must show as many rows as the screen's grid.
                Assert.Equal(grid.Rows.Count, reported.Rows.Count);
                Assert.Equal("活期转定期", reported.Rows[0].Cells["Abstract"].Value.ToString().Trim());
                report.Close();
            }
            finally
            {
                screen.Close();
            }
        }

        [Fact]
        public void AQueryWithoutAnAccountIsRefusedWithTheScreensWarning()
        {
            FrmQryAcctDetail screen = Open<FrmQryAcctDetail>("账户查询", "账户明细");
            try
            {
                string warned = null;
                // The missing-account warning comes as a balloon, not a message box.
                Ui.When<Balloon>(b => { warned = b.Text; b.Close(); });
                Ui.Click(Ui.Field<Control>(screen, "btnSubmit"));
                // Waits up to 40 × 25 ms = 1 s, because the balloon can appear after the click has
                // returned.
                for (int i = 0; i < 40 && warned == null; i++)
                {
                    Application.DoEvents();
                    System.Threading.Thread.Sleep(25);
                }
                Assert.Equal("请选择账户", warned);
                // No rows means no query was sent.
                Assert.Equal(0, Grid(screen).Rows.Count);
            }
            finally
            {
                screen.Close();
            }
        }

        [Fact]
        public void PooledBalancesShowThePoolingAccountAndItsMembersWithTotals()
        {
            FrmQryAcctConBalance screen = Open<FrmQryAcctConBalance>("账户查询", "归集账户余额");
            try
            {
                UCMultiAcct accounts = Ui.Field<UCMultiAcct>(screen, "lstDbAcct");
                // Ticks the row whose sub-items contain the pooling account; Single throws if no
                // row or more than one row matches.
                accounts.Items.Cast<ListViewItem>().Single(i => i.SubItems.Cast<ListViewItem.ListViewSubItem>().Any(s => s.Text.Contains("110101040000018"))).Checked = true;
                Ui.Click(Ui.Field<Control>(screen, "btnSubmit"));

                DataGridView grid = Grid(screen);
                string[] accNos = Enumerable.Range(0, Rows(screen).iRecordCounts).Select(i => Rows(screen).GetFieldByNames("AccNo", i).Trim()).ToArray();
                // The pooling account comes first, followed by its members in this order.
                Assert.Equal(new[] { "110101040000018", "110101040000026", "310101040000034" }, accNos);
                decimal self = Enumerable.Range(0, Rows(screen).iRecordCounts).Sum(i => decimal.Parse(Rows(screen).GetFieldByNames("SelfBal", i).Trim()));
                // The total label uses thousands separators, e.g. "1,234.00", which are removed
                // before parsing.
                Assert.Equal(self, decimal.Parse(Ui.Field<LabelX>(screen, "lblSelf").Text.Replace(",", "")));
            }
            finally
            {
                screen.Close();
            }
        }

        [Fact]
        public void UnitAccountDetailListsDealingsWithinThePoolingGroup()
        {
            FrmQryConAcctDetail screen = Open<FrmQryConAcctDetail>("账户查询", "单位支付账户明细");
            try
            {
                ChooseAccount(screen, "110101040000026");
                // The date pickers are on the screen; a past range finds the pooling transfer of 9 days ago.
                DateTimePicker start = Ui.Field<DateTimePicker>(screen, "txtStartDate"), end = Ui.Field<DateTimePicker>(screen, "txtEndDate");
                // Both pickers must belong to this screen, not to another open form.
                Assert.Same(screen, start.FindForm());
                Assert.Same(screen, end.FindForm());
                start.Value = DateTime.Today.AddDays(-30);
                // A range from 30 to 5 days back includes the transfer dated 9 days back.
                end.Value = DateTime.Today.AddDays(-5);
                Ui.Click(Ui.Field<Control>(screen, "btnSubmit"));

                DataGridView grid = Grid(screen);
                Assert.Equal(DateTime.Today.AddDays(-9).ToString("yyyyMMdd"), Rows(screen).GetFieldByNames("TrDate", 0).Trim());
                // Every dealing must be with the pooling account.
                Assert.All(Enumerable.Range(0, Rows(screen).iRecordCounts), i => Assert.Equal("110101040000018", Rows(screen).GetFieldByNames("CpAccNo", i).Trim()));
                Assert.Equal("总笔数：" + grid.Rows.Count, Ui.Field<LabelX>(screen, "lblNum").Text);
            }
            finally
            {
                screen.Close();
            }
        }

        [Fact]
        public void CreditDetailListsTheCreditLineOrRefusesAnAccountWithoutOne()
        {
            FrmCreditDetail screen = Open<FrmCreditDetail>("账户查询", "授信额度使用明细");
            try
            {
                ChooseAccount(screen, "310101040000034");
                Ui.Field<DateTimePicker>(screen, "txtStartDate").Value = DateTime.Today.AddDays(-30);
                Ui.Click(Ui.Field<Control>(screen, "btnSubmit"));
                DataGridView grid = Grid(screen);
                Assert.True(grid.Rows.Count >= 1);
                // Every record must carry the same CrdCode value as the seed.
                Assert.All(Enumerable.Range(0, Rows(screen).iRecordCounts), i => Assert.Equal("2502", Rows(screen).GetFieldByNames("CrdCode", i).Trim()));

                string refused = null;
                // Set up before the second query so the refusal message box is answered and its
                // text kept.
                Ui.When<FrmDialog>(d => { refused = d.DlgText; d.Close(); });
                // This account is expected to have no credit line, so the query must be refused.
                ChooseAccount(screen, "110101040000026");
                Ui.Click(Ui.Field<Control>(screen, "btnSubmit"));
                Assert.Contains("授信", refused);
            }
            finally
            {
                screen.Close();
            }
        }
    }
}
