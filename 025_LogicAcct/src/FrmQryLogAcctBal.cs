/*
 * Queries balances for each logic account checked in lvLogAcct under the database account chosen
 * in cmbDbAcct, sending one CQRA20 transaction per checked row. btnSubmit_Click resets the running
 * totals, sets LogAccNo for each checked row and calls SubmitTrans; MakePackage reads LogAccNo
 * into the request, and RespPrvImportData appends response rows to CsDataImportObj. A failed query
 * adds a placeholder row and marks the list row's third column "0". btnContinue_Click resends only
 * rows marked "0", copies each result into the earlier row that FindFailedRow locates, and deletes
 * the appended row. selfBal and UpBal hold running sums of the Bal and AvailBal columns, shown in
 * lblSelf and lblUp.
 */
using System;
using ZenbeNor;
using DalmeLia;
using DataPool;
using DevComponents.DotNetBar.Controls;
using pubField;
using System.Windows.Forms;
using PubControl;
using DevComponents.DotNetBar;
using System.Drawing;

namespace LogicAcct
{
    public class FrmQryLogAcctBal : LogicAcct.FrmLogAcctBase
    {

        /// <summary>
        /// Checks or unchecks every row of lvLogAcct; it is reset to unchecked whenever the
        /// database account changes.
        /// </summary>
        private DevComponents.DotNetBar.Controls.CheckBoxX chkAll;
        private UcShowDetail ucShowDetail1;
        private ButtonX btnContinue;
        private GroupPanel groupPanel5;
        /// <summary>
        /// Shows the AvailBal total; the designer hides it, along with its caption labelX3.
        /// </summary>
        public DevComponents.DotNetBar.LabelX lblUp;
        public DevComponents.DotNetBar.LabelX lblSelf;
        public DevComponents.DotNetBar.LabelX lblNum;
        public DevComponents.DotNetBar.LabelX labelX3;
        public DevComponents.DotNetBar.LabelX labelX5;
        public DevComponents.DotNetBar.LabelX labelLogAcct;
        /// <summary>
        /// The visible query button, wired to btnSubmit_Click, while btnSubmit itself is hidden.
        /// </summary>
        private ButtonX buttonX1;


