/*
 * Builds a message box from four properties that must be set before the form loads. DlgType picks
 * the icon and caption, and DlgText goes into a label sized to fit. DlgFlag decides whether Cancel
 * joins OK, and a non-empty DlgExInfo adds a button that shows or hides it in a read-only box. The
 * whole layout is worked out once in OnLoad from the measured label, so changing a property later
 * has no effect.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DalmeLia
{
    /// <summary>
    /// 公共对话框：CSPubDialog.ShowDlgForm 弹出的消息框
    /// </summary>
    public class FrmDialog : Form
    {
        /// <summary>
        /// 文本
        /// </summary>
        public string DlgText { get; set; }
        /// <summary>
        /// 类型：S 成功 I 提示 Q 确认 E 错误 W 警告（pubField.pubDlgInfo）
        /// </summary>
        public string DlgType { get; set; }
        /// <summary>
        /// 额外信息，不为空时可展开查看
        /// </summary>
        public string DlgExInfo { get; set; }
        /// <summary>
        /// 0 确定    3（或 1） 确定取消
        /// </summary>
        public int DlgFlag { get; set; }

        public FrmDialog()
        {
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
        }

        protected override void OnLoad(EventArgs e)
        {
            Icon icon = SystemIcons.Information;
            string caption = "提示";
            // A null or blank type, "I" and any unknown letter keep the information icon and the
            // caption 提示. "S" changes only the caption, not the icon.
            switch ((DlgType ?? "").Trim().ToUpper())
            {
                case "S": caption = "成功"; break;
                case "Q": icon = SystemIcons.Question; caption = "确认"; break;
                case "E": icon = SystemIcons.Error; caption = "错误"; break;
                case "W": icon = SystemIcons.Warning; caption = "警告"; break;
            }
            Text = caption;

            PictureBox pic = new PictureBox { Image = icon.ToBitmap(), Location = new Point(16, 16), Size = new Size(32, 32) };
            // Text wraps at 400 pixels, and the label is at least 220 by 32. Example: a measured
            // 300 x 15 gives a 308 x 32 label at x 60. The form is then 368 + 16 = 384 wide, and
            // the buttons sit at y 48 + 16 = 64.
            Size textSize = TextRenderer.MeasureText(DlgText ?? "", Font, new Size(400, 0), TextFormatFlags.WordBreak);
            Label lbl = new Label { Text = DlgText, Location = new Point(60, 16), Size = new Size(Math.Max(textSize.Width + 8, 220), Math.Max(textSize.Height + 4, 32)) };
            int width = lbl.Right + 16, y = lbl.Bottom + 16;
            Controls.Add(pic);
            Controls.Add(lbl);

            Button btnOK = new Button { Text = "确定", DialogResult = DialogResult.OK, Size = new Size(80, 26) };
            AcceptButton = btnOK;
            Controls.Add(btnOK);
            // Any other DlgFlag, such as 0, shows OK alone. In the 384-wide example, Cancel goes
            // to x 288 and OK to x 200; alone, OK takes x 288.
            if (DlgFlag == 3 || DlgFlag == 1)
            {
                Button btnCancel = new Button { Text = "取消", DialogResult = DialogResult.Cancel, Size = new Size(80, 26), Location = new Point(width - 96, y) };
                CancelButton = btnCancel;
                Controls.Add(btnCancel);
                btnOK.Location = new Point(width - 184, y);
            }
            else
                btnOK.Location = new Point(width - 96, y);
            int height = y + 42;

            if (!string.IsNullOrEmpty(DlgExInfo))
            {
                // The box sits at the collapsed height, so it shows up under the buttons. The 130
                // pixels added on expand cover its 120-pixel height plus a 10-pixel gap.
                TextBox txtEx = new TextBox { Text = DlgExInfo, Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, Visible = false, Location = new Point(16, height), Size = new Size(width - 32, 120) };
                Button btnDetail = new Button { Text = "详细信息 >>", Size = new Size(96, 26), Location = new Point(16, y) };
                btnDetail.Click += delegate
                {
                    txtEx.Visible = !txtEx.Visible;
                    ClientSize = new Size(width, height + (txtEx.Visible ? 130 : 0));
                };
                Controls.Add(txtEx);
                Controls.Add(btnDetail);
            }
            ClientSize = new Size(width, height);
            // base.OnLoad raises the Load event only after every control above has been added.
            base.OnLoad(e);
        }
    }
}
