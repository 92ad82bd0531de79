/*
 * Turns negative socket return codes from data exchange, file upload and file download into
 * message text for the user, ending with the numeric code. Connection and send failures get fixed
 * texts. Other codes on the data and download paths fall back to a generic transaction-failed
 * text. For those, GetTransMask looks up the transaction's Mask field in the shared data pool's
 * TransAttribute table, and GetDetailMessage maps that mask letter to an extra hint. The hint
 * table is a static dictionary filled on first use.
 */
using System;
using System.Collections.Generic;
using ZenbeNor;
using DataPool;

namespace TransStrategy
{
    internal class ErrorProcessor
    {
        /// <summary>
        /// Shared by all calls and filled lazily by GetDetailMessage, so it stays empty until the
        /// first fallback message is built.
        /// </summary>
        private static Dictionary<string, string> msgMapping = new Dictionary<string, string>();

        private const string ConnectionErrorMsg = "连接失败，请确认网络连接是否正常，或参数配置是否正确。\r\n错误代码：{0}";

        public static string GetSendAndRecvDataErrorMessage(int errorCode, string transCode)
        {
            string result = "";
            // -1 and -2 reuse the connection text, while -3, -4, -33 and -44 get the send-failure
            // text. Any other code takes the fallback. For example, -5 with a mask of "C" yields
            // the failure text, a comma, the retry hint mapped to C, and then the code line.
            switch (errorCode)
            {
                case -4:
                case -3:
                case -44:
                case -33:
                    result = String.Format("发送数据失败，请检查网络连接，或重试。\r\n错误代码：{0}", errorCode);
                    break;

                case -2:
                case -1:
                    result = String.Format(ConnectionErrorMsg, errorCode);
                    break;
                default:
                    result = "交易失败";
                    string mask = GetTransMask(transCode);
                    string detailMessage = GetDetailMessage(mask);
                    // An unknown or missing mask gives an empty detail, so the comma and hint are
                    // left out and only the code line is appended.
                    if (!String.IsNullOrEmpty(detailMessage))
                    {
                        result += ", " + detailMessage;
                    }
                    result += String.Format("\r\n错误代码：{0}", errorCode);
                    break;
            }
            return result;
        }

        public static string GetSendFileErrorMessage(int errorCode)
        {
            string result = "";
            // -100 to -102 share the connection text, -103 is the file-read text and -109 the
            // send-file text. Anything else, positive values included, gets the generic
            // communication text. No transaction-specific hint is used on this path.
            switch (errorCode)
            {
                case -100:
                case -101:
                case -102:
                    result = String.Format(ConnectionErrorMsg, errorCode);
                    break;
                case -109:
                    result = String.Format("发送文件失败，\r\n错误代码：{0}", errorCode);
                    break;
                case -103:
                    result = String.Format("读取文件异常，请确定文件未被独占打开。重试或重启本软件可能可能会解决问题。\r\n错误代码：{0}", errorCode);
                    break;
                default:
                    result = String.Format("通讯异常，请确认网络连接是否正常。\r\n错误代码：{0}", errorCode);
                    break;
            }

            return result;
        }

        public static string GetRecvFileErrorMessage(int errorCode, string transCode)
        {
            string result = "";
            switch (errorCode)
            {
                // -101 appears here as well as in the upload map, and on both paths it maps to the
                // connection text.
                case -201:
                case -202:
                case -101:
                    result = String.Format(ConnectionErrorMsg, errorCode);
                    break;
                case -208:
                    result = String.Format("接收文件失败，\r\n错误代码：{0}", errorCode);
                    break;
                default:
                    result = "交易失败";
                    string mask = GetTransMask(transCode);
                    string detailMessage = GetDetailMessage(mask);
                    if (!String.IsNullOrEmpty(detailMessage))
                    {
                        result += ", " + detailMessage;
                    }
                    result += String.Format("\r\n错误代码：{0}", errorCode);
                    break;
            }

            return result;
        }

        /// <summary>
        /// Returns null when the pool has no TransAttribute entry or it is not a csDataImport, and
        /// an empty string when select reports no match. Otherwise it returns the matched row's
        /// Mask field. Both null and empty make GetDetailMessage return an empty string.
        /// </summary>
        private static string GetTransMask(string transCode)
        {
            DataPool.DataPool dp = DataPool.DataPool.Instance;
            csDataImport data = dp.GetDatabyKey("TransAttribute") as csDataImport;
            if (data != null)
            {
                csDataImport transData;
                if (data.select(out transData, string.Format("TransCode='{0}'", transCode)))
                {
                    return transData.GetFieldByName("Mask");
                }
                else
                    return string.Empty;
            }
            return null;
        }

        private static string GetDetailMessage(string mask)
        {
            // Filled only when empty, so later calls reuse the same seven entries instead of
            // adding the keys again, which Add would reject.
            if (msgMapping.Count == 0)
            {
                msgMapping.Add("A", "请确认操作是否成功");
                msgMapping.Add("B", "请确认操作是否成功");
                msgMapping.Add("C", "请重新操作");
                msgMapping.Add("D", "请用其它用户签到，并在复核交易中查询操作是否成功");
                msgMapping.Add("E", "请检查操作是否成功");
                msgMapping.Add("F", "请查询是否录入成功");
                msgMapping.Add("G", "请在查询已复核的交易中检查复核是否成功");
            }

            string ret = string.Empty;
            // The null check is needed because ContainsKey throws on a null key, and GetTransMask
            // returns null when the pool lacks the table.
            if (mask != null && msgMapping.ContainsKey(mask))
            {
                ret = msgMapping[mask];
            }
            return ret;
        }
    }
}
