/*
 * Shows a dialog for picking a receiving account from datasets held in the shared DataPool
 * singleton, and reports the pick back as a row index. The caller sets AcctFlag, OtherFlag and,
 * for mode 2, Prov/AccNo/Cur before showing the form. Mode 1 lists rows of the "AccountFriend"
 * dataset. Mode 2 lists rows of "AcctSetObj" that belong to the given payer. OtherFlag chooses
 * which type of row is listed. Load fills the list and the group combo, the group and quick-search
 * handlers rebuild the list from the same dataset, and OK stores the chosen row's dataset index in
 * OutIndex.
 */
using System;
using System.Collections.Specialized;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using ZenbeNor;
using DataPool;
using pubField;
namespace ElbeMex
{
    public class FrmPubCrAcct : BaseFormDll.BaseForm
    {
        public DevComponents.DotNetBar.Controls.GroupPanel GroupPannel;
        private ButtonX btnClose;
        private ButtonX btnOk;
        /// <summary>
        /// Row index, in the dataset the list was built from, of the account chosen with OK. It is
        /// left unchanged on cancel. Because Load can switch mode 2 to mode 1, the caller should
        /// read AcctFlag after the dialog closes to know which dataset this index refers to.
        /// </summary>
        public int OutIndex;
        /// <summary>
        /// Listing mode: 1 reads "AccountFriend", 2 reads "AcctSetObj". Load rewrites 2 to 1 when
        /// no preset row matches the payer. With any other value, no handler adds rows.
        /// </summary>
        public int AcctFlag;
        /// <summary>
        /// Row type selector: 0 and 1 pick different CrAccType or Flag values and display layouts.
        /// Any other value matches no branch, so the list stays empty.
        /// </summary>
        public int OtherFlag;
        /// <summary>
        /// Shared pool queried by string key. The stored object is cast to csDataImport on every
        /// use, so a missing key or a different type fails at the cast or at iRecordCounts.
        /// </summary>
        private DataPool.DataPool AcctData = DataPool.DataPool.Instance;
        /// <summary>
        /// Prov, AccNo and Cur form the payer key for mode 2. A row is listed only when all three
        /// are equal, by exact string comparison, to the row's own Prov, AccNo and Cur fields.
        /// </summary>
        public string Prov;
        public string AccNo;
        public string Cur;
        /// <summary>
        /// Used only to show information messages when a query finds nothing or no row is selected.
        /// </summary>
        private DalmeLia.CSPubDialog PubDialog = new DalmeLia.CSPubDialog();
        private StringCollection AcctList;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Each item carries four values but only three columns are defined, so the fourth value,
        /// the dataset row index as text, is hidden. btnOk_Click reads it back.
        /// </summary>
        public DevComponents.DotNetBar.Controls.ListViewEx lvCrAcct;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private DevComponents.DotNetBar.TabControl tabControl;
        private DevComponents.DotNetBar.TabControlPanel tbAcctNo;
        private ButtonX btnQryGroup;
        private LabelX labelX1;
        private DevComponents.DotNetBar.TabItem tabItem2;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private DevComponents.DotNetBar.TabItem tabItem1;
        private DevComponents.DotNetBar.Controls.TextBoxX edtAccNo;
        private LabelX labelX2;
        private ButtonX btnQryNo;
        /// <summary>
        /// Group filter combo: its first entry is the "all" item, followed by each distinct
        /// GroupName seen in mode 1. Changing the selection reruns the group query.
        /// </summary>
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbCrAcct;

