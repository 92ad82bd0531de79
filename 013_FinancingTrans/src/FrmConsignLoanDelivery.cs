/*
 * Runs the entrusted-loan issue screen: the user picks a lending account, enters a 15-digit
 * contract number, looks the contract up, then enters an amount and dates and submits. Init,
 * called from the Load handler, sets the main transaction code and creates three transaction
 * strategies: one lists contract numbers, one looks up a contract and one sends a follow-up
 * transaction. Their packages are built through each strategy's OperXmlObj, apart from the form's
 * own. Lookup replies fill read-only boxes, and the submit path builds the main package from the
 * account's parts and the inputs. Changing the account clears the contract list, the imported rows
 * and the shown values.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ElbeMex;
using OperClass;
using pubField;
using PubControl;
using ZenbeNor;
using TransStrategy;

namespace FinancingTrans
{
    public class FrmConsignLoanDelivery : FrmQryInherit
    {
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel2;
        private PubControl.UCcombox cmbAgreeMent;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.ButtonX btnQryAgreement;
        private DevComponents.DotNetBar.ButtonX btnQry;
        private PubControl.UCmoney uCmoney;
        private DevComponents.DotNetBar.Controls.TextBoxX tbxRate;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.Controls.TextBoxX tbxDate;
        private DevComponents.DotNetBar.Controls.TextBoxX tbxAccNo;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.LabelX UseUpLimit;
        private DevComponents.DotNetBar.Controls.TextBoxX tbxCorpName;
        private DevComponents.DotNetBar.LabelX CorpCur;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel4;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel3;
        private PubControl.UCmoney uCmoneySet;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.DotNetBar.LabelX labelX8;
        private System.Windows.Forms.DateTimePicker dtpEnd;
        private System.Windows.Forms.DateTimePicker dtpStart;
        private PubControl.UCcombox UCCur;
        private DevComponents.DotNetBar.LabelX labelX9;
        private PubControl.UCcombox ucProv;
        private DevComponents.DotNetBar.LabelX labelX10;
        private PubControl.UcNum txtCrAccNo;
        private PubControl.UCcombox tbxUse;
        private PubControl.UcNum ucAgreeNo;
        private DevComponents.DotNetBar.LabelX labelX11;
        private DevComponents.DotNetBar.LabelX labelX12;
        private DevComponents.DotNetBar.Controls.TextBoxX tbxRecvNo;
        private DevComponents.DotNetBar.Controls.TextBoxX tbxEndDate;
        private DevComponents.DotNetBar.LabelX labelX13;
        /// <summary>
        /// Strategy for the follow-up CFRT37 transaction, created in Init. makeSeCondTransPackage
        /// copies its fields from the form's own package, so that package must already hold the
        /// main transaction's data when it is built.
        /// </summary>
        private TransStrategyClass tSecondTran;


        /// <summary>
        /// 资源清理
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit Dispose, not when disposing is
            // false.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.groupPanel2 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.tbxEndDate = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX13 = new DevComponents.DotNetBar.LabelX();
            this.labelX12 = new DevComponents.DotNetBar.LabelX();
            this.tbxRecvNo = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.ucAgreeNo = new PubControl.UcNum();
            this.labelX11 = new DevComponents.DotNetBar.LabelX();
            this.tbxUse = new PubControl.UCcombox();
            this.txtCrAccNo = new PubControl.UcNum();
            this.dtpEnd = new System.Windows.Forms.DateTimePicker();
            this.dtpStart = new System.Windows.Forms.DateTimePicker();
            this.ucProv = new PubControl.UCcombox();
            this.UCCur = new PubControl.UCcombox();
            this.uCmoneySet = new PubControl.UCmoney();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.labelX10 = new DevComponents.DotNetBar.LabelX();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.groupPanel3 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.uCmoney = new PubControl.UCmoney();
            this.tbxRate = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.tbxDate = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.tbxAccNo = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.UseUpLimit = new DevComponents.DotNetBar.LabelX();
            this.tbxCorpName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.CorpCur = new DevComponents.DotNetBar.LabelX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.btnQry = new DevComponents.DotNetBar.ButtonX();
            this.btnQryAgreement = new DevComponents.DotNetBar.ButtonX();
            this.cmbAgreeMent = new PubControl.UCcombox();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.groupPanel4 = new DevComponents.DotNetBar.Controls.GroupPanel();
            groupPanel1.SuspendLayout();
            ribbonClient.SuspendLayout();
            this.groupPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupPanel1
            // 
            this.groupPanel1.Size = new System.Drawing.Size(796, 81);
            // 
            // 
            // 
            this.groupPanel1.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel1.Style.BackColorGradientAngle = 90;
            this.groupPanel1.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel1.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderBottomWidth = 1;
            this.groupPanel1.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel1.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderLeftWidth = 1;
            this.groupPanel1.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderRightWidth = 1;
            this.groupPanel1.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderTopWidth = 1;
            this.groupPanel1.Style.CornerDiameter = 4;
            this.groupPanel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel1.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel1.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // labelAccNo
            // 
            this.labelAccNo.Size = new System.Drawing.Size(56, 16);
            this.cmbDbAcct.SelectedIndexChanged += new System.EventHandler(this.cmbDbAcct_SelectedIndexChanged);
            // 
            // btnSubmit
            // 
            this.btnSubmit.Location = new System.Drawing.Point(673, 490);
            // 
            // ribbonClient
            // 
            this.ribbonClient.AutoScroll = false;
            this.ribbonClient.Controls.Add(this.groupPanel4);
            this.ribbonClient.Controls.Add(this.groupPanel2);
            this.ribbonClient.Style.Class = "RibbonClientPanel";
            this.ribbonClient.Controls.SetChildIndex(this.btnReport, 0);
            this.ribbonClient.Controls.SetChildIndex(this.btnImport, 0);
            this.ribbonClient.Controls.SetChildIndex(this.groupPanel1, 0);
            this.ribbonClient.Controls.SetChildIndex(this.groupPanel2, 0);
            this.ribbonClient.Controls.SetChildIndex(this.btnSubmit, 0);
            this.ribbonClient.Controls.SetChildIndex(this.groupPanel4, 0);
            // 
            // groupPanel2
            // 
            this.groupPanel2.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.groupPanel2.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel2.Controls.Add(this.tbxEndDate);
            this.groupPanel2.Controls.Add(this.labelX13);
            this.groupPanel2.Controls.Add(this.labelX12);
            this.groupPanel2.Controls.Add(this.tbxRecvNo);
            this.groupPanel2.Controls.Add(this.ucAgreeNo);
            this.groupPanel2.Controls.Add(this.labelX11);
            this.groupPanel2.Controls.Add(this.tbxUse);
            this.groupPanel2.Controls.Add(this.txtCrAccNo);
            this.groupPanel2.Controls.Add(this.dtpEnd);
            this.groupPanel2.Controls.Add(this.dtpStart);
            this.groupPanel2.Controls.Add(this.ucProv);
            this.groupPanel2.Controls.Add(this.UCCur);
            this.groupPanel2.Controls.Add(this.uCmoneySet);
            this.groupPanel2.Controls.Add(this.labelX5);
            this.groupPanel2.Controls.Add(this.labelX6);
            this.groupPanel2.Controls.Add(this.labelX7);
            this.groupPanel2.Controls.Add(this.labelX10);
            this.groupPanel2.Controls.Add(this.labelX9);
            this.groupPanel2.Controls.Add(this.labelX8);
            this.groupPanel2.Controls.Add(this.groupPanel3);
            this.groupPanel2.Controls.Add(this.uCmoney);
            this.groupPanel2.Controls.Add(this.tbxRate);
            this.groupPanel2.Controls.Add(this.labelX2);
            this.groupPanel2.Controls.Add(this.tbxDate);
            this.groupPanel2.Controls.Add(this.tbxAccNo);
            this.groupPanel2.Controls.Add(this.labelX3);
            this.groupPanel2.Controls.Add(this.UseUpLimit);
            this.groupPanel2.Controls.Add(this.tbxCorpName);
            this.groupPanel2.Controls.Add(this.CorpCur);
            this.groupPanel2.Controls.Add(this.labelX4);
            this.groupPanel2.Controls.Add(this.btnQry);
            this.groupPanel2.Controls.Add(this.btnQryAgreement);
            this.groupPanel2.Controls.Add(this.cmbAgreeMent);
            this.groupPanel2.Controls.Add(this.labelX1);
            this.groupPanel2.Location = new System.Drawing.Point(10, 99);
            this.groupPanel2.Name = "groupPanel2";
            this.groupPanel2.Size = new System.Drawing.Size(796, 438);
            // 
            // 
            // 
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
            this.groupPanel2.Style.CornerDiameter = 4;
            this.groupPanel2.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel2.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel2.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel2.TabIndex = 2;
            this.groupPanel2.Text = "查询结果";
            // 
            // tbxEndDate
            // 
            // 
            // 
            // 
            this.tbxEndDate.Border.Class = "TextBoxBorder";
            this.tbxEndDate.Location = new System.Drawing.Point(135, 220);
            this.tbxEndDate.Name = "tbxEndDate";
            this.tbxEndDate.ReadOnly = true;
            this.tbxEndDate.Size = new System.Drawing.Size(136, 21);
            this.tbxEndDate.TabIndex = 48;
            // 
            // labelX13
            // 
            this.labelX13.AutoSize = true;
            this.labelX13.BackColor = System.Drawing.Color.Transparent;
            this.labelX13.Location = new System.Drawing.Point(36, 220);
            this.labelX13.Name = "labelX13";
            this.labelX13.Size = new System.Drawing.Size(68, 16);
            this.labelX13.TabIndex = 47;
            this.labelX13.Text = "合约到期日";
            // 
            // labelX12
            // 
            this.labelX12.AutoSize = true;
            this.labelX12.BackColor = System.Drawing.Color.Transparent;
            this.labelX12.Location = new System.Drawing.Point(408, 100);
            this.labelX12.Name = "labelX12";
            this.labelX12.Size = new System.Drawing.Size(56, 16);
            this.labelX12.TabIndex = 45;
            this.labelX12.Text = "入账账号";
            // 
            // tbxRecvNo
            // 
            // 
            // 
            // 
            this.tbxRecvNo.Border.Class = "TextBoxBorder";
            this.tbxRecvNo.Location = new System.Drawing.Point(507, 100);
            this.tbxRecvNo.Name = "tbxRecvNo";
            this.tbxRecvNo.ReadOnly = true;
            this.tbxRecvNo.Size = new System.Drawing.Size(136, 21);
            this.tbxRecvNo.TabIndex = 46;
            // 
            // ucAgreeNo
            // 
            this.ucAgreeNo.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.ucAgreeNo.Border.Class = "TextBoxBorder";
            this.ucAgreeNo.Location = new System.Drawing.Point(135, 36);
            this.ucAgreeNo.MaxLength = 15;
            this.ucAgreeNo.Name = "ucAgreeNo";
            this.ucAgreeNo.Size = new System.Drawing.Size(356, 21);
            this.ucAgreeNo.TabIndex = 44;
            // 
            // labelX11
            // 
            this.labelX11.AutoSize = true;
            this.labelX11.BackColor = System.Drawing.Color.Transparent;
            this.labelX11.Location = new System.Drawing.Point(49, 41);
            this.labelX11.Name = "labelX11";
            this.labelX11.Size = new System.Drawing.Size(81, 16);
            this.labelX11.TabIndex = 43;
            this.labelX11.Text = "请输入合约号";
            // 
            // tbxUse
            // 
            this.tbxUse.DictIndex = 545;
            this.tbxUse.DisplayMember = "Text";
            this.tbxUse.DispMode = 0;
            this.tbxUse.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.tbxUse.DropDownStype = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.tbxUse.FormattingEnabled = true;
            this.tbxUse.InitValue = "";
            this.tbxUse.ItemHeight = 17;
            this.tbxUse.Location = new System.Drawing.Point(135, 372);
            this.tbxUse.Name = "tbxUse";
            this.tbxUse.Size = new System.Drawing.Size(194, 23);
            this.tbxUse.Sorted = true;
            this.tbxUse.TabIndex = 37;
            // 
            // txtCrAccNo
            // 
            this.txtCrAccNo.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtCrAccNo.Border.Class = "TextBoxBorder";
            this.txtCrAccNo.Location = new System.Drawing.Point(339, 307);
            this.txtCrAccNo.MaxLength = 15;
            this.txtCrAccNo.Name = "txtCrAccNo";
            this.txtCrAccNo.Size = new System.Drawing.Size(306, 21);
            this.txtCrAccNo.TabIndex = 36;
            this.txtCrAccNo.Visible = false;
            // 
            // dtpEnd
            // 
            this.dtpEnd.Location = new System.Drawing.Point(507, 271);
            this.dtpEnd.Name = "dtpEnd";
            this.dtpEnd.Size = new System.Drawing.Size(138, 21);
            this.dtpEnd.TabIndex = 35;
            // 
            // dtpStart
            // 
            this.dtpStart.Location = new System.Drawing.Point(135, 271);
            this.dtpStart.Name = "dtpStart";
            this.dtpStart.Size = new System.Drawing.Size(136, 21);
            this.dtpStart.TabIndex = 35;
            // 
            // ucProv
            // 
            this.ucProv.DictIndex = 40;
            this.ucProv.DisplayMember = "Text";
            this.ucProv.DispMode = 0;
            this.ucProv.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.ucProv.DropDownStype = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.ucProv.FormattingEnabled = true;
            this.ucProv.InitValue = "01";
            this.ucProv.ItemHeight = 17;
            this.ucProv.Location = new System.Drawing.Point(135, 306);
            this.ucProv.Name = "ucProv";
            this.ucProv.Size = new System.Drawing.Size(194, 23);
            this.ucProv.Sorted = true;
            this.ucProv.TabIndex = 34;
            this.ucProv.Visible = false;
            // 
            // UCCur
            // 
            this.UCCur.DictIndex = 41;
            this.UCCur.DisplayMember = "Text";
            this.UCCur.DispMode = 0;
            this.UCCur.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.UCCur.DropDownStype = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.UCCur.FormattingEnabled = true;
            this.UCCur.InitValue = "01";
            this.UCCur.ItemHeight = 17;
            this.UCCur.Location = new System.Drawing.Point(135, 339);
            this.UCCur.Name = "UCCur";
            this.UCCur.Size = new System.Drawing.Size(194, 23);
            this.UCCur.Sorted = true;
            this.UCCur.TabIndex = 34;
            this.UCCur.Visible = false;
            // 
            // uCmoneySet
            // 
            this.uCmoneySet.ChnRight = true;
            this.uCmoneySet.DispChn = true;
            this.uCmoneySet.Location = new System.Drawing.Point(135, 302);
            this.uCmoneySet.Margin = new System.Windows.Forms.Padding(0);
            this.uCmoneySet.Name = "uCmoneySet";
            this.uCmoneySet.ReadOnly = false;
            this.uCmoneySet.Size = new System.Drawing.Size(510, 21);
            this.uCmoneySet.TabIndex = 33;
            // 
            // labelX5
            // 
            this.labelX5.AutoSize = true;
            this.labelX5.BackColor = System.Drawing.Color.Transparent;
            this.labelX5.Location = new System.Drawing.Point(55, 273);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(56, 16);
            this.labelX5.TabIndex = 29;
            this.labelX5.Text = "借款日期";
            // 
            // labelX6
            // 
            this.labelX6.AutoSize = true;
            this.labelX6.BackColor = System.Drawing.Color.Transparent;
            this.labelX6.Location = new System.Drawing.Point(434, 273);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(56, 16);
            this.labelX6.TabIndex = 27;
            this.labelX6.Text = "到期日期";
            // 
            // labelX7
            // 
            this.labelX7.AutoSize = true;
            this.labelX7.BackColor = System.Drawing.Color.Transparent;
            this.labelX7.Location = new System.Drawing.Point(80, 375);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(31, 16);
            this.labelX7.TabIndex = 26;
            this.labelX7.Text = "用途";
            // 
            // labelX10
            // 
            this.labelX10.AutoSize = true;
            this.labelX10.BackColor = System.Drawing.Color.Transparent;
            this.labelX10.Location = new System.Drawing.Point(55, 309);
            this.labelX10.Name = "labelX10";
            this.labelX10.Size = new System.Drawing.Size(56, 16);
            this.labelX10.TabIndex = 28;
            this.labelX10.Text = "入账帐户";
            this.labelX10.Visible = false;
            // 
            // labelX9
            // 
            this.labelX9.AutoSize = true;
            this.labelX9.BackColor = System.Drawing.Color.Transparent;
            this.labelX9.Location = new System.Drawing.Point(80, 342);
            this.labelX9.Name = "labelX9";
            this.labelX9.Size = new System.Drawing.Size(31, 16);
            this.labelX9.TabIndex = 28;
            this.labelX9.Text = "币种";
            this.labelX9.Visible = false;
            // 
            // labelX8
            // 
            this.labelX8.AutoSize = true;
            this.labelX8.BackColor = System.Drawing.Color.Transparent;
            this.labelX8.Location = new System.Drawing.Point(55, 304);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(56, 16);
            this.labelX8.TabIndex = 28;
            this.labelX8.Text = "委托金额";
            // 
            // groupPanel3
            // 
            // 
            // 
            // 
            this.groupPanel3.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel3.Location = new System.Drawing.Point(-3, 79);
            this.groupPanel3.Name = "groupPanel3";
            this.groupPanel3.Size = new System.Drawing.Size(796, 3);
            // 
            // 
            // 
            this.groupPanel3.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel3.Style.BackColorGradientAngle = 90;
            this.groupPanel3.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel3.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel3.Style.BorderBottomWidth = 1;
            this.groupPanel3.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel3.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel3.Style.BorderLeftWidth = 1;
            this.groupPanel3.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel3.Style.BorderRightWidth = 1;
            this.groupPanel3.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel3.Style.BorderTopWidth = 1;
            this.groupPanel3.Style.CornerDiameter = 4;
            this.groupPanel3.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel3.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel3.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel3.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel3.TabIndex = 24;
            // 
            // uCmoney
            // 
            this.uCmoney.ChnRight = true;
            this.uCmoney.DispChn = true;
            this.uCmoney.Location = new System.Drawing.Point(135, 160);
            this.uCmoney.Margin = new System.Windows.Forms.Padding(0);
            this.uCmoney.Name = "uCmoney";
            this.uCmoney.ReadOnly = true;
            this.uCmoney.Size = new System.Drawing.Size(510, 21);
            this.uCmoney.TabIndex = 23;
            // 
            // tbxRate
            // 
            // 
            // 
            // 
            this.tbxRate.Border.Class = "TextBoxBorder";
            this.tbxRate.Location = new System.Drawing.Point(507, 189);
            this.tbxRate.Name = "tbxRate";
            this.tbxRate.ReadOnly = true;
            this.tbxRate.Size = new System.Drawing.Size(138, 21);
            this.tbxRate.TabIndex = 20;
            // 
            // labelX2
            // 
            this.labelX2.AutoSize = true;
            this.labelX2.BackColor = System.Drawing.Color.Transparent;
            this.labelX2.Location = new System.Drawing.Point(43, 102);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(68, 16);
            this.labelX2.TabIndex = 16;
            this.labelX2.Text = "借款人账号";
            // 
            // tbxDate
            // 
            // 
            // 
            // 
            this.tbxDate.Border.Class = "TextBoxBorder";
            this.tbxDate.Location = new System.Drawing.Point(135, 189);
            this.tbxDate.Name = "tbxDate";
            this.tbxDate.ReadOnly = true;
            this.tbxDate.Size = new System.Drawing.Size(136, 21);
            this.tbxDate.TabIndex = 19;
            // 
            // tbxAccNo
            // 
            // 
            // 
            // 
            this.tbxAccNo.Border.Class = "TextBoxBorder";
            this.tbxAccNo.Location = new System.Drawing.Point(135, 100);
            this.tbxAccNo.Name = "tbxAccNo";
            this.tbxAccNo.ReadOnly = true;
            this.tbxAccNo.Size = new System.Drawing.Size(207, 21);
            this.tbxAccNo.TabIndex = 21;
            // 
            // labelX3
            // 
            this.labelX3.AutoSize = true;
            this.labelX3.BackColor = System.Drawing.Color.Transparent;
            this.labelX3.Location = new System.Drawing.Point(43, 132);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(68, 16);
            this.labelX3.TabIndex = 18;
            this.labelX3.Text = "借款人户名";
            // 
            // UseUpLimit
            // 
            this.UseUpLimit.BackColor = System.Drawing.Color.Transparent;
            this.UseUpLimit.Location = new System.Drawing.Point(415, 188);
            this.UseUpLimit.Name = "UseUpLimit";
            this.UseUpLimit.Size = new System.Drawing.Size(75, 23);
            this.UseUpLimit.TabIndex = 15;
            this.UseUpLimit.Text = "年利率";
            // 
            // tbxCorpName
            // 
            // 
            // 
            // 
            this.tbxCorpName.Border.Class = "TextBoxBorder";
            this.tbxCorpName.Location = new System.Drawing.Point(135, 130);
            this.tbxCorpName.Name = "tbxCorpName";
            this.tbxCorpName.ReadOnly = true;
            this.tbxCorpName.Size = new System.Drawing.Size(510, 21);
            this.tbxCorpName.TabIndex = 22;
            // 
            // CorpCur
            // 
            this.CorpCur.AutoSize = true;
            this.CorpCur.BackColor = System.Drawing.Color.Transparent;
            this.CorpCur.Location = new System.Drawing.Point(55, 191);
            this.CorpCur.Name = "CorpCur";
            this.CorpCur.Size = new System.Drawing.Size(56, 16);
            this.CorpCur.TabIndex = 14;
            this.CorpCur.Text = "合约期限";
            // 
            // labelX4
            // 
            this.labelX4.AutoSize = true;
            this.labelX4.BackColor = System.Drawing.Color.Transparent;
            this.labelX4.Location = new System.Drawing.Point(55, 162);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(56, 16);
            this.labelX4.TabIndex = 17;
            this.labelX4.Text = "可用额度";
            // 
            // btnQry
            // 
            this.btnQry.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnQry.Location = new System.Drawing.Point(658, 45);
            this.btnQry.Name = "btnQry";
            this.btnQry.Size = new System.Drawing.Size(75, 23);
            this.btnQry.TabIndex = 8;
            this.btnQry.Text = "合约查询";
            this.btnQry.Click += new System.EventHandler(this.btnQry_Click);
            // 
            // btnQryAgreement
            // 
            this.btnQryAgreement.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnQryAgreement.Location = new System.Drawing.Point(658, 14);
            this.btnQryAgreement.Name = "btnQryAgreement";
            this.btnQryAgreement.Size = new System.Drawing.Size(75, 23);
            this.btnQryAgreement.TabIndex = 8;
            this.btnQryAgreement.Text = "合约号查询";
            this.btnQryAgreement.Visible = false;
            this.btnQryAgreement.Click += new System.EventHandler(this.btnQryAgreement_Click);
            // 
            // cmbAgreeMent
            // 
            this.cmbAgreeMent.DictIndex = -1;
            this.cmbAgreeMent.DisplayMember = "Text";
            this.cmbAgreeMent.DispMode = 0;
            this.cmbAgreeMent.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbAgreeMent.DropDownStype = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.cmbAgreeMent.FormattingEnabled = true;
            this.cmbAgreeMent.InitValue = "";
            this.cmbAgreeMent.ItemHeight = 17;
            this.cmbAgreeMent.Location = new System.Drawing.Point(135, 14);
            this.cmbAgreeMent.Name = "cmbAgreeMent";
            this.cmbAgreeMent.Size = new System.Drawing.Size(508, 23);
            this.cmbAgreeMent.Sorted = true;
            this.cmbAgreeMent.TabIndex = 7;
            this.cmbAgreeMent.Visible = false;
            this.cmbAgreeMent.SelectedIndexChanged += new System.EventHandler(this.cmbAgreeMent_SelectedIndexChanged);
            // 
            // labelX1
            // 
            this.labelX1.AutoSize = true;
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            this.labelX1.Location = new System.Drawing.Point(67, 14);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(44, 16);
            this.labelX1.TabIndex = 6;
            this.labelX1.Text = "合约号";
            this.labelX1.Visible = false;
            // 
            // groupPanel4
            // 
            // 
            // 
            // 
            this.groupPanel4.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel4.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel4.Location = new System.Drawing.Point(10, 371);
            this.groupPanel4.Name = "groupPanel4";
            this.groupPanel4.Size = new System.Drawing.Size(796, 5);
            // 
            // 
            // 
            this.groupPanel4.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel4.Style.BackColorGradientAngle = 90;
            this.groupPanel4.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel4.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel4.Style.BorderBottomWidth = 1;
            this.groupPanel4.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel4.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel4.Style.BorderLeftWidth = 1;
            this.groupPanel4.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel4.Style.BorderRightWidth = 1;
            this.groupPanel4.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel4.Style.BorderTopWidth = 1;
            this.groupPanel4.Style.CornerDiameter = 4;
            this.groupPanel4.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel4.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel4.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel4.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel4.TabIndex = 25;
            // 
            // FrmConsignLoanDelivery
            // 
            this.ClientSize = new System.Drawing.Size(1007, 515);
            this.Name = "FrmConsignLoanDelivery";
            this.TabText = "委托贷款发放";
            this.Text = "委托贷款发放";
            this.Load += new System.EventHandler(this.FrmConsignLoanDelivery_Load);
            groupPanel1.ResumeLayout(false);
            groupPanel1.PerformLayout();
            ribbonClient.ResumeLayout(false);
            this.groupPanel2.ResumeLayout(false);
            this.groupPanel2.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Strategy for the CQRA58 contract-number list. It is created in Init, so handlers that
        /// use it rely on Init having run from the Load event.
        /// </summary>
        private TransStrategyClass tQryAgreeNo = null;
        /// <summary>
        /// Strategy for the CQRA60 contract lookup behind btnQry. Init does not call
        /// InitTransAttribute on it when creating it; btnQry_Click does that before each submit.
        /// </summary>
        private TransStrategyClass t8540 = null;

        /// <summary>
        /// 初始化
        /// </summary>
        public FrmConsignLoanDelivery()
        {
            // Only builds the controls. Transaction setup waits for Init, which the Load handler
            // calls.
            InitializeComponent();
        }

        private void btnQryAgreement_Click(object sender, EventArgs e)
        {
            // The delegates are reassigned on every click, so Submit is handed this form's check,
            // build and display methods each time.
            InitTransAttribute(tQryAgreeNo);
            tQryAgreeNo.DegCheckData = CheckQryAgreeNo;
            tQryAgreeNo.DegMakePackage = MakeQryAgreeNoPackage;
            tQryAgreeNo.DegShowRecvMsg = ShowQryAgreePackage;
            tQryAgreeNo.Submit();
        }
    
        private bool CheckQryAgreeNo()
        {
            // The list request is built from the selected account, so one must be chosen first; a
            // negative index means none is.
            if (cmbDbAcct.SelectedIndex < 0)
            {
                PubDialog.ShowDlgForm("请选择账号,查询合约号", pubDlgInfo.mt_Information, 0);
                return false;
            }
            return true;
        }

        private bool MakeQryAgreeNoPackage()
        {
            // Account.GetSubItem reads one part of the selected account entry's text (province,
            // account or currency). Each call reads the same cmbDbAcct.Text.
            string dbProv = Account.GetSubItem(cmbDbAcct.Text, csAccountQuery.dataID.prov);
            string dbacc = Account.GetSubItem(cmbDbAcct.Text, csAccountQuery.dataID.Acct);
            string dbcur = Account.GetSubItem(cmbDbAcct.Text, csAccountQuery.dataID.Money);

            tQryAgreeNo.MakePackage();
            tQryAgreeNo.OperXmlObj.updateXmlNode(pubGlobDef._CCTRANSCODE, "CQRA58");
            tQryAgreeNo.OperXmlObj.insertXmlNode(pubGlobDef._CMP_DBCUR, dbcur, InsertModeType.SingleNode_Modification);//币种
            // The debit account sent is the province code followed by the account. For example,
            // "12" and "3456" give "123456".
            tQryAgreeNo.OperXmlObj.insertXmlNode(pubGlobDef._CMP_DBACCNO, dbProv + dbacc, InsertModeType.SingleNode_Modification);
            tQryAgreeNo.OperXmlObj.insertXmlNode(pubGlobDef._CMP_CONFLAG, "0", InsertModeType.SingleNode_Modification);
            tQryAgreeNo.OperXmlObj.insertXmlNode(pubGlobDef._CORP_CONTRACTNO, "00000000000000000", InsertModeType.SingleNode_Modification);
            tQryAgreeNo.OperXmlObj.insertXmlNode(pubGlobDef._CORP_OPTTYPE, "6", InsertModeType.SingleNode_Modification);
            

            return true;
        }

        private bool ShowQryAgreePackage()
        {
            // The list is rebuilt from scratch so numbers from an earlier reply do not mix in. The
            // imported rows are walked from the first record until IsEof.
            this.cmbAgreeMent.Items.Clear();
            tQryAgreeNo.CsDataImportObj.MoveFirst();
            while (!tQryAgreeNo.CsDataImportObj.IsEof())
            {
                this.cmbAgreeMent.Items.Add(tQryAgreeNo.CsDataImportObj.GetFieldByName("ContractNo"));
                tQryAgreeNo.CsDataImportObj.MoveNext();
            }
            // The first contract is selected only if at least one row came back. With none, the
            // combo stays empty and unselected.
            if (this.cmbAgreeMent.Items.Count > 0)
            {
                this.cmbAgreeMent.SelectedIndex = 0;
            }
            return true;
        }

        private void btnQry_Click(object sender, EventArgs e)
        {
            // Attributes are applied again on each click before the delegates are set. Submit then
            // has checkAgree, make8540Package and show8540Data to work with.
            InitTransAttribute(t8540);
            t8540.DegCheckData = checkAgree;
            t8540.DegMakePackage = make8540Package;
            t8540.DegShowRecvMsg = show8540Data;
            t8540.Submit();
        }

        /// <summary>
        /// Builds a CQRA51 contract query on the form's own package rather than a strategy's. The
        /// contract field is the province code plus the entered number, the same key
        /// make8540Package sends.
        /// </summary>
        private bool MakeQryAgree()
        {
            base.MakePackage();
            OperXmlObj.updateXmlNode(pubGlobDef._CCTRANSCODE, "CQRA51");
            string dbprov = Account.GetSubItem(cmbDbAcct.Text, csAccountQuery.dataID.prov);
            
            OperXmlObj.updateXmlNode(pubGlobDef._CORP_CONTRACTNO, dbprov + ucAgreeNo.Text);
            return true;
        }

        private bool ShowAgreeInfo()
        {
            // The returned debit account is compared with the account part alone here, without the
            // province prefix that show8540Data includes in its comparison.
            if (OperXmlObj.getXmlNodeText(pubGlobDef._CMP_DBACCNO).Trim() != Account.GetSubItem(cmbDbAcct.Text, csAccountQuery.dataID.Acct).Trim())
            {
                PubDialog.ShowDlgForm("此合约的放款账号与当前所选帐户不符，请选择正确的放款帐户", pubDlgInfo.mt_Information, 0);
                return false;
            }
            tbxAccNo.Text = OperXmlObj.getXmlNodeText(pubGlobDef._CMP_DBACCNO);
            tbxCorpName.Text = OperXmlObj.getXmlNodeText(pubGlobDef._CORP_DBACCNAME);
            tbxDate.Text = OperXmlObj.getXmlNodeText(pubGlobDef._CORP_BOOKINGTIME);
            tbxRate.Text = OperXmlObj.getXmlNodeText(pubGlobDef._CORP_BASICRATE);
            // The available balance from the reply fills the amount box beside the 可用额度 label.
            uCmoney.tbxMoney.Text = OperXmlObj.getXmlNodeText(pubGlobDef._ACC_AVAILBAL);

            return true;
        }

        private bool checkAgree()
        {
            // Checks run in this order: contract number present, account text present, then
            // exactly 15 characters after trimming. The first failure shows a dialog and stops the
            // query.
            bool flag = ucAgreeNo.Text.Trim() != "";
            if (!flag)
            {
                PubDialog.ShowDlgForm("请输入柜台开立的合约号", pubDlgInfo.mt_Information, 0);
                return false;
            }
            flag = cmbDbAcct.Text.Trim() != "";
            if (!flag)
            {
                PubDialog.ShowDlgForm("请选择账户", pubDlgInfo.mt_Information, 0);
                return false;
            }

            flag = ucAgreeNo.Text.Trim().Length == 15;
            if (!flag)
            {
                PubDialog.ShowDlgForm("合约号应该是15位，不足请前面补0", pubDlgInfo.mt_Information, 0);
                return false;
            }
           
            return true;
        }

        private bool make8540Package()
        {
            t8540.MakePackage();
            // The transaction code is overwritten after MakePackage with CQRA60, the same code
            // Init created this strategy with.
            t8540.OperXmlObj.updateXmlNode(pubGlobDef._CCTRANSCODE, "CQRA60");
            string dbprov = Account.GetSubItem(cmbDbAcct.Text, csAccountQuery.dataID.prov);

            // The contract key is the province code plus the 15-digit number. For example, "12"
            // and "000000000000123" give "12000000000000123".
            t8540.OperXmlObj.insertXmlNode(pubGlobDef._CORP_CONTRACTNO, dbprov + ucAgreeNo.Text, InsertModeType.SingleNode_Modification);
            return true;            
        }

        private bool show8540Data()
        {
            // The reply's debit account must equal the selected entry's province plus account,
            // both trimmed. Otherwise no box is filled and false is returned, so the previously
            // shown values remain.
            if (t8540.OperXmlObj.getXmlNodeText(pubGlobDef._CMP_DBACCNO).Trim()
                != Account.GetSubItem(cmbDbAcct.Text, csAccountQuery.dataID.prov).Trim()
                + Account.GetSubItem(cmbDbAcct.Text, csAccountQuery.dataID.Acct).Trim())
            {
                PubDialog.ShowDlgForm("此合约的放款账号与当前所选帐户不符，请选择正确的放款帐户", pubDlgInfo.mt_Information, 0);
                return false;
            }

            this.tbxAccNo.Text = t8540.OperXmlObj.getXmlNodeText(pubGlobDef._CMP_DBACCNO);
            this.tbxRecvNo.Text = t8540.OperXmlObj.getXmlNodeText(pubGlobDef._CMP_CRACCNO);
            this.tbxCorpName.Text = t8540.OperXmlObj.getXmlNodeText(pubGlobDef._CORP_DBACCNAME);
            this.tbxDate.Text = t8540.OperXmlObj.getXmlNodeText(pubGlobDef._CORP_BOOKINGTIME);
            this.tbxEndDate.Text = t8540.OperXmlObj.getXmlNodeText(pubGlobDef._CORP_DATECHANGE);
            this.tbxRate.Text = t8540.OperXmlObj.getXmlNodeText(pubGlobDef._CORP_BASICRATE);
            // The amount box is filled from _CORP_USEDSUPLMT here, not from _ACC_AVAILBAL as in
            // ShowAgreeInfo.
            this.uCmoney.tbxMoney.Text = t8540.OperXmlObj.getXmlNodeText(pubGlobDef._CORP_USEDSUPLMT);
            return true;
        }

        protected override void ClearControlValue()
        {
            // Resets the shown contract details and both amount boxes. The amounts go back to
            // "0.00", which is exactly the text CheckData treats as no amount. The contract
            // number, end date and date pickers are left unchanged.
            this.tbxAccNo.Text = "";
            this.tbxCorpName.Text = "";
            tbxRecvNo.Text = "";
            this.tbxDate.Text = "";
            this.tbxRate.Text = "";
            tbxUse.Text = "";
            this.uCmoney.tbxMoney.Text = "0.00";
            this.uCmoneySet.tbxMoney.Text = "0.00";
        }
       
        public override void Init()
        {
            // TransCode is set first so that base.Init and cmbDbAcct below both get CFRT31. The
            // account list is then limited to currency "01" and account type "1".
            TransCode = "CFRT31";
            base.Init();
            cmbDbAcct.TransCode = TransCode;
            cmbDbAcct.CurType = "01";
            cmbDbAcct.AcctType = "1";
            // Each strategy is created from its own transaction code. t8540 gets its attributes
            // later, in btnQry_Click.
            tQryAgreeNo = CreateTransStrategyInstance("CQRA58");
            InitTransAttribute(tQryAgreeNo);
            tSecondTran = CreateTransStrategyInstance("CFRT37");
            InitTransAttribute(tSecondTran);
            t8540 = CreateTransStrategyInstance("CQRA60");
        }
         
        protected override bool CheckData()
        {
            // Validation stops at the first failure and points a balloon at the control that
            // failed.
            bool flag = cmbDbAcct.SelectedIndex >= 0;
            if (!flag)
            {
                balloon("提示", "请选择账户", cmbDbAcct);
                return false;
            }

            // Only the exact text "0.00" counts as no amount, matching the value ClearControlValue
            // writes.
            flag = uCmoneySet.tbxMoney.Text != "0.00";
            if (!flag)
            {
                balloon("提示", "请输入金额", uCmoneySet);
                return false;
            }                        

            flag = ucAgreeNo.Text.Trim() != "";
            if (!flag)
            {
                balloon("提示", "请输入柜台开立的合约号", ucAgreeNo);
                return false;
            }
            flag = cmbDbAcct.Text.Trim() != "";
            if (!flag)
            {
                balloon("提示", "请选择账户", cmbDbAcct);
                return false;
            }
            // This is the same 15-character rule as checkAgree, so a number that passed the lookup
            // also passes here.
            flag = ucAgreeNo.Text.Trim().Length == 15;
            if (!flag)
            {
                balloon("提示", "合约号应该是15位，不足请前面补0", ucAgreeNo);
                return false;
            }
           
            return true;
        }

        protected override bool MakePackage()
        {
            // The main CFRT31 package takes the contract number as typed, without the province
            // prefix the lookups add. The account entry is split into account, province and
            // currency fields.
            base.MakePackage();
            OperXmlObj.updateXmlNode(pubGlobDef._CCTRANSCODE, TransCode);
            OperXmlObj.updateXmlNode(pubGlobDef._CORP_CONTRACTNO, ucAgreeNo.Text);
            // The amount is formatted with two decimals; for example, 1500 becomes "1500.00".
            OperXmlObj.updateXmlNode(pubGlobDef._AMT, this.uCmoneySet.Value.ToString("F2"));
            OperXmlObj.updateXmlNode(pubGlobDef._CMP_DBACCNO, Account.GetSubItem(cmbDbAcct.Text, csAccountQuery.dataID.Acct));
            OperXmlObj.updateXmlNode(pubGlobDef._CMP_DBPROV, Account.GetSubItem(cmbDbAcct.Text, csAccountQuery.dataID.prov));
            OperXmlObj.updateXmlNode(pubGlobDef._CMP_DBCUR, Account.GetSubItem(cmbDbAcct.Text, csAccountQuery.dataID.Money));
            OperXmlObj.updateXmlNode("/ap/Prov", Account.GetSubItem(cmbDbAcct.Text, csAccountQuery.dataID.prov));
            OperXmlObj.updateXmlNode(pubGlobDef._CMP_PAYMTD, "9");
            // Both picker dates are sent as eight-digit yyyyMMdd strings.
            OperXmlObj.updateXmlNode(pubGlobDef._CORP_OPNDAT, this.dtpStart.Value.ToString("yyyyMMdd"));
            OperXmlObj.updateXmlNode(pubGlobDef._CORP_ORGENDDATE, this.dtpEnd.Value.ToString("yyyyMMdd"));
          
            return true;
        }

        /// <summary>
        /// Nothing from the reply is displayed; btnSubmit_Click reports success instead.
        /// </summary>
        protected override bool ShowRecvMsg()
        {
            return true;
        }

        protected override void btnSubmit_Click(object sender, EventArgs e)
        {
            // Only a true result from SubmitTrans shows the success dialog and resets the fields.
            // On false, the entered values stay on screen.
            if (SubmitTrans())
            {
                PubDialog.ShowDlgForm("提交成功", pubDlgInfo.mt_Information, 0);
                ClearControlValue();
            }
        }

        private void FrmConsignLoanDelivery_Load(object sender, EventArgs e)
        {
            // All transaction setup happens here rather than in the constructor.
            Init();
        }

        private void cmbAgreeMent_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 委托贷款发放的第二步交易的报文
        /// </summary>
        /// <returns></returns>
        private bool makeSeCondTransPackage()
        {
            // Builds CFRT37 in tSecondTran's package by copying values out of the form's own
            // package. It is only meaningful after the main transaction has filled OperXmlObj.
            tSecondTran.MakePackage();
            tSecondTran.OperXmlObj.updateXmlNode(pubGlobDef._CCTRANSCODE, "CFRT37");
            
            // The contract key is the credit province from the form's package followed by its
            // contract number. For example, "12" and "000000000000123" give "12000000000000123".
            string conreactno = OperXmlObj.getXmlNodeText(pubGlobDef._CMP_CRPROV)
                + OperXmlObj.getXmlNodeText(pubGlobDef._CORP_CONTRACTNO);
            tSecondTran.OperXmlObj.updateXmlNode(pubGlobDef._CORP_CONTRACTNO, conreactno);//合约号
            tSecondTran.OperXmlObj.updateXmlNode(pubGlobDef._CMP_POOLTRANTYPE, "91");//交易属性
            tSecondTran.OperXmlObj.updateXmlNode(pubGlobDef._CHANNEL_ASSMESSAGE, "");
            string vbat = OperXmlObj.getXmlNodeText(pubGlobDef._CORP_BILLNO);
            tSecondTran.OperXmlObj.updateXmlNode(pubGlobDef._CORP_VOUCHERBAT, vbat);//票据批号
            tSecondTran.OperXmlObj.updateXmlNode(pubGlobDef._AMT,
             OperXmlObj.getXmlNodeText(pubGlobDef._AMT));//金额
            // The sides swap: the main debit account and province become this transaction's credit
            // account and province.
            tSecondTran.OperXmlObj.updateXmlNode(pubGlobDef._CMP_CRACCNO,
             OperXmlObj.getXmlNodeText(pubGlobDef._CMP_DBACCNO));//贷方
            tSecondTran.OperXmlObj.updateXmlNode(pubGlobDef._CMP_CRPROV,
             OperXmlObj.getXmlNodeText(pubGlobDef._CMP_DBPROV));//机构
            tSecondTran.OperXmlObj.updateXmlNode(pubGlobDef._CMP_BAENDATE,
             OperXmlObj.getXmlNodeText(pubGlobDef._CORP_DATECHANGE));//到期日
            tSecondTran.OperXmlObj.updateXmlNode(pubGlobDef._CORP_RAT,
             OperXmlObj.getXmlNodeText(pubGlobDef._CORP_CONLOANRATE));//年利率
            tSecondTran.OperXmlObj.updateXmlNode(pubGlobDef._CORP_BOOKINGTIME,
             OperXmlObj.getXmlNodeText(pubGlobDef._CORP_BOOKINGTIME));//起期
          
            return true;
        }

        /// <summary>
        /// 发送第二步交易
        /// </summary>
        /// <returns></returns>
        private bool sendScondTrans()
        {
            // Only the build delegate is set here, and Submit's boolean result is passed straight
            // back.
            tSecondTran.DegMakePackage = makeSeCondTransPackage;           
            if (tSecondTran.Submit())
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        private void cmbDbAcct_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Switching accounts invalidates any contract list. The combo is emptied, the strategy
            // gets a fresh csDataImport so old rows are not walked again, and the shown values are
            // cleared.
            this.cmbAgreeMent.Items.Clear();
            tQryAgreeNo.CsDataImportObj = new csDataImport();
            ClearControlValue();
        }
    }
}
