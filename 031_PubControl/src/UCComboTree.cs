/*
 * A drop-down tree control that fills itself from a pooled dictionary object whenever a
 * non-negative DictIndex is assigned, and maps the displayed text back to a dictionary code.
 * Entries of the form "parent;child" become two-level branches grouped under one parent node, and
 * other entries become top-level leaves. GetDictKey relies on the dictionary object loaded by the
 * last InitcmbByDict call, so DictIndex should be set before codes are read. OnTextChanged keeps
 * the popup open while a top-level node is chosen, so only child picks close it.
 */
using System;
using System.ComponentModel;
using ZenbeNor;
using System.Collections.Specialized;

namespace PubControl
{
    public class UCComboTree : DevComponents.DotNetBar.Controls.ComboTree
    {
        #region 设计初始

        private System.ComponentModel.IContainer components = null;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // UCComboTree
            // 
            this.BackgroundStyle.Class = "";
            this.ResumeLayout(false);
        }

        #endregion
        #endregion
        /// <summary>
        /// 数据字典构造函数
        /// </summary>
        public UCComboTree()
        {
            this.InitializeComponent();
            // Only the parameterless constructor sets the drop-down tree size; the container
            // constructor leaves it at its default.
            this.AdvTree.Size = new System.Drawing.Size(220, 400);
        }

        /// <summary>
        /// 数据字典构造函数
        /// </summary>
        /// <param name="container"></param>
        public UCComboTree(System.ComponentModel.IContainer container)
        {
            // Registering with the container lets the container dispose this control along with
            // its other components.
            container.Add(this);
            this.InitializeComponent();
        }


        private string sInitValue = "";

        /// <summary>
        /// 初始值
        /// </summary>
        public string InitValue
        {
            get { return this.sInitValue; }
            set
            {
                this.sInitValue = value;
                this.SetDictTextByKey(value);
            }
        }

        /// <summary>
        /// 根据初始化值设置字典值
        /// </summary>
        /// <param name="value"></param>
        private void SetDictTextByKey(string value)
        {
        }

        //字典索引
        private int iDictIndex = -1;

        /// <summary>
        /// 字典索引
        /// </summary>
        public int DictIndex
        {
            get { return this.iDictIndex; }
            // A negative value is stored without reloading, so the nodes from the previous load
            // stay in the tree.
            set
            {
                this.iDictIndex = value;
                if (value >= 0)
                {
                    this.InitcmbByDict(value);
                }
            }
        }

        /// <summary>
        /// 0 makes GetDictKey take the code from the text before '-', and any other value resolves
        /// it through GetSubID; it also selects which value list InitcmbByDict reads.
        /// </summary>
        private int iDispMode = 1;

        /// <summary>
        /// Replaced by the pooled instance on each InitcmbByDict call, and used afterwards by
        /// GetDictKey.
        /// </summary>
        private ZenbeNor.csDictQuery Dictobj = new csDictQuery(); //数据字典的对象

        /// <summary>
        /// 根据数据字典设置combotree
        /// </summary>
        /// <param name="DictNo">数据字典</param>
        private bool InitcmbByDict(int DictNo)
        {
            // Clearing happens before the try, so a failed load leaves the tree empty.
            this.AdvTree.Nodes.Clear();
            try
            {
                DataPool.DataPool objPool = DataPool.DataPool.Instance;

                // A pooled value of another type makes the cast throw, and a null makes the next
                // call throw; both reach the catch, which logs and returns false.
                Dictobj = (csDictQuery)objPool.GetDatabyKey("DictDataObj");

                StringCollection tempStrcoll = null;
                if (this.iDispMode == 0)
                {
                    tempStrcoll = Dictobj.GetAllValue(DictNo);
                }
                else
                {
                    tempStrcoll = Dictobj.GetAllPureValue(DictNo);
                }

                foreach (string tempstr in tempStrcoll)
                {
                    DevComponents.AdvTree.Node objNode1 = new DevComponents.AdvTree.Node();

                    DevComponents.AdvTree.Node objNode2 = new DevComponents.AdvTree.Node();

                    // Only the first two ';' parts are used. For example, "A;B" then "A;C" yields
                    // one parent A with children B and C.
                    if (tempstr.Contains(";"))
                    {
                        string svar1 = tempstr.Split(';')[0];
                        string svar2 = tempstr.Split(';')[1];
                        objNode1.Text = svar1;
                        objNode2.Text = svar2;

                        bool hasitem = false;
                        DevComponents.AdvTree.NodeCollection tempNodeCol = this.AdvTree.Nodes;
                        // Only top-level nodes are searched for a matching parent, and the first
                        // match wins.
                        foreach (DevComponents.AdvTree.Node tempNode in tempNodeCol)
                        {
                            if (tempNode.Text == svar1)
                            {
                                tempNode.Nodes.Add(objNode2);
                                hasitem = true;
                                break;
                            }
                        }
                        if (!hasitem)
                        {
                            objNode1.Nodes.Add(objNode2);
                            this.AdvTree.Nodes.Add(objNode1);
                        }
                    }
                    else
                    {
                        objNode1.Text = tempstr;
                        this.AdvTree.Nodes.Add(objNode1);
                    }
                }

                // Sorting runs once, after all entries are added, so grouping by parent text is
                // not affected by order.
                this.AdvTree.Nodes.Sort();

                return true;
            }
            catch (Exception err)
            {
                DalmeLia.CSPubFuntion.LogError("InitcmbByDict", err.ToString());
                return false;
            }
        }

        /// <summary>
        /// 获取编码（字典的码）
        /// </summary>
        public string GetDictKey()
        {
            // An empty Text yields "" without consulting the dictionary.
            if (this.Text != "")
            {
                if (this.iDispMode == 0)
                {
                    return this.Text.Split('-')[0];
                }
                else
                {
                    // The node path is rebuilt because a child node shows only its own text, while
                    // the dictionary is queried with "parent;child".
                    string SId = this.getAllString(this.Text);
                    return this.Dictobj.GetSubID(this.iDictIndex, SId);
                }
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// 获取
        /// </summary>
        /// <param name="text"></param>
        /// <returns></returns>
        private string getAllString(string text)
        {
            if (text.Trim() == "") return "";
            // A top-level match returns its text unchanged, and a child match returns the joined
            // path. For example, Text "B" under parent "A" gives "A;B". If nothing matches, "" is
            // returned.
            foreach (DevComponents.AdvTree.Node objNode in this.AdvTree.Nodes)
            {
                if (objNode.Text == text)
                {
                    return objNode.Text;
                }
                if (objNode.Level == 0)
                {
                    foreach (DevComponents.AdvTree.Node sonNode in objNode.Nodes)
                    {
                        if (sonNode.Text == text)
                        {
                            return (objNode.Text + ";" + sonNode.Text);
                        }
                    }
                }
            }
            return "";
        }

        /// <summary>
        /// 引发TextChange事件
        /// </summary>
        /// <param name="e"></param>
        protected override void OnTextChanged(EventArgs e)
        {
            // When nothing is selected or a top-level node is selected, the popup stays open so a
            // child can still be picked.
            if (this.SelectedNode == null || this.SelectedNode.Level == 0)
            {
                this.SelectionClosesPopup = false;
            }
            else
            {
                this.SelectionClosesPopup = true;
                this.CloseDropDown();
            }
            base.OnTextChanged(e);
        }

    }
}
