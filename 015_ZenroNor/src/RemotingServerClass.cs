/*
 * Publishes TransFile over a TCP remoting channel under the name RemotingDown, the address
 * RemotingClientClass connects to. SingleCall mode creates a new TransFile for every remote call,
 * so the object keeps no state between calls.
 */
using System;
using System.Runtime.Remoting.Channels.Tcp ;
using System.Runtime.Remoting.Channels ;
using System.Runtime.Remoting ;


namespace ZenroNor
{
	/// <summary>
	/// 远程文件传输服务器端
	/// </summary>
	public class RemotingServerClass:IRemotingSever
	{
        private TcpChannel Mychannel = null ;
        private string strErrMessage = string.Empty;
		
        public RemotingServerClass()
		{
		}

        #region IRemotingServer 成员
        public string errMessage
        {
            get
            {
                return strErrMessage;
            }
        }

        public bool initialServer(int port)
        {
            try
            {
                TransFile tf = new TransFile();
                // A port already in use throws here, and the message goes to errMessage with a
                // false result.
                Mychannel = new TcpChannel(port); 
                ChannelServices.RegisterChannel(Mychannel,false);
                RemotingConfiguration.RegisterWellKnownServiceType(typeof(TransFile), "RemotingDown", WellKnownObjectMode.SingleCall);
                return true;
            }
            catch (System.Exception es)
            {
                strErrMessage = "remotingServer 错误：" + es.Message;
                return false;
            }
        }

        public void CloseServer()
        {
            if (Mychannel != null)
            {
                // Stops the channel registered by initialServer; if none was created nothing
                // happens.
                ChannelServices.UnregisterChannel(Mychannel);
            }
        }

        #endregion

    }
}
