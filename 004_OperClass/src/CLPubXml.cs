/*
 * Wraps one XmlDocument held in a field and lets callers create, load, query, insert, update,
 * delete and save its nodes. Nodes are addressed either by a full XPath or by a parent XPath plus
 * a child element name. Methods report failure by returning false, "" or ErrorText and storing a
 * message that errMessage exposes. The update methods fall back to the insert methods with
 * SingleNode_OutErr when the node is missing, and the insert methods call back into update only in
 * SingleNode_Modification when the node already exists, so the two never recurse into each other.
 * The document starts empty, so a root must first come from createXmlDoc, ImportXml, StringToXml
 * or the pubXmlDoc setter before any path can match.
 */
using System;
using System.IO;
using System.Text;
using System.Xml;
namespace OperClass
{
	/// <summary>
	/// 用于xml操作的接口类
	/// </summary>
	public interface IPubXml
	{
		/// <summary>
		/// xmlDoc字符串取值
		/// </summary>
		string tmpXmlStr
		{
			// In OperXml this returns the text last cached by XmlToString; later edits to the
			// document don't refresh it until XmlToString runs again.
			get;
		}
		/// <summary>
		/// xml文件名属性
		/// </summary>
		string pvFileNameXPath
		{
			// OperXml sets this in two places: ImportXml, only when it had to create a new
			// document, and ExportXml, after a successful save.
			get;
		}
		/// <summary>
		/// xmlDoc对象属性
		/// </summary>
		XmlDocument pubXmlDoc
		{
			// The interface exposes only a getter; OperXml also has a setter, which callers can
			// reach only through the class type.
			get;
		}
		/// <summary>
		/// 返回执行出错信息
		/// </summary>
		string errMessage
		{
			// Holds the message of the most recent failure; no successful call clears it, so read
			// it only after a false, "" or ErrorText result.
			get;
		}
		/// <summary>
		/// 创建xml文件
		/// </summary>
		/// <param name="fileNameXPath">xml文件名XPath</param>
		/// <param name="rootNodeName">xml文件根节点</param>
		/// <returns></returns>
		bool createXmlFile(string fileNameXPath, string rootNodeName);
		/// <summary>
		/// 创建xml文件
		/// </summary>
		/// <param name="FileNameXPath">xml文件名xpath</param>
		/// <param name="RootNodeName">xml文件根节点名</param>
		/// <param name="isDom">是否创建标准Xml格式</param>
		/// <returns>创建成功，返回ture；创建失败，返回false。</returns>
		bool createXmlFile(string FileNameXPath, string RootNodeName, bool isDom);
		/// <summary>
		/// 创建xmlDoc对象
		/// </summary>
		/// <param name="rootNodeName">根节点名称</param>
		/// <returns>成功返回true；失败返回false</returns>
		bool createXmlDoc(string rootNodeName);
		/// <summary>
		/// 取得某个节点的某个属性值；获取成功，返回节点属性值，失败返回空字符。
		/// </summary>
		/// <param name="ParentNodeXPath">需获取属性值节点的父节点</param>
		/// <param name="NodeName">需获取属性值的节点</param>
		/// <param name="NodeAttributeName">需获取包含的属性名称</param>
		/// <returns>获取成功，返回节点属性值，失败返回错误信息。</returns>
		string getXmlNodeText(string ParentNodeXPath, string NodeName, string NodeAttributeName);
		/// <summary>
		/// 获取节点值
		/// </summary>
		/// <param name="ParentNodeXPath">父节点XPath</param>
		/// <param name="NodeName">节点名称</param>
		/// <returns>节点值，出错返回空字符，不存在节返回<error></returns>
		string getXmlNodeText(string ParentNodeXPath, string NodeName);
		/// <summary>
		/// 获取指定路径的节点值
		/// </summary>
		/// <param name="nodeXPath">节点路径</param>
		/// <returns></returns>
		string getXmlNodeText(string nodeXPath);
		/// <summary>
		/// 在某个节点下面增加子节点和它的属性
		/// </summary>
		/// <param name="ParentNodeXPath">父节点XPath</param>
		/// <param name="NodeName">新增节点名称</param>
		/// <param name="NodeAttribute">新增节点属性名称</param>
		/// <param name="AttributeValue">新增节点属性值</param>
		/// <param name="NodeValue">新增节点值</param>
		/// <param name="Insertmode">插入节点方式</param>
		/// <returns>成功返回true；失败返回false</returns>
		bool insertXmlNode(string ParentNodeXPath, string NodeName, string NodeAttribute, string AttributeValue, string NodeValue, InsertModeType Insertmode);
		/// <summary>
		/// 插入指定路径的节点值
		/// </summary>
		/// <param name="nodeXPath">插入节点的XPath路径</param>
		/// <param name="nodeValue">节点值</param>
		/// <param name="InsertMode">节点插入方式（EnableDouble：可添加重复节点；SingleNode_Modification：添加单一节点，节点路径存在则修改节点；SingleNode_OutErr：添加单一节点，节点路径存在则提示错误）</param>
		/// <returns></returns>
		bool insertXmlNode(string nodeXPath, string nodeValue, InsertModeType InsertMode);
		/// <summary>
		/// 更新指定路径的节点（存在则修改节点值；不存在则添加节点）
		/// </summary>
		/// <param name="nodeXPath">节点路径</param>
		/// <param name="nodeValue">节点值</param>
		/// <returns></returns>
		bool updateXmlNode(string nodeXPath, string nodeValue);
		/// <summary>
		/// 更新某个节点的值(存在则修改，未存在则插入该节点和他的属性)
		/// </summary>
		/// <param name="ParentNodeXPath">父节点XPath</param>
		/// <param name="NodeName">需更新的节点</param>
		/// <param name="NodeAttribute">需更新的节点的属性名称</param>
		/// <param name="AttributeValue">属性值</param>
		/// <param name="NodeValue">节点值</param>
		/// <returns>成功返回true；失败返回false</returns>
		bool updateXmlNode(string ParentNodeXPath, string NodeName, string NodeAttribute, string AttributeValue, string NodeValue);
		/// <summary>
		/// 删除某个节点的属性,子节点
		/// </summary>
		/// <param name="ParentNodeXPath">父节点XPath</param>
		/// <param name="NodeName">要删除属性的节点</param>
		/// <param name="NodeAttribute">要删除节点的属性名称</param>
		/// <returns>成功返回true；失败返回false</returns>
		bool deleteXmlNode(string ParentNodeXPath, string NodeName, string NodeAttribute);
		/// <summary>
		/// 删除某个节点（包括子节点）
		/// </summary>
		/// <param name="ParentNodeXPath">父节点XPath</param>
		/// <param name="NodeName">要删除节点</param>
		/// <returns>成功返回true；失败返回false</returns>
		bool deleteXmlNode(string ParentNodeXPath, string NodeName);
		/// <summary>
		/// 删除指定路径的节点（包括其子节点）
		/// </summary>
		/// <param name="nodeXPath">要删除节点的XPath</param>
		/// <returns></returns>
		bool deleteXmlNode(string nodeXPath);
		/// <summary>
		/// xml字符串转换为xmlDoc
		/// </summary>
		/// <param name="xmlStr">xml字符串</param>
		/// <returns>转换成功，返回ture；转换失败，返回false。</returns>
		bool StringToXml(string xmlStr);
		/// <summary>
		/// 导入xml文件到xmlDoc
		/// </summary>
		/// <param name="fileName">xml文件名</param>
		/// <returns>导入成功，返回ture；导入失败，返回false。</returns>
		bool ImportXml(string fileName);
		/// <summary>
		/// xmlDoc转换为xml字符串
		/// </summary>
		/// <returns>转成功返回xml字符串，转失败返回空字符串。</returns>
		string XmlToString();
		/// <summary>
		/// 导出xml文件
		/// </summary>
		/// <param name="xmlDoc">xmlDocument对象</param>
		/// <param name="fileName">导出xml文件名</param>
		/// <returns>导出成功，返回ture；导出失败，返回false。</returns>
		bool ExportXml(XmlDocument xmlDoc, string fileName);
		/// <summary>
		/// 复制节点到另一个XMLDocument
		/// </summary>
		/// <param name="sXmlDoc">源XML文件</param>
		/// <param name="nodepath">带复制节点的路径</param>
		/// <param name="dXmlDoc">复制后的XML文件</param>
		/// <returns>成功，返回true;失败，返回false</returns>
		bool DuplicateNode(XmlDocument sXmlDoc, string nodepath, out XmlDocument dXmlDoc);
		/// <summary>
		/// 获取指定路径下的节点集合
		/// </summary>
		/// <param name="nodePath">节点路径</param>
		/// <returns></returns>
		XmlNodeList GetNodeList(string nodePath);
		/// <summary>
		/// 析构函数
		/// </summary>
		void Destructor();
	}

