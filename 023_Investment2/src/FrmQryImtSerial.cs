/*
 * A query form built on FrmQryAcctInherit that adds a current-day/history selector and a date
 * range for transaction code CQRA81. Loading the form calls Init, which sets the code and defaults
 * both dates to today. CheckData validates the date range, and MakePackage writes the query type,
 * dates and fixed fields into OperXmlObj. Changing the account clears the result list, and
 * changing the selector enables or locks the date pickers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using DevComponents.DotNetBar;

using OperClass;

using pubField;
using ElbeMex;


namespace Investment2
{
    public class FrmQryImtSerial : FrmQryAcctInherit
    {
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbFlag;
        private DevComponents.Editors.ComboItem comboItem1;
        private DevComponents.Editors.ComboItem comboItem2;
        public DevComponents.DotNetBar.LabelX labelX1;
        public System.Windows.Forms.DateTimePicker txtEndDate;
        public DevComponents.DotNetBar.LabelX labelXN;
        public DevComponents.DotNetBar.LabelX labelXM;
        public System.Windows.Forms.DateTimePicker txtStartDate;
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
            this.cmbFlag = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem1 = new DevComponents.Editors.ComboItem();
            this.comboItem2 = new DevComponents.Editors.ComboItem();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.txtEndDate = new System.Windows.Forms.DateTimePicker();
            this.labelXN = new DevComponents.DotNetBar.LabelX();
            this.labelXM = new DevComponents.DotNetBar.LabelX();
            this.txtStartDate = new System.Windows.Forms.DateTimePicker();
            this.groupPanel91.SuspendLayout();
            this.groupPanel2.SuspendLayout();
            this.GroupPanelList.SuspendLayout();
            this.ribbonClient.SuspendLayout();
            this.SuspendLayout();
            // groupPanel91
            this.groupPanel91.Controls.Add(this.cmbFlag);
            this.groupPanel91.Controls.Add(this.labelX1);
            this.groupPanel91.Controls.Add(this.txtEndDate);
            this.groupPanel91.Controls.Add(this.labelXN);
            this.groupPanel91.Controls.Add(this.labelXM);
            this.groupPanel91.Controls.Add(this.txtStartDate);
            this.groupPanel91.Size = new System.Drawing.Size(771, 104);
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
            this.groupPanel91.Controls.SetChildIndex(this.btnAcctSeck, 0);
            this.groupPanel91.Controls.SetChildIndex(this.labelAccNo, 0);
            this.groupPanel91.Controls.SetChildIndex(this.cmbDbAcct, 0);
            this.groupPanel91.Controls.SetChildIndex(this.txtStartDate, 0);
            this.groupPanel91.Controls.SetChildIndex(this.labelXM, 0);
            this.groupPanel91.Controls.SetChildIndex(this.labelXN, 0);
            this.groupPanel91.Controls.SetChildIndex(this.txtEndDate, 0);
            this.groupPanel91.Controls.SetChildIndex(this.labelX1, 0);
            this.groupPanel91.Controls.SetChildIndex(this.cmbFlag, 0);
            // cmbDbAcct
            this.cmbDbAcct.Size = new System.Drawing.Size(557, 22);
            this.cmbDbAcct.SelectedIndexChanged += new System.EventHandler(this.cmbDbAcct_SelectedIndexChanged);
            // labelAccNo
            this.labelAccNo.BackgroundStyle.Class = "";
            this.labelAccNo.Size = new System.Drawing.Size(56, 18);
            // btnAcctSeck
            this.btnAcctSeck.Location = new System.Drawing.Point(647, 13);
            // groupPanel2
            this.groupPanel2.Location = new System.Drawing.Point(10, 119);
            this.groupPanel2.Size = new System.Drawing.Size(771, 381);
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
            // btnImport
            this.btnImport.Visible = false;
            // btnReport
            this.btnReport.Visible = false;
            // GroupPanelList
            this.GroupPanelList.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.GroupPanelList.Size = new System.Drawing.Size(649, 323);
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
            // lstRecv
            this.lstRecv.IsShowDetail = true;
            this.lstRecv.Size = new System.Drawing.Size(643, 317);
            // btnSubmit
            this.btnSubmit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSubmit.Location = new System.Drawing.Point(680, 155);
            // ribbonClient
            this.ribbonClient.Size = new System.Drawing.Size(818, 518);
            this.ribbonClient.Style.Class = "RibbonClientPanel";
            this.ribbonClient.StyleMouseDown.Class = "";
            this.ribbonClient.StyleMouseOver.Class = "";
            // cmbFlag
            this.cmbFlag.DisplayMember = "Text";
            this.cmbFlag.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbFlag.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFlag.FormattingEnabled = true;
            this.cmbFlag.ItemHeight = 15;
            this.cmbFlag.Items.AddRange(new object[] {
            this.comboItem1,
            this.comboItem2});
            this.cmbFlag.Location = new System.Drawing.Point(77, 46);
            this.cmbFlag.Name = "cmbFlag";
            this.cmbFlag.Size = new System.Drawing.Size(84, 21);
            this.cmbFlag.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.cmbFlag.TabIndex = 41;
            this.cmbFlag.SelectedIndexChanged += new System.EventHandler(this.cmbFlag_SelectedIndexChanged);
            // comboItem1
            this.comboItem1.Text = "当日";
            // comboItem2
            this.comboItem2.Text = "历史";
            // labelX1
            this.labelX1.AutoSize = true;
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.Location = new System.Drawing.Point(15, 48);
            this.labelX1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(56, 18);
            this.labelX1.TabIndex = 40;
            this.labelX1.Text = "历史标志";
            // txtEndDate
            this.txtEndDate.Location = new System.Drawing.Point(478, 46);
            this.txtEndDate.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtEndDate.Name = "txtEndDate";
            this.txtEndDate.Size = new System.Drawing.Size(170, 21);
            this.txtEndDate.TabIndex = 39;
            // labelXN
            this.labelXN.AutoSize = true;
            this.labelXN.BackColor = System.Drawing.Color.Transparent;
            this.labelXN.BackgroundStyle.Class = "";
            this.labelXN.Location = new System.Drawing.Point(416, 48);
            this.labelXN.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelXN.Name = "labelXN";
            this.labelXN.Size = new System.Drawing.Size(56, 18);
            this.labelXN.TabIndex = 38;
            this.labelXN.Text = "终止日期";
            // labelXM
            this.labelXM.AutoSize = true;
            this.labelXM.BackColor = System.Drawing.Color.Transparent;
            this.labelXM.BackgroundStyle.Class = "";
            this.labelXM.Location = new System.Drawing.Point(176, 48);
            this.labelXM.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelXM.Name = "labelXM";
            this.labelXM.Size = new System.Drawing.Size(56, 18);
            this.labelXM.TabIndex = 37;
            this.labelXM.Text = "起始日期";
            // txtStartDate
            this.txtStartDate.Location = new System.Drawing.Point(238, 46);
            this.txtStartDate.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtStartDate.Name = "txtStartDate";
            this.txtStartDate.Size = new System.Drawing.Size(170, 21);
            this.txtStartDate.TabIndex = 36;
            this.txtStartDate.Value = new System.DateTime(2008, 4, 8, 0, 0, 0, 0);
            // FrmQryImtSerial
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(818, 518);
            this.Name = "FrmQryImtSerial";
            this.TabText = "交易明细查询(未清算)";
            this.Text = "交易明细查询(未清算)";
            this.Load += new System.EventHandler(this.FrmQryImtSerial_Load);
            this.groupPanel91.ResumeLayout(false);
            this.groupPanel91.PerformLayout();
            this.groupPanel2.ResumeLayout(false);
            this.GroupPanelList.ResumeLayout(false);
            this.ribbonClient.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        private System.ComponentModel.IContainer components = null;
        public FrmQryImtSerial()
        {
            InitializeComponent();
        }
        public override void Init()
        {
            // Assigned before base.Init() runs, so any use of TransCode during the base
            // initialisation sees this code.
            this.TransCode = "CQRA81";
            base.Init();
            // Dates are reset after base.Init(), so both pickers start on today.
            txtStartDate.Value = DateTime.Now;
            txtEndDate.Value = DateTime.Now;
        }
        protected override bool MakePackage()
        {
            base.MakePackage();
            // Index 0 is 当日 and sends query type "0" with blank dates. Index 1 is 历史 and sends "1"
            // with yyyyMMdd dates, for example 8 April 2008 becomes "20080408". Any other index,
            // such as -1 with nothing selected, sends an empty type and blank dates.
            if (cmbFlag.SelectedIndex == 0)
            {
                OperXmlObj.insertXmlNode(pubGlobDef._PDS_QRYTYPE, "0");
                OperXmlObj.updateXmlNode(pubGlobDef._PDS_COMDAT, "");
                OperXmlObj.updateXmlNode(pubGlobDef._PDS_STPDAT, "");

            }
            else
                if (cmbFlag.SelectedIndex == 1)
                {
                    OperXmlObj.insertXmlNode(pubGlobDef._PDS_QRYTYPE, "1");
                    OperXmlObj.updateXmlNode(pubGlobDef._PDS_COMDAT, txtStartDate.Value.ToString("yyyyMMdd"));
                    OperXmlObj.updateXmlNode(pubGlobDef._PDS_STPDAT, txtEndDate.Value.ToString("yyyyMMdd"));

                }
                else
                {
                    OperXmlObj.insertXmlNode(pubGlobDef._PDS_QRYTYPE, "");
                    OperXmlObj.updateXmlNode(pubGlobDef._PDS_COMDAT, "");
                    OperXmlObj.updateXmlNode(pubGlobDef._PDS_STPDAT, "");
                }
            // These nodes are filled after the base package is built: the password and search type
            // are inserted empty, and the customer type is set to "0".
            OperXmlObj.insertXmlNode(pubGlobDef._CMP_TRANSPWD, "");
            OperXmlObj.insertXmlNode(pubGlobDef._PDS_REDSECHTYPE, "");//取消查询类型
            OperXmlObj.updateXmlNode(pubGlobDef._PDS_CUSTYP, "0");
            return true;
        }

        protected override bool CheckData()
        {
            if (!base.CheckData()) return false;
            // Only the day parts are subtracted, so times of day do not shift the count. In a
            // non-leap year, 1 Jan to 1 Apr gives 90 days and passes, while 1 Jan to 2 Apr gives
            // 91 and fails.
            TimeSpan ts = txtEndDate.Value.Date - txtStartDate.Value.Date;
            // This compares the full values, times included, and equal values pass.
            if (txtStartDate.Value > txtEndDate.Value)
            {
                balloon("提示", labelXN.Text + "必须大于" + labelXM.Text, txtEndDate);
                return false;
            }
            if (ts.Days > 90)
            {
                balloon("提示", "查询时间区间不能大于3个月", txtEndDate);
                return false;
            }
            return true;
        }
        private void FrmQryImtSerial_Load(object sender, EventArgs e)
        {
            Init();
        }

        private void cmbDbAcct_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Rows from the previous account are cleared so they are not shown under the new one.
            lstRecv.ClearRows();
        }

        private void cmbFlag_SelectedIndexChanged(object sender, EventArgs e)
        {
            // For current-day queries both dates are forced to today and locked. Any other index
            // unlocks the pickers but keeps their values.
            if (cmbFlag.SelectedIndex == 0)
            {
                this.txtStartDate.Value = DateTime.Now;
                this.txtEndDate.Value = DateTime.Now;
                this.txtStartDate.Enabled = false;
                this.txtEndDate.Enabled = false;
            }
            else
            {
                this.txtStartDate.Enabled = true;
                this.txtEndDate.Enabled = true;            
            }
        }
    }
}
