/*
 * Checks the draft query screens against seeded histories and against a draft issued during a
 * test. Each test opens its screen with Open, sets combo boxes by dictionary key, submits with
 * btnSubmit or Query, and reads listed values with Column. Several screens fill their detail only
 * in private handlers such as a leave or a cell click; the tests invoke those by reflection with
 * the arguments the event would carry. Refusals are checked through the dialog texts gathered by
 * Dialogs, read after Settle. Recourse moves the seeded dishonoured draft …0104 to CS13, so that
 * step cannot be repeated in the same client.
 */
using System;
using System.Collections.Generic;
using System.Linq;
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
    /// 041_TradeManager's draft queries against the bank-server stand-in (Codes/DraftQueries.cs): business
    /// steps (业务种类) and business notices (业务通知), read from the seeded drafts' histories
    /// (seed.xml &lt;ecds&gt;: draft …0101 drawn by 华北钢材 and received by 110101040000026, …0102 drawn
    /// by 110101040000018 and received by 310101040000034).
    /// </summary>
    [Collection("client")]
    public class DraftQueryTests
    {
        /// <summary>
        /// Draft101 and Draft102 are the seeded pair that the queries below expect to find or to
        /// leave out.
        /// </summary>
        private const string Draft101 = "202100099996202501150000000101", Draft102 = "210310000001820250115000000102";
        /// <summary>Seeded dishonoured (CS12) 20 000.00 drawn by Hq, accepted by Beijing, held by Shanghai: the recourse tests.</summary>
        private const string Draft104 = "210310000001820250115000000104";
        /// <summary>
        /// Shared client for the "client" collection, passed to every Open, Issue and Status call.
        /// </summary>
        private readonly ClientFixture client;

        public DraftQueryTests(ClientFixture client)
        {
            this.client = client;
        }

        [Fact]
        public void BusinessTypeListsTheStepsTheAccountRepliedTo()
        {
            FrmQryBusinessType screen = Open<FrmQryBusinessType>(client, "业务种类");
            try
            {
                // The account is chosen before the bill type, query type and business type, and
                // all three are needed before btnSubmit.
                ChooseAccount(screen, Beijing);
                Ui.Field<UCcombox>(screen, "ucBillTyp").SetDictTextByKey("AC02");
                Ui.Field<UCcombox>(screen, "ucQryTyp").SetDictTextByKey("QT01");
                Ui.Field<UCcombox>(screen, "ucBusTyp").SetDictTextByKey("0030");
                Ui.Click(Ui.Field<Control>(screen, "btnSubmit"));
                Assert.Contains(Draft101, Column(screen, "IdNb"));
                Assert.DoesNotContain(Draft102, Column(screen, "IdNb"));
                // AppNam is read at the row index where IdNb holds Draft101, since both columns
                // come from the same rows.
                Assert.Equal("华北钢材贸易有限公司", Column(screen, "AppNam")[Column(screen, "IdNb").IndexOf(Draft101)]);

                // The same steps seen as the applicant: 110101040000026 presented none of them.
                Ui.Field<UCcombox>(screen, "ucQryTyp").SetDictTextByKey("QT00");
                Ui.Click(Ui.Field<Control>(screen, "btnSubmit"));
                Assert.DoesNotContain(Draft101, Column(screen, "IdNb"));

                // 310101040000034 received the dishonoured …0104 (its 提示收票 step), and applied for …0111's guarantee (0170).
                ChooseAccount(screen, Shanghai);
                Ui.Field<UCcombox>(screen, "ucQryTyp").SetDictTextByKey("QT01");
                Ui.Click(Ui.Field<Control>(screen, "btnSubmit"));
                Assert.Contains(Draft104, Column(screen, "IdNb"));
                Ui.Field<UCcombox>(screen, "ucQryTyp").SetDictTextByKey("QT00");
                // Business type 0170 with the applicant view lists …0111, whose guarantee the
                // Shanghai account applied for.
                Ui.Field<UCcombox>(screen, "ucBusTyp").SetDictTextByKey("0170");
                Ui.Click(Ui.Field<Control>(screen, "btnSubmit"));
                Assert.Contains("210310000001820250115000000111", Column(screen, "IdNb"));
            }
            finally
            {
                screen.Close();
            }
        }

        [Fact]
        public void BusinessTypeWithoutBillTypeIsRefusedOnTheScreen()
        {
            FrmQryBusinessType screen = Open<FrmQryBusinessType>(client, "业务种类");
            try
            {
                using (Dialogs messages = new Dialogs())
                {
                    ChooseAccount(screen, Beijing);
                    // SelectedIndex -1 clears the bill type so the screen refuses the query.
                    Ui.Field<UCcombox>(screen, "ucBillTyp").SelectedIndex = -1;
                    Ui.Click(Ui.Field<Control>(screen, "btnSubmit"));
                    messages.Settle();
                    Assert.Contains("请选择票据种类", messages.Texts);
                }
            }
            finally
            {
                screen.Close();
            }
        }

        [Fact]
        public void BusinessTypeWithoutAccountIsRefusedOnTheScreen()
        {
            FrmQryBusinessType screen = Open<FrmQryBusinessType>(client, "业务种类");
            try
            {
                using (Dialogs messages = new Dialogs())
                {
                    // No account is chosen here, so the screen refuses and lists no rows at all.
                    Ui.Field<UCcombox>(screen, "ucBillTyp").SetDictTextByKey("AC02");
                    Ui.Field<UCcombox>(screen, "ucQryTyp").SetDictTextByKey("QT01");
                    Ui.Field<UCcombox>(screen, "ucBusTyp").SetDictTextByKey("0030");
                    Ui.Click(Ui.Field<Control>(screen, "btnSubmit"));
                    messages.Settle();
                    Assert.Contains("请选择账号", messages.Texts);
                    Assert.Empty(Column(screen, "IdNb"));
                }
            }
            finally
            {
                screen.Close();
            }
        }

        [Fact]
        public void ReplyNoticesListTheDraftsTheAccountSigned()
        {
            FrmTransNotice screen = Open<FrmTransNotice>(client, "业务通知");
            try
            {
                ChooseAccount(screen, Beijing);
                // BNQT02 lists reply notices, and handling status "0" selects the unhandled ones.
                Ui.Field<UCcombox>(screen, "ucTXTyp").SetDictTextByKey("BNQT02");
                Ui.Field<UCcombox>(screen, "ucDealFlg").SetDictTextByKey("0");
                Ui.Click(Ui.Field<Control>(screen, "btnSubmit"));
                // The id column joins the draft number and a step index with "-": here it is step
                // 1 of …0101.
                Assert.Contains(Draft101 + "-1", Column(screen, "id"));
                Assert.DoesNotContain(Draft102, Column(screen, "IdNb"));
            }
            finally
            {
                screen.Close();
            }
        }

        /// <summary>出票申请 of a commercial draft from the drawer's account on an acceptor outside the bank; gives its number.</summary>
        private string Issue(string drawer, string amount)
        {
            // The acceptor account, name and bank are fixed, the payee is always Shanghai and the
            // term is 60 days; only the drawer and the amount vary.
            return DraftScreens.Issue(client, drawer, "0200001009000123456", "华北钢材贸易有限公司", "102100099996", Shanghai, "示例集团有限公司上海分公司", amount, 60);
        }

        /// <summary>Lists the account's result notices (结果类) of one handling status.</summary>
        private static List<string> ResultNotices(FrmTransNotice screen, string accNo, string dealFlg)
        {
            // Each call re-queries with kind BNQT03 and the given handling status, so a later call
            // sees any reply made since the last one.
            ChooseAccount(screen, accNo);
            Ui.Field<UCcombox>(screen, "ucTXTyp").SetDictTextByKey("BNQT03");
            Ui.Field<UCcombox>(screen, "ucDealFlg").SetDictTextByKey(dealFlg);
            Ui.Click(Ui.Field<Control>(screen, "btnSubmit"));
            return Column(screen, "id");
        }

        [Fact]
        public void ResultNoticeRepliedToIsListedAsHandled()
        {
            string notice = Issue(Hq, "3456.00") + "-0";   // the issue's own step: 已登记
            FrmTransNotice screen = Open<FrmTransNotice>(client, "业务通知");
            try
            {
                Assert.Contains(notice, ResultNotices(screen, Hq, "0"));
                UcShowDetail list = Ui.Field<UcShowDetail>(screen, "lstRecv");
                // All ticks are cleared first; then only the chosen row is ticked and selected, so
                // the reply covers that one notice.
                list.CheckAll = false;
                int row = Column(screen, "id").IndexOf(notice);
                list.dgvSimeple.Rows[row].Cells["ucColCheck"].Value = true;
                list.SelectedIndex = row;
                using (Dialogs messages = new Dialogs())
                {
                    Ui.Click(Ui.Field<Control>(screen, "btnRepiy"));
                    messages.Settle();
                    // Success is judged by the absence of the failure message.
                    Assert.DoesNotContain("此笔交易未成功", messages.Texts);
                }
                // After the reply the notice moves from the status "0" list to the status "1"
                // list.
                Assert.DoesNotContain(notice, ResultNotices(screen, Hq, "0"));
                Assert.Contains(notice, ResultNotices(screen, Hq, "1"));
            }
            finally
            {
                screen.Close();
            }
        }

        [Fact]
        public void PaymentCreditCountsTheDraftsTheAcceptorAccepted()
        {
            FrmQryPayAmount screen = Open<FrmQryPayAmount>(client, "支付信用");
            try
            {
                using (Dialogs messages = new Dialogs())
                {
                    ChooseAccount(screen, Beijing);
                    Ui.Field<Control>(screen, "txtInNb").Text = Draft101;
                    // txtInNb_Leave is private, so it is invoked by reflection to look up the
                    // draft and fill the amount and account fields.
                    typeof(FrmQryPayAmount).GetMethod("txtInNb_Leave", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                        .Invoke(screen, new object[] { screen, EventArgs.Empty });
                    Assert.Equal("150000.00", Ui.Field<Control>(screen, "txtBillAmt").Text);
                    Assert.Equal(Beijing, Ui.Field<Control>(screen, "txtAccNo").Text);

                    Ui.Click(Ui.Field<Control>(screen, "btnSendCom"));
                    messages.Settle();
                    // The query instruction must be sent first; the querier's organisation code
                    // and name are entered only afterwards.
                    Assert.Contains("查询指令发送成功，请输入被查询人信息", messages.Texts);

                    // Seeded: 华北钢材 accepted …0101 (150 000.00, held by 110101040000026, not yet paid).
                    Ui.Field<Control>(screen, "txtQriedOrgCode").Text = "60001234-5";
                    Ui.Field<Control>(screen, "txtQriedNam").Text = "华北钢材贸易有限公司";
                    Ui.Click(Ui.Field<Control>(screen, "btnSubmit"));
                    // The figures come from that one draft: 1 accepted for 150000.00, 1 pending
                    // and 0 paid.
                    Assert.Equal("1", Ui.Field<Control>(screen, "txtAceptQty").Text);
                    Assert.Equal("150000.00", Ui.Field<Control>(screen, "txtAceptAmt").Text);
                    Assert.Equal("1", Ui.Field<Control>(screen, "txtPdgQty").Text);
                    Assert.Equal("0", Ui.Field<Control>(screen, "txtPydQty").Text);

                    // A name that does not belong to the code is refused by the server.
                    Ui.Field<Control>(screen, "txtQriedNam").Text = "示例集团有限公司";
                    Ui.Click(Ui.Field<Control>(screen, "btnSubmit"));
                    messages.Settle();
                    Assert.Contains(messages.Texts, s => s.Contains("被查询人不存在"));
                }
            }
            finally
            {
                screen.Close();
            }
        }

        [Fact]
        public void PaymentCreditKeepsNoQuerierOfAnEarlierDraft()
        {
            FrmQryPayAmount screen = Open<FrmQryPayAmount>(client, "支付信用");
            try
            {
                using (new Dialogs())
                {
                    ChooseAccount(screen, Beijing);
                    // The handler is looked up once and reused for both lookups.
                    System.Reflection.MethodInfo leave = typeof(FrmQryPayAmount).GetMethod("txtInNb_Leave", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
                    Ui.Field<Control>(screen, "txtInNb").Text = Draft101;
                    leave.Invoke(screen, new object[] { screen, EventArgs.Empty });
                    Assert.Equal("150000.00", Ui.Field<Control>(screen, "txtBillAmt").Text);

                    // …0102 is not a draft of 110101040000026: the lookup fails and shows no querier.
                    Ui.Field<Control>(screen, "txtInNb").Text = Draft102;
                    leave.Invoke(screen, new object[] { screen, EventArgs.Empty });
                    // A failed lookup clears the amount and account fields instead of keeping
                    // those of …0101.
                    Assert.Equal("", Ui.Field<Control>(screen, "txtBillAmt").Text);
                    Assert.Equal("", Ui.Field<Control>(screen, "txtAccNo").Text);
                }
            }
            finally
            {
                screen.Close();
            }
        }

        [Fact]
        public void RecourseNoticeOnADishonouredDraftPursuesTheAcceptor()
        {
            FrmRecours screen = Open<FrmRecours>(client, "追索通知");
            try
            {
                Query(screen, Shanghai);
                ClickRow(Ui.Field<UcShowDetail>(screen, "lstRecv"), Column(screen, "IdNb").IndexOf(Draft104));
                Assert.Equal(Draft104, Ui.Field<Control>(screen, "txtIdNb").Text);
                ZenbeNor.csDataImport parties = screen.ATBTrans.CsDataImportObj;
                List<string> ids = Enumerable.Range(0, parties.iRecordCounts).Select(i => parties.GetFieldByNames("Id", i).Trim()).ToList();
                // The parties are listed in this order: the drawer Hq first, then the acceptor
                // Beijing.
                Assert.Equal(new[] { Hq, Beijing }, ids);

                UcShowDetail list = Ui.Field<UcShowDetail>(screen, "ucRcvgList");
                list.SelectedIndex = ids.IndexOf(Beijing);
                // Invoking the private cell-click handler with column 1 and the selected row fills
                // the chosen party's details, including its organisation code.
                typeof(FrmRecours).GetMethod("ucRcvgList_UcCellClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                    .Invoke(screen, new object[] { list, new DataGridViewCellEventArgs(1, list.SelectedIndex) });
                Assert.Equal("10000002-6", Ui.Field<Control>(screen, "txtFrOrgCode").Text);

                using (Dialogs messages = new Dialogs())
                {
                    // RT00 and RR00 are the recourse type and reason keys used for this notice.
                    Ui.Field<UCcombox>(screen, "ucRcrsTyp").SetDictTextByKey("RT00");
                    Ui.Field<UCcombox>(screen, "ucRcrsRsonCode").SetDictTextByKey("RR00");
                    Ui.Click(Ui.Field<Control>(screen, "btnConfirm"));
                    messages.Settle();
                    Assert.Contains(messages.Texts, s => s.Contains("成功"));
                }
            }
            finally
            {
                screen.Close();
            }
            // The successful notice moves …0104 from CS12 to CS13.
            Assert.Equal("CS13", Status(client, Shanghai, Draft104));
        }

        [Fact]
        public void AcceptanceQueryListsTheUnsettledDraftsTheAccountAcceptedWithTheirDetail()
        {
            FrmQryAcepte screen = Open<FrmQryAcepte>(client, "承兑查询");
            try
            {
                // The due-date window runs from one year back to one year ahead, so the seeded
                // drafts fall inside it.
                Ui.Field<DateTimePicker>(screen, "dtDueDatFr").Value = DateTime.Today.AddYears(-1);
                Ui.Field<DateTimePicker>(screen, "dtDueDatTo").Value = DateTime.Today.AddYears(1);
                // The screen hides the bill type: 查询 lists every type.
                Ui.Field<UCcombox>(screen, "ucEndStat").SetDictTextByKey("ES01");
                ChooseAccount(screen, Hq);
                Control query = Ui.Field<Control>(screen, "btnSubmit");
                Ui.Click(query);
                Assert.DoesNotContain(Draft102, Column(screen, "IdNb"));

                Ui.Field<UCcombox>(screen, "ucEndStat").SetDictTextByKey("ES00");
                Ui.Click(query);
                List<string> listed = Column(screen, "IdNb");
                int row = listed.IndexOf(Draft102);
                Assert.True(row >= 0);
                Assert.DoesNotContain(Draft101, listed);

                UcShowDetail list = Ui.Field<UcShowDetail>(screen, "lstRecv");
                list.SelectedIndex = row;
                typeof(FrmQryAcepte).GetMethod("lstRecv_UcCellClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                    .Invoke(screen, new object[] { list, new DataGridViewCellEventArgs(1, row) });
                Assert.Equal("示例集团有限公司上海分公司", Ui.Field<Control>(screen, "ToName").Text);
                Assert.Equal("80000.00", Ui.Field<Control>(screen, "txtBillAmt").Text);
                // Querying again after the detail was shown gives the same list, so the cell click
                // changed none of the query fields.
                Ui.Click(query);
                Assert.Equal(listed, Column(screen, "IdNb"));
            }
            finally
            {
                screen.Close();
            }
        }

        [Fact]
        public void CustodyQueryListsTheUnpaidDraftsTheAccountHolds()
        {
            FrmQryDeg screen = Open<FrmQryDeg>(client, "托管查询");
            try
            {
                // The window runs from a year back to today, and pay flag "0" restricts the list
                // to unpaid drafts.
                Ui.Field<DateTimePicker>(screen, "txtStartDate").Value = DateTime.Today.AddYears(-1);
                Ui.Field<DateTimePicker>(screen, "txtEndDate").Value = DateTime.Today;
                Ui.Field<UCcombox>(screen, "ucPayFlg").SetDictTextByKey("0");
                Query(screen, Beijing);
                int row = Column(screen, "IdNb").IndexOf(Draft101);
                Assert.True(row >= 0);
                Assert.DoesNotContain(Draft102, Column(screen, "IdNb"));

                UcShowDetail list = Ui.Field<UcShowDetail>(screen, "lstRecv");
                list.SelectedIndex = row;
                typeof(FrmQryDeg).GetMethod("lstRecv_UcCellClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                    .Invoke(screen, new object[] { list, new DataGridViewCellEventArgs(1, row) });
                Assert.Equal("华北钢材贸易有限公司", Ui.Field<Control>(screen, "txtFrName").Text);
                Assert.Equal("150000.00", Ui.Field<Control>(screen, "txtBillAmt").Text);
                Assert.Equal("示例集团有限公司北京分公司", screen.ToName.Text);
                // No error boxes may be left on the screen once the detail is shown.
                Assert.Empty(ErrorBoxes(screen));

                // Paid drafts only: 110101040000026 has been paid none.
                Ui.Field<UCcombox>(screen, "ucPayFlg").SetDictTextByKey("1");
                Query(screen, Beijing);
                Assert.DoesNotContain(Draft101, Column(screen, "IdNb"));
            }
            finally
            {
                screen.Close();
            }
        }

        [Fact]
        public void ApplicationNoticesNeedTheDraftNumber()
        {
            FrmTransNotice screen = Open<FrmTransNotice>(client, "业务通知");
            try
            {
                using (Dialogs messages = new Dialogs())
                {
                    ChooseAccount(screen, Hq);
                    // BNQT01 with no draft number entered is refused on the screen.
                    Ui.Field<UCcombox>(screen, "ucTXTyp").SetDictTextByKey("BNQT01");
                    Ui.Click(Ui.Field<Control>(screen, "btnSubmit"));
                    messages.Settle();
                    Assert.Contains("票据号码不能为空", messages.Texts);
                }
            }
            finally
            {
                screen.Close();
            }
        }
    }
}
