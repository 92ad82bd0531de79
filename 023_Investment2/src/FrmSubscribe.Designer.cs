namespace Investment2
{
    partial class FrmSubscribe
    {
        private System.ComponentModel.IContainer components = null;
        public DevComponents.DotNetBar.LabelX labelX5;       
        public DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX5;
	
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
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.checkBoxX5 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            
            this.groupPanelX.SuspendLayout();
            this.groupPanelY.SuspendLayout();
            this.groupPanel91.SuspendLayout();
            this.groupPanel2.SuspendLayout();
            this.GroupPanelList.SuspendLayout();
            this.ribbonClient.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupPanelX
            // 
            this.groupPanelX.Controls.Add(this.checkBoxX5);
            this.groupPanelX.Controls.Add(this.labelX5);
            this.groupPanelX.Size = new System.Drawing.Size(806, 127);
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
            this.groupPanelX.Controls.SetChildIndex(this.lblProductNo, 0);
            this.groupPanelX.Controls.SetChildIndex(this.txtProductNo, 0);
            this.groupPanelX.Controls.SetChildIndex(this.labelX1, 0);
            this.groupPanelX.Controls.SetChildIndex(this.labelX2, 0);
            this.groupPanelX.Controls.SetChildIndex(this.ucmAmt, 0);
            this.groupPanelX.Controls.SetChildIndex(this.chkAccept, 0);
            this.groupPanelX.Controls.SetChildIndex(this.btnRGSubmit, 0);
            this.groupPanelX.Controls.SetChildIndex(this.txtCur, 0);
            this.groupPanelX.Controls.SetChildIndex(this.labelX5, 0);
            this.groupPanelX.Controls.SetChildIndex(this.checkBoxX5, 0);            
            // 
            // labelX2
            // 
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.Size = new System.Drawing.Size(31, 18);
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.Size = new System.Drawing.Size(31, 18);           
            // 
            // chkAccept
            // 
            this.chkAccept.BackgroundStyle.Class = "";
            this.chkAccept.Location = new System.Drawing.Point(15, 62);
            this.chkAccept.Size = new System.Drawing.Size(651, 18);
            this.chkAccept.Text = "本单位声明已通过示范金融公司（www.finance.example）阅读并接受所委托产品对应《产品说明书》及相关文件的全部";
            this.chkAccept.CheckedChanged += new System.EventHandler(this.chkAccept_CheckedChanged);
            // 
            // groupPanelY
            // 
            this.groupPanelY.Size = new System.Drawing.Size(806, 63);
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
            this.labelX4.Location = new System.Drawing.Point(15, 10);
            this.labelX4.Size = new System.Drawing.Size(56, 18);
            // 
            // txtCorpName
            // 
            this.txtCorpName.Border.Class = "TextBoxBorder";
            this.txtCorpName.Location = new System.Drawing.Point(77, 9);            
            // 
            // txtBank
            // 
            this.txtBank.Border.Class = "TextBoxBorder";
            this.txtBank.Location = new System.Drawing.Point(409, 9);
            // 
            // labelX3
            // 
            this.labelX3.BackgroundStyle.Class = "";
            this.labelX3.Location = new System.Drawing.Point(359, 10);
            this.labelX3.Size = new System.Drawing.Size(44, 18);
            // 
            // btnRGSubmit
            // 
            this.btnRGSubmit.Location = new System.Drawing.Point(706, 62);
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
            // groupPanel91
            // 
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
            this.cmbDbAcct.Size = new System.Drawing.Size(618, 22);
            // 
            // labelAccNo
            // 
            this.labelAccNo.BackgroundStyle.Class = "";
            this.labelAccNo.Size = new System.Drawing.Size(56, 18);
            // 
            // btnAcctSeck
            // 
            this.btnAcctSeck.Location = new System.Drawing.Point(706, 13);
            // 
            // groupPanel2
            // 
            this.groupPanel2.Location = new System.Drawing.Point(10, 166);
            this.groupPanel2.Size = new System.Drawing.Size(806, 258);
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
            this.GroupPanelList.Size = new System.Drawing.Size(800, 202);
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
            this.lstRecv.Size = new System.Drawing.Size(794, 196);
            // 
            // btnSubmit
            // 
            this.btnSubmit.Location = new System.Drawing.Point(719, 191);
            // 
            // ribbonClient
            // 
            this.ribbonClient.Size = new System.Drawing.Size(828, 576);
            this.ribbonClient.Style.Class = "RibbonClientPanel";
            this.ribbonClient.StyleMouseDown.Class = "";
            this.ribbonClient.StyleMouseOver.Class = "";                       
            // 
            // labelX5
            // 
            this.labelX5.AutoSize = true;
            this.labelX5.BackgroundStyle.Class = "";
            this.labelX5.Location = new System.Drawing.Point(34, 81);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(563, 18);
            this.labelX5.TabIndex = 81;
            this.labelX5.Text = "内容，本单位已清楚知悉该产品相关风险，自愿购买该产品，并愿意承担由此造成的一切风险和后果。";
            // 
            // checkBoxX5
            // 
            this.checkBoxX5.AutoSize = true;
            this.checkBoxX5.BackgroundStyle.Class = "";
            this.checkBoxX5.Location = new System.Drawing.Point(584, 4);
            this.checkBoxX5.Name = "checkBoxX5";
            this.checkBoxX5.Size = new System.Drawing.Size(162, 18);
            this.checkBoxX5.TabIndex = 84;
            this.checkBoxX5.Text = "该笔交易是否已预约额度";
            // 
            // FrmSubscribe
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(828, 576);
            this.Name = "FrmSubscribe";
            this.Load += new System.EventHandler(this.FrmSubscribe_Load);
            this.groupPanelX.ResumeLayout(false);
            this.groupPanelX.PerformLayout();
            this.groupPanelY.ResumeLayout(false);
            this.groupPanelY.PerformLayout();
            this.groupPanel91.ResumeLayout(false);
            this.groupPanel91.PerformLayout();
            this.groupPanel2.ResumeLayout(false);
            this.GroupPanelList.ResumeLayout(false);
            this.ribbonClient.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }

}
