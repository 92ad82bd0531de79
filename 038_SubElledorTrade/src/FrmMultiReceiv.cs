/*
 * Provides a batch collection screen on top of FrmExpenseInherit: it sets this screen's
 * transaction code, account type and template name, then relies on the base form for import and
 * submission. SaveFile writes the imported rows to a fixed-width gb2312 text file, headed by a
 * summary line. Before that, Get94AcctNo resolves the selected debit account's province, number
 * and currency, and looks up the matching 94 account. MakePackage copies those values, the totals
 * and the file name into the request XML, so Get94AcctNo (reached only through SaveFile) must have
 * run first. Submitting deletes the batch file and clears the list and totals whatever the result.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Text;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar;
using pubField;
using ElbeMex;
using MenuClass;
using DalmeLia;
using ZenbeNor;
using DataPool;
using OperClass;

namespace SubElledorTrade
{
    public class FrmMultiReceiv : FrmExpenseInherit
    {
        private csAccountQuery substituteAcct;
        /// <summary>
        /// Both stay empty until Get94AcctNo finds a matching account row; they feed the file
        /// header and the request XML.
        /// </summary>
        private string str94Acct = "";
        private string str94Prov = "";
        /// <summary>
        /// Filled by Get94AcctNo from the selected debit account text; empty or null until then.
        /// </summary>
        private string strProv;
        private string strAccNo;
        private string strCur;
        private ButtonX btnProv;
        public LabelX labelX9;
        public LabelX labelX8;
        public CheckBoxX chkCashFlagNo;
        public CheckBoxX chkCashFlagYes;
        private TextBoxX tbxFY;
        private LabelX labelX1;
        private System.ComponentModel.IContainer components = null;

        public FrmMultiReceiv()
        {
            InitializeComponent();
        }

        public override void Init()
        {
            // The screen-specific values are assigned before base.Init() runs, and the template
            // name is set after it.
            TransCode = "CFRT50";

            //设置下拉式账号列表的帐户分类
            cmbDbAcct.AcctType = "3";
            //设置帐户类型Code
            strAcctType = csAccountQuery.SubElledorAcctType.SubElledorRecv;

            base.Init();

            tmpFileName = "模板-批量代扣.xls";
        }

        protected override bool CheckData()
        {
            bool b = base.CheckData();
            if (b == false)
                return false;
            // Runs only once the base checks have passed; any result other than OK cancels the
            // submission.
            b = PubDialog.ShowDlgForm("确定要提交该付款方信息？", pubDlgInfo.mt_Confirmation, "", 3) == DialogResult.OK;
            if (b == false)
                return false;
            return true;
        }

        private void btnProv_Click(object sender, EventArgs e)
        {
            FormMainInfo mf = FormMainInfo.Instance;

            //获取指定的类
            Type frmType = Type.GetType("SubElledorTrade.FrmReceivDirect,SubElledorTrade");
            // Opens the direct-receive form through the main frame, then closes this one, so this
            // screen's list and totals are dropped.
            mf.FormShow(frmType, "");
            this.Close();
        }

        protected override bool MakePackage()
        {
            base.MakePackage();

            OperXmlObj.updateXmlNode(pubGlobDef._CMP_DBACCNO, strAccNo);
            OperXmlObj.updateXmlNode(pubGlobDef._CMP_DBPROV, strProv);
            OperXmlObj.updateXmlNode(pubGlobDef._CMP_DBCUR, strCur);
            OperXmlObj.updateXmlNode(pubGlobDef._CMP_CreProCode, str94Prov);
            OperXmlObj.updateXmlNode(pubGlobDef._CMP_CreAccNo, str94Acct);
            // nTotalCount goes into both the batch-amount node and _AMT, and nrow goes into the
            // batch-count node; the file header in SaveFile carries the same two values.
            OperXmlObj.updateXmlNode(pubGlobDef._TULIP_BATCH_BATCHAMT, nTotalCount.ToString());
            OperXmlObj.updateXmlNode(pubGlobDef._TULIP_BATCH_BATCHCOUNT, nrow.ToString());
            OperXmlObj.updateXmlNode(pubGlobDef._FileFlag, "1");
            OperXmlObj.updateXmlNode(pubGlobDef._CMP_BATCHFILENAME, BatchInputFileName);
            OperXmlObj.updateXmlNode(pubGlobDef._CORP_DBACCNAME, Account.GetSubItem(cmbDbAcct.Text, csAccountQuery.dataID.AcctName));
            OperXmlObj.updateXmlNode(pubGlobDef._AMT, nTotalCount.ToString());

            OperXmlObj.insertXmlNode(pubGlobDef._CME_INTERBUSFLAG, "3", InsertModeType.EnableDouble);
            // The postscript is trimmed and holds at most 4 characters, as set by tbxFY.MaxLength.
            OperXmlObj.insertXmlNode(pubGlobDef._CORP_POSTSCRIPT, tbxFY.Text.Trim(), InsertModeType.EnableDouble);
            //插入现金标志
            if (chkCashFlagYes.Checked)
            {
                // Only chkCashFlagYes is read: checked sends "0", anything else sends "1". Because
                // chkCashFlagNo starts checked, the default is "1".
                OperXmlObj.updateXmlNode(pubField.pubGlobDef._CORP_CASHFLAG, "0");
            }
            else
            {
                OperXmlObj.updateXmlNode(pubField.pubGlobDef._CORP_CASHFLAG, "1");
            }
            return true;
        }

        protected override void btnSubmit_Click(object sender, EventArgs e)
        {
            if (SubmitTrans())
            {
                PubDialog.ShowDlgForm("提交交易成功！", pubDlgInfo.mt_Information, "", 0);
            }
            // Runs whether or not SubmitTrans succeeded, so a failed batch must be imported and
            // saved again.
            File.Delete(pubDataPath.DetailPath + BatchInputFileName);
            int i;
            // Rows are removed from the last index down, so each remaining index stays valid.
            for (i = listViewEx1.RowCount - 1; i >= 0; i--)
                this.listViewEx1.Rows.RemoveAt(i);
            TxtLogAcct.Text = "";
            lblTotal.Text = "总金额：0 ";
            lblNum.Text = "总笔数：0";
            tbxFY.Text = "";
        }

        private void FrmMultiReceiv_Load(object sender, EventArgs e)
        {
            this.Init();
        }

        protected override void SaveFile()
        {
            // The name combines corporation number, operator number and a timestamp to the second,
            // so two saves by one operator in the same second share a file.
            BatchInputFileName = "SubRecv." + ClientInfo.GetFieldByName("CorpNo") + "_" + ClientInfo.GetFieldByName("OpNo") + "_" + System.DateTime.Now.ToString("yyyyMMddHHmmss");
            // This must come before the header is built, because the header embeds str94Acct.
            Get94AcctNo();

            // Header layout: "999999", today's date twice, "D99", the 94 account, the total
            // right-aligned in 18, the count right-aligned in 6, 30 spaces and "|". For example,
            // total 1500 with 3 rows gives 14 spaces then "1500", then 5 spaces then "3".
            string strFirstNo =
                "999999" + System.DateTime.Now.Date.ToString("yyyyMMdd") + System.DateTime.Now.Date.ToString("yyyyMMdd") +
                "D99" + str94Acct + nTotalCount.ToString().PadLeft(18) + nrow.ToString().PadLeft(6) + " ".PadLeft(30) + "|";

            //写文件
            try
            {
                //文件路径检查
                bool pathIsExists = System.IO.Directory.Exists(
                pubField.pubDataPath.DetailPath);
                // Errors while creating the folder are swallowed; if the folder is still missing,
                // the FileStream below throws instead.
                if (!pathIsExists)//如果不存在则创建文件夹
                    System.IO.Directory.CreateDirectory(pubField.pubDataPath.DetailPath);
            }
            catch
            {
            }


            // OpenOrCreate keeps any existing content, and writing starts at offset 0 after the
            // Seek below.
            FileStream outFileStream = new FileStream(pubField.pubDataPath.DetailPath + BatchInputFileName,
                FileMode.OpenOrCreate, FileAccess.ReadWrite);
            StreamWriter w = new StreamWriter(outFileStream, Encoding.GetEncoding("gb2312"));
            try
            {
                outFileStream.Seek(0, SeekOrigin.Begin);
                w.WriteLine(strFirstNo);

                for (int n = 0; n < nrow; n++)
                {
                    // Column 1 is padded to 60 bytes as counted by Encoding.Default. A value whose
                    // characters each take two bytes therefore fills the width at 30 characters,
                    // and longer values are not cut.
                    string cmbStr = dataobj.Tables[0].Rows[n][1].ToString();
                    int len = System.Text.Encoding.Default.GetByteCount(cmbStr);
                    for (int i = 0; i < 60 - len; i++)
                    {
                        cmbStr += " ";//长度不够60右补空格
                    }

                    // Column 4 is padded to 30 bytes in the same way and goes last in the row.
                    string cmbStr2 = dataobj.Tables[0].Rows[n][4].ToString();
                    int len3 = System.Text.Encoding.Default.GetByteCount(cmbStr2);
                    for (int i = 0; i < 30 - len3; i++)
                    {
                        cmbStr2 += " ";//长度不够30右补空格
                    }
                    string nMoney = dataobj.Tables[0].Rows[n][3].ToString();
                    nMoney = CSPubFuntionObj.FormatCurrencyToStrNum(nMoney);

                    // Row layout is column 1 (60 bytes), column 2 padded to 30 characters, the
                    // formatted amount from column 3 padded to 18, then column 4.
                    string analyticRow = cmbStr + dataobj.Tables[0].Rows[n][2].ToString().PadRight(30) +
                        nMoney.PadRight(18) + cmbStr2;

                    w.WriteLine(analyticRow);
                }
            }
            catch (System.Exception Err)
            {
                // The error is only shown; rows written before the failure stay in the file.
                PubDialog.ShowDlgForm("生成文件失败 - " + Err.Message, pubDlgInfo.mt_Information, 0);
            }
            finally
            {
                w.Close();
                outFileStream.Close();
            }
        }

        //获取9400备付金账号、备付金帐户省别
        private void Get94AcctNo()
        {
            // The account table comes from the shared data pool under the key "substituteAcct".
            csAccountQuery act = (csAccountQuery)DataPoolObj.GetDatabyKey("substituteAcct");
            strProv = Account.Get94SubItem(cmbDbAcct.Text, csAccountQuery.dataID.prov);
            strAccNo = Account.Get94SubItem(cmbDbAcct.Text, csAccountQuery.dataID.Acct);
            strCur = Account.Get94SubItem(cmbDbAcct.Text, csAccountQuery.dataID.Money);

            csDataImport dataImport = new csDataImport();
            string filterStr = "Prov = '" + strProv + "' and AccNo = '" + strAccNo + "' and Cur = '" + strCur + "'";
            // A non-negative result is the row index used to read 94Account and 94AccProv.
            int n = act.getIndexByFilterStr(filterStr);
            // With no match, the 94 fields are left empty.
            str94Acct = "";
            str94Prov = "";
            if (n >= 0)
            {
                str94Acct = act.GetFieldByNames("94Account", n);
                str94Prov = act.GetFieldByNames("94AccProv", n);
            }
        }

        #region Component Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnProv = new DevComponents.DotNetBar.ButtonX();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.chkCashFlagNo = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkCashFlagYes = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.tbxFY = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.groupPanel2.SuspendLayout();
            this.panelEx2.SuspendLayout();
            this.panelEx1.SuspendLayout();
            this.groupPanel1.SuspendLayout();
            this.ribbonClient.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupPanel2
            // 
            this.groupPanel2.Location = new System.Drawing.Point(10, 96);
            this.groupPanel2.Size = new System.Drawing.Size(812, 409);
            // 
            // 
            // 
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
            this.groupPanel2.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel2.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.groupPanel2.StyleMouseDown.Class = "";
            // 
            // 
            // 
            this.groupPanel2.StyleMouseOver.Class = "";
            this.groupPanel2.Text = "付款方信息列表";
            // 
            // btnImport
            // 
            this.btnImport.Location = new System.Drawing.Point(684, 4);
            this.btnImport.Text = "导入付款方信息";
            // 
            // lblTotal
            // 
            // 
            // 
            // 
            this.lblTotal.BackgroundStyle.Class = "";
            this.lblTotal.Size = new System.Drawing.Size(81, 18);
            // 
            // lblNum
            // 
            // 
            // 
            // 
            this.lblNum.BackgroundStyle.Class = "";
            this.lblNum.Size = new System.Drawing.Size(62, 18);
            // 
            // buttonX1
            // 
            this.buttonX1.Location = new System.Drawing.Point(582, 5);
            // 
            // linkLabel1
            // 
            this.linkLabel1.Location = new System.Drawing.Point(499, 11);
            // 
            // groupPanel3
            // 
            this.groupPanel3.Size = new System.Drawing.Size(806, 301);
            // 
            // 
            // 
            this.groupPanel3.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel3.Style.BackColorGradientAngle = 90;
            this.groupPanel3.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel3.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel3.Style.BorderBottomWidth = 1;
            this.groupPanel3.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel3.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel3.Style.BorderLeftWidth = 1;
            this.groupPanel3.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel3.Style.BorderRightWidth = 1;
            this.groupPanel3.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel3.Style.BorderTopWidth = 1;
            this.groupPanel3.Style.Class = "";
            this.groupPanel3.Style.CornerDiameter = 4;
            this.groupPanel3.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel3.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel3.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel3.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.groupPanel3.StyleMouseDown.Class = "";
            // 
            // 
            // 
            this.groupPanel3.StyleMouseOver.Class = "";
            this.groupPanel3.TabIndex = 37;
            // 
            // btnSubmit2
            // 
            this.btnSubmit2.Location = new System.Drawing.Point(717, 12);
            // 
            // panelEx2
            // 
            this.panelEx2.Controls.Add(this.labelX1);
            this.panelEx2.Controls.Add(this.tbxFY);
            this.panelEx2.Location = new System.Drawing.Point(0, 336);
            this.panelEx2.Size = new System.Drawing.Size(806, 49);
            // 
            // 
            // 
            this.panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.Style.BackColor1.Alpha = ((byte)(0));
            this.panelEx2.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.panelEx2.Style.BackColor2.Alpha = ((byte)(0));
            this.panelEx2.Style.BackColor2.Color = System.Drawing.Color.Transparent;
            this.panelEx2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.Controls.SetChildIndex(this.tbxFY, 0);
            this.panelEx2.Controls.SetChildIndex(this.labelX1, 0);
            this.panelEx2.Controls.SetChildIndex(this.lblNum, 0);
            this.panelEx2.Controls.SetChildIndex(this.btnSubmit2, 0);
            this.panelEx2.Controls.SetChildIndex(this.lblTotal, 0);
            // 
            // panelEx1
            // 
            this.panelEx1.Size = new System.Drawing.Size(806, 35);
            // 
            // 
            // 
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.Alpha = ((byte)(0));
            this.panelEx1.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.panelEx1.Style.BackColor2.Alpha = ((byte)(0));
            this.panelEx1.Style.BackColor2.Color = System.Drawing.Color.Transparent;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            // 
            // chkLogAcctNo
            // 
            // 
            // 
            // 
            this.chkLogAcctNo.BackgroundStyle.Class = "";
            this.chkLogAcctNo.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.chkLogAcctNo.Visible = false;
            // 
            // chkLogAcctYes
            // 
            // 
            // 
            // 
            this.chkLogAcctYes.BackgroundStyle.Class = "";
            this.chkLogAcctYes.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.chkLogAcctYes.Visible = false;
            // 
            // labelLogAcct
            // 
            // 
            // 
            // 
            this.labelLogAcct.BackgroundStyle.Class = "";
            this.labelLogAcct.Size = new System.Drawing.Size(56, 18);
            // 
            // labelAccNo
            // 
            // 
            // 
            // 
            this.labelAccNo.BackgroundStyle.Class = "";
            this.labelAccNo.Size = new System.Drawing.Size(68, 18);
            this.labelAccNo.Text = "收款方账号";
            // 
            // btnAcctSeck
            // 
            this.btnAcctSeck.Location = new System.Drawing.Point(719, 12);
            // 
            // labelLogAcctNo
            // 
            // 
            // 
            // 
            this.labelLogAcctNo.BackgroundStyle.Class = "";
            this.labelLogAcctNo.Size = new System.Drawing.Size(81, 18);
            this.labelLogAcctNo.Visible = false;
            // 
            // btnLogAcctSeck
            // 
            this.btnLogAcctSeck.Location = new System.Drawing.Point(719, 79);
            // 
            // cmbDbAcct
            // 
            this.cmbDbAcct.Size = new System.Drawing.Size(578, 23);
            // 
            // TxtLogAcct
            // 
            // 
            // 
            // 
            this.TxtLogAcct.Border.Class = "TextBoxBorder";
            this.TxtLogAcct.Size = new System.Drawing.Size(578, 21);
            // 
            // groupPanel1
            // 
            this.groupPanel1.Size = new System.Drawing.Size(812, 82);
            // 
            // 
            // 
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
            this.groupPanel1.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel1.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.groupPanel1.StyleMouseDown.Class = "";
            // 
            // 
            // 
            this.groupPanel1.StyleMouseOver.Class = "";
            this.groupPanel1.Text = "账户信息";
            // 
            // TxtLogAcctName
            // 
            // 
            // 
            // 
            this.TxtLogAcctName.Border.Class = "TextBoxBorder";
            this.TxtLogAcctName.Size = new System.Drawing.Size(578, 21);
            // 
            // labelX111
            // 
            // 
            // 
            // 
            this.labelX111.BackgroundStyle.Class = "";
            this.labelX111.Size = new System.Drawing.Size(56, 18);
            // 
            // btnSubmit
            // 
            this.btnSubmit.Location = new System.Drawing.Point(672, 265);
            this.btnSubmit.Size = new System.Drawing.Size(92, 25);
            // 
            // ribbonClient
            // 
            // 
            // 
            // 
            this.ribbonClient.Style.Class = "RibbonClientPanel";
            this.ribbonClient.StyleMouseDown.Class = "";
            this.ribbonClient.StyleMouseOver.Class = "";
            // 
            // btnProv
            // 
            this.btnProv.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnProv.Location = new System.Drawing.Point(717, 460);
            this.btnProv.Name = "btnProv";
            this.btnProv.Size = new System.Drawing.Size(75, 25);
            this.btnProv.TabIndex = 0;
            this.btnProv.Text = "上一步";
            this.btnProv.Click += new System.EventHandler(this.btnProv_Click);
            // 
            // labelX9
            // 
            this.labelX9.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX9.BackgroundStyle.Class = "";
            this.labelX9.Location = new System.Drawing.Point(136, 2);
            this.labelX9.Name = "labelX9";
            this.labelX9.Size = new System.Drawing.Size(63, 17);
            this.labelX9.TabIndex = 37;
            this.labelX9.Text = "根据金额";
            // 
            // labelX8
            // 
            this.labelX8.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX8.BackgroundStyle.Class = "";
            this.labelX8.Location = new System.Drawing.Point(36, 2);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(63, 17);
            this.labelX8.TabIndex = 0;
            this.labelX8.Text = "账户清零";
            // 
            // chkCashFlagNo
            // 
            this.chkCashFlagNo.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.chkCashFlagNo.BackgroundStyle.Class = "";
            this.chkCashFlagNo.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.chkCashFlagNo.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.chkCashFlagNo.Checked = true;
            this.chkCashFlagNo.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkCashFlagNo.CheckValue = "Y";
            this.chkCashFlagNo.Location = new System.Drawing.Point(105, -3);
            this.chkCashFlagNo.Name = "chkCashFlagNo";
            this.chkCashFlagNo.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.chkCashFlagNo.Size = new System.Drawing.Size(25, 26);
            this.chkCashFlagNo.TabIndex = 2;
            // 
            // chkCashFlagYes
            // 
            this.chkCashFlagYes.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.chkCashFlagYes.BackgroundStyle.Class = "";
            this.chkCashFlagYes.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.chkCashFlagYes.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.chkCashFlagYes.Location = new System.Drawing.Point(5, -3);
            this.chkCashFlagYes.Name = "chkCashFlagYes";
            this.chkCashFlagYes.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.chkCashFlagYes.Size = new System.Drawing.Size(26, 26);
            this.chkCashFlagYes.TabIndex = 1;
            // 
            // tbxFY
            // 
            // 
            // 
            // 
            this.tbxFY.Border.Class = "TextBoxBorder";
            this.tbxFY.ImeMode = System.Windows.Forms.ImeMode.On;
            this.tbxFY.Location = new System.Drawing.Point(444, 17);
            this.tbxFY.MaxLength = 4;
            this.tbxFY.Name = "tbxFY";
            this.tbxFY.Size = new System.Drawing.Size(229, 21);
            this.tbxFY.TabIndex = 39;
            // 
            // labelX1
            // 
            this.labelX1.AutoSize = true;
            // 
            // 
            // 
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.Location = new System.Drawing.Point(406, 19);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(31, 18);
            this.labelX1.TabIndex = 38;
            this.labelX1.Text = "附言";
            // 
            // FrmMultiReceiv
            // 
            this.ClientSize = new System.Drawing.Size(837, 515);
            this.Name = "FrmMultiReceiv";
            this.TabText = "批量代理收款";
            this.Text = "批量代理收款";
            this.Load += new System.EventHandler(this.FrmMultiReceiv_Load);
            this.groupPanel2.ResumeLayout(false);
            this.panelEx2.ResumeLayout(false);
            this.panelEx2.PerformLayout();
            this.panelEx1.ResumeLayout(false);
            this.panelEx1.PerformLayout();
            this.groupPanel1.ResumeLayout(false);
            this.groupPanel1.PerformLayout();
            this.ribbonClient.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
