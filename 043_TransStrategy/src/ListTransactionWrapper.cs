/*
 * Extends the transaction wrapper so that a list query can fetch page after page. It reuses the
 * base list setup and replaces the single submit with a loop that raises SetContFetchInfo between
 * pages.
 */
using System;
using DalmeLia.XmlUtils;

namespace TransStrategy
{
    public class ListTransactionWrapper : TransactionWrapper
    {
        public event EventHandler<TransactionEventArgs> SetContFetchInfo;

        protected virtual void OnSetContFetchInfo(TransactionEventArgs e)
        {
            SetContFetchInfo(this, e);
        }

        public System.Data.DataTable ResponseData
        {
            get
            {
                return trans.CsDataImportObj.dtIccData;
            }
        }

        public override bool Execute(TransactionInfo transInfo)
        {
            return ExecuteListInternal(transInfo, true);
        }

        public override bool Execute(TransactionInfo transInfo, bool showFailDialog)
        {
            return ExecuteListInternal(transInfo, showFailDialog);
        }

        /// <summary>
        /// Submits repeatedly while ctInfo has continuation enabled and reports HasNext. A failed
        /// Submit stops the loop at once and its false is returned; otherwise the last page's
        /// result is returned. ctInfo is non-null here because ExecuteListCme rejects other types
        /// first.
        /// </summary>
        protected override bool DoExecuteListCme()
        {
            bool transResult = false;
            ContTransactionInfo ctInfo = transInfo as ContTransactionInfo;
            bool finish = true;
            do
            {
                transResult = trans.Submit();
                if (!transResult) 
                {
                    finish = false;
                    break; 
                }

                if (ctInfo.EnableContFetch && ctInfo.HasNext)
                {
                    // Subscribers receive the same transInfo, so they can adjust it before the
                    // next Submit builds its request.
                    OnSetContFetchInfo(new TransactionEventArgs(transInfo));
                }
                else
                {
                    finish = false;
                    break;
                }
            } while (finish);
            return transResult;
        }
    }
}
