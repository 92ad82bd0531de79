/*
 * Collects corporation number, operator number and password, prefilling the corporation from the
 * settings file, and passes them to LoginSession.Logon. The dialog returns OK only after Logon
 * succeeds; on failure it stays open with just the password cleared. Cancel and Esc close it
 * through the button's DialogResult.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DalmeLia;
using MenuClass;
using OperClass;
using PublicClass;
using pubField;

namespace Login
{
    /// <summary>
    /// 登录 (menu 100101): corporation no, operator no and password, sent as CQLO00 through
    /// LoginSession. A fixed dialog, so FormMainInfo.FormShow shows it modal; ShowLogin opens it at
    /// start.
    /// </summary>
    public class FrmLogin : Form
    {
        private TextBox txtCorpNo;
        private TextBox txtOpNo;
        private TextBox txtPassword;
        private Button btnOK;
        private Button btnCancel;
        private CSPubDialog PubDialog = new CSPubDialog();

        public FrmLogin()
        {
            InitializeComponent();
            // 企业客户号 defaults to LoginSet.xml /ap/UseInfo/CorpID.
            OperXml loginSet = new OperXml();
            if (loginSet.ImportXml(Globals.EtcPath + "LoginSet.xml"))
            {
                string corpId = loginSet.getXmlNodeText("/ap/UseInfo/CorpID");
                // A missing node comes back as OperXml.ErrorText, and in that case the box stays
                // empty.
                if (corpId != OperXml.ErrorText)
                {
                    txtCorpNo.Text = corpId;
                }
            }
        }

        /// <summary>
        /// 启动时登录: when nobody is logged on the menus keep only the login, then the login dialog
        /// opens over the main window. True when an operator logged on.
        /// </summary>
        public static bool ShowLogin()
        {
            if (!LoginSession.IsLoggedOn)
            {
                LoginSession.ShowMenu(LoginSession.LoginOnlyRights);
            }
            // The using block disposes the dialog, since closing a modal form only hides it.
            using (FrmLogin frm = new FrmLogin())
            {
                return frm.ShowDialog(FormMainInfo.Instance.MdiForm) == DialogResult.OK;
            }
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            if (txtCorpNo.Text == "")
                txtCorpNo.Focus();
            else
                txtOpNo.Focus();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Boxes are checked in tab order, and the prompt names the first empty one through its
            // Tag caption. Both numbers are trimmed; the password is taken as typed.
            TextBox empty = txtCorpNo.Text.Trim() == "" ? txtCorpNo : txtOpNo.Text.Trim() == "" ? txtOpNo : txtPassword.Text == "" ? txtPassword : null;
            if (empty != null)
            {
                PubDialog.ShowDlgForm("请输入" + empty.Tag, pubDlgInfo.mt_Information, 0);
                empty.Focus();
                return;
            }
            Cursor = Cursors.WaitCursor;
            bool ok;
            try
            {
                ok = LoginSession.Logon(txtCorpNo.Text.Trim(), txtOpNo.Text.Trim(), txtPassword.Text);
            }
            finally
            {
                // Restored in finally so the cursor resets even when Logon throws.
                Cursor = Cursors.Default;
            }
            if (ok)
            {
                DialogResult = DialogResult.OK;
                Close();
            }
            else
            {
                txtPassword.Text = "";
                txtPassword.Focus();
            }
        }

        /// <summary>
        /// Row i is placed at y = 24 + 36·i, giving 24, 60 and 96, above the buttons at 140. Enter
        /// presses Login and Esc presses Cancel.
        /// </summary>
        private void InitializeComponent()
        {
            string[] captions = { "企业客户号", "操作员号", "密码" };
            TextBox[] boxes = { txtCorpNo = new TextBox(), txtOpNo = new TextBox(), txtPassword = new TextBox() };
            for (int i = 0; i < boxes.Length; i++)
            {
                Label label = new Label();
                label.Text = captions[i];
                label.TextAlign = ContentAlignment.MiddleRight;
                label.SetBounds(20, 24 + i * 36, 90, 22);
                boxes[i].SetBounds(120, 24 + i * 36, 180, 22);
                boxes[i].Tag = captions[i];
                boxes[i].TabIndex = i;
                Controls.Add(label);
                Controls.Add(boxes[i]);
            }
            txtPassword.UseSystemPasswordChar = true;
            btnOK = new Button();
            btnOK.Text = "登录";
            btnOK.SetBounds(120, 140, 80, 28);
            btnOK.TabIndex = 3;
            btnOK.Click += new EventHandler(btnOK_Click);
            btnCancel = new Button();
            btnCancel.Text = "取消";
            btnCancel.SetBounds(220, 140, 80, 28);
            btnCancel.TabIndex = 4;
            btnCancel.DialogResult = DialogResult.Cancel;
            Controls.Add(btnOK);
            Controls.Add(btnCancel);
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            Name = "FrmLogin";
            Text = "登录";
            ClientSize = new Size(340, 190);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
        }
    }
}
