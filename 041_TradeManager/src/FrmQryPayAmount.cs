/*
 * A payment credit enquiry screen for one electronic bill that runs three requests in a row.
 * Leaving the bill number field sends CQRT15 with the chosen debit account, and its reply fills
 * the querier details in the first panel. The send button returns those details as CQRT16. The
 * form's own CheckData, MakePackage and ShowRecvMsg overrides then send CQRT17 with the queried
 * party's code and name, and fill the result panel from its reply. All three requests read account
 * fields from Account at cmbDbAcct.SelectedIndex, so the combo's rows and Account's rows must stay
 * in the same order.
 */
using System;
using System.Windows.Forms;
using System.Xml.Xsl;

using pubField;
using ElbeMex;
using ZenbeNor;
using DalmeLia;
using PubControl;

using BaseFormDll;
using DevComponents.DotNetBar;
using TransStrategy;
namespace TradeManager
{
    public class FrmQryPayAmount : ElbeMex.FrmBaseInherit
    {
        #region Varibles and Property
        private System.ComponentModel.IContainer components = null;
        public DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        public DevComponents.DotNetBar.LabelX labelAmt;
        public DevComponents.DotNetBar.Controls.TextBoxX txtNam;
        public DevComponents.DotNetBar.LabelX labelX7;
        public DevComponents.DotNetBar.LabelX labelX9;
        public DevComponents.DotNetBar.Controls.TextBoxX txtInNb;
        public DevComponents.DotNetBar.LabelX labelX10;
        public DevComponents.DotNetBar.Controls.GroupPanel groupPanel2;
        public DevComponents.DotNetBar.Controls.TextBoxX txtConBnkNam;
        public DevComponents.DotNetBar.LabelX labelX4;
        public DevComponents.DotNetBar.Controls.TextBoxX txtConBnk;
        public DevComponents.DotNetBar.LabelX labelX5;
        public DevComponents.DotNetBar.Controls.TextBoxX txtOpBnkNam;
        public DevComponents.DotNetBar.LabelX labelX2;
        public DevComponents.DotNetBar.Controls.TextBoxX txtOpBnk;
        public DevComponents.DotNetBar.LabelX labelX3;
        public DevComponents.DotNetBar.Controls.TextBoxX txtAccNo;
        public DevComponents.DotNetBar.LabelX labelX6;
        public DevComponents.DotNetBar.Controls.TextBoxX txtOrgCode;
        public DevComponents.DotNetBar.LabelX labelX1;
        public DevComponents.DotNetBar.Controls.TextBoxX txtQriedNam;
        public DevComponents.DotNetBar.LabelX labelX8;
        public DevComponents.DotNetBar.Controls.TextBoxX txtQriedOrgCode;
        public DevComponents.DotNetBar.LabelX labelX11;
        private DevComponents.DotNetBar.ButtonX btnSendCom;
        public PubControl.UcAccount cmbDbAcct;
        public DevComponents.DotNetBar.LabelX labelAccNo;
        public DevComponents.DotNetBar.ButtonX btnAcctSeck;
        private PubControl.UCcombox ucType;
        public DevComponents.DotNetBar.Controls.TextBoxX txtBillAmt;
        public DevComponents.DotNetBar.Controls.TextBoxX txtAceptAmt;
        public DevComponents.DotNetBar.LabelX labelX13;
        public DevComponents.DotNetBar.Controls.TextBoxX txtAceptQty;
        public DevComponents.DotNetBar.LabelX labelX12;
        public DevComponents.DotNetBar.LabelX labelX18;
        public DevComponents.DotNetBar.Controls.TextBoxX txtPdgAmt;
        public DevComponents.DotNetBar.LabelX labelX17;
        public DevComponents.DotNetBar.Controls.TextBoxX txtPdgQty;
        public DevComponents.DotNetBar.LabelX labelX16;
        public DevComponents.DotNetBar.Controls.TextBoxX txtPydAmt;
        public DevComponents.DotNetBar.LabelX labelX15;
        public DevComponents.DotNetBar.Controls.TextBoxX txtPydQty;
        public DevComponents.DotNetBar.LabelX labelX14;
        public DevComponents.DotNetBar.Controls.TextBoxX txtDsrAmtTY;
        public DevComponents.DotNetBar.LabelX labelX21;
        public DevComponents.DotNetBar.Controls.TextBoxX txtDsrQtyTY;
        public DevComponents.DotNetBar.LabelX labelX20;
        public DevComponents.DotNetBar.Controls.TextBoxX txtDsrAmt;
        public DevComponents.DotNetBar.LabelX labelX19;
        public DevComponents.DotNetBar.Controls.TextBoxX txtDsrQty;
        public DevComponents.DotNetBar.Controls.TextBoxX txtDsrAmtLY;
        public DevComponents.DotNetBar.LabelX labelX22;
        public DevComponents.DotNetBar.Controls.TextBoxX txtDsrQtyLY;
        public DevComponents.DotNetBar.LabelX labelX23;
       
        /// <summary>
        /// Account list read from the data pool in init; each request takes Prov, AccNo and Cur
        /// from the row that matches cmbDbAcct.SelectedIndex.
        /// </summary>
        public ZenbeNor.csAccountQuery Account=null;
        #endregion

        /// <summary>
        /// Strategy objects for the CQRT15 and CQRT16 requests, created once in init and reused for
        /// every lookup; they stay null until the form's Load event has run.
        /// </summary>
        public TransStrategy.TransStrategyClass TCQRT15;
        public TransStrategy.TransStrategyClass TCQRT16;


