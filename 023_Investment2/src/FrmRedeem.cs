/*
 * Redemption form: it queries the redeemable products of a chosen account, lets the user pick a
 * row, redeem all or part of that row's available share, and submit the redemption. The base class
 * drives both steps through overridable hooks. Init sets the query code and the submit code. The
 * query runs CheckData, MakePackage and ShowRecvMsg. The submit button points the base delegates
 * at the redemption hooks before calling Submit. Row selection, the full/partial radio pair and
 * typing in the amount box each keep UcAmt and UcCmoneyRest in step with the row's TopFfrShare
 * value.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ElbeMex;
using ZenbeNor;
using TransStrategy;
using DalmeLia;
namespace Investment2
{
    public class FrmRedeem : FrmRedeemBase
    {
        /// <summary>
        /// Designer container; it stays null unless designer components are added, and Dispose
        /// checks for that.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        public FrmRedeem()
        {
            InitializeComponent();
        }

        #region 系统生成代码
        /// <summary>
        /// Releases the designer container only on an explicit dispose, then lets the base form
        /// release its own controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.chkAccept = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.chkPart = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkAll = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.UcAmt = new PubControl.UCNumText();
            this.UcCmoneyRest = new PubControl.UCNumText();
            this.groupPanelX.SuspendLayout();
            this.groupPanel91.SuspendLayout();
            this.groupPanel2.SuspendLayout();
            this.GroupPanelList.SuspendLayout();
            this.ribbonClient.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtEndDate
            // 
            this.txtEndDate.Visible = false;
            // 
            // labelXN
            // 
            this.labelXN.BackgroundStyle.Class = "";
            this.labelXN.Size = new System.Drawing.Size(56, 18);
            this.labelXN.Visible = false;
            // 
            // labelXM
            // 
            this.labelXM.BackgroundStyle.Class = "";
            this.labelXM.Size = new System.Drawing.Size(56, 18);
            this.labelXM.Visible = false;
            // 
            // txtStartDate
            // 
            this.txtStartDate.Visible = false;
            // 
            // btnCancel
            // 
            this.btnCancel.Enabled = false;
            this.btnCancel.Location = new System.Drawing.Point(647, 77);
            // 
            // groupPanelX
            // 
            this.groupPanelX.Controls.Add(this.UcCmoneyRest);
            this.groupPanelX.Controls.Add(this.UcAmt);
            this.groupPanelX.Controls.Add(this.labelX1);
            this.groupPanelX.Controls.Add(this.labelX2);
            this.groupPanelX.Controls.Add(this.chkPart);
            this.groupPanelX.Controls.Add(this.chkAll);
            this.groupPanelX.Controls.Add(this.chkAccept);
            this.groupPanelX.Location = new System.Drawing.Point(10, 442);
            this.groupPanelX.Size = new System.Drawing.Size(781, 135);
            // 
            // 
            // 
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
            this.groupPanelX.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.groupPanelX.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanelX.StyleMouseDown.Class = "";
            this.groupPanelX.StyleMouseOver.Class = "";
            this.groupPanelX.Text = "赎回信息";
            this.groupPanelX.Controls.SetChildIndex(this.lblProductNo, 0);
            this.groupPanelX.Controls.SetChildIndex(this.txtProductNo, 0);
            this.groupPanelX.Controls.SetChildIndex(this.btnCancel, 0);
            this.groupPanelX.Controls.SetChildIndex(this.chkAccept, 0);
            this.groupPanelX.Controls.SetChildIndex(this.chkAll, 0);
            this.groupPanelX.Controls.SetChildIndex(this.chkPart, 0);
            this.groupPanelX.Controls.SetChildIndex(this.labelX2, 0);
            this.groupPanelX.Controls.SetChildIndex(this.labelX1, 0);
            this.groupPanelX.Controls.SetChildIndex(this.UcAmt, 0);
            this.groupPanelX.Controls.SetChildIndex(this.UcCmoneyRest, 0);
            // 
            // txtProductNo
            // 
            this.txtProductNo.Border.Class = "TextBoxBorder";
            this.txtProductNo.Location = new System.Drawing.Point(90, 28);
            // 
            // lblProductNo
            // 
            this.lblProductNo.BackgroundStyle.Class = "";
            this.lblProductNo.Location = new System.Drawing.Point(15, 34);
            this.lblProductNo.Size = new System.Drawing.Size(68, 18);
            // 
            // groupPanel91
            // 
            this.groupPanel91.Size = new System.Drawing.Size(781, 74);
            // 
            // 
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
            this.groupPanel91.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.groupPanel91.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel91.StyleMouseDown.Class = "";
            this.groupPanel91.StyleMouseOver.Class = "";
            // 
            // cmbDbAcct
            // 
            this.cmbDbAcct.Size = new System.Drawing.Size(536, 22);
            // 
            // labelAccNo
            // 
            this.labelAccNo.BackgroundStyle.Class = "";
            this.labelAccNo.Size = new System.Drawing.Size(56, 18);
            // 
            // btnAcctSeck
            // 
            this.btnAcctSeck.Location = new System.Drawing.Point(647, 13);
            // 
            // groupPanel2
            // 
            this.groupPanel2.Location = new System.Drawing.Point(10, 90);
            // 
            // 
            // 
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
            this.groupPanel2.Text = "可赎回的产品";
            // 
            // GroupPanelList
            // 
            this.GroupPanelList.Size = new System.Drawing.Size(775, 285);
            // 
            // 
            // 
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
            // lstRecv
            // 
            this.lstRecv.Size = new System.Drawing.Size(769, 279);
            // 
            // btnSubmit
            // 
            this.btnSubmit.Location = new System.Drawing.Point(660, 117);
            // 
            // ribbonClient
            // 
            this.ribbonClient.Size = new System.Drawing.Size(813, 600);
            // 
            // 
            // 
            this.ribbonClient.Style.Class = "RibbonClientPanel";
            this.ribbonClient.StyleMouseDown.Class = "";
            this.ribbonClient.StyleMouseOver.Class = "";
            // 
            // chkAccept
            // 
            this.chkAccept.AutoSize = true;
            this.chkAccept.BackgroundStyle.Class = "";
            this.chkAccept.Location = new System.Drawing.Point(15, 90);
            this.chkAccept.Name = "chkAccept";
            this.chkAccept.Size = new System.Drawing.Size(471, 18);
            this.chkAccept.TabIndex = 79;
            this.chkAccept.Text = "如产品赎回参考价格与实际赎回价格不符，本单位接受青禾商行的实际赎回价格。";
            this.chkAccept.CheckedChanged += new System.EventHandler(this.chkAccept_CheckedChanged);
            // 
            // labelX1
            // 
            this.labelX1.AutoSize = true;
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.Location = new System.Drawing.Point(308, 60);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(56, 18);
            this.labelX1.TabIndex = 85;
            this.labelX1.Text = "剩余份额";
            // 
            // labelX2
            // 
            this.labelX2.AutoSize = true;
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.Location = new System.Drawing.Point(15, 61);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(56, 18);
            this.labelX2.TabIndex = 83;
            this.labelX2.Text = "赎回份额";
            // 
            // chkPart
            // 
            this.chkPart.BackgroundStyle.Class = "";
            this.chkPart.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.chkPart.Location = new System.Drawing.Point(121, 3);
            this.chkPart.Name = "chkPart";
            this.chkPart.Size = new System.Drawing.Size(75, 23);
            this.chkPart.TabIndex = 82;
            this.chkPart.Text = "部分赎回";
            this.chkPart.CheckedChanged += new System.EventHandler(this.chkAll_CheckedChanged);
            // 
            // chkAll
            // 
            this.chkAll.BackgroundStyle.Class = "";
            this.chkAll.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.chkAll.Checked = true;
            this.chkAll.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAll.CheckValue = "Y";
            this.chkAll.Location = new System.Drawing.Point(15, 3);
            this.chkAll.Name = "chkAll";
            this.chkAll.Size = new System.Drawing.Size(75, 23);
            this.chkAll.TabIndex = 81;
            this.chkAll.Text = "全额赎回";
            this.chkAll.CheckedChanged += new System.EventHandler(this.chkAll_CheckedChanged);
            // 
            // UcAmt
            // 
            this.UcAmt.BackColor = System.Drawing.Color.White;
            this.UcAmt.Border.Class = "TextBoxBorder";
            this.UcAmt.InputType = PubControl.UCNumText.InType.Cash;
            this.UcAmt.Location = new System.Drawing.Point(90, 58);
            this.UcAmt.Name = "UcAmt";
            this.UcAmt.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.UcAmt.Size = new System.Drawing.Size(170, 21);
            this.UcAmt.TabIndex = 0;
            this.UcAmt.Text = "0";
            this.UcAmt.KeyUp += new System.Windows.Forms.KeyEventHandler(this.UcAmt_KeyUp);
            // 
            // UcCmoneyRest
            // 
            this.UcCmoneyRest.BackColor = System.Drawing.SystemColors.Control;
            this.UcCmoneyRest.Border.Class = "TextBoxBorder";
            this.UcCmoneyRest.InputType = PubControl.UCNumText.InType.Cash;
            this.UcCmoneyRest.Location = new System.Drawing.Point(370, 58);
            this.UcCmoneyRest.Name = "UcCmoneyRest";
            this.UcCmoneyRest.ReadOnly = true;
            this.UcCmoneyRest.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.UcCmoneyRest.Size = new System.Drawing.Size(170, 21);
            this.UcCmoneyRest.TabIndex = 0;
            this.UcCmoneyRest.Text = "0";
            // 
            // FrmRedeem
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(813, 600);
            this.Name = "FrmRedeem";
            this.TabText = "赎回";
            this.Text = "赎回";
            this.Load += new System.EventHandler(this.FrmRedeem_Load);
            this.groupPanelX.ResumeLayout(false);
            this.groupPanelX.PerformLayout();
            this.groupPanel91.ResumeLayout(false);
            this.groupPanel91.PerformLayout();
            this.groupPanel2.ResumeLayout(false);
            this.GroupPanelList.ResumeLayout(false);
            this.ribbonClient.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        #endregion

        #region 全局变量
        /// <summary>
        /// Controls added by this form on top of the base layout; chkAll and chkPart are styled as
        /// a radio pair and share one CheckedChanged handler.
        /// </summary>
        public DevComponents.DotNetBar.Controls.CheckBoxX chkAccept;
        public DevComponents.DotNetBar.LabelX labelX1;
        public DevComponents.DotNetBar.LabelX labelX2;
        public DevComponents.DotNetBar.Controls.CheckBoxX chkPart;
        public DevComponents.DotNetBar.Controls.CheckBoxX chkAll;
        /// <summary>
        /// Redemption share entered by the user; it is read-only in full-redemption mode, where it
        /// holds the whole TopFfrShare.
        /// </summary>
        private PubControl.UCNumText UcAmt;
        /// <summary>
        /// Read-only display of the share left after redemption, shown as available share minus
        /// UcAmt.
        /// </summary>
        private PubControl.UCNumText UcCmoneyRest;
        #endregion
        #region 函数

        /// <summary>
        /// Both codes must be set before base.Init runs. TransCode is used for the query until the
        /// submit button replaces it with TransCodeSubmit.
        /// </summary>
        public override void Init()
        {
            TransCode = "CQRA64";
            TransCodeSubmit = "CFRT44";
            base.Init();
        }

        /// <summary>
        /// 在输入查询条件界面点了查询提交按钮则会先执行这句话
        /// 主要用于对输入的查询条件进行校验
        /// 这个函数应当return 一个bool型的量，
        /// ture表示检查通过，并且会继续向下执行查询动作
        /// false表示检查不通过，并且会停止查询等待用户修改输入的查询条件
        /// </summary>
        /// <returns></returns>
        protected override bool CheckData()
        {
            if (cmbDbAcct.Text == "")
            {
                balloon("提示", "请选择" + labelAccNo.Text.Trim() + "!", cmbDbAcct);
                cmbDbAcct.Focus();
                return false;
            }

            return true;
        }

        /// <summary>
        /// 组装查询包经过CheckData函数之后（CheckData函数返回true）
        /// 这个函数是必须要重载的用以组装发送到前置机的查询包
        /// 将组装好的查询包通过OperXmlObj.sendXmlNode(SendFront)传送至前置
        /// </summary>
        /// <returns></returns>
        protected override bool MakePackage()

        {
            // The base fills the common fields first; the four updates then overwrite the
            // query-specific ones, clearing both date fields.
            base.MakePackage();
            OperXmlObj.updateXmlNode(pubField.pubGlobDef._PDS_PRDTYP, "1");
            OperXmlObj.updateXmlNode(pubField.pubGlobDef._PDS_COMDAT, "");
            OperXmlObj.updateXmlNode(pubField.pubGlobDef._PDS_STPDAT, "");
            OperXmlObj.updateXmlNode(pubField.pubGlobDef._PDS_QRYTYPE, "0");
            return true;
        }


        /// <summary>
        /// 经过 MakePackage 函数之后，
        /// 此函数为组装好返回包之后自动调用
        /// 这个函数必须要重载，但在函数内部并不一定要有统一的动作，
        /// 但必须要return 一个bool值
        /// 子类中在return之前一般写一些对数据处理或显示函数
        /// 再根据处理的结果确定最终返回的bool值
        /// </summary>
        /// <returns></returns>
        protected override bool ShowRecvMsg()
        {
            bool isSuccess;
            isSuccess = base.ShowRecvMsg();
            if (isSuccess)
            {
                // Fills the amount fields for the row the list selects after loading. In partial
                // mode UcAmt is left as it was and only the remaining-share box is filled.
                if (chkAll.Checked == true)
                {
                    UcAmt.Text = DataImportDefault.GetFieldByNames("TopFfrShare", lstRecv.SelectedIndex);

                    this.UcAmt.ReadOnly = true;
                }
                else
                {
                    this.UcAmt.ReadOnly = false;
                    UcCmoneyRest.Text = DataImportDefault.GetFieldByNames("TopFfrShare", lstRecv.SelectedIndex);

                }
                txtProductNo.Text = DataImportDefault.GetFieldByNames("AgreementNo", lstRecv.SelectedIndex);

                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 赎回提交时组装发送包
        /// </summary>
        /// <returns></returns>
        protected override bool MakePackageCancel()
        {
            // Share and amount both carry UcAmt.Text. Dates and the available share are read
            // through CsDataImportObj, and the other fields through DataImportDefault.
            base.MakePackageCancel();
            OperXmlObj.updateXmlNode(pubField.pubGlobDef._PDS_SHARE, UcAmt.Text);
            OperXmlObj.updateXmlNode(pubField.pubGlobDef._PDS_PRODUCTNAME, DataImportDefault.GetFieldByNames("ProductName", lstRecv.SelectedIndex));
            OperXmlObj.updateXmlNode(pubField.pubGlobDef._PDS_UNTPRICE, DataImportDefault.GetFieldByNames("UntPrice", lstRecv.SelectedIndex));
            OperXmlObj.updateXmlNode(pubField.pubGlobDef._AMT, UcAmt.Text);
            OperXmlObj.updateXmlNode(pubField.pubGlobDef._CORP_STARTDATE, CsDataImportObj.GetFieldByNames("InmDate", lstRecv.SelectedIndex));
            OperXmlObj.updateXmlNode(pubField.pubGlobDef._CORP_ENDDATE, CsDataImportObj.GetFieldByNames("MatDate", lstRecv.SelectedIndex));
            OperXmlObj.updateXmlNode(pubField.pubGlobDef._PDS_TOPFFRSHARE, CsDataImportObj.GetFieldByNames("TopFfrShare", lstRecv.SelectedIndex));
            // Redemption mode flag: "0" when full redemption is checked, "1" for partial.
            if (chkAll.Checked == true)
                OperXmlObj.updateXmlNode(pubField.pubGlobDef._PDS_MINTREDMOD, "0");
            else
                OperXmlObj.updateXmlNode(pubField.pubGlobDef._PDS_MINTREDMOD, "1");

            return true;
        }
        #endregion

        #region 窗体事件
        private void FrmRedeem_Load(object sender, EventArgs e)
        {
            Init();
        }
        #endregion
        /// <summary>
        /// The submit button follows the acceptance box, so the user must accept the actual
        /// redemption price before submitting.
        /// </summary>
        private void chkAccept_CheckedChanged(object sender, EventArgs e)
        {
            if (chkAccept.Checked == true)
            {
                btnCancel.Enabled = true;
            }
            else
            {
                btnCancel.Enabled = false;
            }
        }

        /// <summary>
        /// Fires for either radio box but reads only chkAll, so the result is the same whichever
        /// box raised it. Full mode: amount = available share, rest = 0. Partial mode: amount = 0,
        /// rest = available share.
        /// </summary>
        private void chkAll_CheckedChanged(object sender, EventArgs e)
        {
            if (chkAll.Checked == true)
            {
                this.UcAmt.Text = DataImportDefault.GetFieldByNames("TopFfrShare", lstRecv.SelectedIndex);
                this.UcAmt.ReadOnly = true;
                this.UcCmoneyRest.Text = "0";
            }
            else
            {
                this.UcAmt.ReadOnly = false;
                this.UcAmt.Text = "0";
                this.UcCmoneyRest.Text = DataImportDefault.GetFieldByNames("TopFfrShare", lstRecv.SelectedIndex);
            }
        }
        protected override void ClearCtrl()
        {
            this.chkAccept.Checked = false;
            this.UcAmt.Text = "0";
            this.UcCmoneyRest.Text = "0";
        }

        /// <summary>
        /// Same full/partial fill as the radio handler, applied to the newly clicked row, plus its
        /// agreement number.
        /// </summary>
        protected override void lstRecvUcCellClick()
        {
            this.txtProductNo.Text = DataImportDefault.GetFieldByNames("AgreementNo", lstRecv.SelectedIndex);
            if (chkAll.Checked == true)
            {
                this.UcCmoneyRest.Text = "0";
                this.UcAmt.Text = DataImportDefault.GetFieldByNames("TopFfrShare", lstRecv.SelectedIndex);
                this.UcAmt.ReadOnly = true;
            }
            else
            {
                UcCmoneyRest.Text = DataImportDefault.GetFieldByNames("TopFfrShare", lstRecv.SelectedIndex);
                this.UcAmt.ReadOnly = false;
                this.UcAmt.Text = "0";

            }
        }
        /// <summary>
        /// Runs the base class's CheckData, then checks the row and the share. With an available
        /// share of 1000, an entry of 0 or 1200 is rejected, and 600 reaches the confirmation
        /// dialog. Choosing Cancel there still stops the submit.
        /// </summary>
        protected override bool CheckDataCancel()
        {
            if (!base.CheckData())
                return false;
            int row = lstRecv.SelectedIndex;

            if (row == -1)
            {
                balloon("提示", "请选择产品信息!", lstRecv);
                return false;
            }
            if (UcAmt.Value <= 0.0)
            {
                balloon("提示", "赎回份额不能小于等于零，请修改赎回份额!", UcAmt);
                return false;
            }
            if (UcAmt.Value > Convert.ToDouble(DataImportDefault.GetFieldByNames("TopFfrShare", lstRecv.SelectedIndex)))
            {
                balloon("提示", "赎回份额不能大于可赎回份额，请修改赎回份额!", UcAmt);
                return false;
            }
            if (PubDialog.ShowDlgForm("是否确认赎回这笔理财产品？", pubField.pubDlgInfo.mt_Confirmation, 3) == DialogResult.Cancel)
                return false;
            return true;
        }
        protected override void btnCancelSubmit_Click(object sender, EventArgs e)
        {
            // The agreement number of the selected row is needed; an empty value stops here before
            // any state is changed.
            ProductNo = DataImportDefault.GetFieldByNames("AgreementNo", lstRecv.SelectedIndex);
            if (ProductNo == "")
            {
                PubDialog.ShowDlgForm("没有获取到产品编号！", pubField.pubDlgInfo.mt_Information, 0);
                return;
            }

            // From here on TransCode stays the submit code, and the button is disabled while
            // Submit runs.
            TransCode = TransCodeSubmit;
            btnCancel.Enabled = false;
            try
            {
                // The redemption hooks are swapped in, so Submit validates, packs and shows the
                // reply for the redemption instead of the query.
                DegCheckData = CheckDataCancel;
                DegMakePackage = MakePackageCancel;
                DegShowRecvMsg = ShowRecvMsgCancel;
                if (Submit())
                {
                    PubDialog.ShowDlgForm("提交交易成功", pubField.pubDlgInfo.mt_Information, 0);
                    // Setting chkAll fires the radio handler, which refills UcAmt with the row's
                    // full share.
                    this.chkAll.Checked = true;
                }
            }
            catch
            {
                btnCancel.Enabled = true;
            }
            finally
            {
                // Always clears acceptance, which disables the submit button again through
                // chkAccept_CheckedChanged.
                this.chkAccept.Checked = false;
            }

        }
        /// <summary>
        /// Does nothing without a selected row or when TopFfrShare does not parse. With an
        /// available share of 1000 and a typed value of 300, the remaining share shows 700. An
        /// entry above 1000 only shows a balloon and leaves the remaining share unchanged.
        /// </summary>
        private void UcAmt_KeyUp(object sender, KeyEventArgs e)
        {
            if (lstRecv.SelectedIndex < 0)
            {

            }
            else
            {
                double topFfrShare;
                if (!Double.TryParse(DataImportDefault.GetFieldByNames("TopFfrShare", lstRecv.SelectedIndex), out topFfrShare))
                {
                    return;
                }
                if (UcAmt.Value > topFfrShare)
                {
                    balloon("提示", "赎回份额不能大于可赎回份额!", UcAmt);
                }
                else
                {
                    double a = Convert.ToDouble(DataImportDefault.GetFieldByNames("TopFfrShare", lstRecv.SelectedIndex)) - UcAmt.Value;
                    UcCmoneyRest.Text = a.ToString();
                }
            }
        }

    }
}
