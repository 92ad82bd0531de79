/*
 * Restarts one of two security channel programs, chosen by static settings: NetSafe, run through
 * command lines, or an SSL proxy driven through SSLClient.dll. SetSecurityChannelParams stores the
 * choice and the key password, and RestartSecurityChannel reads them on each call, so the setter
 * has to be called first. Until then the flag is false and the password is null. Failures come
 * back as SecurityChannelException, which FileClientEx.GetFile catches.
 */
using System;
using System.Runtime.InteropServices;
using System.Threading;
using System.IO;
using DalmeLia;
using PublicClass;

namespace IccCommon
{
    /// <summary>
    /// 安全通道启动器
    /// </summary>
    public sealed class SecurityChannel
    {
        private static volatile object syncLock = new object();
        private static bool useNewSecurityChannel;
        private static string keyPassword;

        // 使用SSL代理服务的DLL函数
        [DllImport("SSLClient.dll")]
        private static extern bool ABC_SetPin(String pinCode, ref uint ii);
        [DllImport("SSLClient.dll")]
        private static extern bool ABC_SSLAppStart();
        [DllImport("SSLClient.dll")]
        private static extern bool ABC_SSLAppQuit();

        /// <summary>
        /// Set while a start is in progress and cleared when it ends, so overlapping requests
        /// return at once and later restart requests start the SSL proxy again.
        /// </summary>
        private static bool isNewChannelStarted = false;

        /// <summary>
        /// 设置安全通道运行的参数
        /// </summary>
        /// <param name="useNewVersion"></param>
        /// <param name="keyPassword"></param>
        public static void SetSecurityChannelParams(bool useNewVersion, string keyPassword)
        {
            SecurityChannel.useNewSecurityChannel = useNewVersion;
            SecurityChannel.keyPassword = keyPassword;
        }

        /// <summary>
        /// 重新启动安全通道软件
        /// </summary>
        public static void RestartSecurityChannel()
        {
            // Only the channel selected by SetSecurityChannelParams is restarted; the other one is
            // left as it is.
            if (useNewSecurityChannel)
            {
                StartSslProxy(SecurityChannel.keyPassword);
            }
            else
            {
                StartNetSafe(keyPassword);
            }
        }

        /// <summary>
        /// Quits NetSafe, waits 2 seconds, deletes cert8.db, key3.db and secmod.db from the product
        /// directory, then starts NetSafe again with the key password on the command line. The path
        /// is joined by plain concatenation, so Globals.ProductPath must end with a separator.
        /// Access, IO and unsupported-path errors from the deletes are ignored, so the restart
        /// still runs.
        /// </summary>
        private static void StartNetSafe(string keyPassword)
        {
            // 启动NetSafe软件
            DalmeLia.CSPubFuntion.StartAppInProductDirectory("netsafe -quit");    // 退出netsafe
            Thread.Sleep(2000);

            // 删除数据库文件
            try
            {
                if (File.Exists(Globals.ProductPath + "cert8.db")) File.Delete(Globals.ProductPath + "cert8.db");
                if (File.Exists(Globals.ProductPath + "key3.db")) File.Delete(Globals.ProductPath + "key3.db");
                if (File.Exists(Globals.ProductPath + "secmod.db")) File.Delete(Globals.ProductPath + "secmod.db");
            }
            catch (UnauthorizedAccessException)
            {
            }
            catch (IOException)
            {
            }
            catch (NotSupportedException)
            {
            }

            bool bRC = DalmeLia.CSPubFuntion.StartAppInProductDirectory("netsafe -start " + keyPassword);     // 启动netsafe
            // The 5-second wait happens before the start result is checked, so even a failed start
            // costs that time before the exception is thrown.
            Thread.Sleep(5000);
            if (!bRC)
                throw new SecurityChannelException("安全通道启动失败");
        }

        /// <summary>
        /// 启动SSL代理软件
        /// </summary>
        /// <param name="keyPassword"></param>
        /// <exception cref="SecurityChannelException"></exception>
        private static void StartSslProxy(string keyPassword)
        {
            // 确保SSL代理不会同时重复启动
            if (!isNewChannelStarted)
            {
                // The first check skips the lock when a start is already running. The second
                // check, under the lock, stops two threads that both passed the first from both
                // starting. A caller that returns here gets no exception, so it goes on as if the
                // restart had worked while the other thread is still starting.
                lock (syncLock)
                {
                    if (!isNewChannelStarted)
                    {
                        // The flag marks a start in progress and is cleared when the start ends,
                        // so a failed PIN or start can be retried by later calls.
                        isNewChannelStarted = true;
                    }
                    else
                    {
                        return;
                    }
                }
            }
            else
            {
                return;
            }


            try
            {
                // 退出SSL代理
                ABC_SSLAppQuit();
                Thread.Sleep(2000);

                // 启动SSL代理
                string errMessage = null;
                uint ii = 0;
                bool bRC = ABC_SetPin(keyPassword, ref ii);
                if (bRC)
                {
                    bRC = ABC_SSLAppStart();
                    if (!bRC)
                        throw new SecurityChannelException("SSL代理启动失败!");
                    Thread.Sleep(2000);
                }
                else
                {
                    // Known codes in ii map to fixed messages, and any other code is shown in
                    // lowercase hex, e.g. ii = 0x1234 gives "0x1234". Every branch ends in the
                    // throw below.
                    switch (ii)
                    {
                        case 0x80090020:
                            errMessage = "输入密码为空，请重新输入";
                            break;
                        case 0x8010006B:
                            errMessage = "密码错误，请重新输入";
                            break;
                        case 0x8010002A:
                            errMessage = "密码长度有误，请重新输入";
                            break;
                        case 0x8010006C:
                            errMessage = "连续5次输入错误密码，USB Key已被锁死";
                            break;
                        case 0x8010000C:
                            errMessage = "没有找到USB Key证书，请插入USB Key后重试";
                            break;
                        case 0x80100014:
                            errMessage = "未可预知的其他环节发生错误";
                            break;
                        default:
                            errMessage = string.Format("校验密码时返回其他错误，错误码：0x{0:x}", ii);
                            break;
                    }
                    throw new SecurityChannelException(errMessage);
                }
            }
            finally
            {
                // The early returns above are outside this try, so only the thread that set the
                // flag clears it.
                lock (syncLock)
                {
                    isNewChannelStarted = false;
                }
            }
        }
    }
}
