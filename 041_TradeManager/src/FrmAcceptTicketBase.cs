/*
 * Form for accepting a received bill. It shows the bill's issuer, payee, acceptor and issue
 * details in read-only fields and drives two transaction objects. Clicking a row in the inherited
 * result list submits ATBTrans, packed from the selected account and row; on success, the extra
 * submit button is enabled and dateExpired is cleared. That button then sends ConfimTrans, packed
 * from the same account and row plus the date text boxes, and disables itself on success. The
 * inherited submit button sets dateExpired back to true, so after it runs, confirming again needs
 * a selected row.
 */
using ZenbeNor;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using PubControl;
using pubField;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using TransStrategy;
using TradeManager.Properties;
namespace TradeManager
{
    /// <summary>
    /// 承兑提示与提示收票类似，不需要签名盖章
    /// </summary>
    public class FrmAcceptTicketBase : FrmTicketBase
    {
        /// <summary>
        /// Transaction code read by Init when it creates ATBTrans, and written into the ATB
        /// package, so it must be set before Init runs.
        /// </summary>
        public string ATBTransCode;
        /// <summary>
        /// Message type written into the ATB package by ATBMakePackage.
        /// </summary>
        public string ATBMsgTyp;
        /// <summary>
        /// Transaction sent when a result row is clicked; it is created in Init.
        /// </summary>
        public TransStrategyClass ATBTrans;
        /// <summary>
        /// Transaction sent by buttonX1; it is created in Init.
        /// </summary>
        public TransStrategyClass ConfimTrans;
        /// <summary>
        /// True until a row-click submission succeeds, and true again after the inherited submit.
        /// It lets buttonX1 proceed without a selected row only while false.
        /// </summary>
        private bool dateExpired;
        private System.ComponentModel.IContainer components = null;

        public FrmAcceptTicketBase()
        {
            InitializeComponent();
            // Start in the expired state so buttonX1 needs a selected row before any row-click
            // submission has succeeded.
            dateExpired = true;
        }

