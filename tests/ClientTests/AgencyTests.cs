/*
 * Drives the agency screens end to end: each test opens a screen from the menu, fills its fields
 * by name, feeds it files or answers its dialogs, submits, and then reads the outcome back through
 * a result-query screen. The helpers work as a chain. Open finds the MDI child that a menu click
 * created, and ChooseAccount picks the debit account. Dialogs answers modal dialogs while a click
 * is blocked, and Import writes a file and pushes it through the import dialog. Results turns a
 * query's DataTable into one column-to-text map per row, and LastBatch keeps the newest batch.
 * Checks that run after a submission look only at the newest batch or the last matching line, so
 * earlier submissions to the same account do not disturb them.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DalmeLia;
using DevComponents.DotNetBar.Controls;
using ElbeMex;
using PubControl;
using SubElledorTrade;
using Xunit;

namespace ClientTests
{
    /// <summary>
    /// 038_SubElledorTrade's agency business (代理业务), opened from the menu after the login and
    /// answered by the bank-server stand-in (Codes/Agency.cs) from its seed: payroll and official-card
    /// batches by file, collections (single, by file, batch) and their result queries, and the
    /// centralised payment on behalf of a member unit. Each test pays to or collects from its own
    /// seeded persons, so the tests do not see each other's postings.
    /// </summary>
    [Collection("client")]
    public class AgencyTests
    {
        /// <summary>
        /// The menu tab from which every screen in this class is opened.
        /// </summary>
        private const string Tab = "支付结算";
        /// <summary>
        /// The debit accounts, matched by substring in the account combo. Payroll, official-card
        /// and member-unit tests use Payroll, and the collection tests use Collect.
        /// </summary>
        private const string Payroll = "110101040000018", Collect = "110101040000026";
        private readonly ClientFixture client;

        public AgencyTests(ClientFixture client)
        {
            this.client = client;
        }

        /// <summary>
        /// Returns the one MDI child of type T that the menu click produced. Single throws if the
        /// screen did not open or if an earlier one of the same type is still open, which is why
        /// every caller closes its screen in a finally.
        /// </summary>
        private T Open<T>(string button) where T : Form
        {
            client.ClickMenu(Tab, button);
            return client.Main.MdiChildren.OfType<T>().Single();
        }

        private static void ChooseAccount(Form screen, string accNo)
        {
            UcAccount combo = Ui.Field<UcAccount>(screen, "cmbDbAcct");
            // Selects the one item whose shown text contains the account number. Single fails the
            // test when no item or more than one item matches, instead of quietly taking one.
            combo.SelectedIndex = Enumerable.Range(0, combo.Items.Count).Single(i => combo.GetItemText(combo.Items[i]).Contains(accNo));
        }

        /// <summary>
        /// Runs action while every FrmDialog it shows is answered (OK, or Cancel for a confirmation
        /// when confirm is false); gives back the dialogs' texts in order.
        /// </summary>
        private static List<string> Dialogs(Action action, bool confirm = true)
        {
            List<string> texts = new List<string>();
            // A Windows Forms timer ticks on the UI thread through the message loop, and a modal
            // dialog keeps that loop running. The timer can therefore answer dialogs while action
            // is blocked inside ShowDialog; it polls every 50 ms.
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += delegate
            {
                // ToList takes a snapshot first, because setting DialogResult closes a modal
                // dialog and so changes Application.OpenForms during the loop.
                foreach (FrmDialog d in Application.OpenForms.OfType<FrmDialog>().Where(f => f.Visible).ToList())
                {
                    texts.Add(d.DlgText);
                    // Dialogs whose DlgFlag is 0 always get OK. With confirm false, only dialogs
                    // with another flag are cancelled, and their text is still recorded.
                    d.DialogResult = confirm || d.DlgFlag == 0 ? DialogResult.OK : DialogResult.Cancel;
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                // Stopping in finally, even when action throws, keeps the timer from answering
                // dialogs that belong to later steps.
                timer.Stop();
                timer.Dispose();
            }
            return texts;
        }

        /// <summary>Imports a text file (GB2312, one "a|b|...|" line per row) through the screen's import button and FrmPubImport.</summary>
        private static void Import(Form screen, string button, params string[] lines)
        {
            // A fresh GUID name in the temp folder keeps repeated imports from colliding.
            string file = Path.Combine(Path.GetTempPath(), "p038_" + Guid.NewGuid().ToString("N") + ".txt");
            File.WriteAllLines(file, lines, Encoding.GetEncoding("GB2312"));
            // The answer is registered before the click, since the import dialog appears while the
            // click is still running. It ticks the text-file option, gives the path and confirms.
            Ui.When<FrmPubImport>(dlg =>
            {
                Ui.Field<CheckBoxX>(dlg, "chkText").Checked = true;
                Ui.Field<TextBoxX>(dlg, "txtFileName").Text = file;
                Ui.Click(Ui.Field<Control>(dlg, "btnOk"));
            });
            Ui.Click(Ui.Field<Control>(screen, button));
            // The click has returned by this point, so the import has already read the file.
            File.Delete(file);
        }

        /// <summary>The result lines CQRT03 gives for the account through a query screen (FrmQrySalary or FrmQryReceiv), by column.</summary>
        private List<Dictionary<string, string>> Results<T>(string button, string accNo, int fromDaysAgo, int toDaysAgo) where T : Form
        {
            T screen = Open<T>(button);
            try
            {
                ChooseAccount(screen, accNo);
                // Days are counted back from today: 30 and 1 cover from a month ago up to
                // yesterday, and 0 and 0 cover today only.
                Ui.Field<DateTimePicker>(screen, "txtStartDate").Value = DateTime.Today.AddDays(-fromDaysAgo);
                Ui.Field<DateTimePicker>(screen, "txtEndDate").Value = DateTime.Today.AddDays(-toDaysAgo);
                // Wrapped in Dialogs so that any message the query shows is answered and the click
                // can return.
                Dialogs(() => Ui.Click(Ui.Field<Control>(screen, "btnSubmit")));
                DataTable dt = Ui.Field<UcShowDetail>(screen, "lstRecv").UcDataSource;
                // A null data source becomes an empty list. Otherwise each row becomes a map from
                // column name to its trimmed text.
                return dt == null ? new List<Dictionary<string, string>>() : dt.Rows.Cast<DataRow>()
                    .Select(r => dt.Columns.Cast<DataColumn>().ToDictionary(c => c.ColumnName, c => Convert.ToString(r[c]).Trim())).ToList();
            }
            finally
            {
                // Closed in finally so that the next Open of this screen type finds a single
                // instance.
                screen.Close();
            }
        }

        /// <summary>The lines of the newest batch among the rows.</summary>
        private static List<Dictionary<string, string>> LastBatch(List<Dictionary<string, string>> rows)
        {
            // Newest means the greatest BatchNo under string comparison. On an empty list Max
            // gives null, no row matches, and the result is empty.
            string last = rows.Max(r => r["BatchNo"]);
            return rows.Where(r => r["BatchNo"] == last).OrderBy(r => int.Parse(r["SeqNo"])).ToList();
        }

        [Fact]
        public void PayrollByFilePaysEachLineAndTheQueryShowsEachLinesResult()
        {
            FrmSalaryAgent screen = Open<FrmSalaryAgent>("工资发放");
            List<string> said;
            try
            {
                ChooseAccount(screen, Payroll);
                Ui.Field<Control>(screen, "tbxFY").Text = "三月工资";
                // Line one writes its amount with a thousands separator, which the check further
                // down expects to read as 3000. Line three pays a card number that is expected to
                // fail with 收款账号不存在.
                Import(screen, "btnImport",
                    "1|张伟|6228480010000000011|3,000.00|绩效|",
                    "2|李娜|6228480010000000029|2500.50|工资|",
                    "3|马超|6228480010000009999|100.00|工资|");
                // The label counts the imported lines before anything is submitted.
                Assert.Equal("总笔数：3", Ui.Field<Control>(screen, "lblNum").Text);
                // Two dialogs are expected: the confirmation, and then the success notice with its
                // reminder to review on the same day.
                said = Dialogs(() => Ui.Click(Ui.Field<Control>(screen, "btnSubmit2")));
            }
            finally
            {
                screen.Close();
            }
            Assert.Equal(new[] { "确定要提交该批量代发工资信息？", "提交交易成功！代发工资交易录入后需要当日复核，请及时复核！" }, said);

            // Today's results only. LastBatch then isolates the batch just submitted from any
            // other batch posted today.
            List<Dictionary<string, string>> lines = LastBatch(Results<FrmQrySalary>("工资发放结果", Payroll, 0, 0));
            Assert.Equal(new[] { "张伟", "李娜", "马超" }, lines.Select(l => l["AccName"]));
            Assert.Equal(new[] { 3000m, 2500.50m, 100m }, lines.Select(l => decimal.Parse(l["Amt"])));
            Assert.Equal(new[] { "成功", "成功", "失败" }, lines.Select(l => l["Status"]));
            Assert.Equal("收款账号不存在", lines[2]["RespInfo"]);
        }

        [Fact]
        public void PayrollQueryShowsTheSeededBatchAndARowsDetail()
        {
            FrmQrySalary screen = Open<FrmQrySalary>("工资发放结果");
            try
            {
                ChooseAccount(screen, Payroll);
                // The range ends yesterday, so today's batches from other tests are left out and
                // only the seeded batch is listed.
                Ui.Field<DateTimePicker>(screen, "txtStartDate").Value = DateTime.Today.AddDays(-30);
                Ui.Field<DateTimePicker>(screen, "txtEndDate").Value = DateTime.Today.AddDays(-1);
                Ui.Click(Ui.Field<Control>(screen, "btnSubmit"));
                UcShowDetail list = Ui.Field<UcShowDetail>(screen, "lstRecv");
                DataTable dt = list.UcDataSource;
                Assert.Equal(3, dt.Rows.Count);
                Assert.Equal(new[] { "成功", "成功", "失败" }, dt.Rows.Cast<DataRow>().Select(r => Convert.ToString(r["Status"]).Trim()));

                // OnCellClick is protected, so it is called by reflection. Column 0, row 2 is the
                // third row, the failed line, and clicking it fills the lstItem detail list.
                typeof(DataGridView).GetMethod("OnCellClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                    .Invoke(list.dgvSimeple, new object[] { new DataGridViewCellEventArgs(0, 2) });
                ListBox detail = Ui.Field<ListBox>(screen, "lstItem");
                Assert.Contains("处理结果：收款账号不存在", detail.Items.Cast<string>());
                Assert.Contains("户名：马超", detail.Items.Cast<string>());
            }
            finally
            {
                screen.Close();
            }
        }

        [Fact]
        public void CollectionsQueryShowsOnlyCollectionsOfTheAccountInTheRange()
        {
            // The range ends yesterday, so only seeded collections are listed, in that order. The
            // third one failed on balance.
            List<Dictionary<string, string>> rows = Results<FrmQryReceiv>("代理收款查询", Collect, 30, 1);
            Assert.Equal(new[] { "北京华联物业管理有限公司", "王芳", "刘洋" }, rows.Select(r => r["AccName"]));
            Assert.Equal("账户可用余额不足", rows[2]["RespInfo"]);
            // The payroll account has no collections in the same range, so Results returns an
            // empty list.
            Assert.Empty(Results<FrmQryReceiv>("代理收款查询", Payroll, 30, 1));
        }

        [Fact]
        public void SingleCollectionFromAPersonDebitsTheCardIntoTheAccount()
        {
            FrmSingleReceiv screen = Open<FrmSingleReceiv>("单笔代收(对私)");
            try
            {
                ChooseAccount(screen, Collect);
                // The payer is typed with a prefix before the card number. The result query
                // reports AccNo without it, which is why the lookup below uses the bare number.
                Ui.Field<Control>(screen, "cmbAcctNo").Text = "11-6228480010000000037";
                Ui.Field<Control>(screen, "txtAcctName").Text = "王芳";
                Ui.Field<UCmoney>(screen, "txtAmt").Text = "351.20";
                Ui.Field<Control>(screen, "txtPostsript").Text = "四月水费";
                List<string> said = Dialogs(() => Ui.Click(Ui.Field<Control>(screen, "btnSubmit")));
                Assert.Equal(new[] { "确定要提交单笔代理收款吗？", "提交交易成功！" }, said);
            }
            finally
            {
                screen.Close();
            }
            // Last is used because other tests also collect from this card today, and the newest
            // matching line is this submission.
            Dictionary<string, string> line = Results<FrmQryReceiv>("代理收款查询", Collect, 0, 0).Last(r => r["AccNo"] == "6228480010000000037");
            Assert.Equal(("王芳", 351.20m, "成功", "四月水费"), (line["AccName"], decimal.Parse(line["Amt"]), line["Status"], line["Postscript"]));
        }

        [Fact]
        public void SingleCollectionIsRefusedForAWrongNameAShortBalanceOrAnEmptyAmount()
        {
            FrmSingleReceiv screen = Open<FrmSingleReceiv>("单笔代收(对私)");
            try
            {
                ChooseAccount(screen, Collect);
                // The screen stays open for all three attempts, and each call overwrites the same
                // four fields before submitting.
                Func<string, string, string, List<string>> submit = (acc, name, amt) =>
                {
                    Ui.Field<Control>(screen, "cmbAcctNo").Text = acc;
                    Ui.Field<Control>(screen, "txtAcctName").Text = name;
                    Ui.Field<UCmoney>(screen, "txtAmt").Text = amt;
                    Ui.Field<Control>(screen, "txtPostsript").Text = "水费";
                    return Dialogs(() => Ui.Click(Ui.Field<Control>(screen, "btnSubmit")));
                };
                // Only the last text is checked, because the refusal follows the confirmation
                // dialog.
                Assert.Contains("付款方户名与账号不符", submit("6228480010000000045", "刘阳", "10.00").Last());
                Assert.Contains("账户可用余额不足", submit("6228480010000000045", "刘洋", "300.01").Last());
                // An empty amount is stopped on the screen. The only dialog is the prompt, with no
                // confirmation, so nothing reaches the server.
                Assert.Equal(new[] { "请输入金额！" }, submit("6228480010000000045", "刘洋", ""));
            }
            finally
            {
                screen.Close();
            }
        }

        [Fact]
        public void SingleCollectionFromACompanyRefusesAPrivateCardAndCollectsFromTheCompany()
        {
            FrmSingleReceivPub screen = Open<FrmSingleReceivPub>("单笔代收(对公)");
            try
            {
                ChooseAccount(screen, Collect);
                Ui.Field<UCcombox>(screen, "tbxProv").SetDictTextByKey("11");
                Ui.Field<UCcombox>(screen, "tbxCur").SetDictTextByKey("01");
                Func<string, string, List<string>> submit = (acc, name) =>
                {
                    // The payer is kept with FrmReceivAcct (维护付款方账户信息), which selects it on OK.
                    Ui.When<FrmReceivAcct>(dlg =>
                    {
                        Ui.Field<Control>(dlg, "txtCardNo").Text = acc;
                        Ui.Field<Control>(dlg, "txtAccName").Text = name;
                        Ui.Click(Ui.Field<Control>(dlg, "btnSave"));
                        Ui.Click(Ui.Field<Control>(dlg, "btnOK"));
                    });
                    Ui.Click(Ui.Field<Control>(screen, "btnAcctNo"));
                    // Choosing the payer in the dialog fills both the account number and the name
                    // on the screen.
                    Assert.Equal(acc, Ui.Field<Control>(screen, "cmbAcctNo").Text);
                    Assert.Equal(name, Ui.Field<Control>(screen, "txtAcctName").Text);
                    Ui.Field<UCmoney>(screen, "txtAmt").Text = "8800.00";
                    Ui.Field<Control>(screen, "txtPostsript").Text = "物业费";
                    return Dialogs(() => Ui.Click(Ui.Field<Control>(screen, "btnSubmit")));
                };
                // The private card is refused only after the confirmation, so this check is made
                // by the server and not by the screen.
                Assert.Equal(new[] { "确定要提交单笔代理收款吗？", "对公代收的付款账号须为单位账户" }, submit("6228480010000000037", "王芳"));
                Assert.Equal(new[] { "确定要提交单笔代理收款吗？", "提交交易成功！" }, submit("110101040000901", "北京华联物业管理有限公司"));
            }
            finally
            {
                screen.Close();
            }
            // The line is found by the company account number; Last picks this run's line.
            Dictionary<string, string> line = Results<FrmQryReceiv>("代理收款查询", Collect, 0, 0).Last(r => r["AccNo"] == "110101040000901");
            Assert.Equal((8800m, "成功"), (decimal.Parse(line["Amt"]), line["Status"]));
        }

        [Fact]
        public void BatchCollectionFromCompaniesAppliesEachLineOfTheUploadedFile()
        {
            BatchReceivePub screen = Open<BatchReceivePub>("多笔代收(对公)");
            List<string> said;
            try
            {
                ChooseAccount(screen, Collect);
                // buttonX1 is this screen's import button. Line one carries the same prefix as in
                // the single collection, and line three is a private card.
                Import(screen, "buttonX1",
                    "1|11-110101040000919|北京恒通物流有限公司|12000.00|运费|",
                    "2|110101040000927|北京远大建材有限公司|90000.00|货款|",
                    "3|6228480010000000037|王芳|100.00|水费|");
                Assert.Equal("3", Ui.Field<Control>(screen, "lxNum").Text);
                said = Dialogs(() => Ui.Click(Ui.Field<Control>(screen, "btnSubmit")));
            }
            finally
            {
                screen.Close();
            }
            // This screen uses its own wording for the confirmation and success dialogs.
            Assert.Equal(new[] { "是否提交?", "交易成功！" }, said);
            List<Dictionary<string, string>> lines = LastBatch(Results<FrmQryReceiv>("代理收款查询", Collect, 0, 0));
            Assert.Equal(new[] { "110101040000919", "110101040000927", "6228480010000000037" }, lines.Select(l => l["AccNo"]));
            // One batch mixes outcomes: the first company pays, the second fails on balance, and
            // the private card is refused line by line instead of failing the whole batch.
            Assert.Equal(new[] { "成功", "失败", "失败" }, lines.Select(l => l["Status"]));
            Assert.Equal(new[] { "交易成功", "账户可用余额不足", "对公代收的付款账号须为单位账户" }, lines.Select(l => l["RespInfo"]));
        }

        [Fact]
        public void BatchCollectionByAmountTakesTheAmountsOfTheFileFromTheDirectionScreen()
        {
            // The menu opens a direction screen. Its btnMulti opens FrmMultiReceiv, after which
            // the direction screen is closed so that only the collection screen is left.
            client.ClickMenu(Tab, "代理收款");
            FrmReceivDirect direct = client.Main.MdiChildren.OfType<FrmReceivDirect>().Single();
            Ui.Click(Ui.Field<Control>(direct, "btnMulti"));
            direct.Close();
            FrmMultiReceiv screen = client.Main.MdiChildren.OfType<FrmMultiReceiv>().Single();
            List<string> said;
            try
            {
                ChooseAccount(screen, Collect);
                Ui.Field<CheckBoxX>(screen, "chkCashFlagNo").Checked = true;
                // Both lines draw on the same card with different amounts, so the check below
                // tells the lines apart by amount in SeqNo order.
                Import(screen, "btnImport",
                    "1|孙丽|6228480010000000078|100.00|水费|",
                    "2|孙丽|6228480010000000078|50.00|电费|");
                said = Dialogs(() => Ui.Click(Ui.Field<Control>(screen, "btnSubmit2")));
            }
            finally
            {
                screen.Close();
            }
            Assert.Equal(new[] { "确定要提交该付款方信息？", "提交交易成功！" }, said);
            List<Dictionary<string, string>> lines = LastBatch(Results<FrmQryReceiv>("代理收款查询", Collect, 0, 0));
            Assert.Equal(new[] { 100m, 50m }, lines.Select(l => decimal.Parse(l["Amt"])));
            Assert.Equal(new[] { "交易成功", "交易成功" }, lines.Select(l => l["RespInfo"]));
        }

        [Fact]
        public void OfficialCardReimbursementPaysTheCardsAndRefusesSubmitWithoutAFile()
        {
            client.ClickMenu(Tab, "公务卡报销");
            FrmBusiCard screen = client.Main.MdiChildren.OfType<FrmBusiCard>().Single();
            try
            {
                ChooseAccount(screen, Payroll);
                // Submitting before any import gives a single prompt and no confirmation.
                Assert.Equal(new[] { "请先导入文件！" }, Dialogs(() => Ui.Click(Ui.Field<Control>(screen, "btnSubmit2"))));
                Import(screen, "btnImport",
                    "1|陈静|6228480010000000052|1280.00|差旅|",
                    "2|赵磊|6228480010000000060|96.50|招待|");
                List<string> said = Dialogs(() => Ui.Click(Ui.Field<Control>(screen, "btnSubmit2")));
                Assert.Equal(new[] { "确定要提交该批量公务卡报销信息？", "提交交易成功！" }, said);
            }
            finally
            {
                screen.Close();
            }
        }

        [Fact]
        public void MemberUnitPaymentPaysForAPooledMemberAndRefusesAnUnpooledOne()
        {
            FrmMemUntTrans screen = OpenMemberUnitPayment();
            try
            {
                ChooseAccount(screen, Payroll);
                Func<string, string, List<string>> pay = (memNo, memName) =>
                {
                    // The member unit is kept in FrmSetMember's list and picked with FrmMemUntAcct.
                    FinanceDataManage.FrmSetMember.LoadMemUntAcct();
                    Ui.When<FrmMemUntAcct>(pick =>
                    {
                        ListView lv = Ui.Field<ListView>(pick, "lvMember");
                        // Single selects exactly the row whose first column is the member account
                        // number.
                        lv.Items.Cast<ListViewItem>().Single(i => i.Text == memNo).Selected = true;
                        Ui.Click(Ui.Field<Control>(pick, "btnOK"));
                    });
                    Ui.Click(Ui.Field<Control>(screen, "btnQryMemUnt"));
                    Assert.Equal(memName, Ui.Field<Control>(screen, "txtMemUntAcctName").Text);
                    Ui.Field<Control>(screen, "txtCrAcctNo").Text = "110101040000927";
                    Ui.Field<UCcombox>(screen, "ucbProCode").SetDictTextByKey("11");
                    Ui.Field<UCcombox>(screen, "ucbCcy").SetDictTextByKey("01");
                    Ui.Field<Control>(screen, "txtAcctName").Text = "北京远大建材有限公司";
                    Ui.Field<UCmoney>(screen, "txtAmt").Text = "4321.00";
                    return Dialogs(() => Ui.Click(Ui.Field<Control>(screen, "btnSubmit")));
                };
                // Both units are put in the member list. Which of them is a pooled member of the
                // payer is decided by the server, not by this list.
                AddMember(screen, "110101040000026", "示例集团有限公司北京分公司");
                AddMember(screen, "440101040000067", "示例贸易有限公司");
                Assert.Equal(new[] { "是否提交?", "交易成功" }, pay("110101040000026", "示例集团有限公司北京分公司"));
                // The second unit is in the list but is refused at submission because it is not
                // pooled under the payer.
                Assert.Contains("成员单位账号不是付款账户的归集成员", pay("440101040000067", "示例贸易有限公司").Last());
            }
            finally
            {
                screen.Close();
            }
        }

        [Fact]
        public void MemberUnitPaymentChecksTheNameOfAPayeeLedger()
        {
            FrmMemUntTrans screen = OpenMemberUnitPayment();
            List<string> said;
            try
            {
                ChooseAccount(screen, Payroll);
                Ui.Field<CheckBoxX>(screen, "cbxName").Checked = true;
                Ui.Field<Control>(screen, "txtCrAcctNo").Text = "1101010400000700000000001";
                Ui.Field<UCcombox>(screen, "ucbProCode").SetDictTextByKey("11");
                Ui.Field<UCcombox>(screen, "ucbCcy").SetDictTextByKey("01");
                Ui.Field<Control>(screen, "txtAcctName").Text = "北京恒达物流有限公司运输部";
                // With confirm false, a dialog with a nonzero DlgFlag is cancelled rather than
                // confirmed. The test looks only at the first text, the result of the name check.
                said = Dialogs(() => Ui.Click(Ui.Field<Control>(screen, "btnSubmit")), false);
            }
            finally
            {
                screen.Close();
            }
            Assert.Equal("收款方户名与收款方账号相符", said.First());
        }

        /// <summary>集中代理支付: the payment screen, reached through its direction screen's 下一步.</summary>
        private FrmMemUntTrans OpenMemberUnitPayment()
        {
            // The menu opens a direction screen whose 下一步 opens FrmMemUntTrans. The direction
            // screen is closed so that Single below sees only the payment screen.
            client.ClickMenu(Tab, "集中代理支付");
            FrmMemUntDirect direct = client.Main.MdiChildren.OfType<FrmMemUntDirect>().Single();
            Ui.Click(Ui.Field<Control>(direct, "btnNext"));
            direct.Close();
            return client.Main.MdiChildren.OfType<FrmMemUntTrans>().Single();
        }

        /// <summary>Adds a member unit through FrmSetMember (内部成员单位维护 of the payment screen).</summary>
        private static void AddMember(FrmMemUntTrans screen, string accNo, string name)
        {
            // Registered before the btnMemberSet click that shows the form. It fills the unit,
            // answers the submit's dialogs and then closes the form.
            Ui.When<FinanceDataManage.FrmSetMember>(set =>
            {
                Ui.Field<Control>(set, "txtMemAcctNo").Text = accNo;
                Ui.Field<Control>(set, "txtMemAcctName").Text = name;
                Dialogs(() => Ui.Click(Ui.Field<Control>(set, "btnSubmit")));
                set.Close();
            });
            Ui.Click(Ui.Field<Control>(screen, "btnMemberSet"));
            // Closes any FrmSetMember still open after the click, so that none lingers into the
            // next AddMember or payment.
            foreach (Form f in Application.OpenForms.OfType<FinanceDataManage.FrmSetMember>().ToList())
                f.Close();
        }
    }
}
