/*
 * Queries how an overdraft credit limit is being used for one selected account, and shows the
 * reply in ten result boxes. The form inherits the account combo, submit button, XML message
 * object and code dictionary from FrmQryInherit, and supplies its own versions of the inherited
 * hooks. On load, Init fixes the transaction code and narrows the account list. Submitting hands
 * the work to the inherited SubmitTrans, while the overrides here check that an account is
 * selected, fill in the request XML, copy reply nodes into the boxes, and clear them.
 */
using ElbeMex;
using ZenbeNor;
using pubField;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace FinancingTrans {
    public class FrmQryOverLoan : ElbeMex.FrmQryInherit {
        /// <summary>
        /// Holds the ten result text boxes and their ten captions, laid out in two columns (text
        /// boxes at x 150 and x 550) of five rows each.
        /// </summary>
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel2;
        private DevComponents.DotNetBar.Controls.TextBoxX tbxUseUpCount;
        private DevComponents.DotNetBar.Controls.TextBoxX tbxSelfUsing;
        private DevComponents.DotNetBar.Controls.TextBoxX tbxUseUpLimit;
        private DevComponents.DotNetBar.Controls.TextBoxX tbxCorpCur;
        private DevComponents.DotNetBar.Controls.TextBoxX tbxuseUpFlag;
        private DevComponents.DotNetBar.Controls.TextBoxX tbxSelfUsed;
        private DevComponents.DotNetBar.Controls.TextBoxX tbxStateUseLimit;
        private DevComponents.DotNetBar.Controls.TextBoxX tbxTransferFlag;
        private DevComponents.DotNetBar.Controls.TextBoxX tbxCorpAcct;
        private DevComponents.DotNetBar.Controls.TextBoxX tbxType;
        private DevComponents.DotNetBar.LabelX labelX10;
        private DevComponents.DotNetBar.LabelX labelX9;
        private DevComponents.DotNetBar.LabelX labelX8;
        /// <summary>
        /// Despite its prefix this is a caption label, not a text box; it sits beside
        /// tbxStateUseLimit in the same row.
        /// </summary>
        private DevComponents.DotNetBar.LabelX tbxStaticLimit;
        private DevComponents.DotNetBar.LabelX UseUpLimit;
        private DevComponents.DotNetBar.LabelX TransferFlag;
        private DevComponents.DotNetBar.LabelX CorpCur;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.LabelX labelX1;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public FrmQryOverLoan() {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private new void InitializeComponent() {
            this.groupPanel2 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.tbxUseUpCount = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.tbxSelfUsing = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.tbxUseUpLimit = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.tbxCorpCur = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.tbxuseUpFlag = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.tbxSelfUsed = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.tbxStateUseLimit = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.tbxTransferFlag = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.tbxCorpAcct = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.tbxType = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX10 = new DevComponents.DotNetBar.LabelX();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.tbxStaticLimit = new DevComponents.DotNetBar.LabelX();
            this.UseUpLimit = new DevComponents.DotNetBar.LabelX();
            this.TransferFlag = new DevComponents.DotNetBar.LabelX();
            this.CorpCur = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.groupPanel1.SuspendLayout();
            this.ribbonClient.SuspendLayout();
            this.groupPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupPanel1
            // 
            this.groupPanel1.Size = new System.Drawing.Size(794, 81);
            // 
            // 
            // 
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
            // btnAcctSeck
            // 
            this.btnAcctSeck.Location = new System.Drawing.Point(641, 12);
            // 
            // labelAccNo
            // 
            // 
            // 
            // 
            this.labelAccNo.BackgroundStyle.Class = "";
            this.labelAccNo.Size = new System.Drawing.Size(56, 18);
            // 
            // cmbDbAcct
            // 
            this.cmbDbAcct.Size = new System.Drawing.Size(557, 23);
            // 
            // btnReport
            // 
            this.btnReport.Visible = false;
            // 
            // btnSubmit
            // 
            this.btnSubmit.Location = new System.Drawing.Point(673, 333);
            this.btnSubmit.Text = "查询";
            // 
            // ribbonClient
            // 
            // 
            // 
            // 
            this.ribbonClient.Style.Class = "RibbonClientPanel";
            this.ribbonClient.StyleMouseDown.Class = "";
            this.ribbonClient.StyleMouseOver.Class = "";
            this.ribbonClient.Controls.Add(this.groupPanel2);
            this.ribbonClient.Controls.SetChildIndex(this.btnReport, 0);
            this.ribbonClient.Controls.SetChildIndex(this.btnImport, 0);
            this.ribbonClient.Controls.SetChildIndex(this.groupPanel2, 0);
            this.ribbonClient.Controls.SetChildIndex(this.groupPanel1, 0);
            this.ribbonClient.Controls.SetChildIndex(this.btnSubmit, 0);
            // 
            // groupPanel2
            // 
            // 
            // 
            // 
            this.groupPanel2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.groupPanel2.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.groupPanel2.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel2.Controls.Add(this.tbxUseUpCount);
            this.groupPanel2.Controls.Add(this.tbxSelfUsing);
            this.groupPanel2.Controls.Add(this.tbxUseUpLimit);
            this.groupPanel2.Controls.Add(this.tbxCorpCur);
            this.groupPanel2.Controls.Add(this.tbxuseUpFlag);
            this.groupPanel2.Controls.Add(this.tbxSelfUsed);
            this.groupPanel2.Controls.Add(this.tbxStateUseLimit);
            this.groupPanel2.Controls.Add(this.tbxTransferFlag);
            this.groupPanel2.Controls.Add(this.tbxCorpAcct);
            this.groupPanel2.Controls.Add(this.tbxType);
            this.groupPanel2.Controls.Add(this.labelX10);
            this.groupPanel2.Controls.Add(this.labelX9);
            this.groupPanel2.Controls.Add(this.labelX8);
            this.groupPanel2.Controls.Add(this.tbxStaticLimit);
            this.groupPanel2.Controls.Add(this.UseUpLimit);
            this.groupPanel2.Controls.Add(this.TransferFlag);
            this.groupPanel2.Controls.Add(this.CorpCur);
            this.groupPanel2.Controls.Add(this.labelX3);
            this.groupPanel2.Controls.Add(this.labelX2);
            this.groupPanel2.Controls.Add(this.labelX1);
            this.groupPanel2.Location = new System.Drawing.Point(10, 97);
            this.groupPanel2.Name = "groupPanel2";
            this.groupPanel2.Size = new System.Drawing.Size(795, 406);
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
            this.groupPanel2.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel2.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.groupPanel2.StyleMouseDown.Class = "";
            // 
            // 
            // 
            this.groupPanel2.StyleMouseOver.Class = "";
            this.groupPanel2.TabIndex = 1;
            this.groupPanel2.Text = "查询结果";
            // 
            // tbxUseUpCount
            // 
            // 
            // 
            // 
            this.tbxUseUpCount.Border.Class = "TextBoxBorder";
            this.tbxUseUpCount.Location = new System.Drawing.Point(550, 181);
            this.tbxUseUpCount.Name = "tbxUseUpCount";
            this.tbxUseUpCount.Size = new System.Drawing.Size(185, 21);
            this.tbxUseUpCount.TabIndex = 1;
            // 
            // tbxSelfUsing
            // 
            // 
            // 
            // 
            this.tbxSelfUsing.Border.Class = "TextBoxBorder";
            this.tbxSelfUsing.Location = new System.Drawing.Point(550, 142);
            this.tbxSelfUsing.Name = "tbxSelfUsing";
            this.tbxSelfUsing.Size = new System.Drawing.Size(185, 21);
            this.tbxSelfUsing.TabIndex = 1;
            // 
            // tbxUseUpLimit
            // 
            // 
            // 
            // 
            this.tbxUseUpLimit.Border.Class = "TextBoxBorder";
            this.tbxUseUpLimit.Location = new System.Drawing.Point(550, 103);
            this.tbxUseUpLimit.Name = "tbxUseUpLimit";
            this.tbxUseUpLimit.Size = new System.Drawing.Size(185, 21);
            this.tbxUseUpLimit.TabIndex = 1;
            // 
            // tbxCorpCur
            // 
            // 
            // 
            // 
            this.tbxCorpCur.Border.Class = "TextBoxBorder";
            this.tbxCorpCur.Location = new System.Drawing.Point(550, 64);
            this.tbxCorpCur.Name = "tbxCorpCur";
            this.tbxCorpCur.Size = new System.Drawing.Size(185, 21);
            this.tbxCorpCur.TabIndex = 1;
            // 
            // tbxuseUpFlag
            // 
            // 
            // 
            // 
            this.tbxuseUpFlag.Border.Class = "TextBoxBorder";
            this.tbxuseUpFlag.Location = new System.Drawing.Point(550, 25);
            this.tbxuseUpFlag.Name = "tbxuseUpFlag";
            this.tbxuseUpFlag.Size = new System.Drawing.Size(185, 21);
            this.tbxuseUpFlag.TabIndex = 1;
            // 
            // tbxSelfUsed
            // 
            // 
            // 
            // 
            this.tbxSelfUsed.Border.Class = "TextBoxBorder";
            this.tbxSelfUsed.Location = new System.Drawing.Point(150, 181);
            this.tbxSelfUsed.Name = "tbxSelfUsed";
            this.tbxSelfUsed.Size = new System.Drawing.Size(185, 21);
            this.tbxSelfUsed.TabIndex = 1;
            // 
            // tbxStateUseLimit
            // 
            // 
            // 
            // 
            this.tbxStateUseLimit.Border.Class = "TextBoxBorder";
            this.tbxStateUseLimit.Location = new System.Drawing.Point(150, 142);
            this.tbxStateUseLimit.Name = "tbxStateUseLimit";
            this.tbxStateUseLimit.Size = new System.Drawing.Size(185, 21);
            this.tbxStateUseLimit.TabIndex = 1;
            // 
            // tbxTransferFlag
            // 
            // 
            // 
            // 
            this.tbxTransferFlag.Border.Class = "TextBoxBorder";
            this.tbxTransferFlag.Location = new System.Drawing.Point(150, 103);
            this.tbxTransferFlag.Name = "tbxTransferFlag";
            this.tbxTransferFlag.Size = new System.Drawing.Size(185, 21);
            this.tbxTransferFlag.TabIndex = 1;
            // 
            // tbxCorpAcct
            // 
            // 
            // 
            // 
            this.tbxCorpAcct.Border.Class = "TextBoxBorder";
            this.tbxCorpAcct.Location = new System.Drawing.Point(150, 64);
            this.tbxCorpAcct.Name = "tbxCorpAcct";
            this.tbxCorpAcct.Size = new System.Drawing.Size(185, 21);
            this.tbxCorpAcct.TabIndex = 1;
            // 
            // tbxType
            // 
            // 
            // 
            // 
            this.tbxType.Border.Class = "TextBoxBorder";
            this.tbxType.Location = new System.Drawing.Point(150, 25);
            this.tbxType.Name = "tbxType";
            this.tbxType.Size = new System.Drawing.Size(185, 21);
            this.tbxType.TabIndex = 1;
            // 
            // labelX10
            // 
            this.labelX10.AutoSize = true;
            // 
            // 
            // 
            this.labelX10.BackgroundStyle.Class = "";
            this.labelX10.Location = new System.Drawing.Point(435, 186);
            this.labelX10.Name = "labelX10";
            this.labelX10.Size = new System.Drawing.Size(93, 18);
            this.labelX10.TabIndex = 0;
            this.labelX10.Text = "已使用上级额度";
            // 
            // labelX9
            // 
            this.labelX9.AutoSize = true;
            // 
            // 
            // 
            this.labelX9.BackgroundStyle.Class = "";
            this.labelX9.Location = new System.Drawing.Point(41, 186);
            this.labelX9.Name = "labelX9";
            this.labelX9.Size = new System.Drawing.Size(93, 18);
            this.labelX9.TabIndex = 0;
            this.labelX9.Text = "已使用自身额度";
            // 
            // labelX8
            // 
            this.labelX8.AutoSize = true;
            // 
            // 
            // 
            this.labelX8.BackgroundStyle.Class = "";
            this.labelX8.Location = new System.Drawing.Point(435, 147);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(93, 18);
            this.labelX8.TabIndex = 0;
            this.labelX8.Text = "自身可使用额度";
            // 
            // tbxStaticLimit
            // 
            this.tbxStaticLimit.AutoSize = true;
            // 
            // 
            // 
            this.tbxStaticLimit.BackgroundStyle.Class = "";
            this.tbxStaticLimit.Location = new System.Drawing.Point(41, 147);
            this.tbxStaticLimit.Name = "tbxStaticLimit";
            this.tbxStaticLimit.Size = new System.Drawing.Size(93, 18);
            this.tbxStaticLimit.TabIndex = 0;
            this.tbxStaticLimit.Text = "核定可使用额度";
            // 
            // UseUpLimit
            // 
            this.UseUpLimit.AutoSize = true;
            // 
            // 
            // 
            this.UseUpLimit.BackgroundStyle.Class = "";
            this.UseUpLimit.Location = new System.Drawing.Point(423, 108);
            this.UseUpLimit.Name = "UseUpLimit";
            this.UseUpLimit.Size = new System.Drawing.Size(105, 18);
            this.UseUpLimit.TabIndex = 0;
            this.UseUpLimit.Text = "占用上级额度限额";
            // 
            // TransferFlag
            // 
            this.TransferFlag.AutoSize = true;
            // 
            // 
            // 
            this.TransferFlag.BackgroundStyle.Class = "";
            this.TransferFlag.Location = new System.Drawing.Point(53, 108);
            this.TransferFlag.Name = "TransferFlag";
            this.TransferFlag.Size = new System.Drawing.Size(81, 18);
            this.TransferFlag.TabIndex = 0;
            this.TransferFlag.Text = "额度转移标志";
            // 
            // CorpCur
            // 
            this.CorpCur.AutoSize = true;
            // 
            // 
            // 
            this.CorpCur.BackgroundStyle.Class = "";
            this.CorpCur.Location = new System.Drawing.Point(423, 69);
            this.CorpCur.Name = "CorpCur";
            this.CorpCur.Size = new System.Drawing.Size(105, 18);
            this.CorpCur.TabIndex = 0;
            this.CorpCur.Text = "额度管理企业币种";
            // 
            // labelX3
            // 
            this.labelX3.AutoSize = true;
            // 
            // 
            // 
            this.labelX3.BackgroundStyle.Class = "";
            this.labelX3.Location = new System.Drawing.Point(29, 69);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(105, 18);
            this.labelX3.TabIndex = 0;
            this.labelX3.Text = "额度管理企业账号";
            // 
            // labelX2
            // 
            this.labelX2.AutoSize = true;
            // 
            // 
            // 
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.Location = new System.Drawing.Point(410, 30);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(118, 18);
            this.labelX2.TabIndex = 0;
            this.labelX2.Text = "可使用上级额度标志";
            // 
            // labelX1
            // 
            this.labelX1.AutoSize = true;
            // 
            // 
            // 
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.Location = new System.Drawing.Point(78, 30);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(56, 18);
            this.labelX1.TabIndex = 0;
            this.labelX1.Text = "授信种类";
            // 
            // FrmQryOverLoan
            // 
            this.ClientSize = new System.Drawing.Size(820, 515);
            this.Name = "FrmQryOverLoan";
            this.TabText = "查询透支额度使用情况";
            this.Text = "查询透支额度使用情况";
            this.Load += new System.EventHandler(this.FrmQryOverLoan_Load);
            this.groupPanel1.ResumeLayout(false);
            this.groupPanel1.PerformLayout();
            this.ribbonClient.ResumeLayout(false);
            this.groupPanel2.ResumeLayout(false);
            this.groupPanel2.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
        #region Dim Statment
        #endregion
        #region FrmeLoad
        private void FrmQryOverLoan_Load(object sender, System.EventArgs e) {
            // Init runs here on Load rather than in the constructor, so it runs after
            // InitializeComponent has created the controls it uses.
            Init();
        }
        #endregion
        #region prvate mothod
        /// <summary>
        /// 清空结果
        /// </summary>
        protected override void ClearControlValue() {
            // Empties all ten result boxes so that values from an earlier query do not stay on
            // screen.
            this.tbxCorpAcct.Text = "";
            this.tbxCorpCur.Text = "";
            this.tbxSelfUsed.Text = "";
            this.tbxSelfUsing.Text = "";
            this.tbxStateUseLimit.Text = "";
            this.tbxTransferFlag.Text = "";
            this.tbxType.Text = "";
            this.tbxUseUpCount.Text = "";
            this.tbxuseUpFlag.Text = "";
            this.tbxUseUpLimit.Text = "";
        }
        #endregion
        #region 重载函数
        /// <summary>
        /// 初始化
        /// </summary>
        public override void Init() {
            // Assigned before base.Init runs, so base.Init sees this code rather than whatever
            // TransCode held before.
            this.TransCode = "CQRA32";
            base.Init();
            // Set after base.Init, so these account filters are the last values given to the
            // combo.
            this.cmbDbAcct.CurType = "01";
            this.cmbDbAcct.AcctType = "1";
        }
        /// <summary>
        /// 数据检查
        /// </summary>
        protected override bool CheckData() {
            // A SelectedIndex of -1 means no account was chosen; a balloon on the combo tells the
            // user, and false is returned.
            if (this.cmbDbAcct.SelectedIndex < 0) {
                balloon("提示", "请选择账号", this.cmbDbAcct);
                return false;
            }
            return true;
        }
        /// <summary>
        /// 组文件
        /// </summary>
        protected override bool MakePackage() {
            // The base package is built first, then these nodes are written over it. Account
            // number, currency and province are each split out of the combo's display text by
            // Account.GetSubItem.
            base.MakePackage();
            this.OperXmlObj.updateXmlNode(pubGlobDef._CCTRANSCODE, this.TransCode);
            this.OperXmlObj.updateXmlNode(pubGlobDef._CMP_DBACCNO, Account.GetSubItem(this.cmbDbAcct.Text, csAccountQuery.dataID.Acct));
            this.OperXmlObj.updateXmlNode(pubGlobDef._CMP_DBCUR, Account.GetSubItem(this.cmbDbAcct.Text, csAccountQuery.dataID.Money));
            this.OperXmlObj.updateXmlNode(pubGlobDef._CMP_DBPROV, Account.GetSubItem(this.cmbDbAcct.Text, csAccountQuery.dataID.prov));
            // The start and end credit-code nodes both get the same fixed code, so the requested
            // range covers a single credit kind.
            this.OperXmlObj.insertXmlNode(pubGlobDef._CORP_CRDCODE, "2502", OperClass.InsertModeType.EnableDouble);
            this.OperXmlObj.insertXmlNode(pubGlobDef._CORP_ENDCRDCODE, "2502", OperClass.InsertModeType.EnableDouble);
            return true;
        }
        /// <summary>
        /// 显示数据
        /// </summary>
        protected override bool ShowRecvMsg() {
            // Amounts and the account details are copied from the reply nodes as plain text, with
            // no formatting.
            this.tbxCorpAcct.Text = this.OperXmlObj.getXmlNodeText(pubGlobDef._CMP_DBACCNO);
            this.tbxCorpCur.Text = this.OperXmlObj.getXmlNodeText(pubGlobDef._CMP_DBCUR);
            this.tbxSelfUsed.Text = this.OperXmlObj.getXmlNodeText(pubGlobDef._CORP_USEDLMT);
            this.tbxSelfUsing.Text = this.OperXmlObj.getXmlNodeText(pubGlobDef._CORP_UNUSEDLMT);
            this.tbxStateUseLimit.Text = this.OperXmlObj.getXmlNodeText(pubGlobDef._CMP_AUTHAMT);
            // The three flag or kind fields are codes, so each is passed through DictObj.GetValue
            // with its own dictionary number (540, 543, 546) to get display text.
            this.tbxTransferFlag.Text = this.DictObj.GetValue(540, this.OperXmlObj.getXmlNodeText(pubGlobDef._CORP_LMTSHIFTFLAG));//额度转移标志字典
            this.tbxType.Text = this.DictObj.GetValue(543, this.OperXmlObj.getXmlNodeText(pubGlobDef._CORP_CRDCODE));//额度品种字典
            this.tbxUseUpCount.Text = this.OperXmlObj.getXmlNodeText(pubGlobDef._CORP_USEDSUPLMT);
            this.tbxuseUpFlag.Text = this.DictObj.GetValue(546, this.OperXmlObj.getXmlNodeText(pubGlobDef._CORP_OCCAUTHFLAG));//可占用上级额度标志字典
            this.tbxUseUpLimit.Text = this.OperXmlObj.getXmlNodeText(pubGlobDef._CORP_AVASUPLMT);

            return true;
        }
        /// <summary>
        /// 提交处理
        /// </summary>
        protected override void btnSubmit_Click(object sender, System.EventArgs e) {
            // The result of SubmitTrans is not acted on here, so any failure reporting stays with
            // the inherited method.
            if (!this.SubmitTrans()) {}
        }
        #endregion
        #region 按钮
        #endregion
    }
}
