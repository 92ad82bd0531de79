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
        private const string Tab = "电子商业汇票";
        private const string Hq = "110101040000018", Beijing = "110101040000026", Shanghai = "310101040000034";
        private readonly ClientFixture client;

        public DraftTests(ClientFixture client)
        {
            this.client = client;
        }

        /// <summary>Answers every dialog with OK while it lives and keeps the texts (balloons too).</summary>
        private sealed class Dialogs : IDisposable
        {
            public readonly List<string> Texts = new List<string>();
            private readonly Timer timer = new Timer { Interval = 50 };

            public Dialogs()
            {
                timer.Tick += delegate
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Visible).ToList())
                    {
                        if (f is FrmDialog)
                        {
                            Texts.Add(((FrmDialog)f).DlgText);
                            f.DialogResult = DialogResult.OK;
                        }
                        else if (f is Balloon)
                        {
                            Texts.Add(f.Text);
                            f.Close();
                        }
                    }
                };
                timer.Start();
            }

            public void Settle()
            {
                for (int i = 0; i < 8; i++)
                {
                    Application.DoEvents();
                    System.Threading.Thread.Sleep(25);
                }
            }

            public void Dispose()
            {
                timer.Stop();
                timer.Dispose();
            }
        }

        private T Open<T>(string button) where T : Form
        {
            client.ClickMenu(Tab, button);
            return client.Main.MdiChildren.OfType<T>().Single();
        }

        private static void ChooseAccount(Form screen, string accNo)
        {
            UcAccount combo = Ui.Field<UcAccount>(screen, "cmbDbAcct");
            combo.SelectedIndex = Enumerable.Range(0, combo.Items.Count).Single(i => combo.GetItemText(combo.Items[i]).Contains(accNo));
        }

        private static ZenbeNor.csDataImport Rows(Form screen)
        {
            return Ui.Field<ZenbeNor.csDataImport>(screen, "CsDataImportObj");
        }

        private static List<string> Listed(Form screen)
        {
            ZenbeNor.csDataImport rows = Rows(screen);
            return Enumerable.Range(0, rows.iRecordCounts).Select(i => rows.GetFieldByNames("IdNb", i).Trim()).ToList();
        }

        /// <summary>Lists the account's drafts of that type on a FrmTicketBase screen (查询).</summary>
        private static void Query(Form screen, string accNo, string billTyp = "AC02")
        {
            ChooseAccount(screen, accNo);
            Ui.Field<UCcombox>(screen, "ucBillType").SetDictTextByKey(billTyp);
            Ui.Click(Ui.Field<Control>(screen, "btnSubmit"));
        }

        /// <summary>Clicks the listed draft's row as a user does.</summary>
        private static void ClickRow(Form screen, string idNb)
        {
            UcShowDetail list = Ui.Field<UcShowDetail>(screen, "lstRecv");
            int row = Listed(screen).IndexOf(idNb);
            Assert.True(row >= 0, idNb + " not listed");
            list.SelectedIndex = row;
            typeof(UcShowDetail).GetMethod("dgvSimeple_CellClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(list, new object[] { list.dgvSimeple, new DataGridViewCellEventArgs(1, row) });
            Application.DoEvents();
        }

        /// <summary>The status of a draft, read through 票据信息 (CQRM05 list by the draft's number).</summary>
        private string Status(string accNo, string idNb)
        {
            FrmQryBillInfo screen = Open<FrmQryBillInfo>("票据信息");
            try
            {
                Ui.Field<TextBox>(screen, "txtInNb").Text = idNb;
                Query(screen, accNo);
                Assert.Equal(new[] { idNb }, Listed(screen));
                return Rows(screen).GetFieldByNames("BillSta", 0).Trim();
            }
            finally
            {
                screen.Close();
            }
        }

        /// <summary>出票申请: the drawer's account, a commercial draft (AC02) on the acceptor, to the payee; gives the new draft's number.</summary>
        private string Issue(string drawer, string acceptor, string payee, string amount)
        {
            FrmRemitRequisition screen = Open<FrmRemitRequisition>("出票申请");
            try
            {
                using (Dialogs dialogs = new Dialogs())
                {
                    ChooseAccount(screen, drawer);
                    Ui.Field<UCcombox>(screen, "ucBillType").SetDictTextByKey("AC02");
                    Ui.Field<UCcombox>(screen, "ucTransFlg").SetDictTextByKey("EM00");
                    Ui.Field<UCmoney>(screen, "uCmoney").Text = amount;
                    Ui.Field<DateTimePicker>(screen, "DTEndDate").Value = DateTime.Today.AddDays(90);
                    Ui.Field<TextBox>(screen, "txtAcepAccNo").Text = acceptor;
                    Ui.Field<TextBox>(screen, "txtAcepNam").Text = "承兑人 " + acceptor;
                    Ui.Field<TextBox>(screen, "txtAcepOpBnk").Text = "103100000018";
                    Ui.Field<TextBox>(screen, "txtToAccNo").Text = payee;
                    Ui.Field<TextBox>(screen, "txtToNam").Text = "收款人 " + payee;
                    Ui.Field<TextBox>(screen, "txtToOpBnk").Text = "103290000017";
                    Ui.Click(Ui.Field<Control>(screen, "btnSubmit"));
                    Assert.Contains(dialogs.Texts, s => s.Contains("成功"));
                }
                string id = Ui.Field<OperClass.OperXml>(screen, "OperXmlObj").getXmlNodeText("/ap/Hermes/EBInfo/IdNb");
                Assert.Equal(30, id.Length);
                return id;
            }
            finally
            {
                screen.Close();
            }
        }

        /// <summary>
        /// 待回复票据 (FrmReply, menu CFRT52): lists the account's drafts awaiting its reply, opens
        /// the reply dialog of the draft and signs (SU00) or refuses (SU01) it.
        /// </summary>
        private void Reply<TDialog>(string accNo, string idNb, string flag) where TDialog : ElbeMex.FrmBaseInherit
        {
            FrmReply screen = new FrmReply { MdiParent = client.Main };
            screen.Show();
            try
            {
                using (new Dialogs())
                {
                    Query(screen, accNo);
                    Ui.When<TDialog>(dlg =>
                    {
                        Assert.Equal(idNb, Ui.Field<Control>(dlg, "txtIdNb").Text);
                        Ui.Field<UCcombox>(dlg, "ucResFlag").SetDictTextByKey(flag);
                        Ui.Click(Ui.Field<Control>(dlg, "btnSubmit"));
                    });
                    ClickRow(screen, idNb);
                    Assert.DoesNotContain(idNb, Listed(screen));
                }
            }
            finally
            {
                screen.Close();
            }
        }

        /// <summary>Submits an application on a listed draft of a FrmAcceptTicketBase screen; gives the dialog texts.</summary>
        private static List<string> Apply(FrmAcceptTicketBase screen, string accNo, string idNb, Action fill = null)
        {
            using (Dialogs dialogs = new Dialogs())
            {
                Query(screen, accNo);
                ClickRow(screen, idNb);
                if (fill != null)
                    fill();
                screen.buttonX1_Click(screen, EventArgs.Empty);
                dialogs.Settle();
                return dialogs.Texts;
            }
        }

        /// <summary>Today's postings of an account as 账户明细 shows them: "借|贷 amount abstract".</summary>
        private List<string> TodaysEntries(string accNo)
        {
            client.ClickMenu("账户查询", "账户明细");
            Form screen = client.Main.MdiChildren.OfType<OtherQuery.FrmQryAcctDetail>().Single();
            try
            {
                ChooseAccount(screen, accNo);
                using (new Dialogs())
                    Ui.Click(Ui.Field<Control>(screen, "btnSubmit"));
                ZenbeNor.csDataImport rows = Rows(screen);
                string today = DateTime.Today.ToString("yyyyMMdd");
                return Enumerable.Range(0, rows.iRecordCounts).Where(i => rows.GetFieldByNames("TrDate", i).Trim() == today)
                    .Select(i => rows.GetFieldByNames("DrCrFlag", i).Trim() + " " + decimal.Parse(rows.GetFieldByNames("Amt", i)).ToString("0.00")
                        + " " + rows.GetFieldByNames("Abstract", i).Trim()).ToList();
            }
            finally
            {
                screen.Close();
            }
        }

        /// <summary>Ticks the listed draft's check cell as a user does.</summary>
        private static void Tick(Form screen, string idNb)
        {
            UcShowDetail list = Ui.Field<UcShowDetail>(screen, "lstRecv");
            int row = Listed(screen).IndexOf(idNb);
            Assert.True(row >= 0, idNb + " not listed");
            list.dgvSimeple.Rows[row].Cells[0].Value = true;
        }

        [Fact]
        public void DraftGoesFromIssueToPaymentThroughEachReply()
        {
            string id = Issue(Beijing, Beijing, Shanghai, "12345.67");
            Assert.Equal("CS01", Status(Beijing, id));

            Reply<FrmAcepReply>(Beijing, id, "SU00");
            Assert.Equal("CS02", Status(Beijing, id));

            FrmAcceptTicket present = Open<FrmAcceptTicket>("提示收票");
            try
            {
                Assert.Contains(Apply(present, Beijing, id), s => s.Contains("成功"));
                Assert.Equal("收款人 " + Shanghai, present.ToName.Text);
            }
            finally
            {
                present.Close();
            }
            Assert.Equal("CS03", Status(Shanghai, id));

            Reply<FrmRecvReply>(Shanghai, id, "SU00");
            Assert.Equal("CS04", Status(Shanghai, id));

            FrmBackEndorsement endorse = Open<FrmBackEndorsement>("背书转让");
            try
            {
                Assert.Contains(Apply(endorse, Shanghai, id, () =>
                {
                    endorse.txtToAccNo.Text = Hq;
                    endorse.ToName.Text = "示例集团有限公司";
                    endorse.txtToOpBnk.Text = "103100000018";
                }), s => s.Contains("成功"));
            }
            finally
            {
                endorse.Close();
            }
            Reply<FrmBackReply>(Hq, id, "SU00");

            FrmRemindPay pay = Open<FrmRemindPay>("提示付款");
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
            Assert.Equal("CS11", Status(Hq, id));
        }

        [Fact]
        public void PaymentFromAnAcceptorShortOfFundsDishonoursTheDraft()
        {
            // Seeded draft …0103: 500 000.00 accepted by 110101040000026 (balance 128 650.00), held by 310101040000034.
            const string id = "210310000001820250115000000103";
            FrmRemindPay pay = Open<FrmRemindPay>("提示付款");
            try
            {
                List<string> texts = Apply(pay, Shanghai, id, () =>
                {
                    Ui.Field<UCcombox>(pay, "ucOnlineFlag").SetDictTextByKey("SM00");
                    Ui.Field<UCcombox>(pay, "ucUnExpire").SetDictTextByKey("PD00");
                });
                Assert.Contains(texts, s => s.Contains("承兑人拒付"));
                Assert.True(pay.buttonX1.Enabled);
            }
            finally
            {
                pay.Close();
            }
            Assert.Equal("CS12", Status(Shanghai, id));
        }

        [Fact]
        public void DrawerWithdrawsADraftNotYetReceived()
        {
            string id = Issue(Hq, Beijing, Shanghai, "2345.00");
            FrmCancelTicket screen = Open<FrmCancelTicket>("撤票");
            try
            {
                Assert.Contains(Apply(screen, Hq, id), s => s.Contains("成功"));
                Query(screen, Hq);
                Assert.DoesNotContain(id, Listed(screen));
            }
            finally
            {
                screen.Close();
            }
            Assert.Equal("CS16", Status(Hq, id));
        }

        [Fact]
        public void IssueWithoutAcceptorAccountIsRefusedOnTheScreen()
        {
            FrmRemitRequisition screen = Open<FrmRemitRequisition>("出票申请");
            try
            {
                using (Dialogs dialogs = new Dialogs())
                {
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
            FrmDiscount screen = Open<FrmDiscount>("贴现");
            try
            {
                using (Dialogs dialogs = new Dialogs())
                {
                    Query(screen, Hq);
                    ClickRow(screen, id);
                    Tick(screen, id);
                    Ui.Field<Control>(screen, "txtRate").Text = "0.036";
                    Ui.Click(Ui.Field<Control>(screen, "buttonCount"));
                    // 100 000.00 less 3.6% a year for 150 days (actual/360).
                    Assert.Equal("98500.00", Ui.Field<Control>(screen, "txtTotalPayAmt").Text);

                    Ui.Field<UCcombox>(screen, "ucAccountFlg").SetDictTextByKey("SM00");
                    Ui.Field<Control>(screen, "txtDBKAccNo").Text = "0";
                    Ui.Field<Control>(screen, "txtDBKNam").Text = "示例银行北京市分行营业部";
                    Ui.Field<Control>(screen, "txtDBKOpBnk").Text = "103100000018";
                    Ui.Field<Control>(screen, "txtAOAAccNo").Text = Hq;
                    Ui.Field<UCcombox>(screen, "uCcombox2").SetDictTextByKey("0");
                    Ui.Click(Ui.Field<Control>(screen, "btnConfirm"));
                    dialogs.Settle();
                    Assert.Contains(dialogs.Texts, s => s.Contains("成功"));
                    Query(screen, Hq);
                    Assert.DoesNotContain(id, Listed(screen));
                }
            }
            finally
            {
                screen.Close();
            }
            Assert.Contains("贷 98500.00 票据贴现", TodaysEntries(Hq));
            Assert.Equal("CS15", Status(Hq, id));
        }

        [Fact]
        public void DiscountNeedsATrialAndARateAsAFraction()
        {
            FrmDiscount screen = Open<FrmDiscount>("贴现");
            try
            {
                using (Dialogs dialogs = new Dialogs())
                {
                    Query(screen, Shanghai);
                    ClickRow(screen, "210310000001820250115000000102");
                    Tick(screen, "210310000001820250115000000102");
                    Ui.Click(Ui.Field<Control>(screen, "btnConfirm"));
                    dialogs.Settle();
                    Assert.Contains("请先点击试算，再提交", dialogs.Texts);

                    // A rate typed as a percentage: the bank refuses it, nothing is summed.
                    Ui.Field<Control>(screen, "txtRate").Text = "3.6";
                    Ui.Click(Ui.Field<Control>(screen, "buttonCount"));
                    dialogs.Settle();
                    Assert.Contains(dialogs.Texts, s => s.Contains("贴现率错误"));
                    Assert.Equal("0.00", Ui.Field<Control>(screen, "txtTotalPayAmt").Text);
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
            FrmBackEndorsement endorse = Open<FrmBackEndorsement>("背书转让");
            try
            {
                Assert.Contains(Apply(endorse, Shanghai, id, () =>
                {
                    endorse.txtToAccNo.Text = Hq;
                    endorse.ToName.Text = "示例集团有限公司";
                    endorse.txtToOpBnk.Text = "103100000018";
                }), s => s.Contains("成功"));
            }
            finally
            {
                endorse.Close();
            }
            Assert.Equal("CS05", Status(Shanghai, id));

            FrmCancel screen = Open<FrmCancel>("撤销");
            try
            {
                using (Dialogs dialogs = new Dialogs())
                {
                    Ui.Field<UCcombox>(screen, "ucAppType").SetDictTextByKey("0100");
                    Query(screen, Shanghai);
                    ClickRow(screen, id);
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
            Assert.Equal("CS04", Status(Shanghai, id));
        }

        [Fact]
        public void RecoursePartyAgreesToPayAndTheHolderIsPaidOnItsReply()
        {
            // Seeded draft …0107: in recourse (CS13) on its drawer 110101040000018 for 30 000.00, held by 310101040000034.
            const string id = "210310000001820250115000000107";
            FrmRecurseAgree agree = Open<FrmRecurseAgree>("同意清偿");
            try
            {
                Assert.Contains(Apply(agree, Hq, id, () => Assert.Equal("30000.00", Ui.Field<Control>(agree, "txtContNo").Text)), s => s.Contains("成功"));
            }
            finally
            {
                agree.Close();
            }
            Assert.Equal("CS14", Status(Hq, id));

            Reply<FrmRecurseAgreeReply>(Shanghai, id, "SU00");
            Assert.Equal("CS11", Status(Shanghai, id));
            Assert.Contains("借 30000.00 追索清偿", TodaysEntries(Hq));
            Assert.Contains("贷 30000.00 追索清偿", TodaysEntries(Shanghai));
        }
    }
}