        /// <summary>
        /// Logic account number of the row being queried; it must be set before SubmitTrans,
        /// because MakePackage appends it to the account number node.
        /// </summary>
        public string LogAccNo;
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
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.chkAll = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.ucShowDetail1 = new PubControl.UcShowDetail();
            this.btnContinue = new DevComponents.DotNetBar.ButtonX();
            this.groupPanel5 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.lblUp = new DevComponents.DotNetBar.LabelX();
            this.lblSelf = new DevComponents.DotNetBar.LabelX();
            this.lblNum = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.labelLogAcct = new DevComponents.DotNetBar.LabelX();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.groupPanelbase2.SuspendLayout();
            this.groupPanelbase1.SuspendLayout();
            this.groupPanel1.SuspendLayout();
            this.ribbonClient.SuspendLayout();
            this.groupPanel5.SuspendLayout();
            this.SuspendLayout();
            // 
            // lvLogAcct
            // 
            this.lvLogAcct.Border.Class = "RibbonGalleryContainer";
            this.lvLogAcct.CheckBoxes = true;
            this.lvLogAcct.Dock = System.Windows.Forms.DockStyle.Top;
            this.lvLogAcct.MultiSelect = false;
            this.lvLogAcct.Size = new System.Drawing.Size(666, 170);
            // 
            // btnAcct
            // 
            this.btnAcct.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAcct.Location = new System.Drawing.Point(684, 12);
            this.btnAcct.TabIndex = 1;
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.Class = "";
            // 
            // btnQry
            // 
            this.btnQry.Location = new System.Drawing.Point(18, 3);
            this.btnQry.TabIndex = 0;
            // 
            // cmbDbAcct
            // 
            this.cmbDbAcct.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbDbAcct.Size = new System.Drawing.Size(589, 22);
            this.cmbDbAcct.TabIndex = 0;
            this.cmbDbAcct.TransCode = "CQRA20";
            this.cmbDbAcct.SelectedIndexChanged += new System.EventHandler(this.cmbDbAcct_SelectedIndexChanged);
            // 
            // groupPanelbase2
            // 
            this.groupPanelbase2.Controls.Add(this.groupPanel5);
            this.groupPanelbase2.Size = new System.Drawing.Size(697, 493);
            // 
            // 
            // 
            this.groupPanelbase2.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanelbase2.Style.BackColorGradientAngle = 90;
            this.groupPanelbase2.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanelbase2.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelbase2.Style.BorderBottomWidth = 1;
            this.groupPanelbase2.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanelbase2.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelbase2.Style.BorderLeftWidth = 1;
            this.groupPanelbase2.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelbase2.Style.BorderRightWidth = 1;
            this.groupPanelbase2.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelbase2.Style.BorderTopWidth = 1;
            this.groupPanelbase2.Style.Class = "";
            this.groupPanelbase2.Style.CornerDiameter = 4;
            this.groupPanelbase2.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanelbase2.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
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
            this.groupPanelbase1.Size = new System.Drawing.Size(697, 79);
            // 
            // 
            // 
            this.groupPanelbase1.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanelbase1.Style.BackColorGradientAngle = 90;
            this.groupPanelbase1.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanelbase1.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelbase1.Style.BorderBottomWidth = 1;
            this.groupPanelbase1.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanelbase1.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelbase1.Style.BorderLeftWidth = 1;
            this.groupPanelbase1.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelbase1.Style.BorderRightWidth = 1;
            this.groupPanelbase1.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelbase1.Style.BorderTopWidth = 1;
            this.groupPanelbase1.Style.Class = "";
            this.groupPanelbase1.Style.CornerDiameter = 4;
            this.groupPanelbase1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanelbase1.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanelbase1.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.groupPanelbase1.StyleMouseDown.Class = "";
            // 
            // 
            // 
            this.groupPanelbase1.StyleMouseOver.Class = "";
            // 
            // buttonXExport
            // 
            this.buttonXExport.Location = new System.Drawing.Point(16, 277);
            // 
            // lxSelCnt
            // 
            this.lxSelCnt.BackgroundStyle.Class = "";
            this.lxSelCnt.Location = new System.Drawing.Point(16, 106);
            // 
            // labelX2
            // 
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.Location = new System.Drawing.Point(16, 79);
            // 
            // lxCnt
            // 
            this.lxCnt.BackgroundStyle.Class = "";
            this.lxCnt.Location = new System.Drawing.Point(16, 52);
            // 
            // labelX4
            // 
            this.labelX4.BackgroundStyle.Class = "";
            this.labelX4.Location = new System.Drawing.Point(16, 25);
            // 
            // groupPanel1
            // 
            this.groupPanel1.Controls.Add(this.buttonX1);
            this.groupPanel1.Controls.Add(this.chkAll);
            this.groupPanel1.Controls.Add(this.lblUp);
            this.groupPanel1.Controls.Add(this.lblSelf);
            this.groupPanel1.Controls.Add(this.btnContinue);
            this.groupPanel1.Controls.Add(this.lblNum);
            this.groupPanel1.Controls.Add(this.labelLogAcct);
            this.groupPanel1.Controls.Add(this.labelX3);
            this.groupPanel1.Controls.Add(this.labelX5);
            this.groupPanel1.Location = new System.Drawing.Point(541, 0);
            this.groupPanel1.Size = new System.Drawing.Size(156, 367);
            // 
            // 
            // 
            this.groupPanel1.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel1.Style.BackColorGradientAngle = 90;
            this.groupPanel1.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel1.Style.BorderBottomWidth = 1;
            this.groupPanel1.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel1.Style.BorderLeftWidth = 1;
            this.groupPanel1.Style.BorderRightWidth = 1;
            this.groupPanel1.Style.BorderTopWidth = 1;
            this.groupPanel1.Style.Class = "";
            this.groupPanel1.Style.CornerDiameter = 4;
            this.groupPanel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel1.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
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
            this.groupPanel1.Controls.SetChildIndex(this.labelX5, 0);
            this.groupPanel1.Controls.SetChildIndex(this.labelX3, 0);
            this.groupPanel1.Controls.SetChildIndex(this.labelLogAcct, 0);
            this.groupPanel1.Controls.SetChildIndex(this.lblNum, 0);
            this.groupPanel1.Controls.SetChildIndex(this.btnContinue, 0);
            this.groupPanel1.Controls.SetChildIndex(this.lxSelCnt, 0);
            this.groupPanel1.Controls.SetChildIndex(this.lblSelf, 0);
            this.groupPanel1.Controls.SetChildIndex(this.lblUp, 0);
            this.groupPanel1.Controls.SetChildIndex(this.lxCnt, 0);
            this.groupPanel1.Controls.SetChildIndex(this.buttonXExport, 0);
            this.groupPanel1.Controls.SetChildIndex(this.btnQry, 0);
            this.groupPanel1.Controls.SetChildIndex(this.labelX2, 0);
            this.groupPanel1.Controls.SetChildIndex(this.chkAll, 0);
            this.groupPanel1.Controls.SetChildIndex(this.labelX4, 0);
            this.groupPanel1.Controls.SetChildIndex(this.buttonX1, 0);
            // 
            // btnSubmit
            // 
            this.btnSubmit.Location = new System.Drawing.Point(739, 319);
            this.btnSubmit.TabIndex = 6;
            this.btnSubmit.Text = "查询余额";
            this.btnSubmit.Visible = false;
            // 
            // ribbonClient
            // 
            this.ribbonClient.Size = new System.Drawing.Size(697, 615);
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
            // chkAll
            // 
            this.chkAll.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.chkAll.BackgroundStyle.Class = "";
            this.chkAll.Location = new System.Drawing.Point(16, 141);
            this.chkAll.Name = "chkAll";
            this.chkAll.Size = new System.Drawing.Size(75, 23);
            this.chkAll.TabIndex = 2;
            this.chkAll.Text = "全选";
            this.chkAll.CheckedChanged += new System.EventHandler(this.chkAll_CheckedChanged);
            // 
            // ucShowDetail1
            // 
            this.ucShowDetail1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ucShowDetail1.BackColor = System.Drawing.Color.Transparent;
            this.ucShowDetail1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucShowDetail1.IsShowDetail = false;
            this.ucShowDetail1.IsShowNo = false;
            this.ucShowDetail1.Location = new System.Drawing.Point(0, 0);
            this.ucShowDetail1.Margin = new System.Windows.Forms.Padding(0);
            this.ucShowDetail1.Name = "ucShowDetail1";
            this.ucShowDetail1.Padding = new System.Windows.Forms.Padding(1);
            this.ucShowDetail1.SelectedIndex = -1;
            this.ucShowDetail1.SetColumnSize = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.ucShowDetail1.Size = new System.Drawing.Size(660, 293);
            this.ucShowDetail1.StrPreHeader = null;
            this.ucShowDetail1.TabIndex = 5;
            this.ucShowDetail1.TransCode = null;
            this.ucShowDetail1.UcDataFormat = null;
            this.ucShowDetail1.UcDataSource = null;
            // 
            // btnContinue
            // 
            this.btnContinue.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnContinue.Location = new System.Drawing.Point(16, 238);
            this.btnContinue.Name = "btnContinue";
            this.btnContinue.Size = new System.Drawing.Size(75, 25);
            this.btnContinue.TabIndex = 4;
            this.btnContinue.Text = "失败续查";
            this.btnContinue.Click += new System.EventHandler(this.btnContinue_Click);
            // 
            // groupPanel5
            // 
            this.groupPanel5.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel5.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel5.Controls.Add(this.ucShowDetail1);
            this.groupPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPanel5.Location = new System.Drawing.Point(0, 170);
            this.groupPanel5.Margin = new System.Windows.Forms.Padding(0);
            this.groupPanel5.Name = "groupPanel5";
            this.groupPanel5.Size = new System.Drawing.Size(666, 299);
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
            this.groupPanel5.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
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
            this.groupPanel5.TabIndex = 12;
            // 
            // lblUp
            // 
            this.lblUp.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lblUp.BackgroundStyle.Class = "";
            this.lblUp.Location = new System.Drawing.Point(26, 332);
            this.lblUp.Name = "lblUp";
            this.lblUp.Size = new System.Drawing.Size(75, 14);
            this.lblUp.TabIndex = 38;
            this.lblUp.Text = "0";
            this.lblUp.TextAlignment = System.Drawing.StringAlignment.Far;
            this.lblUp.Visible = false;
            // 
            // lblSelf
            // 
            this.lblSelf.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lblSelf.BackgroundStyle.Class = "";
            this.lblSelf.Location = new System.Drawing.Point(-1, 294);
            this.lblSelf.Name = "lblSelf";
            this.lblSelf.Size = new System.Drawing.Size(102, 12);
            this.lblSelf.TabIndex = 39;
            this.lblSelf.Text = "0";
            this.lblSelf.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // lblNum
            // 
            this.lblNum.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lblNum.BackgroundStyle.Class = "";
            this.lblNum.Location = new System.Drawing.Point(-1, 266);
            this.lblNum.Name = "lblNum";
            this.lblNum.Size = new System.Drawing.Size(102, 12);
            this.lblNum.TabIndex = 40;
            this.lblNum.Text = "0";
            this.lblNum.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX3
            // 
            this.labelX3.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX3.BackgroundStyle.Class = "";
            this.labelX3.Location = new System.Drawing.Point(16, 310);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(85, 16);
            this.labelX3.TabIndex = 35;
            this.labelX3.Text = "合计汇总余额";
            this.labelX3.TextAlignment = System.Drawing.StringAlignment.Far;
            this.labelX3.Visible = false;
            // 
            // labelX5
            // 
            this.labelX5.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX5.BackgroundStyle.Class = "";
            this.labelX5.Location = new System.Drawing.Point(-1, 278);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(102, 14);
            this.labelX5.TabIndex = 36;
            this.labelX5.Text = "合计自身余额";
            this.labelX5.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelLogAcct
            // 
            this.labelLogAcct.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelLogAcct.BackgroundStyle.Class = "";
            this.labelLogAcct.Location = new System.Drawing.Point(20, 250);
            this.labelLogAcct.Name = "labelLogAcct";
            this.labelLogAcct.Size = new System.Drawing.Size(81, 14);
            this.labelLogAcct.TabIndex = 37;
            this.labelLogAcct.Text = "总笔数";
            this.labelLogAcct.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // buttonX1
            // 
            this.buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX1.Location = new System.Drawing.Point(18, 199);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size(75, 25);
            this.buttonX1.TabIndex = 41;
            this.buttonX1.Text = "查询余额";
            this.buttonX1.Click += new System.EventHandler(this.btnSubmit_Click);
            // 
            // FrmQryLogAcctBal
            // 
            this.ClientSize = new System.Drawing.Size(697, 615);
            this.Name = "FrmQryLogAcctBal";
            this.TabText = "查询账簿余额";
            this.Text = "查询账簿余额";
            this.Load += new System.EventHandler(this.FrmQryLogAcctBal_Load);
            this.groupPanelbase2.ResumeLayout(false);
            this.groupPanelbase1.ResumeLayout(false);
            this.groupPanel1.ResumeLayout(false);
            this.ribbonClient.ResumeLayout(false);
            this.groupPanel5.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Sum of Bal over successful results since the last btnSubmit click; btnContinue_Click
        /// adds to it without resetting it.
        /// </summary>
        private double selfBal = 0;
        private double UpBal = 0;

