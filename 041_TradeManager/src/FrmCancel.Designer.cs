namespace TradeManager
{
    partial class FrmCancel
    {
        private System.ComponentModel.IContainer components = null;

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
            this.txtAcepName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX17 = new DevComponents.DotNetBar.LabelX();
            this.labelX18 = new DevComponents.DotNetBar.LabelX();
            this.ucAppType = new PubControl.UCcombox();
            this.groupPanel4 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.txtCpdAccNo = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX20 = new DevComponents.DotNetBar.LabelX();
            this.txtCpdOpBnkNam = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX21 = new DevComponents.DotNetBar.LabelX();
            this.txtCpdOpBnk = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX22 = new DevComponents.DotNetBar.LabelX();
            this.txtCpdNam = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX36 = new DevComponents.DotNetBar.LabelX();
            this.btnCancel = new DevComponents.DotNetBar.ButtonX();
            this.groupPanel3 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.txtBillTyp = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtAceptName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX19 = new DevComponents.DotNetBar.LabelX();
            this.labelX16 = new DevComponents.DotNetBar.LabelX();
            this.txtIdnbAmt = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX15 = new DevComponents.DotNetBar.LabelX();
            this.txtIdNb = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.txtDueDat = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX13 = new DevComponents.DotNetBar.LabelX();
            this.txtIssDat = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX14 = new DevComponents.DotNetBar.LabelX();
            this.groupPanel5.SuspendLayout();
            this.groupPanel7.SuspendLayout();
            this.groupPanel2.SuspendLayout();
            this.GroupPanelList.SuspendLayout();
            this.groupPanel1.SuspendLayout();
            this.ribbonClient.SuspendLayout();
            this.groupPanel4.SuspendLayout();
            this.groupPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupPanel5
            // 
            this.groupPanel5.Location = new System.Drawing.Point(14, 874);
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
            this.groupPanel5.StyleMouseDown.Class = "";
            this.groupPanel5.StyleMouseOver.Class = "";
            this.groupPanel5.Visible = false;
            // 
            // labelX26
            // 
            this.labelX26.BackgroundStyle.Class = "";
            this.labelX26.Size = new System.Drawing.Size(37, 18);
            // 
            // txtCbOpBnkNam
            // 
            this.txtCbOpBnkNam.Border.Class = "TextBoxBorder";
            // 
            // labelX31
            // 
            this.labelX31.BackgroundStyle.Class = "";
            this.labelX31.Size = new System.Drawing.Size(68, 18);
            // 
            // txtCbOpBnk
            // 
            this.txtCbOpBnk.Border.Class = "TextBoxBorder";
            // 
            // labelX32
            // 
            this.labelX32.BackgroundStyle.Class = "";
            this.labelX32.Size = new System.Drawing.Size(74, 18);
            // 
            // groupPanel7
            // 
            this.groupPanel7.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupPanel7.Controls.Add(this.btnCancel);
            this.groupPanel7.Location = new System.Drawing.Point(12, 829);
            this.groupPanel7.Size = new System.Drawing.Size(781, 230);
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
            this.groupPanel7.StyleMouseDown.Class = "";
            this.groupPanel7.StyleMouseOver.Class = "";
            this.groupPanel7.Text = "撤回申请人信息";
            this.groupPanel7.Controls.SetChildIndex(this.btnCancel, 0);
            this.groupPanel7.Controls.SetChildIndex(this.labelX35, 0);
            this.groupPanel7.Controls.SetChildIndex(this.txtNote, 0);
            this.groupPanel7.Controls.SetChildIndex(this.btnConfirm, 0);
            this.groupPanel7.Controls.SetChildIndex(this.labelX34, 0);
            this.groupPanel7.Controls.SetChildIndex(this.labelX33, 0);
            this.groupPanel7.Controls.SetChildIndex(this.txtCpNam, 0);
            this.groupPanel7.Controls.SetChildIndex(this.labelX12, 0);
            this.groupPanel7.Controls.SetChildIndex(this.txtCpOrgCode, 0);
            this.groupPanel7.Controls.SetChildIndex(this.labelX30, 0);
            this.groupPanel7.Controls.SetChildIndex(this.txtCpOpBnk, 0);
            this.groupPanel7.Controls.SetChildIndex(this.labelX29, 0);
            this.groupPanel7.Controls.SetChildIndex(this.txtCpOpBnkNam, 0);
            this.groupPanel7.Controls.SetChildIndex(this.labelX28, 0);
            this.groupPanel7.Controls.SetChildIndex(this.txtCpConBnk, 0);
            this.groupPanel7.Controls.SetChildIndex(this.labelX24, 0);
            this.groupPanel7.Controls.SetChildIndex(this.txtCpConBnkNam, 0);
            this.groupPanel7.Controls.SetChildIndex(this.ucTyp, 0);
            // 
            // txtCpConBnkNam
            // 
            this.txtCpConBnkNam.Border.Class = "TextBoxBorder";
            // 
            // labelX24
            // 
            this.labelX24.BackgroundStyle.Class = "";
            this.labelX24.Size = new System.Drawing.Size(68, 18);
            // 
            // txtCpConBnk
            // 
            this.txtCpConBnk.Border.Class = "TextBoxBorder";
            // 
            // labelX28
            // 
            this.labelX28.BackgroundStyle.Class = "";
            this.labelX28.Size = new System.Drawing.Size(68, 18);
            // 
            // txtCpOpBnkNam
            // 
            this.txtCpOpBnkNam.Border.Class = "TextBoxBorder";
            // 
            // labelX29
            // 
            this.labelX29.BackgroundStyle.Class = "";
            this.labelX29.Size = new System.Drawing.Size(68, 18);
            // 
            // txtCpOpBnk
            // 
            this.txtCpOpBnk.Border.Class = "TextBoxBorder";
            // 
            // labelX30
            // 
            this.labelX30.BackgroundStyle.Class = "";
            this.labelX30.Size = new System.Drawing.Size(68, 18);
            // 
            // txtCpOrgCode
            // 
            this.txtCpOrgCode.Border.Class = "TextBoxBorder";
            // 
            // labelX12
            // 
            this.labelX12.BackgroundStyle.Class = "";
            this.labelX12.Size = new System.Drawing.Size(81, 18);
            // 
            // txtCpNam
            // 
            this.txtCpNam.Border.Class = "TextBoxBorder";
            // 
            // labelX33
            // 
            this.labelX33.BackgroundStyle.Class = "";
            this.labelX33.Size = new System.Drawing.Size(31, 18);
            // 
            // labelX34
            // 
            this.labelX34.BackgroundStyle.Class = "";
            this.labelX34.Size = new System.Drawing.Size(31, 18);
            // 
            // btnConfirm
            // 
            this.btnConfirm.Location = new System.Drawing.Point(667, 208);
            this.btnConfirm.Visible = false;
            // 
            // txtNote
            // 
            this.txtNote.Border.Class = "TextBoxBorder";
            this.txtNote.Visible = false;
            // 
            // labelX35
            // 
            this.labelX35.BackgroundStyle.Class = "";
            this.labelX35.Size = new System.Drawing.Size(31, 18);
            this.labelX35.Visible = false;
            // 
            // txtCbNam
            // 
            this.txtCbNam.Border.Class = "TextBoxBorder";
            // 
            // labelX11
            // 
            this.labelX11.BackgroundStyle.Class = "";
            this.labelX11.Size = new System.Drawing.Size(37, 18);
            // 
            // txtCrAccNo
            // 
            this.txtCrAccNo.Border.Class = "TextBoxBorder";
            // 
            // checkBoxX1
            // 
            this.checkBoxX1.BackgroundStyle.Class = "";
            this.checkBoxX1.Visible = false;
            // 
            // labelX781
            // 
            this.labelX781.BackgroundStyle.Class = "";
            this.labelX781.Location = new System.Drawing.Point(604, 197);
            this.labelX781.Size = new System.Drawing.Size(68, 18);
            // 
            // lblSelectedAmount
            // 
            this.lblSelectedAmount.BackgroundStyle.Class = "";
            this.lblSelectedAmount.Location = new System.Drawing.Point(686, 198);
            this.lblSelectedAmount.Size = new System.Drawing.Size(62, 16);
            // 
            // groupPanel2
            // 
            this.groupPanel2.Location = new System.Drawing.Point(12, 343);
            this.groupPanel2.Size = new System.Drawing.Size(782, 241);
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
            // 
            // GroupPanelList
            // 
            this.GroupPanelList.Size = new System.Drawing.Size(776, 185);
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
            this.GroupPanelList.StyleMouseDown.Class = "";
            this.GroupPanelList.StyleMouseOver.Class = "";
            // 
            // lstRecv
            // 
            this.lstRecv.HideCheckColumn = true;
            this.lstRecv.Size = new System.Drawing.Size(770, 179);
            this.lstRecv.UcCellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.lstRecv_UcCellClick);
            // 
            // groupPanel1
            // 
            this.groupPanel1.Controls.Add(this.ucAppType);
            this.groupPanel1.Controls.Add(this.labelX18);
            this.groupPanel1.Size = new System.Drawing.Size(782, 325);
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
            this.groupPanel1.Text = "撤销查询";
            this.groupPanel1.Controls.SetChildIndex(this.ucBillType, 0);
            this.groupPanel1.Controls.SetChildIndex(this.labelX90, 0);
            this.groupPanel1.Controls.SetChildIndex(this.txtIssAmtTo, 0);
            this.groupPanel1.Controls.SetChildIndex(this.labelX10, 0);
            this.groupPanel1.Controls.SetChildIndex(this.labelX9, 0);
            this.groupPanel1.Controls.SetChildIndex(this.txtInNb, 0);
            this.groupPanel1.Controls.SetChildIndex(this.labelX7, 0);
            this.groupPanel1.Controls.SetChildIndex(this.txtFrNam, 0);
            this.groupPanel1.Controls.SetChildIndex(this.labelX6, 0);
            this.groupPanel1.Controls.SetChildIndex(this.txtAcepNam, 0);
            this.groupPanel1.Controls.SetChildIndex(this.btnAcctSeck, 0);
            this.groupPanel1.Controls.SetChildIndex(this.labelAccNo, 0);
            this.groupPanel1.Controls.SetChildIndex(this.cmbDbAcct, 0);
            this.groupPanel1.Controls.SetChildIndex(this.txtStartDate, 0);
            this.groupPanel1.Controls.SetChildIndex(this.labelX1, 0);
            this.groupPanel1.Controls.SetChildIndex(this.labelX2, 0);
            this.groupPanel1.Controls.SetChildIndex(this.txtEndDate, 0);
            this.groupPanel1.Controls.SetChildIndex(this.dtDueDatFr, 0);
            this.groupPanel1.Controls.SetChildIndex(this.labelX4, 0);
            this.groupPanel1.Controls.SetChildIndex(this.labelX3, 0);
            this.groupPanel1.Controls.SetChildIndex(this.dtDueDatTo, 0);
            this.groupPanel1.Controls.SetChildIndex(this.labelX5, 0);
            this.groupPanel1.Controls.SetChildIndex(this.txtToNam, 0);
            this.groupPanel1.Controls.SetChildIndex(this.labelAmt, 0);
            this.groupPanel1.Controls.SetChildIndex(this.txtIssAmtFr, 0);
            this.groupPanel1.Controls.SetChildIndex(this.labelX18, 0);
            this.groupPanel1.Controls.SetChildIndex(this.ucAppType, 0);
            // 
            // txtIssAmtFr
            // 
            this.txtIssAmtFr.Location = new System.Drawing.Point(142, 143);
            // 
            // labelAmt
            // 
            this.labelAmt.BackgroundStyle.Class = "";
            this.labelAmt.Location = new System.Drawing.Point(57, 146);
            this.labelAmt.Size = new System.Drawing.Size(81, 18);
            // 
            // txtToNam
            // 
            this.txtToNam.Border.Class = "TextBoxBorder";
            this.txtToNam.Location = new System.Drawing.Point(142, 224);
            // 
            // labelX5
            // 
            this.labelX5.BackgroundStyle.Class = "";
            this.labelX5.Location = new System.Drawing.Point(70, 227);
            this.labelX5.Size = new System.Drawing.Size(68, 18);
            // 
            // dtDueDatTo
            // 
            this.dtDueDatTo.Location = new System.Drawing.Point(492, 116);
            // 
            // labelX3
            // 
            this.labelX3.BackgroundStyle.Class = "";
            this.labelX3.Location = new System.Drawing.Point(405, 118);
            this.labelX3.Size = new System.Drawing.Size(81, 18);
            // 
            // labelX4
            // 
            this.labelX4.BackgroundStyle.Class = "";
            this.labelX4.Location = new System.Drawing.Point(57, 118);
            this.labelX4.Size = new System.Drawing.Size(81, 18);
            // 
            // dtDueDatFr
            // 
            this.dtDueDatFr.Location = new System.Drawing.Point(142, 116);
            // 
            // txtEndDate
            // 
            this.txtEndDate.Location = new System.Drawing.Point(492, 90);
            // 
            // labelX2
            // 
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.Location = new System.Drawing.Point(405, 92);
            this.labelX2.Size = new System.Drawing.Size(81, 18);
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.Location = new System.Drawing.Point(57, 92);
            this.labelX1.Size = new System.Drawing.Size(81, 18);
            // 
            // txtStartDate
            // 
            this.txtStartDate.Location = new System.Drawing.Point(142, 90);
            // 
            // cmbDbAcct
            // 
            this.cmbDbAcct.Location = new System.Drawing.Point(142, 33);
            this.cmbDbAcct.SelectedIndexChanged += new System.EventHandler(this.cmbDbAcct_SelectedIndexChanged);
            // 
            // labelAccNo
            // 
            this.labelAccNo.BackgroundStyle.Class = "";
            this.labelAccNo.Location = new System.Drawing.Point(101, 36);
            this.labelAccNo.Size = new System.Drawing.Size(37, 18);
            // 
            // btnAcctSeck
            // 
            this.btnAcctSeck.Location = new System.Drawing.Point(667, 33);
            // 
            // txtAcepNam
            // 
            this.txtAcepNam.Border.Class = "TextBoxBorder";
            this.txtAcepNam.Location = new System.Drawing.Point(492, 197);
            // 
            // labelX6
            // 
            this.labelX6.BackgroundStyle.Class = "";
            this.labelX6.Location = new System.Drawing.Point(420, 200);
            this.labelX6.Size = new System.Drawing.Size(68, 18);
            // 
            // txtFrNam
            // 
            this.txtFrNam.Border.Class = "TextBoxBorder";
            this.txtFrNam.Location = new System.Drawing.Point(142, 197);
            // 
            // labelX7
            // 
            this.labelX7.BackgroundStyle.Class = "";
            this.labelX7.Location = new System.Drawing.Point(70, 200);
            this.labelX7.Size = new System.Drawing.Size(68, 18);
            // 
            // txtInNb
            // 
            this.txtInNb.Border.Class = "TextBoxBorder";
            this.txtInNb.Location = new System.Drawing.Point(492, 62);
            // 
            // labelX9
            // 
            this.labelX9.BackgroundStyle.Class = "";
            this.labelX9.Location = new System.Drawing.Point(430, 65);
            this.labelX9.Size = new System.Drawing.Size(56, 18);
            // 
            // labelX10
            // 
            this.labelX10.BackgroundStyle.Class = "";
            this.labelX10.Location = new System.Drawing.Point(76, 64);
            this.labelX10.Size = new System.Drawing.Size(62, 18);
            // 
            // labelX90
            // 
            this.labelX90.BackgroundStyle.Class = "";
            this.labelX90.Location = new System.Drawing.Point(57, 173);
            this.labelX90.Size = new System.Drawing.Size(81, 18);
            // 
            // txtIssAmtTo
            // 
            this.txtIssAmtTo.Location = new System.Drawing.Point(142, 170);
            // 
            // ucBillType
            // 
            this.ucBillType.Location = new System.Drawing.Point(142, 61);
            // 
            // btnSubmit
            // 
            this.btnSubmit.Location = new System.Drawing.Point(684, 259);
            // 
            // ribbonClient
            // 
            this.ribbonClient.Controls.Add(this.groupPanel3);
            this.ribbonClient.Controls.Add(this.groupPanel4);
            this.ribbonClient.Size = new System.Drawing.Size(837, 528);
            this.ribbonClient.Style.Class = "RibbonClientPanel";
            this.ribbonClient.StyleMouseDown.Class = "";
            this.ribbonClient.StyleMouseOver.Class = "";
            this.ribbonClient.Controls.SetChildIndex(this.groupPanel5, 0);
            this.ribbonClient.Controls.SetChildIndex(this.groupPanel2, 0);
            this.ribbonClient.Controls.SetChildIndex(this.groupPanel1, 0);
            this.ribbonClient.Controls.SetChildIndex(this.btnSubmit, 0);
            this.ribbonClient.Controls.SetChildIndex(this.groupPanel7, 0);
            this.ribbonClient.Controls.SetChildIndex(this.groupPanel4, 0);
            this.ribbonClient.Controls.SetChildIndex(this.groupPanel3, 0);
            // 
            // txtAcepName
            // 
            this.txtAcepName.Border.Class = "TextBoxBorder";
            this.txtAcepName.Enabled = false;
            this.txtAcepName.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtAcepName.Location = new System.Drawing.Point(492, 37);
            this.txtAcepName.MaxLength = 34;
            this.txtAcepName.Name = "txtAcepName";
            this.txtAcepName.ReadOnly = true;
            this.txtAcepName.Size = new System.Drawing.Size(250, 23);
            this.txtAcepName.TabIndex = 87;
            // 
            // labelX17
            // 
            this.labelX17.AutoSize = true;
            this.labelX17.BackgroundStyle.Class = "";
            this.labelX17.Location = new System.Drawing.Point(420, 40);
            this.labelX17.Name = "labelX17";
            this.labelX17.Size = new System.Drawing.Size(0, 0);
            this.labelX17.TabIndex = 86;
            this.labelX17.Text = "承兑人名称";
            // 
            // labelX18
            // 
            this.labelX18.AutoSize = true;
            this.labelX18.BackgroundStyle.Class = "";
            this.labelX18.Location = new System.Drawing.Point(76, 8);
            this.labelX18.Name = "labelX18";
            this.labelX18.Size = new System.Drawing.Size(62, 18);
            this.labelX18.TabIndex = 109;
            this.labelX18.Text = "申请类型*";
            // 
            // ucAppType
            // 
            this.ucAppType.DictIndex = 211;
            this.ucAppType.DisplayMember = "Text";
            this.ucAppType.DispMode = 0;
            this.ucAppType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.ucAppType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ucAppType.DropDownStype = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ucAppType.FormattingEnabled = true;
            this.ucAppType.InitValue = "";
            this.ucAppType.ItemHeight = 17;
            this.ucAppType.Location = new System.Drawing.Point(142, 5);
            this.ucAppType.Name = "ucAppType";
            this.ucAppType.Size = new System.Drawing.Size(249, 23);
            this.ucAppType.Sorted = true;
            this.ucAppType.TabIndex = 115;
            // 
            // groupPanel4
            // 
            this.groupPanel4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupPanel4.BackColor = System.Drawing.Color.Transparent;
            this.groupPanel4.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel4.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel4.Controls.Add(this.txtCpdAccNo);
            this.groupPanel4.Controls.Add(this.labelX20);
            this.groupPanel4.Controls.Add(this.txtCpdOpBnkNam);
            this.groupPanel4.Controls.Add(this.labelX21);
            this.groupPanel4.Controls.Add(this.txtCpdOpBnk);
            this.groupPanel4.Controls.Add(this.labelX22);
            this.groupPanel4.Controls.Add(this.txtCpdNam);
            this.groupPanel4.Controls.Add(this.labelX36);
            this.groupPanel4.IsShadowEnabled = true;
            this.groupPanel4.Location = new System.Drawing.Point(12, 723);
            this.groupPanel4.Name = "groupPanel4";
            this.groupPanel4.Size = new System.Drawing.Size(781, 100);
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
            this.groupPanel4.Style.Class = "";
            this.groupPanel4.Style.CornerDiameter = 4;
            this.groupPanel4.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel4.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel4.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel4.StyleMouseDown.Class = "";
            this.groupPanel4.StyleMouseOver.Class = "";
            this.groupPanel4.TabIndex = 31;
            this.groupPanel4.Text = "被撤销人信息";
            // 
            // txtCpdAccNo
            // 
            this.txtCpdAccNo.Border.Class = "TextBoxBorder";
            this.txtCpdAccNo.Enabled = false;
            this.txtCpdAccNo.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtCpdAccNo.Location = new System.Drawing.Point(492, 7);
            this.txtCpdAccNo.MaxLength = 34;
            this.txtCpdAccNo.Name = "txtCpdAccNo";
            this.txtCpdAccNo.ReadOnly = true;
            this.txtCpdAccNo.Size = new System.Drawing.Size(250, 21);
            this.txtCpdAccNo.TabIndex = 90;
            // 
            // labelX20
            // 
            this.labelX20.AutoSize = true;
            this.labelX20.BackgroundStyle.Class = "";
            this.labelX20.Location = new System.Drawing.Point(455, 10);
            this.labelX20.Name = "labelX20";
            this.labelX20.Size = new System.Drawing.Size(31, 18);
            this.labelX20.TabIndex = 89;
            this.labelX20.Text = "账号";
            // 
            // txtCpdOpBnkNam
            // 
            this.txtCpdOpBnkNam.Border.Class = "TextBoxBorder";
            this.txtCpdOpBnkNam.Enabled = false;
            this.txtCpdOpBnkNam.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtCpdOpBnkNam.Location = new System.Drawing.Point(492, 34);
            this.txtCpdOpBnkNam.MaxLength = 34;
            this.txtCpdOpBnkNam.Name = "txtCpdOpBnkNam";
            this.txtCpdOpBnkNam.ReadOnly = true;
            this.txtCpdOpBnkNam.Size = new System.Drawing.Size(250, 21);
            this.txtCpdOpBnkNam.TabIndex = 88;
            // 
            // labelX21
            // 
            this.labelX21.AutoSize = true;
            this.labelX21.BackgroundStyle.Class = "";
            this.labelX21.Location = new System.Drawing.Point(418, 37);
            this.labelX21.Name = "labelX21";
            this.labelX21.Size = new System.Drawing.Size(68, 18);
            this.labelX21.TabIndex = 87;
            this.labelX21.Text = "开户行名称";
            // 
            // txtCpdOpBnk
            // 
            this.txtCpdOpBnk.Border.Class = "TextBoxBorder";
            this.txtCpdOpBnk.Enabled = false;
            this.txtCpdOpBnk.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtCpdOpBnk.Location = new System.Drawing.Point(143, 34);
            this.txtCpdOpBnk.MaxLength = 34;
            this.txtCpdOpBnk.Name = "txtCpdOpBnk";
            this.txtCpdOpBnk.ReadOnly = true;
            this.txtCpdOpBnk.Size = new System.Drawing.Size(250, 21);
            this.txtCpdOpBnk.TabIndex = 86;
            // 
            // labelX22
            // 
            this.labelX22.AutoSize = true;
            this.labelX22.BackgroundStyle.Class = "";
            this.labelX22.Location = new System.Drawing.Point(70, 37);
            this.labelX22.Name = "labelX22";
            this.labelX22.Size = new System.Drawing.Size(68, 18);
            this.labelX22.TabIndex = 85;
            this.labelX22.Text = "开户行行号";
            // 
            // txtCpdNam
            // 
            this.txtCpdNam.Border.Class = "TextBoxBorder";
            this.txtCpdNam.Enabled = false;
            this.txtCpdNam.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtCpdNam.Location = new System.Drawing.Point(143, 7);
            this.txtCpdNam.MaxLength = 34;
            this.txtCpdNam.Name = "txtCpdNam";
            this.txtCpdNam.ReadOnly = true;
            this.txtCpdNam.Size = new System.Drawing.Size(250, 21);
            this.txtCpdNam.TabIndex = 71;
            // 
            // labelX36
            // 
            this.labelX36.AutoSize = true;
            this.labelX36.BackgroundStyle.Class = "";
            this.labelX36.Location = new System.Drawing.Point(106, 10);
            this.labelX36.Name = "labelX36";
            this.labelX36.Size = new System.Drawing.Size(31, 18);
            this.labelX36.TabIndex = 70;
            this.labelX36.Text = "名称";
            // 
            // btnCancel
            // 
            this.btnCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCancel.Location = new System.Drawing.Point(667, 172);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 115;
            this.btnCancel.Text = "提交";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // groupPanel3
            // 
            this.groupPanel3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupPanel3.BackColor = System.Drawing.Color.Transparent;
            this.groupPanel3.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel3.Controls.Add(this.txtBillTyp);
            this.groupPanel3.Controls.Add(this.txtAceptName);
            this.groupPanel3.Controls.Add(this.labelX19);
            this.groupPanel3.Controls.Add(this.labelX16);
            this.groupPanel3.Controls.Add(this.txtIdnbAmt);
            this.groupPanel3.Controls.Add(this.labelX15);
            this.groupPanel3.Controls.Add(this.txtIdNb);
            this.groupPanel3.Controls.Add(this.labelX8);
            this.groupPanel3.Controls.Add(this.txtDueDat);
            this.groupPanel3.Controls.Add(this.labelX13);
            this.groupPanel3.Controls.Add(this.txtIssDat);
            this.groupPanel3.Controls.Add(this.labelX14);
            this.groupPanel3.IsShadowEnabled = true;
            this.groupPanel3.Location = new System.Drawing.Point(12, 590);
            this.groupPanel3.Name = "groupPanel3";
            this.groupPanel3.Size = new System.Drawing.Size(781, 127);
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
            this.groupPanel3.StyleMouseDown.Class = "";
            this.groupPanel3.StyleMouseOver.Class = "";
            this.groupPanel3.TabIndex = 32;
            this.groupPanel3.Text = "出票信息";
            // 
            // txtBillTyp
            // 
            this.txtBillTyp.Border.Class = "TextBoxBorder";
            this.txtBillTyp.Enabled = false;
            this.txtBillTyp.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtBillTyp.Location = new System.Drawing.Point(142, 36);
            this.txtBillTyp.MaxLength = 34;
            this.txtBillTyp.Name = "txtBillTyp";
            this.txtBillTyp.ReadOnly = true;
            this.txtBillTyp.Size = new System.Drawing.Size(250, 21);
            this.txtBillTyp.TabIndex = 101;
            // 
            // txtAceptName
            // 
            this.txtAceptName.Border.Class = "TextBoxBorder";
            this.txtAceptName.Enabled = false;
            this.txtAceptName.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtAceptName.Location = new System.Drawing.Point(492, 36);
            this.txtAceptName.MaxLength = 34;
            this.txtAceptName.Name = "txtAceptName";
            this.txtAceptName.ReadOnly = true;
            this.txtAceptName.Size = new System.Drawing.Size(250, 21);
            this.txtAceptName.TabIndex = 100;
            // 
            // labelX19
            // 
            this.labelX19.AutoSize = true;
            this.labelX19.BackgroundStyle.Class = "";
            this.labelX19.Location = new System.Drawing.Point(420, 39);
            this.labelX19.Name = "labelX19";
            this.labelX19.Size = new System.Drawing.Size(68, 18);
            this.labelX19.TabIndex = 99;
            this.labelX19.Text = "承兑人名称";
            // 
            // labelX16
            // 
            this.labelX16.AutoSize = true;
            this.labelX16.BackgroundStyle.Class = "";
            this.labelX16.Location = new System.Drawing.Point(81, 39);
            this.labelX16.Name = "labelX16";
            this.labelX16.Size = new System.Drawing.Size(56, 18);
            this.labelX16.TabIndex = 94;
            this.labelX16.Text = "票据种类";
            // 
            // txtIdnbAmt
            // 
            this.txtIdnbAmt.Border.Class = "TextBoxBorder";
            this.txtIdnbAmt.Enabled = false;
            this.txtIdnbAmt.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtIdnbAmt.Location = new System.Drawing.Point(491, 8);
            this.txtIdnbAmt.MaxLength = 34;
            this.txtIdnbAmt.Name = "txtIdnbAmt";
            this.txtIdnbAmt.ReadOnly = true;
            this.txtIdnbAmt.Size = new System.Drawing.Size(250, 21);
            this.txtIdnbAmt.TabIndex = 89;
            // 
            // labelX15
            // 
            this.labelX15.AutoSize = true;
            this.labelX15.BackgroundStyle.Class = "";
            this.labelX15.Location = new System.Drawing.Point(432, 11);
            this.labelX15.Name = "labelX15";
            this.labelX15.Size = new System.Drawing.Size(56, 18);
            this.labelX15.TabIndex = 88;
            this.labelX15.Text = "票据金额";
            // 
            // txtIdNb
            // 
            this.txtIdNb.Border.Class = "TextBoxBorder";
            this.txtIdNb.Enabled = false;
            this.txtIdNb.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtIdNb.Location = new System.Drawing.Point(142, 8);
            this.txtIdNb.MaxLength = 34;
            this.txtIdNb.Name = "txtIdNb";
            this.txtIdNb.ReadOnly = true;
            this.txtIdNb.Size = new System.Drawing.Size(250, 21);
            this.txtIdNb.TabIndex = 87;
            // 
            // labelX8
            // 
            this.labelX8.AutoSize = true;
            this.labelX8.BackgroundStyle.Class = "";
            this.labelX8.Location = new System.Drawing.Point(55, 11);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(81, 18);
            this.labelX8.TabIndex = 86;
            this.labelX8.Text = "电子票据号码";
            // 
            // txtDueDat
            // 
            this.txtDueDat.Border.Class = "TextBoxBorder";
            this.txtDueDat.Enabled = false;
            this.txtDueDat.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtDueDat.Location = new System.Drawing.Point(491, 63);
            this.txtDueDat.MaxLength = 34;
            this.txtDueDat.Name = "txtDueDat";
            this.txtDueDat.ReadOnly = true;
            this.txtDueDat.Size = new System.Drawing.Size(250, 21);
            this.txtDueDat.TabIndex = 67;
            // 
            // labelX13
            // 
            this.labelX13.AutoSize = true;
            this.labelX13.BackgroundStyle.Class = "";
            this.labelX13.Location = new System.Drawing.Point(444, 66);
            this.labelX13.Name = "labelX13";
            this.labelX13.Size = new System.Drawing.Size(44, 18);
            this.labelX13.TabIndex = 66;
            this.labelX13.Text = "到期日";
            // 
            // txtIssDat
            // 
            this.txtIssDat.Border.Class = "TextBoxBorder";
            this.txtIssDat.Enabled = false;
            this.txtIssDat.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtIssDat.Location = new System.Drawing.Point(142, 63);
            this.txtIssDat.MaxLength = 34;
            this.txtIssDat.Name = "txtIssDat";
            this.txtIssDat.ReadOnly = true;
            this.txtIssDat.Size = new System.Drawing.Size(250, 21);
            this.txtIssDat.TabIndex = 65;
            // 
            // labelX14
            // 
            this.labelX14.AutoSize = true;
            this.labelX14.BackgroundStyle.Class = "";
            this.labelX14.Location = new System.Drawing.Point(83, 66);
            this.labelX14.Name = "labelX14";
            this.labelX14.Size = new System.Drawing.Size(56, 18);
            this.labelX14.TabIndex = 61;
            this.labelX14.Text = "出票日期";
            // 
            // FrmCancel
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(837, 528);
            this.Name = "FrmCancel";
            this.TabText = "撤销";
            this.Text = "撤销";
            this.Load += new System.EventHandler(this.FrmCancel_Load);
            this.groupPanel5.ResumeLayout(false);
            this.groupPanel5.PerformLayout();
            this.groupPanel7.ResumeLayout(false);
            this.groupPanel7.PerformLayout();
            this.groupPanel2.ResumeLayout(false);
            this.groupPanel2.PerformLayout();
            this.GroupPanelList.ResumeLayout(false);
            this.groupPanel1.ResumeLayout(false);
            this.groupPanel1.PerformLayout();
            this.ribbonClient.ResumeLayout(false);
            this.groupPanel4.ResumeLayout(false);
            this.groupPanel4.PerformLayout();
            this.groupPanel3.ResumeLayout(false);
            this.groupPanel3.PerformLayout();
            this.ResumeLayout(false);

        }

        public DevComponents.DotNetBar.Controls.TextBoxX txtAcepName;
        public DevComponents.DotNetBar.LabelX labelX17;
        public DevComponents.DotNetBar.LabelX labelX18;
        private PubControl.UCcombox ucAppType;
        public DevComponents.DotNetBar.Controls.GroupPanel groupPanel4;
        public DevComponents.DotNetBar.Controls.TextBoxX txtCpdAccNo;
        public DevComponents.DotNetBar.LabelX labelX20;
        public DevComponents.DotNetBar.Controls.TextBoxX txtCpdOpBnkNam;
        public DevComponents.DotNetBar.LabelX labelX21;
        public DevComponents.DotNetBar.Controls.TextBoxX txtCpdOpBnk;
        public DevComponents.DotNetBar.LabelX labelX22;
        public DevComponents.DotNetBar.Controls.TextBoxX txtCpdNam;
        public DevComponents.DotNetBar.LabelX labelX36;
        private DevComponents.DotNetBar.ButtonX btnCancel;
        public DevComponents.DotNetBar.Controls.GroupPanel groupPanel3;
        public DevComponents.DotNetBar.Controls.TextBoxX txtAceptName;
        public DevComponents.DotNetBar.LabelX labelX19;
        public DevComponents.DotNetBar.LabelX labelX16;
        public DevComponents.DotNetBar.Controls.TextBoxX txtIdnbAmt;
        public DevComponents.DotNetBar.LabelX labelX15;
        public DevComponents.DotNetBar.Controls.TextBoxX txtIdNb;
        public DevComponents.DotNetBar.LabelX labelX8;
        public DevComponents.DotNetBar.Controls.TextBoxX txtDueDat;
        public DevComponents.DotNetBar.LabelX labelX13;
        public DevComponents.DotNetBar.Controls.TextBoxX txtIssDat;
        public DevComponents.DotNetBar.LabelX labelX14;
        public DevComponents.DotNetBar.Controls.TextBoxX txtBillTyp;
    }
}