        public FrmPubCrAcct()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Builds the initial list and combo entries. Mode 2 runs first and may fall through into
        /// mode 1 in the same call. That is why the two blocks are separate ifs and not an if/else.
        /// </summary>
        private void FrmPubCrAcct_Load(object sender, EventArgs e)
        {
            lvCrAcct.Items.Clear();
            int i;
            if (AcctFlag == 2)
            {
                // The cast fails if the stored object is not a csDataImport. If the key is absent,
                // the later access to iRecordCounts fails.
                object dbAcctObj = AcctData.GetDatabyKey("AcctSetObj");
                ZenbeNor.csDataImport AcctObj = (csDataImport)dbAcctObj;
                bool t = false;
                cmbCrAcct.Items.Clear();
                // In mode 2 the combo gets only this entry, because group names are collected in
                // mode 1 alone.
                cmbCrAcct.Items.Add("全部");
                for (i = 0; i < AcctObj.iRecordCounts; i++)
                {
                    if (OtherFlag == 0)
                    {
                        if (AcctObj.GetFieldByNames("CrAccType", i) == "0")
                        {
                            if (AcctObj.GetFieldByNames("Prov", i) == Prov && AcctObj.GetFieldByNames("AccNo", i) == AccNo && AcctObj.GetFieldByNames("Cur", i) == Cur)
                            {
                                // The first column joins the counterparty's province, account and
                                // currency with dashes, e.g. CrProv "12", CrAccNo "3456", CrCur
                                // "01" gives "12-3456-01". The last element is the loop index i,
                                // kept as the hidden key.
                                string[] lvItem = { AcctObj.GetFieldByNames("CrProv", i) + "-" + AcctObj.GetFieldByNames("CrAccNo", i) + "-" +  AcctObj.GetFieldByNames("CrCur", i),  AcctObj.GetFieldByNames("CrAccName", i), AcctObj.GetFieldByNames("CrBkName", i),Convert.ToString(i) };
                                System.Windows.Forms.ListViewItem item = new ListViewItem(lvItem);
                                lvCrAcct.Items.Add(item);
                                t = true;
                            }
                        }
                    }
                    if (OtherFlag == 1)
                    {
                        if (AcctObj.GetFieldByNames("CrAccType", i) == "1")
                        {
                            if (AcctObj.GetFieldByNames("Prov", i) == Prov && AcctObj.GetFieldByNames("AccNo", i) == AccNo && AcctObj.GetFieldByNames("Cur", i) == Cur)
                            {
                                // Rows of type 1 show only the bare CrAccNo, with no province or
                                // currency prefix.
                                string[] lvItem = {AcctObj.GetFieldByNames("CrAccNo", i), AcctObj.GetFieldByNames("CrAccName", i), AcctObj.GetFieldByNames("CrBkName", i), Convert.ToString(i) };
                                System.Windows.Forms.ListViewItem item = new ListViewItem(lvItem);
                                lvCrAcct.Items.Add(item);
                                t = true;
                            }
                        }
                    }
                }
                // When the payer has no preset rows of the requested type, switching to mode 1
                // makes the block below list "AccountFriend" instead. Later handlers then also
                // work on that dataset.
                if (!t) {
                    AcctFlag = 1;
                }
            }
            // Every row whose Flag fits OtherFlag is listed. Its GroupName is added to the combo
            // only if not already present, so each group appears once however many accounts share
            // it.
            if (AcctFlag == 1)
            {
                cmbCrAcct.Items.Clear();
                cmbCrAcct.Items.Add("全部");
                object dbAcctObj = AcctData.GetDatabyKey("AccountFriend");
                ZenbeNor.csDataImport AcctObj = (csDataImport)dbAcctObj;
                for (i = 0; i < AcctObj.iRecordCounts; i++)
                {
                    if (OtherFlag == 0)
                    {
                        if (AcctObj.GetFieldByNames("Flag", i) == "0" || AcctObj.GetFieldByNames("Flag", i) == "农行")
                        {
                            if (cmbCrAcct.Items.IndexOf(AcctObj.GetFieldByNames("GroupName", i)) == -1) cmbCrAcct.Items.Add(AcctObj.GetFieldByNames("GroupName", i));
                            string[] lvItem = {
                                AcctObj.GetFieldByNames("Prov", i) + "-" + AcctObj.GetFieldByNames("AccNo", i) + "-" +  AcctObj.GetFieldByNames("Cur", i),  AcctObj.GetFieldByNames("TradeName", i), AcctObj.GetFieldByNames("BankName", i),Convert.ToString(i)
                            };
                            System.Windows.Forms.ListViewItem item = new ListViewItem(lvItem);
                            lvCrAcct.Items.Add(item);
                        }
                    }
                    if (OtherFlag == 1)
                    {
                        if (AcctObj.GetFieldByNames("Flag", i) == "1" || AcctObj.GetFieldByNames("Flag", i) == "他行")
                        {
                            if (cmbCrAcct.Items.IndexOf(AcctObj.GetFieldByNames("GroupName", i)) == -1) cmbCrAcct.Items.Add(AcctObj.GetFieldByNames("GroupName", i));
                            string[] lvItem = { AcctObj.GetFieldByNames("AccNo", i), AcctObj.GetFieldByNames("TradeName", i), AcctObj.GetFieldByNames("BankName", i), Convert.ToString(i) };
                            System.Windows.Forms.ListViewItem item = new ListViewItem(lvItem);
                            lvCrAcct.Items.Add(item);
                        }
                    }
                }
            }
            // The combo is a DropDownList, so assigning Text selects the matching "all" item. If
            // that changes the selection, SelectedIndexChanged reruns btnQryGroup_Click, which in
            // mode 1 rebuilds the same full list.
            cmbCrAcct.Text = "全部";
        }

