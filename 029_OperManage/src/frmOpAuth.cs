/*
 * Lets an administrator pick an operator and view or change that operator's menu rights, account
 * rights, log-account rights and review settings. The query button builds request packages on
 * OperXmlObj for the selected OpNo, sends each with SendRecv, and turns each reply into a
 * tri-state check tree. Each save button walks its tree and turns the checked nodes into a package
 * field or a detail file, then sends it. Changing the operator clears every tree, and each save
 * first checks that its tree is not empty, so a query must come before any save. The log-account
 * account list is filled from the account rights that are checked.
 */
using System;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Xml;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.Metro;
using DevComponents.Editors;
using DevComponents.Editors.DateTimeAdv;
using System.Collections.Specialized;
using System.Text;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using ZenbeNor;
using MenuClass;
using pubField;
using DataPool;
namespace OperManage
{
    public partial class FrmOpAuth : ElbeMex.FrmBaseInherit
    {
        csAccountQuery AcctInfoObj = new csAccountQuery();
        /// <summary>
        /// Operator number of the operator being edited, taken from the "OpNo-OpName" combo entry
        /// by btnSubmit_Click and btnQryLogAcct_Click. Every query and save package sends this
        /// value.
        /// </summary>
        string OpNo = "";
        /// <summary>
        /// Control type from ClientInfo "CtrlTY". IsShowMenu reads it to decide whether
        /// pvListCorpRight acts as an allow list ("1"), a deny list ("2") or is ignored ("3").
        /// </summary>
        string pvCtrlTY = "";
        /// <summary>
        /// Raw '|' separated CorpRight string from ClientInfo. When it is empty, IsShowMenu shows
        /// every menu item whatever pvCtrlTY holds.
        /// </summary>
        string pvCorpRight = "";
        /// <summary>
        /// Non-blank entries of pvCorpRight. IsShowMenu searches this list for menu ids.
        /// </summary>
        List<string> pvListCorpRight = new List<string>();
        public FrmOpAuth()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Fills the operator combo from the pooled "CorpOperObj" table and loads the corporate
        /// menu filter used by IsShowMenu. FrmOpAuth_Load calls it once, after the base Init.
        /// </summary>
        protected void init()
        {
            csDataImport OpInfoFromCasBolEtl = (csDataImport)DataPoolObj.GetDatabyKey("CorpOperObj");
            OpInfo = OpInfoFromCasBolEtl;
            cmbOpInfo.Items.Clear();
            // Each entry has the form OpNo + "-" + OpName, for example "0105-Li". Later code gets
            // OpNo back with UnPackDict(text, 0).
            for (int i = 0; i <= OpInfo.iRecordCounts - 1; i++)
            {
                // Operators "0001" and "0002" are never listed, so their rights cannot be queried
                // or saved from this form.
                if (OpInfo.GetFieldByNames("OpNo", i) == "0001" || OpInfo.GetFieldByNames("OpNo", i) == "0002")
                    continue;
                cmbOpInfo.Items.Add(OpInfo.GetFieldByNames("OpNo", i) + "-" + OpInfo.GetFieldByNames("OpName", i));
            }
            object tmp = DataPoolObj.GetDatabyKey("AcctAuthObj");
            csDataImport pubAcctAuth = (csDataImport)tmp;
            pvCtrlTY = ClientInfo.GetFieldByName("CtrlTY");
            pvCorpRight = ClientInfo.GetFieldByName("CorpRight");
            // For example "M01|M02||" splits to "M01", "M02", "" and ""; the blank entries are
            // dropped by the check below.
            string[] a = pvCorpRight.Split('|');
            foreach (string b in a)
            {
                if (b.Trim() == "")
                    continue;
                pvListCorpRight.Add(b);
            }
            IsShowDialog = false;
        }
        /// <summary>
        /// Returns true only when n and every sibling after it are checked. It recurses along
        /// NextNode and stops at the first unchecked node; the node is assumed non-null.
        /// </summary>
        private bool nextCheck(System.Windows.Forms.TreeNode n)
        {
            if (!n.Checked)
                return false;
            if (n.NextNode == null)
                return true;
            return nextCheck(n.NextNode);
        }
        /// <summary>
        /// Mirror of nextCheck: returns true only when n and every following sibling are unchecked.
        /// </summary>
        private bool nextNotCheck(System.Windows.Forms.TreeNode n)
        {
            if (n.Checked)
                return false;
            if (n.NextNode == null)
                return true;
            return nextNotCheck(n.NextNode);
        }
        #region 操作员菜单权限
        /// <summary>
        /// Each Make...Package method follows the same pattern: MakePackage starts a request on
        /// OperXmlObj, then the transaction code and the selected OpNo are written in. The bool
        /// result lets the Submit methods chain steps the same way.
        /// </summary>
        private bool MakeQryOpMenuPackage()
        {
            MakePackage();
            OperXmlObj.updateXmlNode(pubGlobDef._CCTRANSCODE, "CQLO01");
            OperXmlObj.insertXmlNode(pubGlobDef._CME_OPNO, OpNo, OperClass.InsertModeType.EnableDouble);
            return true;
        }
        /// <summary>
        /// Sends the menu query and rebuilds tvMenu from the '|' separated menu id list in the
        /// reply. It returns false without touching the tree when SendRecv fails.
        /// </summary>
        private bool SubmitQryOpMenu()
        {
            if (!MakeQryOpMenuPackage())
                return false;
            if (!SendRecv())
                return false;
            //处理查询后 菜单显示情况
            string MenuAuth;
            // The reply is read straight after SendRecv, before another request is built on the
            // shared OperXmlObj.
            MenuAuth = OperXmlObj.getXmlNodeText(pubGlobDef._CME_OPRIGHTS);
            tvMenuCreate(MenuAuth);
            return true;
        }
        #endregion
        #region 操作员复核设置
        private bool MakeQryOpTransCheckSetPackage()
        {
            MakePackage();
            OperXmlObj.updateXmlNode(pubGlobDef._CCTRANSCODE, "CQLO06");
            OperXmlObj.insertXmlNode(pubGlobDef._CME_OPNO, OpNo, OperClass.InsertModeType.EnableDouble);
            return true;
        }
        /// <summary>
        /// Queries the review settings, rebuilds tvTrans from the reply's data field, and sets both
        /// constraint check boxes from the TransCtrl and AcctCtrl nodes of the reply.
        /// </summary>
        private bool SubmitQryTrans()
        {
            if (!MakeQryOpTransCheckSetPackage())
                return false;
            if (!SendRecv())
                return false;
            string TransAuth;
            TransAuth = OperXmlObj.getXmlNodeText(pubGlobDef._CMP_RESPPRVDATA);
            tvTransCreate(TransAuth);
            // The check boxes start disabled in the designer and are disabled again when the
            // operator changes; they are enabled only once this query succeeds.
            cbxAcct.Enabled = true;
            cbxTrans.Enabled = true;
            tvTrans.Enabled = true;
            string TransCtrl = OperXmlObj.getXmlNodeText("ap/Cme/TransCtrl");
            string AccCtrl = OperXmlObj.getXmlNodeText("ap/Cme/AcctCtrl");
            // Setting cbxTrans.Checked also raises cbxTrans_CheckedChanged, which sets
            // tvTrans.Enabled to the same value. So the tree is editable only while the
            // business-type constraint is on ("1"). Any other value, including empty, counts as
            // off.
            if (TransCtrl == "1")
            {
                cbxTrans.Checked = true;
                tvTrans.Enabled = true;
            }
            else
            {
                cbxTrans.Checked = false;
                tvTrans.Enabled = false;
            }
            // Only "1" counts as on; any other reply value clears the account constraint box.
            if (AccCtrl == "1")
                cbxAcct.Checked = true;
            else
                cbxAcct.Checked = false;
            return true;
        }
        /// <summary>
        /// Builds one root "业务种类" with a child for each value of dictionary 174. A child is checked
        /// when its dictionary sub ID appears among the '|' separated tokens of PrvData.
        /// </summary>
        private void tvTransCreate(string PrvData)
        {
            DataPool.DataPool DpDictInfo = DataPool.DataPool.Instance;
            csDictQuery DictInfoObj = (csDictQuery)DpDictInfo.GetDatabyKey("DictDataObj");
            StringCollection bb = null;
            // Splitting keeps empty tokens; for example "A|B|" gives "A", "B" and "". Only exact
            // matches against a sub ID matter, so extra tokens do no harm.
            string s = PrvData.Trim();
            string[] z = s.Split('|');
            bb = new StringCollection();
            bb.AddRange(z);
            tvTrans.Nodes.Clear();
            System.Windows.Forms.TreeNode NodeCorp = tvTrans.AddTreeNode(tvTrans.Nodes, "业务种类");
            try
            {
                StringCollection sc = null;
                sc = DictInfoObj.GetAllPureValue(174);//业务种类
                foreach (string v in sc)
                {
                    System.Windows.Forms.TreeNode y = tvTrans.AddTreeNode(NodeCorp.Nodes, v);
                    // Matching is on the dictionary sub ID, not on the shown text. SetOpTransCheck
                    // turns checked text back into the same sub ID when saving.
                    if (bb.Contains(DictObj.GetSubID(174, v)))
                        tvTrans.SetTreeNodeCheckBoxChecked(y, true);
                }
            }
            catch
            {
                // On any failure the nodes added so far stay in the tree, and it is left
                // unexpanded.
                return;
            }
            tvTrans.ExpandAll();
        }
        #endregion
        #region 操作员菜单权限处理
        /// <summary>
        /// Rebuilds tvMenu from Menu.xml under the menu path: "menufirst" elements form level one,
        /// "menusecond" elements level two, and any element below that is loaded by LoadChildNode.
        /// Items with opflag "1" or hidden by IsShowMenu are skipped with their whole subtree. A
        /// node is checked when its menuid is in MenuAuth, and a parent is also checked when all of
        /// its shown children end up checked.
        /// </summary>
        private void tvMenuCreate(string MenuAuth)
        {
            StringCollection FuncList = new StringCollection();
            CSPubFuntionObj.ParseString('|', MenuAuth, out FuncList, true);
            // A missing or malformed Menu.xml makes Load throw here, outside the try below, so the
            // error dialog is not shown for it.
            string FileName = pubDataPath.MenuPath + "\\Menu.xml";
            XmlDocument xd = new XmlDocument();
            xd.Load(FileName);
            XmlNode root = xd.DocumentElement;
            tvMenu.Nodes.Clear();
            System.Windows.Forms.TreeNode TNBase = tvMenu.AddTreeNode(tvMenu.Nodes, "菜单权限");
            try
            {
                XmlNodeList nodelist1 = root.ChildNodes;
                for (int i = 0; i <= nodelist1.Count - 1; i++)
                {
                    // FClick stays true only while every shown second-level child of this
                    // first-level item ends up checked.
                    bool FClick = true;
                    if (!(nodelist1[i] is XmlElement))
                        continue;
                    XmlElement nodelist1e = (XmlElement)nodelist1[i];
                    string nFunctionType = nodelist1e.Name;
                    string sFunc = nodelist1e.GetAttribute("menuid");
                    string opflag = nodelist1e.GetAttribute("opflag");
                    string text = nodelist1e.GetAttribute("text");
                    // Only "menufirst" elements are taken at this level. Text nodes, comments and
                    // other element names are skipped.
                    if (opflag == "1" || nFunctionType != "menufirst")
                        continue;
                    if (IsShowMenu(sFunc) == false)
                        continue;
                    string sFuncValue = sFunc + "-" + text;
                    System.Windows.Forms.TreeNode TNChild = tvMenu.AddTreeNode(TNBase.Nodes, sFuncValue);
                    // Node labels are "menuid-text". MakeStr later takes the menuid back from this
                    // label when saving.
                    IsExistMenuID(sFunc, FuncList, TNChild);
                    XmlNodeList nodelist2 = nodelist1[i].ChildNodes;
                    for (int j = 0; j <= nodelist2.Count - 1; j++)
                    {
                        bool FClick2 = true;
                        if (!(nodelist2[j] is XmlElement))
                            continue;
                        XmlElement nodelist2e = (XmlElement)nodelist2[j];
                        nFunctionType = nodelist2e.Name;
                        sFunc = nodelist2e.GetAttribute("menuid");
                        opflag = nodelist2e.GetAttribute("opflag");
                        text = nodelist2e.GetAttribute("text");
                        if (opflag == "1" || nFunctionType != "menusecond")
                            continue;
                        if (IsShowMenu(sFunc) == false)
                            continue;
                        string sFuncValue2 = sFunc + "-" + text;
                        System.Windows.Forms.TreeNode TNChild2 = tvMenu.AddTreeNode(TNChild.Nodes, sFuncValue2);
                        IsExistMenuID(sFunc, FuncList, TNChild2);
                        // A second-level item is checked when every shown child below it is
                        // checked. An item with no shown children keeps only its own stored
                        // state.
                        FClick2 = LoadChildNode(nodelist2[j].ChildNodes, FuncList, TNChild2);
                        if (FClick2 == true && TNChild2.Nodes.Count > 0)
                            TNChild2.Checked = true;
                        // A single unchecked second-level child stops the first-level item from
                        // being checked by derivation. Its own stored state from IsExistMenuID
                        // still applies.
                        if (TNChild2.Checked == false)
                            FClick = false;
                    }
                    // Derivation can only set Checked to true. An item stored as granted stays
                    // checked even when some of its children are not.
                    if (FClick == true && TNChild.Nodes.Count > 0)
                        TNChild.Checked = true;
                }
                tvMenu.Nodes[0].Expand();
            }
            catch (System.Exception)
            {
                // Any exception while walking the file is reported as a menu file format error.
                // The tree keeps whatever was added before the failure.
                PubDialog.ShowDlgForm("菜单文件格式有错误!", pubDlgInfo.mt_Error, 0);
            }
        }
        /// <summary>
        /// Checks TNChild through the tri-state tree when sFunc is in FuncList. It stops at the
        /// first match, so duplicate ids in the list have no extra effect.
        /// </summary>
        private void IsExistMenuID(string sFunc, StringCollection FuncList, System.Windows.Forms.TreeNode TNChild)
        {
            for (int i = 0; i <= FuncList.Count - 1; i++)
            {
                if (FuncList[i] == sFunc)
                {
                    tvMenu.SetTreeNodeCheckBoxChecked(TNChild, true);
                    break;
                }
            }
        }
        /// <summary>
        /// Adds the shown elements of NodeList3 under TNChild2, at any depth, with no check on
        /// element name. It returns true when every added child ends up checked. An empty list, or
        /// one where every element is skipped, returns true, and the caller guards that case with
        /// Nodes.Count &gt; 0.
        /// </summary>
        private bool LoadChildNode(XmlNodeList NodeList3, StringCollection FuncList, System.Windows.Forms.TreeNode TNChild2)
        {
            bool rtn = true;
            for (int i = 0; i <= NodeList3.Count - 1; i++)
            {
                if (!(NodeList3[i] is XmlElement))
                    continue;
                XmlElement NodeList3e = (XmlElement)NodeList3[i];
                string sFunc = NodeList3e.GetAttribute("menuid");
                string opflag = NodeList3e.GetAttribute("opflag");
                string text = NodeList3e.GetAttribute("text");
                if (opflag == "1")
                    continue;
                if (IsShowMenu(sFunc) == false)
                    continue;
                string sFuncValue = sFunc + "-" + text;
                System.Windows.Forms.TreeNode TNChild = tvMenu.AddTreeNode(TNChild2.Nodes, sFuncValue);
                IsExistMenuID(sFunc, FuncList, TNChild);
                // Nested items are loaded first, so a node's derived check can count toward its
                // own parent's result.
                if (NodeList3[i].HasChildNodes)
                {
                    bool FClick = LoadChildNode(NodeList3[i].ChildNodes, FuncList, TNChild);
                    if (FClick == true && TNChild.Nodes.Count > 0)
                        TNChild.Checked = true;
                }
                if (TNChild.Checked == false)
                    rtn = false;
            }
            return rtn;
        }


