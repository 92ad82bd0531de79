/*
 * Lets the user pick an account and a date range, query agreement records into lstRecv, then pick
 * a row and submit a cancellation for it. Queries go through btnSubmit_Click and SubmitTrans,
 * using the CheckData and MakePackage overrides and the transaction code saved in Init.
 * Cancellation goes through btnCancelSubmit_Click. It switches TransCode to TransCodeSubmit and
 * points the DegCheckData, DegMakePackage and DegShowRecvMsg delegates at the *Cancel methods
 * before calling Submit. The bank and account names picked up when the account changes feed the
 * cancel package.
 */
#region

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ZenbeNor;
using DalmeLia;
using DevComponents.DotNetBar;
using ElbeMex;
using pubField;

#endregion

namespace Investment2
{
    public class FrmRedeemBase : FrmQryAcctInherit
    {
        /// <summary>
        /// Refetched from the data pool under the key "AcctObj" each time the account selection
        /// changes.
        /// </summary>
        protected csDataImport AcctObj;
        public DateTimePicker txtEndDate;
        public LabelX labelXN;
        public LabelX labelXM;
        public DateTimePicker txtStartDate;
        public ButtonX btnCancel;
        public DevComponents.DotNetBar.Controls.GroupPanel groupPanelX;
        public DevComponents.DotNetBar.Controls.TextBoxX txtProductNo;
        public LabelX lblProductNo; 
        private DevComponents.DotNetBar.PanelEx panelEx1;
        /// <summary>
        /// Transaction code for cancellation; empty here, and btnCancelSubmit_Click copies it into
        /// TransCode before submitting.
        /// </summary>
        protected string TransCodeSubmit = "";
        /// <summary>
        /// Agreement number of the selected row; MakePackageCancel takes its first 15 characters,
        /// so a shorter value throws there.
        /// </summary>
        protected string ProductNo = "";
        /// <summary>
        /// Snapshot of the query transaction code taken in Init, restored at each query click.
        /// </summary>
        private string TransCodeOld = "";
        protected string BankName = "";
        protected string AccName = "";
        private IContainer components = null;

        public FrmRedeemBase()
        {
            InitializeComponent();
        }

        public override void Init()
        {
            base.Init();
            txtStartDate.Value = DateTime.Now;
            txtEndDate.Value = DateTime.Now;
            // Saved because a cancel submission overwrites TransCode with TransCodeSubmit.
            TransCodeOld = TransCode;
        }

