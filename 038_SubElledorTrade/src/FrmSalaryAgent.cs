/*
 * Runs the batch salary payment form. Init sets the transaction code, account type and template
 * name. Imported rows are then checked for remark length. SaveFile resolves the payout account and
 * writes a GB2312 fixed-width file: one header line, then one line per row. MakePackage copies the
 * debit account, payout account, totals and file name into the request XML. MakePackage reads
 * fields that Get94AcctNo sets inside SaveFile, so SaveFile must run before it. After any submit
 * attempt, btnSubmit_Click deletes the file and resets the form.
 */
using System;
using System.Data;
using System.Windows.Forms;
using OperClass;
using ZenbeNor;
using DalmeLia;
using ElbeMex;
using System.IO;
using System.Text;
using DataPool;
using pubField;

namespace SubElledorTrade
{
    /// <summary>
    /// 工资发放
    /// </summary>
    public partial class FrmSalaryAgent : SubElledorTrade.FrmExpenseInherit
    {
        public FrmSalaryAgent()
        {
            InitializeComponent();
        }

        /// <summary>
        /// TransCode and strAcctType are assigned before base.Init runs; tmpFileName is the
        /// template that buttonX2_Click copies out.
        /// </summary>
        public override void Init()
        {
            this.TransCode = "CFRT03";
            this.strAcctType = csAccountQuery.SubElledorAcctType.Expense;
            base.Init();
            tmpFileName = "模板-工资发放.xls";

        }

        /// <summary>
        /// Limits column 4 in validation and pads it in SaveFile. It also sets the width of column
        /// 2 in each file line, so changing it changes the file layout.
        /// </summary>
        const int RemarksMaxLength = 30;

        /// <summary>
        /// The base checks must pass first. Column 4 is the remark, and {0} in the message takes
        /// the offending row number.
        /// </summary>
        protected override bool ValidateImportedData(DataSet ds)
        {
            if (!base.ValidateImportedData(ds)) 
            {
                return false;
            }

            DataTable dt = ds.Tables[0];
            return this.Validator.ValidateFieldLength(dt, 4, RemarksMaxLength,
                "第{0}行，备注字段的长度超过最大限定" + RemarksMaxLength + "个字符。\r\n");
        }


        /// <summary>
        /// The base result is discarded and true is returned. Both _TULIP_BATCH_BATCHAMT and _AMT
        /// receive nTotalCount, while the batch count receives nrow.
        /// </summary>
        protected override bool MakePackage()
        {
            base.MakePackage();
            OperXmlObj.updateXmlNode(pubField.pubGlobDef._CMP_DBACCNO, strAccNo);
            OperXmlObj.updateXmlNode(pubField.pubGlobDef._CMP_DBPROV, strProv);
            OperXmlObj.updateXmlNode(pubField.pubGlobDef._CMP_DBCUR, strCur);
            OperXmlObj.updateXmlNode(pubField.pubGlobDef._CMP_CreProCode, str94Prov);
            OperXmlObj.updateXmlNode(pubField.pubGlobDef._CMP_CreAccNo, str94Acct);
            OperXmlObj.updateXmlNode(pubField.pubGlobDef._CMP_CRCUR, strCur);
            OperXmlObj.insertXmlNode(pubField.pubGlobDef._CORP_POSTSCRIPT, tbxFY.Text.Trim(), OperClass.InsertModeType.SingleNode_Modification);
            OperXmlObj.updateXmlNode(pubField.pubGlobDef._TULIP_BATCH_BATCHAMT, this.nTotalCount.ToString());
            OperXmlObj.updateXmlNode(pubField.pubGlobDef._TULIP_BATCH_BATCHCOUNT, this.nrow.ToString());
            OperXmlObj.updateXmlNode(pubField.pubGlobDef._FileFlag, "1");
            OperXmlObj.updateXmlNode(pubField.pubGlobDef._CMP_BATCHFILENAME, BatchInputFileName);
            OperXmlObj.updateXmlNode(pubField.pubGlobDef._CORP_DBACCNAME, "");
            OperXmlObj.updateXmlNode(pubField.pubGlobDef._AMT, this.nTotalCount.ToString());
            OperXmlObj.insertXmlNode(pubField.pubGlobDef._CME_INTERBUSFLAG, "1", OperClass.InsertModeType.SingleNode_Modification);
            return true;
        }

