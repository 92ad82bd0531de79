/*
 * Runs a form that issues a bank draft from a chosen paying account to a payee, with the payee's
 * account, name, amount, purpose and transfer flag. Init sets the transaction code, loads the
 * paying-account list and loads the saved payee list from the shared data pool. CheckData and
 * MakePackage override base hooks: the first validates the fields and asks for confirmation, the
 * second writes them as XML nodes. After a successful submit, the payee is added to the saved list
 * and the fields are cleared. The picker button fills the payee fields from that same saved list.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ZenbeNor;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using ElbeMex;
using pubField;
using PubControl;

namespace FundSettle
{
    public partial class FrmFundExchange : FrmTransInherit
    {
        private System.ComponentModel.IContainer components = null;
        public DevComponents.DotNetBar.Controls.GroupPanel groupPanel2;
        private DevComponents.DotNetBar.LabelX labelX10;
        private DevComponents.DotNetBar.LabelX labelX8;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.LabelX labelX2;
        private PubControl.UcNum txtCrAcctNo;
        private PubControl.UCcombox cmbTransFlag;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.Controls.CheckBoxX ChkSave;
        private PubControl.UCmoney txtAmt;
        public DevComponents.DotNetBar.LabelX labelAmt;
        private DevComponents.DotNetBar.Controls.TextBoxX txtAcctName;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.ButtonX btnCrAcct;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbUse;
        private DevComponents.DotNetBar.LabelX labelX3;
        /// <summary>
        /// Stays null until Init runs from the Load handler, and both SaveCrAcct and
        /// btnCrAcct_Click use it without a null check, so they depend on Init having run first.
        /// </summary>
        private csDataImport FriendAcctobj = null; 
        private FrmPubCrAcct CrAcctObj = new FrmPubCrAcct(); 
        private int AcctFlag = 1;
        private string strAcctNo;	            //账号	
        private string strProv;		            //分行号
        private string strCur;                  //币种

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 窗口部件

        private void InitializeComponent()
        {
            this.groupPanel2 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.cmbUse = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.labelX10 = new DevComponents.DotNetBar.LabelX();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.txtCrAcctNo = new PubControl.UcNum();
            this.cmbTransFlag = new PubControl.UCcombox();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.ChkSave = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.txtAmt = new PubControl.UCmoney();
            this.labelAmt = new DevComponents.DotNetBar.LabelX();
            this.txtAcctName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.btnCrAcct = new DevComponents.DotNetBar.ButtonX();
            this.groupPanel1.SuspendLayout();
            this.ribbonClient.SuspendLayout();
            this.groupPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // chkLogAcctNo
            // 
            // 
            // 
            // 
            this.chkLogAcctNo.BackgroundStyle.Class = "";
            this.chkLogAcctNo.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.chkLogAcctNo.Location = new System.Drawing.Point(168, 48);
            // 
            // chkLogAcctYes
            // 
            // 
            // 
            // 
            this.chkLogAcctYes.BackgroundStyle.Class = "";
            this.chkLogAcctYes.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
             this.chkLogAcctYes.Location = new System.Drawing.Point(114, 48);
            // 
            // labelLogAcct
            // 
            // 
            // 
            // 
            this.labelLogAcct.BackgroundStyle.Class = "";
            this.labelLogAcct.Location = new System.Drawing.Point(39, 111);
            this.labelLogAcct.Size = new System.Drawing.Size(56, 18);
            // 
            // labelAccNo
            // 
            // 
            // 
            // 
            this.labelAccNo.BackgroundStyle.Class = "";
            this.labelAccNo.Location = new System.Drawing.Point(27, 15);
            this.labelAccNo.Size = new System.Drawing.Size(68, 18);
            // 
            // btnAcctSeck
            // 
            this.btnAcctSeck.Location = new System.Drawing.Point(692, 12);
            // 
            // labelLogAcctNo
            // 
            // 
            // 
            // 
            this.labelLogAcctNo.BackgroundStyle.Class = "";
            this.labelLogAcctNo.Location = new System.Drawing.Point(14, 48);
            this.labelLogAcctNo.Size = new System.Drawing.Size(81, 18);
            // 
            // btnLogAcctSeck
            // 
            this.btnLogAcctSeck.Location = new System.Drawing.Point(692, 109);
            // 
            // cmbDbAcct
            // 
            this.cmbDbAcct.Location = new System.Drawing.Point(112, 13);
            this.cmbDbAcct.Size = new System.Drawing.Size(509, 23);
            this.cmbDbAcct.Leave += new System.EventHandler(this.cmbDbAcct_Leave);
            // 
            // TxtLogAcct
            // 
            // 
            // 
            // 
            this.TxtLogAcct.Border.Class = "TextBoxBorder";
            this.TxtLogAcct.Location = new System.Drawing.Point(112, 109);
            this.TxtLogAcct.Size = new System.Drawing.Size(509, 21);
            // 
            // groupPanel1
            // 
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
            this.groupPanel1.StyleMouseDown.Class = "";
            this.groupPanel1.StyleMouseOver.Class = "";
            // 
            // TxtLogAcctName
            // 
            // 
            // 
            // 
            this.TxtLogAcctName.Border.Class = "TextBoxBorder";
            this.TxtLogAcctName.Location = new System.Drawing.Point(112, 77);
            this.TxtLogAcctName.Size = new System.Drawing.Size(509, 21);
            // 
            // labelX111
            // 
            // 
            // 
            // 
            this.labelX111.BackgroundStyle.Class = "";
            this.labelX111.Location = new System.Drawing.Point(39, 76);
            this.labelX111.Size = new System.Drawing.Size(56, 18);
            // 
            // btnSubmit
            // 
            this.btnSubmit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSubmit.Location = new System.Drawing.Point(705, 402);
            // 
            // ribbonClient
            // 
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
            // groupPanel2
            // 
            this.groupPanel2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupPanel2.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.groupPanel2.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel2.Controls.Add(this.cmbUse);
            this.groupPanel2.Controls.Add(this.labelX3);
            this.groupPanel2.Controls.Add(this.labelX10);
            this.groupPanel2.Controls.Add(this.labelX8);
            this.groupPanel2.Controls.Add(this.labelX6);
            this.groupPanel2.Controls.Add(this.labelX2);
            this.groupPanel2.Controls.Add(this.txtCrAcctNo);
            this.groupPanel2.Controls.Add(this.cmbTransFlag);
            this.groupPanel2.Controls.Add(this.labelX7);
            this.groupPanel2.Controls.Add(this.labelX4);
            this.groupPanel2.Controls.Add(this.ChkSave);
            this.groupPanel2.Controls.Add(this.txtAmt);
            this.groupPanel2.Controls.Add(this.labelAmt);
            this.groupPanel2.Controls.Add(this.txtAcctName);
            this.groupPanel2.Controls.Add(this.labelX1);
            this.groupPanel2.Controls.Add(this.labelX5);
            this.groupPanel2.Controls.Add(this.btnCrAcct);
            this.groupPanel2.IsShadowEnabled = true;
            this.groupPanel2.Location = new System.Drawing.Point(12, 197);
            this.groupPanel2.Name = "groupPanel2";
            this.groupPanel2.Size = new System.Drawing.Size(796, 298);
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
            this.groupPanel2.StyleMouseDown.Class = "";
            this.groupPanel2.StyleMouseOver.Class = "";
            this.groupPanel2.TabIndex = 56;
            this.groupPanel2.Text = "收款方信息";
            // 
            // cmbUse
            // 
            this.cmbUse.DisplayMember = "Text";
            this.cmbUse.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbUse.FormattingEnabled = true;
            this.cmbUse.Location = new System.Drawing.Point(112, 133);
            this.cmbUse.MaxLength = 68;
            this.cmbUse.Name = "cmbUse";
            this.cmbUse.Size = new System.Drawing.Size(345, 22);
            this.cmbUse.TabIndex = 120;
            this.cmbUse.Leave += new System.EventHandler(this.cmbUse_Leave);
            // 
            // labelX3
            // 
            this.labelX3.AutoSize = true;
            // 
            // 
            // 
            this.labelX3.BackgroundStyle.Class = "";
            this.labelX3.ForeColor = System.Drawing.Color.Red;
            this.labelX3.Location = new System.Drawing.Point(94, 136);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(13, 16);
            this.labelX3.TabIndex = 119;
            this.labelX3.Text = "*";
            // 
            // labelX10
            // 
            this.labelX10.AutoSize = true;
            // 
            // 
            // 
            this.labelX10.BackgroundStyle.Class = "";
            this.labelX10.ForeColor = System.Drawing.Color.Red;
            this.labelX10.Location = new System.Drawing.Point(94, 171);
            this.labelX10.Name = "labelX10";
            this.labelX10.Size = new System.Drawing.Size(13, 16);
            this.labelX10.TabIndex = 119;
            this.labelX10.Text = "*";
            // 
            // labelX8
            // 
            this.labelX8.AutoSize = true;
            // 
            // 
            // 
            this.labelX8.BackgroundStyle.Class = "";
            this.labelX8.ForeColor = System.Drawing.Color.Red;
            this.labelX8.Location = new System.Drawing.Point(94, 100);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(13, 16);
            this.labelX8.TabIndex = 119;
            this.labelX8.Text = "*";
            // 
            // labelX6
            // 
            this.labelX6.AutoSize = true;
            // 
            // 
            // 
            this.labelX6.BackgroundStyle.Class = "";
            this.labelX6.ForeColor = System.Drawing.Color.Red;
            this.labelX6.Location = new System.Drawing.Point(94, 64);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(13, 16);
            this.labelX6.TabIndex = 119;
            this.labelX6.Text = "*";
            // 
            // labelX2
            // 
            this.labelX2.AutoSize = true;
            // 
            // 
            // 
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.ForeColor = System.Drawing.Color.Red;
            this.labelX2.Location = new System.Drawing.Point(94, 31);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(13, 16);
            this.labelX2.TabIndex = 119;
            this.labelX2.Text = "*";
            // 
            // txtCrAcctNo
            // 
            this.txtCrAcctNo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCrAcctNo.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtCrAcctNo.Border.Class = "TextBoxBorder";
            this.txtCrAcctNo.Location = new System.Drawing.Point(112, 29);
            this.txtCrAcctNo.MaxLength = 35;
            this.txtCrAcctNo.Name = "txtCrAcctNo";
            this.txtCrAcctNo.Size = new System.Drawing.Size(509, 21);
            this.txtCrAcctNo.TabIndex = 118;
            this.txtCrAcctNo.Leave += new System.EventHandler(this.txtCrAcctNo_Leave);
            // 
            // cmbTransFlag
            // 
            this.cmbTransFlag.DictIndex = 54;
            this.cmbTransFlag.DisplayMember = "Text";
            this.cmbTransFlag.DispMode = 0;
            this.cmbTransFlag.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbTransFlag.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTransFlag.DropDownStype = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTransFlag.FormattingEnabled = true;
            this.cmbTransFlag.InitValue = "";
            this.cmbTransFlag.ItemHeight = 16;
            this.cmbTransFlag.Location = new System.Drawing.Point(112, 168);
            this.cmbTransFlag.Margin = new System.Windows.Forms.Padding(0);
            this.cmbTransFlag.Name = "cmbTransFlag";
            this.cmbTransFlag.Size = new System.Drawing.Size(208, 22);
            this.cmbTransFlag.Sorted = true;
            this.cmbTransFlag.TabIndex = 115;
            this.cmbTransFlag.WatermarkColor = System.Drawing.Color.GhostWhite;
            this.cmbTransFlag.Leave += new System.EventHandler(this.cmbTransFlag_Leave);
            // 
            // labelX7
            // 
            this.labelX7.AutoSize = true;
            this.labelX7.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX7.BackgroundStyle.Class = "";
            this.labelX7.Location = new System.Drawing.Point(65, 135);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(31, 18);
            this.labelX7.TabIndex = 110;
            this.labelX7.Text = "用途";
            // 
            // labelX4
            // 
            this.labelX4.AutoSize = true;
            this.labelX4.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX4.BackgroundStyle.Class = "";
            this.labelX4.Location = new System.Drawing.Point(28, 170);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(68, 18);
            this.labelX4.TabIndex = 107;
            this.labelX4.Text = "可转让标志";
            // 
            // ChkSave
            // 
            this.ChkSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ChkSave.AutoSize = true;
            this.ChkSave.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.ChkSave.BackgroundStyle.Class = "";
            this.ChkSave.Checked = true;
            this.ChkSave.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ChkSave.CheckValue = "Y";
            this.ChkSave.Location = new System.Drawing.Point(485, 172);
            this.ChkSave.Name = "ChkSave";
            this.ChkSave.Size = new System.Drawing.Size(138, 18);
            this.ChkSave.TabIndex = 111;
            this.ChkSave.Text = "是否保存收款方信息";
            this.ChkSave.Visible = false;
            // 
            // txtAmt
            // 
            this.txtAmt.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAmt.BackColor = System.Drawing.SystemColors.Control;
            this.txtAmt.ChnRight = true;
            this.txtAmt.DispChn = true;
            this.txtAmt.Location = new System.Drawing.Point(112, 97);
            this.txtAmt.Margin = new System.Windows.Forms.Padding(0);
            this.txtAmt.Name = "txtAmt";
            this.txtAmt.ReadOnly = false;
            this.txtAmt.Size = new System.Drawing.Size(509, 23);
            this.txtAmt.TabIndex = 106;
            this.txtAmt.Leave += new System.EventHandler(this.txtAmt_Leave);
            // 
            // labelAmt
            // 
            this.labelAmt.AutoSize = true;
            this.labelAmt.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelAmt.BackgroundStyle.Class = "";
            this.labelAmt.Location = new System.Drawing.Point(40, 99);
            this.labelAmt.Name = "labelAmt";
            this.labelAmt.Size = new System.Drawing.Size(56, 18);
            this.labelAmt.TabIndex = 105;
            this.labelAmt.Text = "出票金额";
            // 
            // txtAcctName
            // 
            this.txtAcctName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // 
            // 
            this.txtAcctName.Border.Class = "TextBoxBorder";
            this.txtAcctName.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtAcctName.Location = new System.Drawing.Point(112, 62);
            this.txtAcctName.MaxLength = 34;
            this.txtAcctName.Name = "txtAcctName";
            this.txtAcctName.Size = new System.Drawing.Size(509, 21);
            this.txtAcctName.TabIndex = 100;
            this.txtAcctName.Leave += new System.EventHandler(this.txtAcctName_Leave);
            // 
            // labelX1
            // 
            this.labelX1.AutoSize = true;
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.Location = new System.Drawing.Point(28, 30);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(68, 18);
            this.labelX1.TabIndex = 98;
            this.labelX1.Text = "收款方账号";
            // 
            // labelX5
            // 
            this.labelX5.AutoSize = true;
            this.labelX5.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX5.BackgroundStyle.Class = "";
            this.labelX5.Location = new System.Drawing.Point(28, 63);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(68, 18);
            this.labelX5.TabIndex = 99;
            this.labelX5.Text = "收款方户名";
            // 
            // btnCrAcct
            // 
            this.btnCrAcct.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCrAcct.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCrAcct.Location = new System.Drawing.Point(684, 29);
            this.btnCrAcct.Name = "btnCrAcct";
            this.btnCrAcct.Size = new System.Drawing.Size(75, 25);
            this.btnCrAcct.TabIndex = 97;
            this.btnCrAcct.Text = "收款方查询";
            this.btnCrAcct.Click += new System.EventHandler(this.btnCrAcct_Click);
            // 
            // FrmFundExchange
            // 
            this.ClientSize = new System.Drawing.Size(820, 515);
            this.Name = "FrmFundExchange";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.TabText = "签发汇票";
            this.Text = "签发汇票";
            this.Load += new System.EventHandler(this.FrmFundExchange_Load);
            this.groupPanel1.ResumeLayout(false);
            this.groupPanel1.PerformLayout();
            this.ribbonClient.ResumeLayout(false);
            this.groupPanel2.ResumeLayout(false);
            this.groupPanel2.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// The three search buttons can only be aligned against the submit button after
        /// InitializeComponent has created them.
        /// </summary>
        public FrmFundExchange()
            : base()
        {
            InitializeComponent();
            Control[] c = { btnAcctSeck, btnLogAcctSeck, btnCrAcct };
            AlignControlsLeftToSubmit(c);
        }

        /// <summary>
        /// TransCode is set before base.Init and before it is copied to cmbDbAcct. The account type
        /// "1" and currency "01" are set before FillData so the list is filled using those values.
        /// </summary>
        public override void Init()
        {
            TransCode = "CFRT17";
            base.Init();
            cmbDbAcct.TransCode = TransCode;
            cmbDbAcct.AcctType = "1";
            cmbDbAcct.CurType = "01";
            cmbDbAcct.FillData();
            FriendAcctobj = (csDataImport)DataPoolObj.GetDatabyKey("AccountFriend");
        }

        #region  检验数据合法性
        /// <summary>
        /// Checks run in screen order and stop at the first failure, which shows a balloon on that
        /// control. Payee name and purpose are trimmed before the empty test, but the payee account
        /// is compared as raw text.
        /// </summary>
        protected override bool CheckData()
        {
            base.CheckData();
            if (cmbDbAcct.SelectedIndex == -1)
            {
                balloon("输入提示", "该交易需要选择一个付款方账号", cmbDbAcct);
                return false;
            }
            if (txtCrAcctNo.Text == "")
            {
                balloon("输入提示", "收款方账号为空", txtCrAcctNo);
                return false;
            }
            if (txtAcctName.Text.Trim() == "")
            {
                balloon("输入提示", "请输入收款方户名", txtAcctName);
                return false;
            }
            // Only an exact value of 0.0 is rejected here.
            if (txtAmt.Value == 0.0)
            {
                balloon("输入提示", "请输入金额", txtAmt);
                return false;
            }
            if (cmbUse.Text.Trim() == "")
            {
                balloon("输入提示", "请输入用途", cmbUse);
                return false;
            }
            if (cmbTransFlag.SelectedIndex == -1)
            {
                balloon("输入提示", "请选择转汇标志", cmbTransFlag);
                return false;
            }
            // Answering Cancel on the confirmation prompt aborts the submit even though every
            // field has passed.
            if (PubDialog.ShowDlgForm("是否提交？", pubDlgInfo.mt_Confirmation, 3) == System.Windows.Forms.DialogResult.Cancel) return false;
            return true;
        }
        #endregion

        #region 组报文
        /// <summary>
        /// Besides the entered fields, several nodes get fixed values: payee currency "01", empty
        /// province, branch name and postscript, bill type and cash flag "1", and agent indicator
        /// "0". The amount text goes through FormatCurrencyToStrNum, and the draft flag is the
        /// dictionary key of the chosen item, not its display text.
        /// </summary>
        protected override bool MakePackage()
        {
            base.MakePackage();
            OperXmlObj.insertXmlNode(pubGlobDef._AMT, CSPubFuntionObj.FormatCurrencyToStrNum(txtAmt.Text), OperClass.InsertModeType.EnableDouble);
            OperXmlObj.insertXmlNode(pubGlobDef._CMP_CRACCNO, txtCrAcctNo.Text.Trim(), OperClass.InsertModeType.EnableDouble);
            OperXmlObj.insertXmlNode(pubGlobDef._CMP_CRCUR, "01", OperClass.InsertModeType.EnableDouble);
            OperXmlObj.insertXmlNode(pubGlobDef._CMP_CRPROV, "", OperClass.InsertModeType.EnableDouble);
            OperXmlObj.insertXmlNode(pubGlobDef._CORP_CRACCNAME, txtAcctName.Text, OperClass.InsertModeType.EnableDouble);
            OperXmlObj.insertXmlNode(pubGlobDef._CORP_BRTNAME, "", OperClass.InsertModeType.EnableDouble);
            OperXmlObj.insertXmlNode(pubGlobDef._CORP_BILLTYPE, "1", OperClass.InsertModeType.EnableDouble);
            OperXmlObj.insertXmlNode(pubGlobDef._CORP_CASHFLAG, "1", OperClass.InsertModeType.EnableDouble);
            OperXmlObj.insertXmlNode(pubGlobDef._CORP_DRAFTFLAG, cmbTransFlag.GetDictKey(), OperClass.InsertModeType.EnableDouble);
            OperXmlObj.insertXmlNode(pubGlobDef._CORP_POSTSCRIPT, "", OperClass.InsertModeType.EnableDouble);
            OperXmlObj.insertXmlNode(pubGlobDef._CORP_AGTCRIND, "0", OperClass.InsertModeType.EnableDouble);
            OperXmlObj.updateXmlNode(pubGlobDef._FileFlag, "0");
            OperXmlObj.updateXmlNode(pubGlobDef._CORP_WHYUSE, cmbUse.Text);
            return true;
        }
        #endregion

        #region 保存输入的账号信息
        /// <summary>
        /// Returns false without saving when ChkSave is unchecked. The form starts with it checked
        /// and hidden, so by default every successful submit reaches the save.
        /// </summary>
        private bool SaveCrAcct()
        {
            if (ChkSave.Checked == false) return false;

            // A positive index from the filter means the account is already stored, so nothing is
            // inserted.
            if (FriendAcctobj.getIndexByFilterStr("AccNo='" + txtCrAcctNo.Text + "'") > 0)
            {
                return true;
            }
            
            // The new TradeNo is the last record's TradeNo plus one. For example, last "7" gives
            // "8", an empty list keeps "1", and an empty last TradeNo counts as 0, giving "1".
            // Int32.Parse throws on any non-numeric TradeNo.
            string sindex = "1";
            
            if (FriendAcctobj.iRecordCounts > 0)
            {
                sindex = FriendAcctobj.GetFieldByNames("TradeNo", FriendAcctobj.iRecordCounts - 1);
                if ( sindex == "")
                    sindex = "0";
                sindex = (Int32.Parse(sindex) + 1).ToString();
            }

            FriendAcctobj.Insert();
            FriendAcctobj.SetFieldByName("AccNo", txtCrAcctNo.Text);
            FriendAcctobj.SetFieldByName("Prov", "");
            FriendAcctobj.SetFieldByName("Cur", "01");
            FriendAcctobj.SetFieldByName("TradeName", txtAcctName.Text);
            FriendAcctobj.SetFieldByName("ShortName", txtAcctName.Text.Trim());
            FriendAcctobj.SetFieldByName("TradeNo", sindex);
            FriendAcctobj.SetFieldByName("Flag", "");
            // The list is put back into the data pool and then written to its local file, so the
            // picker sees the new payee in this session and later ones.
            DataPoolObj.SetDatabyKey("AccountFriend", FriendAcctobj);
            FriendAcctobj.SaveToFile(FriendAcctobj.LocalFileName, false);
            
            return true;
        }
        #endregion


        #region 选择收款人账号
        private void btnCrAcct_Click(object sender, EventArgs e)
        {
            CrAcctObj.AccNo = strAcctNo;
            CrAcctObj.Prov = strProv;
            CrAcctObj.Cur = strCur;
            CrAcctObj.AcctFlag = AcctFlag;
            CrAcctObj.OtherFlag = 0;

            // OutIndex is read as a row of FriendAcctobj, so the picker's rows must line up with
            // this same list.
            if (CrAcctObj.ShowDialog() == DialogResult.OK)
            {
                int outrow = CrAcctObj.OutIndex;
                txtCrAcctNo.Text = FriendAcctobj.GetFieldByNames("AccNo", outrow);
                txtAcctName.Text = FriendAcctobj.GetFieldByNames("TradeName", outrow);
            }
        }
        #endregion



        #region 清空
        /// <summary>
        /// Setting SelectedIndex to -1 makes CheckData demand a fresh transfer-flag choice before
        /// the next submit.
        /// </summary>
        protected override void ClearControlValue()
        {
            txtCrAcctNo.Text = "";
            TxtLogAcct.Text = "";
            txtAcctName.Text = "";
            txtAmt.tbxMoney.Text = "";
            txtAmt.Text = "0.00";
            cmbUse.Text = "";
            cmbTransFlag.SelectedIndex = -1;
        }
        #endregion


        #region 处理工作
        /// <summary>
        /// Order matters: SaveCrAcct reads the payee fields, so calling ClearControlValue first
        /// would save empty values.
        /// </summary>
        protected override void btnSubmit_Click(object sender, EventArgs e)
        {
            ResetEvent();
            if (Submit())
            {
                PubDialog.ShowDlgForm("交易成功！", pubDlgInfo.mt_Information, 0);
                SaveCrAcct();
                ClearControlValue();
            }
        }
        #endregion



        /// <summary>
        /// Init is an override, so calling it through the FrmBaseInherit cast still runs this
        /// class's Init.
        /// </summary>
        private void FrmFundExchange_Load(object sender, EventArgs e)
        {
            ((FrmBaseInherit)this).Init();  
        }

        /// <summary>
        /// Each Leave handler below closes the balloon that CheckData may have shown on that
        /// control.
        /// </summary>
        private void cmbDbAcct_Leave(object sender, EventArgs e)
        {
            CloseBaloon();
        }

        private void txtCrAcctNo_Leave(object sender, EventArgs e)
        {
            CloseBaloon();
        }

        private void txtAcctName_Leave(object sender, EventArgs e)
        {
            CloseBaloon();
        }

        private void txtAmt_Leave(object sender, EventArgs e)
        {
            CloseBaloon();
        }

        private void cmbUse_Leave(object sender, EventArgs e)
        {
            CloseBaloon();
        }

        private void cmbTransFlag_Leave(object sender, EventArgs e)
        {
            CloseBaloon();
        }     
    }
}
