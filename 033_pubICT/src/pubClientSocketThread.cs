/*
 * Holds a client socket and a virtual ProcClientThread that does nothing unless overridden.
 */
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Windows.Forms;

namespace pubICT
{
	public class pubClientSocketThread
	{
		public Socket pvClientSocket;
		public virtual void ProcClientThread()
		{
			
		}
	}
}