        protected override bool CheckData()
        {
            bool bl = base.CheckData();
            if (!bl) return false;

            // Uses dates only, so times are ignored: start 1 Jan and end 1 Apr of a non-leap year
            // give 90 days and pass, while end 2 Apr gives 91 and is rejected.
            TimeSpan ts = txtEndDate.Value.Date - txtStartDate.Value.Date;
            // Compares full values including time, so the same date with a later start time also
            // fails.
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

        protected override bool MakePackage()
        {
            base.MakePackage();
            // Dates are sent as yyyyMMdd, for example 8 April 2008 becomes "20080408".
            OperXmlObj.insertXmlNode(pubGlobDef._PDS_COMDAT, txtStartDate.Value.ToString("yyyyMMdd"), OperClass.InsertModeType.EnableDouble);
            OperXmlObj.insertXmlNode(pubGlobDef._PDS_STPDAT, txtEndDate.Value.ToString("yyyyMMdd"), OperClass.InsertModeType.EnableDouble);
            OperXmlObj.insertXmlNode(pubGlobDef._CMP_TRANSPWD, "", OperClass.InsertModeType.EnableDouble);
            OperXmlObj.updateXmlNode(pubGlobDef._CMP_CONTFLAG, "0");
            OperXmlObj.updateXmlNode(pubGlobDef._PDS_REDSECHTYPE, "");
            OperXmlObj.updateXmlNode(pubGlobDef._PDS_CUSTYP, "0");
            return true;
        }

        protected override void btnSubmit_Click(object sender, EventArgs e)
        {
            TransCode = TransCodeOld;
            try
            {
                // Earlier imported data is cleared only when some is present.
                if (CsDataImportObj.dtIccData != null) CsDataImportObj.Clear(false);
                btnSubmit.Enabled = false;
                SubmitTrans();
                // After the query, shows the AgreementNo of the selected row; any exception is
                // swallowed and finally re-enables the button.
                txtProductNo.Text = DataImportDefault.GetFieldByNames("AgreementNo", lstRecv.SelectedIndex);
            }
            catch{}
            finally
            {
                btnSubmit.Enabled = true;
            }
        }

        #region 协议撤销

        protected virtual bool CheckDataCancel()
        {
            // Calls base.CheckData, not this class's override, so the date range checks do not
            // apply to cancellation.
            bool bl = base.CheckData();
            if (!bl) return false;

            int lineNo = lstRecv.SelectedIndex;
            if (lineNo == -1)
            {
                balloon("提示", "请选择产品信息!", lstRecv);
                return false;
            }
               // bl is true when the user answers Cancel, which stops the submission.
               bl = (PubDialog.ShowDlgForm("是否确认提交？", pubDlgInfo.mt_Confirmation, 3) ==
                        DialogResult.Cancel);

            if (bl) return false;
            return true;
        }

        protected virtual bool MakePackageCancel()
        {
            base.MakePackage();
            OperXmlObj.updateXmlNode(pubGlobDef._CCTRANSCODE, TransCodeSubmit);
            OperXmlObj.updateXmlNode(pubGlobDef._CORP_DBBANKNAME, BankName);
            // The first 15 characters go out as the product number and the full string as the
            // agreement number.
            OperXmlObj.updateXmlNode(pubGlobDef._PDS_PRONO, ProductNo.Substring(0, 15));
            OperXmlObj.updateXmlNode(pubGlobDef._CORP_DBACCNAME, AccName);
            OperXmlObj.updateXmlNode(pubGlobDef._PDS_AGREEMENTNO, ProductNo);
            // Currency comes from CsDataImportObj at the selected row, while ProductNo was read
            // from DataImportDefault.
            OperXmlObj.updateXmlNode(pubGlobDef._PDS_SUBCCY, CsDataImportObj.GetFieldByNames("Cur", lstRecv.SelectedIndex));
            OperXmlObj.updateXmlNode(pubGlobDef._PDS_CUSTYP, "0");
            return true;
        }

        protected virtual bool ShowRecvMsgCancel()
        {
            return true;
        }

        protected virtual void btnCancelSubmit_Click(object sender, EventArgs e)
        {
            // An empty agreement number returns before TransCode or the delegates are changed.
            ProductNo = DataImportDefault.GetFieldByNames("AgreementNo", lstRecv.SelectedIndex);
            if (ProductNo == "")
            {
                PubDialog.ShowDlgForm("没有获取到产品编号！", pubDlgInfo.mt_Information, 0);
                return;
            }
            TransCode = TransCodeSubmit;
            btnCancel.Enabled = false;
            try
            {
                DegCheckData = CheckDataCancel;
                DegMakePackage = MakePackageCancel;
                DegShowRecvMsg = ShowRecvMsgCancel;
                if (Submit())
                {
                    PubDialog.ShowDlgForm("提交交易成功", pubDlgInfo.mt_Information, 0);
                }
            }
            catch{}
            finally
            {
                btnCancel.Enabled = true;
            }
            // Runs whether the submission succeeded, failed or threw.
            ClearCtrl();
        }

        protected virtual void ClearCtrl()
        {
            
        }

        #endregion

        private void cmbDbAcct_SelectedValueChanged(object sender, EventArgs e)
        {
            AcctObj = (csDataImport) DataPoolObj.GetDatabyKey("AcctObj");
            csDataImport tmpAcctObj = null;

            // Filters account rows by the province, account number and currency parsed from the
            // combo text.
            string condition = "Prov = '" + Account.GetSubItem(cmbDbAcct.Text, csAccountQuery.dataID.prov) +
                               "' and AccNo = '" + Account.GetSubItem(cmbDbAcct.Text, csAccountQuery.dataID.Acct) +
                               "' and Cur = '" + Account.GetSubItem(cmbDbAcct.Text, csAccountQuery.dataID.Money) + "'";
            AcctObj.select(out tmpAcctObj, condition);
            BankName = tmpAcctObj.GetFieldByName("OpenBkName");
            AccName = Account.GetSubItem(cmbDbAcct.Text, csAccountQuery.dataID.AcctName);
            
            // Clears the previous account's results so a row from it cannot be cancelled under the
            // new account.
            lstRecv.ClearRows();
            ClearCtrl();
        }

        /// <summary>
        /// Virtual so subclasses can fill more fields from the clicked row.
        /// </summary>
        protected virtual void lstRecvUcCellClick()
        {
            txtProductNo.Text = DataImportDefault.GetFieldByNames("AgreementNo", lstRecv.SelectedIndex);
            ClearCtrl();
        }

        private void lstRecv_UcCellClick(object sender, DataGridViewCellEventArgs e)
        {
            lstRecvUcCellClick();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            txtEndDate = new DateTimePicker();
            labelXN = new LabelX();
            labelXM = new LabelX();
            txtStartDate = new DateTimePicker();
            btnCancel = new ButtonX();
            groupPanelX = new DevComponents.DotNetBar.Controls.GroupPanel();
            txtProductNo = new DevComponents.DotNetBar.Controls.TextBoxX();
            lblProductNo = new LabelX();
            panelEx1 = new DevComponents.DotNetBar.PanelEx();
            groupPanel91.SuspendLayout();
            groupPanel2.SuspendLayout();
            GroupPanelList.SuspendLayout();
            ribbonClient.SuspendLayout();
            groupPanelX.SuspendLayout();
            SuspendLayout();
            // 
            // groupPanel91
            // 
            groupPanel91.Controls.Add(txtEndDate);
            groupPanel91.Controls.Add(labelXN);
            groupPanel91.Controls.Add(labelXM);
            groupPanel91.Controls.Add(txtStartDate);
            groupPanel91.Size = new Size(781, 106);
            groupPanel91.Style.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
            groupPanel91.Style.BackColorGradientAngle = 90;
            groupPanel91.Style.BackColorSchemePart = eColorSchemePart.PanelBackground;
            groupPanel91.Style.BorderBottom = eStyleBorderType.Solid;
            groupPanel91.Style.BorderBottomWidth = 1;
            groupPanel91.Style.BorderColorSchemePart = eColorSchemePart.PanelBorder;
            groupPanel91.Style.BorderLeft = eStyleBorderType.Solid;
            groupPanel91.Style.BorderLeftWidth = 1;
            groupPanel91.Style.BorderRight = eStyleBorderType.Solid;
            groupPanel91.Style.BorderRightWidth = 1;
            groupPanel91.Style.BorderTop = eStyleBorderType.Solid;
            groupPanel91.Style.BorderTopWidth = 1;
            groupPanel91.Style.Class = "";
            groupPanel91.Style.CornerDiameter = 4;
            groupPanel91.Style.CornerType = eCornerType.Rounded;
            groupPanel91.Style.TextColorSchemePart = eColorSchemePart.PanelText;
            groupPanel91.Style.TextLineAlignment = eStyleTextAlignment.Near;
            groupPanel91.StyleMouseDown.Class = "";
            groupPanel91.StyleMouseOver.Class = "";
            groupPanel91.Controls.SetChildIndex(btnAcctSeck, 0);
            groupPanel91.Controls.SetChildIndex(labelAccNo, 0);
            groupPanel91.Controls.SetChildIndex(cmbDbAcct, 0);
            groupPanel91.Controls.SetChildIndex(txtStartDate, 0);
            groupPanel91.Controls.SetChildIndex(labelXM, 0);
            groupPanel91.Controls.SetChildIndex(labelXN, 0);
            groupPanel91.Controls.SetChildIndex(txtEndDate, 0);
            // 
            // cmbDbAcct
            // 
            cmbDbAcct.Size = new Size(574, 22);
            cmbDbAcct.SelectedValueChanged += new EventHandler(cmbDbAcct_SelectedValueChanged);
            // 
            // labelAccNo
            // 
            labelAccNo.BackgroundStyle.Class = "";
            labelAccNo.Size = new Size(56, 18);
            // 
            // btnAcctSeck
            // 
            btnAcctSeck.Location = new Point(682, 13);
            // 
            // groupPanel2
            // 
            groupPanel2.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            groupPanel2.Controls.Add(panelEx1);
            groupPanel2.Location = new Point(10, 122);
            groupPanel2.Size = new Size(781, 346);
            groupPanel2.Style.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
            groupPanel2.Style.BackColorGradientAngle = 90;
            groupPanel2.Style.BackColorSchemePart = eColorSchemePart.PanelBackground;
            groupPanel2.Style.BorderBottom = eStyleBorderType.Solid;
            groupPanel2.Style.BorderBottomWidth = 1;
            groupPanel2.Style.BorderColorSchemePart = eColorSchemePart.PanelBorder;
            groupPanel2.Style.BorderLeft = eStyleBorderType.Solid;
            groupPanel2.Style.BorderLeftWidth = 1;
            groupPanel2.Style.BorderRight = eStyleBorderType.Solid;
            groupPanel2.Style.BorderRightWidth = 1;
            groupPanel2.Style.BorderTop = eStyleBorderType.Solid;
            groupPanel2.Style.BorderTopWidth = 1;
            groupPanel2.Style.Class = "";
            groupPanel2.Style.CornerDiameter = 4;
            groupPanel2.Style.CornerType = eCornerType.Rounded;
            groupPanel2.Style.TextColorSchemePart = eColorSchemePart.PanelText;
            groupPanel2.Style.TextLineAlignment = eStyleTextAlignment.Near;
            groupPanel2.StyleMouseDown.Class = "";
            groupPanel2.StyleMouseOver.Class = "";
            groupPanel2.Controls.SetChildIndex(panelEx1, 0);
            groupPanel2.Controls.SetChildIndex(btnReport, 0);
            groupPanel2.Controls.SetChildIndex(btnImport, 0);
            groupPanel2.Controls.SetChildIndex(GroupPanelList, 0);
            // 
            // btnImport
            // 
            btnImport.Visible = false;
            // 
            // btnReport
            // 
            btnReport.Visible = false;
            // 
            // GroupPanelList
            // 
            GroupPanelList.Dock = DockStyle.Fill;
            GroupPanelList.Location = new Point(0, 37);
            GroupPanelList.Size = new Size(775, 285);
            GroupPanelList.Style.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
            GroupPanelList.Style.BackColorGradientAngle = 90;
            GroupPanelList.Style.BackColorSchemePart = eColorSchemePart.PanelBackground;
            GroupPanelList.Style.BorderBottom = eStyleBorderType.Solid;
            GroupPanelList.Style.BorderBottomWidth = 1;
            GroupPanelList.Style.BorderColorSchemePart = eColorSchemePart.PanelBorder;
            GroupPanelList.Style.BorderLeft = eStyleBorderType.Solid;
            GroupPanelList.Style.BorderLeftWidth = 1;
            GroupPanelList.Style.BorderRight = eStyleBorderType.Solid;
            GroupPanelList.Style.BorderRightWidth = 1;
            GroupPanelList.Style.BorderTop = eStyleBorderType.Solid;
            GroupPanelList.Style.BorderTopWidth = 1;
            GroupPanelList.Style.Class = "";
            GroupPanelList.Style.CornerDiameter = 4;
            GroupPanelList.Style.CornerType = eCornerType.Rounded;
            GroupPanelList.Style.TextAlignment = eStyleTextAlignment.Center;
            GroupPanelList.Style.TextColorSchemePart = eColorSchemePart.PanelText;
            GroupPanelList.Style.TextLineAlignment = eStyleTextAlignment.Near;
            GroupPanelList.StyleMouseDown.Class = "";
            GroupPanelList.StyleMouseOver.Class = "";
            // 
            // lstRecv
            // 
            lstRecv.IsShowDetail = true;
            lstRecv.Size = new Size(769, 279);
            lstRecv.UcCellClick += new DataGridViewCellEventHandler(lstRecv_UcCellClick);
            // 
            // btnSubmit
            // 
            btnSubmit.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnSubmit.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            btnSubmit.Location = new Point(695, 149);
            // 
            // ribbonClient
            // 
            ribbonClient.AutoScroll = true;
            ribbonClient.Controls.Add(groupPanelX);
            ribbonClient.Size = new Size(828, 620);
            ribbonClient.Style.Class = "RibbonClientPanel";
            ribbonClient.StyleMouseDown.Class = "";
            ribbonClient.StyleMouseOver.Class = "";
            ribbonClient.Controls.SetChildIndex(groupPanel2, 0);
            ribbonClient.Controls.SetChildIndex(groupPanel91, 0);
            ribbonClient.Controls.SetChildIndex(btnSubmit, 0);
            ribbonClient.Controls.SetChildIndex(groupPanelX, 0);
            // 
            // txtEndDate
            // 
            txtEndDate.Location = new Point(370, 45);
            txtEndDate.Margin = new Padding(3, 4, 3, 4);
            txtEndDate.Name = "txtEndDate";
            txtEndDate.Size = new Size(170, 21);
            txtEndDate.TabIndex = 24;
            // 
            // labelXN
            // 
            labelXN.AutoSize = true;
            labelXN.BackColor = Color.Transparent;
            labelXN.BackgroundStyle.Class = "";
            labelXN.Location = new Point(308, 47);
            labelXN.Margin = new Padding(3, 4, 3, 4);
            labelXN.Name = "labelXN";
            labelXN.Size = new Size(56, 18);
            labelXN.TabIndex = 23;
            labelXN.Text = "终止日期";
            // 
            // labelXM
            // 
            labelXM.AutoSize = true;
            labelXM.BackColor = Color.Transparent;
            labelXM.BackgroundStyle.Class = "";
            labelXM.Location = new Point(15, 47);
            labelXM.Margin = new Padding(3, 4, 3, 4);
            labelXM.Name = "labelXM";
            labelXM.Size = new Size(56, 18);
            labelXM.TabIndex = 22;
            labelXM.Text = "起始日期";
            // 
            // txtStartDate
            // 
            txtStartDate.Location = new Point(77, 45);
            txtStartDate.Margin = new Padding(3, 4, 3, 4);
            txtStartDate.Name = "txtStartDate";
            txtStartDate.Size = new Size(170, 21);
            txtStartDate.TabIndex = 21;
            txtStartDate.Value = new DateTime(2008, 4, 8, 0, 0, 0, 0);
            // 
            // btnCancel
            // 
            btnCancel.AccessibleRole = AccessibleRole.PushButton;
            btnCancel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnCancel.Location = new Point(669, 61);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new Size(75, 25);
            btnCancel.TabIndex = 13;
            btnCancel.Text = "提交";
            btnCancel.Click += new EventHandler(btnCancelSubmit_Click);
            // 
            // groupPanelX
            // 
            groupPanelX.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            groupPanelX.BackColor = Color.Transparent;
            groupPanelX.CanvasColor = SystemColors.Control;
            groupPanelX.ColorSchemeStyle = eDotNetBarStyle.Office2007;
            groupPanelX.Controls.Add(txtProductNo);
            groupPanelX.Controls.Add(lblProductNo);
            groupPanelX.Controls.Add(btnCancel);
            groupPanelX.IsShadowEnabled = true;
            groupPanelX.Location = new Point(12, 474);
            groupPanelX.Name = "groupPanelX";
            groupPanelX.Size = new Size(781, 117);
            groupPanelX.Style.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
            groupPanelX.Style.BackColorGradientAngle = 90;
            groupPanelX.Style.BackColorSchemePart = eColorSchemePart.PanelBackground;
            groupPanelX.Style.BorderBottom = eStyleBorderType.Solid;
            groupPanelX.Style.BorderBottomWidth = 1;
            groupPanelX.Style.BorderColorSchemePart = eColorSchemePart.PanelBorder;
            groupPanelX.Style.BorderLeft = eStyleBorderType.Solid;
            groupPanelX.Style.BorderLeftWidth = 1;
            groupPanelX.Style.BorderRight = eStyleBorderType.Solid;
            groupPanelX.Style.BorderRightWidth = 1;
            groupPanelX.Style.BorderTop = eStyleBorderType.Solid;
            groupPanelX.Style.BorderTopWidth = 1;
            groupPanelX.Style.Class = "";
            groupPanelX.Style.CornerDiameter = 4;
            groupPanelX.Style.CornerType = eCornerType.Rounded;
            groupPanelX.Style.TextColorSchemePart = eColorSchemePart.PanelText;
            groupPanelX.Style.TextLineAlignment = eStyleTextAlignment.Near;
            groupPanelX.StyleMouseDown.Class = "";
            groupPanelX.StyleMouseOver.Class = "";
            groupPanelX.TabIndex = 17;
            groupPanelX.Text = "认购信息";
            // 
            // txtProductNo
            // 
            txtProductNo.Border.Class = "TextBoxBorder";
            txtProductNo.Enabled = false;
            txtProductNo.ImeMode = ImeMode.On;
            txtProductNo.Location = new Point(89, 3);
            txtProductNo.MaxLength = 34;
            txtProductNo.Name = "txtProductNo";
            txtProductNo.ReadOnly = true;
            txtProductNo.Size = new Size(250, 21);
            txtProductNo.TabIndex = 74;
            // 
            // lblProductNo
            // 
            lblProductNo.AutoSize = true;
            lblProductNo.BackgroundStyle.Class = "";
            lblProductNo.Location = new Point(15, 9);
            lblProductNo.Name = "lblProductNo";
            lblProductNo.Size = new Size(68, 18);
            lblProductNo.TabIndex = 73;
            lblProductNo.Text = "协议书编号";
            // 
            // panelEx1
            // 
            panelEx1.CanvasColor = SystemColors.Control;
            panelEx1.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            panelEx1.Dock = DockStyle.Top;
            panelEx1.Location = new Point(0, 0);
            panelEx1.Name = "panelEx1";
            panelEx1.Size = new Size(775, 37);
            panelEx1.Style.Alignment = StringAlignment.Center;
            panelEx1.Style.BackColor1.Alpha = ((byte)(0));
            panelEx1.Style.BackColor1.Color = Color.Transparent;
            panelEx1.Style.BackColor2.Alpha = ((byte)(0));
            panelEx1.Style.BackColor2.Color = Color.Transparent;
            panelEx1.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            panelEx1.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            panelEx1.Style.GradientAngle = 90;
            panelEx1.TabIndex = 10;
            // 
            // FrmRedeemBase
            // 
            AutoScaleMode = AutoScaleMode.Inherit;
            ClientSize = new Size(828, 620);
            Name = "FrmRedeemBase";
            TabText = "撤销";
            Text = "撤销";
            groupPanel91.ResumeLayout(false);
            groupPanel91.PerformLayout();
            groupPanel2.ResumeLayout(false);
            GroupPanelList.ResumeLayout(false);
            ribbonClient.ResumeLayout(false);
            groupPanelX.ResumeLayout(false);
            groupPanelX.PerformLayout();
            ResumeLayout(false);
        }
    }
}