        /// <summary>
        /// 数据校验
        /// </summary>
        /// <returns></returns>
        protected override bool CheckData()
        {
            // Base validation runs first; the confirmation dialog appears only when it passes, and
            // anything but OK cancels the submit.
            bool bRet = base.CheckData();

            if (!bRet)
            {
                return false;
            }
           
            if (PubDialog.ShowDlgForm("确定要提交该批量代发工资信息？",
             pubField.pubDlgInfo.mt_Confirmation, "", 3) != DialogResult.OK)
            {
                return false;
            }

            return true;
        }


        /// <summary>
        /// An empty grid stops here with a message.
        /// </summary>
        protected override void btnSubmit_Click(object sender, EventArgs e)
        {
            if (this.listViewEx1.RowCount == 0)
            {
                PubDialog.ShowDlgForm("请先导入文件！",
                   pubField.pubDlgInfo.mt_Information, "", 0);
                return;
            }

            if (base.SubmitTrans() == true)
            {
                PubDialog.ShowDlgForm("提交交易成功！代发工资交易录入后需要当日复核，请及时复核！",
                    pubField.pubDlgInfo.mt_Information, "", 0);
            }
            // The file is deleted and the form cleared whether or not SubmitTrans succeeded.
            File.Delete(pubDataPath.DetailPath + BatchInputFileName);
            // Rows are removed from the last index down so the remaining indices stay valid.
            for (int i = this.listViewEx1.RowCount - 1; i >= 0; i--)
            {
                this.listViewEx1.Rows.RemoveAt(i);
            }
            this.TxtLogAcct.Text = "";
            lblTotal.Text = "总金额：0 ";
            lblNum.Text = "总笔数：0";
            this.tbxFY.Text = "";
        }

        private void FrmSalaryAgent_Load(object sender, EventArgs e)
        {
            this.Init();
        }
        private string str94Acct = ""; //发放帐号卡号
        private string str94Prov = ""; //发放账号省份

        protected override void SaveFile()
        {
           
            // The name has the form SalaryAbc.<CorpNo>_<OpNo>_yyyyMMddHHmmss and is later sent in
            // the package as the batch file name.
            this.BatchInputFileName = "SalaryAbc." + ClientInfo.GetFieldByName("CorpNo") + "_" + ClientInfo.GetFieldByName("OpNo") + "_"+DateTime.Now.ToString("yyyyMMddHHmmss");

            // Must run before the header is built, because str94Acct goes into it.
            Get94AcctNo();

            // The header line is: 999999, today's date twice as yyyyMMdd, D99, the payout card
            // number, the total right-aligned in 18, the count right-aligned in 6, the remark via
            // GetHZStr, then "|". Example: nTotalCount 1500 and nrow 3 give fourteen spaces plus
            // 1500, then five spaces plus 3.
            string strData = "999999"
                + System.DateTime.Now.Date.ToString("yyyyMMdd")
                + System.DateTime.Now.Date.ToString("yyyyMMdd")
                + "D99"                                             //批量类型标识
                + str94Acct                                //付款子账户一卡通卡号
                + nTotalCount.ToString().PadLeft(18)                //总金额
                + nrow.ToString().PadLeft(6) //总笔数
                + CSPubFuntionObj.GetHZStr(tbxFY.Text.Trim(), RemarksMaxLength) //备注
                + "|";
            #region  生成文件
            // Any error creating the directory is swallowed here.
            try
            {
                if (!Directory.Exists(pubField.pubDataPath.DetailPath))
                {
                    Directory.CreateDirectory(pubField.pubDataPath.DetailPath);
                }
            }
            catch
            {
            }

            // OpenOrCreate does not truncate; writing starts at offset 0 after the Seek below.
            FileStream fs = new FileStream(pubField.pubDataPath.DetailPath + BatchInputFileName, FileMode.OpenOrCreate, FileAccess.ReadWrite);
            StreamWriter sw = new StreamWriter(fs, Encoding.GetEncoding("gb2312"));
            try
            {
                fs.Seek(0, SeekOrigin.Begin);
                sw.WriteLine(strData);
                for (int i = 0; i < nrow; i++)
                {
                    // Column 1 is padded to 60 bytes as counted by Encoding.Default, not 60
                    // characters. Example: two characters taking 2 bytes each get 56 spaces. A
                    // longer name gets no padding and is not cut.
                    string name = dataobj.Tables[0].Rows[i][1].ToString();
                    int nNameByteCounts = System.Text.Encoding.Default.GetByteCount(name);
                    for (int id = 0; id < 60 - nNameByteCounts; id++)
                    {
                        name = name + " ";
                    }
                    string remark = dataobj.Tables[0].Rows[i][4].ToString();
                    int nReMarkByteCounts = System.Text.Encoding.Default.GetByteCount(remark);

                    // The remark is padded the same way to RemarksMaxLength bytes.
                    for (int id = 0; id < RemarksMaxLength - nReMarkByteCounts; id++)
                    {
                        remark = remark + " ";
                    }

                    string strAmount = dataobj.Tables[0].Rows[i][3].ToString();
                    strAmount = CSPubFuntionObj.FormatCurrencyToStrNum(strAmount);
                    // Each row line is: name (60 bytes), column 2 padded to 30 characters, the
                    // formatted amount from column 3 left-aligned in 18, then the remark.
                    string str = name + dataobj.Tables[0].Rows[i][2].ToString().PadRight(RemarksMaxLength) + strAmount.PadRight(18) + remark;
                    sw.WriteLine(str);
                }
            }
            catch (Exception ex)
            {
                // Write errors are shown in a dialog and not rethrown, so the caller continues.
                PubDialog.ShowDlgForm("生成文件失败 - " + ex.Message,
                    pubField.pubDlgInfo.mt_Information, 0);
            }
            finally
            {
                // The writer is closed before its stream so buffered text is flushed.
                sw.Close();
                fs.Close();
            }
            #endregion
        }

