/*
 * Shows and edits the collection (归集) parameters of one account picked in cmbDbAcct. The query
 * button sends a CQRA05 request built by makeQueryPackage, and showQryMessage copies the response
 * into read-only display fields and into four editable rate and limit fields. Each modify button
 * sends a CMRA04 update built by MakePackage. MakePackage always carries both rates and both
 * limits, plus an alter code held in sAlterFlag; each submit helper sets that code just before
 * calling base.SubmitTrans. iFlag is shared by all helpers and counts failed update transactions.
 */
using System;
using System.Data;
using PubControl;
using System.Windows.Forms;
using OperClass;
using DevComponents.DotNetBar;
using ZenbeNor;

using ElbeMex;
using pubField;

namespace FinanceDataManage
{
    public partial class FrmAcctGathSet : FrmQryInherit
    {
        private ButtonX btnQuery;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel3;
        private ButtonX btnModiLowLimit;
        private ButtonX btnModiHighLimit;
        private ButtonX btnModiUpRate;
        private UCmoney tbxButtomNum;
        private UCmoney tbxTopNum;
        private LabelX labelX27;
        private LabelX labelX30;
        private LabelX labelX29;
        private LabelX labelX28;
        private DevComponents.DotNetBar.Controls.TextBoxX tbxUpRate;
        private DevComponents.DotNetBar.Controls.TextBoxX tbxDownRate;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel2;
        private ButtonX buttonX1;
        private DevComponents.DotNetBar.Controls.TextBoxX tbxReverseGathFlag;
        private DevComponents.DotNetBar.Controls.TextBoxX tbxUpPayOverCustomFlag;
        private DevComponents.DotNetBar.Controls.TextBoxX tbxTopBalance;
        private DevComponents.DotNetBar.Controls.TextBoxX tbxGathPrecent;
        private DevComponents.DotNetBar.Controls.TextBoxX tbxGathDirect;
        private DevComponents.DotNetBar.Controls.TextBoxX tbxBGathMathod;
        private DevComponents.DotNetBar.Controls.TextBoxX tbxExtaNum;
        private DevComponents.DotNetBar.Controls.TextBoxX tbxRateAllocFlag;
        private DevComponents.DotNetBar.Controls.TextBoxX tbxConsignLoanFlag;
        private DevComponents.DotNetBar.Controls.TextBoxX tbXUpCurType;
        private LabelX labelX24;
        private DevComponents.DotNetBar.Controls.TextBoxX tbxUpDatePayLimitFlag;
        private LabelX labelX22;
        private DevComponents.DotNetBar.Controls.TextBoxX tbxSupplyUpPrioty;
        private LabelX labelX20;
        private DevComponents.DotNetBar.Controls.TextBoxX tbxUpMostFlag;
        private LabelX labelX18;
        private DevComponents.DotNetBar.Controls.TextBoxX tbxUnitInt;
        private LabelX labelX16;
        private DevComponents.DotNetBar.Controls.TextBoxX tbxGathDate;
        private LabelX labelX14;
        private DevComponents.DotNetBar.Controls.TextBoxX tbxBgathTimer;
        private LabelX labelX12;
        private LabelX labelX23;
        private DevComponents.DotNetBar.Controls.TextBoxX tbxPayControl;
        private LabelX labelX21;
        private LabelX labelX19;
        private DevComponents.DotNetBar.Controls.TextBoxX tbxStopDate;
        private LabelX labelX17;
        private LabelX labelX15;
        private LabelX labelX13;
        private LabelX labelX6;
        private LabelX labelX11;
        private DevComponents.DotNetBar.Controls.TextBoxX tbxInnerRateFlag;
        private LabelX labelX9;
        private LabelX labelX4;
        private DevComponents.DotNetBar.Controls.TextBoxX tbxGathType;
        private LabelX labelX5;
        private LabelX labelX2;
        private LabelX labelX3;
        private DevComponents.DotNetBar.Controls.TextBoxX tbxUpAcctNo;
        private LabelX labelX1;
        private LabelX labelX7;
        /// <summary>
        /// Holds the last account text taken from cmbDbAcct by either package builder.
        /// Account.GetSubItem pulls the account number, currency, province and name out of it.
        /// </summary>
        private string AcctStr = "";
        /// <summary>
        /// Alter code written into the update package by MakePackage. The helpers assign "1" (up
        /// rate), "2" (down rate), "5" (low limit) or "6" (high limit) just before SubmitTrans, and
        /// btnSubmit_Click clears it first.
        /// </summary>
        private string sAlterFlag = "";
        /// <summary>
        /// Counts failed update transactions. Every submit helper increments it on failure, but
        /// only btnSubmit_Click resets it to 0 and reports it.
        /// </summary>
        private int iFlag = 0;
        public FrmAcctGathSet()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Stops submission when the account combo is empty or holds only whitespace, and shows a
        /// balloon tip on the combo instead.
        /// </summary>
        protected override bool CheckData()
        {
            if (cmbDbAcct.Text.Trim() == "")
            {
                balloon("提示", "请选择一个账户！", cmbDbAcct);
                return false;
            }
            return true;
        }
        /// <summary>
        /// Same test as CheckData, but private and matching FrmBaseInherit.DegMethod, so
        /// btnQuery_Click can bind it to DegCheckData.
        /// </summary>
        private bool CheckQryData()
        {
            if (cmbDbAcct.Text.Trim() == "")
            {
                balloon("提示", "请选择一个账户！", cmbDbAcct);
                return false;
            }
            return true;
        }
        /// <summary>
        /// Builds the update request. base.MakePackage lays down the common package first, and only
        /// then is the transaction code overwritten with CMRA04 and operation "U" added. Account
        /// fields come from the combo text, limits and rates from the editable fields, and several
        /// nodes are sent empty. Always returns true.
        /// </summary>
        protected override bool MakePackage()
        {
            base.MakePackage();
            OperXmlObj.updateXmlNode(pubGlobDef._CCTRANSCODE, "CMRA04");
            OperXmlObj.insertXmlNode(pubGlobDef._CORP_OPCOD, "U", InsertModeType.SingleNode_OutErr);
            AcctStr = cmbDbAcct.Text;
            OperXmlObj.insertXmlNode(pubGlobDef._CMP_DBACCNO, Account.GetSubItem(AcctStr, csAccountQuery.dataID.Acct), InsertModeType.SingleNode_OutErr);
            OperXmlObj.insertXmlNode(pubGlobDef._CMP_DBCUR, Account.GetSubItem(AcctStr, csAccountQuery.dataID.Money), InsertModeType.SingleNode_OutErr);
            OperXmlObj.insertXmlNode(pubGlobDef._CMP_DBPROV, Account.GetSubItem(AcctStr, csAccountQuery.dataID.prov), InsertModeType.SingleNode_OutErr);
            OperXmlObj.insertXmlNode(pubGlobDef._CORP_DBACCNAME, Account.GetSubItem(AcctStr, csAccountQuery.dataID.AcctName), InsertModeType.SingleNode_OutErr);
            OperXmlObj.insertXmlNode(pubGlobDef._CORP_LOWLIMIT, tbxButtomNum.Text, InsertModeType.SingleNode_OutErr);
            OperXmlObj.insertXmlNode(pubGlobDef._CORP_HIGHLIMIT, tbxTopNum.Text, InsertModeType.SingleNode_OutErr);
            OperXmlObj.insertXmlNode(pubGlobDef._CORP_UPRATE, tbxUpRate.Text, InsertModeType.SingleNode_OutErr);
            OperXmlObj.insertXmlNode(pubGlobDef._CORP_DOWNRATE, tbxDownRate.Text, InsertModeType.SingleNode_OutErr);
            // These five nodes go out as empty strings on every update.
            OperXmlObj.insertXmlNode(pubGlobDef._CORP_UPACTDATE, "", InsertModeType.SingleNode_OutErr);
            OperXmlObj.insertXmlNode(pubGlobDef._CORP_DOWNACTDATE, "", InsertModeType.SingleNode_OutErr);
            OperXmlObj.insertXmlNode(pubGlobDef._CORP_INOUTFEE, "", InsertModeType.SingleNode_OutErr);
            OperXmlObj.insertXmlNode(pubGlobDef._CMP_LOGACCBKOIND, "", InsertModeType.SingleNode_OutErr);
            OperXmlObj.insertXmlNode(pubGlobDef._CORP_BASICRATE, "", InsertModeType.SingleNode_OutErr);
            // This is the only place sAlterFlag reaches the package, so its value at call time
            // decides the alter code sent.
            OperXmlObj.insertXmlNode(pubGlobDef._CORP_ALTERFLAG, sAlterFlag, InsertModeType.SingleNode_OutErr);
            return true;
        }
        /// <summary>
        /// Query request: the same base package, with file flag "0", code CQRA05 and operation "Q".
        /// Only account number, currency and province are added; name, limits and rates are not
        /// sent.
        /// </summary>
        private bool makeQueryPackage()
        {
            base.MakePackage();
            OperXmlObj.updateXmlNode(pubGlobDef._FileFlag, "0");
            OperXmlObj.updateXmlNode(pubGlobDef._CCTRANSCODE, "CQRA05");
            OperXmlObj.insertXmlNode(pubGlobDef._CORP_OPCOD, "Q", InsertModeType.SingleNode_OutErr);
            AcctStr = cmbDbAcct.Text;
            OperXmlObj.insertXmlNode(pubGlobDef._CMP_DBACCNO, Account.GetSubItem(AcctStr, csAccountQuery.dataID.Acct), InsertModeType.SingleNode_OutErr);
            OperXmlObj.insertXmlNode(pubGlobDef._CMP_DBCUR, Account.GetSubItem(AcctStr, csAccountQuery.dataID.Money), InsertModeType.SingleNode_OutErr);
            OperXmlObj.insertXmlNode(pubGlobDef._CMP_DBPROV, Account.GetSubItem(AcctStr, csAccountQuery.dataID.prov), InsertModeType.SingleNode_OutErr);
            return true;
        }
        /// <summary>
        /// Fills the form from the query response. Coded fields become display text through
        /// DictObj.GetValue, using a table number per field. Dates, amounts, percentages and the
        /// priority are shown exactly as received.
        /// </summary>
        private bool showQryMessage()
        {
            try
            {
                // The upper account is shown as three dash-joined parts: province text, raw
                // account number, currency text. For example, parts "P", "123" and "C" give
                // "P-123-C".
                tbxUpAcctNo.Text = DictObj.GetValue(40, OperXmlObj.getXmlNodeText(pubGlobDef._CMP_CRPROV)) + "-" + OperXmlObj.getXmlNodeText(pubGlobDef._CMP_CRACCNO) + "-" + DictObj.GetValue(41, OperXmlObj.getXmlNodeText(pubGlobDef._CMP_CRCUR));
                tbXUpCurType.Text = DictObj.GetValue(41, OperXmlObj.getXmlNodeText(pubGlobDef._CMP_CRCUR));
                tbxGathType.Text = DictObj.GetValue(11, OperXmlObj.getXmlNodeText(pubGlobDef._CORP_SWEEPMODE));
                tbxConsignLoanFlag.Text = DictObj.GetValue(168, OperXmlObj.getXmlNodeText(pubGlobDef._CORP_AGTLONIND));
                tbxInnerRateFlag.Text = DictObj.GetValue(124, OperXmlObj.getXmlNodeText(pubGlobDef._CORP_INNERTYPE));
                tbxRateAllocFlag.Text = DictObj.GetValue(7, OperXmlObj.getXmlNodeText(pubGlobDef._CORP_INTDISFLAG));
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
                // These four fields are editable. After a query they hold the current rate and
                // limit values, which the next update package sends unless the user changes them.
                tbxUpRate.Text = OperXmlObj.getXmlNodeText(pubGlobDef._CORP_UPRATE);
                tbxButtomNum.Text = OperXmlObj.getXmlNodeText(pubGlobDef._CORP_LOWLIMIT);
                tbxTopNum.Text = OperXmlObj.getXmlNodeText(pubGlobDef._CORP_HIGHLIMIT);
                tbxDownRate.Text = OperXmlObj.getXmlNodeText(pubGlobDef._CORP_DOWNRATE);
                return true;
            }
            catch (Exception err)
            {
                // Any exception while reading nodes or looking up dictionaries ends up here and
                // returns false. Fields assigned before the failing line keep their new values.
                PubDialog.ShowDlgForm("错误" + err.Source + err.Message, pubDlgInfo.mt_Information, 0);
                return false;
            }
        }
        /// <summary>
        /// Points the base form's check, package and response-display delegates at the query
        /// methods, then calls Submit. The button stays disabled while Submit runs. The delegates
        /// are not restored here, so they still point at the query methods afterward.
        /// </summary>
        private void btnQuery_Click(object sender, EventArgs e)
        {
            btnQuery.Enabled = false;
            DegCheckData = new FrmBaseInherit.DegMethod(CheckQryData);
            DegMakePackage = new FrmBaseInherit.DegMethod(makeQueryPackage);
            DegShowRecvMsg = new FrmBaseInherit.DegMethod(showQryMessage);
            Submit();
            btnQuery.Enabled = true;
        }
        /// <summary>
        /// Resets the alter code and failure count, then sends only the down-rate change (flag
        /// "2").
        /// </summary>
        protected override void btnSubmit_Click(object sender, EventArgs e)
        {
            btnSubmit.Enabled = false;
            sAlterFlag = "";
            iFlag = 0;
            string message = "";
            bool bf = submitDownRate();
            if (!bf)
            {
                // A failure appends this name to message, and the dialog reports iFlag as the
                // count. For example, one failed call gives "有1个交易失败,分别是：修改下拨利率；".
                message = message + "修改下拨利率；";
            }
            if (message == "")
            {
                PubDialog.ShowDlgForm("交易成功", pubDlgInfo.mt_Information, 0);
            }
            else
            {
                PubDialog.ShowDlgForm("有" + iFlag.ToString() + "个交易失败,分别是：" + message, pubDlgInfo.mt_Information, 0);
            }
            btnSubmit.Enabled = true;
        }
        /// <summary>
        /// Sets alter flag "1", then runs base.SubmitTrans. A false result increments iFlag and is
        /// passed back to the caller. The other three helpers follow the same pattern with their
        /// own flags.
        /// </summary>
        private bool submitUpRate()
        {
            sAlterFlag = "1";
            if (base.SubmitTrans())
            {
                return true;
            }
            else
            {
                iFlag++;
                return false;
            }
        }
        /// <summary>
        /// Flag "2"; called only by btnSubmit_Click.
        /// </summary>
        private bool submitDownRate()
        {
            sAlterFlag = "2";
            if (base.SubmitTrans())
            {
                return true;
            }
            else
            {
                iFlag++;
                return false;
            }
        }
        /// <summary>
        /// Flag "6"; reached from btnModiLowLimit_Click.
        /// </summary>
        private bool submitHighLimit()
        {
            sAlterFlag = "6";
            if (base.SubmitTrans())
            {
                return true;
            }
            else
            {
                iFlag++;
                return false;
            }
        }
        /// <summary>
        /// Flag "5"; reached from btnModiHighLimit_Click.
        /// </summary>
        private bool submitLowLimit()
        {
            sAlterFlag = "5";
            if (base.SubmitTrans())
            {
                return true;
            }
            else
            {
                iFlag++;
                return false;
            }
        }

