/*
 * A Windows Forms screen for a single payment made through an internal member unit. The payer
 * account comes from the inherited cmbDbAcct combo, and the member unit account and name come from
 * a lookup dialog. Payee details are typed in or picked from the saved-payee data kept in
 * FriendAcctobj. Init must run first, from the Load event, because it loads the payee and purpose
 * data and creates Trans2. On submit, the payee name can first be checked through Trans2 with one
 * of two query codes, chosen by account length. After that, base.SubmitTrans runs, and this form
 * supplies the CheckData, MakePackage and ClearControlValue overrides.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ElbeMex;
using TransStrategy;
using ZenbeNor;
using MenuClass;
using DalmeLia;
using FinanceDataManage;


namespace SubElledorTrade
{
	public class FrmMemUntTrans : ElbeMex.FrmTransInherit
	{
		private System.ComponentModel.IContainer components = null;
		public DevComponents.DotNetBar.Controls.GroupPanel groupPanel2;
		private DevComponents.DotNetBar.Controls.TextBoxX txtBandNo;
		private DevComponents.DotNetBar.LabelX labelXKHH;
		private DevComponents.DotNetBar.Controls.TextBoxX txtBankName;
		private DevComponents.DotNetBar.Controls.TextBoxX txtAcctName;
		private DevComponents.DotNetBar.LabelX labelX3;
		private DevComponents.DotNetBar.LabelX labelX5;
		private DevComponents.DotNetBar.LabelX labelXKHName;
		private DevComponents.DotNetBar.Controls.CheckBoxX ChkSave;
		private DevComponents.DotNetBar.ButtonX btnCrAcct;
		private DevComponents.DotNetBar.ButtonX btnBankSeck;
		public DevComponents.DotNetBar.Controls.GroupPanel groupPanel3;
		public DevComponents.DotNetBar.LabelX labelAmt;
		private DevComponents.DotNetBar.Controls.CheckBoxX chkNoUgency;
		private DevComponents.DotNetBar.Controls.CheckBoxX chkUgency;
		private DevComponents.DotNetBar.LabelX labelXJJ;
		private DevComponents.DotNetBar.Controls.TextBoxX tbxPostScrp;
		private DevComponents.DotNetBar.LabelX labelX13;
		private DevComponents.DotNetBar.LabelX labelX11;
		private DevComponents.DotNetBar.ButtonX buttonPrev;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.ButtonX btnQryMemUnt;
        private DevComponents.DotNetBar.Controls.TextBoxX txtMemUntAcctName;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.Controls.TextBoxX txtMemUntAcctNo;
        private PubControl.UCmoney txtAmt;
        /// <summary>
        /// Public so the caller can set it before Load. Only "QY" and "QT" are tested, in Init,
        /// MakePackage and CheckNameCheckData; any other value leaves the designer layout
        /// unchanged.
        /// </summary>
        public string sAccountType = "";
		private string AcctType = "";			//记录所选卡号的账户类型，1 为活期账户
		private string CurType = "";			//记录所选卡号的账户币种
		/// <summary>
		/// One dialog instance is reused for every payee lookup, so OtherFlag and AcctFlag set in
		/// Init or on account change carry over between clicks.
		/// </summary>
		private FrmPubCrAcct CrAcctObj = new FrmPubCrAcct();
		/// <summary>
		/// Filled in Init from the data pool key "AccountFriend"; btnCrAcct_Click reads rows from
		/// it, and SaveCrAcct appends to it.
		/// </summary>
		private ZenbeNor.csDataImport FriendAcctobj = null;
		private string CurrentAcctNo = "";		//记录所选卡号的账号
		private string Prov = "";			//记录所选卡号的省市代码
		private string Cur = "";			//记录所选卡号的币种
		private ZenbeNor.csDataImport FundPurposeObj = null;	//支付用途OBJ
		/// <summary>
		/// Created once in Init and shared by both name checks; each check rewrites the transaction
		/// code node, so the creation code does not fix which query is sent.
		/// </summary>
		private TransStrategyClass Trans2;	//进行查询组包解包及发送的对象
		/// <summary>
		/// Written by CheckNameCheckData and read by CheckNameMakePackage_CQRA77, so the check must
		/// run before the package is built.
		/// </summary>
		private string AcctNoTemp = "";
		private string LogAcctNoTemp = "";
		private string CrProv = "";	//存放收款方账号查询得到的省市代码
		private string CrCur = "";	//存放收款方账号查询得到的币种 
        private DevComponents.Editors.ComboItem comboItem8;
        private DevComponents.Editors.ComboItem comboItem7;
        private DevComponents.Editors.ComboItem comboItem6;
        private DevComponents.Editors.ComboItem comboItem5;
        private DevComponents.DotNetBar.ButtonX btnMemberSet;
        private PubControl.UcNum txtCrAcctNo;
        private PubControl.UCcombox ucbCcy;
        private PubControl.UCcombox ucbProCode;
        private DevComponents.DotNetBar.Controls.ComboBoxEx txtUse;
        private DevComponents.DotNetBar.Controls.CheckBoxX cbxName;

		/// <summary> 
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows 窗体设计器生成的代码
		/// <summary> 
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
            this.groupPanel2 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.cbxName = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.txtCrAcctNo = new PubControl.UcNum();
            this.ucbCcy = new PubControl.UCcombox();
            this.ucbProCode = new PubControl.UCcombox();
            this.txtBandNo = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelXKHH = new DevComponents.DotNetBar.LabelX();
            this.txtBankName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtAcctName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.labelXKHName = new DevComponents.DotNetBar.LabelX();
            this.ChkSave = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.btnCrAcct = new DevComponents.DotNetBar.ButtonX();
            this.btnBankSeck = new DevComponents.DotNetBar.ButtonX();
            this.groupPanel3 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.txtUse = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.buttonPrev = new DevComponents.DotNetBar.ButtonX();
            this.txtAmt = new PubControl.UCmoney();
            this.labelAmt = new DevComponents.DotNetBar.LabelX();
            this.chkNoUgency = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkUgency = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.labelXJJ = new DevComponents.DotNetBar.LabelX();
            this.tbxPostScrp = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX13 = new DevComponents.DotNetBar.LabelX();
            this.labelX11 = new DevComponents.DotNetBar.LabelX();
            this.btnMemberSet = new DevComponents.DotNetBar.ButtonX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.btnQryMemUnt = new DevComponents.DotNetBar.ButtonX();
            this.txtMemUntAcctNo = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtMemUntAcctName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.comboItem8 = new DevComponents.Editors.ComboItem();
            this.comboItem7 = new DevComponents.Editors.ComboItem();
            this.comboItem6 = new DevComponents.Editors.ComboItem();
            this.comboItem5 = new DevComponents.Editors.ComboItem();
            this.groupPanel1.SuspendLayout();
            this.ribbonClient.SuspendLayout();
            this.groupPanel2.SuspendLayout();
            this.groupPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // chkLogAcctNo
            // 
            this.chkLogAcctNo.BackgroundStyle.Class = "";
            this.chkLogAcctNo.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            // 
            // chkLogAcctYes
            // 
            this.chkLogAcctYes.BackgroundStyle.Class = "";
            this.chkLogAcctYes.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            // 
            // labelLogAcct
            // 
            this.labelLogAcct.BackgroundStyle.Class = "";
            this.labelLogAcct.Size = new System.Drawing.Size(56, 18);
            // 
            // labelAccNo
            // 
            this.labelAccNo.BackgroundStyle.Class = "";
            this.labelAccNo.Size = new System.Drawing.Size(74, 18);
            this.labelAccNo.Text = "付款方账户*";
            // 
            // btnAcctSeck
            // 
            this.btnAcctSeck.Location = new System.Drawing.Point(701, 12);
            // 
            // labelLogAcctNo
            // 
            this.labelLogAcctNo.BackgroundStyle.Class = "";
            this.labelLogAcctNo.Size = new System.Drawing.Size(81, 18);
            // 
            // btnLogAcctSeck
            // 
            this.btnLogAcctSeck.Location = new System.Drawing.Point(701, 79);
            // 
            // cmbDbAcct
            // 
            this.cmbDbAcct.Size = new System.Drawing.Size(567, 23);
            this.cmbDbAcct.SelectedIndexChanged += new System.EventHandler(this.cmbDbAcct_SelectedIndexChanged);
            // 
            // TxtLogAcct
            // 
            this.TxtLogAcct.Border.Class = "TextBoxBorder";
            this.TxtLogAcct.Location = new System.Drawing.Point(102, 107);
            this.TxtLogAcct.Size = new System.Drawing.Size(567, 21);
            // 
            // groupPanel1
            // 
            this.groupPanel1.Controls.Add(this.txtMemUntAcctName);
            this.groupPanel1.Controls.Add(this.labelX4);
            this.groupPanel1.Controls.Add(this.txtMemUntAcctNo);
            this.groupPanel1.Controls.Add(this.labelX2);
            this.groupPanel1.Controls.Add(this.btnQryMemUnt);
            this.groupPanel1.Controls.Add(this.btnMemberSet);
            this.groupPanel1.Size = new System.Drawing.Size(786, 235);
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
            this.groupPanel1.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel1.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.groupPanel1.StyleMouseDown.Class = "";
            // 
            // 
            // 
            this.groupPanel1.StyleMouseOver.Class = "";
            this.groupPanel1.Controls.SetChildIndex(this.TxtLogAcctName, 0);
            this.groupPanel1.Controls.SetChildIndex(this.labelX111, 0);
            this.groupPanel1.Controls.SetChildIndex(this.btnMemberSet, 0);
            this.groupPanel1.Controls.SetChildIndex(this.btnQryMemUnt, 0);
            this.groupPanel1.Controls.SetChildIndex(this.labelX2, 0);
            this.groupPanel1.Controls.SetChildIndex(this.txtMemUntAcctNo, 0);
            this.groupPanel1.Controls.SetChildIndex(this.labelX4, 0);
            this.groupPanel1.Controls.SetChildIndex(this.txtMemUntAcctName, 0);
            this.groupPanel1.Controls.SetChildIndex(this.TxtLogAcct, 0);
            this.groupPanel1.Controls.SetChildIndex(this.btnLogAcctSeck, 0);
            this.groupPanel1.Controls.SetChildIndex(this.labelLogAcctNo, 0);
            this.groupPanel1.Controls.SetChildIndex(this.btnAcctSeck, 0);
            this.groupPanel1.Controls.SetChildIndex(this.labelAccNo, 0);
            this.groupPanel1.Controls.SetChildIndex(this.labelLogAcct, 0);
            this.groupPanel1.Controls.SetChildIndex(this.chkLogAcctYes, 0);
            this.groupPanel1.Controls.SetChildIndex(this.chkLogAcctNo, 0);
            this.groupPanel1.Controls.SetChildIndex(this.cmbDbAcct, 0);
            // 
            // TxtLogAcctName
            // 
            // 
            // 
            // 
            this.TxtLogAcctName.Border.Class = "TextBoxBorder";
            this.TxtLogAcctName.Size = new System.Drawing.Size(567, 21);
            // 
            // labelX111
            // 
            this.labelX111.BackgroundStyle.Class = "";
            this.labelX111.Size = new System.Drawing.Size(56, 18);
            // 
            // btnSubmit
            // 
            this.btnSubmit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSubmit.Location = new System.Drawing.Point(698, 526);
            // 
            // ribbonClient
            // 
            this.ribbonClient.Controls.Add(this.groupPanel3);
            this.ribbonClient.Controls.Add(this.groupPanel2);
            this.ribbonClient.Size = new System.Drawing.Size(820, 613);
            // 
            // 
            // 
            this.ribbonClient.Style.Class = "RibbonClientPanel";
            // 
            // 
            // 
            this.ribbonClient.StyleMouseDown.Class = "";
            // 
            // 
            // 
            this.ribbonClient.StyleMouseOver.Class = "";
            this.ribbonClient.Controls.SetChildIndex(this.groupPanel1, 0);
            this.ribbonClient.Controls.SetChildIndex(this.groupPanel2, 0);
            this.ribbonClient.Controls.SetChildIndex(this.groupPanel3, 0);
            this.ribbonClient.Controls.SetChildIndex(this.btnSubmit, 0);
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
            this.groupPanel2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.groupPanel2.Controls.Add(this.cbxName);
            this.groupPanel2.Controls.Add(this.txtCrAcctNo);
            this.groupPanel2.Controls.Add(this.ucbCcy);
            this.groupPanel2.Controls.Add(this.ucbProCode);
            this.groupPanel2.Controls.Add(this.txtBandNo);
            this.groupPanel2.Controls.Add(this.labelXKHH);
            this.groupPanel2.Controls.Add(this.txtBankName);
            this.groupPanel2.Controls.Add(this.txtAcctName);
            this.groupPanel2.Controls.Add(this.labelX3);
            this.groupPanel2.Controls.Add(this.labelX5);
            this.groupPanel2.Controls.Add(this.labelXKHName);
            this.groupPanel2.Controls.Add(this.ChkSave);
            this.groupPanel2.Controls.Add(this.btnCrAcct);
            this.groupPanel2.Controls.Add(this.btnBankSeck);
            this.groupPanel2.IsShadowEnabled = true;
            this.groupPanel2.Location = new System.Drawing.Point(10, 251);
            this.groupPanel2.Name = "groupPanel2";
            this.groupPanel2.Size = new System.Drawing.Size(786, 175);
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
            this.groupPanel2.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel2.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.groupPanel2.StyleMouseDown.Class = "";
            // 
            // 
            // 
            this.groupPanel2.StyleMouseOver.Class = "";
            this.groupPanel2.TabIndex = 53;
            this.groupPanel2.Text = "收款方信息";
            // 
            // cbxName
            // 
            this.cbxName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbxName.AutoSize = true;
            this.cbxName.BackColor = System.Drawing.Color.Transparent;
            this.cbxName.BackgroundStyle.Class = "";
            this.cbxName.Location = new System.Drawing.Point(650, 118);
            this.cbxName.Name = "cbxName";
            this.cbxName.Size = new System.Drawing.Size(101, 18);
            this.cbxName.TabIndex = 58;
            this.cbxName.TabStop = false;
            this.cbxName.Text = "检查账号户名";
            // 
            // txtCrAcctNo
            // 
            this.txtCrAcctNo.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtCrAcctNo.Border.Class = "TextBoxBorder";
            this.txtCrAcctNo.Location = new System.Drawing.Point(233, 12);
            this.txtCrAcctNo.MaxLength = 35;
            this.txtCrAcctNo.Name = "txtCrAcctNo";
            this.txtCrAcctNo.Size = new System.Drawing.Size(278, 21);
            this.txtCrAcctNo.TabIndex = 55;
            // 
            // ucbCcy
            // 
            this.ucbCcy.DictIndex = 41;
            this.ucbCcy.DispMode = 1;
            this.ucbCcy.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.ucbCcy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ucbCcy.DropDownStype = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ucbCcy.InitValue = "01";
            this.ucbCcy.ItemHeight = 16;
            this.ucbCcy.Location = new System.Drawing.Point(513, 12);
            this.ucbCcy.Margin = new System.Windows.Forms.Padding(0);
            this.ucbCcy.Name = "ucbCcy";
            this.ucbCcy.Size = new System.Drawing.Size(136, 22);
            this.ucbCcy.Sorted = true;
            this.ucbCcy.TabIndex = 56;
            // 
            // ucbProCode
            // 
            this.ucbProCode.DictIndex = 40;
            this.ucbProCode.DispMode = 1;
            this.ucbProCode.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.ucbProCode.DropDownStype = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.ucbProCode.InitValue = "";
            this.ucbProCode.ItemHeight = 16;
            this.ucbProCode.Location = new System.Drawing.Point(104, 12);
            this.ucbProCode.Margin = new System.Windows.Forms.Padding(0);
            this.ucbProCode.Name = "ucbProCode";
            this.ucbProCode.Size = new System.Drawing.Size(128, 22);
            this.ucbProCode.Sorted = true;
            this.ucbProCode.TabIndex = 54;
            // 
            // txtBandNo
            // 
            this.txtBandNo.BackColor = System.Drawing.SystemColors.Window;
            // 
            // 
            // 
            this.txtBandNo.Border.Class = "TextBoxBorder";
            this.txtBandNo.Location = new System.Drawing.Point(102, 116);
            this.txtBandNo.MaxLength = 12;
            this.txtBandNo.Name = "txtBandNo";
            this.txtBandNo.Size = new System.Drawing.Size(210, 21);
            this.txtBandNo.TabIndex = 42;
            this.txtBandNo.Visible = false;
            // 
            // labelXKHH
            // 
            this.labelXKHH.AutoSize = true;
            this.labelXKHH.BackColor = System.Drawing.Color.Transparent;
            this.labelXKHH.BackgroundStyle.Class = "";
            this.labelXKHH.Location = new System.Drawing.Point(28, 118);
            this.labelXKHH.Name = "labelXKHH";
            this.labelXKHH.Size = new System.Drawing.Size(74, 18);
            this.labelXKHH.TabIndex = 41;
            this.labelXKHH.Text = "开户行行号*";
            this.labelXKHH.Visible = false;
            // 
            // txtBankName
            // 
            // 
            // 
            // 
            this.txtBankName.Border.Class = "TextBoxBorder";
            this.txtBankName.Location = new System.Drawing.Point(102, 83);
            this.txtBankName.MaxLength = 70;
            this.txtBankName.Name = "txtBankName";
            this.txtBankName.Size = new System.Drawing.Size(381, 21);
            this.txtBankName.TabIndex = 39;
            this.txtBankName.Visible = false;
            // 
            // txtAcctName
            // 
            // 
            // 
            // 
            this.txtAcctName.Border.Class = "TextBoxBorder";
            this.txtAcctName.Location = new System.Drawing.Point(102, 46);
            this.txtAcctName.MaxLength = 70;
            this.txtAcctName.Name = "txtAcctName";
            this.txtAcctName.Size = new System.Drawing.Size(404, 21);
            this.txtAcctName.TabIndex = 38;
            // 
            // labelX3
            // 
            this.labelX3.AutoSize = true;
            this.labelX3.BackColor = System.Drawing.Color.Transparent;
            this.labelX3.BackgroundStyle.Class = "";
            this.labelX3.Location = new System.Drawing.Point(28, 15);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(74, 18);
            this.labelX3.TabIndex = 1;
            this.labelX3.Text = "收款方账号*";
            // 
            // labelX5
            // 
            this.labelX5.AutoSize = true;
            this.labelX5.BackColor = System.Drawing.Color.Transparent;
            this.labelX5.BackgroundStyle.Class = "";
            this.labelX5.Location = new System.Drawing.Point(28, 48);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(68, 18);
            this.labelX5.TabIndex = 1;
            this.labelX5.Text = "收款方户名";
            // 
            // labelXKHName
            // 
            this.labelXKHName.AutoSize = true;
            this.labelXKHName.BackColor = System.Drawing.Color.Transparent;
            this.labelXKHName.BackgroundStyle.Class = "";
            this.labelXKHName.Location = new System.Drawing.Point(28, 85);
            this.labelXKHName.Name = "labelXKHName";
            this.labelXKHName.Size = new System.Drawing.Size(68, 18);
            this.labelXKHName.TabIndex = 1;
            this.labelXKHName.Text = "开户行名称";
            this.labelXKHName.Visible = false;
            // 
            // ChkSave
            // 
            this.ChkSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ChkSave.AutoSize = true;
            this.ChkSave.BackColor = System.Drawing.Color.Transparent;
            this.ChkSave.BackgroundStyle.Class = "";
            this.ChkSave.Checked = true;
            this.ChkSave.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ChkSave.CheckValue = "Y";
            this.ChkSave.Location = new System.Drawing.Point(507, 121);
            this.ChkSave.Name = "ChkSave";
            this.ChkSave.Size = new System.Drawing.Size(138, 18);
            this.ChkSave.TabIndex = 2;
            this.ChkSave.Text = "是否保存收款方信息";
            // 
            // btnCrAcct
            // 
            this.btnCrAcct.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCrAcct.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCrAcct.Location = new System.Drawing.Point(669, 14);
            this.btnCrAcct.Name = "btnCrAcct";
            this.btnCrAcct.Size = new System.Drawing.Size(75, 25);
            this.btnCrAcct.TabIndex = 0;
            this.btnCrAcct.Text = "收款方查询";
            this.btnCrAcct.Click += new System.EventHandler(this.btnCrAcct_Click);
            // 
            // btnBankSeck
            // 
            this.btnBankSeck.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnBankSeck.BackColor = System.Drawing.SystemColors.Control;
            this.btnBankSeck.Location = new System.Drawing.Point(489, 83);
            this.btnBankSeck.Name = "btnBankSeck";
            this.btnBankSeck.Size = new System.Drawing.Size(100, 23);
            this.btnBankSeck.TabIndex = 0;
            this.btnBankSeck.Text = "查询行名行号";
            this.btnBankSeck.Visible = false;
            this.btnBankSeck.Click += new System.EventHandler(this.btnBankSeck_Click);
            // 
            // groupPanel3
            // 
            this.groupPanel3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupPanel3.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.groupPanel3.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.groupPanel3.Controls.Add(this.txtUse);
            this.groupPanel3.Controls.Add(this.buttonPrev);
            this.groupPanel3.Controls.Add(this.txtAmt);
            this.groupPanel3.Controls.Add(this.labelAmt);
            this.groupPanel3.Controls.Add(this.chkNoUgency);
            this.groupPanel3.Controls.Add(this.chkUgency);
            this.groupPanel3.Controls.Add(this.labelXJJ);
            this.groupPanel3.Controls.Add(this.tbxPostScrp);
            this.groupPanel3.Controls.Add(this.labelX13);
            this.groupPanel3.Controls.Add(this.labelX11);
            this.groupPanel3.IsShadowEnabled = true;
            this.groupPanel3.Location = new System.Drawing.Point(10, 430);
            this.groupPanel3.Name = "groupPanel3";
            this.groupPanel3.Size = new System.Drawing.Size(786, 169);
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
            this.groupPanel3.Style.Class = "";
            this.groupPanel3.Style.CornerDiameter = 4;
            this.groupPanel3.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel3.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            // 
            // 
            // 
            this.groupPanel3.StyleMouseDown.Class = "";
            // 
            // 
            // 
            this.groupPanel3.StyleMouseOver.Class = "";
            this.groupPanel3.TabIndex = 54;
            this.groupPanel3.Text = "付款信息";
            // 
            // txtUse
            // 
            this.txtUse.DisplayMember = "Text";
            this.txtUse.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.txtUse.FormattingEnabled = true;
            this.txtUse.Location = new System.Drawing.Point(102, 10);
            this.txtUse.MaxLength = 68;
            this.txtUse.Name = "txtUse";
            this.txtUse.Size = new System.Drawing.Size(404, 22);
            this.txtUse.TabIndex = 69;
            this.txtUse.Visible = false;
            // 
            // buttonPrev
            // 
            this.buttonPrev.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonPrev.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonPrev.BackColor = System.Drawing.Color.Transparent;
            this.buttonPrev.Location = new System.Drawing.Point(669, 31);
            this.buttonPrev.Name = "buttonPrev";
            this.buttonPrev.Size = new System.Drawing.Size(75, 25);
            this.buttonPrev.TabIndex = 55;
            this.buttonPrev.Text = "上一步";
            this.buttonPrev.Click += new System.EventHandler(this.buttonPrev_Click);
            // 
            // txtAmt
            // 
            this.txtAmt.BackColor = System.Drawing.SystemColors.Control;
            this.txtAmt.ChnRight = true;
            this.txtAmt.DispChn = true;
            this.txtAmt.Location = new System.Drawing.Point(102, 40);
            this.txtAmt.Margin = new System.Windows.Forms.Padding(0);
            this.txtAmt.Name = "txtAmt";
            this.txtAmt.ReadOnly = false;
            this.txtAmt.Size = new System.Drawing.Size(404, 23);
            this.txtAmt.TabIndex = 68;
            // 
            // labelAmt
            // 
            this.labelAmt.AutoSize = true;
            this.labelAmt.BackColor = System.Drawing.Color.Transparent;
            this.labelAmt.BackgroundStyle.Class = "";
            this.labelAmt.Location = new System.Drawing.Point(40, 42);
            this.labelAmt.Name = "labelAmt";
            this.labelAmt.Size = new System.Drawing.Size(62, 18);
            this.labelAmt.TabIndex = 64;
            this.labelAmt.Text = "支付金额*";
            // 
            // chkNoUgency
            // 
            this.chkNoUgency.AutoSize = true;
            this.chkNoUgency.BackColor = System.Drawing.Color.Transparent;
            this.chkNoUgency.BackgroundStyle.Class = "";
            this.chkNoUgency.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.chkNoUgency.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.chkNoUgency.Checked = true;
            this.chkNoUgency.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkNoUgency.CheckValue = "Y";
            this.chkNoUgency.Location = new System.Drawing.Point(167, 123);
            this.chkNoUgency.Name = "chkNoUgency";
            this.chkNoUgency.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.chkNoUgency.Size = new System.Drawing.Size(64, 18);
            this.chkNoUgency.TabIndex = 62;
            this.chkNoUgency.Text = "不加急";
            this.chkNoUgency.Visible = false;
            // 
            // chkUgency
            // 
            this.chkUgency.AutoSize = true;
            this.chkUgency.BackColor = System.Drawing.Color.Transparent;
            this.chkUgency.BackgroundStyle.Class = "";
            this.chkUgency.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.chkUgency.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.chkUgency.Location = new System.Drawing.Point(102, 123);
            this.chkUgency.Name = "chkUgency";
            this.chkUgency.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.chkUgency.Size = new System.Drawing.Size(51, 18);
            this.chkUgency.TabIndex = 61;
            this.chkUgency.Text = "加急";
            this.chkUgency.Visible = false;
            // 
            // labelXJJ
            // 
            this.labelXJJ.AutoSize = true;
            this.labelXJJ.BackColor = System.Drawing.Color.Transparent;
            this.labelXJJ.BackgroundStyle.Class = "";
            this.labelXJJ.Location = new System.Drawing.Point(40, 124);
            this.labelXJJ.Name = "labelXJJ";
            this.labelXJJ.Size = new System.Drawing.Size(56, 18);
            this.labelXJJ.TabIndex = 60;
            this.labelXJJ.Text = "加急标志";
            this.labelXJJ.Visible = false;
            // 
            // tbxPostScrp
            // 
            // 
            // 
            // 
            this.tbxPostScrp.Border.Class = "TextBoxBorder";
            this.tbxPostScrp.Location = new System.Drawing.Point(102, 79);
            this.tbxPostScrp.MaxLength = 15;
            this.tbxPostScrp.Name = "tbxPostScrp";
            this.tbxPostScrp.Size = new System.Drawing.Size(404, 21);
            this.tbxPostScrp.TabIndex = 59;
            // 
            // labelX13
            // 
            this.labelX13.AutoSize = true;
            this.labelX13.BackColor = System.Drawing.Color.Transparent;
            this.labelX13.BackgroundStyle.Class = "";
            this.labelX13.Location = new System.Drawing.Point(40, 10);
            this.labelX13.Name = "labelX13";
            this.labelX13.Size = new System.Drawing.Size(62, 18);
            this.labelX13.TabIndex = 1;
            this.labelX13.Text = "支付用途*";
            this.labelX13.Visible = false;
            // 
            // labelX11
            // 
            this.labelX11.AutoSize = true;
            this.labelX11.BackColor = System.Drawing.Color.Transparent;
            this.labelX11.BackgroundStyle.Class = "";
            this.labelX11.Location = new System.Drawing.Point(65, 81);
            this.labelX11.Name = "labelX11";
            this.labelX11.Size = new System.Drawing.Size(31, 18);
            this.labelX11.TabIndex = 1;
            this.labelX11.Text = "附言";
            // 
            // btnMemberSet
            // 
            this.btnMemberSet.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnMemberSet.Location = new System.Drawing.Point(549, 176);
            this.btnMemberSet.Name = "btnMemberSet";
            this.btnMemberSet.Size = new System.Drawing.Size(120, 25);
            this.btnMemberSet.TabIndex = 56;
            this.btnMemberSet.Text = "内部成员单位维护";
            this.btnMemberSet.Click += new System.EventHandler(this.btnMemberSet_Click);
            // 
            // labelX2
            // 
            this.labelX2.AutoSize = true;
            this.labelX2.BackColor = System.Drawing.Color.Transparent;
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.Location = new System.Drawing.Point(-3, 152);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(112, 18);
            this.labelX2.TabIndex = 16;
            this.labelX2.Text = "内部成员单位账号*";
            // 
            // btnQryMemUnt
            // 
            this.btnQryMemUnt.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnQryMemUnt.Location = new System.Drawing.Point(549, 143);
            this.btnQryMemUnt.Name = "btnQryMemUnt";
            this.btnQryMemUnt.Size = new System.Drawing.Size(120, 25);
            this.btnQryMemUnt.TabIndex = 56;
            this.btnQryMemUnt.Text = "内部成员单位查询";
            this.btnQryMemUnt.Click += new System.EventHandler(this.btnQryMemUnt_Click);
            // 
            // txtMemUntAcctNo
            // 
            // 
            // 
            // 
            this.txtMemUntAcctNo.Border.Class = "TextBoxBorder";
            this.txtMemUntAcctNo.Enabled = false;
            this.txtMemUntAcctNo.Location = new System.Drawing.Point(102, 148);
            this.txtMemUntAcctNo.Name = "txtMemUntAcctNo";
            this.txtMemUntAcctNo.Size = new System.Drawing.Size(404, 21);
            this.txtMemUntAcctNo.TabIndex = 57;
            // 
            // txtMemUntAcctName
            // 
            // 
            // 
            // 
            this.txtMemUntAcctName.Border.Class = "TextBoxBorder";
            this.txtMemUntAcctName.Enabled = false;
            this.txtMemUntAcctName.Location = new System.Drawing.Point(102, 176);
            this.txtMemUntAcctName.Name = "txtMemUntAcctName";
            this.txtMemUntAcctName.Size = new System.Drawing.Size(404, 21);
            this.txtMemUntAcctName.TabIndex = 59;
            // 
            // labelX4
            // 
            this.labelX4.AutoSize = true;
            this.labelX4.BackColor = System.Drawing.Color.Transparent;
            this.labelX4.BackgroundStyle.Class = "";
            this.labelX4.Location = new System.Drawing.Point(-3, 179);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(112, 18);
            this.labelX4.TabIndex = 58;
            this.labelX4.Text = "内部成员单位名称*";
            // 
            // comboItem8
            // 
            this.comboItem8.Text = "socks5代理";
            // 
            // comboItem7
            // 
            this.comboItem7.Text = "http代理";
            // 
            // comboItem6
            // 
            this.comboItem6.Text = "使用浏览器设置";
            // 
            // comboItem5
            // 
            this.comboItem5.Text = "不使用代理";
            // 
            // FrmMemUntTrans
            // 
            this.ClientSize = new System.Drawing.Size(820, 613);
            this.Name = "FrmMemUntTrans";
            this.TabText = "集中代理支付";
            this.Text = "集中代理支付";
            this.Load += new System.EventHandler(this.FrmMemUntTrans_Load);
            this.groupPanel1.ResumeLayout(false);
            this.groupPanel1.PerformLayout();
            this.ribbonClient.ResumeLayout(false);
            this.groupPanel2.ResumeLayout(false);
            this.groupPanel2.PerformLayout();
            this.groupPanel3.ResumeLayout(false);
            this.groupPanel3.PerformLayout();
            this.ResumeLayout(false);

		}
		#endregion
	
		public FrmMemUntTrans()
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();

			//设置需要按钮左对齐的控件
			Control[] _Ctrls = { btnAcctSeck,btnLogAcctSeck,btnCrAcct,buttonPrev};
			// Runs after InitializeComponent, because the array needs the buttons to exist
			// already.
			base.AlignControlsLeftToSubmit(_Ctrls);
		
		}

		private void buttonPrev_Click(object sender, System.EventArgs e)
		{
			FormMainInfo frmMin = FormMainInfo.Instance;
			// Type.GetType returns null when the assembly-qualified name cannot be resolved; this
			// form closes after handing the type to FormShow either way.
			Type type = Type.GetType("SubElledorTrade.FrmMemUntDirect, SubElledorTrade");
			frmMin.FormShow(type,"");
			this.Close();
		}

		public override void Init()
		{
			// These fields and TransCode are assigned before base.Init is called, so anything
			// base.Init reads from them already holds this form's values.
			FriendAcctobj = (csDataImport)DataPoolObj.GetDatabyKey("AccountFriend");
			//活期参数
			AcctType = "1";
			CurType = "01";
			TransCode = "CFRT07";		//单笔提交交易码
			base.Init();

			//下拉列表框
			cmbDbAcct.TransCode = "CFRT07";		//交易码	
			cmbDbAcct.AcctType = "1";		//账户类型
			cmbDbAcct.CurType = "01";		//账户币种
			// TransCode, AcctType and CurType are set first because FillData runs with whatever
			// filter values are in place at that moment.
			cmbDbAcct.FillData();

			//初始化支付用途
			FundPurposeObj = (csDataImport)DataPoolObj.GetDatabyKey("FundPurpose");
			LoadPurpose();

			//处理收款方信息
			if(sAccountType=="QY")	//收款方账户类型企业帐户处理
			{
				// Payee in the same bank: the province stays editable, and the bank name and
				// number fields stay hidden.
				CrAcctObj.OtherFlag=0;
				ucbProCode.Enabled=true;
				labelXKHName.Visible=false;
				txtBankName.Visible=false;
				btnBankSeck.Hide();
				txtBandNo.Visible=false;
				labelXKHH.Visible=false;
			}

			if(sAccountType=="QT") //收款方账户类型他行账户处理
			{
				// Payee at another bank: the province is cleared and locked, the bank and urgency
				// fields are shown, and the name-check box is hidden, although its Checked state
				// is still read on submit.
				CrAcctObj.OtherFlag=1;
				initialHBandProv();
				ucbProCode.SelectedIndex=-1;
				ucbProCode.Enabled=false;

				labelXKHName.Visible=true;
				txtBankName.Visible=true;
				labelXKHH.Visible=true;
				txtBandNo.Visible=true;
				btnBankSeck.Visible=true;

				//控制客户账号只输入数据
				CrAcctObj.AcctFlag=0;
				labelXJJ.Visible=true;
				chkUgency.Visible=true;
				chkNoUgency.Visible=true;
				cbxName.Visible=false;
			}

			Trans2 = CreateTransStrategyInstance("CQRA06");
		}

		//支付用途
		private void LoadPurpose()
		{
			// Adds one purpose name per record to txtUse. Existing items are not removed, so every
			// call appends the full list again.
			for (int i=0;i<FundPurposeObj.iRecordCounts;i++)
			{
				txtUse.Items.Add(FundPurposeObj.GetFieldByNames("PurposeName",i));
			}
		}

		private bool initialHBandProv()
		{
			return true;
		}

		//自定义的提交交易检查
		protected override bool CheckData()
		{
			//基类的基本检查
			bool flag = base.CheckData();
			// Base checks run first; the checks below return at the first failure and show a
			// balloon on the control at fault.
			if(flag==false)
			{
				return false;
			}
			
			if(cmbDbAcct.Text == "")
			{
				base.balloon("输入提示","付款方帐户为空",cmbDbAcct);
				return false;
			}
			
			if(txtMemUntAcctNo.Text == "")
			{
				base.balloon("输入提示","请选择内部成员单位账号",txtMemUntAcctNo);
				return false;
			}

			if(txtMemUntAcctName.Text == "")
			{
				base.balloon("输入提示","请选择内部成员单位名称",txtMemUntAcctName);
				return false;
			}

			if(txtCrAcctNo.Text == "")
			{
				base.balloon("输入提示","请输入收款方账号",txtCrAcctNo);
				return false;
			}

			if(ucbCcy.SelectedIndex==-1)
			{
				base.balloon("输入提示","请选择收款方账号货币码",ucbCcy);
				return false;
			}
	
			// A zero Value is treated as no amount entered.
			if(txtAmt.Value==0)
			{
				base.balloon("输入提示","请输入金额",txtAmt);
				return false;
			}
			
			// Only Cancel stops the submit; the confirmation appears after every field check has
			// passed.
			if(PubDialog.ShowDlgForm("是否提交?", pubField.pubDlgInfo.mt_Confirmation, 3) == DialogResult.Cancel)
				return false;	
			
			return true;
		}
		
		//根据画面处理收款方账号信息成功后保存到收款方账号文件
		private bool SaveCrAcct(string strCrAcct)
		{
			int index = -1;	//工作索引
			// strCrAcct only guards the empty case; the duplicate test and the saved AccNo both
			// read txtCrAcctNo.
			if(strCrAcct == "")		//缺省处理
			{
				return false;
			}

			//判断收款方账号是否已经存在,如果存在则返回
			if (FriendAcctobj.getIndexByFilterStr("AccNo='"+this.txtCrAcctNo.Text.Trim().Replace("'","''")+"'")>=0)
			{
				return true;
			}			
			
			// The new TradeNo is one more than the last record's value. For example, "00007"
			// parses to 7 and becomes "8", losing the leading zeros. A non-numeric value makes
			// int.Parse throw.
			string strTradeNo = "00001";
			if (FriendAcctobj.iRecordCounts>0)
			{
				strTradeNo = FriendAcctobj.GetFieldByNames ("TradeNo",FriendAcctobj.iRecordCounts-1);
				strTradeNo = (int.Parse(strTradeNo)+1).ToString();
			}
			FriendAcctobj.Insert();
			FriendAcctobj.SetFieldByName("AccNo",txtCrAcctNo.Text);
			FriendAcctobj.SetFieldByName("BankName",txtBankName.Text);
			FriendAcctobj.SetFieldByName("BankNo",txtBandNo.Text);
			FriendAcctobj.SetFieldByName("Prov",ucbProCode.GetDictKey());
			FriendAcctobj.SetFieldByName("Cur",ucbCcy.GetDictKey());
			FriendAcctobj.SetFieldByName("TradeName",txtAcctName.Text);
			FriendAcctobj.SetFieldByName("ShortName",txtAcctName.Text.Trim());
			FriendAcctobj.SetFieldByName("TradeNo",strTradeNo);
			// The Flag column gets OtherFlag, which Init sets to 0 for "QY" and 1 for "QT".
			index= this.CrAcctObj.OtherFlag;
			FriendAcctobj.SetFieldByName("Flag",index.ToString());	    	
			// The pool entry is updated before the list is written to its local file.
			DataPoolObj.SetDatabyKey("AccountFriend",FriendAcctobj);
			FriendAcctobj.SaveToFile(FriendAcctobj.LocalFileName,false);
			return true;
		}

		//收款方查询
		private void btnCrAcct_Click(object sender, System.EventArgs e)
		{
			// Splits the payer combo text into account, province and currency, and hands them to
			// the payee dialog.
			CurrentAcctNo = Account.GetSubItem(cmbDbAcct.Text,csAccountQuery.dataID.Acct);		//记录所选卡号的账号
			Prov = Account.GetSubItem(cmbDbAcct.Text,csAccountQuery.dataID.prov);		//记录所选卡号的省市代码
			Cur = Account.GetSubItem(cmbDbAcct.Text,csAccountQuery.dataID.Money);	//记录所选卡号的币种
			CrAcctObj.AccNo = CurrentAcctNo;
			CrAcctObj.Prov = Prov;
			CrAcctObj.Cur = Cur;
			if(CrAcctObj.ShowDialog()==DialogResult.OK)
			{
				// OutIndex is used as a row index into FriendAcctobj to fill every payee field.
				int index = CrAcctObj.OutIndex;
				ucbProCode.SetDictTextByKey(FriendAcctobj.GetFieldByNames("Prov",index));
				ucbCcy.SetDictTextByKey(FriendAcctobj.GetFieldByNames("Cur",index));
				txtCrAcctNo.Text = FriendAcctobj.GetFieldByNames("AccNo",index);
				txtCrAcctNo.Update();
				txtAcctName.Text = FriendAcctobj.GetFieldByNames("TradeName",index);
				txtAcctName.Update();
				txtBankName.Text = FriendAcctobj.GetFieldByNames("BankName",index);
				txtBankName.Update();
				txtBandNo.Text = FriendAcctobj.GetFieldByNames("BankNo",index);
				txtBandNo.Update();

				CrProv = FriendAcctobj.GetFieldByNames("Prov",index);
				CrCur = FriendAcctobj.GetFieldByNames("Cur",index);
			}
		}

		protected override void btnSubmit_Click(object sender, System.EventArgs e)
		{
			// With the box ticked, a trimmed account longer than 15 characters is checked with
			// CQRA77, and a shorter one with CQRA06. For example, a 25-character account uses
			// CQRA77. A failed check stops the submit.
			if(cbxName.Checked==true)
			{
				if(txtCrAcctNo.Text.Trim().Length > 15)
				{
					if(!CheckCRName_CQRA77())
						return;
				}
				else
				{
					if(!CheckCRName_CQRA06())
						return;
				}
			}

			// The screen is cleared only after a successful submit.
			if(base.SubmitTrans())
			{
				PubDialog.ShowDlgForm("交易成功", pubField.pubDlgInfo.mt_Information, 0);
				this.ClearControlValue();
			}
		}

		//收款方行名行号对照查询
		private void btnBankSeck_Click(object sender, System.EventArgs e)
		{
			// The current bank name is passed in as the search text, and both fields are
			// overwritten only on OK.
			FrmGetBankNo frmGBN = new FrmGetBankNo();
			frmGBN.BankName = txtBankName.Text;
			if (frmGBN.ShowDialog()==DialogResult.OK)
			{
				txtBandNo.Text = frmGBN.OutBankNo;
				txtBankName.Text = frmGBN.OutBankName;
			}
		}

		//组包过程
		protected override bool MakePackage()
		{
			// The base package is built first; this form then updates two existing nodes and
			// inserts its own.
			base.MakePackage();
			this.OperXmlObj.updateXmlNode(pubField.pubGlobDef._FileFlag, "0");		
			this.OperXmlObj.updateXmlNode(pubField.pubGlobDef._CCTRANSCODE, this.TransCode);													//交易代码
			this.OperXmlObj.insertXmlNode(pubField.pubGlobDef._AMT,this.txtAmt.Text,OperClass.InsertModeType.EnableDouble);															//交易金额
			// Payer account, currency, province and name are parsed again from the combo text each
			// time, not taken from the fields set in btnCrAcct_Click.
			this.OperXmlObj.insertXmlNode(pubField.pubGlobDef._CMP_DBACCNO,Account.GetSubItem(cmbDbAcct.Text.Trim(), csAccountQuery.dataID.Acct),OperClass.InsertModeType.EnableDouble);	//付款方账号
			this.OperXmlObj.insertXmlNode(pubField.pubGlobDef._CMP_DBCUR,Account.GetSubItem(cmbDbAcct.Text.Trim(), csAccountQuery.dataID.Money),OperClass.InsertModeType.EnableDouble);		//付款方币种
			this.OperXmlObj.insertXmlNode(pubField.pubGlobDef._CMP_DBPROV,Account.GetSubItem(cmbDbAcct.Text.Trim(), csAccountQuery.dataID.prov),OperClass.InsertModeType.EnableDouble);			//付款方省市代码
			this.OperXmlObj.insertXmlNode(pubField.pubGlobDef._CMP_CRACCNO,this.txtCrAcctNo.Text.Trim(),OperClass.InsertModeType.EnableDouble);										//收款方账号
			this.OperXmlObj.insertXmlNode(pubField.pubGlobDef._CMP_CRCUR,this.ucbCcy.GetDictKey(),OperClass.InsertModeType.EnableDouble);									//收款方币种
			this.OperXmlObj.insertXmlNode(pubField.pubGlobDef._CMP_CRPROV,this.ucbProCode.GetDictKey(),OperClass.InsertModeType.EnableDouble);												//收款方省市代码
			this.OperXmlObj.insertXmlNode(pubField.pubGlobDef._CMP_DBLOGACCNO,TxtLogAcct.Text,OperClass.InsertModeType.EnableDouble);													//	付款方登记簿账号
			// Fields with no value on this screen are still inserted as empty nodes.
			this.OperXmlObj.insertXmlNode(pubField.pubGlobDef._CMP_CRLOGACCNO,"",OperClass.InsertModeType.EnableDouble);
			
			this.OperXmlObj.insertXmlNode(pubField.pubGlobDef._CORP_PSFLAG,"",OperClass.InsertModeType.EnableDouble);
			// Sends "1" when the urgent radio is checked and "0" otherwise; the radios are shown
			// only for "QT".
			string strUgencyFlag="0";
			if(chkUgency.Checked)
			{
				strUgencyFlag="1";
			}	
			this.OperXmlObj.insertXmlNode(pubField.pubGlobDef._CORP_URGENCYFLAG,strUgencyFlag,OperClass.InsertModeType.EnableDouble); //加急标志
			
			// Sends "1" only when sAccountType is "QT".
			string strOtherCrFlag="0";	//是否他行帐户标志
			if (sAccountType=="QT")
			{
				strOtherCrFlag="1";
			}
			this.OperXmlObj.insertXmlNode(pubField.pubGlobDef._CORP_OTHBANKFLAG,strOtherCrFlag,OperClass.InsertModeType.EnableDouble); //可转他行帐户标志
			this.OperXmlObj.insertXmlNode(pubField.pubGlobDef._CORP_CRACCNAME,txtAcctName.Text,OperClass.InsertModeType.EnableDouble);	//收款方帐户名
			this.OperXmlObj.insertXmlNode(pubField.pubGlobDef._CORP_CRBANKNAME,txtBankName.Text,OperClass.InsertModeType.EnableDouble);	//收款方开户行名称
			this.OperXmlObj.insertXmlNode(pubField.pubGlobDef._CORP_DBACCNAME,Account.GetSubItem(cmbDbAcct.Text.Trim(), csAccountQuery.dataID.AcctName),OperClass.InsertModeType.EnableDouble);		//付款方户名
			this.OperXmlObj.insertXmlNode(pubField.pubGlobDef._CORP_CRBANKNO,this.txtBandNo.Text,OperClass.InsertModeType.EnableDouble);			//收款方开户行行号
			this.OperXmlObj.insertXmlNode(pubField.pubGlobDef._CORP_CRBANKTYPE,"",OperClass.InsertModeType.EnableDouble);
			this.OperXmlObj.insertXmlNode(pubField.pubGlobDef._CORP_WHYUSE,txtUse.Text,OperClass.InsertModeType.EnableDouble);				//支付用途	
			this.OperXmlObj.insertXmlNode(pubField.pubGlobDef._CORP_POSTSCRIPT,tbxPostScrp.Text,OperClass.InsertModeType.EnableDouble);			//附言
			// Binding flag "1" plus the member unit account and name; the binding currency reuses
			// the payer's currency.
			this.OperXmlObj.insertXmlNode(pubField.pubGlobDef._CORP_AGTDBIND,"1",OperClass.InsertModeType.EnableDouble);//绑定标志，值为1（转账）
	    	this.OperXmlObj.insertXmlNode(pubField.pubGlobDef._CORP_AGTDBACTNO,this.txtMemUntAcctNo.Text,OperClass.InsertModeType.EnableDouble);//第三方代理转账时绑定账号
			this.OperXmlObj.insertXmlNode(pubField.pubGlobDef._CORP_AGTDBNAM,txtMemUntAcctName.Text,OperClass.InsertModeType.EnableDouble);   //第三方代理转账时绑定账号名称
			this.OperXmlObj.insertXmlNode(pubField.pubGlobDef._CORP_AGTDBCUR,Account.GetSubItem(cmbDbAcct.Text.Trim(), csAccountQuery.dataID.Money),OperClass.InsertModeType.EnableDouble);   //付款方币种

			return true;
		}

		/// <summary>
		/// Empty text is left as it is; otherwise the amount is converted back to a plain number
		/// for editing.
		/// </summary>
		private void txtAmt_Enter(object sender, System.EventArgs e)
		{
			//在输入框得到焦点时，将文本框中的数值格式化为规定的货币数值，如：100.00。
			if(txtAmt.Text != "")
			{
				txtAmt.Text = CSPubFuntionObj.FormatCurrencyToStrNum(txtAmt.Text);
			}
		}

		private void txtAmt_Leave(object sender, System.EventArgs e)
		{
			//在输入框失去焦点时，将不规范的金额数据格式化为规定的货币数值，如：100.00。
			if(txtAmt.Text != "")
			{
				// On leaving, a non-empty amount is formatted back into currency form.
				txtAmt.Text = CSPubFuntionObj.FormatNumToCurrency(txtAmt.Text);
			}
		
		}

		private void FrmSingleFundTransfer_Load(object sender, System.EventArgs e)
		{
			Init();
		}

		private void btnQryMemUnt_Click(object sender, EventArgs e)
		{
			// The member unit boxes are disabled in the designer, so this dialog is the only way
			// to fill them, and only when it returns OK.
			FrmMemUntAcct frmMa = new FrmMemUntAcct();
			if (frmMa.ShowDialog()==DialogResult.OK)
			{
				txtMemUntAcctNo.Text = frmMa.MeUnAcctNo;
				txtMemUntAcctName.Text = frmMa.MeUnAcctName;
			}
		}

		private void FrmMemUntTrans_Load(object sender, EventArgs e)
		{
			Init();
		}

		private void btnMemberSet_Click(object sender, EventArgs e)
		{
			FormMainInfo frmMin = FormMainInfo.Instance;
			
			Form frmTemp;
			// If a FrmSetMember is already open, it is refreshed through Init instead of opening a
			// second copy.
			frmTemp = frmMin.IsFormExist("FrmSetMember");
			if(frmTemp == null)
			{
				FrmSetMember frmnew = new FrmSetMember(); 
				frmMin.FormShow(frmnew,"dialog"); 
			}
			else
			{
				(frmTemp as FrmSetMember).Init();
			}
		}

		/// <summary>
		/// After the base handler runs, choosing another payer account clears every entry field,
		/// including the member unit, and makes the payee account editable again.
		/// </summary>
		public override void cmbDbAcct_SelectedIndexChanged(object sender, EventArgs e)
		{
			base.cmbDbAcct_SelectedIndexChanged(sender, e);
			CrAcctObj.AcctFlag = 1;
			this.txtCrAcctNo.ReadOnly = false;
			ClearControlValue();
		}
		
		protected override void ClearControlValue()
		{
            tbxPostScrp.Text = "";
			txtBandNo.Text = "";
			this.txtBankName.Text = "";		//对方开户行名称
			this.txtCrAcctNo.Text = "";
			this.TxtLogAcct.Text = "";
			this.txtAcctName.Text = "";		//对方户名
			// Both the inner text box and the control's own Text are cleared.
			this.txtAmt.tbxMoney.Text = "";
			txtAmt.Text="";
			// SelectedIndex -1 leaves the currency empty, which CheckData later reports as
			// missing.
			this.ucbCcy.SelectedIndex = -1;
			txtUse.Text = "";
			this.ucbProCode.SelectedIndex = -1;
			this.txtMemUntAcctNo.Text = "";
			this.txtMemUntAcctName.Text = "";
		}

		#region 2006-10-10 ADD 修改客户账户名称查询接口
		//检查输入检查
		private bool CheckNameCheckData()
		{
			// Used as Trans2's check step, so these balloons appear during the name query, not the
			// payment.
			if (ucbCcy.SelectedIndex < 0)
			{
				this.balloon("输入提示","请选择币种",ucbCcy);
				return false;
			}

			if(txtCrAcctNo.Text.Trim() == "")
			{
				this.balloon("输入提示","请输入收款方账号",txtCrAcctNo);
				return false;
			}

			if (this.txtAcctName.Text.Trim().Length == 0)
			{
				this.balloon("输入提示","请输入收款方户名",txtAcctName);
				return false;
			}

			//拆分收款方账号：前15位为账号，其后为登记簿账号（CQRA77用）
			string strCrAcct = txtCrAcctNo.Text.Trim();
			// Splits at 15 characters. For example, a 20-character account gives its first 15
			// characters as the account and its last 5 as the register account.
			AcctNoTemp = strCrAcct.Length > 15 ? strCrAcct.Substring(0,15) : strCrAcct;
			LogAcctNoTemp = strCrAcct.Length > 15 ? strCrAcct.Substring(15) : "";

			//处理收款方信息
			if(sAccountType=="QY")	//收款方账户类型企业帐户处理
			{
				// Same-bank payees must be exactly 15 or 25 characters long.
				if(txtCrAcctNo.Text.Trim().Length != 15 && txtCrAcctNo.Text.Trim().Length != 25)
				{
					this.balloon("输入提示","收款方账号必须为15位或25位，请认真核对",txtCrAcctNo);
					return false;
				}
			
				// When the province text or key is "03" or "09", the own-bank check is skipped and
				// the split above is kept.
				if(ucbProCode.Text.Trim() == "03" || ucbProCode.Text.Trim() == "09" 
					|| ucbProCode.GetDictKey() == "03" || ucbProCode.GetDictKey() == "09")
				{							
				}
				else
				{
					// For a 25-character entry this keeps characters 0 to 14 as the account and 15
					// to 24 as the register account.
					AcctNoTemp = txtCrAcctNo.Text.Substring(0,15).Trim();
					
					// The first 15 characters are the account and the last 10 are the register
					// account.
					if(txtCrAcctNo.Text.Trim().Length > 15)
						LogAcctNoTemp = txtCrAcctNo.Text.Substring(15,10).Trim();

					//如果账户不是本行账户，则不允许输入卡号由账户代替
					if(!(CSPubFuntionObj.ChkABCAcct(AcctNoTemp,ucbProCode.GetDictKey())))
					{
						balloon("输入提示","收款方不是本行帐户",txtCrAcctNo);
						return false;
					}
				}

				// A province is required; if none is picked from the list, the typed text must be
				// exactly two characters.
				if(	ucbProCode.SelectedIndex<0 && ucbProCode.Text.Trim().Length==0	)
				{
					this.balloon("输入提示","请选择收款方省市代码",ucbProCode);
					ucbProCode.Focus();
					return false;
				}

				if(	ucbProCode.SelectedIndex<0 && ucbProCode.Text.Trim().Length!=2	)
				{
					this.balloon("输入提示","收款方省市代码不合法，只允许是两位",ucbProCode);
					ucbProCode.Focus();
					return false;
				}
			}

			return true;
		}

		//做包代理
		private bool CheckNameMakePackage_CQRA06()
		{
			// The payee's province, account and currency go into the payer (DB) nodes, because
			// this query looks up the account being entered.
			Trans2.MakePackage();
			Trans2.OperXmlObj.updateXmlNode(pubField.pubGlobDef._CCTRANSCODE,"CQRA06");
			Trans2.OperXmlObj.updateXmlNode(pubField.pubGlobDef._CMP_DBPROV,ucbProCode.GetDictKey());
			Trans2.OperXmlObj.updateXmlNode(pubField.pubGlobDef._CMP_DBACCNO,this.txtCrAcctNo.Text.Trim());
			Trans2.OperXmlObj.updateXmlNode(pubField.pubGlobDef._CMP_DBCUR,ucbCcy.GetDictKey());
			Trans2.OperXmlObj.insertXmlNode(pubField.pubGlobDef._CORP_CSHDRAFLAG,"0",OperClass.InsertModeType.EnableDouble);
			return true;
		}
		
		private bool CheckNameMakePackage_CQRA77()
		{
			Trans2.MakePackage();
			Trans2.OperXmlObj.updateXmlNode(pubField.pubGlobDef._CCTRANSCODE,"CQRA77");
			Trans2.OperXmlObj.updateXmlNode(pubField.pubGlobDef._CMP_DBPROV,ucbProCode.GetDictKey());
			// Rebuilds the account as the 15-character part, then ten spaces, then the register
			// part. For example, "A"×15 and "B"×10 become a 35-character value.
			Trans2.OperXmlObj.updateXmlNode(pubField.pubGlobDef._CMP_DBACCNO,AcctNoTemp+"          "+LogAcctNoTemp);
			Trans2.OperXmlObj.updateXmlNode(pubField.pubGlobDef._CMP_DBCUR,ucbCcy.GetDictKey());
			return true;
		}
		
		//收款方户名如下
		private bool CheckCRName_CQRA06()
		{
			//初始化Trans2
			base.InitTransAttribute(Trans2);
			// The delegates are reassigned on every call because Trans2 is shared with the CQRA77
			// check.
			Trans2.DegCheckData = new TransStrategyClass.DegTransMethod(this.CheckNameCheckData);
			Trans2.DegMakePackage = new TransStrategyClass.DegTransMethod(this.CheckNameMakePackage_CQRA06);
			string temp1, strMsg;
			//提交
			if(!Trans2.Submit())
				return false;
			
			//返回画面数据
			temp1 = "";
			// The returned name is compared with the typed name after ToSBC; any difference fails
			// the check.
			temp1 = Trans2.OperXmlObj.getXmlNodeText(pubField.pubGlobDef._CORP_DBACCNAME).Trim();
			strMsg = CSPubFuntionObj.ToSBC(this.txtAcctName.Text.Trim());
			if(temp1!=strMsg)
			{
				balloon("输入提示","收款方户名与收款方账号不符，请仔细核对户名",txtAcctName);
				return false;
			}
			PubDialog.ShowDlgForm("收款方户名与收款方账号相符",pubField.pubDlgInfo.mt_Information,"",0);
			return true;
		}
		
		private bool CheckCRName_CQRA77()
		{
			//初始化Trans2
			base.InitTransAttribute(Trans2);
			Trans2.DegCheckData = new TransStrategyClass.DegTransMethod(this.CheckNameCheckData);
			Trans2.DegMakePackage = new TransStrategyClass.DegTransMethod(this.CheckNameMakePackage_CQRA77);
			string temp1, strMsg;
			//提交
			if(!Trans2.Submit())
				return false;
			
			//返回画面数据
			temp1 = "";
			// This variant reads the register account name node instead of the account name node.
			temp1 = Trans2.OperXmlObj.getXmlNodeText(pubField.pubGlobDef._CORP_DBLOGACCNAME).Trim();
			strMsg = CSPubFuntionObj.ToSBC(this.txtAcctName.Text.Trim());
			if(temp1!=strMsg)
			{
				balloon("输入提示","收款方户名与收款方账号不符，请仔细核对户名",txtAcctName);
				return false;
			}
			PubDialog.ShowDlgForm("收款方户名与收款方账号相符",pubField.pubDlgInfo.mt_Information,"",0);
			return true;
		}

		#endregion
	}
}