        #region Disposed
        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.ucType = new PubControl.UCcombox();
            this.txtBillAmt = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.cmbDbAcct = new PubControl.UcAccount();
            this.labelAccNo = new DevComponents.DotNetBar.LabelX();
            this.btnAcctSeck = new DevComponents.DotNetBar.ButtonX();
            this.btnSendCom = new DevComponents.DotNetBar.ButtonX();
            this.txtQriedNam = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.txtQriedOrgCode = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX11 = new DevComponents.DotNetBar.LabelX();
            this.txtConBnkNam = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.txtConBnk = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.txtOpBnkNam = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.txtOpBnk = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.txtAccNo = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.txtOrgCode = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.labelAmt = new DevComponents.DotNetBar.LabelX();
            this.txtNam = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.txtInNb = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX10 = new DevComponents.DotNetBar.LabelX();
            this.groupPanel2 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.txtDsrAmtLY = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX22 = new DevComponents.DotNetBar.LabelX();
            this.txtDsrQtyLY = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX23 = new DevComponents.DotNetBar.LabelX();
            this.txtDsrAmtTY = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX21 = new DevComponents.DotNetBar.LabelX();
            this.txtDsrQtyTY = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX20 = new DevComponents.DotNetBar.LabelX();
            this.txtDsrAmt = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX19 = new DevComponents.DotNetBar.LabelX();
            this.txtDsrQty = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX18 = new DevComponents.DotNetBar.LabelX();
            this.txtPdgAmt = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX17 = new DevComponents.DotNetBar.LabelX();
            this.txtPdgQty = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX16 = new DevComponents.DotNetBar.LabelX();
            this.txtPydAmt = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX15 = new DevComponents.DotNetBar.LabelX();
            this.txtPydQty = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX14 = new DevComponents.DotNetBar.LabelX();
            this.txtAceptAmt = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX13 = new DevComponents.DotNetBar.LabelX();
            this.txtAceptQty = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX12 = new DevComponents.DotNetBar.LabelX();
            this.ribbonClient.SuspendLayout();
            this.groupPanel1.SuspendLayout();
            this.groupPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnSubmit
            // 
            this.btnSubmit.Location = new System.Drawing.Point(689, 290);
            this.btnSubmit.Text = "查询";
            // 
            // ribbonClient
            // 
            this.ribbonClient.Controls.Add(this.groupPanel1);
            this.ribbonClient.Controls.Add(this.groupPanel2);
            // 
            // 
            // 
            this.ribbonClient.Style.Class = "RibbonClientPanel";
            this.ribbonClient.StyleMouseDown.Class = "";
            this.ribbonClient.StyleMouseOver.Class = "";
            this.ribbonClient.Controls.SetChildIndex(this.groupPanel2, 0);
            this.ribbonClient.Controls.SetChildIndex(this.groupPanel1, 0);
            this.ribbonClient.Controls.SetChildIndex(this.btnSubmit, 0);
            // 
            // groupPanel1
            // 
            this.groupPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupPanel1.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.ucType);
            this.groupPanel1.Controls.Add(this.txtBillAmt);
            this.groupPanel1.Controls.Add(this.cmbDbAcct);
            this.groupPanel1.Controls.Add(this.labelAccNo);
            this.groupPanel1.Controls.Add(this.btnAcctSeck);
            this.groupPanel1.Controls.Add(this.btnSendCom);
            this.groupPanel1.Controls.Add(this.txtQriedNam);
            this.groupPanel1.Controls.Add(this.labelX8);
            this.groupPanel1.Controls.Add(this.txtQriedOrgCode);
            this.groupPanel1.Controls.Add(this.labelX11);
            this.groupPanel1.Controls.Add(this.txtConBnkNam);
            this.groupPanel1.Controls.Add(this.labelX4);
            this.groupPanel1.Controls.Add(this.txtConBnk);
            this.groupPanel1.Controls.Add(this.labelX5);
            this.groupPanel1.Controls.Add(this.txtOpBnkNam);
            this.groupPanel1.Controls.Add(this.labelX2);
            this.groupPanel1.Controls.Add(this.txtOpBnk);
            this.groupPanel1.Controls.Add(this.labelX3);
            this.groupPanel1.Controls.Add(this.txtAccNo);
            this.groupPanel1.Controls.Add(this.labelX6);
            this.groupPanel1.Controls.Add(this.txtOrgCode);
            this.groupPanel1.Controls.Add(this.labelX1);
            this.groupPanel1.Controls.Add(this.labelAmt);
            this.groupPanel1.Controls.Add(this.txtNam);
            this.groupPanel1.Controls.Add(this.labelX7);
            this.groupPanel1.Controls.Add(this.labelX9);
            this.groupPanel1.Controls.Add(this.txtInNb);
            this.groupPanel1.Controls.Add(this.labelX10);
            this.groupPanel1.IsShadowEnabled = true;
            this.groupPanel1.Location = new System.Drawing.Point(12, 12);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(781, 326);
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
            this.groupPanel1.Style.Class = "";
            this.groupPanel1.Style.CornerDiameter = 4;
            this.groupPanel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel1.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.groupPanel1.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.groupPanel1.StyleMouseDown.Class = "";
            // 
            // 
            // 
            this.groupPanel1.StyleMouseOver.Class = "";
            this.groupPanel1.TabIndex = 26;
            this.groupPanel1.Text = "支付信用信息查询";
            // 
            // ucType
            // 
            this.ucType.DictIndex = 214;
            this.ucType.DisplayMember = "Text";
            this.ucType.DispMode = 0;
            this.ucType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.ucType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ucType.DropDownStype = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ucType.FormattingEnabled = true;
            this.ucType.InitValue = "";
            this.ucType.ItemHeight = 17;
            this.ucType.Location = new System.Drawing.Point(137, 72);
            this.ucType.Name = "ucType";
            this.ucType.Size = new System.Drawing.Size(121, 23);
            this.ucType.Sorted = true;
            this.ucType.TabIndex = 130;
            // 
            // txtBillAmt
            // 
            // 
            // 
            // 
            this.txtBillAmt.Border.Class = "TextBoxBorder";
            this.txtBillAmt.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtBillAmt.Location = new System.Drawing.Point(500, 45);
            this.txtBillAmt.MaxLength = 34;
            this.txtBillAmt.Name = "txtBillAmt";
            this.txtBillAmt.ReadOnly = true;
            this.txtBillAmt.Size = new System.Drawing.Size(250, 21);
            this.txtBillAmt.TabIndex = 129;
            // 
            // cmbDbAcct
            // 
            this.cmbDbAcct.AcctType = "";
            this.cmbDbAcct.CurType = "";
            this.cmbDbAcct.DisplayMember = "Text";
            this.cmbDbAcct.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbDbAcct.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDbAcct.FormattingEnabled = true;
            this.cmbDbAcct.ItemHeight = 17;
            this.cmbDbAcct.Location = new System.Drawing.Point(137, 13);
            this.cmbDbAcct.Name = "cmbDbAcct";
            this.cmbDbAcct.Size = new System.Drawing.Size(516, 23);
            this.cmbDbAcct.TabIndex = 126;
            this.cmbDbAcct.TransCode = "";
            // 
            // labelAccNo
            // 
            this.labelAccNo.AutoSize = true;
            // 
            // 
            // 
            this.labelAccNo.BackgroundStyle.Class = "";
            this.labelAccNo.BackColor = System.Drawing.Color.Transparent;
            this.labelAccNo.Location = new System.Drawing.Point(101, 15);
            this.labelAccNo.Name = "labelAccNo";
            this.labelAccNo.Size = new System.Drawing.Size(37, 18);
            this.labelAccNo.TabIndex = 127;
            this.labelAccNo.Text = "账户*";
            // 
            // btnAcctSeck
            // 
            this.btnAcctSeck.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnAcctSeck.Location = new System.Drawing.Point(661, 12);
            this.btnAcctSeck.Name = "btnAcctSeck";
            this.btnAcctSeck.Size = new System.Drawing.Size(75, 25);
            this.btnAcctSeck.TabIndex = 128;
            this.btnAcctSeck.Text = "账户组查询";
            this.btnAcctSeck.Click += new System.EventHandler(this.btnAcctSeck_Click);
            // 
            // btnSendCom
            // 
            this.btnSendCom.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSendCom.Location = new System.Drawing.Point(651, 188);
            this.btnSendCom.Name = "btnSendCom";
            this.btnSendCom.Size = new System.Drawing.Size(99, 23);
            this.btnSendCom.TabIndex = 125;
            this.btnSendCom.Text = "发送查询指令";
            this.btnSendCom.Click += new System.EventHandler(this.btnSendCom_Click);
            // 
            // txtQriedNam
            // 
            // 
            // 
            // 
            this.txtQriedNam.Border.Class = "TextBoxBorder";
            this.txtQriedNam.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtQriedNam.Location = new System.Drawing.Point(500, 217);
            this.txtQriedNam.MaxLength = 34;
            this.txtQriedNam.Name = "txtQriedNam";
            this.txtQriedNam.Size = new System.Drawing.Size(250, 21);
            this.txtQriedNam.TabIndex = 124;
            // 
            // labelX8
            // 
            this.labelX8.AutoSize = true;
            // 
            // 
            // 
            this.labelX8.BackgroundStyle.Class = "";
            this.labelX8.Location = new System.Drawing.Point(416, 220);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(81, 18);
            this.labelX8.TabIndex = 123;
            this.labelX8.Text = "被查询人名称";
            // 
            // txtQriedOrgCode
            // 
            // 
            // 
            // 
            this.txtQriedOrgCode.Border.Class = "TextBoxBorder";
            this.txtQriedOrgCode.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtQriedOrgCode.Location = new System.Drawing.Point(137, 217);
            this.txtQriedOrgCode.MaxLength = 34;
            this.txtQriedOrgCode.Name = "txtQriedOrgCode";
            this.txtQriedOrgCode.Size = new System.Drawing.Size(250, 21);
            this.txtQriedOrgCode.TabIndex = 122;
            // 
            // labelX11
            // 
            this.labelX11.AutoSize = true;
            // 
            // 
            // 
            this.labelX11.BackgroundStyle.Class = "";
            this.labelX11.Location = new System.Drawing.Point(3, 220);
            this.labelX11.Name = "labelX11";
            this.labelX11.Size = new System.Drawing.Size(130, 18);
            this.labelX11.TabIndex = 121;
            this.labelX11.Text = "被查询人组织机构代码";
            // 
            // txtConBnkNam
            // 
            // 
            // 
            // 
            this.txtConBnkNam.Border.Class = "TextBoxBorder";
            this.txtConBnkNam.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtConBnkNam.Location = new System.Drawing.Point(500, 159);
            this.txtConBnkNam.MaxLength = 34;
            this.txtConBnkNam.Name = "txtConBnkNam";
            this.txtConBnkNam.ReadOnly = true;
            this.txtConBnkNam.Size = new System.Drawing.Size(250, 21);
            this.txtConBnkNam.TabIndex = 120;
            // 
            // labelX4
            // 
            this.labelX4.AutoSize = true;
            // 
            // 
            // 
            this.labelX4.BackgroundStyle.Class = "";
            this.labelX4.Location = new System.Drawing.Point(391, 162);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(105, 18);
            this.labelX4.TabIndex = 119;
            this.labelX4.Text = "查询人承接行名称";
            // 
            // txtConBnk
            // 
            // 
            // 
            // 
            this.txtConBnk.Border.Class = "TextBoxBorder";
            this.txtConBnk.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtConBnk.Location = new System.Drawing.Point(137, 159);
            this.txtConBnk.MaxLength = 34;
            this.txtConBnk.Name = "txtConBnk";
            this.txtConBnk.ReadOnly = true;
            this.txtConBnk.Size = new System.Drawing.Size(250, 21);
            this.txtConBnk.TabIndex = 118;
            // 
            // labelX5
            // 
            this.labelX5.AutoSize = true;
            // 
            // 
            // 
            this.labelX5.BackgroundStyle.Class = "";
            this.labelX5.Location = new System.Drawing.Point(27, 162);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(105, 18);
            this.labelX5.TabIndex = 117;
            this.labelX5.Text = "查询人承接行行号";
            // 
            // txtOpBnkNam
            // 
            // 
            // 
            // 
            this.txtOpBnkNam.Border.Class = "TextBoxBorder";
            this.txtOpBnkNam.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtOpBnkNam.Location = new System.Drawing.Point(500, 130);
            this.txtOpBnkNam.MaxLength = 34;
            this.txtOpBnkNam.Name = "txtOpBnkNam";
            this.txtOpBnkNam.ReadOnly = true;
            this.txtOpBnkNam.Size = new System.Drawing.Size(250, 21);
            this.txtOpBnkNam.TabIndex = 116;
            // 
            // labelX2
            // 
            this.labelX2.AutoSize = true;
            // 
            // 
            // 
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.Location = new System.Drawing.Point(391, 133);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(105, 18);
            this.labelX2.TabIndex = 115;
            this.labelX2.Text = "查询人开户行名称";
            // 
            // txtOpBnk
            // 
            // 
            // 
            // 
            this.txtOpBnk.Border.Class = "TextBoxBorder";
            this.txtOpBnk.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtOpBnk.Location = new System.Drawing.Point(137, 130);
            this.txtOpBnk.MaxLength = 34;
            this.txtOpBnk.Name = "txtOpBnk";
            this.txtOpBnk.ReadOnly = true;
            this.txtOpBnk.Size = new System.Drawing.Size(250, 21);
            this.txtOpBnk.TabIndex = 114;
            // 
            // labelX3
            // 
            this.labelX3.AutoSize = true;
            // 
            // 
            // 
            this.labelX3.BackgroundStyle.Class = "";
            this.labelX3.Location = new System.Drawing.Point(27, 133);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(105, 18);
            this.labelX3.TabIndex = 113;
            this.labelX3.Text = "查询人开户行行号";
            // 
            // txtAccNo
            // 
            // 
            // 
            // 
            this.txtAccNo.Border.Class = "TextBoxBorder";
            this.txtAccNo.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtAccNo.Location = new System.Drawing.Point(500, 101);
            this.txtAccNo.MaxLength = 34;
            this.txtAccNo.Name = "txtAccNo";
            this.txtAccNo.ReadOnly = true;
            this.txtAccNo.Size = new System.Drawing.Size(250, 21);
            this.txtAccNo.TabIndex = 112;
            // 
            // labelX6
            // 
            this.labelX6.AutoSize = true;
            // 
            // 
            // 
            this.labelX6.BackgroundStyle.Class = "";
            this.labelX6.Location = new System.Drawing.Point(428, 104);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(68, 18);
            this.labelX6.TabIndex = 111;
            this.labelX6.Text = "查询人账号";
            // 
            // txtOrgCode
            // 
            // 
            // 
            // 
            this.txtOrgCode.Border.Class = "TextBoxBorder";
            this.txtOrgCode.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtOrgCode.Location = new System.Drawing.Point(137, 101);
            this.txtOrgCode.MaxLength = 34;
            this.txtOrgCode.Name = "txtOrgCode";
            this.txtOrgCode.ReadOnly = true;
            this.txtOrgCode.Size = new System.Drawing.Size(250, 21);
            this.txtOrgCode.TabIndex = 110;
            // 
            // labelX1
            // 
            this.labelX1.AutoSize = true;
            // 
            // 
            // 
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.Location = new System.Drawing.Point(14, 104);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(118, 18);
            this.labelX1.TabIndex = 109;
            this.labelX1.Text = "查询人组织机构代码";
            // 
            // labelAmt
            // 
            this.labelAmt.AutoSize = true;
            // 
            // 
            // 
            this.labelAmt.BackgroundStyle.Class = "";
            this.labelAmt.BackColor = System.Drawing.Color.Transparent;
            this.labelAmt.Location = new System.Drawing.Point(440, 48);
            this.labelAmt.Name = "labelAmt";
            this.labelAmt.Size = new System.Drawing.Size(56, 18);
            this.labelAmt.TabIndex = 107;
            this.labelAmt.Text = "票据金额";
            // 
            // txtNam
            // 
            // 
            // 
            // 
            this.txtNam.Border.Class = "TextBoxBorder";
            this.txtNam.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtNam.Location = new System.Drawing.Point(500, 72);
            this.txtNam.MaxLength = 34;
            this.txtNam.Name = "txtNam";
            this.txtNam.ReadOnly = true;
            this.txtNam.Size = new System.Drawing.Size(250, 21);
            this.txtNam.TabIndex = 71;
            // 
            // labelX7
            // 
            this.labelX7.AutoSize = true;
            // 
            // 
            // 
            this.labelX7.BackgroundStyle.Class = "";
            this.labelX7.Location = new System.Drawing.Point(428, 75);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(68, 18);
            this.labelX7.TabIndex = 70;
            this.labelX7.Text = "查询人名称";
            // 
            // labelX9
            // 
            this.labelX9.AutoSize = true;
            // 
            // 
            // 
            this.labelX9.BackgroundStyle.Class = "";
            this.labelX9.Location = new System.Drawing.Point(64, 75);
            this.labelX9.Name = "labelX9";
            this.labelX9.Size = new System.Drawing.Size(68, 18);
            this.labelX9.TabIndex = 66;
            this.labelX9.Text = "查询人类别";
            // 
            // txtInNb
            // 
            // 
            // 
            // 
            this.txtInNb.Border.Class = "TextBoxBorder";
            this.txtInNb.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtInNb.Location = new System.Drawing.Point(137, 43);
            this.txtInNb.MaxLength = 34;
            this.txtInNb.Name = "txtInNb";
            this.txtInNb.Size = new System.Drawing.Size(250, 21);
            this.txtInNb.TabIndex = 65;
            this.txtInNb.Leave += new System.EventHandler(this.txtInNb_Leave);
            // 
            // labelX10
            // 
            this.labelX10.AutoSize = true;
            // 
            // 
            // 
            this.labelX10.BackgroundStyle.Class = "";
            this.labelX10.Location = new System.Drawing.Point(51, 46);
            this.labelX10.Name = "labelX10";
            this.labelX10.Size = new System.Drawing.Size(87, 18);
            this.labelX10.TabIndex = 61;
            this.labelX10.Text = "电子票据号码*";
            // 
            // groupPanel2
            // 
            this.groupPanel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupPanel2.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.groupPanel2.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel2.Controls.Add(this.txtDsrAmtLY);
            this.groupPanel2.Controls.Add(this.labelX22);
            this.groupPanel2.Controls.Add(this.txtDsrQtyLY);
            this.groupPanel2.Controls.Add(this.labelX23);
            this.groupPanel2.Controls.Add(this.txtDsrAmtTY);
            this.groupPanel2.Controls.Add(this.labelX21);
            this.groupPanel2.Controls.Add(this.txtDsrQtyTY);
            this.groupPanel2.Controls.Add(this.labelX20);
            this.groupPanel2.Controls.Add(this.txtDsrAmt);
            this.groupPanel2.Controls.Add(this.labelX19);
            this.groupPanel2.Controls.Add(this.txtDsrQty);
            this.groupPanel2.Controls.Add(this.labelX18);
            this.groupPanel2.Controls.Add(this.txtPdgAmt);
            this.groupPanel2.Controls.Add(this.labelX17);
            this.groupPanel2.Controls.Add(this.txtPdgQty);
            this.groupPanel2.Controls.Add(this.labelX16);
            this.groupPanel2.Controls.Add(this.txtPydAmt);
            this.groupPanel2.Controls.Add(this.labelX15);
            this.groupPanel2.Controls.Add(this.txtPydQty);
            this.groupPanel2.Controls.Add(this.labelX14);
            this.groupPanel2.Controls.Add(this.txtAceptAmt);
            this.groupPanel2.Controls.Add(this.labelX13);
            this.groupPanel2.Controls.Add(this.txtAceptQty);
            this.groupPanel2.Controls.Add(this.labelX12);
            this.groupPanel2.IsShadowEnabled = true;
            this.groupPanel2.Location = new System.Drawing.Point(12, 344);
            this.groupPanel2.Name = "groupPanel2";
            this.groupPanel2.Size = new System.Drawing.Size(781, 227);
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
            this.groupPanel2.Style.Class = "";
            this.groupPanel2.Style.CornerDiameter = 4;
            this.groupPanel2.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel2.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.groupPanel2.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.groupPanel2.StyleMouseDown.Class = "";
            // 
            // 
            // 
            this.groupPanel2.StyleMouseOver.Class = "";
            this.groupPanel2.TabIndex = 27;
            this.groupPanel2.Text = "查询结果";
            // 
            // txtDsrAmtLY
            // 
            // 
            // 
            // 
            this.txtDsrAmtLY.Border.Class = "TextBoxBorder";
            this.txtDsrAmtLY.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtDsrAmtLY.Location = new System.Drawing.Point(502, 161);
            this.txtDsrAmtLY.MaxLength = 34;
            this.txtDsrAmtLY.Name = "txtDsrAmtLY";
            this.txtDsrAmtLY.ReadOnly = true;
            this.txtDsrAmtLY.Size = new System.Drawing.Size(250, 21);
            this.txtDsrAmtLY.TabIndex = 141;
            // 
            // labelX22
            // 
            this.labelX22.AutoSize = true;
            // 
            // 
            // 
            this.labelX22.BackgroundStyle.Class = "";
            this.labelX22.Location = new System.Drawing.Point(391, 164);
            this.labelX22.Name = "labelX22";
            this.labelX22.Size = new System.Drawing.Size(105, 18);
            this.labelX22.TabIndex = 140;
            this.labelX22.Text = "去年以来拒付金额";
            // 
            // txtDsrQtyLY
            // 
            // 
            // 
            // 
            this.txtDsrQtyLY.Border.Class = "TextBoxBorder";
            this.txtDsrQtyLY.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtDsrQtyLY.Location = new System.Drawing.Point(137, 161);
            this.txtDsrQtyLY.MaxLength = 34;
            this.txtDsrQtyLY.Name = "txtDsrQtyLY";
            this.txtDsrQtyLY.ReadOnly = true;
            this.txtDsrQtyLY.Size = new System.Drawing.Size(250, 21);
            this.txtDsrQtyLY.TabIndex = 139;
            // 
            // labelX23
            // 
            this.labelX23.AutoSize = true;
            // 
            // 
            // 
            this.labelX23.BackgroundStyle.Class = "";
            this.labelX23.Location = new System.Drawing.Point(27, 164);
            this.labelX23.Name = "labelX23";
            this.labelX23.Size = new System.Drawing.Size(105, 18);
            this.labelX23.TabIndex = 138;
            this.labelX23.Text = "去年以来拒付笔数";
            // 
            // txtDsrAmtTY
            // 
            // 
            // 
            // 
            this.txtDsrAmtTY.Border.Class = "TextBoxBorder";
            this.txtDsrAmtTY.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtDsrAmtTY.Location = new System.Drawing.Point(502, 130);
            this.txtDsrAmtTY.MaxLength = 34;
            this.txtDsrAmtTY.Name = "txtDsrAmtTY";
            this.txtDsrAmtTY.ReadOnly = true;
            this.txtDsrAmtTY.Size = new System.Drawing.Size(250, 21);
            this.txtDsrAmtTY.TabIndex = 137;
            // 
            // labelX21
            // 
            this.labelX21.AutoSize = true;
            // 
            // 
            // 
            this.labelX21.BackgroundStyle.Class = "";
            this.labelX21.Location = new System.Drawing.Point(391, 133);
            this.labelX21.Name = "labelX21";
            this.labelX21.Size = new System.Drawing.Size(105, 18);
            this.labelX21.TabIndex = 136;
            this.labelX21.Text = "今年以来拒付金额";
            // 
            // txtDsrQtyTY
            // 
            // 
            // 
            // 
            this.txtDsrQtyTY.Border.Class = "TextBoxBorder";
            this.txtDsrQtyTY.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtDsrQtyTY.Location = new System.Drawing.Point(137, 130);
            this.txtDsrQtyTY.MaxLength = 34;
            this.txtDsrQtyTY.Name = "txtDsrQtyTY";
            this.txtDsrQtyTY.ReadOnly = true;
            this.txtDsrQtyTY.Size = new System.Drawing.Size(250, 21);
            this.txtDsrQtyTY.TabIndex = 135;
            // 
            // labelX20
            // 
            this.labelX20.AutoSize = true;
            // 
            // 
            // 
            this.labelX20.BackgroundStyle.Class = "";
            this.labelX20.Location = new System.Drawing.Point(27, 133);
            this.labelX20.Name = "labelX20";
            this.labelX20.Size = new System.Drawing.Size(105, 18);
            this.labelX20.TabIndex = 134;
            this.labelX20.Text = "今年以来拒付笔数";
            // 
            // txtDsrAmt
            // 
            // 
            // 
            // 
            this.txtDsrAmt.Border.Class = "TextBoxBorder";
            this.txtDsrAmt.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtDsrAmt.Location = new System.Drawing.Point(502, 100);
            this.txtDsrAmt.MaxLength = 34;
            this.txtDsrAmt.Name = "txtDsrAmt";
            this.txtDsrAmt.ReadOnly = true;
            this.txtDsrAmt.Size = new System.Drawing.Size(250, 21);
            this.txtDsrAmt.TabIndex = 133;
            // 
            // labelX19
            // 
            this.labelX19.AutoSize = true;
            // 
            // 
            // 
            this.labelX19.BackgroundStyle.Class = "";
            this.labelX19.Location = new System.Drawing.Point(428, 103);
            this.labelX19.Name = "labelX19";
            this.labelX19.Size = new System.Drawing.Size(68, 18);
            this.labelX19.TabIndex = 132;
            this.labelX19.Text = "拒付总金额";
            // 
            // txtDsrQty
            // 
            // 
            // 
            // 
            this.txtDsrQty.Border.Class = "TextBoxBorder";
            this.txtDsrQty.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtDsrQty.Location = new System.Drawing.Point(137, 100);
            this.txtDsrQty.MaxLength = 34;
            this.txtDsrQty.Name = "txtDsrQty";
            this.txtDsrQty.ReadOnly = true;
            this.txtDsrQty.Size = new System.Drawing.Size(250, 21);
            this.txtDsrQty.TabIndex = 131;
            // 
            // labelX18
            // 
            this.labelX18.AutoSize = true;
            // 
            // 
            // 
            this.labelX18.BackgroundStyle.Class = "";
            this.labelX18.Location = new System.Drawing.Point(64, 103);
            this.labelX18.Name = "labelX18";
            this.labelX18.Size = new System.Drawing.Size(68, 18);
            this.labelX18.TabIndex = 130;
            this.labelX18.Text = "拒付总笔数";
            // 
            // txtPdgAmt
            // 
            // 
            // 
            // 
            this.txtPdgAmt.Border.Class = "TextBoxBorder";
            this.txtPdgAmt.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtPdgAmt.Location = new System.Drawing.Point(502, 69);
            this.txtPdgAmt.MaxLength = 34;
            this.txtPdgAmt.Name = "txtPdgAmt";
            this.txtPdgAmt.ReadOnly = true;
            this.txtPdgAmt.Size = new System.Drawing.Size(250, 21);
            this.txtPdgAmt.TabIndex = 129;
            // 
            // labelX17
            // 
            this.labelX17.AutoSize = true;
            // 
            // 
            // 
            this.labelX17.BackgroundStyle.Class = "";
            this.labelX17.Location = new System.Drawing.Point(415, 72);
            this.labelX17.Name = "labelX17";
            this.labelX17.Size = new System.Drawing.Size(81, 18);
            this.labelX17.TabIndex = 128;
            this.labelX17.Text = "未结清总金额";
            // 
            // txtPdgQty
            // 
            // 
            // 
            // 
            this.txtPdgQty.Border.Class = "TextBoxBorder";
            this.txtPdgQty.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtPdgQty.Location = new System.Drawing.Point(137, 69);
            this.txtPdgQty.MaxLength = 34;
            this.txtPdgQty.Name = "txtPdgQty";
            this.txtPdgQty.ReadOnly = true;
            this.txtPdgQty.Size = new System.Drawing.Size(250, 21);
            this.txtPdgQty.TabIndex = 127;
            // 
            // labelX16
            // 
            this.labelX16.AutoSize = true;
            // 
            // 
            // 
            this.labelX16.BackgroundStyle.Class = "";
            this.labelX16.Location = new System.Drawing.Point(51, 72);
            this.labelX16.Name = "labelX16";
            this.labelX16.Size = new System.Drawing.Size(81, 18);
            this.labelX16.TabIndex = 126;
            this.labelX16.Text = "未结清总笔数";
            // 
            // txtPydAmt
            // 
            // 
            // 
            // 
            this.txtPydAmt.Border.Class = "TextBoxBorder";
            this.txtPydAmt.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtPydAmt.Location = new System.Drawing.Point(502, 38);
            this.txtPydAmt.MaxLength = 34;
            this.txtPydAmt.Name = "txtPydAmt";
            this.txtPydAmt.ReadOnly = true;
            this.txtPydAmt.Size = new System.Drawing.Size(250, 21);
            this.txtPydAmt.TabIndex = 125;
            // 
            // labelX15
            // 
            this.labelX15.AutoSize = true;
            // 
            // 
            // 
            this.labelX15.BackgroundStyle.Class = "";
            this.labelX15.Location = new System.Drawing.Point(415, 41);
            this.labelX15.Name = "labelX15";
            this.labelX15.Size = new System.Drawing.Size(81, 18);
            this.labelX15.TabIndex = 124;
            this.labelX15.Text = "已结清总金额";
            // 
            // txtPydQty
            // 
            // 
            // 
            // 
            this.txtPydQty.Border.Class = "TextBoxBorder";
            this.txtPydQty.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtPydQty.Location = new System.Drawing.Point(137, 38);
            this.txtPydQty.MaxLength = 34;
            this.txtPydQty.Name = "txtPydQty";
            this.txtPydQty.ReadOnly = true;
            this.txtPydQty.Size = new System.Drawing.Size(250, 21);
            this.txtPydQty.TabIndex = 123;
            // 
            // labelX14
            // 
            this.labelX14.AutoSize = true;
            // 
            // 
            // 
            this.labelX14.BackgroundStyle.Class = "";
            this.labelX14.Location = new System.Drawing.Point(51, 41);
            this.labelX14.Name = "labelX14";
            this.labelX14.Size = new System.Drawing.Size(81, 18);
            this.labelX14.TabIndex = 122;
            this.labelX14.Text = "已结清总笔数";
            // 
            // txtAceptAmt
            // 
            // 
            // 
            // 
            this.txtAceptAmt.Border.Class = "TextBoxBorder";
            this.txtAceptAmt.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtAceptAmt.Location = new System.Drawing.Point(502, 7);
            this.txtAceptAmt.MaxLength = 34;
            this.txtAceptAmt.Name = "txtAceptAmt";
            this.txtAceptAmt.ReadOnly = true;
            this.txtAceptAmt.Size = new System.Drawing.Size(250, 21);
            this.txtAceptAmt.TabIndex = 121;
            // 
            // labelX13
            // 
            this.labelX13.AutoSize = true;
            // 
            // 
            // 
            this.labelX13.BackgroundStyle.Class = "";
            this.labelX13.Location = new System.Drawing.Point(428, 10);
            this.labelX13.Name = "labelX13";
            this.labelX13.Size = new System.Drawing.Size(68, 18);
            this.labelX13.TabIndex = 120;
            this.labelX13.Text = "承兑总金额";
            // 
            // txtAceptQty
            // 
            // 
            // 
            // 
            this.txtAceptQty.Border.Class = "TextBoxBorder";
            this.txtAceptQty.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtAceptQty.Location = new System.Drawing.Point(137, 7);
            this.txtAceptQty.MaxLength = 34;
            this.txtAceptQty.Name = "txtAceptQty";
            this.txtAceptQty.ReadOnly = true;
            this.txtAceptQty.Size = new System.Drawing.Size(250, 21);
            this.txtAceptQty.TabIndex = 119;
            // 
            // labelX12
            // 
            this.labelX12.AutoSize = true;
            // 
            // 
            // 
            this.labelX12.BackgroundStyle.Class = "";
            this.labelX12.Location = new System.Drawing.Point(64, 10);
            this.labelX12.Name = "labelX12";
            this.labelX12.Size = new System.Drawing.Size(68, 18);
            this.labelX12.TabIndex = 118;
            this.labelX12.Text = "承兑总笔数";
            // 
            // FrmQryPayAmount
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(820, 515);
            this.Name = "FrmQryPayAmount";
            this.TabText = "支付信用信息查询";
            this.Text = "支付信用信息查询";
            this.Load += new System.EventHandler(this.FrmQryPayAmount_Load);
            this.ribbonClient.ResumeLayout(false);
            this.groupPanel1.ResumeLayout(false);
            this.groupPanel1.PerformLayout();
            this.groupPanel2.ResumeLayout(false);
            this.groupPanel2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// Builds the controls only; the account data and the strategy objects are set up later by
        /// init on Load.
        /// </summary>
        public FrmQryPayAmount()
        {
            InitializeComponent();
        }
        protected void init()
        {
            base.Init();
            // The form's own code is CQRT15, and MakePackageCQRT15 reads it back through
            // this.TransCode, so changing it changes that request's code too.
            this.TransCode = "CQRT15";

            // The direct cast throws if the pooled object under "AcctObj" is of another type.
            Account = (csAccountQuery)DataPoolObj.GetDatabyKey("AcctObj");
            // The combo gets the code before FillData, so the account list is filled for this
            // transaction.
            cmbDbAcct.TransCode = this.TransCode;
            cmbDbAcct.FillData();

            TCQRT15 = this.CreateTransStrategyInstance("CQRT15");
            TCQRT16 = this.CreateTransStrategyInstance("CQRT16");
			
        }
        #region 按键触发
        /// <summary>
        /// Opens the account group dialog with the combo's code, currency and account type filters,
        /// then selects the dialog's first chosen account in the combo.
        /// </summary>
        private void btnAcctSeck_Click(object sender, EventArgs e)
        {
            FrmPubDbAcct acctQuery = new FrmPubDbAcct();
            acctQuery.isMultiSelect = true;
            acctQuery.TransCode = cmbDbAcct.TransCode;
            acctQuery.CurType = cmbDbAcct.CurType;
            acctQuery.AcctType = cmbDbAcct.AcctType;
            if (acctQuery.ShowDialog(this) == DialogResult.OK)
            {
                // If that item is not in the combo's list, IndexOf gives -1, which clears the
                // selection, and CheckDateCQRT15 then asks for an account.
                cmbDbAcct.SelectedIndex = cmbDbAcct.Items.IndexOf(acctQuery.OutList[0]);
            }
        }
        #endregion