        private string strProv, strAccNo, strCur;

        /// <summary>
        /// Splits the selected debit account text into province, account and currency. It then
        /// finds the matching row in the substituteAcct pool entry and reads the payout card and
        /// its province from it.
        /// </summary>
        private void Get94AcctNo()
        {
            csAccountQuery dd1 = (csAccountQuery)DataPoolObj.GetDatabyKey("substituteAcct");
            string strItem = Account.Get94SubItem(cmbDbAcct.Text, csAccountQuery.dataID.prov);
            strProv = strItem;
            strAccNo = Account.Get94SubItem(cmbDbAcct.Text, csAccountQuery.dataID.Acct);
            strCur = Account.Get94SubItem(cmbDbAcct.Text, csAccountQuery.dataID.Money);


            csDataImport dd = new csDataImport();

            string sFilter;
            sFilter = "Prov = '"+strProv+"' and AccNo = '"+strAccNo+"' and Cur = '"+strCur+"'";
            int i = ((csDataImport)dd1).getIndexByFilterStr(sFilter);
            // With no match, str94Acct and str94Prov are left empty.
            str94Acct = "";
            str94Prov = "";
            if (i >= 0)
            {
                str94Acct = ((csDataImport)dd1).GetFieldByNames("94Account", i);
                str94Prov = ((csDataImport)dd1).GetFieldByNames("94AccProv", i);
            }
        }

        /// <summary>
        /// Shows the save dialog from CurrentFold. It then copies the template from the template
        /// folder beside CurrentFold over the chosen file and reports where it was saved.
        /// </summary>
        private void buttonX2_Click(object sender, EventArgs e)
        {
            this.dgSaveFile.FileName = tmpFileName;
            Directory.SetCurrentDirectory(ClientInfo.GetFieldByName("CurrentFold"));
            if (this.dgSaveFile.ShowDialog() == DialogResult.OK)
            {
                string filePath = ClientInfo.GetFieldByName("CurrentFold") + @"\..\template\" + tmpFileName;
                File.Copy(filePath, dgSaveFile.FileName, true);
                TemplateDownloadedDlg dlg = new TemplateDownloadedDlg();
                dlg.FileName = dgSaveFile.FileName;
                dlg.ShowDialog(this);
            }
            // Restores the working directory, which the save dialog can change.
            Directory.SetCurrentDirectory(ClientInfo.GetFieldByName("CurrentFold"));
        }

        private void btnSubmit2_Click(object sender, EventArgs e)
        {

        }
    }
}