	/// <summary>
	/// XML数据插入方式
	/// </summary>
	public enum InsertModeType : short
	{
		/// <summary>
		/// Always appends a new element, even when a same-named sibling already exists.
		/// </summary>
		EnableDouble = 1,
		/// <summary>
		/// Updates the node in place when the path already matches, and inserts it otherwise.
		/// </summary>
		SingleNode_Modification = 2,
		/// <summary>
		/// Refuses with false and a message when the path already matches, and inserts it
		/// otherwise.
		/// </summary>
		SingleNode_OutErr = 3
	}

	/// <summary>
	/// XML操作
	/// </summary>
	public class OperXml:IPubXml
	{
		private String filenamexpath;							//XML文件名
		/// <summary>
		/// The single document that every path-based method reads and changes. Destructor or the
		/// pubXmlDoc setter can null it; createXmlDoc and ImportXml create a new one in that case.
		/// </summary>
		private XmlDocument tempxmldoc = null;					//暂存的xmldoc
		private string tempXmlString;							//暂存的XMlString
		private string strErrMessage;							//错误信息
		/// <summary>
		/// The getXmlNodeText overloads return this when the path selects nothing. That separates a
		/// missing node from an empty value or a caught exception, both of which return "".
		/// </summary>
		public static readonly string ErrorText = "<error>";	//错误解释字符

