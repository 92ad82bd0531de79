/*
 * Modal long-text dialog. The user types into a multiline box. 完成 copies that text into the public
 * strContent and closes with OK. 取消, or Esc through CancelButton, closes with Cancel and leaves
 * strContent as it was.
 */
using System;
using System.Windows.Forms;

namespace ForeignCur
{
    /// <summary>
    /// 货物描述 (Description of goods): long-text entry for the goods description box
    /// of the import L/C application (FrmImportCridetCert.tbxGoods). The text typed here is handed
    /// back in strContent when the dialog returns OK; on cancel the caller keeps its text.
    /// </summary>
    public class FrmGoodsDescription : Form
    {
        /// <summary>
        /// Filled by btnOk_Click just before the dialog returns OK.
        /// </summary>
        public string strContent;

        protected DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.Controls.TextBoxX tbxContent;
        private DevComponents.DotNetBar.ButtonX btnOk;
        private DevComponents.DotNetBar.ButtonX btnCancel;

        public FrmGoodsDescription()
        {
            InitializeComponent();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // strContent is filled before DialogResult is assigned, because assigning DialogResult
            // ends a modal ShowDialog. The caller should read strContent only after ShowDialog
            // returns OK.
            strContent = tbxContent.Text;
            this.DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private void InitializeComponent()
        {
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.tbxContent = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btnOk = new DevComponents.DotNetBar.ButtonX();
            this.btnCancel = new DevComponents.DotNetBar.ButtonX();
            this.SuspendLayout();
            // 
            // labelX1
            // 
            this.labelX1.Location = new System.Drawing.Point(12, 9);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(560, 23);
            this.labelX1.Text = "请输入货物描述 (Description of goods)";
            // 
            // tbxContent
            // 
            this.tbxContent.Border.Class = "TextBoxBorder";
            this.tbxContent.Location = new System.Drawing.Point(12, 35);
            this.tbxContent.Multiline = true;
            this.tbxContent.Name = "tbxContent";
            this.tbxContent.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbxContent.Size = new System.Drawing.Size(560, 280);
            this.tbxContent.TabIndex = 0;
            // 
            // btnOk
            // 
            this.btnOk.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnOk.Location = new System.Drawing.Point(396, 327);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 1;
            this.btnOk.Text = "完成";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCancel.Location = new System.Drawing.Point(497, 327);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // FrmGoodsDescription
            // 
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(584, 362);
            this.Controls.Add(this.labelX1);
            this.Controls.Add(this.tbxContent);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmGoodsDescription";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "货物描述";
            this.ResumeLayout(false);

        }
    }
}