        private void txtAmt_Load(object sender, EventArgs e)
        {

        }

        private void FrmQryPayAmount_Load(object sender, EventArgs e)
        {
            init();
        }

        #region 账户信息查询

        /// <summary>
        /// Checks are run in order and stop at the first failure: an account must be selected, then
        /// the bill number must be non-blank after trimming; a balloon points at the field that
        /// failed.
        /// </summary>
        private bool CheckDateCQRT15()
        {
            if (cmbDbAcct.SelectedIndex < 0)
            {
                this.balloon("", "请输入账号", cmbDbAcct);
                return false;
            }

            if (txtInNb.Text.Trim() == "")
            {
                this.balloon("", "请输入票据号码", txtInNb);
                return false;
            }
            return true;
        }
        /// <summary>
        /// The strategy's MakePackage runs before any node is written, so the fields below go into
        /// its current package. For example, with the third account selected (index 2), Prov, AccNo
        /// and Cur all come from row 2 of Account.
        /// </summary>
        private bool MakePackageCQRT15()
        {
            TCQRT15.MakePackage();

            TCQRT15.OperXmlObj.updateXmlNode(pubGlobDef._CCTRANSCODE, this.TransCode);
            TCQRT15.OperXmlObj.updateXmlNode(pubGlobDef._HERMES_MSGTYP, "1021");
            TCQRT15.OperXmlObj.updateXmlNode(pubGlobDef._CMP_DBPROV, Account.GetFieldByNames("Prov", cmbDbAcct.SelectedIndex));
            TCQRT15.OperXmlObj.updateXmlNode(pubGlobDef._CMP_DBACCNO, Account.GetFieldByNames("AccNo", cmbDbAcct.SelectedIndex));
            TCQRT15.OperXmlObj.updateXmlNode(pubGlobDef._CMP_DBCUR, Account.GetFieldByNames("Cur", cmbDbAcct.SelectedIndex));
            TCQRT15.OperXmlObj.updateXmlNode(pubGlobDef._IDNB, txtInNb.Text.Trim());

            return true;
        }
        /// <summary>
        /// Copies the CQRT15 reply into the read-only querier fields; CQRT16 later sends these same
        /// text boxes back.
        /// </summary>
        private bool ShowMessageCQRT15()
        {
            txtBillAmt.Text = TCQRT15.OperXmlObj.getXmlNodeText(pubGlobDef._HERMES_EBINFO_BILLAMT);

            ucType.SetDictTextByKey(TCQRT15.OperXmlObj.getXmlNodeText(pubGlobDef._HERMES_EQRYRESINFO_TYP));
            // The querier type is locked once it has been filled from the reply, so the key that
            // CQRT16 sends is the one the reply gave; ClearAccountInfo unlocks it.
            ucType.Enabled = false;

            txtNam.Text = TCQRT15.OperXmlObj.getXmlNodeText(pubGlobDef._HERMES_EQRYRESINFO_NAM);
            txtOrgCode.Text = TCQRT15.OperXmlObj.getXmlNodeText(pubGlobDef._HERMES_EQRYRESINFO_ORGCODE);
            txtAccNo.Text = TCQRT15.OperXmlObj.getXmlNodeText(pubGlobDef._HERMES_EQRYRESINFO_ACCNO);
            txtOpBnk.Text = TCQRT15.OperXmlObj.getXmlNodeText(pubGlobDef._HERMES_EQRYRESINFO_OPBNK);
            txtOpBnkNam.Text = TCQRT15.OperXmlObj.getXmlNodeText(pubGlobDef._HERMES_EQRYRESINFO_OPBNKNAM);
            txtConBnk.Text = TCQRT15.OperXmlObj.getXmlNodeText(pubGlobDef._HERMES_EQRYRESINFO_CONBNK);
            txtConBnkNam.Text = TCQRT15.OperXmlObj.getXmlNodeText(pubGlobDef._HERMES_EQRYRESINFO_CONBNKNAM);
            return true;
        }

