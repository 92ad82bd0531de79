/*
 * A bill-query screen with two parts: a criteria panel (account, bill type, bill number, issue and
 * due date ranges, issue amount range, and drawer, acceptor and payee names) and a result grid.
 * Init fills the default ranges, loads the account list and prepares the grid. The submit button
 * sends a first request built by MakePackage. While each reply carries a continuation flag of "1",
 * it resends with ConMakePackage, which reuses the marker that ShowRecvMsg saved from the previous
 * reply. The grid is then rebound to the collected rows.
 */
using System;
using System.Windows.Forms;
using ElbeMex;
using ZenbeNor;
using DevComponents.DotNetBar.Controls;

namespace TradeManager
{
    public class FrmTicketBase : FrmBaseInherit
    {
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Loaded in Init from the data pool under "AcctObj". MakePackage reads the province,
        /// account number and currency from it at the account combo's selected index, so the
        /// combo's item order must match the rows of this object.
        /// </summary>
        public csAccountQuery Account = null;
        public FrmTicketBase()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.groupPanel2 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.GroupPanelList = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.lstRecv = new PubControl.UcShowDetail();
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.txtIssAmtTo = new PubControl.UCmoney();
            this.labelX90 = new DevComponents.DotNetBar.LabelX();
            this.ucBillType = new PubControl.UCcombox();
            this.txtIssAmtFr = new PubControl.UCmoney();
            this.labelAmt = new DevComponents.DotNetBar.LabelX();
            this.txtToNam = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.dtDueDatTo = new System.Windows.Forms.DateTimePicker();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.dtDueDatFr = new System.Windows.Forms.DateTimePicker();
            this.txtEndDate = new System.Windows.Forms.DateTimePicker();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.txtStartDate = new System.Windows.Forms.DateTimePicker();
            this.cmbDbAcct = new PubControl.UcAccount();
            this.labelAccNo = new DevComponents.DotNetBar.LabelX();
            this.btnAcctSeck = new DevComponents.DotNetBar.ButtonX();
            this.txtAcepNam = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.txtFrNam = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.txtInNb = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.labelX10 = new DevComponents.DotNetBar.LabelX();
            this.ribbonClient.SuspendLayout();
            this.groupPanel2.SuspendLayout();
            this.GroupPanelList.SuspendLayout();
            this.groupPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnSubmit
            // 
            this.btnSubmit.Location = new System.Drawing.Point(682, 239);
            this.btnSubmit.Text = "查询";
            // 
            // ribbonClient
            // 
            this.ribbonClient.Controls.Add(this.groupPanel1);
            this.ribbonClient.Controls.Add(this.groupPanel2);
            this.ribbonClient.Style.Class = "RibbonClientPanel";
            this.ribbonClient.StyleMouseDown.Class = "";
            this.ribbonClient.StyleMouseOver.Class = "";
            this.ribbonClient.Controls.SetChildIndex(this.groupPanel2, 0);
            this.ribbonClient.Controls.SetChildIndex(this.groupPanel1, 0);
            this.ribbonClient.Controls.SetChildIndex(this.btnSubmit, 0);
            // 
            // groupPanel2
            // 
            this.groupPanel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupPanel2.BackColor = System.Drawing.Color.Transparent;
            this.groupPanel2.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel2.Controls.Add(this.GroupPanelList);
            this.groupPanel2.IsShadowEnabled = true;
            this.groupPanel2.Location = new System.Drawing.Point(12, 307);
            this.groupPanel2.Name = "groupPanel2";
            this.groupPanel2.Size = new System.Drawing.Size(747, 227);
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
            this.groupPanel2.TabIndex = 23;
            this.groupPanel2.Text = "查询结果";
            // 
            // GroupPanelList
            // 
            this.GroupPanelList.CanvasColor = System.Drawing.SystemColors.Control;
            this.GroupPanelList.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.GroupPanelList.Controls.Add(this.lstRecv);
            this.GroupPanelList.Dock = System.Windows.Forms.DockStyle.Top;
            this.GroupPanelList.Location = new System.Drawing.Point(0, 0);
            this.GroupPanelList.Margin = new System.Windows.Forms.Padding(0);
            this.GroupPanelList.Name = "GroupPanelList";
            this.GroupPanelList.Size = new System.Drawing.Size(741, 185);
            // 
            // 
            // 
            this.GroupPanelList.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.GroupPanelList.Style.BackColorGradientAngle = 90;
            this.GroupPanelList.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.GroupPanelList.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.GroupPanelList.Style.BorderBottomWidth = 1;
            this.GroupPanelList.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.GroupPanelList.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.GroupPanelList.Style.BorderLeftWidth = 1;
            this.GroupPanelList.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.GroupPanelList.Style.BorderRightWidth = 1;
            this.GroupPanelList.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.GroupPanelList.Style.BorderTopWidth = 1;
            this.GroupPanelList.Style.Class = "";
            this.GroupPanelList.Style.CornerDiameter = 4;
            this.GroupPanelList.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.GroupPanelList.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.GroupPanelList.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.GroupPanelList.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.GroupPanelList.StyleMouseDown.Class = "";
            // 
            // 
            // 
            this.GroupPanelList.StyleMouseOver.Class = "";
            this.GroupPanelList.TabIndex = 13;
            // 
            // lstRecv
            // 
            this.lstRecv.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.lstRecv.BackColor = System.Drawing.Color.Transparent;
            this.lstRecv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstRecv.IsShowDetail = false;
            this.lstRecv.IsShowNo = false;
            this.lstRecv.Location = new System.Drawing.Point(0, 0);
            this.lstRecv.Margin = new System.Windows.Forms.Padding(0);
            this.lstRecv.Name = "lstRecv";
            this.lstRecv.SelectedIndex = -1;
            this.lstRecv.SetColumnSize = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.lstRecv.Size = new System.Drawing.Size(735, 179);
            this.lstRecv.StrPreHeader = null;
            this.lstRecv.TabIndex = 10;
            this.lstRecv.TransCode = null;
            this.lstRecv.UcDataFormat = null;
            this.lstRecv.UcDataSource = null;
            // 
            // groupPanel1
            // 
            this.groupPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupPanel1.BackColor = System.Drawing.Color.Transparent;
            this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.txtIssAmtTo);
            this.groupPanel1.Controls.Add(this.labelX90);
            this.groupPanel1.Controls.Add(this.ucBillType);
            this.groupPanel1.Controls.Add(this.txtIssAmtFr);
            this.groupPanel1.Controls.Add(this.labelAmt);
            this.groupPanel1.Controls.Add(this.txtToNam);
            this.groupPanel1.Controls.Add(this.labelX5);
            this.groupPanel1.Controls.Add(this.dtDueDatTo);
            this.groupPanel1.Controls.Add(this.labelX3);
            this.groupPanel1.Controls.Add(this.labelX4);
            this.groupPanel1.Controls.Add(this.dtDueDatFr);
            this.groupPanel1.Controls.Add(this.txtEndDate);
            this.groupPanel1.Controls.Add(this.labelX2);
            this.groupPanel1.Controls.Add(this.labelX1);
            this.groupPanel1.Controls.Add(this.txtStartDate);
            this.groupPanel1.Controls.Add(this.cmbDbAcct);
            this.groupPanel1.Controls.Add(this.labelAccNo);
            this.groupPanel1.Controls.Add(this.btnAcctSeck);
            this.groupPanel1.Controls.Add(this.txtAcepNam);
            this.groupPanel1.Controls.Add(this.labelX6);
            this.groupPanel1.Controls.Add(this.txtFrNam);
            this.groupPanel1.Controls.Add(this.labelX7);
            this.groupPanel1.Controls.Add(this.txtInNb);
            this.groupPanel1.Controls.Add(this.labelX9);
            this.groupPanel1.Controls.Add(this.labelX10);
            this.groupPanel1.IsShadowEnabled = true;
            this.groupPanel1.Location = new System.Drawing.Point(12, 12);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(747, 289);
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
            this.groupPanel1.TabIndex = 22;
            this.groupPanel1.Text = "提示收票查询";
            // 
            // txtIssAmtTo
            // 
            this.txtIssAmtTo.BackColor = System.Drawing.SystemColors.Control;
            this.txtIssAmtTo.ChnRight = true;
            this.txtIssAmtTo.DispChn = true;
            this.txtIssAmtTo.Location = new System.Drawing.Point(143, 146);
            this.txtIssAmtTo.Margin = new System.Windows.Forms.Padding(0);
            this.txtIssAmtTo.Name = "txtIssAmtTo";
            this.txtIssAmtTo.ReadOnly = false;
            this.txtIssAmtTo.Size = new System.Drawing.Size(599, 23);
            this.txtIssAmtTo.TabIndex = 111;
            // 
            // labelX90
            // 
            this.labelX90.AutoSize = true;
            this.labelX90.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX90.BackgroundStyle.Class = "";
            this.labelX90.Location = new System.Drawing.Point(45, 149);
            this.labelX90.Name = "labelX90";
            this.labelX90.Size = new System.Drawing.Size(81, 18);
            this.labelX90.TabIndex = 110;
            this.labelX90.Text = "出票终止金额";
            // 
            // ucBillType
            // 
            this.ucBillType.DictIndex = 215;
            this.ucBillType.DisplayMember = "Text";
            this.ucBillType.DispMode = 0;
            this.ucBillType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.ucBillType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ucBillType.DropDownStype = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ucBillType.FormattingEnabled = true;
            this.ucBillType.InitValue = "";
            this.ucBillType.ItemHeight = 17;
            this.ucBillType.Location = new System.Drawing.Point(143, 39);
            this.ucBillType.Name = "ucBillType";
            this.ucBillType.Size = new System.Drawing.Size(249, 23);
            this.ucBillType.Sorted = true;
            this.ucBillType.TabIndex = 109;
            // 
            // txtIssAmtFr
            // 
            this.txtIssAmtFr.BackColor = System.Drawing.SystemColors.Control;
            this.txtIssAmtFr.ChnRight = true;
            this.txtIssAmtFr.DispChn = true;
            this.txtIssAmtFr.Location = new System.Drawing.Point(143, 119);
            this.txtIssAmtFr.Margin = new System.Windows.Forms.Padding(0);
            this.txtIssAmtFr.Name = "txtIssAmtFr";
            this.txtIssAmtFr.ReadOnly = false;
            this.txtIssAmtFr.Size = new System.Drawing.Size(599, 23);
            this.txtIssAmtFr.TabIndex = 108;
            // 
            // labelAmt
            // 
            this.labelAmt.AutoSize = true;
            this.labelAmt.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelAmt.BackgroundStyle.Class = "";
            this.labelAmt.Location = new System.Drawing.Point(45, 122);
            this.labelAmt.Name = "labelAmt";
            this.labelAmt.Size = new System.Drawing.Size(81, 18);
            this.labelAmt.TabIndex = 107;
            this.labelAmt.Text = "出票起始金额";
            // 
            // txtToNam
            // 
            // 
            // 
            // 
            this.txtToNam.Border.Class = "TextBoxBorder";
            this.txtToNam.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtToNam.Location = new System.Drawing.Point(143, 198);
            this.txtToNam.MaxLength = 34;
            this.txtToNam.Name = "txtToNam";
            this.txtToNam.Size = new System.Drawing.Size(250, 21);
            this.txtToNam.TabIndex = 89;
            // 
            // labelX5
            // 
            this.labelX5.AutoSize = true;
            // 
            // 
            // 
            this.labelX5.BackgroundStyle.Class = "";
            this.labelX5.Location = new System.Drawing.Point(58, 201);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(68, 18);
            this.labelX5.TabIndex = 88;
            this.labelX5.Text = "收票人名称";
            // 
            // dtDueDatTo
            // 
            this.dtDueDatTo.Location = new System.Drawing.Point(492, 93);
            this.dtDueDatTo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dtDueDatTo.Name = "dtDueDatTo";
            this.dtDueDatTo.Size = new System.Drawing.Size(250, 21);
            this.dtDueDatTo.TabIndex = 87;
            // 
            // labelX3
            // 
            this.labelX3.AutoSize = true;
            this.labelX3.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX3.BackgroundStyle.Class = "";
            this.labelX3.Location = new System.Drawing.Point(405, 95);
            this.labelX3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(81, 18);
            this.labelX3.TabIndex = 86;
            this.labelX3.Text = "到期终止日期";
            // 
            // labelX4
            // 
            this.labelX4.AutoSize = true;
            this.labelX4.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX4.BackgroundStyle.Class = "";
            this.labelX4.Location = new System.Drawing.Point(45, 95);
            this.labelX4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(81, 18);
            this.labelX4.TabIndex = 85;
            this.labelX4.Text = "到期起始日期";
            // 
            // dtDueDatFr
            // 
            this.dtDueDatFr.Location = new System.Drawing.Point(143, 93);
            this.dtDueDatFr.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dtDueDatFr.Name = "dtDueDatFr";
            this.dtDueDatFr.Size = new System.Drawing.Size(249, 21);
            this.dtDueDatFr.TabIndex = 84;
            this.dtDueDatFr.Value = new System.DateTime(2008, 4, 8, 0, 0, 0, 0);
            // 
            // txtEndDate
            // 
            this.txtEndDate.Location = new System.Drawing.Point(492, 67);
            this.txtEndDate.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtEndDate.Name = "txtEndDate";
            this.txtEndDate.Size = new System.Drawing.Size(250, 21);
            this.txtEndDate.TabIndex = 83;
            // 
            // labelX2
            // 
            this.labelX2.AutoSize = true;
            this.labelX2.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.Location = new System.Drawing.Point(405, 69);
            this.labelX2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(81, 18);
            this.labelX2.TabIndex = 82;
            this.labelX2.Text = "出票终止日期";
            // 
            // labelX1
            // 
            this.labelX1.AutoSize = true;
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.Location = new System.Drawing.Point(45, 69);
            this.labelX1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(81, 18);
            this.labelX1.TabIndex = 81;
            this.labelX1.Text = "出票起始日期";
            // 
            // txtStartDate
            // 
            this.txtStartDate.Location = new System.Drawing.Point(143, 67);
            this.txtStartDate.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtStartDate.Name = "txtStartDate";
            this.txtStartDate.Size = new System.Drawing.Size(249, 21);
            this.txtStartDate.TabIndex = 80;
            this.txtStartDate.Value = new System.DateTime(2008, 4, 8, 0, 0, 0, 0);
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
            this.cmbDbAcct.Location = new System.Drawing.Point(143, 11);
            this.cmbDbAcct.Name = "cmbDbAcct";
            this.cmbDbAcct.Size = new System.Drawing.Size(516, 23);
            this.cmbDbAcct.TabIndex = 77;
            this.cmbDbAcct.TransCode = "";
            // 
            // labelAccNo
            // 
            this.labelAccNo.AutoSize = true;
            this.labelAccNo.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelAccNo.BackgroundStyle.Class = "";
            this.labelAccNo.Location = new System.Drawing.Point(89, 14);
            this.labelAccNo.Name = "labelAccNo";
            this.labelAccNo.Size = new System.Drawing.Size(37, 18);
            this.labelAccNo.TabIndex = 78;
            this.labelAccNo.Text = "账号*";
            // 
            // btnAcctSeck
            // 
            this.btnAcctSeck.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnAcctSeck.Location = new System.Drawing.Point(667, 10);
            this.btnAcctSeck.Name = "btnAcctSeck";
            this.btnAcctSeck.Size = new System.Drawing.Size(75, 25);
            this.btnAcctSeck.TabIndex = 79;
            this.btnAcctSeck.Text = "账户组查询";
            this.btnAcctSeck.Click += new System.EventHandler(this.btnAcctSeck_Click);
            // 
            // txtAcepNam
            // 
            // 
            // 
            // 
            this.txtAcepNam.Border.Class = "TextBoxBorder";
            this.txtAcepNam.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtAcepNam.Location = new System.Drawing.Point(492, 172);
            this.txtAcepNam.MaxLength = 34;
            this.txtAcepNam.Name = "txtAcepNam";
            this.txtAcepNam.Size = new System.Drawing.Size(250, 21);
            this.txtAcepNam.TabIndex = 73;
            // 
            // labelX6
            // 
            this.labelX6.AutoSize = true;
            // 
            // 
            // 
            this.labelX6.BackgroundStyle.Class = "";
            this.labelX6.Location = new System.Drawing.Point(418, 175);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(68, 18);
            this.labelX6.TabIndex = 72;
            this.labelX6.Text = "承兑人名称";
            // 
            // txtFrNam
            // 
            // 
            // 
            // 
            this.txtFrNam.Border.Class = "TextBoxBorder";
            this.txtFrNam.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtFrNam.Location = new System.Drawing.Point(143, 172);
            this.txtFrNam.MaxLength = 34;
            this.txtFrNam.Name = "txtFrNam";
            this.txtFrNam.Size = new System.Drawing.Size(250, 21);
            this.txtFrNam.TabIndex = 71;
            // 
            // labelX7
            // 
            this.labelX7.AutoSize = true;
            // 
            // 
            // 
            this.labelX7.BackgroundStyle.Class = "";
            this.labelX7.Location = new System.Drawing.Point(58, 175);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(68, 18);
            this.labelX7.TabIndex = 70;
            this.labelX7.Text = "出票人名称";
            // 
            // txtInNb
            // 
            // 
            // 
            // 
            this.txtInNb.Border.Class = "TextBoxBorder";
            this.txtInNb.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtInNb.Location = new System.Drawing.Point(492, 39);
            this.txtInNb.MaxLength = 34;
            this.txtInNb.Name = "txtInNb";
            this.txtInNb.Size = new System.Drawing.Size(250, 21);
            this.txtInNb.TabIndex = 67;
            // 
            // labelX9
            // 
            this.labelX9.AutoSize = true;
            // 
            // 
            // 
            this.labelX9.BackgroundStyle.Class = "";
            this.labelX9.Location = new System.Drawing.Point(430, 42);
            this.labelX9.Name = "labelX9";
            this.labelX9.Size = new System.Drawing.Size(56, 18);
            this.labelX9.TabIndex = 66;
            this.labelX9.Text = "票据号码";
            // 
            // labelX10
            // 
            this.labelX10.AutoSize = true;
            // 
            // 
            // 
            this.labelX10.BackgroundStyle.Class = "";
            this.labelX10.Location = new System.Drawing.Point(64, 42);
            this.labelX10.Name = "labelX10";
            this.labelX10.Size = new System.Drawing.Size(62, 18);
            this.labelX10.TabIndex = 61;
            this.labelX10.Text = "票据种类*";
            // 
            // FrmTicketBase
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(820, 515);
            this.Name = "FrmTicketBase";
            this.TabText = "FrmTicketBase";
            this.Text = "FrmTicketBase";
            this.ribbonClient.ResumeLayout(false);
            this.groupPanel2.ResumeLayout(false);
            this.GroupPanelList.ResumeLayout(false);
            this.groupPanel1.ResumeLayout(false);
            this.groupPanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        public DevComponents.DotNetBar.Controls.GroupPanel groupPanel2;
        public DevComponents.DotNetBar.Controls.GroupPanel GroupPanelList;
        public PubControl.UcShowDetail lstRecv;
        public DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        public PubControl.UCmoney txtIssAmtFr;
        public DevComponents.DotNetBar.LabelX labelAmt;
        public TextBoxX txtToNam;
        public DevComponents.DotNetBar.LabelX labelX5;
        public DateTimePicker dtDueDatTo;
        public DevComponents.DotNetBar.LabelX labelX3;
        public DevComponents.DotNetBar.LabelX labelX4;
        public DateTimePicker dtDueDatFr;
        public DateTimePicker txtEndDate;
        public DevComponents.DotNetBar.LabelX labelX2;
        public DevComponents.DotNetBar.LabelX labelX1;
        public DateTimePicker txtStartDate;
        public PubControl.UcAccount cmbDbAcct;
        public DevComponents.DotNetBar.LabelX labelAccNo;
        public DevComponents.DotNetBar.ButtonX btnAcctSeck;
        public TextBoxX txtAcepNam;
        public DevComponents.DotNetBar.LabelX labelX6;
        public TextBoxX txtFrNam;
        public DevComponents.DotNetBar.LabelX labelX7;
        public TextBoxX txtInNb;
        public DevComponents.DotNetBar.LabelX labelX9;
        public DevComponents.DotNetBar.LabelX labelX10;
        public DevComponents.DotNetBar.LabelX labelX90;
        public PubControl.UCmoney txtIssAmtTo;
        public PubControl.UCcombox ucBillType;
        /// <summary>
        /// Continuation marker from the latest reply. ShowRecvMsg writes it and ConMakePackage puts
        /// it back into the next request.
        /// </summary>
        private string _contlast;
        protected string contlast
        {
            get { return _contlast; }
            set { _contlast = value; }
        }

