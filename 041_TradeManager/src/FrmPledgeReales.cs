/*
 * Runs a pledge release application form built on the shared ticket form. The main query adds the
 * pledgor account and a pledge application date range. A separate CQRT19 query, started by the
 * query button, fetches the pledgor details for the selected result row and fills the read-only
 * pledgor fields. The multi-transaction package then sends those pledgor fields, the pledgee
 * fields and the debit account. Init runs on Load and must precede the query button, because it
 * creates the CQRT19 strategy object.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using pubField;
using PubControl;
using TransStrategy;
using TradeManager.Properties;

namespace TradeManager 
{
	/// <summary>
	/// 质押解除
	/// </summary>
	public class FrmPledgeReales : FrmTicketBaseInfo
	{
		// 出质人类别
		public UCcombox ucCbTyp;
		public DevComponents.DotNetBar.LabelX labelX8;
		public DevComponents.DotNetBar.Controls.TextBoxX txtCbOrgCode;
		public DevComponents.DotNetBar.LabelX labelX13;
		public DevComponents.DotNetBar.Controls.TextBoxX txtCbConBnkNam;
		public DevComponents.DotNetBar.LabelX labelX14;
		public DevComponents.DotNetBar.Controls.TextBoxX txtCbConBnk;
		public DevComponents.DotNetBar.LabelX labelX15;
		/// <summary>
		/// Starts the CQRT19 pledgor lookup for the row currently selected in lstRecv; see
		/// btnQry_Click.
		/// </summary>
		private DevComponents.DotNetBar.ButtonX btnQry;
		
		private DevComponents.DotNetBar.LabelX labelX16;
		/// <summary>
		/// Required by CheckData, and sent trimmed in the main query package.
		/// </summary>
		private DevComponents.DotNetBar.Controls.TextBoxX txtCpsrAccNo;
		public System.Windows.Forms.DateTimePicker dtCztnDatTo;
		public DevComponents.DotNetBar.LabelX labelX17;
		public DevComponents.DotNetBar.LabelX labelX18;
		/// <summary>
		/// The constructor replaces the designer value with a date one year before today; sent as
		/// yyyy-MM-dd.
		/// </summary>
		public System.Windows.Forms.DateTimePicker dtCztnDatFr;
		public DevComponents.DotNetBar.LabelX labelX19;
		/// <summary>
		/// 交易对象
		/// </summary>
		public TransStrategy.TransStrategyClass TCQRT19;

		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Disposes the designer container only on an explicit Dispose, not during
			// finalization.
			if( disposing && (components != null) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows 窗体设计器生成的代码

		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
			this.ucCbTyp = new PubControl.UCcombox();
			this.labelX8 = new DevComponents.DotNetBar.LabelX();
			this.txtCbOrgCode = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.labelX13 = new DevComponents.DotNetBar.LabelX();
			this.txtCbConBnkNam = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.labelX14 = new DevComponents.DotNetBar.LabelX();
			this.txtCbConBnk = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.labelX15 = new DevComponents.DotNetBar.LabelX();
			this.btnQry = new DevComponents.DotNetBar.ButtonX();
			this.labelX16 = new DevComponents.DotNetBar.LabelX();
			this.txtCpsrAccNo = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.dtCztnDatTo = new System.Windows.Forms.DateTimePicker();
			this.labelX17 = new DevComponents.DotNetBar.LabelX();
			this.labelX18 = new DevComponents.DotNetBar.LabelX();
			this.dtCztnDatFr = new System.Windows.Forms.DateTimePicker();
			this.labelX19 = new DevComponents.DotNetBar.LabelX();
			this.groupPanel5.SuspendLayout();
			this.groupPanel7.SuspendLayout();
			this.groupPanel2.SuspendLayout();
			this.GroupPanelList.SuspendLayout();
			this.groupPanel1.SuspendLayout();
			this.ribbonClient.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupPanel5
			// 
			this.groupPanel5.Controls.Add(this.txtCbConBnkNam);
			this.groupPanel5.Controls.Add(this.labelX14);
			this.groupPanel5.Controls.Add(this.txtCbConBnk);
			this.groupPanel5.Controls.Add(this.labelX15);
			this.groupPanel5.Controls.Add(this.txtCbOrgCode);
			this.groupPanel5.Controls.Add(this.labelX13);
			this.groupPanel5.Controls.Add(this.ucCbTyp);
			this.groupPanel5.Controls.Add(this.labelX8);
			this.groupPanel5.Location = new System.Drawing.Point(12, 607);
			this.groupPanel5.Size = new System.Drawing.Size(781, 155);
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
			this.groupPanel5.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
			this.groupPanel5.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
			this.groupPanel5.StyleMouseDown.Class = "";
			this.groupPanel5.StyleMouseOver.Class = "";
			this.groupPanel5.Text = "出质人信息";
			this.groupPanel5.Controls.SetChildIndex(this.labelX32, 0);
			this.groupPanel5.Controls.SetChildIndex(this.txtCbOpBnk, 0);
			this.groupPanel5.Controls.SetChildIndex(this.labelX31, 0);
			this.groupPanel5.Controls.SetChildIndex(this.txtCbOpBnkNam, 0);
			this.groupPanel5.Controls.SetChildIndex(this.labelX26, 0);
			this.groupPanel5.Controls.SetChildIndex(this.ucCrProv, 0);
			this.groupPanel5.Controls.SetChildIndex(this.txtCrAccNo, 0);
			this.groupPanel5.Controls.SetChildIndex(this.labelX11, 0);
			this.groupPanel5.Controls.SetChildIndex(this.txtCbNam, 0);
			this.groupPanel5.Controls.SetChildIndex(this.labelX8, 0);
			this.groupPanel5.Controls.SetChildIndex(this.ucCbTyp, 0);
			this.groupPanel5.Controls.SetChildIndex(this.labelX13, 0);
			this.groupPanel5.Controls.SetChildIndex(this.txtCbOrgCode, 0);
			this.groupPanel5.Controls.SetChildIndex(this.labelX15, 0);
			this.groupPanel5.Controls.SetChildIndex(this.txtCbConBnk, 0);
			this.groupPanel5.Controls.SetChildIndex(this.labelX14, 0);
			this.groupPanel5.Controls.SetChildIndex(this.txtCbConBnkNam, 0);
			// 
			// labelX26
			// 
			this.labelX26.BackgroundStyle.Class = "";
			this.labelX26.Size = new System.Drawing.Size(31, 18);
			this.labelX26.Text = "账号";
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
			this.labelX32.Size = new System.Drawing.Size(68, 18);
			this.labelX32.Text = "开户行行号";
			// 
			// groupPanel7
			// 
			this.groupPanel7.Location = new System.Drawing.Point(12, 768);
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
			this.groupPanel7.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
			this.groupPanel7.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
			this.groupPanel7.StyleMouseDown.Class = "";
			this.groupPanel7.StyleMouseOver.Class = "";
			this.groupPanel7.Text = "质权人信息";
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
			// txtNote
			// 
			this.txtNote.Border.Class = "TextBoxBorder";
			// 
			// labelX35
			// 
			this.labelX35.BackgroundStyle.Class = "";
			this.labelX35.Size = new System.Drawing.Size(31, 18);
			// 
			// txtCbNam
			// 
			this.txtCbNam.Border.Class = "TextBoxBorder";
			this.txtCbNam.Location = new System.Drawing.Point(490, 39);
			this.txtCbNam.Size = new System.Drawing.Size(252, 21);
			// 
			// labelX11
			// 
			this.labelX11.BackgroundStyle.Class = "";
			this.labelX11.Location = new System.Drawing.Point(452, 42);
			this.labelX11.Size = new System.Drawing.Size(31, 18);
			this.labelX11.Text = "名称";
			// 
			// txtCrAccNo
			// 
			this.txtCrAccNo.Border.Class = "TextBoxBorder";
			this.txtCrAccNo.Location = new System.Drawing.Point(143, 7);
			this.txtCrAccNo.Size = new System.Drawing.Size(250, 21);
			// 
			// ucCrProv
			// 
			this.ucCrProv.Visible = false;
			// 
			// checkBoxX1
			// 
			this.checkBoxX1.BackgroundStyle.Class = "";
			this.checkBoxX1.Location = new System.Drawing.Point(21, 205);
			// 
			// labelX781
			// 
			this.labelX781.BackgroundStyle.Class = "";
			this.labelX781.Location = new System.Drawing.Point(586, 197);
			this.labelX781.Size = new System.Drawing.Size(68, 18);
			// 
			// lblSelectedAmount
			// 
			this.lblSelectedAmount.BackgroundStyle.Class = "";
			this.lblSelectedAmount.Location = new System.Drawing.Point(668, 198);
			this.lblSelectedAmount.Size = new System.Drawing.Size(62, 16);
			// 
			// groupPanel2
			// 
			this.groupPanel2.Controls.Add(this.labelX19);
			this.groupPanel2.Controls.Add(this.btnQry);
			this.groupPanel2.Location = new System.Drawing.Point(12, 342);
			this.groupPanel2.Size = new System.Drawing.Size(781, 259);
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
			this.groupPanel2.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
			this.groupPanel2.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
			this.groupPanel2.StyleMouseDown.Class = "";
			this.groupPanel2.StyleMouseOver.Class = "";
			this.groupPanel2.Controls.SetChildIndex(this.lblSelectedAmount, 0);
			this.groupPanel2.Controls.SetChildIndex(this.labelX781, 0);
			this.groupPanel2.Controls.SetChildIndex(this.checkBoxX1, 0);
			this.groupPanel2.Controls.SetChildIndex(this.btnQry, 0);
			this.groupPanel2.Controls.SetChildIndex(this.GroupPanelList, 0);
			this.groupPanel2.Controls.SetChildIndex(this.labelX19, 0);
			// 
			// GroupPanelList
			// 
			this.GroupPanelList.Size = new System.Drawing.Size(775, 185);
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
			this.GroupPanelList.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
			this.GroupPanelList.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
			this.GroupPanelList.StyleMouseDown.Class = "";
			this.GroupPanelList.StyleMouseOver.Class = "";
			// 
			// groupPanel1
			// 
			this.groupPanel1.Controls.Add(this.dtCztnDatTo);
			this.groupPanel1.Controls.Add(this.labelX17);
			this.groupPanel1.Controls.Add(this.labelX18);
			this.groupPanel1.Controls.Add(this.dtCztnDatFr);
			this.groupPanel1.Controls.Add(this.labelX16);
			this.groupPanel1.Controls.Add(this.txtCpsrAccNo);
			this.groupPanel1.Size = new System.Drawing.Size(781, 324);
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
			this.groupPanel1.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
			this.groupPanel1.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
			this.groupPanel1.StyleMouseDown.Class = "";
			this.groupPanel1.StyleMouseOver.Class = "";
			this.groupPanel1.Text = "质押解除查询";
			this.groupPanel1.Controls.SetChildIndex(this.txtCpsrAccNo, 0);
			this.groupPanel1.Controls.SetChildIndex(this.labelX16, 0);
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
			this.groupPanel1.Controls.SetChildIndex(this.ucBillType, 0);
			this.groupPanel1.Controls.SetChildIndex(this.labelX90, 0);
			this.groupPanel1.Controls.SetChildIndex(this.txtIssAmtTo, 0);
			this.groupPanel1.Controls.SetChildIndex(this.dtCztnDatFr, 0);
			this.groupPanel1.Controls.SetChildIndex(this.labelX18, 0);
			this.groupPanel1.Controls.SetChildIndex(this.labelX17, 0);
			this.groupPanel1.Controls.SetChildIndex(this.dtCztnDatTo, 0);
			// 
			// txtIssAmtFr
			// 
			this.txtIssAmtFr.Location = new System.Drawing.Point(143, 175);
			// 
			// labelAmt
			// 
			this.labelAmt.BackgroundStyle.Class = "";
			this.labelAmt.Location = new System.Drawing.Point(49, 178);
			this.labelAmt.Size = new System.Drawing.Size(81, 18);
			// 
			// txtToNam
			// 
			this.txtToNam.Border.Class = "TextBoxBorder";
			this.txtToNam.Location = new System.Drawing.Point(143, 254);
			// 
			// labelX5
			// 
			this.labelX5.BackgroundStyle.Class = "";
			this.labelX5.Location = new System.Drawing.Point(62, 257);
			this.labelX5.Size = new System.Drawing.Size(68, 18);
			// 
			// dtDueDatTo
			// 
			this.dtDueDatTo.Location = new System.Drawing.Point(492, 121);
			// 
			// labelX3
			// 
			this.labelX3.BackgroundStyle.Class = "";
			this.labelX3.Location = new System.Drawing.Point(405, 123);
			this.labelX3.Size = new System.Drawing.Size(81, 18);
			// 
			// labelX4
			// 
			this.labelX4.BackgroundStyle.Class = "";
			this.labelX4.Location = new System.Drawing.Point(49, 123);
			this.labelX4.Size = new System.Drawing.Size(81, 18);
			// 
			// dtDueDatFr
			// 
			this.dtDueDatFr.Location = new System.Drawing.Point(143, 121);
			// 
			// txtEndDate
			// 
			this.txtEndDate.Location = new System.Drawing.Point(492, 95);
			// 
			// labelX2
			// 
			this.labelX2.BackgroundStyle.Class = "";
			this.labelX2.Location = new System.Drawing.Point(405, 97);
			this.labelX2.Size = new System.Drawing.Size(81, 18);
			// 
			// labelX1
			// 
			this.labelX1.BackgroundStyle.Class = "";
			this.labelX1.Location = new System.Drawing.Point(49, 97);
			this.labelX1.Size = new System.Drawing.Size(81, 18);
			// 
			// txtStartDate
			// 
			this.txtStartDate.Location = new System.Drawing.Point(143, 95);
			// 
			// labelAccNo
			// 
			this.labelAccNo.BackgroundStyle.Class = "";
			this.labelAccNo.Location = new System.Drawing.Point(56, 14);
			this.labelAccNo.Size = new System.Drawing.Size(74, 18);
			this.labelAccNo.Text = "质权人账号*";
			// 
			// txtAcepNam
			// 
			this.txtAcepNam.Border.Class = "TextBoxBorder";
			this.txtAcepNam.Location = new System.Drawing.Point(492, 228);
			// 
			// labelX6
			// 
			this.labelX6.BackgroundStyle.Class = "";
			this.labelX6.Location = new System.Drawing.Point(418, 231);
			this.labelX6.Size = new System.Drawing.Size(68, 18);
			// 
			// txtFrNam
			// 
			this.txtFrNam.Border.Class = "TextBoxBorder";
			this.txtFrNam.Location = new System.Drawing.Point(143, 228);
			// 
			// labelX7
			// 
			this.labelX7.BackgroundStyle.Class = "";
			this.labelX7.Location = new System.Drawing.Point(62, 231);
			this.labelX7.Size = new System.Drawing.Size(68, 18);
			// 
			// txtInNb
			// 
			this.txtInNb.Border.Class = "TextBoxBorder";
			this.txtInNb.Location = new System.Drawing.Point(492, 67);
			// 
			// labelX9
			// 
			this.labelX9.BackgroundStyle.Class = "";
			this.labelX9.Location = new System.Drawing.Point(430, 70);
			this.labelX9.Size = new System.Drawing.Size(56, 18);
			// 
			// labelX10
			// 
			this.labelX10.BackgroundStyle.Class = "";
			this.labelX10.Location = new System.Drawing.Point(68, 70);
			this.labelX10.Size = new System.Drawing.Size(62, 18);
			// 
			// labelX90
			// 
			this.labelX90.BackgroundStyle.Class = "";
			this.labelX90.Location = new System.Drawing.Point(49, 205);
			this.labelX90.Size = new System.Drawing.Size(81, 18);
			// 
			// txtIssAmtTo
			// 
			this.txtIssAmtTo.Location = new System.Drawing.Point(143, 202);
			// 
			// ucBillType
			// 
			this.ucBillType.Location = new System.Drawing.Point(143, 67);
			// 
			// btnSubmit
			// 
			this.btnSubmit.Location = new System.Drawing.Point(682, 293);
			// 
			// ribbonClient
			// 
			this.ribbonClient.Style.Class = "RibbonClientPanel";
			this.ribbonClient.StyleMouseDown.Class = "";
			this.ribbonClient.StyleMouseOver.Class = "";
			// 
			// ucCbTyp
			// 
			this.ucCbTyp.DictIndex = 214;
			this.ucCbTyp.DisplayMember = "Text";
			this.ucCbTyp.DispMode = 0;
			this.ucCbTyp.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.ucCbTyp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ucCbTyp.DropDownStype = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ucCbTyp.FormattingEnabled = true;
			this.ucCbTyp.InitValue = "";
			this.ucCbTyp.ItemHeight = 17;
			this.ucCbTyp.Location = new System.Drawing.Point(490, 7);
			this.ucCbTyp.Name = "ucCbTyp";
			this.ucCbTyp.Size = new System.Drawing.Size(121, 23);
			this.ucCbTyp.Sorted = true;
			this.ucCbTyp.TabIndex = 118;
			// 
			// labelX8
			// 
			// 
			// 
			// 
			this.labelX8.BackgroundStyle.Class = "";
			this.labelX8.AutoSize = true;
			this.labelX8.Location = new System.Drawing.Point(453, 10);
			this.labelX8.Name = "labelX8";
			this.labelX8.Size = new System.Drawing.Size(31, 18);
			this.labelX8.TabIndex = 117;
			this.labelX8.Text = "类别";
			// 
			// txtCbOrgCode
			// 
			this.txtCbOrgCode.Border.Class = "TextBoxBorder";
			this.txtCbOrgCode.ImeMode = System.Windows.Forms.ImeMode.On;
			this.txtCbOrgCode.Location = new System.Drawing.Point(142, 39);
			this.txtCbOrgCode.MaxLength = 34;
			this.txtCbOrgCode.Name = "txtCbOrgCode";
			this.txtCbOrgCode.ReadOnly = true;
			this.txtCbOrgCode.Size = new System.Drawing.Size(251, 21);
			this.txtCbOrgCode.TabIndex = 120;
			// 
			// labelX13
			// 
			this.labelX13.AutoSize = true;
			// 
			// 
			// 
			this.labelX13.BackgroundStyle.Class = "";
			this.labelX13.Location = new System.Drawing.Point(53, 42);
			this.labelX13.Name = "labelX13";
			this.labelX13.Size = new System.Drawing.Size(81, 18);
			this.labelX13.TabIndex = 119;
			this.labelX13.Text = "组织机构代码";
			// 
			// txtCbConBnkNam
			// 
			this.txtCbConBnkNam.Border.Class = "TextBoxBorder";
			this.txtCbConBnkNam.ImeMode = System.Windows.Forms.ImeMode.On;
			this.txtCbConBnkNam.Location = new System.Drawing.Point(490, 98);
			this.txtCbConBnkNam.MaxLength = 34;
			this.txtCbConBnkNam.Name = "txtCbConBnkNam";
			this.txtCbConBnkNam.ReadOnly = true;
			this.txtCbConBnkNam.Size = new System.Drawing.Size(252, 21);
			this.txtCbConBnkNam.TabIndex = 124;
			// 
			// labelX14
			// 
			this.labelX14.AutoSize = true;
			// 
			// 
			// 
			this.labelX14.BackgroundStyle.Class = "";
			this.labelX14.Location = new System.Drawing.Point(416, 101);
			this.labelX14.Name = "labelX14";
			this.labelX14.Size = new System.Drawing.Size(68, 18);
			this.labelX14.TabIndex = 123;
			this.labelX14.Text = "承接行名称";
			// 
			// txtCbConBnk
			// 
			this.txtCbConBnk.Border.Class = "TextBoxBorder";
			this.txtCbConBnk.ImeMode = System.Windows.Forms.ImeMode.On;
			this.txtCbConBnk.Location = new System.Drawing.Point(143, 98);
			this.txtCbConBnk.MaxLength = 34;
			this.txtCbConBnk.Name = "txtCbConBnk";
			this.txtCbConBnk.ReadOnly = true;
			this.txtCbConBnk.Size = new System.Drawing.Size(250, 21);
			this.txtCbConBnk.TabIndex = 122;
			// 
			// labelX15
			// 
			this.labelX15.AutoSize = true;
			// 
			// 
			// 
			this.labelX15.BackgroundStyle.Class = "";
			this.labelX15.Location = new System.Drawing.Point(67, 101);
			this.labelX15.Name = "labelX15";
			this.labelX15.Size = new System.Drawing.Size(68, 18);
			this.labelX15.TabIndex = 121;
			this.labelX15.Text = "承接行行号";
			// 
			// btnQry
			// 
			this.btnQry.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnQry.Location = new System.Drawing.Point(667, 206);
			this.btnQry.Name = "btnQry";
			this.btnQry.Size = new System.Drawing.Size(75, 23);
			this.btnQry.TabIndex = 14;
			this.btnQry.Text = "查询";
			this.btnQry.Click += new System.EventHandler(this.btnQry_Click);
			// 
			// labelX16
			// 
			this.labelX16.AutoSize = true;
			// 
			// 
			// 
			this.labelX16.BackgroundStyle.Class = "";
			this.labelX16.Location = new System.Drawing.Point(56, 42);
			this.labelX16.Name = "labelX16";
			this.labelX16.Size = new System.Drawing.Size(74, 18);
			this.labelX16.TabIndex = 112;
			this.labelX16.Text = "出质人账号*";
			// 
			// txtCpsrAccNo
			// 
			this.txtCpsrAccNo.Border.Class = "TextBoxBorder";
			this.txtCpsrAccNo.Location = new System.Drawing.Point(143, 40);
			this.txtCpsrAccNo.Name = "txtCpsrAccNo";
			this.txtCpsrAccNo.Size = new System.Drawing.Size(516, 21);
			this.txtCpsrAccNo.TabIndex = 113;
			// 
			// dtCztnDatTo
			// 
			this.dtCztnDatTo.Location = new System.Drawing.Point(493, 148);
			this.dtCztnDatTo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.dtCztnDatTo.Name = "dtCztnDatTo";
			this.dtCztnDatTo.Size = new System.Drawing.Size(250, 21);
			this.dtCztnDatTo.TabIndex = 117;
			// 
			// labelX17
			// 
			this.labelX17.AutoSize = true;
			this.labelX17.BackColor = System.Drawing.Color.Transparent;
			// 
			// 
			// 
			this.labelX17.BackgroundStyle.Class = "";
			this.labelX17.Location = new System.Drawing.Point(467, 150);
			this.labelX17.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.labelX17.Name = "labelX17";
			this.labelX17.Size = new System.Drawing.Size(19, 18);
			this.labelX17.TabIndex = 116;
			this.labelX17.Text = "至";
			// 
			// labelX18
			// 
			this.labelX18.AutoSize = true;
			this.labelX18.BackColor = System.Drawing.Color.Transparent;
			// 
			// 
			// 
			this.labelX18.BackgroundStyle.Class = "";
			this.labelX18.Location = new System.Drawing.Point(49, 150);
			this.labelX18.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.labelX18.Name = "labelX18";
			this.labelX18.Size = new System.Drawing.Size(81, 18);
			this.labelX18.TabIndex = 115;
			this.labelX18.Text = "质押申请日期";
			// 
			// dtCztnDatFr
			// 
			this.dtCztnDatFr.Location = new System.Drawing.Point(144, 148);
			this.dtCztnDatFr.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.dtCztnDatFr.Name = "dtCztnDatFr";
			this.dtCztnDatFr.Size = new System.Drawing.Size(249, 21);
			this.dtCztnDatFr.TabIndex = 114;
			this.dtCztnDatFr.Value = new System.DateTime(2008, 4, 8, 0, 0, 0, 0);
			// 
			// labelX19
			// 
			this.labelX19.AutoSize = true;
			// 
			// 
			// 
			this.labelX19.BackgroundStyle.Class = "";
			this.labelX19.Location = new System.Drawing.Point(82, 206);
			this.labelX19.Name = "labelX19";
			this.labelX19.Size = new System.Drawing.Size(260, 18);
			this.labelX19.TabIndex = 120;
			this.labelX19.Text = "*在查询结果中选择票据后，可查询出质人信息";
			this.labelX19.ForeColor = System.Drawing.Color.Red;
			// 
			// FrmPledgeReales
			// 
			this.ClientSize = new System.Drawing.Size(837, 515);
			this.Name = "FrmPledgeReales";
			this.TabText = "质押解除申请";
			this.Text = "质押解除申请";
			this.Load += new System.EventHandler(this.FrmPledgeReales_Load);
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
			this.ResumeLayout(false);

		}
		#endregion

		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// 构造函数
		/// </summary>
		public FrmPledgeReales()
		{
			// 该调用是 Windows 窗体设计器所必需的。
			InitializeComponent();

			// Gives a two-year window centred on today, overriding the fixed designer start value.
			this.dtCztnDatFr.Value = System.DateTime.Today.AddYears(-1);
			this.dtCztnDatTo.Value = System.DateTime.Today.AddYears(1);
		}
		
		/// <summary>
		/// 初始化交易对象
		/// </summary>
		public override void Init() 
		{
			// Base Init runs first, so the codes assigned below win over any values it assigns to
			// the same members.
			base.Init();
			this.MsgTyp = "0191";
			this.MultiTransCode = "CFRT62";
			this.MultiMsgTyp = "0190";
			this.TCQRT19 = this.CreateTransStrategyInstance("CQRT19");
			// Copies TransCode only after base.Init, so the list sees the value the base set.
			this.lstRecv.TransCode = this.TransCode;
		}

		private void FrmPledgeReales_Load(object sender, System.EventArgs e)
		{
			this.Init();
		}
		/// <summary>
		/// 检查主要的录入信息是否完整
		/// </summary>
		/// <returns></returns> 
		protected override bool CheckData()
		{
			// 检查基类的录入检查项
			bool bRet = base.CheckData();

			// The account check runs only after the base checks pass; whitespace-only input counts
			// as empty.
			if (bRet)
			{
				// 检查是否已输入了出质人账号
				if (this.txtCpsrAccNo.Text.Trim() == "")
				{
					base.balloon("","请输入出质人账号",this.txtCpsrAccNo);
					return false;
				}
			}
			return bRet;
		}

		/// <summary>
		/// 组织主交易报文
		/// </summary>
		/// <returns></returns> 
		protected override bool MakePackage() 
		{
			// The base result is ignored, so this always reports success after writing the three
			// query fields.
			base.MakePackage();
			this.OperXmlObj.updateXmlNode(pubGlobDef._HERMES_EBQRYINFO_CPSRACCNO, this.txtCpsrAccNo.Text.Trim());
			this.OperXmlObj.updateXmlNode(pubGlobDef._HERMES_EBQRYINFO_CZTNDATFR, this.dtCztnDatFr.Value.ToString("yyyy-MM-dd"));
			this.OperXmlObj.updateXmlNode(pubGlobDef._HERMES_EBQRYINFO_CZTNDATTO, this.dtCztnDatTo.Value.ToString("yyyy-MM-dd"));

			return true;
		}	
		
		#region 查询出质人信息CQRT19
		private  bool CheckDataCQRT19()
		{
			// SelectedIndex is -1 when no row is chosen, which stops the lookup before any package
			// is built.
			if( this.lstRecv.SelectedIndex < 0 )
			{
				PubDialog.ShowDlgForm(Resources.SelectOneRecord, pubDlgInfo.mt_Information, 0);	
				return false;
			}
			return true;
		}

		private bool MakePackageCQRT19()
		{
			this.TCQRT19.MakePackage();
			this.TCQRT19.OperXmlObj.updateXmlNode(pubGlobDef._CCTRANSCODE,"CQRT19");
			this.TCQRT19.OperXmlObj.updateXmlNode(pubGlobDef._HERMES_MSGTYP, "0192");
			// Debit province, account and currency come from the Account row at the combo's index.
			// BusCode comes from CsDataImportObj at the list's index, so each pair of collections
			// must stay index-aligned.
			this.TCQRT19.OperXmlObj.updateXmlNode(pubGlobDef._CMP_DBPROV, this.Account.GetFieldByNames("Prov", this.cmbDbAcct.SelectedIndex));
			this.TCQRT19.OperXmlObj.updateXmlNode(pubGlobDef._CMP_DBACCNO, this.Account.GetFieldByNames("AccNo", this.cmbDbAcct.SelectedIndex));
			this.TCQRT19.OperXmlObj.updateXmlNode(pubGlobDef._CMP_DBCUR, this.Account.GetFieldByNames("Cur", this.cmbDbAcct.SelectedIndex));
			this.TCQRT19.OperXmlObj.updateXmlNode(pubGlobDef._BUSCODE,this.CsDataImportObj.GetFieldByNames("BusCode",this.lstRecv.SelectedIndex));
			return true;
		}

		private bool ShowMessageCQRT19()
		{
			// Copies the pledgor fields from the CQRT19 response into the form; the type combo is
			// then disabled so the looked-up type cannot be changed.
			this.txtCrAccNo.Text = TCQRT19.OperXmlObj.getXmlNodeText(pubGlobDef._HERMES_COLLZTNPROPSR_CPSRACCNO);
			this.ucCbTyp.SetDictTextByKey(TCQRT19.OperXmlObj.getXmlNodeText(pubGlobDef._HERMES_COLLZTNPROPSR_CPSRTYP));
			this.ucCbTyp.Enabled = false;
			this.txtCbOrgCode.Text = TCQRT19.OperXmlObj.getXmlNodeText(pubGlobDef._HERMES_COLLZTNPROPSR_CPSRORGCODE);
			this.txtCbNam.Text = TCQRT19.OperXmlObj.getXmlNodeText(pubGlobDef._HERMES_COLLZTNPROPSR_CPSRNAM);
			this.txtCbOpBnk.Text =TCQRT19.OperXmlObj.getXmlNodeText(pubGlobDef._HERMES_COLLZTNPROPSR_CPSROPBNK);
			this.txtCbOpBnkNam.Text = TCQRT19.OperXmlObj.getXmlNodeText(pubGlobDef._HERMES_COLLZTNPROPSR_CPSROPBNKNAM);
			this.txtCbConBnk.Text = TCQRT19.OperXmlObj.getXmlNodeText(pubGlobDef._HERMES_COLLZTNPROPSR_CPSRCONBNK);
			this.txtCbConBnkNam.Text = TCQRT19.OperXmlObj.getXmlNodeText(pubGlobDef._HERMES_COLLZTNPROPSR_CPSRCONBNKNAM);
			return true;
		}
		#endregion

		private void btnQry_Click(object sender, System.EventArgs e)
		{
			// Hands this form's check, package and display methods to the strategy before
			// submitting. They are reassigned on every click.
			base.InitTransAttribute(this.TCQRT19);
			this.TCQRT19.DegCheckData = new TransStrategy.TransStrategyClass.DegTransMethod(this.CheckDataCQRT19);
			this.TCQRT19.DegMakePackage = new TransStrategy.TransStrategyClass.DegTransMethod(this.MakePackageCQRT19);
			this.TCQRT19.DegShowRecvMsg = new TransStrategy.TransStrategyClass.DegTransMethod(this.ShowMessageCQRT19);
			TCQRT19.Submit();
		}

		#region 多笔交易的函数

		/// <summary>
		/// 检查多交易信息录入是否完整
		/// </summary>
		/// <returns></returns>
		protected override bool CheckDataTMultiTrans()
		{
			// Blocks the multi-transaction send unless the base class's CPSRNAM equals the trimmed
			// pledgor name shown. For example, a pledgor name that is still empty while CPSRNAM is
			// not produces the prompt to run the query.
			if(this.CPSRNAM!= this.txtCbNam.Text.Trim())
			{
				PubDialog.ShowDlgForm("请点击查询结果框右下方“查询”按钮查出并填写出质人信息。",pubDlgInfo.mt_Information, 0);
				return false;
			}
			return true;
		}
		/// <summary>
		/// 组织多笔交易报文
		/// </summary>
		/// <returns></returns> 
		protected override bool MakePackageTMultiTrans() 
		{
			// After the base package is built, the pledgor fields, the pledgee fields and the
			// debit account are written into it; of the form's text fields only the note is
			// trimmed here.
			base.MakePackageTMultiTrans();
			this.TMultiTrans.OperXmlObj.updateXmlNode(pubGlobDef._HERMES_COLLZTNPROPSR_CPSRNAM, this.txtCbNam.Text);
			this.TMultiTrans.OperXmlObj.updateXmlNode(pubGlobDef._HERMES_COLLZTNPROPSR_CPSRTYP, this.ucCbTyp.GetDictKey());
			this.TMultiTrans.OperXmlObj.updateXmlNode(pubGlobDef._HERMES_COLLZTNPROPSR_CPSRORGCODE, this.txtCbOrgCode.Text);
			this.TMultiTrans.OperXmlObj.updateXmlNode(pubGlobDef._CMP_CRACCNO, this.txtCrAccNo.Text);
			this.TMultiTrans.OperXmlObj.updateXmlNode(pubGlobDef._HERMES_COLLZTNPROPSR_CPSROPBNK, this.txtCbOpBnk.Text);
			this.TMultiTrans.OperXmlObj.updateXmlNode(pubGlobDef._HERMES_COLLZTNPROPSR_CPSROPBNKNAM, this.txtCbOpBnkNam.Text);
			this.TMultiTrans.OperXmlObj.updateXmlNode(pubGlobDef._HERMES_COLLZTNPROPSR_CPSRCONBNK, this.txtCbConBnk.Text);
			this.TMultiTrans.OperXmlObj.updateXmlNode(pubGlobDef._HERMES_COLLZTNPROPSR_CPSRCONBNKNAM, this.txtCbConBnkNam.Text);
			this.TMultiTrans.OperXmlObj.updateXmlNode(pubGlobDef._HERMES_COLLZTNBK_CBNAM, this.txtCpNam.Text);
			this.TMultiTrans.OperXmlObj.updateXmlNode(pubGlobDef._HERMES_COLLZTNBK_CBTYP, this.ucTyp.GetDictKey());
			this.TMultiTrans.OperXmlObj.updateXmlNode(pubGlobDef._HERMES_COLLZTNBK_CBOPBNK, this.txtCpOpBnk.Text);
			this.TMultiTrans.OperXmlObj.updateXmlNode(pubGlobDef._HERMES_COLLZTNBK_CBOPBNKNAM, this.txtCpOpBnkNam.Text);
			this.TMultiTrans.OperXmlObj.updateXmlNode(pubGlobDef._HERMES_COLLZTNBK_CBCONBNK, this.txtCpConBnk.Text);
			this.TMultiTrans.OperXmlObj.updateXmlNode(pubGlobDef._HERMES_COLLZTNBK_CBCONBNKNAM, this.txtCpConBnkNam.Text);
			// Uses the same Account lookup by cmbDbAcct.SelectedIndex as the CQRT19 package.
			this.TMultiTrans.OperXmlObj.updateXmlNode(pubGlobDef._CMP_DBPROV, this.Account.GetFieldByNames("Prov", this.cmbDbAcct.SelectedIndex));
			this.TMultiTrans.OperXmlObj.updateXmlNode(pubGlobDef._CMP_DBACCNO, this.Account.GetFieldByNames("AccNo", this.cmbDbAcct.SelectedIndex));
			this.TMultiTrans.OperXmlObj.updateXmlNode(pubGlobDef._CMP_DBCUR, this.Account.GetFieldByNames("Cur", this.cmbDbAcct.SelectedIndex));
			this.TMultiTrans.OperXmlObj.updateXmlNode(pubGlobDef._HERMES_NOTE, this.txtNote.Text.Trim());
			return true;
		}
		#endregion


	}
}
