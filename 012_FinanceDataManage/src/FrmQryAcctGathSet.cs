/*
 * Shows the sweep settings of one chosen account and sends changes to its rates and limits. The
 * query path runs through btnQuery_Click, which assigns CheckQryData, makeQueryPackage and
 * showQryMessage to the inherited Deg hooks and then calls Submit. The response XML is copied
 * field by field into read-only boxes, and coded values are turned into text through dictionary
 * lookups. The submit path asks for confirmation and then runs four change transactions in a fixed
 * order. Each one sets the shared sAlterFlag before SubmitTrans and adds to the shared failure
 * counter iFlag when it fails.
 */
using System;
using System.Windows.Forms;

using DalmeLia;
using ZenbeNor;
using ElbeMex;
using pubField;

namespace FinanceDataManage
{
    /// <summary>
    /// 上级账户归集参数查询
    /// </summary>
    public partial class FrmQryAcctGathSet : FrmQryInherit
    {
        /// <summary>
        /// Holds the full combo text of the last queried account, which makeQueryPackage splits
        /// into account number, currency and province.
        /// </summary>
        private string AcctStr = "";

        //修改标识 1为上存利率，2为下拨利率，5最低限额标识,6为最高限额标识
        string sAlterFlag = "";
        //失败交易计数器
        int iFlag = 0;