		/// <summary>
		/// XML操作类构造函数
		/// </summary>
		public OperXml()
		{
			filenamexpath = "";
			tempxmldoc = new XmlDocument();    //new一个空的xml文件
			strErrMessage = "";
			tempXmlString = "";
			// Keeps the "\r\n" whitespace nodes that the inserts add, and any whitespace from
			// loaded text, in OuterXml and in saved output.
			tempxmldoc.PreserveWhitespace = true;				//保留空格
		}
		/// <summary>
		/// 复制节点到另一个XMLDocument
		/// </summary>
		/// <param name="sXmlDoc">源XML文件</param>
		/// <param name="nodepath">带复制节点的路径</param>
		/// <param name="DxmlDoc">复制后的XML文件</param>
		/// <returns>成功，返回true;失败，返回false</returns>
		public bool DuplicateNode(XmlDocument sXmlDoc, string nodepath,out XmlDocument DxmlDoc)
		{
			// There are three outcomes: the whole document is copied, the selected node becomes
			// the root of a new document, or false with DxmlDoc set to null.
			if(sXmlDoc != null)
			{
				try
				{
					if(nodepath == "")
					{
						// An empty path deep-copies the entire source document, declaration
						// included.
						DxmlDoc = (XmlDocument)sXmlDoc.Clone();
						return true;
					}
					else if(sXmlDoc.SelectSingleNode(nodepath) == null)
					{
						strErrMessage = "输入路径不正确，请改正后重试";
						DxmlDoc  = null ;
						return false;
					}
					else
					{
						XmlNode DupNode = sXmlDoc.SelectSingleNode(nodepath);
						XmlDocument NewDxmlDoc = new XmlDocument();
						// A node owned by another document can't be appended directly, so
						// ImportNode with deep=true first makes a copy owned by the new document,
						// subtree included.
						XmlNode kk = NewDxmlDoc.ImportNode(DupNode,true);
						NewDxmlDoc.AppendChild(kk);
						DxmlDoc = NewDxmlDoc;
						NewDxmlDoc = null;
						return true;
					}
				}
				catch(Exception e)
				{
					strErrMessage = "复制节点错误:" + e.Message;
					DxmlDoc  = null ;
					return false;
				}
			}
			else
			{
				strErrMessage = "待复制的文档节点为空";
				DxmlDoc  = null ;
				return false;
			}
		}
		/// <summary>
		/// 创建xml文件
		/// </summary>
		/// <param name="FileNameXPath">xml文件名xpath</param>
		/// <param name="RootNodeName">xml文件根节点名</param>
		/// <returns>创建成功，返回ture；创建失败，返回false。</returns>
		public bool createXmlFile(string FileNameXPath,string RootNodeName)
		{
			// Encoding.Default is the system's default code page, and WriteStartDocument records
			// that encoding in the file's declaration.
			XmlTextWriter xmltw = new XmlTextWriter(FileNameXPath,Encoding.Default);

			try
			{
				//使用自动缩进便于阅读
				xmltw.Formatting = Formatting.Indented;

				//定义XML文件头
				xmltw.WriteStartDocument();

				//开始写入文档根节点数据
				xmltw.WriteStartElement(RootNodeName);

				//使用WriteString方法写入节点的空白值
				xmltw.WriteString(" ");
				// A space was written as content, so the root closes with a full end tag instead
				// of an empty-element tag.
				xmltw.WriteEndElement();

				return true;
			}
			catch(Exception e)
			{
				strErrMessage = "OprXml.createXmlFile 创建xml文件错误" + e.Message;
				return false;
			}
			finally
			{
				// Runs after either return and flushes and releases the file, including when a
				// write throws.
				xmltw.Close();
			}
		}
		/// <summary>
		/// 创建xml文件
		/// </summary>
		/// <param name="FileNameXPath">xml文件名xpath</param>
		/// <param name="RootNodeName">xml文件根节点名</param>
		/// <param name="isDom">是否创建标准Xml格式</param>
		/// <returns>创建成功，返回ture；创建失败，返回false。</returns>
		public bool createXmlFile(string FileNameXPath, string RootNodeName, bool isDom)
		{
			// Unlike the other overload, this builds the file from a separate in-memory document
			// and leaves tempxmldoc untouched. A root name that isn't a valid XML name makes
			// CreateElement throw, which is reported as false.
			try
			{
				XmlDocument doc = new XmlDocument();
				XmlElement root = doc.CreateElement(RootNodeName);
				root.InnerText = "";
				doc.AppendChild(root);
				doc.Save(FileNameXPath);
				doc = null;
				return true;
			}
			catch(Exception e)
			{
				strErrMessage = "创建xml file错误 " + e.Message;
				return false;
			}
		}
		/// <summary>
		/// 清空XmlDocument对象
		/// </summary>
		public void Clear()
		{
			// Removes every child and attribute of the root but keeps the root element itself, so
			// paths beginning at the root still resolve afterwards.
			if( tempxmldoc != null && tempxmldoc.DocumentElement != null )
			{
				XmlElement element = tempxmldoc.DocumentElement;
				element.RemoveAll();
			}
		}
		/// <summary>
		/// 创建xmlDoc对象
		/// </summary>
		/// <param name="rootNodeName">根节点名称</param>
		/// <returns>成功返回true；失败返回false</returns>
		public bool createXmlDoc(string rootNodeName)
		{
			try
			{
				//实例化XmlDocument对象
				if( tempxmldoc == null )
				{
					// A document created here keeps the default PreserveWhitespace of false,
					// unlike the one the constructor makes.
					tempxmldoc = new XmlDocument();
				}
				XmlElement root = tempxmldoc.CreateElement(rootNodeName);
				root.InnerText = "";
				// A document may hold only one element at its top, so calling this after a root
				// already exists (a second call, or after a load) throws and returns false.
				tempxmldoc.AppendChild(root);
				return true;
			}
			catch(Exception e)
			{
				strErrMessage = "创建xmldocument错误:" + e.Message;
				return false;
			}
		}
		/// <summary>
		/// 导入xml文件到xmlDoc
		/// </summary>
		/// <param name="FileName">xml文件名</param>
		/// <returns>导入成功，返回ture；导入失败，返回false。</returns>
		public bool ImportXml(string FileName)
		{
			// The file name is recorded only on this branch; loading into an existing document
			// leaves pvFileNameXPath unchanged.
			if(tempxmldoc == null)
			{
				filenamexpath = FileName;
				if(!System.IO.File.Exists(FileName))
				{
					strErrMessage = "文件不存在";
					return false;
				}
				else
				{
					//new一个XML文件
					tempxmldoc = new XmlDocument();
					// With no resolver, external DTDs and entities referenced by the file are not
					// fetched during Load.
					tempxmldoc.XmlResolver = null;
					//读取XML文件
					tempxmldoc.Load(FileName);
					return true;
				}
			}
			else
			{
				try
				{
					// Load replaces the whole current content, so anything built or loaded earlier
					// is discarded.
					tempxmldoc.XmlResolver = null;
					//读取XML文件
					tempxmldoc.Load(FileName);
					return true;
				}
				catch(Exception e)
				{
					strErrMessage = "导入xml文件错误：" + e.Message;
					return false;
				}
			}
		}
		/// <summary>
		/// 取得某个节点的文本；获取成功，返回节点文本，失败返回空字符。
		/// </summary>
		/// <param name="ParentNodeXPath">父节点的XPath</param>
		/// <param name="NodeName">节点名称</param>
		/// <returns>获取成功，返回节点文本，失败返回错误信息。</returns>
		public string getXmlNodeText(string ParentNodeXPath,string NodeName)
		{
			// The combined path only proves that some matching node exists. The value itself comes
			// from the direct children of the first node the parent path selects, and if that
			// first parent lacks the child the result is "".
			if(tempxmldoc.SelectSingleNode(ParentNodeXPath+"/"+NodeName) == null)
			{
				strErrMessage = "该节点不存在，取值错误！";
				return ErrorText;
			}
			else 
			{
				try
				{
					// Returns the text of the first element child whose Name, prefix included,
					// equals NodeName. Given <cfg><port>80</port><port>81</port></cfg>, parent
					// "/cfg" and name "port" give "80".
					XmlNodeList xx = tempxmldoc.SelectSingleNode(ParentNodeXPath).ChildNodes;
					foreach(XmlNode item in xx)
					{
						if(item is XmlElement)
						{
							XmlElement tempXe = (XmlElement)item;
							if(tempXe.Name == NodeName)
							{
								return tempXe.InnerText;
							}
						}
					}
					return "";
				}
				catch(Exception e)
				{
					strErrMessage = "OprXml.getXmlNodeText 获取节点值错误" + e.Message;
					return "";
				}
			}
		}
		/// <summary>
		/// 获取指定路径的节点值
		/// </summary>
		/// <param name="nodeXPath">节点路径</param>
		/// <returns></returns>
		public string getXmlNodeText(string nodeXPath)
		{
			// InnerText joins the text of all descendants, so <a><b>1</b><c>2</c></a> at "/a"
			// gives "12". An attribute path such as "/a/@id" gives the attribute's value.
			if(tempxmldoc.SelectSingleNode(nodeXPath) == null)
			{
				strErrMessage = "该节点不存在，取值错误！";
				return ErrorText;
			}
			else
			{
				try
				{
					XmlNode xx = tempxmldoc.SelectSingleNode(nodeXPath);
					return xx.InnerText;
				}
				catch(Exception e)
				{
					strErrMessage = "获取节点属性值错误:" + e.Message;
					return "";
				}
			}
		}
		/// <summary>
		/// 取得某个节点的某个属性值；获取成功，返回节点属性值，失败返回空字符。
		/// </summary>
		/// <param name="ParentNodeXPath">需获取属性值节点的父节点</param>
		/// <param name="NodeName">需获取属性值的节点</param>
		/// <param name="NodeAttributeName">需获取包含的属性名称</param>
		/// <returns>获取成功，返回节点属性值，失败返回空字符。</returns>
		public string getXmlNodeText(string ParentNodeXPath,string NodeName,string NodeAttributeName)
		{
			// Like the two-argument overload, this proves only that a match exists somewhere; the
			// attribute is then read from the first matching child of the first parent match.
			if(tempxmldoc.SelectSingleNode(ParentNodeXPath+"/"+NodeName) == null)
			{
				strErrMessage = "该节点不存在，取值错误！";
				return ErrorText;
			}
			else
			{
				try
				{
					XmlNode xx;
					// An empty parent turns the lookup into "/" + NodeName, a root path. For
					// example, "" and "cfg" select "/cfg", and the root's own attribute is
					// returned.
					if(ParentNodeXPath == "")
					{
						xx = tempxmldoc.SelectSingleNode(ParentNodeXPath + "/" + NodeName);
						if(xx.OwnerDocument.DocumentElement == (XmlElement)xx)
						{
							return ((XmlElement)xx).GetAttribute(NodeAttributeName);
						}
					}

					xx = tempxmldoc.SelectSingleNode(ParentNodeXPath);
					if(NodeName == "" && xx != null)
					{
						if(xx is XmlElement)
						{
							XmlElement tempXe1;
							tempXe1 = (XmlElement)xx;
							return tempXe1.GetAttribute(NodeAttributeName); 
						}
					}

					// GetAttribute returns "" both when the attribute is absent and when it is
					// empty, so the two cases can't be told apart from the result.
					XmlNodeList x = xx.ChildNodes;
					foreach(XmlNode item in x)
					{
						if(item is XmlElement)
						{
							XmlElement tempXe = (XmlElement)item;
							if(tempXe.Name == NodeName)
							{
								return tempXe.GetAttribute(NodeAttributeName);
							}
						}
					}
					return "";
				}
				catch(Exception e)
				{
					strErrMessage = "获取节点属性值错误:" + e.Message;
					return "";
				}
			}
		}
		/// <summary>
		/// 插入/更新指定路径的节点值
		/// </summary>
		/// <param name="nodeXPath">插入节点的XPath路径</param>
		/// <param name="nodeValue">节点值</param>
		/// <returns></returns>
		public bool InsertOrUpdateXmlNode(string nodeXPath,string nodeValue)
		{
			// Same as updateXmlNode: the value is set when the path exists, and the node is
			// inserted otherwise.
			return updateXmlNode(nodeXPath,nodeValue);
		}
		/// <summary>
		/// 插入指定路径的节点值（可添加重复节点, EnableDouble）
		/// </summary>
		public bool insertXmlNode(string nodeXPath,string nodeValue)
		{
			// Defaults to EnableDouble, so each call adds another element even if one with the
			// same path exists.
			return insertXmlNode(nodeXPath,nodeValue,InsertModeType.EnableDouble);
		}
		/// <summary>
		/// 插入指定路径的节点值
		/// </summary>
		/// <param name="nodeXPath">插入节点的XPath路径</param>
		/// <param name="nodeValue">节点值</param>
		/// <param name="InsertMode">节点插入方式（EnableDouble：可添加重复节点；SingleNode_Modification：添加单一节点，节点路径存在则修改节点；SingleNode_OutErr：添加单一节点，节点路径存在则提示错误）</param>
		/// <returns></returns>
		public bool insertXmlNode(string nodeXPath,string nodeValue,InsertModeType InsertMode)
		{
			try
			{
				switch(InsertMode)
				{
					// The parent is everything before the last '/'. For "/cfg/list/item" that is
					// "/cfg/list", and the new element is "item". A path with no '/' makes Remove
					// throw, which is reported as false.
					case InsertModeType.EnableDouble:						//根节点相同的节点的属性是可以重复的
						string FatherNodePath = nodeXPath;
						XmlNode FatherNode1 = tempxmldoc.SelectSingleNode(FatherNodePath.Remove(nodeXPath.LastIndexOf('/')));
						if(FatherNode1 != null)			//父节点存在;
						{
							try
							{
								string FatherNodePath2 = nodeXPath;
								FatherNodePath2 = FatherNodePath2.Remove(FatherNodePath2.LastIndexOf('/'));
								XmlNodeList FatherNode = tempxmldoc.SelectNodes(FatherNodePath2);
								// When several nodes match the parent path, the new element goes
								// under the last one in document order.
								XmlNode FatherNode2 = FatherNode.Item(FatherNode.Count-1);
								XmlElement Root = tempxmldoc.CreateElement(nodeXPath.Substring(nodeXPath.LastIndexOf('/')+1));
								Root.InnerText = nodeValue;
								FatherNode2.AppendChild(Root);
								XmlWhitespace xmlWhiteSpace = tempxmldoc.CreateWhitespace("\r\n");
								FatherNode2.InsertAfter(xmlWhiteSpace, FatherNode2.LastChild);
								return true;
							}
							catch(Exception ee)
							{
								strErrMessage = ee.Message;
								return false;
							}
						}
						// A missing parent falls through to the builder below, which creates the
						// missing ancestors before appending.
						break;
					// An existing node is passed to updateXmlNode, which replaces the text of its
					// first match; a missing node falls through to the builder.
					case InsertModeType.SingleNode_Modification:					//配置文件中根节点相同的节点属性的值要修改
						XmlNode wantnodes = tempxmldoc.SelectSingleNode(nodeXPath);
						if(wantnodes != null)
						{
							if(updateXmlNode(nodeXPath,nodeValue))
							{
								return true;
							}
							else
							{
								return false;
							}
						}
						break;
					case InsertModeType.SingleNode_OutErr:							//遇到根节点相同则返回错误
						XmlNode existNode = tempxmldoc.SelectSingleNode(nodeXPath);
						if(existNode !=null)
						{
							strErrMessage = "已存在节点，添加错误";
							return false;
						}
						break;
				}
				// The builder splits the absolute path. "/cfg/db/host" gives ["", "cfg", "db",
				// "host"], and the last segment becomes the new element's name.
				string StrElementTemp = "";
				string[] StrPathTemp = nodeXPath.Split('/');
				int StrPathLenght = StrPathTemp.Length;
				StrElementTemp = StrPathTemp[StrPathLenght - 1];

				string StrPathTempX = "";
				// The loop starts at index 1 to skip the empty segment before the leading '/', and
				// stops before the last segment. For the example it checks "/cfg" and then
				// "/cfg/db".
				for(int i=1;i < StrPathLenght -1 ;i++)
				{
					StrPathTempX += "/";
					StrPathTempX += StrPathTemp[i];
					XmlNode parentNode = null;  
					parentNode = tempxmldoc.SelectSingleNode(StrPathTempX);  
					if(parentNode == null)
					{
						// A missing level is appended under the prefix one level up, so "/cfg/db"
						// is created under "/cfg". The root element must already exist, because
						// the prefix above "/cfg" is the empty path.
						XmlNode FatherX = tempxmldoc.SelectSingleNode(StrPathTempX.Remove(StrPathTempX.LastIndexOf('/')));
						XmlElement RootX = tempxmldoc.CreateElement(StrPathTemp[i]);
						RootX.InnerText = "";
						FatherX.AppendChild(RootX);
						XmlWhitespace xmlWhiteSpace = tempxmldoc.CreateWhitespace("\r\n");
						FatherX.InsertAfter(xmlWhiteSpace, FatherX.LastChild);
					}
				}

				// With several matches this takes the first ancestor in document order, whereas
				// the EnableDouble branch above takes the last.
				XmlNode Father = tempxmldoc.SelectSingleNode(StrPathTempX);
				XmlElement Root1 = tempxmldoc.CreateElement(StrElementTemp);
				if(nodeValue != "")
				{
					Root1.InnerText = nodeValue;
				}
				else
				{
					Root1.InnerText = "";
				}
				Father.AppendChild(Root1);
				// Each appended element is followed by a "\r\n" whitespace node, which the
				// preserved whitespace carries into saved output.
				XmlWhitespace xmlWhiteSpaceA = tempxmldoc.CreateWhitespace("\r\n");
				Father.InsertAfter(xmlWhiteSpaceA, Father.LastChild);

				return true;
			}
			catch(Exception ee)
			{
				strErrMessage = "插入节点错误:" + ee.Message;
				return false;
			}  
		}
		/// <summary>
		/// 在某个节点下面增加子节点和它的属性
		/// </summary>
		/// <param name="ParentNodeXPath">父节点XPath</param>
		/// <param name="NodeName">新增节点名称</param>
		/// <param name="NodeAttribute">新增节点属性名称</param>
		/// <param name="AttributeValue">新增节点属性值</param>
		/// <param name="NodeValue">新增节点值</param>
		/// <param name="InsertMode">插入节点方式</param>
		/// <returns>成功返回true；失败返回false</returns>
		public bool insertXmlNode(string ParentNodeXPath,string NodeName,string NodeAttribute,string AttributeValue,string NodeValue,InsertModeType InsertMode)
		{
			try
			{
				switch(InsertMode)
				{
					// Appends under the last node matching the parent path. The attribute is set
					// only when NodeAttribute is not empty.
					case InsertModeType.EnableDouble:					//根节点相同的节点的属性是可以重复的

						XmlNode FatherNode = tempxmldoc.SelectSingleNode(ParentNodeXPath);
						if(FatherNode != null)			//父节点存在;
						{
							try
							{
								XmlNodeList FatherNode1 = tempxmldoc.SelectNodes(ParentNodeXPath);
								XmlNode FatherNode2 = FatherNode1.Item(FatherNode1.Count-1);
								XmlElement Root1 = tempxmldoc.CreateElement(NodeName);
								if(NodeAttribute != "")
								{
									Root1.SetAttribute(NodeAttribute,AttributeValue);
								}
								Root1.InnerText = NodeValue;
								FatherNode2.AppendChild(Root1);
								XmlWhitespace xmlWhiteSpace = tempxmldoc.CreateWhitespace("\r\n");
								FatherNode2.InsertAfter(xmlWhiteSpace, FatherNode2.LastChild);
								return true;
							}
							catch(Exception ee)
							{
								strErrMessage = ee.Message;
								return false;
							}
						}
						break;
					case InsertModeType.SingleNode_Modification:					//配置文件中根节点相同的节点属性的值要修改
						XmlNode xmlRoot = tempxmldoc.DocumentElement;
						// The paths are evaluated with the root element as context; an absolute
						// path starting with '/' still resolves from the document root. A document
						// without a root makes this throw, which is reported as false.
						XmlNodeList Roots=xmlRoot.SelectNodes(ParentNodeXPath + "/" + NodeName);
						int RootsCount = Roots.Count;
						if(RootsCount != 0)
						{
							if(updateXmlNode(ParentNodeXPath,NodeName,NodeAttribute,AttributeValue,NodeValue))
							{
								return true;
							}
							else
							{
								return false;
							}
						}
						break;
					case InsertModeType.SingleNode_OutErr:							//遇到根节点相同则返回错误
						xmlRoot = tempxmldoc.DocumentElement;
						Roots=xmlRoot.SelectNodes(ParentNodeXPath + "/" + NodeName);
						RootsCount = Roots.Count;
						if(RootsCount!=0)
						{
							strErrMessage = "已存在节点，添加错误";
							return false;
						}
						break;
				}
				// Here NodeName is separate from the path, so the loop walks every segment of
				// ParentNodeXPath. For "/cfg/db" it checks or creates "/cfg" and "/cfg/db", then
				// appends NodeName under "/cfg/db".
				string StrElementTemp = "";
				string[] StrPathTemp = ParentNodeXPath.Split('/');
				int StrPathLenght = StrPathTemp.Length;
				StrElementTemp = StrPathTemp[StrPathLenght - 1];

				string StrPathTempX = "";
				for(int i=1;i < StrPathLenght ;i++)
				{
					StrPathTempX += "/";
					StrPathTempX += StrPathTemp[i];
					XmlNode parentNode = null;  
					parentNode = tempxmldoc.SelectSingleNode(StrPathTempX);  
					if(parentNode == null)
					{
						XmlNode FatherX = tempxmldoc.SelectSingleNode(StrPathTempX.Remove(StrPathTempX.LastIndexOf('/')));
						XmlElement RootX = tempxmldoc.CreateElement(StrPathTemp[i]);
						RootX.InnerText = "";
						FatherX.AppendChild(RootX);
						XmlWhitespace xmlWhiteSpace = tempxmldoc.CreateWhitespace("\r\n");
						FatherX.InsertAfter(xmlWhiteSpace, FatherX.LastChild);
					}
				}

				// Appends under the first node the parent path matches.
				XmlNode Father = tempxmldoc.SelectSingleNode(ParentNodeXPath);
				XmlElement Root2 = tempxmldoc.CreateElement(NodeName);
				if(NodeAttribute != "")
				{
                    Root2.SetAttribute(NodeAttribute,AttributeValue);
				}
				if(NodeValue != "")
				{
					Root2.InnerText = NodeValue;
				}
				else
				{
					Root2.InnerText = "";
				}
				Father.AppendChild(Root2);
				XmlWhitespace xmlWhiteSpaceA = tempxmldoc.CreateWhitespace("\r\n");
				Father.InsertAfter(xmlWhiteSpaceA, Father.LastChild);

				return true;
			}
			catch(Exception ee)
			{
				strErrMessage = "插入节点错误:" + ee.Message;
				return false;
			}  
		}
		/// <summary>
		/// 更新指定路径的节点（存在则修改节点值；不存在则添加节点）
		/// </summary>
		/// <param name="nodeXPath">节点路径</param>
		/// <param name="nodeValue">节点值</param>
		/// <returns></returns>
		public bool updateXmlNode(string nodeXPath,string nodeValue)
		{
			try
			{
				// For an existing node, setting InnerText replaces all of its content, child
				// elements included.
				XmlNode ox = tempxmldoc.SelectSingleNode(nodeXPath);
				if(ox == null)
				{
					// A missing node is inserted with SingleNode_OutErr, whose existence check
					// can't fire here. The method then returns true whatever the insert returns,
					// so any insert error appears only in errMessage.
					insertXmlNode(nodeXPath,nodeValue,InsertModeType.SingleNode_OutErr);
				}
				else
				{
					ox.InnerText = nodeValue;
				}
				return true;
			}
			catch(Exception e)
			{
				strErrMessage = "更新节点错误：" + e.Message;
				return false;
			}
		}
		/// <summary>
		/// 更新某个节点的值(存在则修改，未存在则插入该节点和他的属性)
		/// </summary>
		/// <param name="ParentNodeXPath">父节点XPath</param>
		/// <param name="NodeName">需更新的节点</param>
		/// <param name="NodeAttribute">需更新的节点的属性名称</param>
		/// <param name="AttributeValue">属性值</param>
		/// <param name="NodeValue">节点值</param>
		/// <returns>成功返回true；失败返回false</returns>
		public bool updateXmlNode(string ParentNodeXPath,string NodeName,string NodeAttribute,string AttributeValue,string NodeValue)
		{
			bool existNodeFlag = false;
			try
			{
				// Only direct children of the first parent match are searched, and only the first
				// matching child is changed. A missing parent makes ChildNodes throw, which is
				// reported as false, so this overload never creates missing parents.
				XmlNodeList xx = tempxmldoc.SelectSingleNode(ParentNodeXPath).ChildNodes;
					foreach(XmlNode item in xx)
					{
						if(item is XmlElement)
						{
							XmlElement tempXe = (XmlElement)item;
							if(tempXe.Name == NodeName)
							{
								if(NodeAttribute != "")
								{
									tempXe.SetAttribute(NodeAttribute,AttributeValue);
								}
								tempXe.InnerText = NodeValue;
								existNodeFlag = true;
								break;
							}
						}
					}
				// The insert's result is not checked, so true is returned even when the insert
				// fails; its message is still stored.
				if(!existNodeFlag)
				{
					//没有该节点则插入一个
					insertXmlNode(ParentNodeXPath,NodeName,NodeAttribute,AttributeValue,NodeValue,InsertModeType.SingleNode_OutErr);
				}

				return true;
			}
			catch(Exception e)
			{
				strErrMessage = "OprXml.updateXmlNode 更新节点错误" + e.Message;
				return false;
			}
		}
		/// <summary>
		/// 删除某个节点的属性,子节点
		/// </summary>
		/// <param name="ParentNodeXPath">父节点XPath</param>
		/// <param name="NodeName">要删除属性的节点</param>
		/// <param name="NodeAttribute">要删除节点的属性名称</param>
		/// <returns>成功返回true；失败返回false</returns>
		public bool deleteXmlNode(string ParentNodeXPath,string NodeName,string NodeAttribute)
		{
			try
			{
				// Missing nodes return false with a message instead of being ignored, so a
				// repeated delete reports failure.
				if(tempxmldoc.SelectSingleNode(ParentNodeXPath+"/"+NodeName) == null)
				{
					strErrMessage = "不存在此节点!请勿重复删除";
					return false;
				}
				else
				{
					XmlNodeList xx = tempxmldoc.SelectSingleNode(ParentNodeXPath).ChildNodes;
					foreach(XmlNode item in xx)
					{
						if(item is XmlElement)
						{
							XmlElement tempXe = (XmlElement)item;
							if(tempXe.Name == NodeName)
							{
								// With an attribute name only that attribute is removed. With ""
								// RemoveAll strips every attribute and child, but the now-empty
								// element stays in place. Only the first matching child is
								// affected.
								if(NodeAttribute != "")
								{
									tempXe.RemoveAttribute(NodeAttribute);
								}
								else
								{
									tempXe.RemoveAll();
								}
								break;
							}
						}
					}
				}
				return true;
			}
			catch(Exception e)
			{
				strErrMessage = "删除节点的属性或子节点错误：" + e.Message;
				return false;
			}
		}
		/// <summary>
		/// 删除某个节点（包括子节点）
		/// </summary>
		/// <param name="ParentNodeXPath">父节点XPath</param>
		/// <param name="NodeName">要删除节点</param>
		/// <returns>成功返回true；失败返回false</returns>
		public bool deleteXmlNode(string ParentNodeXPath,string NodeName)
		{
			try
			{
				if(tempxmldoc.SelectSingleNode(ParentNodeXPath+"/"+NodeName) == null)
				{
					strErrMessage = "不存在此节点!请勿重复删除";
					return false;
				}
				else
				{
					// Removes the first direct child element named NodeName together with its
					// subtree; later siblings with the same name remain.
					XmlNode xmlRoot = tempxmldoc.SelectSingleNode(ParentNodeXPath);
					XmlNodeList Roots=xmlRoot.ChildNodes;

					// ChildNodes is a live list, so a removal shifts the indexes after it; the
					// loop stops right after the single removal.
					for(int i=0;i<Roots.Count; i++)
					{
						if(Roots.Item(i) is XmlElement)
						{
							XmlElement Root = (XmlElement)Roots.Item(i);
							if(Root.Name == NodeName)
							{
								xmlRoot.RemoveChild(Root);
								if(i<Roots.Count)i--;
								break;
							}
						}
					}
				}
				return true;
			}
			catch(Exception e)
			{
				strErrMessage = "删除节点错误：" + e.Message;
				return false;
			}
		}
		/// <summary>
		/// 删除指定路径的节点（包括其子节点）
		/// </summary>
		/// <param name="nodeXPath">要删除节点的XPath</param>
		/// <returns></returns>
		public bool deleteXmlNode(string nodeXPath)
		{
			try
			{
				if(tempxmldoc.SelectSingleNode(nodeXPath) == null)
				{
					strErrMessage = "不存在此节点!请勿重复删除";
					return false;
				}
				else
				{
					// The element is found again among its parent's children as the very node
					// the path selects, so a path with a predicate removes exactly that node.
					XmlNode xmlRoot = tempxmldoc.SelectSingleNode(nodeXPath).ParentNode;
					XmlNode targetNode = tempxmldoc.SelectSingleNode(nodeXPath);
					string strTemp = "";
					string[] strX = nodeXPath.Split('/');
					int strXLenth = strX.Length;
					strTemp = strX[strXLenth - 1];
					// If the path selects the root element, its parent is the document itself, and
					// removing it leaves the document without a root.
					XmlNodeList Roots=xmlRoot.ChildNodes;

					for(int i=0;i<Roots.Count; i++)
					{
						if(Roots.Item(i) is XmlElement)
						{
							XmlElement Root = (XmlElement)Roots.Item(i);
							if(Root == targetNode)
							{
								xmlRoot.RemoveChild(Root);
								if(i<Roots.Count)i--;
								break;
							}
						}
					}
				}
				return true;
			}
			catch(Exception e)
			{
				strErrMessage = "删除节点错误：" + e.Message;
				return false;
			}
		}

