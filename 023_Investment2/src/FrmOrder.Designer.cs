namespace Investment2 {
    partial class FrmOrder {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.groupPanelX.SuspendLayout();
            this.groupPanelY.SuspendLayout();
            this.groupPanel91.SuspendLayout();
            this.groupPanel2.SuspendLayout();
            this.GroupPanelList.SuspendLayout();
            this.ribbonClient.SuspendLayout();
            this.panelEx2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupPanelX
            // 
            this.groupPanelX.Controls.Add(this.labelX5);
            this.groupPanelX.Size = new System.Drawing.Size(624, 91);
            this.groupPanelX.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanelX.Style.BackColorGradientAngle = 90;
            this.groupPanelX.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanelX.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelX.Style.BorderBottomWidth = 1;
            this.groupPanelX.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanelX.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelX.Style.BorderLeftWidth = 1;
            this.groupPanelX.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelX.Style.BorderRightWidth = 1;
            this.groupPanelX.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelX.Style.BorderTopWidth = 1;
            this.groupPanelX.Style.Class = "";
            this.groupPanelX.Style.CornerDiameter = 4;
            this.groupPanelX.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanelX.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanelX.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanelX.StyleMouseDown.Class = "";
            this.groupPanelX.StyleMouseOver.Class = "";
            this.groupPanelX.Controls.SetChildIndex(this.labelX1, 0);
            this.groupPanelX.Controls.SetChildIndex(this.labelX2, 0);
            this.groupPanelX.Controls.SetChildIndex(this.ucmAmt, 0);
            this.groupPanelX.Controls.SetChildIndex(this.chkAccept, 0);
            this.groupPanelX.Controls.SetChildIndex(this.btnRGSubmit, 0);
            this.groupPanelX.Controls.SetChildIndex(this.txtCur, 0);
            this.groupPanelX.Controls.SetChildIndex(this.lblProductNo, 0);
            this.groupPanelX.Controls.SetChildIndex(this.txtProductNo, 0);
            this.groupPanelX.Controls.SetChildIndex(this.labelX5, 0);
            // 
            // labelX2
            // 
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.Size = new System.Drawing.Size(56, 18);
            this.labelX2.Text = "预约额度";
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.Size = new System.Drawing.Size(31, 18);
            // 
            // chkAccept
            // 
            this.chkAccept.BackgroundStyle.Class = "";
            this.chkAccept.Size = new System.Drawing.Size(471, 18);
            this.chkAccept.Text = "本单位声明已阅读并接受所委托产品对应《产品说明书》及相关文件的全部内容，";
            this.chkAccept.Visible = false;
            // 
            // groupPanelY
            // 
            this.groupPanelY.Size = new System.Drawing.Size(624, 70);
            this.groupPanelY.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanelY.Style.BackColorGradientAngle = 90;
            this.groupPanelY.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanelY.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelY.Style.BorderBottomWidth = 1;
            this.groupPanelY.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanelY.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelY.Style.BorderLeftWidth = 1;
            this.groupPanelY.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelY.Style.BorderRightWidth = 1;
            this.groupPanelY.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelY.Style.BorderTopWidth = 1;
            this.groupPanelY.Style.Class = "";
            this.groupPanelY.Style.CornerDiameter = 4;
            this.groupPanelY.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanelY.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanelY.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanelY.StyleMouseDown.Class = "";
            this.groupPanelY.StyleMouseOver.Class = "";
            // 
            // labelX4
            // 
            this.labelX4.BackgroundStyle.Class = "";
            this.labelX4.Size = new System.Drawing.Size(56, 18);
            // 
            // txtCorpName
            // 
            this.txtCorpName.Border.Class = "TextBoxBorder";
            // 
            // txtBank
            // 
            this.txtBank.Border.Class = "TextBoxBorder";
            // 
            // labelX3
            // 
            this.labelX3.BackgroundStyle.Class = "";
            this.labelX3.Size = new System.Drawing.Size(44, 18);
            // 
            // btnRGSubmit
            // 
            this.btnRGSubmit.Location = new System.Drawing.Point(529, 31);
            // 
            // txtCur
            // 
            this.txtCur.Border.Class = "TextBoxBorder";
            // 
            // txtProductNo
            // 
            this.txtProductNo.Border.Class = "TextBoxBorder";
            // 
            // lblProductNo
            // 
            this.lblProductNo.BackgroundStyle.Class = "";
            this.lblProductNo.Size = new System.Drawing.Size(56, 18);
            // 
            // linkLabel1
            // 
            this.linkLabel1.Location = new System.Drawing.Point(434, 10);
            // 
            // groupPanel91
            // 
            this.groupPanel91.Size = new System.Drawing.Size(621, 81);
            this.groupPanel91.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel91.Style.BackColorGradientAngle = 90;
            this.groupPanel91.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel91.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel91.Style.BorderBottomWidth = 1;
            this.groupPanel91.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel91.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel91.Style.BorderLeftWidth = 1;
            this.groupPanel91.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel91.Style.BorderRightWidth = 1;
            this.groupPanel91.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel91.Style.BorderTopWidth = 1;
            this.groupPanel91.Style.Class = "";
            this.groupPanel91.Style.CornerDiameter = 4;
            this.groupPanel91.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel91.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel91.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel91.StyleMouseDown.Class = "";
            this.groupPanel91.StyleMouseOver.Class = "";
            // 
            // cmbDbAcct
            // 
            this.cmbDbAcct.Size = new System.Drawing.Size(432, 22);
            // 
            // labelAccNo
            // 
            this.labelAccNo.BackgroundStyle.Class = "";
            this.labelAccNo.Size = new System.Drawing.Size(56, 18);
            // 
            // btnAcctSeck
            // 
            this.btnAcctSeck.Location = new System.Drawing.Point(529, 13);
            // 
            // groupPanel2
            // 
            this.groupPanel2.Controls.Add(this.panelEx2);
            this.groupPanel2.Size = new System.Drawing.Size(624, 250);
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
            this.groupPanel2.Text = "可预约产品";
            this.groupPanel2.Controls.SetChildIndex(this.panelEx2, 0);
            this.groupPanel2.Controls.SetChildIndex(this.btnReport, 0);
            this.groupPanel2.Controls.SetChildIndex(this.btnImport, 0);
            this.groupPanel2.Controls.SetChildIndex(this.GroupPanelList, 0);
            // 
            // GroupPanelList
            // 
            this.GroupPanelList.Size = new System.Drawing.Size(618, 165);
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
            this.lstRecv.Size = new System.Drawing.Size(612, 159);
            // 
            // btnSubmit
            // 
            this.btnSubmit.Location = new System.Drawing.Point(542, 198);
            // 
            // ribbonClient
            // 
            this.ribbonClient.Size = new System.Drawing.Size(746, 499);
            this.ribbonClient.Style.Class = "RibbonClientPanel";
            this.ribbonClient.StyleMouseDown.Class = "";
            this.ribbonClient.StyleMouseOver.Class = "";
            // 
            // labelX5
            // 
            this.labelX5.AutoSize = true;
            this.labelX5.BackgroundStyle.Class = "";
            this.labelX5.Location = new System.Drawing.Point(34, 84);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(526, 18);
            this.labelX5.TabIndex = 74;
            this.labelX5.Text = "本单位已清楚知悉该产品相关风险，自愿购买该产品，并愿意承担由此造成的一切风险和后果。";
            this.labelX5.Visible = false;
            // 
            // panelEx2
            // 
            this.panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx2.Controls.Add(this.labelX6);
            this.panelEx2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEx2.Location = new System.Drawing.Point(0, 197);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(618, 29);
            this.panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.Style.BackColor1.Alpha = ((byte)(0));
            this.panelEx2.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.panelEx2.Style.BackColor2.Alpha = ((byte)(0));
            this.panelEx2.Style.BackColor2.Color = System.Drawing.Color.Transparent;
            this.panelEx2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.TabIndex = 11;
            // 
            // labelX6
            // 
            this.labelX6.AutoSize = true;
            this.labelX6.BackgroundStyle.Class = "";
            this.labelX6.Location = new System.Drawing.Point(15, 6);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(315, 18);
            this.labelX6.TabIndex = 75;
            this.labelX6.Text = "请在预约结束时间前及时完成认购，否则预约额度将失效";
            // 
            // FrmOrder
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(746, 499);
            this.Name = "FrmOrder";
            this.TabText = "认购预约";
            this.Text = "认购预约";
            this.Load += new System.EventHandler(this.FrmOrder_Load);
            this.groupPanelX.ResumeLayout(false);
            this.groupPanelX.PerformLayout();
            this.groupPanelY.ResumeLayout(false);
            this.groupPanelY.PerformLayout();
            this.groupPanel91.ResumeLayout(false);
            this.groupPanel91.PerformLayout();
            this.groupPanel2.ResumeLayout(false);
            this.GroupPanelList.ResumeLayout(false);
            this.ribbonClient.ResumeLayout(false);
            this.panelEx2.ResumeLayout(false);
            this.panelEx2.PerformLayout();
            this.ResumeLayout(false);

        }

        public DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.PanelEx panelEx2;
        public DevComponents.DotNetBar.LabelX labelX6;
    }
}
