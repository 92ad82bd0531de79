/*
 * Windows form for an endorsement transfer application that builds on FrmAcceptTicketBase. Init
 * sets the message codes and creates a second transaction strategy for the bank-name check.
 * ATBShowMessage fills the endorser and bill fields from the selected record's XML and unlocks the
 * endorsee inputs. Leaving the endorsee bank-number box sends the CQRT06 check and writes the
 * returned bank name into txtToOpBnkNam. On submit, CheckDateSubmitTrans validates the inputs
 * first, then MakePackageSubmitTrans copies the endorser and endorsee values onto the confirmation
 * message.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ZenbeNor;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar;
using TransStrategy;
using pubField;
using static pubField.pubGlobDef;

namespace TradeManager
{
    public class FrmBackEndorsement : TradeManager.FrmAcceptTicketBase
    {
        /// <summary>
        /// Strategy for the CQRT06 bank-name check. It is created once in Init and reused on every
        /// Leave of txtToOpBnk, and its delegates are reassigned before each Submit.
        /// </summary>
        TransStrategyClass TCQRT06;

        public DevComponents.DotNetBar.Controls.TextBoxX textBoxX34;
        public DevComponents.DotNetBar.LabelX labelX36;
        /// <summary>
        /// Read-only. It is filled only in ATBShowMessage and copied back unchanged in
        /// MakePackageSubmitTrans, and the same holds for txtEsrConBnkNam.
        /// </summary>
        private DevComponents.DotNetBar.Controls.TextBoxX txtEsrConBnk;
        private DevComponents.DotNetBar.LabelX labelX11;
        private DevComponents.DotNetBar.Controls.TextBoxX txtEsrConBnkNam;
        private DevComponents.DotNetBar.LabelX labelX12;
        private System.ComponentModel.IContainer components = null;

        public FrmBackEndorsement()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 初始化
        /// </summary>
        public override void Init()
        {
            // The base initialisation runs first, so the three codes assigned below are set after
            // it.
            base.Init();
            MsgTyp = "0101";
            ATBTransCode = "CQRT10";
            ATBMsgTyp = "0102";

            //初始化验行名报文策略
            TCQRT06 = CreateTransStrategyInstance("CQRT06");

        }

        /// <summary>
        /// 被批量查询的原始录入界面,显示报文
        /// </summary>
        /// <returns></returns>
        protected override bool ATBShowMessage()
        {
            // Every value here is read from ATBTrans, the record chosen in the query list, not
            // from the confirmation message.
            txtIdNb.Text = ATBTrans.OperXmlObj.getXmlNodeText(pubGlobDef._HERMES_EBINFO_IDNB);
            txtBillAmt.Text = ATBTrans.OperXmlObj.getXmlNodeText(pubGlobDef._HERMES_EBINFO_BILLAMT);

            // Dictionary controls are set by key and then disabled, so the shown bill type and
            // endorser type cannot be edited.
            ucBillTyp.SetDictTextByKey(ATBTrans.OperXmlObj.getXmlNodeText(pubGlobDef._HERMES_EBINFO_BILLTYP));
            this.ucBillTyp.Enabled = false;
            ucTransFlgNam.SetDictTextByKey(ATBTrans.OperXmlObj.getXmlNodeText(pubGlobDef._HERMES_EBINFO_TRANSFLG));
            txtFrName.Text = ATBTrans.OperXmlObj.getXmlNodeText(pubGlobDef._HERMES_ENDRSR_ESRNAM);
            ucFrType.SetDictTextByKey(ATBTrans.OperXmlObj.getXmlNodeText(pubGlobDef._HERMES_ENDRSR_ESRTYP));
            this.ucFrType.Enabled = false;
            txtFrOrgCode.Text = ATBTrans.OperXmlObj.getXmlNodeText(pubGlobDef._HERMES_ENDRSR_ESRORGCODE);
            txtFrOpBnk.Text = ATBTrans.OperXmlObj.getXmlNodeText(pubGlobDef._HERMES_ENDRSR_ESROPBNK);
            txtFrOpBnkNam.Text = ATBTrans.OperXmlObj.getXmlNodeText(pubGlobDef._HERMES_ENDRSR_ESROPBNKNAM);
            txtEsrConBnk.Text = ATBTrans.OperXmlObj.getXmlNodeText(pubGlobDef._HERMES_ENDRSR_ESRCONBNK);
            txtEsrConBnkNam.Text = ATBTrans.OperXmlObj.getXmlNodeText(pubGlobDef._HERMES_ENDRSR_ESRCONBNKNAM);

            txtIssDat.Text = ATBTrans.OperXmlObj.getXmlNodeText(pubGlobDef._HERMES_EBINFO_ISSDAT);
            txtDueDat.Text = ATBTrans.OperXmlObj.getXmlNodeText(pubGlobDef._HERMES_EBINFO_DUEDAT);

            // The text of the two nodes is joined with no separator, so "12" and "3456" display as
            // "123456".
            txtFrAccNo.Text = ATBTrans.OperXmlObj.getXmlNodeText(pubGlobDef._CMP_DBPROV) + ATBTrans.OperXmlObj.getXmlNodeText(pubGlobDef._CMP_DBACCNO);

            // Only the endorsee fields and the note are opened for input. The method always
            // returns true.
            this.txtToAccNo.Enabled = true;
            this.ToName.Enabled = true;
            this.txtToOpBnk.Enabled = true;
            this.txtToOpBnkNam.Enabled = true;
            this.txtNote.Enabled = true;
            return true;
        }

        
        /// <summary>
        /// 组验行名报文
        /// </summary>
        /// <returns></returns>
        private bool MakePackageCQRT06()
        {
            // The base package is built first, then the transaction code, the message type "2004"
            // and the bank number are written over it. The bank number is sent as typed, without
            // trimming.
            TCQRT06.MakePackage();
            TCQRT06.OperXmlObj.updateXmlNode(_CCTRANSCODE, "CQRT06");
            TCQRT06.OperXmlObj.updateXmlNode(_HERMES_MSGTYP, "2004");
            TCQRT06.OperXmlObj.updateXmlNode(_HERMES_BNK, txtToOpBnk.Text);
            
            return true;
        }

        /// <summary>
        /// 验行名界面
        /// </summary>
        /// <returns></returns>
        private bool ShowMessageCQRT06()
        {
            // Any name the user typed is overwritten with the returned node text, even if that
            // text is empty.
            this.txtToOpBnkNam.Text = TCQRT06.OperXmlObj.getXmlNodeText(_HERMES_BNKNAME);
            return true;
        }

        private void txtToOpBnk_Leave(object sender, EventArgs e)
        {
            // Empty or whitespace-only input sends no query and leaves the bank name as it was.
            if (txtToOpBnk.Text.Trim() != "")
            {
                // Attributes are initialised before the delegates are bound and before Submit, on
                // each call.
                InitTransAttribute(TCQRT06);

                TCQRT06.DegMakePackage = new TransStrategyClass.DegTransMethod(MakePackageCQRT06);
                TCQRT06.DegShowRecvMsg = new TransStrategyClass.DegTransMethod(ShowMessageCQRT06);
                TCQRT06.Submit();
            }
        }

        /// <summary>
        /// 提交前的界面检查
        /// </summary>
        /// <returns></returns>
        protected override bool CheckDateSubmitTrans()
        {
            // The base checks run first, and their failure stops validation here.
            bool binput = base.CheckDateSubmitTrans();
            if (!binput)
            {
                return false;
            }
            // The checks run in order: account, name, then bank number. The first empty field
            // shows a balloon on its control and returns false. The bank name is not checked.
            binput = (!(string.IsNullOrEmpty(this.txtToAccNo.Text)));
            if (!binput)
            {
                base.balloon("", "请输入被背书人账号", this.txtToAccNo);
                return false;
            }
            binput = (!(string.IsNullOrEmpty(this.ToName.Text)));
            if (!binput)
            {
                base.balloon("", "请输入被背书人名称", this.ToName);
                return false;
            }
            binput = (!(string.IsNullOrEmpty(this.txtToOpBnk.Text)));
            if (!binput)
            {
                base.balloon("", "请输入被背书人开户行行号", this.txtToOpBnk);
                return false;
            }
            return true;
        }

        /// <summary>
        /// 组提交报文
        /// </summary>
        /// <returns></returns>
        protected override bool MakePackageSubmitTrans()
        {
            // The base builds ConfimTrans first, and the transaction code "CFRT55" and message
            // type "0100" then replace its values.
            base.MakePackageSubmitTrans();
            ConfimTrans.OperXmlObj.updateXmlNode(_CCTRANSCODE, "CFRT55");
            ConfimTrans.OperXmlObj.updateXmlNode(_HERMES_MSGTYP, "0100");

            ConfimTrans.OperXmlObj.updateXmlNode(_HERMES_ENDRSR_ESRNAM, this.txtFrName.Text);           
            // The endorser type is taken from the record's XML rather than from the disabled
            // ucFrType control.
            ConfimTrans.OperXmlObj.updateXmlNode(_HERMES_ENDRSR_ESRTYP, ATBTrans.OperXmlObj.getXmlNodeText(_HERMES_ENDRSR_ESRTYP));
            ConfimTrans.OperXmlObj.updateXmlNode(_HERMES_ENDRSR_ESRORGCODE, this.txtFrOrgCode.Text);
            ConfimTrans.OperXmlObj.updateXmlNode(_HERMES_ENDRSR_ESROPBNK, this.txtFrOpBnk.Text);
            ConfimTrans.OperXmlObj.updateXmlNode(_HERMES_ENDRSR_ESROPBNKNAM, this.txtFrOpBnkNam.Text);
            ConfimTrans.OperXmlObj.updateXmlNode(_HERMES_ENDRSR_ESRCONBNK, this.txtEsrConBnk.Text);
            ConfimTrans.OperXmlObj.updateXmlNode(_HERMES_ENDRSR_ESRCONBNKNAM, this.txtEsrConBnkNam.Text);
            ConfimTrans.OperXmlObj.updateXmlNode(_HERMES_NOTE, this.txtNote.Text);

            // Endorsee account, name and bank number are trimmed before they are sent, while the
            // bank name and the endorser fields are sent exactly as shown.
            ConfimTrans.OperXmlObj.updateXmlNode(_CMP_CRACCNO, this.txtToAccNo.Text.Trim());
            ConfimTrans.OperXmlObj.updateXmlNode(_HERMES_ENDRSEE_ESENAM, this.ToName.Text.Trim());
            ConfimTrans.OperXmlObj.updateXmlNode(_HERMES_ENDRSEE_ESEOPBNK, this.txtToOpBnk.Text.Trim());
            ConfimTrans.OperXmlObj.updateXmlNode(_HERMES_ENDRSEE_ESEOPBNKNAM, this.txtToOpBnkNam.Text);
            return true;
        }

        /// <summary>
        /// 窗体加载时执行的方法
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmBackEndorsement_Load(object sender, EventArgs e)
        {
            // Init runs on Load, so TCQRT06 exists once the form has loaded.
            Init();
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // The designer container is disposed only during explicit disposal and only when it is
            // non-null, and base.Dispose runs in every case.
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
            this.textBoxX34 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX36 = new DevComponents.DotNetBar.LabelX();
            this.labelX11 = new DevComponents.DotNetBar.LabelX();
            this.txtEsrConBnk = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX12 = new DevComponents.DotNetBar.LabelX();
            this.txtEsrConBnkNam = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.groupPanel5.SuspendLayout();
            this.groupPanel6.SuspendLayout();
            this.groupPanel7.SuspendLayout();
            this.groupPanel8.SuspendLayout();
            this.groupPanel3.SuspendLayout();
            this.groupPanel2.SuspendLayout();
            this.GroupPanelList.SuspendLayout();
            this.groupPanel1.SuspendLayout();
            this.ribbonClient.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonX1
            // 
            this.buttonX1.Location = new System.Drawing.Point(667, 100);
            // 
            // txtNote
            // 
            // 
            // 
            // 
            this.txtNote.Border.Class = "TextBoxBorder";
            this.txtNote.Location = new System.Drawing.Point(141, 68);
            this.txtNote.Size = new System.Drawing.Size(344, 56);
            // 
            // labelX8
            // 
            this.labelX8.Location = new System.Drawing.Point(107, 69);
            this.labelX8.Size = new System.Drawing.Size(31, 16);
            // 
            // groupPanel5
            // 
            this.groupPanel5.AutoSize = true;
            this.groupPanel5.Controls.Add(this.txtEsrConBnkNam);
            this.groupPanel5.Controls.Add(this.labelX12);
            this.groupPanel5.Controls.Add(this.labelX11);
            this.groupPanel5.Controls.Add(this.txtEsrConBnk);
            this.groupPanel5.Location = new System.Drawing.Point(12, 682);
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
            this.groupPanel5.Style.CornerDiameter = 4;
            this.groupPanel5.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel5.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.groupPanel5.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel5.Text = "背书人信息";
            this.groupPanel5.Controls.SetChildIndex(this.ucFrTrdAttr, 0);
            this.groupPanel5.Controls.SetChildIndex(this.ucFrType, 0);
            this.groupPanel5.Controls.SetChildIndex(this.txtEsrConBnk, 0);
            this.groupPanel5.Controls.SetChildIndex(this.labelX11, 0);
            this.groupPanel5.Controls.SetChildIndex(this.labelX29, 0);
            this.groupPanel5.Controls.SetChildIndex(this.labelX24, 0);
            this.groupPanel5.Controls.SetChildIndex(this.labelX23, 0);
            this.groupPanel5.Controls.SetChildIndex(this.txtFrName, 0);
            this.groupPanel5.Controls.SetChildIndex(this.labelX22, 0);
            this.groupPanel5.Controls.SetChildIndex(this.txtFrOrgCode, 0);
            this.groupPanel5.Controls.SetChildIndex(this.labelX21, 0);
            this.groupPanel5.Controls.SetChildIndex(this.labelX20, 0);
            this.groupPanel5.Controls.SetChildIndex(this.txtFrOpBnk, 0);
            this.groupPanel5.Controls.SetChildIndex(this.labelX19, 0);
            this.groupPanel5.Controls.SetChildIndex(this.txtFrOpBnkNam, 0);
            this.groupPanel5.Controls.SetChildIndex(this.txtFrAccNo, 0);
            this.groupPanel5.Controls.SetChildIndex(this.labelX12, 0);
            this.groupPanel5.Controls.SetChildIndex(this.txtEsrConBnkNam, 0);
            // 
            // txtFrOpBnkNam
            // 
            // 
            // 
            // 
            this.txtFrOpBnkNam.Border.Class = "TextBoxBorder";
            // 
            // labelX19
            // 
            this.labelX19.Size = new System.Drawing.Size(68, 16);
            // 
            // txtFrOpBnk
            // 
            // 
            // 
            // 
            this.txtFrOpBnk.Border.Class = "TextBoxBorder";
            // 
            // labelX20
            // 
            this.labelX20.Size = new System.Drawing.Size(68, 16);
            // 
            // labelX21
            // 
            this.labelX21.Size = new System.Drawing.Size(31, 16);
            // 
            // txtFrOrgCode
            // 
            // 
            // 
            // 
            this.txtFrOrgCode.Border.Class = "TextBoxBorder";
            // 
            // labelX22
            // 
            this.labelX22.Size = new System.Drawing.Size(81, 16);
            // 
            // txtFrName
            // 
            // 
            // 
            // 
            this.txtFrName.Border.Class = "TextBoxBorder";
            // 
            // labelX23
            // 
            this.labelX23.Size = new System.Drawing.Size(31, 16);
            // 
            // labelX24
            // 
            this.labelX24.Size = new System.Drawing.Size(31, 16);
            // 
            // groupPanel6
            // 
            this.groupPanel6.Location = new System.Drawing.Point(12, 558);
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
            this.groupPanel6.Style.CornerDiameter = 4;
            this.groupPanel6.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel6.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.groupPanel6.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // txtObject
            // 
            // 
            // 
            // 
            this.txtObject.Border.Class = "TextBoxBorder";
            // 
            // labelX25
            // 
            this.labelX25.Size = new System.Drawing.Size(68, 16);
            // 
            // txtInvoiceNo
            // 
            // 
            // 
            // 
            this.txtInvoiceNo.Border.Class = "TextBoxBorder";
            // 
            // labelX26
            // 
            this.labelX26.Size = new System.Drawing.Size(56, 16);
            // 
            // txtContNo
            // 
            // 
            // 
            // 
            this.txtContNo.Border.Class = "TextBoxBorder";
            // 
            // labelX27
            // 
            this.labelX27.Size = new System.Drawing.Size(81, 16);
            // 
            // labelX28
            // 
            this.labelX28.Size = new System.Drawing.Size(118, 16);
            // 
            // labelX29
            // 
            this.labelX29.Location = new System.Drawing.Point(152, 59);
            this.labelX29.Size = new System.Drawing.Size(56, 16);
            this.labelX29.Visible = false;
            // 
            // groupPanel7
            // 
            this.groupPanel7.Location = new System.Drawing.Point(12, 839);
            this.groupPanel7.Size = new System.Drawing.Size(781, 165);
            // 
            // 
            // 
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
            this.groupPanel7.Style.CornerDiameter = 4;
            this.groupPanel7.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel7.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.groupPanel7.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel7.Text = "被背书人信息";
            // 
            // labelX33
            // 
            this.labelX33.Location = new System.Drawing.Point(82, 108);
            this.labelX33.Size = new System.Drawing.Size(56, 16);
            this.labelX33.Visible = false;
            // 
            // txtToOpBnkNam
            // 
            // 
            // 
            // 
            this.txtToOpBnkNam.Border.Class = "TextBoxBorder";
            this.txtToOpBnkNam.Location = new System.Drawing.Point(494, 38);
            // 
            // labelX31
            // 
            this.labelX31.Size = new System.Drawing.Size(68, 16);
            // 
            // txtToOpBnk
            // 
            // 
            // 
            // 
            this.txtToOpBnk.Border.Class = "TextBoxBorder";
            this.txtToOpBnk.Location = new System.Drawing.Point(141, 38);
            this.txtToOpBnk.ReadOnly = false;
            this.txtToOpBnk.Leave += new System.EventHandler(this.txtToOpBnk_Leave);
            // 
            // labelX32
            // 
            this.labelX32.Size = new System.Drawing.Size(74, 16);
            this.labelX32.Text = "开户行行号*";
            // 
            // ToName
            // 
            // 
            // 
            // 
            this.ToName.Border.Class = "TextBoxBorder";
            this.ToName.Location = new System.Drawing.Point(494, 11);
            this.ToName.ReadOnly = false;
            // 
            // labelX78
            // 
            this.labelX78.Location = new System.Drawing.Point(455, 14);
            this.labelX78.Size = new System.Drawing.Size(37, 16);
            this.labelX78.Text = "名称*";
            // 
            // txtToAccNo
            // 
            // 
            // 
            // 
            this.txtToAccNo.Border.Class = "TextBoxBorder";
            this.txtToAccNo.Location = new System.Drawing.Point(141, 11);
            this.txtToAccNo.ReadOnly = false;
            // 
            // labelX37
            // 
            this.labelX37.Location = new System.Drawing.Point(107, 14);
            this.labelX37.Size = new System.Drawing.Size(37, 16);
            this.labelX37.Text = "账号*";
            // 
            // groupPanel8
            // 
            this.groupPanel8.Location = new System.Drawing.Point(12, 883);
            // 
            // 
            // 
            this.groupPanel8.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel8.Style.BackColorGradientAngle = 90;
            this.groupPanel8.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel8.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel8.Style.BorderBottomWidth = 1;
            this.groupPanel8.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel8.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel8.Style.BorderLeftWidth = 1;
            this.groupPanel8.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel8.Style.BorderRightWidth = 1;
            this.groupPanel8.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel8.Style.BorderTopWidth = 1;
            this.groupPanel8.Style.CornerDiameter = 4;
            this.groupPanel8.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel8.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.groupPanel8.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel8.Visible = false;
            // 
            // txtAcepOpBnkNam
            // 
            // 
            // 
            // 
            this.txtAcepOpBnkNam.Border.Class = "TextBoxBorder";
            // 
            // labelX38
            // 
            this.labelX38.Size = new System.Drawing.Size(68, 16);
            // 
            // txtAcepOpBnk
            // 
            // 
            // 
            // 
            this.txtAcepOpBnk.Border.Class = "TextBoxBorder";
            // 
            // labelX39
            // 
            this.labelX39.Size = new System.Drawing.Size(68, 16);
            // 
            // AcepName
            // 
            // 
            // 
            // 
            this.AcepName.Border.Class = "TextBoxBorder";
            // 
            // labelX40
            // 
            this.labelX40.Size = new System.Drawing.Size(68, 16);
            // 
            // txtAcepAccNo
            // 
            // 
            // 
            // 
            this.txtAcepAccNo.Border.Class = "TextBoxBorder";
            // 
            // labelX41
            // 
            this.labelX41.Size = new System.Drawing.Size(68, 16);
            // 
            // txtFrAccNo
            // 
            // 
            // 
            // 
            this.txtFrAccNo.Border.Class = "TextBoxBorder";
            this.txtFrAccNo.Size = new System.Drawing.Size(253, 23);
            // 
            // groupPanel3
            // 
            this.groupPanel3.Location = new System.Drawing.Point(12, 548);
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
            this.groupPanel3.Style.CornerDiameter = 4;
            this.groupPanel3.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel3.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.groupPanel3.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // txtDueDat
            // 
            // 
            // 
            // 
            this.txtDueDat.Border.Class = "TextBoxBorder";
            // 
            // labelX13
            // 
            this.labelX13.Size = new System.Drawing.Size(44, 16);
            // 
            // txtIssDat
            // 
            // 
            // 
            // 
            this.txtIssDat.Border.Class = "TextBoxBorder";
            // 
            // labelX14
            // 
            this.labelX14.Size = new System.Drawing.Size(56, 16);
            // 
            // labelX50
            // 
            this.labelX50.Size = new System.Drawing.Size(81, 16);
            // 
            // labelX16
            // 
            this.labelX16.Size = new System.Drawing.Size(56, 16);
            // 
            // txtBillAmt
            // 
            // 
            // 
            // 
            this.txtBillAmt.Border.Class = "TextBoxBorder";
            // 
            // labelX15
            // 
            this.labelX15.Size = new System.Drawing.Size(56, 16);
            // 
            // txtIdNb
            // 
            // 
            // 
            // 
            this.txtIdNb.Border.Class = "TextBoxBorder";
            // 
            // labelX17
            // 
            this.labelX17.Size = new System.Drawing.Size(81, 16);
            // 
            // ucFrTrdAttr
            // 
            this.ucFrTrdAttr.Visible = false;
            // 
            // ucToTrdAttr
            // 
            this.ucToTrdAttr.Visible = false;
            // 
            // groupPanel2
            // 
            this.groupPanel2.Size = new System.Drawing.Size(781, 235);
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
            this.groupPanel2.Style.CornerDiameter = 4;
            this.groupPanel2.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel2.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.groupPanel2.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // GroupPanelList
            // 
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
            this.GroupPanelList.Style.CornerDiameter = 4;
            this.GroupPanelList.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.GroupPanelList.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.GroupPanelList.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.GroupPanelList.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // groupPanel1
            // 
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
            this.groupPanel1.Style.CornerDiameter = 4;
            this.groupPanel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel1.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.groupPanel1.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel1.Text = "背书转让申请查询";
            // 
            // labelAmt
            // 
            this.labelAmt.Size = new System.Drawing.Size(81, 16);
            // 
            // txtToNam
            // 
            // 
            // 
            // 
            this.txtToNam.Border.Class = "TextBoxBorder";
            // 
            // labelX5
            // 
            this.labelX5.Size = new System.Drawing.Size(68, 16);
            // 
            // labelX3
            // 
            this.labelX3.Size = new System.Drawing.Size(81, 16);
            // 
            // labelX4
            // 
            this.labelX4.Size = new System.Drawing.Size(81, 16);
            // 
            // labelX2
            // 
            this.labelX2.Size = new System.Drawing.Size(81, 16);
            // 
            // labelX1
            // 
            this.labelX1.Size = new System.Drawing.Size(81, 16);
            // 
            // labelAccNo
            // 
            this.labelAccNo.Size = new System.Drawing.Size(37, 16);
            // 
            // txtAcepNam
            // 
            // 
            // 
            // 
            this.txtAcepNam.Border.Class = "TextBoxBorder";
            // 
            // labelX6
            // 
            this.labelX6.Size = new System.Drawing.Size(68, 16);
            // 
            // txtFrNam
            // 
            // 
            // 
            // 
            this.txtFrNam.Border.Class = "TextBoxBorder";
            // 
            // labelX7
            // 
            this.labelX7.Size = new System.Drawing.Size(68, 16);
            // 
            // txtInNb
            // 
            // 
            // 
            // 
            this.txtInNb.Border.Class = "TextBoxBorder";
            // 
            // labelX9
            // 
            this.labelX9.Size = new System.Drawing.Size(56, 16);
            // 
            // labelX10
            // 
            this.labelX10.Size = new System.Drawing.Size(62, 16);
            // 
            // labelX90
            // 
            this.labelX90.Size = new System.Drawing.Size(81, 16);
            // 
            // ribbonClient
            // 
            this.ribbonClient.Size = new System.Drawing.Size(830, 515);
            // 
            // 
            // 
            this.ribbonClient.Style.Class = "RibbonClientPanel";
            // 
            // textBoxX34
            // 
            // 
            // 
            // 
            this.textBoxX34.Border.Class = "TextBoxBorder";
            this.textBoxX34.Enabled = false;
            this.textBoxX34.ImeMode = System.Windows.Forms.ImeMode.On;
            this.textBoxX34.Location = new System.Drawing.Point(493, 37);
            this.textBoxX34.MaxLength = 34;
            this.textBoxX34.Name = "textBoxX34";
            this.textBoxX34.Size = new System.Drawing.Size(250, 23);
            this.textBoxX34.TabIndex = 87;
            // 
            // labelX36
            // 
            this.labelX36.AutoSize = true;
            this.labelX36.Location = new System.Drawing.Point(406, 40);
            this.labelX36.Name = "labelX36";
            this.labelX36.Size = new System.Drawing.Size(0, 0);
            this.labelX36.TabIndex = 86;
            this.labelX36.Text = "不得转让标记";
            // 
            // labelX11
            // 
            this.labelX11.AutoSize = true;
            this.labelX11.Location = new System.Drawing.Point(69, 88);
            this.labelX11.Name = "labelX11";
            this.labelX11.Size = new System.Drawing.Size(68, 16);
            this.labelX11.TabIndex = 96;
            this.labelX11.Text = "承接行行号";
            // 
            // txtEsrConBnk
            // 
            // 
            // 
            // 
            this.txtEsrConBnk.Border.Class = "TextBoxBorder";
            this.txtEsrConBnk.Location = new System.Drawing.Point(142, 86);
            this.txtEsrConBnk.Name = "txtEsrConBnk";
            this.txtEsrConBnk.ReadOnly = true;
            this.txtEsrConBnk.Size = new System.Drawing.Size(250, 21);
            this.txtEsrConBnk.TabIndex = 97;
            // 
            // labelX12
            // 
            this.labelX12.AutoSize = true;
            this.labelX12.Location = new System.Drawing.Point(420, 88);
            this.labelX12.Name = "labelX12";
            this.labelX12.Size = new System.Drawing.Size(68, 16);
            this.labelX12.TabIndex = 98;
            this.labelX12.Text = "承接行名称";
            // 
            // txtEsrConBnkNam
            // 
            // 
            // 
            // 
            this.txtEsrConBnkNam.Border.Class = "TextBoxBorder";
            this.txtEsrConBnkNam.Location = new System.Drawing.Point(494, 86);
            this.txtEsrConBnkNam.Name = "txtEsrConBnkNam";
            this.txtEsrConBnkNam.ReadOnly = true;
            this.txtEsrConBnkNam.Size = new System.Drawing.Size(250, 21);
            this.txtEsrConBnkNam.TabIndex = 99;
            // 
            // FrmBackEndorsement
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(830, 515);
            this.Name = "FrmBackEndorsement";
            this.TabText = "背书转让申请";
            this.Text = "背书转让申请";
            this.Load += new System.EventHandler(this.FrmBackEndorsement_Load);
            this.groupPanel5.ResumeLayout(false);
            this.groupPanel5.PerformLayout();
            this.groupPanel6.ResumeLayout(false);
            this.groupPanel6.PerformLayout();
            this.groupPanel7.ResumeLayout(false);
            this.groupPanel7.PerformLayout();
            this.groupPanel8.ResumeLayout(false);
            this.groupPanel8.PerformLayout();
            this.groupPanel3.ResumeLayout(false);
            this.groupPanel3.PerformLayout();
            this.groupPanel2.ResumeLayout(false);
            this.GroupPanelList.ResumeLayout(false);
            this.groupPanel1.ResumeLayout(false);
            this.groupPanel1.PerformLayout();
            this.ribbonClient.ResumeLayout(false);
            this.ribbonClient.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