        /// <summary>
        /// Menu filter: when CtrlTY is "3" or CorpRight is empty, everything shows. With "1" only
        /// ids in pvListCorpRight show, with "2" ids in the list are hidden, and any other CtrlTY
        /// shows everything. For example, with CtrlTY "1" and list {M01}, "M01" shows and "M02" is
        /// hidden.
        /// </summary>
        private bool IsShowMenu(string MuneID)
        {
            if (pvCtrlTY == "3" || pvCorpRight == "")
            {
                return true;
            }
            if (pvCtrlTY == "1" && pvListCorpRight.IndexOf(MuneID) == -1)
            {
                return false;
            }
            if (pvCtrlTY == "2" && pvListCorpRight.IndexOf(MuneID) != -1)
            {
                return false;
            }
            return true;
        }
        //获取复核设置串
        private string SetOpTransCheck()
        {
            // Builds "CorpNo|OpNo|SubID|" once for each checked business type under the root, one
            // after another. Two checked types give "C|O|s1|C|O|s2|". An empty string means no
            // type is checked. It reads tvTrans.Nodes[0], so the tree must have been built first,
            // which btnTrans_Click checks.
            string Chechbuf = "";
            for (int i = 0; i < tvTrans.Nodes[0].Nodes.Count; i++)
            {
                if (tvTrans.Nodes[0].Nodes[i].Checked)
                {
                    Chechbuf =Chechbuf + ClientInfo.GetFieldByName("CorpNo") + "|" + OpNo + "|" + DictObj.GetSubID(174, tvTrans.Nodes[0].Nodes[i].Text)+"|";
                }
            }
            return Chechbuf;
        }
        /// <summary>
        /// Returns a '|' terminated list of every checked menu id below the root node, in tree
        /// order. The root itself is not included.
        /// </summary>
        private string SetOpMenuAuth()
        {
            string tmp = "";
            MakeStr(tvMenu.Nodes[0].Nodes, ref tmp);
            return tmp;
        }
        /// <summary>
        /// Depth-first walk. A checked node adds UnPackDict(label, 0) plus "|", and the walk goes
        /// into children whether or not the parent is checked, so a checked child under an
        /// unchecked parent is still saved.
        /// </summary>
        private void MakeStr(System.Windows.Forms.TreeNodeCollection TreeNodeColl, ref string tmp)
        {
            for (int i = 0; i <= TreeNodeColl.Count - 1; i++)
            {
                if (TreeNodeColl[i].Checked)
                    tmp = tmp + CSPubFuntionObj.UnPackDict(TreeNodeColl[i].Text, 0) + "|";
                if (TreeNodeColl[i].Nodes.Count != 0)
                    MakeStr(TreeNodeColl[i].Nodes, ref tmp);
            }
        }
        #endregion
        #region 查询账户权限
        private bool MakeQryOpAcctPackage()
        {
            MakePackage();
            OperXmlObj.updateXmlNode(pubGlobDef._CCTRANSCODE, "CQLO02");
            OperXmlObj.insertXmlNode(pubGlobDef._CME_OPNO, OpNo, OperClass.InsertModeType.EnableDouble);
            return true;
        }
        private bool SubmitQryOpAcct()
        {
            if (!MakeQryOpAcctPackage())
                return false;
            if (!SendRecv())
                return false;
            // The reply names a detail file that holds the operator's granted accounts, not the
            // account list itself.
            tvAcctCreate(OperXmlObj.getXmlNodeText(pubGlobDef._CMP_BATCHFILENAME));
            return true;
        }
        /// <summary>
        /// Builds root "账户权限" → groups from the pooled "AcctGroupObj" table → accounts. An account
        /// is checked when its Prov+AccNo+Cur key appears in the detail file of granted accounts.
        /// After that, group and root states are derived from how many of their children are
        /// checked.
        /// </summary>
        private void tvAcctCreate(string FileName)
        {
            Hashtable _htable = new Hashtable();
            Hashtable _htable2 = new Hashtable();
            csDataImport srv = (csDataImport)DataPoolObj.GetDatabyKey("AcctGroupObj");
            csDataImport srv2 = new csDataImport();
            // The header string names the columns of the detail file, in order.
            srv2.LoadFile(pubField.pubDataPath.DetailPath + FileName, "GroupNo|BCorpNo|ACorpNo|Prov|AccNo|SeqNo|Cur|AccName|AccType|OptLevel|OpenBkName|GathFlag|Status|RegCode|BankNo|Teller|RegDate|UpCorpNo|UpProv|UpAccNo|UpCur|UpAccName|GathType|XGroupNo|XGroupName|");
            for (int i = 0; i <= srv2.iRecordCounts - 1; i++)
            {
                // The key joins the raw Prov, AccNo and Cur codes with no separator. The hashtable
                // is used only as a set of granted accounts.
                if (!_htable2.Contains(srv2.GetFieldByNames("Prov", i) +srv2.GetFieldByNames("AccNo", i)+ srv2.GetFieldByNames("Cur", i)))
                    _htable2.Add(srv2.GetFieldByNames("Prov", i) + srv2.GetFieldByNames("AccNo", i) + srv2.GetFieldByNames("Cur", i), "true");
            }
                tvAcct.Nodes.Clear();
                System.Windows.Forms.TreeNode NodeCorp = tvAcct.AddTreeNode(tvAcct.Nodes, "账户权限");
                for (int i = 0; i <= srv.iRecordCounts - 1; i++)
                {
                    string gn = srv.GetFieldByNames("GroupNo", i);
                    string gm = srv.GetFieldByNames("GroupName", i);
                    // The first row of each "GroupNo-GroupName" adds a group node. Its child
                    // collection is kept in _htable so later rows of the same group land under it
                    // even when the rows are not next to each other.
                    if (!_htable.Contains(gn + "-" + gm))
                    {
                        string GroupNo = gn + "-" + gm;
                        System.Windows.Forms.TreeNode GPNode = tvAcct.AddTreeNode(NodeCorp.Nodes, GroupNo);
                        _htable.Add(gn + "-" + gm,GPNode.Nodes);
                    }
                    // Label format "ProvText-AccNo-CurText,AccName", with province and currency
                    // shown as dictionary text. GetAcctNo splits it back into four parts, and
                    // SetOpAcctAuth maps the text back to codes.
                    string s = ProvDictObj.GetValue(srv.GetFieldByNames("Prov", i)) + "-" + srv.GetFieldByNames("AccNo", i) + "-" +CurDictObj.GetValue(srv.GetFieldByNames("Cur", i))+ "," +
                        srv.GetFieldByNames("AccName",i);
                    System.Windows.Forms.TreeNode acctNode = tvAcct.AddTreeNode((TreeNodeCollection)_htable[gn + "-" + gm], s);
                    if (_htable2.Contains(srv.GetFieldByNames("Prov", i) + srv.GetFieldByNames("AccNo", i) + srv.GetFieldByNames("Cur", i)))
                    {
                        acctNode.Checked = true;
                    }
                }
                int lNodeCount = 0;
                foreach (System.Windows.Forms.TreeNode TNChild in NodeCorp.Nodes)
                {
                    if (TNChild.Nodes.Count > 0)
                    {
                        int iNodeCount = 0;
                        foreach (System.Windows.Forms.TreeNode TNChild2 in TNChild.Nodes)
                        {
                            if (TNChild2.Checked)
                                iNodeCount = iNodeCount + 1;
                        }

                        // For example, a group with 3 accounts of which 2 are checked gets
                        // UncheckedDisabled; 0 gets UncheckedNormal and 3 gets CheckedNormal.
                        if (iNodeCount == 0)
                            tvAcct.SetTreeNodeState(TNChild, TriStateTreeView.CheckBoxState.UncheckedNormal);
                        else if (iNodeCount == TNChild.Nodes.Count)
                            tvAcct.SetTreeNodeState(TNChild, TriStateTreeView.CheckBoxState.CheckedNormal);
                        else
                            tvAcct.SetTreeNodeState(TNChild, TriStateTreeView.CheckBoxState.UncheckedDisabled);
                    }
                    
                    if (TNChild.Checked)
                        lNodeCount = lNodeCount + 1;
                }

                // Same rule one level up: lNodeCount counts the groups whose Checked is true after
                // the states set above.
                if (lNodeCount == 0)
                    tvAcct.SetTreeNodeState(NodeCorp, TriStateTreeView.CheckBoxState.UncheckedNormal);
                else if (lNodeCount == NodeCorp.Nodes.Count)
                    tvAcct.SetTreeNodeState(NodeCorp, TriStateTreeView.CheckBoxState.CheckedNormal);
                else
                    tvAcct.SetTreeNodeState(NodeCorp, TriStateTreeView.CheckBoxState.UncheckedDisabled);


                tvAcct.Nodes[0].Expand();
        }
        /// <summary>
        /// Collects the Prov, AccNo and Cur codes of every checked account into a table. The table
        /// is passed through select on those three columns and the result is saved as a detail
        /// file. Its name is returned for the package's batch file field.
        /// </summary>
        private string SetOpAcctAuth()
        {
            csDataImport deldata = new csDataImport();
            csDataImport srv = new csDataImport();
            srv.LoadHeadStr("Prov|AccNo|Cur|");
            for (int x = 0; x < tvAcct.Nodes[0].Nodes.Count; x++)
            {
                for (int y = 0; y < tvAcct.Nodes[0].Nodes[x].Nodes.Count; y++)
                {
                    if (tvAcct.Nodes[0].Nodes[x].Nodes[y].Checked)
                    {
                        StringCollection ss = GetAcctNo(tvAcct.Nodes[0].Nodes[x].Nodes[y].Text);
                        srv.Insert();
                        // ss[0] is the province text from the node label; ProvDictObj.GetSubID
                        // turns it back into the code that tvAcctCreate displayed through
                        // GetValue.
                        string tmp = ProvDictObj.GetSubID(ss[0].Trim());
                        srv.SetFieldByNames("Prov", tmp, srv.iRecordCounts - 1);
                        srv.SetFieldByNames("AccNo", ss[1].Trim(), srv.iRecordCounts - 1);
                        tmp = DictObj.GetSubID(41, ss[2].Trim());
                        srv.SetFieldByNames("Cur", tmp, srv.iRecordCounts - 1);
                    }
                }
            }
            srv.select(out deldata, true, "", "", new string[] { "Prov", "AccNo", "Cur" });
            // The file name uses CorpNo and OpNo from ClientInfo, not the OpNo field of the
            // operator being edited. Each save overwrites the same file.
            string FileName = "UpOperAccount." + ClientInfo.GetFieldByName("CorpNo") + "_" + ClientInfo.GetFieldByName("OpNo");
            deldata.SaveToFile(pubField.pubDataPath.DetailPath + FileName, false);
            return FileName;
        }
        /// <summary>
        /// Splits an account label into parts. For "X-100-Y,Main" the '-' split gives "X", "100",
        /// "Y,Main"; the third part is split on ',' into "Y" and "Main". The result is "X", "100",
        /// "Y", "Main". A label with fewer than three '-' parts, or no ',' in the third part, makes
        /// the indexing throw.
        /// </summary>
        private StringCollection GetAcctNo(string value)
        {
            StringCollection AcctNo = new StringCollection();
            CSPubFuntionObj.ParseString('-', value, out AcctNo, true);
            StringCollection CurNo = new StringCollection();
            CSPubFuntionObj.ParseString(',', AcctNo[2], out CurNo, true);
            AcctNo[2] = CurNo[0];
            AcctNo.Add(CurNo[1]);
            return AcctNo;
        }
        #endregion
        #region 查询账簿权限
        private bool MakeQryOpLogAcctPackage()
        {
            MakePackage();
            OperXmlObj.updateXmlNode(pubGlobDef._CCTRANSCODE, "CQLO03");
            OperXmlObj.insertXmlNode(pubGlobDef._CME_OPNO, OpNo, OperClass.InsertModeType.EnableDouble);
            return true;
        }
        /// <summary>
        /// Only sends the query. btnQryLogAcct_Click reads the batch file name from the reply and
        /// builds the tree itself.
        /// </summary>
        private bool SubmitQryLogAcct()
        {
            if (!MakeQryOpLogAcctPackage())
                return false;
            if (!SendRecv())
                return false;
            return true;
        }
        /// <summary>
        /// Lists the log accounts from the pooled "LogAcctObj" table that belong to the account
        /// chosen in cmbDbAcct, grouped by "GroupNo-GroupName". A log account is checked when the
        /// same label can be built from a row of the returned detail file.
        /// </summary>
        private void tvLogAcctCreate(string FileName)
        {
            csDataImport srv = (csDataImport)DataPoolObj.GetDatabyKey("LogAcctObj");
            csDataImport srv2 = new csDataImport();
            srv2.LoadFile(pubField.pubDataPath.DetailPath + FileName, "CorpNo|OpNo|Prov|AccNo|Cur|LogAccNo|xGroupNo|xGroupName|LogAccName|");
            StringCollection SelectAcct = GetAcctNo(cmbDbAcct.Text);
            tvLogAcct.Nodes.Clear();
            System.Windows.Forms.TreeNode NodeCorp = tvLogAcct.AddTreeNode(tvLogAcct.Nodes, "账簿权限");
            for (int i = 0; i <= srv.iRecordCounts - 1; i++)
            {
                // The combo text holds province and currency as display text, so the row's codes
                // are turned into text through DictObj (40 for Prov, 41 for Cur) before comparing.
                // Rows of other accounts are skipped.
                if (SelectAcct[0] != DictObj.GetValue(40,srv.GetFieldByNames("Prov", i)) || SelectAcct[1] != srv.GetFieldByNames("AccNo", i) ||
                    SelectAcct[2] != DictObj.GetValue(41, srv.GetFieldByNames("Cur", i)))
                    continue;
                string GroupNo = srv.GetFieldByNames("GroupNo", i);
                string GroupName = srv.GetFieldByNames("GroupName", i);
                // Unlike the account tree, this label keeps the raw Prov and Cur codes:
                // "Prov-LogAccNo-Cur,LogAccName". SetOpLogAcctAuth reads part [1] of it as the
                // LogAccNo.
                string LogAcct = srv.GetFieldByNames("Prov", i) +  "-" + srv.GetFieldByNames("LogAccNo", i)+ "-" + srv.GetFieldByNames("Cur", i) + "," +
                        srv.GetFieldByNames("LogAccName", i);
                bool IsExist = false;
                // Linear search of existing group labels. When one matches, the log account goes
                // under it and the loop stops.
                for (int j = 0; j <= tvLogAcct.Nodes[0].Nodes.Count - 1; j++)
                {
                    if (tvLogAcct.Nodes[0].Nodes[j].Text == GroupNo + "-" + GroupName)
                    {
                        IsExist = true;
                        System.Windows.Forms.TreeNode acctNode = tvLogAcct.AddTreeNode(tvLogAcct.Nodes[0].Nodes[j].Nodes, LogAcct);
                        for (int k = 0; k <= srv2.iRecordCounts - 1; k++)
                        {
                            if (LogAcct == srv2.GetFieldByNames("Prov", k) + "-" + srv2.GetFieldByNames("LogAccNo", k) + "-" + srv2.GetFieldByNames("Cur", k) + "," +
                        srv2.GetFieldByNames("LogAccName", k))
                            {
                                tvLogAcct.SetTreeNodeCheckBoxChecked(acctNode, true);
                            }
                        }
                        break;
                    }

                }

                // The first row of a group creates both the group node and its first log account.
                if (IsExist == false)
                {
                    string GroupNoName = GroupNo + "-" + GroupName;
                    System.Windows.Forms.TreeNode GPNode = tvLogAcct.AddTreeNode(NodeCorp.Nodes, GroupNoName);
                    System.Windows.Forms.TreeNode acctNode = tvLogAcct.AddTreeNode(GPNode.Nodes, LogAcct);
                    for (int k = 0; k <= srv2.iRecordCounts - 1; k++)
                    {
                        if (LogAcct == srv2.GetFieldByNames("Prov", k) + "-" + srv2.GetFieldByNames("LogAccNo", k) + "-" + srv2.GetFieldByNames("Cur", k) + "," +
                    srv2.GetFieldByNames("LogAccName", k))
                        {
                            tvLogAcct.SetTreeNodeCheckBoxChecked(acctNode, true);
                        }
                    }
                }
            }
            tvLogAcct.Nodes[0].Expand();
        }
        /// <summary>
        /// Writes one line "CorpNo|OpNo|Prov|AccNo|Cur|LogAccNo|" for each checked log account to a
        /// detail file and returns its name. Prov, AccNo and Cur come from the account chosen in
        /// cmbDbAcct, mapped back to codes with dictionaries 40 and 41. When nothing is checked,
        /// the file is still created, empty.
        /// </summary>
        private string SetOpLogAcctAuth()
        {
            string SetBase = "";
            StringCollection SelectAcct = GetAcctNo(cmbDbAcct.Text);
            for (int i = 0; i < tvLogAcct.Nodes[0].Nodes.Count; i++)
            {
                for (int j = 0; j < tvLogAcct.Nodes[0].Nodes[i].Nodes.Count; j++)
                {
                    if (tvLogAcct.Nodes[0].Nodes[i].Nodes[j].Checked)
                    {
                        StringCollection LogAcct = GetAcctNo(tvLogAcct.Nodes[0].Nodes[i].Nodes[j].Text);
                        SetBase += ClientInfo.GetFieldByName("CorpNo") + "|" + OpNo + "|" + DictObj.GetSubID(40, SelectAcct[0]) + "|" + SelectAcct[1] + "|" + DictObj.GetSubID(41, SelectAcct[2]) + "|" + LogAcct[1] + "|" + "\n";
                    }
                }
            }
            byte[] bufw = null;
            bufw = System.Text.Encoding.Default.GetBytes(SetBase);
            // Named like the account file, with CorpNo and OpNo from ClientInfo; FileMode.Create
            // replaces any earlier file.
            string FileName = "UpOperLogAccount." + ClientInfo.GetFieldByName("CorpNo") + "_" + ClientInfo.GetFieldByName("OpNo");
            FileStream fsw = new FileStream(pubField.pubDataPath.DetailPath + FileName, FileMode.Create, FileAccess.Write);
            fsw.Seek(0, System.IO.SeekOrigin.Begin);
            fsw.Write(bufw, 0, SetBase.Length);
            fsw.Close();
            return FileName;
        }
        #endregion
        #region 设置操作员菜单权限
        /// <summary>
        /// The checked menu ids go in as the rights field, so the whole menu tree is sent on every
        /// save.
        /// </summary>
        private bool MakeSetOpMenuPackage()
        {
            MakePackage();
            OperXmlObj.updateXmlNode(pubGlobDef._CCTRANSCODE, "CMLO01");
            OperXmlObj.insertXmlNode(pubGlobDef._CME_OPNO, OpNo, OperClass.InsertModeType.EnableDouble);
            OperXmlObj.insertXmlNode(pubGlobDef._CME_OPRIGHTS, SetOpMenuAuth(), OperClass.InsertModeType.EnableDouble);
            OperXmlObj.insertXmlNode(pubGlobDef._CMP_MANAGERFLAG, "A",OperClass.InsertModeType.EnableDouble);
            return true;
        }
        private bool SubmitSetOpMenu()
        {
            if (!MakeSetOpMenuPackage())
                return false;
            if (!SendRecv())
                return false;
            ShowRecvMsg();
            return true;
        }
        #endregion
        #region 操作员复核设置
        /// <summary>
        /// Each check box maps to "1" when checked and "0" otherwise, the same values
        /// SubmitQryTrans reads back.
        /// </summary>
        private bool MakeSetTransCheckSetPackage()
        {
            string transctrl;
            string acctctrl;
            if (cbxAcct.Checked)
                acctctrl = "1";
            else
                acctctrl = "0";
            if (cbxTrans.Checked)
                transctrl = "1";
            else
                transctrl = "0";
            MakePackage();
            OperXmlObj.updateXmlNode(pubGlobDef._CCTRANSCODE, "CMLO07");
            OperXmlObj.insertXmlNode(pubGlobDef._CME_OPNO, OpNo, OperClass.InsertModeType.EnableDouble);
            // SetOpTransCheck runs while the package is being built, so it reads tvTrans as it
            // stands at save time.
            OperXmlObj.insertXmlNode(pubGlobDef._CMP_RESPPRVDATA, SetOpTransCheck(), OperClass.InsertModeType.EnableDouble);
            //账户控制标志 和 业务控制标志
            OperXmlObj.insertXmlNode(pubGlobDef._CME_TRANSCTRL, transctrl, OperClass.InsertModeType.EnableDouble);
            OperXmlObj.insertXmlNode(pubGlobDef._CME_ACCTCTRL, acctctrl, OperClass.InsertModeType.EnableDouble);
            return true;
        }