        protected bool DataExpired
        {
            get { return dateExpired; }
            set { dateExpired = value; }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        public ButtonX buttonX1;

        public TextBoxX txtNote;

        public LabelX labelX8;

        public GroupPanel groupPanel5;

        public TextBoxX txtFrOpBnkNam;

        public LabelX labelX19;

        public TextBoxX txtFrOpBnk;

        public LabelX labelX20;

        public LabelX labelX21;

        public TextBoxX txtFrOrgCode;

        public LabelX labelX22;

        public TextBoxX txtFrName;

        public LabelX labelX23;

        public LabelX labelX24;

        public GroupPanel groupPanel6;

        public TextBoxX txtObject;

        public LabelX labelX25;

        public TextBoxX txtInvoiceNo;

        public LabelX labelX26;

        public TextBoxX txtContNo;

        public LabelX labelX27;

        public LabelX labelX28;

        public LabelX labelX29;

        public GroupPanel groupPanel7;

        public LabelX labelX33;

        public TextBoxX txtToOpBnkNam;

        public LabelX labelX31;

        public TextBoxX txtToOpBnk;

        public LabelX labelX32;

        public TextBoxX ToName;

        public LabelX labelX78;

        public TextBoxX txtToAccNo;

        public LabelX labelX37;

        public GroupPanel groupPanel8;

        public TextBoxX txtAcepOpBnkNam;

        public LabelX labelX38;

        public TextBoxX txtAcepOpBnk;

        public LabelX labelX39;

        public TextBoxX AcepName;

        public LabelX labelX40;

        public TextBoxX txtAcepAccNo;

        public LabelX labelX41;

        public TextBoxX txtFrAccNo;

        public GroupPanel groupPanel3;

        public TextBoxX txtDueDat;

        public LabelX labelX13;

        public TextBoxX txtIssDat;

        public LabelX labelX14;

        public UCcombox ucTransFlgNam;

        public UCcombox ucFrType;

        public UCcombox ucBillTyp;

        public UCcombox ucDuePayTyp;

        public UCcombox ucFrTrdAttr;

        public UCcombox ucToTrdAttr;

        public LabelX labelX50;

        public LabelX labelX16;

        public TextBoxX txtBillAmt;

        public LabelX labelX15;

        public TextBoxX txtIdNb;

        public LabelX labelX17;

        /// <summary>
        /// Besides laying out the five panels inside the inherited ribbonClient, this wires the
        /// result-list cell click and buttonX1's click to this class's handlers.
        /// </summary>
        private void InitializeComponent()
        {
            buttonX1 = new ButtonX();
            txtNote = new TextBoxX();
            labelX8 = new LabelX();
            groupPanel5 = new GroupPanel();
            ucFrTrdAttr = new UCcombox();
            ucFrType = new UCcombox();
            txtFrAccNo = new TextBoxX();
            labelX29 = new LabelX();
            txtFrOpBnkNam = new TextBoxX();
            labelX19 = new LabelX();
            txtFrOpBnk = new TextBoxX();
            labelX20 = new LabelX();
            labelX21 = new LabelX();
            txtFrOrgCode = new TextBoxX();
            labelX22 = new LabelX();
            txtFrName = new TextBoxX();
            labelX23 = new LabelX();
            labelX24 = new LabelX();
            groupPanel6 = new GroupPanel();
            ucDuePayTyp = new UCcombox();
            txtObject = new TextBoxX();
            labelX25 = new LabelX();
            txtInvoiceNo = new TextBoxX();
            labelX26 = new LabelX();
            txtContNo = new TextBoxX();
            labelX27 = new LabelX();
            labelX28 = new LabelX();
            groupPanel7 = new GroupPanel();
            ucToTrdAttr = new UCcombox();
            labelX33 = new LabelX();
            txtToOpBnkNam = new TextBoxX();
            labelX31 = new LabelX();
            txtToOpBnk = new TextBoxX();
            labelX32 = new LabelX();
            ToName = new TextBoxX();
            labelX78 = new LabelX();
            txtToAccNo = new TextBoxX();
            labelX37 = new LabelX();
            groupPanel8 = new GroupPanel();
            txtAcepOpBnkNam = new TextBoxX();
            labelX38 = new LabelX();
            txtAcepOpBnk = new TextBoxX();
            labelX39 = new LabelX();
            AcepName = new TextBoxX();
            labelX40 = new LabelX();
            txtAcepAccNo = new TextBoxX();
            labelX41 = new LabelX();
            groupPanel3 = new GroupPanel();
            ucTransFlgNam = new UCcombox();
            ucBillTyp = new UCcombox();
            labelX50 = new LabelX();
            labelX16 = new LabelX();
            txtBillAmt = new TextBoxX();
            labelX15 = new LabelX();
            txtIdNb = new TextBoxX();
            labelX17 = new LabelX();
            txtDueDat = new TextBoxX();
            labelX13 = new LabelX();
            txtIssDat = new TextBoxX();
            labelX14 = new LabelX();
            groupPanel2.SuspendLayout();
            GroupPanelList.SuspendLayout();
            groupPanel1.SuspendLayout();
            ribbonClient.SuspendLayout();
            groupPanel5.SuspendLayout();
            groupPanel6.SuspendLayout();
            groupPanel7.SuspendLayout();
            groupPanel8.SuspendLayout();
            groupPanel3.SuspendLayout();
            SuspendLayout();
            // 
            // groupPanel2
            // 
            groupPanel2.Size = new Size(790, 227);
            // 
            // 
            // 
            groupPanel2.Style.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
            groupPanel2.Style.BackColorGradientAngle = 90;
            groupPanel2.Style.BackColorSchemePart = eColorSchemePart.PanelBackground;
            groupPanel2.Style.BorderBottom = eStyleBorderType.Solid;
            groupPanel2.Style.BorderBottomWidth = 1;
            groupPanel2.Style.BorderColorSchemePart = eColorSchemePart.PanelBorder;
            groupPanel2.Style.BorderLeft = eStyleBorderType.Solid;
            groupPanel2.Style.BorderLeftWidth = 1;
            groupPanel2.Style.BorderRight = eStyleBorderType.Solid;
            groupPanel2.Style.BorderRightWidth = 1;
            groupPanel2.Style.BorderTop = eStyleBorderType.Solid;
            groupPanel2.Style.BorderTopWidth = 1;
            groupPanel2.Style.Class = "";
            groupPanel2.Style.CornerDiameter = 4;
            groupPanel2.Style.CornerType = eCornerType.Rounded;
            groupPanel2.Style.TextColorSchemePart = eColorSchemePart.PanelText;
            groupPanel2.Style.TextLineAlignment = eStyleTextAlignment.Near;
            // 
            // 
            // 
            groupPanel2.StyleMouseDown.Class = "";
            // 
            // 
            // 
            groupPanel2.StyleMouseOver.Class = "";
            // 
            // GroupPanelList
            // 
            GroupPanelList.Size = new Size(784, 185);
            // 
            // 
            // 
            GroupPanelList.Style.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
            GroupPanelList.Style.BackColorGradientAngle = 90;
            GroupPanelList.Style.BackColorSchemePart = eColorSchemePart.PanelBackground;
            GroupPanelList.Style.BorderBottom = eStyleBorderType.Solid;
            GroupPanelList.Style.BorderBottomWidth = 1;
            GroupPanelList.Style.BorderColorSchemePart = eColorSchemePart.PanelBorder;
            GroupPanelList.Style.BorderLeft = eStyleBorderType.Solid;
            GroupPanelList.Style.BorderLeftWidth = 1;
            GroupPanelList.Style.BorderRight = eStyleBorderType.Solid;
            GroupPanelList.Style.BorderRightWidth = 1;
            GroupPanelList.Style.BorderTop = eStyleBorderType.Solid;
            GroupPanelList.Style.BorderTopWidth = 1;
            GroupPanelList.Style.Class = "";
            GroupPanelList.Style.CornerDiameter = 4;
            GroupPanelList.Style.CornerType = eCornerType.Rounded;
            GroupPanelList.Style.TextAlignment = eStyleTextAlignment.Center;
            GroupPanelList.Style.TextColorSchemePart = eColorSchemePart.PanelText;
            GroupPanelList.Style.TextLineAlignment = eStyleTextAlignment.Near;
            // 
            // 
            // 
            GroupPanelList.StyleMouseDown.Class = "";
            // 
            // 
            // 
            GroupPanelList.StyleMouseOver.Class = "";
            // 
            // lstRecv
            // 
            lstRecv.Size = new Size(778, 179);
            lstRecv.UcCellClick += lstRecv_UcCellClick;
            // 
            // groupPanel1
            // 
            groupPanel1.Size = new Size(790, 289);
            // 
            // 
            // 
            groupPanel1.Style.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
            groupPanel1.Style.BackColorGradientAngle = 90;
            groupPanel1.Style.BackColorSchemePart = eColorSchemePart.PanelBackground;
            groupPanel1.Style.BorderBottom = eStyleBorderType.Solid;
            groupPanel1.Style.BorderBottomWidth = 1;
            groupPanel1.Style.BorderColorSchemePart = eColorSchemePart.PanelBorder;
            groupPanel1.Style.BorderLeft = eStyleBorderType.Solid;
            groupPanel1.Style.BorderLeftWidth = 1;
            groupPanel1.Style.BorderRight = eStyleBorderType.Solid;
            groupPanel1.Style.BorderRightWidth = 1;
            groupPanel1.Style.BorderTop = eStyleBorderType.Solid;
            groupPanel1.Style.BorderTopWidth = 1;
            groupPanel1.Style.Class = "";
            groupPanel1.Style.CornerDiameter = 4;
            groupPanel1.Style.CornerType = eCornerType.Rounded;
            groupPanel1.Style.TextColorSchemePart = eColorSchemePart.PanelText;
            groupPanel1.Style.TextLineAlignment = eStyleTextAlignment.Near;
            // 
            // 
            // 
            groupPanel1.StyleMouseDown.Class = "";
            // 
            // 
            // 
            groupPanel1.StyleMouseOver.Class = "";
            // 
            // labelAmt
            // 
            // 
            // 
            // 
            labelAmt.BackgroundStyle.Class = "";
            labelAmt.Size = new Size(81, 18);
            // 
            // txtToNam
            // 
            // 
            // 
            // 
            txtToNam.Border.Class = "TextBoxBorder";
            // 
            // labelX5
            // 
            // 
            // 
            // 
            labelX5.BackgroundStyle.Class = "";
            labelX5.Size = new Size(68, 18);
            // 
            // labelX3
            // 
            // 
            // 
            // 
            labelX3.BackgroundStyle.Class = "";
            labelX3.Size = new Size(81, 18);
            // 
            // labelX4
            // 
            // 
            // 
            // 
            labelX4.BackgroundStyle.Class = "";
            labelX4.Size = new Size(81, 18);
            // 
            // labelX2
            // 
            // 
            // 
            // 
            labelX2.BackgroundStyle.Class = "";
            labelX2.Size = new Size(81, 18);
            // 
            // labelX1
            // 
            // 
            // 
            // 
            labelX1.BackgroundStyle.Class = "";
            labelX1.Size = new Size(81, 18);
            // 
            // labelAccNo
            // 
            // 
            // 
            // 
            labelAccNo.BackgroundStyle.Class = "";
            labelAccNo.Size = new Size(37, 18);
            // 
            // txtAcepNam
            // 
            // 
            // 
            // 
            txtAcepNam.Border.Class = "TextBoxBorder";
            // 
            // labelX6
            // 
            // 
            // 
            // 
            labelX6.BackgroundStyle.Class = "";
            labelX6.Size = new Size(68, 18);
            // 
            // txtFrNam
            // 
            // 
            // 
            // 
            txtFrNam.Border.Class = "TextBoxBorder";
            // 
            // labelX7
            // 
            // 
            // 
            // 
            labelX7.BackgroundStyle.Class = "";
            labelX7.Size = new Size(68, 18);
            // 
            // txtInNb
            // 
            // 
            // 
            // 
            txtInNb.Border.Class = "TextBoxBorder";
            // 
            // labelX9
            // 
            // 
            // 
            // 
            labelX9.BackgroundStyle.Class = "";
            labelX9.Size = new Size(56, 18);
            // 
            // labelX10
            // 
            // 
            // 
            // 
            labelX10.BackgroundStyle.Class = "";
            labelX10.Size = new Size(62, 18);
            // 
            // labelX90
            // 
            // 
            // 
            // 
            labelX90.BackgroundStyle.Class = "";
            labelX90.Size = new Size(81, 18);
            // 
            // btnSubmit
            // 
            btnSubmit.Location = new Point(682, 235);
            // 
            // ribbonClient
            // 
            ribbonClient.Controls.Add(groupPanel3);
            ribbonClient.Controls.Add(groupPanel7);
            ribbonClient.Controls.Add(groupPanel8);
            ribbonClient.Controls.Add(groupPanel5);
            ribbonClient.Controls.Add(groupPanel6);
            ribbonClient.Size = new Size(844, 515);
            // 
            // 
            // 
            ribbonClient.Style.Class = "RibbonClientPanel";
            // 
            // 
            // 
            ribbonClient.StyleMouseDown.Class = "";
            // 
            // 
            // 
            ribbonClient.StyleMouseOver.Class = "";
            ribbonClient.Controls.SetChildIndex(groupPanel2, 0);
            ribbonClient.Controls.SetChildIndex(groupPanel1, 0);
            ribbonClient.Controls.SetChildIndex(btnSubmit, 0);
            ribbonClient.Controls.SetChildIndex(groupPanel6, 0);
            ribbonClient.Controls.SetChildIndex(groupPanel5, 0);
            ribbonClient.Controls.SetChildIndex(groupPanel8, 0);
            ribbonClient.Controls.SetChildIndex(groupPanel7, 0);
            ribbonClient.Controls.SetChildIndex(groupPanel3, 0);
            // 
            // buttonX1
            // 
            buttonX1.AccessibleRole = AccessibleRole.PushButton;
            buttonX1.Location = new Point(667, 125);
            buttonX1.Name = "buttonX1";
            buttonX1.Size = new Size(75, 25);
            buttonX1.TabIndex = 81;
            buttonX1.Text = "提交";
            buttonX1.Click += buttonX1_Click;
            // 
            // txtNote
            // 
            txtNote.AcceptsReturn = true;
            // 
            // 
            // 
            txtNote.Border.Class = "TextBoxBorder";
            txtNote.ImeMode = ImeMode.On;
            txtNote.Location = new Point(142, 91);
            txtNote.MaxLength = 256;
            txtNote.Multiline = true;
            txtNote.Name = "txtNote";
            txtNote.Size = new Size(343, 59);
            txtNote.TabIndex = 65;
            // 
            // labelX8
            // 
            labelX8.AutoSize = true;
            // 
            // 
            // 
            labelX8.BackgroundStyle.Class = "";
            labelX8.Location = new Point(106, 94);
            labelX8.Name = "labelX8";
            labelX8.Size = new Size(31, 18);
            labelX8.TabIndex = 61;
            labelX8.Text = "备注";
            // 
            // groupPanel5
            // 
            groupPanel5.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            groupPanel5.BackColor = Color.Transparent;
            // 
            // 
            // 
            groupPanel5.CanvasColor = SystemColors.Control;
            groupPanel5.ColorSchemeStyle = eDotNetBarStyle.Office2007;
            groupPanel5.Controls.Add(ucFrTrdAttr);
            groupPanel5.Controls.Add(ucFrType);
            groupPanel5.Controls.Add(txtFrAccNo);
            groupPanel5.Controls.Add(labelX29);
            groupPanel5.Controls.Add(txtFrOpBnkNam);
            groupPanel5.Controls.Add(labelX19);
            groupPanel5.Controls.Add(txtFrOpBnk);
            groupPanel5.Controls.Add(labelX20);
            groupPanel5.Controls.Add(labelX21);
            groupPanel5.Controls.Add(txtFrOrgCode);
            groupPanel5.Controls.Add(labelX22);
            groupPanel5.Controls.Add(txtFrName);
            groupPanel5.Controls.Add(labelX23);
            groupPanel5.Controls.Add(labelX24);
            groupPanel5.IsShadowEnabled = true;
            groupPanel5.Location = new Point(12, 779);
            groupPanel5.Name = "groupPanel5";
            groupPanel5.Size = new Size(790, 151);
            // 
            // 
            // 
            groupPanel5.Style.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
            groupPanel5.Style.BackColorGradientAngle = 90;
            groupPanel5.Style.BackColorSchemePart = eColorSchemePart.PanelBackground;
            groupPanel5.Style.BorderBottom = eStyleBorderType.Solid;
            groupPanel5.Style.BorderBottomWidth = 1;
            groupPanel5.Style.BorderColorSchemePart = eColorSchemePart.PanelBorder;
            groupPanel5.Style.BorderLeft = eStyleBorderType.Solid;
            groupPanel5.Style.BorderLeftWidth = 1;
            groupPanel5.Style.BorderRight = eStyleBorderType.Solid;
            groupPanel5.Style.BorderRightWidth = 1;
            groupPanel5.Style.BorderTop = eStyleBorderType.Solid;
            groupPanel5.Style.BorderTopWidth = 1;
            groupPanel5.Style.Class = "";
            groupPanel5.Style.CornerDiameter = 4;
            groupPanel5.Style.CornerType = eCornerType.Rounded;
            groupPanel5.Style.TextColorSchemePart = eColorSchemePart.PanelText;
            groupPanel5.Style.TextLineAlignment = eStyleTextAlignment.Near;
            // 
            // 
            // 
            groupPanel5.StyleMouseDown.Class = "";
            // 
            // 
            // 
            groupPanel5.StyleMouseOver.Class = "";
            groupPanel5.TabIndex = 25;
            groupPanel5.Text = "出票人信息";
            // 
            // ucFrTrdAttr
            // 
            ucFrTrdAttr.DictIndex = 232;
            ucFrTrdAttr.DisplayMember = "Text";
            ucFrTrdAttr.DispMode = 0;
            ucFrTrdAttr.DrawMode = DrawMode.OwnerDrawFixed;
            ucFrTrdAttr.DropDownStyle = ComboBoxStyle.DropDownList;
            ucFrTrdAttr.DropDownStype = ComboBoxStyle.DropDownList;
            ucFrTrdAttr.FormattingEnabled = true;
            ucFrTrdAttr.InitValue = "";
            ucFrTrdAttr.ItemHeight = 17;
            ucFrTrdAttr.Location = new Point(142, 86);
            ucFrTrdAttr.Name = "ucFrTrdAttr";
            ucFrTrdAttr.Size = new Size(250, 23);
            ucFrTrdAttr.Sorted = true;
            ucFrTrdAttr.TabIndex = 101;
            // 
            // ucFrType
            // 
            ucFrType.DictIndex = 214;
            ucFrType.DisplayMember = "Text";
            ucFrType.DispMode = 0;
            ucFrType.DrawMode = DrawMode.OwnerDrawFixed;
            ucFrType.DropDownStyle = ComboBoxStyle.DropDownList;
            ucFrType.DropDownStype = ComboBoxStyle.DropDownList;
            ucFrType.FormattingEnabled = true;
            ucFrType.InitValue = "";
            ucFrType.ItemHeight = 17;
            ucFrType.Location = new Point(494, 1);
            ucFrType.Name = "ucFrType";
            ucFrType.Size = new Size(121, 23);
            ucFrType.Sorted = true;
            ucFrType.TabIndex = 100;
            // 
            // txtFrAccNo
            // 
            // 
            // 
            // 
            txtFrAccNo.Border.Class = "TextBoxBorder";
            txtFrAccNo.ImeMode = ImeMode.On;
            txtFrAccNo.Location = new Point(494, 30);
            txtFrAccNo.MaxLength = 34;
            txtFrAccNo.Name = "txtFrAccNo";
            txtFrAccNo.ReadOnly = true;
            txtFrAccNo.Size = new Size(250, 21);
            txtFrAccNo.TabIndex = 95;
            // 
            // labelX29
            // 
            labelX29.AutoSize = true;
            // 
            // 
            // 
            labelX29.BackgroundStyle.Class = "";
            labelX29.Location = new Point(84, 88);
            labelX29.Name = "labelX29";
            labelX29.Size = new Size(56, 18);
            labelX29.TabIndex = 93;
            labelX29.Text = "行业属性";
            // 
            // txtFrOpBnkNam
            // 
            // 
            // 
            // 
            txtFrOpBnkNam.Border.Class = "TextBoxBorder";
            txtFrOpBnkNam.ImeMode = ImeMode.On;
            txtFrOpBnkNam.Location = new Point(494, 57);
            txtFrOpBnkNam.MaxLength = 34;
            txtFrOpBnkNam.Name = "txtFrOpBnkNam";
            txtFrOpBnkNam.ReadOnly = true;
            txtFrOpBnkNam.Size = new Size(250, 21);
            txtFrOpBnkNam.TabIndex = 88;
            // 
            // labelX19
            // 
            labelX19.AutoSize = true;
            // 
            // 
            // 
            labelX19.BackgroundStyle.Class = "";
            labelX19.Location = new Point(420, 60);
            labelX19.Name = "labelX19";
            labelX19.Size = new Size(68, 18);
            labelX19.TabIndex = 87;
            labelX19.Text = "开户行名称";
            // 
            // txtFrOpBnk
            // 
            // 
            // 
            // 
            txtFrOpBnk.Border.Class = "TextBoxBorder";
            txtFrOpBnk.ImeMode = ImeMode.On;
            txtFrOpBnk.Location = new Point(142, 57);
            txtFrOpBnk.MaxLength = 34;
            txtFrOpBnk.Name = "txtFrOpBnk";
            txtFrOpBnk.ReadOnly = true;
            txtFrOpBnk.Size = new Size(250, 21);
            txtFrOpBnk.TabIndex = 86;
            // 
            // labelX20
            // 
            labelX20.AutoSize = true;
            // 
            // 
            // 
            labelX20.BackgroundStyle.Class = "";
            labelX20.Location = new Point(72, 60);
            labelX20.Name = "labelX20";
            labelX20.Size = new Size(68, 18);
            labelX20.TabIndex = 85;
            labelX20.Text = "开户行行号";
            // 
            // labelX21
            // 
            labelX21.AutoSize = true;
            // 
            // 
            // 
            labelX21.BackgroundStyle.Class = "";
            labelX21.BackColor = Color.Transparent;
            labelX21.Location = new Point(457, 33);
            labelX21.Name = "labelX21";
            labelX21.Size = new Size(31, 18);
            labelX21.TabIndex = 75;
            labelX21.Text = "账号";
            // 
            // txtFrOrgCode
            // 
            // 
            // 
            // 
            txtFrOrgCode.Border.Class = "TextBoxBorder";
            txtFrOrgCode.ImeMode = ImeMode.On;
            txtFrOrgCode.Location = new Point(142, 30);
            txtFrOrgCode.MaxLength = 34;
            txtFrOrgCode.Name = "txtFrOrgCode";
            txtFrOrgCode.ReadOnly = true;
            txtFrOrgCode.Size = new Size(250, 21);
            txtFrOrgCode.TabIndex = 73;
            // 
            // labelX22
            // 
            labelX22.AutoSize = true;
            // 
            // 
            // 
            labelX22.BackgroundStyle.Class = "";
            labelX22.Location = new Point(60, 33);
            labelX22.Name = "labelX22";
            labelX22.Size = new Size(81, 18);
            labelX22.TabIndex = 72;
            labelX22.Text = "组织机构代码";
            // 
            // txtFrName
            // 
            // 
            // 
            // 
            txtFrName.Border.Class = "TextBoxBorder";
            txtFrName.ImeMode = ImeMode.On;
            txtFrName.Location = new Point(142, 3);
            txtFrName.MaxLength = 34;
            txtFrName.Name = "txtFrName";
            txtFrName.ReadOnly = true;
            txtFrName.Size = new Size(250, 21);
            txtFrName.TabIndex = 71;
            // 
            // labelX23
            // 
            labelX23.AutoSize = true;
            // 
            // 
            // 
            labelX23.BackgroundStyle.Class = "";
            labelX23.Location = new Point(108, 6);
            labelX23.Name = "labelX23";
            labelX23.Size = new Size(31, 18);
            labelX23.TabIndex = 70;
            labelX23.Text = "名称";
            // 
            // labelX24
            // 
            labelX24.AutoSize = true;
            // 
            // 
            // 
            labelX24.BackgroundStyle.Class = "";
            labelX24.Location = new Point(457, 6);
            labelX24.Name = "labelX24";
            labelX24.Size = new Size(31, 18);
            labelX24.TabIndex = 66;
            labelX24.Text = "类别";
            // 
            // groupPanel6
            // 
            groupPanel6.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            groupPanel6.BackColor = Color.Transparent;
            // 
            // 
            // 
            groupPanel6.CanvasColor = SystemColors.Control;
            groupPanel6.ColorSchemeStyle = eDotNetBarStyle.Office2007;
            groupPanel6.Controls.Add(ucDuePayTyp);
            groupPanel6.Controls.Add(txtObject);
            groupPanel6.Controls.Add(labelX25);
            groupPanel6.Controls.Add(txtInvoiceNo);
            groupPanel6.Controls.Add(labelX26);
            groupPanel6.Controls.Add(txtContNo);
            groupPanel6.Controls.Add(labelX27);
            groupPanel6.Controls.Add(labelX28);
            groupPanel6.IsShadowEnabled = true;
            groupPanel6.Location = new Point(12, 673);
            groupPanel6.Name = "groupPanel6";
            groupPanel6.Size = new Size(790, 100);
            // 
            // 
            // 
            groupPanel6.Style.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
            groupPanel6.Style.BackColorGradientAngle = 90;
            groupPanel6.Style.BackColorSchemePart = eColorSchemePart.PanelBackground;
            groupPanel6.Style.BorderBottom = eStyleBorderType.Solid;
            groupPanel6.Style.BorderBottomWidth = 1;
            groupPanel6.Style.BorderColorSchemePart = eColorSchemePart.PanelBorder;
            groupPanel6.Style.BorderLeft = eStyleBorderType.Solid;
            groupPanel6.Style.BorderLeftWidth = 1;
            groupPanel6.Style.BorderRight = eStyleBorderType.Solid;
            groupPanel6.Style.BorderRightWidth = 1;
            groupPanel6.Style.BorderTop = eStyleBorderType.Solid;
            groupPanel6.Style.BorderTopWidth = 1;
            groupPanel6.Style.Class = "";
            groupPanel6.Style.CornerDiameter = 4;
            groupPanel6.Style.CornerType = eCornerType.Rounded;
            groupPanel6.Style.TextColorSchemePart = eColorSchemePart.PanelText;
            groupPanel6.Style.TextLineAlignment = eStyleTextAlignment.Near;
            // 
            // 
            // 
            groupPanel6.StyleMouseDown.Class = "";
            // 
            // 
            // 
            groupPanel6.StyleMouseOver.Class = "";
            groupPanel6.TabIndex = 24;
            groupPanel6.Text = "出票信息";
            // 
            // ucDuePayTyp
            // 
            ucDuePayTyp.DictIndex = 218;
            ucDuePayTyp.DisplayMember = "Text";
            ucDuePayTyp.DispMode = 0;
            ucDuePayTyp.DrawMode = DrawMode.OwnerDrawFixed;
            ucDuePayTyp.DropDownStyle = ComboBoxStyle.DropDownList;
            ucDuePayTyp.DropDownStype = ComboBoxStyle.DropDownList;
            ucDuePayTyp.FormattingEnabled = true;
            ucDuePayTyp.InitValue = "";
            ucDuePayTyp.ItemHeight = 17;
            ucDuePayTyp.Location = new Point(142, 8);
            ucDuePayTyp.Name = "ucDuePayTyp";
            ucDuePayTyp.Size = new Size(250, 23);
            ucDuePayTyp.Sorted = true;
            ucDuePayTyp.TabIndex = 74;
            // 
            // txtObject
            // 
            // 
            // 
            // 
            txtObject.Border.Class = "TextBoxBorder";
            txtObject.ImeMode = ImeMode.On;
            txtObject.Location = new Point(492, 37);
            txtObject.MaxLength = 34;
            txtObject.Name = "txtObject";
            txtObject.ReadOnly = true;
            txtObject.Size = new Size(250, 21);
            txtObject.TabIndex = 73;
            // 
            // labelX25
            // 
            labelX25.AutoSize = true;
            // 
            // 
            // 
            labelX25.BackgroundStyle.Class = "";
            labelX25.Location = new Point(418, 40);
            labelX25.Name = "labelX25";
            labelX25.Size = new Size(68, 18);
            labelX25.TabIndex = 72;
            labelX25.Text = "合同标的物";
            // 
            // txtInvoiceNo
            // 
            // 
            // 
            // 
            txtInvoiceNo.Border.Class = "TextBoxBorder";
            txtInvoiceNo.ImeMode = ImeMode.On;
            txtInvoiceNo.Location = new Point(142, 37);
            txtInvoiceNo.MaxLength = 34;
            txtInvoiceNo.Name = "txtInvoiceNo";
            txtInvoiceNo.ReadOnly = true;
            txtInvoiceNo.Size = new Size(250, 21);
            txtInvoiceNo.TabIndex = 71;
            // 
            // labelX26
            // 
            labelX26.AutoSize = true;
            // 
            // 
            // 
            labelX26.BackgroundStyle.Class = "";
            labelX26.Location = new Point(81, 40);
            labelX26.Name = "labelX26";
            labelX26.Size = new Size(56, 18);
            labelX26.TabIndex = 70;
            labelX26.Text = "发票号码";
            // 
            // txtContNo
            // 
            // 
            // 
            // 
            txtContNo.Border.Class = "TextBoxBorder";
            txtContNo.ImeMode = ImeMode.On;
            txtContNo.Location = new Point(492, 8);
            txtContNo.MaxLength = 34;
            txtContNo.Name = "txtContNo";
            txtContNo.ReadOnly = true;
            txtContNo.Size = new Size(250, 21);
            txtContNo.TabIndex = 67;
            // 
            // labelX27
            // 
            labelX27.AutoSize = true;
            // 
            // 
            // 
            labelX27.BackgroundStyle.Class = "";
            labelX27.Location = new Point(405, 11);
            labelX27.Name = "labelX27";
            labelX27.Size = new Size(81, 18);
            labelX27.TabIndex = 66;
            labelX27.Text = "交易合同编号";
            // 
            // labelX28
            // 
            labelX28.AutoSize = true;
            // 
            // 
            // 
            labelX28.BackgroundStyle.Class = "";
            labelX28.Location = new Point(19, 11);
            labelX28.Name = "labelX28";
            labelX28.Size = new Size(118, 18);
            labelX28.TabIndex = 61;
            labelX28.Text = "到期无条件支付承诺";
            // 
            // groupPanel7
            // 
            groupPanel7.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            groupPanel7.BackColor = Color.Transparent;
            // 
            // 
            // 
            groupPanel7.CanvasColor = SystemColors.Control;
            groupPanel7.ColorSchemeStyle = eDotNetBarStyle.Office2007;
            groupPanel7.Controls.Add(ucToTrdAttr);
            groupPanel7.Controls.Add(txtNote);
            groupPanel7.Controls.Add(labelX8);
            groupPanel7.Controls.Add(buttonX1);
            groupPanel7.Controls.Add(labelX33);
            groupPanel7.Controls.Add(txtToOpBnkNam);
            groupPanel7.Controls.Add(labelX31);
            groupPanel7.Controls.Add(txtToOpBnk);
            groupPanel7.Controls.Add(labelX32);
            groupPanel7.Controls.Add(ToName);
            groupPanel7.Controls.Add(labelX78);
            groupPanel7.Controls.Add(txtToAccNo);
            groupPanel7.Controls.Add(labelX37);
            groupPanel7.IsShadowEnabled = true;
            groupPanel7.Location = new Point(12, 1041);
            groupPanel7.Name = "groupPanel7";
            groupPanel7.Size = new Size(790, 190);
            // 
            // 
            // 
            groupPanel7.Style.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
            groupPanel7.Style.BackColorGradientAngle = 90;
            groupPanel7.Style.BackColorSchemePart = eColorSchemePart.PanelBackground;
            groupPanel7.Style.BorderBottom = eStyleBorderType.Solid;
            groupPanel7.Style.BorderBottomWidth = 1;
            groupPanel7.Style.BorderColorSchemePart = eColorSchemePart.PanelBorder;
            groupPanel7.Style.BorderLeft = eStyleBorderType.Solid;
            groupPanel7.Style.BorderLeftWidth = 1;
            groupPanel7.Style.BorderRight = eStyleBorderType.Solid;
            groupPanel7.Style.BorderRightWidth = 1;
            groupPanel7.Style.BorderTop = eStyleBorderType.Solid;
            groupPanel7.Style.BorderTopWidth = 1;
            groupPanel7.Style.Class = "";
            groupPanel7.Style.CornerDiameter = 4;
            groupPanel7.Style.CornerType = eCornerType.Rounded;
            groupPanel7.Style.TextColorSchemePart = eColorSchemePart.PanelText;
            groupPanel7.Style.TextLineAlignment = eStyleTextAlignment.Near;
            // 
            // 
            // 
            groupPanel7.StyleMouseDown.Class = "";
            // 
            // 
            // 
            groupPanel7.StyleMouseOver.Class = "";
            groupPanel7.TabIndex = 27;
            groupPanel7.Text = "收款人信息";
            // 
            // ucToTrdAttr
            // 
            ucToTrdAttr.DictIndex = 232;
            ucToTrdAttr.DisplayMember = "Text";
            ucToTrdAttr.DispMode = 0;
            ucToTrdAttr.DrawMode = DrawMode.OwnerDrawFixed;
            ucToTrdAttr.DropDownStyle = ComboBoxStyle.DropDownList;
            ucToTrdAttr.DropDownStype = ComboBoxStyle.DropDownList;
            ucToTrdAttr.FormattingEnabled = true;
            ucToTrdAttr.InitValue = "";
            ucToTrdAttr.ItemHeight = 17;
            ucToTrdAttr.Location = new Point(142, 65);
            ucToTrdAttr.Name = "ucToTrdAttr";
            ucToTrdAttr.Size = new Size(250, 23);
            ucToTrdAttr.Sorted = true;
            ucToTrdAttr.TabIndex = 102;
            // 
            // labelX33
            // 
            labelX33.AutoSize = true;
            // 
            // 
            // 
            labelX33.BackgroundStyle.Class = "";
            labelX33.Location = new Point(82, 68);
            labelX33.Name = "labelX33";
            labelX33.Size = new Size(56, 18);
            labelX33.TabIndex = 100;
            labelX33.Text = "行业属性";
            // 
            // txtToOpBnkNam
            // 
            // 
            // 
            // 
            txtToOpBnkNam.Border.Class = "TextBoxBorder";
            txtToOpBnkNam.ImeMode = ImeMode.On;
            txtToOpBnkNam.Location = new Point(492, 38);
            txtToOpBnkNam.MaxLength = 34;
            txtToOpBnkNam.Name = "txtToOpBnkNam";
            txtToOpBnkNam.ReadOnly = true;
            txtToOpBnkNam.Size = new Size(250, 21);
            txtToOpBnkNam.TabIndex = 95;
            // 
            // labelX31
            // 
            labelX31.AutoSize = true;
            // 
            // 
            // 
            labelX31.BackgroundStyle.Class = "";
            labelX31.Location = new Point(418, 41);
            labelX31.Name = "labelX31";
            labelX31.Size = new Size(68, 18);
            labelX31.TabIndex = 94;
            labelX31.Text = "开户行名称";
            // 
            // txtToOpBnk
            // 
            // 
            // 
            // 
            txtToOpBnk.Border.Class = "TextBoxBorder";
            txtToOpBnk.ImeMode = ImeMode.On;
            txtToOpBnk.Location = new Point(142, 38);
            txtToOpBnk.MaxLength = 34;
            txtToOpBnk.Name = "txtToOpBnk";
            txtToOpBnk.ReadOnly = true;
            txtToOpBnk.Size = new Size(250, 21);
            txtToOpBnk.TabIndex = 93;
            // 
            // labelX32
            // 
            labelX32.AutoSize = true;
            // 
            // 
            // 
            labelX32.BackgroundStyle.Class = "";
            labelX32.Location = new Point(70, 41);
            labelX32.Name = "labelX32";
            labelX32.Size = new Size(68, 18);
            labelX32.TabIndex = 92;
            labelX32.Text = "开户行行号";
            // 
            // ToName
            // 
            // 
            // 
            // 
            ToName.Border.Class = "TextBoxBorder";
            ToName.ImeMode = ImeMode.On;
            ToName.Location = new Point(492, 11);
            ToName.MaxLength = 34;
            ToName.Name = "ToName";
            ToName.ReadOnly = true;
            ToName.Size = new Size(250, 21);
            ToName.TabIndex = 67;
            // 
            // labelX78
            // 
            labelX78.AutoSize = true;
            // 
            // 
            // 
            labelX78.BackgroundStyle.Class = "";
            labelX78.Location = new Point(418, 14);
            labelX78.Name = "labelX78";
            labelX78.Size = new Size(68, 18);
            labelX78.TabIndex = 66;
            labelX78.Text = "收款人名称";
            // 
            // txtToAccNo
            // 
            // 
            // 
            // 
            txtToAccNo.Border.Class = "TextBoxBorder";
            txtToAccNo.ImeMode = ImeMode.On;
            txtToAccNo.Location = new Point(142, 11);
            txtToAccNo.MaxLength = 34;
            txtToAccNo.Name = "txtToAccNo";
            txtToAccNo.ReadOnly = true;
            txtToAccNo.Size = new Size(248, 21);
            txtToAccNo.TabIndex = 65;
            // 
            // labelX37
            // 
            labelX37.AutoSize = true;
            // 
            // 
            // 
            labelX37.BackgroundStyle.Class = "";
            labelX37.Location = new Point(70, 14);
            labelX37.Name = "labelX37";
            labelX37.Size = new Size(68, 18);
            labelX37.TabIndex = 61;
            labelX37.Text = "收款人账号";
            // 
            // groupPanel8
            // 
            groupPanel8.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            groupPanel8.BackColor = Color.Transparent;
            // 
            // 
            // 
            groupPanel8.CanvasColor = SystemColors.Control;
            groupPanel8.ColorSchemeStyle = eDotNetBarStyle.Office2007;
            groupPanel8.Controls.Add(txtAcepOpBnkNam);
            groupPanel8.Controls.Add(labelX38);
            groupPanel8.Controls.Add(txtAcepOpBnk);
            groupPanel8.Controls.Add(labelX39);
            groupPanel8.Controls.Add(AcepName);
            groupPanel8.Controls.Add(labelX40);
            groupPanel8.Controls.Add(txtAcepAccNo);
            groupPanel8.Controls.Add(labelX41);
            groupPanel8.IsShadowEnabled = true;
            groupPanel8.Location = new Point(12, 936);
            groupPanel8.Name = "groupPanel8";
            groupPanel8.Size = new Size(790, 99);
            // 
            // 
            // 
            groupPanel8.Style.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
            groupPanel8.Style.BackColorGradientAngle = 90;
            groupPanel8.Style.BackColorSchemePart = eColorSchemePart.PanelBackground;
            groupPanel8.Style.BorderBottom = eStyleBorderType.Solid;
            groupPanel8.Style.BorderBottomWidth = 1;
            groupPanel8.Style.BorderColorSchemePart = eColorSchemePart.PanelBorder;
            groupPanel8.Style.BorderLeft = eStyleBorderType.Solid;
            groupPanel8.Style.BorderLeftWidth = 1;
            groupPanel8.Style.BorderRight = eStyleBorderType.Solid;
            groupPanel8.Style.BorderRightWidth = 1;
            groupPanel8.Style.BorderTop = eStyleBorderType.Solid;
            groupPanel8.Style.BorderTopWidth = 1;
            groupPanel8.Style.Class = "";
            groupPanel8.Style.CornerDiameter = 4;
            groupPanel8.Style.CornerType = eCornerType.Rounded;
            groupPanel8.Style.TextColorSchemePart = eColorSchemePart.PanelText;
            groupPanel8.Style.TextLineAlignment = eStyleTextAlignment.Near;
            // 
            // 
            // 
            groupPanel8.StyleMouseDown.Class = "";
            // 
            // 
            // 
            groupPanel8.StyleMouseOver.Class = "";
            groupPanel8.TabIndex = 26;
            groupPanel8.Text = "承兑人信息";
            // 
            // txtAcepOpBnkNam
            // 
            // 
            // 
            // 
            txtAcepOpBnkNam.Border.Class = "TextBoxBorder";
            txtAcepOpBnkNam.ImeMode = ImeMode.On;
            txtAcepOpBnkNam.Location = new Point(492, 37);
            txtAcepOpBnkNam.MaxLength = 34;
            txtAcepOpBnkNam.Name = "txtAcepOpBnkNam";
            txtAcepOpBnkNam.ReadOnly = true;
            txtAcepOpBnkNam.Size = new Size(250, 21);
            txtAcepOpBnkNam.TabIndex = 73;
            // 
            // labelX38
            // 
            labelX38.AutoSize = true;
            // 
            // 
            // 
            labelX38.BackgroundStyle.Class = "";
            labelX38.Location = new Point(418, 40);
            labelX38.Name = "labelX38";
            labelX38.Size = new Size(68, 18);
            labelX38.TabIndex = 72;
            labelX38.Text = "开户行名称";
            // 
            // txtAcepOpBnk
            // 
            // 
            // 
            // 
            txtAcepOpBnk.Border.Class = "TextBoxBorder";
            txtAcepOpBnk.ImeMode = ImeMode.On;
            txtAcepOpBnk.Location = new Point(142, 37);
            txtAcepOpBnk.MaxLength = 34;
            txtAcepOpBnk.Name = "txtAcepOpBnk";
            txtAcepOpBnk.ReadOnly = true;
            txtAcepOpBnk.Size = new Size(250, 21);
            txtAcepOpBnk.TabIndex = 71;
            // 
            // labelX39
            // 
            labelX39.AutoSize = true;
            // 
            // 
            // 
            labelX39.BackgroundStyle.Class = "";
            labelX39.Location = new Point(70, 40);
            labelX39.Name = "labelX39";
            labelX39.Size = new Size(68, 18);
            labelX39.TabIndex = 70;
            labelX39.Text = "开户行行号";
            // 
            // AcepName
            // 
            // 
            // 
            // 
            AcepName.Border.Class = "TextBoxBorder";
            AcepName.ImeMode = ImeMode.On;
            AcepName.Location = new Point(492, 8);
            AcepName.MaxLength = 34;
            AcepName.Name = "AcepName";
            AcepName.ReadOnly = true;
            AcepName.Size = new Size(250, 21);
            AcepName.TabIndex = 67;
            // 
            // labelX40
            // 
            labelX40.AutoSize = true;
            // 
            // 
            // 
            labelX40.BackgroundStyle.Class = "";
            labelX40.Location = new Point(418, 11);
            labelX40.Name = "labelX40";
            labelX40.Size = new Size(68, 18);
            labelX40.TabIndex = 66;
            labelX40.Text = "承兑人名称";
            // 
            // txtAcepAccNo
            // 
            // 
            // 
            // 
            txtAcepAccNo.Border.Class = "TextBoxBorder";
            txtAcepAccNo.ImeMode = ImeMode.On;
            txtAcepAccNo.Location = new Point(142, 8);
            txtAcepAccNo.MaxLength = 34;
            txtAcepAccNo.Name = "txtAcepAccNo";
            txtAcepAccNo.ReadOnly = true;
            txtAcepAccNo.Size = new Size(250, 21);
            txtAcepAccNo.TabIndex = 65;
            // 
            // labelX41
            // 
            labelX41.AutoSize = true;
            // 
            // 
            // 
            labelX41.BackgroundStyle.Class = "";
            labelX41.Location = new Point(70, 11);
            labelX41.Name = "labelX41";
            labelX41.Size = new Size(68, 18);
            labelX41.TabIndex = 61;
            labelX41.Text = "承兑人账号";
            // 
            // groupPanel3
            // 
            groupPanel3.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            groupPanel3.BackColor = Color.Transparent;
            // 
            // 
            // 
            groupPanel3.CanvasColor = SystemColors.Control;
            groupPanel3.ColorSchemeStyle = eDotNetBarStyle.Office2007;
            groupPanel3.Controls.Add(ucTransFlgNam);
            groupPanel3.Controls.Add(ucBillTyp);
            groupPanel3.Controls.Add(labelX50);
            groupPanel3.Controls.Add(labelX16);
            groupPanel3.Controls.Add(txtBillAmt);
            groupPanel3.Controls.Add(labelX15);
            groupPanel3.Controls.Add(txtIdNb);
            groupPanel3.Controls.Add(labelX17);
            groupPanel3.Controls.Add(txtDueDat);
            groupPanel3.Controls.Add(labelX13);
            groupPanel3.Controls.Add(txtIssDat);
            groupPanel3.Controls.Add(labelX14);
            groupPanel3.IsShadowEnabled = true;
            groupPanel3.Location = new Point(12, 540);
            groupPanel3.Name = "groupPanel3";
            groupPanel3.Size = new Size(790, 127);
            // 
            // 
            // 
            groupPanel3.Style.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
            groupPanel3.Style.BackColorGradientAngle = 90;
            groupPanel3.Style.BackColorSchemePart = eColorSchemePart.PanelBackground;
            groupPanel3.Style.BorderBottom = eStyleBorderType.Solid;
            groupPanel3.Style.BorderBottomWidth = 1;
            groupPanel3.Style.BorderColorSchemePart = eColorSchemePart.PanelBorder;
            groupPanel3.Style.BorderLeft = eStyleBorderType.Solid;
            groupPanel3.Style.BorderLeftWidth = 1;
            groupPanel3.Style.BorderRight = eStyleBorderType.Solid;
            groupPanel3.Style.BorderRightWidth = 1;
            groupPanel3.Style.BorderTop = eStyleBorderType.Solid;
            groupPanel3.Style.BorderTopWidth = 1;
            groupPanel3.Style.Class = "";
            groupPanel3.Style.CornerDiameter = 4;
            groupPanel3.Style.CornerType = eCornerType.Rounded;
            groupPanel3.Style.TextColorSchemePart = eColorSchemePart.PanelText;
            groupPanel3.Style.TextLineAlignment = eStyleTextAlignment.Near;
            // 
            // 
            // 
            groupPanel3.StyleMouseDown.Class = "";
            // 
            // 
            // 
            groupPanel3.StyleMouseOver.Class = "";
            groupPanel3.TabIndex = 28;
            groupPanel3.Text = "出票信息";
            // 
            // ucTransFlgNam
            // 
            ucTransFlgNam.DictIndex = 212;
            ucTransFlgNam.DisplayMember = "Text";
            ucTransFlgNam.DispMode = 0;
            ucTransFlgNam.DrawMode = DrawMode.OwnerDrawFixed;
            ucTransFlgNam.DropDownStyle = ComboBoxStyle.DropDownList;
            ucTransFlgNam.DropDownStype = ComboBoxStyle.DropDownList;
            ucTransFlgNam.FormattingEnabled = true;
            ucTransFlgNam.InitValue = "";
            ucTransFlgNam.ItemHeight = 17;
            ucTransFlgNam.Location = new Point(492, 36);
            ucTransFlgNam.Name = "ucTransFlgNam";
            ucTransFlgNam.Size = new Size(121, 23);
            ucTransFlgNam.Sorted = true;
            ucTransFlgNam.TabIndex = 99;
            // 
            // ucBillTyp
            // 
            ucBillTyp.DictIndex = 215;
            ucBillTyp.DisplayMember = "Text";
            ucBillTyp.DispMode = 0;
            ucBillTyp.DrawMode = DrawMode.OwnerDrawFixed;
            ucBillTyp.DropDownStyle = ComboBoxStyle.DropDownList;
            ucBillTyp.DropDownStype = ComboBoxStyle.DropDownList;
            ucBillTyp.FormattingEnabled = true;
            ucBillTyp.InitValue = "";
            ucBillTyp.ItemHeight = 17;
            ucBillTyp.Location = new Point(142, 36);
            ucBillTyp.Name = "ucBillTyp";
            ucBillTyp.Size = new Size(121, 23);
            ucBillTyp.Sorted = true;
            ucBillTyp.TabIndex = 98;
            // 
            // labelX50
            // 
            labelX50.AutoSize = true;
            // 
            // 
            // 
            labelX50.BackgroundStyle.Class = "";
            labelX50.Location = new Point(404, 39);
            labelX50.Name = "labelX50";
            labelX50.Size = new Size(81, 18);
            labelX50.TabIndex = 96;
            labelX50.Text = "不得转让标志";
            // 
            // labelX16
            // 
            labelX16.AutoSize = true;
            // 
            // 
            // 
            labelX16.BackgroundStyle.Class = "";
            labelX16.Location = new Point(81, 39);
            labelX16.Name = "labelX16";
            labelX16.Size = new Size(56, 18);
            labelX16.TabIndex = 94;
            labelX16.Text = "票据种类";
            // 
            // txtBillAmt
            // 
            // 
            // 
            // 
            txtBillAmt.Border.Class = "TextBoxBorder";
            txtBillAmt.ImeMode = ImeMode.On;
            txtBillAmt.Location = new Point(491, 8);
            txtBillAmt.MaxLength = 34;
            txtBillAmt.Name = "txtBillAmt";
            txtBillAmt.ReadOnly = true;
            txtBillAmt.Size = new Size(250, 21);
            txtBillAmt.TabIndex = 89;
            // 
            // labelX15
            // 
            labelX15.AutoSize = true;
            // 
            // 
            // 
            labelX15.BackgroundStyle.Class = "";
            labelX15.Location = new Point(429, 11);
            labelX15.Name = "labelX15";
            labelX15.Size = new Size(56, 18);
            labelX15.TabIndex = 88;
            labelX15.Text = "票据金额";
            // 
            // txtIdNb
            // 
            // 
            // 
            // 
            txtIdNb.Border.Class = "TextBoxBorder";
            txtIdNb.ImeMode = ImeMode.On;
            txtIdNb.Location = new Point(142, 8);
            txtIdNb.MaxLength = 34;
            txtIdNb.Name = "txtIdNb";
            txtIdNb.ReadOnly = true;
            txtIdNb.Size = new Size(250, 21);
            txtIdNb.TabIndex = 87;
            // 
            // labelX17
            // 
            labelX17.AutoSize = true;
            // 
            // 
            // 
            labelX17.BackgroundStyle.Class = "";
            labelX17.Location = new Point(55, 11);
            labelX17.Name = "labelX17";
            labelX17.Size = new Size(81, 18);
            labelX17.TabIndex = 86;
            labelX17.Text = "电子票据号码";
            // 
            // txtDueDat
            // 
            // 
            // 
            // 
            txtDueDat.Border.Class = "TextBoxBorder";
            txtDueDat.ImeMode = ImeMode.On;
            txtDueDat.Location = new Point(491, 63);
            txtDueDat.MaxLength = 34;
            txtDueDat.Name = "txtDueDat";
            txtDueDat.ReadOnly = true;
            txtDueDat.Size = new Size(250, 21);
            txtDueDat.TabIndex = 67;
            // 
            // labelX13
            // 
            labelX13.AutoSize = true;
            // 
            // 
            // 
            labelX13.BackgroundStyle.Class = "";
            labelX13.Location = new Point(444, 66);
            labelX13.Name = "labelX13";
            labelX13.Size = new Size(44, 18);
            labelX13.TabIndex = 66;
            labelX13.Text = "到期日";
            // 
            // txtIssDat
            // 
            // 
            // 
            // 
            txtIssDat.Border.Class = "TextBoxBorder";
            txtIssDat.ImeMode = ImeMode.On;
            txtIssDat.Location = new Point(142, 63);
            txtIssDat.MaxLength = 34;
            txtIssDat.Name = "txtIssDat";
            txtIssDat.ReadOnly = true;
            txtIssDat.Size = new Size(250, 21);
            txtIssDat.TabIndex = 65;
            // 
            // labelX14
            // 
            labelX14.AutoSize = true;
            // 
            // 
            // 
            labelX14.BackgroundStyle.Class = "";
            labelX14.Location = new Point(83, 66);
            labelX14.Name = "labelX14";
            labelX14.Size = new Size(56, 18);
            labelX14.TabIndex = 61;
            labelX14.Text = "出票日期";
            // 
            // FrmAcceptTicketBase
            // 
            AutoScaleMode = AutoScaleMode.Inherit;
            ClientSize = new Size(844, 515);
            Name = "FrmAcceptTicketBase";
            TabText = "提示收票";
            Text = "提示收票";
            groupPanel2.ResumeLayout(false);
            GroupPanelList.ResumeLayout(false);
            groupPanel1.ResumeLayout(false);
            groupPanel1.PerformLayout();
            ribbonClient.ResumeLayout(false);
            groupPanel5.ResumeLayout(false);
            groupPanel5.PerformLayout();
            groupPanel6.ResumeLayout(false);
            groupPanel6.PerformLayout();
            groupPanel7.ResumeLayout(false);
            groupPanel7.PerformLayout();
            groupPanel8.ResumeLayout(false);
            groupPanel8.PerformLayout();
            groupPanel3.ResumeLayout(false);
            groupPanel3.PerformLayout();
            ResumeLayout(false);
        }
        /// <summary>
        /// 初始化交易
        /// </summary>
        public override void Init()
        {
            // Set before base.Init so the base sees this code, and set again afterward so it stays
            // in force whatever base.Init does with it.
            TransCode = "CQRM02";
            base.Init();
            TransCode = "CQRM02";
            MsgTyp = "0031";
            // ATBTransCode is read here, so a value assigned after Init has no effect on which
            // strategy is created.
            ATBTrans = CreateTransStrategyInstance(ATBTransCode);
            ConfimTrans = CreateTransStrategyInstance("TranCode");
        }
        /// <summary>
        /// 打包交易,重写，用于打包“提示收票交易“
        /// </summary>
        /// <returns></returns>
        protected virtual bool ATBMakePackage()
        {
            // The node updates below run after MakePackage, so they write over the packed values
            // of the same nodes.
            ATBTrans.MakePackage();
            ATBTrans.OperXmlObj.updateXmlNode(pubGlobDef._CCTRANSCODE, ATBTransCode);//使用另外的交易交分
            ATBTrans.OperXmlObj.updateXmlNode(pubGlobDef._HERMES_MSGTYP, ATBMsgTyp);
            // Account fields come from the row selected in cmbDbAcct, and the bill number comes
            // from the row selected in lstRecv.
            ATBTrans.OperXmlObj.updateXmlNode(pubGlobDef._CMP_DBPROV, Account.GetFieldByNames("Prov", cmbDbAcct.SelectedIndex));//最初贴现人账户所在省份
            ATBTrans.OperXmlObj.updateXmlNode(pubGlobDef._CMP_DBACCNO, Account.GetFieldByNames("AccNo", cmbDbAcct.SelectedIndex));//卖出方账号
            ATBTrans.OperXmlObj.updateXmlNode(pubGlobDef._CMP_DBCUR, Account.GetFieldByNames("Cur", cmbDbAcct.SelectedIndex));//币种
            ATBTrans.OperXmlObj.updateXmlNode(pubGlobDef._IDNB, CsDataImportObj.GetFieldByNames("IdNb", lstRecv.SelectedIndex));
            return true;
        }
        /// <summary>
        /// 提示收普通发票交易不需要，在线签名盖章
        /// </summary>
        /// <returns></returns>
        protected virtual bool ATBShowMessage()
        {
            // Always succeeds, so no reply handling stops a row-click submission.
            return true;
        }
        /// <summary>
        /// 修改函数ShowMessage在提示信息尚未收到时处理显示问题（Submit和ShowMessage实现交替进行）
        /// </summary>
        protected virtual void lstRecv_UcCellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Attributes are initialised before the delegates are assigned, and each click assigns
            // them again before submitting.
            InitTransAttribute(ATBTrans);
            ATBTrans.DegMakePackage = ATBMakePackage;
            ATBTrans.DegShowRecvMsg = ATBShowMessage;
            // Only a successful submit enables confirmation; a failed one leaves buttonX1 and
            // dateExpired unchanged.
            if (ATBTrans.Submit())
            {
                buttonX1.Enabled = true;
                dateExpired = false;
            }
        }


