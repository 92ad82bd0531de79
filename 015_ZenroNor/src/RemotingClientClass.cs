using System;
using System.Runtime.Remoting ;
using System.IO ;

namespace ZenroNor
{
	/// <summary>
	/// RemotingClient 的摘要说明。
	/// </summary>
	public class RemotingClientClass:IRemotingClient
	{
        /// <summary>
        /// Proxy to the remote object; null until ConnectServ runs and again after DisConnect.
        /// </summary>
        private TransFile transCli = null ;	    
        /// <summary>
        /// Shared stream field; each transfer opens it, then closes and clears it in its finally
        /// block.
        /// </summary>
        private FileStream fileStrmCli = null ;
        private string serverIp = string.Empty;	//文件传输服务器地址
        private int serverPort;
        private string strErrMessage = string.Empty;

        #region IRemotingClient 成员
        public string errMessage
        {
            get
            {
                return strErrMessage;
            }
        }

        /// <summary>
        /// 应用服务器Ip
        /// </summary>
        public string ServerIpAddr
        {
            get
            {
                return serverIp;
            }
            set
            {
                serverIp = value;
            }
        }
        //应用服务器端口
        public int ServerPorts
        {
            get
            {
                return serverPort;
            }
            set
            {
                serverPort = value;
            }
        }
        //与应用服务器建立连接
        public bool ConnectServ()
        {
            try
            {
                transCli = (TransFile)Activator.GetObject(typeof(TransFile),@"tcp://" + serverIp + ":" + Convert.ToString(serverPort) + "/RemotingDown");
                // Activator.GetObject makes the proxy without contacting the server, so this hello
                // call is the first round trip, and a wrong address or port fails here and is
                // caught.
                if (transCli.getHelloMessage() == "iccHello")
                {
                    return true;
                }
                strErrMessage = "不能取得远程对象";
                return false;
            }
            catch (System.Exception es)
            {
                strErrMessage = "remotingClient 错误：" + es.Message;
                return false;
            }
       }

        //取消上述建立的连接
        public void DisConnect()
        {
            if (transCli != null)
            {
                // Only drops the reference; no network call is made.
                transCli = null;
            }
        }

        //从应用服务器取得文件
        public bool getFileFromServ(string remoteFileName, string LocalFileName)
        {
            try
            {
                // The directory is everything before the last backslash; a name without a
                // backslash makes Remove throw, ending in false.
                String dirName = LocalFileName.Remove(LocalFileName.LastIndexOf("\\"));

                if (!Directory.Exists(dirName))
                {
                    Directory.CreateDirectory(dirName);
                }

                // FileMode.Create truncates an existing file first, so if GetFile then fails the
                // local file is left empty.
                fileStrmCli = new FileStream(LocalFileName,FileMode.Create,FileAccess.Write);
                // The whole remote file arrives in memory as one array.
                byte[] readFile = transCli.GetFile(remoteFileName);
                fileStrmCli.Write(readFile,0,readFile.Length);
                return true;
            }
            catch (System.Exception es)
            {
                strErrMessage = "remotingClient 错误：" + es.Message;
                return false;
            }
            finally
            {
                if (fileStrmCli != null)
                {
                    fileStrmCli.Close();
                    fileStrmCli = null;
                }
            }
        
        }

        //将一个本地文件发送到应用服务器端
        public bool putFileToServ(string remoteFileName, string LocalFileName)
        {  
            try
            {
                fileStrmCli = new FileStream(LocalFileName,FileMode.Open,FileAccess.Read);
                // The whole file is read into one array whose size is the length cast to int.
                int fileLength = (int)fileStrmCli.Length;
                byte [] bytes = new byte[fileLength];
                fileStrmCli.Read(bytes,0,fileLength);
                // A false answer from the server returns false without changing errMessage.
                if (transCli.sendFile(remoteFileName,bytes))
                {
                 return true;   
                }
                else
                {
                 return false;
                }
            }
            catch (System.Exception es)
            {
                strErrMessage = "remotingClient 错误：" + es.Message;
                return false;
            }
            finally
            {
                if (fileStrmCli != null)
                {
                    fileStrmCli.Close();
                    fileStrmCli = null;
                }
            }
           
        }

        #endregion
    }
}