        /// <summary>
        /// Clears only what CQRT15 filled, plus the type selection. The queried party fields and
        /// the result panel keep their values.
        /// </summary>
        private void ClearAccountInfo()
        {
            txtBillAmt.Text = "";
            txtNam.Text = "";
            txtOrgCode.Text = "";
            txtAccNo.Text = "";
            txtOpBnk.Text = "";
            txtOpBnkNam.Text = "";
            txtConBnk.Text = "";
            txtConBnkNam.Text = "";

            ucType.SelectedIndex = -1;
            ucType.Enabled = true;
        }

        #endregion

        #region 支付信用信息CQRT16

        /// <summary>
        /// CQRT16 reuses the CQRT15 checks, so only the account and bill number are required.
        /// Querier fields that are still empty pass.
        /// </summary>
        private bool CheckDateCQRT16()
        {
            return CheckDateCQRT15();
        }
        private bool MakePackageCQRT16()
        {
            // Unlike CQRT15, the code is written as a literal rather than taken from
            // this.TransCode.
            TCQRT16.MakePackage();

            TCQRT16.OperXmlObj.updateXmlNode(pubGlobDef._CCTRANSCODE, "CQRT16");
            TCQRT16.OperXmlObj.updateXmlNode(pubGlobDef._HERMES_MSGTYP, "1023");
            // The bill amount is sent exactly as shown in the text box, untrimmed, while the bill
            // number is trimmed.
            TCQRT16.OperXmlObj.updateXmlNode(pubGlobDef._HERMES_BILLAMT, txtBillAmt.Text);
            TCQRT16.OperXmlObj.updateXmlNode(pubGlobDef._HERMES_IDNB, txtInNb.Text.Trim());

            // Sends the dictionary key of the selected type; after ClearAccountInfo the index is
            // -1 until a CQRT15 reply sets it again.
            TCQRT16.OperXmlObj.updateXmlNode(pubGlobDef._HERMES_QUERIER_TYP, ucType.GetDictKey());

            TCQRT16.OperXmlObj.updateXmlNode(pubGlobDef._HERMES_QUERIER_NAM, txtNam.Text);
            TCQRT16.OperXmlObj.updateXmlNode(pubGlobDef._HERMES_QUERIER_ORGCODE, txtOrgCode.Text);
            TCQRT16.OperXmlObj.updateXmlNode(pubGlobDef._HERMES_QUERIER_ACCNO, txtAccNo.Text);
            TCQRT16.OperXmlObj.updateXmlNode(pubGlobDef._HERMES_QUERIER_OPBNK, txtOpBnk.Text);
            TCQRT16.OperXmlObj.updateXmlNode(pubGlobDef._HERMES_QUERIER_OPBNKNAM, txtOpBnkNam.Text);
            TCQRT16.OperXmlObj.updateXmlNode(pubGlobDef._HERMES_QUERIER_CONBNK, txtConBnk.Text);
            TCQRT16.OperXmlObj.updateXmlNode(pubGlobDef._HERMES_QUERIER_CONBNKNAM, txtConBnkNam.Text);

            TCQRT16.OperXmlObj.updateXmlNode(pubGlobDef._CMP_DBPROV, Account.GetFieldByNames("Prov", cmbDbAcct.SelectedIndex));
            TCQRT16.OperXmlObj.updateXmlNode(pubGlobDef._CMP_DBACCNO, Account.GetFieldByNames("AccNo", cmbDbAcct.SelectedIndex));
            TCQRT16.OperXmlObj.updateXmlNode(pubGlobDef._CMP_DBCUR, Account.GetFieldByNames("Cur", cmbDbAcct.SelectedIndex));

            return true;
        }

