using System;
using System.Data;
using System.Windows.Forms;
using PubControl;
using ZenbeNor;
using pubField;

namespace ElbeMex
{
    /// <summary>
    /// 多账户查询的共用窗体
    /// The accounts are checked in a list (lstDbAcct) instead of picked in the combo. The query runs once per
    /// checked account (Prov / AccNo hold the account being queried while its request is made) and the rows
    /// of all replies are gathered in CsDataImportObj and shown together in lstRecv.
    /// A derived form sets TransCode, CurType and AcctType before calling base.Init.
    /// </summary>
    public partial class FrmMultiQry : FrmQryAcctInherit
    {
        #region 字段声明
        /// <summary>账户类型（账户列表的过滤条件）</summary>
        public string AcctType = "";
        /// <summary>币种（账户列表的过滤条件）</summary>
        public string CurType = "";
        /// <summary>正在查询的账户的省市代码</summary>
        public string Prov = "";
        /// <summary>正在查询的账号</summary>
        public string AccNo = "";
        /// <summary>账户组查询窗口是否可多选</summary>
        public bool isMultiSelect = false;

        /// <summary>正在查询的账户（账户列表中的一行）</summary>
        private string strCurAcct = "";
        /// <summary>各账户返回的记录</summary>
        private DataTable dtAllData = null;
        #endregion

        #region 窗体变量声明
        public DevComponents.DotNetBar.Controls.GroupPanel GroupPannel;
        public DevComponents.DotNetBar.PanelEx panelEx1;
        public PubControl.UCMultiAcct lstDbAcct;
        public DevComponents.DotNetBar.PanelEx panelEx2;
        public DevComponents.DotNetBar.Controls.CheckBoxX checkBoxXSelect;
        public DevComponents.DotNetBar.ButtonX buttonX1;
        public DevComponents.DotNetBar.PanelEx panelEx3;
        #endregion

        #region 构造函数
        public FrmMultiQry()
        {
            InitializeComponent();
        }
        #endregion

        #region 窗体初始化函数
        public override void Init()
        {
            lstDbAcct.TransCode = this.TransCode;
            lstDbAcct.CurType = this.CurType;
            lstDbAcct.AcctType = this.AcctType;
            base.Init();
            //填充账户列表
            lstDbAcct.Init();
        }
        #endregion

        #region 各类事件的虚构函数
        protected override bool CheckData()
        {
            if (lstDbAcct.CheckedItems.Count == 0)
            {
                this.balloon("提示", "请选择账户!", this.lstDbAcct);
                return false;
            }
            return true;
        }

        protected override bool MakePackage()
        {
            base.MakePackage();
            // The account nodes are those of the account being queried, not of the (hidden) combo.
            OperXmlObj.updateXmlNode(pubGlobDef._CMP_DBACCNO, AccNo);
            OperXmlObj.updateXmlNode(pubGlobDef._CMP_DBPROV, Prov);
            OperXmlObj.updateXmlNode(pubGlobDef._CMP_DBCUR, Account.GetSubItem(strCurAcct, csAccountQuery.dataID.Money));
            return true;
        }

        /// <summary>
        /// Called after each account's reply: its rows are added to those of the accounts before.
        /// </summary>
        protected override bool ShowRecvMsg()
        {
            if (CsDataImportObj != null && CsDataImportObj.dtIccData != null)
            {
                if (dtAllData == null)
                {
                    dtAllData = CsDataImportObj.dtIccData.Clone();
                }
                for (int i = 0; i < CsDataImportObj.iRecordCounts; i++)
                {
                    dtAllData.ImportRow(CsDataImportObj.dtIccData.Rows[i]);
                }
            }
            return true;
        }

        /// <summary>
        /// 查询按钮：逐个查询选中的账户
        /// </summary>
        protected override void btnSubmit_Click(object sender, EventArgs e)
        {
            if (!CheckData())
            {
                return;
            }
            dtAllData = null;
            if (CsDataImportObj.dtIccData != null)
                CsDataImportObj.Clear(false);//清空重新导入
            lstRecv.ClearRows();

            lstDbAcct.GetSelectedAcct(new UCMultiAcct.MakethisTrans(QryOneAcct));

            if (dtAllData != null)
            {
                CsDataImportObj.dtIccData = dtAllData;
                CsDataImportObj.iFieldCounts = dtAllData.Columns.Count;
                CsDataImportObj.iRecordCounts = dtAllData.Rows.Count;
            }
            if (CsDataImportObj.iRecordCounts > 0)
            {
                lstRecv.UcDataSource = CsDataImportObj.dtIccData;
                lstRecv.BindDatatoGrid(TransCode);
            }
            else
            {
                PubDialog.ShowDlgForm("没有记录", pubDlgInfo.mt_Information, 0);
            }
        }

        /// <summary>
        /// 查询一个账户
        /// </summary>
        private bool QryOneAcct(string MultiStr)
        {
            strCurAcct = MultiStr;
            // Rows of the account before must not be taken again when this one brings none.
            if (CsDataImportObj.dtIccData != null)
                CsDataImportObj.Clear(false);
            Prov = Account.GetSubItem(MultiStr, csAccountQuery.dataID.prov);
            AccNo = Account.GetSubItem(MultiStr, csAccountQuery.dataID.Acct);
            return SubmitTrans();
        }
        #endregion

        #region 公共交互函数
        /// <summary>
        /// 账户组查询按钮：选中的账户在列表中打勾
        /// </summary>
        protected override void btnAcctSeck_Click(object sender, EventArgs e)
        {
            FrmPubDbAcct dlgResult = new FrmPubDbAcct();
            dlgResult.isMultiSelect = this.isMultiSelect;
            dlgResult.TransCode = this.TransCode;
            dlgResult.CurType = this.CurType;
            dlgResult.AcctType = this.AcctType;
            if (dlgResult.ShowDialog(this) == DialogResult.OK)
            {
                foreach (ListViewItem item in lstDbAcct.Items)
                {
                    if (dlgResult.OutList.Contains(item.Text))
                    {
                        item.Checked = true;
                    }
                }
            }
        }

        /// <summary>
        /// 全选/全不选
        /// </summary>
        private void checkBoxXSelect_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxXSelect.Checked)
            {
                lstDbAcct.CheckedAll();
            }
            else
            {
                foreach (ListViewItem item in lstDbAcct.Items)
                {
                    item.Checked = false;
                }
            }
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
            btnSubmit_Click(sender, e);
        }
        #endregion
    }
}
