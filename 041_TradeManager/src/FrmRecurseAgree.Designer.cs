namespace TradeManager
{
    partial class FrmRecurseAgree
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

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.labelX11 = new DevComponents.DotNetBar.LabelX();
            this.txtFrConBnk = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX12 = new DevComponents.DotNetBar.LabelX();
            this.txtFrConBnkNam = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.ucToTyp = new PubControl.UCcombox();
            this.labelX18 = new DevComponents.DotNetBar.LabelX();
            this.txtToOrgCode = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX30 = new DevComponents.DotNetBar.LabelX();
            this.labelX34 = new DevComponents.DotNetBar.LabelX();
            this.txtToConBnkNam = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX35 = new DevComponents.DotNetBar.LabelX();
            this.txtToConBnk = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.ucToProv = new PubControl.UCcombox();
            this.groupPanel5.SuspendLayout();
            this.groupPanel6.SuspendLayout();
            this.groupPanel7.SuspendLayout();
            this.groupPanel8.SuspendLayout();
            this.groupPanel3.SuspendLayout();
            this.groupPanel2.SuspendLayout();
            this.GroupPanelList.SuspendLayout();
            this.groupPanel1.SuspendLayout();
            this.ribbonClient.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonX1
            // 
            this.buttonX1.Location = new System.Drawing.Point(667, 154);
            // 
            // txtNote
            // 
            // 
            // 
            // 
            this.txtNote.Border.Class = "TextBoxBorder";
            this.txtNote.Location = new System.Drawing.Point(142, 120);
            // 
            // labelX8
            // 
            // 
            // 
            // 
            this.labelX8.BackgroundStyle.Class = "";
            this.labelX8.Location = new System.Drawing.Point(106, 123);
            this.labelX8.Size = new System.Drawing.Size(31, 18);
            // 
            // groupPanel5
            // 
            this.groupPanel5.Controls.Add(this.labelX12);
            this.groupPanel5.Controls.Add(this.txtFrConBnkNam);
            this.groupPanel5.Controls.Add(this.labelX11);
            this.groupPanel5.Controls.Add(this.txtFrConBnk);
            this.groupPanel5.Location = new System.Drawing.Point(12, 747);
            this.groupPanel5.Size = new System.Drawing.Size(773, 151);
            // 
            // 
            // 
            this.groupPanel5.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel5.Style.BackColorGradientAngle = 90;
            this.groupPanel5.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel5.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel5.Style.BorderBottomWidth = 1;
            this.groupPanel5.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel5.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel5.Style.BorderLeftWidth = 1;
            this.groupPanel5.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel5.Style.BorderRightWidth = 1;
            this.groupPanel5.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel5.Style.BorderTopWidth = 1;
            this.groupPanel5.Style.Class = "";
            this.groupPanel5.Style.CornerDiameter = 4;
            this.groupPanel5.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel5.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel5.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.groupPanel5.StyleMouseDown.Class = "";
            // 
            // 
            // 
            this.groupPanel5.StyleMouseOver.Class = "";
            this.groupPanel5.Text = "追索人信息";
            this.groupPanel5.Controls.SetChildIndex(this.ucFrTrdAttr, 0);
            this.groupPanel5.Controls.SetChildIndex(this.txtFrConBnk, 0);
            this.groupPanel5.Controls.SetChildIndex(this.labelX11, 0);
            this.groupPanel5.Controls.SetChildIndex(this.labelX24, 0);
            this.groupPanel5.Controls.SetChildIndex(this.labelX23, 0);
            this.groupPanel5.Controls.SetChildIndex(this.txtFrName, 0);
            this.groupPanel5.Controls.SetChildIndex(this.labelX22, 0);
            this.groupPanel5.Controls.SetChildIndex(this.txtFrOrgCode, 0);
            this.groupPanel5.Controls.SetChildIndex(this.labelX21, 0);
            this.groupPanel5.Controls.SetChildIndex(this.labelX20, 0);
            this.groupPanel5.Controls.SetChildIndex(this.txtFrOpBnk, 0);
            this.groupPanel5.Controls.SetChildIndex(this.labelX19, 0);
            this.groupPanel5.Controls.SetChildIndex(this.txtFrOpBnkNam, 0);
            this.groupPanel5.Controls.SetChildIndex(this.labelX29, 0);
            this.groupPanel5.Controls.SetChildIndex(this.txtFrAccNo, 0);
            this.groupPanel5.Controls.SetChildIndex(this.ucFrType, 0);
            this.groupPanel5.Controls.SetChildIndex(this.txtFrConBnkNam, 0);
            this.groupPanel5.Controls.SetChildIndex(this.labelX12, 0);
            // 
            // txtFrOpBnkNam
            // 
            // 
            // 
            // 
            this.txtFrOpBnkNam.Border.Class = "TextBoxBorder";
            // 
            // labelX19
            // 
            // 
            // 
            // 
            this.labelX19.BackgroundStyle.Class = "";
            this.labelX19.Size = new System.Drawing.Size(68, 18);
            // 
            // txtFrOpBnk
            // 
            // 
            // 
            // 
            this.txtFrOpBnk.Border.Class = "TextBoxBorder";
            // 
            // labelX20
            // 
            // 
            // 
            // 
            this.labelX20.BackgroundStyle.Class = "";
            this.labelX20.Size = new System.Drawing.Size(68, 18);
            // 
            // labelX21
            // 
            // 
            // 
            // 
            this.labelX21.BackgroundStyle.Class = "";
            this.labelX21.Size = new System.Drawing.Size(31, 18);
            // 
            // txtFrOrgCode
            // 
            // 
            // 
            // 
            this.txtFrOrgCode.Border.Class = "TextBoxBorder";
            // 
            // labelX22
            // 
            // 
            // 
            // 
            this.labelX22.BackgroundStyle.Class = "";
            this.labelX22.Size = new System.Drawing.Size(81, 18);
            // 
            // txtFrName
            // 
            // 
            // 
            // 
            this.txtFrName.Border.Class = "TextBoxBorder";
            // 
            // labelX23
            // 
            // 
            // 
            // 
            this.labelX23.BackgroundStyle.Class = "";
            this.labelX23.Size = new System.Drawing.Size(31, 18);
            // 
            // labelX24
            // 
            // 
            // 
            // 
            this.labelX24.BackgroundStyle.Class = "";
            this.labelX24.Size = new System.Drawing.Size(31, 18);
            // 
            // groupPanel6
            // 
            this.groupPanel6.Size = new System.Drawing.Size(781, 68);
            // 
            // 
            // 
            this.groupPanel6.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel6.Style.BackColorGradientAngle = 90;
            this.groupPanel6.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel6.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel6.Style.BorderBottomWidth = 1;
            this.groupPanel6.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel6.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel6.Style.BorderLeftWidth = 1;
            this.groupPanel6.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel6.Style.BorderRightWidth = 1;
            this.groupPanel6.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel6.Style.BorderTopWidth = 1;
            this.groupPanel6.Style.Class = "";
            this.groupPanel6.Style.CornerDiameter = 4;
            this.groupPanel6.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel6.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel6.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.groupPanel6.StyleMouseDown.Class = "";
            // 
            // 
            // 
            this.groupPanel6.StyleMouseOver.Class = "";
            this.groupPanel6.Text = "同意清偿信息";
            // 
            // txtObject
            // 
            // 
            // 
            // 
            this.txtObject.Border.Class = "TextBoxBorder";
            this.txtObject.Visible = false;
            // 
            // labelX25
            // 
            // 
            // 
            // 
            this.labelX25.BackgroundStyle.Class = "";
            this.labelX25.Size = new System.Drawing.Size(68, 18);
            this.labelX25.Visible = false;
            // 
            // txtInvoiceNo
            // 
            // 
            // 
            // 
            this.txtInvoiceNo.Border.Class = "TextBoxBorder";
            this.txtInvoiceNo.Visible = false;
            // 
            // labelX26
            // 
            // 
            // 
            // 
            this.labelX26.BackgroundStyle.Class = "";
            this.labelX26.Size = new System.Drawing.Size(56, 18);
            this.labelX26.Visible = false;
            // 
            // txtContNo
            // 
            // 
            // 
            // 
            this.txtContNo.Border.Class = "TextBoxBorder";
            // 
            // labelX27
            // 
            // 
            // 
            // 
            this.labelX27.BackgroundStyle.Class = "";
            this.labelX27.Size = new System.Drawing.Size(81, 18);
            this.labelX27.Text = "同意清偿金额";
            // 
            // labelX28
            // 
            // 
            // 
            // 
            this.labelX28.BackgroundStyle.Class = "";
            this.labelX28.Location = new System.Drawing.Point(80, 11);
            this.labelX28.Size = new System.Drawing.Size(56, 18);
            this.labelX28.Text = "追索类型";
            // 
            // labelX29
            // 
            // 
            // 
            // 
            this.labelX29.BackgroundStyle.Class = "";
            this.labelX29.Location = new System.Drawing.Point(84, 138);
            this.labelX29.Size = new System.Drawing.Size(56, 18);
            this.labelX29.Visible = false;
            // 
            // groupPanel7
            // 
            this.groupPanel7.Controls.Add(this.ucToProv);
            this.groupPanel7.Controls.Add(this.labelX34);
            this.groupPanel7.Controls.Add(this.txtToConBnkNam);
            this.groupPanel7.Controls.Add(this.labelX35);
            this.groupPanel7.Controls.Add(this.txtToConBnk);
            this.groupPanel7.Controls.Add(this.txtToOrgCode);
            this.groupPanel7.Controls.Add(this.labelX30);
            this.groupPanel7.Controls.Add(this.ucToTyp);
            this.groupPanel7.Controls.Add(this.labelX18);
            this.groupPanel7.Location = new System.Drawing.Point(12, 905);
            this.groupPanel7.Size = new System.Drawing.Size(781, 201);
            // 
            // 
            // 
            this.groupPanel7.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel7.Style.BackColorGradientAngle = 90;
            this.groupPanel7.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel7.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel7.Style.BorderBottomWidth = 1;
            this.groupPanel7.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel7.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel7.Style.BorderLeftWidth = 1;
            this.groupPanel7.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel7.Style.BorderRightWidth = 1;
            this.groupPanel7.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel7.Style.BorderTopWidth = 1;
            this.groupPanel7.Style.Class = "";
            this.groupPanel7.Style.CornerDiameter = 4;
            this.groupPanel7.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel7.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel7.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.groupPanel7.StyleMouseDown.Class = "";
            // 
            // 
            // 
            this.groupPanel7.StyleMouseOver.Class = "";
            this.groupPanel7.Text = "同意清偿人信息";
            this.groupPanel7.Controls.SetChildIndex(this.ucToTrdAttr, 0);
            this.groupPanel7.Controls.SetChildIndex(this.labelX78, 0);
            this.groupPanel7.Controls.SetChildIndex(this.ToName, 0);
            this.groupPanel7.Controls.SetChildIndex(this.labelX37, 0);
            this.groupPanel7.Controls.SetChildIndex(this.txtToAccNo, 0);
            this.groupPanel7.Controls.SetChildIndex(this.labelX31, 0);
            this.groupPanel7.Controls.SetChildIndex(this.txtToOpBnk, 0);
            this.groupPanel7.Controls.SetChildIndex(this.labelX32, 0);
            this.groupPanel7.Controls.SetChildIndex(this.txtToOpBnkNam, 0);
            this.groupPanel7.Controls.SetChildIndex(this.labelX33, 0);
            this.groupPanel7.Controls.SetChildIndex(this.buttonX1, 0);
            this.groupPanel7.Controls.SetChildIndex(this.labelX8, 0);
            this.groupPanel7.Controls.SetChildIndex(this.txtNote, 0);
            this.groupPanel7.Controls.SetChildIndex(this.labelX18, 0);
            this.groupPanel7.Controls.SetChildIndex(this.ucToTyp, 0);
            this.groupPanel7.Controls.SetChildIndex(this.labelX30, 0);
            this.groupPanel7.Controls.SetChildIndex(this.txtToOrgCode, 0);
            this.groupPanel7.Controls.SetChildIndex(this.txtToConBnk, 0);
            this.groupPanel7.Controls.SetChildIndex(this.labelX35, 0);
            this.groupPanel7.Controls.SetChildIndex(this.txtToConBnkNam, 0);
            this.groupPanel7.Controls.SetChildIndex(this.labelX34, 0);
            this.groupPanel7.Controls.SetChildIndex(this.ucToProv, 0);
            // 
            // labelX33
            // 
            // 
            // 
            // 
            this.labelX33.BackgroundStyle.Class = "";
            this.labelX33.Location = new System.Drawing.Point(82, -30);
            this.labelX33.Size = new System.Drawing.Size(56, 18);
            this.labelX33.Visible = false;
            // 
            // txtToOpBnkNam
            // 
            // 
            // 
            // 
            this.txtToOpBnkNam.Border.Class = "TextBoxBorder";
            this.txtToOpBnkNam.Location = new System.Drawing.Point(494, 65);
            // 
            // labelX31
            // 
            // 
            // 
            // 
            this.labelX31.BackgroundStyle.Class = "";
            this.labelX31.Location = new System.Drawing.Point(418, 68);
            this.labelX31.Size = new System.Drawing.Size(68, 18);
            // 
            // txtToOpBnk
            // 
            // 
            // 
            // 
            this.txtToOpBnk.Border.Class = "TextBoxBorder";
            this.txtToOpBnk.Location = new System.Drawing.Point(142, 65);
            // 
            // labelX32
            // 
            // 
            // 
            // 
            this.labelX32.BackgroundStyle.Class = "";
            this.labelX32.Location = new System.Drawing.Point(70, 68);
            this.labelX32.Size = new System.Drawing.Size(68, 18);
            // 
            // ToName
            // 
            // 
            // 
            // 
            this.ToName.Border.Class = "TextBoxBorder";
            this.ToName.Location = new System.Drawing.Point(142, 10);
            // 
            // labelX78
            // 
            // 
            // 
            // 
            this.labelX78.BackgroundStyle.Class = "";
            this.labelX78.Location = new System.Drawing.Point(105, 13);
            this.labelX78.Size = new System.Drawing.Size(31, 18);
            this.labelX78.Text = "名称";
            // 
            // txtToAccNo
            // 
            // 
            // 
            // 
            this.txtToAccNo.Border.Class = "TextBoxBorder";
            this.txtToAccNo.Location = new System.Drawing.Point(592, 37);
            this.txtToAccNo.Size = new System.Drawing.Size(152, 21);
            // 
            // labelX37
            // 
            // 
            // 
            // 
            this.labelX37.BackgroundStyle.Class = "";
            this.labelX37.Location = new System.Drawing.Point(455, 41);
            this.labelX37.Size = new System.Drawing.Size(31, 18);
            this.labelX37.Text = "账号";
            // 
            // groupPanel8
            // 
            this.groupPanel8.Location = new System.Drawing.Point(12, 904);
            this.groupPanel8.Size = new System.Drawing.Size(773, 99);
            // 
            // 
            // 
            this.groupPanel8.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel8.Style.BackColorGradientAngle = 90;
            this.groupPanel8.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel8.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel8.Style.BorderBottomWidth = 1;
            this.groupPanel8.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel8.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel8.Style.BorderLeftWidth = 1;
            this.groupPanel8.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel8.Style.BorderRightWidth = 1;
            this.groupPanel8.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel8.Style.BorderTopWidth = 1;
            this.groupPanel8.Style.Class = "";
            this.groupPanel8.Style.CornerDiameter = 4;
            this.groupPanel8.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel8.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel8.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.groupPanel8.StyleMouseDown.Class = "";
            // 
            // 
            // 
            this.groupPanel8.StyleMouseOver.Class = "";
            // 
            // txtAcepOpBnkNam
            // 
            // 
            // 
            // 
            this.txtAcepOpBnkNam.Border.Class = "TextBoxBorder";
            // 
            // labelX38
            // 
            // 
            // 
            // 
            this.labelX38.BackgroundStyle.Class = "";
            this.labelX38.Size = new System.Drawing.Size(68, 18);
            // 
            // txtAcepOpBnk
            // 
            // 
            // 
            // 
            this.txtAcepOpBnk.Border.Class = "TextBoxBorder";
            // 
            // labelX39
            // 
            // 
            // 
            // 
            this.labelX39.BackgroundStyle.Class = "";
            this.labelX39.Size = new System.Drawing.Size(68, 18);
            // 
            // AcepName
            // 
            // 
            // 
            // 
            this.AcepName.Border.Class = "TextBoxBorder";
            // 
            // labelX40
            // 
            // 
            // 
            // 
            this.labelX40.BackgroundStyle.Class = "";
            this.labelX40.Size = new System.Drawing.Size(68, 18);
            // 
            // txtAcepAccNo
            // 
            // 
            // 
            // 
            this.txtAcepAccNo.Border.Class = "TextBoxBorder";
            // 
            // labelX41
            // 
            // 
            // 
            // 
            this.labelX41.BackgroundStyle.Class = "";
            this.labelX41.Size = new System.Drawing.Size(68, 18);
            // 
            // txtFrAccNo
            // 
            // 
            // 
            // 
            this.txtFrAccNo.Border.Class = "TextBoxBorder";
            // 
            // groupPanel3
            // 
            this.groupPanel3.Size = new System.Drawing.Size(773, 127);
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
            this.groupPanel3.Text = "电子票据信息";
            // 
            // txtDueDat
            // 
            // 
            // 
            // 
            this.txtDueDat.Border.Class = "TextBoxBorder";
            // 
            // labelX13
            // 
            // 
            // 
            // 
            this.labelX13.BackgroundStyle.Class = "";
            this.labelX13.Size = new System.Drawing.Size(44, 18);
            // 
            // txtIssDat
            // 
            // 
            // 
            // 
            this.txtIssDat.Border.Class = "TextBoxBorder";
            // 
            // labelX14
            // 
            // 
            // 
            // 
            this.labelX14.BackgroundStyle.Class = "";
            this.labelX14.Size = new System.Drawing.Size(56, 18);
            // 
            // labelX50
            // 
            // 
            // 
            // 
            this.labelX50.BackgroundStyle.Class = "";
            this.labelX50.Size = new System.Drawing.Size(81, 18);
            // 
            // labelX16
            // 
            // 
            // 
            // 
            this.labelX16.BackgroundStyle.Class = "";
            this.labelX16.Size = new System.Drawing.Size(56, 18);
            // 
            // txtBillAmt
            // 
            // 
            // 
            // 
            this.txtBillAmt.Border.Class = "TextBoxBorder";
            // 
            // labelX15
            // 
            // 
            // 
            // 
            this.labelX15.BackgroundStyle.Class = "";
            this.labelX15.Size = new System.Drawing.Size(56, 18);
            // 
            // txtIdNb
            // 
            // 
            // 
            // 
            this.txtIdNb.Border.Class = "TextBoxBorder";
            // 
            // labelX17
            // 
            // 
            // 
            // 
            this.labelX17.BackgroundStyle.Class = "";
            this.labelX17.Size = new System.Drawing.Size(81, 18);
            // 
            // ucDuePayTyp
            // 
            this.ucDuePayTyp.DictIndex = 216;
            // 
            // ucFrTrdAttr
            // 
            this.ucFrTrdAttr.Visible = false;
            // 
            // groupPanel2
            // 
            this.groupPanel2.Size = new System.Drawing.Size(773, 227);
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
            // 
            // GroupPanelList
            // 
            this.GroupPanelList.Size = new System.Drawing.Size(767, 185);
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
            // 
            // lstRecv
            // 
            this.lstRecv.Size = new System.Drawing.Size(761, 179);
            // 
            // groupPanel1
            // 
            this.groupPanel1.Size = new System.Drawing.Size(773, 289);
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
            this.groupPanel1.Text = "追索同意清偿查询";
            // 
            // labelAmt
            // 
            // 
            // 
            // 
            this.labelAmt.BackgroundStyle.Class = "";
            this.labelAmt.Size = new System.Drawing.Size(81, 18);
            // 
            // txtToNam
            // 
            // 
            // 
            // 
            this.txtToNam.Border.Class = "TextBoxBorder";
            // 
            // labelX5
            // 
            // 
            // 
            // 
            this.labelX5.BackgroundStyle.Class = "";
            this.labelX5.Size = new System.Drawing.Size(68, 18);
            // 
            // labelX3
            // 
            // 
            // 
            // 
            this.labelX3.BackgroundStyle.Class = "";
            this.labelX3.Size = new System.Drawing.Size(81, 18);
            // 
            // labelX4
            // 
            // 
            // 
            // 
            this.labelX4.BackgroundStyle.Class = "";
            this.labelX4.Size = new System.Drawing.Size(81, 18);
            // 
            // labelX2
            // 
            // 
            // 
            // 
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.Size = new System.Drawing.Size(81, 18);
            // 
            // labelX1
            // 
            // 
            // 
            // 
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.Size = new System.Drawing.Size(81, 18);
            // 
            // labelAccNo
            // 
            // 
            // 
            // 
            this.labelAccNo.BackgroundStyle.Class = "";
            this.labelAccNo.Size = new System.Drawing.Size(37, 18);
            // 
            // txtAcepNam
            // 
            // 
            // 
            // 
            this.txtAcepNam.Border.Class = "TextBoxBorder";
            // 
            // labelX6
            // 
            // 
            // 
            // 
            this.labelX6.BackgroundStyle.Class = "";
            this.labelX6.Size = new System.Drawing.Size(68, 18);
            // 
            // txtFrNam
            // 
            // 
            // 
            // 
            this.txtFrNam.Border.Class = "TextBoxBorder";
            // 
            // labelX7
            // 
            // 
            // 
            // 
            this.labelX7.BackgroundStyle.Class = "";
            this.labelX7.Size = new System.Drawing.Size(68, 18);
            // 
            // txtInNb
            // 
            // 
            // 
            // 
            this.txtInNb.Border.Class = "TextBoxBorder";
            // 
            // labelX9
            // 
            // 
            // 
            // 
            this.labelX9.BackgroundStyle.Class = "";
            this.labelX9.Size = new System.Drawing.Size(56, 18);
            // 
            // labelX10
            // 
            // 
            // 
            // 
            this.labelX10.BackgroundStyle.Class = "";
            this.labelX10.Size = new System.Drawing.Size(62, 18);
            // 
            // labelX90
            // 
            // 
            // 
            // 
            this.labelX90.BackgroundStyle.Class = "";
            this.labelX90.Size = new System.Drawing.Size(81, 18);
            // 
            // ribbonClient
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
            // 
            // labelX11
            // 
            this.labelX11.AutoSize = true;
            // 
            // 
            // 
            this.labelX11.BackgroundStyle.Class = "";
            this.labelX11.Location = new System.Drawing.Point(69, 87);
            this.labelX11.Name = "labelX11";
            this.labelX11.Size = new System.Drawing.Size(68, 18);
            this.labelX11.TabIndex = 101;
            this.labelX11.Text = "承接行行号";
            // 
            // txtFrConBnk
            // 
            // 
            // 
            // 
            this.txtFrConBnk.Border.Class = "TextBoxBorder";
            this.txtFrConBnk.Location = new System.Drawing.Point(143, 85);
            this.txtFrConBnk.Name = "txtFrConBnk";
            this.txtFrConBnk.ReadOnly = true;
            this.txtFrConBnk.Size = new System.Drawing.Size(250, 21);
            this.txtFrConBnk.TabIndex = 102;
            // 
            // labelX12
            // 
            this.labelX12.AutoSize = true;
            // 
            // 
            // 
            this.labelX12.BackgroundStyle.Class = "";
            this.labelX12.Location = new System.Drawing.Point(420, 87);
            this.labelX12.Name = "labelX12";
            this.labelX12.Size = new System.Drawing.Size(68, 18);
            this.labelX12.TabIndex = 103;
            this.labelX12.Text = "承接行名称";
            // 
            // txtFrConBnkNam
            // 
            // 
            // 
            // 
            this.txtFrConBnkNam.Border.Class = "TextBoxBorder";
            this.txtFrConBnkNam.Location = new System.Drawing.Point(494, 85);
            this.txtFrConBnkNam.Name = "txtFrConBnkNam";
            this.txtFrConBnkNam.ReadOnly = true;
            this.txtFrConBnkNam.Size = new System.Drawing.Size(250, 21);
            this.txtFrConBnkNam.TabIndex = 104;
            // 
            // ucToTyp
            // 
            this.ucToTyp.DictIndex = 214;
            this.ucToTyp.DisplayMember = "Text";
            this.ucToTyp.DispMode = 0;
            this.ucToTyp.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.ucToTyp.DropDownStype = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.ucToTyp.FormattingEnabled = true;
            this.ucToTyp.InitValue = "";
            this.ucToTyp.ItemHeight = 17;
            this.ucToTyp.Location = new System.Drawing.Point(494, 10);
            this.ucToTyp.Name = "ucToTyp";
            this.ucToTyp.Size = new System.Drawing.Size(121, 23);
            this.ucToTyp.Sorted = true;
            this.ucToTyp.TabIndex = 103;
            // 
            // labelX18
            // 
            this.labelX18.AutoSize = true;
            // 
            // 
            // 
            this.labelX18.BackgroundStyle.Class = "";
            this.labelX18.Location = new System.Drawing.Point(457, 13);
            this.labelX18.Name = "labelX18";
            this.labelX18.Size = new System.Drawing.Size(31, 18);
            this.labelX18.TabIndex = 102;
            this.labelX18.Text = "类别";
            // 
            // txtToOrgCode
            // 
            // 
            // 
            // 
            this.txtToOrgCode.Border.Class = "TextBoxBorder";
            this.txtToOrgCode.Enabled = false;
            this.txtToOrgCode.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtToOrgCode.Location = new System.Drawing.Point(142, 38);
            this.txtToOrgCode.MaxLength = 34;
            this.txtToOrgCode.Name = "txtToOrgCode";
            this.txtToOrgCode.Size = new System.Drawing.Size(250, 21);
            this.txtToOrgCode.TabIndex = 105;
            // 
            // labelX30
            // 
            this.labelX30.AutoSize = true;
            // 
            // 
            // 
            this.labelX30.BackgroundStyle.Class = "";
            this.labelX30.Location = new System.Drawing.Point(60, 41);
            this.labelX30.Name = "labelX30";
            this.labelX30.Size = new System.Drawing.Size(81, 18);
            this.labelX30.TabIndex = 104;
            this.labelX30.Text = "组织机构代码";
            // 
            // labelX34
            // 
            this.labelX34.AutoSize = true;
            // 
            // 
            // 
            this.labelX34.BackgroundStyle.Class = "";
            this.labelX34.Location = new System.Drawing.Point(420, 95);
            this.labelX34.Name = "labelX34";
            this.labelX34.Size = new System.Drawing.Size(68, 18);
            this.labelX34.TabIndex = 108;
            this.labelX34.Text = "承接行名称";
            // 
            // txtToConBnkNam
            // 
            // 
            // 
            // 
            this.txtToConBnkNam.Border.Class = "TextBoxBorder";
            this.txtToConBnkNam.Location = new System.Drawing.Point(494, 93);
            this.txtToConBnkNam.Name = "txtToConBnkNam";
            this.txtToConBnkNam.ReadOnly = true;
            this.txtToConBnkNam.Size = new System.Drawing.Size(250, 21);
            this.txtToConBnkNam.TabIndex = 109;
            // 
            // labelX35
            // 
            this.labelX35.AutoSize = true;
            // 
            // 
            // 
            this.labelX35.BackgroundStyle.Class = "";
            this.labelX35.Location = new System.Drawing.Point(69, 95);
            this.labelX35.Name = "labelX35";
            this.labelX35.Size = new System.Drawing.Size(68, 18);
            this.labelX35.TabIndex = 106;
            this.labelX35.Text = "承接行行号";
            // 
            // txtToConBnk
            // 
            // 
            // 
            // 
            this.txtToConBnk.Border.Class = "";
            this.txtToConBnk.Location = new System.Drawing.Point(142, 93);
            this.txtToConBnk.Name = "txtToConBnk";
            this.txtToConBnk.ReadOnly = true;
            this.txtToConBnk.Size = new System.Drawing.Size(250, 21);
            this.txtToConBnk.TabIndex = 107;
            // 
            // ucToProv
            // 
            this.ucToProv.DictIndex = 40;
            this.ucToProv.DisplayMember = "Text";
            this.ucToProv.DispMode = 0;
            this.ucToProv.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.ucToProv.DropDownStype = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.ucToProv.FormattingEnabled = true;
            this.ucToProv.InitValue = "";
            this.ucToProv.ItemHeight = 17;
            this.ucToProv.Location = new System.Drawing.Point(494, 38);
            this.ucToProv.Name = "ucToProv";
            this.ucToProv.Size = new System.Drawing.Size(92, 23);
            this.ucToProv.Sorted = true;
            this.ucToProv.TabIndex = 110;
            // 
            // FrmRecurseAgree
            // 
            this.ClientSize = new System.Drawing.Size(844, 515);
            this.Name = "FrmRecurseAgree";
            this.TabText = "追索同意清偿申请";
            this.Text = "追索同意清偿申请";
            this.Load += new System.EventHandler(this.FrmRecurseAgree_Load);
            this.groupPanel5.ResumeLayout(false);
            this.groupPanel5.PerformLayout();
            this.groupPanel6.ResumeLayout(false);
            this.groupPanel6.PerformLayout();
            this.groupPanel7.ResumeLayout(false);
            this.groupPanel7.PerformLayout();
            this.groupPanel8.ResumeLayout(false);
            this.groupPanel8.PerformLayout();
            this.groupPanel3.ResumeLayout(false);
            this.groupPanel3.PerformLayout();
            this.groupPanel2.ResumeLayout(false);
            this.GroupPanelList.ResumeLayout(false);
            this.groupPanel1.ResumeLayout(false);
            this.groupPanel1.PerformLayout();
            this.ribbonClient.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private DevComponents.DotNetBar.LabelX labelX11;
        private DevComponents.DotNetBar.Controls.TextBoxX txtFrConBnk;
        private DevComponents.DotNetBar.LabelX labelX12;
        private DevComponents.DotNetBar.Controls.TextBoxX txtFrConBnkNam;
        public PubControl.UCcombox ucToTyp;
        public DevComponents.DotNetBar.LabelX labelX18;
        private DevComponents.DotNetBar.Controls.TextBoxX txtToConBnkNam;
        public DevComponents.DotNetBar.Controls.TextBoxX txtToOrgCode;
        private DevComponents.DotNetBar.LabelX labelX34;
        private DevComponents.DotNetBar.LabelX labelX35;
        private DevComponents.DotNetBar.Controls.TextBoxX txtToConBnk;
        public DevComponents.DotNetBar.LabelX labelX30;
        public PubControl.UCcombox ucToProv;
    }
}