        private bool SubmitSetOpTransCheck()
        {
            if (!MakeSetTransCheckSetPackage())
                return false;
            if (!SendRecv())
                return false;
            ShowRecvMsg();
            return true;
        }
        #endregion
        #region 设置操作员账户权限
        /// <summary>
        /// The file flag is set to "1", and SetOpAcctAuth writes the detail file while its name is
        /// added, before SendRecv sends the package.
        /// </summary>
        private bool MakeSetOpAcctPackage()
        {
            MakePackage();
            OperXmlObj.updateXmlNode(pubGlobDef._CCTRANSCODE, "CMLO02");
            OperXmlObj.insertXmlNode(pubGlobDef._CME_OPNO, OpNo, OperClass.InsertModeType.EnableDouble);
            OperXmlObj.updateXmlNode(pubGlobDef._FileFlag, "1");
            OperXmlObj.insertXmlNode(pubGlobDef._CMP_MANAGERFLAG, "A", OperClass.InsertModeType.EnableDouble);
            OperXmlObj.insertXmlNode(pubGlobDef._CMP_BATCHFILENAME, SetOpAcctAuth(), OperClass.InsertModeType.EnableDouble);
            return true;
        }

        private bool SubmitSetOpAcct()
        {
            if (!MakeSetOpAcctPackage())
                return false;
            if (!SendRecv())
                return false;
            return true;
        }
        #endregion
        #region 设置操作员账簿权限
        /// <summary>
        /// Sends the chosen account's number, currency and province along with the name of a detail
        /// file of checked log accounts. That file is written by SetOpLogAcctAuth during this call,
        /// before the send.
        /// </summary>
        private bool MakeSetOpLogAcctPackage()
        {
            MakePackage();
            OperXmlObj.updateXmlNode(pubGlobDef._CCTRANSCODE, "CMLO03");
            OperXmlObj.insertXmlNode(pubGlobDef._CME_OPNO, OpNo, OperClass.InsertModeType.EnableDouble);
            OperXmlObj.updateXmlNode(pubGlobDef._FileFlag, "1");
            string FileName = cmbDbAcct.Text;
            // Same parsing as GetAcctNo, for example "X-100-Y,Main" → "X-100-Y" → "X", "100", "Y".
            // Index 0 is the province text and index 2 the currency text.
            string[] AcctNo = FileName.Split(',')[0].Split('-');
            OperXmlObj.insertXmlNode(pubGlobDef._CMP_DBACCNO, AcctNo[1], OperClass.InsertModeType.EnableDouble);
            OperXmlObj.insertXmlNode(pubGlobDef._CMP_DBCUR, DictObj.GetSubID(41, AcctNo[2]), OperClass.InsertModeType.EnableDouble);
            OperXmlObj.insertXmlNode(pubGlobDef._CMP_DBPROV, DictObj.GetSubID(40, AcctNo[0]), OperClass.InsertModeType.EnableDouble);
            OperXmlObj.insertXmlNode(pubGlobDef._CMP_BATCHFILENAME, SetOpLogAcctAuth(), OperClass.InsertModeType.EnableDouble);
            OperXmlObj.insertXmlNode(pubGlobDef._CMP_MANAGERFLAG, "A", OperClass.InsertModeType.EnableDouble);
            return true;
        }

