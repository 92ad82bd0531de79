/*
 * Checks the building blocks the screens' transactions use, without opening any screen. It
 * packages a strategy object's request and reads it back, parses a reply string against the
 * columns named for a transaction code, exercises the XML insert modes, and binds a dictionary
 * combo to a dictionary placed in the shared DataPool.
 */
using System;
using System.Linq;
using DalmeLia;
using OperClass;
using PubControl;
using pubField;
using TransStrategy;
using Xunit;
using ZenbeNor;

namespace ClientTests
{
    /// <summary>
    /// The rules the screens' transactions rest on: the request a strategy object packages, the
    /// XML insert modes, and the dictionary combo.
    /// </summary>
    [Collection("client")]
    public class FrameworkTests
    {
        [Fact]
        public void RequestCarriesTheCommonHeaderTheOperatorAndTheScreensCode()
        {
            TransStrategyClass trans = new TransStrategyClass("CQRA11");
            trans.AuthNo = "AUTH1";
            trans.OpNo = "0001";
            trans.CorpNo = "1000001";
            // MakePackage fills the common header from the properties set above.
            Assert.True(trans.MakePackage());
            trans.OperXmlObj.updateXmlNode(pubGlobDef._CCTRANSCODE, "CQRA11");

            OperXml sent = new OperXml();
            // The request is turned to a string and parsed again, so the checks read the XML as it
            // would be sent.
            Assert.True(sent.StringToXml(trans.OperXmlObj.XmlToString()));
            Assert.Equal("ICC", sent.getXmlNodeText("/ap/ProductID"));
            Assert.Equal("CQRA11", sent.getXmlNodeText("/ap/CCTransCode"));
            Assert.Equal("AUTH1", sent.getXmlNodeText("/ap/AuthNo"));
            Assert.Equal("0001", sent.getXmlNodeText("/ap/OpNo"));
            Assert.Equal("1000001", sent.getXmlNodeText("/ap/CorpNo"));
            Assert.Equal("0", sent.getXmlNodeText("/ap/FileFlag"));
            Guid id;
            // The request sequence number must parse as a GUID.
            Assert.True(Guid.TryParse(sent.getXmlNodeText("/ap/Cme/ReqSeqNo"), out id));
        }

        [Fact]
        public void ReplyRowsAreReadThroughTheCodesColumnsInSInterfaceIni()
        {
            csDataImport rows = new csDataImport();
            // A non-negative result means a column head was found for the code.
            Assert.True(rows.loadHeadByInterFace("CQRA29") >= 0);
            // Two records of HEAD Prov|AccNo|AccName|Cur|SelfBal|SelfUpBal|UpAccNo| as they travel in RespPrvData.
            string data = "11|110101040000018|示例集团|01|100.00|0.00||31|310101040000034|上海分公司|01|20.50|450000.00|110101040000018|";
            // 14 fields at 7 per record make the 2 records; 0 means the load succeeded.
            Assert.Equal(0, rows.LoadString(data, 2));
            Assert.Equal(2, rows.iRecordCounts);
            Assert.Equal("310101040000034", rows.GetFieldByNames("AccNo", 1));
            Assert.Equal("450000.00", rows.GetFieldByNames("SelfUpBal", 1));
            Assert.Equal("", rows.GetFieldByNames("UpAccNo", 0));
            // A string that does not hold whole records is refused.
            Assert.Equal(-21, rows.LoadString(data + "x|", 2));
            // A code without a HEAD in s_interface.ini is refused too.
            Assert.True(new csDataImport().loadHeadByInterFace("NOSUCH") < 0);
        }

        [Fact]
        public void InsertModesAddAgainReplaceOrRefuseAnExistingNode()
        {
            OperXml xml = new OperXml();
            xml.createXmlDoc("ap");
            Assert.True(xml.insertXmlNode("/ap/Cmp/DbAccNo", "1"));
            // With no mode, a second insert adds another node beside the first.
            Assert.True(xml.insertXmlNode("/ap/Cmp/DbAccNo", "2"));
            Assert.Equal(2, xml.GetNodeList("/ap/Cmp/DbAccNo").Count);

            Assert.True(xml.insertXmlNode("/ap/Corp/Amt", "10.00", InsertModeType.SingleNode_Modification));
            // SingleNode_Modification replaces the existing node's text instead of adding a node.
            Assert.True(xml.insertXmlNode("/ap/Corp/Amt", "20.00", InsertModeType.SingleNode_Modification));
            Assert.Equal(1, xml.GetNodeList("/ap/Corp/Amt").Count);
            Assert.Equal("20.00", xml.getXmlNodeText("/ap/Corp/Amt"));

            // SingleNode_OutErr refuses an existing node, returns false and leaves the old text.
            Assert.False(xml.insertXmlNode("/ap/Corp/Amt", "30.00", InsertModeType.SingleNode_OutErr));
            Assert.Equal("20.00", xml.getXmlNodeText("/ap/Corp/Amt"));
        }

        [Fact]
        public void DictionaryComboShowsADictionaryAndGivesBackTheCode()
        {
            csDictQuery dict = new csDictQuery();
            dict.InsertNode("41", "01", "人民币");
            dict.InsertNode("41", "14", "美元");
            dict.InsertNode("40", "11", "北京");
            // The combo reads the dictionary stored under this key in the process-wide DataPool.
            DataPool.DataPool.Instance.SetDatabyKey("DictDataObj", dict);

            UCcombox combo = new UCcombox();
            combo.DictIndex = 41;
            // Only entries of dictionary 41 are listed, as code-text; the items are sorted so that
            // their order is not part of the check.
            Assert.Equal(new[] { "01-人民币", "14-美元" }, combo.Items.Cast<string>().OrderBy(s => s).ToArray());
            combo.InitValue = "14";
            Assert.Equal("14-美元", combo.Text);
            Assert.Equal("14", combo.GetDictKey());

            // DispMode 1 shows the text alone, but GetDictKey still returns the code.
            combo.DispMode = 1;
            combo.SetDictTextByKey("01");
            Assert.Equal("人民币", combo.Text);
            Assert.Equal("01", combo.GetDictKey());

            combo.SetDictTextByKey("99");
            // An unknown code leaves nothing selected.
            Assert.Equal(-1, combo.SelectedIndex);
        }
    }
}
