namespace ForeignCur
{
	partial class FrmQryCleanBillColl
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
            this.groupPanel1.SuspendLayout();
            this.ribbonClient.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupPanel1
            // 
            this.groupPanel1.Size = new System.Drawing.Size(764, 212);
            // 
            // 
            // 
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
            this.groupPanel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel1.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedText;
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
            // groupPanel2
            // 
            this.groupPanel2.Size = new System.Drawing.Size(764, 300);
            // 
            // 
            // 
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
            this.groupPanel2.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel2.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedText;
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
            // ucSDDetail
            // 
            this.ucSDDetail.Size = new System.Drawing.Size(752, 93);
            // 
            // ucSDSimple
            // 
            this.ucSDSimple.Size = new System.Drawing.Size(752, 120);
            // 
            // btnQryDetail
            // 
            this.btnQryDetail.Location = new System.Drawing.Point(636, 3);
            // 
            // OpCode
            // 
            // 
            // 
            // 
            this.OpCode.Border.Class = "TextBoxBorder";
            this.OpCode.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            // 
            // labelX4
            // 
            // 
            // 
            // 
            this.labelX4.BackgroundStyle.Class = "";
            this.labelX4.Location = new System.Drawing.Point(363, 68);
            this.labelX4.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.labelX4.Size = new System.Drawing.Size(56, 18);
            this.labelX4.Text = "托收币种";
            // 
            // labelX1
            // 
            // 
            // 
            // 
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.Location = new System.Drawing.Point(32, 68);
            this.labelX1.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.labelX1.Size = new System.Drawing.Size(81, 18);
            this.labelX1.Text = "托收业务编码";
            // 
            // labTradeBank
            // 
            // 
            // 
            // 
            this.labTradeBank.BackgroundStyle.Class = "";
            this.labTradeBank.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.labTradeBank.Size = new System.Drawing.Size(56, 18);
            // 
            // labelX3
            // 
            // 
            // 
            // 
            this.labelX3.BackgroundStyle.Class = "";
            this.labelX3.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.labelX3.Size = new System.Drawing.Size(19, 18);
            // 
            // labelX2
            // 
            // 
            // 
            // 
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.labelX2.Size = new System.Drawing.Size(56, 18);
            // 
            // lblCorpNo
            // 
            // 
            // 
            // 
            this.lblCorpNo.BackgroundStyle.Class = "";
            this.lblCorpNo.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.lblCorpNo.Size = new System.Drawing.Size(56, 18);
            // 
            // labelX6
            // 
            // 
            // 
            // 
            this.labelX6.BackgroundStyle.Class = "";
            this.labelX6.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.labelX6.Size = new System.Drawing.Size(31, 18);
            // 
            // labelX5
            // 
            // 
            // 
            // 
            this.labelX5.BackgroundStyle.Class = "";
            this.labelX5.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.labelX5.Size = new System.Drawing.Size(56, 18);
            // 
            // labelX7
            // 
            // 
            // 
            // 
            this.labelX7.BackgroundStyle.Class = "";
            this.labelX7.Size = new System.Drawing.Size(56, 18);
            // 
            // btnAcctSeck
            // 
            this.btnAcctSeck.Location = new System.Drawing.Point(643, 6);
            // 
            // labelAccNo
            // 
            // 
            // 
            // 
            this.labelAccNo.BackgroundStyle.Class = "";
            this.labelAccNo.Size = new System.Drawing.Size(56, 18);
            // 
            // btnSubmit
            // 
            this.btnSubmit.Location = new System.Drawing.Point(656, 68);
            // 
            // ribbonClient
            // 
            this.ribbonClient.Size = new System.Drawing.Size(820, 515);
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
            // 
            // FrmQryCleanBillColl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(820, 515);
            this.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.Name = "FrmQryCleanBillColl";
            this.TabText = "光票托收查询";
            this.Text = "光票托收查询";
            this.Load += new System.EventHandler(this.FrmQryCleanBillColl_Load);
            this.groupPanel1.ResumeLayout(false);
            this.groupPanel1.PerformLayout();
            this.ribbonClient.ResumeLayout(false);
            this.ResumeLayout(false);

		}

		#endregion
	}
}
