namespace SubElledorTrade
{
    partial class FrmBusiCard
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
            this.tbxFY = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.groupPanel2.SuspendLayout();
            this.panelEx2.SuspendLayout();
            this.panelEx1.SuspendLayout();
            this.groupPanel1.SuspendLayout();
            this.ribbonClient.SuspendLayout();
            this.SuspendLayout();
            // groupPanel2
            this.groupPanel2.Size = new System.Drawing.Size(838, 338);
            this.groupPanel2.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
            this.groupPanel2.Style.BackColorGradientAngle = 90;
            this.groupPanel2.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
            this.groupPanel2.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderBottomWidth = 1;
            this.groupPanel2.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBorder;
            this.groupPanel2.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderLeftWidth = 1;
            this.groupPanel2.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderRightWidth = 1;
            this.groupPanel2.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderTopWidth = 1;
            this.groupPanel2.Style.Class = "";
            this.groupPanel2.Style.CornerDiameter = 4;
            this.groupPanel2.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel2.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedText;
            this.groupPanel2.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel2.StyleMouseDown.Class = "";
            this.groupPanel2.StyleMouseOver.Class = "";
            this.groupPanel2.Text = "收款方信息列表";
            // btnImport
            this.btnImport.Location = new System.Drawing.Point(730, 4);
            // lblTotal
            this.lblTotal.BackgroundStyle.Class = "";
            this.lblTotal.Size = new System.Drawing.Size(81, 18);
            // lblNum
            this.lblNum.BackgroundStyle.Class = "";
            this.lblNum.Size = new System.Drawing.Size(62, 18);
            // buttonX1
            this.buttonX1.Location = new System.Drawing.Point(631, 4);
            // linkLabel1
            this.linkLabel1.Location = new System.Drawing.Point(529, 11);
            // groupPanel3
            this.groupPanel3.Size = new System.Drawing.Size(832, 230);
            this.groupPanel3.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
            this.groupPanel3.Style.BackColorGradientAngle = 90;
            this.groupPanel3.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
            this.groupPanel3.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel3.Style.BorderBottomWidth = 1;
            this.groupPanel3.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBorder;
            this.groupPanel3.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel3.Style.BorderLeftWidth = 1;
            this.groupPanel3.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel3.Style.BorderRightWidth = 1;
            this.groupPanel3.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel3.Style.BorderTopWidth = 1;
            this.groupPanel3.Style.Class = "";
            this.groupPanel3.Style.CornerDiameter = 4;
            this.groupPanel3.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel3.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel3.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedText;
            this.groupPanel3.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel3.StyleMouseDown.Class = "";
            this.groupPanel3.StyleMouseOver.Class = "";
            // btnSubmit2
            this.btnSubmit2.Location = new System.Drawing.Point(767, 17);
            // panelEx2
            this.panelEx2.Controls.Add(this.tbxFY);
            this.panelEx2.Controls.Add(this.labelX1);
            this.panelEx2.Location = new System.Drawing.Point(0, 265);
            this.panelEx2.Size = new System.Drawing.Size(832, 49);
            this.panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.Style.BackColor1.Alpha = ((byte)(0));
            this.panelEx2.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.panelEx2.Style.BackColor2.Alpha = ((byte)(0));
            this.panelEx2.Style.BackColor2.Color = System.Drawing.Color.Transparent;
            this.panelEx2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBorder;
            this.panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedText;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.Controls.SetChildIndex(this.labelX1, 0);
            this.panelEx2.Controls.SetChildIndex(this.tbxFY, 0);
            this.panelEx2.Controls.SetChildIndex(this.btnSubmit2, 0);
            this.panelEx2.Controls.SetChildIndex(this.lblNum, 0);
            this.panelEx2.Controls.SetChildIndex(this.lblTotal, 0);
            // panelEx1
            this.panelEx1.Size = new System.Drawing.Size(832, 35);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.Alpha = ((byte)(0));
            this.panelEx1.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.panelEx1.Style.BackColor2.Alpha = ((byte)(0));
            this.panelEx1.Style.BackColor2.Color = System.Drawing.Color.Transparent;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedText;
            this.panelEx1.Style.GradientAngle = 90;
            // chkLogAcctNo
            this.chkLogAcctNo.BackgroundStyle.Class = "";
            this.chkLogAcctNo.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.chkLogAcctNo.Visible = false;
            // chkLogAcctYes
            this.chkLogAcctYes.BackgroundStyle.Class = "";
            this.chkLogAcctYes.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.chkLogAcctYes.Visible = false;
            // labelLogAcct
            this.labelLogAcct.BackgroundStyle.Class = "";
            this.labelLogAcct.Size = new System.Drawing.Size(56, 18);
            this.labelLogAcct.Visible = false;
            // labelAccNo
            this.labelAccNo.BackgroundStyle.Class = "";
            this.labelAccNo.Size = new System.Drawing.Size(68, 18);
            // btnAcctSeck
            this.btnAcctSeck.Location = new System.Drawing.Point(770, 13);
            // labelLogAcctNo
            this.labelLogAcctNo.BackgroundStyle.Class = "";
            this.labelLogAcctNo.Size = new System.Drawing.Size(81, 18);
            this.labelLogAcctNo.Visible = false;
            // btnLogAcctSeck
            this.btnLogAcctSeck.Location = new System.Drawing.Point(770, 80);
            this.btnLogAcctSeck.Visible = false;
            // cmbDbAcct
            this.cmbDbAcct.Size = new System.Drawing.Size(654, 23);
            // TxtLogAcct
            this.TxtLogAcct.Border.Class = "TextBoxBorder";
            this.TxtLogAcct.Size = new System.Drawing.Size(654, 21);
            this.TxtLogAcct.Visible = false;
            // groupPanel1
            this.groupPanel1.Size = new System.Drawing.Size(838, 147);
            this.groupPanel1.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
            this.groupPanel1.Style.BackColorGradientAngle = 90;
            this.groupPanel1.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
            this.groupPanel1.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderBottomWidth = 1;
            this.groupPanel1.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBorder;
            this.groupPanel1.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderLeftWidth = 1;
            this.groupPanel1.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderRightWidth = 1;
            this.groupPanel1.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderTopWidth = 1;
            this.groupPanel1.Style.Class = "";
            this.groupPanel1.Style.CornerDiameter = 4;
            this.groupPanel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel1.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedText;
            this.groupPanel1.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel1.StyleMouseDown.Class = "";
            this.groupPanel1.StyleMouseOver.Class = "";
            // TxtLogAcctName
            this.TxtLogAcctName.Border.Class = "TextBoxBorder";
            this.TxtLogAcctName.Size = new System.Drawing.Size(654, 21);
            this.TxtLogAcctName.Visible = false;
            // labelX111
            this.labelX111.BackgroundStyle.Class = "";
            this.labelX111.Size = new System.Drawing.Size(56, 18);
            this.labelX111.Visible = false;
            // btnSubmit
            this.btnSubmit.Location = new System.Drawing.Point(671, 318);
            // ribbonClient
            this.ribbonClient.Size = new System.Drawing.Size(860, 515);
            this.ribbonClient.Style.Class = "RibbonClientPanel";
            this.ribbonClient.StyleMouseDown.Class = "";
            this.ribbonClient.StyleMouseOver.Class = "";
            // tbxFY
            this.tbxFY.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbxFY.Border.Class = "TextBoxBorder";
            this.tbxFY.Location = new System.Drawing.Point(365, 17);
            this.tbxFY.Name = "tbxFY";
            this.tbxFY.Size = new System.Drawing.Size(343, 21);
            this.tbxFY.TabIndex = 12;
            // labelX1
            this.labelX1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.Location = new System.Drawing.Point(317, 17);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(42, 23);
            this.labelX1.TabIndex = 13;
            this.labelX1.Text = "附言";
            // FrmBusiCard
            this.ClientSize = new System.Drawing.Size(860, 515);
            this.Name = "FrmBusiCard";
            this.TabText = "公务卡报销";
            this.Text = "公务卡报销";
            this.Load += new System.EventHandler(this.FrmBusiCard_Load);
            this.groupPanel2.ResumeLayout(false);
            this.panelEx2.ResumeLayout(false);
            this.panelEx2.PerformLayout();
            this.panelEx1.ResumeLayout(false);
            this.panelEx1.PerformLayout();
            this.groupPanel1.ResumeLayout(false);
            this.groupPanel1.PerformLayout();
            this.ribbonClient.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private DevComponents.DotNetBar.Controls.TextBoxX tbxFY;
        private DevComponents.DotNetBar.LabelX labelX1;
    }
}