        /// <summary>
        /// 辅助函数
        /// </summary>
        /// <returns></returns>
        protected virtual bool CheckDateSubmitTrans()
        {
            // A negative index means no result row is selected, and the package below would then
            // have no row to read.
            if (lstRecv.SelectedIndex < 0)
            {
                PubDialog.ShowDlgForm(Resources.SelectOneRecord, pubDlgInfo.mt_Information, 0);
                return false;
            }
            return true;
        }

        /// <summary>
        /// 提示收票不需要在线签名盖章，是否可以swicth根据交易名称选择打包接收包或是签名接收包
        /// </summary>
        /// <returns></returns>
        protected virtual bool MakePackageSubmitTrans()
        {

            // Unlike ATBMakePackage, this also packs amount, bill type and transfer flag from the
            // selected row.
            ConfimTrans.MakePackage();
            ConfimTrans.OperXmlObj.updateXmlNode(pubGlobDef._CMP_DBPROV, Account.GetFieldByNames("Prov", cmbDbAcct.SelectedIndex));//最初贴现人账户所在省份
            ConfimTrans.OperXmlObj.updateXmlNode(pubGlobDef._CMP_DBACCNO, Account.GetFieldByNames("AccNo", cmbDbAcct.SelectedIndex));//卖出方账号
            ConfimTrans.OperXmlObj.updateXmlNode(pubGlobDef._CMP_DBCUR, Account.GetFieldByNames("Cur", cmbDbAcct.SelectedIndex));//币种
            ConfimTrans.OperXmlObj.updateXmlNode(pubGlobDef._HERMES_EBINFO_IDNB, CsDataImportObj.GetFieldByNames("IdNb", lstRecv.SelectedIndex));
            ConfimTrans.OperXmlObj.updateXmlNode(pubGlobDef._AMT, CsDataImportObj.GetFieldByNames("BillAmt", lstRecv.SelectedIndex));
            ConfimTrans.OperXmlObj.updateXmlNode(pubGlobDef._HERMES_EBINFO_BILLTYP, CsDataImportObj.GetFieldByNames("BillTyp", lstRecv.SelectedIndex));
            ConfimTrans.OperXmlObj.updateXmlNode(pubGlobDef._HERMES_EBINFO_TRANSFLG, CsDataImportObj.GetFieldByNames("TransFlg", lstRecv.SelectedIndex));
            // 提交交易的时候，票据的到期日和出票日可能已经过期，通过文本框输入
            ConfimTrans.OperXmlObj.updateXmlNode(pubGlobDef._HERMES_EBINFO_ISSDAT, txtIssDat.Text);
            ConfimTrans.OperXmlObj.updateXmlNode(pubGlobDef._HERMES_EBINFO_DUEDAT, txtDueDat.Text);
            return true;
        }

        /// <summary>
        /// 发送交易到服务器
        /// </summary>
        public void buttonX1_Click(object sender, EventArgs e)
        {
            // Example: after a successful row click, dateExpired is false, so this guard passes
            // even with no selection. CheckDateSubmitTrans, set below as the check delegate, still
            // reports a missing row.
            if (dateExpired && lstRecv.SelectedIndex < 0)
            {
                PubDialog.ShowDlgForm("至少在结果中选择一条记录");
                return;
            }
            InitTransAttribute(ConfimTrans);
            ConfimTrans.DegCheckData = CheckDateSubmitTrans;
            ConfimTrans.DegMakePackage = MakePackageSubmitTrans;
            if (ConfimTrans.Submit())
            {
                PubDialog.ShowDlgForm(Resources.TransSucceeded, pubDlgInfo.mt_Information, 0);
                // Disabling the button means a further confirmation needs another successful row
                // click to re-enable it.
                buttonX1.Enabled = false;
            }
        }

        protected override void btnSubmit_Click(object sender, EventArgs e)
        {
            base.btnSubmit_Click(sender, e);
            // Set after the base search runs, so the new results require a selected row before
            // buttonX1 proceeds.
            dateExpired = true;
        }
    }
}
