/*
 * Drives the foreign-exchange screens end to end: list and detail queries over the USD account,
 * the agreement and guide steps, currency purchase, import letter of credit, outward remittance
 * and the payee book. Screens come from the 外汇业务 menu and are filled by field name. Dialogs are
 * answered by polling timers: one-shot ones (WhenReady, Ui.When), or AnswerDialogs timers that
 * keep running until StopAnswering in each test's finally. Postings are checked through the
 * account-detail screen (Journal). List queries go through QueryList and QueryDetail, which rely
 * on the fields that the FrmQryForeignBase screens share.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DalmeLia;
using DevComponents.DotNetBar;
using ForeignCur;
using PubControl;
using Xunit;

namespace ClientTests
{
    /// <summary>
    /// 014_ForeignCur's foreign-exchange screens, opened from the 外汇业务 tab after the login and
    /// answered by the bank-server stand-in (Codes/Foreign.cs) from its seed: the queries list the
    /// seeded business of the USD account 110101040000042 at the branch 103100000018.
    /// </summary>
    [Collection("client")]
    public class ForeignTests
    {
        /// <summary>
        /// The USD account whose seeded business the queries list; it receives purchases and pays
        /// remittances.
        /// </summary>
        private const string UsdAcc = "110101040000042";
        /// <summary>
        /// The CNY account that pays for purchases.
        /// </summary>
        private const string CnyAcc = "110101040000018";

        private readonly ClientFixture client;

        public ForeignTests(ClientFixture client)
        {
            this.client = client;
        }

        private T Open<T>(string button) where T : Form
        {
            client.ClickMenu("外汇业务", button);
            return client.Main.MdiChildren.OfType<T>().Single();
        }

        private static void Choose(ComboBox combo, string text)
        {
            // Selects the first item whose shown text contains text, and throws when none does.
            combo.SelectedIndex = Enumerable.Range(0, combo.Items.Count).First(i => combo.GetItemText(combo.Items[i]).Contains(text));
        }

        /// <summary>Raises a control's Enter or Leave as focus does.</summary>
        private static void Raise(Control c, string onEvent)
        {
            // OnEnter and OnLeave are protected, so they are called by reflection, because setting
            // Text moves no focus. DoEvents then lets the messages posted by the handlers run.
            typeof(Control).GetMethod(onEvent, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c, new object[] { EventArgs.Empty });
            Application.DoEvents();
        }

        /// <summary>Answers the next shown form of type T once ready says it can be answered.</summary>
        private static void WhenReady<T>(Func<T, bool> ready, Action<T> answer) where T : Form
        {
            // This timer is not added to stopTimers. It stops itself only when a visible form of
            // type T is ready.
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += delegate
            {
                T form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                // Keeps polling while no form is visible or the form is not ready yet, for example
                // while a quotation is still loading.
                if (form == null || !ready(form))
                    return;
                // Stopping before answer runs keeps a later tick from answering the same form
                // while answer is still working and pumping messages.
                timer.Stop();
                timer.Dispose();
                answer(form);
            };
            timer.Start();
        }

        /// <summary>Answers each FrmDialog shown from now on with OK and records its text.</summary>
        private static List<string> AnswerDialogs()
        {
            List<string> seen = new List<string>();
            HashSet<Form> answered = new HashSet<Form>();
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += delegate
            {
                // Takes one new dialog per tick. The answered set keeps a dialog that is still
                // visible after its DialogResult was set from being recorded twice.
                FrmDialog d = Application.OpenForms.OfType<FrmDialog>().FirstOrDefault(f => f.Visible && !answered.Contains(f));
                if (d == null)
                    return;
                answered.Add(d);
                seen.Add(d.DlgText);
                d.DialogResult = DialogResult.OK;
            };
            timer.Start();
            // Registered so that StopAnswering can end it. Until then it keeps answering every new
            // dialog, including those of later steps in the same test.
            stopTimers.Add(timer);
            return seen;
        }

        /// <summary>
        /// Static, so a timer that is not stopped keeps running into later tests. Every test that
        /// calls AnswerDialogs therefore calls StopAnswering in its finally.
        /// </summary>
        private static readonly List<Timer> stopTimers = new List<Timer>();

        private static void StopAnswering()
        {
            foreach (Timer t in stopTimers)
            {
                t.Stop();
                t.Dispose();
            }
            stopTimers.Clear();
        }

        /// <summary>The balloon text a screen's check shows, or null.</summary>
        private static string Warning(Action act)
        {
            string warned = null;
            // The balloon's text is recorded and the balloon is closed as soon as it appears.
            Ui.When<Balloon>(b => { warned = b.Text; b.Close(); });
            act();
            // Waits up to 40 × 25 ms, about one second, pumping messages so the balloon can show.
            // The result stays null if no balloon comes in that time.
            for (int i = 0; i < 40 && warned == null; i++)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(25);
            }
            return warned;
        }

        private static ZenbeNor.csDataImport Rows(Form screen, string field)
        {
            return Ui.Field<ZenbeNor.csDataImport>(screen, field);
        }

        private static List<string> Column(ZenbeNor.csDataImport rows, string name)
        {
            // One trimmed value of the named field for each of the iRecordCounts rows.
            return Enumerable.Range(0, rows.iRecordCounts).Select(i => rows.GetFieldByNames(name, i).Trim()).ToList();
        }

        /// <summary>Runs the list query of a FrmQryForeignBase screen for the USD account over the last month.</summary>
        private static void QueryList(FrmQryForeignBase screen, int clientCode = 0)
        {
            Choose(Ui.Field<UcAccount>(screen, "cmbDbAcct"), UsdAcc);
            Ui.Field<ComboBox>(screen, "cbTradeBank").SelectedIndex = 0;
            // Index 0 is the client code used by the queries that succeed. Index 1 is used only to
            // provoke the refusal.
            Ui.Field<ComboBox>(screen, "cbCorpNo").SelectedIndex = clientCode;
            // Covers the last 31 days through today, so it takes in seeded business as well as
            // remittances made today.
            Ui.Field<DateTimePicker>(screen, "dtpStart").Value = DateTime.Today.AddDays(-31);
            Ui.Field<DateTimePicker>(screen, "dtpEnd").Value = DateTime.Today;
            Ui.Click(screen.btnSubmit);
        }

        /// <summary>Shows the detail of the list row whose OpCod is opCod; the detail rows.</summary>
        private static ZenbeNor.csDataImport QueryDetail(FrmQryForeignBase screen, string opCod)
        {
            ZenbeNor.csDataImport list = Rows(screen, "DataImportDefault");
            // IndexOf gives -1 when the OpCod is not listed, so the row must be present for the
            // detail query to mean anything.
            Ui.Field<UcShowDetail>(screen, "ucSDSimple").SelectedIndex = Column(list, "OpCod").IndexOf(opCod);
            Ui.Click(Ui.Field<Control>(screen, "btnQryDetail"));
            // The detail reply is read from the Trans2 transaction object, not from the grid.
            return Ui.Field<TransStrategy.TransStrategyClass>(screen, "Trans2").CsDataImportObj;
        }

        /// <summary>Today's entries of an account with that abstract, as the account-detail screen lists them.</summary>
        private List<decimal[]> Journal(string accNo, string abstr)
        {
            // Returns each entry with the given abstract as [Amt, Bal, sign], where sign is -1 for
            // a debit (借) and +1 otherwise.
            client.ClickMenu("账户查询", "账户明细");
            Form screen = client.Main.MdiChildren.OfType<OtherQuery.FrmQryAcctDetail>().Single();
            try
            {
                Choose(Ui.Field<UcAccount>(screen, "cmbDbAcct"), accNo);
                Ui.Click(Ui.Field<Control>(screen, "btnSubmit"));
                ZenbeNor.csDataImport rows = Rows(screen, "CsDataImportObj");
                return Enumerable.Range(0, rows.iRecordCounts).Where(i => rows.GetFieldByNames("Abstract", i).Trim() == abstr)
                    .Select(i => new[] { decimal.Parse(rows.GetFieldByNames("Amt", i)), decimal.Parse(rows.GetFieldByNames("Bal", i)),
                        rows.GetFieldByNames("DrCrFlag", i).Contains("借") ? -1m : 1m }).ToList();
            }
            finally
            {
                screen.Close();
            }
        }

        [Fact]
        public void OutwardRemittanceQueryListsTheAccountsRemittancesAndShowsOnesDetail()
        {
            FrmQryTeleTransFer screen = Open<FrmQryTeleTransFer>("汇出汇款");
            try
            {
                QueryList(screen);
                ZenbeNor.csDataImport list = Rows(screen, "DataImportDefault");
                // The row index is located by OpCod so the check does not depend on the list
                // order.
                int row = Column(list, "OpCod").IndexOf("OR20240001");
                Assert.Equal(27700d, double.Parse(list.GetFieldByNames("Amt", row)));
                Assert.Equal("PACIFIC SHIPPING CO", list.GetFieldByNames("CrAccName", row).Trim());

                ZenbeNor.csDataImport detail = QueryDetail(screen, "OR20240001");
                Assert.Equal(1, detail.iRecordCounts);
                Assert.Equal("BKCHHKHH", detail.GetFieldByNames("CrSwift", 0).Trim());
                // The single detail row also shows up in the detail grid.
                Assert.Equal(1, Ui.Field<UcShowDetail>(screen, "ucSDDetail").dgvSimeple.Rows.Count);
            }
            finally
            {
                screen.Close();
            }
        }

        [Fact]
        public void InwardRemittanceQueryListsBothSeededRemittancesAndShowsOnesDetail()
        {
            FrmQryInwardRemittance screen = Open<FrmQryInwardRemittance>("汇入汇款");
            try
            {
                QueryList(screen);
                // Both seeded inward remittances are listed, in this order.
                Assert.Equal(new[] { "IR20240001", "IR20240002" }, Column(Rows(screen, "DataImportDefault"), "OpCod"));
                ZenbeNor.csDataImport detail = QueryDetail(screen, "IR20240002");
                Assert.Equal(80000d, double.Parse(detail.GetFieldByNames("Amt", 0)));
                Assert.Equal("CONTRACT AC-0815 BAL", detail.GetFieldByNames("Postscript", 0).Trim());
            }
            finally
            {
                screen.Close();
            }
        }

        [Fact]
        public void InwardRemittanceQueryFiltersByAmountAndShowsTheDetailOfAListedRow()
        {
            FrmQryInwardRemittance screen = Open<FrmQryInwardRemittance>("汇入汇款");
            // Started before the queries, so that any message from the amount filters would be
            // recorded. The check at the end expects none.
            List<string> dialogs = AnswerDialogs();
            try
            {
                // Up to 90000: IR20240002 alone is listed, and its row gives its detail.
                Ui.Field<UCmoney>(screen, "uCmoney2").Text = "90000";
                QueryList(screen);
                UcShowDetail list = Ui.Field<UcShowDetail>(screen, "ucSDSimple");
                Assert.Equal(1, list.dgvSimeple.Rows.Count);
                // The grid reference is kept and reused after the second query, which repopulates
                // it.
                list.SelectedIndex = 0;
                Ui.Click(Ui.Field<Control>(screen, "btnQryDetail"));
                Assert.Equal(80000d, double.Parse(Ui.Field<TransStrategy.TransStrategyClass>(screen, "Trans2").CsDataImportObj.GetFieldByNames("Amt", 0)));

                // From 90000 with no upper bound: IR20240001 alone.
                Ui.Field<UCmoney>(screen, "uCmoney1").Text = "90000";
                Ui.Field<UCmoney>(screen, "uCmoney2").Text = "0";
                QueryList(screen);
                Assert.Equal(1, list.dgvSimeple.Rows.Count);
                Assert.Empty(dialogs);
            }
            finally
            {
                StopAnswering();
                screen.Close();
            }
        }

        [Fact]
        public void CleanBillQueryListsTheCollectionAndShowsItsDetail()
        {
            FrmQryCleanBillColl screen = Open<FrmQryCleanBillColl>("光票托收");
            try
            {
                QueryList(screen);
                Assert.Equal(new[] { "CB20240001" }, Column(Rows(screen, "DataImportDefault"), "OpCod"));
                ZenbeNor.csDataImport detail = QueryDetail(screen, "CB20240001");
                Assert.Equal("CHK-558120", detail.GetFieldByNames("BillNo", 0).Trim());
                Assert.Equal("托收中", detail.GetFieldByNames("Stat", 0).Trim());
            }
            finally
            {
                screen.Close();
            }
        }

        [Fact]
        public void AQueryWithAnotherBranchsClientCodeIsRefusedByTheBank()
        {
            FrmQryTeleTransFer screen = Open<FrmQryTeleTransFer>("汇出汇款");
            List<string> dialogs = AnswerDialogs();
            try
            {
                // The second client code belongs to another branch. The bank refuses it with a
                // dialog and the list stays empty.
                QueryList(screen, 1);
                Assert.Equal(new[] { "客户代码与交易网点不符" }, dialogs);
                Assert.Equal(0, Ui.Field<UcShowDetail>(screen, "ucSDSimple").dgvSimeple.Rows.Count);
            }
            finally
            {
                StopAnswering();
                screen.Close();
            }
        }

        [Fact]
        public void AgreeingToTheFxAgreementLeadsThroughTheGuideToTheOutwardRemittance()
        {
            FrmAgree agree = Open<FrmAgree>("签约协议");
            // Agreeing is the default choice. 下一步 disposes the agreement and opens the transfer
            // guide.
            Ui.Click(Ui.Field<Control>(agree, "btnNext"));
            FrmTransferGuide guide = client.Main.MdiChildren.OfType<FrmTransferGuide>().Single();
            Assert.True(agree.IsDisposed);
            // Choosing the abroad option leads to the 境外汇款 form of the transfer screen.
            Ui.Field<RadioButton>(guide, "rdbOutside").Checked = true;
            Ui.Click(Ui.Field<Control>(guide, "btnNext"));
            FrmTelegraphicTransfer transfer = client.Main.MdiChildren.OfType<FrmTelegraphicTransfer>().Single();
            try
            {
                Assert.True(guide.IsDisposed);
                Assert.Equal("境外汇款", transfer.TabText);
                Assert.True(Ui.Field<Control>(transfer, "txtTransCmt").Enabled);
            }
            finally
            {
                transfer.Close();
            }
        }

        [Fact]
        public void DisagreeingClosesTheAgreementWithoutOpeningTheGuide()
        {
            FrmAgree agree = Open<FrmAgree>("签约协议");
            Ui.Field<RadioButton>(agree, "rdbDisAgree").Checked = true;
            Ui.Click(Ui.Field<Control>(agree, "btnNext"));
            // The agreement is disposed, and no guide is opened.
            Assert.True(agree.IsDisposed);
            Assert.Empty(client.Main.MdiChildren.OfType<FrmTransferGuide>());
        }

        /// <summary>The purchase screen with the CNY account paying and the USD account receiving.</summary>
        private FrmBuyForeignExchg OpenPurchase()
        {
            FrmBuyForeignExchg screen = Open<FrmBuyForeignExchg>("购汇");
            Choose(screen.cmbDbAcct, CnyAcc);
            Choose(Ui.Field<UcAccount>(screen, "ucAccRecv"), UsdAcc);
            return screen;
        }

        [Fact]
        public void PurchaseAtTheQuotedRatePostsCnyOutAndUsdIn()
        {
            FrmBuyForeignExchg screen = OpenPurchase();
            List<string> dialogs;
            try
            {
                // 确定 is enabled once the quotation has come back (the dialog asks for it while it loads).
                WhenReady<FrmQryInterest>(rate => Ui.Field<Control>(rate, "btnOK").Enabled, rate => Ui.Click(Ui.Field<Control>(rate, "btnOK")));
                Ui.Click(Ui.Field<Control>(screen, "btnXQryRate"));
                // The quotation is shown as 715.30 per 100 units.
                Assert.Equal("715.30", Ui.Field<TextBox>(screen, "tbxRate").Text);
                UCmoney amtIn = Ui.Field<UCmoney>(screen, "AmtIn");
                amtIn.Text = "1000.00";
                // Leaving AmtIn triggers the conversion: 1000.00 × 715.30 / 100 = 7153.00.
                Raise(amtIn, "OnLeave");
                Assert.Equal("7153.00", Ui.Field<UCmoney>(screen, "AmtOut").Text);

                // Dialogs are recorded only from the submit onward.
                dialogs = AnswerDialogs();
                Ui.Click(screen.btnSubmit);
            }
            finally
            {
                StopAnswering();
                screen.Close();
            }
            Assert.Equal(new[] { "确定要提交交易吗？", "交易成功！" }, dialogs);
            // The last 购汇 entry of each account is today's, from this test.
            decimal[] cny = Journal(CnyAcc, "购汇").Last(), usd = Journal(UsdAcc, "购汇").Last();
            // The CNY side is debited by the converted amount, and the USD side is credited with
            // the foreign amount.
            Assert.Equal(new[] { 7153.00m, -1m }, new[] { cny[0], cny[2] });
            Assert.Equal(new[] { 1000.00m, 1m }, new[] { usd[0], usd[2] });
        }

        [Fact]
        public void PurchaseWhoseCnyAmountDoesNotMatchTheRateIsRefusedAndNothingPosted()
        {
            // The count is taken first, so that the check below shows no new entry was posted.
            int before = Journal(CnyAcc, "购汇").Count;
            FrmBuyForeignExchg screen = OpenPurchase();
            List<string> dialogs = AnswerDialogs();
            try
            {
                // No quotation is fetched and both amounts are typed directly. At the rate used
                // above, 10.00 would cost 71.53, not 60.00.
                Ui.Field<UCmoney>(screen, "AmtIn").Text = "10.00";
                Ui.Field<UCmoney>(screen, "AmtOut").Text = "60.00";
                Ui.Click(screen.btnSubmit);
            }
            finally
            {
                StopAnswering();
                screen.Close();
            }
            // The mismatch is refused after the confirmation, so the bank makes this check.
            Assert.Equal(new[] { "确定要提交交易吗？", "购汇金额与牌价不符" }, dialogs);
            Assert.Equal(before, Journal(CnyAcc, "购汇").Count);
        }

        /// <summary>Agreement, then the branch step with the first branch and the given client code.</summary>
        private FrmImportNext OpenLcBranchStep()
        {
            FrmImport agree = Open<FrmImport>("进口信用证");
            Ui.Click(Ui.Field<Control>(agree, "btnNext"));
            FrmImportNext next = client.Main.MdiChildren.OfType<FrmImportNext>().Single();
            // The first branch is picked here; the client code is left for the caller to set or
            // omit.
            Ui.Field<ComboBox>(next, "cbTradeBank").SelectedIndex = 0;
            return next;
        }

        [Fact]
        public void ImportLcApplicationIsStoredAwaitingReview()
        {
            FrmImportNext next = OpenLcBranchStep();
            Ui.Field<ComboBox>(next, "cbCorpNo").SelectedIndex = 0;
            Ui.Click(Ui.Field<Control>(next, "btnNext"));
            FrmImportCridetCert app = client.Main.MdiChildren.OfType<FrmImportCridetCert>().Single();
            List<string> dialogs = null;
            try
            {
                // Currency and amount are entered before the applicant and the beneficiary.
                Ui.Field<UCcombox>(app, "uCcmbCur").SetDictTextByKey("14");
                Ui.Field<UCmoney>(app, "uCmoney").Text = "50000.00";
                Ui.Field<TextBox>(app, "tbxApplicant").Text = "示例集团有限公司";
                Ui.Field<TextBox>(app, "tbxBenifNameAddress").Text = "ACME TRADING LTD, HONG KONG";
                // Entering tbxDocument opens FrmDetail. Ticking chkA fills the document list,
                // which is expected to start with the signed commercial invoice line.
                Ui.When<FrmDetail>(d =>
                {
                    Ui.Field<CheckBox>(d, "chkA").Checked = true;
                    Ui.Click(Ui.Field<Control>(d, "btnOk"));
                });
                Raise(Ui.Field<Control>(app, "tbxDocument"), "OnEnter");
                Assert.StartsWith("1 Signed Commercial invoice", Ui.Field<TextBox>(app, "tbxDocument").Text);

                dialogs = AnswerDialogs();
                Ui.Click(app.btnSubmit);
                // The reply XML stays in OperXmlObj. A new application gets an OpCod starting with
                // LC and the status 待审核.
                OperClass.OperXml reply = Ui.Field<OperClass.OperXml>(app, "OperXmlObj");
                Assert.StartsWith("LC", reply.getXmlNodeText("/ap/Corp/OpCod"));
                Assert.Equal("待审核", reply.getXmlNodeText("/ap/Corp/Stat"));
            }
            finally
            {
                StopAnswering();
                app.Close();
            }
            Assert.Equal(new[] { "确定要提交交易吗？", "交易成功！" }, dialogs);
        }

        [Fact]
        public void TheLcBranchStepAsksForAClientCode()
        {
            FrmImportNext next = OpenLcBranchStep();
            List<string> dialogs = AnswerDialogs();
            try
            {
                // Without a client code the step stops with a prompt, and no application screen is
                // opened.
                Ui.Click(Ui.Field<Control>(next, "btnNext"));
                Assert.Equal(new[] { "请选择客户代码！" }, dialogs);
                Assert.Empty(client.Main.MdiChildren.OfType<FrmImportCridetCert>());
            }
            finally
            {
                StopAnswering();
                next.Close();
            }
        }

        /// <summary>The outward remittance (abroad), reached from its menu button through the guide.</summary>
        private FrmTelegraphicTransfer OpenRemittance()
        {
            // The menu button opens the guide directly, without the agreement.
            FrmTransferGuide guide = Open<FrmTransferGuide>("外汇汇出汇款");
            Ui.Field<RadioButton>(guide, "rdbOutside").Checked = true;
            Ui.Click(Ui.Field<Control>(guide, "btnNext"));
            FrmTelegraphicTransfer screen = client.Main.MdiChildren.OfType<FrmTelegraphicTransfer>().Single();
            Ui.Field<UCcombox>(screen, "UcCmbCur").SetDictTextByKey("14");
            Choose(Ui.Field<UcAccount>(screen, "cmbDbAcct"), UsdAcc);
            return screen;
        }

        [Fact]
        public void OutwardRemittancePostsOutOfTheUsdAccountAndIsListedByTheQuery()
        {
            FrmTelegraphicTransfer screen = OpenRemittance();
            List<string> dialogs;
            try
            {
                Ui.Field<UCmoney>(screen, "uCmoney1").Text = "1234.56";
                Ui.Field<TextBox>(screen, "txtCrAcctNo").Text = "7700112233";
                Ui.Field<TextBox>(screen, "txtName").Text = "NORDIC PARTS AB";
                Ui.Field<TextBox>(screen, "txtCrBankName").Text = "SEB STOCKHOLM";
                dialogs = AnswerDialogs();
                Ui.Click(screen.btnSubmit);
            }
            finally
            {
                StopAnswering();
                screen.Close();
            }
            Assert.Equal(new[] { "是否提交交易？", "交易成功！" }, dialogs);
            // The last 汇出汇款 entry is a debit of exactly the remitted amount.
            Assert.Equal(new[] { 1234.56m, -1m }, Journal(UsdAcc, "汇出汇款").Select(e => new[] { e[0], e[2] }).Last());

            FrmQryTeleTransFer query = Open<FrmQryTeleTransFer>("汇出汇款");
            try
            {
                QueryList(query);
                ZenbeNor.csDataImport list = Rows(query, "DataImportDefault");
                // LastIndexOf is used because earlier runs can have listed the same payee, and the
                // last row is this remittance.
                int row = Column(list, "CrAccName").LastIndexOf("NORDIC PARTS AB");
                Assert.Equal(1234.56d, double.Parse(list.GetFieldByNames("Amt", row)));
                // Today's remittance carries today's date in yyyyMMdd form.
                Assert.Equal(DateTime.Today.ToString("yyyyMMdd"), list.GetFieldByNames("TrDate", row).Trim());
            }
            finally
            {
                query.Close();
            }
        }

        [Fact]
        public void RemittanceListsThePayeeCountries()
        {
            FrmTelegraphicTransfer screen = OpenRemittance();
            try
            {
                UCcombox nation = Ui.Field<UCcombox>(screen, "uCcombox2");
                // Countries are listed as a code, a hyphen and a name.
                Assert.Contains("156-中国", nation.Items.Cast<string>());
                Assert.Contains("840-美国", nation.Items.Cast<string>());
            }
            finally
            {
                screen.Close();
            }
        }

        [Fact]
        public void RemittanceChecksThePayeeOnScreenAndTheBankRefusesAnotherCurrency()
        {
            FrmTelegraphicTransfer screen = OpenRemittance();
            List<string> dialogs = null;
            try
            {
                Ui.Field<UCmoney>(screen, "uCmoney1").Text = "10.00";
                // With no payee name, the screen's own check shows a balloon instead of a dialog,
                // and Warning waits for it.
                Assert.Equal("收款人名称不能为空，从收款方信息中获得！", Warning(() => Ui.Click(screen.btnSubmit)));

                Ui.Field<TextBox>(screen, "txtName").Text = "NORDIC PARTS AB";
                Ui.Field<TextBox>(screen, "txtCrBankName").Text = "SEB STOCKHOLM";
                // The currency chosen now does not match the account. The screen lets it through,
                // and the bank refuses it after the confirmation.
                Ui.Field<UCcombox>(screen, "UcCmbCur").SetDictTextByKey("01");
                dialogs = AnswerDialogs();
                Ui.Click(screen.btnSubmit);
            }
            finally
            {
                StopAnswering();
                screen.Close();
            }
            Assert.Equal(new[] { "是否提交交易？", "汇款币种与现汇账户币种不符" }, dialogs);
        }

        [Fact]
        public void APayeeAddedToTheBookIsPickedIntoTheRemittance()
        {
            FrmCrAcctSet book = Open<FrmCrAcctSet>("收款方维护");
            try
            {
                // Answers the entry form that btnAdd shows, filling account, name, bank and SWIFT
                // code.
                Ui.When<FrmPubRemitCrAcct>(p =>
                {
                    Ui.Field<TextBox>(p, "tbxCrAcct").Text = "DE44500105175407324931";
                    Ui.Field<TextBox>(p, "tbxCrAcctName").Text = "RHEIN MASCHINEN GMBH";
                    Ui.Field<TextBox>(p, "tbxBankName").Text = "DEUTSCHE BANK FRANKFURT";
                    Ui.Field<TextBox>(p, "tbxBankSwift").Text = "DEUTDEFF";
                    Ui.Click(Ui.Field<Control>(p, "btnOK"));
                });
                Ui.Click(book.btnAdd);
                ListView list = Ui.Field<ListView>(book, "lvCrAcct");
                // The new payee is the last item in the list, with its name in the second column.
                Assert.Equal("RHEIN MASCHINEN GMBH", list.Items[list.Items.Count - 1].SubItems[1].Text);
            }
            finally
            {
                book.Close();
            }

            FrmTelegraphicTransfer screen = OpenRemittance();
            try
            {
                // btnCrQry opens the payee book as a picker. Selecting the last item, the payee
                // just added, and confirming fills the remittance fields.
                Ui.When<FrmCrAcctSet>(picker =>
                {
                    ListView list = Ui.Field<ListView>(picker, "lvCrAcct");
                    list.Items[list.Items.Count - 1].Selected = true;
                    Ui.Click(picker.btnConfirm);
                });
                Ui.Click(Ui.Field<Control>(screen, "btnCrQry"));
                Assert.Equal("RHEIN MASCHINEN GMBH", Ui.Field<TextBox>(screen, "txtName").Text);
                Assert.Equal("DEUTSCHE BANK FRANKFURT", Ui.Field<TextBox>(screen, "txtCrBankName").Text);
                Assert.Equal("DE44500105175407324931", Ui.Field<TextBox>(screen, "txtCrAcctNo").Text);
            }
            finally
            {
                screen.Close();
            }
        }

        [Fact]
        public void ClosingThePayeeBookWithoutAChoiceKeepsThePayeeTyped()
        {
            FrmTelegraphicTransfer screen = OpenRemittance();
            try
            {
                Ui.Field<TextBox>(screen, "txtName").Text = "NORDIC PARTS AB";
                // The picker is closed without a choice, so the typed name must stay.
                Ui.When<FrmCrAcctSet>(picker => picker.Close());
                Ui.Click(Ui.Field<Control>(screen, "btnCrQry"));
                Assert.Equal("NORDIC PARTS AB", Ui.Field<TextBox>(screen, "txtName").Text);
            }
            finally
            {
                screen.Close();
            }
        }
    }
}
