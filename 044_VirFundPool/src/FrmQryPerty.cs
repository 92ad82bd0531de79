/*
 * Runs a two-step query. First it fetches the sub-accounts under the pool account chosen in
 * cmbDbAcct (transaction CQLT16) into QryData and lists them in lsAcct. Then it sends one CQRA12
 * request per ticked row and gathers the replies in QryDetailData, which lsAcctDetail shows and
 * the export button saves. Each button handler switches TransCode, and the import overrides branch
 * on it, so one form serves both queries. The row numbers ticked in lsAcct index straight into
 * QryData, so the second step depends on the first.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using ZenbeNor;
using ElbeMex;
using PubControl;
using pubField;
using System.IO;

namespace VirFundPool
{
    /// <summary>
    /// 查询账户属性 界面
    /// </summary>
    public partial class FrmQryPerty : FrmQryInherit
    {
        public FrmQryPerty()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Rows returned by the sub-account query. btnSubmit_Click reads account number, province,
        /// currency, sequence and name from it by the row numbers ticked in lsAcct.
        /// </summary>
        protected csDataImport QryData = null;
        /// <summary>
        /// Collected property replies. It stays null until the property query runs once, which is
        /// why the export handler checks for null.
        /// </summary>
        private csDataImport QryDetailData = null;

        public override void Init()
        {
            TransCode = interFaceDef.CQRA12;
            cmbDbAcct.CurType = ICCCurDef.RMB;
            cmbDbAcct.AcctType = "";
            lsAcct.TransCode = interFaceDef.CQLT16;
            lsAcctDetail.TransCode = interFaceDef.CQRA12;
            base.Init();
            this.IsShowDialog = false;
        }

        private void FrmQryPerty_Load(object sender, EventArgs e)
        {
            Init();
        }
        //控制查询资金池账户按钮
        private void btnQryAcct_Click(object sender, EventArgs e)
        {
            // Switches the form to the sub-account transaction and gives it a fresh result set, so
            // an earlier list is not mixed in. The delegates send the form's check, package and
            // display steps to the methods below before Submit is called.
            this.TransCode = interFaceDef.CQLT16;
            this.QryData = new csDataImport();
            this.CsDataImportObj = this.QryData;
            this.DegCheckData = new DegMethod(CheckQryData);
            this.DegMakePackage = new DegMethod(MakeQryPackage);
            this.DegShowRecvMsg = new DegMethod(ShowQryMessage);
            this.Submit();
        } 
        /// <summary>
        /// 查询前的数据检查
        /// </summary>
        private bool CheckQryData()
        {
            // An empty account text stops the query here and shows a balloon on the combo.
            if (cmbDbAcct.Text == "")
            {
                balloon("提示", "请选择账号", cmbDbAcct);
                return false;
            }
            return true;
        }

        /// <summary>
        /// 制作请求报文
        /// </summary>
        private bool MakeQryPackage()
        {
            //更新上报文报文
            base.MakePackage();
            //公共信息
            this.OperXmlObj.updateXmlNode(pubGlobDef._CCTRANSCODE, interFaceDef.CQLT16);          //交易码
            // Account number, currency and province code are all cut out of the one combo text by
            // GetSubItem.
            string sTemp = cmbDbAcct.Text;
            this.OperXmlObj.updateXmlNode(pubGlobDef._CMP_DBACCNO, Account.GetSubItem(sTemp, csAccountQuery.dataID.Acct)); //账号
            this.OperXmlObj.updateXmlNode(pubGlobDef._CMP_DBCUR, Account.GetSubItem(sTemp, csAccountQuery.dataID.Money));      //币种
            this.OperXmlObj.updateXmlNode(pubGlobDef._CMP_DBPROV, Account.GetSubItem(sTemp, csAccountQuery.dataID.prov));    //省行代码
            return true;
        }

        /// <summary>
        /// 显示信息
        /// </summary>
        private bool ShowQryMessage()
        {
            // Binding the grid to QryData's table keeps grid row numbers aligned with QryData
            // rows, which btnSubmit_Click relies on.
            this.lsAcct.UcDataSource = this.QryData.dtIccData;
            this.lsAcct.BindDatatoGrid(interFaceDef.CQLT16);
            return true;
        }
        /// <summary>
        /// Counts rows handled in the current property run. While it is 0, the import overrides
        /// load the CQRA12 column header first, so the header is loaded only for the first selected
        /// row.
        /// </summary>
        private int isOne = 0;//判断记录是否是查询的第一笔标志
        /// <summary>
        /// 重载 查询按钮 查询多条数据
        /// </summary>
        protected override void btnSubmit_Click(object sender, EventArgs e)
        {
            // Each click starts a new result set and resets the counter, so results of an earlier
            // run are dropped.
            TransCode = interFaceDef.CQRA12;
            isOne = 0;
            QryDetailData = new csDataImport();
            CsDataImportObj = QryDetailData;
            // With nothing selected the loop never runs and the detail grid keeps showing its old
            // rows.
            List<int> selectLst = lsAcct.GetSelectedRowNum();
            foreach (int i in selectLst)
            {
                // The package is rebuilt from the base template for every row, then that row's
                // account fields overwrite the debit account nodes.
                base.MakePackage();
                this.OperXmlObj.updateXmlNode(pubGlobDef._CCTRANSCODE, interFaceDef.CQRA12);          //交易码
                this.OperXmlObj.updateXmlNode(pubGlobDef._CMP_DBACCNO, QryData.GetFieldByNames("AccNo", i)); //账号
                this.OperXmlObj.updateXmlNode(pubGlobDef._CMP_DBPROV, QryData.GetFieldByNames("Prov", i)); //省行代码
                this.OperXmlObj.updateXmlNode(pubGlobDef._CMP_DBCUR, QryData.GetFieldByNames("Cur", i));      //币种
                this.OperXmlObj.updateXmlNode(pubGlobDef._CORP_ACTSEQ, QryData.GetFieldByNames("SubCode", i));      //账户序号

                // When a request fails, a row holding only the account identifiers is added, with
                // the header loaded first if the set is still empty, so each selected account
                // still appears.
                bool bResult = SubmitTrans();
                if (!bResult)
                {
                    if (QryDetailData.iRecordCounts <= 0)
                    {
                        QryDetailData.loadHeadByInterFace(interFaceDef.CQRA12);
                    }
                    QryDetailData.Insert();
                    QryDetailData.SetFieldByName("DbAccNo", QryData.GetFieldByNames("AccNo", i));
                    QryDetailData.SetFieldByName("DbProv", QryData.GetFieldByNames("Prov", i));
                    QryDetailData.SetFieldByName("DbCur", QryData.GetFieldByNames("Cur", i));
                    QryDetailData.SetFieldByName("DbAccName", QryData.GetFieldByNames("AccName", i));
                }
                // The response info goes into the last row, whether a reply or the failure branch
                // added it. For example, after the first reply adds one row, iRecordCounts is 1
                // and index 0 is written.
                QryDetailData.SetFieldByNames("RespCode",OperXmlObj.getXmlNodeText(pubGlobDef._RESPINFO), QryDetailData.iRecordCounts - 1);

                isOne++;
                // The grid is rebound after every row, so results show as they arrive.
                this.lsAcctDetail.UcDataSource = this.QryDetailData.dtIccData;
                this.lsAcctDetail.BindDatatoGrid(interFaceDef.CQRA12);
            }
        }

        /// <summary>
        /// Requires at least one ticked sub-account, then the same account check as the first step.
        /// </summary>
        protected override bool CheckData()
        {
            if (lsAcct.GetSelectedRowNum().Count <= 0)
            {
                PubDialog.ShowDlgForm("请选择一条下级子账户", pubDlgInfo.mt_Information, 0);
                return false;
            }
            return CheckQryData();
        }
        //制作报文//************
        protected override bool MakePackage()
        {
            // Building is left to the handlers above, which call base.MakePackage themselves.
            return true;
        }
        protected override bool RespPrvImportData()
        {
            // The sub-account query keeps the base handling; only property replies take the path
            // below.
            if (TransCode == interFaceDef.CQLT16)
            {
                return base.RespPrvImportData();
            }

            if (isOne == 0)
            {
                CsDataImportObj.loadHeadByInterFace(interFaceDef.CQRA12);
            }
            // The reply's data string is appended as rows to the set CsDataImportObj points to,
            // which during the property run is QryDetailData.
            CsDataImportObj.AddStringList(OperXmlObj.getXmlNodeText(pubGlobDef._CMP_RESPPRVDATA));
            return true;
        }
        /// <summary>
        /// 下载文件后的写库
        /// </summary>
        protected override bool ImportToData()
        {
            if (TransCode == interFaceDef.CQLT16)
            {
                return base.ImportToData();
            }

            if (isOne == 0)
            {
                CsDataImportObj.loadHeadByInterFace(interFaceDef.CQRA12);
            }
            // The named batch file is read from the detail path in the system default encoding and
            // appended the same way.
            String sPacket = File.ReadAllText(pubDataPath.DetailPath + OperXmlObj.getXmlNodeText(pubGlobDef._CMP_BATCHFILENAME), Encoding.Default);
            CsDataImportObj.AddStringList(sPacket);

            return true;
        }
        /// <summary>
        /// 显示返回报文//************
        /// </summary>
        protected override bool ShowRecvMsg()
        {
            // Display happens inside btnSubmit_Click, so nothing is done here.
            return true;
        }

        private void chkAll_CheckedChanged(object sender, EventArgs e)
        {
            lsAcct.CheckAll = chkAll.Checked;
        }

        private void buttonX_Export_Click(object sender, EventArgs e)
        {
            // Export is skipped until a property query has created QryDetailData.
            if (QryDetailData != null)
                this.ExportTable(QryDetailData.dtIccData, interFaceDef.CQRA12);
        }
    }
}
