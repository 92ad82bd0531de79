/*
 * Runs a connectivity test: it builds the common XML request, marks it as a TEST transaction
 * carrying the client's corporation and operator numbers, and exchanges it through pubFunc. The
 * outcome is recorded in SecurityChannelMonitor, and Execute returns true only when the exchange
 * worked and a reply came back.
 */
using System.Net.Sockets;
using System.Windows.Forms;
using DalmeLia;




namespace pubICT
{
	internal class HeartPackageSender
	{
		public bool Execute()
		{
			return this.SendTestTrans();
		}

		private bool SendTestTrans()
		{
			if (this.TransTest())
			{
				SecurityChannelMonitor.Instance.RecordSendRecvSuccess();
				return true;
			}
			else
			{
				SecurityChannelMonitor.Instance.RecordSendRecvError();
				return false;
			}
		}

		private bool TransTest()
		{
			string strRecvData = "";
			CSPubFuntion pubFuntion = new CSPubFuntion();
			OperClass.OperXml xmlOper = new OperClass.OperXml();
			pubFuntion.MakePubxmlReport(xmlOper);
			ClientData clientData = ClientData.Instance;
			xmlOper.updateXmlNode("/ap/CCTransCode", "TEST");
			xmlOper.updateXmlNode("/ap/CorpNo", ClientData.Instance.CORPNO);
			xmlOper.updateXmlNode("/ap/OpNo", ClientData.Instance.OPNO);
			string strSendData = xmlOper.XmlToString();
			string RecvData = null;

            // Success needs both a true return from SendAndRecchData and a non-null reply; if
            // either fails, control reaches the error branch.
            if (!(pubFunc.Instance.SendAndRecvData(strSendData, out RecvData, clientData.BIPADDRESS, clientData.BTRANSPORT, clientData.BTIMEOUT) == false
                || RecvData == null))
            {
				return true;
			}
			return false;
		}
	}
}
