/*
 * Confirms logging off, naming the operator from the pooled ClientInfo record. Only an OK close
 * calls LoginSession.Logout and queues the login on the main window.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using MenuClass;
using ZenbeNor;

namespace Login
{
    /// <summary>
    /// 注销 (menu 100103): asks, then closes every screen, empties the DataPool, leaves only the
    /// login menu and opens the login again once this dialog has closed.
    /// </summary>
    public class FrmLogout : Form
    {
        private Button btnOK;
        private Button btnCancel;

        public FrmLogout()
        {
            InitializeComponent();
            csDataImport clientInfo = DataPool.DataPool.Instance.GetDatabyKey("ClientInfo") as csDataImport;
            string who = clientInfo == null ? "" : clientInfo.GetFieldByName("OpNo") + " " + clientInfo.GetFieldByName("OpName");
            // Controls[0] is the prompt label because it is added before the buttons. Without
            // ClientInfo the name is empty and Trim drops the stray space.
            Controls[0].Text = "确定注销当前操作员 " + who.Trim() + " 吗？";
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            base.OnFormClosed(e);
            // Cancel, Esc or the close box leave the session as it was.
            if (DialogResult != DialogResult.OK)
            {
                return;
            }
            LoginSession.Logout();
            // The login opens after this dialog's modal loop has ended.
            Form main = FormMainInfo.Instance.MdiForm;
            // BeginInvoke needs a created window handle, so without one no login is queued.
            if (main != null && main.IsHandleCreated)
            {
                main.BeginInvoke(new Func<bool>(FrmLogin.ShowLogin));
            }
        }

        private void InitializeComponent()
        {
            Label label = new Label();
            label.TextAlign = ContentAlignment.MiddleCenter;
            label.SetBounds(20, 20, 300, 40);
            Controls.Add(label);
            btnOK = new Button();
            btnOK.Text = "注销";
            btnOK.SetBounds(120, 80, 80, 28);
            btnOK.DialogResult = DialogResult.OK;
            btnCancel = new Button();
            btnCancel.Text = "取消";
            btnCancel.SetBounds(220, 80, 80, 28);
            btnCancel.DialogResult = DialogResult.Cancel;
            Controls.Add(btnOK);
            Controls.Add(btnCancel);
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            Name = "FrmLogout";
            Text = "注销";
            ClientSize = new Size(340, 130);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
        }
    }
}
