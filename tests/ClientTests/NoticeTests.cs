using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using CLReadDetailDatabase;
using MsgInfoClass;
using Xunit;

namespace ClientTests
{
    /// <summary>
    /// Bank notices (CQLC01): started by the client after the login, kept in the local notice
    /// table and shown in 028's slide-up window.
    /// </summary>
    [Collection("client")]
    public class NoticeTests
    {
        private readonly ClientFixture client;

        public NoticeTests(ClientFixture client)
        {
            this.client = client;
        }

        [Fact]
        public void NoticesOfTheServerPopUpAfterTheLoginAndAreKeptLocally()
        {
            // The client starts the service after its login; started again, it shows the unread notices.
            FrmMsgInfo[] before = Application.OpenForms.OfType<FrmMsgInfo>().ToArray();
            new OtherQuery.CsQryNoticeInfo().StartInfoSevice();
            FrmMsgInfo popup = NewPopup(before);
            Assert.NotNull(popup);
            Label title = Ui.Field<Label>(popup, "lblTitle"), caption = Ui.Field<Label>(popup, "lblCaption");
            string shown = Ui.Field<Label>(popup, "lblCount").Text + "|" + title.Text;
            // The title is a line high and the text wraps inside the window (Mono's font is larger than the designer's).
            Assert.True(title.Height >= title.PreferredHeight && caption.Right <= popup.Width, title.Bounds + " " + caption.Bounds);
            popup.Close();

            CSReadDetailDatabase db = new CSReadDetailDatabase();
            db.init(CSReadDetailDatabase.DataBaseType.AccNoteInfo);
            System.Data.DataTable stored = db.GetSelectedData("select * from tbNoticeDetail where CorpNo='" + ClientFixture.CorpNo + "'");
            string[] titles = stored.Rows.Cast<System.Data.DataRow>().Select(r => (string)r["NoticeTitle"]).ToArray();
            Assert.Contains("授信额度到期提示", titles);
            Assert.Contains("系统升级通知", titles);
            Assert.Contains(titles.Length.ToString(), shown);
            Assert.Contains(shown.Split('|')[1], titles);
        }

        [Fact]
        public void NoticesPopUpAgainAfterLogoutAndTheNextLogin()
        {
            // 系统 → 注销, then 登录 again: the client asks for the notices again, as after its first login.
            FrmMsgInfo[] before = null;
            Ui.When<Login.FrmLogout>(logout =>
            {
                Ui.When<Login.FrmLogin>(login =>
                {
                    before = Application.OpenForms.OfType<FrmMsgInfo>().ToArray();
                    ClientFixture.LogOn(login, ClientFixture.CorpNo, "0001", "111111");
                });
                Ui.Find<Button>(logout, "注销").PerformClick();
            });
            client.ClickMenu("系统", "注销");
            for (int i = 0; i < 100 && before == null; i++)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
            FrmMsgInfo popup = NewPopup(before);
            Assert.NotNull(popup);
            popup.Close();
        }

        [Fact]
        public void LastNoticeIsReadWithoutAnEarlierQueryAndALogAccountNeedsNoDash()
        {
            // A new reader gives the same last date and number before any other query as after isDbNull.
            CSReadDetailDatabase notes = new CSReadDetailDatabase(), log = new CSReadDetailDatabase();
            notes.init(CSReadDetailDatabase.DataBaseType.AccNoteInfo);
            log.init(CSReadDetailDatabase.DataBaseType.AccLogInfo);
            string last = notes.GetLastDate("") + "|" + notes.GetLastJrn("");
            notes.isDbNull("");
            Assert.Equal(notes.GetLastDate("") + "|" + notes.GetLastJrn(""), last);
            // An account without its "-logaccount" part throws nothing.
            Assert.Null(Record.Exception(() => log.isDbNull("123") + log.GetLastJrn("123") + log.GetLastDate("123")));
        }

        /// <summary>The first notice window not in before, waited for up to 10 s (null if none opens).</summary>
        private static FrmMsgInfo NewPopup(FrmMsgInfo[] before)
        {
            FrmMsgInfo popup = null;
            for (int i = 0; i < 200 && popup == null; i++)
            {
                Application.DoEvents();
                Thread.Sleep(50);
                popup = Application.OpenForms.OfType<FrmMsgInfo>().FirstOrDefault(f => !before.Contains(f));
            }
            return popup;
        }
    }
}
