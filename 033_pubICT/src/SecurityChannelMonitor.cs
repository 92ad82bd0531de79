/*
 * Counts consecutive failed bank-side exchanges and, past a limit, restarts the security channel
 * once, reporting the restart as in progress meanwhile. Request handlers check
 * IsRestartingSecurityChannel before sending and report each outcome, and a success clears the
 * count.
 */
using IccCommon;

namespace pubICT
{
    public sealed class SecurityChannelMonitor
    {        
        private SecurityChannelMonitor()
        {
        }

        public static SecurityChannelMonitor Instance
        {
            get { return inistance; }
        }

        public bool IsRestartingSecurityChannel
        {
            get
            {
                lock (syncObj)
                {
                    return isRestartingSecurityChannel;
                }
            }
        }

        public void RecordSendRecvError()
        {
            if (!EnableMonitor)
            {
                return;
            }
            if (isRestartingSecurityChannel)
            {
                return;
            }
            bool claimed = false;
            lock (syncObj)
            {
                // Checked again under the lock because another thread may have claimed the restart
                // after the unlocked check above.
                if (isRestartingSecurityChannel)
                {
                    return;
                }
                ++errorCount;
                // With MaxErrorCount at 3, three errors in a row raise the count only to 3; the
                // fourth makes it 4, which exceeds the limit, so this call claims the restart and
                // runs it outside the lock.
                if (errorCount > MaxErrorCount)
                {
                    isRestartingSecurityChannel = true;
                    claimed = true;
                    errorCount = 0;
                }
            }
            if (claimed)
            {
                try
                {
                    //重启安全通道
                    IccCommon.SecurityChannel.RestartSecurityChannel();
                }
                finally
                {
                    // Cleared in finally so that a restart which throws, with the exception going
                    // on to the caller, does not leave new requests refused.
                    isRestartingSecurityChannel = false;
                }
            }
        }

        public void RecordSendRecvSuccess()
        {
            if (!EnableMonitor || errorCount == 0 || isRestartingSecurityChannel)
            {
                return;
            }
            lock (syncObj)
            {
                errorCount = 0;
            }
        }

        private const bool EnableMonitor = true;
        private const int MaxErrorCount = 3;
        private static SecurityChannelMonitor inistance = new SecurityChannelMonitor();

        private int errorCount;
        private bool isRestartingSecurityChannel;
        private volatile object syncObj = new object();
    }
}
