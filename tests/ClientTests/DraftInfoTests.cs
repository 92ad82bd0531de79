/*
 * Tests the draft information, simple-issue and prompt screens using the DraftScreens helpers,
 * which are imported statically. IssueSimple fills the simple-issue form, submits it and returns
 * the new draft number read from the screen's reply XML. Another screen then moves that draft one
 * step, and the result is read back through the information screen's list, detail and history. The
 * prompt tests rely on seeded drafts whose due dates are counted from today. ClickRowWithMouse
 * raises the grid's own mouse handlers, so the screens react as they would to a real click.
 */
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
using static ClientTests.DraftScreens;

namespace ClientTests
{
    /// <summary>
    /// 041_TradeManager's draft information screens against the bank-server stand-in: 票据信息
    /// (list, detail and history of a draft), 出票申请(简) (CFRT70) and 信息提示 (business prompts,
    /// Codes/DraftPrompts.cs).
    /// </summary>
    [Collection("client")]
    public class DraftInfoTests
    {
        /// <summary>Seeded: held by 110101040000026, due in 5 days (…0121) and 3 days ago (…0122); …0101 due in 150 days.</summary>
        private const string Draft121 = "210310000001820250115000000121", Draft122 = "210310000001820250115000000122", Draft101 = "202100099996202501150000000101";
        /// <summary>
        /// Shared client for the "client" collection; it is passed to Open and Status so the
        /// helpers can reach the main window.
        /// </summary>
        private readonly ClientFixture client;

        public DraftInfoTests(ClientFixture client)
        {
            this.client = client;
        }

        /// <summary>Clicks a row of a list with the mouse (button down and up on its second visible cell).</summary>
        private static void ClickRowWithMouse(UcShowDetail list, int row)
        {
            // A caller passes IndexOf of a draft number, which is -1 when the draft is not listed;
            // this check turns that into a clear failure instead of a bad cell lookup.
            Assert.True(row >= 0, "row not listed");
            DataGridView grid = list.dgvSimeple;
            // Takes the index of the second visible column; First throws if the grid shows fewer
            // than two visible columns.
            int col = grid.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).Select(c => c.Index).Skip(1).First();
            // With cutOverflow false the full cell rectangle is returned, so a point two pixels
            // inside its top-left corner lies within the cell.
            System.Drawing.Rectangle cell = grid.GetCellDisplayRectangle(col, row, false);
            MouseEventArgs e = new MouseEventArgs(MouseButtons.Left, 1, cell.X + 2, cell.Y + 2, 0);
            // The protected OnMouseDown, OnMouseUp and OnMouseClick are invoked by reflection in
            // the order a real click raises them, because the test cannot send real mouse input.
            foreach (string m in new[] { "OnMouseDown", "OnMouseUp", "OnMouseClick" })
                typeof(DataGridView).GetMethod(m, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid, new object[] { e });
            // Lets queued window messages run, such as dialogs or updates posted by the handlers,
            // before the caller reads the screen.
            Application.DoEvents();
        }

