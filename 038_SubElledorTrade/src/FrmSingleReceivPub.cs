/*
 * Runs a single corporate collection (单笔代收（对公）) transaction form. The payer side comes from a
 * per-corporation, per-operator list of card numbers and names, cached in DataPoolObj and shown in
 * cmbAcctNo. The receiving side comes from cmbDbAcct, which the inherited transaction form owns.
 * Loading the form calls Init, which fills both account sources. CheckData and MakePackage
 * override base hooks, and btnSubmit_Click calls the base SubmitTrans and then resets the payer
 * inputs.
 */
using System;
using System.IO;
using System.Windows.Forms;
using DalmeLia;
using ZenbeNor;

namespace SubElledorTrade
{
    public partial class FrmSingleReceivPub : ElbeMex.FrmTransInherit
    {
        public FrmSingleReceivPub()
        {
            InitializeComponent();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Opens FrmReceivDirect through the main-menu singleton, resolving the form class from its
        /// assembly-qualified type name, and then closes this form.
        /// </summary>
        private void buttonX3_Click(object sender, EventArgs e)
        {
            MenuClass.FormMainInfo menuInfo = MenuClass.FormMainInfo.Instance;

            Type type = Type.GetType("SubElledorTrade.FrmReceivDirect,SubElledorTrade");
            menuInfo.FormShow(type, "");
            this.Close();
        }
        #region 附加功能按钮
        /// <summary>
        /// Opens FrmReceivAcct with IsFind false to maintain payer accounts.
        /// </summary>
        private void btnAcctNo_Click(object sender, EventArgs e)
        {
            MenuClass.FormMainInfo menuInfo = MenuClass.FormMainInfo.Instance;
            FrmReceivAcct frmRes = new FrmReceivAcct();
            frmRes.IsFind = false;
            if (frmRes.ShowDialog() == DialogResult.OK)
            {
                // The combo is rebuilt before IndexOf runs, so the chosen card can be found. A
                // card that is not in the list gives -1, which clears the selection.
                LoadAcct();
                cmbAcctNo.SelectedIndex = cmbAcctNo.Items.IndexOf(frmRes.strCardNo);
                // This runs after SelectedIndex, whose change handler also sets txtAcctName, so
                // the name from the dialog is the one that stays.
                txtAcctName.Text = frmRes.strAccName;
            }
        }
        #endregion

        /// <summary>
        /// 交易初始化
        /// </summary>
        public override void Init()
        {
            // The inherited controls are resized and moved to line up with this form's payer
            // panel.
            TxtLogAcct.Width = txtAcctName.Width;
            cmbDbAcct.Width = txtAcctName.Width;
            btnLogAcctSeck.Left = btnAcctNoSeck.Left;
            btnSubmit.Left = btnAcctNoSeck.Left + groupPanel1.Left + 3;
            
            // TransCode is assigned before base.Init and copied into cmbDbAcct before FillData, so
            // both use this form's code.
            TransCode = "CFRT74";
            base.Init();
            cmbDbAcct.TransCode = TransCode;
            cmbDbAcct.FillData();
            LoadAcct();
        }
        /// <summary>
        /// 加载账户
        /// </summary>
        private void LoadAcct()
        {
            // The cached list is reused only if it exists and has records. Otherwise a new one is
            // built from a file named DataPath + "SubStituteRecieveMony." + CorpNo + "_" + OpNo,
            // for example corp "C1" and operator "07" give "SubStituteRecieveMony.C1_07".
            cmbAcctNo.Items.Clear();
            SubStituteRecieveMony = (ZenbeNor.csDataImport)DataPoolObj.GetDatabyKey("SubStituteRecieveMony");
            if (SubStituteRecieveMony == null || SubStituteRecieveMony.iRecordCounts == 0)
            {
                SubStituteRecieveMony = new ZenbeNor.csDataImport();
                SubStituteRecieveMony.LocalFileName = pubField.pubDataPath.DataPath + "SubStituteRecieveMony." + ClientInfo.GetFieldByName("CorpNo") + "_" + ClientInfo.GetFieldByName("OpNo");
                SubStituteRecieveMony.LoadHeadStr("CardNo|AccName|");
                // The object is stored in the pool before the file check. A missing file leaves an
                // empty cached list and an empty combo, and because the record count stays 0, the
                // next call tries the file again.
                DataPoolObj.SetDatabyKey("SubStituteRecieveMony", SubStituteRecieveMony);
                if (!File.Exists(SubStituteRecieveMony.LocalFileName))
                {
                    return;
                }
                // The file's line count is passed to LoadFile as the number of lines to read.
                int iLines = File.ReadAllLines(SubStituteRecieveMony.LocalFileName).Length; //总行数
                SubStituteRecieveMony.LoadFile(SubStituteRecieveMony.LocalFileName, iLines);
            }

            // Items are added in record order and cmbAcctNo is not sorted, so combo index i is
            // record i. cmbAcctNo_SelectedIndexChanged depends on this.
            for (int i = 0; i < SubStituteRecieveMony.iRecordCounts; i++)
            {
                cmbAcctNo.Items.Add(SubStituteRecieveMony.GetFieldByNames("CardNo", i));
            }
        }
        /// <summary>
        /// 补充输入检查框架
        /// </summary>
        /// <returns></returns>
        protected override bool CheckData()
        {
            // Checks run in order and stop at the first failure after showing its message. A final
            // confirmation dialog cancels on any result other than OK.
            if (!base.CheckData())
            {
                return false;
            }
            if (txtAmt.Text == "")
            {
                PubDialog.ShowDlgForm("请输入金额！", pubField.pubDlgInfo.mt_Information, 0);
                return false; ;
            }
            // Any '-' anywhere in the amount text counts as negative.
            if (txtAmt.Text.Contains("-"))
            {
                PubDialog.ShowDlgForm("输入金额不能为负！", pubField.pubDlgInfo.mt_Information, 0);
                return false;
            }
            if (tbxProv.Text == "")
            {
                PubDialog.ShowDlgForm("请选择付款方省市代码！", pubField.pubDlgInfo.mt_Information, 0);
                return false;
            }
            if (cmbAcctNo.Text == "")
            {
                PubDialog.ShowDlgForm("请选择付款方账号！", pubField.pubDlgInfo.mt_Information, 0);
                return false;
            }
            if (txtAcctName.Text == "")
            {
                PubDialog.ShowDlgForm("付款方户名不能为空！", pubField.pubDlgInfo.mt_Information, 0);
                return false;
            }
            if (txtPostsript.Text == "")
            {
                PubDialog.ShowDlgForm("请输入附言！", pubField.pubDlgInfo.mt_Information, 0);
                return false;
            }
            if (PubDialog.ShowDlgForm("确定要提交单笔代理收款吗？", pubField.pubDlgInfo.mt_Confirmation, "", 3) != DialogResult.OK)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// 补充Package内容
        /// </summary>
        /// <returns></returns>
        protected override bool MakePackage()
        {
            base.MakePackage();
            // The receiving account's province, account, currency and name are each extracted from
            // cmbDbAcct's display text.
            string prov = Account.GetSubItem(cmbDbAcct.Text, ZenbeNor.csAccountQuery.dataID.prov);
            string accCr = Account.GetSubItem(cmbDbAcct.Text, ZenbeNor.csAccountQuery.dataID.Acct);
            string cur = Account.GetSubItem(cmbDbAcct.Text, ZenbeNor.csAccountQuery.dataID.Money);
            string name = Account.GetSubItem(cmbDbAcct.Text, ZenbeNor.csAccountQuery.dataID.AcctName);
            
            // Payer fields go into the DB nodes. The DB logical-account node is removed, and the
            // only logical account sent is the CR one from TxtLogAcct.
            OperXmlObj.updateXmlNode(pubField.pubGlobDef._CMP_DBACCNO, cmbAcctNo.Text.Trim());    
            OperXmlObj.deleteXmlNode(pubField.pubGlobDef._CMP_DBLOGACCNO);                                                    
            OperXmlObj.updateXmlNode(pubField.pubGlobDef._CMP_DBPROV, tbxProv.GetDictKey());                                
            OperXmlObj.updateXmlNode(pubField.pubGlobDef._CMP_DBCUR, tbxCur.GetDictKey());
            OperXmlObj.updateXmlNode(pubField.pubGlobDef._CORP_DBACCNAME, txtAcctName.Text);
            
            OperXmlObj.insertXmlNode(pubField.pubGlobDef._CMP_CRACCNO, accCr);
            OperXmlObj.insertXmlNode(pubField.pubGlobDef._CMP_CRCUR, cur);
            OperXmlObj.insertXmlNode(pubField.pubGlobDef._CMP_CRPROV, prov);
            OperXmlObj.insertXmlNode(pubField.pubGlobDef._CORP_CRACCNAME, name);
            OperXmlObj.insertXmlNode(pubField.pubGlobDef._CMP_CRLOGACCNO, TxtLogAcct.Text.Trim());           
            OperXmlObj.updateXmlNode(pubField.pubGlobDef._AMT, txtAmt.Value.ToString());
            OperXmlObj.updateXmlNode(pubField.pubGlobDef._CORP_POSTSCRIPT, txtPostsript.Text);
            OperXmlObj.updateXmlNode(pubField.pubGlobDef._CMP_CONFLAG, "1");
            OperXmlObj.updateXmlNode(pubField.pubGlobDef._CORP_EXCHANGETYPE, "000000");

            // Always returns true once the nodes are written.
            return true;
        }
        /// <summary>
        /// 补充提交交易
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void btnSubmit_Click(object sender, EventArgs e)
        {
            // The button is disabled while SubmitTrans runs, which blocks repeat clicks, and it is
            // re-enabled whatever the result.
            btnSubmit.Enabled = false;
            if (base.SubmitTrans())
            {
                PubDialog.ShowDlgForm("提交交易成功！", pubField.pubDlgInfo.mt_Information, 0);
            }
            btnSubmit.Enabled = true;
            // Amount, payer, name and postscript are cleared whether or not the submit succeeded.
            txtAmt.Text = "0.00";
            cmbAcctNo.SelectedIndex = -1;            
            txtAcctName.Text = "";
            txtPostsript.Text = "";
            chkLogAcctNo.Checked = true;                            
        }
        #region 账号查询
        /// <summary>
        /// 账户查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAcctNoSeck_Click(object sender, EventArgs e)
        {
            MenuClass.FormMainInfo menuInfo = MenuClass.FormMainInfo.Instance;

            FrmReceivAcct frmRes = new FrmReceivAcct();
            // Search mode. Unlike btnAcctNo_Click, the list is not reloaded first.
            frmRes.IsFind = true;
            if (frmRes.ShowDialog() == DialogResult.OK)
            {
                cmbAcctNo.SelectedIndex = cmbAcctNo.Items.IndexOf(frmRes.strCardNo);
                txtAcctName.Text = frmRes.strAccName;
            }
        }
        #endregion
        private void FrmSingleReceivPub_Load(object sender, EventArgs e)
        {
            this.Init();
        }

        private void cmbAcctNo_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndex is used directly as the record index into the cached list. Choosing
            // another payer also resets the amount to "0.00" and clears the postscript.
            txtAcctName.Text = SubStituteRecieveMony.GetFieldByNames("AccName", cmbAcctNo.SelectedIndex);
            txtAmt.Text = "0.00";
            txtPostsript.Text = "";
        }
    }
}