        /// <summary>
        /// Sends alter flag "1". A dialog confirms success; on failure only iFlag grows, and it is
        /// not reset here.
        /// </summary>
        private void btnModiUpRate_Click(object sender, EventArgs e)
        {
            btnModiUpRate.Enabled = false;
            if (submitUpRate())
            {
                PubDialog.ShowDlgForm("修改上存利率成功", pubDlgInfo.mt_Information, 0);
            }
            btnModiUpRate.Enabled = true;
        }

        /// <summary>
        /// Bound to btnModiHighLimit, whose text reads as the lowest-limit button. It calls
        /// submitLowLimit (flag "5") and disables btnModiLowLimit around the call.
        /// </summary>
        private void btnModiHighLimit_Click(object sender, EventArgs e)
        {
            btnModiLowLimit.Enabled = false;
            if (submitLowLimit())
            {
                PubDialog.ShowDlgForm("修改最低限额成功", pubDlgInfo.mt_Information, 0);
            }
            btnModiLowLimit.Enabled = true;
        }

        /// <summary>
        /// Bound to btnModiLowLimit, whose text reads as the highest-limit button. It calls
        /// submitHighLimit (flag "6") and disables btnModiHighLimit around the call.
        /// </summary>
        private void btnModiLowLimit_Click(object sender, EventArgs e)
        {
            btnModiHighLimit.Enabled = false;
            if (submitHighLimit())
            {
                PubDialog.ShowDlgForm("修改最高限额成功", pubDlgInfo.mt_Information, 0);
            }
            btnModiHighLimit.Enabled = true;
        }

        private void FrmAcctGathSet_Load(object sender, EventArgs e)
        {
            // base.Init runs before the combo's TransCode is set. CMRA04 is the same code
            // MakePackage writes for updates.
            base.Init();
            this.cmbDbAcct.TransCode = "CMRA04";//账号下拉框初始化
        }
    }
}
