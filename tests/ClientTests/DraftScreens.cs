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
    /// What the draft tests (041_TradeManager: DraftTests, DraftQueryTests, DraftPledgeTests,
    /// DraftInfoTests) do on the screens of the 电子商业汇票 tab: open, choose the account, list,
    /// click or tick a row, read a draft's status and reply to it.
    /// </summary>
    internal static class DraftScreens
    {
        public const string Tab = "电子商业汇票";
        public const string Hq = "110101040000018", Beijing = "110101040000026", Shanghai = "310101040000034";

        /// <summary>Answers every dialog with OK while it lives and keeps the texts (balloons too).</summary>
        public sealed class Dialogs : IDisposable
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

        public static T Open<T>(ClientFixture client, string button) where T : Form
        {
            client.ClickMenu(Tab, button);
            return client.Main.MdiChildren.OfType<T>().Single();
        }

        public static void ChooseAccount(Form screen, string accNo)
        {
            UcAccount combo = Ui.Field<UcAccount>(screen, "cmbDbAcct");
            combo.SelectedIndex = Enumerable.Range(0, combo.Items.Count).Single(i => combo.GetItemText(combo.Items[i]).Contains(accNo));
        }

        public static ZenbeNor.csDataImport Rows(Form screen)
        {
            return Ui.Field<ZenbeNor.csDataImport>(screen, "CsDataImportObj");
        }

        /// <summary>The listed rows' values of one column.</summary>
        public static List<string> Column(Form screen, string name, string field = "CsDataImportObj")
        {
            ZenbeNor.csDataImport rows = Ui.Field<ZenbeNor.csDataImport>(screen, field);
            return Enumerable.Range(0, rows.iRecordCounts).Select(i => rows.GetFieldByNames(name, i).Trim()).ToList();
        }

        /// <summary>The boxes (with those inside them) showing "&lt;error&gt;": a field the screen reads that the reply lacks.</summary>
        public static List<string> ErrorBoxes(Control screen)
        {
            return screen.Controls.Cast<Control>().SelectMany(c => ErrorBoxes(c).Concat(c.Text.Contains("<error>") ? new[] { c.Name } : new string[0])).ToList();
        }

        public static List<string> Listed(Form screen)
        {
            return Column(screen, "IdNb");
        }

        /// <summary>Lists the account's drafts of that type on a FrmTicketBase screen (查询).</summary>
        public static void Query(Form screen, string accNo, string billTyp = "AC02")
        {
            ChooseAccount(screen, accNo);
            Ui.Field<UCcombox>(screen, "ucBillType").SetDictTextByKey(billTyp);
            Ui.Click(Ui.Field<Control>(screen, "btnSubmit"));
        }

        /// <summary>Picks a row of a list as a user's click does (the list's cell-click handler runs).</summary>
        public static void ClickRow(UcShowDetail list, int row)
        {
            Assert.True(row >= 0, "row not listed");
            list.SelectedIndex = row;
            typeof(UcShowDetail).GetMethod("dgvSimeple_CellClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(list, new object[] { list.dgvSimeple, new DataGridViewCellEventArgs(1, row) });
            Application.DoEvents();
        }

        /// <summary>Clicks the listed draft's row of the screen's list (lstRecv).</summary>
        public static void ClickRow(Form screen, string idNb)
        {
            int row = Listed(screen).IndexOf(idNb);
            Assert.True(row >= 0, idNb + " not listed");
            ClickRow(Ui.Field<UcShowDetail>(screen, "lstRecv"), row);
        }

        /// <summary>Ticks the listed draft alone and clicks its row as a user does.</summary>
        public static void Tick(Form screen, string idNb)
        {
            UcShowDetail list = Ui.Field<UcShowDetail>(screen, "lstRecv");
            int row = Listed(screen).IndexOf(idNb);
            Assert.True(row >= 0, idNb + " not listed");
            list.CheckAll = false;
            list.dgvSimeple.Rows[row].Cells["ucColCheck"].Value = true;
            ClickRow(list, row);
        }

        /// <summary>The 票据信息 screen showing the one draft (CQRM05 by its number) for the account.</summary>
        public static FrmQryBillInfo BillInfo(ClientFixture client, string accNo, string idNb, string billTyp = "AC02")
        {
            FrmQryBillInfo screen = Open<FrmQryBillInfo>(client, "票据信息");
            Ui.Field<TextBox>(screen, "txtInNb").Text = idNb;
            Query(screen, accNo, billTyp);
            Assert.Equal(new[] { idNb }, Listed(screen));
            return screen;
        }

        /// <summary>The status of a draft, read through 票据信息.</summary>
        public static string Status(ClientFixture client, string accNo, string idNb, string billTyp = "AC02")
        {
            FrmQryBillInfo screen = BillInfo(client, accNo, idNb, billTyp);
            try
            {
                return Column(screen, "BillSta")[0];
            }
            finally
            {
                screen.Close();
            }
        }

        /// <summary>
        /// 出票申请 of a commercial draft (AC02) from the drawer's account on the acceptor, to the
        /// payee, due in that many days; gives the new draft's number.
        /// </summary>
        public static string Issue(ClientFixture client, string drawer, string acepAccNo, string acepNam, string acepOpBnk, string toAccNo, string toNam, string amount, int days)
        {
            FrmRemitRequisition screen = Open<FrmRemitRequisition>(client, "出票申请");
            try
            {
                using (Dialogs dialogs = new Dialogs())
                {
                    ChooseAccount(screen, drawer);
                    Ui.Field<UCcombox>(screen, "ucBillType").SetDictTextByKey("AC02");
                    Ui.Field<UCcombox>(screen, "ucTransFlg").SetDictTextByKey("EM00");
                    Ui.Field<UCmoney>(screen, "uCmoney").Text = amount;
                    Ui.Field<DateTimePicker>(screen, "DTEndDate").Value = DateTime.Today.AddDays(days);
                    Ui.Field<TextBox>(screen, "txtAcepAccNo").Text = acepAccNo;
                    Ui.Field<TextBox>(screen, "txtAcepNam").Text = acepNam;
                    Ui.Field<TextBox>(screen, "txtAcepOpBnk").Text = acepOpBnk;
                    Ui.Field<TextBox>(screen, "txtToAccNo").Text = toAccNo;
                    Ui.Field<TextBox>(screen, "txtToNam").Text = toNam;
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
        /// 待回复票据 (FrmReply, menu CFRT52): lists the account's drafts awaiting its reply, opens the
        /// reply dialog of the draft, fills it and signs (SU00) or refuses (SU01) it.
        /// </summary>
        public static void Reply<TDialog>(ClientFixture client, string accNo, string idNb, string flag, Action<TDialog> fill = null) where TDialog : ElbeMex.FrmBaseInherit
        {
            FrmReply screen = Open<FrmReply>(client, "待回复票据");
            try
            {
                using (new Dialogs())
                {
                    Query(screen, accNo);
                    Assert.Single(Listed(screen), idNb);
                    Ui.When<TDialog>(dlg =>
                    {
                        Assert.Equal(idNb, Ui.Field<Control>(dlg, "txtIdNb").Text);
                        Ui.Field<UCcombox>(dlg, "ucResFlag").SetDictTextByKey(flag);
                        if (fill != null)
                            fill(dlg);
                        Ui.Click(Ui.Field<Control>(dlg, "btnSubmit"));
                    }, () => screen.Cursor != Cursors.WaitCursor);   // the dialog's Load queries the replier (CQRT05)
                    ClickRow(screen, idNb);
                    Assert.DoesNotContain(idNb, Listed(screen));
                }
            }
            finally
            {
                screen.Close();
            }
        }
    }
}