        /// <summary>
        /// Also bound to the list's DoubleClick and used as the form's AcceptButton, so a
        /// double-click or Enter confirms in the same way. Both checks below return without
        /// closing, so the user can try again.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            if (lvCrAcct.Items.Count == 0)
            {
                PubDialog.ShowDlgForm("无记录",pubField.pubDlgInfo.mt_Information, 0);
                return;
            }
            if (lvCrAcct.SelectedItems.Count == 0)
            {
                PubDialog.ShowDlgForm("请选择收款方账户", pubField.pubDlgInfo.mt_Information, 0);
                return;
            }
            // With multiple selection the loop takes only the first selected item and breaks. The
            // parse of the hidden fourth value cannot fail for rows built by this form, since each
            // stores Convert.ToString(i).
            System.Windows.Forms.ListView.SelectedListViewItemCollection NewItem = lvCrAcct.SelectedItems;
            btnOk.DialogResult = DialogResult.OK;
            foreach (System.Windows.Forms.ListViewItem item in NewItem)
            {
                OutIndex = Convert.ToInt32(item.SubItems[3].Text);
                break;
            }
            // Setting DialogResult on a modally shown form ends ShowDialog with OK, and the caller
            // then reads OutIndex. Close is also called so the form closes when it is not modal.
            this.DialogResult = DialogResult.OK;

            this.Close();
        }