		//字符转换为Xmldoc
		public bool StringToXml(string xmlStr)
		{
			// An empty string is rejected before parsing. Otherwise LoadXml replaces the whole
			// document, with the constructor's PreserveWhitespace setting still in effect.
			if(xmlStr != "")
			{
				try
				{
					// External DTDs and entities referenced by the text are not fetched.
					tempxmldoc.XmlResolver = null;
					tempxmldoc.LoadXml(xmlStr);
					return true;
				}
				catch(Exception e)
				{
					strErrMessage = e.Message;
					return false;
				}
			}
			else
			{
				strErrMessage = "xml字符串为空！";
				return false;
			}
		}
		//Xmldoc 转XML字符串
		public string XmlToString()
		{
			if(tempxmldoc == null)
			{
				strErrMessage = "xmlDocument对象为空";
				return "";
			}
			else
			{
				try
				{
					tempxmldoc.PreserveWhitespace = true;
					// The result is also cached for tmpXmlStr.
					tempXmlString = tempxmldoc.OuterXml;
					return tempXmlString;
				}
				catch(Exception e)
				{
					strErrMessage = "导出XML失败 - " + e.Message;
					return "";
				}
			}
		}

		//Xmldoc 转XML文件
		public bool ExportXml(XmlDocument xmlDoc,string fileName)
		{
			// Any document can be saved here, not only tempxmldoc. The PreserveWhitespace flag is
			// set on the caller's document, so Save writes it as it is instead of re-indenting it.
			if(xmlDoc != null)
			{
				try
				{
					xmlDoc.PreserveWhitespace = true;
					xmlDoc.Save(fileName);
					filenamexpath = fileName;
					return true;
				}
				catch(Exception e)
				{
					strErrMessage = "导入xml文件错误：" + e.Message;
					return false;
				}
			}
			else
			{
				strErrMessage = "xmlDocument对象为空";
				return false;
			}
		}


