/*
 * Drives the electronic bill discount application screen, reading bills from the list that the
 * base form's query fills. Picking a debit account sends a CQRT05 query that fills the applicant
 * panel. Leaving the endorsee bank number box sends CQRT06 to fetch that bank's name. The trial
 * button sends one CQRT12 per selected row and keeps each paid amount plus their total. Submit
 * sends one CFRT56 per selected row, pairing the row with the paid amount at the same position.
 * The per-row fields are written into instance state just before each Submit, because the check
 * and package delegates read that state instead of taking parameters.
 */
using System;
using System.Windows.Forms;
using System.Collections;
using System.Collections.Generic;
using PubControl;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DalmeLia;
using ZenbeNor;
using TransStrategy;
using pubField;

namespace TradeManager
{
    /// <summary>
    /// 贴现申请
    /// </summary>
    public partial class FrmDiscount : TradeManager.FrmTicketBase
    {
        /// <summary>
        /// One strategy object per message type, created once in the constructor and reused. Each
        /// handler calls InitTransAttribute and reassigns its delegates before every Submit.
        /// </summary>
        private TransStrategy.TransStrategyClass TCQRT05;
        private TransStrategy.TransStrategyClass TCQRT06;
        private TransStrategy.TransStrategyClass TCQRT12;
        private TransStrategy.TransStrategyClass TCFRT56;

        /// <summary>
        /// Values of the bill currently being processed. The loops in buttonCount_Click and
        /// btnConfirm_Click overwrite them row by row, and MakePackageCQRT12, MakePackageCFRT56 and
        /// CheckDateCFRT56 read them.
        /// </summary>
        private String IdNb;
        private String BillAmt;
        private String BillTyp;
        private String IssDat;
        private String DueDat;
        /// <summary>
        /// Paid amount for the current row only, taken from SingleAmt at the row's position just
        /// before CFRT56 is packed.
        /// </summary>
        private String singleAmt;
        private String ContNo;
        private String InvoiceNo;

        /// <summary>
        /// Stays 0 until btnAddContact first appends the contract and invoice columns, then becomes
        /// 1. From then on, the last two grid columns are read as contract number and invoice
        /// number.
        /// </summary>
        private int AddTime = 0;
        /// <summary>
        /// PAYAMT strings from successful CQRT12 replies, in selection order. It is cleared at the
        /// start of each trial and after each new query.
        /// </summary>
        private ArrayList SingleAmt = new ArrayList();
        /// <summary>
        /// Running sum of the paid amounts in SingleAmt, reset to 0 at each trial.
        /// </summary>
        private double TotalAmt = 0d;
               
        public FrmDiscount()
        {
            InitializeComponent();
            // The controls must exist before this point, because the strategies are created
            // against the form after InitializeComponent.
            TCQRT05 = CreateTransStrategyInstance("CQRT05");
            TCQRT06 = CreateTransStrategyInstance("CQRT06");
            TCQRT12 = CreateTransStrategyInstance("CQRT12");
            TCFRT56 = CreateTransStrategyInstance("CFRT56");
        }

        public override void Init()
        {
            base.Init();
            // TransCode and MsgTyp drive the base form's bill query, and lstRecv gets the same
            // code further down.
            TransCode = "CQRM02";
            MsgTyp = "0111";
            //票据种类
            ucTXTyp.SetDictTextByKey("RM00");
            // Bill kind and the no-transfer flag are fixed to dictionary keys and locked, so
            // MakePackageCFRT56 always sends those keys.
            ucTXTyp.Enabled = false;
            //得到转让标记
            ucTransFlg.SetDictTextByKey("EM00");
            ucTransFlg.Enabled = false;
            // Enabled again by btnSubmit_Click once a query returns rows, because ucIDNB has no
            // entries before then.
            btnAddContact.Enabled = false;
            lstRecv.TransCode = TransCode;
        }

        private void FrmDiscount_Load(object sender, System.EventArgs e)
        {
            Init();
        }

