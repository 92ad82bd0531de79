/*
 * Downloads one file from a server through an FSocket, retrying failed transfers and restarting
 * the security channel between rounds of retries. Address, port and timeout are stored by Init or
 * by the six-argument RecvFile, and the shorter RecvFile overloads and BeginRecvFile reuse them.
 * Each public call stores its file names in instance fields, makes a new FSocket and runs GetFile,
 * which calls TryGetFile. BeginRecvFile does this on a new thread and hands the outcome to the
 * caller's callback. Progress and failures are reported as messages through the TransferErrror
 * event.
 */
using System;
using System.Threading;
using DalmeLia;
using ZenroNor;

namespace IccCommon
{
    public class FileClientEx
    {
        // 传输错误事件
        public event EventHandler<TransferErrorEventArgs> TransferErrror;

        /// <summary>
        /// Raises TransferErrror with the given text, and drops the message when there is no
        /// subscriber. GetFile and TryGetFile call it for each failed attempt, each channel restart
        /// and the final failure.
        /// </summary>
        protected virtual void OnTransferError(string message)
        {
            if (TransferErrror != null)
            {
                TransferErrorEventArgs e = new TransferErrorEventArgs(message);
                TransferErrror(this, e);
            }
        }

        /// <summary>
        /// Used twice: as the number of GetFile rounds and as the number of attempts inside each
        /// TryGetFile round. A download therefore makes at most 3 × 3 = 9 calls to the socket.
        /// </summary>
        private const int MaxRetryTimes = 3;
        private const int MaxFailureTimesBeforeRestartSecurityChannel = 3;

        /// <summary>
        /// 初始化文件交换客户端
        /// </summary>
        /// <param name="sRemoteIpAddr"></param>
        /// <param name="iRemotePort"></param>
        /// <param name="timeoutSeconds"></param>
        public void Init(string sRemoteIpAddr, int iRemotePort, int timeoutSeconds)
        {
            // Nothing connects here; the values are only stored for later downloads. A timeout of
            // 0 or less becomes 30, so Init(addr, port, 0) stores 30.
            this.sRemoteIpAddress = sRemoteIpAddr;
            this.iRemotePort = iRemotePort;
            this.timeout = timeoutSeconds;
            if (timeout <= 0)
                timeout = 30;
        }


        /// <summary>
        /// 从服务器上下载文件
        /// </summary>
        /// <param name="remoteFileName">服务器上被复制的文件路径</param>
        /// <param name="localFileName">本地存放文件路径</param>
        /// <param name="sRemoteIpAddress">服务器地址</param>
        /// <param name="iRemotePort">服务器端口</param>
        /// <param name="timoutSeconds">超时时间</param>
        /// <param name="offset">文件偏移量</param>
        /// <returns></returns>
        /// <exception cref="SecurityChannelException"></exception>
        public bool RecvFile(string remoteFileName, string localFileName, string sRemoteIpAddress, int iRemotePort, int timoutSeconds, int offset)
        {
            this.remoteFileName = remoteFileName;
            this.localFileName = localFileName;

            // Overwrites the stored address, port and timeout, so later calls to the shorter
            // overloads and to BeginRecvFile use these values.
            this.sRemoteIpAddress = sRemoteIpAddress;
            this.iRemotePort = iRemotePort;
            this.timeout = timoutSeconds;

            this.offset = offset;

            if (timeout <= 0)
                timeout = 30;
            this.zenroNor = new ZenroNor.FSocket();

            return GetFile();
        }

        /// <summary>
        /// 从服务器上下载文件
        /// </summary>
        /// <param name="remoteFileName">服务器上被复制的文件路径</param>
        /// <param name="localFileName">本地存放文件路径</param>
        /// <returns></returns>
        /// <exception cref="SecurityChannelException"></exception>
        public bool RecvFile(string remoteFileName, string localFileName)
        {
            return RecvFile(remoteFileName, localFileName, 0);
        }

        /// <summary>
        /// 包含偏移量的下载文件
        /// </summary>
        /// <param name="remoteFileName">服务器上被复制的文件路径</param>
        /// <param name="localFileName">本地存放文件路径</param>
        /// <param name="offset">文件偏移量</param>
        /// <returns></returns>
        public bool RecvFile(string remoteFileName, string localFileName, int offset)
        {
            // Relies on Init or an earlier six-argument call for address, port and timeout.
            // Without one they stay null and 0 and are passed to the socket as such.
            this.remoteFileName = remoteFileName;
            this.localFileName = localFileName;
            this.offset = offset;

            this.zenroNor = new FSocket();
            return GetFile();
        }

