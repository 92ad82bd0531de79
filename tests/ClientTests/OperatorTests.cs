/*
 * These tests drive the operator screens opened from the 账户管理 tab. Open clicks a menu button and
 * takes the single MDI child of the wanted type, while Choose and Node set combo items and tree
 * nodes by text. Answered runs a click while a timer answers every message box and balloon that
 * appears, and returns their texts in order. LoginRights sends the login transaction directly,
 * using the connection settings in ClientInfo. This lets a test check what menu rights an operator
 * now receives without logging the client on as that operator.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DalmeLia;
using DevComponents.DotNetBar;
using OperManage;
using pubField;
using TransStrategy;
using Xunit;
using ZenbeNor;

namespace ClientTests
{
    /// <summary>
    /// 029_OperManage's operator maintenance (rights, accounts, ledgers, initial password), opened
    /// from the menu after the login and answered by the bank-server stand-in
    /// (stubs/BankServer/Codes/Operators.cs).
    /// </summary>
    [Collection("client")]
    public class OperatorTests
    {
        private readonly ClientFixture client;

        public OperatorTests(ClientFixture client)
        {
            this.client = client;
        }

        private T Open<T>(string button) where T : Form
        {
            client.ClickMenu("账户管理", button);
            // Single throws if no screen of that type opened or if one was left open earlier; each
            // test closes its screen in finally.
            return client.Main.MdiChildren.OfType<T>().Single();
        }

        private static void Choose(Form screen, string combo, string text)
        {
            ComboBox c = Ui.Field<ComboBox>(screen, combo);
            // Selects the one item whose display text contains the given text, so "0004" picks the
            // "0004-…" entry. Single throws on zero or several matches.
            c.SelectedIndex = Enumerable.Range(0, c.Items.Count).Single(i => c.GetItemText(c.Items[i]).Contains(text));
        }

        /// <summary>
        /// A recursive depth-first walk that yields each node before its children.
        /// </summary>
        private static IEnumerable<TreeNode> Nodes(TreeNodeCollection nodes)
        {
            foreach (TreeNode n in nodes)
            {
                yield return n;
                foreach (TreeNode c in Nodes(n.Nodes))
                    yield return c;
            }
        }

        private static TreeNode Node(Form screen, string tree, string text)
        {
            // Matching is by substring and Single throws unless exactly one node matches. Wrapping
            // numbers in dashes, such as "-0001-", keeps the match to one node.
            return Nodes(Ui.Field<TreeView>(screen, tree).Nodes).Single(n => n.Text.Contains(text));
        }

        /// <summary>Runs action while every message box it shows is answered with OK; gives back their texts.</summary>
        private static List<string> Answered(Action action)
        {
            List<string> texts = new List<string>();
            // A Windows Forms timer ticks on the UI thread, so it still fires while a modal dialog
            // opened by the action pumps messages.
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += delegate
            {
                // ToList copies the list first, because answering a dialog closes it and changes
                // OpenForms during the loop.
                foreach (FrmDialog d in Application.OpenForms.OfType<FrmDialog>().Where(f => f.Visible).ToList())
                {
                    texts.Add(d.DlgText);
                    // Setting DialogResult on a modal form closes it with OK.
                    d.DialogResult = DialogResult.OK;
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
            }
            finally
            {
                // The timer is stopped even when the action throws, so it does not keep answering
                // dialogs in later steps.
                timer.Stop();
                timer.Dispose();
            }
            return texts;
        }

        /// <summary>The menu rights the login (CQLO00) gives an operator, sent as the login sends it.</summary>
        private static string LoginRights(string opNo, string password)
        {
            csDataImport info = (csDataImport)DataPool.DataPool.Instance.GetDatabyKey("ClientInfo");
            TransStrategyClass trans = new TransStrategyClass("CQLO00");
            trans.IpAddr = info.GetFieldByName("ServerIP");
            trans.IpPort = Convert.ToInt32(info.GetFieldByName("TransPorts"));
            trans.FilePort = Convert.ToInt32(info.GetFieldByName("FilePorts"));
            trans.OutTime = 60;
            trans.CorpNo = ClientFixture.CorpNo;
            trans.OpNo = opNo;
            trans.AuthNo = "";
            // IsShowDialog is false so that a failure does not block on a message box; Submit's
            // result is asserted instead.
            trans.IsShowDialog = false;
            trans.DegMakePackage = delegate
            {
                trans.MakePackage();
                // After the normal package is built, the transaction code is set again and the
                // given password is added.
                trans.OperXmlObj.updateXmlNode(pubGlobDef._CCTRANSCODE, "CQLO00");
                trans.OperXmlObj.updateXmlNode(pubGlobDef._CME_OPPWD, password);
                return true;
            };
            Assert.True(trans.Submit());
            // The rights are menu ids each followed by "|", such as "120602|", which is the form
            // the tests search for.
            return trans.OperXmlObj.getXmlNodeText(pubGlobDef._CME_OPRIGHTS);
        }

        [Fact]
        public void MenuRightsSetForAnOperatorAreTheOnesItsLoginGives()
        {
            Form screen = Open<FrmOpAuth>("操作员权限");
            try
            {
                ComboBox ops = Ui.Field<ComboBox>(screen, "cmbOpInfo");
                string[] offered = ops.Items.Cast<object>().Select(i => i.ToString()).ToArray();
                Assert.Contains("0003-张复核", offered);
                Assert.Contains("0004-刘经办", offered);
                // Operators 0001 and 0002 are not offered for editing.
                Assert.DoesNotContain(offered, o => o.StartsWith("0001") || o.StartsWith("0002"));

                Choose(screen, "cmbOpInfo", "0004");
                // btnSubmit loads 0004's current rights into the trees.
                Answered(() => Ui.Click(Ui.Field<Control>(screen, "btnSubmit")));
                Assert.True(Node(screen, "tvMenu", "120602-").Checked);
                Assert.False(Node(screen, "tvMenu", "120702-").Checked);
                // The rights sent on login match the tree before the change, so the later check
                // shows a real change.
                Assert.DoesNotContain("120702|", LoginRights("0004", "404040"));

                Node(screen, "tvMenu", "120702-").Checked = true;
                List<string> said = Answered(() => Ui.Click(Ui.Field<Control>(screen, "btnMenu")));
                Assert.Equal(new[] { "确定要设置该操作员菜单权限吗？", "操作员菜单设置成功" }, said);

                string rights = LoginRights("0004", "404040");
                Assert.Contains("120702|", rights);
                // The newly added right is present, and the one 0004 already had is kept.
                Assert.Contains("120602|", rights);
            }
            finally
            {
                screen.Close();
            }
        }

        [Fact]
        public void AccountsAndLedgersOfAnOperatorAreReadAndSet()
        {
            Form screen = Open<FrmOpAuth>("操作员权限");
            try
            {
                Choose(screen, "cmbOpInfo", "0003");
                // btnSubmit loads 0003's accounts and business types into the trees.
                Answered(() => Ui.Click(Ui.Field<Control>(screen, "btnSubmit")));
                Assert.True(Node(screen, "tvAcct", "-110101040000018-").Checked);
                Assert.True(Node(screen, "tvAcct", "-110101040000026-").Checked);
                Assert.False(Node(screen, "tvAcct", "-310101040000034-").Checked);
                Assert.True(Node(screen, "tvTrans", "单笔转账").Checked);
                Assert.False(Node(screen, "tvTrans", "批量转账").Checked);

                // 账簿: of account …018 the operator holds 销售部 only; 采购部 is added.
                Choose(screen, "cmbDbAcct", "110101040000018");
                Answered(() => Ui.Click(Ui.Field<Control>(screen, "btnQryLogAcct")));
                Assert.True(Node(screen, "tvLogAcct", "-0001-").Checked);
                Assert.False(Node(screen, "tvLogAcct", "-0002-").Checked);
                Node(screen, "tvLogAcct", "-0002-").Checked = true;
                List<string> said = Answered(() => Ui.Click(Ui.Field<Control>(screen, "btnLogAcct")));
                Assert.Equal(new[] { "确定要设置该操作员账簿权限吗？", "操作员账簿设置成功" }, said);
                // Unticking locally and then querying again shows whether the tree is refilled
                // from stored rights; 0002 comes back ticked.
                Node(screen, "tvLogAcct", "-0002-").Checked = false;
                Answered(() => Ui.Click(Ui.Field<Control>(screen, "btnQryLogAcct")));
                Assert.True(Node(screen, "tvLogAcct", "-0001-").Checked);
                Assert.True(Node(screen, "tvLogAcct", "-0002-").Checked);

                // 账户: …034 is added (uploaded as a file) and the next query shows it held.
                Node(screen, "tvAcct", "-310101040000034-").Checked = true;
                said = Answered(() => Ui.Click(Ui.Field<Control>(screen, "btnAcct")));
                Assert.Equal(new[] { "确定要设置该操作员账户权限吗？", "操作员账户设置成功" }, said);
                // Querying again reloads the account tree, so the new tick must come from the
                // stored rights.
                Answered(() => Ui.Click(Ui.Field<Control>(screen, "btnSubmit")));
                Assert.True(Node(screen, "tvAcct", "-310101040000034-").Checked);
                Assert.True(Node(screen, "tvAcct", "-110101040000018-").Checked);
            }
            finally
            {
                screen.Close();
            }
        }

        [Fact]
        public void ReviewSettingsNeedAConstraint()
        {
            Form screen = Open<FrmOpAuth>("操作员权限");
            try
            {
                Choose(screen, "cmbOpInfo", "0004");
                Answered(() => Ui.Click(Ui.Field<Control>(screen, "btnSubmit")));
                // With both constraints off, btnTrans is refused with a single message and no
                // confirmation.
                Ui.Field<CheckBox>(screen, "cbxAcct").Checked = false;
                Ui.Field<CheckBox>(screen, "cbxTrans").Checked = false;
                List<string> said = Answered(() => Ui.Click(Ui.Field<Control>(screen, "btnTrans")));
                Assert.Equal(new[] { "账号约束与业务种类约束必须至少选择一个" }, said);
            }
            finally
            {
                screen.Close();
            }
        }

        [Fact]
        public void AnInitialPasswordIsGivenOnlyWhileTheOperatorHasNotChangedIt()
        {
            Form screen = Open<FrmInitOpPwd>("初始密码");
            try
            {
                Choose(screen, "cmbOpInfo", "0003");
                // 0003 has not changed the initial password, so it is shown.
                Assert.Equal(new[] { "该操作员初始密码： 333333" }, Answered(() => Ui.Click(Ui.Field<Control>(screen, "btnSubmit"))));

                Choose(screen, "cmbOpInfo", "0004");
                // 0004 has changed it, so the query is refused.
                Assert.Equal(new[] { "该操作员已修改初始密码，不能查询" }, Answered(() => Ui.Click(Ui.Field<Control>(screen, "btnSubmit"))));
            }
            finally
            {
                screen.Close();
            }
        }
    }
}
