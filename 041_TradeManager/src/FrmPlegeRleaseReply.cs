/*
 * Shows an electronic bill's details, the pledge-release applicant and the responder in read-only
 * boxes, and lets the user pick a reply flag and type a note. CheckData and MakePackage override
 * base steps. CheckData requires a reply flag and an account of at least six characters.
 * MakePackage writes the transaction code, message type, responder account and province, bill ID,
 * amount, reply fields and the four public string fields into OperXmlObj. Loading the form runs
 * the base Init. Submitting calls the base SubmitTrans, and a true result shows a success dialog
 * and closes the form with DialogResult.OK.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


using pubField;
using DataPool;
using TransStrategy;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using ZenbeNor;

using DalmeLia;
using PubControl;
using ElbeMex;

namespace TradeManager
{
    /// <summary>
    /// 质押解除回复申请
    /// </summary>
    public class FrmPlegeRleaseReply : FrmBaseInherit
    {
        /// <summary>
        /// 收款人开户行
        /// </summary>
        public string RecvBk;
        /// <summary>
        /// 业务类型
        /// </summary>
        public string BusCode;
        /// <summary>
        /// 交易类型
        /// </summary>
        public string JunTranCode;
        /// <summary>
        /// 提去方式
        /// </summary>
        public string DuePayTyp;

        /// <summary>
        /// Controls are public fields, so code outside the form can fill their text before showing
        /// it; among the fields below, only ucResFlag, btnCancel and components are private.
        /// </summary>
        public DevComponents.DotNetBar.Controls.GroupPanel groupPanel2;
        public UCcombox ucFrTyp;
        public DevComponents.DotNetBar.Controls.TextBoxX txtFrAccNo;
        public DevComponents.DotNetBar.Controls.TextBoxX txtFrAddr;
        public DevComponents.DotNetBar.LabelX labelX15;
        public DevComponents.DotNetBar.Controls.TextBoxX txtFrPhone;
        public DevComponents.DotNetBar.LabelX labelX16;
        public DevComponents.DotNetBar.Controls.TextBoxX txtFrOpBnkNam;
        public DevComponents.DotNetBar.LabelX labelX13;
        public DevComponents.DotNetBar.Controls.TextBoxX txtFrOpBnk;
        public DevComponents.DotNetBar.LabelX labelX14;
        public DevComponents.DotNetBar.LabelX labelAccNo;
        public DevComponents.DotNetBar.Controls.TextBoxX txtFrOrgCode;
        public DevComponents.DotNetBar.LabelX labelX8;
        public DevComponents.DotNetBar.Controls.TextBoxX txtFrNam;
        public DevComponents.DotNetBar.LabelX labelX11;
        public DevComponents.DotNetBar.LabelX labelX12;
        public DevComponents.DotNetBar.Controls.GroupPanel groupPanel4;
        public DevComponents.DotNetBar.Controls.TextBoxX txtDueDat;
        public DevComponents.DotNetBar.Controls.TextBoxX txtIssDat;
        public DevComponents.DotNetBar.Controls.TextBoxX txtAmt;
        public DevComponents.DotNetBar.Controls.TextBoxX txtTransFlg;
        public DevComponents.DotNetBar.LabelX labelX21;
        public DevComponents.DotNetBar.Controls.TextBoxX txtBillType;
        public DevComponents.DotNetBar.Controls.TextBoxX txtIdNb;
        public DevComponents.DotNetBar.LabelX labelX22;
        public DevComponents.DotNetBar.LabelX labelX23;
        public DevComponents.DotNetBar.LabelX labelX24;
        public DevComponents.DotNetBar.LabelX labelX35;
        public DevComponents.DotNetBar.LabelX labelX36;
        public DevComponents.DotNetBar.LabelX labelX37;
        public DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        public DevComponents.DotNetBar.Controls.TextBoxX txtNote;
        public DevComponents.DotNetBar.LabelX labelX20;
        public DevComponents.DotNetBar.Controls.TextBoxX txtContNo;
        public DevComponents.DotNetBar.LabelX labelX9;
        public DevComponents.DotNetBar.Controls.GroupPanel groupPanel6;
        public DevComponents.DotNetBar.Controls.TextBoxX txtPS;
        public DevComponents.DotNetBar.LabelX labelX34;
        /// <summary>
        /// Together with txtPS, this is the only input the user edits here; its dictionary key
        /// becomes the reply flag in the package.
        /// </summary>
        private UCcombox ucResFlag;
        public DevComponents.DotNetBar.LabelX labelX27;
        public DevComponents.DotNetBar.Controls.GroupPanel groupPanel3;
        public UCcombox ucResType;
        public UCcombox ucResProv;
        public DevComponents.DotNetBar.Controls.TextBoxX txtResConBnkNam;
        public DevComponents.DotNetBar.LabelX labelX25;
        public DevComponents.DotNetBar.Controls.TextBoxX txtResConBnk;
        public DevComponents.DotNetBar.LabelX labelX26;
        public DevComponents.DotNetBar.Controls.TextBoxX txtResAccNo;
        public DevComponents.DotNetBar.Controls.TextBoxX txtResOpBnkNam;
        public DevComponents.DotNetBar.LabelX labelX28;
        public DevComponents.DotNetBar.Controls.TextBoxX txtResOpBnk;
        public DevComponents.DotNetBar.LabelX labelX29;
        public DevComponents.DotNetBar.LabelX labelX30;
        public DevComponents.DotNetBar.Controls.TextBoxX txtResOrgCode;
        public DevComponents.DotNetBar.LabelX labelX31;
        public DevComponents.DotNetBar.Controls.TextBoxX txtResNam;
        public DevComponents.DotNetBar.LabelX labelX32;
        public DevComponents.DotNetBar.LabelX labelX33;
        private DevComponents.DotNetBar.ButtonX btnCancel;
        /// <summary>
        /// InitializeComponent never assigns this container, so it stays null unless something else
        /// sets it, and Dispose then skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Only builds the controls; data setup waits for the Load event, which calls Init.
        /// </summary>
        public FrmPlegeRleaseReply()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 校验表单录入数据是否符合要求
        /// </summary>
        /// <returns>表单数据无误返回true,否则返回false</returns>
        protected override bool CheckData()
        {
            // The base check runs first; a failure there stops the submit before the reply
            // choice is checked.
            if (!base.CheckData())
            {
                return false;
            }

            // The reply choice is required; every other responder field is read-only and
            // comes from the opener.
            if (ucResFlag.SelectedIndex < 0)
            {
                // The message is shown as a balloon tip anchored to the combo box, and the submit
                // stops.
                balloon("", "请选择回复标记", ucResFlag);
                return false;
            }

            // MakePackage cuts the currency from characters 4-5 of the account number.
            if (txtResAccNo.Text.Length < 6)
            {
                // Guards the Substring(4, 2) in MakePackage. For example, "ABCDEFGH" yields "EF",
                // while a four-character account would throw ArgumentOutOfRangeException. The box
                // is read-only with MaxLength 34, so the value depends on how the form was filled.
                balloon("", "请输入正确的账号", txtResAccNo);
                return false;
            }

            return true;
        }

        /// <summary>
        /// 将控件内容写入Xml字符串中
        /// </summary>
        /// <returns>settle成功返回true，否则返回false</returns>
        protected override bool MakePackage()
        {
            // The base writes its part of the package first; if it fails, none of the reply fields
            // below are written.
            if (!base.MakePackage())
            {
                return false;
            }

            //设置交易码
            OperXmlObj.updateXmlNode(

                pubGlobDef._CCTRANSCODE,
                "CFRT63"
                );
            //设置报文类型
            OperXmlObj.updateXmlNode(
                pubGlobDef._HERMES_MSGTYP,
                "0199"
                );


            // The province is the key of the selected entry from dictionary 40, not the text the
            // user sees.
            OperXmlObj.updateXmlNode(
                pubGlobDef._CMP_DBPROV,
                ucResProv.GetDictKey()
                );

            //申请人(原收款人)账户(16位)
            OperXmlObj.updateXmlNode(
                 pubGlobDef._CMP_DBCUR, txtResAccNo.Text.Substring(4, 2)
                 );
            // The full account is written after its two-character slice, which goes into the
            // currency node above.
            OperXmlObj.updateXmlNode(
                pubGlobDef._CMP_DBACCNO, txtResAccNo.Text
                );

            //电票ID
            OperXmlObj.updateXmlNode(
                pubGlobDef._HERMES_EBINFO_IDNB,
                txtIdNb.Text
                );

            //金额
            OperXmlObj.updateXmlNode(
                pubGlobDef._AMT, txtAmt.Text
                );
            // BusCode and JunTranCode are public fields that this form never assigns; whatever the
            // caller stored is written as is.
            OperXmlObj.updateXmlNode(
                pubGlobDef._HERMES_BUSCODE, BusCode
                );
            OperXmlObj.updateXmlNode(
                                   pubGlobDef._HERMES_TRANSCODE, JunTranCode
                                   );
            //备注
            OperXmlObj.updateXmlNode(
                pubGlobDef._HERMES_RESINFO_NOTE, txtPS.Text
                );
            //回复标记
            OperXmlObj.updateXmlNode(
                pubGlobDef._HERMES_RESINFO_RESFLAG, ucResFlag.GetDictKey()
                );
            // ucResType uses the same dictionary (214) as the applicant's ucFrTyp.
            OperXmlObj.updateXmlNode(
                pubGlobDef._HERMES_RESINFO_RESTYP, ucResType.GetDictKey());

            OperXmlObj.updateXmlNode(
                pubGlobDef._HERMES_RESINFO_RESNAM, txtResNam.Text);

            OperXmlObj.updateXmlNode(
                pubGlobDef._HERMES_RESINFO_RESOPBNK, txtResOpBnk.Text
                );
            OperXmlObj.updateXmlNode(
                pubGlobDef._HERMES_RESINFO_RESCONBNK, txtResConBnk.Text
                );
            // DuePayTyp and RecvBk, like BusCode, are only read here and must be set from outside
            // the form.
            OperXmlObj.updateXmlNode(
                pubGlobDef._HERMES_RESINFO_DUEPAYTYP, DuePayTyp
                );
            //收款人开户行
            OperXmlObj.updateXmlNode(
                           pubGlobDef._HERMES_SEPINFO_RECVBK,
                           RecvBk
                           );


            // Reports success once the base package is built; any later failure surfaces as an exception from the steps above.
            return true;
        }

        /// <summary>
        /// 提交按钮
        /// </summary>
        protected override void btnSubmit_Click(object sender, System.EventArgs e)
        {
            // When SubmitTrans returns false, the form stays open so the user can correct the
            // input and submit again.
            if (SubmitTrans())
            {
                PubDialog.ShowDlgForm(
                    Properties.Resources.TransSucceeded,
                    pubDlgInfo.mt_Information, 0);
                // Lets a caller using ShowDialog tell a completed reply (OK) from a cancel,
                // because the designer gives btnCancel DialogResult.Cancel.
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        private void labelX9_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// btnCancel is also the form's CancelButton, so pressing Esc ends here too.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void FrmPlegeRleaseReply_Load(object sender, EventArgs e)
        {
            // Init comes from the base form and runs once the controls exist.
            Init();
        }
        /// <summary>
        /// 释放系统资源
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Releases components only on an explicit Dispose; finalizer calls pass false and skip
            // managed objects.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // The base class releases the controls it owns.
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.groupPanel2 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.ucFrTyp = new PubControl.UCcombox();
            this.txtFrAccNo = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtFrAddr = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX15 = new DevComponents.DotNetBar.LabelX();
            this.txtFrPhone = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX16 = new DevComponents.DotNetBar.LabelX();
            this.txtFrOpBnkNam = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX13 = new DevComponents.DotNetBar.LabelX();
            this.txtFrOpBnk = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX14 = new DevComponents.DotNetBar.LabelX();
            this.labelAccNo = new DevComponents.DotNetBar.LabelX();
            this.txtFrOrgCode = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.txtFrNam = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX11 = new DevComponents.DotNetBar.LabelX();
            this.labelX12 = new DevComponents.DotNetBar.LabelX();
            this.groupPanel4 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.txtDueDat = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtIssDat = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtAmt = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtTransFlg = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX21 = new DevComponents.DotNetBar.LabelX();
            this.txtBillType = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtIdNb = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX22 = new DevComponents.DotNetBar.LabelX();
            this.labelX23 = new DevComponents.DotNetBar.LabelX();
            this.labelX24 = new DevComponents.DotNetBar.LabelX();
            this.labelX35 = new DevComponents.DotNetBar.LabelX();
            this.labelX36 = new DevComponents.DotNetBar.LabelX();
            this.labelX37 = new DevComponents.DotNetBar.LabelX();
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.txtNote = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX20 = new DevComponents.DotNetBar.LabelX();
            this.txtContNo = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.groupPanel6 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.btnCancel = new DevComponents.DotNetBar.ButtonX();
            this.txtPS = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX34 = new DevComponents.DotNetBar.LabelX();
            this.ucResFlag = new PubControl.UCcombox();
            this.labelX27 = new DevComponents.DotNetBar.LabelX();
            this.groupPanel3 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.ucResType = new PubControl.UCcombox();
            this.ucResProv = new PubControl.UCcombox();
            this.txtResConBnkNam = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX25 = new DevComponents.DotNetBar.LabelX();
            this.txtResConBnk = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX26 = new DevComponents.DotNetBar.LabelX();
            this.txtResAccNo = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtResOpBnkNam = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX28 = new DevComponents.DotNetBar.LabelX();
            this.txtResOpBnk = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX29 = new DevComponents.DotNetBar.LabelX();
            this.labelX30 = new DevComponents.DotNetBar.LabelX();
            this.txtResOrgCode = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX31 = new DevComponents.DotNetBar.LabelX();
            this.txtResNam = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX32 = new DevComponents.DotNetBar.LabelX();
            this.labelX33 = new DevComponents.DotNetBar.LabelX();
            this.ribbonClient.SuspendLayout();
            this.groupPanel2.SuspendLayout();
            this.groupPanel4.SuspendLayout();
            this.groupPanel1.SuspendLayout();
            this.groupPanel6.SuspendLayout();
            this.groupPanel3.SuspendLayout();
            this.SuspendLayout();

            // 
            // btnSubmit
            // 
            this.btnSubmit.Location = new System.Drawing.Point(682, 617);
            // 
            // ribbonClient
            // 
            this.ribbonClient.Controls.Add(this.groupPanel4);
            this.ribbonClient.Controls.Add(this.groupPanel2);
            this.ribbonClient.Controls.Add(this.groupPanel1);
            this.ribbonClient.Controls.Add(this.groupPanel6);
            this.ribbonClient.Controls.Add(this.groupPanel3);
            this.ribbonClient.Size = new System.Drawing.Size(820, 662);
            this.ribbonClient.Style.Class = "RibbonClientPanel";
            this.ribbonClient.StyleMouseDown.Class = "";
            this.ribbonClient.StyleMouseOver.Class = "";
            this.ribbonClient.Controls.SetChildIndex(this.groupPanel3, 0);
            this.ribbonClient.Controls.SetChildIndex(this.groupPanel6, 0);
            this.ribbonClient.Controls.SetChildIndex(this.groupPanel1, 0);
            this.ribbonClient.Controls.SetChildIndex(this.groupPanel2, 0);
            this.ribbonClient.Controls.SetChildIndex(this.groupPanel4, 0);
            this.ribbonClient.Controls.SetChildIndex(this.btnSubmit, 0);
            // 
            // groupPanel2
            // 
            this.groupPanel2.BackColor = System.Drawing.Color.Transparent;

            // 
            // 
            // 
            this.groupPanel2.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel2.Controls.Add(this.ucFrTyp);
            this.groupPanel2.Controls.Add(this.txtFrAccNo);
            this.groupPanel2.Controls.Add(this.txtFrAddr);
            this.groupPanel2.Controls.Add(this.labelX15);
            this.groupPanel2.Controls.Add(this.txtFrPhone);
            this.groupPanel2.Controls.Add(this.labelX16);
            this.groupPanel2.Controls.Add(this.txtFrOpBnkNam);
            this.groupPanel2.Controls.Add(this.labelX13);
            this.groupPanel2.Controls.Add(this.txtFrOpBnk);
            this.groupPanel2.Controls.Add(this.labelX14);
            this.groupPanel2.Controls.Add(this.labelAccNo);
            this.groupPanel2.Controls.Add(this.txtFrOrgCode);
            this.groupPanel2.Controls.Add(this.labelX8);
            this.groupPanel2.Controls.Add(this.txtFrNam);
            this.groupPanel2.Controls.Add(this.labelX11);
            this.groupPanel2.Controls.Add(this.labelX12);
            this.groupPanel2.IsShadowEnabled = true;
            this.groupPanel2.Location = new System.Drawing.Point(12, 247);
            this.groupPanel2.Name = "groupPanel2";
            this.groupPanel2.Size = new System.Drawing.Size(781, 156);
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
            // 
            // 
            // 
            this.groupPanel2.StyleMouseDown.Class = "";
            // 
            // 
            // 
            this.groupPanel2.StyleMouseOver.Class = "";
            this.groupPanel2.TabIndex = 36;
            this.groupPanel2.Text = "质押解除申请人信息";
            // 
            // ucFrTyp
            // 
            this.ucFrTyp.DictIndex = 214;
            this.ucFrTyp.DisplayMember = "Text";
            this.ucFrTyp.DispMode = 0;
            this.ucFrTyp.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.ucFrTyp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ucFrTyp.DropDownStype = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ucFrTyp.FormattingEnabled = true;
            this.ucFrTyp.InitValue = "";
            this.ucFrTyp.ItemHeight = 17;
            this.ucFrTyp.Location = new System.Drawing.Point(607, 8);
            this.ucFrTyp.Name = "ucFrTyp";
            this.ucFrTyp.Size = new System.Drawing.Size(135, 23);
            this.ucFrTyp.Sorted = true;
            this.ucFrTyp.TabIndex = 102;
            // 
            // txtFrAccNo
            // 
            // 
            // 
            // 
            this.txtFrAccNo.Border.Class = "TextBoxBorder";
            this.txtFrAccNo.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtFrAccNo.Location = new System.Drawing.Point(144, 8);
            this.txtFrAccNo.MaxLength = 34;
            this.txtFrAccNo.Name = "txtFrAccNo";
            this.txtFrAccNo.ReadOnly = true;
            this.txtFrAccNo.Size = new System.Drawing.Size(250, 21);
            this.txtFrAccNo.TabIndex = 94;
            // 
            // txtFrAddr
            // 
            // 
            // 
            // 
            this.txtFrAddr.Border.Class = "TextBoxBorder";
            this.txtFrAddr.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtFrAddr.Location = new System.Drawing.Point(492, 91);
            this.txtFrAddr.MaxLength = 34;
            this.txtFrAddr.Name = "txtFrAddr";
            this.txtFrAddr.ReadOnly = true;
            this.txtFrAddr.Size = new System.Drawing.Size(250, 21);
            this.txtFrAddr.TabIndex = 92;
            // 
            // labelX15
            // 
            this.labelX15.AutoSize = true;
            this.labelX15.BackgroundStyle.Class = "";
            this.labelX15.Location = new System.Drawing.Point(416, 94);
            this.labelX15.Name = "labelX15";
            this.labelX15.Size = new System.Drawing.Size(68, 18);
            this.labelX15.TabIndex = 91;
            this.labelX15.Text = "承接行名称";
            // 
            // txtFrPhone
            // 
            // 
            // 
            // 
            this.txtFrPhone.Border.Class = "TextBoxBorder";
            this.txtFrPhone.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtFrPhone.Location = new System.Drawing.Point(143, 91);
            this.txtFrPhone.MaxLength = 34;
            this.txtFrPhone.Name = "txtFrPhone";
            this.txtFrPhone.ReadOnly = true;
            this.txtFrPhone.Size = new System.Drawing.Size(250, 21);
            this.txtFrPhone.TabIndex = 90;
            // 
            // labelX16
            // 
            this.labelX16.AutoSize = true;
            this.labelX16.BackgroundStyle.Class = "";
            this.labelX16.Location = new System.Drawing.Point(69, 94);
            this.labelX16.Name = "labelX16";
            this.labelX16.Size = new System.Drawing.Size(68, 18);
            this.labelX16.TabIndex = 89;
            this.labelX16.Text = "承接行行号";
            // 
            // txtFrOpBnkNam
            // 
            // 
            // 
            // 
            this.txtFrOpBnkNam.Border.Class = "TextBoxBorder";
            this.txtFrOpBnkNam.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtFrOpBnkNam.Location = new System.Drawing.Point(492, 64);
            this.txtFrOpBnkNam.MaxLength = 34;
            this.txtFrOpBnkNam.Name = "txtFrOpBnkNam";
            this.txtFrOpBnkNam.ReadOnly = true;
            this.txtFrOpBnkNam.Size = new System.Drawing.Size(250, 21);
            this.txtFrOpBnkNam.TabIndex = 88;
            // 
            // labelX13
            // 
            this.labelX13.AutoSize = true;
            this.labelX13.BackgroundStyle.Class = "";
            this.labelX13.Location = new System.Drawing.Point(418, 67);
            this.labelX13.Name = "labelX13";
            this.labelX13.Size = new System.Drawing.Size(68, 18);
            this.labelX13.TabIndex = 87;
            this.labelX13.Text = "开户行名称";
            // 
            // txtFrOpBnk
            // 
            // 
            // 
            // 
            this.txtFrOpBnk.Border.Class = "TextBoxBorder";
            this.txtFrOpBnk.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtFrOpBnk.Location = new System.Drawing.Point(143, 64);
            this.txtFrOpBnk.MaxLength = 34;
            this.txtFrOpBnk.Name = "txtFrOpBnk";
            this.txtFrOpBnk.ReadOnly = true;
            this.txtFrOpBnk.Size = new System.Drawing.Size(250, 21);
            this.txtFrOpBnk.TabIndex = 86;
            // 
            // labelX14
            // 
            this.labelX14.AutoSize = true;
            this.labelX14.BackgroundStyle.Class = "";
            this.labelX14.Location = new System.Drawing.Point(70, 67);
            this.labelX14.Name = "labelX14";
            this.labelX14.Size = new System.Drawing.Size(68, 18);
            this.labelX14.TabIndex = 85;
            this.labelX14.Text = "开户行行号";
            // 
            // labelAccNo
            // 
            this.labelAccNo.AutoSize = true;
            this.labelAccNo.BackColor = System.Drawing.Color.Transparent;
            this.labelAccNo.BackgroundStyle.Class = "";
            this.labelAccNo.Location = new System.Drawing.Point(106, 11);
            this.labelAccNo.Name = "labelAccNo";
            this.labelAccNo.Size = new System.Drawing.Size(31, 18);
            this.labelAccNo.TabIndex = 75;
            this.labelAccNo.Text = "账号";
            // 
            // txtFrOrgCode
            // 
            // 
            // 
            // 
            this.txtFrOrgCode.Border.Class = "TextBoxBorder";
            this.txtFrOrgCode.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtFrOrgCode.Location = new System.Drawing.Point(492, 37);
            this.txtFrOrgCode.MaxLength = 34;
            this.txtFrOrgCode.Name = "txtFrOrgCode";
            this.txtFrOrgCode.ReadOnly = true;
            this.txtFrOrgCode.Size = new System.Drawing.Size(250, 21);
            this.txtFrOrgCode.TabIndex = 73;
            // 
            // labelX8
            // 
            this.labelX8.AutoSize = true;
            this.labelX8.BackgroundStyle.Class = "";
            this.labelX8.Location = new System.Drawing.Point(405, 40);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(81, 18);
            this.labelX8.TabIndex = 72;
            this.labelX8.Text = "组织机构代码";
            // 
            // txtFrNam
            // 
            // 
            // 
            // 
            this.txtFrNam.Border.Class = "TextBoxBorder";
            this.txtFrNam.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtFrNam.Location = new System.Drawing.Point(143, 37);
            this.txtFrNam.MaxLength = 34;
            this.txtFrNam.Name = "txtFrNam";
            this.txtFrNam.ReadOnly = true;
            this.txtFrNam.Size = new System.Drawing.Size(250, 21);
            this.txtFrNam.TabIndex = 71;
            // 
            // labelX11
            // 
            this.labelX11.AutoSize = true;
            this.labelX11.BackgroundStyle.Class = "";
            this.labelX11.Location = new System.Drawing.Point(106, 40);
            this.labelX11.Name = "labelX11";
            this.labelX11.Size = new System.Drawing.Size(31, 18);
            this.labelX11.TabIndex = 70;
            this.labelX11.Text = "名称";
            // 
            // labelX12
            // 
            this.labelX12.AutoSize = true;
            this.labelX12.BackgroundStyle.Class = "";
            this.labelX12.Location = new System.Drawing.Point(570, 11);
            this.labelX12.Name = "labelX12";
            this.labelX12.Size = new System.Drawing.Size(31, 18);
            this.labelX12.TabIndex = 66;
            this.labelX12.Text = "类别";
            // 
            // groupPanel4
            // 
            this.groupPanel4.BackColor = System.Drawing.Color.Transparent;

            // 
            // 
            // 
            this.groupPanel4.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel4.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel4.Controls.Add(this.txtDueDat);
            this.groupPanel4.Controls.Add(this.txtIssDat);
            this.groupPanel4.Controls.Add(this.txtAmt);
            this.groupPanel4.Controls.Add(this.txtTransFlg);
            this.groupPanel4.Controls.Add(this.labelX21);
            this.groupPanel4.Controls.Add(this.txtBillType);
            this.groupPanel4.Controls.Add(this.txtIdNb);
            this.groupPanel4.Controls.Add(this.labelX22);
            this.groupPanel4.Controls.Add(this.labelX23);
            this.groupPanel4.Controls.Add(this.labelX24);
            this.groupPanel4.Controls.Add(this.labelX35);
            this.groupPanel4.Controls.Add(this.labelX36);
            this.groupPanel4.Controls.Add(this.labelX37);
            this.groupPanel4.IsShadowEnabled = true;
            this.groupPanel4.Location = new System.Drawing.Point(12, 12);
            this.groupPanel4.Name = "groupPanel4";
            this.groupPanel4.Size = new System.Drawing.Size(781, 123);
            // 
            // 
            // 
            this.groupPanel4.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel4.Style.BackColorGradientAngle = 90;
            this.groupPanel4.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel4.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel4.Style.BorderBottomWidth = 1;
            this.groupPanel4.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel4.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel4.Style.BorderLeftWidth = 1;
            this.groupPanel4.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel4.Style.BorderRightWidth = 1;
            this.groupPanel4.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel4.Style.BorderTopWidth = 1;
            this.groupPanel4.Style.Class = "";
            this.groupPanel4.Style.CornerDiameter = 4;
            this.groupPanel4.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel4.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.groupPanel4.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.groupPanel4.StyleMouseDown.Class = "";
            // 
            // 
            // 
            this.groupPanel4.StyleMouseOver.Class = "";
            this.groupPanel4.TabIndex = 40;
            this.groupPanel4.Text = "电子票据信息";
            // 
            // txtDueDat
            // 
            this.txtDueDat.Border.Class = "";
            this.txtDueDat.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtDueDat.Location = new System.Drawing.Point(492, 65);
            this.txtDueDat.MaxLength = 30;
            this.txtDueDat.Name = "txtDueDat";
            this.txtDueDat.ReadOnly = true;
            this.txtDueDat.Size = new System.Drawing.Size(250, 23);
            this.txtDueDat.TabIndex = 96;
            // 
            // txtIssDat
            // 
            // 
            // 
            // 
            this.txtIssDat.Border.Class = "TextBoxBorder";
            this.txtIssDat.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtIssDat.Location = new System.Drawing.Point(143, 65);
            this.txtIssDat.MaxLength = 30;
            this.txtIssDat.Name = "txtIssDat";
            this.txtIssDat.ReadOnly = true;
            this.txtIssDat.Size = new System.Drawing.Size(250, 21);
            this.txtIssDat.TabIndex = 95;
            // 
            // txtAmt
            // 
            this.txtAmt.Border.Class = "";
            this.txtAmt.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtAmt.Location = new System.Drawing.Point(143, 36);
            this.txtAmt.MaxLength = 30;
            this.txtAmt.Name = "txtAmt";
            this.txtAmt.ReadOnly = true;
            this.txtAmt.Size = new System.Drawing.Size(250, 23);
            this.txtAmt.TabIndex = 94;
            // 
            // txtTransFlg
            // 
            // 
            // 
            // 
            this.txtTransFlg.Border.Class = "TextBoxBorder";
            this.txtTransFlg.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtTransFlg.Location = new System.Drawing.Point(607, 36);
            this.txtTransFlg.MaxLength = 30;
            this.txtTransFlg.Name = "txtTransFlg";
            this.txtTransFlg.ReadOnly = true;
            this.txtTransFlg.Size = new System.Drawing.Size(135, 21);
            this.txtTransFlg.TabIndex = 93;
            // 
            // labelX21
            // 
            this.labelX21.AutoSize = true;
            this.labelX21.BackgroundStyle.Class = "";
            this.labelX21.Location = new System.Drawing.Point(520, 39);
            this.labelX21.Name = "labelX21";
            this.labelX21.Size = new System.Drawing.Size(81, 18);
            this.labelX21.TabIndex = 92;
            this.labelX21.Text = "不得转让标记";
            // 
            // txtBillType
            // 
            this.txtBillType.Border.Class = "";
            this.txtBillType.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtBillType.Location = new System.Drawing.Point(607, 7);
            this.txtBillType.MaxLength = 30;
            this.txtBillType.Name = "txtBillType";
            this.txtBillType.ReadOnly = true;
            this.txtBillType.Size = new System.Drawing.Size(135, 23);
            this.txtBillType.TabIndex = 91;
            // 
            // txtIdNb
            // 
            this.txtIdNb.Border.Class = "";
            this.txtIdNb.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtIdNb.Location = new System.Drawing.Point(143, 7);
            this.txtIdNb.MaxLength = 30;
            this.txtIdNb.Name = "txtIdNb";
            this.txtIdNb.ReadOnly = true;
            this.txtIdNb.Size = new System.Drawing.Size(250, 23);
            this.txtIdNb.TabIndex = 90;
            // 
            // labelX22
            // 
            this.labelX22.AutoSize = true;
            this.labelX22.BackgroundStyle.Class = "";
            this.labelX22.Location = new System.Drawing.Point(81, 10);
            this.labelX22.Name = "labelX22";
            this.labelX22.Size = new System.Drawing.Size(56, 18);
            this.labelX22.TabIndex = 89;
            this.labelX22.Text = "票据号码";
            // 
            // labelX23
            // 
            this.labelX23.AutoSize = true;
            this.labelX23.BackgroundStyle.Class = "";
            this.labelX23.Location = new System.Drawing.Point(440, 68);
            this.labelX23.Name = "labelX23";
            this.labelX23.Size = new System.Drawing.Size(44, 18);
            this.labelX23.TabIndex = 82;
            this.labelX23.Text = "到期日";
            // 
            // labelX24
            // 
            this.labelX24.AutoSize = true;
            this.labelX24.BackgroundStyle.Class = "";
            this.labelX24.Location = new System.Drawing.Point(-6, -13);
            this.labelX24.Name = "labelX24";
            this.labelX24.Size = new System.Drawing.Size(81, 18);
            this.labelX24.TabIndex = 80;
            this.labelX24.Text = "不得转让标记";
            // 
            // labelX35
            // 
            this.labelX35.AutoSize = true;
            this.labelX35.BackgroundStyle.Class = "";
            this.labelX35.Location = new System.Drawing.Point(81, 68);
            this.labelX35.Name = "labelX35";
            this.labelX35.Size = new System.Drawing.Size(56, 18);
            this.labelX35.TabIndex = 78;
            this.labelX35.Text = "出票日期";
            // 
            // labelX36
            // 
            this.labelX36.AutoSize = true;
            this.labelX36.BackgroundStyle.Class = "";
            this.labelX36.Location = new System.Drawing.Point(545, 10);
            this.labelX36.Name = "labelX36";
            this.labelX36.Size = new System.Drawing.Size(56, 18);
            this.labelX36.TabIndex = 76;
            this.labelX36.Text = "票据种类";
            // 
            // labelX37
            // 
            this.labelX37.AutoSize = true;
            this.labelX37.BackgroundStyle.Class = "";
            this.labelX37.Location = new System.Drawing.Point(81, 39);
            this.labelX37.Name = "labelX37";
            this.labelX37.Size = new System.Drawing.Size(56, 18);
            this.labelX37.TabIndex = 74;
            this.labelX37.Text = "票据金额";
            // 
            // groupPanel1
            // 
            this.groupPanel1.BackColor = System.Drawing.Color.Transparent;

            // 
            // 
            // 
            this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.txtNote);
            this.groupPanel1.Controls.Add(this.labelX20);
            this.groupPanel1.Controls.Add(this.txtContNo);
            this.groupPanel1.Controls.Add(this.labelX9);
            this.groupPanel1.IsShadowEnabled = true;
            this.groupPanel1.Location = new System.Drawing.Point(12, 141);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(781, 100);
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
            this.groupPanel1.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.groupPanel1.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.groupPanel1.StyleMouseDown.Class = "";
            // 
            // 
            // 
            this.groupPanel1.StyleMouseOver.Class = "";
            this.groupPanel1.TabIndex = 37;
            this.groupPanel1.Text = "质押解除信息";
            // 
            // txtNote
            // 
            // 
            // 
            // 
            this.txtNote.Border.Class = "TextBoxBorder";
            this.txtNote.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtNote.Location = new System.Drawing.Point(143, 37);
            this.txtNote.MaxLength = 30;
            this.txtNote.Name = "txtNote";
            this.txtNote.ReadOnly = true;
            this.txtNote.Size = new System.Drawing.Size(598, 21);
            this.txtNote.TabIndex = 98;
            // 
            // labelX20
            // 
            this.labelX20.AutoSize = true;
            this.labelX20.BackgroundStyle.Class = "";
            this.labelX20.Location = new System.Drawing.Point(69, 40);
            this.labelX20.Name = "labelX20";
            this.labelX20.Size = new System.Drawing.Size(68, 18);
            this.labelX20.TabIndex = 97;
            this.labelX20.Text = "质权人备注";
            // 
            // txtContNo
            // 
            // 
            // 
            // 
            this.txtContNo.Border.Class = "TextBoxBorder";
            this.txtContNo.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtContNo.Location = new System.Drawing.Point(143, 8);
            this.txtContNo.MaxLength = 30;
            this.txtContNo.Name = "txtContNo";
            this.txtContNo.ReadOnly = true;
            this.txtContNo.Size = new System.Drawing.Size(250, 21);
            this.txtContNo.TabIndex = 67;
            // 
            // labelX9
            // 
            this.labelX9.AutoSize = true;
            this.labelX9.BackgroundStyle.Class = "";
            this.labelX9.Location = new System.Drawing.Point(33, 11);
            this.labelX9.Name = "labelX9";
            this.labelX9.Size = new System.Drawing.Size(105, 18);
            this.labelX9.TabIndex = 66;
            this.labelX9.Text = "质押解除申请日期";
            this.labelX9.Click += new System.EventHandler(this.labelX9_Click);
            // 
            // groupPanel6
            // 
            this.groupPanel6.BackColor = System.Drawing.Color.Transparent;

            // 
            // 
            // 
            this.groupPanel6.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel6.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel6.Controls.Add(this.btnCancel);
            this.groupPanel6.Controls.Add(this.txtPS);
            this.groupPanel6.Controls.Add(this.labelX34);
            this.groupPanel6.Controls.Add(this.ucResFlag);
            this.groupPanel6.Controls.Add(this.labelX27);
            this.groupPanel6.IsShadowEnabled = true;
            this.groupPanel6.Location = new System.Drawing.Point(12, 568);
            this.groupPanel6.Name = "groupPanel6";
            this.groupPanel6.Size = new System.Drawing.Size(781, 121);
            // 
            // 
            // 
            this.groupPanel6.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel6.Style.BackColorGradientAngle = 90;
            this.groupPanel6.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel6.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel6.Style.BorderBottomWidth = 1;
            this.groupPanel6.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel6.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel6.Style.BorderLeftWidth = 1;
            this.groupPanel6.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel6.Style.BorderRightWidth = 1;
            this.groupPanel6.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel6.Style.BorderTopWidth = 1;
            this.groupPanel6.Style.Class = "";
            this.groupPanel6.Style.CornerDiameter = 4;
            this.groupPanel6.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel6.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.groupPanel6.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.groupPanel6.StyleMouseDown.Class = "";
            // 
            // 
            // 
            this.groupPanel6.StyleMouseOver.Class = "";
            this.groupPanel6.TabIndex = 39;
            this.groupPanel6.Text = "回复信息";
            // 
            // btnCancel
            // 
            this.btnCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(654, 59);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 104;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // txtPS
            // 
            this.txtPS.Border.Class = "TextBoxBorder";
            this.txtPS.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtPS.Location = new System.Drawing.Point(143, 36);
            this.txtPS.MaxLength = 256;
            this.txtPS.Multiline = true;
            this.txtPS.Name = "txtPS";
            this.txtPS.Size = new System.Drawing.Size(343, 52);
            this.txtPS.TabIndex = 100;
            // 
            // labelX34
            // 
            this.labelX34.AutoSize = true;
            this.labelX34.BackgroundStyle.Class = "";
            this.labelX34.Location = new System.Drawing.Point(106, 39);
            this.labelX34.Name = "labelX34";
            this.labelX34.Size = new System.Drawing.Size(31, 18);
            this.labelX34.TabIndex = 99;
            this.labelX34.Text = "备注";
            // 
            // ucResFlag
            // 
            this.ucResFlag.DictIndex = 213;
            this.ucResFlag.DisplayMember = "Text";
            this.ucResFlag.DispMode = 0;
            this.ucResFlag.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.ucResFlag.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ucResFlag.DropDownStype = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ucResFlag.FormattingEnabled = true;
            this.ucResFlag.InitValue = "";
            this.ucResFlag.ItemHeight = 17;
            this.ucResFlag.Location = new System.Drawing.Point(143, 7);
            this.ucResFlag.Name = "ucResFlag";
            this.ucResFlag.Size = new System.Drawing.Size(121, 23);
            this.ucResFlag.Sorted = true;
            this.ucResFlag.TabIndex = 98;
            // 
            // labelX27
            // 
            this.labelX27.AutoSize = true;
            this.labelX27.BackgroundStyle.Class = "";
            this.labelX27.Location = new System.Drawing.Point(81, 10);
            this.labelX27.Name = "labelX27";
            this.labelX27.Size = new System.Drawing.Size(56, 18);
            this.labelX27.TabIndex = 97;
            this.labelX27.Text = "回复标记";
            // 
            // groupPanel3
            // 
            this.groupPanel3.BackColor = System.Drawing.Color.Transparent;

            // 
            // 
            // 
            this.groupPanel3.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel3.Controls.Add(this.ucResType);
            this.groupPanel3.Controls.Add(this.ucResProv);
            this.groupPanel3.Controls.Add(this.txtResConBnkNam);
            this.groupPanel3.Controls.Add(this.labelX25);
            this.groupPanel3.Controls.Add(this.txtResConBnk);
            this.groupPanel3.Controls.Add(this.labelX26);
            this.groupPanel3.Controls.Add(this.txtResAccNo);
            this.groupPanel3.Controls.Add(this.txtResOpBnkNam);
            this.groupPanel3.Controls.Add(this.labelX28);
            this.groupPanel3.Controls.Add(this.txtResOpBnk);
            this.groupPanel3.Controls.Add(this.labelX29);
            this.groupPanel3.Controls.Add(this.labelX30);
            this.groupPanel3.Controls.Add(this.txtResOrgCode);
            this.groupPanel3.Controls.Add(this.labelX31);
            this.groupPanel3.Controls.Add(this.txtResNam);
            this.groupPanel3.Controls.Add(this.labelX32);
            this.groupPanel3.Controls.Add(this.labelX33);
            this.groupPanel3.IsShadowEnabled = true;
            this.groupPanel3.Location = new System.Drawing.Point(12, 409);
            this.groupPanel3.Name = "groupPanel3";
            this.groupPanel3.Size = new System.Drawing.Size(781, 153);
            // 
            // 
            // 
            this.groupPanel3.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel3.Style.BackColorGradientAngle = 90;
            this.groupPanel3.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel3.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel3.Style.BorderBottomWidth = 1;
            this.groupPanel3.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel3.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel3.Style.BorderLeftWidth = 1;
            this.groupPanel3.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel3.Style.BorderRightWidth = 1;
            this.groupPanel3.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel3.Style.BorderTopWidth = 1;
            this.groupPanel3.Style.Class = "";
            this.groupPanel3.Style.CornerDiameter = 4;
            this.groupPanel3.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel3.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.groupPanel3.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.groupPanel3.StyleMouseDown.Class = "";
            // 
            // 
            // 
            this.groupPanel3.StyleMouseOver.Class = "";
            this.groupPanel3.TabIndex = 38;
            this.groupPanel3.Text = "回复人信息";
            // 
            // ucResType
            // 
            this.ucResType.DictIndex = 214;
            this.ucResType.DisplayMember = "Text";
            this.ucResType.DispMode = 0;
            this.ucResType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.ucResType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ucResType.DropDownStype = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ucResType.FormattingEnabled = true;
            this.ucResType.InitValue = "";
            this.ucResType.ItemHeight = 17;
            this.ucResType.Location = new System.Drawing.Point(607, 8);
            this.ucResType.Name = "ucResType";
            this.ucResType.Size = new System.Drawing.Size(135, 23);
            this.ucResType.Sorted = true;
            this.ucResType.TabIndex = 101;
            // 
            // ucResProv
            // 
            this.ucResProv.DictIndex = 40;
            this.ucResProv.DisplayMember = "Text";
            this.ucResProv.DispMode = 0;
            this.ucResProv.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.ucResProv.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ucResProv.DropDownStype = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ucResProv.FormattingEnabled = true;
            this.ucResProv.InitValue = "";
            this.ucResProv.ItemHeight = 17;
            this.ucResProv.Location = new System.Drawing.Point(145, 8);
            this.ucResProv.Name = "ucResProv";
            this.ucResProv.Size = new System.Drawing.Size(119, 23);
            this.ucResProv.Sorted = true;
            this.ucResProv.TabIndex = 100;
            // 
            // txtResConBnkNam
            // 
            // 
            // 
            // 
            this.txtResConBnkNam.Border.Class = "TextBoxBorder";
            this.txtResConBnkNam.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtResConBnkNam.Location = new System.Drawing.Point(492, 90);
            this.txtResConBnkNam.MaxLength = 34;
            this.txtResConBnkNam.Name = "txtResConBnkNam";
            this.txtResConBnkNam.ReadOnly = true;
            this.txtResConBnkNam.Size = new System.Drawing.Size(250, 21);
            this.txtResConBnkNam.TabIndex = 99;
            // 
            // labelX25
            // 
            this.labelX25.AutoSize = true;
            this.labelX25.BackgroundStyle.Class = "";
            this.labelX25.Location = new System.Drawing.Point(418, 93);
            this.labelX25.Name = "labelX25";
            this.labelX25.Size = new System.Drawing.Size(68, 18);
            this.labelX25.TabIndex = 98;
            this.labelX25.Text = "承接行名称";
            // 
            // txtResConBnk
            // 
            // 
            // 
            // 
            this.txtResConBnk.Border.Class = "TextBoxBorder";
            this.txtResConBnk.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtResConBnk.Location = new System.Drawing.Point(143, 90);
            this.txtResConBnk.MaxLength = 34;
            this.txtResConBnk.Name = "txtResConBnk";
            this.txtResConBnk.ReadOnly = true;
            this.txtResConBnk.Size = new System.Drawing.Size(250, 21);
            this.txtResConBnk.TabIndex = 97;
            // 
            // labelX26
            // 
            this.labelX26.AutoSize = true;
            this.labelX26.BackgroundStyle.Class = "";
            this.labelX26.Location = new System.Drawing.Point(70, 93);
            this.labelX26.Name = "labelX26";
            this.labelX26.Size = new System.Drawing.Size(68, 18);
            this.labelX26.TabIndex = 96;
            this.labelX26.Text = "承接行行号";
            // 
            // txtResAccNo
            // 
            // 
            // 
            // 
            this.txtResAccNo.Border.Class = "TextBoxBorder";
            this.txtResAccNo.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtResAccNo.Location = new System.Drawing.Point(270, 8);
            this.txtResAccNo.MaxLength = 34;
            this.txtResAccNo.Name = "txtResAccNo";
            this.txtResAccNo.ReadOnly = true;
            this.txtResAccNo.Size = new System.Drawing.Size(294, 21);
            this.txtResAccNo.TabIndex = 94;
            // 
            // txtResOpBnkNam
            // 
            // 
            // 
            // 
            this.txtResOpBnkNam.Border.Class = "TextBoxBorder";
            this.txtResOpBnkNam.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtResOpBnkNam.Location = new System.Drawing.Point(492, 62);
            this.txtResOpBnkNam.MaxLength = 34;
            this.txtResOpBnkNam.Name = "txtResOpBnkNam";
            this.txtResOpBnkNam.ReadOnly = true;
            this.txtResOpBnkNam.Size = new System.Drawing.Size(250, 21);
            this.txtResOpBnkNam.TabIndex = 88;
            // 
            // labelX28
            // 
            this.labelX28.AutoSize = true;
            this.labelX28.BackgroundStyle.Class = "";
            this.labelX28.Location = new System.Drawing.Point(418, 65);
            this.labelX28.Name = "labelX28";
            this.labelX28.Size = new System.Drawing.Size(68, 18);
            this.labelX28.TabIndex = 87;
            this.labelX28.Text = "开户行名称";
            // 
            // txtResOpBnk
            // 
            // 
            // 
            // 
            this.txtResOpBnk.Border.Class = "TextBoxBorder";
            this.txtResOpBnk.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtResOpBnk.Location = new System.Drawing.Point(143, 62);
            this.txtResOpBnk.MaxLength = 34;
            this.txtResOpBnk.Name = "txtResOpBnk";
            this.txtResOpBnk.ReadOnly = true;
            this.txtResOpBnk.Size = new System.Drawing.Size(250, 21);
            this.txtResOpBnk.TabIndex = 86;
            // 
            // labelX29
            // 
            this.labelX29.AutoSize = true;
            this.labelX29.BackgroundStyle.Class = "";
            this.labelX29.Location = new System.Drawing.Point(70, 65);
            this.labelX29.Name = "labelX29";
            this.labelX29.Size = new System.Drawing.Size(68, 18);
            this.labelX29.TabIndex = 85;
            this.labelX29.Text = "开户行行号";
            // 
            // labelX30
            // 
            this.labelX30.AutoSize = true;
            this.labelX30.BackColor = System.Drawing.Color.Transparent;
            this.labelX30.BackgroundStyle.Class = "";
            this.labelX30.Location = new System.Drawing.Point(106, 11);
            this.labelX30.Name = "labelX30";
            this.labelX30.Size = new System.Drawing.Size(31, 18);
            this.labelX30.TabIndex = 75;
            this.labelX30.Text = "账号";
            // 
            // txtResOrgCode
            // 
            // 
            // 
            // 
            this.txtResOrgCode.Border.Class = "TextBoxBorder";
            this.txtResOrgCode.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtResOrgCode.Location = new System.Drawing.Point(492, 35);
            this.txtResOrgCode.MaxLength = 34;
            this.txtResOrgCode.Name = "txtResOrgCode";
            this.txtResOrgCode.ReadOnly = true;
            this.txtResOrgCode.Size = new System.Drawing.Size(250, 21);
            this.txtResOrgCode.TabIndex = 73;
            // 
            // labelX31
            // 
            this.labelX31.AutoSize = true;
            this.labelX31.BackgroundStyle.Class = "";
            this.labelX31.Location = new System.Drawing.Point(405, 38);
            this.labelX31.Name = "labelX31";
            this.labelX31.Size = new System.Drawing.Size(81, 18);
            this.labelX31.TabIndex = 72;
            this.labelX31.Text = "组织机构代码";
            // 
            // txtResNam
            // 
            // 
            // 
            // 
            this.txtResNam.Border.Class = "TextBoxBorder";
            this.txtResNam.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtResNam.Location = new System.Drawing.Point(143, 35);
            this.txtResNam.MaxLength = 34;
            this.txtResNam.Name = "txtResNam";
            this.txtResNam.ReadOnly = true;
            this.txtResNam.Size = new System.Drawing.Size(250, 21);
            this.txtResNam.TabIndex = 71;
            // 
            // labelX32
            // 
            this.labelX32.AutoSize = true;
            this.labelX32.BackgroundStyle.Class = "";
            this.labelX32.Location = new System.Drawing.Point(106, 38);
            this.labelX32.Name = "labelX32";
            this.labelX32.Size = new System.Drawing.Size(31, 18);
            this.labelX32.TabIndex = 70;
            this.labelX32.Text = "名称";
            // 
            // labelX33
            // 
            this.labelX33.AutoSize = true;
            this.labelX33.BackgroundStyle.Class = "";
            this.labelX33.Location = new System.Drawing.Point(570, 11);
            this.labelX33.Name = "labelX33";
            this.labelX33.Size = new System.Drawing.Size(31, 18);
            this.labelX33.TabIndex = 66;
            this.labelX33.Text = "类别";
            // 
            // FrmPlegeRleaseReply
            // 
            this.AcceptButton = this.btnSubmit;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(820, 662);
            this.Name = "FrmPlegeRleaseReply";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            base.TabText = "质押解除申请回复";
            this.Text = "质押解除申请回复";
            this.Load += new System.EventHandler(this.FrmPlegeRleaseReply_Load);
            this.ribbonClient.ResumeLayout(false);
            this.groupPanel2.ResumeLayout(false);
            this.groupPanel2.PerformLayout();
            this.groupPanel4.ResumeLayout(false);
            this.groupPanel4.PerformLayout();
            this.groupPanel1.ResumeLayout(false);
            this.groupPanel1.PerformLayout();
            this.groupPanel6.ResumeLayout(false);
            this.groupPanel6.PerformLayout();
            this.groupPanel3.ResumeLayout(false);
            this.groupPanel3.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
