/*
 * Lets the user pick a ledger record from a shared import dataset, limited to records whose Prov,
 * AccNo and Cur equal the values the caller sets before showing the form. On load it reads the
 * dataset from the data pool, fills the group combo with "全部" plus each distinct group, and
 * selecting a group rebuilds the list view from the same records. Each list row keeps the record's
 * row index as a third subitem, which the two-column list does not display. Confirming copies the
 * first selected row into the public Out fields and closes with DialogResult.OK.
 */
using System;
using System.Windows.Forms;
using BaseFormDll;
using pubField;

namespace ElbeMex
{
    /// <summary>
    /// 账簿组选取界面
    /// </summary>
    public partial class FrmPubLogAcct : BaseForm
    {

        /// <summary>
        /// Read once on load; its "OperLogAccObj" entry must hold a csDataImport for the cast in
        /// the load handler to succeed.
        /// </summary>
        private DataPool.DataPool LogAcctData = DataPool.DataPool.Instance;
        private object LogAcctObj;
        /// <summary>
        /// Set in the load handler and read by every query handler, which therefore rely on load
        /// having run first.
        /// </summary>
        private ZenbeNor.csDataImport LogAcct;

        private DalmeLia.CSPubDialog PubDialog = new DalmeLia.CSPubDialog();

        /// <summary>
        /// OutIndex is the record's row index in LogAcct, not the row's position in the list view.
        /// </summary>
        public int OutIndex;
        public string OutLogAccNo;
        public string OutLogAccName;

        /// <summary>
        /// Filter keys, compared by exact string equality with each record's Prov, AccNo and Cur
        /// fields.
        /// </summary>
        public string Prov;
        public string AccNo;
        public string Cur;

        public FrmPubLogAcct()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 加载
        /// </summary>
        private void FrmPubLogAcct_Load(object sender, EventArgs e)
        {
            LogAcctObj = LogAcctData.GetDatabyKey("OperLogAccObj");
            LogAcct = (ZenbeNor.csDataImport)LogAcctObj;

            for (int i = 0; i <= LogAcct.iRecordCounts - 1; i++)
            {
                if ((LogAcct.GetFieldByNames("Prov", i) == Prov) &&
                    (LogAcct.GetFieldByNames("AccNo", i) == AccNo) &&
                    (LogAcct.GetFieldByNames("Cur", i) == Cur))
                {
                    // "全部" is added at most once and only when some record matches, so an empty
                    // combo means nothing matched.
                    string sAcct = "全部";
                    if (cmbLogAcct.Items.IndexOf(sAcct) == -1)
                    {
                        cmbLogAcct.Items.Add("全部");
                    }

                    // IndexOf skips repeats, so records sharing a group yield one entry; GroupNo
                    // "01" and GroupName "Cash" give "01-Cash".
                    sAcct = LogAcct.GetFieldByNames("GroupNo", i) + "-" + LogAcct.GetFieldByNames("GroupName", i);
                    if (cmbLogAcct.Items.IndexOf(sAcct) == -1)
                    {
                        cmbLogAcct.Items.Add(sAcct);
                    }

                    // The row index i is kept as text so btnOk_Click can map the chosen row back
                    // to its record.
                    string[] Strings = new string[]{LogAcct.GetFieldByNames("LogAccNo", i), 
                                                        LogAcct.GetFieldByNames("LogAccName", i), 
                                                        Convert.ToString(i)};

                    var AddItem = new ListViewItem(Strings);
                    lvLogAcct.Items.AddRange(new ListViewItem[] { AddItem });
                }
            }

            // Changing SelectedIndex from -1 to 0 raises SelectedIndexChanged, which reruns the
            // group query for "全部" and rebuilds the list filled above.
            if (cmbLogAcct.Items.Count > 0)
            {
                cmbLogAcct.SelectedIndex = 0;
            }
        }

        private void cmbLogAcct_TextChanged(object sender, EventArgs e)
        {
            lvLogAcct.Items.Clear();
        }

        /// <summary>
        /// 关闭
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// 确定
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            // The empty-list check runs first, so a double-click on an empty list reports no
            // records rather than asking for a selection.
            if (lvLogAcct.Items.Count == 0)
            {
                PubDialog.ShowDlgForm("无记录", pubDlgInfo.mt_Information, 0);
                return;
            }

            if (lvLogAcct.SelectedItems.Count == 0)
            {
                PubDialog.ShowDlgForm("请选择账簿", pubDlgInfo.mt_Information, 0);
                return;
            }

