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
    /// 041_TradeManager's pledge (质押), pledge release (质押解除 / 解质押) and guarantee reply (保证回复) against the
    /// bank-server stand-in (Codes/Drafts3.cs), on the seeded drafts …0108-…0112 held by 310101040000034.
    /// </summary>
    [Collection("client")]
    public class DraftPledgeTests
    {
        private const string Tab = "电子商业汇票";
        private const string Hq = "110101040000018", Beijing = "110101040000026", Shanghai = "310101040000034";
        private const string BeijingName = "示例集团有限公司北京分公司", ShanghaiName = "示例集团有限公司上海分公司";
        private readonly ClientFixture client;

        public DraftPledgeTests(ClientFixture client)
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

        /// <summary>Lists the account's commercial drafts on a FrmTicketBase screen (查询).</summary>
        private static void Query(Form screen, string accNo)
        {
            ChooseAccount(screen, accNo);
            Ui.Field<UCcombox>(screen, "ucBillType").SetDictTextByKey("AC02");
            Ui.Click(Ui.Field<Control>(screen, "btnSubmit"));
        }

        /// <summary>Ticks the listed draft alone and clicks its row as a user does.</summary>
        private static void Tick(Form screen, string idNb)
        {
            UcShowDetail list = Ui.Field<UcShowDetail>(screen, "lstRecv");
            int row = Listed(screen).IndexOf(idNb);
            Assert.True(row >= 0, idNb + " not listed");
            list.CheckAll = false;
            list.dgvSimeple.Rows[row].Cells["ucColCheck"].Value = true;
            list.SelectedIndex = row;
            typeof(UcShowDetail).GetMethod("dgvSimeple_CellClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(list, new object[] { list.dgvSimeple, new DataGridViewCellEventArgs(1, row) });
            Application.DoEvents();
        }

        /// <summary>The 票据信息 screen showing the one draft (CQRM05 by its number) for the account.</summary>
        private FrmQryBillInfo BillInfo(string accNo, string idNb)
        {
            FrmQryBillInfo screen = Open<FrmQryBillInfo>("票据信息");
            Ui.Field<TextBox>(screen, "txtInNb").Text = idNb;
            Query(screen, accNo);
            Assert.Equal(new[] { idNb }, Listed(screen));
            return screen;
        }

        private string Status(string accNo, string idNb)
        {
            FrmQryBillInfo screen = BillInfo(accNo, idNb);
            try
            {
                return Rows(screen).GetFieldByNames("BillSta", 0).Trim();
            }
            finally
            {
                screen.Close();
            }
        }

        /// <summary>
        /// 待回复票据 (FrmReply): lists the account's drafts awaiting its reply, opens the reply dialog of
        /// the draft, fills it and signs (SU00) or refuses (SU01) it.
        /// </summary>
        private void Reply<TDialog>(string accNo, string idNb, string flag, Action<TDialog> fill = null) where TDialog : ElbeMex.FrmBaseInherit
        {
            FrmReply screen = Open<FrmReply>("待回复票据");
            try
            {
                using (new Dialogs())
                {
                    Query(screen, accNo);
                    Ui.When<TDialog>(dlg =>
                    {
                        Assert.Equal(idNb, Ui.Field<Control>(dlg, "txtIdNb").Text);
                        Ui.Field<UCcombox>(dlg, "ucResFlag").SetDictTextByKey(flag);
                        if (fill != null)
                            fill(dlg);
                        Ui.Click(Ui.Field<Control>(dlg, "btnSubmit"));
                    });
                    Tick(screen, idNb);
                    Assert.DoesNotContain(idNb, Listed(screen));
                }
            }
            finally
            {
                screen.Close();
            }
        }

        /// <summary>质押 (FrmPledge): the holder pledges the draft to the pledgee account and name; gives the dialog texts.</summary>
        private List<string> Pledge(string holder, string idNb, string pledgee, string pledgeeName)
        {
            FrmPledge screen = Open<FrmPledge>("质押");
            try
            {
                using (Dialogs dialogs = new Dialogs())
                {
                    Query(screen, holder);
                    Assert.Equal(ShanghaiName, screen.txtCpNam.Text);
                    Tick(screen, idNb);
                    screen.txtCrAccNo.Text = pledgee;
                    screen.txtCbNam.Text = pledgeeName;
                    screen.txtCbOpBnk.Text = "103100000018";
                    Ui.Click(screen.btnConfirm);
                    dialogs.Settle();
                    return dialogs.Texts;
                }
            }
            finally
            {
                screen.Close();
            }
        }

        [Fact]
        public void PledgeSignedByThePledgeeMakesTheDraftPledged()
        {
            const string id = "210310000001820250115000000108";
            Assert.Contains(Pledge(Shanghai, id, Beijing, BeijingName), s => s.Contains("成功"));
            Assert.Equal("CS07", Status(Shanghai, id));

            Reply<FrmPledgeReply>(Beijing, id, "SU00");
            Assert.Equal("CS08", Status(Beijing, id));
        }

        /// <summary>The draft pledged by 310101040000034 to 110101040000026 (pledge signed).</summary>
        private void Pledged(string idNb)
        {
            Assert.Contains(Pledge(Shanghai, idNb, Beijing, BeijingName), s => s.Contains("成功"));
            Reply<FrmPledgeReply>(Beijing, idNb, "SU00");
        }

        [Fact]
        public void ReleaseAfterThePledgorQuerySignedByThePledgorEndsThePledge()
        {
            const string id = "210310000001820250115000000110";
            Pledged(id);
            FrmPledgeReales screen = Open<FrmPledgeReales>("质押解除");
            try
            {
                using (Dialogs dialogs = new Dialogs())
                {
                    Ui.Field<TextBox>(screen, "txtCpsrAccNo").Text = Shanghai;
                    Query(screen, Beijing);
                    Tick(screen, id);
                    Assert.Equal(ShanghaiName, Rows(screen).GetFieldByNames("CpsrNam", Listed(screen).IndexOf(id)).Trim());

                    // Submitting before the pledgor is queried is refused by the screen.
                    Ui.Click(screen.btnConfirm);
                    dialogs.Settle();
                    Assert.Contains(dialogs.Texts, s => s.StartsWith("请点击查询结果框右下方"));
                    Assert.DoesNotContain(dialogs.Texts, s => s.Contains("成功"));

                    Ui.Click(Ui.Field<Control>(screen, "btnQry"));
                    Assert.Equal(ShanghaiName, screen.txtCbNam.Text);
                    Assert.Equal(Shanghai, screen.txtCrAccNo.Text);
                    Assert.Equal(BeijingName, screen.txtCpNam.Text);
                    Ui.Click(screen.btnConfirm);
                    dialogs.Settle();
                    Assert.Contains(dialogs.Texts, s => s.Contains("成功"));
                }
            }
            finally
            {
                screen.Close();
            }
            Assert.Equal("CS09", Status(Beijing, id));

            Reply<FrmPlegeRleaseReply>(Shanghai, id, "SU00");
            Assert.Equal("CS04", Status(Shanghai, id));
        }

        [Fact]
        public void CancelPledgeFillsBothPartiesFromThePledgeRegister()
        {
            const string id = "210310000001820250115000000112";
            Pledged(id);
            FrmCancelPledge screen = Open<FrmCancelPledge>("解质押");
            try
            {
                using (Dialogs dialogs = new Dialogs())
                {
                    Query(screen, Beijing);
                    Tick(screen, id);
                    Ui.Field<TextBox>(screen, "txtCpsrAccNo").Text = Shanghai;
                    Ui.Click(Ui.Field<Control>(screen, "btnQry"));
                    Assert.Equal(BeijingName, screen.txtCbNam.Text);
                    Assert.Equal(Beijing, screen.txtCrAccNo.Text);
                    Assert.Equal(ShanghaiName, screen.txtCpNam.Text);
                    Assert.Equal(Shanghai, Ui.Field<TextBox>(screen, "txtCpAccNo").Text);
                    Ui.Click(screen.btnConfirm);
                    dialogs.Settle();
                    Assert.Contains(dialogs.Texts, s => s.Contains("成功"));
                }
            }
            finally
            {
                screen.Close();
            }
            Assert.Equal("CS09", Status(Beijing, id));

            // The pledgor refuses the release: the draft stays pledged.
            Reply<FrmPlegeRleaseReply>(Shanghai, id, "SU01");
            Assert.Equal("CS08", Status(Shanghai, id));
        }

        [Fact]
        public void GuaranteeSignedByTheGuarantorIsRecordedInTheHistory()
        {
            // Seeded: …0111 (held by 310101040000034, CS04) with its holder's guarantee application waiting for 110101040000018.
            const string id = "210310000001820250115000000111";
            Reply<FrmPromiseReply>(Hq, id, "SU00", dlg => Ui.Field<TextBox>(dlg, "txtResAddr").Text = "北京市西城区金融大街1号");
            FrmQryBillInfo screen = BillInfo(Hq, id);
            try
            {
                Assert.Equal("CS04", Rows(screen).GetFieldByNames("BillSta", 0).Trim());
                Assert.Equal("", Rows(screen).GetFieldByNames("BusCode", 0).Trim());
                Ui.Field<UcShowDetail>(screen, "lstRecv").SelectedIndex = 0;
                Ui.Click(Ui.Field<Control>(screen, "btnTransInfo"));
                ZenbeNor.csDataImport steps = screen.TCQRM06.CsDataImportObj;
                int last = steps.iRecordCounts - 1;
                Assert.Equal("0170", steps.GetFieldByNames("BusCode", last).Trim());
                Assert.Equal("保证", steps.GetFieldByNames("BusNam", last).Trim());
                Assert.Equal("示例集团有限公司", steps.GetFieldByNames("FromNam", last).Trim());
                Assert.Equal("签收", steps.GetFieldByNames("Result", last).Trim());
            }
            finally
            {
                screen.Close();
            }
        }

        [Fact]
        public void PledgeWithoutPledgeeAccountIsRefusedAndARefusedPledgeLeavesTheDraftHeld()
        {
            const string id = "210310000001820250115000000109";
            List<string> texts = Pledge(Shanghai, id, "", BeijingName);
            Assert.Contains("质权人账号不能为空", texts);
            Assert.DoesNotContain(texts, s => s.Contains("成功"));
            Assert.Equal("CS04", Status(Shanghai, id));

            Assert.Contains(Pledge(Shanghai, id, Beijing, BeijingName), s => s.Contains("成功"));
            Reply<FrmPledgeReply>(Beijing, id, "SU01");
            Assert.Equal("CS04", Status(Shanghai, id));
        }
    }
}