        private void txtInNb_Leave(object sender, EventArgs e)
        {
            // Leaving the bill number field first empties the filled-in querier details, so CQRT16
            // cannot go out with data from an earlier bill, then sends the lookup as soon as the
            // field holds text.
            if (txtInNb.Text.Trim() != "")
            {
                ClearAccountInfo();
                // The CQRT15 handlers are assigned again on every leave, so each submission uses
                // these three methods. The value returned by Submit is not checked here.
                InitTransAttribute(TCQRT15);
                TCQRT15.DegCheckData = new TransStrategyClass.DegTransMethod(CheckDateCQRT15);
                TCQRT15.DegMakePackage = new TransStrategyClass.DegTransMethod(MakePackageCQRT15);
                TCQRT15.DegShowRecvMsg = new TransStrategyClass.DegTransMethod(ShowMessageCQRT15);
                TCQRT15.Submit();
            }
            else
            {
                // A blank bill number still clears the earlier querier details, so stale values
                // cannot go out in CQRT16.
                ClearAccountInfo();
            }
        }

        private void btnSendCom_Click(object sender, EventArgs e)
        {
            // Only the check and package handlers are set for CQRT16; no reply handler is
            // assigned, and a successful Submit just shows a prompt to enter the queried party.
            InitTransAttribute(TCQRT16);
            TCQRT16.DegCheckData = new TransStrategyClass.DegTransMethod(CheckDateCQRT16);
            TCQRT16.DegMakePackage = new TransStrategyClass.DegTransMethod(MakePackageCQRT16);

            if (TCQRT16.Submit())
                PubDialog.ShowDlgForm("查询指令发送成功，请输入被查询人信息", pubDlgInfo.mt_Information, 0);
        }
        #endregion


