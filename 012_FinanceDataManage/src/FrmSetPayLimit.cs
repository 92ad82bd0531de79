/*
 * A form for viewing and changing an account's payment and cash withdrawal limits. The query
 * button points the base form's check, package and display delegates at this form's query methods,
 * then calls base.Submit. Those methods build a CQRA03 request from the chosen account, then fill
 * the limit fields and work out the remaining amounts from the reply. The submit button calls
 * base.SubmitTrans, and the overridden CheckData and MakePackage validate the entered limits and
 * build a CMRA00 request. Both paths share OperXmlObj, the account combo and the limit editors.
 */
namespace FinanceDataManage
{
    using ZenbeNor;
    using ElbeMex;
    using MenuClass;
    using OperClass;
    using pubField;
    using System;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Builds on FrmQryInherit, which provides cmbDbAcct, btnSubmit, groupPanel1, OperXmlObj and
    /// the delegate-based Submit used by the query button.
    /// </summary>
    public class FrmSetPayLimit : ElbeMex.FrmQryInherit
    {
        private DevComponents.DotNetBar.ButtonX btnQry;
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.DateTimePicker edtEnd;
        private PubControl.UCmoney edtDayCash;
        private PubControl.UCmoney edtDayCashEx;
        private PubControl.UCmoney edtDayPay;
        private PubControl.UCmoney edtDayPayEx;
        private PubControl.UCmoney edtDurCash;
        private PubControl.UCmoney edtDurPay;
        private PubControl.UCmoney edtMonthCash;
        private PubControl.UCmoney edtMonthCashEx;
        private PubControl.UCmoney edtMonthPay;
        private PubControl.UCmoney edtMonthPayEx;
        private PubControl.UCmoney edtSinCash;
        private PubControl.UCmoney edtSinPay;
        private System.Windows.Forms.DateTimePicker edtStart;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel2;
        private DevComponents.DotNetBar.LabelX labelX10;
        private DevComponents.DotNetBar.LabelX labelX11;
        private DevComponents.DotNetBar.LabelX labelX12;
        private DevComponents.DotNetBar.LabelX labelX13;
        private DevComponents.DotNetBar.LabelX labelX14;
        private DevComponents.DotNetBar.LabelX labelX15;
        private DevComponents.DotNetBar.LabelX labelX16;
        private DevComponents.DotNetBar.LabelX labelX17;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.LabelX labelX8;
        private DevComponents.DotNetBar.LabelX labelX9;
        public string AccNo;
        public string Cur;
        public string Prov;

