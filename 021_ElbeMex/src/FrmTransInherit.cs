/*
 * A payment-transaction form that collects the paying settlement account and an optional ledger
 * number and name, checks them, and writes them into the outgoing XML package. Init takes the
 * shared account-authority object from the data pool, and every field sent for the payer is read
 * from the combo text through Account.GetSubItem. So the ledger lookup and MakePackage both depend
 * on Init having run first. The two radio-style checkboxes decide whether the ledger controls are
 * enabled. Changing the account resets the ledger choice to "no".
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using pubField;
using DalmeLia;
using ZenbeNor;
using ElbeMex;
using BaseFormDll;
using MenuClass;
using TransStrategy;

namespace ElbeMex{
	public class FrmTransInherit : FrmBaseInherit{

		public CheckBoxX chkLogAcctNo;
		public CheckBoxX chkLogAcctYes;
		public LabelX labelLogAcct;
		public LabelX labelAccNo;
		public ButtonX btnAcctSeck;
		public LabelX labelLogAcctNo;
		public ButtonX btnLogAcctSeck;
		public PubControl.UcAccount cmbDbAcct;
		public PubControl.UcNum TxtLogAcct;
		public GroupPanel groupPanel1;
		public TextBoxX TxtLogAcctName;
		public LabelX labelX111;

        private System.ComponentModel.IContainer components = null;

        public FrmTransInherit()
		{
            InitializeComponent();    	     			
		}
        
        //选择账簿权限对象
        public csAccountQuery Account=null;
        private csAccountQuery.AcctFileType strAcctFile=csAccountQuery.AcctFileType.AcctAuth;
        public csAccountQuery.AcctFileType AcctFile {
            get { return strAcctFile; }
            set { strAcctFile = value; }
        }
        
        private void btnAcctSeck_Click(object sender, System.EventArgs e)
        {
            FrmPubDbAcct myDialog=new FrmPubDbAcct();
            myDialog.isMultiSelect=false;
            myDialog.TransCode=cmbDbAcct.TransCode;
            myDialog.CurType=cmbDbAcct.CurType;
            myDialog.AcctType=cmbDbAcct.AcctType;
            if(myDialog.ShowDialog(this)==DialogResult.OK){ 
                // Only one item can come back because multi-select is off. If that item is not in
                // the combo's Items, IndexOf gives -1 and the selection is cleared.
                cmbDbAcct.SelectedIndex=cmbDbAcct.Items.IndexOf(myDialog.OutList[0]);
            }
        }

        private void btnLogAcctSeck_Click(object sender, System.EventArgs e)
        {
            // Province, account number and currency for the ledger dialog are all parsed from the
            // combo text, so without a chosen account there is nothing to look up.
            if(cmbDbAcct.Text.Trim()==""){	
                balloon("提示","请选择一个结算帐户",cmbDbAcct);
                return;
            }
            FrmPubLogAcct myDialog=new FrmPubLogAcct();
            myDialog.Prov=Account.GetSubItem(cmbDbAcct.Text, csAccountQuery.dataID.prov);
            myDialog.AccNo=Account.GetSubItem(cmbDbAcct.Text,csAccountQuery.dataID.Acct);
            myDialog.Cur=Account.GetSubItem(cmbDbAcct.Text,csAccountQuery.dataID.Money);
            if(myDialog.ShowDialog(this)==DialogResult.OK){
                this.TxtLogAcct.Text=myDialog.OutLogAccNo;
                this.TxtLogAcctName.Text=myDialog.OutLogAccName;
            }
        }


        public override void Init()
        {
            base.Init ();
            //账簿权限对象
            this.Account=(csAccountQuery)DataPoolObj.GetDatabyKey("AcctObj");

            // The designer already has "no" checked, so setting Checked below may not fire
            // CheckedChanged. That is why the ledger box is reset here directly.
            TxtLogAcct.Text="";
            TxtLogAcct.Enabled=false;
            chkLogAcctNo.Checked=true;
            // The account list is emptied here, so a derived form must fill it after calling
            // base.Init.
            cmbDbAcct.Items.Clear();

        }

        private void chkLogAcctYes_CheckedChanged(object sender, System.EventArgs e)
        {
            // This only enables the ledger controls. Disabling and clearing them is left to the
            // "no" handlers, since the two boxes act as radio buttons.
            if(chkLogAcctYes.Checked){
                TxtLogAcct.Enabled=true;
                btnLogAcctSeck.Enabled=true;
                TxtLogAcctName.Enabled=true;
            }
        }

        private void chkLogAcctNo_CheckedChanged(object sender, System.EventArgs e)
        {
            if(this.chkLogAcctNo.Checked){
                this.TxtLogAcct.Enabled=false;
                this.btnLogAcctSeck.Enabled=false;
                TxtLogAcctName.Enabled=false;
                this.TxtLogAcct.Text="";
                this.TxtLogAcctName.Text="";
                
            }
        }
        //检查数据合法性
        protected override bool CheckData(){
            // The ledger number is required only when "yes" is checked. With "no" it stays empty
            // and is sent empty.
            if(cmbDbAcct.Text==""){		
                balloon("提示","请选择"+labelAccNo.Text.Trim(),cmbDbAcct);
                return false;
            }
            if(chkLogAcctYes.Checked){
                if(TxtLogAcct.Text==""){
                    balloon("提示","请选择"+labelLogAcct.Text.Trim(),TxtLogAcct);
                    TxtLogAcct.Focus();
                    return false;
                }
            }
            return true;
        }

        //生成数据包	
        protected override bool MakePackage(){    
            base.MakePackage ();
            OperXmlObj.updateXmlNode(pubGlobDef._CCTRANSCODE,TransCode);    //交易代码<CCTRANSCODE>

            //付方账号
            OperXmlObj.updateXmlNode(pubGlobDef._CMP_DBACCNO,Account.GetSubItem(cmbDbAcct.Text,csAccountQuery.dataID.Acct)+"          "+TxtLogAcct.Text.Trim());

            //付方专用帐簿号
            OperXmlObj.insertXmlNode(pubGlobDef._CMP_DBLOGACCNO,TxtLogAcct.Text.Trim(),OperClass.InsertModeType.EnableDouble);

            //付方省行行别
            OperXmlObj.updateXmlNode(pubGlobDef._CMP_DBPROV,Account.GetSubItem(cmbDbAcct.Text,csAccountQuery.dataID.prov));

            //付方币种
            OperXmlObj.updateXmlNode(pubGlobDef._CMP_DBCUR,Account.GetSubItem(cmbDbAcct.Text,csAccountQuery.dataID.Money));

            //付方户名
            OperXmlObj.insertXmlNode(pubGlobDef._CORP_DBACCNAME,Account.GetSubItem(cmbDbAcct.Text,csAccountQuery.dataID.AcctName),OperClass.InsertModeType.EnableDouble);

            //付方专用帐簿名称
            OperXmlObj.updateXmlNode(pubGlobDef._CORP_DBLOGACCNAME,TxtLogAcctName.Text);

            return true;
        }

        public virtual void cmbDbAcct_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Switching accounts drops any ledger chosen for the previous account. Checking "no"
            // runs its CheckedChanged handler, which clears both ledger fields.
            chkLogAcctYes.Checked=false;
            chkLogAcctNo.Checked=true;
        }

        private void chkLogAcctNo_Click(object sender, System.EventArgs e)
        {
            // Repeats the CheckedChanged reset so that clicking "no" while it is already checked
            // still clears and disables the ledger fields.
            this.TxtLogAcct.Enabled=false;
            this.btnLogAcctSeck.Enabled=false;
            TxtLogAcctName.Enabled=false;
            this.TxtLogAcct.Text="";
            this.TxtLogAcctName.Text="";
        }

        #region Dispose
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Designer components are released only on an explicit Dispose, not from the finalizer
            // path.
            if( disposing ) {
                if(components != null) {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }
        #endregion

        /// <summary>
        /// Ledger controls start disabled to match the default "no" choice. The ledger number box
        /// accepts at most 10 characters.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.TxtLogAcctName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX111 = new DevComponents.DotNetBar.LabelX();
            this.TxtLogAcct = new PubControl.UcNum();
            this.cmbDbAcct = new PubControl.UcAccount();
            this.chkLogAcctNo = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkLogAcctYes = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.labelLogAcct = new DevComponents.DotNetBar.LabelX();
            this.labelAccNo = new DevComponents.DotNetBar.LabelX();
            this.btnAcctSeck = new DevComponents.DotNetBar.ButtonX();
            this.labelLogAcctNo = new DevComponents.DotNetBar.LabelX();
            this.btnLogAcctSeck = new DevComponents.DotNetBar.ButtonX();
            this.ribbonClient.SuspendLayout();
            this.groupPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnSubmit
            // 
            this.btnSubmit.Location = new System.Drawing.Point(673, 477);
            // 
            // ribbonClient
            // 
            this.ribbonClient.Controls.Add(this.groupPanel1);
            // 
            // 
            // 
            this.ribbonClient.Style.Class = "RibbonClientPanel";
            this.ribbonClient.StyleMouseDown.Class = "";
            this.ribbonClient.StyleMouseOver.Class = "";
            this.ribbonClient.Controls.SetChildIndex(this.btnSubmit, 0);
            this.ribbonClient.Controls.SetChildIndex(this.groupPanel1, 0);
            // 
            // groupPanel1
            // 
            this.groupPanel1.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
			| AnchorStyles.Right)));
            this.groupPanel1.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.TxtLogAcctName);
            this.groupPanel1.Controls.Add(this.labelX111);
            this.groupPanel1.Controls.Add(this.TxtLogAcct);
            this.groupPanel1.Controls.Add(this.cmbDbAcct);
            this.groupPanel1.Controls.Add(this.chkLogAcctNo);
            this.groupPanel1.Controls.Add(this.chkLogAcctYes);
            this.groupPanel1.Controls.Add(this.labelLogAcct);
            this.groupPanel1.Controls.Add(this.labelAccNo);
            this.groupPanel1.Controls.Add(this.btnAcctSeck);
            this.groupPanel1.Controls.Add(this.labelLogAcctNo);
            this.groupPanel1.Controls.Add(this.btnLogAcctSeck);
            // 
            // 
            // 
            this.groupPanel1.Location = new System.Drawing.Point(10, 10);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.IsShadowEnabled = true;
            this.groupPanel1.Size = new System.Drawing.Size(798, 181);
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
            this.groupPanel1.TabIndex = 0;
            this.groupPanel1.Text = "付款方信息";
            // 
            // TxtLogAcctName
            // 
            this.TxtLogAcctName.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
			| AnchorStyles.Right)));
            // 
            // 
            // 
            this.TxtLogAcctName.Border.Class = "TextBoxBorder";
            this.TxtLogAcctName.Enabled = false;
            this.TxtLogAcctName.Location = new System.Drawing.Point(102, 82);
            this.TxtLogAcctName.Name = "TxtLogAcctName";
            this.TxtLogAcctName.Size = new System.Drawing.Size(539, 21);
            this.TxtLogAcctName.TabIndex = 14;
            // 
            // labelX111
            // 
            this.labelX111.AutoSize = true;
            this.labelX111.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX111.BackgroundStyle.Class = "";
            this.labelX111.Location = new System.Drawing.Point(39, 81);
            this.labelX111.Name = "labelX111";
            this.labelX111.Size = new System.Drawing.Size(56, 18);
            this.labelX111.TabIndex = 13;
            this.labelX111.Text = "账 簿 名";
            // 
            // TxtLogAcct
            // 
            this.TxtLogAcct.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
			| AnchorStyles.Right)));
            this.TxtLogAcct.BackColor = System.Drawing.SystemColors.Window;
            // 
            // 
            // 
            this.TxtLogAcct.Border.Class = "TextBoxBorder";
            this.TxtLogAcct.Enabled = false;
            this.TxtLogAcct.Location = new System.Drawing.Point(102, 109);
            this.TxtLogAcct.MaxLength = 10;
            this.TxtLogAcct.Name = "TxtLogAcct";
            this.TxtLogAcct.Size = new System.Drawing.Size(539, 21);
            this.TxtLogAcct.TabIndex = 4;
            // 
            // cmbDbAcct
            // 
            this.cmbDbAcct.AcctType = "";
            this.cmbDbAcct.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
			| AnchorStyles.Right)));
            this.cmbDbAcct.CurType = "";
            this.cmbDbAcct.DisplayMember = "Text";
            this.cmbDbAcct.DrawMode = DrawMode.OwnerDrawFixed;
            this.cmbDbAcct.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbDbAcct.FormattingEnabled = true;
            this.cmbDbAcct.ItemHeight = 17;
            this.cmbDbAcct.Location = new System.Drawing.Point(102, 13);
            this.cmbDbAcct.Name = "cmbDbAcct";
            this.cmbDbAcct.Size = new System.Drawing.Size(539, 23);
            this.cmbDbAcct.TabIndex = 0;
            this.cmbDbAcct.TransCode = "";
            this.cmbDbAcct.SelectedIndexChanged += new EventHandler(this.cmbDbAcct_SelectedIndexChanged);
            // 
            // chkLogAcctNo
            // 
            this.chkLogAcctNo.AutoSize = true;
            this.chkLogAcctNo.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.chkLogAcctNo.BackgroundStyle.Class = "";
            this.chkLogAcctNo.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.chkLogAcctNo.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.chkLogAcctNo.Checked = true;
            this.chkLogAcctNo.CheckState = CheckState.Checked;
            this.chkLogAcctNo.CheckValue = "Y";
            this.chkLogAcctNo.Location = new System.Drawing.Point(156, 48);
            this.chkLogAcctNo.Name = "chkLogAcctNo";
            this.chkLogAcctNo.RightToLeft = RightToLeft.No;
            this.chkLogAcctNo.Size = new System.Drawing.Size(39, 18);
            this.chkLogAcctNo.TabIndex = 3;
            this.chkLogAcctNo.Text = "否";
            this.chkLogAcctNo.Click += new EventHandler(this.chkLogAcctNo_Click);
            this.chkLogAcctNo.CheckedChanged += new EventHandler(this.chkLogAcctNo_CheckedChanged);
            // 
            // chkLogAcctYes
            // 
            this.chkLogAcctYes.AutoSize = true;
            this.chkLogAcctYes.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.chkLogAcctYes.BackgroundStyle.Class = "";
            this.chkLogAcctYes.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.chkLogAcctYes.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.chkLogAcctYes.Location = new System.Drawing.Point(102, 48);
            this.chkLogAcctYes.Name = "chkLogAcctYes";
            this.chkLogAcctYes.RightToLeft = RightToLeft.No;
            this.chkLogAcctYes.Size = new System.Drawing.Size(39, 18);
            this.chkLogAcctYes.TabIndex = 2;
            this.chkLogAcctYes.Text = "是";
            this.chkLogAcctYes.CheckedChanged += new EventHandler(this.chkLogAcctYes_CheckedChanged);
            // 
            // labelLogAcct
            // 
            this.labelLogAcct.AutoSize = true;
            this.labelLogAcct.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelLogAcct.BackgroundStyle.Class = "";
            this.labelLogAcct.Location = new System.Drawing.Point(40, 111);
            this.labelLogAcct.Name = "labelLogAcct";
            this.labelLogAcct.Size = new System.Drawing.Size(56, 18);
            this.labelLogAcct.TabIndex = 11;
            this.labelLogAcct.Text = "账 簿 号";
            // 
            // labelAccNo
            // 
            this.labelAccNo.AutoSize = true;
            this.labelAccNo.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelAccNo.BackgroundStyle.Class = "";
            this.labelAccNo.Location = new System.Drawing.Point(28, 15);
            this.labelAccNo.Name = "labelAccNo";
            this.labelAccNo.Size = new System.Drawing.Size(68, 18);
            this.labelAccNo.TabIndex = 0;
            this.labelAccNo.Text = "付款方账户";
            // 
            // btnAcctSeck
            // 
            this.btnAcctSeck.AccessibleRole = AccessibleRole.PushButton;
            this.btnAcctSeck.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Right) 
			| AnchorStyles.Right)));
            this.btnAcctSeck.Location = new System.Drawing.Point(660, 12);
            this.btnAcctSeck.Name = "btnAcctSeck";
            this.btnAcctSeck.Size = new System.Drawing.Size(75, 25);
            this.btnAcctSeck.TabIndex = 1;
            this.btnAcctSeck.Text = "账户组查询";
            this.btnAcctSeck.Click += new EventHandler(this.btnAcctSeck_Click);
            // 
            // labelLogAcctNo
            // 
            this.labelLogAcctNo.AutoSize = true;
            this.labelLogAcctNo.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelLogAcctNo.BackgroundStyle.Class = "";
            this.labelLogAcctNo.Location = new System.Drawing.Point(15, 48);
            this.labelLogAcctNo.Name = "labelLogAcctNo";
            this.labelLogAcctNo.Size = new System.Drawing.Size(81, 18);
            this.labelLogAcctNo.TabIndex = 9;
            this.labelLogAcctNo.Text = "是否使用账簿";
            // 
            // btnLogAcctSeck
            // 
            this.btnLogAcctSeck.AccessibleRole = AccessibleRole.PushButton;
            this.btnLogAcctSeck.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Right) 
			| AnchorStyles.Right)));
            this.btnLogAcctSeck.Enabled = false;
            this.btnLogAcctSeck.Location = new System.Drawing.Point(660, 109);
            this.btnLogAcctSeck.Name = "btnLogAcctSeck";
            this.btnLogAcctSeck.Size = new System.Drawing.Size(75, 25);
            this.btnLogAcctSeck.TabIndex = 5;
            this.btnLogAcctSeck.Text = "账簿查询";
            this.btnLogAcctSeck.Click += new EventHandler(this.btnLogAcctSeck_Click);
            // 
            // FrmTransInherit
            // 
            this.ClientSize = new System.Drawing.Size(820, 515);
            this.Name = "FrmTransInherit";
            this.TabText = "";
            this.Text = "";
            this.ribbonClient.ResumeLayout(false);
            this.groupPanel1.ResumeLayout(false);
            this.groupPanel1.PerformLayout();
            this.ResumeLayout(false);
        }
	}
}
