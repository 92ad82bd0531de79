using System.Windows.Forms;
using MenuClass;

namespace DalmeLia
{
    /// <summary>
    /// 弹出对话框
    /// </summary>
    public class CSPubDialog
    {
        /// <summary>
        /// 弹出对话框
        /// </summary>
        public DialogResult ShowDlgForm(string DlgText)
        {
            // Defaults to an empty type and flag 0, which the documented flag values describe as a
            // single OK button.
            return ShowDlgForm(DlgText, string.Empty, 0);
        }
        public DialogResult ShowDlgForm(string DlgText, string DlgType, int DlgFlag)
        {
            return ShowDlgForm(DlgText, DlgType, string.Empty, DlgFlag);
        }
        /// <summary>
        /// 弹出对话框
        /// </summary>
        /// <param name="DlgText">文本</param>
        /// <param name="DlgType">类型：S success I info Q Quest  E Error  W Warning</param>
        /// <param name="DlgFlag">0 确定    3 确定取消（1 同 3） </param>
        ///  <param name="DlgExInfo">额外信息</param>
        public DialogResult ShowDlgForm(string DlgText, string DlgType, string DlgExInfo, int DlgFlag)
        {
            FrmDialog dlg = new FrmDialog();
            dlg.DlgText = DlgText;
            dlg.DlgType = DlgType;
            dlg.DlgFlag = DlgFlag;
            dlg.DlgExInfo = DlgExInfo;
            // Modal over the MDI main form; DialogResult is read only after the dialog has closed.
            dlg.ShowDialog(FormMainInfo.Instance.MdiForm);
            return dlg.DialogResult;
        }
    

    }
}
