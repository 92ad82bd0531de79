/*
 * A list view that shows account numbers as rows in one 600-pixel column. It is filled either from
 * a supplied string list or from the pooled account query, which is filtered by the transaction
 * code, account type and currency given through write-only properties. Those properties must be
 * set before the parameterless Init, because Init reads them. Rows are checked one by one or all
 * at once with CheckedAll. GetSelectedAcct then hands each checked account to a caller-supplied
 * callback and asks the user whether to go on when a call fails.
 */
using System;
using System.Collections.Specialized;
using System.Windows.Forms;
using System.ComponentModel;
using DevComponents.DotNetBar.Controls;
using ZenbeNor;
using DataPool;
namespace PubControl
{
    public class UCMultiAcct : ListViewEx
    {
        /// <summary>
        /// Handles one account string; returning false marks that call as failed and makes
        /// GetSelectedAcct ask the user whether to continue.
        /// </summary>
        public delegate bool MakethisTrans(string MultiStr);

        public UCMultiAcct()
        {
            InitializeComponent();
          
        }

        public UCMultiAcct(IContainer container)
        {
            ///
            /// Required for Windows.Forms Class Composition Designer support
            ///
            container.Add(this);

            InitializeComponent();
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
      
        }
        private System.ComponentModel.IContainer components = null;
        private string sTransCde = "";
        private string sCur = "";
        private string sAccType = "";
        /// <summary>
        /// Init() always overwrites this, with the pooled "AcctObj" or, when the pool has none,
        /// with a fresh instance.
        /// </summary>
        csAccountQuery AcctObj = new csAccountQuery();
        DataPool.DataPool DataPoolObj = DataPool.DataPool.Instance;

        public string TransCode
        {
            set 
            { 
                sTransCde = value; 
            }
        }

        public string CurType
        {
            set 
            { 
                sCur = value;
            }
        }

        public string AcctType
        {
            set 
            { 
                sAccType = value; 
            }
        }
        #region 公开方法
        public void Init(StringCollection IniStringList)
        {
            // Together these drop any earlier header and rows, so a repeated Init replaces the
            // list instead of appending to it.
            this.Columns.Clear();
            this.Clear();
            this.Columns.Add("帐户列表", 600);
            if (IniStringList.Count > 0)
            {
                ListViewItem li;
                foreach (string str in IniStringList)
                {
                    li = new ListViewItem(str);
                    this.Items.Add(li);
                }
            }
        }

        public void Init()
        {
            this.Columns.Clear();
            this.Clear();
            AcctObj = (csAccountQuery)DataPoolObj.GetDatabyKey("AcctObj");
            if (AcctObj == null)
            {
                AcctObj = new csAccountQuery();
            }
            StringCollection pAcctList = new StringCollection();

            StringCollection pTempAcctList = new StringCollection();
            // The code is trimmed only for picking the header, so " 11 " gets the notice-account
            // header while the untrimmed value still goes to the query; "1", "01" and any unlisted
            // code get the settlement header.
            switch (sAccType.Trim())
            {
                case "3":
                case "11":
                    this.Columns.Add("通知账户列表", 600);
                    break;
                case "2":
                case "10":
                    this.Columns.Add("定期账户列表", 600);
                    break;
                case "1":
                case "01":
                    this.Columns.Add("结算账户列表", 600);
                    break;
                case "4":
                    this.Columns.Add("协议存款账户列表", 600);
                    break;
                default:
                    this.Columns.Add("结算账户列表", 600);
                    break;
            }
            // Only the returned list becomes rows; the collection passed by ref is not read
            // afterward.
            pAcctList = AcctObj.GetAcctDataList(ref pTempAcctList, this.sTransCde, this.sAccType, this.sCur);
            for (int i = 0; i < pAcctList.Count; i++)
            {
                this.Items.Add(pAcctList[i].ToString());
            }
        }
        #endregion

        #region 批选账户入选程序
        /// <summary>
        /// 批选账户入选程序
        /// </summary>
        /// <param name="MakeTransFunName">指向外汇查询程序的指针</param>
        public bool GetSelectedAcct(MakethisTrans MakeTransFunName)
        {
            // Without a callback nothing runs and false is returned; otherwise the result is true
            // whatever the individual calls returned.
            if (MakeTransFunName == null)
            {
                return false;
            }
            ListView.CheckedIndexCollection CheckedItems = this.CheckedIndices;
            // Checked rows go in index order. On a failed call, answering Yes to the timeout
            // prompt moves on to the next row, and No stops, leaving later rows unprocessed.
            foreach (int index in CheckedItems)
            {
                if (!MakeTransFunName(this.Items[index].SubItems[0].Text))
                {
                    if (MessageBox.Show("通讯超时，是否继续查询?", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        continue;
                    }
                    break;
                }
            }
            return true;
        }
        #endregion

        #region 全选当前list中所有账号（）
        /// <summary>
        /// 全选当前list中所有账号（）
        /// </summary>
        public  bool CheckedAll()
        {
            // Any exception is reported as false, and rows already checked stay checked.
            try
            {
                for (int i = 0; i < this.Items.Count; i++)
                {
                    this.Items[i].Checked = true;
                }
                return true;
            }
            catch (System.Exception)
            {
                return false;
            }
        }
        #endregion
    }
}
