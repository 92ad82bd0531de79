/*
 * Lists abnormal transactions for a date range, then queries the state of one chosen row. The list
 * query (CQLT06) sends the start and end dates and binds its reply, held in DataImportDefault,
 * into lstRecv. The state query (CQRT04) reads amount, provider code, account, currency and serial
 * number from the selected lstRecv row of that same DataImportDefault, and binds its own reply,
 * held in ErrDetail, into showDetailError. The state query swaps in its own package and display
 * delegates and points CsDataImportObj at ErrDetail, so a list query has to run first to fill the
 * rows it reads.
 */
using System;
using System.Windows.Forms;

namespace SerialQuery
{
    public partial class FrmQryErrTrans : ElbeMex.FrmQryDateInherit
    {
        /// <summary>
        /// Row index that MakeQryErrDetailPackage uses to pick a serial number from
        /// DataImportDefault.
        /// </summary>
        private int index;
        #region 成员变量
        /// <summary>
        /// Holds the CQRT04 reply; replaced by a fresh instance on each state query.
        /// </summary>
        private ZenbeNor.csDataImport ErrDetail = new ZenbeNor.csDataImport();
        #endregion

        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmQryErrTrans()
        {
            InitializeComponent();  
        }
        #endregion

        #region 交易重载
        public override void Init()
        {
            base.Init();
            TransCode = "CQLT06";
            // The grids are given their own codes, so showDetailError lays out CQRT04 columns
            // while lstRecv lays out CQLT06 ones.
            lstRecv.TransCode = "CQLT06";
            showDetailError.TransCode = "CQRT04";
        }
        /// <summary>
        /// 拼装查询流水统计信息报文
        /// </summary>
        /// <returns></returns>
        protected override bool MakePackage()
        {

            // The base package comes first; the transaction code node is then overwritten and the
            // two date nodes are added to it.
            base.MakePackage();
            //交易码
            OperXmlObj.updateXmlNode(pubField.pubGlobDef._CCTRANSCODE, "CQLT06");      
            //开始时间
            OperXmlObj.insertXmlNode(pubField.pubGlobDef._CORP_STARTDATE, 
                txtStartDate.Value.ToString("yyyyMMdd"), 
                OperClass.InsertModeType.EnableDouble);
            //截止时间
            OperXmlObj.insertXmlNode(pubField.pubGlobDef._CORP_ENDDATE, 
                txtEndDate.Value.ToString("yyyyMMdd"), 
                OperClass.InsertModeType.EnableDouble); 




            return true;

        }


        /// <summary>
        /// 显示查询交易流水统计信息返回报文信息
        /// </summary>
        /// <returns></returns>
        protected override bool ShowRecvMsg()
        {
            // After btnSubmit_Click this is DataImportDefault, the same rows MakePackageCQRT04
            // later reads by index.
            lstRecv.UcDataSource = CsDataImportObj.dtIccData;
            lstRecv.BindDatatoGrid("CQLT06");

            return true;
        }

        /// <summary>
        /// 查询按钮单击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void btnSubmit_Click(object sender, EventArgs e)
        {
            // A new object drops rows from any earlier list query, and CsDataImportObj is aimed at
            // it so the list reply and DataImportDefault stay the same object.
            DataImportDefault = new ZenbeNor.csDataImport();

            CsDataImportObj = DataImportDefault;
            // A state query before switched the code to CQRT04, whose columns would read this reply.
            TransCode = "CQLT06";
            //清空网格
            lstRecv.ClearRows();

            SubmitTrans();
        }
        #endregion

        #region 私有方法
        /// <summary>
        /// 拼装查询错误交易详细信息报文
        /// </summary>
        /// <returns></returns>
        private bool MakeQryErrDetailPackage()
        {

            // Builds a CQRT04 package carrying only the serial number from row index of the list
            // reply.
            base.MakePackage();
            //交易码
            OperXmlObj.updateXmlNode(pubField.pubGlobDef._CCTRANSCODE, "CQRT04");

            OperXmlObj.insertXmlNode(pubField.pubGlobDef._CMP_CMESEQNO,
                DataImportDefault.GetFieldByNames("交易流水号", index),
                OperClass.InsertModeType.EnableDouble);
            
            return true;
        }


