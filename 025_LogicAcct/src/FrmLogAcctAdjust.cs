/*
 * A form for moving a balance from one row of the lvLogAcct list to another. Two context-menu
 * items on that list copy the selected row's first two columns into the debit (outgoing) or credit
 * (incoming) side. CheckData and MakePackage override hooks of the base form: one validates the
 * inputs and asks for confirmation, the other writes the fields into OperXmlObj as XML nodes. The
 * Load event calls Init, which sets the transaction code and attaches the menu handlers. A
 * successful SubmitTrans resets only the amount.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DalmeLia;
using System.Collections.Concurrent;
using OperClass;
using pubField;
using PubControl;

namespace LogicAcct
{
    public class FrmLogAcctAdjust : FrmLogAcctBase
    {
        /// <summary>
        /// 必须的设计师变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevComponents.DotNetBar.Controls.TextBoxX edtMemo;
        private System.Windows.Forms.DateTimePicker dtpDate;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.Controls.TextBoxX edtCrAccNo;
        private DevComponents.DotNetBar.Controls.TextBoxX edtDbAccNo;
        private System.Windows.Forms.ContextMenuStrip Menu;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        /// <summary>
        /// Holds the debit row's second-column text from JAcctNoClick and stays empty until that
        /// menu item is used; edtCrLogAccName does the same for the credit side.
        /// </summary>
        private string edtDbLogAccName="";
        private string edtCrLogAccName = "";
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanelChild;
        private PubControl.UCmoney edtAmt;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.LabelX labelAmt;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.LabelX labelXDbAcc;
        private DevComponents.DotNetBar.LabelX labelX8;
        public FrmLogAcctAdjust()
        {
            InitializeComponent();
            
        }
        public override void Init()
        {
            // The code is assigned before base.Init runs, and InitializeComponent gives cmbDbAcct
            // the same value.
            TransCode = "CFRA01";
            base.Init();
            // Both handlers are attached here rather than in InitializeComponent, so the menu
            // items do nothing until Init has run.
            this.toolStripMenuItem1.Click += new System.EventHandler(this.JAcctNoClick);
            this.toolStripMenuItem2.Click += new System.EventHandler(this.DAcctNoClick);

        }

        protected override bool MakePackage()
        {
            // The base result is not checked, and this override returns true in every case.
            base.MakePackage();
            OperXmlObj.insertXmlNode(pubGlobDef._AMT, edtAmt.Value.ToString(), OperClass.InsertModeType.EnableDouble);
            OperXmlObj.insertXmlNode(pubGlobDef._CMP_DBLOGACCNO, edtDbAccNo.Text.Trim(), OperClass.InsertModeType.EnableDouble);
            OperXmlObj.insertXmlNode(pubGlobDef._CORP_DBLOGACCNAME, edtDbLogAccName, OperClass.InsertModeType.EnableDouble);
            // Prov, AccNo and Cur are inherited members and go into the credit-side nodes next to
            // the chosen credit row.
            OperXmlObj.insertXmlNode(pubGlobDef._CMP_CRPROV, Prov, OperClass.InsertModeType.EnableDouble);
            OperXmlObj.insertXmlNode(pubGlobDef._CMP_CRACCNO, AccNo, OperClass.InsertModeType.EnableDouble);
            OperXmlObj.insertXmlNode(pubGlobDef._CMP_CRLOGACCNO, edtCrAccNo.Text.Trim(), OperClass.InsertModeType.EnableDouble);
            OperXmlObj.insertXmlNode(pubGlobDef._CORP_CRLOGACCNAME, edtCrLogAccName, OperClass.InsertModeType.EnableDouble);
            OperXmlObj.insertXmlNode(pubGlobDef._CMP_CRCUR, Cur, OperClass.InsertModeType.EnableDouble);
            OperXmlObj.insertXmlNode(pubGlobDef._CORP_POSTSCRIPT, edtMemo.Text.Trim(), OperClass.InsertModeType.EnableDouble);
            // The date is sent as eight digits, year then month then day, with the time of day
            // dropped.
            OperXmlObj.insertXmlNode(pubGlobDef._CHANNEL_ORGDATE, dtpDate.Value.ToString("yyyyMMdd"), OperClass.InsertModeType.EnableDouble);
            return true;
        }
        protected override bool CheckData()
        {
            bool bRet = base.CheckData();
            if (!bRet) return false;
            // This compares the raw Text, while the same-account check below compares trimmed
            // values.
            bRet = edtDbAccNo.Text!="";
            if(!bRet)
            {
                balloon("提示", "请选择借方账户!",edtDbAccNo);
                return false;
            }
            bRet = edtCrAccNo.Text != "";
            if (!bRet)
            {
                balloon("提示", "请选择贷方账户!", edtCrAccNo);
                return false;
            }
            bRet = edtCrAccNo.Text.Trim()!=edtDbAccNo.Text.Trim();
            if (!bRet)
            {
                balloon("提示", "借方账户不能与贷方账户相同，请重新选择!", edtCrAccNo);
                return false;
            }
            // The picker value includes a time of day and is compared with the current moment, so
            // any later calendar day is rejected.
            bRet = dtpDate.Value <= System.DateTime.Now;
            if (!bRet)
            {
                balloon("提示", "交易日期不允许比当前日期大!", dtpDate);
                return false;
            }
            // Only zero is refused here, so a negative amount passes this check.
            bRet = edtAmt.Value != 0;
            if(!bRet)
            {
                balloon("提示", "金额不能为零!", edtAmt);
                return false;
            }
            // Only an OK answer lets the adjustment go ahead; any other result stops it without a
            // message.
            bRet = PubDialog.ShowDlgForm("确定要做余额调整？", pubDlgInfo.mt_Confirmation, 3) == DialogResult.OK;
            if (!bRet)
            {
                return false;
            }
            return true;
        }
        protected override void btnSubmit_Click(object sender, EventArgs e)
        {
            if (SubmitTrans())
            {
                PubDialog.ShowDlgForm("提交成功", pubDlgInfo.mt_Information, 0);
                // Only the amount is cleared, so the same two rows, date and memo stay filled for
                // the next adjustment.
                edtAmt.Text = "0.00";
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

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.edtDbAccNo = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.edtCrAccNo = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.dtpDate = new System.Windows.Forms.DateTimePicker();
            this.edtMemo = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.Menu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.groupPanelChild = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.edtAmt = new PubControl.UCmoney();
            this.labelAmt = new DevComponents.DotNetBar.LabelX();
            this.labelXDbAcc = new DevComponents.DotNetBar.LabelX();
            this.groupPanelbase2.SuspendLayout();
            this.groupPanelbase1.SuspendLayout();
            this.groupPanel1.SuspendLayout();
            this.ribbonClient.SuspendLayout();
            this.Menu.SuspendLayout();
            this.groupPanelChild.SuspendLayout();
            this.SuspendLayout();
            // 
            // lvLogAcct
            // 
            this.lvLogAcct.Border.Class = "RibbonGalleryContainer";
            this.lvLogAcct.ContextMenuStrip = this.Menu;
            this.lvLogAcct.Size = new System.Drawing.Size(672, 159);
            this.lvLogAcct.TabIndex = 0;
            this.columnHeader1.Width = 227;
            this.columnHeader2.Width = 205;
            // 
            // btnAcct
            // 
            this.btnAcct.TabIndex = 1;
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.Class = "";
            // 
            // btnQry
            // 
            this.btnQry.TabIndex = 1;
            // 
            // cmbDbAcct
            // 
            this.cmbDbAcct.TabIndex = 0;
            this.cmbDbAcct.TransCode = "CFRA01";
            // 
            // groupPanelbase2
            // 
            this.groupPanelbase2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupPanelbase2.Size = new System.Drawing.Size(781, 183);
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
            // 
            // groupPanelbase1
            // 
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
            this.buttonXExport.Visible = false;
            // 
            // lxSelCnt
            // 
            this.lxSelCnt.BackgroundStyle.Class = "";
            // 
            // labelX2
            // 
            this.labelX2.BackgroundStyle.Class = "";
            // 
            // lxCnt
            // 
            this.lxCnt.BackgroundStyle.Class = "";
            // 
            // labelX4
            // 
            this.labelX4.BackgroundStyle.Class = "";
            // 
            // groupPanel1
            // 
            this.groupPanel1.Location = new System.Drawing.Point(672, 0);
            this.groupPanel1.Size = new System.Drawing.Size(103, 159);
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
            // 
            // btnSubmit
            // 
            this.btnSubmit.Location = new System.Drawing.Point(698, 458);
            this.btnSubmit.TabIndex = 3;
            // 
            // ribbonClient
            // 
            this.ribbonClient.Controls.Add(this.groupPanelChild);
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
            this.ribbonClient.Controls.SetChildIndex(this.groupPanelChild, 0);
            this.ribbonClient.Controls.SetChildIndex(this.groupPanelbase1, 0);
            this.ribbonClient.Controls.SetChildIndex(this.groupPanelbase2, 0);
            this.ribbonClient.Controls.SetChildIndex(this.btnSubmit, 0);
            // 
            // edtDbAccNo
            // 
            // 
            // 
            // 
            this.edtDbAccNo.Border.Class = "TextBoxBorder";
            this.edtDbAccNo.Location = new System.Drawing.Point(116, 13);
            this.edtDbAccNo.Name = "edtDbAccNo";
            this.edtDbAccNo.ReadOnly = true;
            this.edtDbAccNo.Size = new System.Drawing.Size(230, 21);
            this.edtDbAccNo.TabIndex = 0;
            // 
            // edtCrAccNo
            // 
            // 
            // 
            // 
            this.edtCrAccNo.Border.Class = "TextBoxBorder";
            this.edtCrAccNo.Location = new System.Drawing.Point(116, 46);
            this.edtCrAccNo.Name = "edtCrAccNo";
            this.edtCrAccNo.ReadOnly = true;
            this.edtCrAccNo.Size = new System.Drawing.Size(230, 21);
            this.edtCrAccNo.TabIndex = 1;
            // 
            // labelX5
            // 
            this.labelX5.AutoSize = true;
            this.labelX5.BackColor = System.Drawing.Color.Transparent;
            this.labelX5.BackgroundStyle.Class = "";
            this.labelX5.Location = new System.Drawing.Point(54, 81);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(56, 18);
            this.labelX5.TabIndex = 18;
            this.labelX5.Text = "交易日期";
            // 
            // dtpDate
            // 
            this.dtpDate.Location = new System.Drawing.Point(116, 79);
            this.dtpDate.Name = "dtpDate";
            this.dtpDate.Size = new System.Drawing.Size(131, 21);
            this.dtpDate.TabIndex = 3;
            // 
            // edtMemo
            // 
            this.edtMemo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // 
            // 
            this.edtMemo.Border.Class = "TextBoxBorder";
            this.edtMemo.Location = new System.Drawing.Point(116, 114);
            this.edtMemo.Multiline = true;
            this.edtMemo.Name = "edtMemo";
            this.edtMemo.Size = new System.Drawing.Size(516, 59);
            this.edtMemo.TabIndex = 4;
            // 
            // Menu
            // 
            this.Menu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1,
            this.toolStripMenuItem2});
            this.Menu.Name = "Menu";
            this.Menu.Size = new System.Drawing.Size(125, 48);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(124, 22);
            this.toolStripMenuItem1.Text = "借方账簿";
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(124, 22);
            this.toolStripMenuItem2.Text = "贷方账簿";
            // 
            // groupPanelChild
            // 
            this.groupPanelChild.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // 
            // 
            this.groupPanelChild.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanelChild.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanelChild.Controls.Add(this.labelX8);
            this.groupPanelChild.Controls.Add(this.edtMemo);
            this.groupPanelChild.Controls.Add(this.labelX7);
            this.groupPanelChild.Controls.Add(this.edtCrAccNo);
            this.groupPanelChild.Controls.Add(this.labelX6);
            this.groupPanelChild.Controls.Add(this.edtDbAccNo);
            this.groupPanelChild.Controls.Add(this.labelX3);
            this.groupPanelChild.Controls.Add(this.edtAmt);
            this.groupPanelChild.Controls.Add(this.labelX5);
            this.groupPanelChild.Controls.Add(this.dtpDate);
            this.groupPanelChild.IsShadowEnabled = true;
            this.groupPanelChild.Location = new System.Drawing.Point(10, 295);
            this.groupPanelChild.Name = "groupPanelChild";
            this.groupPanelChild.Size = new System.Drawing.Size(781, 203);
            // 
            // 
            // 
            this.groupPanelChild.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanelChild.Style.BackColorGradientAngle = 90;
            this.groupPanelChild.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanelChild.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelChild.Style.BorderBottomWidth = 1;
            this.groupPanelChild.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanelChild.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelChild.Style.BorderLeftWidth = 1;
            this.groupPanelChild.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelChild.Style.BorderRightWidth = 1;
            this.groupPanelChild.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelChild.Style.BorderTopWidth = 1;
            this.groupPanelChild.Style.Class = "";
            this.groupPanelChild.Style.CornerDiameter = 4;
            this.groupPanelChild.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanelChild.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanelChild.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanelChild.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.groupPanelChild.StyleMouseDown.Class = "";
            // 
            // 
            // 
            this.groupPanelChild.StyleMouseOver.Class = "";
            this.groupPanelChild.TabIndex = 2;
            // 
            // labelX8
            // 
            this.labelX8.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX8.BackgroundStyle.Class = "";
            this.labelX8.Location = new System.Drawing.Point(15, 7);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(95, 33);
            this.labelX8.TabIndex = 28;
            this.labelX8.Text = "借方(转出)账簿";
            this.labelX8.WordWrap = true;
            // 
            // labelX7
            // 
            this.labelX7.AutoSize = true;
            this.labelX7.BackColor = System.Drawing.Color.Transparent;
            this.labelX7.BackgroundStyle.Class = "";
            this.labelX7.Location = new System.Drawing.Point(79, 114);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(31, 18);
            this.labelX7.TabIndex = 27;
            this.labelX7.Text = "备注";
            // 
            // labelX6
            // 
            this.labelX6.AutoSize = true;
            this.labelX6.BackColor = System.Drawing.Color.Transparent;
            this.labelX6.BackgroundStyle.Class = "";
            this.labelX6.Location = new System.Drawing.Point(366, 43);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(31, 18);
            this.labelX6.TabIndex = 26;
            this.labelX6.Text = "大写";
            // 
            // labelX3
            // 
            this.labelX3.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX3.BackgroundStyle.Class = "";
            this.labelX3.Location = new System.Drawing.Point(15, 42);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(95, 29);
            this.labelX3.TabIndex = 24;
            this.labelX3.Text = "贷方(转入)账簿";
            this.labelX3.WordWrap = true;
            // 
            // edtAmt
            // 
            this.edtAmt.ChnRight = false;
            this.edtAmt.DispChn = true;
            this.edtAmt.Location = new System.Drawing.Point(400, 15);
            this.edtAmt.Margin = new System.Windows.Forms.Padding(0);
            this.edtAmt.Name = "edtAmt";
            this.edtAmt.ReadOnly = false;
            this.edtAmt.Size = new System.Drawing.Size(230, 46);
            this.edtAmt.TabIndex = 2;
            // 
            // labelAmt
            // 
            this.labelAmt.AutoSize = true;
            this.labelAmt.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelAmt.BackgroundStyle.Class = "";
            this.labelAmt.Location = new System.Drawing.Point(366, 20);
            this.labelAmt.Name = "labelAmt";
            this.labelAmt.Size = new System.Drawing.Size(0, 0);
            this.labelAmt.TabIndex = 25;
            this.labelAmt.Text = "金额";
            // 
            // labelXDbAcc
            // 
            this.labelXDbAcc.AutoSize = true;
            this.labelXDbAcc.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelXDbAcc.BackgroundStyle.Class = "";
            this.labelXDbAcc.Location = new System.Drawing.Point(15, 15);
            this.labelXDbAcc.Name = "labelXDbAcc";
            this.labelXDbAcc.Size = new System.Drawing.Size(0, 0);
            this.labelXDbAcc.TabIndex = 9;
            this.labelXDbAcc.Text = "借方账簿";
            // 
            // FrmLogAcctAdjust
            // 
            this.ClientSize = new System.Drawing.Size(820, 515);
            this.Name = "FrmLogAcctAdjust";
            this.TabText = "调整多级账簿余额";
            this.Text = "调整多级账簿余额";
            this.Load += new System.EventHandler(this.FrmLogAcctAdjust_Load);
            this.Controls.SetChildIndex(this.ribbonClient, 0);
            this.groupPanelbase2.ResumeLayout(false);
            this.groupPanelbase1.ResumeLayout(false);
            this.groupPanel1.ResumeLayout(false);
            this.ribbonClient.ResumeLayout(false);
            this.Menu.ResumeLayout(false);
            this.groupPanelChild.ResumeLayout(false);
            this.groupPanelChild.PerformLayout();
            this.ResumeLayout(false);
        }
        
        private void FrmLogAcctAdjust_Load(object sender, EventArgs e)
        {
            Init();
        }
        private void JAcctNoClick(object sender, EventArgs e)
        {
            // If no row is selected, nothing happens. Column 0 gives the account number shown in
            // the box, and column 1 gives the name sent with the package.
            if (lvLogAcct.SelectedItems.Count > 0)
            {
                int nIndex = lvLogAcct.SelectedItems[0].Index;
                edtDbAccNo.Text = lvLogAcct.Items[nIndex].SubItems[0].Text;
                edtDbLogAccName = lvLogAcct.Items[nIndex].SubItems[1].Text;
            }
        }
        private void DAcctNoClick(object sender, EventArgs e)
        {
            if (lvLogAcct.SelectedItems.Count > 0)
            {
                // This mirrors JAcctNoClick but fills the credit side.
                int nIndex = lvLogAcct.SelectedItems[0].Index;
                edtCrAccNo.Text = lvLogAcct.Items[nIndex].SubItems[0].Text;
                edtCrLogAccName = lvLogAcct.Items[nIndex].SubItems[1].Text;
            }
        }
    }
}
