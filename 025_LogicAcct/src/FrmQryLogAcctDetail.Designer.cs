using System;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.Editors;

namespace LogicAcct
{
    public class FrmQryLogAcctDetail : FrmLogAcctBase
    {
        private System.ComponentModel.IContainer components = null;
        private DateTimePicker dtpEndDate;
        private LabelX labelX3;
        private DateTimePicker dtpStartDate;
        private ZenbeNor.csAccountQuery ActQryObj = new ZenbeNor.csAccountQuery();
        private string LogAcctNo = "";
        protected DevComponents.DotNetBar.Controls.GroupPanel groupPanel5;
        public LabelX lblNum;
        public LabelX labelX5;
        private LabelX labelX6;
        private PanelEx groupPanel3;
        private PubControl.UcShowDetail lstRecv;
        public DevComponents.DotNetBar.Controls.CheckBoxX checkBoxXSelect;
        private ButtonX buttonX1;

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
            this.groupPanel5 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.lstRecv = new PubControl.UcShowDetail();
            this.groupPanel3 = new DevComponents.DotNetBar.PanelEx();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.dtpStartDate = new System.Windows.Forms.DateTimePicker();
            this.dtpEndDate = new System.Windows.Forms.DateTimePicker();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.lblNum = new DevComponents.DotNetBar.LabelX();
            this.checkBoxXSelect = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.groupPanelbase2.SuspendLayout();
            this.groupPanelbase1.SuspendLayout();
            this.groupPanel1.SuspendLayout();
            this.ribbonClient.SuspendLayout();
            this.groupPanel5.SuspendLayout();
            this.groupPanel3.SuspendLayout();
            this.SuspendLayout();