        public FrmQryLogAcctBal()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Province, account and currency are read as sub-items of the cmbDbAcct text before the
        /// base package is built, then added as three nodes.
        /// </summary>
        protected override bool MakePackage()
        {
            //生成数据包

            string sDBProv = AcctAuthObj.GetSubItem(cmbDbAcct.Text, csAccountQuery.dataID.prov);
            string sDBAcctNo = AcctAuthObj.GetSubItem(cmbDbAcct.Text, csAccountQuery.dataID.Acct);
            string sDBCur = AcctAuthObj.GetSubItem(cmbDbAcct.Text, csAccountQuery.dataID.Money);

            base.MakePackage();

            OperXmlObj.insertXmlNode(pubGlobDef._CMP_DBPROV, sDBProv, OperClass.InsertModeType.EnableDouble);
            OperXmlObj.insertXmlNode(pubGlobDef._CMP_DBCUR, sDBCur, OperClass.InsertModeType.EnableDouble);
            // The database account number and LogAccNo are joined by ten spaces into a single
            // node.
            OperXmlObj.insertXmlNode(pubGlobDef._CMP_DBACCNO, sDBAcctNo + "          " + LogAccNo, OperClass.InsertModeType.EnableDouble);
            return true;
        }

        public override void Init()
        {
            // Set before base.Init so the base setup runs with this transaction code; the grid
            // gets the same code below.
            TransCode = "CQRA20";

            base.Init();

            this.ucShowDetail1.TransCode = this.TransCode;
            this.IsShowDialog = false;
        }