        private bool SubmitSetOpLogAcct()
        {
            if (!MakeSetOpLogAcctPackage())
                return false;
            if (!SendRecv())
                return false;
            return true;
        }
        #endregion
        #region 窗体事件
        private void btnQry_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Query sequence for the selected operator: menu rights, then account rights, then the
        /// log-account combo rebuilt from the checked accounts, then review settings. The first
        /// failure shows the reply message, and later steps keep their old contents.
        /// </summary>
        protected override void btnSubmit_Click(object sender, EventArgs e)
        {
            if (cmbOpInfo.Text == "")
            {
                PubDialog.ShowDlgForm("请选择操作员", pubDlgInfo.mt_Error, 0);
                return;
            }
            // UnPackDict(…, 0) applied to an "OpNo-OpName" entry; the result becomes OpNo for
            // every package that follows.
            OpNo = CSPubFuntionObj.UnPackDict(cmbOpInfo.Text, 0);
            InitTransAttribute();
            if (!SubmitQryOpMenu())
            {
                PubDialog.ShowDlgForm(ResponseInfo);
                return;
            }
            if (!SubmitQryOpAcct())
            {
                PubDialog.ShowDlgForm(ResponseInfo);
                return;
            }
            tvLogAcct.Nodes.Clear();
            cmbDbAcct.Items.Clear();
            // Only accounts granted in the fresh tvAcct appear in the combo, each once. The
            // log-account tree is cleared because it belongs to the old list.
            for (int x = 0; x <= tvAcct.Nodes[0].Nodes.Count - 1; x++)
            {
                for (int y = 0; y <= tvAcct.Nodes[0].Nodes[x].Nodes.Count - 1; y++)
                {
                    if (tvAcct.Nodes[0].Nodes[x].Nodes[y].Checked)
                    {
                        if (cmbDbAcct.Items.IndexOf(tvAcct.Nodes[0].Nodes[x].Nodes[y].Text) < 0)
                        {
                            cmbDbAcct.Items.Add(tvAcct.Nodes[0].Nodes[x].Nodes[y].Text);
                        }
                    }
                }
            }
            if (!SubmitQryTrans())
            {
                PubDialog.ShowDlgForm(ResponseInfo);
                return;
            }
        }
        /// <summary>
        /// Copies the node's new check state to its direct children. Setting a child's Checked
        /// raises AfterCheck for that child too, so when this handler is attached the state spreads
        /// to every descendant.
        /// </summary>
        private void tvMenu_AfterCheck(object sender, TreeViewEventArgs e)
        {
            int n = e.Node.GetNodeCount(false);
            for (int i = 0; i < n; i++)
            {
                e.Node.Nodes[i].Checked = e.Node.Checked;
            }
        }

