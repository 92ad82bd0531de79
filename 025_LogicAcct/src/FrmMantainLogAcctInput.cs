/*
 * A modal dialog for editing an account book's payment limits: single, daily, monthly and an
 * irregular-period limit with its start and end dates, plus a checkbox for letting income add to
 * the limit. The caller fills the controls with SetData, shows the dialog, and on DialogResult.OK
 * reads the public fields. The save handler copies the controls into those fields and checks them
 * in a fixed order. The first failing check shows a balloon beside the offending control and keeps
 * the dialog open. A combo-box handler enables one group of inputs at a time according to the
 * selected dictionary key.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.Rendering;

using BaseFormDll;
using DalmeLia;
using DataPool;
using PubControl;

namespace LogicAcct
{
    public class FrmMantainLogAcctInput : BaseForm
    {
        private LabelX labelX3;
        private UCmoney ucMMonth;
        private LabelX labelX2;
        private UCmoney ucMDay;
        private LabelX labelX1;
        private UCmoney ucMSingle;
        private DateTimePicker dtpEnd;
        private DateTimePicker dtpStart;
        private LabelX labelX5;
        private LabelX labelX4;
        private LabelX labelX6;
        private UCmoney ucMDate;
        private CheckBoxX cbxAddFlag;

        /// <summary>
        /// Results read by the caller after OK. The four amounts are assigned before validation, so
        /// after a failed save they can hold rejected values even if the user then cancels.
        /// </summary>
        public double dSingle;
        public double dDay;
        public double dMonth;
        public double dDate;
        /// <summary>
        /// Set only when every check passes, as yyyyMMdd strings.
        /// </summary>
        public string sStartDate;
        public string sEndDate;
        public bool bControlFlag;
        public bool bAddFlag;
        private ButtonX buttonX2;
        private ButtonX buttonX1; 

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
            this.ucMSingle = new PubControl.UCmoney();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.ucMDay = new PubControl.UCmoney();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.ucMMonth = new PubControl.UCmoney();
            this.dtpStart = new System.Windows.Forms.DateTimePicker();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.dtpEnd = new System.Windows.Forms.DateTimePicker();
            this.ucMDate = new PubControl.UCmoney();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.cbxAddFlag = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX2 = new DevComponents.DotNetBar.ButtonX();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.uCcombox1 = new PubControl.UCcombox();
            this.ribbonClient.SuspendLayout();
            this.SuspendLayout();
            // 
            // ribbonClient
            // 
            this.ribbonClient.Controls.Add(this.labelX7);
            this.ribbonClient.Controls.Add(this.uCcombox1);
            this.ribbonClient.Controls.Add(this.buttonX2);
            this.ribbonClient.Controls.Add(this.buttonX1);
            this.ribbonClient.Controls.Add(this.dtpEnd);
            this.ribbonClient.Controls.Add(this.dtpStart);
            this.ribbonClient.Controls.Add(this.labelX5);
            this.ribbonClient.Controls.Add(this.labelX4);
            this.ribbonClient.Controls.Add(this.labelX6);
            this.ribbonClient.Controls.Add(this.labelX3);
            this.ribbonClient.Controls.Add(this.ucMDate);
            this.ribbonClient.Controls.Add(this.ucMMonth);
            this.ribbonClient.Controls.Add(this.labelX2);
            this.ribbonClient.Controls.Add(this.ucMDay);
            this.ribbonClient.Controls.Add(this.labelX1);
            this.ribbonClient.Controls.Add(this.ucMSingle);
            this.ribbonClient.Controls.Add(this.cbxAddFlag);
            this.ribbonClient.Size = new System.Drawing.Size(544, 299);
            this.ribbonClient.Style.Class = "RibbonClientPanel";
            // 
            // ucMSingle
            // 
            this.ucMSingle.ChnRight = true;
            this.ucMSingle.DispChn = true;
            this.ucMSingle.Location = new System.Drawing.Point(131, 49);
            this.ucMSingle.Margin = new System.Windows.Forms.Padding(0);
            this.ucMSingle.Name = "ucMSingle";
            this.ucMSingle.ReadOnly = false;
            this.ucMSingle.Size = new System.Drawing.Size(389, 21);
            this.ucMSingle.TabIndex = 1;
            // 
            // labelX1
            // 
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            this.labelX1.Location = new System.Drawing.Point(21, 49);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(104, 21);
            this.labelX1.TabIndex = 2;
            this.labelX1.Text = "单笔支付限额：";
            // 
            // labelX2
            // 
            this.labelX2.BackColor = System.Drawing.Color.Transparent;
            this.labelX2.Location = new System.Drawing.Point(21, 87);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(104, 21);
            this.labelX2.TabIndex = 4;
            this.labelX2.Text = "日支付限额：";
            // 
            // ucMDay
            // 
            this.ucMDay.ChnRight = true;
            this.ucMDay.DispChn = true;
            this.ucMDay.Location = new System.Drawing.Point(131, 87);
            this.ucMDay.Margin = new System.Windows.Forms.Padding(0);
            this.ucMDay.Name = "ucMDay";
            this.ucMDay.ReadOnly = false;
            this.ucMDay.Size = new System.Drawing.Size(389, 21);
            this.ucMDay.TabIndex = 2;
            // 
            // labelX3
            // 
            this.labelX3.BackColor = System.Drawing.Color.Transparent;
            this.labelX3.Location = new System.Drawing.Point(21, 119);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(104, 21);
            this.labelX3.TabIndex = 6;
            this.labelX3.Text = "月支付限额：";
            // 
            // ucMMonth
            // 
            this.ucMMonth.ChnRight = true;
            this.ucMMonth.DispChn = true;
            this.ucMMonth.Location = new System.Drawing.Point(131, 119);
            this.ucMMonth.Margin = new System.Windows.Forms.Padding(0);
            this.ucMMonth.Name = "ucMMonth";
            this.ucMMonth.ReadOnly = false;
            this.ucMMonth.Size = new System.Drawing.Size(389, 21);
            this.ucMMonth.TabIndex = 3;
            // 
            // dtpStart
            // 
            this.dtpStart.Location = new System.Drawing.Point(131, 154);
            this.dtpStart.Name = "dtpStart";
            this.dtpStart.Size = new System.Drawing.Size(130, 21);
            this.dtpStart.TabIndex = 4;
            // 
            // labelX4
            // 
            this.labelX4.BackColor = System.Drawing.Color.Transparent;
            this.labelX4.Location = new System.Drawing.Point(21, 154);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(104, 21);
            this.labelX4.TabIndex = 6;
            this.labelX4.Text = "不定期起始日期：";
            // 
            // labelX5
            // 
            this.labelX5.BackColor = System.Drawing.Color.Transparent;
            this.labelX5.Location = new System.Drawing.Point(280, 154);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(104, 21);
            this.labelX5.TabIndex = 6;
            this.labelX5.Text = "不定期结束日期：";
            // 
            // dtpEnd
            // 
            this.dtpEnd.Location = new System.Drawing.Point(390, 154);
            this.dtpEnd.Name = "dtpEnd";
            this.dtpEnd.Size = new System.Drawing.Size(130, 21);
            this.dtpEnd.TabIndex = 5;
            // 
            // ucMDate
            // 
            this.ucMDate.ChnRight = true;
            this.ucMDate.DispChn = true;
            this.ucMDate.Location = new System.Drawing.Point(131, 189);
            this.ucMDate.Margin = new System.Windows.Forms.Padding(0);
            this.ucMDate.Name = "ucMDate";
            this.ucMDate.ReadOnly = false;
            this.ucMDate.Size = new System.Drawing.Size(389, 21);
            this.ucMDate.TabIndex = 6;
            // 
            // labelX6
            // 
            this.labelX6.BackColor = System.Drawing.Color.Transparent;
            this.labelX6.Location = new System.Drawing.Point(21, 189);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(104, 21);
            this.labelX6.TabIndex = 6;
            this.labelX6.Text = "不定期支付限额：";
            // 
            // cbxAddFlag
            // 
            this.cbxAddFlag.AutoSize = true;
            this.cbxAddFlag.BackColor = System.Drawing.Color.Transparent;
            this.cbxAddFlag.Location = new System.Drawing.Point(21, 226);
            this.cbxAddFlag.Name = "cbxAddFlag";
            this.cbxAddFlag.Size = new System.Drawing.Size(100, 18);
            this.cbxAddFlag.TabIndex = 0;
            this.cbxAddFlag.Text = "收入增加限额";
            this.cbxAddFlag.TextColor = System.Drawing.Color.Black;
            // 
            // buttonX1
            // 
            this.buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX1.Location = new System.Drawing.Point(346, 245);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size(75, 23);
            this.buttonX1.TabIndex = 7;
            this.buttonX1.Text = "保存修改";
            this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click);
            // 
            // buttonX2
            // 
            this.buttonX2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX2.Location = new System.Drawing.Point(445, 245);
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.Size = new System.Drawing.Size(75, 23);
            this.buttonX2.TabIndex = 8;
            this.buttonX2.Text = "取消修改";
            this.buttonX2.Click += new System.EventHandler(this.buttonX2_Click);
            // 
            // labelX7
            // 
            this.labelX7.BackColor = System.Drawing.Color.Transparent;
            this.labelX7.Location = new System.Drawing.Point(23, 14);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(107, 23);
            this.labelX7.TabIndex = 12;
            this.labelX7.Text = "支付限额控制标志";
            this.labelX7.Visible = false;
            // 
            // uCcombox1
            // 
            this.uCcombox1.DictIndex = 162;
            this.uCcombox1.DisplayMember = "Text";
            this.uCcombox1.DispMode = ((uint)(0u));
            this.uCcombox1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.uCcombox1.DropDownStype = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.uCcombox1.FormattingEnabled = true;
            this.uCcombox1.InitValue = "";
            this.uCcombox1.ItemHeight = 17;
            this.uCcombox1.Location = new System.Drawing.Point(133, 14);
            this.uCcombox1.Margin = new System.Windows.Forms.Padding(0);
            this.uCcombox1.Name = "uCcombox1";
            this.uCcombox1.Size = new System.Drawing.Size(150, 23);
            this.uCcombox1.Sorted = true;
            this.uCcombox1.TabIndex = 11;
            this.uCcombox1.Visible = false;
            // 
            // FrmMantainLogAcctInput
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(544, 299);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "FrmMantainLogAcctInput";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.TabText = "修改账簿支付限额";
            this.Text = "修改账簿支付限额";
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.FrmMantainLogAcctInput_KeyPress);
            this.ribbonClient.ResumeLayout(false);
            this.ribbonClient.PerformLayout();
            this.ResumeLayout(false);
            
        }

        private System.ComponentModel.IContainer components = null;
        CSPubDialog PubDialog =  new CSPubDialog();
        protected Balloon BalloonObj = null;
        private LabelX labelX7;
        private UCcombox uCcombox1;

        public FrmMantainLogAcctInput()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 弹出一个Balloon提示框
        /// </summary>
        public void balloon(string Caption, string Text, Control ctrl)
        {
            // Closes any balloon still open, so only one hint shows at a time.
            if (BalloonObj != null)
            {
                BalloonObj.Close();
                BalloonObj = null;
            }

            BalloonObj = new Balloon();
            BalloonObj.Style = eBallonStyle.Balloon;
            BalloonObj.AutoScroll = true;
            BalloonObj.Width = 200;
            BalloonObj.AlertAnimation = eAlertAnimation.TopToBottom;
            BalloonObj.AutoClose = true;
            BalloonObj.AutoCloseTimeOut = 10;
            BalloonObj.Owner = this;
            BalloonObj.CaptionText = Caption;
            BalloonObj.Text = Text;

            BalloonObj.Show(ctrl, true);
            // Focus goes to the control the hint points at, so the user can correct it directly.
            ctrl.Focus();
        }

        /// <summary>
        /// Loads current values into the controls, with each amount shown to two decimals. The
        /// ibControlFlag argument is not used here.
        /// </summary>
        public void SetData(string ibControlFlag, double idSingle, double idDay, double idMonth, double idDate, string isStartDate, string isEndDate, bool ibAddFlag)
        {
            cbxAddFlag.Checked = ibAddFlag;
            // With two decimals, as the bank sends them.
            ucMSingle.Text = idSingle.ToString("0.00");
            ucMDay.Text = idDay.ToString("0.00");
            ucMMonth.Text = idMonth.ToString("0.00");
            ucMDate.Text = idDate.ToString("0.00");

            // "--" or "00000000" means no date, so the picker shows today. Any other string goes
            // to DateTime.Parse, which throws if it cannot read the text.
            if (isStartDate == "--" || isStartDate == "00000000") dtpStart.Value = System.DateTime.Now;
            else dtpStart.Value = System.DateTime.Parse(isStartDate);

            if (isEndDate == "--" || isEndDate == "00000000") dtpEnd.Value = System.DateTime.Now;
            else dtpEnd.Value = System.DateTime.Parse(isEndDate);

        }

        /// <summary>
        /// Negative amounts are rejected. Zero passes and also skips the comparison with the
        /// smaller limit, so zero acts as no limit for that check.
        /// </summary>
        private void buttonX1_Click(object sender, EventArgs e)
        {
            dSingle = ucMSingle.Value;
            dDay = ucMDay.Value;
            dMonth = ucMMonth.Value;
            dDate = ucMDate.Value;

            if (dSingle < 0)
            {
                balloon("提示", "单笔限额输入金额必须大于0", ucMSingle);
                ucMSingle.Focus();
                return;
            }

            if (dDay < 0)
            {
                balloon("提示", "单日限额输入金额必须大于0", ucMDay);
                ucMDay.Focus();
                return;
            }

            // For example, a single limit of 500 with a daily limit of 300 stops here. A daily
            // limit of 0 or 500 passes, since equal values are allowed.
            if (dDay < dSingle && dDay != 0)
            {
                balloon("提示", "单日限额必须大于单笔限额!", ucMDay);
                ucMDay.Focus();
                return;
            }

            if (dMonth < 0)
            {
                balloon("提示", "月限额输入金额必须大于0", ucMMonth);
                ucMMonth.Focus();
                return;
            }

            // The monthly limit is compared only with the daily limit, not the single one. With a
            // daily limit of 0 the condition can never hold, because the monthly limit is already
            // known to be non-negative.
            if (dMonth < dDay && dMonth != 0)
            {
                balloon("提示", "月限额必须大于单日限额!", ucMMonth);
                ucMMonth.Focus();
                return;
            }

            if (dDate < 0)
            {
                balloon("提示", "不定期限额输入金额必须大于0", ucMDate);
                ucMDate.Focus();
                return;
            }

            // The irregular-period limit is likewise checked against the daily limit only.
            if (dDate < dDay && dDate != 0)
            {
                balloon("提示", "不定期限额必须大于单日限额!", ucMDate);
                ucMDate.Focus();
                return;
            }           

            sStartDate = dtpStart.Value.ToString("yyyyMMdd");
            sEndDate = dtpEnd.Value.ToString("yyyyMMdd");
            bAddFlag = cbxAddFlag.Checked;

            // Setting DialogResult ends ShowDialog with OK for the caller.
            this.DialogResult = DialogResult.OK;
            Close();

        }

        private void buttonX2_Click(object sender, EventArgs e)
        {
            // The public fields are not cleared here, so the caller must check DialogResult before
            // reading them.
            this.DialogResult = DialogResult.Cancel;
            Close();
        }

        private void FrmMantainLogAcctInput_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter (character 13) moves focus to the next control as Tab would. Marking the event
            // handled stops further handling of the key.
            if (e.KeyChar == (Char)13)
            {
                SendKeys.Send("{TAB}");
                e.Handled = true;
            }
        }

        private void uCcombox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Keys "1" to "5" each enable one input group and disable the rest: "4" enables the
            // irregular-period amount together with both date pickers. Any other key leaves the
            // Enabled states as they were.
            switch (uCcombox1.GetDictKey())
            {
                case "1":
                    ucMSingle.Enabled = true;
                    ucMDay.Enabled = false;
                    ucMMonth.Enabled = false;
                    ucMDate.Enabled = false;
                    dtpEnd.Enabled = false;
                    dtpStart.Enabled = false;
                    cbxAddFlag.Enabled = false;
                    break;
                case "2":
                    ucMSingle.Enabled = false;
                    ucMDay.Enabled = true;
                    ucMMonth.Enabled = false;
                    ucMDate.Enabled = false;
                    dtpEnd.Enabled = false;
                    dtpStart.Enabled = false;
                    cbxAddFlag.Enabled = false;
                    break;
                case "3":
                    ucMSingle.Enabled = false;
                    ucMDay.Enabled = false;
                    ucMMonth.Enabled = true;
                    ucMDate.Enabled = false;
                    dtpEnd.Enabled = false;
                    dtpStart.Enabled = false;
                    cbxAddFlag.Enabled = false;
                    break;
                case "4":
                    ucMSingle.Enabled = false;
                    ucMDay.Enabled = false;
                    ucMMonth.Enabled = false;
                    ucMDate.Enabled = true;
                    dtpEnd.Enabled = true;
                    dtpStart.Enabled = true;
                    cbxAddFlag.Enabled = false;
                    break;
                case "5":
                    ucMSingle.Enabled = false;
                    ucMDay.Enabled = false;
                    ucMMonth.Enabled = false;
                    ucMDate.Enabled = false;
                    dtpEnd.Enabled = false;
                    dtpStart.Enabled = false;
                    cbxAddFlag.Enabled = true;
                    break;
            }
           
        }   

    }
}
