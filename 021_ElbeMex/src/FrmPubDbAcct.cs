/*
 * Lets the user pick one or more accounts from lists held by query objects in the shared DataPool.
 * On load it reads two query objects by key and asks each for accounts filtered by TransCode,
 * AcctType and CurType. One list comes with a parallel collection of group names, which fills the
 * group combo; the other is the full list shown under "全部". The group query, a combo change and
 * the account-number search each clear and refill lvDbAcct. OK or a double-click copies the chosen
 * account text into OutList and closes with DialogResult.OK. Callers must set isMultiSelect and
 * the filter properties before the form loads, because Load reads them.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Windows.Forms;
using ZenbeNor;
using BaseFormDll;
using DataPool;
using pubField;
using DalmeLia;
 
namespace ElbeMex
{
    public partial class FrmPubDbAcct : BaseForm
    {
        /// <summary>
        /// Holds the chosen account texts after submitSelect; it is cleared on every submit, so
        /// read it only after the dialog returns OK.
        /// </summary>
        public List<string> OutList = new List<string>();

        public FrmPubDbAcct()
        {
            InitializeComponent();
            // Load overwrites this with isMultiSelect, so in single-select mode the check boxes
            // are removed again.
            lvDbAcct.CheckBoxes = true;
        }

        #region 类私有变量
        
        private string strCurType;

        private string strAcctType;

        private string strTransCode;

        // 本地数据池
        private DataPool.DataPool DbAcctData = DataPool.DataPool.Instance;

        // 账户查询
        private csAccountQuery AcctQry = null;

        /// <summary>
        /// Source of the full account list used for "全部" and of the partial-number search in
        /// btnQryNo_Click.
        /// </summary>
        private csAccountQuery AcctQry1 = null;

        // 请求提示框
        private CSPubDialog PubDialog = new CSPubDialog();

        /// <summary>
        /// Treated as parallel to GroupList: GroupList[i] is the group name of DbAcctList[i], and
        /// both are filled by one GetAcctDataList call.
        /// </summary>
        private System.Collections.Specialized.StringCollection DbAcctList;

        private System.Collections.Specialized.StringCollection GroupList;

        /// <summary>
        /// Full account list from the "AcctObj" query object, shown when the combo text is "全部".
        /// </summary>
        private System.Collections.Specialized.StringCollection DbAcctList1;

        #endregion

        #region 输出及其他变量

        /// <summary>
        /// 返回选择的项目
        /// </summary>
        public int OutIndex;

        // 返回账户所属省
        public string Prov;

        // 返回账号
        public string AccNo;

        // 返回账户币种
        public string Cur;

        // 是否可多选
        private bool bIsMultiSelect = false;

        /// <summary>
        /// Load reads this value to configure the list view and the select-all box, so set it
        /// before the form is shown.
        /// </summary>
        public bool isMultiSelect
        {
            get { return bIsMultiSelect; }
            set { bIsMultiSelect = value; }
        }       
        #endregion

        #region 属性设置
        
        /// <summary>
        /// 设置币种
        /// </summary>
        public string CurType
        {
            get { return strCurType; }
            set { strCurType = value; }
        }
        
        /// <summary>
        /// 设置账户类型
        /// </summary>
        public string AcctType
        {
            get { return strAcctType; }
            set { strAcctType = value; }
        }

        /// <summary>
        /// 设置交易码
        /// </summary>
        public string TransCode
        {
            get { return strTransCode; }
            set { strTransCode = value; }
        }
        #endregion        

        #region 按钮事件

        /// <summary>
        /// 关闭按钮
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
        #endregion

        /// <summary>
        /// 加载处理
        /// </summary>
        private void FrmPubDbAcct_Load(object sender, EventArgs e)
        {
            // All three follow isMultiSelect, so check boxes and the select-all box appear only in
            // multi-select mode.
            lvDbAcct.MultiSelect = this.isMultiSelect;
            lvDbAcct.CheckBoxes = this.isMultiSelect;
            checkBoxSelectaAll.Visible = this.isMultiSelect;
            // 取得对象
            AcctQry = (csAccountQuery)DbAcctData.GetDatabyKey("AcctGroupObj");
            AcctQry1 = (csAccountQuery)DbAcctData.GetDatabyKey("AcctObj");

            // GroupList is passed by ref and filled in the same call as the returned accounts.
            DbAcctList = AcctQry.GetAcctDataList(ref GroupList, TransCode,
                                                AcctType, CurType);

            // If either list is null or empty, Load returns here, leaving both the combo and the
            // list view empty.
            if (DbAcctList == null || DbAcctList.Count == 0)
            {
                return;
            }
            AcctQry1 = (csAccountQuery)DbAcctData.GetDatabyKey("AcctObj");

            StringCollection GroupList1 = null;
            DbAcctList1 = AcctQry1.GetAcctDataList(ref GroupList1, TransCode,
                                                AcctType, CurType);

            if (DbAcctList1 == null || DbAcctList1.Count == 0)
            {
                return;
            }
           
            // 绑定组名
            cmbDbAcct.Items.Clear();

            cmbDbAcct.Items.Add("全部");

            // Setting the index on the freshly cleared combo raises
            // cmbDbAcct_SelectedIndexChanged, which runs btnQryGroup_Click once at this point.
            cmbDbAcct.SelectedIndex = 0;

            if (DbAcctList != null)
            {
                if (GroupList.Count > 0)
                {
                    // Bounded by DbAcctList.Count while indexing GroupList, which relies on the
                    // two being the same length; IndexOf adds each group name once, e.g. groups A,
                    // A, B give items 全部, A, B.
                    for (int i = 0; i < DbAcctList.Count; i++)
                    {
                        if (  cmbDbAcct.Items.IndexOf(GroupList[i]) == -1)
                        {
                            cmbDbAcct.Items.Add(GroupList[i]);
                        }
                    }
                }
            }

            // The index is usually already 0, so no change event fires; the explicit call below
            // refreshes the list regardless.
            cmbDbAcct.SelectedIndex = 0;
            
            this.btnQryGroup_Click(sender, e);
        }

        /// <summary>
        /// 确定按钮处理
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            // Multi-select mode requires at least one checked row, single mode a highlighted row;
            // submitSelect reads the same collections.
            if (lvDbAcct.Items.Count == 0)
            {
                PubDialog.ShowDlgForm("无记录", pubDlgInfo.mt_Information, 0);
                return;
            }

            if (isMultiSelect)
            {
                if (lvDbAcct.CheckedIndices.Count == 0)
                {
                    PubDialog.ShowDlgForm("请选择一条记录", pubDlgInfo.mt_Information, 0);
                    return;
                }
            }
            else
            {
                if (lvDbAcct.SelectedItems.Count == 0)
                {
                    PubDialog.ShowDlgForm("请选择一条记录", pubDlgInfo.mt_Information, 0);
                    return;
                }
            }

            if (submitSelect())
            {
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        /// <summary>
        /// 提交查询结果
        /// </summary>
        private bool submitSelect()
        {
            OutList.Clear();

            if (lvDbAcct.Items.Count == 0)          
            {
                return false;
            }

            if (!isMultiSelect)
            {
                // The first column of the first highlighted row is the account text.
                OutList.Add(lvDbAcct.SelectedItems[0].SubItems[0].Text);

                return true;
            }
            else
            {
                ListView.CheckedIndexCollection outListIndex = lvDbAcct.CheckedIndices;

                if (outListIndex == null)
                {
                    return false;
                }

                // Adds the first-column text of each checked row, in index order.
                foreach (int i in outListIndex)
                {
                    if (isMultiSelect)
                    {
                        OutList.Add(lvDbAcct.Items[i].SubItems[0].Text);
                    }
                    else
                    {
                        OutList.Add(lvDbAcct.Items[i].Text);
                        break;
                    }
                }

                return true;
            }
        }       

        /// <summary>
        /// Needs a highlighted row, but in multi-select mode submitSelect returns the checked rows,
        /// not the row that was double-clicked.
        /// </summary>
        private void lvDbAcct_DoubleClick(object sender, EventArgs e)
        {
            if (lvDbAcct.SelectedItems.Count == 0)
            {
                PubDialog.ShowDlgForm("请选择一条记录", pubDlgInfo.mt_Information, 0);
                return;
            }

            if (submitSelect())
            {
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        /// <summary>
        /// Matches by combo text: "全部" lists DbAcctList1, any other text lists the DbAcctList
        /// entries whose GroupList entry equals it; an empty result shows "无记录".
        /// </summary>
        private void btnQryGroup_Click(object sender, EventArgs e)
        {
            //按组名查询
            lvDbAcct.Items.Clear();

            if (cmbDbAcct.Text.Trim() == "全部")
            {
                for (int i = 0; i < DbAcctList1.Count; i++)
                {
                    string[] strArray = { DbAcctList1[i] };
                    ListViewItem lit = new ListViewItem(strArray);

                    lvDbAcct.Items.Add(lit);
                }
            }
            else
            {
                for (int i = 0; DbAcctList != null && i < DbAcctList.Count; i++)
                {
                    if (cmbDbAcct.Text.Trim() == GroupList[i])
                    {
                        string[] strArray = { DbAcctList[i] };

                        ListViewItem lit = new ListViewItem(strArray);

                        lvDbAcct.Items.AddRange(new ListViewItem[] { lit });
                    }
                }
            }
            
            if (lvDbAcct.Items.Count == 0)
            {
                PubDialog.ShowDlgForm("无记录", pubDlgInfo.mt_Information, 0);
                return;
            }
        }

        /// <summary>
        /// 按账号查询
        /// </summary>
        private void btnQryNo_Click(object sender, EventArgs e)
        {
            // Blank input only shows the format hint and leaves the current list untouched.
            if (edtAcctNo.Text.Trim() == "")
            {
                PubDialog.ShowDlgForm("请输入账号的查询条件，格式：账号的部分数字，如果要查询多个账号，以';'隔开!", pubDlgInfo.mt_Information, 0);
                return;
            }

            StringCollection CardList = new StringCollection();

            lvDbAcct.Items.Clear();
            int i = 0;
            // For example, "123;;456" splits into "123", "" and "456"; the empty piece is skipped
            // and each other piece is searched separately, with all results appended.
            string[] stLines = edtAcctNo.Text.Trim().Split(';');
            
            foreach (string stLine in stLines)
            {
                if (stLine.Trim() == "")
                {
                    continue;
                }
                
                //按账户查询
                CardList = AcctQry1.GetMohuAcctList(stLine, TransCode,
                                                AcctType, CurType);

                for (i = 0; i <= CardList.Count - 1; i++)
                {
                    // The second value is the row's position within this piece's results,
                    // restarting at 0; the list view has only one column, so it is not displayed.
                    string[] strArray = { CardList[i], i.ToString() };
                    ListViewItem lit = new ListViewItem(strArray);

                    lvDbAcct.Items.AddRange(new ListViewItem[] { lit });                  
                }   
            }
        }

        /// <summary>
        /// 全选
        /// </summary>
        private void checkBoxSelectaAll_CheckedChanged(object sender, EventArgs e)
        {
            foreach (ListViewItem item in this.lvDbAcct.Items)
            {
                // Only rows present now change; rows added by a later query start unchecked.
                item.Checked = checkBoxSelectaAll.Checked;
            }
        }

        /// <summary>
        /// Choosing another group reruns the group query at once, so the list updates without
        /// pressing 查询.
        /// </summary>
        private void cmbDbAcct_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.btnQryGroup_Click(sender, e);
        }
    }
}
