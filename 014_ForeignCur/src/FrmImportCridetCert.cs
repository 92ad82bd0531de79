/*
 * Runs an import letter-of-credit issuing form: the user fills in the credit terms, and on submit
 * the values go out twice. MakeBatchFile writes them as labelled text lines to a file named "FBLC"
 * under the detail data path. MakePackage then writes the same values into XML nodes through
 * OperXmlObj, together with a fixed transaction code, the batch file name and the bank,
 * corporation and currency keys. CheckData and MakePackage override hooks of the base form, and
 * btnSubmit_Click starts the inherited SubmitTrans. Entering the document, goods or instruction
 * boxes opens a modal editor whose result replaces the box text.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.Windows.Forms;
using System.Collections.Specialized;

using pubField;
using PubControl;
using OperClass;

#endregion
namespace ForeignCur
{
    /// <summary>
    /// 进口信用证开证
    /// </summary>
    public class FrmImportCridetCert : ElbeMex.FrmBaseInherit
    {
        private int Maxlength = 65;
        /// <summary>
        /// Empty until MakeBatchFile sets it to "FBLC"; MakePackage reads it afterwards as the
        /// batch file name node, so that order of calls matters.
        /// </summary>
        private string sFilename = "";
        /// <summary>
        /// Stored as given by the constructor and only read by MakePackage, which writes it into
        /// the bank number node.
        /// </summary>
        private string BankNo;
        /// <summary>
        /// Stored as given by the constructor and only read by MakePackage, which writes it into
        /// the corporation number node.
        /// </summary>
        private string CorpNo;
        private System.ComponentModel.IContainer components = null;
        #region Initialize

        /// <summary>
        /// Initializes a new instance of the <see cref="FrmImportCridetCert"/> class.
        /// </summary>
        public FrmImportCridetCert(string bankNo,string corpNo)
        {
            // Builds all controls first; the two numbers are kept for MakePackage.
            this.InitializeComponent();
            BankNo = bankNo;
            CorpNo = corpNo;
        }

        /// <summary>
        /// initial
        /// </summary>
        public override void Init()
        {
            this.TabText = "进口信用证开证";
            base.Init();
        }

        /// <summary>
        /// check data in control
        /// </summary>
        /// <returns></returns>
        protected override bool CheckData()
        {
            // The base validation runs first, and the confirmation dialog appears only if it
            // passes; any result other than OK returns false.
            bool flag = base.CheckData();
            if (!flag) return false;
            flag = PubDialog.ShowDlgForm("确定要提交交易吗？",
                 pubDlgInfo.mt_Confirmation, 3) == DialogResult.OK;
            if (!flag)
            {
                return false;
            }
            return true;
        }
        #endregion 

        /// <summary>
        /// Writes the batch file before any XML work, then calls base.MakePackage, so every node
        /// update below lands after whatever the base has written and can overwrite it.
        /// </summary>
        protected override bool MakePackage()
        {
            if (MakeBatchFile())
            {
                base.MakePackage();
                // Fixed transaction code and file flag; the filename node takes the value
                // MakeBatchFile has just assigned.
                OperXmlObj.updateXmlNode(pubGlobDef._CCTRANSCODE ,"CARF14");
                OperXmlObj.updateXmlNode(pubGlobDef._FileFlag, "1");
                OperXmlObj.updateXmlNode(pubGlobDef._CMP_BATCHFILENAME ,sFilename );
                OperXmlObj.updateXmlNode(pubGlobDef._CMP_BANKNO, BankNo);
                // Two values from the same currency combo: its dictionary key and its English
                // currency code.
                OperXmlObj.updateXmlNode(pubGlobDef._CMP_DBCUR, this.uCcmbCur.GetDictKey());
                OperXmlObj.updateXmlNode(pubGlobDef._CORP_ENCUR, this.uCcmbCur.GetDictEnCur());
                OperXmlObj.updateXmlNode(pubGlobDef._CORP_CORPNO, CorpNo);
                OperXmlObj.updateXmlNode(pubGlobDef._AMT, uCmoney.Text);

                // Dates go into the package as the Date part formatted yyyyMMdd (four-digit year,
                // then two-digit month and day, no separators), whereas the batch file uses the
                // pickers' displayed Text.
                OperXmlObj.updateXmlNode(pubGlobDef._CORP_RIQI, this.dateTimePickerCert.Value.Date.ToString("yyyyMMdd"));

                OperXmlObj.updateXmlNode(pubGlobDef._CORP_XINGSHI, this.cmbSytle.Text);
                OperXmlObj.updateXmlNode(pubGlobDef._CORP_SHENQINGREN, this.tbxApplicant.Text);
                OperXmlObj.updateXmlNode(pubGlobDef._CORP_TONGZHIHANG, this.tbxAdvisBank.Text);
                OperXmlObj.updateXmlNode(pubGlobDef._CORP_YOUXIAOSHIJIAN, this.dtpExpireDate.Value.Date.ToString("yyyyMMdd"));
                OperXmlObj.updateXmlNode(pubGlobDef._CORP_YOUXIAODI, this.uCcmbExpirPlace.Text);
                OperXmlObj.updateXmlNode(pubGlobDef._CORP_XIANGXIDIZHI, this.tbxBenifNameAddress.Text);
                OperXmlObj.updateXmlNode(pubGlobDef._CORP_FENPIZHUANYUN, this.uCcmbParShip.Text);
                OperXmlObj.updateXmlNode(pubGlobDef._CORP_ZHUANYUN, this.uCcmbTranship.Text);
                OperXmlObj.updateXmlNode(pubGlobDef._CORP_ZHUANGYUN, this.tbxShipmentFrom.Text);
                OperXmlObj.updateXmlNode(pubGlobDef._CORP_YUNZHI, this.tbxTransportTo.Text);

                OperXmlObj.updateXmlNode(pubGlobDef._CORP_BUCHIYU, this.dtpLatest.Value.Date.ToString("yyyyMMdd"));


                OperXmlObj.updateXmlNode(pubGlobDef._CORP_JIAGETIAOKUAN,
                                            this.uCcmbTerms.Text );

                // Pieces are joined with no added spaces, so with the combos set to X and Y, draft
                // days 30, drawn-on Z and percentage 100 the node holds "Credit available
                // withXbyYDraft at30day(s) sight drawn onZfor100%of invoice value.".
                OperXmlObj.updateXmlNode(pubGlobDef._CORP_PINGZHENG,
                                            "Credit available with" + this.uCcmbCreditWith.Text +
                                             "by" + this.uCcmbBy.Text +
                                             "Draft at" + this.tbxDtaftAt.Text +
                                             "day(s) sight drawn on" + this.tbxDrawnOn.Text +
                                             "for" + this.tbxFor.Text + "%of invoice value.");

                OperXmlObj.updateXmlNode(pubGlobDef._CORP_DANJU, this.tbxDocument.Text);
                OperXmlObj.updateXmlNode(pubGlobDef._CORP_HUOWU, this.tbxGoods.Text);
                OperXmlObj.updateXmlNode(pubGlobDef._CORP_FUJIA, this.tbxInstruction.Text);

                // Reached only after every node has been written.
                return true;
            }
            // Reached only when MakeBatchFile returns false; in that case no XML node is touched
            // and base.MakePackage is not called.
            return false;
        }

        private void btnImportByTemplate_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// 生成批次文件
        /// </summary>
        /// <returns></returns>
        private bool MakeBatchFile()
        {

            // The name is a constant, so each submission writes to the same file in the detail
            // path, and File.WriteAllLines replaces any earlier content.
            sFilename = "FBLC";
            // Each entry becomes one line of the file, in the order added.
            System.Collections.Specialized.StringCollection ss = new System.Collections.Specialized.StringCollection();
            ss.Add("L/C Issuing Date" + "  " + this.dateTimePickerCert.Text);
            ss.Add("The Form of L/C Opened" + "  " + this.cmbSytle.Text);
            ss.Add("Applicant" + "  " + this.tbxApplicant.Text);
            ss.Add("Advising Bank" + "  " + this.tbxAdvisBank.Text);
            ss.Add("Expire Date" + "  " + this.dtpExpireDate.Text);
            ss.Add("Expire Place" + "  " + this.uCcmbExpirPlace.Text);
            ss.Add("beneficery with full name and Address" + "  " + this.tbxBenifNameAddress.Text);
            // A heading line, followed by the currency key and then the amount text, each on a
            // line of its own.
            ss.Add("Currecy and Amount in Figure And Word");
            ss.Add(uCcmbCur.GetDictKey().ToString());
            ss.Add(uCmoney.Text);
            ss.Add("partial ships" + "  " + this.uCcmbParShip.Text);
            ss.Add("shipment From" + "  " + this.tbxShipmentFrom.Text);
            ss.Add("for transportation to" + "  " + this.tbxTransportTo.Text);
            ss.Add("Not later than" + "  " + this.dtpLatest.Text);
            ss.Add("Terms" + "  " + this.uCcmbTerms.Text);
            ss.Add("Credit available with" + "  " + this.uCcmbCreditWith.Text);
            ss.Add("By" + "  " + this.uCcmbBy.Text);

            // The draft terms go on one line with two spaces between labels and values; "%of
            // invoice value" follows as the next line.
            ss.Add("Draft at" + "  " + this.tbxDtaftAt.Text + "  " +
                "day(s) sight drawn on" + "  " + this.tbxDrawnOn.Text + "  " + "for" + "  " + this.tbxFor.Text);
            ss.Add("%of invoice value");
            // Each heading is its own entry and the box text follows as a separate entry; line
            // breaks inside multiline text add further lines to the file.
            ss.Add("Documents required" + "  ");
            ss.Add(this.tbxDocument.Text);
            ss.Add("Description of goods" + "  ");
            ss.Add(this.tbxGoods.Text);
            ss.Add("Additional instruction" + "  ");
            ss.Add(this.tbxInstruction.Text);

            // The collection is copied to an array of the same size to pass it to
            // File.WriteAllLines.
            string[] ssarray = new string[ss.Count];
            ss.CopyTo(ssarray, 0);
            // The path is plain string concatenation, so DetailPath must already end with a
            // directory separator. Encoding.Default uses the system's default encoding. Any I/O
            // exception propagates to MakePackage; if none occurs the method always returns true.
            System.IO.File.WriteAllLines(pubField.pubDataPath.DetailPath + sFilename, ssarray, System.Text.Encoding.Default);

            return true;
        }

        /// <summary>
        /// 提交事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void btnSubmit_Click(object sender, EventArgs e)
        {
            // The success message appears only when SubmitTrans returns true; nothing is shown
            // here on false.
            if (this.SubmitTrans())
            {
                PubDialog.ShowDlgForm("交易成功！", pubDlgInfo.mt_Information, 0);
            }
        }

        #region control event

        private void tbxDocument_Enter(object sender, EventArgs e)
        {
            // Runs every time focus enters the box, including by Tab, and opens the details editor
            // modally.
            FrmDetail objFrmDetail = new FrmDetail();
            objFrmDetail.ShowDialog();
            // Only OK copies the editor's strContent into the box; any other result leaves the
            // existing text unchanged.
            if (objFrmDetail.DialogResult == DialogResult.OK)
            {
                tbxDocument.Text = objFrmDetail.strContent;
            }
        }

        private void tbxGoods_Enter(object sender, EventArgs e)
        {
            // Same pattern for the goods description: a modal editor, with its content copied only
            // on OK.
            FrmGoodsDescription objFrmGoodsDescription = new FrmGoodsDescription();
            objFrmGoodsDescription.ShowDialog();
            if (objFrmGoodsDescription.DialogResult == DialogResult.OK)
            {
                tbxGoods.Text = objFrmGoodsDescription.strContent;
            }
        }

        private void tbxInstruction_Enter(object sender, EventArgs e)
        {
            // Same pattern for additional instructions: a modal editor, with its content copied
            // only on OK.
            FrmInstruction objFrmInstruction = new FrmInstruction();
            objFrmInstruction.ShowDialog();
            if (objFrmInstruction.DialogResult == DialogResult.OK)
            {
                tbxInstruction.Text = objFrmInstruction.strContent;
            }
        }

        #endregion


        #region Dispose
        protected override void Dispose(bool disposing)
        {
            // The designer container is released only on an explicit dispose, before the base form
            // disposes itself.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }


        #endregion Dispose


        #region Windows 窗体设计器生成的代码
        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.dtpExpireDate = new System.Windows.Forms.DateTimePicker();
            this.dtpLatest = new System.Windows.Forms.DateTimePicker();
            this.cmbSytle = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem1 = new DevComponents.Editors.ComboItem();
            this.comboItem2 = new DevComponents.Editors.ComboItem();
            this.comboItem3 = new DevComponents.Editors.ComboItem();
            this.tbxBenifNameAddress = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.tbxAdvisBank = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.tbxTransportTo = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.tbxDrawnOn = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.tbxDtaftAt = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.tbxFor = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.tbxShipmentFrom = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.tbxInstruction = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.tbxGoods = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.tbxDocument = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.tbxApplicant = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.uCcmbBy = new PubControl.UCcombox();
            this.comboItem9 = new DevComponents.Editors.ComboItem();
            this.comboItem11 = new DevComponents.Editors.ComboItem();
            this.comboItem10 = new DevComponents.Editors.ComboItem();
            this.comboItem8 = new DevComponents.Editors.ComboItem();
            this.uCcmbCreditWith = new PubControl.UCcombox();
            this.comboItem14 = new DevComponents.Editors.ComboItem();
            this.comboItem12 = new DevComponents.Editors.ComboItem();
            this.comboItem13 = new DevComponents.Editors.ComboItem();
            this.uCcmbTranship = new PubControl.UCcombox();
            this.comboItem6 = new DevComponents.Editors.ComboItem();
            this.comboItem7 = new DevComponents.Editors.ComboItem();
            this.uCcmbTerms = new PubControl.UCcombox();
            this.comboItem16 = new DevComponents.Editors.ComboItem();
            this.comboItem17 = new DevComponents.Editors.ComboItem();
            this.comboItem20 = new DevComponents.Editors.ComboItem();
            this.comboItem19 = new DevComponents.Editors.ComboItem();
            this.comboItem18 = new DevComponents.Editors.ComboItem();
            this.comboItem15 = new DevComponents.Editors.ComboItem();
            this.uCcmbParShip = new PubControl.UCcombox();
            this.uCcmbCur = new PubControl.UCcombox();
            this.uCmoney = new PubControl.UCmoney();
            this.uCcmbExpirPlace = new PubControl.UCcombox();
            this.comboItem22 = new DevComponents.Editors.ComboItem();
            this.comboItem21 = new DevComponents.Editors.ComboItem();
            this.dateTimePickerCert = new System.Windows.Forms.DateTimePicker();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labelX11 = new DevComponents.DotNetBar.LabelX();
            this.labelX24 = new DevComponents.DotNetBar.LabelX();
            this.labelX10 = new DevComponents.DotNetBar.LabelX();
            this.labelX23 = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.labelX22 = new DevComponents.DotNetBar.LabelX();
            this.labelX21 = new DevComponents.DotNetBar.LabelX();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.labelX19 = new DevComponents.DotNetBar.LabelX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.labelX17 = new DevComponents.DotNetBar.LabelX();
            this.labelX18 = new DevComponents.DotNetBar.LabelX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.labelX16 = new DevComponents.DotNetBar.LabelX();
            this.labelX15 = new DevComponents.DotNetBar.LabelX();
            this.labelX25 = new DevComponents.DotNetBar.LabelX();
            this.labelX14 = new DevComponents.DotNetBar.LabelX();
            this.labelX26 = new DevComponents.DotNetBar.LabelX();
            this.labelX13 = new DevComponents.DotNetBar.LabelX();
            this.comboItem4 = new DevComponents.Editors.ComboItem();
            this.comboItem5 = new DevComponents.Editors.ComboItem();
            this.ribbonClient.SuspendLayout();
            this.groupPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnSubmit
            // 
            this.btnSubmit.Location = new System.Drawing.Point(662, 1006);
            this.btnSubmit.TabIndex = 1;
            // 
            // ribbonClient
            // 
            this.ribbonClient.Controls.Add(this.groupPanel1);
            this.ribbonClient.Size = new System.Drawing.Size(838, 515);
            this.ribbonClient.Style.Class = "RibbonClientPanel";
            this.ribbonClient.StyleMouseDown.Class = "";
            this.ribbonClient.StyleMouseOver.Class = "";
            this.ribbonClient.TabIndex = 200;
            this.ribbonClient.Controls.SetChildIndex(this.groupPanel1, 0);
            this.ribbonClient.Controls.SetChildIndex(this.btnSubmit, 0);
            // 
            // groupPanel1
            // 
            this.groupPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupPanel1.BackColor = System.Drawing.Color.Transparent;
            this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.labelX6);
            this.groupPanel1.Controls.Add(this.labelX18);
            this.groupPanel1.Controls.Add(this.tbxApplicant);
            this.groupPanel1.Controls.Add(this.tbxInstruction);
            this.groupPanel1.Controls.Add(this.tbxGoods);
            this.groupPanel1.Controls.Add(this.tbxDocument);
            this.groupPanel1.Controls.Add(this.dtpLatest);
            this.groupPanel1.Controls.Add(this.dtpExpireDate);
            this.groupPanel1.Controls.Add(this.cmbSytle);
            this.groupPanel1.Controls.Add(this.uCcmbBy);
            this.groupPanel1.Controls.Add(this.uCcmbCreditWith);
            this.groupPanel1.Controls.Add(this.uCcmbTranship);
            this.groupPanel1.Controls.Add(this.uCcmbTerms);
            this.groupPanel1.Controls.Add(this.uCcmbParShip);
            this.groupPanel1.Controls.Add(this.uCcmbCur);
            this.groupPanel1.Controls.Add(this.uCcmbExpirPlace);
            this.groupPanel1.Controls.Add(this.dateTimePickerCert);
            this.groupPanel1.Controls.Add(this.uCmoney);
            this.groupPanel1.Controls.Add(this.tbxAdvisBank);
            this.groupPanel1.Controls.Add(this.tbxTransportTo);
            this.groupPanel1.Controls.Add(this.tbxBenifNameAddress);
            this.groupPanel1.Controls.Add(this.tbxDrawnOn);
            this.groupPanel1.Controls.Add(this.tbxDtaftAt);
            this.groupPanel1.Controls.Add(this.tbxFor);
            this.groupPanel1.Controls.Add(this.tbxShipmentFrom);
            this.groupPanel1.Controls.Add(this.labelX1);
            this.groupPanel1.Controls.Add(this.labelX2);
            this.groupPanel1.Controls.Add(this.labelX11);
            this.groupPanel1.Controls.Add(this.labelX24);
            this.groupPanel1.Controls.Add(this.labelX10);
            this.groupPanel1.Controls.Add(this.labelX23);
            this.groupPanel1.Controls.Add(this.labelX3);
            this.groupPanel1.Controls.Add(this.labelX22);
            this.groupPanel1.Controls.Add(this.labelX21);
            this.groupPanel1.Controls.Add(this.labelX9);
            this.groupPanel1.Controls.Add(this.labelX19);
            this.groupPanel1.Controls.Add(this.labelX4);
            this.groupPanel1.Controls.Add(this.labelX8);
            this.groupPanel1.Controls.Add(this.labelX17);
            this.groupPanel1.Controls.Add(this.labelX5);
            this.groupPanel1.Controls.Add(this.labelX7);
            this.groupPanel1.Controls.Add(this.labelX16);
            this.groupPanel1.Controls.Add(this.labelX15);
            this.groupPanel1.Controls.Add(this.labelX25);
            this.groupPanel1.Controls.Add(this.labelX14);
            this.groupPanel1.Controls.Add(this.labelX26);
            this.groupPanel1.Controls.Add(this.labelX13);
            // 
            // 
            // 
            this.groupPanel1.IsShadowEnabled = true;
            this.groupPanel1.Location = new System.Drawing.Point(10, 10);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(800, 1033);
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
            this.groupPanel1.StyleMouseDown.Class = "";
            this.groupPanel1.StyleMouseOver.Class = "";
            this.groupPanel1.TabIndex = 1;
            this.groupPanel1.Text = "进口信用证开证";
            // 
            // dtpExpireDate
            // 
            this.dtpExpireDate.Location = new System.Drawing.Point(274, 166);
            this.dtpExpireDate.Name = "dtpExpireDate";
            this.dtpExpireDate.Size = new System.Drawing.Size(200, 21);
            this.dtpExpireDate.TabIndex = 4;
            // 
            // dtpLatest
            // 
            this.dtpLatest.Location = new System.Drawing.Point(273, 468);
            this.dtpLatest.Name = "dtpLatest";
            this.dtpLatest.Size = new System.Drawing.Size(200, 21);
            this.dtpLatest.TabIndex = 13;
            // 
            // cmbSytle
            // 
            this.cmbSytle.DisplayMember = "Text";
            this.cmbSytle.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbSytle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSytle.FormattingEnabled = true;
            this.cmbSytle.ItemHeight = 16;
            this.cmbSytle.Items.AddRange(new object[] {
            this.comboItem1,
            this.comboItem2,
            this.comboItem3});
            this.cmbSytle.Location = new System.Drawing.Point(274, 50);
            this.cmbSytle.Name = "cmbSytle";
            this.cmbSytle.Size = new System.Drawing.Size(450, 22);
            this.cmbSytle.TabIndex = 1;
            // 
            // comboItem1
            // 
            this.comboItem1.Text = "Issued by mail (信开)";
            // 
            // comboItem2
            // 
            this.comboItem2.Text = "With brief advice by teletransmission (简电开)";
            // 
            // comboItem3
            // 
            this.comboItem3.Text = "Issued by teletransmission which shall be the operative instrument (电开)";
            // 
            // tbxBenifNameAddress
            // 
            // 
            // 
            // 
            this.tbxBenifNameAddress.Border.Class = "TextBoxBorder"; 
            this.tbxBenifNameAddress.Location = new System.Drawing.Point(274, 241);
            this.tbxBenifNameAddress.MaxLength = 140;
            this.tbxBenifNameAddress.Multiline = true;
            this.tbxBenifNameAddress.Name = "tbxBenifNameAddress";
            this.tbxBenifNameAddress.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbxBenifNameAddress.Size = new System.Drawing.Size(270, 23);
            this.tbxBenifNameAddress.TabIndex = 6;
            // 
            // tbxAdvisBank
            // 
            // 
            // 
            // 
            this.tbxAdvisBank.Border.Class = "TextBoxBorder";
            this.tbxAdvisBank.Location = new System.Drawing.Point(274, 127);
            this.tbxAdvisBank.MaxLength = 105;
            this.tbxAdvisBank.Multiline = true;
            this.tbxAdvisBank.Name = "tbxAdvisBank";
            this.tbxAdvisBank.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbxAdvisBank.Size = new System.Drawing.Size(270, 23);
            this.tbxAdvisBank.TabIndex = 3;
            // 
            // tbxTransportTo
            // 
            // 
            // 
            // 
            this.tbxTransportTo.Border.Class = "TextBoxBorder";
            this.tbxTransportTo.Location = new System.Drawing.Point(273, 430);
            this.tbxTransportTo.MaxLength = 65;
            this.tbxTransportTo.Name = "tbxTransportTo";
            this.tbxTransportTo.Size = new System.Drawing.Size(200, 21);
            this.tbxTransportTo.TabIndex = 12;
            // 
            // tbxDrawnOn
            // 
            // 
            // 
            // 
            this.tbxDrawnOn.Border.Class = "TextBoxBorder";  
            this.tbxDrawnOn.Location = new System.Drawing.Point(274, 623);
            this.tbxDrawnOn.MaxLength = 20;
            this.tbxDrawnOn.Name = "tbxDrawnOn";
            this.tbxDrawnOn.Size = new System.Drawing.Size(76, 21);
            this.tbxDrawnOn.TabIndex = 18;
            // 
            // tbxDtaftAt
            // 
            // 
            // 
            // 
            this.tbxDtaftAt.Border.Class = "TextBoxBorder";  
            this.tbxDtaftAt.Location = new System.Drawing.Point(544, 581);
            this.tbxDtaftAt.MaxLength = 15;
            this.tbxDtaftAt.Name = "tbxDtaftAt";
            this.tbxDtaftAt.Size = new System.Drawing.Size(45, 21);
            this.tbxDtaftAt.TabIndex = 17;
            // 
            // tbxFor
            // 
            // 
            // 
            // 
            this.tbxFor.Border.Class = "TextBoxBorder";  
            this.tbxFor.Location = new System.Drawing.Point(386, 624);
            this.tbxFor.MaxLength = 10;
            this.tbxFor.Name = "tbxFor";
            this.tbxFor.Size = new System.Drawing.Size(84, 21);
            this.tbxFor.TabIndex = 19;
            // 
            // tbxShipmentFrom
            // 
            // 
            // 
            // 
            this.tbxShipmentFrom.Border.Class = "TextBoxBorder";  
            this.tbxShipmentFrom.Location = new System.Drawing.Point(273, 395);
            this.tbxShipmentFrom.MaxLength = 65;
            this.tbxShipmentFrom.Name = "tbxShipmentFrom";
            this.tbxShipmentFrom.Size = new System.Drawing.Size(200, 21);
            this.tbxShipmentFrom.TabIndex = 11;
            // 
            // tbxInstruction
            // 
            // 
            // 
            // 
            this.tbxInstruction.Border.Class = "TextBoxBorder";
            this.tbxInstruction.Location = new System.Drawing.Point(273, 874);
            this.tbxInstruction.MaxLength = 10;
            this.tbxInstruction.Multiline = true;
            this.tbxInstruction.Name = "tbxInstruction";
            this.tbxInstruction.Size = new System.Drawing.Size(450, 80);
            this.tbxInstruction.TabIndex = 22;
            this.tbxInstruction.Enter += new System.EventHandler(this.tbxInstruction_Enter);
            // 
            // tbxGoods
            // 
            // 
            // 
            // 
            this.tbxGoods.Border.Class = "TextBoxBorder";
            this.tbxGoods.Location = new System.Drawing.Point(273, 784);
            this.tbxGoods.MaxLength = 10;
            this.tbxGoods.Multiline = true;
            this.tbxGoods.Name = "tbxGoods";
            this.tbxGoods.Size = new System.Drawing.Size(450, 80);
            this.tbxGoods.TabIndex = 21;
            this.tbxGoods.Enter += new System.EventHandler(this.tbxGoods_Enter);
            // 
            // tbxDocument
            // 
            // 
            // 
            // 
            this.tbxDocument.Border.Class = "TextBoxBorder";
            this.tbxDocument.Location = new System.Drawing.Point(273, 694);
            this.tbxDocument.MaxLength = 10;
            this.tbxDocument.Multiline = true;
            this.tbxDocument.Name = "tbxDocument";
            this.tbxDocument.Size = new System.Drawing.Size(450, 80);
            this.tbxDocument.TabIndex = 20;
            this.tbxDocument.Enter += new System.EventHandler(this.tbxDocument_Enter);
            // 
            // tbxApplicant
            // 
            // 
            // 
            // 
            this.tbxApplicant.Border.Class = "TextBoxBorder";
            this.tbxApplicant.Location = new System.Drawing.Point(274, 88);
            this.tbxApplicant.MaxLength = 140;
            this.tbxApplicant.Multiline = true;
            this.tbxApplicant.Name = "tbxApplicant";
            this.tbxApplicant.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbxApplicant.Size = new System.Drawing.Size(270, 23);
            this.tbxApplicant.TabIndex = 2;
            // 
            // uCcmbBy
            // 
            this.uCcmbBy.DictIndex = -1;
            this.uCcmbBy.DisplayMember = "Text";
            this.uCcmbBy.DispMode = 0;
            this.uCcmbBy.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.uCcmbBy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.uCcmbBy.DropDownStype = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.uCcmbBy.FormattingEnabled = true;
            this.uCcmbBy.InitValue = "";
            this.uCcmbBy.ItemHeight = 16;
            this.uCcmbBy.Items.AddRange(new object[] {
            this.comboItem9,
            this.comboItem11,
            this.comboItem10,
            this.comboItem8});
            this.uCcmbBy.Location = new System.Drawing.Point(274, 583);
            this.uCcmbBy.Margin = new System.Windows.Forms.Padding(0);
            this.uCcmbBy.Name = "uCcmbBy";
            this.uCcmbBy.Size = new System.Drawing.Size(200, 22);
            this.uCcmbBy.Sorted = true;
            this.uCcmbBy.TabIndex = 16;
            // 
            // comboItem9
            // 
            this.comboItem9.Text = "acceptance（承兑）";
            // 
            // comboItem11
            // 
            this.comboItem11.Text = "deferred payment（迟期付款）";
            // 
            // comboItem10
            // 
            this.comboItem10.Text = "negotiation（议付）";
            // 
            // comboItem8
            // 
            this.comboItem8.Text = "sight payment（即期付款）";
            // 
            // uCcmbCreditWith
            // 
            this.uCcmbCreditWith.DictIndex = -1;
            this.uCcmbCreditWith.DisplayMember = "Text";
            this.uCcmbCreditWith.DispMode = 0;
            this.uCcmbCreditWith.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.uCcmbCreditWith.DropDownStype = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.uCcmbCreditWith.FormattingEnabled = true;
            this.uCcmbCreditWith.InitValue = "";
            this.uCcmbCreditWith.ItemHeight = 16;
            this.uCcmbCreditWith.Items.AddRange(new object[] {
            this.comboItem14,
            this.comboItem12,
            this.comboItem13});
            this.uCcmbCreditWith.Location = new System.Drawing.Point(274, 544);
            this.uCcmbCreditWith.Margin = new System.Windows.Forms.Padding(0);
            this.uCcmbCreditWith.MaxLength = 65;
            this.uCcmbCreditWith.Name = "uCcmbCreditWith";
            this.uCcmbCreditWith.Size = new System.Drawing.Size(450, 22);
            this.uCcmbCreditWith.Sorted = true;
            this.uCcmbCreditWith.TabIndex = 15;
            // 
            // comboItem14
            // 
            this.comboItem14.Text = "Advising Bank  通知行";
            // 
            // comboItem12
            // 
            this.comboItem12.Text = "Any Bank     任意行";
            // 
            // comboItem13
            // 
            this.comboItem13.Text = "Issuing Bank    开证行";
            // 
            // uCcmbTranship
            // 
            this.uCcmbTranship.DictIndex = -1;
            this.uCcmbTranship.DisplayMember = "Text";
            this.uCcmbTranship.DispMode = 0;
            this.uCcmbTranship.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.uCcmbTranship.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.uCcmbTranship.DropDownStype = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.uCcmbTranship.FormattingEnabled = true;
            this.uCcmbTranship.InitValue = "";
            this.uCcmbTranship.ItemHeight = 16;
            this.uCcmbTranship.Items.AddRange(new object[] {
            this.comboItem6,
            this.comboItem7});
            this.uCcmbTranship.Location = new System.Drawing.Point(274, 356);
            this.uCcmbTranship.Margin = new System.Windows.Forms.Padding(0);
            this.uCcmbTranship.Name = "uCcmbTranship";
            this.uCcmbTranship.Size = new System.Drawing.Size(200, 22);
            this.uCcmbTranship.Sorted = true;
            this.uCcmbTranship.TabIndex = 10;
            // 
            // comboItem6
            // 
            this.comboItem6.Text = "allowed（允许）";
            // 
            // comboItem7
            // 
            this.comboItem7.Text = "not allowed（不允许）";
            // 
            // uCcmbTerms
            // 
            this.uCcmbTerms.DictIndex = -1;
            this.uCcmbTerms.DisplayMember = "Text";
            this.uCcmbTerms.DispMode = 0;
            this.uCcmbTerms.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.uCcmbTerms.DropDownStype = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.uCcmbTerms.FormattingEnabled = true;
            this.uCcmbTerms.InitValue = "";
            this.uCcmbTerms.ItemHeight = 16;
            this.uCcmbTerms.Items.AddRange(new object[] {
            this.comboItem16,
            this.comboItem17,
            this.comboItem20,
            this.comboItem19,
            this.comboItem18,
            this.comboItem15});
            this.uCcmbTerms.Location = new System.Drawing.Point(273, 507);
            this.uCcmbTerms.Margin = new System.Windows.Forms.Padding(0);
            this.uCcmbTerms.MaxLength = 65;
            this.uCcmbTerms.Name = "uCcmbTerms";
            this.uCcmbTerms.Size = new System.Drawing.Size(450, 22);
            this.uCcmbTerms.Sorted = true;
            this.uCcmbTerms.TabIndex = 14;
            // 
            // comboItem16
            // 
            this.comboItem16.Text = "CFR";
            // 
            // comboItem17
            // 
            this.comboItem17.Text = "CIF";
            // 
            // comboItem20
            // 
            this.comboItem20.Text = "CIP";
            // 
            // comboItem19
            // 
            this.comboItem19.Text = "CPT";
            // 
            // comboItem18
            // 
            this.comboItem18.Text = "FCA";
            // 
            // comboItem15
            // 
            this.comboItem15.Text = "FOB";
            // 
            // uCcmbParShip
            // 
            this.uCcmbParShip.DictIndex = -1;
            this.uCcmbParShip.DisplayMember = "Text";
            this.uCcmbParShip.DispMode = 0;
            this.uCcmbParShip.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.uCcmbParShip.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.uCcmbParShip.DropDownStype = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.uCcmbParShip.FormattingEnabled = true;
            this.uCcmbParShip.InitValue = "";
            this.uCcmbParShip.ItemHeight = 16;
            this.uCcmbParShip.Items.AddRange(new object[] {
            this.comboItem6,
            this.comboItem7});
            this.uCcmbParShip.Location = new System.Drawing.Point(274, 318);
            this.uCcmbParShip.Margin = new System.Windows.Forms.Padding(0);
            this.uCcmbParShip.Name = "uCcmbParShip";
            this.uCcmbParShip.Size = new System.Drawing.Size(200, 22);
            this.uCcmbParShip.Sorted = true;
            this.uCcmbParShip.TabIndex = 9;
            // 
            // uCcmbCur
            // 
            this.uCcmbCur.DictIndex = 41;
            this.uCcmbCur.DisplayMember = "Text";
            this.uCcmbCur.DispMode = 0;
            this.uCcmbCur.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.uCcmbCur.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.uCcmbCur.DropDownStype = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.uCcmbCur.FormattingEnabled = true;
            this.uCcmbCur.InitValue = "";
            this.uCcmbCur.ItemHeight = 16;
            this.uCcmbCur.Location = new System.Drawing.Point(274, 280);
            this.uCcmbCur.Margin = new System.Windows.Forms.Padding(0);
            this.uCcmbCur.Name = "uCcmbCur";
            this.uCcmbCur.Size = new System.Drawing.Size(120, 22);
            this.uCcmbCur.Sorted = true;
            this.uCcmbCur.TabIndex = 7;
            // 
            // uCmoney
            // 
            this.uCmoney.BackColor = System.Drawing.SystemColors.Control;
            this.uCmoney.ChnRight = true;
            this.uCmoney.DispChn = true;
            this.uCmoney.Location = new System.Drawing.Point(394, 318);
            this.uCmoney.Margin = new System.Windows.Forms.Padding(0);
            this.uCmoney.Name = "uCmoney";
            this.uCmoney.ReadOnly = false;
            this.uCmoney.Size = new System.Drawing.Size(330, 23);
            this.uCmoney.TabIndex = 8;
            // 
            // uCcmbExpirPlace
            // 
            this.uCcmbExpirPlace.DictIndex = -1;
            this.uCcmbExpirPlace.DisplayMember = "Text";
            this.uCcmbExpirPlace.DispMode = 0;
            this.uCcmbExpirPlace.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.uCcmbExpirPlace.DropDownStype = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.uCcmbExpirPlace.FormattingEnabled = true;
            this.uCcmbExpirPlace.InitValue = "";
            this.uCcmbExpirPlace.ItemHeight = 16;
            this.uCcmbExpirPlace.Items.AddRange(new object[] {
            this.comboItem22,
            this.comboItem21});
            this.uCcmbExpirPlace.Location = new System.Drawing.Point(274, 203);
            this.uCcmbExpirPlace.Margin = new System.Windows.Forms.Padding(0);
            this.uCcmbExpirPlace.Name = "uCcmbExpirPlace";
            this.uCcmbExpirPlace.Size = new System.Drawing.Size(300, 22);
            this.uCcmbExpirPlace.Sorted = true;
            this.uCcmbExpirPlace.TabIndex = 5;
            // 
            // comboItem22
            // 
            this.comboItem22.Text = "At Issuing Bank’s counter（在开证行柜台）";
            // 
            // comboItem21
            // 
            this.comboItem21.Text = "In the country of Beneficiary（在收益人国家）";
            // 
            // dateTimePickerCert
            // 
            this.dateTimePickerCert.Location = new System.Drawing.Point(274, 13);
            this.dateTimePickerCert.Name = "dateTimePickerCert";
            this.dateTimePickerCert.Size = new System.Drawing.Size(200, 21);
            this.dateTimePickerCert.TabIndex = 0;
            // 
            // labelX1
            // 
            this.labelX1.AutoSize = true;
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.Location = new System.Drawing.Point(157, 14);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(93, 18);
            this.labelX1.TabIndex = 440;
            this.labelX1.Text = "信用证开证日期";
            this.labelX1.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX2
            // 
            this.labelX2.AutoSize = true;
            this.labelX2.BackColor = System.Drawing.Color.Transparent;
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.Location = new System.Drawing.Point(157, 49);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(93, 18);
            this.labelX2.TabIndex = 439;
            this.labelX2.Text = "信用证开证形式";
            this.labelX2.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX11
            // 
            this.labelX11.AutoSize = true;
            this.labelX11.BackColor = System.Drawing.Color.Transparent;
            this.labelX11.BackgroundStyle.Class = "";
            this.labelX11.Location = new System.Drawing.Point(21, 276);
            this.labelX11.Name = "labelX11";
            this.labelX11.Size = new System.Drawing.Size(229, 31);
            this.labelX11.TabIndex = 437;
            this.labelX11.Text = "币种及金额大小写\nCurrecy and Amount in Figure && Word";
            this.labelX11.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX24
            // 
            this.labelX24.AutoSize = true;
            this.labelX24.BackColor = System.Drawing.Color.Transparent;
            this.labelX24.BackgroundStyle.Class = "";
            this.labelX24.Location = new System.Drawing.Point(193, 501);
            this.labelX24.Name = "labelX24";
            this.labelX24.Size = new System.Drawing.Size(56, 31);
            this.labelX24.TabIndex = 438;
            this.labelX24.Text = "价格条款\r\nTerms";
            this.labelX24.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX10
            // 
            this.labelX10.AutoSize = true;
            this.labelX10.BackColor = System.Drawing.Color.Transparent;
            this.labelX10.BackgroundStyle.Class = "";
            this.labelX10.Location = new System.Drawing.Point(138, 314);
            this.labelX10.Name = "labelX10";
            this.labelX10.Size = new System.Drawing.Size(112, 31);
            this.labelX10.TabIndex = 442;
            this.labelX10.Text = "分批装运\r\nPartial shipments";
            this.labelX10.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX23
            // 
            this.labelX23.AutoSize = true;
            this.labelX23.BackColor = System.Drawing.Color.Transparent;
            this.labelX23.BackgroundStyle.Class = "";
            this.labelX23.Location = new System.Drawing.Point(486, 629);
            this.labelX23.Name = "labelX23";
            this.labelX23.Size = new System.Drawing.Size(112, 16);
            this.labelX23.TabIndex = 446;
            this.labelX23.Text = "%of invoice value";
            // 
            // labelX3
            // 
            this.labelX3.AutoSize = true;
            this.labelX3.BackColor = System.Drawing.Color.Transparent;
            this.labelX3.BackgroundStyle.Class = "";
            this.labelX3.Location = new System.Drawing.Point(188, 84);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(62, 31);
            this.labelX3.TabIndex = 447;
            this.labelX3.Text = "申请人\r\nApplicant";
            this.labelX3.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX22
            // 
            this.labelX22.AutoSize = true;
            this.labelX22.BackColor = System.Drawing.Color.Transparent;
            this.labelX22.BackgroundStyle.Class = "";
            this.labelX22.Location = new System.Drawing.Point(114, 538);
            this.labelX22.Name = "labelX22";
            this.labelX22.Size = new System.Drawing.Size(136, 31);
            this.labelX22.TabIndex = 445;
            this.labelX22.Text = "(此证可由)\r\nCredit available with";
            this.labelX22.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX21
            // 
            this.labelX21.AutoSize = true;
            this.labelX21.BackColor = System.Drawing.Color.Transparent;
            this.labelX21.BackgroundStyle.Class = "";
            this.labelX21.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX21.Location = new System.Drawing.Point(181, 661);
            this.labelX21.Name = "labelX21";
            this.labelX21.Size = new System.Drawing.Size(442, 20);
            this.labelX21.TabIndex = 443;
            this.labelX21.Text = "受益人按发票金额的(输入)%，作成以(输入)为付款人，期限为(输入)天的汇票：";
            // 
            // labelX9
            // 
            this.labelX9.AutoSize = true;
            this.labelX9.BackColor = System.Drawing.Color.Transparent;
            this.labelX9.BackgroundStyle.Class = "";
            this.labelX9.Location = new System.Drawing.Point(169, 352);
            this.labelX9.Name = "labelX9";
            this.labelX9.Size = new System.Drawing.Size(81, 31);
            this.labelX9.TabIndex = 444;
            this.labelX9.Text = "转运\r\ntranshipment";
            this.labelX9.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX19
            // 
            this.labelX19.AutoSize = true;
            this.labelX19.BackColor = System.Drawing.Color.Transparent;
            this.labelX19.BackgroundStyle.Class = "";
            this.labelX19.Location = new System.Drawing.Point(219, 577);
            this.labelX19.Name = "labelX19";
            this.labelX19.Size = new System.Drawing.Size(31, 31);
            this.labelX19.TabIndex = 436;
            this.labelX19.Text = "(凭)\r\nBy";
            this.labelX19.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX6
            // 
            this.labelX6.AutoSize = true;
            // 
            // 
            // 
            this.labelX6.BackgroundStyle.Class = "";
            this.labelX6.Location = new System.Drawing.Point(9, 237);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(241, 31);
            this.labelX6.TabIndex = 450;
            this.labelX6.Text = "受益人全称详细地址\r\nBeneficiary with full name and Address";
            this.labelX6.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX4
            // 
            this.labelX4.AutoSize = true;
            this.labelX4.BackColor = System.Drawing.Color.Transparent;
            this.labelX4.BackgroundStyle.Class = "";
            this.labelX4.Location = new System.Drawing.Point(163, 123);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(87, 31);
            this.labelX4.TabIndex = 427;
            this.labelX4.Text = "通知行\r\nAdvising Bank";
            this.labelX4.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX8
            // 
            this.labelX8.AutoSize = true;
            this.labelX8.BackColor = System.Drawing.Color.Transparent;
            this.labelX8.BackgroundStyle.Class = "";
            this.labelX8.Location = new System.Drawing.Point(162, 389);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(87, 31);
            this.labelX8.TabIndex = 428;
            this.labelX8.Text = "装运从\r\nshipment From";
            this.labelX8.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX17
            // 
            this.labelX17.AutoSize = true;
            this.labelX17.BackColor = System.Drawing.Color.Transparent;
            this.labelX17.BackgroundStyle.Class = "";
            this.labelX17.Location = new System.Drawing.Point(476, 585);
            this.labelX17.Name = "labelX17";
            this.labelX17.Size = new System.Drawing.Size(56, 16);
            this.labelX17.TabIndex = 429;
            this.labelX17.Text = "Draft at";
            this.labelX17.TextAlignment = System.Drawing.StringAlignment.Far;
            this.labelX17.TextLineAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX18
            // 
            this.labelX18.AutoSize = true;
            // 
            // 
            // 
            this.labelX18.BackgroundStyle.Class = "";
            this.labelX18.Location = new System.Drawing.Point(157, 199);
            this.labelX18.Name = "labelX18";
            this.labelX18.Size = new System.Drawing.Size(93, 31);
            this.labelX18.TabIndex = 449;
            this.labelX18.Text = "信用证件有效地\r\nExpiry Place";
            this.labelX18.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX5
            // 
            this.labelX5.AutoSize = true;
            this.labelX5.BackColor = System.Drawing.Color.Transparent;
            this.labelX5.BackgroundStyle.Class = "";
            this.labelX5.Location = new System.Drawing.Point(168, 161);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(81, 31);
            this.labelX5.TabIndex = 424;
            this.labelX5.Text = "信用证有效期\r\nExpiry Date";
            this.labelX5.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX7
            // 
            this.labelX7.AutoSize = true;
            this.labelX7.BackColor = System.Drawing.Color.Transparent;
            this.labelX7.BackgroundStyle.Class = "";
            this.labelX7.Location = new System.Drawing.Point(113, 424);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(136, 31);
            this.labelX7.TabIndex = 425;
            this.labelX7.Text = "运至\r\nfor transportation to";
            this.labelX7.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX16
            // 
            this.labelX16.AutoSize = true;
            this.labelX16.BackColor = System.Drawing.Color.Transparent;
            this.labelX16.BackgroundStyle.Class = "";
            this.labelX16.Location = new System.Drawing.Point(131, 717);
            this.labelX16.Name = "labelX16";
            this.labelX16.Size = new System.Drawing.Size(118, 31);
            this.labelX16.TabIndex = 426;
            this.labelX16.Text = "(单据类要求)\r\nDocuments required";
            this.labelX16.TextAlignment = System.Drawing.StringAlignment.Far;
            this.labelX16.TextLineAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX15
            // 
            this.labelX15.AutoSize = true;
            this.labelX15.BackColor = System.Drawing.Color.Transparent;
            this.labelX15.BackgroundStyle.Class = "";
            this.labelX15.Location = new System.Drawing.Point(598, 584);
            this.labelX15.Name = "labelX15";
            this.labelX15.Size = new System.Drawing.Size(136, 16);
            this.labelX15.TabIndex = 433;
            this.labelX15.Text = "day(s) sight drawn on";
            // 
            // labelX25
            // 
            this.labelX25.AutoSize = true;
            this.labelX25.BackColor = System.Drawing.Color.Transparent;
            this.labelX25.BackgroundStyle.Class = "";
            this.labelX25.Location = new System.Drawing.Point(156, 462);
            this.labelX25.Name = "labelX25";
            this.labelX25.Size = new System.Drawing.Size(93, 31);
            this.labelX25.TabIndex = 434;
            this.labelX25.Text = "不得迟于\r\nNot later than";
            this.labelX25.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX14
            // 
            this.labelX14.AutoSize = true;
            this.labelX14.BackColor = System.Drawing.Color.Transparent;
            this.labelX14.BackgroundStyle.Class = "";
            this.labelX14.Location = new System.Drawing.Point(119, 807);
            this.labelX14.Name = "labelX14";
            this.labelX14.Size = new System.Drawing.Size(130, 31);
            this.labelX14.TabIndex = 430;
            this.labelX14.Text = "(货物描述)\r\nDescription of goods";
            this.labelX14.TextAlignment = System.Drawing.StringAlignment.Far;
            this.labelX14.TextLineAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX26
            // 
            this.labelX26.AutoSize = true;
            this.labelX26.BackColor = System.Drawing.Color.Transparent;
            this.labelX26.BackgroundStyle.Class = "";
            this.labelX26.Location = new System.Drawing.Point(107, 897);
            this.labelX26.Name = "labelX26";
            this.labelX26.Size = new System.Drawing.Size(142, 31);
            this.labelX26.TabIndex = 431;
            this.labelX26.Text = "(附加条款)\r\nAdditional instruction";
            this.labelX26.TextAlignment = System.Drawing.StringAlignment.Far;
            this.labelX26.TextLineAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX13
            // 
            this.labelX13.AutoSize = true;
            this.labelX13.BackColor = System.Drawing.Color.Transparent;
            this.labelX13.BackgroundStyle.Class = "";
            this.labelX13.Location = new System.Drawing.Point(356, 626);
            this.labelX13.Name = "labelX13";
            this.labelX13.Size = new System.Drawing.Size(25, 16);
            this.labelX13.TabIndex = 432;
            this.labelX13.Text = "for";
            // 
            // comboItem4
            // 
            this.comboItem4.Text = "allowed（允许）";
            // 
            // comboItem5
            // 
            this.comboItem5.Text = "not allowed（不允许）";
            // 
            // FrmImportCridetCert
            // 
            this.ClientSize = new System.Drawing.Size(838, 515);
            this.Name = "FrmImportCridetCert";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.TabText = "进口信用证开证";
            this.Text = "进口信用证开证";
            this.Load += new System.EventHandler(this.FrmImportCridetCert_Load);
            this.ribbonClient.ResumeLayout(false);
            this.groupPanel1.ResumeLayout(false);
            this.groupPanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Init sets the tab caption and then runs the base initialisation when the form loads.
        /// </summary>
        private void FrmImportCridetCert_Load(object sender, EventArgs e)
        {
            Init();
        }
        #region Controls
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private DevComponents.DotNetBar.Controls.TextBoxX tbxApplicant;
        private DevComponents.DotNetBar.Controls.TextBoxX tbxInstruction;
        private DevComponents.DotNetBar.Controls.TextBoxX tbxGoods;
        private DevComponents.DotNetBar.Controls.TextBoxX tbxDocument;
        private System.Windows.Forms.DateTimePicker dtpLatest;
        private System.Windows.Forms.DateTimePicker dtpExpireDate;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbSytle;
        private UCcombox uCcmbBy;
        private UCcombox uCcmbCreditWith;
        private UCcombox uCcmbTranship;
        private UCcombox uCcmbTerms;
        /// <summary>
        /// Holds the same comboItem6 and comboItem7 objects as uCcmbTranship, so both combos show
        /// the same allowed/not allowed choices.
        /// </summary>
        private UCcombox uCcmbParShip;
        /// <summary>
        /// GetDictKey supplies the currency key for both the batch file and the package;
        /// GetDictEnCur supplies the English code for the package only.
        /// </summary>
        private UCcombox uCcmbCur;
        private UCcombox uCcmbExpirPlace;
        private System.Windows.Forms.DateTimePicker dateTimePickerCert;
        private DevComponents.DotNetBar.Controls.TextBoxX tbxAdvisBank;
        private DevComponents.DotNetBar.Controls.TextBoxX tbxTransportTo;
        private DevComponents.DotNetBar.Controls.TextBoxX tbxBenifNameAddress;
        private DevComponents.DotNetBar.Controls.TextBoxX tbxDrawnOn;
        private DevComponents.DotNetBar.Controls.TextBoxX tbxDtaftAt;
        private DevComponents.DotNetBar.Controls.TextBoxX tbxFor;
        private DevComponents.DotNetBar.Controls.TextBoxX tbxShipmentFrom;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.LabelX labelX11;
        private DevComponents.DotNetBar.LabelX labelX24;
        private DevComponents.DotNetBar.LabelX labelX10;
        private DevComponents.DotNetBar.LabelX labelX23;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.LabelX labelX22;
        private DevComponents.DotNetBar.LabelX labelX21;
        private DevComponents.DotNetBar.LabelX labelX9;
        private DevComponents.DotNetBar.LabelX labelX19;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.LabelX labelX8;
        private DevComponents.DotNetBar.LabelX labelX17;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.DotNetBar.LabelX labelX16;
        private DevComponents.DotNetBar.LabelX labelX15;
        private DevComponents.DotNetBar.LabelX labelX25;
        private DevComponents.DotNetBar.LabelX labelX14;
        private DevComponents.DotNetBar.LabelX labelX26;
        private DevComponents.DotNetBar.LabelX labelX13;
        private DevComponents.Editors.ComboItem comboItem21;
        private DevComponents.Editors.ComboItem comboItem22;
        private DevComponents.Editors.ComboItem comboItem5;
        private DevComponents.Editors.ComboItem comboItem4;
        private DevComponents.Editors.ComboItem comboItem15;
        private DevComponents.Editors.ComboItem comboItem18;
        private DevComponents.Editors.ComboItem comboItem19;
        private DevComponents.Editors.ComboItem comboItem20;
        private DevComponents.Editors.ComboItem comboItem17;
        private DevComponents.Editors.ComboItem comboItem16;
        private DevComponents.Editors.ComboItem comboItem7;
        private DevComponents.Editors.ComboItem comboItem6;
        private DevComponents.Editors.ComboItem comboItem13;
        private DevComponents.Editors.ComboItem comboItem12;
        private DevComponents.Editors.ComboItem comboItem14;
        private DevComponents.Editors.ComboItem comboItem8;
        private DevComponents.Editors.ComboItem comboItem10;
        private DevComponents.Editors.ComboItem comboItem11;
        private DevComponents.Editors.ComboItem comboItem9;
        private DevComponents.Editors.ComboItem comboItem3;
        private DevComponents.Editors.ComboItem comboItem2;
        private DevComponents.Editors.ComboItem comboItem1;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.LabelX labelX18;
        /// <summary>
        /// Its Text is written unchanged as the amount line of the batch file and as the amount
        /// node.
        /// </summary>
        private UCmoney uCmoney;
        #endregion Controls

        #endregion
    }
}