        protected override bool CheckData()
        {
            // 输入校验
            return base.CheckData();
        }

        /// <summary>
        /// 重写提交交易方法
        /// </summary>
        protected override void btnSubmit_Click(object sender, EventArgs e)
        {
            // Totals restart on every query click, so they cover only this round's checked rows.
            this.selfBal = 0;//将前面的账簿的余额统计条数清0;
            this.UpBal = 0;//将前面的账簿的余额统计条数清0;
            int i;
            bool bCheck = false;
            // This pass only tests whether any row is checked.
            for (i = 0;i <=this.lvLogAcct.Items.Count-1;i ++)
            {
                if (this.lvLogAcct.Items[i].Checked==true)
                {
                    bCheck = true;
                    break;
                }
            }
            // The column list is reloaded and ResetEvent runs before the empty-selection return,
            // so they run even when nothing is checked.
            CsDataImportObj.loadHeadByInterFace(TransCode);//加载列清单
            ResetEvent();

            if (!bCheck)
            {
                PubDialog.ShowDlgForm("请选择一条账簿查询", pubDlgInfo.mt_Information, 0);
                return;
            }
            for (i = 0;i <=this.lvLogAcct.Items.Count -1;i ++)
            {
                //根据是否选中账簿，选中的账簿才作查询

                if ( this.lvLogAcct.Items[i].Checked)
                {
                    // SubItems[0] is the account number, [1] the name, and [2] a status flag: "1"
                    // after success, "0" after failure, which btnContinue_Click looks for.
                    this.LogAccNo = this.lvLogAcct.Items[i].SubItems[0].Text;
                    string LogAccName = this.lvLogAcct.Items[i].SubItems[1].Text;
                    // Row count before the call, used to tell whether this query appended a row.
                    int iBefore = CsDataImportObj.iRecordCounts;
                    bool flag = SubmitTrans();
                    if (flag == false)
                    {
                        // A failed query still gets a row carrying the account number, so
                        // FindFailedRow can later find it by DbLogAccNo.
                        CsDataImportObj.Insert();
                        CsDataImportObj.SetFieldByName("DbLogAccNo", this.LogAccNo);
                        CsDataImportObj.SetFieldByName("DbLogAccName", LogAccName);
                        CsDataImportObj.SetFieldByName("AbisRespCode", "查询失败!" + OperXmlObj.getXmlNodeText(pubGlobDef._RESPINFO));
                        this.lvLogAcct.Items[i].SubItems[2].Text = "0";
                    }
                    else
                    {
                        
                        this.lvLogAcct.Items[i].SubItems[2].Text = "1";
                        // A success can append no row, because RespPrvImportData returns true on
                        // empty response data; only an appended last row gets the response text
                        // and counts toward the totals.
                        if (CsDataImportObj.iRecordCounts > iBefore)
                        {
                            string strTemp = OperXmlObj.getXmlNodeText(pubGlobDef._RESPINFO);
                            CsDataImportObj.SetFieldByNames("AbisRespCode", strTemp, CsDataImportObj.iRecordCounts - 1);
                        

                            // A value that fails to parse is skipped silently. If Bal parses and
                            // AvailBal does not, selfBal has already grown. Example: Bal "1200.50"
                            // and AvailBal "1000" add 1200.50 and 1000.
                            try
                            {
                                //注意根据返回页面的顺序对余额统计数进行更改
                                this.selfBal += double.Parse(CsDataImportObj.GetFieldByNames("Bal", CsDataImportObj.iRecordCounts - 1));
                                this.UpBal += double.Parse(CsDataImportObj.GetFieldByNames("AvailBal", CsDataImportObj.iRecordCounts - 1));
                            }
                            catch (Exception)
                            {
                                //在这里可以定位一下前面是否有错误也可以忽略调这个错误！
                            }
                        }
                        
                        
                    }
                    
                    // The grid is rebound after each checked row and scrolled to the last row, so
                    // progress shows during the loop.
                    ucShowDetail1.UcDataSource = CsDataImportObj.dtIccData;
                    ucShowDetail1.BindDatatoGrid(TransCode);

                    if (CsDataImportObj.iRecordCounts > 0)
                    {
                        ucShowDetail1.dgvSimeple.FirstDisplayedScrollingRowIndex = CsDataImportObj.iRecordCounts - 1;
                    }
                    

                }
                //动态绘制相关的余额显示
                this.lblSelf.Text = this.selfBal.ToString("F2");//动态显示这个数字的各个统计数！
                // These labels refresh on every iteration, checked or not; F2 turns 1200.5 into
                // "1200.50".
                this.lblUp.Text = this.UpBal.ToString("F2");
                this.lblNum.Text = CsDataImportObj.iRecordCounts.ToString();
            }
     
        }

