/*
 * Wraps one TransStrategyClass submission around a TransactionInfo. Each Execute creates a fresh
 * transaction, fills its connection settings from the shared client record in DataPool, and plugs
 * in callbacks that write transInfo into the request XML and map the reply back. List queries
 * choose between two edition paths by IsCmi and add an import callback that loads the returned
 * rows into trans.CsDataImportObj. Executing is raised before each submission and Executed after
 * it, even when Submit throws, both with null event data.
 */
using System;
using DalmeLia.XmlUtils;

namespace TransStrategy
{
    /// <summary>
    /// Event data carrying the TransactionInfo of a run; the parameterless constructor leaves
    /// TransInfo null.
    /// </summary>
    public class TransactionEventArgs : EventArgs
    {
        private TransactionInfo transInfo;

        public TransactionEventArgs()
        { }

        public TransactionEventArgs(TransactionInfo transInfo)
        {
            this.transInfo = transInfo;
        }

        public TransactionInfo TransInfo
        {
            get
            {
                return transInfo;
            }
        }
    }

    public class TransactionWrapper
    {
        protected TransactionInfo transInfo;
        protected TransStrategyClass trans;
        /// <summary>
        /// Set to true by ExecuteListInternal; MakePackage reads it to decide whether to record the
        /// continuation key.
        /// </summary>
        private bool queryList;
        private bool showFailedDialg = true;
        private bool hasData;

        /// <summary>
        /// Rise before calling Execute
        /// </summary>
        public event EventHandler<TransactionEventArgs> Executing;

        /// <summary>
        /// Trigger before quited Execute
        /// </summary>
        public event EventHandler<TransactionEventArgs> Executed;

        protected virtual void OnExecuting(TransactionEventArgs e)
        {
            if (Executing != null)
            {
                Executing(this, e);
            }
        }

        protected virtual void OnExecuted(TransactionEventArgs e)
        {
            if (Executed != null)
            {
                Executed(this, e);
            }
        }

        internal TransStrategyClass Transaction
        {
            get
            {
                return trans;
            }
        }
        
        /// <summary>
        /// Selects the package format, response paths and list import routine by comparing the
        /// configured product edition with a fixed string.
        /// </summary>
        private bool IsCmi
        {
            get
            {
                return MenuClass.XMLMenuClass.ProductEdition == "公网";
            }
        }

        /// <summary>
        /// Full package sent and recieved package
        /// </summary>
        public TransactionInfo TransInfo
        {
            get
            {
                return transInfo;
            }
        }

        public bool ShowFailedDialg
        {
            get
            {
                return showFailedDialg;
            }
            set
            {
                showFailedDialg = value;
            }
        }

        public virtual bool Execute(TransactionInfo transInfo)
        {
            return ExecuteInternal(transInfo, true);
        }

        public virtual bool Execute(TransactionInfo transInfo, bool showFailDialog)
        {
            return ExecuteInternal(transInfo, showFailDialog);
        }

        /// <summary>
        /// Must run after trans is created, because it writes into it. Convert.ToInt32 throws
        /// FormatException if a port or timeout field is not numeric. For the non-IsCmi edition,
        /// the response paths are pointed at the nodes that RespPrvImportData reads.
        /// </summary>
        protected void InitTransAttributes()
        {
            ZenbeNor.csDataImport client = (ZenbeNor.csDataImport)(DataPool.DataPool.Instance.GetDatabyKey("ClientInfo"));
            trans.AuthNo = client.GetFieldByName("AuthNO");
            trans.OpNo = client.GetFieldByName("OpNo");
            trans.CorpNo = client.GetFieldByName("CorpNo");
            trans.IpAddr = client.GetFieldByName("ServerIP");
            trans.IpPort = Convert.ToInt32(client.GetFieldByName("TransPorts"));
            trans.FilePort = Convert.ToInt32(client.GetFieldByName("FilePorts"));
            trans.OutTime = Convert.ToInt32(client.GetFieldByName("OutTime"));
            if (!IsCmi)
            {
                trans.RESPPRVDATA = "/ap/Cmp/RespPrvData";
                trans.RESPHEAD = "/ap/Cme/RespHead";
            }
        }

        internal bool ExecuteInternal(TransactionInfo transInfo, bool showFailDialog)
        {
            this.transInfo = transInfo;
            if (transInfo.TransCode == null)
            {
                throw new ArgumentException("TransCode为空");
            }
            // A new TransStrategyClass per call means no settings or delegates carry over from an
            // earlier run. It registers MakePackage and ShowRecvMsg, which build the request XML
            // from transInfo and copy the reply back into it.
            trans = new TransStrategyClass(transInfo.TransCode);
            trans.DegMakePackage = new TransStrategyClass.DegTransMethod(this.MakePackage);
            trans.DegShowRecvMsg = new TransStrategyClass.DegTransMethod(this.ShowRecvMsg);
            InitTransAttributes();
            trans.IsShowDialog = showFailDialog;
            OnExecuting(null);
            try
            {
                return trans.Submit();
            }
            finally
            {
                OnExecuted(null);
            }
        }

        protected bool ExecuteListInternal(TransactionInfo transInfo, bool showFailedDialg)
        {
            this.showFailedDialg = showFailedDialg;
            this.transInfo = transInfo;
            this.showFailedDialg = showFailedDialg;
            // Makes MakePackage move to the last row and record the continuation key for this and
            // every later submission by this wrapper.
            queryList = true;

            if (transInfo.TransCode == null)
            {
                throw new ArgumentException("TransCode为空");
            }
           
            if (IsCmi)
            {
                return ExecuteListCmi();
            }
            else
            {
                return ExecuteListCme();
            }
        }

