/*
 * Builds a fixed 300 by 80 wait dialog: a centred caption fills the space above a marquee progress
 * bar, which animates without any progress value being set.
 */
using System.Drawing;
using System.Windows.Forms;

namespace TransStrategy
{
    /// <summary>
    /// 交易处理中的等待窗口：AsynSubmit 在后台线程提交交易时模态显示，closeProcess 关闭它。
    /// Modal "please wait" window shown by AsynSubmit while Submit runs on the worker thread.
    /// </summary>
    public class FrmProcess : Form
    {
        public FrmProcess()
        {
            Label lblInfo = new Label();
            lblInfo.Text = "正在处理，请稍候...";
            lblInfo.TextAlign = ContentAlignment.MiddleCenter;
            lblInfo.Dock = DockStyle.Fill;

            ProgressBar pbProcess = new ProgressBar();
            pbProcess.Style = ProgressBarStyle.Marquee;
            pbProcess.Dock = DockStyle.Bottom;

            this.Text = "提示";
            this.ClientSize = new Size(300, 80);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterParent;
            // Without a control box the title bar has no close button, so the dialog is meant to
            // close from code.
            this.ControlBox = false;
            this.ShowInTaskbar = false;
            // The bar is added last, so it sits lowest in the z-order and docks first, taking the
            // bottom edge before the label fills what remains.
            this.Controls.Add(lblInfo);
            this.Controls.Add(pbProcess);
        }
    }
}
