/*
 * Looks up agreement numbers for a chosen debit account and lists them in a sorted dropdown. Init
 * sets the transaction code and the account filter, and CheckData insists that an account is
 * chosen. MakePackage splits the account text into province, account and currency and writes them,
 * with fixed flags, into the request XML. The submit button points the shared import object at
 * importData, and ShowRecvMsg then fills cmbAgreeNo from each record's ContractNo. Changing the
 * account empties that list.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using ElbeMex;
using PubControl;
using pubField;
using DalmeLia;
using ZenbeNor; 

using OperClass;


namespace FinancingTrans
{
	/// <summary>
	/// FrmQryAgreement 的摘要说明。
	/// </summary>
	public class FrmQryAgreement : ElbeMex.FrmQryInherit
	{
        protected DevComponents.DotNetBar.Controls.GroupPanel groupPanel12;
        protected PubControl.UCcombox cmbAgreeNo;
        protected DevComponents.DotNetBar.LabelX labelAgreeNo;
		/// <summary> 
		/// 必需的设计器变量。
		/// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Receives the reply records: btnSubmit_Click hands it to the base form, and ShowRecvMsg
        /// reads it.
        /// </summary>
        public ZenbeNor.csDataImport importData = new ZenbeNor.csDataImport();

		public FrmQryAgreement()
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();
		}
		public override void Init()
		{
            // Set before base.Init so the base form sees this code; cmbDbAcct then receives the
            // same code.
            TransCode = "CQRA52";
            base.Init();

            cmbDbAcct.TransCode = TransCode;
            cmbDbAcct.CurType = "01";
            cmbDbAcct.AcctType = "1";
		}


        protected override bool CheckData()
        {
            // An empty account text is refused and a balloon points at the account combo.
            if (cmbDbAcct.Text == "")
            {
                balloon("提示", "请选择账号", cmbDbAcct);
                return false;
            }
            return true;
        }

        protected override bool ShowRecvMsg()
        {
            // Cleared first so that a query with no results leaves no numbers from an earlier
            // query.
            cmbAgreeNo.Items.Clear();
            
            if (importData.iRecordCounts == 0)
            {
                PubDialog.ShowDlgForm("没有查到合约号！", pubField.pubDlgInfo.mt_Information, 0);
                return false;
            }

            // Rewinds the cursor so every record is added once; because the combo is Sorted, items
            // appear in text order rather than reply order.
            importData.MoveFirst();
            while (!importData.IsEof())
            {
                
                cmbAgreeNo.Items.Add(importData.GetFieldByName("ContractNo"));

                importData.MoveNext();
            }

            // Selecting the first item raises cmbAgreeNo_SelectedIndexChanged, which runs
            // ClearData.
            if (this.cmbAgreeNo.Items.Count > 0)
            {
                cmbAgreeNo.SelectedIndex = 0;
            }
            return true;
        }

        /// <summary>
        /// Builds only the base package, without this form's account and contract fields.
        /// </summary>
        protected bool MakeBasePackage()
        {
            base.MakePackage();

            return true;
        }

        protected override bool MakePackage()
        {
            // Each part is read from the combo text before the base package is built.
            string strProv = Account.GetSubItem(cmbDbAcct.Text, csAccountQuery.dataID.prov);
            string strAcNo = Account.GetSubItem(cmbDbAcct.Text, csAccountQuery.dataID.Acct);
            string strCur = Account.GetSubItem(cmbDbAcct.Text, csAccountQuery.dataID.Money);
            base.MakePackage();

            // Overwrites the base transaction code with the same literal that Init sets.
            OperXmlObj.updateXmlNode(pubField.pubGlobDef._CCTRANSCODE, "CQRA52");
            OperXmlObj.insertXmlNode(pubField.pubGlobDef._CMP_DBPROV, strProv,
                OperClass.InsertModeType.EnableDouble);
            OperXmlObj.insertXmlNode(pubField.pubGlobDef._CMP_DBACCNO, strAcNo,
                OperClass.InsertModeType.EnableDouble);
            OperXmlObj.insertXmlNode(pubField.pubGlobDef._CMP_DBCUR, strCur,
                OperClass.InsertModeType.EnableDouble);
            OperXmlObj.insertXmlNode(pubField.pubGlobDef._CMP_CONFLAG, "0",
                OperClass.InsertModeType.EnableDouble);
            OperXmlObj.insertXmlNode(pubField.pubGlobDef._CORP_CONTRACTNO, "00000000000000000",
                   OperClass.InsertModeType.EnableDouble);

            OperXmlObj.insertXmlNode(pubField.pubGlobDef._CORP_OPTTYPE, "6", OperClass.InsertModeType.EnableDouble);


            return true;
        }


		
		protected override void btnSubmit_Click(object sender, System.EventArgs e)
		{
			// Assigned before SubmitTrans so the reply is collected into importData.
			CsDataImportObj=importData;
			SubmitTrans();
		}

        private void cmbDbAcct_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A different account makes the listed agreements meaningless, so both the list and
            // the other control values are reset.
            cmbAgreeNo.Items.Clear();

            ClearControlValue();
        }

        /// <summary>
        /// Does nothing here; subclasses can override it to reset their fields whenever the
        /// agreement selection changes.
        /// </summary>
        protected virtual bool ClearData()
        {
            return true;
        }

        private void cmbAgreeNo_SelectedIndexChanged(object sender, EventArgs e)
        {
            ClearData();
        }


        #region Windows 窗体设计器生成的代码
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        /// <summary> 
        /// 设计器支持所需的方法 - 不要使用代码编辑器 
        /// 修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.groupPanel12 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.cmbAgreeNo = new PubControl.UCcombox();
            this.labelAgreeNo = new DevComponents.DotNetBar.LabelX();
            this.groupPanel1.SuspendLayout();
            this.ribbonClient.SuspendLayout();
            this.groupPanel12.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupPanel1
            // 
            this.groupPanel1.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
            this.groupPanel1.Style.BackColorGradientAngle = 90;
            this.groupPanel1.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
            this.groupPanel1.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderBottomWidth = 1;
            this.groupPanel1.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel1.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderLeftWidth = 1;
            this.groupPanel1.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderRightWidth = 1;
            this.groupPanel1.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderTopWidth = 1;
            this.groupPanel1.Style.CornerDiameter = 4;
            this.groupPanel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel1.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.groupPanel1.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // labelAccNo
            // 
            this.labelAccNo.Size = new System.Drawing.Size(56, 16);
            // 
            // cmbDbAcct
            // 
            this.cmbDbAcct.SelectedIndexChanged += new System.EventHandler(this.cmbDbAcct_SelectedIndexChanged);
            // 
            // btnSubmit
            // 
            this.btnSubmit.Location = new System.Drawing.Point(673, 139);
            this.btnSubmit.Text = "合约号查询";
            // 
            // ribbonClient
            // 
            this.ribbonClient.Controls.Add(this.groupPanel12);
            this.ribbonClient.Style.Class = "RibbonClientPanel";
            this.ribbonClient.Controls.SetChildIndex(this.btnReport, 0);
            this.ribbonClient.Controls.SetChildIndex(this.btnImport, 0);
            this.ribbonClient.Controls.SetChildIndex(this.groupPanel1, 0);
            this.ribbonClient.Controls.SetChildIndex(this.groupPanel12, 0);
            this.ribbonClient.Controls.SetChildIndex(this.btnSubmit, 0);
            // 
            // groupPanel12
            // 
            this.groupPanel12.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupPanel12.BackColor = System.Drawing.Color.Transparent;
            this.groupPanel12.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel12.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel12.Controls.Add(this.cmbAgreeNo);
            this.groupPanel12.Controls.Add(this.labelAgreeNo);
            this.groupPanel12.Location = new System.Drawing.Point(12, 100);
            this.groupPanel12.Name = "groupPanel12";
            this.groupPanel12.Size = new System.Drawing.Size(796, 412);
            this.groupPanel12.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
            this.groupPanel12.Style.BackColorGradientAngle = 90;
            this.groupPanel12.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
            this.groupPanel12.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel12.Style.BorderBottomWidth = 1;
            this.groupPanel12.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel12.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel12.Style.BorderLeftWidth = 1;
            this.groupPanel12.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel12.Style.BorderRightWidth = 1;
            this.groupPanel12.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel12.Style.BorderTopWidth = 1;
            this.groupPanel12.Style.CornerDiameter = 4;
            this.groupPanel12.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel12.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.groupPanel12.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel12.TabIndex = 7;
            // 
            // cmbAgreeNo
            // 
            this.cmbAgreeNo.DictIndex = -1;
            this.cmbAgreeNo.DisplayMember = "Text";
            this.cmbAgreeNo.DispMode = 0;
            this.cmbAgreeNo.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbAgreeNo.DropDownStype = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.cmbAgreeNo.FormattingEnabled = true;
            this.cmbAgreeNo.InitValue = "";
            this.cmbAgreeNo.ItemHeight = 17;
            this.cmbAgreeNo.Location = new System.Drawing.Point(189, 38);
            this.cmbAgreeNo.Name = "cmbAgreeNo";
            this.cmbAgreeNo.Size = new System.Drawing.Size(432, 23);
            this.cmbAgreeNo.Sorted = true;
            this.cmbAgreeNo.TabIndex = 26;
            this.cmbAgreeNo.SelectedIndexChanged += new System.EventHandler(this.cmbAgreeNo_SelectedIndexChanged);
            // 
            // labelAgreeNo
            // 
            this.labelAgreeNo.AutoSize = true;
            this.labelAgreeNo.BackColor = System.Drawing.Color.Transparent;
            this.labelAgreeNo.Location = new System.Drawing.Point(49, 41);
            this.labelAgreeNo.Name = "labelAgreeNo";
            this.labelAgreeNo.Size = new System.Drawing.Size(99, 16);
            this.labelAgreeNo.TabIndex = 25;
            this.labelAgreeNo.Text = "合约号/合约名称";
            // 
            // FrmQryAgreement
            // 
            this.ClientSize = new System.Drawing.Size(820, 515);
            this.Name = "FrmQryAgreement";
            this.groupPanel1.ResumeLayout(false);
            this.groupPanel1.PerformLayout();
            this.ribbonClient.ResumeLayout(false);
            this.groupPanel12.ResumeLayout(false);
            this.groupPanel12.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
