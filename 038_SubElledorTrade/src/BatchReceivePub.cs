/*
 * Builds a screen that collects corporate payments in bulk. The user picks the receiving account,
 * imports payer rows from a spreadsheet into a list view, and submits them as one batch file plus
 * a header message. Importing renames the sheet's five columns so the shared importData cursor can
 * read fields by name, fills the list and shows the count and total. On submit, the rows are
 * checked for bad amounts, then MakeBatchFile walks importData, packs each row into a single-item
 * message through initialSingleReport and writes one line per row, storing the file name and total
 * in fields. The overridden MakePackage reads those fields, so it carries real values only after
 * MakeBatchFile has run.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using ZenbeNor;
using DevComponents.DotNetBar;
using System.IO;
using ElbeMex;

namespace SubElledorTrade
{
    public class BatchReceivePub : FrmTransInherit
    {
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel2;
        private DevComponents.DotNetBar.Controls.ListViewEx listViewMain;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader14;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private DevComponents.DotNetBar.LabelX lxAmt;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.LabelX lxNum;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.ButtonX buttonX2;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Reused on every import; its OutData replaces the previous dataset each time.
        /// </summary>
        FrmPubImport thisImportDlg = new FrmPubImport();
        DataSet thisDataSet = new DataSet();
        private System.Windows.Forms.SaveFileDialog dgSaveFile = new System.Windows.Forms.SaveFileDialog();
        /// <summary>
        /// Shared cursor over the imported rows; loadDataInListView points it at the sheet's table,
        /// and the displayed total, the batch file lines and the header count all read from it.
        /// </summary>
        ZenbeNor.csDataImport importData = new csDataImport();
        /// <summary>
        /// Set by MakeBatchFile and sent in the batch header by MakePackage.
        /// </summary>
        String sBatchFileName = "";
        /// <summary>
        /// 代收总金额
        /// </summary>
        double SumAmt = 0;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: places the import panel, with its five-column list, count and total
        /// labels and the template and import buttons, below the inherited account panel, and wires
        /// the button clicks and the Load event.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupPanel2 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.listViewMain = new DevComponents.DotNetBar.Controls.ListViewEx();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader14 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.lxAmt = new DevComponents.DotNetBar.LabelX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.lxNum = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.buttonX2 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.groupPanel1.SuspendLayout();
            this.ribbonClient.SuspendLayout();
            this.groupPanel2.SuspendLayout();
            this.SuspendLayout();
            // chkLogAcctNo
            this.chkLogAcctNo.BackgroundStyle.Class = "";
            this.chkLogAcctNo.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            // chkLogAcctYes
            this.chkLogAcctYes.BackgroundStyle.Class = "";
            this.chkLogAcctYes.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            // labelLogAcct
            this.labelLogAcct.BackgroundStyle.Class = "";
            this.labelLogAcct.Size = new System.Drawing.Size(56, 18);
            // labelAccNo
            this.labelAccNo.BackgroundStyle.Class = "";
            this.labelAccNo.Size = new System.Drawing.Size(68, 18);
            this.labelAccNo.Text = "收款方账户";
            // btnAcctSeck
            this.btnAcctSeck.Location = new System.Drawing.Point(657, 12);
            // labelLogAcctNo
            this.labelLogAcctNo.BackgroundStyle.Class = "";
            this.labelLogAcctNo.Size = new System.Drawing.Size(81, 18);
            // btnLogAcctSeck
            this.btnLogAcctSeck.Location = new System.Drawing.Point(657, 79);
            // cmbDbAcct
            this.cmbDbAcct.Size = new System.Drawing.Size(516, 23);
            // TxtLogAcct
            this.TxtLogAcct.Border.Class = "TextBoxBorder";
            this.TxtLogAcct.Size = new System.Drawing.Size(516, 21);
            // groupPanel1
            this.groupPanel1.Size = new System.Drawing.Size(781, 181);
            this.groupPanel1.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel1.Style.BackColorGradientAngle = 90;
            this.groupPanel1.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel1.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderBottomWidth = 1;
            this.groupPanel1.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel1.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderLeftWidth = 1;
            this.groupPanel1.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderRightWidth = 1;
            this.groupPanel1.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderTopWidth = 1;
            this.groupPanel1.Style.Class = "";
            this.groupPanel1.Style.CornerDiameter = 4;
            this.groupPanel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel1.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.groupPanel1.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel1.StyleMouseDown.Class = "";
            this.groupPanel1.StyleMouseOver.Class = "";
            this.groupPanel1.Text = "在此输入收款方信息";
            // TxtLogAcctName
            this.TxtLogAcctName.Border.Class = "TextBoxBorder";
            this.TxtLogAcctName.Size = new System.Drawing.Size(516, 21);
            // labelX111
            this.labelX111.BackgroundStyle.Class = "";
            this.labelX111.Size = new System.Drawing.Size(56, 18);
            // btnSubmit
            this.btnSubmit.Location = new System.Drawing.Point(556, 222);
            // ribbonClient
            this.ribbonClient.Controls.Add(this.groupPanel2);
            this.ribbonClient.Style.Class = "RibbonClientPanel";
            this.ribbonClient.StyleMouseDown.Class = "";
            this.ribbonClient.StyleMouseOver.Class = "";
            this.ribbonClient.Controls.SetChildIndex(this.groupPanel2, 0);
            this.ribbonClient.Controls.SetChildIndex(this.groupPanel1, 0);
            this.ribbonClient.Controls.SetChildIndex(this.btnSubmit, 0);
            // groupPanel2
            this.groupPanel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupPanel2.AutoScroll = true;
            this.groupPanel2.BackColor = System.Drawing.Color.Transparent;
            this.groupPanel2.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel2.Controls.Add(this.listViewMain);
            this.groupPanel2.Controls.Add(this.lxAmt);
            this.groupPanel2.Controls.Add(this.labelX4);
            this.groupPanel2.Controls.Add(this.lxNum);
            this.groupPanel2.Controls.Add(this.labelX2);
            this.groupPanel2.Controls.Add(this.buttonX2);
            this.groupPanel2.Controls.Add(this.buttonX1);
            this.groupPanel2.Location = new System.Drawing.Point(10, 197);
            this.groupPanel2.Name = "groupPanel2";
            this.groupPanel2.Size = new System.Drawing.Size(781, 334);
            this.groupPanel2.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel2.Style.BackColorGradientAngle = 90;
            this.groupPanel2.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel2.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderBottomWidth = 1;
            this.groupPanel2.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel2.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderLeftWidth = 1;
            this.groupPanel2.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderRightWidth = 1;
            this.groupPanel2.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderTopWidth = 1;
            this.groupPanel2.Style.Class = "";
            this.groupPanel2.Style.CornerDiameter = 4;
            this.groupPanel2.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel2.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.groupPanel2.StyleMouseDown.Class = "";
            this.groupPanel2.StyleMouseOver.Class = "";
            this.groupPanel2.TabIndex = 6;
            this.groupPanel2.Text = "批量导入信息";
            // listViewMain
            this.listViewMain.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.listViewMain.Border.Class = "RibbonGalleryContainer";
            this.listViewMain.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader14,
            this.columnHeader4});
            this.listViewMain.FullRowSelect = true;
            this.listViewMain.GridLines = true;
            this.listViewMain.Location = new System.Drawing.Point(15, 37);
            this.listViewMain.Name = "listViewMain";
            this.listViewMain.Size = new System.Drawing.Size(721, 273);
            this.listViewMain.TabIndex = 3;
            this.listViewMain.UseCompatibleStateImageBehavior = false;
            this.listViewMain.View = System.Windows.Forms.View.Details;
            // columnHeader1
            this.columnHeader1.Text = "序号";
            this.columnHeader1.Width = 49;
            // columnHeader2
            this.columnHeader2.Text = "付款方账号";
            this.columnHeader2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader2.Width = 80;
            // columnHeader3
            this.columnHeader3.Text = "付款方户名";
            this.columnHeader3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader3.Width = 87;
            // columnHeader14
            this.columnHeader14.Text = "金额";
            this.columnHeader14.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader14.Width = 100;
            // columnHeader4
            this.columnHeader4.Text = "附言";
            this.columnHeader4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // lxAmt
            this.lxAmt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lxAmt.AutoSize = true;
            this.lxAmt.BackgroundStyle.Class = "";
            this.lxAmt.Location = new System.Drawing.Point(700, 21);
            this.lxAmt.Name = "lxAmt";
            this.lxAmt.Size = new System.Drawing.Size(31, 16);
            this.lxAmt.TabIndex = 14;
            this.lxAmt.Text = "0.00";
            // labelX4
            this.labelX4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelX4.AutoSize = true;
            this.labelX4.BackgroundStyle.Class = "";
            this.labelX4.Location = new System.Drawing.Point(638, 19);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(56, 18);
            this.labelX4.TabIndex = 15;
            this.labelX4.Text = "总金额：";
            // lxNum
            this.lxNum.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lxNum.AutoSize = true;
            this.lxNum.BackgroundStyle.Class = "";
            this.lxNum.Location = new System.Drawing.Point(699, -1);
            this.lxNum.Name = "lxNum";
            this.lxNum.Size = new System.Drawing.Size(13, 16);
            this.lxNum.TabIndex = 12;
            this.lxNum.Text = "0";
            // labelX2
            this.labelX2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelX2.AutoSize = true;
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.Location = new System.Drawing.Point(638, -1);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(56, 18);
            this.labelX2.TabIndex = 13;
            this.labelX2.Text = "总笔数：";
            // buttonX2
            this.buttonX2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX2.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX2.Location = new System.Drawing.Point(15, 6);
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.Size = new System.Drawing.Size(75, 23);
            this.buttonX2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX2.TabIndex = 5;
            this.buttonX2.Text = "下载模板";
            this.buttonX2.Click += new System.EventHandler(this.buttonX2_Click);
            // buttonX1
            this.buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX1.Location = new System.Drawing.Point(102, 6);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size(101, 23);
            this.buttonX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX1.TabIndex = 4;
            this.buttonX1.Text = "导入汇兑信息";
            this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click);
            // BatchReceivePub
            this.ClientSize = new System.Drawing.Size(820, 515);
            this.Name = "BatchReceivePub";
            this.TabText = "多笔代收（对公）";
            this.Text = "多笔代收（对公）";
            this.Load += new System.EventHandler(this.BatchReceivePub_Load);
            this.groupPanel1.ResumeLayout(false);
            this.groupPanel1.PerformLayout();
            this.ribbonClient.ResumeLayout(false);
            this.groupPanel2.ResumeLayout(false);
            this.groupPanel2.PerformLayout();
            this.ResumeLayout(false);

        }

        public BatchReceivePub()
        {
            InitializeComponent();
        }

        #region 初始化界面
        private void BatchReceivePub_Load(object sender, EventArgs e)
        {
            Init();
        }
        #endregion

        #region 主交易处理过程：输入检查、报文整理、报文传输、返回显示
        /// <summary>
        /// 单击提交按钮响应
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void btnSubmit_Click(object sender, EventArgs e)
        {
            // Stops before any file is written if the list is empty or any row has a bad amount.
            if (!checkListViewData(this.listViewMain)) return;

            // A negative return means building or writing the batch file threw, for example on an
            // amount text that double.Parse rejects.
            if (MakeBatchFile() >= 0)
            {
                // The batch file is already on disk here; cancelling leaves it there and keeps the
                // list for another try.
                if (PubDialog.ShowDlgForm("是否提交?", pubField.pubDlgInfo.mt_Confirmation, 3) == DialogResult.Cancel) return;

                // Only a successful send resets the screen; on failure the imported rows stay for
                // a retry.
                if (base.SubmitTrans())
                {
                    PubDialog.ShowDlgForm("交易成功！", pubField.pubDlgInfo.mt_Information, 0);
                    // Clearing the rows and the list makes a repeated click stop at the empty-list
                    // check; the labels go back to their designer defaults.
                    importData.dtIccData.Clear();
                    this.listViewMain.Items.Clear();
                    this.lxAmt.Text = "0.00";
                    this.lxNum.Text = "0";
                }
            }
            else
            {
                PubDialog.ShowDlgForm("错误:请检查输入字段中的金额等字段，例如：金额不能为空", pubField.pubDlgInfo.mt_Information, 0);
            }
        }
        /// <summary>
        /// 输入检查
        /// </summary>
        /// <returns></returns>
        protected override Boolean CheckData()
        {
            //检查收款方账户合法性
            if (cmbDbAcct.Text.Trim() == "")
            {
                balloon("输入提示", "该交易必须指定一个收款方账户", cmbDbAcct);
                return false;
            }

            //如果是账户序号输入模式。必须输入账簿号
            if (this.chkLogAcctYes.Checked)
            {
                if (this.TxtLogAcct.Text.Trim() == "")
                {
                    balloon("输入提示", "请输入账簿号", TxtLogAcct);
                    return false;
                }
            }

            // iRecordCounts is assigned when a sheet is loaded into the list.
            if (importData.iRecordCounts == 0)
            {
                balloon("输入提示", "请导入汇兑信息", TxtLogAcct);
                return false;
            }
            return true;

        }
        /// <summary>
        /// 初始化单笔代收
        /// </summary>
        /// <param name="importData"></param>
        /// <param name="RowNum"></param>
        /// <returns></returns>
        private String initialSingleReport(csDataImport importData, int RowNum)
        {
            string sCrDepDAccNo, sCrDepAccNo, sCur, sScace;
            string sBankCode, sBankNode;

            if (RowNum < 0)
            {
                PubDialog.ShowDlgForm("没有要提交的数据！", pubField.pubDlgInfo.mt_Information, 0);
                return "";
            }

            //在接下来的操作中，OperXmlObj 内部将处于打包状态
            base.MakePackage();

            sBankNode = Account.GetSubItem(cmbDbAcct.Text, csAccountQuery.dataID.prov);
            sCrDepAccNo = Account.GetSubItem(cmbDbAcct.Text, csAccountQuery.dataID.Acct);
            sCur = Account.GetSubItem(cmbDbAcct.Text, csAccountQuery.dataID.Money);
            sScace = Account.GetSubItem(cmbDbAcct.Text, csAccountQuery.dataID.AcctName);
            sCrDepDAccNo = "";
            sBankCode = "";
            // The payer account may carry a bank code before a dash: "1234-5678" gives bank code
            // "1234" for the payer province node and account "5678". Without a dash, the whole
            // value is the account and the bank code stays empty.
            if (importData.GetFieldByName("DbAccNo").Contains("-"))
            {
                sCrDepDAccNo = importData.GetFieldByName("DbAccNo").Split('-')[1];
                sBankCode = importData.GetFieldByName("DbAccNo").Split('-')[0];
            }
            else
            {
                sCrDepDAccNo = importData.GetFieldByName("DbAccNo");
            }

            // Each row is its own single-item message with code CFRT74, while the batch header
            // uses the TransCode set in Init.
            OperXmlObj.updateXmlNode(pubField.pubGlobDef._CCTRANSCODE, "CFRT74");

            // The debit side comes from the imported payer row and its log account node is
            // removed. The credit side below is the account chosen in cmbDbAcct, whose currency is
            // also used for the payer.
            OperXmlObj.updateXmlNode(pubField.pubGlobDef._CMP_DBACCNO, sCrDepDAccNo);
            OperXmlObj.deleteXmlNode(pubField.pubGlobDef._CMP_DBLOGACCNO);
            OperXmlObj.updateXmlNode(pubField.pubGlobDef._CMP_DBPROV, sBankCode);
            OperXmlObj.updateXmlNode(pubField.pubGlobDef._CMP_DBCUR, sCur);
            OperXmlObj.updateXmlNode(pubField.pubGlobDef._CORP_DBACCNAME, importData.GetFieldByName("DbAccName").Trim());//对方户名

            OperXmlObj.insertXmlNode(pubField.pubGlobDef._CMP_CRACCNO, sCrDepAccNo, OperClass.InsertModeType.EnableDouble);//本方帐号
            OperXmlObj.insertXmlNode(pubField.pubGlobDef._CMP_CRCUR, sCur, OperClass.InsertModeType.EnableDouble);
            OperXmlObj.insertXmlNode(pubField.pubGlobDef._CMP_CRPROV, sBankNode, OperClass.InsertModeType.EnableDouble);
            OperXmlObj.insertXmlNode(pubField.pubGlobDef._CORP_CRACCNAME, sScace, OperClass.InsertModeType.EnableDouble);//本方户名
            OperXmlObj.insertXmlNode(pubField.pubGlobDef._CMP_CRLOGACCNO, TxtLogAcct.Text.Trim(), OperClass.InsertModeType.EnableDouble);

            // The amount goes in as the raw imported text, not the formatted text shown in the
            // list.
            OperXmlObj.updateXmlNode(pubField.pubGlobDef._AMT, importData.GetFieldByName("Amt"));
            OperXmlObj.updateXmlNode(pubField.pubGlobDef._CORP_POSTSCRIPT, importData.GetFieldByName("PostScript"));
            OperXmlObj.updateXmlNode(pubField.pubGlobDef._CORP_EXCHANGETYPE, "000000");
            OperXmlObj.insertXmlNode(pubField.pubGlobDef._CORP_SPACCIND, "1", OperClass.InsertModeType.EnableDouble);
            return OperXmlObj.XmlToString();
        }

        #endregion

        #region 检查Listview中导入的数据
        private Boolean checkListViewData(ListView currentListview)
        {
            int iCount;
            int errRow = 0;

            if (currentListview.Items.Count <= 0)
            {
                PubDialog.ShowDlgForm("请导入付款方信息", pubField.pubDlgInfo.mt_Information, 0);
                return false;
            }

            iCount = currentListview.Items.Count;

            for (int i = 0; i < iCount; i++)
            {
                // Sub-item 3 is the amount as formatted by loadDataInListView; a row whose shown
                // amount has a minus sign or reads exactly "0.00" counts as an error.
                if (currentListview.Items[i].SubItems[3].Text.Contains("-") || currentListview.Items[i].SubItems[3].Text == "0.00")
                {
                    // Bad rows are checked and painted red; the marks stay until the next import
                    // clears the list.
                    currentListview.Items[i].Checked = true;
                    currentListview.Items[i].BackColor = Color.Red;
                    errRow += 1;
                }
            }
            if (errRow > 0)
            {
                // The whole batch is refused; the user must correct the sheet and import it again
                // rather than edit rows here.
                PubDialog.ShowDlgForm("导入数据中共有"+errRow.ToString()+"行金额格式错误，请检查后将所有数据重新导入！", pubField.pubDlgInfo.mt_Information, 0);
                return false;
            }
            return true;
        }
        #endregion

        #region 生成批量报文文件
        /// <summary>
        /// 生成批量报文文件
        /// </summary>
        private int MakeBatchFile()
        {
            // Reset so that a retry does not add onto the previous submit's total.
            SumAmt = 0;
            // The name joins CorpNo and OpNo with a timestamp to the second, so two builds in the
            // same second get the same name, which the delete below handles.
            sBatchFileName = "BatchReceivePub." + ClientInfo.GetFieldByName("CorpNo") + "_" + ClientInfo.GetFieldByName("OpNo") + "." + System.DateTime.Now.ToString("yyyyMMddHHmmss");
            if (System.IO.File.Exists(pubField.pubDataPath.DetailPath + sBatchFileName))
            {
                System.IO.File.Delete(pubField.pubDataPath.DetailPath + sBatchFileName);
            }
            string sOneRecord = "";
            string sList = "";
            string sFirstPackage = ClientInfo.GetFieldByName("CorpNo") + "|";
            string sNode = "";
            try
            {
                importData.MoveFirst();
                while (!importData.IsEof())
                {
                    // The record's XML has its line breaks stripped so each record stays on a
                    // single line of the file.
                    sNode = initialSingleReport(importData, importData.iCurRecordNo).Replace("\n", "").Replace("\r", "");
                    // Each line reads CorpNo|recordNo|xml| and ends with CRLF.
                    sOneRecord = sFirstPackage + importData.iCurRecordNo.ToString() + "|" + sNode + "|";
                    sList += sOneRecord;
                    sList += "\r\n";
                    // Blank amounts are left out of the total. Other text that double.Parse
                    // rejects throws, so the method returns -1. Rows "100.50" and "20" give SumAmt
                    // 120.5.
                    if (importData.GetFieldByName("Amt") != "")
                    {
                        SumAmt += double.Parse(importData.GetFieldByName("Amt"));
                    }

                    importData.MoveNext();
                }
                // Written only after every row was built, so a failing row leaves no new file; the
                // text uses Encoding.Default.
                System.IO.File.WriteAllText(pubField.pubDataPath.DetailPath + sBatchFileName, sList, Encoding.Default);
                return 0;
            }
            catch (Exception)
            {
                // Any failure, in building or in writing, collapses to -1 for btnSubmit_Click.
                return  -1;
            }
        }
        #endregion

        #region 导入取数据到汇兑信息
        private void buttonX1_Click(object sender, EventArgs e)
        {
            double money;
            if (thisImportDlg.ShowDialog() == DialogResult.OK)
            {
                // The dataset is stored before the table check.
                thisDataSet = thisImportDlg.OutData;
                if (thisImportDlg.OutData.Tables.Count <= 0)
                {
                    PubDialog.ShowDlgForm("数据模板格式不正确，请检查导入文件！", pubField.pubDlgInfo.mt_Information, 0);
                    return;
                }
                else
                {
                    loadDataInListView(thisDataSet, this.listViewMain);
                    money = 0;
                    try
                    {
                        importData.MoveFirst();
                        while (!importData.IsEof())
                        {
                            try
                            {
                                // An amount that does not parse adds nothing rather than aborting
                                // the total.
                                money += double.Parse(importData.GetFieldByName("Amt"));
                            }
                            catch { money += 0.0f; }
                            importData.MoveNext();
                        }
                        // The shown total goes through FormatNumToCurrency; the count is the row
                        // count stored when the table was loaded.
                        this.lxAmt.Text = string.Format("{0:F2}", CSPubFuntionObj.FormatNumToCurrency(money.ToString()));
                        this.lxNum.Text = importData.iRecordCounts.ToString();
                    }
                    catch
                    {
                        // Any other failure while walking the rows resets both labels.
                        this.lxAmt.Text = "0.00";
                        this.lxNum.Text = "0";
                    }
                }
            }
        }
        #endregion

        #region 查询结果载入ListView
        private bool loadDataInListView(DataSet dSet, ListView lView)
        {
            // The two pipe lists are parallel. The trailing pipe makes Split produce an empty last
            // entry, hence the -1 below, giving iCol = 5.
            string fieldEn = "TransSeqNo|DbAccNo|DbAccName|Amt|PostScript|";
            string fieldCh = "序号|付款方账号|付款方户名|金额|附言|";
            lView.Items.Clear();
            lView.Columns.Clear();
            // The sheet's table and its counts are handed to the shared cursor before the column
            // check, so even a rejected sheet replaces the previous data.
            importData.dtIccData = dSet.Tables[0];
            importData.Active = true;
            importData.iFieldCounts = dSet.Tables[0].Columns.Count;
            importData.iRecordCounts = dSet.Tables[0].Rows.Count;
            importData.MoveFirst();
            importData.MoveNext();
            int columnscount = importData.dtIccData.Columns.Count;
            int iCol = fieldCh.Split('|').Length - 1;
            string[] arrFieldCh = fieldCh.Split('|');
            string[] arrFieldEn = fieldEn.Split('|');
            int iColCounts = dSet.Tables[0].Columns.Count;
            int iRowCounts = dSet.Tables[0].Rows.Count;
            // Only a sheet with exactly five columns is accepted, in this fixed order: sequence,
            // payer account, payer name, amount, note.
            if (iCol == columnscount)
            {
                string[] rowItem = new string[columnscount];
                int[] arrWidth = new int[iCol];//列宽数组
                arrWidth[0] = 49;
                arrWidth[1] = 130;
                arrWidth[2] = 130;
                arrWidth[3] = 100;
                arrWidth[4] = 130;
                for (int j = 0; j < columnscount; j++)
                {
                    // Renaming the table's columns lets GetFieldByName("DbAccNo"), "Amt" and the
                    // others find them whatever the sheet's own header text was.
                    importData.dtIccData.Columns[j].ColumnName = arrFieldEn[j];
                    if (j==3) lView.Columns.Add(arrFieldEn[j], arrFieldCh[j], arrWidth[j],HorizontalAlignment.Right, 0);
                    else lView.Columns.Add(arrFieldEn[j], arrFieldCh[j], arrWidth[j]);
                }
                for (int i = 0; i < iRowCounts; i++)
                {
                    // The first list column shows a 1-based row number instead of the sheet's
                    // sequence value.
                    rowItem[0] = Convert.ToString(i + 1);
                    for (int j = 1; j < iColCounts; j++)
                    {
                        if (j == 3)
                        {
                            // The amount is shown formatted and right-aligned; checkListViewData
                            // later reads this text.
                            string sAmt = Convert.ToString(dSet.Tables[0].Rows[i][j]);
                            rowItem[j] = string.Format("{0:F2}", CSPubFuntionObj.FormatNumToCurrency(sAmt));
                        }
                        else rowItem[j] = Convert.ToString(dSet.Tables[0].Rows[i][j]);
                    }
                    // The item builds its sub-items from rowItem when it is constructed, so
                    // filling the array for the next row does not change earlier items.
                    ListViewItem lvwItem = new ListViewItem(rowItem);
                    lView.Items.AddRange(new ListViewItem[] { lvwItem });
                    importData.MoveNext();
                }
                return true;
            }
            else
            {
                PubDialog.ShowDlgForm("导入的字段数不对", pubField.pubDlgInfo.mt_Information, 0);
                return false;
            }
        }
        #endregion

        #region 初始化变量
        public override void Init()
        {
            // TransCode is set first; the combo below copies it to filter the accounts it offers.
            base.TransCode = "CFRT80";
            base.Init();


            this.cmbDbAcct.TransCode = this.TransCode;
            this.cmbDbAcct.AcctType = "1"; //对账户类型按照交易类型过滤
            // FillData loads the receiving accounts only after the code and account type are set.
            this.cmbDbAcct.FillData();

        }
        #endregion

        #region 打包
        protected override Boolean MakePackage()
        {
            // Starts from the plain base package, then overrides the transaction code and adds the
            // batch fields.
            base.MakePackage();
            OperXmlObj.updateXmlNode(pubField.pubGlobDef._FileFlag, "1");
            OperXmlObj.updateXmlNode(pubField.pubGlobDef._CCTRANSCODE, this.TransCode);
            // SumAmt uses double's default text form in the current culture, e.g. 120.5 rather
            // than 120.50.
            OperXmlObj.insertXmlNode(pubField.pubGlobDef._AMT, SumAmt.ToString(), OperClass.InsertModeType.EnableDouble);
            OperXmlObj.insertXmlNode(pubField.pubGlobDef._CMP_BATCHFILENAME, sBatchFileName, OperClass.InsertModeType.EnableDouble);
            OperXmlObj.insertXmlNode(pubField.pubGlobDef._CORP_TOTALNUM, importData.iRecordCounts.ToString(), OperClass.InsertModeType.EnableDouble);
            return true;
        }
        #endregion

        private void buttonX2_Click(object sender, EventArgs e)
        {
            // This name must match a file in the template folder that sits next to CurrentFold.
            string fileName = "模板-批量实时代收（对公）.xls";

            dgSaveFile.FileName = fileName;
            // SaveFileDialog can change the process working directory while the user browses, so
            // it is set to CurrentFold before the dialog and set again afterwards.
            Directory.SetCurrentDirectory(ClientInfo.GetFieldByName("CurrentFold"));
            if (dgSaveFile.ShowDialog() == DialogResult.OK)
            {
                // The source is the parent of CurrentFold plus \template\ plus the file name; the
                // copy overwrites any file at the chosen target.
                string filePath = Directory.GetParent(ClientInfo.GetFieldByName("CurrentFold")).ToString() + "\\template\\" + fileName;
                try
                {
                    File.Copy(filePath, dgSaveFile.FileName, true);
                    DalmeLia.TemplateDownloadedDlg pubDlg = new DalmeLia.TemplateDownloadedDlg();
                    pubDlg.FileName = dgSaveFile.FileName;
                    pubDlg.ShowDialog(this);
                }
                catch (Exception)
                {
                    // Any copy failure, such as a missing template or a locked target, shows this
                    // one message.
                    PubDialog.ShowDlgForm("下载模板失败", pubField.pubDlgInfo.mt_Information, 0);
                }
            }
            Directory.SetCurrentDirectory(ClientInfo.GetFieldByName("CurrentFold"));
        }

    }
}