        public FrmSetPayLimit()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Runs the base checks first, then checks that each smaller-period limit is no larger than
        /// the next larger one. A value of 0 in the larger limit skips that check. For example, a
        /// single cash limit of 5000 passes with a daily cash limit of 0, but fails with a daily
        /// limit of 3000. On failure it shows a balloon on the offending field, moves focus there
        /// and returns false.
        /// </summary>
        protected override bool CheckData()
        {
            if (!base.CheckData())
            {
                return false;
            }
            if ((this.edtSinCash.Value > this.edtDayCash.Value) && (this.edtDayCash.Value != 0.0))
            {
                base.balloon("提示", "单笔取现限额不能大于单日取现限额", this.edtSinCash);
                this.edtSinCash.Focus();
                return false;
            }
            if ((this.edtDayCash.Value > this.edtMonthCash.Value) && (this.edtMonthCash.Value != 0.0))
            {
                base.balloon("提示", "单日取现限额不能大于当月取现限额", this.edtDayCash);
                this.edtDayCash.Focus();
                return false;
            }
            if ((this.edtSinPay.Value > this.edtDayPay.Value) && (this.edtDayPay.Value != 0.0))
            {
                base.balloon("提示", "单笔支出限额不能大于单日支出限额", this.edtSinPay);
                this.edtSinPay.Focus();
                return false;
            }
            if ((this.edtDayPay.Value > this.edtMonthPay.Value) && (this.edtMonthPay.Value != 0.0))
            {
                base.balloon("提示", "单日支出限额不能大于当月支出限额", this.edtDayPay);
                this.edtDayPay.Focus();
                return false;
            }
            // The daily limits are also compared with the duration limits, using the same rule
            // that a zero upper limit skips the check.
            if ((this.edtDayPay.Value > this.edtDurPay.Value) && (this.edtDurPay.Value != 0.0))
            {
                base.balloon("提示", "单日支出限额不能大于不定期支出限额", this.edtDayPay);
                this.edtDayPay.Focus();
                return false;
            }
            if ((this.edtDayCash.Value > this.edtDurCash.Value) && (this.edtDurCash.Value != 0.0))
            {
                base.balloon("提示", "单日取现限额不能大于不定期取现限额", this.edtDayCash);
                this.edtDayCash.Focus();
                return false;
            }
            // The confirmation comes after every range check, so the user is only asked once the
            // values are consistent. Any result other than OK cancels the submit.
            if (PubDialog.ShowDlgForm("确定要设置该账户的支付限额吗？", pubDlgInfo.mt_Confirmation, 3) != DialogResult.OK)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Used as the check step of the query. It only requires a non-blank account selection,
        /// ignoring surrounding spaces.
        /// </summary>
        private bool CheckQryData()
        {
            if (this.cmbDbAcct.Text.Trim() == "")
            {
                base.balloon("提示", "请选择账户", this.cmbDbAcct);
                return false;
            }
            return true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Init fills the account combo before focus moves to it.
        /// </summary>
        private void FrmSetPayLimit_Load(object sender, EventArgs e)
        {
            this.Init();
            this.cmbDbAcct.Focus();
        }

        /// <summary>
        /// Builds the layout. It also sets the combo's TransCode to CQRA03, wires btnQry to the
        /// query handler and wires Load to FrmSetPayLimit_Load. The available-amount editors
        /// (edt*Ex) are read-only and only ShowQryPayLmt writes to them.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupPanel2 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.edtEnd = new System.Windows.Forms.DateTimePicker();
            this.edtStart = new System.Windows.Forms.DateTimePicker();
            this.edtDayPayEx = new PubControl.UCmoney();
            this.labelX17 = new DevComponents.DotNetBar.LabelX();
            this.edtDurCash = new PubControl.UCmoney();
            this.labelX16 = new DevComponents.DotNetBar.LabelX();
            this.labelX15 = new DevComponents.DotNetBar.LabelX();
            this.edtDurPay = new PubControl.UCmoney();
            this.labelX14 = new DevComponents.DotNetBar.LabelX();
            this.edtMonthCashEx = new PubControl.UCmoney();
            this.labelX10 = new DevComponents.DotNetBar.LabelX();
            this.edtMonthCash = new PubControl.UCmoney();
            this.labelX11 = new DevComponents.DotNetBar.LabelX();
            this.labelX12 = new DevComponents.DotNetBar.LabelX();
            this.edtMonthPayEx = new PubControl.UCmoney();
            this.edtMonthPay = new PubControl.UCmoney();
            this.labelX13 = new DevComponents.DotNetBar.LabelX();
            this.edtDayCashEx = new PubControl.UCmoney();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.edtDayCash = new PubControl.UCmoney();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.edtDayPay = new PubControl.UCmoney();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.edtSinCash = new PubControl.UCmoney();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.edtSinPay = new PubControl.UCmoney();
            this.btnQry = new DevComponents.DotNetBar.ButtonX();
            base.groupPanel1.SuspendLayout();
            base.ribbonClient.SuspendLayout();
            this.groupPanel2.SuspendLayout();
            base.SuspendLayout();
            base.groupPanel1.Controls.Add(this.btnQry);
            base.groupPanel1.Size = new System.Drawing.Size(0x30d, 0x6a);
            base.groupPanel1.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            base.groupPanel1.Style.BackColorGradientAngle = 90;
            base.groupPanel1.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            base.groupPanel1.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            base.groupPanel1.Style.BorderBottomWidth = 1;
            base.groupPanel1.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            base.groupPanel1.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            base.groupPanel1.Style.BorderLeftWidth = 1;
            base.groupPanel1.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            base.groupPanel1.Style.BorderRightWidth = 1;
            base.groupPanel1.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            base.groupPanel1.Style.BorderTopWidth = 1;
            base.groupPanel1.Style.Class = "";
            base.groupPanel1.Style.CornerDiameter = 4;
            base.groupPanel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            base.groupPanel1.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            base.groupPanel1.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            base.groupPanel1.StyleMouseDown.Class = "";
            base.groupPanel1.StyleMouseOver.Class = "";
            base.groupPanel1.Controls.SetChildIndex(this.btnQry, 0);
            base.groupPanel1.Controls.SetChildIndex(this.labelAccNo, 0);
            base.groupPanel1.Controls.SetChildIndex(this.btnAcctSeck, 0);
            base.groupPanel1.Controls.SetChildIndex(this.cmbDbAcct, 0);
            this.btnAcctSeck.Location = new System.Drawing.Point(0x282, 12);
            this.labelAccNo.BackgroundStyle.Class = "";
            this.labelAccNo.Size = new System.Drawing.Size(0x38, 0x12);
            this.cmbDbAcct.Size = new System.Drawing.Size(0x22e, 0x17);
            this.cmbDbAcct.TransCode = "CQRA03";
            this.btnSubmit.Font = new System.Drawing.Font("微软雅黑", 9f, FontStyle.Bold, GraphicsUnit.Point, 0x86);
            this.btnSubmit.Location = new System.Drawing.Point(0x283, 0x26d);
            this.btnSubmit.Size = new System.Drawing.Size(0x69, 0x19);
            this.btnSubmit.TabIndex = 3;
            this.btnSubmit.Text = "支付限额修改";
            base.ribbonClient.Controls.Add(this.groupPanel2);
            base.ribbonClient.Size = new System.Drawing.Size(820, 0x2af);
            base.ribbonClient.Style.Class = "RibbonClientPanel";
            base.ribbonClient.StyleMouseDown.Class = "";
            base.ribbonClient.StyleMouseOver.Class = "";
            base.ribbonClient.Controls.SetChildIndex(this.btnReport, 0);
            base.ribbonClient.Controls.SetChildIndex(this.btnImport, 0);
            base.ribbonClient.Controls.SetChildIndex(this.groupPanel2, 0);
            base.ribbonClient.Controls.SetChildIndex(base.groupPanel1, 0);
            base.ribbonClient.Controls.SetChildIndex(this.btnSubmit, 0);
            this.groupPanel2.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.groupPanel2.BackColor = Color.Transparent;
            this.groupPanel2.CanvasColor = SystemColors.Control;
            this.groupPanel2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel2.Controls.Add(this.edtEnd);
            this.groupPanel2.Controls.Add(this.edtStart);
            this.groupPanel2.Controls.Add(this.edtDayPayEx);
            this.groupPanel2.Controls.Add(this.labelX17);
            this.groupPanel2.Controls.Add(this.edtDurCash);
            this.groupPanel2.Controls.Add(this.labelX16);
            this.groupPanel2.Controls.Add(this.labelX15);
            this.groupPanel2.Controls.Add(this.edtDurPay);
            this.groupPanel2.Controls.Add(this.labelX14);
            this.groupPanel2.Controls.Add(this.edtMonthCashEx);
            this.groupPanel2.Controls.Add(this.labelX10);
            this.groupPanel2.Controls.Add(this.edtMonthCash);
            this.groupPanel2.Controls.Add(this.labelX11);
            this.groupPanel2.Controls.Add(this.labelX12);
            this.groupPanel2.Controls.Add(this.edtMonthPayEx);
            this.groupPanel2.Controls.Add(this.edtMonthPay);
            this.groupPanel2.Controls.Add(this.labelX13);
            this.groupPanel2.Controls.Add(this.edtDayCashEx);
            this.groupPanel2.Controls.Add(this.labelX5);
            this.groupPanel2.Controls.Add(this.edtDayCash);
            this.groupPanel2.Controls.Add(this.labelX8);
            this.groupPanel2.Controls.Add(this.labelX9);
            this.groupPanel2.Controls.Add(this.edtDayPay);
            this.groupPanel2.Controls.Add(this.labelX4);
            this.groupPanel2.Controls.Add(this.edtSinCash);
            this.groupPanel2.Controls.Add(this.labelX3);
            this.groupPanel2.Controls.Add(this.labelX2);
            this.groupPanel2.Controls.Add(this.edtSinPay);
            this.groupPanel2.Location = new System.Drawing.Point(10, 130);
            this.groupPanel2.Name = "groupPanel2";
            this.groupPanel2.Size = new System.Drawing.Size(0x30d, 0x217);
            this.groupPanel2.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel2.Style.BackColorGradientAngle = 90;
            this.groupPanel2.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel2.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderBottomWidth = 1;
            this.groupPanel2.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel2.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderLeftWidth = 1;
            this.groupPanel2.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderRightWidth = 1;
            this.groupPanel2.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderTopWidth = 1;
            this.groupPanel2.Style.Class = "";
            this.groupPanel2.Style.CornerDiameter = 4;
            this.groupPanel2.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel2.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel2.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel2.StyleMouseDown.Class = "";
            this.groupPanel2.StyleMouseOver.Class = "";
            this.groupPanel2.TabIndex = 2;
            this.groupPanel2.Text = "账户支付限额";
            this.edtEnd.Location = new System.Drawing.Point(0x81, 0x1b7);
            this.edtEnd.Name = "edtEnd";
            this.edtEnd.Size = new System.Drawing.Size(0xb5, 0x15);
            this.edtEnd.TabIndex = 110;
            this.edtStart.Location = new System.Drawing.Point(0x81, 0x19b);
            this.edtStart.Name = "edtStart";
            this.edtStart.Size = new System.Drawing.Size(0xb5, 0x15);
            this.edtStart.TabIndex = 0x6d;
            this.edtDayPayEx.ChnRight = true;
            this.edtDayPayEx.DispChn = true;
            this.edtDayPayEx.Location = new System.Drawing.Point(0x81, 0x70);
            this.edtDayPayEx.Margin = new Padding(0);
            this.edtDayPayEx.Name = "edtDayPayEx";
            this.edtDayPayEx.ReadOnly = true;
            this.edtDayPayEx.Size = new System.Drawing.Size(0x25e, 0x17);
            this.edtDayPayEx.TabIndex = 3;
            this.labelX17.AutoSize = true;
            this.labelX17.BackColor = Color.Transparent;
            this.labelX17.BackgroundStyle.Class = "";
            this.labelX17.Location = new System.Drawing.Point(30, 0x19b);
            this.labelX17.Name = "labelX17";
            this.labelX17.Size = new System.Drawing.Size(0x5d, 0x12);
            this.labelX17.TabIndex = 100;
            this.labelX17.Text = "不定期起始日期";
            this.edtDurCash.ChnRight = true;
            this.edtDurCash.DispChn = true;
            this.edtDurCash.Location = new System.Drawing.Point(0x81, 0x178);
            this.edtDurCash.Margin = new Padding(0);
            this.edtDurCash.Name = "edtDurCash";
            this.edtDurCash.ReadOnly = false;
            this.edtDurCash.Size = new System.Drawing.Size(0x25e, 0x17);
            this.edtDurCash.TabIndex = 11;
            this.labelX16.AutoSize = true;
            this.labelX16.BackColor = Color.Transparent;
            this.labelX16.BackgroundStyle.Class = "";
            this.labelX16.Location = new System.Drawing.Point(30, 0x1bc);
            this.labelX16.Name = "labelX16";
            this.labelX16.Size = new System.Drawing.Size(0x5d, 0x12);
            this.labelX16.TabIndex = 0x63;
            this.labelX16.Text = "不定期结束日期";
            this.labelX15.AutoSize = true;
            this.labelX15.BackColor = Color.Transparent;
            this.labelX15.BackgroundStyle.Class = "";
            this.labelX15.Location = new System.Drawing.Point(30, 0x17a);
            this.labelX15.Name = "labelX15";
            this.labelX15.Size = new System.Drawing.Size(0x5d, 0x12);
            this.labelX15.TabIndex = 0x61;
            this.labelX15.Text = "不定期取现限额";
            this.edtDurPay.ChnRight = true;
            this.edtDurPay.DispChn = true;
            this.edtDurPay.Location = new System.Drawing.Point(0x81, 0x157);
            this.edtDurPay.Margin = new Padding(0);
            this.edtDurPay.Name = "edtDurPay";
            this.edtDurPay.ReadOnly = false;
            this.edtDurPay.Size = new System.Drawing.Size(0x25e, 0x17);
            this.edtDurPay.TabIndex = 10;
            this.labelX14.AutoSize = true;
            this.labelX14.BackColor = Color.Transparent;
            this.labelX14.BackgroundStyle.Class = "";
            this.labelX14.Location = new System.Drawing.Point(30, 0x159);
            this.labelX14.Name = "labelX14";
            this.labelX14.Size = new System.Drawing.Size(0x5d, 0x12);
            this.labelX14.TabIndex = 0x5f;
            this.labelX14.Text = "不定期支出限额";
            this.edtMonthCashEx.ChnRight = true;
            this.edtMonthCashEx.DispChn = true;
            this.edtMonthCashEx.Location = new System.Drawing.Point(0x81, 0x136);
            this.edtMonthCashEx.Margin = new Padding(0);
            this.edtMonthCashEx.Name = "edtMonthCashEx";
            this.edtMonthCashEx.ReadOnly = true;
            this.edtMonthCashEx.Size = new System.Drawing.Size(0x25e, 0x17);
            this.edtMonthCashEx.TabIndex = 9;
            this.labelX10.AutoSize = true;
            this.labelX10.BackColor = Color.Transparent;
            this.labelX10.BackgroundStyle.Class = "";
            this.labelX10.Location = new System.Drawing.Point(0x12, 0x138);
            this.labelX10.Name = "labelX10";
            this.labelX10.Size = new System.Drawing.Size(0x69, 0x12);
            this.labelX10.TabIndex = 0x5d;
            this.labelX10.Text = "每月取现可用余额";
            this.edtMonthCash.ChnRight = true;
            this.edtMonthCash.DispChn = true;
            this.edtMonthCash.Location = new System.Drawing.Point(0x81, 0x115);
            this.edtMonthCash.Margin = new Padding(0);
            this.edtMonthCash.Name = "edtMonthCash";
            this.edtMonthCash.ReadOnly = false;
            this.edtMonthCash.Size = new System.Drawing.Size(0x25e, 0x17);
            this.edtMonthCash.TabIndex = 8;
            this.labelX11.AutoSize = true;
            this.labelX11.BackColor = Color.Transparent;
            this.labelX11.BackgroundStyle.Class = "";
            this.labelX11.Location = new System.Drawing.Point(0x2a, 0x117);
            this.labelX11.Name = "labelX11";
            this.labelX11.Size = new System.Drawing.Size(0x51, 0x12);
            this.labelX11.TabIndex = 0x5b;
            this.labelX11.Text = "每月取现限额";
            this.labelX12.AutoSize = true;
            this.labelX12.BackColor = Color.Transparent;
            this.labelX12.BackgroundStyle.Class = "";
            this.labelX12.Location = new System.Drawing.Point(0x12, 0xf6);
            this.labelX12.Name = "labelX12";
            this.labelX12.Size = new System.Drawing.Size(0x69, 0x12);
            this.labelX12.TabIndex = 90;
            this.labelX12.Text = "每月支出可用余额";
            this.edtMonthPayEx.ChnRight = true;
            this.edtMonthPayEx.DispChn = true;
            this.edtMonthPayEx.Location = new System.Drawing.Point(0x81, 0xf4);
            this.edtMonthPayEx.Margin = new Padding(0);
            this.edtMonthPayEx.Name = "edtMonthPayEx";
            this.edtMonthPayEx.ReadOnly = true;
            this.edtMonthPayEx.Size = new System.Drawing.Size(0x25e, 0x17);
            this.edtMonthPayEx.TabIndex = 7;
            this.edtMonthPay.ChnRight = true;
            this.edtMonthPay.DispChn = true;
            this.edtMonthPay.Location = new System.Drawing.Point(0x81, 0xd3);
            this.edtMonthPay.Margin = new Padding(0);
            this.edtMonthPay.Name = "edtMonthPay";
            this.edtMonthPay.ReadOnly = false;
            this.edtMonthPay.Size = new System.Drawing.Size(0x25e, 0x17);
            this.edtMonthPay.TabIndex = 6;
            this.labelX13.AutoSize = true;
            this.labelX13.BackColor = Color.Transparent;
            this.labelX13.BackgroundStyle.Class = "";
            this.labelX13.Location = new System.Drawing.Point(0x2a, 0xd5);
            this.labelX13.Name = "labelX13";
            this.labelX13.Size = new System.Drawing.Size(0x51, 0x12);
            this.labelX13.TabIndex = 0x57;
            this.labelX13.Text = "每月支出限额";
            this.edtDayCashEx.ChnRight = true;
            this.edtDayCashEx.DispChn = true;
            this.edtDayCashEx.Location = new System.Drawing.Point(0x81, 0xb2);
            this.edtDayCashEx.Margin = new Padding(0);
            this.edtDayCashEx.Name = "edtDayCashEx";
            this.edtDayCashEx.ReadOnly = true;
            this.edtDayCashEx.Size = new System.Drawing.Size(0x25e, 0x17);
            this.edtDayCashEx.TabIndex = 5;
            this.labelX5.AutoSize = true;
            this.labelX5.BackColor = Color.Transparent;
            this.labelX5.BackgroundStyle.Class = "";
            this.labelX5.Location = new System.Drawing.Point(0x12, 180);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(0x69, 0x12);
            this.labelX5.TabIndex = 0x55;
            this.labelX5.Text = "每日取现可用余额";
            this.edtDayCash.ChnRight = true;
            this.edtDayCash.DispChn = true;
            this.edtDayCash.Location = new System.Drawing.Point(0x81, 0x91);
            this.edtDayCash.Margin = new Padding(0);
            this.edtDayCash.Name = "edtDayCash";
            this.edtDayCash.ReadOnly = false;
            this.edtDayCash.Size = new System.Drawing.Size(0x25e, 0x17);
            this.edtDayCash.TabIndex = 4;
            this.labelX8.AutoSize = true;
            this.labelX8.BackColor = Color.Transparent;
            this.labelX8.BackgroundStyle.Class = "";
            this.labelX8.Location = new System.Drawing.Point(0x2a, 0x93);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(0x51, 0x12);
            this.labelX8.TabIndex = 0x53;
            this.labelX8.Text = "每日取现限额";
            this.labelX9.AutoSize = true;
            this.labelX9.BackColor = Color.Transparent;
            this.labelX9.BackgroundStyle.Class = "";
            this.labelX9.Location = new System.Drawing.Point(0x12, 0x72);
            this.labelX9.Name = "labelX9";
            this.labelX9.Size = new System.Drawing.Size(0x69, 0x12);
            this.labelX9.TabIndex = 0x52;
            this.labelX9.Text = "每日支出可用余额";
            this.edtDayPay.ChnRight = true;
            this.edtDayPay.DispChn = true;
            this.edtDayPay.Location = new System.Drawing.Point(0x81, 0x4f);
            this.edtDayPay.Margin = new Padding(0);
            this.edtDayPay.Name = "edtDayPay";
            this.edtDayPay.ReadOnly = false;
            this.edtDayPay.Size = new System.Drawing.Size(0x25e, 0x17);
            this.edtDayPay.TabIndex = 2;
            this.labelX4.AutoSize = true;
            this.labelX4.BackColor = Color.Transparent;
            this.labelX4.BackgroundStyle.Class = "";
            this.labelX4.Location = new System.Drawing.Point(0x2a, 0x51);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(0x51, 0x12);
            this.labelX4.TabIndex = 0x4f;
            this.labelX4.Text = "每日支出限额";
            this.edtSinCash.ChnRight = true;
            this.edtSinCash.DispChn = true;
            this.edtSinCash.Font = new System.Drawing.Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.edtSinCash.Location = new System.Drawing.Point(0x81, 0x2e);
            this.edtSinCash.Margin = new Padding(0);
            this.edtSinCash.Name = "edtSinCash";
            this.edtSinCash.ReadOnly = false;
            this.edtSinCash.Size = new System.Drawing.Size(0x25e, 0x17);
            this.edtSinCash.TabIndex = 1;
            this.labelX3.AutoSize = true;
            this.labelX3.BackColor = Color.Transparent;
            this.labelX3.BackgroundStyle.Class = "";
            this.labelX3.Location = new System.Drawing.Point(0x2a, 0x30);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(0x51, 0x12);
            this.labelX3.TabIndex = 0x4d;
            this.labelX3.Text = "单笔取现限额";
            this.labelX2.AutoSize = true;
            this.labelX2.BackColor = Color.Transparent;
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.Location = new System.Drawing.Point(0x2a, 15);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(0x51, 0x12);
            this.labelX2.TabIndex = 0x4c;
            this.labelX2.Text = "单笔支出限额";
            this.edtSinPay.ChnRight = true;
            this.edtSinPay.DispChn = true;
            this.edtSinPay.Location = new System.Drawing.Point(0x81, 13);
            this.edtSinPay.Margin = new Padding(0);
            this.edtSinPay.Name = "edtSinPay";
            this.edtSinPay.ReadOnly = false;
            this.edtSinPay.Size = new System.Drawing.Size(0x25e, 0x17);
            this.edtSinPay.TabIndex = 0;
            this.btnQry.AccessibleRole = AccessibleRole.PushButton;
            this.btnQry.BackColor = Color.Transparent;
            this.btnQry.Location = new System.Drawing.Point(0x4d, 0x30);
            this.btnQry.Name = "btnQry";
            this.btnQry.Size = new System.Drawing.Size(0x4b, 0x19);
            this.btnQry.TabIndex = 1;
            this.btnQry.Text = "查询";
            this.btnQry.Click += new EventHandler(this.btnQry_Click);
            base.ClientSize = new Size(820, 0x2af);
            base.Name = "FrmSetPayLimit";
            base.TabText = "设置账户支付限额";
            this.Text = "设置账户支付限额";
            base.Load += new EventHandler(this.FrmSetPayLimit_Load);
            base.groupPanel1.ResumeLayout(false);
            base.groupPanel1.PerformLayout();
            base.ribbonClient.ResumeLayout(false);
            this.groupPanel2.ResumeLayout(false);
            this.groupPanel2.PerformLayout();
            base.ResumeLayout(false);
        }

        public override void Init()
        {
            base.Init();
            // For two specific operator numbers, the combo is filled from the special account list
            // kept under "AcctAuthObj" in the data pool, not by the combo's own query.
            if ((ClientInfo.GetFieldByName("OpNo") == "0001") || (ClientInfo.GetFieldByName("OpNo") == "0002"))
            {
                // The combo is cleared first. Any exception while reading or adding accounts is
                // caught and dropped, so the combo can end up empty or partly filled.
                try
                {
                    this.cmbDbAcct.Items.Clear();
                    csAccountQuery databyKey = (csAccountQuery)this.DataPoolObj.GetDatabyKey("AcctAuthObj");
                    StringCollection specialAcctList = databyKey.getSpecialAcctList("");
                    foreach (string str in specialAcctList)
                    {
                        this.cmbDbAcct.Items.Add(str);
                    }
                }
                catch (Exception)
                {
                }
            }
            else
            {
                // Every other operator gets the combo's own CQRA03 fill, with AcctType and CurType
                // reset before FillData.
                this.cmbDbAcct.TransCode = "CQRA03";
                this.cmbDbAcct.AcctType = "";
                this.cmbDbAcct.CurType = "";
                this.cmbDbAcct.FillData();
            }
        }

        /// <summary>
        /// Builds the query request. Province, account and currency are taken from the selected
        /// combo text through Account.GetSubItem. After the base package is built, its transaction
        /// code is overwritten with CQRA03 and the three account nodes are inserted.
        /// </summary>
        private bool MakeQryPayLmtPackage()
        {
            string subItem = Account.GetSubItem(this.cmbDbAcct.Text, csAccountQuery.dataID.prov);
            string str2 = Account.GetSubItem(this.cmbDbAcct.Text, csAccountQuery.dataID.Acct);
            string str3 = Account.GetSubItem(this.cmbDbAcct.Text, csAccountQuery.dataID.Money);
            base.MakePackage();
            base.OperXmlObj.updateXmlNode(pubGlobDef._CCTRANSCODE, "CQRA03");
            base.OperXmlObj.insertXmlNode(pubGlobDef._CMP_DBPROV, subItem, InsertModeType.SingleNode_OutErr);
            base.OperXmlObj.insertXmlNode(pubGlobDef._CMP_DBACCNO, str2, InsertModeType.SingleNode_OutErr);
            base.OperXmlObj.insertXmlNode(pubGlobDef._CMP_DBCUR, str3, InsertModeType.SingleNode_OutErr);
            return true;
        }

        /// <summary>
        /// Builds the update request. It starts from the base package, switches the transaction
        /// code to CMRA00, adds the account nodes, then writes all eight limit values as
        /// Value.ToString().
        /// </summary>
        protected override bool MakePackage()
        {
            base.MakePackage();
            string subItem = Account.GetSubItem(this.cmbDbAcct.Text, csAccountQuery.dataID.prov);
            string str2 = Account.GetSubItem(this.cmbDbAcct.Text, csAccountQuery.dataID.Acct);
            string str3 = Account.GetSubItem(this.cmbDbAcct.Text, csAccountQuery.dataID.Money);
            base.OperXmlObj.updateXmlNode(pubGlobDef._CCTRANSCODE, "CMRA00");
            base.OperXmlObj.insertXmlNode(pubGlobDef._CMP_DBPROV, subItem, InsertModeType.SingleNode_OutErr);
            base.OperXmlObj.insertXmlNode(pubGlobDef._CMP_DBACCNO, str2, InsertModeType.SingleNode_OutErr);
            base.OperXmlObj.insertXmlNode(pubGlobDef._CMP_DBCUR, str3, InsertModeType.SingleNode_OutErr);
            base.OperXmlObj.insertXmlNode(pubGlobDef._CORP_SGLCASHLMT, this.edtSinCash.Value.ToString(), InsertModeType.SingleNode_OutErr);
            base.OperXmlObj.insertXmlNode(pubGlobDef._CORP_SGLPAYLMT, this.edtSinPay.Value.ToString(), InsertModeType.SingleNode_OutErr);
            base.OperXmlObj.insertXmlNode(pubGlobDef._CORP_DAYCASHLMT, this.edtDayCash.Value.ToString(), InsertModeType.SingleNode_OutErr);
            base.OperXmlObj.insertXmlNode(pubGlobDef._CORP_DAYPAYLMT, this.edtDayPay.Value.ToString(), InsertModeType.SingleNode_OutErr);
            base.OperXmlObj.insertXmlNode(pubGlobDef._CORP_MONCASHLMT, this.edtMonthCash.Value.ToString(), InsertModeType.SingleNode_OutErr);
            base.OperXmlObj.insertXmlNode(pubGlobDef._CORP_MONPAYLMT, this.edtMonthPay.Value.ToString(), InsertModeType.SingleNode_OutErr);
            base.OperXmlObj.insertXmlNode(pubGlobDef._CORP_APERCASHLMT, this.edtDurCash.Value.ToString(), InsertModeType.SingleNode_OutErr);
            base.OperXmlObj.insertXmlNode(pubGlobDef._CORP_APERPAYLMT, this.edtDurPay.Value.ToString(), InsertModeType.SingleNode_OutErr);
            // Both dates are sent as eight-digit year, month and day text, the same format
            // ShowQryPayLmt parses back.
            base.OperXmlObj.insertXmlNode(pubGlobDef._CORP_STARTDATE, this.edtStart.Value.ToString("yyyyMMdd"), InsertModeType.SingleNode_OutErr);
            base.OperXmlObj.insertXmlNode(pubGlobDef._CORP_ENDDATE, this.edtEnd.Value.ToString("yyyyMMdd"), InsertModeType.SingleNode_OutErr);
            return true;
        }

        /// <summary>
        /// Used as the display step of the query. It copies each limit node from the reply into its
        /// editor.
        /// </summary>
        private bool ShowQryPayLmt()
        {
            this.edtSinCash.Text = base.OperXmlObj.getXmlNodeText(pubGlobDef._CORP_SGLCASHLMT);
            this.edtSinPay.Text = base.OperXmlObj.getXmlNodeText(pubGlobDef._CORP_SGLPAYLMT);
            this.edtDayCash.Text = base.OperXmlObj.getXmlNodeText(pubGlobDef._CORP_DAYCASHLMT);
            this.edtDayCashEx.Text = Convert.ToString((double)(Convert.ToDouble(base.OperXmlObj.getXmlNodeText(pubGlobDef._CORP_DAYCASHLMT)) - Convert.ToDouble(base.OperXmlObj.getXmlNodeText(pubGlobDef._CORP_DAYCASHOLMT))));
            this.edtDayPay.Text = base.OperXmlObj.getXmlNodeText(pubGlobDef._CORP_DAYPAYLMT);
            this.edtDayPayEx.Text = Convert.ToString((double)(Convert.ToDouble(base.OperXmlObj.getXmlNodeText(pubGlobDef._CORP_DAYPAYLMT)) - Convert.ToDouble(base.OperXmlObj.getXmlNodeText(pubGlobDef._CORP_DAYPAYOLMT))));
            this.edtMonthCash.Text = base.OperXmlObj.getXmlNodeText(pubGlobDef._CORP_MONCASHLMT);
            this.edtMonthCashEx.Text = Convert.ToString((double)(Convert.ToDouble(base.OperXmlObj.getXmlNodeText(pubGlobDef._CORP_MONCASHLMT)) - Convert.ToDouble(base.OperXmlObj.getXmlNodeText(pubGlobDef._CORP_MONCASHOLMT))));
            this.edtMonthPay.Text = base.OperXmlObj.getXmlNodeText(pubGlobDef._CORP_MONPAYLMT);
            this.edtMonthPayEx.Text = Convert.ToString((double)(Convert.ToDouble(base.OperXmlObj.getXmlNodeText(pubGlobDef._CORP_MONPAYLMT)) - Convert.ToDouble(base.OperXmlObj.getXmlNodeText(pubGlobDef._CORP_MONPAYOLMT))));
            this.edtDurCash.Text = base.OperXmlObj.getXmlNodeText(pubGlobDef._CORP_APERCASHLMT);
            this.edtDurPay.Text = base.OperXmlObj.getXmlNodeText(pubGlobDef._CORP_APERPAYLMT);
            string xmlNodeText = base.OperXmlObj.getXmlNodeText(pubGlobDef._CORP_STARTDATE);
            string str2 = base.OperXmlObj.getXmlNodeText(pubGlobDef._CORP_ENDDATE);
            // A blank date node leaves that picker at its current value. A non-blank one must
            // match yyyyMMdd exactly, or ParseExact throws.
            if (xmlNodeText.Trim() != "")
            {
                this.edtStart.Value = DateTime.ParseExact(base.OperXmlObj.getXmlNodeText(pubGlobDef._CORP_STARTDATE), "yyyyMMdd", null);
            }
            if (str2.Trim() != "")
            {
                this.edtEnd.Value = DateTime.ParseExact(base.OperXmlObj.getXmlNodeText(pubGlobDef._CORP_ENDDATE), "yyyyMMdd", null);
            }
            return true;
        }

        /// <summary>
        /// The success message appears only when SubmitTrans returns true. A false result does
        /// nothing further here.
        /// </summary>
        protected override void btnSubmit_Click(object sender, EventArgs e)
        {
            if (!base.SubmitTrans())
            {
            }
            else
            {
                PubDialog.ShowDlgForm("支付限额设置成功", pubDlgInfo.mt_Information, 0);
            }
        }

        /// <summary>
        /// Points the three base delegates at the query variants before calling base.Submit. The
        /// base form's validation, packaging and display during this call therefore use
        /// CheckQryData, MakeQryPayLmtPackage and ShowQryPayLmt.
        /// </summary>
        private void btnQry_Click(object sender, EventArgs e)
        {
            base.DegMakePackage = new FrmQryInherit.DegMethod(this.MakeQryPayLmtPackage);
            base.DegCheckData = new FrmQryInherit.DegMethod(this.CheckQryData);
            base.DegShowRecvMsg = new FrmQryInherit.DegMethod(this.ShowQryPayLmt);
            if (!base.Submit())
            {
            }
        }
    }
}