        /// <summary>
        /// Runs the base checks first, then requires the queried org code and then the queried
        /// name, each non-blank after trimming; it stops at the first empty field.
        /// </summary>
        protected override bool CheckData()
        {
            if (!base.CheckData())
                return false;

            if (txtQriedOrgCode.Text.Trim() == "")
            {
                this.balloon("", "被查询人组织机构代码", txtQriedOrgCode);
                return false;
            }
            else if (txtQriedNam.Text.Trim() == "")
            {
                this.balloon("", "被查询人名称", txtQriedNam);
                return false;
            }
 
            return true;
        }
        /// <summary>
        /// Builds the CQRT17 request (message type 1025) on the form's own package, using the same
        /// account row lookup as the other two requests, plus the trimmed queried org code and
        /// name.
        /// </summary>
        protected override bool MakePackage()
        {
            base.MakePackage();
            OperXmlObj.updateXmlNode(pubGlobDef._CCTRANSCODE, "CQRT17");
            OperXmlObj.updateXmlNode(pubGlobDef._HERMES_MSGTYP, "1025");
            OperXmlObj.updateXmlNode(pubGlobDef._CMP_DBPROV, Account.GetFieldByNames("Prov", cmbDbAcct.SelectedIndex));
            OperXmlObj.updateXmlNode(pubGlobDef._CMP_DBACCNO, Account.GetFieldByNames("AccNo", cmbDbAcct.SelectedIndex));
            OperXmlObj.updateXmlNode(pubGlobDef._CMP_DBCUR, Account.GetFieldByNames("Cur", cmbDbAcct.SelectedIndex));

            OperXmlObj.updateXmlNode(pubGlobDef._HERMES_QRIEDORGCODE, txtQriedOrgCode.Text.Trim());
            OperXmlObj.updateXmlNode(pubGlobDef._HERMES_QRIEDNAM, txtQriedNam.Text.Trim());
            return true;
        }
        /// <summary>
        /// Copies twelve reply nodes into the result panel as count and amount pairs, in this
        /// order: accepted, settled, pending, dishonoured in total, dishonoured this year, and
        /// dishonoured since last year.
        /// </summary>
        protected override bool ShowRecvMsg()
        {
            txtAceptQty.Text = OperXmlObj.getXmlNodeText(pubGlobDef._HERMES_CREDITINFO_ACEPTQTY);
            txtAceptAmt.Text = OperXmlObj.getXmlNodeText(pubGlobDef._HERMES_CREDITINFO_ACEPTAMT);
            txtPydQty.Text = OperXmlObj.getXmlNodeText(pubGlobDef._HERMES_CREDITINFO_PYDQTY);
            txtPydAmt.Text = OperXmlObj.getXmlNodeText(pubGlobDef._HERMES_CREDITINFO_PYDAMT);
            txtPdgQty.Text = OperXmlObj.getXmlNodeText(pubGlobDef._HERMES_CREDITINFO_PDGQTY);
            txtPdgAmt.Text = OperXmlObj.getXmlNodeText(pubGlobDef._HERMES_CREDITINFO_PDGAMT);
            txtDsrQty.Text = OperXmlObj.getXmlNodeText(pubGlobDef._HERMES_CREDITINFO_DSRQTY);
            txtDsrAmt.Text = OperXmlObj.getXmlNodeText(pubGlobDef._HERMES_CREDITINFO_DSRAMT);
            txtDsrQtyTY.Text = OperXmlObj.getXmlNodeText(pubGlobDef._HERMES_CREDITINFO_DSRQTYTY);
            txtDsrAmtTY.Text = OperXmlObj.getXmlNodeText(pubGlobDef._HERMES_CREDITINFO_DSRAMTTY);
            txtDsrQtyLY.Text = OperXmlObj.getXmlNodeText(pubGlobDef._HERMES_CREDITINFO_DSRQTYLY);
            txtDsrAmtLY.Text = OperXmlObj.getXmlNodeText(pubGlobDef._HERMES_CREDITINFO_DSRAMTLY);

           return true;
        }

    }
}