        private void tvLogAcct_AfterCheck(object sender, TreeViewEventArgs e)
        {
            int n = e.Node.GetNodeCount(false);
            for (int i = 0; i < n; i++)
            {
                e.Node.Nodes[i].Checked = e.Node.Checked;
            }
        }

        private void tvAcct_AfterCheck(object sender, TreeViewEventArgs e)
        {
            int n = e.Node.GetNodeCount(false);
            for (int i = 0; i < n; i++)
            {
                e.Node.Nodes[i].Checked = e.Node.Checked;
            }
        }

        /// <summary>
        /// Clears every tree and the account combo, so settings loaded for one operator cannot be
        /// saved under another. The save buttons treat an empty tree as "query first".
        /// </summary>
        private void cmbOpInfo_SelectedIndexChanged(object sender, EventArgs e)
        {
            tvMenu.Nodes.Clear();
            tvAcct.Nodes.Clear();
            tvLogAcct.Nodes.Clear();
            cmbDbAcct.Items.Clear();
            tvTrans.Nodes.Clear();
            cbxAcct.Enabled = false;
            cbxTrans.Enabled = false;

        }

        private void btnMenu_Click(object sender, EventArgs e)
        {
            try
            {
                if (cmbOpInfo.Text == "")
                {
                    PubDialog.ShowDlgForm("请选择操作员", pubDlgInfo.mt_Information, 0);
                    return;
                }
                // An empty tvMenu means no query has run for the current selection, and
                // SetOpMenuAuth needs the root node.
                if (tvMenu.Nodes.Count == 0)
                {
                    PubDialog.ShowDlgForm("请先查询操作员权限", pubDlgInfo.mt_Information, 0);
                    return;
                }
                if (PubDialog.ShowDlgForm("确定要设置该操作员菜单权限吗？", pubDlgInfo.mt_Confirmation, 3) == System.Windows.Forms.DialogResult.OK)
                {
                    if (!SubmitSetOpMenu())
                    {
                        PubDialog.ShowDlgForm(ResponseInfo);
                        return;
                    }
                    PubDialog.ShowDlgForm("操作员菜单设置成功", pubDlgInfo.mt_Information, 0);
                }
            }
            finally
            {
            }
        }

