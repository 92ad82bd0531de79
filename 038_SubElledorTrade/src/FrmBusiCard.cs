/*
 * Submits a batch of business-card reimbursement rows as one transaction, built on the shared
 * expense form base. Init sets this form's transaction code and account type and then runs the
 * base setup. SaveFile writes the imported rows to a GB2312 fixed-width detail file and, through
 * Get94AcctNo, fills the debit and collection account fields. MakePackage copies those fields, the
 * postscript and the totals into the request XML. btnSubmit_Click refuses an empty list, submits,
 * then deletes the detail file and resets the list and totals whatever the result.
 */
using System;
using System.IO;
using System.Windows.Forms;
using TransStrategy;
using ZenbeNor;
using pubField;
using DevComponents.DotNetBar;

namespace SubElledorTrade
{
    public partial class FrmBusiCard : FrmExpenseInherit
    {
        /// <summary>
        /// Parts of the debit account, plus the matching collection account and its province.
        /// Get94AcctNo sets all five and MakePackage reads them; the two 94 fields start empty, so
        /// a package built before any lookup carries empty strings.
        /// </summary>
        private string strProv, strAccNo, strCur;
        private string str94Acct = "";
        private string str94Prov = "";
        public FrmBusiCard()
        {
            InitializeComponent();
        }

        public override void Init()
        {
            // Assigned before base.Init, so anything the base setup reads from these fields
            // already holds this form's values.
            TransCode = "CFRT40";
            strAcctType = csAccountQuery.SubElledorAcctType.BussinessCard;
            base.Init();
            // SaveFile assigns a new timestamped name; MakePackage and btnSubmit_Click use
            // whichever name was assigned last.
            BatchInputFileName = "BusiCard." + ClientInfo.GetFieldByName("CorpNo") + "_" + ClientInfo.GetFieldByName("OpNo") + DateTime.Now.Date.ToString("yyyyMMddhhmmss");
            tmpFileName = "模板-公务卡报销.xls";
        }

        protected override bool MakePackage()
        {
            // The base builds the request first, and the updates below overwrite its debit,
            // credit, totals and file fields. The credit currency reuses the debit currency,
            // nTotalCount goes into both the batch amount and _AMT, and nrow is the row count.
            base.MakePackage();
            OperXmlObj.updateXmlNode(pubGlobDef._CMP_DBACCNO, strAccNo);
            OperXmlObj.updateXmlNode(pubGlobDef._CMP_DBPROV, strProv);
            OperXmlObj.updateXmlNode(pubGlobDef._CMP_DBCUR, strCur);
            OperXmlObj.updateXmlNode(pubGlobDef._CMP_CreProCode, str94Prov);
            OperXmlObj.updateXmlNode(pubGlobDef._CMP_CreAccNo, str94Acct);
            OperXmlObj.updateXmlNode(pubGlobDef._CMP_CRCUR, strCur);
            // Same trimmed postscript text that SaveFile puts in the file header.
            OperXmlObj.insertXmlNode(pubGlobDef._CORP_POSTSCRIPT, tbxFY.Text.Trim(),OperClass.InsertModeType.EnableDouble);
            OperXmlObj.updateXmlNode(pubGlobDef._TULIP_BATCH_BATCHAMT, nTotalCount.ToString());
            OperXmlObj.updateXmlNode(pubGlobDef._TULIP_BATCH_BATCHCOUNT, nrow.ToString());
            OperXmlObj.updateXmlNode(pubGlobDef._FileFlag, "1");
            OperXmlObj.updateXmlNode(pubGlobDef._CMP_BATCHFILENAME, BatchInputFileName);
            OperXmlObj.updateXmlNode(pubGlobDef._CORP_DBACCNAME, "");
            OperXmlObj.updateXmlNode(pubGlobDef._AMT, nTotalCount.ToString());
            OperXmlObj.insertXmlNode(pubGlobDef._CME_INTERBUSFLAG,"3", OperClass.InsertModeType.EnableDouble);
            return true;
        }

        protected override bool CheckData()
        {
            // The confirmation dialog appears only when the base checks pass, and only OK lets the
            // submission continue.
            bool retValue = base.CheckData();
            if (!retValue)
            {
                return false;
            }

            //提交二次确认
            retValue = PubDialog.ShowDlgForm("确定要提交该批量公务卡报销信息？", pubDlgInfo.mt_Confirmation, "", 3) == System.Windows.Forms.DialogResult.OK;

            if (!retValue)
            {
                return false;
            }
            return true;
        }

        protected override void btnSubmit_Click(object sender, EventArgs e)
        {
            if (listViewEx1.RowCount == 0)
            {
                PubDialog.ShowDlgForm("请先导入文件！", pubDlgInfo.mt_Information, "", 0);
                return;
            }
            //提交交易
            bool bl = this.SubmitTrans();
            if (bl == true)
            {
                PubDialog.ShowDlgForm("提交交易成功！", pubDlgInfo.mt_Information, "", 0); 
            }

            // Runs whatever SubmitTrans returned. Rows are removed from the last one backwards, so
            // the indexes still to be removed stay valid.
            File.Delete(pubDataPath.DetailPath + BatchInputFileName);
            //清空listView1
            for (int i = this.listViewEx1.RowCount - 1; i >= 0; i--)
            {
                this.listViewEx1.Rows.RemoveAt(i);
            }
            TxtLogAcct.Text = "";
            lblTotal.Text = "总金额：0 ";
            lblNum.Text = "总笔数：0";
        }

