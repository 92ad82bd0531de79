/*
 * Event data that hands a transfer error's message text to handlers, readable but not changeable
 * afterwards.
 */
using System;

namespace IccCommon
{
    public class TransferErrorEventArgs : EventArgs
    {
        private string message;

        /// <summary>
        /// The message is stored as given with no check, so Message can return null or empty.
        /// </summary>
        public TransferErrorEventArgs(string message)
        {
            this.message = message;
        }

        public string Message
        {
            get { return message; }
        }
    }
}