        /// <summary>
        /// Written unchanged into the message-type node of every request; nothing in this class
        /// assigns it.
        /// </summary>
        public string MsgTyp;
        /// <summary>
        /// Both date ranges default to one year before today through one year after, replacing the
        /// fixed designer values. TransCode must already be set, because the account combo and the
        /// grid are both filled with it here.
        /// </summary>
        public override void Init()
        {
            base.Init();
            this.txtStartDate.Value = DateTime.Today.AddYears(-1);
            this.txtEndDate.Value = DateTime.Today.AddYears(1);
            this.dtDueDatFr.Value = DateTime.Today.AddYears(-1);
            this.dtDueDatTo.Value = DateTime.Today.AddYears(1);
            Account = (csAccountQuery)DataPoolObj.GetDatabyKey("AcctObj");
            this.cmbDbAcct.TransCode = TransCode;
            this.cmbDbAcct.FillData();
            this.lstRecv.TransCode = this.TransCode;
            this.lstRecv.BindDatatoGrid(TransCode);
        }
        /// <summary>
        /// The dialog allows multiple selection, but only the first returned entry is used. If that
        /// entry is not in the combo's items, IndexOf gives -1, which clears the selection, and
        /// CheckData will then ask for an account.
        /// </summary>
        private void btnAcctSeck_Click(object sender, EventArgs e)
        {
            FrmPubDbAcct frm = new FrmPubDbAcct();
            frm.isMultiSelect = true;
            frm.TransCode = cmbDbAcct.TransCode;
            frm.CurType = cmbDbAcct.CurType;
            frm.AcctType = cmbDbAcct.AcctType;
            if (frm.ShowDialog(this) == DialogResult.OK)
            {
                cmbDbAcct.SelectedIndex = this.cmbDbAcct.Items.IndexOf(frm.OutList[0]);
            }
        }

