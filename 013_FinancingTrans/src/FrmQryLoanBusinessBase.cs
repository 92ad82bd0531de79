/*
 * Runs a two-stage loan query form. The first query sends transaction CQRA54 for the account
 * chosen in cmbDbAcct. MakePackage builds that request, and the reply is kept in QryAcct and shown
 * in the upper grid. Pressing buttonOK switches the transaction code to QryTranCode and points the
 * base form's check, package and display delegates at CheckQryData, MakeQryPakage and ShowMessage.
 * It then submits once for each ticked upper-grid row and gathers the replies in QryResult for the
 * lower grid. Changing the account clears both grids.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace FinancingTrans
{
    public class FrmQryLoanBusinessBase : ElbeMex.FrmQryInherit
    {
        protected string BorrowAccNo;
        protected string CurCode;
        protected string Memo;
        /// <summary>
        /// Holds the first-stage reply (the loan accounts). buttonOK_Click reads its CrAccNo column
        /// by grid row index to label failures.
        /// </summary>
        protected ZenbeNor.csDataImport QryAcct = new ZenbeNor.csDataImport();
        /// <summary>
        /// Collects the second-stage replies across all ticked rows. ShowMessage binds it to the
        /// lower grid.
        /// </summary>
        protected ZenbeNor.csDataImport QryResult = new ZenbeNor.csDataImport();
        /// <summary>
        /// Index of the upper-grid row being submitted. It is set before each Submit so that
        /// overrides of the query methods can read it.
        /// </summary>
        protected int CurNo = 0;
        protected int CurNum = 0;
        /// <summary>
        /// Guards the one-time header load in buttonOK_Click. Nothing here resets it, so the header
        /// is loaded only on the first pass.
        /// </summary>
        protected int Num = 0;
        protected bool IsFirstQry = true;
        protected string QryTranCode;
        
        
        public DevComponents.DotNetBar.Controls.GroupPanel groupPanel2;
        public PubControl.UcShowDetail ucShowDetail1;
        public DevComponents.DotNetBar.Controls.GroupPanel groupPanel3;
        public DevComponents.DotNetBar.ButtonX buttonOK;
        public PubControl.UcShowDetail ucShowDetail2;
        public DevComponents.DotNetBar.Controls.GroupPanel groupPanel5;
        public DevComponents.DotNetBar.Controls.GroupPanel groupPanel4;
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;


        public FrmQryLoanBusinessBase()
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();
        }

        public override void Init()
        {
            TransCode = "CQRA54";
            base.Init();
            
           
            // The account filters are set before FillData so that the list is filled using them.
            cmbDbAcct.CurType = "01";
            cmbDbAcct.AcctType = "";
            cmbDbAcct.FillData();
            
            
            
            
            this.ucShowDetail1.TransCode = TransCode;
            // This grid keeps whatever QryTranCode holds when Init runs.
            this.ucShowDetail2.TransCode = this.QryTranCode;
        }

        //检查用户输入
         protected override bool CheckData()
         {
             if (cmbDbAcct.Text == "")
             {
                 balloon("提示", "请选择账号", cmbDbAcct);
                 return false;
             }
             return true;
         }

         protected override bool MakePackage()
         {
             base.MakePackage();
             //添加查询列表的查询字段


             BorrowAccNo = Account.GetSubItem(cmbDbAcct.Text, ZenbeNor.csAccountQuery.dataID.Acct);
             CurCode = Account.GetSubItem(cmbDbAcct.Text, ZenbeNor.csAccountQuery.dataID.Money);
             Memo = Account.GetSubItem(cmbDbAcct.Text, ZenbeNor.csAccountQuery.dataID.AcctName);
             string oriAccNo = BorrowAccNo.Trim() + CurCode.Trim();
             string accNo;

             // Acct plus currency longer than 17 characters keeps only its last 17. For example, a
             // 20-character value drops its first 3 characters.
             if (oriAccNo.Length <= 17)
             {
                 //开户机构为常规账号  不用截位
                 accNo = oriAccNo;
             }
             else
             {
                 //截取代理机构及帐号，用以查询
                 accNo = oriAccNo.Substring(oriAccNo.Length - 17);
             }

             OperXmlObj.updateXmlNode(pubField.pubGlobDef._CCTRANSCODE, TransCode);
             OperXmlObj.insertXmlNode(pubField.pubGlobDef._CMP_DBACCNO, accNo, OperClass.InsertModeType.EnableDouble);
             // The account name taken from the combo goes into the _CMP_CRCUR node.
             OperXmlObj.updateXmlNode(pubField.pubGlobDef._CMP_CRCUR, Memo);
            
             return true;
         }

         protected override bool ShowRecvMsg()
         {
             ucShowDetail1.UcDataSource = QryAcct.dtIccData;
             ucShowDetail1.BindDatatoGrid(TransCode);
             return true;
         }

         protected override void btnSubmit_Click(object sender, EventArgs e)
         {
             ucShowDetail1.ClearRows();
             // Puts the form back into first-stage mode: the QryAcct data object, code CQRA54 and
             // IsFirstQry set to true.
             CsDataImportObj = QryAcct;
             TransCode = "CQRA54";
             IsFirstQry = true;
             SubmitTrans();
         }

         protected virtual bool CheckQryData()
         {

             // Runs inside each per-row Submit. An empty selection stops the call and shows a
             // prompt.
             if (ucShowDetail1.GetSelectedRowNum().Count <= 0)
             {
                 PubDialog.ShowDlgForm("请选择一条贷款帐户", pubField.pubDlgInfo.mt_Information, 0);
                 return false;
             }


             return true;
         }

         protected virtual bool ShowMessage()
         {
             if (QryResult != null)
             {

                 ucShowDetail2.UcDataSource = QryResult.dtIccData;
                 ucShowDetail2.BindDatatoGrid(this.QryTranCode);

             }
             else
             {
                 PubDialog.ShowDlgForm("没有记录", pubField.pubDlgInfo.mt_Information, 0);
             }
             return true;
         }

         protected virtual bool MakeQryPakage()
         {
             // The second-stage request carries only the base packet fields. No account fields are
             // added here.
             base.MakePackage();
             return true;
         }



         protected virtual void buttonOK_Click(object sender, EventArgs e)
         {
             // Switches the shared TransCode and data object to the second stage, so the base
             // form's Submit uses QryTranCode and writes into QryResult.
             TransCode = this.QryTranCode;
             ucShowDetail2.ClearRows();
             CsDataImportObj = QryResult;
             IsFirstQry = false;
             CurNo = 0;




             List<int> Rows = ucShowDetail1.GetSelectedRowNum();
             CurNum = 0;
             foreach (int i in Rows)
             {
                 // The while loop runs at most once, because Num becomes 1 and is never reset in
                 // this class.
                 while (Num == 0)
                 {
                     QryResult.loadHeadByInterFace(this.QryTranCode);

                     Num++;
                 }

                 CurNo = i;

                 // The delegates are replaced before Submit so that the base form uses the
                 // query-stage check, package and display methods in place of the first-stage
                 // ones.
                 this.DegCheckData = new ElbeMex.FrmBaseInherit.DegMethod(this.CheckQryData);
                 this.DegShowRecvMsg = new ElbeMex.FrmBaseInherit.DegMethod(this.ShowMessage);

                 this.DegMakePackage = new ElbeMex.FrmBaseInherit.DegMethod(this.MakeQryPakage);

                 // Each ticked row is submitted separately, and CurNum counts the rows sent,
                 // failed ones included.
                 if (!(Submit()))
                 {
                     this.QryResult.Insert();

                     // The failure row is written at the row just inserted, the last row of the
                     // result data, while the account is read from row i of the account grid.
                     this.QryResult.SetFieldByNames("CrAccNo", this.QryAcct.GetFieldByNames("CrAccNo", i) + ":交易失败!", this.QryResult.dtIccData.Rows.Count - 1);
                     ucShowDetail2.UcDataSource = QryResult.dtIccData;
                     ucShowDetail2.BindDatatoGrid(this.QryTranCode);
                 }

                 CurNum++;
             }

             // Clears the current data object, which is QryResult at this point, after all ticked
             // rows have been submitted and bound.
             CsDataImportObj.Clear(false);


         }

         /// <summary>
         /// Both grids are emptied together, so results from one account never remain beside
         /// another account's list.
         /// </summary>
         protected override void ClearControlValue()
         {
             this.ucShowDetail1.ClearRows();
             this.ucShowDetail2.ClearRows();
         }

         private void cmbDbAcct_SelectedIndexChanged(object sender, EventArgs e)
         {
             ClearControlValue();
         }


        

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes only the designer components container. The rest of the cleanup is left to
            // the base form.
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
           groupPanel2 = new DevComponents.DotNetBar.Controls.GroupPanel();
           groupPanel4 = new DevComponents.DotNetBar.Controls.GroupPanel();
           ucShowDetail1 = new PubControl.UcShowDetail();
           groupPanel3 = new DevComponents.DotNetBar.Controls.GroupPanel();
           groupPanel5 = new DevComponents.DotNetBar.Controls.GroupPanel();
           ucShowDetail2 = new PubControl.UcShowDetail();
           buttonOK = new DevComponents.DotNetBar.ButtonX();
           groupPanel1.SuspendLayout();
           ribbonClient.SuspendLayout();
           groupPanel2.SuspendLayout();
           groupPanel4.SuspendLayout();
           groupPanel3.SuspendLayout();
           groupPanel5.SuspendLayout();
           SuspendLayout();
           // 
           // groupPanel1
           // 
           groupPanel1.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
           groupPanel1.Style.BackColorGradientAngle = 90;
           groupPanel1.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
           groupPanel1.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
           groupPanel1.Style.BorderBottomWidth = 1;
           groupPanel1.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
           groupPanel1.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
           groupPanel1.Style.BorderLeftWidth = 1;
           groupPanel1.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
           groupPanel1.Style.BorderRightWidth = 1;
           groupPanel1.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
           groupPanel1.Style.BorderTopWidth = 1;
           groupPanel1.Style.Class = "";
           groupPanel1.Style.CornerDiameter = 4;
           groupPanel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
           groupPanel1.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
           groupPanel1.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
           groupPanel1.StyleMouseDown.Class = "";
           groupPanel1.StyleMouseOver.Class = "";
           // 
           // btnAcctSeck
           // 
           btnAcctSeck.Location = new Point(642, 12);
           // 
           // labelAccNo
           // 
           labelAccNo.BackgroundStyle.Class = "";
           labelAccNo.Size = new Size(56, 18);
           // 
           // cmbDbAcct
           // 
           cmbDbAcct.Size = new Size(558, 23);
           cmbDbAcct.SelectedIndexChanged += new EventHandler(cmbDbAcct_SelectedIndexChanged);
           // 
           // btnSubmit
           // 
           btnSubmit.Location = new Point(674, 131);
           btnSubmit.Text = "查询";
           // 
           // ribbonClient
           // 
           ribbonClient.Controls.Add(groupPanel3);
           ribbonClient.Controls.Add(groupPanel2);
           // 
           // 
           // 
           ribbonClient.Style.Class = "RibbonClientPanel";
           ribbonClient.StyleMouseDown.Class = "";
           ribbonClient.StyleMouseOver.Class = "";
           ribbonClient.Controls.SetChildIndex(btnReport, 0);
           ribbonClient.Controls.SetChildIndex(btnImport, 0);
           ribbonClient.Controls.SetChildIndex(groupPanel2, 0);
           ribbonClient.Controls.SetChildIndex(groupPanel1, 0);
           ribbonClient.Controls.SetChildIndex(btnSubmit, 0);
           ribbonClient.Controls.SetChildIndex(groupPanel3, 0);
           // 
           // groupPanel2
           // 
           groupPanel2.BackColor = Color.Transparent;
           // 
           // 
           // 
           groupPanel2.CanvasColor = SystemColors.Control;
           groupPanel2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
           groupPanel2.Controls.Add(groupPanel4);
           groupPanel2.IsShadowEnabled = true;
           groupPanel2.Location = new Point(10, 101);
           groupPanel2.Name = "groupPanel2";
           groupPanel2.Size = new Size(795, 155);
           // 
           // 
           // 
           groupPanel2.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
           groupPanel2.Style.BackColorGradientAngle = 90;
           groupPanel2.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
           groupPanel2.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
           groupPanel2.Style.BorderBottomWidth = 1;
           groupPanel2.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
           groupPanel2.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
           groupPanel2.Style.BorderLeftWidth = 1;
           groupPanel2.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
           groupPanel2.Style.BorderRightWidth = 1;
           groupPanel2.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
           groupPanel2.Style.BorderTopWidth = 1;
           groupPanel2.Style.Class = "";
           groupPanel2.Style.CornerDiameter = 4;
           groupPanel2.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
           groupPanel2.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
           groupPanel2.StyleMouseDown.Class = "";
           groupPanel2.StyleMouseOver.Class = "";
           groupPanel2.TabIndex = 1;
           groupPanel2.Text = "贷款账户信息";
           // 
           // groupPanel4
           // 
           // 
           // 
           // 
           groupPanel4.CanvasColor = SystemColors.Control;
           groupPanel4.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
           groupPanel4.Controls.Add(ucShowDetail1);
           groupPanel4.Location = new Point(15, 9);
           groupPanel4.Margin = new Padding(0);
           groupPanel4.Name = "groupPanel4";
           groupPanel4.Size = new Size(632, 107);
           // 
           // 
           // 
           groupPanel4.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
           groupPanel4.Style.BackColorGradientAngle = 90;
           groupPanel4.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
           groupPanel4.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
           groupPanel4.Style.BorderBottomWidth = 1;
           groupPanel4.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
           groupPanel4.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
           groupPanel4.Style.BorderLeftWidth = 1;
           groupPanel4.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
           groupPanel4.Style.BorderRightWidth = 1;
           groupPanel4.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
           groupPanel4.Style.BorderTopWidth = 1;
           groupPanel4.Style.Class = "";
           groupPanel4.Style.CornerDiameter = 4;
           groupPanel4.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
           groupPanel4.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
           groupPanel4.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
           groupPanel4.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
           groupPanel4.StyleMouseDown.Class = "";
           groupPanel4.StyleMouseOver.Class = "";
           groupPanel4.TabIndex = 1;
           // 
           // ucShowDetail1
           // 
           ucShowDetail1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
           ucShowDetail1.BackColor = Color.Transparent;
           ucShowDetail1.Dock = DockStyle.Fill;
           ucShowDetail1.HideCheckColumn = false;
           ucShowDetail1.IsShowDetail = false;
           ucShowDetail1.IsShowNo = false;
           ucShowDetail1.Location = new Point(0, 0);
           ucShowDetail1.Margin = new Padding(0);
           ucShowDetail1.Name = "ucShowDetail1";
           ucShowDetail1.SelectedIndex = -1;
           ucShowDetail1.SetColumnSize = DataGridViewAutoSizeColumnsMode.AllCells;
           ucShowDetail1.Size = new Size(626, 101);
           ucShowDetail1.StrPreHeader = null;
           ucShowDetail1.TabIndex = 0;
           ucShowDetail1.TransCode = null;
           ucShowDetail1.UcDataFormat = null;
           ucShowDetail1.UcDataSource = null;
           // 
           // groupPanel3
           // 
           groupPanel3.BackColor = Color.Transparent;
           // 
           // 
           // 
           groupPanel3.CanvasColor = SystemColors.Control;
           groupPanel3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
           groupPanel3.Controls.Add(groupPanel5);
           groupPanel3.Controls.Add(buttonOK);
           groupPanel3.IsShadowEnabled = true;
           groupPanel3.Location = new Point(10, 266);
           groupPanel3.Name = "groupPanel3";
           groupPanel3.Size = new Size(795, 237);
           // 
           // 
           // 
           groupPanel3.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
           groupPanel3.Style.BackColorGradientAngle = 90;
           groupPanel3.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
           groupPanel3.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
           groupPanel3.Style.BorderBottomWidth = 1;
           groupPanel3.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
           groupPanel3.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
           groupPanel3.Style.BorderLeftWidth = 1;
           groupPanel3.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
           groupPanel3.Style.BorderRightWidth = 1;
           groupPanel3.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
           groupPanel3.Style.BorderTopWidth = 1;
           groupPanel3.Style.Class = "";
           groupPanel3.Style.CornerDiameter = 4;
           groupPanel3.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
           groupPanel3.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
           groupPanel3.StyleMouseDown.Class = "";
           groupPanel3.StyleMouseOver.Class = "";
           groupPanel3.TabIndex = 2;
           groupPanel3.Text = "查询结果";
           // 
           // groupPanel5
           // 
           // 
           // 
           // 
           groupPanel5.CanvasColor = SystemColors.Control;
           groupPanel5.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
           groupPanel5.Controls.Add(ucShowDetail2);
           groupPanel5.Location = new Point(15, 10);
           groupPanel5.Margin = new Padding(0);
           groupPanel5.Name = "groupPanel5";
           groupPanel5.Size = new Size(632, 189);
           // 
           // 
           // 
           groupPanel5.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
           groupPanel5.Style.BackColorGradientAngle = 90;
           groupPanel5.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
           groupPanel5.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
           groupPanel5.Style.BorderBottomWidth = 1;
           groupPanel5.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
           groupPanel5.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
           groupPanel5.Style.BorderLeftWidth = 1;
           groupPanel5.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
           groupPanel5.Style.BorderRightWidth = 1;
           groupPanel5.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
           groupPanel5.Style.BorderTopWidth = 1;
           groupPanel5.Style.Class = "";
           groupPanel5.Style.CornerDiameter = 4;
           groupPanel5.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
           groupPanel5.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
           groupPanel5.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
           groupPanel5.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
           groupPanel5.StyleMouseDown.Class = "";
           groupPanel5.StyleMouseOver.Class = "";
           groupPanel5.TabIndex = 2;
           // 
           // ucShowDetail2
           // 
           ucShowDetail2.AutoSizeMode = AutoSizeMode.GrowAndShrink;
           ucShowDetail2.BackColor = Color.Transparent;
           ucShowDetail2.Dock = DockStyle.Fill;
           ucShowDetail2.IsShowNo = false;
           ucShowDetail2.Location = new Point(0, 0);
           ucShowDetail2.Margin = new Padding(0);
           ucShowDetail2.Name = "ucShowDetail2";
           ucShowDetail2.SelectedIndex = -1;
           ucShowDetail2.SetColumnSize = DataGridViewAutoSizeColumnsMode.AllCells;
           ucShowDetail2.Size = new Size(626, 183);
           ucShowDetail2.StrPreHeader = null;
           ucShowDetail2.TabIndex = 0;
           ucShowDetail2.TransCode = null;
           ucShowDetail2.UcDataFormat = null;
           ucShowDetail2.UcDataSource = null;
           // 
           // buttonOK
           // 
           buttonOK.AccessibleRole = AccessibleRole.PushButton;
           buttonOK.Location = new Point(661, 10);
           buttonOK.Name = "buttonOK";
           buttonOK.Size = new Size(75, 23);
           buttonOK.TabIndex = 1;
           buttonOK.Text = "查询";
           buttonOK.Click += new EventHandler(buttonOK_Click);
           // 
           // FrmQryLoanBusinessBase
           // 
           ClientSize = new Size(820, 515);
           Name = "FrmQryLoanBusinessBase";
           groupPanel1.ResumeLayout(false);
           groupPanel1.PerformLayout();
           ribbonClient.ResumeLayout(false);
           groupPanel2.ResumeLayout(false);
           groupPanel4.ResumeLayout(false);
           groupPanel3.ResumeLayout(false);
           groupPanel5.ResumeLayout(false);
           ResumeLayout(false);

        }
        #endregion
    }
}