		//Xmldoc 转XML文件
		public bool ExportXml(XmlDocument xmlDoc,string fileName,bool isChinese)
		{
			if(xmlDoc != null)
			{
				// The gb2312 declaration is added to the caller's document and stays there after
				// saving. Save uses the declaration's encoding when writing the bytes.
				if(isChinese)
				{
					try
					{
						xmlDoc.PreserveWhitespace = true;
						XmlDeclaration xmldecl;
						// The declaration is inserted before the first child, or takes the place of
						// the one a document loaded or exported before already starts with.
						xmldecl = xmlDoc.CreateXmlDeclaration("1.0", "gb2312",null);
						if(xmlDoc.FirstChild is XmlDeclaration)
							xmlDoc.ReplaceChild(xmldecl, xmlDoc.FirstChild);
						else
							xmlDoc.InsertBefore(xmldecl, xmlDoc.FirstChild);
						xmlDoc.Save(fileName);
						filenamexpath = fileName;
						return true;
					}
					catch(Exception e)
					{
						strErrMessage = "导出xml文件错误：" + e.Message;
						return false;
					}
				}
				else
				{
					try
					{
						xmlDoc.PreserveWhitespace = true;
						xmlDoc.Save(fileName);
						filenamexpath = fileName;
						return true;
					}
					catch(Exception e)
					{
						strErrMessage = "导入xml文件错误：" + e.Message;
						return false;
					}
				}
			}
			else
			{
				strErrMessage = "xmlDocument对象为空";
				return false;
			}
		}
		/// <summary>
		/// 检查节点是否存在
		/// </summary>
		/// <param name="XMLNodePath">节点路径</param>
		/// <returns></returns>
		public bool CheckXMLNode(string XMLNodePath)
		{
			// Returns true when the path selects at least one node. There is no catch here, so an
			// invalid XPath throws to the caller.
			XmlNode TempNode = tempxmldoc.SelectSingleNode(XMLNodePath);
			if(TempNode == null)
				return false;
			else
				return true;
		}