        /// <summary>
        /// 打包贴现申请人开户行查询报文（CQRT05）
        /// </summary>
        /// <returns></returns>
        private bool MakePackageCQRT05()
        {
            //CQRT05贴现开户行查询
            TCQRT05.MakePackage();
            // Account rows are looked up by cmbDbAcct.SelectedIndex, so the combo's item order
            // must match the row order in Account.
            TCQRT05.OperXmlObj.updateXmlNode(pubGlobDef._CCTRANSCODE, "CQRT05");
            TCQRT05.OperXmlObj.updateXmlNode(pubGlobDef._HERMES_MSGTYP, "2002");
            //付款行信息
            TCQRT05.OperXmlObj.updateXmlNode(pubGlobDef._CMP_DBPROV, Account.GetFieldByNames("Prov", cmbDbAcct.SelectedIndex));
            TCQRT05.OperXmlObj.updateXmlNode(pubGlobDef._CMP_DBACCNO, Account.GetFieldByNames("AccNo", cmbDbAcct.SelectedIndex));
            TCQRT05.OperXmlObj.updateXmlNode(pubGlobDef._CMP_DBCUR, Account.GetFieldByNames("Cur", cmbDbAcct.SelectedIndex));
            return true;
        }

        /// <summary>
        /// 打包贴现申请人开户行查询报文（CQRT05）返回处理
        /// </summary>
        /// <returns></returns>
        private bool ShowMessageCQRT05()
        {
            //贴现申请人类型
            ucDscTyp.SetDictTextByKey(TCQRT05.OperXmlObj.getXmlNodeText(pubGlobDef._HERMES_TYP));
            // Locked after being set from the reply, so the applicant type sent later is the one
            // the query returned.
            ucDscTyp.Enabled = false;
            //贴现申请人名称
            txtDscNam.Text = TCQRT05.OperXmlObj.getXmlNodeText(pubGlobDef._HERMES_NAM);
            //贴现申请人代码
            txtFrOrgCode.Text = TCQRT05.OperXmlObj.getXmlNodeText(pubGlobDef._HERMES_ORGCODE);
            //贴现申请人开户行行号
            txtFrOpBnk.Text = TCQRT05.OperXmlObj.getXmlNodeText(pubGlobDef._HERMES_OPBNK);
            //贴现申请人开户行名称
            txtFrOpBnkNam.Text = TCQRT05.OperXmlObj.getXmlNodeText(pubGlobDef._HERMES_OPBNKNAM);
            //贴现申请人承接行行号
            txtDscConBnk.Text = TCQRT05.OperXmlObj.getXmlNodeText(pubGlobDef._HERMES_CONBNK);
            //贴现申请人承接行名称
            txtDscConBnkNam.Text = TCQRT05.OperXmlObj.getXmlNodeText(pubGlobDef._HERMES_CONBNKNAM);
            return true;
        }

        /// <summary>
        /// 打包贴现申请时贴入人开户行查询报文（CQRT06）
        /// </summary>
        /// <returns></returns>
        private bool MakePackageCQRT06()
        {
            //CQRT06查询大小行信息
            TCQRT06.MakePackage();
            TCQRT06.OperXmlObj.updateXmlNode(pubGlobDef._CCTRANSCODE, "CQRT06");
            TCQRT06.OperXmlObj.updateXmlNode(pubGlobDef._HERMES_MSGTYP, "2004");
            TCQRT06.OperXmlObj.updateXmlNode(pubGlobDef._HERMES_BNK, txtDBKOpBnk.Text.Trim());
            return true;
        }

        /// <summary>
        ///  打包贴现申请时贴入人开户行查询报文（CQRT06）返回处理
        /// </summary>
        /// <returns></returns>
        private bool ShowMessageCQRT06()
        {
            //贴入人开户行名称
            txtDBKOpBnkNam.Text = TCQRT06.OperXmlObj.getXmlNodeText(pubGlobDef._HERMES_BNKNAME);
            //如果客户账号为0
            if (txtDBKAccNo.Text.Trim() == "0")
            {
                // "0" is the account box's designer default. While it is still there, the endorsee
                // name takes the bank name just returned.
                txtDBKNam.Text = txtDBKOpBnkNam.Text;
            }
            return true;
        }

