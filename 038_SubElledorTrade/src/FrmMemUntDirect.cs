/*
 * Shows one instruction label and a next button; clicking the button asks the main window to open
 * FrmMemUntTrans and then closes this form.
 */
using System;
using MenuClass;

namespace SubElledorTrade
{
    /// <summary>
    /// 会员特约单位退款 (menu 110701, first step of agency payment for member units): a short
    /// note and "下一步", which opens FrmMemUntTrans in its place. FrmMemUntTrans's "上一步"
    /// comes back here.
    /// </summary>
    public class FrmMemUntDirect : BaseFormDll.BaseForm
    {
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.ButtonX btnNext;
        private System.ComponentModel.IContainer components = null;

        public FrmMemUntDirect()
        {
            InitializeComponent();
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            // FormShow receives the type, not an instance, with an empty second argument, so
            // FrmMemUntTrans is created fresh each time.
            FormMainInfo.Instance.FormShow(typeof(FrmMemUntTrans), "");
            // Closing after the call leaves only the next step open.
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.btnNext = new DevComponents.DotNetBar.ButtonX();
            this.ribbonClient.SuspendLayout();
            this.SuspendLayout();
            // 
            // ribbonClient
            // 
            this.ribbonClient.Controls.Add(this.labelX1);
            this.ribbonClient.Controls.Add(this.btnNext);
            // 
            // labelX1
            // 
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            this.labelX1.Location = new System.Drawing.Point(40, 30);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(600, 23);
            this.labelX1.Text = "代内部成员单位向收款方支付款项（集中代理支付），请点击“下一步”录入支付信息。";
            // 
            // btnNext
            // 
            this.btnNext.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnNext.Location = new System.Drawing.Point(60, 70);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(75, 25);
            this.btnNext.TabIndex = 0;
            this.btnNext.Text = "下一步";
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // FrmMemUntDirect
            // 
            this.Name = "FrmMemUntDirect";
            this.Text = "会员特约单位退款";
            this.ribbonClient.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
