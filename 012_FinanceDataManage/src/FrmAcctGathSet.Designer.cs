namespace FinanceDataManage
{
    partial class FrmAcctGathSet
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        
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

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.btnQuery = new DevComponents.DotNetBar.ButtonX();
            this.groupPanel2 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.tbxReverseGathFlag = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.tbxUpPayOverCustomFlag = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.tbxTopBalance = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.tbxGathPrecent = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.tbxGathDirect = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.tbxBGathMathod = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.tbxExtaNum = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.tbxRateAllocFlag = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.tbxConsignLoanFlag = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.tbXUpCurType = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX24 = new DevComponents.DotNetBar.LabelX();
            this.tbxUpDatePayLimitFlag = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX22 = new DevComponents.DotNetBar.LabelX();
            this.tbxSupplyUpPrioty = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX20 = new DevComponents.DotNetBar.LabelX();
            this.tbxUpMostFlag = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX18 = new DevComponents.DotNetBar.LabelX();
            this.tbxUnitInt = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX16 = new DevComponents.DotNetBar.LabelX();
            this.tbxGathDate = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX14 = new DevComponents.DotNetBar.LabelX();
            this.tbxBgathTimer = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX12 = new DevComponents.DotNetBar.LabelX();
            this.labelX23 = new DevComponents.DotNetBar.LabelX();
            this.tbxPayControl = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX21 = new DevComponents.DotNetBar.LabelX();
            this.labelX19 = new DevComponents.DotNetBar.LabelX();
            this.tbxStopDate = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX17 = new DevComponents.DotNetBar.LabelX();
            this.labelX15 = new DevComponents.DotNetBar.LabelX();
            this.labelX13 = new DevComponents.DotNetBar.LabelX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.labelX11 = new DevComponents.DotNetBar.LabelX();
            this.tbxInnerRateFlag = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.tbxGathType = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.tbxUpAcctNo = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.groupPanel3 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.btnModiLowLimit = new DevComponents.DotNetBar.ButtonX();
            this.btnModiHighLimit = new DevComponents.DotNetBar.ButtonX();
            this.btnModiUpRate = new DevComponents.DotNetBar.ButtonX();
            this.tbxButtomNum = new PubControl.UCmoney();
            this.tbxTopNum = new PubControl.UCmoney();
            this.labelX27 = new DevComponents.DotNetBar.LabelX();
            this.labelX30 = new DevComponents.DotNetBar.LabelX();
            this.labelX29 = new DevComponents.DotNetBar.LabelX();
            this.labelX28 = new DevComponents.DotNetBar.LabelX();
            this.tbxUpRate = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.tbxDownRate = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.groupPanel1.SuspendLayout();
            this.ribbonClient.SuspendLayout();
            this.groupPanel2.SuspendLayout();
            this.groupPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupPanel1
            // 
            this.groupPanel1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupPanel1.Size = new System.Drawing.Size(777, 69);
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
            // 
            // btnAcctSeck
            // 
            this.btnAcctSeck.Location = new System.Drawing.Point(583, 8);
            this.btnAcctSeck.Margin = new System.Windows.Forms.Padding(3);
            this.btnAcctSeck.TabIndex = 2;
            // 
            // labelAccNo
            // 
            // 
            // 
            // 
            this.labelAccNo.BackgroundStyle.Class = "";
            this.labelAccNo.Location = new System.Drawing.Point(13, 11);
            this.labelAccNo.Size = new System.Drawing.Size(56, 18);
            // 
            // cmbDbAcct
            // 
            this.cmbDbAcct.Location = new System.Drawing.Point(66, 9);
            this.cmbDbAcct.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cmbDbAcct.Size = new System.Drawing.Size(506, 23);
            this.cmbDbAcct.TabIndex = 1;
            // 
            // btnSubmit
            // 
            this.btnSubmit.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnSubmit.Location = new System.Drawing.Point(634, 513);
            this.btnSubmit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnSubmit.Size = new System.Drawing.Size(85, 25);
            this.btnSubmit.TabIndex = 2;
            this.btnSubmit.Text = "修改下拨利率";
            // 
            // ribbonClient
            // 
            this.ribbonClient.Controls.Add(this.btnQuery);
            this.ribbonClient.Controls.Add(this.groupPanel3);
            this.ribbonClient.Controls.Add(this.groupPanel2);
            this.ribbonClient.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ribbonClient.Size = new System.Drawing.Size(820, 637);
            // 
            // 
            // 
            this.ribbonClient.Style.Class = "RibbonClientPanel";
            this.ribbonClient.StyleMouseDown.Class = "";
            this.ribbonClient.StyleMouseOver.Class = "";
            this.ribbonClient.Controls.SetChildIndex(this.btnReport, 0);
            this.ribbonClient.Controls.SetChildIndex(this.btnImport, 0);
            this.ribbonClient.Controls.SetChildIndex(this.groupPanel2, 0);
            this.ribbonClient.Controls.SetChildIndex(this.groupPanel3, 0);
            this.ribbonClient.Controls.SetChildIndex(this.groupPanel1, 0);
            this.ribbonClient.Controls.SetChildIndex(this.btnSubmit, 0);
            this.ribbonClient.Controls.SetChildIndex(this.btnQuery, 0);
            // 
            // btnQuery
            // 
            this.btnQuery.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnQuery.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnQuery.Location = new System.Drawing.Point(579, 114);
            this.btnQuery.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(75, 25);
            this.btnQuery.TabIndex = 65;
            this.btnQuery.Text = "查询";
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // groupPanel2
            // 
            this.groupPanel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupPanel2.BackColor = System.Drawing.Color.Transparent;
            this.groupPanel2.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel2.Controls.Add(this.labelX7);
            this.groupPanel2.Controls.Add(this.buttonX1);
            this.groupPanel2.Controls.Add(this.tbxReverseGathFlag);
            this.groupPanel2.Controls.Add(this.tbxUpPayOverCustomFlag);
            this.groupPanel2.Controls.Add(this.tbxTopBalance);
            this.groupPanel2.Controls.Add(this.tbxGathPrecent);
            this.groupPanel2.Controls.Add(this.tbxGathDirect);
            this.groupPanel2.Controls.Add(this.tbxBGathMathod);
            this.groupPanel2.Controls.Add(this.tbxExtaNum);
            this.groupPanel2.Controls.Add(this.tbxRateAllocFlag);
            this.groupPanel2.Controls.Add(this.tbxConsignLoanFlag);
            this.groupPanel2.Controls.Add(this.tbXUpCurType);
            this.groupPanel2.Controls.Add(this.labelX24);
            this.groupPanel2.Controls.Add(this.tbxUpDatePayLimitFlag);
            this.groupPanel2.Controls.Add(this.labelX22);
            this.groupPanel2.Controls.Add(this.tbxSupplyUpPrioty);
            this.groupPanel2.Controls.Add(this.labelX20);
            this.groupPanel2.Controls.Add(this.tbxUpMostFlag);
            this.groupPanel2.Controls.Add(this.labelX18);
            this.groupPanel2.Controls.Add(this.tbxUnitInt);
            this.groupPanel2.Controls.Add(this.labelX16);
            this.groupPanel2.Controls.Add(this.tbxGathDate);
            this.groupPanel2.Controls.Add(this.labelX14);
            this.groupPanel2.Controls.Add(this.tbxBgathTimer);
            this.groupPanel2.Controls.Add(this.labelX12);
            this.groupPanel2.Controls.Add(this.labelX23);
            this.groupPanel2.Controls.Add(this.tbxPayControl);
            this.groupPanel2.Controls.Add(this.labelX21);
            this.groupPanel2.Controls.Add(this.labelX19);
            this.groupPanel2.Controls.Add(this.tbxStopDate);
            this.groupPanel2.Controls.Add(this.labelX17);
            this.groupPanel2.Controls.Add(this.labelX15);
            this.groupPanel2.Controls.Add(this.labelX13);
            this.groupPanel2.Controls.Add(this.labelX6);
            this.groupPanel2.Controls.Add(this.labelX11);
            this.groupPanel2.Controls.Add(this.tbxInnerRateFlag);
            this.groupPanel2.Controls.Add(this.labelX9);
            this.groupPanel2.Controls.Add(this.labelX4);
            this.groupPanel2.Controls.Add(this.tbxGathType);
            this.groupPanel2.Controls.Add(this.labelX5);
            this.groupPanel2.Controls.Add(this.labelX2);
            this.groupPanel2.Controls.Add(this.labelX3);
            this.groupPanel2.Controls.Add(this.tbxUpAcctNo);
            this.groupPanel2.Controls.Add(this.labelX1);
            this.groupPanel2.Location = new System.Drawing.Point(10, 87);
            this.groupPanel2.Name = "groupPanel2";
            this.groupPanel2.Size = new System.Drawing.Size(777, 392);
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
            this.groupPanel2.TabIndex = 66;
            this.groupPanel2.Text = "修改前数据";
            // 
            // labelX7
            // 
            this.labelX7.AutoSize = true;
            this.labelX7.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX7.BackgroundStyle.Class = "";
            this.labelX7.Location = new System.Drawing.Point(750, 241);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(13, 16);
            this.labelX7.TabIndex = 21;
            this.labelX7.Text = "%";
            // 
            // buttonX1
            // 
            this.buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX1.Location = new System.Drawing.Point(19, 81);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size(83, 23);
            this.buttonX1.TabIndex = 20;
            this.buttonX1.Text = "参数查询";
            this.buttonX1.Visible = false;
            // 
            // tbxReverseGathFlag
            // 
            // 
            // 
            // 
            this.tbxReverseGathFlag.Border.Class = "TextBoxBorder";
            this.tbxReverseGathFlag.Location = new System.Drawing.Point(621, 332);
            this.tbxReverseGathFlag.Name = "tbxReverseGathFlag";
            this.tbxReverseGathFlag.ReadOnly = true;
            this.tbxReverseGathFlag.Size = new System.Drawing.Size(122, 21);
            this.tbxReverseGathFlag.TabIndex = 3;
            // 
            // tbxUpPayOverCustomFlag
            // 
            // 
            // 
            // 
            this.tbxUpPayOverCustomFlag.Border.Class = "TextBoxBorder";
            this.tbxUpPayOverCustomFlag.Location = new System.Drawing.Point(621, 302);
            this.tbxUpPayOverCustomFlag.Name = "tbxUpPayOverCustomFlag";
            this.tbxUpPayOverCustomFlag.ReadOnly = true;
            this.tbxUpPayOverCustomFlag.Size = new System.Drawing.Size(122, 21);
            this.tbxUpPayOverCustomFlag.TabIndex = 3;
            // 
            // tbxTopBalance
            // 
            // 
            // 
            // 
            this.tbxTopBalance.Border.Class = "TextBoxBorder";
            this.tbxTopBalance.Location = new System.Drawing.Point(621, 269);
            this.tbxTopBalance.Name = "tbxTopBalance";
            this.tbxTopBalance.ReadOnly = true;
            this.tbxTopBalance.Size = new System.Drawing.Size(122, 21);
            this.tbxTopBalance.TabIndex = 3;
            // 
            // tbxGathPrecent
            // 
            // 
            // 
            // 
            this.tbxGathPrecent.Border.Class = "TextBoxBorder";
            this.tbxGathPrecent.Location = new System.Drawing.Point(621, 236);
            this.tbxGathPrecent.Name = "tbxGathPrecent";
            this.tbxGathPrecent.ReadOnly = true;
            this.tbxGathPrecent.Size = new System.Drawing.Size(122, 21);
            this.tbxGathPrecent.TabIndex = 3;
            // 
            // tbxGathDirect
            // 
            // 
            // 
            // 
            this.tbxGathDirect.Border.Class = "TextBoxBorder";
            this.tbxGathDirect.Location = new System.Drawing.Point(621, 207);
            this.tbxGathDirect.Name = "tbxGathDirect";
            this.tbxGathDirect.ReadOnly = true;
            this.tbxGathDirect.Size = new System.Drawing.Size(122, 21);
            this.tbxGathDirect.TabIndex = 3;
            // 
            // tbxBGathMathod
            // 
            // 
            // 
            // 
            this.tbxBGathMathod.Border.Class = "TextBoxBorder";
            this.tbxBGathMathod.Location = new System.Drawing.Point(621, 178);
            this.tbxBGathMathod.Name = "tbxBGathMathod";
            this.tbxBGathMathod.ReadOnly = true;
            this.tbxBGathMathod.Size = new System.Drawing.Size(122, 21);
            this.tbxBGathMathod.TabIndex = 3;
            // 
            // tbxExtaNum
            // 
            // 
            // 
            // 
            this.tbxExtaNum.Border.Class = "TextBoxBorder";
            this.tbxExtaNum.Location = new System.Drawing.Point(621, 147);
            this.tbxExtaNum.Name = "tbxExtaNum";
            this.tbxExtaNum.ReadOnly = true;
            this.tbxExtaNum.Size = new System.Drawing.Size(122, 21);
            this.tbxExtaNum.TabIndex = 3;
            // 
            // tbxRateAllocFlag
            // 
            // 
            // 
            // 
            this.tbxRateAllocFlag.Border.Class = "TextBoxBorder";
            this.tbxRateAllocFlag.Location = new System.Drawing.Point(621, 112);
            this.tbxRateAllocFlag.Name = "tbxRateAllocFlag";
            this.tbxRateAllocFlag.ReadOnly = true;
            this.tbxRateAllocFlag.Size = new System.Drawing.Size(122, 21);
            this.tbxRateAllocFlag.TabIndex = 3;
            // 
            // tbxConsignLoanFlag
            // 
            // 
            // 
            // 
            this.tbxConsignLoanFlag.Border.Class = "TextBoxBorder";
            this.tbxConsignLoanFlag.Location = new System.Drawing.Point(621, 83);
            this.tbxConsignLoanFlag.Name = "tbxConsignLoanFlag";
            this.tbxConsignLoanFlag.ReadOnly = true;
            this.tbxConsignLoanFlag.Size = new System.Drawing.Size(122, 21);
            this.tbxConsignLoanFlag.TabIndex = 3;
            // 
            // tbXUpCurType
            // 
            // 
            // 
            // 
            this.tbXUpCurType.Border.Class = "TextBoxBorder";
            this.tbXUpCurType.Location = new System.Drawing.Point(621, 59);
            this.tbXUpCurType.Name = "tbXUpCurType";
            this.tbXUpCurType.ReadOnly = true;
            this.tbXUpCurType.Size = new System.Drawing.Size(122, 21);
            this.tbXUpCurType.TabIndex = 3;
            // 
            // labelX24
            // 
            this.labelX24.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX24.BackgroundStyle.Class = "";
            this.labelX24.Location = new System.Drawing.Point(526, 333);
            this.labelX24.Name = "labelX24";
            this.labelX24.Size = new System.Drawing.Size(87, 23);
            this.labelX24.TabIndex = 2;
            this.labelX24.Text = "反向归集标志";
            this.labelX24.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // tbxUpDatePayLimitFlag
            // 
            // 
            // 
            // 
            this.tbxUpDatePayLimitFlag.Border.Class = "TextBoxBorder";
            this.tbxUpDatePayLimitFlag.Location = new System.Drawing.Point(216, 332);
            this.tbxUpDatePayLimitFlag.Name = "tbxUpDatePayLimitFlag";
            this.tbxUpDatePayLimitFlag.ReadOnly = true;
            this.tbxUpDatePayLimitFlag.Size = new System.Drawing.Size(122, 21);
            this.tbxUpDatePayLimitFlag.TabIndex = 1;
            // 
            // labelX22
            // 
            this.labelX22.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX22.BackgroundStyle.Class = "";
            this.labelX22.Location = new System.Drawing.Point(422, 301);
            this.labelX22.Name = "labelX22";
            this.labelX22.Size = new System.Drawing.Size(191, 23);
            this.labelX22.TabIndex = 2;
            this.labelX22.Text = "是否用上级资金归还隔夜透支";
            this.labelX22.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // tbxSupplyUpPrioty
            // 
            // 
            // 
            // 
            this.tbxSupplyUpPrioty.Border.Class = "TextBoxBorder";
            this.tbxSupplyUpPrioty.Location = new System.Drawing.Point(216, 300);
            this.tbxSupplyUpPrioty.Name = "tbxSupplyUpPrioty";
            this.tbxSupplyUpPrioty.ReadOnly = true;
            this.tbxSupplyUpPrioty.Size = new System.Drawing.Size(122, 21);
            this.tbxSupplyUpPrioty.TabIndex = 1;
            // 
            // labelX20
            // 
            this.labelX20.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX20.BackgroundStyle.Class = "";
            this.labelX20.Location = new System.Drawing.Point(499, 267);
            this.labelX20.Name = "labelX20";
            this.labelX20.Size = new System.Drawing.Size(114, 23);
            this.labelX20.TabIndex = 2;
            this.labelX20.Text = "最高累计归集余额";
            this.labelX20.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // tbxUpMostFlag
            // 
            // 
            // 
            // 
            this.tbxUpMostFlag.Border.Class = "TextBoxBorder";
            this.tbxUpMostFlag.Location = new System.Drawing.Point(216, 269);
            this.tbxUpMostFlag.Name = "tbxUpMostFlag";
            this.tbxUpMostFlag.ReadOnly = true;
            this.tbxUpMostFlag.Size = new System.Drawing.Size(122, 21);
            this.tbxUpMostFlag.TabIndex = 1;
            // 
            // labelX18
            // 
            this.labelX18.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX18.BackgroundStyle.Class = "";
            this.labelX18.Location = new System.Drawing.Point(526, 234);
            this.labelX18.Name = "labelX18";
            this.labelX18.Size = new System.Drawing.Size(87, 23);
            this.labelX18.TabIndex = 2;
            this.labelX18.Text = "归集百分比";
            this.labelX18.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // tbxUnitInt
            // 
            // 
            // 
            // 
            this.tbxUnitInt.Border.Class = "TextBoxBorder";
            this.tbxUnitInt.Location = new System.Drawing.Point(216, 242);
            this.tbxUnitInt.Name = "tbxUnitInt";
            this.tbxUnitInt.ReadOnly = true;
            this.tbxUnitInt.Size = new System.Drawing.Size(122, 21);
            this.tbxUnitInt.TabIndex = 1;
            // 
            // labelX16
            // 
            this.labelX16.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX16.BackgroundStyle.Class = "";
            this.labelX16.Location = new System.Drawing.Point(526, 205);
            this.labelX16.Name = "labelX16";
            this.labelX16.Size = new System.Drawing.Size(87, 23);
            this.labelX16.TabIndex = 2;
            this.labelX16.Text = "归集方向";
            this.labelX16.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // tbxGathDate
            // 
            // 
            // 
            // 
            this.tbxGathDate.Border.Class = "TextBoxBorder";
            this.tbxGathDate.Location = new System.Drawing.Point(216, 213);
            this.tbxGathDate.Name = "tbxGathDate";
            this.tbxGathDate.ReadOnly = true;
            this.tbxGathDate.Size = new System.Drawing.Size(122, 21);
            this.tbxGathDate.TabIndex = 1;
            // 
            // labelX14
            // 
            this.labelX14.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX14.BackgroundStyle.Class = "";
            this.labelX14.Location = new System.Drawing.Point(526, 176);
            this.labelX14.Name = "labelX14";
            this.labelX14.Size = new System.Drawing.Size(87, 23);
            this.labelX14.TabIndex = 2;
            this.labelX14.Text = "批归归集方式";
            this.labelX14.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // tbxBgathTimer
            // 
            // 
            // 
            // 
            this.tbxBgathTimer.Border.Class = "TextBoxBorder";
            this.tbxBgathTimer.Location = new System.Drawing.Point(216, 184);
            this.tbxBgathTimer.Name = "tbxBgathTimer";
            this.tbxBgathTimer.ReadOnly = true;
            this.tbxBgathTimer.Size = new System.Drawing.Size(122, 21);
            this.tbxBgathTimer.TabIndex = 1;
            // 
            // labelX12
            // 
            this.labelX12.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX12.BackgroundStyle.Class = "";
            this.labelX12.Location = new System.Drawing.Point(526, 145);
            this.labelX12.Name = "labelX12";
            this.labelX12.Size = new System.Drawing.Size(87, 23);
            this.labelX12.TabIndex = 2;
            this.labelX12.Text = "超额额度";
            this.labelX12.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX23
            // 
            this.labelX23.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX23.BackgroundStyle.Class = "";
            this.labelX23.Location = new System.Drawing.Point(68, 328);
            this.labelX23.Name = "labelX23";
            this.labelX23.Size = new System.Drawing.Size(129, 23);
            this.labelX23.TabIndex = 0;
            this.labelX23.Text = "归集更新支付限额标志";
            this.labelX23.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // tbxPayControl
            // 
            // 
            // 
            // 
            this.tbxPayControl.Border.Class = "TextBoxBorder";
            this.tbxPayControl.Location = new System.Drawing.Point(216, 153);
            this.tbxPayControl.Name = "tbxPayControl";
            this.tbxPayControl.ReadOnly = true;
            this.tbxPayControl.Size = new System.Drawing.Size(122, 21);
            this.tbxPayControl.TabIndex = 1;
            // 
            // labelX21
            // 
            this.labelX21.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX21.BackgroundStyle.Class = "";
            this.labelX21.Location = new System.Drawing.Point(32, 297);
            this.labelX21.Name = "labelX21";
            this.labelX21.Size = new System.Drawing.Size(165, 23);
            this.labelX21.TabIndex = 0;
            this.labelX21.Text = "上级账户余额不足处理优先级";
            this.labelX21.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX19
            // 
            this.labelX19.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX19.BackgroundStyle.Class = "";
            this.labelX19.Location = new System.Drawing.Point(88, 268);
            this.labelX19.Name = "labelX19";
            this.labelX19.Size = new System.Drawing.Size(109, 25);
            this.labelX19.TabIndex = 0;
            this.labelX19.Text = "最高累计归集标志";
            this.labelX19.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // tbxStopDate
            // 
            // 
            // 
            // 
            this.tbxStopDate.Border.Class = "TextBoxBorder";
            this.tbxStopDate.Location = new System.Drawing.Point(216, 118);
            this.tbxStopDate.Name = "tbxStopDate";
            this.tbxStopDate.ReadOnly = true;
            this.tbxStopDate.Size = new System.Drawing.Size(122, 21);
            this.tbxStopDate.TabIndex = 1;
            // 
            // labelX17
            // 
            this.labelX17.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX17.BackgroundStyle.Class = "";
            this.labelX17.Location = new System.Drawing.Point(110, 240);
            this.labelX17.Name = "labelX17";
            this.labelX17.Size = new System.Drawing.Size(87, 23);
            this.labelX17.TabIndex = 0;
            this.labelX17.Text = "取整单位";
            this.labelX17.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX15
            // 
            this.labelX15.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX15.BackgroundStyle.Class = "";
            this.labelX15.Location = new System.Drawing.Point(110, 211);
            this.labelX15.Name = "labelX15";
            this.labelX15.Size = new System.Drawing.Size(87, 23);
            this.labelX15.TabIndex = 0;
            this.labelX15.Text = "归集日期";
            this.labelX15.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX13
            // 
            this.labelX13.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX13.BackgroundStyle.Class = "";
            this.labelX13.Location = new System.Drawing.Point(110, 184);
            this.labelX13.Name = "labelX13";
            this.labelX13.Size = new System.Drawing.Size(87, 23);
            this.labelX13.TabIndex = 0;
            this.labelX13.Text = "批归归集周期";
            this.labelX13.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX6
            // 
            this.labelX6.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX6.BackgroundStyle.Class = "";
            this.labelX6.Location = new System.Drawing.Point(521, 110);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(92, 23);
            this.labelX6.TabIndex = 2;
            this.labelX6.Text = "利息再分配标志";
            this.labelX6.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX11
            // 
            this.labelX11.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX11.BackgroundStyle.Class = "";
            this.labelX11.Location = new System.Drawing.Point(110, 151);
            this.labelX11.Name = "labelX11";
            this.labelX11.Size = new System.Drawing.Size(87, 23);
            this.labelX11.TabIndex = 0;
            this.labelX11.Text = "实归支控方式";
            this.labelX11.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // tbxInnerRateFlag
            // 
            // 
            // 
            // 
            this.tbxInnerRateFlag.Border.Class = "TextBoxBorder";
            this.tbxInnerRateFlag.Location = new System.Drawing.Point(216, 83);
            this.tbxInnerRateFlag.Name = "tbxInnerRateFlag";
            this.tbxInnerRateFlag.ReadOnly = true;
            this.tbxInnerRateFlag.Size = new System.Drawing.Size(122, 21);
            this.tbxInnerRateFlag.TabIndex = 1;
            // 
            // labelX9
            // 
            this.labelX9.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX9.BackgroundStyle.Class = "";
            this.labelX9.Location = new System.Drawing.Point(110, 116);
            this.labelX9.Name = "labelX9";
            this.labelX9.Size = new System.Drawing.Size(87, 23);
            this.labelX9.TabIndex = 0;
            this.labelX9.Text = "终止日期";
            this.labelX9.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX4
            // 
            this.labelX4.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX4.BackgroundStyle.Class = "";
            this.labelX4.Location = new System.Drawing.Point(526, 81);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(87, 23);
            this.labelX4.TabIndex = 2;
            this.labelX4.Text = "委托贷款标志";
            this.labelX4.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // tbxGathType
            // 
            // 
            // 
            // 
            this.tbxGathType.Border.Class = "TextBoxBorder";
            this.tbxGathType.Location = new System.Drawing.Point(216, 54);
            this.tbxGathType.Name = "tbxGathType";
            this.tbxGathType.ReadOnly = true;
            this.tbxGathType.Size = new System.Drawing.Size(122, 21);
            this.tbxGathType.TabIndex = 1;
            // 
            // labelX5
            // 
            this.labelX5.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX5.BackgroundStyle.Class = "";
            this.labelX5.Location = new System.Drawing.Point(110, 81);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(87, 23);
            this.labelX5.TabIndex = 0;
            this.labelX5.Text = "内部计息标志";
            this.labelX5.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX2
            // 
            this.labelX2.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.Location = new System.Drawing.Point(526, 57);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(87, 23);
            this.labelX2.TabIndex = 2;
            this.labelX2.Text = "上级币种";
            this.labelX2.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX3
            // 
            this.labelX3.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX3.BackgroundStyle.Class = "";
            this.labelX3.Location = new System.Drawing.Point(110, 52);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(87, 23);
            this.labelX3.TabIndex = 0;
            this.labelX3.Text = "归集类型";
            this.labelX3.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // tbxUpAcctNo
            // 
            // 
            // 
            // 
            this.tbxUpAcctNo.Border.Class = "TextBoxBorder";
            this.tbxUpAcctNo.Location = new System.Drawing.Point(216, 30);
            this.tbxUpAcctNo.Name = "tbxUpAcctNo";
            this.tbxUpAcctNo.ReadOnly = true;
            this.tbxUpAcctNo.Size = new System.Drawing.Size(232, 21);
            this.tbxUpAcctNo.TabIndex = 1;
            // 
            // labelX1
            // 
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.Location = new System.Drawing.Point(110, 28);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(87, 23);
            this.labelX1.TabIndex = 0;
            this.labelX1.Text = "上级账号";
            this.labelX1.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // groupPanel3
            // 
            this.groupPanel3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupPanel3.BackColor = System.Drawing.Color.Transparent;
            this.groupPanel3.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel3.Controls.Add(this.btnModiLowLimit);
            this.groupPanel3.Controls.Add(this.btnModiHighLimit);
            this.groupPanel3.Controls.Add(this.btnModiUpRate);
            this.groupPanel3.Controls.Add(this.tbxButtomNum);
            this.groupPanel3.Controls.Add(this.tbxTopNum);
            this.groupPanel3.Controls.Add(this.labelX27);
            this.groupPanel3.Controls.Add(this.labelX30);
            this.groupPanel3.Controls.Add(this.labelX29);
            this.groupPanel3.Controls.Add(this.labelX28);
            this.groupPanel3.Controls.Add(this.tbxUpRate);
            this.groupPanel3.Controls.Add(this.tbxDownRate);
            this.groupPanel3.Location = new System.Drawing.Point(10, 487);
            this.groupPanel3.Name = "groupPanel3";
            this.groupPanel3.Size = new System.Drawing.Size(777, 129);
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
            this.groupPanel3.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.groupPanel3.StyleMouseDown.Class = "";
            // 
            // 
            // 
            this.groupPanel3.StyleMouseOver.Class = "";
            this.groupPanel3.TabIndex = 67;
            this.groupPanel3.Text = "设置参数";
            // 
            // btnModiLowLimit
            // 
            this.btnModiLowLimit.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnModiLowLimit.Location = new System.Drawing.Point(621, 36);
            this.btnModiLowLimit.Name = "btnModiLowLimit";
            this.btnModiLowLimit.Size = new System.Drawing.Size(85, 25);
            this.btnModiLowLimit.TabIndex = 30;
            this.btnModiLowLimit.Text = "修改最高限额";
            this.btnModiLowLimit.Click += new System.EventHandler(this.btnModiLowLimit_Click);
            // 
            // btnModiHighLimit
            // 
            this.btnModiHighLimit.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnModiHighLimit.Location = new System.Drawing.Point(621, 65);
            this.btnModiHighLimit.Name = "btnModiHighLimit";
            this.btnModiHighLimit.Size = new System.Drawing.Size(85, 25);
            this.btnModiHighLimit.TabIndex = 30;
            this.btnModiHighLimit.Text = "修改最低限额";
            this.btnModiHighLimit.Click += new System.EventHandler(this.btnModiHighLimit_Click);
            // 
            // btnModiUpRate
            // 
            this.btnModiUpRate.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnModiUpRate.Location = new System.Drawing.Point(241, 6);
            this.btnModiUpRate.Name = "btnModiUpRate";
            this.btnModiUpRate.Size = new System.Drawing.Size(97, 23);
            this.btnModiUpRate.TabIndex = 30;
            this.btnModiUpRate.Text = "修改上存利率";
            this.btnModiUpRate.Click += new System.EventHandler(this.btnModiUpRate_Click);
            // 
            // tbxButtomNum
            // 
            this.tbxButtomNum.BackColor = System.Drawing.SystemColors.Control;
            this.tbxButtomNum.ChnRight = true;
            this.tbxButtomNum.DispChn = true;
            this.tbxButtomNum.Location = new System.Drawing.Point(110, 69);
            this.tbxButtomNum.Margin = new System.Windows.Forms.Padding(0);
            this.tbxButtomNum.Name = "tbxButtomNum";
            this.tbxButtomNum.ReadOnly = false;
            this.tbxButtomNum.Size = new System.Drawing.Size(503, 22);
            this.tbxButtomNum.TabIndex = 29;
            // 
            // tbxTopNum
            // 
            this.tbxTopNum.BackColor = System.Drawing.SystemColors.Control;
            this.tbxTopNum.ChnRight = true;
            this.tbxTopNum.DispChn = true;
            this.tbxTopNum.Location = new System.Drawing.Point(110, 35);
            this.tbxTopNum.Margin = new System.Windows.Forms.Padding(0);
            this.tbxTopNum.Name = "tbxTopNum";
            this.tbxTopNum.ReadOnly = false;
            this.tbxTopNum.Size = new System.Drawing.Size(503, 22);
            this.tbxTopNum.TabIndex = 28;
            // 
            // labelX27
            // 
            this.labelX27.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX27.BackgroundStyle.Class = "";
            this.labelX27.Location = new System.Drawing.Point(398, 9);
            this.labelX27.Name = "labelX27";
            this.labelX27.Size = new System.Drawing.Size(92, 23);
            this.labelX27.TabIndex = 10;
            this.labelX27.Text = "下拨利率";
            // 
            // labelX30
            // 
            this.labelX30.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX30.BackgroundStyle.Class = "";
            this.labelX30.Location = new System.Drawing.Point(19, 7);
            this.labelX30.Name = "labelX30";
            this.labelX30.Size = new System.Drawing.Size(87, 23);
            this.labelX30.TabIndex = 6;
            this.labelX30.Text = "上存利率";
            // 
            // labelX29
            // 
            this.labelX29.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX29.BackgroundStyle.Class = "";
            this.labelX29.Location = new System.Drawing.Point(19, 36);
            this.labelX29.Name = "labelX29";
            this.labelX29.Size = new System.Drawing.Size(92, 23);
            this.labelX29.TabIndex = 5;
            this.labelX29.Text = "最高限额";
            // 
            // labelX28
            // 
            this.labelX28.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX28.BackgroundStyle.Class = "";
            this.labelX28.Location = new System.Drawing.Point(19, 65);
            this.labelX28.Name = "labelX28";
            this.labelX28.Size = new System.Drawing.Size(87, 23);
            this.labelX28.TabIndex = 4;
            this.labelX28.Text = "最低限额";
            // 
            // tbxUpRate
            // 
            // 
            // 
            // 
            this.tbxUpRate.Border.Class = "TextBoxBorder";
            this.tbxUpRate.Location = new System.Drawing.Point(112, 9);
            this.tbxUpRate.MaxLength = 6;
            this.tbxUpRate.Name = "tbxUpRate";
            this.tbxUpRate.Size = new System.Drawing.Size(122, 21);
            this.tbxUpRate.TabIndex = 9;
            // 
            // tbxDownRate
            // 
            // 
            // 
            // 
            this.tbxDownRate.Border.Class = "TextBoxBorder";
            this.tbxDownRate.Location = new System.Drawing.Point(491, 7);
            this.tbxDownRate.MaxLength = 6;
            this.tbxDownRate.Name = "tbxDownRate";
            this.tbxDownRate.Size = new System.Drawing.Size(122, 21);
            this.tbxDownRate.TabIndex = 15;
            // 
            // FrmAcctGathSet
            // 
            this.AllowDrop = true;
            this.ClientSize = new System.Drawing.Size(820, 637);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "FrmAcctGathSet";
            this.TabText = "维护归集参数";
            this.Text = "维护归集参数";
            this.Load += new System.EventHandler(this.FrmAcctGathSet_Load);
            this.groupPanel1.ResumeLayout(false);
            this.groupPanel1.PerformLayout();
            this.ribbonClient.ResumeLayout(false);
            this.groupPanel2.ResumeLayout(false);
            this.groupPanel2.PerformLayout();
            this.groupPanel3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