        /// <summary>
        /// Requires a ContTransactionInfo because the continuation state lives there. Clearing
        /// hasData makes the first page of this run load the header. DoExecuteListCme does the
        /// submitting: a single Submit here, and a paging loop in ListTransactionWrapper.
        /// </summary>
        private bool ExecuteListCme()
        {
            ContTransactionInfo ctInfo = transInfo as ContTransactionInfo;
            if (ctInfo == null)
            {
                throw new ArgumentException("如果需要续查，transInfo必需为ContTransactionInfo类型");
            }
            hasData = false;
            trans = new TransStrategyClass(transInfo.TransCode);
            trans.DegMakePackage = new TransStrategyClass.DegTransMethod(this.MakePackage);
            trans.DegShowRecvMsg = new TransStrategyClass.DegTransMethod(this.ShowRecvMsg);
            trans.DegRespPrvImportData = new TransStrategyClass.DegTransMethod(this.RespPrvImportData);
            InitTransAttributes();
            trans.IsShowDialog = showFailedDialg;

            bool result = true;
            OnExecuting(null);
            try
            {
                result = DoExecuteListCme();
            }
            finally
            {
                OnExecuted(null);
            }
            return result;
        }


        protected virtual bool DoExecuteListCme()
        {
            return trans.Submit();
        }

        /// <summary>
        /// Unlike the other list path, this accepts any TransactionInfo and submits once, importing
        /// rows through RespPrvImportDataCmi with no header step.
        /// </summary>
        private bool ExecuteListCmi()
        {
            trans = new TransStrategyClass(transInfo.TransCode);
            trans.DegMakePackage = new TransStrategyClass.DegTransMethod(this.MakePackage);
            trans.DegShowRecvMsg = new TransStrategyClass.DegTransMethod(this.ShowRecvMsg);
            trans.DegRespPrvImportData = new TransStrategyClass.DegTransMethod(this.RespPrvImportDataCmi);
            InitTransAttributes();
            trans.IsShowDialog = showFailedDialg;

            OnExecuting(null);
            try
            {
                return trans.Submit();
            }
            finally
            {
                OnExecuted(null);
            }
        }

        private bool MakePackage()
        {
            if (!IsCmi)
            {
                trans.MakePackage();
            }
            else
            {
                trans.MakeCCPackage();
            }
            if (queryList)
            {
                ContTransactionInfo ctInfo = transInfo as ContTransactionInfo;
                if (ctInfo != null)
                {
                    // The continuation key comes from the last row loaded so far, which is the end
                    // of the previous page. Setting ContLast before ObjectToXml below puts that
                    // key into this request.
                    trans.CsDataImportObj.MoveLast();
                    if (ctInfo.EnableContFetch)
                    {
                        ctInfo.ContLast = trans.CsDataImportObj.GetFieldByName(ctInfo.ContLastField);
                    }
                }
            }

            OperationXmlUtils.ObjectToXml(trans.OperXmlObj, transInfo);

            return true;
        }

        private bool ShowRecvMsg()
        {
            // Reply fields are copied back into transInfo, so callers read results from the object
            // they passed in.
            OperationXmlUtils.MapXmlToTransactionObject(trans.OperXmlObj, transInfo);

            return true;
        }

        /// <summary>
        /// Returns true when the reply carries no data rows (empty or the error marker), so an
        /// empty page is not a failure. A missing record count or a failed header or row load
        /// returns false.
        /// </summary>
        private bool RespPrvImportData()
        {
            string s = trans.OperXmlObj.getXmlNodeText("/ap/Cmp/RespPrvData");
            if (!(String.IsNullOrEmpty(s) || s == OperClass.OperXml.ErrorText))
            {
                string RecordNum = trans.OperXmlObj.getXmlNodeText("/ap/Cme/RecordNum");
                if (String.IsNullOrEmpty(RecordNum) || RecordNum == OperClass.OperXml.ErrorText)
                {
                    return false;
                }

                // The header is loaded from the first page of each run only; hasData is reset
                // when a list run starts.
                if (!hasData)
                {
                    hasData = true;
                    string head = trans.OperXmlObj.getXmlNodeText("/ap/Cme/RespHead");
                    if (!trans.CsDataImportObj.LoadHeadStr(head))
                    {
                        PublicClass.Logger.LogError("加载列表数据头失败", trans.CsDataImportObj.sErrMessage);
                        return false;
                    }
                }

                // AddIncludeHeadStringList reports success as 0; any other value is treated as a
                // failure.
                if (0 != trans.CsDataImportObj.AddIncludeHeadStringList(s))
                {
                    PublicClass.Logger.LogError("加载列表数据失败", trans.CsDataImportObj.sErrMessage);
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Follows the same empty-data rule as RespPrvImportData, but reads rows from a different
        /// node and appends them without loading a header.
        /// </summary>
        private bool RespPrvImportDataCmi()
        {
            string sPre = trans.OperXmlObj.getXmlNodeText("/ap/Cmp/RespPrvData1");
            if (!(String.IsNullOrEmpty(sPre) || sPre == OperClass.OperXml.ErrorText))
            {
                string RecordNum = trans.OperXmlObj.getXmlNodeText("/ap/Cme/RecordNum");
                if (RecordNum == "" || RecordNum == OperClass.OperXml.ErrorText)
                {
                    return false;
                }
                trans.CsDataImportObj.AddStringList(sPre);
            }

            return true;
        }
    }
}
