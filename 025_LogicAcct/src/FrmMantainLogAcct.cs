/*
 * Shows the payment limits of the logical accounts chosen under a selected main account and
 * submits a change to one account's limits. Init, run on Load, sets the query transaction code,
 * fills the account combo and binds the detail grid. The query button sends one query per checked
 * row of lvLogAcct and adds the results as rows of CsDataImportObj.dtIccData, which ucShowDetail2
 * displays. The modify button reads the selected grid row into the limit fields, lets the user
 * edit them in FrmMantainLogAcctInput, then points the base class's check and package delegates at
 * CheckData2202 and MakePackageFor2202 before calling Submit.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ZenbeNor;
using DevComponents.DotNetBar;
using ElbeMex;
using pubField;
namespace LogicAcct
{
     /// <summary>
     /// Form built on FrmLogAcctBase that adds the limit query and modify flow. The visible modify
     /// button buttonX2 is wired to btnSubmit_Click, while the base form's btnSubmit is hidden.
     /// </summary>
     public class FrmMantainLogAcct : LogicAcct.FrmLogAcctBase
    {
        private DevComponents.DotNetBar.ButtonX buttonX1;
        /// <summary>
        /// Created and configured in InitializeComponent but not added to any container, so it is
        /// never shown.
        /// </summary>
        private PubControl.UcShowDetail ucShowDetail1;
        private DevComponents.DotNetBar.ButtonX buttonX2;
        /// <summary>
        /// Grid holding one row per queried logical account; its SelectedIndex picks the row that
        /// modify reads and edits.
        /// </summary>
        private PubControl.UcShowDetail ucShowDetail2;
        /// <summary>
        /// Ticks or clears every row of lvLogAcct at once.
        /// </summary>
        private DevComponents.DotNetBar.Controls.CheckBoxX chkAll;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel5;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.ucShowDetail1 = new PubControl.UcShowDetail();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.ucShowDetail2 = new PubControl.UcShowDetail();
            this.chkAll = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.groupPanel5 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.buttonX2 = new DevComponents.DotNetBar.ButtonX();
            this.groupPanelbase2.SuspendLayout();
            this.groupPanelbase1.SuspendLayout();
            this.groupPanel1.SuspendLayout();
            this.ribbonClient.SuspendLayout();
            this.groupPanel5.SuspendLayout();
            this.SuspendLayout();
            // lvLogAcct
            this.lvLogAcct.Border.Class = "RibbonGalleryContainer";
            this.lvLogAcct.CheckBoxes = true;
            this.lvLogAcct.Dock = System.Windows.Forms.DockStyle.Top;
            this.lvLogAcct.MultiSelect = false;
            this.lvLogAcct.Size = new System.Drawing.Size(668, 172);
            // columnHeader1
            this.columnHeader1.Width = 209;
            // columnHeader2
            this.columnHeader2.Width = 320;
            // btnAcct
            this.btnAcct.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAcct.Location = new System.Drawing.Point(678, 12);
            this.btnAcct.Size = new System.Drawing.Size(106, 25);
            // labelX1
            this.labelX1.BackgroundStyle.Class = "";
            // btnQry
            this.btnQry.Location = new System.Drawing.Point(10, 9);
            this.btnQry.Size = new System.Drawing.Size(106, 25);
            // cmbDbAcct
            this.cmbDbAcct.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbDbAcct.Size = new System.Drawing.Size(591, 22);
            // groupPanelbase2
            this.groupPanelbase2.Controls.Add(this.groupPanel5);
            this.groupPanelbase2.Size = new System.Drawing.Size(803, 398);
            this.groupPanelbase2.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanelbase2.Style.BackColorGradientAngle = 90;
            this.groupPanelbase2.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanelbase2.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelbase2.Style.BorderBottomWidth = 1;
            this.groupPanelbase2.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanelbase2.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelbase2.Style.BorderLeftWidth = 1;
            this.groupPanelbase2.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelbase2.Style.BorderRightWidth = 1;
            this.groupPanelbase2.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelbase2.Style.BorderTopWidth = 1;
            this.groupPanelbase2.Style.Class = "";
            this.groupPanelbase2.Style.CornerDiameter = 4;
            this.groupPanelbase2.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanelbase2.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanelbase2.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanelbase2.StyleMouseDown.Class = "";
            this.groupPanelbase2.StyleMouseOver.Class = "";
            this.groupPanelbase2.Controls.SetChildIndex(this.groupPanel1, 0);
            this.groupPanelbase2.Controls.SetChildIndex(this.lvLogAcct, 0);
            this.groupPanelbase2.Controls.SetChildIndex(this.groupPanel5, 0);
            // groupPanelbase1
            this.groupPanelbase1.Size = new System.Drawing.Size(803, 79);
            this.groupPanelbase1.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanelbase1.Style.BackColorGradientAngle = 90;
            this.groupPanelbase1.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanelbase1.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelbase1.Style.BorderBottomWidth = 1;
            this.groupPanelbase1.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanelbase1.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelbase1.Style.BorderLeftWidth = 1;
            this.groupPanelbase1.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelbase1.Style.BorderRightWidth = 1;
            this.groupPanelbase1.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelbase1.Style.BorderTopWidth = 1;
            this.groupPanelbase1.Style.Class = "";
            this.groupPanelbase1.Style.CornerDiameter = 4;
            this.groupPanelbase1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanelbase1.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanelbase1.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanelbase1.StyleMouseDown.Class = "";
            this.groupPanelbase1.StyleMouseOver.Class = "";
            // buttonXExport
            this.buttonXExport.Location = new System.Drawing.Point(644, 261);
            // lxSelCnt
            this.lxSelCnt.BackgroundStyle.Class = "";
            this.lxSelCnt.Location = new System.Drawing.Point(19, 101);
            // labelX2
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.Location = new System.Drawing.Point(19, 74);
            // lxCnt
            this.lxCnt.BackgroundStyle.Class = "";
            this.lxCnt.Location = new System.Drawing.Point(19, 46);
            // labelX4
            this.labelX4.BackgroundStyle.Class = "";
            this.labelX4.Location = new System.Drawing.Point(19, 19);
            // groupPanel1
            this.groupPanel1.Controls.Add(this.buttonX2);
            this.groupPanel1.Controls.Add(this.chkAll);
            this.groupPanel1.Controls.Add(this.buttonX1);
            this.groupPanel1.Location = new System.Drawing.Point(668, 0);
            this.groupPanel1.Size = new System.Drawing.Size(129, 374);
            this.groupPanel1.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel1.Style.BackColorGradientAngle = 90;
            this.groupPanel1.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel1.Style.BorderBottomWidth = 1;
            this.groupPanel1.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel1.Style.BorderLeftWidth = 1;
            this.groupPanel1.Style.BorderRightWidth = 1;
            this.groupPanel1.Style.BorderTopWidth = 1;
            this.groupPanel1.Style.Class = "";
            this.groupPanel1.Style.CornerDiameter = 4;
            this.groupPanel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel1.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel1.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel1.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel1.StyleMouseDown.Class = "";
            this.groupPanel1.StyleMouseOver.Class = "";
            this.groupPanel1.Controls.SetChildIndex(this.buttonX1, 0);
            this.groupPanel1.Controls.SetChildIndex(this.chkAll, 0);
            this.groupPanel1.Controls.SetChildIndex(this.labelX2, 0);
            this.groupPanel1.Controls.SetChildIndex(this.lxCnt, 0);
            this.groupPanel1.Controls.SetChildIndex(this.btnQry, 0);
            this.groupPanel1.Controls.SetChildIndex(this.lxSelCnt, 0);
            this.groupPanel1.Controls.SetChildIndex(this.buttonXExport, 0);
            this.groupPanel1.Controls.SetChildIndex(this.labelX4, 0);
            this.groupPanel1.Controls.SetChildIndex(this.buttonX2, 0);
            // btnSubmit
            this.btnSubmit.Location = new System.Drawing.Point(691, 423);
            this.btnSubmit.Size = new System.Drawing.Size(106, 25);
            this.btnSubmit.Text = "修改";
            this.btnSubmit.Visible = false;
            // ribbonClient
            this.ribbonClient.Size = new System.Drawing.Size(842, 515);
            this.ribbonClient.Style.Class = "RibbonClientPanel";
            this.ribbonClient.StyleMouseDown.Class = "";
            this.ribbonClient.StyleMouseOver.Class = "";
            // ucShowDetail1
            this.ucShowDetail1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ucShowDetail1.BackColor = System.Drawing.Color.Transparent;
            this.ucShowDetail1.IsShowDetail = false;
            this.ucShowDetail1.IsShowNo = false;
            this.ucShowDetail1.Location = new System.Drawing.Point(15, 238);
            this.ucShowDetail1.Margin = new System.Windows.Forms.Padding(0);
            this.ucShowDetail1.Name = "ucShowDetail1";
            this.ucShowDetail1.Padding = new System.Windows.Forms.Padding(1);
            this.ucShowDetail1.SelectedIndex = -1;
            this.ucShowDetail1.SetColumnSize = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.ucShowDetail1.Size = new System.Drawing.Size(615, 139);
            this.ucShowDetail1.StrPreHeader = null;
            this.ucShowDetail1.TabIndex = 11;
            this.ucShowDetail1.TransCode = "CQRA34";
            this.ucShowDetail1.UcDataFormat = null;
            this.ucShowDetail1.UcDataSource = null;
            // buttonX1
            this.buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX1.Location = new System.Drawing.Point(10, 196);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size(106, 23);
            this.buttonX1.TabIndex = 12;
            this.buttonX1.Text = "查询支付限额信息";
            this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click);
            // ucShowDetail2
            this.ucShowDetail2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ucShowDetail2.BackColor = System.Drawing.Color.Transparent;
            this.ucShowDetail2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucShowDetail2.IsShowDetail = false;
            this.ucShowDetail2.IsShowNo = false;
            this.ucShowDetail2.Location = new System.Drawing.Point(0, 0);
            this.ucShowDetail2.Margin = new System.Windows.Forms.Padding(0);
            this.ucShowDetail2.Name = "ucShowDetail2";
            this.ucShowDetail2.Padding = new System.Windows.Forms.Padding(1);
            this.ucShowDetail2.SelectedIndex = -1;
            this.ucShowDetail2.SetColumnSize = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.ucShowDetail2.Size = new System.Drawing.Size(662, 196);
            this.ucShowDetail2.StrPreHeader = null;
            this.ucShowDetail2.TabIndex = 13;
            this.ucShowDetail2.TransCode = null;
            this.ucShowDetail2.UcDataFormat = null;
            this.ucShowDetail2.UcDataSource = null;
            // chkAll
            this.chkAll.BackColor = System.Drawing.Color.Transparent;
            this.chkAll.BackgroundStyle.Class = "";
            this.chkAll.Location = new System.Drawing.Point(19, 146);
            this.chkAll.Name = "chkAll";
            this.chkAll.Size = new System.Drawing.Size(75, 23);
            this.chkAll.TabIndex = 14;
            this.chkAll.Text = "全选";
            this.chkAll.CheckedChanged += new System.EventHandler(this.chkAll_CheckedChanged);
            // groupPanel5
            this.groupPanel5.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel5.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel5.Controls.Add(this.ucShowDetail2);
            this.groupPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPanel5.Location = new System.Drawing.Point(0, 172);
            this.groupPanel5.Margin = new System.Windows.Forms.Padding(0);
            this.groupPanel5.Name = "groupPanel5";
            this.groupPanel5.Size = new System.Drawing.Size(668, 202);
            this.groupPanel5.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel5.Style.BackColorGradientAngle = 90;
            this.groupPanel5.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel5.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel5.Style.BorderBottomWidth = 1;
            this.groupPanel5.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel5.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel5.Style.BorderLeftWidth = 1;
            this.groupPanel5.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel5.Style.BorderRightWidth = 1;
            this.groupPanel5.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel5.Style.BorderTopWidth = 1;
            this.groupPanel5.Style.Class = "";
            this.groupPanel5.Style.CornerDiameter = 4;
            this.groupPanel5.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel5.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel5.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel5.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel5.StyleMouseDown.Class = "";
            this.groupPanel5.StyleMouseOver.Class = "";
            this.groupPanel5.TabIndex = 15;
            // buttonX2
            this.buttonX2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX2.Location = new System.Drawing.Point(11, 228);
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.Size = new System.Drawing.Size(106, 23);
            this.buttonX2.TabIndex = 35;
            this.buttonX2.Text = "修改";
            this.buttonX2.Click += new System.EventHandler(this.btnSubmit_Click);
            // FrmMantainLogAcct
            this.ClientSize = new System.Drawing.Size(842, 515);
            this.Name = "FrmMantainLogAcct";
            this.TabText = "维护多级账簿支付限额";
            this.Text = "维护多级账簿支付限额";
            this.Load += new System.EventHandler(this.FrmMantainLogAcct_Load);
            this.groupPanelbase2.ResumeLayout(false);
            this.groupPanelbase1.ResumeLayout(false);
            this.groupPanel1.ResumeLayout(false);
            this.ribbonClient.ResumeLayout(false);
            this.groupPanel5.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        //单笔金额
        double dSingle = 0.00;
        //日累计金额
        double dDay = 0.00;
        //月累计金额
        double dMonth = 0.00;
        //年累计金额
        double dDate = 0.00;

        /// <summary>
        /// Extra-payment flag sent in the modify request: "1" when the dialog's bAddFlag is set,
        /// otherwise "0".
        /// </summary>
        string sAddFlag = "0";

        /// <summary>
        /// Control flag taken from the row's WDCIND field and set to "1" or "2" from the dialog's
        /// bControlFlag.
        /// </summary>
        string sControlFlag = "0";

        /// <summary>
        /// Start date sent with the modify request; a value of 19700101 from the dialog is changed
        /// to eight zeros.
        /// </summary>
        string sStartDate = "";

        /// <summary>
        /// End date sent with the modify request, with the same 19700101 to eight zeros rule as
        /// sStartDate.
        /// </summary>
        string sEndDate = "";

        public FrmMantainLogAcct():base()
        {
            InitializeComponent();
        }

        public override void Init()
        {
            // Runs the form inline rather than as a dialog.
            IsShowDialog = false;

            // The form, the account combo and the grid all use the same code, so the combo lists
            // the accounts the query expects and the grid picks its column layout from it.
            base.TransCode = "CQRA34";
            cmbDbAcct.TransCode = "CQRA34";
            // Must run after TransCode is assigned to the combo so it fills with accounts for that
            // code.
            cmbDbAcct.FillData();

            ucShowDetail2.TransCode = "CQRA34";

            // Called last so the base setup sees the codes set above.
            base.Init();
        }

        private void FrmMantainLogAcct_Load(object sender, EventArgs e)
        {
            Init();
        }

        protected override bool CheckData()
        {
            base.CheckData();

            // Rejects the request when no logical account is ticked.
            if (lvLogAcct.CheckedItems.Count <= 0)//没有一个被勾选
            {
                PubDialog.ShowDlgForm("请先选择一个账薄", pubDlgInfo.mt_Information, 0);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Builds the request for one query: base fields plus the debit account field. That field
        /// is the account taken from the combo text, then a fixed run of spaces, then the LogAccNo
        /// field.
        /// </summary>
        protected override bool MakePackage()
        {
            base.MakePackage();

            // Takes the account part out of the combo's display text.
            string str = AcctAuthObj.GetSubItem(cmbDbAcct.Text, csAccountQuery.dataID.Acct);

            // LogAccNo must already be set, which buttonX1_Click does for each checked row before
            // calling SubmitTrans.
            OperXmlObj.insertXmlNode(pubGlobDef._CMP_DBACCNO, str+ "          "+LogAccNo,
                                      OperClass.InsertModeType.EnableDouble);

            return true;
        }

        /// <summary>
        /// Adds the private response data to the import list. It returns false only when that data
        /// is present but the record count field is empty or reads "&lt;error&gt;"; when the data
        /// is empty it returns true and adds nothing.
        /// </summary>
        protected override bool RespPrvImportData()
        {
            string sErrInfo = OperXmlObj.getXmlNodeText(pubGlobDef._CMP_RESPPRVDATA1);

            if (sErrInfo != "")
            {
                string strRecordNum = OperXmlObj.getXmlNodeText(pubGlobDef._CME_RECORDNUM);

                if (strRecordNum == "" || strRecordNum == "<error>")
                {
                    return false;
                }

                CsDataImportObj.AddStringList(sErrInfo);
            }

            return true;
        }

        /// <summary>
        /// Logical account number of the current query or modify request, read by both package
        /// builders.
        /// </summary>
        string LogAccNo;
        /// <summary>
        /// 查询支付限额信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonX1_Click(object sender, EventArgs e)
        {
            // Loads the grid's column header for the transaction code before any rows are added.
            CsDataImportObj.loadHeadByInterFace(TransCode);
            ResetEvent();
            // Each checked account sends its own request, and results build up in the same data
            // table across the loop.
            for (int i = 0; i < lvLogAcct.Items.Count; i++)
            {
                if (lvLogAcct.Items[i].Checked == true)
                {
                    LogAccNo = lvLogAcct.Items[i].SubItems[0].Text;
                    string LogAccName = lvLogAcct.Items[i].SubItems[1].Text;
                    // On a failed query a placeholder row is added instead of result data, so the
                    // account still shows in the grid along with the response message.
                    if (SubmitTrans() == false)
                    {
                        CsDataImportObj.Insert();
                        CsDataImportObj.SetFieldByName("DbLogAccNo", LogAccNo);
                        CsDataImportObj.SetFieldByName("DbLogAccName", LogAccName);
                        //个人权限类型
                        CsDataImportObj.SetFieldByName("WDCIND", "2");//Abis送回的交易里面没有，所以给个默认值
                        //是否可以额外支付
                        CsDataImportObj.SetFieldByName("ADDIND", "2");//Abis送回的交易里面没有，所以给个默认值
                        //单笔限额
                        CsDataImportObj.SetFieldByName("CSHLMT", "--");
                        //日累计限额
                        CsDataImportObj.SetFieldByName("DAYLMT", "--");
                        //月累计限额
                        CsDataImportObj.SetFieldByName("MTHLMT", "--");
                        //年累计限额
                        CsDataImportObj.SetFieldByName("NONLMT", "--");
                        //不计金额累计金额--开始日期
                        CsDataImportObj.SetFieldByName("STRDAT", "--");
                        //不计金额累计金额--终止日期
                        CsDataImportObj.SetFieldByName("ENDDAT", "--");
                        //响应码
                        string strRespInfo = OperXmlObj.getXmlNodeText(pubGlobDef._RESPINFO);
                        CsDataImportObj.SetFieldByName("AbisRespCode", strRespInfo);

                        // The third column of the list row marks the outcome: "0" means the query
                        // failed, "1" means it succeeded.
                        lvLogAcct.Items[i].SubItems[2].Text = "0";
                    }
                    else
                    {
                        lvLogAcct.Items[i].SubItems[2].Text = "1";

                        // If a successful query returns no records while no row is listed yet,
                        // this account is skipped and later checked accounts are still queried.
                        if (CsDataImportObj.iRecordCounts == 0)
                        {
                            continue;
                        }
                        // The row just added by the response is the last one, at index
                        // iRecordCounts - 1, so all edits below target it.
                        string StrDat = CsDataImportObj.GetFieldByNames("STRDAT", CsDataImportObj.iRecordCounts - 1);
                        string EndDat = CsDataImportObj.GetFieldByNames("ENDDAT", CsDataImportObj.iRecordCounts - 1);

                        // Eight zeros means no date and shows as "--". Any other value is split by
                        // position, characters 0-3, 4-5 and 6-7, into year, month and day with
                        // Chinese unit marks.
                        if(StrDat =="00000000")CsDataImportObj.SetFieldByNames("STRDAT", "--", CsDataImportObj.iRecordCounts - 1);
                        else CsDataImportObj.SetFieldByNames("STRDAT", StrDat.Substring(0, 4) + "年" + StrDat.Substring(4, 2) + "月" + StrDat.Substring(6, 2) + "日", CsDataImportObj.iRecordCounts - 1);
                        if(EndDat =="00000000")CsDataImportObj.SetFieldByNames("ENDDAT", "--", CsDataImportObj.iRecordCounts - 1);
                        else CsDataImportObj.SetFieldByNames("ENDDAT", EndDat.Substring(0, 4) + "年" + EndDat.Substring(4, 2) + "月" + EndDat.Substring(6, 2) + "日", CsDataImportObj.iRecordCounts - 1);

                        // WDCIND is fixed to "2" on every successful row, as on the failure
                        // placeholder.
                        CsDataImportObj.SetFieldByNames("WDCIND", "2", CsDataImportObj.iRecordCounts - 1);
                        CsDataImportObj.SetFieldByNames("DbLogAccNo", LogAccNo, CsDataImportObj.iRecordCounts - 1);
                        CsDataImportObj.SetFieldByNames("DbLogAccName", LogAccName, CsDataImportObj.iRecordCounts - 1);
                        string strRespInfo = OperXmlObj.getXmlNodeText(pubGlobDef._RESPINFO);
                        CsDataImportObj.SetFieldByNames("AbisRespCode", "查询成功", CsDataImportObj.iRecordCounts - 1);


                    }

                    // Rebinds after every checked account, so the grid fills as the loop runs.
                    ucShowDetail2.UcDataSource = CsDataImportObj.dtIccData;

                    ucShowDetail2.BindDatatoGrid(TransCode);
                }

            }

            return;
        }

        /// <summary>
        /// 组报文体
        /// </summary>
        /// <returns></returns>
        protected bool MakePackageFor2202()
        {
            // Selected grid row, already checked by CheckData2202, which Submit runs first through
            // DegCheckData.
            int iSelectedNo = ucShowDetail2.SelectedIndex;
            //基础报文
            base.MakePackage();

            // Builds on the base package but swaps the transaction code for the modify request.
            OperXmlObj.updateXmlNode(pubGlobDef._CCTRANSCODE, "CFRA02");

            // Takes the account from the selected row rather than from the list view, so the
            // change goes to the row the user picked.
            LogAccNo = CsDataImportObj.GetFieldByNames("DbLogAccNo", iSelectedNo);
            string str = AcctAuthObj.GetSubItem(cmbDbAcct.Text, csAccountQuery.dataID.Acct);
            OperXmlObj.insertXmlNode(pubGlobDef._CMP_DBACCNO, str+ "          "+LogAccNo,
                                      OperClass.InsertModeType.EnableDouble);
            OperXmlObj.insertXmlNode(pubGlobDef._CORP_LMTIND1, "6", OperClass.InsertModeType.EnableDouble);
            // The limits, flag and dates come from the fields that btnSubmit_Click sets from the
            // dialog just before Submit.
            OperXmlObj.insertXmlNode(pubGlobDef._CORP_SGLPAYLMT, dSingle.ToString(), OperClass.InsertModeType.EnableDouble);
            OperXmlObj.insertXmlNode(pubGlobDef._ACC_VALDAYLMT, dDay.ToString(), OperClass.InsertModeType.EnableDouble);
            OperXmlObj.insertXmlNode(pubGlobDef._ACC_VALMONTHLMT, dMonth.ToString(), OperClass.InsertModeType.EnableDouble);
            OperXmlObj.insertXmlNode(pubGlobDef._ACC_VALUDLMT, dDate.ToString(), OperClass.InsertModeType.EnableDouble);
            OperXmlObj.insertXmlNode(pubGlobDef._CMP_JUNPAYIND, sAddFlag, OperClass.InsertModeType.EnableDouble);
            OperXmlObj.insertXmlNode(pubGlobDef._CORP_STARTDATE, sStartDate, OperClass.InsertModeType.EnableDouble);
            OperXmlObj.insertXmlNode(pubGlobDef._CORP_ENDDATE, sEndDate, OperClass.InsertModeType.EnableDouble);
            return true;
        }

        /// <summary>
        /// 校验数据
        /// </summary>
        /// <returns></returns>
        protected bool CheckData2202()
        {
            int iSelectedNo = ucShowDetail2.SelectedIndex;

            // A SelectedIndex of -1 means no row is selected.
            if (iSelectedNo < 0)
            {
                PubDialog.ShowDlgForm("请先选择一条记录", pubDlgInfo.mt_Information, 0);
                return false;
            }

            return true;
        }

        /// <summary>
        /// 重新绑定明细数据
        /// </summary>
        private void SetCheckConfig()
        {
            // Setting the source to null first makes the grid rebind even though the same table
            // object is assigned again.
            ucShowDetail2.UcDataSource = null;

            ucShowDetail2.UcDataSource = CsDataImportObj.dtIccData;

            ucShowDetail2.BindDatatoGrid(TransCode);
        }

        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void btnSubmit_Click(object sender, EventArgs e)
        {
            // Only one grid row is edited per click.
            int iSelectIndex = ucShowDetail2.SelectedIndex;
            if (iSelectIndex == -1)
            {
                PubDialog.ShowDlgForm("请先选择一条记录", pubDlgInfo.mt_Information, 0);
            }
            else
            {
                FrmMantainLogAcctInput frmInput = new FrmMantainLogAcctInput();

                sControlFlag = CsDataImportObj.GetFieldByNames("WDCIND", iSelectIndex);
                sAddFlag = CsDataImportObj.GetFieldByNames("ADDIND", iSelectIndex);

                // "--", the placeholder for a failed query, becomes 0.00. Any other value is
                // parsed as a number, so the dialog always receives numeric limits.
                if (CsDataImportObj.GetFieldByNames("CSHLMT", iSelectIndex) =="--")dSingle = 0.00;
                else dSingle = double.Parse(CsDataImportObj.GetFieldByNames("CSHLMT", iSelectIndex));

                if (CsDataImportObj.GetFieldByNames("DAYLMT", iSelectIndex) == "--") dDay = 0.00;
                else dDay = double.Parse(CsDataImportObj.GetFieldByNames("DAYLMT", iSelectIndex));

                if (CsDataImportObj.GetFieldByNames("MTHLMT", iSelectIndex) =="--")dMonth = 0.00;
                else dMonth = double.Parse(CsDataImportObj.GetFieldByNames("MTHLMT", iSelectIndex));
                if (CsDataImportObj.GetFieldByNames("NONLMT", iSelectIndex) == "--") dDate = 0.00;
                else dDate = double.Parse(CsDataImportObj.GetFieldByNames("NONLMT", iSelectIndex));

                sStartDate = CsDataImportObj.GetFieldByNames("STRDAT", iSelectIndex);
                sEndDate = CsDataImportObj.GetFieldByNames("ENDDAT", iSelectIndex);

                LogAccNo = CsDataImportObj.GetFieldByNames("DbLogAccNo", iSelectIndex);

                // The dialog gets the extra-payment flag as a bool, true only when ADDIND is "1";
                // failure placeholders carry "2", so they arrive as false.
                frmInput.SetData(sControlFlag, dSingle, dDay, dMonth, dDate, sStartDate, sEndDate, sAddFlag == "1");
                frmInput.ShowDialog();

                if (frmInput.DialogResult == DialogResult.OK)
                {
                    // Turns the dialog's bools back into the request codes: control "1" or "2",
                    // extra payment "1" or "0".
                    if (frmInput.bControlFlag == true) sControlFlag = "1";
                    else sControlFlag = "2";
                    if (frmInput.bAddFlag == true) sAddFlag = "1";
                    else sAddFlag = "0";
                    
                    dSingle = frmInput.dSingle;
                    dDay = frmInput.dDay;
                    dMonth = frmInput.dMonth;
                    dDate = frmInput.dDate;
                    sStartDate = frmInput.sStartDate;
                    // Changes the dialog's 19700101 value to eight zeros, the same no-date value
                    // that the query display shows as "--".
                    if (sStartDate == "19700101") sStartDate = "00000000";
                    sEndDate = frmInput.sEndDate;
                    if (sEndDate == "19700101") sEndDate = "00000000";

                    // These delegates must point at the modify versions before Submit, so it
                    // checks the grid selection and builds the modify request instead of the query
                    // one.
                    DegCheckData    = new FrmBaseInherit.DegMethod(CheckData2202);
                    DegMakePackage  = new FrmBaseInherit.DegMethod(MakePackageFor2202);

                    if (Submit() == false)
                    {
                        PubDialog.ShowDlgForm("提交设置支付限额申请失败!" + OperXmlObj.getXmlNodeText(pubGlobDef._RESPINFO),
                                               pubDlgInfo.mt_Information, 0);

                        // The result message goes into the selected row's response column. On
                        // success the grid is rebound so the message appears.
                        CsDataImportObj.SetFieldByNames("AbisRespCode", "提交设置支付限额申请失败!", iSelectIndex);

                    }
                    else
                    {
                        CsDataImportObj.SetFieldByNames("AbisRespCode", "提交设置支付限额申请成功!", iSelectIndex);
                        PubDialog.ShowDlgForm("提交设置支付限额申请成功!", pubDlgInfo.mt_Information, 0);

                        SetCheckConfig();

                    }
                }

            }
        }        

        /// <summary>
        /// 全选
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkAll_CheckedChanged(object sender, EventArgs e)
        {
            // Follows the box's state, so unticking it clears every row.
            foreach (ListViewItem item in lvLogAcct.Items)
            {
                item.Checked = chkAll.Checked;
            }
        }

    }
}