        /// <summary>
        /// 提交查询异常交易详细信息交易
        /// </summary>
        /// <returns></returns>
        private bool SubmitQryErrDetail()
        {
            string cRespPrvData;     //退回信息
            if (!MakeQryErrDetailPackage())
            {
                return false;
            }           

            //发送接收
            if (!SendRecv())
            {
                return false;
            }

            // The reply's private data node is read after a successful send and receive.
            cRespPrvData = OperXmlObj.getXmlNodeText(pubField.pubGlobDef._CMP_RESPPRVDATA);

            return true;
        }
            
       

        private void btnDetailError_Click(object sender, EventArgs e)
        {
            QryErrorTranState();
        }
        /// <summary>
        /// 查询异常交易状态
        /// </summary>
        private void QryErrorTranState()
        {
            // The list query (btnSubmit_Click) sets the code back to CQLT06.
            TransCode = "CQRT04";
            // Points the form's package-building and display steps at the CQRT04 methods for this
            // submission.
            DegMakePackage = new DegMethod(MakePackageCQRT04);
            DegShowRecvMsg = new DegMethod(ShowRecvMsgCQRT04);
            ErrDetail = new ZenbeNor.csDataImport();
            // The detail reply goes into ErrDetail, not DataImportDefault, so the list rows that
            // MakePackageCQRT04 reads are not overwritten.
            CsDataImportObj = ErrDetail;
            showDetailError.ClearRows();
            Submit();
        }


        private bool ShowRecvMsgCQRT04()
        {
            // With no records a notice is shown, but the empty table is still bound, which clears
            // the old detail rows.
            if (ErrDetail.iRecordCounts == 0)
            {
                PubDialog.ShowDlgForm("查询没有数据!", pubField.pubDlgInfo.mt_Information, 0);               
            }

            showDetailError.UcDataSource = ErrDetail.dtIccData;
            showDetailError.BindDatatoGrid("CQRT04");
            return true;
        }
        /// <summary>
        /// 异常交易查询状态
        /// </summary> 
        /// <returns></returns>
        private bool MakePackageCQRT04()
        {
            int rqIndex = lstRecv.SelectedIndex;
            // SelectedIndex is -1 when no row is chosen; returning false means no package is
            // built.
            if (rqIndex < 0)
            {
                PubDialog.ShowDlgForm("请选择异常交易!", pubField.pubDlgInfo.mt_Information, 0);
                return false;
            }
             
            
            // All values come from the list reply at the selected row and are read before
            // base.MakePackage builds the new package.
            string strAmt = DataImportDefault.GetFieldByNames("Amt", rqIndex);
            string strAgtNo = DataImportDefault.GetFieldByNames("DbProCode", rqIndex);
            string strBalAccNo = DataImportDefault.GetFieldByNames("DbAccNo", rqIndex);
            string strCur = DataImportDefault.GetFieldByNames("DbCur", rqIndex);
            string strCmesSeqNo = DataImportDefault.GetFieldByNames("SerialNo", rqIndex);

            base.MakePackage();
            //交易码
            OperXmlObj.updateXmlNode(pubField.pubGlobDef._CCTRANSCODE, "CQRT04");
            //金额
            OperXmlObj.insertXmlNode(pubField.pubGlobDef._AMT,
                 strAmt, OperClass.InsertModeType.EnableDouble);
            //代理机构号
            OperXmlObj.insertXmlNode(pubField.pubGlobDef._CMP_DBPROV,
                 strAgtNo, OperClass.InsertModeType.EnableDouble);
            //帐户号
            OperXmlObj.insertXmlNode(pubField.pubGlobDef._CMP_DBACCNO,
                 strBalAccNo, OperClass.InsertModeType.EnableDouble);
            //币种
            OperXmlObj.insertXmlNode(pubField.pubGlobDef._CMP_DBCUR,
                 strCur, OperClass.InsertModeType.EnableDouble);
            //流水号
            OperXmlObj.insertXmlNode(pubField.pubGlobDef._CMP_CMESEQNO,
                 strCmesSeqNo, OperClass.InsertModeType.EnableDouble);
      
            return true;
        
            
        }

        #endregion

        private void FrmQryErrTrans_Load(object sender, EventArgs e)
        {
            // Init sets the transaction codes on the form and both grids when the form loads.
            Init();
        }
    }
}
