/*
 * Drives a recourse-notice screen through three server transactions on one form. Clicking a row of
 * lstRecv sends the inherited query through ATBTrans. It repeats that query with a continuation
 * value while the reply flags more data, and fills the ticket and recourser fields and the
 * ucRcvgList grid. Clicking a ucRcvgList row sends CQRT22 through TCQRT22 to fetch that party's
 * holder bank details. The confirm button sends CFRT66 through TCFRT66, built from both lists and
 * those fields, and Init must run (via Load) before any click because it creates both strategy
 * objects.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PubControl;
using TransStrategy;
using ZenbeNor;
using DevComponents.DotNetBar.Controls;
using DalmeLia;
using TradeManager.Properties;
using pubField;

namespace TradeManager
{
    /// <summary>
    /// Two data sources are read by row index: the form's CsDataImportObj holds the lstRecv rows,
    /// and ATBTrans.CsDataImportObj holds the ucRcvgList rows, so each index must be paired with
    /// its own source.
    /// </summary>
    public class FrmRecours : FrmAcceptTicketBase
    {
        //"CQRT22":"接收追索PositiveIDQuery"
        public TransStrategyClass TCQRT22;
        //"CFRT66": "发送追索通知"
        public TransStrategyClass TCFRT66;
        private string ATBContlast; //第二个请求Tag428等于第一个请求返回的Tag429的值

        private IContainer components = null;	// 必需的设计器变量。
        private int ATBCON;
        private UcShowDetail ucRcvgList;
        private DevComponents.DotNetBar.LabelX labelX11;
        private DevComponents.DotNetBar.LabelX labelX12;
        private DevComponents.DotNetBar.Controls.TextBoxX txtRprConBnkNam;
        private DevComponents.DotNetBar.Controls.TextBoxX txtRprConBnk;
        private DevComponents.DotNetBar.Controls.TextBoxX txtToOrgCode;
        private DevComponents.DotNetBar.LabelX labelX30;
        private UCcombox ucToType;
        private DevComponents.DotNetBar.LabelX labelX18;
        private DevComponents.DotNetBar.Controls.TextBoxX txtToConBnkNam;
        private DevComponents.DotNetBar.LabelX labelX34;
        private DevComponents.DotNetBar.Controls.TextBoxX txtToConBnk;
        private DevComponents.DotNetBar.LabelX labelX35;
        private UCcombox ucToProv;
        private DevComponents.DotNetBar.LabelX labelX36;
        private DevComponents.DotNetBar.Controls.TextBoxX txtPS;
        private DevComponents.DotNetBar.LabelX labelX44;
        private UCcombox ucRcrsRsonCode;
        private DevComponents.DotNetBar.LabelX labelX43;
        private UCmoney ucRcrsAmt;
        private DevComponents.DotNetBar.LabelX labelX42;
        private UCcombox ucRcrsTyp;
        private DevComponents.DotNetBar.ButtonX btnConfirm;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel4;
        public FrmRecours()
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();
        }
        /// <summary>
        /// 初始化页面各控件
        /// </summary>
        public override void Init()
        {
            // Assigned before base.Init so the inherited setup already sees this transaction code.
            ATBTransCode = "CQRM10";	//设置默认查询交易码
            base.Init();
            MsgTyp = "0221"; //请求发相关报文类型
            ucRcvgList.TransCode = "CQRM10"; //应收账款交易码
            ucRcvgList.BindDatatoGrid("CQRM10");//设置应收账款列表

            ATBMsgTyp = "0222";	        //新增发送请求报文类型
            // Both strategies are built here and not in the constructor, so they exist only after
            // the Load event has called Init.
            TCQRT22 = CreateTransStrategyInstance("CQRT22");//声明对象
            TCFRT66 = CreateTransStrategyInstance("CFRT66");//声明对象

        }
        /// <summary>
        /// The only shown caller of Init; the designer code wires it to the Load event.
        /// </summary>
        private void FrmRecours_Load(object sender, EventArgs e)
        {
            
            Init();
        }
        protected override bool ATBMakePackage()//拼接第一次请求Tag
        {
            // The CONTLAST tag is blanked after the base package is built, so a first request
            // never carries a continuation value left from an earlier query.
            base.ATBMakePackage();
            ATBTrans.OperXmlObj.updateXmlNode(pubGlobDef._CME_CONTLAST, "");
            return true;
        }
        private bool ATBConMakePackage()//拼接第二次请求Tag
        {
            // Order matters: ATBMakePackage blanks CONTLAST, so ATBContlast must be written
            // afterwards, or the continuation request would go out with an empty tag.
            ATBMakePackage();
            ATBTrans.OperXmlObj.updateXmlNode(pubGlobDef._CME_CONTLAST, ATBContlast);
            return true;
        }
        /// <summary>
        /// 收到返回报文后显示
        /// </summary>
        protected override bool ATBShowMessage()
        {   
            #region //显示票据信息
            // The ticket fields are read-only copies of the reply; MakePackageCFRT66 later reads
            // the issue and due dates back from these text boxes and not from the list row.
            txtIdNb.Text = ATBTrans.OperXmlObj.getXmlNodeText(pubGlobDef._HERMES_EBINFO_IDNB);
            txtBillAmt.Text = ATBTrans.OperXmlObj.getXmlNodeText(pubGlobDef._HERMES_EBINFO_BILLAMT);
            ucBillTyp.SetDictTextByKey(ATBTrans.OperXmlObj.getXmlNodeText(pubGlobDef._HERMES_EBINFO_BILLTYP));
            ucBillTyp.Enabled = false;
            ucTransFlgNam.SetDictTextByKey(ATBTrans.OperXmlObj.getXmlNodeText(pubGlobDef._HERMES_EBINFO_TRANSFLG));
            ucTransFlgNam.Enabled = false;
            txtIssDat.Text = ATBTrans.OperXmlObj.getXmlNodeText(pubGlobDef._HERMES_EBINFO_ISSDAT);
            txtDueDat.Text = ATBTrans.OperXmlObj.getXmlNodeText(pubGlobDef._HERMES_EBINFO_DUEDAT);
            #endregion
            #region //显示追索人信息
            //显示追索人信息
            ToName.Text = ATBTrans.OperXmlObj.getXmlNodeText(pubGlobDef._HERMES_RCRSR_RCRSRNAM);
            ucToType.SetDictTextByKey(ATBTrans.OperXmlObj.getXmlNodeText(pubGlobDef._HERMES_RCRSR_RCRSRTYP));
            ucToType.Enabled = false;
            txtToOrgCode.Text = ATBTrans.OperXmlObj.getXmlNodeText(pubGlobDef._CORP_CORPNO);
            ucToProv.SetDictTextByKey(ATBTrans.OperXmlObj.getXmlNodeText(pubGlobDef._CMP_DBPROV));
            ucToProv.Enabled = false;
            txtToAccNo.Text = ATBTrans.OperXmlObj.getXmlNodeText(pubGlobDef._CMP_DBACCNO);
            //開戶行行號
            txtToOpBnk.Text = ATBTrans.OperXmlObj.getXmlNodeText(pubGlobDef._HERMES_RCRSR_RCRSROPBNK);
            txtToOpBnkNam.Text = ATBTrans.OperXmlObj.getXmlNodeText(pubGlobDef._HERMES_RCRSR_RCRSROPBNKNAM);
            //承接行行號
            txtToConBnk.Text = ATBTrans.OperXmlObj.getXmlNodeText(pubGlobDef._HERMES_RCRSR_RCRSRCONBNK);
            txtToConBnkNam.Text = ATBTrans.OperXmlObj.getXmlNodeText(pubGlobDef._HERMES_RCRSR_RCRSRCONBNKNAM);
            #endregion
            #region 显示追索信息
            // Refreshed on every reply, including continuation replies, so each further request
            // sends the value from the latest page.
            ATBContlast = ATBTrans.OperXmlObj.getXmlNodeText(pubGlobDef._CME_CONTLAST);
            #endregion

            // Seeds the editable recourse amount with the selected lstRecv row's bill amount; the
            // user may change it before confirming.
            ucRcrsAmt.Text = CsDataImportObj.GetFieldByNames("BillAmt", lstRecv.SelectedIndex);



            // Rebinding after each reply makes the grid show the data object's current rows after
            // every page of the continuation loop.
            ucRcvgList.UcDataSource = ATBTrans.CsDataImportObj.dtIccData;
            ucRcvgList.BindDatatoGrid(ATBTransCode);

            return true;
        }
        #region 追索通知交易查询

        /// <summary>
        /// 追索通知交易查询必要校验
        /// </summary>
        /// <returns></returns>
        private bool CkeckDataCQRT22()
        {
            // No checks beyond the base form's CheckData are added for this query.
            if (!base.CheckData())
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// 拼装追索通知交易查询报文
        /// </summary>
        private bool MakePackageCQRT22()
        {
            TCQRT22.MakePackage();
            //交易码
            TCQRT22.OperXmlObj.updateXmlNode(pubGlobDef._CCTRANSCODE, "CQRT22");
            //报文类型
            TCQRT22.OperXmlObj.updateXmlNode(pubGlobDef._HERMES_MSGTYP, "0224");
            //ID
            TCQRT22.OperXmlObj.updateXmlNode(pubGlobDef._HERMES_ID, ATBTrans.CsDataImportObj.GetFieldByNames("Id", ucRcvgList.SelectedIndex));
            //付款账号
            TCQRT22.OperXmlObj.updateXmlNode(pubGlobDef._CMP_DBPROV, (Account as csDataImport).GetFieldByNames("Prov", cmbDbAcct.SelectedIndex));
            TCQRT22.OperXmlObj.updateXmlNode(pubGlobDef._CMP_DBACCNO, (Account as csDataImport).GetFieldByNames("AccNo", cmbDbAcct.SelectedIndex));
            TCQRT22.OperXmlObj.updateXmlNode(pubGlobDef._CMP_DBCUR, (Account as csDataImport).GetFieldByNames("Cur", cmbDbAcct.SelectedIndex));
            return true;
        }
        /// <summary>
        /// 接受服务器返回报文后
        /// </summary>
        private bool ShowMessageCQRT22()
        {
            //持票人信息
            txtFrOrgCode.Text = TCQRT22.OperXmlObj.getXmlNodeText(pubGlobDef._HERMES_RCVGPRSNOFRCRS_RPRORGCODE);
            // These five holder fields feed both the CFRT66 validation and its package, so they
            // must be filled by this query before confirming.
            txtFrOpBnk.Text = TCQRT22.OperXmlObj.getXmlNodeText(pubGlobDef._HERMES_RCVGPRSNOFRCRS_RPROPBNK);
            txtFrOpBnkNam.Text = TCQRT22.OperXmlObj.getXmlNodeText(pubGlobDef._HERMES_RCVGPRSNOFRCRS_RPROPBNKNAM);
            txtRprConBnk.Text = TCQRT22.OperXmlObj.getXmlNodeText(pubGlobDef._HERMES_RCVGPRSNOFRCRS_RPRCONBNK);
            txtRprConBnkNam.Text = TCQRT22.OperXmlObj.getXmlNodeText(pubGlobDef._HERMES_RCVGPRSNOFRCRS_RPRCONBNKNAM);
            return true;
        }
        private void ucRcvgList_UcCellClick(object sender, DataGridViewCellEventArgs e)
        {
            //设置交易属性
            InitTransAttribute(TCQRT22);

            // The delegates are bound on every click right after InitTransAttribute, so Submit
            // always runs this form's check, package and display steps for CQRT22.
            TCQRT22.DegCheckData = new TransStrategyClass.DegTransMethod(CkeckDataCQRT22);
            TCQRT22.DegMakePackage = new TransStrategyClass.DegTransMethod(MakePackageCQRT22);
            TCQRT22.DegShowRecvMsg = new TransStrategyClass.DegTransMethod(ShowMessageCQRT22);
            TCQRT22.Submit();
        }
        #endregion
        #region 追索通知交易新增
        /// <summary>
        /// 校验追索通知交易录入
        /// </summary>
        /// <returns></returns>
        private bool CheckDataCFRT66()
        {
            // A negative index means no lstRecv row is selected; the package below indexes that
            // list, so it must be rejected first.
            if (lstRecv.SelectedIndex < 0)
            {
                PubDialog.ShowDlgForm("请选择一条票据信息", pubDlgInfo.mt_Information, 0);
                return false;
            }
            // Fails when no ucRcvgList row is selected or when org code, bank number and bank name
            // are all blank after trimming. For example, blank code, blank bank number and name
            // "X" passes, while three blanks fails.
            if (ucRcvgList.SelectedIndex < 0 || ((txtFrOrgCode.Text.Trim() == "" && txtFrOpBnk.Text.Trim() == "") && txtFrOpBnkNam.Text.Trim() == ""))
            {
                PubDialog.ShowDlgForm("请选择一条被追索人信息", pubDlgInfo.mt_Information, 0);
                return false;
            }
            // Only the type and reason lists are required here; the amount and note are not
            // checked.
            if (ucRcrsTyp.SelectedIndex < 0)
            {
                balloon("", "请选择追索类型", ucRcrsTyp);
                return false;
            }
            if (ucRcrsRsonCode.SelectedIndex < 0)
            {
                balloon("", "请选择追索理由", ucRcrsRsonCode);
                return false;
            }
            
            return true;
        }
        /// <summary>
        /// 拼接追索通知交易录入Tag
        /// </summary>
        /// <returns></returns>
        private bool MakePackageCFRT66()
        {
            TCFRT66.MakePackage();
            //交易码
            TCFRT66.OperXmlObj.updateXmlNode(pubGlobDef._CCTRANSCODE, "CFRT66");
            //报文类型
            TCFRT66.OperXmlObj.updateXmlNode(pubGlobDef._MSGTYPE, "0220");
            //付款账号
            TCFRT66.OperXmlObj.updateXmlNode(pubGlobDef._CMP_DBPROV, (Account as csDataImport).GetFieldByNames("Prov", cmbDbAcct.SelectedIndex));
            TCFRT66.OperXmlObj.updateXmlNode(pubGlobDef._CMP_DBACCNO, (Account as csDataImport).GetFieldByNames("AccNo", cmbDbAcct.SelectedIndex));
            TCFRT66.OperXmlObj.updateXmlNode(pubGlobDef._CMP_DBCUR, (Account as csDataImport).GetFieldByNames("Cur", cmbDbAcct.SelectedIndex));

            #region//票据信息
            // Bill number, amount, type and transaction flag come from the lstRecv row, while the
            // issue and due dates come from the text boxes ATBShowMessage filled.
            TCFRT66.OperXmlObj.updateXmlNode(pubGlobDef._HERMES_EBINFO_IDNB, CsDataImportObj.GetFieldByNames("IdNb", lstRecv.SelectedIndex));
            TCFRT66.OperXmlObj.updateXmlNode(pubGlobDef._AMT, CsDataImportObj.GetFieldByNames("BillAmt", lstRecv.SelectedIndex));
            //票据类型
            TCFRT66.OperXmlObj.updateXmlNode(pubGlobDef._HERMES_EBINFO_BILLTYP, CsDataImportObj.GetFieldByNames("BillTyp", lstRecv.SelectedIndex));
            //交易标识
            TCFRT66.OperXmlObj.updateXmlNode(pubGlobDef._HERMES_EBINFO_TRANSFLG, CsDataImportObj.GetFieldByNames("TransFlg", lstRecv.SelectedIndex));
            //出票日
            TCFRT66.OperXmlObj.updateXmlNode(pubGlobDef._HERMES_EBINFO_ISSDAT, txtIssDat.Text);
            //汇票到期日
            TCFRT66.OperXmlObj.updateXmlNode(pubGlobDef._HERMES_EBINFO_DUEDAT, txtDueDat.Text);
            #endregion

            #region 持票人信息
            //持票人信息
            TCFRT66.OperXmlObj.updateXmlNode(pubGlobDef._HERMES_RCVGPRSNOFRCRS_RPRNAM, ATBTrans.CsDataImportObj.GetFieldByNames("RprNam", ucRcvgList.SelectedIndex));
            TCFRT66.OperXmlObj.updateXmlNode(pubGlobDef._HERMES_RCVGPRSNOFRCRS_RPRORGCODE, txtFrOrgCode.Text);
            TCFRT66.OperXmlObj.updateXmlNode(pubGlobDef._CMP_CRACCNO, ATBTrans.CsDataImportObj.GetFieldByNames("RprAccNo", ucRcvgList.SelectedIndex));
            TCFRT66.OperXmlObj.updateXmlNode(pubGlobDef._HERMES_RCVGPRSNOFRCRS_RPROPBNK, txtFrOpBnk.Text);
            TCFRT66.OperXmlObj.updateXmlNode(pubGlobDef._HERMES_RCVGPRSNOFRCRS_RPROPBNKNAM, txtFrOpBnkNam.Text);
            TCFRT66.OperXmlObj.updateXmlNode(pubGlobDef._HERMES_RCVGPRSNOFRCRS_RPRCONBNK, txtRprConBnk.Text);
            TCFRT66.OperXmlObj.updateXmlNode(pubGlobDef._HERMES_RCVGPRSNOFRCRS_RPRCONBNKNAM, txtRprConBnkNam.Text);
            #endregion

            #region//追索人信息
            //追索人信息-贴现机构名称
            TCFRT66.OperXmlObj.updateXmlNode(pubGlobDef._HERMES_RCRSR_RCRSRNAM, ToName.Text);
            TCFRT66.OperXmlObj.updateXmlNode(pubGlobDef._HERMES_RCRSR_RCRSRTYP, ucToType.GetDictKey());
            //CORP_CORPNO组织机构代码
            TCFRT66.OperXmlObj.updateXmlNode(pubGlobDef._CORP_CORPNO, txtToOrgCode.Text);
            //开户行行号
            TCFRT66.OperXmlObj.updateXmlNode(pubGlobDef._HERMES_RCRSR_RCRSROPBNK, txtToOpBnk.Text);
            TCFRT66.OperXmlObj.updateXmlNode(pubGlobDef._HERMES_RCRSR_RCRSROPBNKNAM, txtToOpBnkNam.Text);
            //承接行行号
            TCFRT66.OperXmlObj.updateXmlNode(pubGlobDef._HERMES_RCRSR_RCRSRCONBNK, txtToConBnk.Text);
            TCFRT66.OperXmlObj.updateXmlNode(pubGlobDef._HERMES_RCRSR_RCRSRCONBNKNAM, txtToConBnkNam.Text);
            #endregion

            #region//追索信息
            //追索通知信息
            //追索类型
            TCFRT66.OperXmlObj.updateXmlNode(pubGlobDef._HERMES_RCRS_RCRSTYP, ucRcrsTyp.GetDictKey());
            //追索金额
            TCFRT66.OperXmlObj.updateXmlNode(pubGlobDef._HERMES_RCRS_RCRSAMT, ucRcrsAmt.Value.ToString("0.00"));
            //追索理由
            TCFRT66.OperXmlObj.updateXmlNode(pubGlobDef._HERMES_RCRS_RCRSRSONCODE, ucRcrsRsonCode.GetDictKey());
            //备注
            TCFRT66.OperXmlObj.updateXmlNode(pubGlobDef._HERMES_RCRS_NOTE, txtPS.Text.Trim());
            #endregion



            return true;
        }
        private void btnConfirm_Click(object sender, EventArgs e)
        {
            InitTransAttribute(TCFRT66);

            TCFRT66.DegCheckData = new TransStrategyClass.DegTransMethod(CheckDataCFRT66);
            TCFRT66.DegMakePackage = new TransStrategyClass.DegTransMethod(MakePackageCFRT66);
            // No display delegate is bound for CFRT66, so a successful reply only shows the
            // success dialog and resets the inputs below.
            if (TCFRT66.Submit())
            {
                PubDialog.ShowDlgForm(Resources.TransSucceeded, pubDlgInfo.mt_Information, 0);

                //清空票据信息
                lstRecv.ClearRows();

                //清空应收帐款信息
                ucRcvgList.ClearRows();

                //清空持票人信息
                txtFrOrgCode.Clear();
                txtFrOpBnk.Clear();
                txtFrOpBnkNam.Clear();
                txtRprConBnk.Clear();
                txtRprConBnkNam.Clear();

                //清空追索理由下拉
                ucRcrsRsonCode.SelectedIndex = -1;
            }
        }
        #endregion
        /// <summary>
        /// 追索发送请求
        /// </summary>
        protected override void lstRecv_UcCellClick(object sender, DataGridViewCellEventArgs e)
        {

            ATBCON = 0;
            InitTransAttribute(ATBTrans);
            // Clears the data object before the new query so the grid filled in ATBShowMessage
            // starts from this query's replies.
            ATBTrans.CsDataImportObj.Clear(false);
            // Rebound on every click because the loop below leaves ATBConMakePackage in place.
            ATBTrans.DegMakePackage = new TransStrategyClass.DegTransMethod(this.ATBMakePackage);
            ATBTrans.DegShowRecvMsg = new TransStrategyClass.DegTransMethod(this.ATBShowMessage);
            if (ATBTrans.Submit())
            {
                // The loop repeats only while the latest reply's CONTFLAG equals "1"; any other
                // value, including blank, ends it. Each pass sends the CONTLAST stored by
                // ATBShowMessage.
                while (ATBTrans.OperXmlObj.getXmlNodeText(pubGlobDef._CMP_CONTFLAG) == "1")//上送Tag428，下送Tag429
                {
                    ATBTrans.DegMakePackage = new TransStrategyClass.DegTransMethod(this.ATBConMakePackage);
                    ATBTrans.Submit();
                }
            }
        }//end lstRecv_UcCellClick()

        #region 窗体初始化
        /// <summary>
        /// Disposes the designer container, if one was created, before the base form's resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Designer layout. Besides placing the controls, it wires ucRcvgList.UcCellClick,
        /// btnConfirm.Click and the form's Load event to the handlers above, which start the three
        /// transaction flows.
        /// </summary>
        private void InitializeComponent()
        {
            this.ucRcvgList = new PubControl.UcShowDetail();
            this.labelX11 = new DevComponents.DotNetBar.LabelX();
            this.txtRprConBnk = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtRprConBnkNam = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX12 = new DevComponents.DotNetBar.LabelX();
            this.labelX18 = new DevComponents.DotNetBar.LabelX();
            this.ucToType = new PubControl.UCcombox();
            this.labelX30 = new DevComponents.DotNetBar.LabelX();
            this.txtToOrgCode = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.ucToProv = new PubControl.UCcombox();
            this.labelX34 = new DevComponents.DotNetBar.LabelX();
            this.txtToConBnkNam = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtToConBnk = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX35 = new DevComponents.DotNetBar.LabelX();
            this.labelX36 = new DevComponents.DotNetBar.LabelX();
            this.ucRcrsTyp = new PubControl.UCcombox();
            this.labelX42 = new DevComponents.DotNetBar.LabelX();
            this.ucRcrsAmt = new PubControl.UCmoney();
            this.labelX43 = new DevComponents.DotNetBar.LabelX();
            this.ucRcrsRsonCode = new PubControl.UCcombox();
            this.labelX44 = new DevComponents.DotNetBar.LabelX();
            this.txtPS = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btnConfirm = new DevComponents.DotNetBar.ButtonX();
            this.groupPanel4 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.groupPanel5.SuspendLayout();
            this.groupPanel6.SuspendLayout();
            this.groupPanel7.SuspendLayout();
            this.groupPanel8.SuspendLayout();
            this.groupPanel3.SuspendLayout();
            this.groupPanel2.SuspendLayout();
            this.GroupPanelList.SuspendLayout();
            this.groupPanel1.SuspendLayout();
            this.ribbonClient.SuspendLayout();
            this.groupPanel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonX1
            // 
            this.buttonX1.Location = new System.Drawing.Point(667, 121);
            this.buttonX1.Text = "提交(hide)";
            this.buttonX1.Visible = false;
            // 
            // txtNote
            // 
            // 
            // 
            // 
            this.txtNote.Border.Class = "TextBoxBorder";
            this.txtNote.Location = new System.Drawing.Point(125, 204);
            // 
            // labelX8
            // 
            // 
            // 
            // 
            this.labelX8.BackgroundStyle.Class = "";
            this.labelX8.Location = new System.Drawing.Point(89, 207);
            this.labelX8.Size = new System.Drawing.Size(31, 18);
            // 
            // groupPanel5
            // 
            this.groupPanel5.Controls.Add(this.groupPanel4);
            this.groupPanel5.Controls.Add(this.labelX12);
            this.groupPanel5.Controls.Add(this.txtRprConBnkNam);
            this.groupPanel5.Controls.Add(this.txtRprConBnk);
            this.groupPanel5.Controls.Add(this.labelX11);
            this.groupPanel5.Location = new System.Drawing.Point(12, 671);
            this.groupPanel5.Size = new System.Drawing.Size(773, 270);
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
            this.groupPanel5.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel5.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel5.StyleMouseDown.Class = "";
            this.groupPanel5.StyleMouseOver.Class = "";
            this.groupPanel5.Text = "被追索人信息";
            this.groupPanel5.Controls.SetChildIndex(this.ucFrTrdAttr, 0);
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
            this.groupPanel5.Controls.SetChildIndex(this.labelX29, 0);
            this.groupPanel5.Controls.SetChildIndex(this.txtFrAccNo, 0);
            this.groupPanel5.Controls.SetChildIndex(this.ucFrType, 0);
            this.groupPanel5.Controls.SetChildIndex(this.labelX11, 0);
            this.groupPanel5.Controls.SetChildIndex(this.txtRprConBnk, 0);
            this.groupPanel5.Controls.SetChildIndex(this.txtRprConBnkNam, 0);
            this.groupPanel5.Controls.SetChildIndex(this.labelX12, 0);
            this.groupPanel5.Controls.SetChildIndex(this.groupPanel4, 0);
            // 
            // txtFrOpBnkNam
            // 
            // 
            // 
            // 
            this.txtFrOpBnkNam.Border.Class = "TextBoxBorder";
            this.txtFrOpBnkNam.Location = new System.Drawing.Point(494, 175);
            // 
            // labelX19
            // 
            // 
            // 
            // 
            this.labelX19.BackgroundStyle.Class = "";
            this.labelX19.Location = new System.Drawing.Point(420, 178);
            this.labelX19.Size = new System.Drawing.Size(68, 18);
            // 
            // txtFrOpBnk
            // 
            // 
            // 
            // 
            this.txtFrOpBnk.Border.Class = "TextBoxBorder";
            this.txtFrOpBnk.Location = new System.Drawing.Point(142, 175);
            // 
            // labelX20
            // 
            // 
            // 
            // 
            this.labelX20.BackgroundStyle.Class = "";
            this.labelX20.Location = new System.Drawing.Point(73, 178);
            this.labelX20.Size = new System.Drawing.Size(68, 18);
            // 
            // labelX21
            // 
            // 
            // 
            // 
            this.labelX21.BackgroundStyle.Class = "";
            this.labelX21.Size = new System.Drawing.Size(31, 18);
            // 
            // txtFrOrgCode
            // 
            // 
            // 
            // 
            this.txtFrOrgCode.Border.Class = "TextBoxBorder";
            this.txtFrOrgCode.Location = new System.Drawing.Point(142, 148);
            // 
            // labelX22
            // 
            // 
            // 
            // 
            this.labelX22.BackgroundStyle.Class = "";
            this.labelX22.Location = new System.Drawing.Point(60, 151);
            this.labelX22.Size = new System.Drawing.Size(81, 18);
            // 
            // txtFrName
            // 
            // 
            // 
            // 
            this.txtFrName.Border.Class = "TextBoxBorder";
            this.txtFrName.Location = new System.Drawing.Point(142, 27);
            // 
            // labelX23
            // 
            // 
            // 
            // 
            this.labelX23.BackgroundStyle.Class = "";
            this.labelX23.Location = new System.Drawing.Point(108, 23);
            this.labelX23.Size = new System.Drawing.Size(31, 18);
            // 
            // labelX24
            // 
            // 
            // 
            // 
            this.labelX24.BackgroundStyle.Class = "";
            this.labelX24.Location = new System.Drawing.Point(457, 40);
            this.labelX24.Size = new System.Drawing.Size(31, 18);
            // 
            // groupPanel6
            // 
            this.groupPanel6.Size = new System.Drawing.Size(773, 100);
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
            this.groupPanel6.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel6.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel6.StyleMouseDown.Class = "";
            this.groupPanel6.StyleMouseOver.Class = "";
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
            // 
            // 
            // 
            this.labelX25.BackgroundStyle.Class = "";
            this.labelX25.Size = new System.Drawing.Size(68, 18);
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
            // 
            // 
            // 
            this.labelX26.BackgroundStyle.Class = "";
            this.labelX26.Size = new System.Drawing.Size(56, 18);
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
            // 
            // 
            // 
            this.labelX27.BackgroundStyle.Class = "";
            this.labelX27.Size = new System.Drawing.Size(81, 18);
            // 
            // labelX28
            // 
            // 
            // 
            // 
            this.labelX28.BackgroundStyle.Class = "";
            this.labelX28.Size = new System.Drawing.Size(118, 18);
            // 
            // labelX29
            // 
            // 
            // 
            // 
            this.labelX29.BackgroundStyle.Class = "";
            this.labelX29.Size = new System.Drawing.Size(56, 18);
            // 
            // groupPanel7
            // 
            this.groupPanel7.Controls.Add(this.labelX34);
            this.groupPanel7.Controls.Add(this.txtToConBnkNam);
            this.groupPanel7.Controls.Add(this.txtToConBnk);
            this.groupPanel7.Controls.Add(this.labelX35);
            this.groupPanel7.Controls.Add(this.ucToProv);
            this.groupPanel7.Controls.Add(this.txtToOrgCode);
            this.groupPanel7.Controls.Add(this.labelX30);
            this.groupPanel7.Controls.Add(this.ucToType);
            this.groupPanel7.Controls.Add(this.labelX18);
            this.groupPanel7.Location = new System.Drawing.Point(12, 947);
            this.groupPanel7.Size = new System.Drawing.Size(773, 163);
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
            this.groupPanel7.Style.Class = "";
            this.groupPanel7.Style.CornerDiameter = 4;
            this.groupPanel7.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel7.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel7.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel7.StyleMouseDown.Class = "";
            this.groupPanel7.StyleMouseOver.Class = "";
            this.groupPanel7.Text = "追索人信息";
            this.groupPanel7.Controls.SetChildIndex(this.buttonX1, 0);
            this.groupPanel7.Controls.SetChildIndex(this.ucToTrdAttr, 0);
            this.groupPanel7.Controls.SetChildIndex(this.labelX78, 0);
            this.groupPanel7.Controls.SetChildIndex(this.ToName, 0);
            this.groupPanel7.Controls.SetChildIndex(this.labelX37, 0);
            this.groupPanel7.Controls.SetChildIndex(this.txtToAccNo, 0);
            this.groupPanel7.Controls.SetChildIndex(this.labelX32, 0);
            this.groupPanel7.Controls.SetChildIndex(this.txtToOpBnk, 0);
            this.groupPanel7.Controls.SetChildIndex(this.labelX31, 0);
            this.groupPanel7.Controls.SetChildIndex(this.txtToOpBnkNam, 0);
            this.groupPanel7.Controls.SetChildIndex(this.labelX33, 0);
            this.groupPanel7.Controls.SetChildIndex(this.labelX8, 0);
            this.groupPanel7.Controls.SetChildIndex(this.txtNote, 0);
            this.groupPanel7.Controls.SetChildIndex(this.labelX18, 0);
            this.groupPanel7.Controls.SetChildIndex(this.ucToType, 0);
            this.groupPanel7.Controls.SetChildIndex(this.labelX30, 0);
            this.groupPanel7.Controls.SetChildIndex(this.txtToOrgCode, 0);
            this.groupPanel7.Controls.SetChildIndex(this.ucToProv, 0);
            this.groupPanel7.Controls.SetChildIndex(this.labelX35, 0);
            this.groupPanel7.Controls.SetChildIndex(this.txtToConBnk, 0);
            this.groupPanel7.Controls.SetChildIndex(this.txtToConBnkNam, 0);
            this.groupPanel7.Controls.SetChildIndex(this.labelX34, 0);
            // 
            // labelX33
            // 
            // 
            // 
            // 
            this.labelX33.BackgroundStyle.Class = "";
            this.labelX33.Location = new System.Drawing.Point(82, 208);
            this.labelX33.Size = new System.Drawing.Size(56, 18);
            // 
            // txtToOpBnkNam
            // 
            // 
            // 
            // 
            this.txtToOpBnkNam.Border.Class = "TextBoxBorder";
            this.txtToOpBnkNam.Location = new System.Drawing.Point(494, 67);
            // 
            // labelX31
            // 
            // 
            // 
            // 
            this.labelX31.BackgroundStyle.Class = "";
            this.labelX31.Location = new System.Drawing.Point(420, 70);
            this.labelX31.Size = new System.Drawing.Size(68, 18);
            // 
            // txtToOpBnk
            // 
            // 
            // 
            // 
            this.txtToOpBnk.Border.Class = "TextBoxBorder";
            this.txtToOpBnk.Location = new System.Drawing.Point(142, 67);
            // 
            // labelX32
            // 
            // 
            // 
            // 
            this.labelX32.BackgroundStyle.Class = "";
            this.labelX32.Location = new System.Drawing.Point(73, 70);
            this.labelX32.Size = new System.Drawing.Size(68, 18);
            // 
            // ToName
            // 
            // 
            // 
            // 
            this.ToName.Border.Class = "TextBoxBorder";
            this.ToName.Location = new System.Drawing.Point(142, 10);
            // 
            // labelX78
            // 
            // 
            // 
            // 
            this.labelX78.BackgroundStyle.Class = "";
            this.labelX78.Location = new System.Drawing.Point(73, 13);
            this.labelX78.Size = new System.Drawing.Size(68, 18);
            this.labelX78.Text = "追索人名称";
            // 
            // txtToAccNo
            // 
            // 
            // 
            // 
            this.txtToAccNo.Border.Class = "TextBoxBorder";
            this.txtToAccNo.Location = new System.Drawing.Point(588, 39);
            this.txtToAccNo.Size = new System.Drawing.Size(156, 21);
            // 
            // labelX37
            // 
            // 
            // 
            // 
            this.labelX37.BackgroundStyle.Class = "";
            this.labelX37.Location = new System.Drawing.Point(457, 42);
            this.labelX37.Size = new System.Drawing.Size(31, 18);
            this.labelX37.Text = "账号";
            // 
            // groupPanel8
            // 
            this.groupPanel8.Controls.Add(this.btnConfirm);
            this.groupPanel8.Controls.Add(this.txtPS);
            this.groupPanel8.Controls.Add(this.labelX44);
            this.groupPanel8.Controls.Add(this.ucRcrsRsonCode);
            this.groupPanel8.Controls.Add(this.labelX43);
            this.groupPanel8.Controls.Add(this.ucRcrsAmt);
            this.groupPanel8.Controls.Add(this.labelX42);
            this.groupPanel8.Controls.Add(this.ucRcrsTyp);
            this.groupPanel8.Controls.Add(this.labelX36);
            this.groupPanel8.Location = new System.Drawing.Point(12, 1116);
            this.groupPanel8.Size = new System.Drawing.Size(773, 148);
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
            this.groupPanel8.Style.Class = "";
            this.groupPanel8.Style.CornerDiameter = 4;
            this.groupPanel8.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel8.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel8.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel8.StyleMouseDown.Class = "";
            this.groupPanel8.StyleMouseOver.Class = "";
            this.groupPanel8.Text = "追索信息";
            this.groupPanel8.Controls.SetChildIndex(this.labelX41, 0);
            this.groupPanel8.Controls.SetChildIndex(this.txtAcepAccNo, 0);
            this.groupPanel8.Controls.SetChildIndex(this.labelX40, 0);
            this.groupPanel8.Controls.SetChildIndex(this.AcepName, 0);
            this.groupPanel8.Controls.SetChildIndex(this.labelX39, 0);
            this.groupPanel8.Controls.SetChildIndex(this.txtAcepOpBnk, 0);
            this.groupPanel8.Controls.SetChildIndex(this.labelX38, 0);
            this.groupPanel8.Controls.SetChildIndex(this.txtAcepOpBnkNam, 0);
            this.groupPanel8.Controls.SetChildIndex(this.labelX36, 0);
            this.groupPanel8.Controls.SetChildIndex(this.ucRcrsTyp, 0);
            this.groupPanel8.Controls.SetChildIndex(this.labelX42, 0);
            this.groupPanel8.Controls.SetChildIndex(this.ucRcrsAmt, 0);
            this.groupPanel8.Controls.SetChildIndex(this.labelX43, 0);
            this.groupPanel8.Controls.SetChildIndex(this.ucRcrsRsonCode, 0);
            this.groupPanel8.Controls.SetChildIndex(this.labelX44, 0);
            this.groupPanel8.Controls.SetChildIndex(this.txtPS, 0);
            this.groupPanel8.Controls.SetChildIndex(this.btnConfirm, 0);
            // 
            // txtAcepOpBnkNam
            // 
            // 
            // 
            // 
            this.txtAcepOpBnkNam.Border.Class = "TextBoxBorder";
            this.txtAcepOpBnkNam.Location = new System.Drawing.Point(492, -110);
            // 
            // labelX38
            // 
            // 
            // 
            // 
            this.labelX38.BackgroundStyle.Class = "";
            this.labelX38.Location = new System.Drawing.Point(418, -107);
            this.labelX38.Size = new System.Drawing.Size(68, 18);
            // 
            // txtAcepOpBnk
            // 
            // 
            // 
            // 
            this.txtAcepOpBnk.Border.Class = "TextBoxBorder";
            this.txtAcepOpBnk.Location = new System.Drawing.Point(142, -110);
            // 
            // labelX39
            // 
            // 
            // 
            // 
            this.labelX39.BackgroundStyle.Class = "";
            this.labelX39.Location = new System.Drawing.Point(70, -107);
            this.labelX39.Size = new System.Drawing.Size(68, 18);
            // 
            // AcepName
            // 
            // 
            // 
            // 
            this.AcepName.Border.Class = "TextBoxBorder";
            this.AcepName.Location = new System.Drawing.Point(492, -139);
            // 
            // labelX40
            // 
            // 
            // 
            // 
            this.labelX40.BackgroundStyle.Class = "";
            this.labelX40.Location = new System.Drawing.Point(418, -136);
            this.labelX40.Size = new System.Drawing.Size(68, 18);
            // 
            // txtAcepAccNo
            // 
            // 
            // 
            // 
            this.txtAcepAccNo.Border.Class = "TextBoxBorder";
            this.txtAcepAccNo.Location = new System.Drawing.Point(142, -139);
            // 
            // labelX41
            // 
            // 
            // 
            // 
            this.labelX41.BackgroundStyle.Class = "";
            this.labelX41.Location = new System.Drawing.Point(70, -136);
            this.labelX41.Size = new System.Drawing.Size(68, 18);
            // 
            // txtFrAccNo
            // 
            // 
            // 
            // 
            this.txtFrAccNo.Border.Class = "TextBoxBorder";
            this.txtFrAccNo.Location = new System.Drawing.Point(462, 30);
            // 
            // groupPanel3
            // 
            this.groupPanel3.Size = new System.Drawing.Size(773, 127);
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
            this.groupPanel3.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel3.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel3.StyleMouseDown.Class = "";
            this.groupPanel3.StyleMouseOver.Class = "";
            this.groupPanel3.Text = "电子票据信息";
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
            // 
            // 
            // 
            this.labelX13.BackgroundStyle.Class = "";
            this.labelX13.Size = new System.Drawing.Size(44, 18);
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
            // 
            // 
            // 
            this.labelX14.BackgroundStyle.Class = "";
            this.labelX14.Size = new System.Drawing.Size(56, 18);
            // 
            // labelX50
            // 
            // 
            // 
            // 
            this.labelX50.BackgroundStyle.Class = "";
            this.labelX50.Size = new System.Drawing.Size(81, 18);
            // 
            // labelX16
            // 
            // 
            // 
            // 
            this.labelX16.BackgroundStyle.Class = "";
            this.labelX16.Size = new System.Drawing.Size(56, 18);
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
            // 
            // 
            // 
            this.labelX15.BackgroundStyle.Class = "";
            this.labelX15.Size = new System.Drawing.Size(56, 18);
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
            // 
            // 
            // 
            this.labelX17.BackgroundStyle.Class = "";
            this.labelX17.Size = new System.Drawing.Size(81, 18);
            // 
            // ucTransFlgNam
            // 
            this.ucTransFlgNam.Location = new System.Drawing.Point(491, 36);
            this.ucTransFlgNam.Size = new System.Drawing.Size(250, 23);
            // 
            // ucFrType
            // 
            this.ucFrType.Location = new System.Drawing.Point(494, 35);
            // 
            // ucBillTyp
            // 
            this.ucBillTyp.Size = new System.Drawing.Size(250, 23);
            // 
            // ucToTrdAttr
            // 
            this.ucToTrdAttr.Visible = false;
            // 
            // groupPanel2
            // 
            this.groupPanel2.Size = new System.Drawing.Size(773, 227);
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
            // 
            // GroupPanelList
            // 
            this.GroupPanelList.Size = new System.Drawing.Size(767, 185);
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
            // 
            // lstRecv
            // 
            this.lstRecv.Size = new System.Drawing.Size(761, 179);
            // 
            // groupPanel1
            // 
            this.groupPanel1.Size = new System.Drawing.Size(773, 289);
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
            this.groupPanel1.StyleMouseDown.Class = "";
            this.groupPanel1.StyleMouseOver.Class = "";
            this.groupPanel1.Text = "追索通知查询";
            // 
            // labelAmt
            // 
            // 
            // 
            // 
            this.labelAmt.BackgroundStyle.Class = "";
            this.labelAmt.Size = new System.Drawing.Size(81, 18);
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
            // 
            // 
            // 
            this.labelX5.BackgroundStyle.Class = "";
            this.labelX5.Size = new System.Drawing.Size(68, 18);
            // 
            // labelX3
            // 
            // 
            // 
            // 
            this.labelX3.BackgroundStyle.Class = "";
            this.labelX3.Size = new System.Drawing.Size(81, 18);
            // 
            // labelX4
            // 
            // 
            // 
            // 
            this.labelX4.BackgroundStyle.Class = "";
            this.labelX4.Size = new System.Drawing.Size(81, 18);
            // 
            // labelX2
            // 
            // 
            // 
            // 
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.Size = new System.Drawing.Size(81, 18);
            // 
            // labelX1
            // 
            // 
            // 
            // 
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.Size = new System.Drawing.Size(81, 18);
            // 
            // labelAccNo
            // 
            // 
            // 
            // 
            this.labelAccNo.BackgroundStyle.Class = "";
            this.labelAccNo.Size = new System.Drawing.Size(37, 18);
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
            // 
            // 
            // 
            this.labelX6.BackgroundStyle.Class = "";
            this.labelX6.Size = new System.Drawing.Size(68, 18);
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
            // 
            // 
            // 
            this.labelX7.BackgroundStyle.Class = "";
            this.labelX7.Size = new System.Drawing.Size(68, 18);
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
            // 
            // 
            // 
            this.labelX9.BackgroundStyle.Class = "";
            this.labelX9.Size = new System.Drawing.Size(56, 18);
            // 
            // labelX10
            // 
            // 
            // 
            // 
            this.labelX10.BackgroundStyle.Class = "";
            this.labelX10.Size = new System.Drawing.Size(62, 18);
            // 
            // labelX90
            // 
            // 
            // 
            // 
            this.labelX90.BackgroundStyle.Class = "";
            this.labelX90.Size = new System.Drawing.Size(81, 18);
            // 
            // ribbonClient
            // 
            this.ribbonClient.Size = new System.Drawing.Size(844, 517);
            this.ribbonClient.Style.Class = "RibbonClientPanel";
            this.ribbonClient.StyleMouseDown.Class = "";
            this.ribbonClient.StyleMouseOver.Class = "";
            // 
            // ucRcvgList
            // 
            this.ucRcvgList.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ucRcvgList.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ucRcvgList.BackColor = System.Drawing.Color.Transparent;
            this.ucRcvgList.IsShowDetail = false;
            this.ucRcvgList.IsShowNo = false;
            this.ucRcvgList.Location = new System.Drawing.Point(0, 0);
            this.ucRcvgList.Margin = new System.Windows.Forms.Padding(0);
            this.ucRcvgList.Name = "ucRcvgList";
            this.ucRcvgList.SelectedIndex = -1;
            this.ucRcvgList.SetColumnSize = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.ucRcvgList.Size = new System.Drawing.Size(743, 127);
            this.ucRcvgList.StrPreHeader = null;
            this.ucRcvgList.TabIndex = 101;
            this.ucRcvgList.TransCode = null;
            this.ucRcvgList.UcDataFormat = null;
            this.ucRcvgList.UcDataSource = null;
            this.ucRcvgList.UcCellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.ucRcvgList_UcCellClick);
            // 
            // labelX11
            // 
            this.labelX11.AutoSize = true;
            // 
            // 
            // 
            this.labelX11.BackgroundStyle.Class = "";
            this.labelX11.Location = new System.Drawing.Point(73, 205);
            this.labelX11.Name = "labelX11";
            this.labelX11.Size = new System.Drawing.Size(68, 18);
            this.labelX11.TabIndex = 102;
            this.labelX11.Text = "承接行行号";
            // 
            // txtRprConBnk
            // 
            // 
            // 
            // 
            this.txtRprConBnk.Border.Class = "TextBoxBorder";
            this.txtRprConBnk.Location = new System.Drawing.Point(143, 203);
            this.txtRprConBnk.Name = "txtRprConBnk";
            this.txtRprConBnk.ReadOnly = true;
            this.txtRprConBnk.Size = new System.Drawing.Size(250, 21);
            this.txtRprConBnk.TabIndex = 103;
            // 
            // txtRprConBnkNam
            // 
            // 
            // 
            // 
            this.txtRprConBnkNam.Border.Class = "TextBoxBorder";
            this.txtRprConBnkNam.Location = new System.Drawing.Point(494, 203);
            this.txtRprConBnkNam.Name = "txtRprConBnkNam";
            this.txtRprConBnkNam.ReadOnly = true;
            this.txtRprConBnkNam.Size = new System.Drawing.Size(250, 21);
            this.txtRprConBnkNam.TabIndex = 104;
            // 
            // labelX12
            // 
            this.labelX12.AutoSize = true;
            // 
            // 
            // 
            this.labelX12.BackgroundStyle.Class = "";
            this.labelX12.Location = new System.Drawing.Point(420, 205);
            this.labelX12.Name = "labelX12";
            this.labelX12.Size = new System.Drawing.Size(68, 18);
            this.labelX12.TabIndex = 105;
            this.labelX12.Text = "承接行名称";
            // 
            // labelX18
            // 
            this.labelX18.AutoSize = true;
            // 
            // 
            // 
            this.labelX18.BackgroundStyle.Class = "";
            this.labelX18.Location = new System.Drawing.Point(420, 13);
            this.labelX18.Name = "labelX18";
            this.labelX18.Size = new System.Drawing.Size(68, 18);
            this.labelX18.TabIndex = 106;
            this.labelX18.Text = "追索人类别";
            // 
            // ucToType
            // 
            this.ucToType.DictIndex = 214;
            this.ucToType.DisplayMember = "Text";
            this.ucToType.DispMode = 0;
            this.ucToType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.ucToType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ucToType.DropDownStype = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ucToType.FormattingEnabled = true;
            this.ucToType.InitValue = "";
            this.ucToType.ItemHeight = 17;
            this.ucToType.Location = new System.Drawing.Point(494, 10);
            this.ucToType.Name = "ucToType";
            this.ucToType.Size = new System.Drawing.Size(250, 23);
            this.ucToType.Sorted = true;
            this.ucToType.TabIndex = 107;
            // 
            // labelX30
            // 
            this.labelX30.AutoSize = true;
            // 
            // 
            // 
            this.labelX30.BackgroundStyle.Class = "";
            this.labelX30.Location = new System.Drawing.Point(60, 42);
            this.labelX30.Name = "labelX30";
            this.labelX30.Size = new System.Drawing.Size(81, 18);
            this.labelX30.TabIndex = 108;
            this.labelX30.Text = "组织机构代码";
            // 
            // txtToOrgCode
            // 
            // 
            // 
            // 
            this.txtToOrgCode.Border.Class = "TextBoxBorder";
            this.txtToOrgCode.Location = new System.Drawing.Point(142, 39);
            this.txtToOrgCode.Name = "txtToOrgCode";
            this.txtToOrgCode.ReadOnly = true;
            this.txtToOrgCode.Size = new System.Drawing.Size(250, 21);
            this.txtToOrgCode.TabIndex = 109;
            // 
            // ucToProv
            // 
            this.ucToProv.DictIndex = 40;
            this.ucToProv.DisplayMember = "Text";
            this.ucToProv.DispMode = 0;
            this.ucToProv.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.ucToProv.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ucToProv.DropDownStype = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ucToProv.FormattingEnabled = true;
            this.ucToProv.InitValue = "";
            this.ucToProv.ItemHeight = 17;
            this.ucToProv.Location = new System.Drawing.Point(494, 39);
            this.ucToProv.Name = "ucToProv";
            this.ucToProv.Size = new System.Drawing.Size(88, 23);
            this.ucToProv.Sorted = true;
            this.ucToProv.TabIndex = 110;
            // 
            // labelX34
            // 
            this.labelX34.AutoSize = true;
            // 
            // 
            // 
            this.labelX34.BackgroundStyle.Class = "";
            this.labelX34.Location = new System.Drawing.Point(420, 98);
            this.labelX34.Name = "labelX34";
            this.labelX34.Size = new System.Drawing.Size(68, 18);
            this.labelX34.TabIndex = 114;
            this.labelX34.Text = "承接行名称";
            // 
            // txtToConBnkNam
            // 
            // 
            // 
            // 
            this.txtToConBnkNam.Border.Class = "TextBoxBorder";
            this.txtToConBnkNam.Location = new System.Drawing.Point(494, 96);
            this.txtToConBnkNam.Name = "txtToConBnkNam";
            this.txtToConBnkNam.ReadOnly = true;
            this.txtToConBnkNam.Size = new System.Drawing.Size(250, 21);
            this.txtToConBnkNam.TabIndex = 113;
            // 
            // txtToConBnk
            // 
            // 
            // 
            // 
            this.txtToConBnk.Border.Class = "";
            this.txtToConBnk.Location = new System.Drawing.Point(142, 96);
            this.txtToConBnk.Name = "txtToConBnk";
            this.txtToConBnk.ReadOnly = true;
            this.txtToConBnk.Size = new System.Drawing.Size(250, 21);
            this.txtToConBnk.TabIndex = 112;
            // 
            // labelX35
            // 
            this.labelX35.AutoSize = true;
            // 
            // 
            // 
            this.labelX35.BackgroundStyle.Class = "";
            this.labelX35.Location = new System.Drawing.Point(73, 98);
            this.labelX35.Name = "labelX35";
            this.labelX35.Size = new System.Drawing.Size(68, 18);
            this.labelX35.TabIndex = 111;
            this.labelX35.Text = "承接行行号";
            // 
            // labelX36
            // 
            this.labelX36.AutoSize = true;
            // 
            // 
            // 
            this.labelX36.BackgroundStyle.Class = "";
            this.labelX36.Location = new System.Drawing.Point(80, 13);
            this.labelX36.Name = "labelX36";
            this.labelX36.Size = new System.Drawing.Size(62, 18);
            this.labelX36.TabIndex = 107;
            this.labelX36.Text = "追索类型*";
            // 
            // ucRcrsTyp
            // 
            this.ucRcrsTyp.DictIndex = 216;
            this.ucRcrsTyp.DisplayMember = "Text";
            this.ucRcrsTyp.DispMode = 0;
            this.ucRcrsTyp.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.ucRcrsTyp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ucRcrsTyp.DropDownStype = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ucRcrsTyp.FormattingEnabled = true;
            this.ucRcrsTyp.InitValue = "";
            this.ucRcrsTyp.ItemHeight = 17;
            this.ucRcrsTyp.Location = new System.Drawing.Point(143, 10);
            this.ucRcrsTyp.Name = "ucRcrsTyp";
            this.ucRcrsTyp.Size = new System.Drawing.Size(250, 23);
            this.ucRcrsTyp.Sorted = true;
            this.ucRcrsTyp.TabIndex = 108;
            // 
            // labelX42
            // 
            this.labelX42.AutoSize = true;
            // 
            // 
            // 
            this.labelX42.BackgroundStyle.Class = "";
            this.labelX42.Location = new System.Drawing.Point(80, 42);
            this.labelX42.Name = "labelX42";
            this.labelX42.Size = new System.Drawing.Size(62, 18);
            this.labelX42.TabIndex = 109;
            this.labelX42.Text = "追索金额*";
            // 
            // ucRcrsAmt
            // 
            this.ucRcrsAmt.ChnRight = true;
            this.ucRcrsAmt.DispChn = true;
            this.ucRcrsAmt.Location = new System.Drawing.Point(143, 39);
            this.ucRcrsAmt.Margin = new System.Windows.Forms.Padding(0);
            this.ucRcrsAmt.Name = "ucRcrsAmt";
            this.ucRcrsAmt.ReadOnly = false;
            this.ucRcrsAmt.Size = new System.Drawing.Size(472, 21);
            this.ucRcrsAmt.TabIndex = 110;
            // 
            // labelX43
            // 
            this.labelX43.AutoSize = true;
            // 
            // 
            // 
            this.labelX43.BackgroundStyle.Class = "";
            this.labelX43.Location = new System.Drawing.Point(429, 13);
            this.labelX43.Name = "labelX43";
            this.labelX43.Size = new System.Drawing.Size(62, 18);
            this.labelX43.TabIndex = 111;
            this.labelX43.Text = "追索理由*";
            // 
            // ucRcrsRsonCode
            // 
            this.ucRcrsRsonCode.DictIndex = 230;
            this.ucRcrsRsonCode.DisplayMember = "Text";
            this.ucRcrsRsonCode.DispMode = 0;
            this.ucRcrsRsonCode.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.ucRcrsRsonCode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ucRcrsRsonCode.DropDownStype = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ucRcrsRsonCode.FormattingEnabled = true;
            this.ucRcrsRsonCode.InitValue = "";
            this.ucRcrsRsonCode.ItemHeight = 17;
            this.ucRcrsRsonCode.Location = new System.Drawing.Point(494, 10);
            this.ucRcrsRsonCode.Name = "ucRcrsRsonCode";
            this.ucRcrsRsonCode.Size = new System.Drawing.Size(250, 23);
            this.ucRcrsRsonCode.Sorted = true;
            this.ucRcrsRsonCode.TabIndex = 112;
            // 
            // labelX44
            // 
            this.labelX44.AutoSize = true;
            // 
            // 
            // 
            this.labelX44.BackgroundStyle.Class = "";
            this.labelX44.Location = new System.Drawing.Point(105, 71);
            this.labelX44.Name = "labelX44";
            this.labelX44.Size = new System.Drawing.Size(31, 18);
            this.labelX44.TabIndex = 113;
            this.labelX44.Text = "备注";
            // 
            // txtPS
            // 
            // 
            // 
            // 
            this.txtPS.Border.Class = "";
            this.txtPS.Location = new System.Drawing.Point(143, 66);
            this.txtPS.MaxLength = 256;
            this.txtPS.Multiline = true;
            this.txtPS.Name = "txtPS";
            this.txtPS.Size = new System.Drawing.Size(472, 49);
            this.txtPS.TabIndex = 114;
            // 
            // btnConfirm
            // 
            this.btnConfirm.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnConfirm.Location = new System.Drawing.Point(669, 94);
            this.btnConfirm.Name = "btnConfirm";
            this.btnConfirm.Size = new System.Drawing.Size(75, 23);
            this.btnConfirm.TabIndex = 115;
            this.btnConfirm.Text = "提交";
            this.btnConfirm.Click += new System.EventHandler(this.btnConfirm_Click);
            // 
            // groupPanel4
            // 
            this.groupPanel4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupPanel4.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel4.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel4.Controls.Add(this.ucRcvgList);
            this.groupPanel4.Location = new System.Drawing.Point(18, 9);
            this.groupPanel4.Name = "groupPanel4";
            this.groupPanel4.Size = new System.Drawing.Size(749, 133);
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
            this.groupPanel4.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel4.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel4.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel4.StyleMouseDown.Class = "";
            this.groupPanel4.StyleMouseOver.Class = "";
            this.groupPanel4.TabIndex = 106;
            // 
            // FrmRecours
            // 
            this.ClientSize = new System.Drawing.Size(844, 517);
            this.Name = "FrmRecours";
            this.TabText = "追索通知申请";
            this.Text = "追索通知申请";
            this.Load += new System.EventHandler(this.FrmRecours_Load);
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
            this.groupPanel4.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }//end FrmRecours class
}//end TradeManager Namespace