        private void FrmQryLogAcctBal_Load(object sender, EventArgs e)
        {
            Init();
        }

        private void btnContinue_Click(object sender, EventArgs e)
        {
            // Continuing needs an earlier result in the grid.
            if (this.ucShowDetail1.dgvSimeple.RowCount == 0)
            {
                PubDialog.ShowDlgForm("请先进行余额查询", pubDlgInfo.mt_Information, 0);
                return;
            }
            int i;
            bool bCheck = false;
            for (i = 0; i <= this.lvLogAcct.Items.Count - 1; i++)
            {
                if (this.lvLogAcct.Items[i].Checked == true)
                {
                    bCheck = true;
                    break;
                }
            }
            // No column reload here, so rows from the previous query are kept and can be patched
            // in place.
            ResetEvent();
            if (!bCheck)
            {
                PubDialog.ShowDlgForm("请选择一条账簿查询", pubDlgInfo.mt_Information, 0);
                return;
            }
            for (i = 0; i <= this.lvLogAcct.Items.Count - 1; i++)
            {
                //根据是否选中账簿，选中的账簿才找最待查询的账簿

                if (this.lvLogAcct.Items[i].Checked && this.lvLogAcct.Items[i].SubItems[2].Text == "0")
                {
                    this.LogAccNo = this.lvLogAcct.Items[i].SubItems[0].Text;
                    string LogAccName = this.lvLogAcct.Items[i].SubItems[1].Text;
                    int iBefore = CsDataImportObj.iRecordCounts;
                    if (SubmitTrans())
                    {
                        this.lvLogAcct.Items[i].SubItems[2].Text = "1";
                        // The search covers only rows that existed before this retry, so the newly
                        // appended row is never matched.
                        int iRow = FindFailedRow(this.LogAccNo, iBefore);
                        // If nothing was appended, or no earlier row matches, the row stays
                        // flagged "1" and any appended row is kept as it is.
                        if (CsDataImportObj.iRecordCounts == iBefore || iRow < 0)
                        {
                            continue;
                        }
                        string strTemp = OperXmlObj.getXmlNodeText(pubGlobDef._RESPINFO);
                        // A retry's result arrives as a new last row. Its response text and
                        // balances are copied into the account's earlier row, and the appended row
                        // is deleted below, so the row count stays the same.
                        CsDataImportObj.SetFieldByNames("AbisRespCode", strTemp, iRow);
                        // Balances are copied from the appended last row into the account's
                        // earlier row.
                        CsDataImportObj.SetFieldByNames("Bal", CsDataImportObj.GetFieldByNames("Bal", CsDataImportObj.iRecordCounts - 1), iRow);
                        CsDataImportObj.SetFieldByNames("AvailBal", CsDataImportObj.GetFieldByNames("AvailBal", CsDataImportObj.iRecordCounts - 1), iRow);
                        try
                        {
                            //注意根据返回页面的顺序对余额统计数进行更改
                            this.selfBal += double.Parse(CsDataImportObj.GetFieldByNames("Bal", iRow));
                            this.UpBal += double.Parse(CsDataImportObj.GetFieldByNames("AvailBal", iRow));
                        }
                        catch (Exception)
                        {
                            //在这里可以定位一下前面是否有错误也可以忽略调这个错误！
                        }
                        // Removes the temporary row appended by the retry after its values have
                        // been copied into the account's earlier row.
                        CsDataImportObj.Delete(CsDataImportObj.iRecordCounts - 1);
                    }
                }
                // lblNum is not updated, because each handled retry ends with the same row count.
                this.lblSelf.Text = this.selfBal.ToString("F2");//动态显示这个数字的各个统计数！
                this.lblUp.Text = this.UpBal.ToString("F2");
            }
                // The grid is rebound once after all retries.
                ucShowDetail1.UcDataSource = CsDataImportObj.dtIccData;
                ucShowDetail1.BindDatatoGrid(TransCode);
        }