        public FrmQryAcctGathSet()
        {
            InitializeComponent();

            TabText = "查询账户归集参数";
            // The account picker is tied to code CMRA04, which is the same code MakePackage writes
            // into the packet.
            cmbDbAcct.TransCode = "CMRA04";
            Init();
        }
        /// <summary>
        /// 接收信息录入合法性检查
        /// </summary>
        /// <returns></returns>
        protected override bool CheckData()
        {
            // Trimming means an account text made only of spaces is treated as no selection, and a
            // balloon is shown on the picker.
            if (cmbDbAcct.Text.Trim() == "")
            {
                balloon("提示", "请选择一个帐户！", cmbDbAcct);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Checks the same condition as CheckData, but is kept as a separate method so the query
        /// path can assign it to DegCheckData.
        /// </summary>
        private bool CheckQryData()
        {
            if (cmbDbAcct.Text.Trim() == "")
            {
                balloon("提示", "请选择一个帐户！", cmbDbAcct);
                return false;
            }

            return true;
        }
        /// <summary>
        /// 生成报文
        /// </summary>
        /// <returns></returns>
        protected override bool MakePackage()
        {

            // Starts from the base packet and then overwrites only the transaction code, so every
            // other field the base writes is kept.
            base.MakePackage();

            OperXmlObj.updateXmlNode(pubGlobDef._CCTRANSCODE, "CMRA04");


            return true;
        }
        private bool makeQueryPackage()
        {
            // The base packet must be built first, because the lines below update or insert nodes
            // into the XML it creates.
            base.MakePackage();//用基类简单报文
            OperXmlObj.updateXmlNode(pubGlobDef._FileFlag, "0");
            OperXmlObj.updateXmlNode(pubGlobDef._CCTRANSCODE, "CQRA05");
            OperXmlObj.insertXmlNode(pubGlobDef._CORP_OPCOD, "Q", OperClass.InsertModeType.EnableDouble);
            AcctStr = cmbDbAcct.Text;

            // Each insert uses the same combo text with a different dataID selector, so the
            // account, currency and province nodes all describe the one account.
            OperXmlObj.insertXmlNode(pubGlobDef._CMP_DBACCNO, Account.GetSubItem(AcctStr, csAccountQuery.dataID.Acct), OperClass.InsertModeType.EnableDouble);
            OperXmlObj.insertXmlNode(pubGlobDef._CMP_DBCUR, Account.GetSubItem(AcctStr, csAccountQuery.dataID.Money), OperClass.InsertModeType.EnableDouble);
            OperXmlObj.insertXmlNode(pubGlobDef._CMP_DBPROV, Account.GetSubItem(AcctStr, csAccountQuery.dataID.prov), OperClass.InsertModeType.EnableDouble);

            return true;

        }
        /// <summary>
        /// 显示交易结果
        /// </summary>
        /// <returns></returns>
        private bool showQryMessage()
        {
            try
            {
                // Builds the display as province, account number and currency joined by dashes,
                // where province and currency come from dictionaries 40 and 41. Currency is looked
                // up again on the next line for its own box.
                tbxUpAcctNo.Text = DictObj.GetValue(40, OperXmlObj.getXmlNodeText(pubGlobDef._CMP_CRPROV)) + "-" + OperXmlObj.getXmlNodeText(pubGlobDef._CMP_CRACCNO) + "-" + DictObj.GetValue(41, OperXmlObj.getXmlNodeText(pubGlobDef._CMP_CRCUR));
                tbXUpCurType.Text = DictObj.GetValue(41, OperXmlObj.getXmlNodeText(pubGlobDef._CMP_CRCUR));
                tbxGathType.Text = DictObj.GetValue(11, OperXmlObj.getXmlNodeText(pubGlobDef._CORP_SWEEPMODE));
                tbxConsignLoanFlag.Text = DictObj.GetValue(168, OperXmlObj.getXmlNodeText(pubGlobDef._CORP_AGTLONIND));
                tbxInnerRateFlag.Text = DictObj.GetValue(124, OperXmlObj.getXmlNodeText(pubGlobDef._CORP_INNERTYPE));
                tbxRateAllocFlag.Text = DictObj.GetValue(7, OperXmlObj.getXmlNodeText(pubGlobDef._CORP_INTDISFLAG));
                // Dates, amounts, percentage and priority are shown exactly as received. Only the
                // coded flags go through DictObj.GetValue.
                tbxStopDate.Text = OperXmlObj.getXmlNodeText(pubGlobDef._CORP_ENDDATE);
                tbxExtaNum.Text = OperXmlObj.getXmlNodeText(pubGlobDef._CORP_EXLMT);
                tbxPayControl.Text = DictObj.GetValue(169, OperXmlObj.getXmlNodeText(pubGlobDef._CMP_PMYHD));
                tbxBGathMathod.Text = DictObj.GetValue(170, OperXmlObj.getXmlNodeText(pubGlobDef._CORP_BATSWPTYP));
                tbxBgathTimer.Text = DictObj.GetValue(10, OperXmlObj.getXmlNodeText(pubGlobDef._CORP_SWEEPCYC));
                tbxGathDirect.Text = DictObj.GetValue(9, OperXmlObj.getXmlNodeText(pubGlobDef._CORP_SWEEPWAY));
                tbxGathDate.Text = OperXmlObj.getXmlNodeText(pubGlobDef._CORP_SWEEPDATE);
                tbxGathPrecent.Text = OperXmlObj.getXmlNodeText(pubGlobDef._CORP_SWPPCT);
                tbxUnitInt.Text = OperXmlObj.getXmlNodeText(pubGlobDef._CORP_SWPUNT);
                tbxTopBalance.Text = OperXmlObj.getXmlNodeText(pubGlobDef._CORP_TOPSWPLMT);
                tbxUpMostFlag.Text = DictObj.GetValue(171, OperXmlObj.getXmlNodeText(pubGlobDef._CORP_TOPSWPIND));
                tbxSupplyUpPrioty.Text = OperXmlObj.getXmlNodeText(pubGlobDef._CORP_OVDPROCPRI);
                tbxUpPayOverCustomFlag.Text = DictObj.GetValue(69, OperXmlObj.getXmlNodeText(pubGlobDef._CORP_NOVIND));
                tbxUpDatePayLimitFlag.Text = DictObj.GetValue(189, OperXmlObj.getXmlNodeText(pubGlobDef._CORP_UPTLMTIND));
                tbxReverseGathFlag.Text = DictObj.GetValue(5, OperXmlObj.getXmlNodeText(pubGlobDef._CORP_REVSWEEPFLAG));
                tbxUpRate.Text = OperXmlObj.getXmlNodeText(pubGlobDef._CORP_UPRATE);
                tbxButtomNum.Text = OperXmlObj.getXmlNodeText(pubGlobDef._CORP_LOWLIMIT);
                tbxTopNum.Text = OperXmlObj.getXmlNodeText(pubGlobDef._CORP_HIGHLIMIT);
                tbxDownRate.Text = OperXmlObj.getXmlNodeText(pubGlobDef._CORP_DOWNRATE);

                return true;

            }
            catch (System.Exception err)
            {
                // Any exception during the mapping is shown to the user, and false is returned so
                // the caller can treat the response as not shown.
                PubDialog.ShowDlgForm("错误" + err.Source + err.Message, pubDlgInfo.mt_Information, 0);
                return false;
            }

        }
        private void btnQuery_Click(object sender, EventArgs e)
        {

            // The button stays disabled for the whole synchronous Submit call, so a second click
            // cannot start an overlapping query.
            btnQuery.Enabled = false;
            DegCheckData = CheckQryData;
            DegMakePackage = makeQueryPackage;
            DegShowRecvMsg = showQryMessage;
            Submit();
            btnQuery.Enabled = true;

        }

        protected override void btnSubmit_Click(object sender, EventArgs e)
        {
            if (PubDialog.ShowDlgForm("你确定提交交易吗！", pubDlgInfo.mt_Confirmation, 3) != DialogResult.OK)
                return;

            btnSubmit.Enabled = false;
            // Both shared values are reset on every submit, so the failure count and the message
            // cover only this run.
            sAlterFlag = "";
            iFlag = 0;
            string sFailTrans = "";

            // The order is high limit, low limit, up rate, then down rate. A failure does not stop
            // the later steps. For example, if the low limit and down rate steps fail, iFlag ends
            // at 2 and both names are listed.
            if (submitHighLimit() == false)
                sFailTrans += "修改最高限额；";
            if (submitLowLimit() == false)
                sFailTrans += "修改最低限额；";
            if (submitUpRate() == false)
                sFailTrans += "修改上存利率；";
            if (submitDownRate() == false)
                sFailTrans += "修改下拨利率；";

            if (sFailTrans == "")
                PubDialog.ShowDlgForm("交易成功", pubDlgInfo.mt_Information, 0);
            else
                PubDialog.ShowDlgForm("有" + iFlag.ToString() + "个交易失败,分别是：" + sFailTrans, pubDlgInfo.mt_Information, 0);
            btnSubmit.Enabled = true;
        }
        private bool submitUpRate()
        {
            // Code 1 marks an up rate change. It is set on the shared field just before
            // SubmitTrans, so whatever reads sAlterFlag sees the latest step.
            sAlterFlag = "1";
            if (SubmitTrans())
                return true;
            // A failure increases iFlag. When this method is called from a single-field button,
            // the counter is not reset beforehand.
            iFlag++;
            return false;
        }
        private bool submitDownRate()
        {
            sAlterFlag = "2";
            if (SubmitTrans())
                return true;
            iFlag++;
            return false;
        }
        private bool submitHighLimit()
        {
            sAlterFlag = "6";

            if (SubmitTrans())
                return true;
            iFlag++;
            return false;
        }
        private bool submitLowLimit()
        {
            sAlterFlag = "5";
            if (SubmitTrans())
                return true;
            iFlag++;
            return false;
        }
        private void btnModiUpRate_Click(object sender, EventArgs e)
        {
            // Only success is reported here, and a failed change shows no message from this
            // handler.
            if (submitUpRate())
                PubDialog.ShowDlgForm("修改上存利率成功", pubDlgInfo.mt_Information, 0);
        }
        private void btnModiHighLimit_Click(object sender, EventArgs e)
        {
            if (submitHighLimit())
                PubDialog.ShowDlgForm("修改最高限额成功", pubDlgInfo.mt_Information, 0);
        }
        private void btnModiLowLimit_Click(object sender, EventArgs e)
        {
            if (submitLowLimit())
                PubDialog.ShowDlgForm("修改最低限额成功", pubDlgInfo.mt_Information, 0);
        }

        private void FrmQryAcctGathSet_Load(object sender, EventArgs e)
        {

            // Lines up the controls against btnAcctSeck once the form has loaded and its layout is
            // final.
            AlignControlsLeftToSubmit(btnAcctSeck);

        }

    }
}
