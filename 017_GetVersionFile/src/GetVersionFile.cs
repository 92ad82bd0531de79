/*
 * Asks the back-end server whether an upgrade package exists for the configured core enterprise,
 * downloads it, and later reports a finished upgrade. GetVersionFileFunc reads the server IP and
 * ports from LoginSet.xml and sends transaction CULT01 with the local AppVersionID. When the reply
 * has UpdateFlag "1", it fetches the named file over the file port and adds the returned server
 * IPs to that file's iplist. SaveVersionNo sends CULT02 to the same server. Both methods build
 * their requests in the same operXml field.
 */
using System;
using System.Text;
using System.Windows.Forms;
using OperClass;
using DalmeLia;
using ZenroNor;
using pubField;
namespace GetVersionFile
{
    public class GetVersionFile
    {
        /// <summary>
        /// Request and reply document used by both methods. Each call refills its common nodes
        /// through MakePubxmlReport before setting its own transaction code.
        /// </summary>
        OperXml operXml = new OperXml();
        /// <summary>
        /// Version number taken from the latest CULT01 reply. It stays "" until an update is
        /// offered.
        /// </summary>
        public string sNewVersionNo = "";
        //从强商端获取升级包
        public string GetVersionFileFunc(string FilePath)
        {
            OperClass.OperXml loginXml = new OperXml();
            OperClass.OperXml serBoxXml = new OperXml();
            loginXml.ImportXml(pubDataPath.EtcPath + "LoginSet.xml");
            // An empty or "<error>" CorpID means no enterprise is configured, so nothing is sent
            // and "" is returned.
            if (loginXml.getXmlNodeText("/ap/UseInfo/CorpID") == ""
                || loginXml.getXmlNodeText("/ap/UseInfo/CorpID") == "<error>")
            {
                return "";
            }

            //--------往后台服务程序发送相关数据
            string sIp = loginXml.getXmlNodeText("/ap/Server/IP");			//IP地址
            string sSocketPort = loginXml.getXmlNodeText("/ap/Server/TranPort");		//交易端口
            string sFilePort = loginXml.getXmlNodeText("/ap/Server/FilePort");		//文件端口
            CSPubFuntion csPubFuntion = new CSPubFuntion();
            csPubFuntion.MakePubxmlReport(operXml);//将amt文档初始化，并得到通用结点
            operXml.updateXmlNode(pubField.pubGlobDef._CCTRANSCODE, "CULT01");					//交易码
            operXml.updateXmlNode("/ap/CorpNo", loginXml.getXmlNodeText("/ap/UseInfo/CorpID"));	//核心企业
            // The name of the update config file is itself read from LoginSet.xml and joined to
            // UpdatePath.
            string upDatePath = pubDataPath.UpdatePath + loginXml.getXmlNodeText("/ap/UpDateConfigName");
            serBoxXml.ImportXml(upDatePath);

            operXml.updateXmlNode(pubGlobDef._VERSION_FVERNUMBER, serBoxXml.getXmlNodeText("/config/AppVersionID"));					//企业版本号
            string sRetxml = "";
            StaticSocket.SocketEnCodeType = Encoding.Default;
            // Waits up to 60 for the reply. Int32.Parse throws if TranPort is not numeric.
            StaticSocket.SendAndRecvStr(operXml.XmlToString(), out sRetxml, sIp, Int32.Parse(sSocketPort), 60);
            if (sRetxml == "") return "";
            // The reply replaces the request in operXml, so the later reads come from the server's
            // answer.
            operXml.StringToXml(sRetxml);
            if (operXml.getXmlNodeText("/ap/Version/UpdateFlag") == "1")
            {
                string sUpIp = operXml.getXmlNodeText("/ap/Version/IpServer");		//新的服务端IP地址列表，将其保存
                string sFileName = operXml.getXmlNodeText("/ap/Version/PathLable");//下一个文件名：格式为：路径+文件名
                // Keeps only the text after the last '/'; "up/pkg/v2.xml" becomes "v2.xml", which
                // is saved under FilePath. A name with no '/' is kept whole, because LastIndexOf
                // returns -1.
                string sNewFileName = sFileName.Substring(sFileName.LastIndexOf('/') + 1);	//新文件名
                string stmp = operXml.getXmlNodeText(pubGlobDef._VERSION_FVERNUMBER);
                sNewVersionNo = stmp;
                StaticSocket.SocketEnCodeType = Encoding.Default;
                // A negative result from RecvFile counts as a failed download and returns "".
                if (StaticSocket.RecvFile(sFileName, FilePath + sNewFileName, sIp, Int32.Parse(sFilePort), 0, 60) >= 0)
                {
                    try
                    {
                        OperXml ipConfigXml = new OperXml();
                        ipConfigXml.ImportXml(FilePath + sNewFileName);
                        // IpServer is a '|'-separated list. Blank or "<error>" entries are
                        // skipped, and every other entry is inserted as an ip node.
                        string[] strIpList = sUpIp.Split('|');
                        foreach (string strIp in strIpList)
                        {
                            if (strIp.Trim() != "" && strIp.Trim() != "<error>")
                            {
                                ipConfigXml.insertXmlNode("/version/iplist/ip", strIp, InsertModeType.EnableDouble);
                            }
                        }
                        // Writes the edited document back over the downloaded file.
                        ipConfigXml.ExportXml(ipConfigXml.pubXmlDoc, FilePath + sNewFileName);
                        return sNewFileName;
                    }
                    catch (System.Exception exm)
                    {
                        // If the file cannot be loaded or saved, the error is shown, but the file
                        // name is still returned.
                        MessageBox.Show(exm.Message);
                        return sNewFileName;
                    }  
                }
                else
                    return "";
            }
            else
                return "";
            
        }
        /// <summary>
        /// 成功升级的后台修改版号
        /// </summary>
        public bool SaveVersionNo(bool isSuccess)
        {
            // A failed upgrade needs no report, so the method returns true without contacting the
            // server.
            if (isSuccess == false) return true;
            OperXml loginXml = new OperXml();loginXml.ImportXml(pubDataPath.EtcPath + "LoginSet.xml");
            string sIp = loginXml.getXmlNodeText("/ap/Server/IP");			//IP地址
            string sSocketPort = loginXml.getXmlNodeText("/ap/Server/TranPort");		//交易端口
            string sFilePort = loginXml.getXmlNodeText("/ap/Server/FilePort");		//文件端口
            CSPubFuntion csPubFuntion = new CSPubFuntion();
            csPubFuntion.MakePubxmlReport(operXml);//将amt文档初始化，并得到通用结点
            operXml.updateXmlNode(pubField.pubGlobDef._CCTRANSCODE, "CULT02");					//交易码
            operXml.updateXmlNode("/ap/CorpNo", loginXml.getXmlNodeText("/ap/UseInfo/CorpID"));	//核心企业
            string sRetxml = "";
            StaticSocket.SendAndRecvStr(operXml.XmlToString(), out sRetxml, sIp, Int32.Parse(sSocketPort), 60);
            // Only an empty reply counts as failure; the reply's content is not checked.
            if (sRetxml == "") return false;
            return true;
        }

        
    }
}