        private void FrmSalaryAgent_Load(object sender, EventArgs e)
        {
            Init();
        }

        #region SaveFile()
        /// <summary>
        /// 生成批量明细文件
        /// </summary>  
        protected override void SaveFile()
        {
            BatchInputFileName = "SalarySolmeren." + ClientInfo.GetFieldByName("CorpNo") + "_" + ClientInfo.GetFieldByName("OpNo") + DateTime.Now.ToString("yyyyMMddHHmmss");
            // Get94AcctNo fills strProv, strAccNo, strCur and the two 94 fields, which MakePackage
            // later writes into the request. If no collection account matches, the 94 fields are
            // left empty.
            Get94AcctNo();
            // The header holds a fixed prefix, today's date twice, a fixed code and the collection
            // account, which is empty when there is no match. Then come the total right-aligned in
            // 18 characters, the row count right-aligned in 6, and the postscript through GetHZStr
            // with width 30, ending in a pipe. Example: a total of 1500 and 3 rows give 14 spaces
            // then 1500, then 5 spaces then 3.
            string strHead = "999999" + DateTime.Now.Date.ToString("yyyyMMdd") + DateTime.Now.Date.ToString("yyyyMMdd") + "D99" + str94Acct + nTotalCount.ToString().PadLeft(18) + nrow.ToString().PadLeft(6) + CSPubFuntionObj.GetHZStr(tbxFY.Text.Trim(), 30) + "|";
            try
            {
                // Directory errors are swallowed; if the folder still cannot be used, opening the
                // FileStream below throws instead.
                bool retVal = System.IO.Directory.Exists(pubDataPath.DetailPath);
                if (!retVal)
                {
                    System.IO.Directory.CreateDirectory(pubDataPath.DetailPath);
                }
            }
            catch { }
            FileStream fs = new FileStream(pubDataPath.DetailPath + BatchInputFileName, FileMode.OpenOrCreate, FileAccess.ReadWrite);
            StreamWriter writer = new StreamWriter(fs, System.Text.Encoding.GetEncoding("gb2312"));

            int nByteLen = 0;
            int nTemp = 0;
            try
            {
                // The header, then the rows, from the start of the file.
                fs.Seek(0, SeekOrigin.Begin);
                writer.WriteLine(strHead);
                //写入信息列表
                for (int i = 0; i < nrow; i++)
                {
                    // A detail line is column 1 padded to 60 bytes, column 2 padded to 30
                    // characters, the formatted amount from column 3 padded to 18, and column 4
                    // padded to 30 bytes. If Encoding.Default counts two bytes per Chinese
                    // character, a 4-character name counts as 8 and gets 52 spaces. Values at or
                    // over their width get no padding and are not cut.
                    string strHZ = dataobj.Tables[0].Rows[i][1].ToString();
                    nByteLen = System.Text.Encoding.Default.GetByteCount(strHZ);
                    for (int j = 0; j < 60 - nByteLen; j++)
                    {
                        strHZ += " ";
                    }
                    string strbank = dataobj.Tables[0].Rows[i][4].ToString();
                    nTemp = System.Text.Encoding.Default.GetByteCount(strbank);
                    for (int j = 0; j < 30 - nTemp; j++)
                    {
                        strbank += " ";
                    }
                    string strTotal = dataobj.Tables[0].Rows[i][3].ToString();
                    strTotal = CSPubFuntionObj.FormatCurrencyToStrNum(strTotal);
                    string strDetail = strHZ + dataobj.Tables[0].Rows[i][2].ToString().PadRight(30) + strTotal.PadRight(18) + strbank;
                    writer.WriteLine(strDetail);
                }
            }
            catch (Exception ex)
            {
                // The error is only shown, not rethrown, so the caller carries on after a failed
                // write.
                PubDialog.ShowDlgForm("生成文件失败 - " + ex.Message, pubDlgInfo.mt_Information, 0);
            }
            finally
            {
                //关闭资源
                writer.Close();
                fs.Close();
            }
        }

        /// <summary>
        /// 获取94代扣账号
        /// </summary>
        private void Get94AcctNo()
        {
            // Splits the selected account text into province, account and currency. It then looks
            // in the data-pool table "substituteAcct" for a row matching all three.
            csAccountQuery SubElledorAcct = (csAccountQuery)DataPoolObj.GetDatabyKey("substituteAcct");
            strProv = Account.Get94SubItem(cmbDbAcct.Text, csAccountQuery.dataID.prov);
            strAccNo = Account.Get94SubItem(cmbDbAcct.Text, csAccountQuery.dataID.Acct);
            strCur = Account.Get94SubItem(cmbDbAcct.Text, csAccountQuery.dataID.Money);

            csDataImport Imp = new csDataImport();
            string strFilter;
            int nIndex;
            strFilter = "Prov = '" + strProv + "' and AccNo = '" + strAccNo + "' and Cur = '" + strCur + "'";
            nIndex = SubElledorAcct.getIndexByFilterStr(strFilter);
            // Cleared before the lookup so that a match from an earlier call does not carry over
            // when this call finds none.
            str94Acct = "";
            str94Prov = "";
            if (nIndex >= 0)
            {
                str94Acct = SubElledorAcct.GetFieldByNames("94Account",nIndex);
                str94Prov = SubElledorAcct.GetFieldByNames("94AccProv", nIndex);
                return;
            }
        }
        #endregion

        /// <summary>
        /// Wired to the form's Load event, so Init runs when the form loads.
        /// </summary>
        private void FrmBusiCard_Load(object sender, EventArgs e)
        {
            Init();
        }
    }
}
