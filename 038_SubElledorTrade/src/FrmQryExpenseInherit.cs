/*
 * Builds a date-range flow query on top of the shared date query form and adds a detail pane. Init
 * fixes the transaction code CQRT03 before the base sets up. MakePackage then appends the two
 * dates to the request the base built. Each submit clears the old detail before the base runs the
 * query again. Clicking a grid row fills lstItem from the configured detail format for the current
 * TransCode, or with one caption/value line per column when none is configured.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using ElbeMex;
using pubField;
using ZenbeNor;

namespace SubElledorTrade
{
    /// <summary>
    /// 代发/代收结果查询的公共窗体 (base of FrmQrySalary and FrmQryReceiv). It queries the flows
    /// of the chosen account in the date range (groupPanel2); the derived form adds
    /// Corp/PersonalFlag for its business. A click on a flow shows all its fields in groupPanel3.
    /// </summary>
    public class FrmQryExpenseInherit : FrmQryDateInherit
    {
        public GroupPanel groupPanel3;
        public PanelEx panelEx2;
        private ListBox lstItem;

        private System.ComponentModel.IContainer components = null;

        public FrmQryExpenseInherit()
        {
            InitializeComponent();
        }

        public override void Init()
        {
            // Set before base.Init runs, so the base initialisation already sees CQRT03.
            TransCode = "CQRT03";
            base.Init();
        }

        protected override bool MakePackage()
        {
            // The base request is built first and its result is ignored; both dates are then added
            // as eight-digit yyyyMMdd strings, and this override always reports success.
            base.MakePackage();
            OperXmlObj.insertXmlNode(pubGlobDef._CORP_STARTDATE, txtStartDate.Value.ToString("yyyyMMdd"), OperClass.InsertModeType.EnableDouble);
            OperXmlObj.insertXmlNode(pubGlobDef._CORP_ENDDATE, txtEndDate.Value.ToString("yyyyMMdd"), OperClass.InsertModeType.EnableDouble);
            return true;
        }

        protected override void btnSubmit_Click(object sender, EventArgs e)
        {
            // Clearing first stops the detail of a row from the previous result from showing
            // beside the new list.
            lstItem.Items.Clear();
            base.btnSubmit_Click(sender, e);
        }

        /// <summary>
        /// 显示所选流水的单笔明细: the transaction's DetailFmt lines, or "caption：value" per
        /// column when the code has no display format.
        /// </summary>
        private void lstRecv_UcCellClick(object sender, DataGridViewCellEventArgs e)
        {
            lstItem.Items.Clear();
            DataTable dt = lstRecv.UcDataSource;
            // Header clicks give RowIndex -1, and the bounds check also covers a grid with no data
            // or fewer rows.
            if (dt == null || e.RowIndex < 0 || e.RowIndex >= dt.Rows.Count)
            {
                return;
            }
            csDataImport formatObj = DataPoolObj.GetDatabyKey("DetailInfoFormat") as csDataImport;
            // The format table is used only when it has a row for this TransCode; a negative index
            // means no such row.
            if (formatObj != null && formatObj.getIndexByFilterStr("TransCode='" + TransCode + "'") >= 0)
            {
                // Each returned row carries one ready-formatted line in its first column.
                foreach (DataRow dr in new DetailInfoQry(dt, TransCode).GetDetailData(e.RowIndex).Rows)
                {
                    lstItem.Items.Add(Convert.ToString(dr[0]));
                }
            }
            else
            {
                foreach (DataColumn dc in dt.Columns)
                {
                    // For example, a column captioned 金额 holding 100 shows as the line 金额：100.
                    lstItem.Items.Add(dc.Caption + "：" + Convert.ToString(dt.Rows[e.RowIndex][dc]));
                }
            }
        }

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
            this.groupPanel3 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.lstItem = new System.Windows.Forms.ListBox();
            this.ribbonClient.SuspendLayout();
            this.groupPanel2.SuspendLayout();
            this.GroupPanelList.SuspendLayout();
            this.groupPanel3.SuspendLayout();
            this.panelEx2.SuspendLayout();
            this.SuspendLayout();
            // 
            // ribbonClient
            // 
            this.ribbonClient.Controls.Add(this.groupPanel3);
            // 
            // groupPanel2
            // 
            this.groupPanel2.Size = new System.Drawing.Size(781, 230);
            this.groupPanel2.Text = "流水";
            // 
            // GroupPanelList
            // 
            this.GroupPanelList.Size = new System.Drawing.Size(649, 180);
            // 
            // lstRecv
            // 
            this.lstRecv.UcCellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.lstRecv_UcCellClick);
            // 
            // groupPanel3
            // 
            this.groupPanel3.BackColor = System.Drawing.Color.Transparent;
            this.groupPanel3.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel3.Controls.Add(this.panelEx2);
            this.groupPanel3.Location = new System.Drawing.Point(10, 340);
            this.groupPanel3.Name = "groupPanel3";
            this.groupPanel3.Size = new System.Drawing.Size(781, 160);
            this.groupPanel3.TabIndex = 3;
            this.groupPanel3.Text = "单笔明细";
            // 
            // panelEx2
            // 
            this.panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx2.Controls.Add(this.lstItem);
            this.panelEx2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.TabIndex = 0;
            // 
            // lstItem
            // 
            this.lstItem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstItem.Name = "lstItem";
            this.lstItem.TabIndex = 0;
            // 
            // FrmQryExpenseInherit
            // 
            this.Name = "FrmQryExpenseInherit";
            this.ribbonClient.ResumeLayout(false);
            this.groupPanel2.ResumeLayout(false);
            this.GroupPanelList.ResumeLayout(false);
            this.groupPanel3.ResumeLayout(false);
            this.panelEx2.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