            System.Windows.Forms.ListView.SelectedListViewItemCollection coll = lvLogAcct.SelectedItems;
            // Only the first selected row is used; the loop breaks after one pass.
            foreach (ListViewItem m_col in coll)
            {
                // Subitem 2 holds the record index stored when the row was built.
                OutIndex = Convert.ToInt32(m_col.SubItems[2].Text);
                OutLogAccNo = m_col.SubItems[0].Text;
                OutLogAccName = m_col.SubItems[1].Text;
                break;
            }

            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// 查询
        /// </summary>
        private void btnQryGroup_Click(object sender, EventArgs e)
        {
            // The combo is a drop-down list, so empty text means nothing has been selected yet.
            if (cmbLogAcct.Text.Trim() == "")
            {
                PubDialog.ShowDlgForm("请选择账簿组", pubDlgInfo.mt_Information, 0);
                return;
            }

            string sGroupNo = "";
            string sGroupName = "";

            if (cmbLogAcct.Text.Trim() == "全部")
            {
                lvLogAcct.Items.Clear();
                for (int i = 0; i <= LogAcct.iRecordCounts - 1; i++)
                {
                    if ((LogAcct.GetFieldByNames("Prov", i) == Prov) &&
                        (LogAcct.GetFieldByNames("AccNo", i) == AccNo) &&
                        (LogAcct.GetFieldByNames("Cur", i) == Cur))
                    {
                        string[] Strings = new string[]{LogAcct.GetFieldByNames("LogAccNo", i), 
                                                    LogAcct.GetFieldByNames("LogAccName", i), 
                                                    Convert.ToString(i)};

                        var AddItem = new ListViewItem(Strings);
                        lvLogAcct.Items.AddRange(new ListViewItem[] { AddItem });
                    }
                }
            }
            else
            {
                // "01-Cash" splits into "01" and "Cash"; only the first piece takes part in the
                // filter below.
                string[] sAcct = cmbLogAcct.Text.Split('-');
                sGroupNo = sAcct[0];
                sGroupName = sAcct[1];

                lvLogAcct.Items.Clear();
                for (int i = 0; i <= LogAcct.iRecordCounts - 1; i++)
                {
                    if ((LogAcct.GetFieldByNames("Prov", i) == Prov) &&
                        (LogAcct.GetFieldByNames("AccNo", i) == AccNo) &&
                        (LogAcct.GetFieldByNames("Cur", i) == Cur) &&
                        (LogAcct.GetFieldByNames("GroupNo", i) == sGroupNo))
                    {
                        string[] Strings = new string[]{LogAcct.GetFieldByNames("LogAccNo", i), 
                                                    LogAcct.GetFieldByNames("LogAccName", i), 
                                                    Convert.ToString(i)};

                        var AddItem = new ListViewItem(Strings);
                        lvLogAcct.Items.AddRange(new ListViewItem[] { AddItem });
                    }
                }
            }

            if (lvLogAcct.Items.Count == 0)
            {
                PubDialog.ShowDlgForm("无记录", pubDlgInfo.mt_Information, 0);
                return;
            }
        }

        /// <summary>
        /// Matches records whose LogAccNo contains the trimmed input anywhere; an empty input
        /// matches every record, since any string contains the empty string.
        /// </summary>
        private void btnQryNo_Click(object sender, EventArgs e)
        {
            lvLogAcct.Items.Clear();
            for (int i = 0; i <= LogAcct.iRecordCounts - 1; i++)
            {
                if ((LogAcct.GetFieldByNames("Prov", i) == Prov) &&
                    (LogAcct.GetFieldByNames("AccNo", i) == AccNo) &&
                    (LogAcct.GetFieldByNames("Cur", i) == Cur) &&
                    (LogAcct.GetFieldByNames("LogAccNo", i).Contains(edtAcctNo.Text.Trim())))
                {
                    string[] Strings = new string[]{LogAcct.GetFieldByNames("LogAccNo", i), 
                                                    LogAcct.GetFieldByNames("LogAccName", i), 
                                                    Convert.ToString(i)};

                    var AddItem = new ListViewItem(Strings);
                    lvLogAcct.Items.AddRange(new ListViewItem[] { AddItem });
                }
            }

            if (lvLogAcct.Items.Count == 0)
            {
                PubDialog.ShowDlgForm("无记录", pubDlgInfo.mt_Information, 0);
                return;
            }
        }

        /// <summary>
        /// Every selection change, including the one made during load, reruns the group query at
        /// once without a click on the query button.
        /// </summary>
        private void cmbLogAcct_SelectedIndexChanged(object sender, EventArgs e)
        {
            btnQryGroup_Click(sender, e);
        }

    }
}
