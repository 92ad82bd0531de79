/*
 * Holds the exception thrown when a security channel restart fails, and the result object that
 * BeginRecvFile passes to its callback.
 */
using System;

namespace IccCommon
{
    public class SecurityChannelException : Exception
    {
        public SecurityChannelException()
            : base()
        {

        }

        public SecurityChannelException(string message)
            : base(message)
        {

        }
    }

    public class TransferCallbackResult : IAsyncResult
    {
        public TransferCallbackResult()
        {

        }

        public TransferCallbackResult(bool result)
        {
            this.result = result;
        }

        /// <summary>
        /// Set by the worker thread just before the callback runs. AsyncState returns the same
        /// bool. With AsyncWaitHandle null and IsCompleted always true, the callback is the only
        /// way to learn when the download ends.
        /// </summary>
        internal bool result = false;

        public bool Result
        {
            get { return result; }
        }


        public object AsyncState
        {
            get { return this.result; }
        }

        public System.Threading.WaitHandle AsyncWaitHandle
        {
            get { return null; }
        }

        public bool CompletedSynchronously
        {
            get { return false; }
        }

        public bool IsCompleted
        {
            get { return true; }
        }
    }
}