        /// <summary>
        /// 检查输入
        /// </summary>
        /// <returns></returns>
        private bool CheckDateCQRT12()
        {
            // Runs once per row during a trial, so a failure here makes that row's Submit return
            // false and the row is skipped.
            if (lstRecv.SelectedIndex < 0)
            {
                PubDialog.ShowDlgForm(Properties.Resources.SelectOneRecord
                    , pubDlgInfo.mt_Information, 0);
                return false;
            }
            if (txtRate.Text.Trim() == "")
            {
                balloon("", "请输入年利率，年利率为小数，不得大于1.00", txtRate);
                return false;
            }
            // The parsed rate is discarded. Only the format is tested, and MakePackageCQRT12 sends
            // the trimmed text.
            float rate = 0.0F;
            if (!float.TryParse(txtRate.Text, out rate))
            {
                balloon("", "年利率格式不正确，年利率需要为小数，不得大于1.00", txtRate);
                return false;
            }

            return true;
        }

        /// <summary>
        /// 打包贴现试算报文（CQRT12）
        /// </summary>
        /// <returns></returns>
        private bool MakePackageCQRT12()
        {
            //CQRT12贴现试算
            TCQRT12.MakePackage();
            // Besides the rate and application date, only IdNb, DueDat and BillAmt describe the
            // bill, and the caller sets them for the current row.
            TCQRT12.OperXmlObj.updateXmlNode(pubGlobDef._CCTRANSCODE, "CQRT12");
            TCQRT12.OperXmlObj.updateXmlNode(pubGlobDef._HERMES_MSGTYP, "0112");
            //申请日期
            TCQRT12.OperXmlObj.updateXmlNode(pubGlobDef._HERMES_DSCNT_APPDAT, dtAppDat.Value.ToString("yyyy-MM-dd"));
            //贴现年利率
            TCQRT12.OperXmlObj.updateXmlNode(pubGlobDef._HERMES_DSCNT_RATE, txtRate.Text.Trim());
            //电子票据编号
            TCQRT12.OperXmlObj.updateXmlNode(pubGlobDef._EBLIST_EBINFO_IDNB, IdNb);
            //到期日
            TCQRT12.OperXmlObj.updateXmlNode(pubGlobDef._EBLIST_EBINFO_DUEDAT, DueDat);
            //票据金额
            TCQRT12.OperXmlObj.updateXmlNode(pubGlobDef._EBLIST_EBINFO_BILLAMT, BillAmt);
            return true;
        }