            // Base
            this.lvLogAcct.AllowColumnReorder = true;
            this.lvLogAcct.Border.Class = "RibbonGalleryContainer";
            this.lvLogAcct.CheckBoxes = true;
            this.lvLogAcct.Dock = System.Windows.Forms.DockStyle.Top;
            this.lvLogAcct.Size = new System.Drawing.Size(791, 159);
            this.lvLogAcct.TabIndex = 1;
            this.columnHeader2.Width = 400;
            this.btnAcct.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAcct.Location = new System.Drawing.Point(802, 13);
            this.btnAcct.TabIndex = 1;
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.TabIndex = 2;
            this.btnQry.Location = new System.Drawing.Point(11, 300);
            this.btnQry.TabIndex = 0;
            this.btnQry.Text = "查询(Hide)";
            this.cmbDbAcct.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbDbAcct.Size = new System.Drawing.Size(714, 22);
            this.cmbDbAcct.TabIndex = 0;
            this.cmbDbAcct.TransCode = "CQRA14";
            // 
            // groupPanelbase2
            // 
            this.groupPanelbase2.Controls.Add(this.groupPanel5);
            this.groupPanelbase2.Size = new System.Drawing.Size(900, 451);
            // 
            // 
            // 
            this.groupPanelbase2.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
            this.groupPanelbase2.Style.BackColorGradientAngle = 90;
            this.groupPanelbase2.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
            this.groupPanelbase2.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelbase2.Style.BorderBottomWidth = 1;
            this.groupPanelbase2.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBorder;
            this.groupPanelbase2.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelbase2.Style.BorderLeftWidth = 1;
            this.groupPanelbase2.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelbase2.Style.BorderRightWidth = 1;
            this.groupPanelbase2.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelbase2.Style.BorderTopWidth = 1;
            this.groupPanelbase2.Style.Class = "";
            this.groupPanelbase2.Style.CornerDiameter = 4;
            this.groupPanelbase2.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanelbase2.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedText;
            this.groupPanelbase2.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.groupPanelbase2.StyleMouseDown.Class = "";
            // 
            // 
            // 
            this.groupPanelbase2.StyleMouseOver.Class = "";
            this.groupPanelbase2.Controls.SetChildIndex(this.groupPanel1, 0);
            this.groupPanelbase2.Controls.SetChildIndex(this.lvLogAcct, 0);
            this.groupPanelbase2.Controls.SetChildIndex(this.groupPanel5, 0);
            // 
            // groupPanelbase1
            // 
            this.groupPanelbase1.Size = new System.Drawing.Size(900, 79);
            // 
            // 
            // 
            this.groupPanelbase1.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
            this.groupPanelbase1.Style.BackColorGradientAngle = 90;
            this.groupPanelbase1.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
            this.groupPanelbase1.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelbase1.Style.BorderBottomWidth = 1;
            this.groupPanelbase1.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBorder;
            this.groupPanelbase1.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelbase1.Style.BorderLeftWidth = 1;
            this.groupPanelbase1.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelbase1.Style.BorderRightWidth = 1;
            this.groupPanelbase1.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelbase1.Style.BorderTopWidth = 1;
            this.groupPanelbase1.Style.Class = "";
            this.groupPanelbase1.Style.CornerDiameter = 4;
            this.groupPanelbase1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanelbase1.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedText;
            this.groupPanelbase1.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.groupPanelbase1.StyleMouseDown.Class = "";
            // 
            // 
            // 
            this.groupPanelbase1.StyleMouseOver.Class = "";
            this.buttonXExport.Location = new System.Drawing.Point(11, 162);
            // 
            // 
            // 
            this.lxSelCnt.BackgroundStyle.Class = "";
            this.lxSelCnt.Location = new System.Drawing.Point(11, 100);
            // 
            // 
            // 
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.Location = new System.Drawing.Point(11, 70);
            // 
            // 
            // 
            this.lxCnt.BackgroundStyle.Class = "";
            this.lxCnt.Location = new System.Drawing.Point(11, 40);
            // 
            // 
            // 
            this.labelX4.BackgroundStyle.Class = "";
            this.labelX4.Location = new System.Drawing.Point(11, 10);
            // 
            // groupPanel1
            // 
            this.groupPanel1.Controls.Add(this.buttonX1);
            this.groupPanel1.Controls.Add(this.checkBoxXSelect);
            this.groupPanel1.Location = new System.Drawing.Point(791, 0);
            this.groupPanel1.Size = new System.Drawing.Size(103, 427);
            // 
            // 
            // 
            this.groupPanel1.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
            this.groupPanel1.Style.BackColorGradientAngle = 90;
            this.groupPanel1.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
            this.groupPanel1.Style.BorderBottomWidth = 1;
            this.groupPanel1.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBorder;
            this.groupPanel1.Style.BorderLeftWidth = 1;
            this.groupPanel1.Style.BorderRightWidth = 1;
            this.groupPanel1.Style.BorderTopWidth = 1;
            this.groupPanel1.Style.Class = "";
            this.groupPanel1.Style.CornerDiameter = 4;
            this.groupPanel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel1.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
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
            this.groupPanel1.Controls.SetChildIndex(this.labelX2, 0);
            this.groupPanel1.Controls.SetChildIndex(this.lxCnt, 0);
            this.groupPanel1.Controls.SetChildIndex(this.btnQry, 0);
            this.groupPanel1.Controls.SetChildIndex(this.lxSelCnt, 0);
            this.groupPanel1.Controls.SetChildIndex(this.buttonXExport, 0);
            this.groupPanel1.Controls.SetChildIndex(this.labelX4, 0);
            this.groupPanel1.Controls.SetChildIndex(this.checkBoxXSelect, 0);
            this.groupPanel1.Controls.SetChildIndex(this.buttonX1, 0);
            this.btnSubmit.Location = new System.Drawing.Point(1184, 310);
            this.btnSubmit.TabIndex = 2;
            this.btnSubmit.Text = "查询明细";
            this.ribbonClient.Size = new System.Drawing.Size(924, 562);
            this.ribbonClient.Style.Class = "RibbonClientPanel";
            this.ribbonClient.StyleMouseDown.Class = "";
            this.ribbonClient.StyleMouseOver.Class = "";
            // 
            // groupPanel5
            // 
            this.groupPanel5.BackColor = System.Drawing.Color.Transparent;
            this.groupPanel5.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel5.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.groupPanel5.Controls.Add(this.lstRecv);
            this.groupPanel5.Controls.Add(this.groupPanel3);
            this.groupPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPanel5.IsShadowEnabled = true;
            this.groupPanel5.Location = new System.Drawing.Point(0, 159);
            this.groupPanel5.Name = "groupPanel5";
            this.groupPanel5.Size = new System.Drawing.Size(791, 268);
            // 
            // 
            // 
            this.groupPanel5.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
            this.groupPanel5.Style.BackColorGradientAngle = 90;
            this.groupPanel5.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
            this.groupPanel5.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel5.Style.BorderBottomWidth = 1;
            this.groupPanel5.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBorder;
            this.groupPanel5.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel5.Style.BorderLeftWidth = 1;
            this.groupPanel5.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel5.Style.BorderRightWidth = 1;
            this.groupPanel5.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel5.Style.BorderTopWidth = 1;
            this.groupPanel5.Style.Class = "";
            this.groupPanel5.Style.CornerDiameter = 4;
            this.groupPanel5.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel5.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedText;
            this.groupPanel5.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.groupPanel5.StyleMouseDown.Class = "";
            // 
            // 
            // 
            this.groupPanel5.StyleMouseOver.Class = "";
            this.groupPanel5.TabIndex = 1;
            this.groupPanel5.Text = "账簿明细";
            // 
            // lstRecv
            // 
            this.lstRecv.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.lstRecv.BackColor = System.Drawing.Color.Transparent;
            this.lstRecv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstRecv.IsShowNo = false;
            this.lstRecv.Location = new System.Drawing.Point(0, 42);
            this.lstRecv.Margin = new System.Windows.Forms.Padding(0);
            this.lstRecv.Name = "lstRecv";
            this.lstRecv.Padding = new System.Windows.Forms.Padding(1);
            this.lstRecv.SelectedIndex = -1;
            this.lstRecv.SetColumnSize = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.lstRecv.Size = new System.Drawing.Size(785, 202);
            this.lstRecv.StrPreHeader = null;
            this.lstRecv.TabIndex = 45;
            this.lstRecv.TransCode = null;
            this.lstRecv.UcDataFormat = null;
            this.lstRecv.UcDataSource = null;
            // 
            // groupPanel3
            // 
            this.groupPanel3.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.groupPanel3.Controls.Add(this.labelX6);
            this.groupPanel3.Controls.Add(this.dtpStartDate);
            this.groupPanel3.Controls.Add(this.dtpEndDate);
            this.groupPanel3.Controls.Add(this.labelX3);
            this.groupPanel3.Controls.Add(this.labelX5);
            this.groupPanel3.Controls.Add(this.lblNum);
            this.groupPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupPanel3.Location = new System.Drawing.Point(0, 0);
            this.groupPanel3.Name = "groupPanel3";
            this.groupPanel3.Size = new System.Drawing.Size(785, 42);
            this.groupPanel3.TabIndex = 44;
            // 
            // labelX6
            // 
            this.labelX6.AutoSize = true;
            this.labelX6.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX6.BackgroundStyle.Class = "";
            this.labelX6.Location = new System.Drawing.Point(15, 12);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(56, 18);
            this.labelX6.TabIndex = 15;
            this.labelX6.Text = "起始日期";
            // 
            // dtpStartDate
            // 
            this.dtpStartDate.Location = new System.Drawing.Point(77, 11);
            this.dtpStartDate.Name = "dtpStartDate";
            this.dtpStartDate.Size = new System.Drawing.Size(150, 21);
            this.dtpStartDate.TabIndex = 0;
            // 
            // dtpEndDate
            // 
            this.dtpEndDate.Location = new System.Drawing.Point(304, 11);
            this.dtpEndDate.Name = "dtpEndDate";
            this.dtpEndDate.Size = new System.Drawing.Size(150, 21);
            this.dtpEndDate.TabIndex = 1;
            // 
            // labelX3
            // 
            this.labelX3.AutoSize = true;
            this.labelX3.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX3.BackgroundStyle.Class = "";
            this.labelX3.Location = new System.Drawing.Point(242, 12);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(56, 18);
            this.labelX3.TabIndex = 15;
            this.labelX3.Text = "结束日期";
            // 
            // labelX5
            // 
            this.labelX5.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX5.BackgroundStyle.Class = "";
            this.labelX5.Location = new System.Drawing.Point(474, 14);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(54, 16);
            this.labelX5.TabIndex = 43;
            this.labelX5.Text = "总笔数";
            // 
            // lblNum
            // 
            this.lblNum.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lblNum.BackgroundStyle.Class = "";
            this.lblNum.Location = new System.Drawing.Point(532, 15);
            this.lblNum.Name = "lblNum";
            this.lblNum.Size = new System.Drawing.Size(75, 14);
            this.lblNum.TabIndex = 42;
            this.lblNum.Text = "0";
            // 
            // checkBoxXSelect
            // 
            this.checkBoxXSelect.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.checkBoxXSelect.AutoSize = true;
            this.checkBoxXSelect.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.checkBoxXSelect.BackgroundStyle.Class = "";
            this.checkBoxXSelect.Location = new System.Drawing.Point(11, 138);
            this.checkBoxXSelect.Name = "checkBoxXSelect";
            this.checkBoxXSelect.Size = new System.Drawing.Size(51, 18);
            this.checkBoxXSelect.TabIndex = 35;
            this.checkBoxXSelect.Text = "全选";
            this.checkBoxXSelect.CheckedChanged += new System.EventHandler(this.checkBoxXSelect_CheckedChanged);
            // 
            // buttonX1
            // 
            this.buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX1.Location = new System.Drawing.Point(11, 197);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size(75, 25);
            this.buttonX1.TabIndex = 42;
            this.buttonX1.Text = "查询";
            this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click);
            // 
            // FrmQryLogAcctDetail
            // 
            this.ClientSize = new System.Drawing.Size(924, 562);
            this.Name = "FrmQryLogAcctDetail";
            this.TabText = "查询账簿明细";
            this.Text = "查询账簿明细";
            this.Load += new System.EventHandler(this.FrmQryLogAcctDetail_Load);
            this.groupPanelbase2.ResumeLayout(false);
            this.groupPanelbase1.ResumeLayout(false);
            this.groupPanel1.ResumeLayout(false);
            this.groupPanel1.PerformLayout();
            this.ribbonClient.ResumeLayout(false);
            this.groupPanel5.ResumeLayout(false);
            this.groupPanel3.ResumeLayout(false);
            this.groupPanel3.PerformLayout();
            this.ResumeLayout(false);

        }

        public FrmQryLogAcctDetail()
        {
            InitializeComponent();
        }

        protected override bool MakePackage()
        {
            base.MakePackage();
            OperXmlObj.updateXmlNode(pubField.pubGlobDef._CORP_STARTDATE, this.dtpStartDate.Value.ToString("yyyyMMdd"));
            OperXmlObj.updateXmlNode(pubField.pubGlobDef._CORP_ENDDATE, this.dtpEndDate.Value.ToString("yyyyMMdd"));
            OperXmlObj.updateXmlNode(pubField.pubGlobDef._CMP_STARTTIME, "");
            OperXmlObj.insertXmlNode(pubField.pubGlobDef._CMP_DBLOGACCNO, LogAcctNo, OperClass.InsertModeType.EnableDouble);
            OperXmlObj.insertXmlNode(pubField.pubGlobDef._CMP_ENDLOGACCNO, LogAcctNo, OperClass.InsertModeType.EnableDouble);
            return true;
        }

        public override void Init()
        {
            this.TransCode = "CQRA14";
            base.Init();
            lstRecv.TransCode = this.TransCode;
            this.IsShowDialog = false;
        }

        protected override bool CheckData()
        {
            bool chk = false;
            if (lvLogAcct.Items.Count == 0)
            {
                this.balloon("提示", "请选择账簿", lvLogAcct);
                return false;
            }
            for(int i = 0; i <= lvLogAcct.Items.Count - 1; i++)
            {
                if (lvLogAcct.Items[i].Checked)
                {
                    chk = true;
                    break;
                }
            }
            if (!chk)
            {
                this.balloon("提示", "请选择账簿", lvLogAcct);
                return false;
            }
            return true;
        }

        private void FrmQryLogAcctDetail_Load(object sender, EventArgs e)
        {
            Init();
            this.cmbDbAcct.Focus();
        }
        protected bool BindDataToGrid()
        {
            if (CsDataImportObj.dtIccData == null || CsDataImportObj.dtIccData.Rows.Count == 0)
            {
                PubDialog.ShowDlgForm("没有可显示的数据", pubField.pubDlgInfo.mt_Information, 0);
                return false;
            }
            lstRecv.UcDataSource = CsDataImportObj.dtIccData;
            lstRecv.BindDatatoGrid(TransCode);
            return true;
        }

        private void checkBoxXSelect_CheckedChanged(object sender, EventArgs e)
        {
            ListView.ListViewItemCollection items = lvLogAcct.Items;
            foreach (ListViewItem item in items)
            {
                item.Checked = checkBoxXSelect.Checked;
            }
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
            if (!CheckData()) return;
            lstRecv.ClearRows();
            CsDataImportObj.loadHeadByInterFace(this.TransCode);
            foreach (ListViewItem item in lvLogAcct.Items)
            {
                if(item.Checked){
                    int index = lvLogAcct.Items.IndexOf(item);
                    LogAcctNo = lvLogAcct.Items[index].SubItems[0].Text;
                    this.AsynSubmitTrans();
                }
            }
            BindDataToGrid();
            if (CsDataImportObj == null || CsDataImportObj.iRecordCounts == 0)
                lblNum.Text = "0笔";
            else
                lblNum.Text = CsDataImportObj.iRecordCounts.ToString() + "笔";

        }

        protected override bool ImportToData()
        {
            string iNum = OperXmlObj.getXmlNodeText(pubField.pubGlobDef._CME_RECORDNUM);
            if (iNum == "" || iNum == "<error>")
                return false;
            int num = int.Parse(iNum);
            try
            {
                if (!File.Exists(pubField.pubDataPath.DetailPath + OperXmlObj.getXmlNodeText(pubField.pubGlobDef._CMP_BATCHFILENAME)))
                {
                    return false;
                }
                string[] lines = File.ReadAllLines(pubField.pubDataPath.DetailPath + OperXmlObj.getXmlNodeText(pubField.pubGlobDef._CMP_BATCHFILENAME), Encoding.Default);
                string cont = string.Concat(lines);
                CsDataImportObj.AddStringList(cont);
                return true;
            }
            catch (Exception) { return false; }

        }
        private void SendTrans()
        {
            if (!SubmitTrans())
            {

            }
            else
            {

            }
        }

    }
}
