/*
 * Drives pledge, pledge-release and guarantee-reply flows on seeded drafts that 310101040000034
 * holds. Pledge fills the pledge screen from the holder's side and returns the dialog texts. The
 * counterparty then answers through the Reply helper, SU00 to sign or SU01 to refuse, and Status
 * reads the draft's state for an account. Each test uses its own draft because each one changes
 * the draft's status in a client the tests share. The statuses traced are CS04 held, CS07 pledge
 * applied, CS08 pledged, and CS09 release applied; a signed release returns the draft to CS04.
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
    /// 041_TradeManager's pledge (质押), pledge release (质押解除 / 解质押) and guarantee reply (保证回复) against the
    /// bank-server stand-in (Codes/DraftPledges.cs), on the seeded drafts …0108-…0112 held by 310101040000034.
    /// </summary>
    [Collection("client")]
    public class DraftPledgeTests
    {
        /// <summary>
        /// These are the names the screens show for the Beijing and Shanghai accounts; they are
        /// compared with the party fields.
        /// </summary>
        private const string BeijingName = "示例集团有限公司北京分公司", ShanghaiName = "示例集团有限公司上海分公司";
        /// <summary>
        /// Shared client for the "client" collection; it is passed to Open, Reply, Status and
        /// BillInfo.
        /// </summary>
        private readonly ClientFixture client;

        public DraftPledgeTests(ClientFixture client)
        {
            this.client = client;
        }

        /// <summary>质押 (FrmPledge): the holder pledges the draft to the pledgee account and name; gives the dialog texts.</summary>
        private List<string> Pledge(string holder, string idNb, string pledgee, string pledgeeName)
        {
            FrmPledge screen = Open<FrmPledge>(client, "质押");
            try
            {
                using (Dialogs dialogs = new Dialogs())
                {
                    Query(screen, holder);
                    // The check expects the Shanghai holder's name; every caller in this file
                    // passes Shanghai as the holder.
                    Assert.Equal(ShanghaiName, screen.txtCpNam.Text);
                    Tick(screen, idNb);
                    // The pledgee fields must be editable once the draft is ticked, or the text
                    // set below would not reach the request.
                    Assert.False(screen.txtCrAccNo.ReadOnly || screen.txtCbNam.ReadOnly || screen.txtCbOpBnk.ReadOnly);
                    screen.txtCrAccNo.Text = pledgee;
                    screen.txtCbNam.Text = pledgeeName;
                    screen.txtCbOpBnk.Text = "103100000018";
                    Ui.Click(screen.btnConfirm);
                    dialogs.Settle();
                    // Returning inside the using disposes the dialog scope before finally closes
                    // the screen.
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
            // CS07 holds only until the pledgee replies.
            Assert.Equal("CS07", Status(client, Shanghai, id));

            // The dialog shows the pledgor (the holder), not the drawer (示例集团有限公司).
            string pledgor = null;
            // The callback reads the reply dialog before the reply is sent.
            Reply<FrmPledgeReply>(client, Beijing, id, "SU00", dlg => pledgor = Ui.Field<Control>(dlg, "txtFrNam").Text);
            Assert.Equal(ShanghaiName, pledgor);
            // Once the pledgee signs, the draft reads CS08 from the pledgee's side.
            Assert.Equal("CS08", Status(client, Beijing, id));
        }

        /// <summary>The draft pledged by 310101040000034 to 110101040000026 (pledge signed).</summary>
        private void Pledged(string idNb)
        {
            Assert.Contains(Pledge(Shanghai, idNb, Beijing, BeijingName), s => s.Contains("成功"));
            // Signs without a callback, leaving the draft in CS08 for the release tests.
            Reply<FrmPledgeReply>(client, Beijing, idNb, "SU00");
        }

        [Fact]
        public void ReleaseAfterThePledgorQuerySignedByThePledgorEndsThePledge()
        {
            const string id = "210310000001820250115000000110";
            Pledged(id);
            FrmPledgeReales screen = Open<FrmPledgeReales>(client, "质押解除");
            try
            {
                using (Dialogs dialogs = new Dialogs())
                {
                    // The pledgor account is entered before Query, since the release screen asks
                    // for it before listing.
                    Ui.Field<TextBox>(screen, "txtCpsrAccNo").Text = Shanghai;
                    Query(screen, Beijing);
                    Tick(screen, id);
                    // CpsrNam is read from the row at the ticked draft's position in the list.
                    Assert.Equal(ShanghaiName, Rows(screen).GetFieldByNames("CpsrNam", Listed(screen).IndexOf(id)).Trim());

                    // Submitting before the pledgor is queried is refused by the screen.
                    Ui.Click(screen.btnConfirm);
                    dialogs.Settle();
                    Assert.Contains(dialogs.Texts, s => s.StartsWith("请点击查询结果框右下方"));
                    Assert.DoesNotContain(dialogs.Texts, s => s.Contains("成功"));

                    // Querying the pledgor fills the receiving fields with the pledgor and the
                    // sending name with the pledgee, the Beijing account.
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
            // The release application leaves the draft in CS09 until the pledgor answers.
            Assert.Equal("CS09", Status(client, Beijing, id));

            Reply<FrmPlegeRleaseReply>(client, Shanghai, id, "SU00");
            // The pledgor's signature returns the draft to CS04.
            Assert.Equal("CS04", Status(client, Shanghai, id));
        }

        [Fact]
        public void CancelPledgeFillsBothPartiesFromThePledgeRegister()
        {
            const string id = "210310000001820250115000000112";
            Pledged(id);
            FrmCancelPledge screen = Open<FrmCancelPledge>(client, "解质押");
            try
            {
                using (Dialogs dialogs = new Dialogs())
                {
                    Query(screen, Beijing);
                    Tick(screen, id);
                    // On this screen the pledgor account is entered after the draft is ticked, and
                    // btnQry then fills the party fields.
                    Ui.Field<TextBox>(screen, "txtCpsrAccNo").Text = Shanghai;
                    Ui.Click(Ui.Field<Control>(screen, "btnQry"));
                    // The parties here come out the other way round from the 质押解除 screen: the
                    // Beijing pledgee is in the receiving fields and the Shanghai pledgor in the
                    // sending ones.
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
            Assert.Equal("CS09", Status(client, Beijing, id));

            // The pledgor refuses the release: the draft stays pledged.
            Reply<FrmPlegeRleaseReply>(client, Shanghai, id, "SU01");
            Assert.Equal("CS08", Status(client, Shanghai, id));
        }

        [Fact]
        public void GuaranteeSignedByTheGuarantorIsRecordedInTheHistory()
        {
            // Seeded: …0111 (held by 310101040000034, CS04) with its holder's guarantee application waiting for 110101040000018.
            const string id = "210310000001820250115000000111";
            // The guarantor is the Hq account, and the callback runs on the reply dialog before it
            // is signed.
            Reply<FrmPromiseReply>(client, Hq, id, "SU00", dlg =>
            {
                // 回复人信息: the guarantor's own details (CQRT05 on the chosen account), which the reply sends.
                Assert.Equal("RC01", Ui.Field<UCcombox>(dlg, "ucResType").GetDictKey());
                Assert.Equal(new[] { "10000001-8", "103100000018", "示例银行北京市分行营业部", "103100000018", "示例银行北京市分行营业部" },
                    new[] { "txtResOrgCode", "txtResOpBnk", "txtResOpBnkNam", "txtResConBnk", "txtResConBnkNam" }.Select(n => Ui.Field<Control>(dlg, n).Text));
                // Only the address is typed; the other reply details come filled from the chosen
                // account.
                Ui.Field<TextBox>(dlg, "txtResAddr").Text = "北京市西城区金融大街1号";
            });
            FrmQryBillInfo screen = BillInfo(client, Hq, id);
            try
            {
                // The held draft remains CS04 with an empty BusCode once the guarantee is signed.
                Assert.Equal("CS04", Rows(screen).GetFieldByNames("BillSta", 0).Trim());
                Assert.Equal("", Rows(screen).GetFieldByNames("BusCode", 0).Trim());
                Ui.Field<UcShowDetail>(screen, "lstRecv").SelectedIndex = 0;
                Ui.Click(Ui.Field<Control>(screen, "btnTransInfo"));
                ZenbeNor.csDataImport steps = screen.TCQRM06.CsDataImportObj;
                // The last history row is taken as the one that records the guarantee.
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
            // An empty pledgee account is refused on the screen, so no application is made and the
            // draft stays CS04.
            Assert.Contains("质权人账号不能为空", texts);
            Assert.DoesNotContain(texts, s => s.Contains("成功"));
            Assert.Equal("CS04", Status(client, Shanghai, id));

            Assert.Contains(Pledge(Shanghai, id, Beijing, BeijingName), s => s.Contains("成功"));
            // A pledge that the pledgee refuses with SU01 leaves the draft held, back at CS04.
            Reply<FrmPledgeReply>(client, Beijing, id, "SU01");
            Assert.Equal("CS04", Status(client, Shanghai, id));
        }
    }
}