        /// <summary>
        /// Returns Cancel and leaves OutIndex as it was.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// Quick search: the text is split on ';' into terms, and each trimmed, non-empty term is
        /// tested against every row of the current mode's dataset. A row is added once per matching
        /// term. With input "12;ab", a row whose AccNo contains "12" and whose ShortName contains
        /// "ab" is listed twice. The test is a case-sensitive substring match. Blank input yields
        /// no terms, so the list is left empty and the no-record message shows.
        /// </summary>
        private void btnQryNo_Click(object sender, EventArgs e)
        {
            lvCrAcct.Items.Clear();
            int i;
            string[] iInput1;
            if (AcctFlag == 1)
            {
                object dbAcctObj = AcctData.GetDatabyKey("AccountFriend");
                ZenbeNor.csDataImport AcctObj = (csDataImport)dbAcctObj;
                for (i = 0; i < AcctObj.iRecordCounts; i++)
                {
                    if (OtherFlag == 0)
                    {
                        if (AcctObj.GetFieldByNames("Flag", i) == "0" || AcctObj.GetFieldByNames("Flag", i) == "农行")
                        {
                            iInput1 = edtAccNo.Text.Trim().Split(';');
                            for (int k = 0; k < iInput1.Length; k++)
                            {
                                if (iInput1[k].Trim().Length == 0)
                                {
                                    continue;
                                }
                                // In mode 1 a term may hit either the account number or the short
                                // name.
                                if (AcctObj.GetFieldByNames("AccNo", i).Contains(iInput1[k].Trim()) || AcctObj.GetFieldByNames("ShortName", i).Contains(iInput1[k].Trim()))
                                {
                                    string[] lvItem = {
                                    AcctObj.GetFieldByNames("Prov", i) + "-" +  AcctObj.GetFieldByNames("AccNo", i)+"-"+AcctObj.GetFieldByNames("Cur", i),
                                    AcctObj.GetFieldByNames("TradeName", i),
                                    AcctObj.GetFieldByNames("BankName", i),           
                                    Convert.ToString(i)                           
                                };
                                    System.Windows.Forms.ListViewItem item = new ListViewItem(lvItem);
                                    this.lvCrAcct.Items.AddRange(new ListViewItem[] { item });
                                }
                            }
                        }
                    }
                    if (OtherFlag == 1)
                    {
                        if (AcctObj.GetFieldByNames("Flag", i) == "1" || AcctObj.GetFieldByNames("Flag", i) == "他行")
                        {
                            iInput1 = edtAccNo.Text.Trim().Split(';');
                            for (int k = 0; k < iInput1.Length; k++)
                            {
                                if (iInput1[k].Trim().Length == 0)
                                {
                                    continue;
                                }
                                if (AcctObj.GetFieldByNames("AccNo", i).Contains(iInput1[k].Trim()) || AcctObj.GetFieldByNames("ShortName", i).Contains(iInput1[k].Trim()))
                                {
                                    string[] lvItem = {
                                    AcctObj.GetFieldByNames("AccNo", i),
                                    AcctObj.GetFieldByNames("TradeName", i),
                                    AcctObj.GetFieldByNames("BankName", i),           
                                    Convert.ToString(i)                           
                                };
                                    System.Windows.Forms.ListViewItem item = new ListViewItem(lvItem);
                                    this.lvCrAcct.Items.AddRange(new ListViewItem[] { item });
                                }
                            }
                        }
                    }
                }
            }
            if (AcctFlag == 2)
            {
                object dbAcctObj = AcctData.GetDatabyKey("AcctSetObj");
                ZenbeNor.csDataImport AcctObj = (csDataImport)dbAcctObj;
                for (i = 0; i < AcctObj.iRecordCounts; i++)
                {
                    if (OtherFlag == 0)
                    {
                        if (AcctObj.GetFieldByNames("CrAccType", i) == "0")
                        {
                            // The payer key filter from Load applies here too, so mode 2 search
                            // only narrows that payer's preset rows.
                            if (AcctObj.GetFieldByNames("Prov", i) == Prov && AcctObj.GetFieldByNames("AccNo", i) == AccNo && AcctObj.GetFieldByNames("Cur", i) == Cur)
                            {
                                iInput1 = edtAccNo.Text.Trim().Split(';');
                                for (int k = 0; k < iInput1.Length; k++)
                                {
                                    if (iInput1[k].Trim().Length == 0)
                                    {
                                        continue;
                                    }
                                    // In preset mode only the CrAccNo field is tested, against the
                                    // terms.
                                    if (AcctObj.GetFieldByNames("CrAccNo", i).Contains(iInput1[k].Trim()))
                                    {
                                        string[] lvItem = {
                                        AcctObj.GetFieldByNames("CrProv", i) + "-" +  AcctObj.GetFieldByNames("CrAccNo", i) + "-" +  AcctObj.GetFieldByNames("CrCur", i),
                                        AcctObj.GetFieldByNames("CrAccName", i),
                                        AcctObj.GetFieldByNames("CrBkName", i),
                                        Convert.ToString(i)
                                        };
                                        System.Windows.Forms.ListViewItem item = new ListViewItem(lvItem);
                                        this.lvCrAcct.Items.AddRange(new ListViewItem[] { item });
                                    }
                                }
                            }
                        }
                    }
                    if (OtherFlag == 1)
                    {
                        if (AcctObj.GetFieldByNames("CrAccType", i) == "1")
                        {
                            if (AcctObj.GetFieldByNames("Prov", i) == Prov && AcctObj.GetFieldByNames("AccNo", i) == AccNo && AcctObj.GetFieldByNames("Cur", i) == Cur)
                            {
                                iInput1 = edtAccNo.Text.Trim().Split(';');
                                for (int k = 0; k < iInput1.Length; k++)
                                {
                                    if (iInput1[k].Trim().Length == 0)
                                    {
                                        continue;
                                    }
                                    if (AcctObj.GetFieldByNames("CrAccNo", i).Contains(iInput1[k].Trim()))
                                    {
                                        string[] lvItem = {
                                        AcctObj.GetFieldByNames("CrAccNo", i),
                                        AcctObj.GetFieldByNames("CrAccName", i),
                                        AcctObj.GetFieldByNames("CrBkName", i),
                                        Convert.ToString(i)
                                        };
                                        System.Windows.Forms.ListViewItem item = new ListViewItem(lvItem);
                                        this.lvCrAcct.Items.AddRange(new ListViewItem[] { item });
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // The message only informs the user. The cleared list stays empty until another query
            // is run.
            if (lvCrAcct.Items.Count == 0)
            {
                PubDialog.ShowDlgForm("无记录", pubField.pubDlgInfo.mt_Information, 0);
                return;
            }
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Group filter, for mode 1 only. In mode 2 it returns and leaves the list as it is.
        /// </summary>
        private void btnQryGroup_Click(object sender, EventArgs e)
        {
            if (AcctFlag == 2) return;
            lvCrAcct.Items.Clear();
            object dbAcctObj = AcctData.GetDatabyKey("AccountFriend");
            ZenbeNor.csDataImport AcctObj = (csDataImport)dbAcctObj;
            // The "all" entry lists every row of the selected type. Any other entry keeps only
            // rows whose GroupName equals the trimmed combo text exactly.
            if (cmbCrAcct.Text.Trim() == "全部")
            {
                for (int i = 0; i < AcctObj.iRecordCounts; i++)
                {
                    if (OtherFlag == 0)
                    {
                        if (AcctObj.GetFieldByNames("Flag", i) == "0" || AcctObj.GetFieldByNames("Flag", i) == "农行")
                        {
                            string[] lvItem = {
                                AcctObj.GetFieldByNames("Prov", i) + "-" + AcctObj.GetFieldByNames("AccNo", i) + "-" +  AcctObj.GetFieldByNames("Cur", i),
                                AcctObj.GetFieldByNames("TradeName", i),
                                AcctObj.GetFieldByNames("BankName", i),
                                Convert.ToString(i)
                            };
                            System.Windows.Forms.ListViewItem item = new ListViewItem(lvItem);
                            lvCrAcct.Items.Add(item);
                        }
                    }
                    if (OtherFlag == 1)
                    {
                        if (AcctObj.GetFieldByNames("Flag", i) == "1" || AcctObj.GetFieldByNames("Flag", i) == "他行")
                        {
                            string[] lvItem = {
                                AcctObj.GetFieldByNames("AccNo", i),
                                AcctObj.GetFieldByNames("TradeName", i),
                                AcctObj.GetFieldByNames("BankName", i),
                                Convert.ToString(i)
                            };
                            System.Windows.Forms.ListViewItem item = new ListViewItem(lvItem);
                            lvCrAcct.Items.Add(item);
                        }
                    }
                }
            }
            else
            {
                for (int i = 0; i < AcctObj.iRecordCounts; i++)
                {
                    if (OtherFlag == 0)
                    {
                        if ((AcctObj.GetFieldByNames("Flag", i) == "0" || AcctObj.GetFieldByNames("Flag", i) == "农行") && AcctObj.GetFieldByNames("GroupName", i) == cmbCrAcct.Text.Trim())
                        {
                            string[] lvItem = {
                                AcctObj.GetFieldByNames("Prov", i) + "-" + AcctObj.GetFieldByNames("AccNo", i) + "-" + AcctObj.GetFieldByNames("Cur", i),
                                AcctObj.GetFieldByNames("TradeName", i),
                                AcctObj.GetFieldByNames("BankName", i),
                                Convert.ToString(i)
                            };
                            System.Windows.Forms.ListViewItem item = new ListViewItem(lvItem);
                            lvCrAcct.Items.Add(item);
                        }
                    }
                    if (OtherFlag == 1)
                    {
                        if ((AcctObj.GetFieldByNames("Flag", i) == "1" || AcctObj.GetFieldByNames("Flag", i) == "他行") && AcctObj.GetFieldByNames("GroupName", i) == cmbCrAcct.Text.Trim())
                        {
                            string[] lvItem = {
                                AcctObj.GetFieldByNames("AccNo", i),
                                AcctObj.GetFieldByNames("TradeName", i),
                                AcctObj.GetFieldByNames("BankName", i),
                                Convert.ToString(i)
                            };
                            System.Windows.Forms.ListViewItem item = new ListViewItem(lvItem);
                            lvCrAcct.Items.Add(item);
                        }
                    }
                }
            }
            // An empty group leaves the list cleared after this message.
            if (lvCrAcct.Items.Count == 0)
            {
                PubDialog.ShowDlgForm("该组无数据", pubField.pubDlgInfo.mt_Information, 0);
                return;
            }
        }

        /// <summary>
        /// Picking a group refilters at once, with no need to press the query button.
        /// </summary>
        private void cmbCrAcct_SelectedIndexChanged(object sender, EventArgs e)
        {
            btnQryGroup_Click(sender, e);
        }

        /// <summary>
        /// Releases the designer's component container, which owns the tab items, before the base
        /// form disposes.
        /// </summary>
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
        /// Designer layout: Enter maps to btnOk and Escape to btnClose through AcceptButton and
        /// CancelButton. The list's DoubleClick also goes to btnOk_Click, and the combo is a
        /// DropDownList, so only listed group names can be chosen. The search box accepts at most
        /// 35 characters, which limits how many ';'-separated terms can be entered.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.GroupPannel = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.btnClose = new DevComponents.DotNetBar.ButtonX();
            this.btnOk = new DevComponents.DotNetBar.ButtonX();
            this.lvCrAcct = new DevComponents.DotNetBar.Controls.ListViewEx();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.tabControl = new DevComponents.DotNetBar.TabControl();
            this.tbAcctNo = new DevComponents.DotNetBar.TabControlPanel();
            this.cmbCrAcct = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.btnQryGroup = new DevComponents.DotNetBar.ButtonX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.tabItem2 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel1 = new DevComponents.DotNetBar.TabControlPanel();
            this.btnQryNo = new DevComponents.DotNetBar.ButtonX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.edtAccNo = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.tabItem1 = new DevComponents.DotNetBar.TabItem(this.components);
            this.ribbonClient.SuspendLayout();
            this.GroupPannel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).BeginInit();
            this.tabControl.SuspendLayout();
            this.tbAcctNo.SuspendLayout();
            this.tabControlPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ribbonClient
            // 
            this.ribbonClient.Controls.Add(this.GroupPannel);
            this.ribbonClient.Size = new System.Drawing.Size(724, 435);
            // 
            // 
            // 
            this.ribbonClient.Style.Class = "RibbonClientPanel";
            this.ribbonClient.StyleMouseDown.Class = "";
            this.ribbonClient.StyleMouseOver.Class = "";
            // 
            // GroupPannel
            // 
            this.GroupPannel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GroupPannel.BackColor = System.Drawing.Color.Transparent;
            this.GroupPannel.CanvasColor = System.Drawing.SystemColors.Control;
            this.GroupPannel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.GroupPannel.Controls.Add(this.btnClose);
            this.GroupPannel.Controls.Add(this.btnOk);
            this.GroupPannel.Controls.Add(this.lvCrAcct);
            this.GroupPannel.Controls.Add(this.tabControl);
            this.GroupPannel.IsShadowEnabled = true;
            this.GroupPannel.Location = new System.Drawing.Point(10, 10);
            this.GroupPannel.Name = "GroupPannel";
            this.GroupPannel.Size = new System.Drawing.Size(700, 413);
            // 
            // 
            // 
            this.GroupPannel.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.GroupPannel.Style.BackColorGradientAngle = 90;
            this.GroupPannel.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.GroupPannel.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.GroupPannel.Style.BorderBottomWidth = 1;
            this.GroupPannel.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.GroupPannel.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.GroupPannel.Style.BorderLeftWidth = 1;
            this.GroupPannel.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.GroupPannel.Style.BorderRightWidth = 1;
            this.GroupPannel.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.GroupPannel.Style.BorderTopWidth = 1;
            this.GroupPannel.Style.Class = "";
            this.GroupPannel.Style.CornerDiameter = 4;
            this.GroupPannel.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.GroupPannel.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.GroupPannel.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.GroupPannel.StyleMouseDown.Class = "";
            // 
            // 
            // 
            this.GroupPannel.StyleMouseOver.Class = "";
            this.GroupPannel.TabIndex = 17;
            // 
            // btnClose
            // 
            this.btnClose.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(578, 356);
            this.btnClose.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 25);
            this.btnClose.TabIndex = 19;
            this.btnClose.Text = "取消";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnOk
            // 
            this.btnOk.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOk.Location = new System.Drawing.Point(497, 356);
            this.btnOk.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 25);
            this.btnOk.TabIndex = 18;
            this.btnOk.Text = "选择";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // lvCrAcct
            // 
            this.lvCrAcct.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
                | System.Windows.Forms.AnchorStyles.Left) 
                | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // 
            // 
            this.lvCrAcct.Border.Class = "ListViewBorder";
            this.lvCrAcct.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3});
            this.lvCrAcct.FullRowSelect = true;
            this.lvCrAcct.Location = new System.Drawing.Point(15, 93);
            this.lvCrAcct.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lvCrAcct.Name = "lvCrAcct";
            this.lvCrAcct.Size = new System.Drawing.Size(660, 250);
            this.lvCrAcct.TabIndex = 17;
            this.lvCrAcct.UseCompatibleStateImageBehavior = false;
            this.lvCrAcct.View = System.Windows.Forms.View.Details;
            this.lvCrAcct.DoubleClick += new System.EventHandler(this.btnOk_Click);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "账号";
            this.columnHeader1.Width = 200;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "户名";
            this.columnHeader2.Width = 200;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "开户行";
            this.columnHeader3.Width = 200;
            // 
            // tabControl
            // 
            this.tabControl.BackColor = System.Drawing.Color.Transparent;
            this.tabControl.CanReorderTabs = true;
            this.tabControl.Controls.Add(this.tbAcctNo);
            this.tabControl.Controls.Add(this.tabControlPanel1);
            this.tabControl.Location = new System.Drawing.Point(15, 15);
            this.tabControl.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedTabFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.tabControl.SelectedTabIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(660, 77);
            this.tabControl.TabIndex = 16;
            this.tabControl.TabLayoutType = DevComponents.DotNetBar.eTabLayoutType.FixedWithNavigationBox;
            this.tabControl.Tabs.Add(this.tabItem2);
            this.tabControl.Tabs.Add(this.tabItem1);
            this.tabControl.Text = "tabControl";
            // 
            // tbAcctNo
            // 
            this.tbAcctNo.Controls.Add(this.cmbCrAcct);
            this.tbAcctNo.Controls.Add(this.btnQryGroup);
            this.tbAcctNo.Controls.Add(this.labelX1);
            this.tbAcctNo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbAcctNo.Location = new System.Drawing.Point(0, 28);
            this.tbAcctNo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tbAcctNo.Name = "tbAcctNo";
            this.tbAcctNo.Padding = new System.Windows.Forms.Padding(1);
            this.tbAcctNo.Size = new System.Drawing.Size(660, 49);
            // 
            // 
            // 
            this.tbAcctNo.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(142)))), ((int)(((byte)(179)))), ((int)(((byte)(231)))));
            this.tbAcctNo.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(254)))));
            this.tbAcctNo.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tbAcctNo.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(97)))), ((int)(((byte)(156)))));
            this.tbAcctNo.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
                        | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tbAcctNo.Style.GradientAngle = 90;
            this.tbAcctNo.TabIndex = 2;
            this.tbAcctNo.TabItem = this.tabItem2;
            // 
            // cmbCrAcct
            // 
            this.cmbCrAcct.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbCrAcct.DisplayMember = "Text";
            this.cmbCrAcct.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbCrAcct.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCrAcct.FormattingEnabled = true;
            this.cmbCrAcct.Location = new System.Drawing.Point(87, 13);
            this.cmbCrAcct.Name = "cmbCrAcct";
            this.cmbCrAcct.Size = new System.Drawing.Size(460, 22);
            this.cmbCrAcct.TabIndex = 19;
            this.cmbCrAcct.SelectedIndexChanged += new System.EventHandler(this.cmbCrAcct_SelectedIndexChanged);
            // 
            // btnQryGroup
            // 
            this.btnQryGroup.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnQryGroup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnQryGroup.BackColor = System.Drawing.Color.Transparent;
            this.btnQryGroup.Location = new System.Drawing.Point(560, 12);
            this.btnQryGroup.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnQryGroup.Name = "btnQryGroup";
            this.btnQryGroup.Size = new System.Drawing.Size(75, 25);
            this.btnQryGroup.TabIndex = 18;
            this.btnQryGroup.Text = "查询";
            this.btnQryGroup.Click += new System.EventHandler(this.btnQryGroup_Click);
            // 
            // labelX1
            // 
            this.labelX1.AutoSize = true;
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.Location = new System.Drawing.Point(15, 15);
            this.labelX1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(68, 18);
            this.labelX1.TabIndex = 17;
            this.labelX1.Text = "请选择组名";
            // 
            // tabItem2
            // 
            this.tabItem2.AttachedControl = this.tbAcctNo;
            this.tabItem2.Name = "tabItem2";
            this.tabItem2.Text = "按账户组查询";
            // 
            // tabControlPanel1
            // 
            this.tabControlPanel1.Controls.Add(this.btnQryNo);
            this.tabControlPanel1.Controls.Add(this.labelX2);
            this.tabControlPanel1.Controls.Add(this.edtAccNo);
            this.tabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel1.Location = new System.Drawing.Point(0, 28);
            this.tabControlPanel1.Name = "tabControlPanel1";
            this.tabControlPanel1.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel1.Size = new System.Drawing.Size(660, 49);
            // 
            // 
            // 
            this.tabControlPanel1.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(142)))), ((int)(((byte)(179)))), ((int)(((byte)(231)))));
            this.tabControlPanel1.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(254)))));
            this.tabControlPanel1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel1.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(97)))), ((int)(((byte)(156)))));
            this.tabControlPanel1.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
                        | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel1.Style.GradientAngle = 90;
            this.tabControlPanel1.TabIndex = 3;
            this.tabControlPanel1.TabItem = this.tabItem1;
            // 
            // btnQryNo
            // 
            this.btnQryNo.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnQryNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnQryNo.Location = new System.Drawing.Point(560, 12);
            this.btnQryNo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnQryNo.Name = "btnQryNo";
            this.btnQryNo.Size = new System.Drawing.Size(75, 25);
            this.btnQryNo.TabIndex = 19;
            this.btnQryNo.Text = "查询";
            this.btnQryNo.Click += new System.EventHandler(this.btnQryNo_Click);
            // 
            // labelX2
            // 
            this.labelX2.AutoSize = true;
            this.labelX2.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.Location = new System.Drawing.Point(15, 15);
            this.labelX2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(130, 18);
            this.labelX2.TabIndex = 18;
            this.labelX2.Text = "请输入账号或企业简称";
            // 
            // edtAccNo
            // 
            this.edtAccNo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // 
            // 
            this.edtAccNo.Border.Class = "TextBoxBorder";
            this.edtAccNo.Location = new System.Drawing.Point(151, 13);
            this.edtAccNo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.edtAccNo.MaxLength = 35;
            this.edtAccNo.Name = "edtAccNo";
            this.edtAccNo.Size = new System.Drawing.Size(396, 21);
            this.edtAccNo.TabIndex = 15;
            // 
            // tabItem1
            // 
            this.tabItem1.AttachedControl = this.tabControlPanel1;
            this.tabItem1.Name = "tabItem1";
            this.tabItem1.Text = "快速查询";
            // 
            // FrmPubCrAcct
            // 
            this.AcceptButton = this.btnOk;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(724, 435);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmPubCrAcct";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.TabText = "收款方查询";
            this.Text = "收款方查询";
            this.Load += new System.EventHandler(this.FrmPubCrAcct_Load);
            this.ribbonClient.ResumeLayout(false);
            this.GroupPannel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).EndInit();
            this.tabControl.ResumeLayout(false);
            this.tbAcctNo.ResumeLayout(false);
            this.tbAcctNo.PerformLayout();
            this.tabControlPanel1.ResumeLayout(false);
            this.tabControlPanel1.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