        private void btnAcct_Click(object sender, EventArgs e)
        {
            try
            {
                if (cmbOpInfo.Text == "")
                {
                    PubDialog.ShowDlgForm("请选择操作员", pubDlgInfo.mt_Information, 0);
                    return;
                }
                if (tvAcct.Nodes.Count == 0)
                {
                    PubDialog.ShowDlgForm("请先查询操作员权限", pubDlgInfo.mt_Information, 0);
                    return;
                }
                if (PubDialog.ShowDlgForm("确定要设置该操作员账户权限吗？", pubDlgInfo.mt_Confirmation, 3) == System.Windows.Forms.DialogResult.OK)
                {
                    if (!SubmitSetOpAcct())
                    {
                        PubDialog.ShowDlgForm(ResponseInfo);
                        return;
                    }
                    PubDialog.ShowDlgForm("操作员账户设置成功", pubDlgInfo.mt_Information, 0);
                    // After a successful save, the log-account combo is rebuilt from the accounts
                    // now checked. The old log-account tree is cleared because it may belong to an
                    // account no longer listed.
                    tvLogAcct.Nodes.Clear();
                    cmbDbAcct.Items.Clear();
                    for (int x = 0; x <= tvAcct.Nodes[0].Nodes.Count - 1; x++)
                    {
                        for (int y = 0; y <= tvAcct.Nodes[0].Nodes[x].Nodes.Count - 1; y++)
                        {
                            if (tvAcct.Nodes[0].Nodes[x].Nodes[y].Checked)
                            {
                                cmbDbAcct.Items.Add(tvAcct.Nodes[0].Nodes[x].Nodes[y].Text);
                            }
                        }
                    }
                }
            }
            finally
            {
            }
        }