        /// <summary>
        /// The base checks run first. After them, an account and, where the screen shows its box
        /// (承兑查询 hides it), a bill type must be chosen before a package is built.
        /// </summary>
        protected override bool CheckData()
        {
            bool sucess = base.CheckData();
            if (!sucess)
                return false;
            // A SelectedIndex of -1 means no account is chosen.
            sucess = this.cmbDbAcct.SelectedIndex >= 0;
            if (!sucess)
            {
                balloon("", "请选择账号", this.cmbDbAcct);
                return false;
            }

            sucess = !this.ucBillType.Visible || this.ucBillType.SelectedIndex >= 0;
            if (!sucess)
            {
                balloon("", "请选择票据种类", this.ucBillType);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Returns true whatever the base call returns. The trimmed bill number is written to three
        /// separate nodes, and all four dates go out as yyyy-MM-dd.
        /// </summary>
        protected override bool MakePackage()
        {
            base.MakePackage();
            OperXmlObj.updateXmlNode(pubField.pubGlobDef._CCTRANSCODE, TransCode);
            OperXmlObj.updateXmlNode(pubField.pubGlobDef._HERMES_MSGTYP, MsgTyp);
            OperXmlObj.updateXmlNode(pubField.pubGlobDef._CMP_DBPROV, Account.GetFieldByNames("Prov", cmbDbAcct.SelectedIndex));
            OperXmlObj.updateXmlNode(pubField.pubGlobDef._CMP_DBACCNO, Account.GetFieldByNames("AccNo", cmbDbAcct.SelectedIndex));
            OperXmlObj.updateXmlNode(pubField.pubGlobDef._CMP_DBCUR, Account.GetFieldByNames("Cur", cmbDbAcct.SelectedIndex));
            OperXmlObj.updateXmlNode(pubField.pubGlobDef._HERMES_EBQRYINFO_BILLTYP, this.ucBillType.GetDictKey());

            OperXmlObj.updateXmlNode(pubField.pubGlobDef._HERMES_EBQRYINFO_INNB, this.txtInNb.Text.Trim());
            OperXmlObj.updateXmlNode(pubField.pubGlobDef._IDNB, this.txtInNb.Text.Trim());
            OperXmlObj.updateXmlNode(pubField.pubGlobDef._HERMES_EBQRYINFO_IDNB, this.txtInNb.Text.Trim());
            OperXmlObj.updateXmlNode(pubField.pubGlobDef._HERMES_EBQRYINFO_ISSDATFR, this.txtStartDate.Value.ToString("yyyy-MM-dd"));
            OperXmlObj.updateXmlNode(pubField.pubGlobDef._HERMES_EBQRYINFO_ISSDATTO, this.txtEndDate.Value.ToString("yyyy-MM-dd"));
            OperXmlObj.updateXmlNode(pubField.pubGlobDef._HERMES_EBQRYINFO_DUEDATFR, this.dtDueDatFr.Value.ToString("yyyy-MM-dd"));
            OperXmlObj.updateXmlNode(pubField.pubGlobDef._HERMES_EBQRYINFO_DUEDATTO, this.dtDueDatTo.Value.ToString("yyyy-MM-dd"));

            OperXmlObj.updateXmlNode(pubField.pubGlobDef._HERMES_EBQRYINFO_ISSAMTFR, this.txtIssAmtFr.Value.ToString("0.00"));
            // An upper amount of zero is sent as an empty string instead of "0.00". For example, a
            // range of 100 to 0 sends "100.00" and "". A zero lower amount is still sent as
            // "0.00".
            if (this.txtIssAmtTo.Value == 0)
                OperXmlObj.updateXmlNode(pubField.pubGlobDef._HERMES_EBQRYINFO_ISSAMTTO, "");
            else
                OperXmlObj.updateXmlNode(pubField.pubGlobDef._HERMES_EBQRYINFO_ISSAMTTO, this.txtIssAmtTo.Value.ToString("0.00"));

            OperXmlObj.updateXmlNode(pubField.pubGlobDef._HERMES_EBQRYINFO_FRNAM, txtFrNam.Text);
            OperXmlObj.updateXmlNode(pubField.pubGlobDef._HERMES_EBQRYINFO_ACEPNAM, txtAcepNam.Text);
            OperXmlObj.updateXmlNode(pubField.pubGlobDef._HERMES_EBQRYINFO_TONAM, txtToNam.Text);
            // The first request always carries an empty continuation marker; ConMakePackage
            // overwrites it on follow-up requests.
            OperXmlObj.updateXmlNode(pubField.pubGlobDef._CME_CONTLAST, "");
            return true;
        }

        protected override bool ShowRecvMsg()
        {
            // Keeps the reply's continuation marker so the next request can continue from it.
            string contflag = OperXmlObj.getXmlNodeText(pubField.pubGlobDef._CME_CONTLAST);
            contlast = contflag;
            return true;
        }

        /// <summary>
        /// Rebuilds the whole request from the current screen values first, then replaces the empty
        /// marker that MakePackage wrote. Reversing these two steps would send an empty marker.
        /// </summary>
        protected bool ConMakePackage()
        {
            MakePackage();

            OperXmlObj.updateXmlNode(pubField.pubGlobDef._CME_CONTLAST, contlast);
            return true;
        }
        int con = 0;
        protected override void btnSubmit_Click(object sender, System.EventArgs e)
        {
            // Empties the import data before the first request, so rows from an earlier search are
            // not shown together with this one.
            con = 0;
            this.CsDataImportObj.Clear(false);
            if (this.SubmitTrans())
            {
                // Each reply whose flag is "1" causes one more request. The package builder is
                // switched to ConMakePackage before each Submit, and it stays switched after the
                // loop ends.
                while (this.OperXmlObj.getXmlNodeText(pubField.pubGlobDef._CMP_CONTFLAG) == "1")
                {
                    this.DegMakePackage = new DegMethod(ConMakePackage);
                    this.Submit();
                }
            }
            // The grid is cleared and rebound even when SubmitTrans fails, so in that case it
            // shows whatever the import table holds.
            lstRecv.ClearRows();
            lstRecv.UcDataSource = CsDataImportObj.dtIccData;
            lstRecv.BindDatatoGrid(TransCode);            
        }
    }
}