        /// <summary>
        /// 选择出票人账户后，带出付款行信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbDbAcct_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The finally block restores the cursor even if Submit throws.
            try
            {
                this.Cursor = Cursors.WaitCursor;
                //初始化
                InitTransAttribute(TCQRT05);
                TCQRT05.DegMakePackage = new TransStrategy.TransStrategyClass.DegTransMethod(MakePackageCQRT05);
                TCQRT05.DegShowRecvMsg = new TransStrategy.TransStrategyClass.DegTransMethod(ShowMessageCQRT05);
                TCQRT05.Submit();
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// 贴现试算按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonCount_Click(object sender, EventArgs e)
        {
            //每次试算时将贴现总金额清零
            TotalAmt = 0;
            // Both are cleared so a new trial never keeps amounts from an earlier selection.
            SingleAmt.Clear();
            //得到选择的票据
            List<int> listSelectRowIndex = lstRecv.GetSelectedRowNum();
            for (int i = 0; i < listSelectRowIndex.Count; i++)
            {
                //选择票据的属性
                IdNb = CsDataImportObj.GetFieldByNames("IdNb", listSelectRowIndex[i]);
                DueDat = CsDataImportObj.GetFieldByNames("DueDat", listSelectRowIndex[i]);
                BillAmt = CsDataImportObj.GetFieldByNames("BillAmt", listSelectRowIndex[i]);
                InitTransAttribute(TCQRT12);
                TCQRT12.DegCheckData = new TransStrategy.TransStrategyClass.DegTransMethod(CheckDateCQRT12);
                TCQRT12.DegMakePackage = new TransStrategy.TransStrategyClass.DegTransMethod(MakePackageCQRT12);
                // A failed row adds nothing to SingleAmt or TotalAmt, and the loop goes on with
                // the next row. Fewer amounts than selected rows then blocks btnConfirm_Click.
                if (TCQRT12.Submit())
                {
                    SingleAmt.Add(TCQRT12.OperXmlObj.getXmlNodeText(pubGlobDef._EBLIST_EBINFO_PAYAMT));
                    TotalAmt += Convert.ToDouble(TCQRT12.OperXmlObj.getXmlNodeText(pubGlobDef._EBLIST_EBINFO_PAYAMT));
                }
            }
            // With no rows selected this shows "0.00", which is not empty and so passes the
            // empty-total check in CheckDateCFRT56.
            txtTotalPayAmt.Text = TotalAmt.ToString("0.00");
        }

        /// <summary>
        /// 检查输入项
        /// </summary>
        /// <returns></returns>
        private bool CheckDateCFRT56()
        {
            // Each check runs only while isval is still true, so the first failing field gets the
            // balloon and the rest are skipped.
            bool isval = true;
            {
                // Both dates become eight-digit year-month-day integers, so numeric order equals
                // calendar order. The same day gives 0 and passes. DueDat must hold only digits
                // and dashes, or Convert.ToInt32 throws.
                DateTime dt = this.dtAppDat.Value;
                //添加申请日期的校验，申请日期必须小于票据到期日
                if (Convert.ToInt32(dt.ToString("yyyyMMdd")) -
                     Convert.ToInt32(DueDat.Replace("-", "")) > 0)
                {
                    balloon("", "申请日期不能大于票据到期日", this.dtAppDat);
                    isval = false;
                }
            }
            // An index below 0 means no online clearing option was picked.
            if (isval && ucAccountFlg.SelectedIndex < 0)
            {
                balloon("", "请选择线上清算标记", ucAccountFlg);
                isval = false;
            }
            //贴入人账号
            if (isval && txtDBKAccNo.Text.Trim() == "")
            {
                balloon("", "请输入贴入人账号", txtDBKAccNo);
                isval = false;
            }
            //贴入人名称
            if (isval && txtDBKNam.Text.Trim() == "")
            {
                balloon("", "请输入贴入人名称", txtDBKNam);
                isval = false;
            }

            //贴入人开户行行号
            if (isval && txtDBKOpBnk.Text.Trim() == "")
            {
                balloon("", "请输入开户行行号", txtDBKOpBnk);
                isval = false;
            }
            //入账账号
            if (isval && txtAOAAccNo.Text.Trim() == "")
            {
                balloon("", "请输入入账账号", txtAOAAccNo);
                isval = false;
            }
            //入账行行号
            if (isval && uCcombox2.SelectedIndex < 0)
            {
                // The destination bank boxes are read-only and filled only by
                // uCcombox2_SelectedIndexChanged, so the check is made on the combo.
                balloon("", "请输入入账行行号", uCcombox2);
                isval = false;
            }
            // The total box is read-only and filled only by a trial, and it is cleared after a
            // successful submit. Empty therefore means no trial since the last success.
            if (isval && txtTotalPayAmt.Text.Trim() == "")
            {
                balloon("", "试算金额不能为空", txtTotalPayAmt);
                isval = false;
            }
            return isval;
        }

        /// <summary>
        /// 打包贴现申请报文（CFRT56）
        /// </summary>
        /// <returns></returns>
        private bool MakePackageCFRT56()
        {
            //CFRT56贴现申请
            TCFRT56.MakePackage();
            // Form-wide values, such as accounts, rate, parties and the total for all selected
            // rows, repeat in every row's message. The eblist fields change per row.
            TCFRT56.OperXmlObj.updateXmlNode(pubGlobDef._CCTRANSCODE, "CFRT56");
            TCFRT56.OperXmlObj.updateXmlNode(pubGlobDef._HERMES_MSGTYP, "0110");
            //付款行信息
            TCFRT56.OperXmlObj.updateXmlNode(pubGlobDef._CMP_DBPROV, Account.GetFieldByNames("Prov", cmbDbAcct.SelectedIndex));
            TCFRT56.OperXmlObj.updateXmlNode(pubGlobDef._CMP_DBACCNO, Account.GetFieldByNames("AccNo", cmbDbAcct.SelectedIndex));
            TCFRT56.OperXmlObj.updateXmlNode(pubGlobDef._CMP_DBCUR, Account.GetFieldByNames("Cur", cmbDbAcct.SelectedIndex));
            //申请日期
            TCFRT56.OperXmlObj.updateXmlNode(pubGlobDef._HERMES_DSCNT_APPDAT, dtAppDat.Value.ToString("yyyy-MM-dd"));
            //票据种类
            TCFRT56.OperXmlObj.updateXmlNode(pubGlobDef._HERMES_DSCNT_TXTYP, ucTXTyp.GetDictKey());
            //贴现年利率
            TCFRT56.OperXmlObj.updateXmlNode(pubGlobDef._HERMES_DSCNT_RATE, txtRate.Text.Trim());
            //贴现实付总金额
            TCFRT56.OperXmlObj.updateXmlNode(pubGlobDef._HERMES_DSCNT_TOTALPAYAMT, txtTotalPayAmt.Text);
            //线上清算标记
            TCFRT56.OperXmlObj.updateXmlNode(pubGlobDef._HERMES_DSCNT_ACCOUNTFLG, ucAccountFlg.GetDictKey());
            //不得转让标记
            TCFRT56.OperXmlObj.updateXmlNode(pubGlobDef._HERMES_DSCNT_TRANSFLG, ucTransFlg.GetDictKey());
            //贴入人账号
            TCFRT56.OperXmlObj.updateXmlNode(pubGlobDef._HERMES_DSCNTBK_DBKACCNO, txtDBKAccNo.Text.Trim());
            //贴入人名称
            TCFRT56.OperXmlObj.updateXmlNode(pubGlobDef._HERMES_DSCNTBK_DBKNAM, txtDBKNam.Text);
            //贴入人开户行行号
            TCFRT56.OperXmlObj.updateXmlNode(pubGlobDef._HERMES_DSCNTBK_DBKOPBNK, txtDBKOpBnk.Text.Trim());
            //贴入人开户行名称
            TCFRT56.OperXmlObj.updateXmlNode(pubGlobDef._HERMES_DSCNTBK_DBKOPBNKNAM, txtDBKOpBnkNam.Text);
            //入账金额
            TCFRT56.OperXmlObj.updateXmlNode(pubGlobDef._AMT, BillAmt);
            //入账账号
            TCFRT56.OperXmlObj.updateXmlNode(pubGlobDef._CMP_CRACCNO, txtAOAAccNo.Text);
            //入账行行号
            TCFRT56.OperXmlObj.updateXmlNode(pubGlobDef._HERMES_AOACCNINF_AOABNK, txtAOABnk.Text);
            //入账行名称
            TCFRT56.OperXmlObj.updateXmlNode(pubGlobDef._HERMES_AOACCNINF_AOABNKNAM, txtAOABnkNam.Text);
            //贴现申请人名称
            TCFRT56.OperXmlObj.updateXmlNode(pubGlobDef._HERMES_DSCNTPROPSR_DSCNAM, txtDscNam.Text);
            //贴现申请人类型
            TCFRT56.OperXmlObj.updateXmlNode(pubGlobDef._HERMES_DSCNTPROPSR_DSCTYP, ucDscTyp.GetDictKey());
            //贴现申请人组织机构代码
            TCFRT56.OperXmlObj.updateXmlNode(pubGlobDef._HERMES_DSCNTPROPSR_DSCORGCODE, txtFrOrgCode.Text);
            //贴现申请人开户行行号
            TCFRT56.OperXmlObj.updateXmlNode(pubGlobDef._HERMES_DSCNTPROPSR_DSCOPBNK, txtFrOpBnk.Text);
            //贴现申请人开户行名称
            TCFRT56.OperXmlObj.updateXmlNode(pubGlobDef._HERMES_DSCNTPROPSR_DSCOPBNKNAM, txtFrOpBnkNam.Text);
            //贴现申请人承接行行号
            TCFRT56.OperXmlObj.updateXmlNode(pubGlobDef._HERMES_DSCNTPROPSR_DSCCONBNK, txtDscConBnk.Text);
            //贴现申请人承接行名称
            TCFRT56.OperXmlObj.updateXmlNode(pubGlobDef._HERMES_DSCNTPROPSR_DSCCONBNKNAM, txtDscConBnkNam.Text);
            //备注
            TCFRT56.OperXmlObj.updateXmlNode(pubGlobDef._HERMES_NOTE, txtNote.Text);
            //实付金额    
            TCFRT56.OperXmlObj.updateXmlNode(pubGlobDef._EBLIST_EBINFO_PAYAMT, singleAmt);
            //电子票据编号
            TCFRT56.OperXmlObj.updateXmlNode(pubGlobDef._EBLIST_EBINFO_IDNB, IdNb);
            //到期日
            TCFRT56.OperXmlObj.updateXmlNode(pubGlobDef._EBLIST_EBINFO_DUEDAT, DueDat);
            //票据金额
            TCFRT56.OperXmlObj.updateXmlNode(pubGlobDef._EBLIST_EBINFO_BILLAMT, BillAmt);
            //票据种类 此项为电票交换所需
            TCFRT56.OperXmlObj.updateXmlNode(pubGlobDef._EBLIST_EBINFO_BILLTYP, BillTyp);
            //出票日 此项为电票交换所需
            TCFRT56.OperXmlObj.updateXmlNode(pubGlobDef._EBLIST_EBINFO_ISSDAT, IssDat);
            //交易合同编号
            TCFRT56.OperXmlObj.updateXmlNode(pubGlobDef._EBLIST_EBINFO_CONTNO, ContNo);
            //发票号码
            TCFRT56.OperXmlObj.updateXmlNode(pubGlobDef._EBLIST_EBINFO_INVOICENO, InvoiceNo);
            return true;
        }

        private void btnConfirm_Click(object sender, EventArgs e)
        {
            //得到选择的多行数据
            List<int> listRowSel = lstRecv.GetSelectedRowNum();
            // Selection comes from the list's check column, which chkAll can set in one step.
            if (listRowSel == null || listRowSel.Count == 0)
            {
                PubDialog.ShowDlgForm(Properties.Resources.SelectAtLeastOnRecord
                    , pubDlgInfo.mt_Warning, 0);
                return;
            }
            // Only counts are compared. The pairing by position relies on the same rows being
            // selected in the same order as at trial time.
            if (SingleAmt.Count < listRowSel.Count)
            {
                PubDialog.ShowDlgForm("请先点击试算，再提交"
                    , pubDlgInfo.mt_Warning, 0);
                return;
            }
            // Turned false by the first failed Submit, which also suppresses the success dialog.
            bool iSub = true;
            for (int i = 0; i < listRowSel.Count; i++)
            {
                //选择票据的属性
                IdNb = CsDataImportObj.GetFieldByNames("IdNb", listRowSel[i]);
                DueDat = CsDataImportObj.GetFieldByNames("DueDat", listRowSel[i]);
                BillAmt = CsDataImportObj.GetFieldByNames("BillAmt", listRowSel[i]);
                BillTyp = CsDataImportObj.GetFieldByNames("BillTyp", listRowSel[i]);
                IssDat = CsDataImportObj.GetFieldByNames("IssDat", listRowSel[i]);

                // The contract and invoice numbers sit in the last two grid columns, which
                // btnAddContact appends on its first click. Before that, or for an empty (null)
                // cell, an empty string is sent.
                if (AddTime == 0 || lstRecv.dgvSimeple.Rows[listRowSel[i]].Cells[lstRecv.dgvSimeple.Columns.Count - 2].Value == null)
                {
                    ContNo = "";
                }
                else
                {
                    // The cell value is converted with ToString, so whatever was typed after
                    // lstRecv_MouseDoubleClick unlocked the grid is sent too.
                    ContNo = lstRecv.dgvSimeple.Rows[listRowSel[i]].Cells[lstRecv.dgvSimeple.Columns.Count - 2].Value.ToString();
                }

                if (AddTime == 0 || lstRecv.dgvSimeple.Rows[listRowSel[i]].Cells[lstRecv.dgvSimeple.Columns.Count - 1].Value == null)
                {
                    InvoiceNo = "";
                }
                else
                {
                    InvoiceNo = lstRecv.dgvSimeple.Rows[listRowSel[i]].Cells[lstRecv.dgvSimeple.Columns.Count - 1].Value.ToString();
                }

                // SingleAmt[i] belongs to the i-th selected row. If SingleAmt held fewer entries
                // than rows, the count check above would already have returned.
                singleAmt = SingleAmt[i].ToString();
                // Delegates are reassigned for each row after InitTransAttribute, and the check
                // delegate sees this row's DueDat.
                InitTransAttribute(TCFRT56);
                TCFRT56.DegCheckData = new TransStrategy.TransStrategyClass.DegTransMethod(CheckDateCFRT56);
                TCFRT56.DegMakePackage = new TransStrategy.TransStrategyClass.DegTransMethod(MakePackageCFRT56);
                if (!TCFRT56.Submit())
                {
                    iSub = false;
                    // Rows sent before the failure are not undone. The loop stops at the first
                    // failure.
                    break;
                }
            }
            if (iSub)
            {
                PubDialog.ShowDlgForm(Properties.Resources.TransSucceeded
                    , pubDlgInfo.mt_Information, 0);
                // The total and destination account fields are cleared, so the next submit needs a
                // new trial and a new destination. SingleAmt itself is kept.
                txtTotalPayAmt.Clear();
                
                txtAOAAccNo.Clear();
                txtAOABnk.Clear();
                txtAOABnkNam.Clear();
            }

        }

        /// <summary>
        /// 如果入账目标账户位开户行，则默认开户行信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void uCcombox2_SelectedIndexChanged(object sender, EventArgs e)
        {
            //0 开户行
            if (uCcombox2.GetDictKey() == "0")
            {
                // Key "0" copies the applicant's bank, as filled by the CQRT05 reply.
                txtAOABnk.Text = txtFrOpBnk.Text;
                txtAOABnkNam.Text = txtFrOpBnkNam.Text;
            }
            //1 贴现行
            if (uCcombox2.GetDictKey() == "1")
            {
                // Key "1" needs the endorsee bank number first. Without it, a balloon shows and
                // the destination fields keep their old values. Other keys change nothing.
                if (txtDBKOpBnk.Text.Trim() == "")
                {
                    balloon("", "请输入贴入人开户行行号", txtDBKOpBnk);
                }
                else
                {
                    txtAOABnk.Text = txtDBKOpBnk.Text;
                    txtAOABnkNam.Text = txtDBKOpBnkNam.Text;
                }
            }
        }

        private void lstRecv_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // The grid becomes editable, including the contract and invoice columns that
            // btnConfirm_Click reads.
            lstRecv.dgvSimeple.ReadOnly = false;
        }