        private void btnLogAcct_Click(object sender, EventArgs e)
        {
            try
            {
                if (cmbOpInfo.Text == "")
                {
                    PubDialog.ShowDlgForm("请选择操作员", pubDlgInfo.mt_Information, 0);
                    return;
                }
                // tvLogAcct is filled only by btnQryLogAcct_Click and is cleared when the operator
                // or chosen account changes. This check therefore also makes sure cmbDbAcct still
                // matches the tree being saved.
                if (tvLogAcct.Nodes.Count == 0)
                {
                    PubDialog.ShowDlgForm("请先查询操作员账簿权限", pubDlgInfo.mt_Information, 0);
                    return;
                }
                if (PubDialog.ShowDlgForm("确定要设置该操作员账簿权限吗？", pubDlgInfo.mt_Confirmation, 3) == System.Windows.Forms.DialogResult.OK)
                {
                    if (!SubmitSetOpLogAcct())
                    {
                        PubDialog.ShowDlgForm(ResponseInfo);
                        return;
                    }
                    PubDialog.ShowDlgForm("操作员账簿设置成功", pubDlgInfo.mt_Information, 0);
                }
            }
            finally
            {
            }
        }

        private void btnQryLogAcct_Click(object sender, EventArgs e)
        {
            if (cmbOpInfo.Text == "")
            {
                PubDialog.ShowDlgForm("请选择操作员", pubDlgInfo.mt_Error, 0);
                return;
            }
            // OpNo is taken again here, so this query works even when the main query button was
            // not the last one used.
            OpNo = CSPubFuntionObj.UnPackDict(cmbOpInfo.Text, 0);
            if (cmbDbAcct.Text == "")
            {
                PubDialog.ShowDlgForm("请选择账户", pubDlgInfo.mt_Error, 0);
                return;
            }
            if (!SubmitQryLogAcct())
            {
                PubDialog.ShowDlgForm(ResponseInfo);
                return;
            }
            string FileName;
            FileName = OperXmlObj.getXmlNodeText(pubGlobDef._CMP_BATCHFILENAME);
            tvLogAcctCreate(FileName);

        }