		/// <summary>
		/// 获取指定路径下的节点集合
		/// </summary>
		/// <param name="nodePath">节点路径</param>
		/// <returns></returns>
		public XmlNodeList GetNodeList(string nodePath)
		{
			// Returns the matches in document order, or an empty list when nothing matches.
			XmlNodeList childNodeList = tempxmldoc.SelectNodes(nodePath);
			return childNodeList;
		}
		/// <summary>
		/// 析构函数，置空tempxmldoc
		/// </summary>
		public void Destructor()
		{
			// After this call, path-based methods have no document to work on until createXmlDoc
			// or ImportXml creates a new one.
			tempxmldoc = null;
		}
		/// <summary>
		/// 析构函数
		/// </summary>
		~OperXml() 
		{
			// The document is only released here; a caller may still be using it.
			tempxmldoc = null;
		}
		/// <summary>
		/// XML文件名字路径
		/// </summary>
		public string pvFileNameXPath
		{
			get{return filenamexpath;}
		}
		/// <summary>
		/// xmlDoc对象
		/// </summary>
		public XmlDocument pubXmlDoc
		{
			get{return tempxmldoc;}
			// Replaces the document that every instance method works on. The constructor's
			// PreserveWhitespace setting does not carry over to the new document.
			set{tempxmldoc=value;}
		}
		/// <summary>
		/// xmlDoc对象转换的字符串
		/// </summary>
		public string tmpXmlStr
		{
			get{return tempXmlString;}
		}
		/// <summary>
		/// 错误信息
		/// </summary>
		public string errMessage
		{
			get{return strErrMessage;}
		}
	}
}