        private void btnAddContact_Click(object sender, EventArgs e)
        {

            // The three inputs are checked in order, and only the first missing one is reported.
            if (ucIDNB.SelectedIndex < 0)
            {
                balloon("", "请选择电子票据号码", ucIDNB);
            }
            else
                if (txtContactNo.Text.Trim() == "")
                {
                    balloon("", "请输入交易合同编号", txtContactNo);
                }
                else
                    if (txtInvoiceNo.Text.Trim() == "")
                    {
                        balloon("", "请输入发票号码", txtInvoiceNo);
                    }
                    else
                    {
                        int col;
                        // The ucIDNB index is used as the grid row index, which holds because
                        // btnSubmit_Click adds one item per data row in row order.
                        if (lstRecv.dgvSimeple.Rows.Count <= ucIDNB.SelectedIndex)
                        {
                            PubDialog.ShowDlgForm("数据不正确，请重新操作"
                                , pubDlgInfo.mt_Information, 0);
                            return;
                        }
                        // On the first use, the two columns are appended and Columns.Add returns
                        // their index. Later uses write into the last two columns.
                        if (AddTime == 0)
                        {
                            //给DataGridView 增加合同编号和发票号码显示列
                            col = lstRecv.dgvSimeple.Columns.Add("ContactNo", "合同编号");
                            lstRecv.dgvSimeple.Rows[ucIDNB.SelectedIndex].Cells[col].Value = txtContactNo.Text.Trim();
                            col = lstRecv.dgvSimeple.Columns.Add("InvoiceNo", "发票号码");
                            lstRecv.dgvSimeple.Rows[ucIDNB.SelectedIndex].Cells[col].Value = txtInvoiceNo.Text.Trim();
                            AddTime++;
                        }
                        else
                        {
                            lstRecv.dgvSimeple.Rows[ucIDNB.SelectedIndex].Cells[lstRecv.dgvSimeple.Columns.Count - 2].Value = txtContactNo.Text.Trim();
                            lstRecv.dgvSimeple.Rows[ucIDNB.SelectedIndex].Cells[lstRecv.dgvSimeple.Columns.Count - 1].Value = txtInvoiceNo.Text.Trim();
                        }
                    }
        }
        /// <summary>
        /// 输入行号，发送报文到信息管理后台，返回行名
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtDBKOpBnk_Leave(object sender, EventArgs e)
        {
            // An empty bank number sends no query and leaves the bank name as it is.
            if (txtDBKOpBnk.Text.Trim() != "")
            {
                //初始化
                InitTransAttribute(TCQRT06);
                TCQRT06.DegMakePackage = new TransStrategy.TransStrategyClass.DegTransMethod(MakePackageCQRT06);
                TCQRT06.DegShowRecvMsg = new TransStrategy.TransStrategyClass.DegTransMethod(ShowMessageCQRT06);
                TCQRT06.Submit();
            }
        }

        protected override void btnSubmit_Click(object sender, EventArgs e)
        {
            // The base class runs the query and fills lstRecv before the bill number list is
            // rebuilt from the new rows.
            base.btnSubmit_Click(sender, e);
            ucIDNB.Items.Clear();
            if (lstRecv.UcDataSource.Rows.Count > 0)
            {
                for (int i = 0; i < lstRecv.UcDataSource.Rows.Count; i++)
                {
                    // Item i is the IdNb of data row i, which keeps the positions equal to the
                    // grid rows that btnAddContact_Click relies on.
                    ucIDNB.Items.Add(CsDataImportObj.GetFieldByNames("IdNb", i));
                }
                btnAddContact.Enabled = true;
            }
            // Amounts from a previous list must not be paired with the new rows, so a new trial is
            // required.
            SingleAmt.Clear();
        }

        private void chkAll_CheckedChanged(object sender, EventArgs e)
        {
            // Setting CheckAll on the list checks or clears every row, which changes what
            // GetSelectedRowNum returns.
            lstRecv.CheckAll = chkAll.Checked;
        }
    }
}
