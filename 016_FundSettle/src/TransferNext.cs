/*
 * A first step screen in which three radio-style boxes pick the payee account type; its Next
 * button passes that choice to a new transfer form, shows that form through the main window and
 * closes itself.
 */
using System;
using System.Windows.Forms;
using BaseFormDll;
using MenuClass;

namespace FundSettle
{
    /// <summary>
    /// 汇兑－单笔 第一步：选择收款方账户类型，再打开 FrmSingleFundTransfer（菜单 110301）。
    /// The payee type becomes FrmSingleFundTransfer.sAccountType: QY same-bank corporate, GR same-bank
    /// personal, QT other bank. It is set before the form is shown, because its Init runs on Load.
    /// FrmSingleFundTransfer's "上一步" opens this step again by type name.
    /// </summary>
    public class TransferNext : BaseForm
    {
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkQY;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkGR;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkQT;
        private DevComponents.DotNetBar.ButtonX btnNext;

        public TransferNext()
        {
            InitializeComponent();
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            FrmSingleFundTransfer frm = new FrmSingleFundTransfer();
            // The final else makes QY the fallback, so if none of the three boxes is checked the
            // form still opens as corporate; chkQY also starts checked.
            if (chkGR.Checked)
                frm.sAccountType = "GR";
            else if (chkQT.Checked)
                frm.sAccountType = "QT";
            else
                frm.sAccountType = "QY";
            FormMainInfo.Instance.FormShow(frm, "");
            // This step closes only after the transfer form has been handed to FormShow.
            this.Close();
        }

        private void InitializeComponent()
        {
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.chkQY = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkGR = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkQT = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.btnNext = new DevComponents.DotNetBar.ButtonX();
            this.ribbonClient.SuspendLayout();
            this.groupPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ribbonClient
            // 
            this.ribbonClient.Controls.Add(this.groupPanel1);
            this.ribbonClient.Controls.Add(this.btnNext);
            // 
            // groupPanel1
            // 
            this.groupPanel1.BackColor = System.Drawing.Color.Transparent;
            this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.chkQY);
            this.groupPanel1.Controls.Add(this.chkGR);
            this.groupPanel1.Controls.Add(this.chkQT);
            this.groupPanel1.IsShadowEnabled = true;
            this.groupPanel1.Location = new System.Drawing.Point(10, 10);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(400, 130);
            this.groupPanel1.TabIndex = 0;
            this.groupPanel1.Text = "收款方账户类型";
            // 
            // chkQY
            // 
            this.chkQY.AutoSize = true;
            this.chkQY.BackColor = System.Drawing.Color.Transparent;
            this.chkQY.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.chkQY.Checked = true;
            this.chkQY.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkQY.Location = new System.Drawing.Point(40, 12);
            this.chkQY.Name = "chkQY";
            this.chkQY.Size = new System.Drawing.Size(200, 18);
            this.chkQY.TabIndex = 0;
            this.chkQY.Text = "转农行对公账户";
            // 
            // chkGR
            // 
            this.chkGR.AutoSize = true;
            this.chkGR.BackColor = System.Drawing.Color.Transparent;
            this.chkGR.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.chkGR.Location = new System.Drawing.Point(40, 42);
            this.chkGR.Name = "chkGR";
            this.chkGR.Size = new System.Drawing.Size(200, 18);
            this.chkGR.TabIndex = 1;
            this.chkGR.Text = "转农行个人账户";
            // 
            // chkQT
            // 
            this.chkQT.AutoSize = true;
            this.chkQT.BackColor = System.Drawing.Color.Transparent;
            this.chkQT.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.chkQT.Location = new System.Drawing.Point(40, 72);
            this.chkQT.Name = "chkQT";
            this.chkQT.Size = new System.Drawing.Size(200, 18);
            this.chkQT.TabIndex = 2;
            this.chkQT.Text = "转他行账户";
            // 
            // btnNext
            // 
            this.btnNext.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnNext.Location = new System.Drawing.Point(335, 150);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(75, 25);
            this.btnNext.TabIndex = 1;
            this.btnNext.Text = "下一步";
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // TransferNext
            // 
            this.Name = "TransferNext";
            this.Text = "汇兑－单笔";
            this.ribbonClient.ResumeLayout(false);
            this.groupPanel1.ResumeLayout(false);
            this.groupPanel1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
