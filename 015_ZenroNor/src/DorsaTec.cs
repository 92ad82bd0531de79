/*
 * Declares three contracts and no implementations. IFSocket covers framed socket exchanges and
 * file sends and receives, each call taking the remote IP, port, timeout and offset.
 * IRemotingClient covers connecting to a server and moving files to and from it. IRemotingSever
 * covers starting on a port and closing. Each contract exposes a read-only errMessage.
 */
using System.Net.Sockets;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Http;
using System.Windows.Forms;

namespace ZenroNor
{
    interface IFSocket
    {
        /// <summary>
        /// Its methods report through int results, while the remoting members report through bool.
        /// </summary>
        int SendAndRecvData(byte[] sendBuff, int sendLen, out byte[] recvBuff, string sRemoteIpAddr, int iRemotePort, int outTime);
        int SendFile(string remotedFileName, string localFileName, string sRemoteIpAddr, int iRemotePort, int outTime, int offset);
        int RecvFile(string remotedFileName, string localFileName, string sRemoteIpAddr, int iRemotePort, int outTime, int offset);

        bool AtrrEncrypted { get; set; }
        string errMessage { get; }

        Socket fileDown_socket { get; }

    }
    interface IRemotingClient
    {
        string ServerIpAddr { get; set; }
        int ServerPorts { get; set; }

        bool ConnectServ();
        void DisConnect();

        string errMessage { get; }

        bool getFileFromServ(string remoteFileName, string LocalFileName);
        bool putFileToServ(string remoteFileName, string LocalFileName);

    }

    interface IRemotingSever
    {
        string errMessage { get; }

        bool initialServer(int port);
        void CloseServer();
    }
}