        /// <summary>
        /// 出票申请(简) of a bank acceptance (AC01) from the drawer's account, accepted by the bank
        /// with that number, to the payee 310101040000034; gives the dialog texts and the new number.
        /// </summary>
        private string IssueSimple(string drawer, string amount, string acepBnk, int days, List<string> texts)
        {
            // Texts go into the caller's list, so a test can assert refusals as well as successes
            // from one call.
            FrmRemitRequisition1 screen = Open<FrmRemitRequisition1>(client, "出票申请(简)");
            try
            {
                // The Dialogs scope opens before any field is set, so messages raised while
                // filling the form, for example by the OnLeave calls, are captured as well.
                using (Dialogs dialogs = new Dialogs())
                {
                    ChooseAccount(screen, drawer);
                    // The bill type is always AC01 and the transfer flag is always EM00; only the
                    // drawer, amount, acceptor bank and term vary between calls.
                    Ui.Field<UCcombox>(screen, "ucBillType").SetDictTextByKey("AC01");
                    Ui.Field<UCcombox>(screen, "ucTransFlg").SetDictTextByKey("EM00");
                    Ui.Field<UCmoney>(screen, "uCmoney").Text = amount;
                    // The due date is today plus days: 60 and 90 are accepted, while 200 days
                    // passes the six-month limit the screen enforces.
                    Ui.Field<DateTimePicker>(screen, "DTEndDate").Value = DateTime.Today.AddDays(days);
                    Ui.Field<Control>(screen, "txtObject").Text = "钢材";
                    TextBox acep = Ui.Field<TextBox>(screen, "txtAcepOpBnk");
                    acep.Text = acepBnk;
                    // Setting Text does not raise Leave, so OnLeave is invoked directly to run the
                    // screen's handling of the bank number as if focus had moved on.
                    typeof(Control).GetMethod("OnLeave", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(acep, new object[] { EventArgs.Empty });
                    Ui.Field<TextBox>(screen, "txtToAccNo").Text = Shanghai;
                    Ui.Field<TextBox>(screen, "txtToNam").Text = "示例集团有限公司上海分公司";
                    TextBox to = Ui.Field<TextBox>(screen, "txtToOpBnk");
                    to.Text = "103290000017";
                    // The payee bank gets the same OnLeave call as the acceptor bank above.
                    typeof(Control).GetMethod("OnLeave", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(to, new object[] { EventArgs.Empty });
                    Ui.Click(Ui.Field<Control>(screen, "btnSubmit"));
                    // Settle waits for the submit's dialogs before their texts are copied out.
                    dialogs.Settle();
                    texts.AddRange(dialogs.Texts);
                }
                // The number is read from the reply XML after the dialog scope closes; the refusal
                // test ignores it.
                return Ui.Field<OperClass.OperXml>(screen, "OperXmlObj").getXmlNodeText("/ap/Hermes/EBInfo/IdNb");
            }
            finally
            {
                screen.Close();
            }
        }

        [Fact]
        public void BillInfoShowsTheDetailAndTheHistoryOfADraftMovedOneStep()
        {
            List<string> texts = new List<string>();
            string id = IssueSimple(Hq, "23456.00", "103100000018", 60, texts);
            Assert.Contains(texts, s => s.Contains("成功"));

            // The drawer presents the accepted draft to the payee (提示收票, CFRT53).
            FrmAcceptTicket present = Open<FrmAcceptTicket>(client, "提示收票");
            try
            {
                using (Dialogs dialogs = new Dialogs())
                {
                    Query(present, Hq, "AC01");
                    // The new draft is found by number in the drawer's AC01 list and clicked, so
                    // the present action applies to it.
                    ClickRowWithMouse(Ui.Field<UcShowDetail>(present, "lstRecv"), Column(present, "IdNb").IndexOf(id));
                    // buttonX1_Click is public and is called directly with the screen as sender.
                    present.buttonX1_Click(present, EventArgs.Empty);
                    dialogs.Settle();
                    Assert.Contains(dialogs.Texts, s => s.Contains("成功"));
                }
            }
            finally
            {
                present.Close();
            }

            FrmQryBillInfo screen = Open<FrmQryBillInfo>(client, "票据信息");
            try
            {
                Query(screen, Hq, "AC01");
                ClickRowWithMouse(Ui.Field<UcShowDetail>(screen, "lstRecv"), Column(screen, "IdNb").IndexOf(id));
                Assert.Equal(id, screen.txtIdNb.Text);
                // After the present step the draft reads CS03, one step beyond the CS02 that a new
                // issue shows in the next test.
                Assert.Equal("CS03", Ui.Field<UCcombox>(screen, "ucBillSta").GetDictKey());
                Assert.Equal("示例集团有限公司", screen.txtFrName.Text);
                Assert.Equal("23456.00", screen.txtBillAmt.Text);
                Assert.Equal(Hq, screen.txtFrAccNo.Text);
                Assert.Equal("示例银行北京市分行营业部", screen.AcepName.Text);
                Assert.Equal("103100000018", screen.txtAcepOpBnk.Text);
                Assert.Equal(Shanghai, screen.txtToAccNo.Text);
                Assert.Equal("示例集团有限公司上海分公司", screen.ToName.Text);

                Ui.Click(Ui.Field<Control>(screen, "btnTransInfo"));
                // Each history row becomes its business name and result joined by a space, giving
                // one string per step in the order the screen holds them.
                List<string> steps = Enumerable.Range(0, screen.TCQRM06.CsDataImportObj.iRecordCounts)
                    .Select(i => screen.TCQRM06.CsDataImportObj.GetFieldByNames("BusNam", i).Trim() + " " + screen.TCQRM06.CsDataImportObj.GetFieldByNames("Result", i).Trim())
                    .ToList();
                Assert.Equal(new[] { "出票承兑 已登记", "出票承兑 承兑签收", "提示收票 待签收" }, steps);
                // The detail grid shows the same three history rows.
                Assert.Equal(3, screen.ucShowDetail1.dgvSimeple.Rows.Count);
            }
            finally
            {
                screen.Close();
            }
        }

        [Fact]
        public void SimpleIssueOfABankAcceptanceOnThisBankIsListedAsAccepted()
        {
            List<string> texts = new List<string>();
            string id = IssueSimple(Hq, "34567.00", "103100000018", 90, texts);
            Assert.Contains(texts, s => s.Contains("成功"));
            // Both the drawer and the payee account see the new draft as CS02.
            Assert.Equal("CS02", Status(client, Hq, id, "AC01"));
            Assert.Equal("CS02", Status(client, Shanghai, id, "AC01"));
        }

        [Fact]
        public void SimpleIssueIsRefusedOnTheScreenWithoutAcceptorBankOrBeyondSixMonths()
        {
            List<string> texts = new List<string>();
            IssueSimple(Hq, "100.00", "", 90, texts);
            // An empty acceptor bank is refused with exactly this one message.
            Assert.Equal(new[] { "请输入承兑人开户行行号" }, texts);

            texts.Clear();
            IssueSimple(Hq, "100.00", "103100000018", 200, texts);
            // A 200-day term is refused with this single message.
            Assert.Equal(new[] { "电子票据期限不能大于六个月" }, texts);
        }

        [Fact]
        public void PromptsListTheHeldDraftsNearOrPastMaturityWithTheirDetail()
        {
            FrmMSGNotice screen = Open<FrmMSGNotice>(client, "信息提示");
            try
            {
                // Kind "01" lists drafts near maturity: …0121, due in 5 days, is listed, while the
                // past-due …0122 and …0101, due in 150 days, are not.
                Query(screen, Beijing, "01");
                Assert.Contains(Draft121, Column(screen, "IdNb"));
                Assert.DoesNotContain(Draft122, Column(screen, "IdNb"));
                Assert.DoesNotContain(Draft101, Column(screen, "IdNb"));

                // Kind "02" lists drafts already past maturity, so …0122 appears and …0121 drops
                // out.
                Query(screen, Beijing, "02");
                Assert.Contains(Draft122, Column(screen, "IdNb"));
                Assert.DoesNotContain(Draft121, Column(screen, "IdNb"));
                ClickRowWithMouse(screen.lstRecv, Column(screen, "IdNb").IndexOf(Draft122));
                Assert.Equal(Draft122, screen.txtIdNb.Text);
                Assert.Equal("16000.00", screen.txtBillAmt.Text);
                Assert.Equal("示例集团有限公司上海分公司", screen.txtFrName.Text);
                Assert.Equal("示例集团有限公司北京分公司", screen.ToName.Text);
                Assert.StartsWith("票据已于", screen.txtRemTyp.Text);
                // The payment flag of the past-due draft reads key "0".
                Assert.Equal("0", screen.ucPayFlg.GetDictKey());

                // The drawer does not hold it: no prompt for 310101040000034.
                Query(screen, Shanghai, "02");
                Assert.DoesNotContain(Draft122, Column(screen, "IdNb"));
            }
            finally
            {
                screen.Close();
            }
        }

        [Fact]
        public void PromptsNeedAKindAndADetailOfTheKindShown()
        {
            FrmMSGNotice screen = Open<FrmMSGNotice>(client, "信息提示");
            try
            {
                using (Dialogs dialogs = new Dialogs())
                {
                    ChooseAccount(screen, Beijing);
                    // SelectedIndex -1 clears the kind, so the query is refused before anything is
                    // listed.
                    screen.ucBillType.SelectedIndex = -1;
                    Ui.Click(screen.btnSubmit);
                    dialogs.Settle();
                    Assert.Contains("请选择票据种类", dialogs.Texts);

                    // Listed as near maturity, then the kind changed to 已到期 before the row is clicked.
                    Query(screen, Beijing, "01");
                    // The kind is changed after the list was filled, so the click checks the row
                    // against the kind now shown and finds no prompt of that kind.
                    screen.ucBillType.SetDictTextByKey("02");
                    ClickRowWithMouse(screen.lstRecv, Column(screen, "IdNb").IndexOf(Draft121));
                    dialogs.Settle();
                    Assert.Contains(dialogs.Texts, s => s.Contains("该票据没有此类业务提示"));
                    // The refused row leaves the detail unfilled with that draft.
                    Assert.NotEqual(Draft121, screen.txtIdNb.Text);
                }
            }
            finally
            {
                screen.Close();
            }
        }
    }
}