        /// <summary>
        /// Scans backward from iCount-1 to 0 and returns the highest row whose DbLogAccNo matches,
        /// or -1 when none does or iCount is 0. Example: iCount 5 with matches at rows 1 and 3
        /// returns 3.
        /// </summary>
        private int FindFailedRow(string sLogAccNo, int iCount)
        {
            for (int r = iCount - 1; r >= 0; r--)
            {
                if (CsDataImportObj.GetFieldByNames("DbLogAccNo", r) == sLogAccNo)
                {
                    return r;
                }
            }
            return -1;
        }

        /// <summary>
        /// RespPrvData返回数据到数据源表。
        /// </summary>
        /// <returns></returns>
        protected override bool RespPrvImportData()
        {
            string strRespPrvData;
            // Empty response data returns true with no rows added; a record count that is empty or
            // "<error>" returns false, and the caller treats that as a failure.
            strRespPrvData = OperXmlObj.getXmlNodeText(pubGlobDef._CMP_RESPPRVDATA1);

            if (strRespPrvData != "")
            {
                string recorNum;
                //本次响应的记录数
                recorNum = OperXmlObj.getXmlNodeText(pubGlobDef._CME_RECORDNUM);
                //本次还是无响应数据
                if (recorNum == "" || recorNum == "<error>")
                    return false;

                // Appends the response rows, which then end up as the last rows of
                // CsDataImportObj.
                CsDataImportObj.AddStringList(strRespPrvData);
            }
            return true;
        }

        private void chkAll_CheckedChanged(object sender, EventArgs e)
        {
            foreach (ListViewItem listViewItem in lvLogAcct.Items)
            {
                // Every row takes the state of chkAll.
                listViewItem.Checked = chkAll.Checked;
            }
        }

        private void cmbDbAcct_SelectedIndexChanged(object sender, EventArgs e)
        {
            foreach (ListViewItem listViewItem in lvLogAcct.Items)
            {
                // Checks, results and the grid are cleared because they belong to the previous
                // database account.
                listViewItem.Checked = false;
            }
            this.CsDataImportObj.Clear(false);
            this.ucShowDetail1.BindData();
            // Unchecking chkAll fires chkAll_CheckedChanged only if it was checked; that handler
            // unchecks rows that are already unchecked.
            chkAll.Checked = false;
        }


    }
}