        /// <summary>
        /// 异步调用，从服务器上下载文件
        /// </summary>
        /// <param name="remoteFileName">服务器上被复制的文件路径</param>
        /// <param name="localFileName">本地存放文件路径</param>
        /// <param name="callback">异步调用完成后调用的回调函数</param>
        /// <param name="callbackResult">异步调用传回的结果</param>
        public void BeginRecvFile(string remoteFileName, string localFileName, AsyncCallback callback, TransferCallbackResult callbackResult)
        {
            // The file names and callback are stored before the checks, so a thrown
            // ArgumentException still leaves them replaced. The offset is not set here; the
            // download uses the one stored by an earlier call, or 0 if there was none.
            this.remoteFileName = remoteFileName;
            this.localFileName = localFileName;
            this.callbackResult = callbackResult;
            this.callback = callback;
            if (string.IsNullOrEmpty(sRemoteIpAddress))
            {
                throw new ArgumentException("Remote IP address is uninitialized.");
            }
            if (iRemotePort == 0)
                throw new ArgumentException("Remote port is incorrect.");
            if (callback == null)
                throw new ArgumentNullException("必需为callback指定实现");
            if (timeout <= 0)
                timeout = 30;
            // zenroNor is created here, as in the RecvFile overloads.
            this.zenroNor = new FSocket();
            // The call returns as soon as the thread starts. The worker reads the shared fields on
            // every attempt, so another call on the same instance before it finishes changes what
            // it downloads.
            workThread = new Thread(new ThreadStart(ThreadMain));
            workThread.Start();
            return;
        }

        /// <summary>
        /// 释放异步资源
        /// </summary>
        /// <param name="result"></param>
        public void EndRecvFile(IAsyncResult result)
        {
        }

        /// <summary>
        /// 在线程中的方法
        /// </summary>
        private void ThreadMain()
        {
            // The finally block makes sure the callback runs even if GetFile throws. In that case
            // result keeps its earlier value, and the exception continues on this worker thread
            // after the callback returns.
            try
            {
                callbackResult.result = GetFile();
            }
            finally
            {
                callback(callbackResult);
            }
        }

        /// <summary>
        /// 获取文件（带重试。如失败，会选择重启安全通道）
        /// </summary>
        /// <returns></returns>
        private bool GetFile()
        {
            // Worst case: retryTimes goes 3→2→1→0 over three failing rounds, and each round is
            // followed by a restart. The channel is therefore restarted three times before the
            // final message and false. Code -208 returns false at once, with no restart and no
            // final message. A SecurityChannelException from a restart also returns false, while
            // other exceptions pass to the caller.
            int iRC = 0;
            int retryTimes = MaxRetryTimes;
            do
            {
                retryTimes--;
                iRC = TryGetFile();

                // 用户主动取消交易
                if (iRC == -208)
                    return false;

                // 如果交易失败，重试，然后重启安全通道
                if (iRC < 0)
                {
                    OnTransferError("已超过最大的重试次数，现在重启安全通道，请等候..");
                    try
                    {
                        SecurityChannel.RestartSecurityChannel();
                    }
                    catch (SecurityChannelException e)
                    {
                        OnTransferError(e.Message);
                        return false;
                    }
                }
            } while (iRC < 0 && retryTimes > 0);

            if (iRC < 0)
            {
                OnTransferError("无法下载控制版本文件，请检查网络连接，并重启程序");
                return false;
            }

            return true;
        }

        private int TryGetFile()
        {
            // Each failure is reported and logged, then waits 2 seconds before the next attempt,
            // including after the third. Code -208 breaks out at once without the wait and is
            // returned to GetFile unchanged.
            int iRC = 0;
            int i = 0;
            do
            {
                i++;
                iRC = zenroNor.RecvFile(remoteFileName, localFileName, sRemoteIpAddress, iRemotePort, timeout, offset);

                // 用户主动取消交易
                if (iRC == -208)
                {
                    this.OnTransferError(zenroNor.errMessage);
                    break;
                }
                if (iRC < 0)
                {
                    this.OnTransferError("下载文件失败，重试第" + i + "次。错误消息：" + zenroNor.errMessage);
                    DalmeLia.CSPubFuntion.LogError("文件端口通讯错误", "返回码：" + iRC + ", 返回消息：" + zenroNor.errMessage);
                }
                if (iRC < 0)
                    Thread.Sleep(2000);
            } while (iRC < 0 && i < MaxRetryTimes);
            return iRC;
        }

        private FSocket zenroNor;
        private string remoteFileName;
        private string localFileName;
        private string sRemoteIpAddress;
        private int iRemotePort;
        private int timeout;
        private int offset;
        private Thread workThread;

        private TransferCallbackResult callbackResult;
        private AsyncCallback callback;
    }
}