        /// <summary>
        /// A new account makes the shown log accounts stale; the tree must be queried again before
        /// btnLogAcct_Click will save.
        /// </summary>
        private void cmbDbAcct_SelectedIndexChanged(object sender, EventArgs e)
        {
            tvLogAcct.Nodes.Clear();
        }

        private void btnTrans_Click(object sender, EventArgs e)
        {
            try
            {
                // At least one of the two constraint flags must be on before saving.
                if (cbxAcct.Checked == false && cbxTrans.Checked == false)
                {
                    PubDialog.ShowDlgForm("账号约束与业务种类约束必须至少选择一个", pubDlgInfo.mt_Information, 0);
                    return;
                }
                if (tvTrans.Nodes.Count < 1)
                {
                    PubDialog.ShowDlgForm("业务种类为空", pubDlgInfo.mt_Information, 0);
                    return;
                }
                if (PubDialog.ShowDlgForm("确定要设置该操作员的复核设置吗？", pubDlgInfo.mt_Confirmation, 3) == System.Windows.Forms.DialogResult.OK)
                {
                    if (!SubmitSetOpTransCheck())
                    {
                        PubDialog.ShowDlgForm(ResponseInfo);
                        return;
                    }
                    PubDialog.ShowDlgForm("操作员复核设置成功", pubDlgInfo.mt_Information, 0);
                }
            }
            finally
            {
            }
        }

        /// <summary>
        /// The business-type tree can be edited only while its constraint is on. The tree's check
        /// states are saved whether or not it is enabled.
        /// </summary>
        private void cbxTrans_CheckedChanged(object sender, EventArgs e)
        {
            tvTrans.Enabled = cbxTrans.Checked;
        }
        #endregion

        /// <summary>
        /// The base Init runs first, then this form's init fills the operator combo and the menu
        /// filter.
        /// </summary>
        private void FrmOpAuth_Load(object sender, EventArgs e)
        {
            Init();
            init();
        }

        private void btnSubmit_Click_1(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Updates the two counters at the bottom when a group node is clicked. The root has no
        /// parent and accounts sit under groups, so only direct children of the "账户权限" root pass
        /// both checks.
        /// </summary>
        private void tvAcct_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            if (e.Node.Parent == null)
                return;


            if (e.Node.Parent.Text != "账户权限")
                return;

            // lxCnt sits next to the total-count label and gets the group's number of accounts.
            // lxSelCnt, next to the selected-count label, gets how many of them are checked.
            lxCnt.Text = e.Node.GetNodeCount(false).ToString() ;
            int count = 0;
            foreach (System.Windows.Forms.TreeNode node in e.Node.Nodes)
            {
                if (node.Checked)
                    count ++;

            }
            lxSelCnt.Text = count.ToString() ;

        }

       
    }
}
