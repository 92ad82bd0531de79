/*
 * A single-item collection form in which a saved payer account is debited and the amount is
 * credited to an account the operator picks in cmbDbAcct. On Load, Init sets the transaction code,
 * aligns the inherited controls and fills both account lists. LoadAcct fills cmbAcctNo with card
 * numbers from a table kept in a shared data pool under "SubStituteRecieveMony". Choosing an entry
 * fills the payer name from the same table row. Submitting goes through the inherited SubmitTrans,
 * which this class shapes by overriding CheckData and MakePackage.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DalmeLia;
using pubField;

using ZenbeNor;



using OperClass;

namespace SubElledorTrade
{
	/// <summary>
	/// 单笔代收
	/// </summary>
	public class FrmSingleReceiv : ElbeMex.FrmTransInherit
	{
        /// <summary>
        /// Holds the payer fields; it sits below the inherited groupPanel1, which holds the
        /// receiving side.
        /// </summary>
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel2;
        /// <summary>
        /// 金额
        /// </summary>
        private PubControl.UCmoney txtAmt;
        /// <summary>
        /// 维护付款方账户信息
        /// </summary>
        private DevComponents.DotNetBar.ButtonX btnAcctNo;
        /// <summary>
        /// The four red "*" labels mark the required fields that CheckData enforces: postscript
        /// (labelX12), account (labelX11), name (labelX10) and amount (labelX7).
        /// </summary>
        public DevComponents.DotNetBar.LabelX labelX12;
        public DevComponents.DotNetBar.LabelX labelX11;
        public DevComponents.DotNetBar.LabelX labelX10;
        public DevComponents.DotNetBar.LabelX labelX7;
        /// <summary>
        /// 付款方查询
        /// </summary>
        private DevComponents.DotNetBar.ButtonX btnAcctNoSeck;
        /// <summary>
        /// 附言
        /// </summary>
        public DevComponents.DotNetBar.Controls.TextBoxX txtPostsript;
        public DevComponents.DotNetBar.LabelX labelX4;
        /// <summary>
        /// 付款方姓名
        /// </summary>
        public DevComponents.DotNetBar.Controls.TextBoxX txtAcctName;
        public DevComponents.DotNetBar.LabelX labelX3;
        /// <summary>
        /// 付款方账号
        /// </summary>
        public DevComponents.DotNetBar.Controls.ComboBoxEx cmbAcctNo;
        public DevComponents.DotNetBar.LabelX labelX2;
        public DevComponents.DotNetBar.LabelX labelX1;
        private ZenbeNor.csDataImport Acct;
        /// <summary>
        /// Saved payer table with columns CardNo and AccName. Row i corresponds to cmbAcctNo item i
        /// because LoadAcct adds items in row order, and cmbAcctNo_SelectedIndexChanged depends on
        /// that match.
        /// </summary>
        private ZenbeNor.csDataImport SubStituteRecieveMony;
        #region "内部变量"
        private System.ComponentModel.IContainer components = null;
        #endregion
		
        #region "内部构造"
        /// <summary>
        /// Only builds controls; account data is loaded later, when the Load event calls Init.
        /// </summary>
        public FrmSingleReceiv()
		{
			InitializeComponent();
		}
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
                if (components != null)
                {
                    components.Dispose();
                }
			}
			base.Dispose( disposing );
		}

        /// <summary>
        /// Also restyles and moves controls inherited from the base form (chkLogAcctNo, cmbDbAcct,
        /// groupPanel1, btnSubmit), so those fields must exist in the base class.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupPanel2 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.txtAmt = new PubControl.UCmoney();
            this.btnAcctNo = new DevComponents.DotNetBar.ButtonX();
            this.labelX12 = new DevComponents.DotNetBar.LabelX();
            this.labelX11 = new DevComponents.DotNetBar.LabelX();
            this.labelX10 = new DevComponents.DotNetBar.LabelX();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.btnAcctNoSeck = new DevComponents.DotNetBar.ButtonX();
            this.txtPostsript = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.txtAcctName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.cmbAcctNo = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.groupPanel1.SuspendLayout();
            this.ribbonClient.SuspendLayout();
            this.groupPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // chkLogAcctNo
            // 
            this.chkLogAcctNo.BackgroundStyle.Class = "";
            this.chkLogAcctNo.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.chkLogAcctNo.Location = new System.Drawing.Point(173, 48);
            this.chkLogAcctNo.TabIndex = 2;
            // 
            // chkLogAcctYes
            // 
            this.chkLogAcctYes.BackgroundStyle.Class = "";
            this.chkLogAcctYes.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.chkLogAcctYes.Location = new System.Drawing.Point(123, 48);
            this.chkLogAcctYes.TabIndex = 1;
            // 
            // labelLogAcct
            // 
            this.labelLogAcct.BackgroundStyle.Class = "";
            this.labelLogAcct.Location = new System.Drawing.Point(43, 74);
            this.labelLogAcct.Size = new System.Drawing.Size(56, 18);
            // 
            // labelAccNo
            // 
            this.labelAccNo.BackgroundStyle.Class = "";
            this.labelAccNo.Location = new System.Drawing.Point(26, 15);
            this.labelAccNo.Size = new System.Drawing.Size(68, 18);
            this.labelAccNo.Text = "收款方账号";
            // 
            // btnAcctSeck
            // 
            this.btnAcctSeck.Location = new System.Drawing.Point(440, 13);
            this.btnAcctSeck.Size = new System.Drawing.Size(85, 23);
            this.btnAcctSeck.Text = "收款方查询";
            this.btnAcctSeck.Visible = false;
            // 
            // labelLogAcctNo
            // 
            this.labelLogAcctNo.BackgroundStyle.Class = "";
            this.labelLogAcctNo.Location = new System.Drawing.Point(13, 48);
            this.labelLogAcctNo.Size = new System.Drawing.Size(81, 18);
            // 
            // btnLogAcctSeck
            // 
            this.btnLogAcctSeck.Location = new System.Drawing.Point(440, 70);
            this.btnLogAcctSeck.Size = new System.Drawing.Size(85, 25);
            // 
            // cmbDbAcct
            // 
            this.cmbDbAcct.Location = new System.Drawing.Point(123, 13);
            this.cmbDbAcct.Size = new System.Drawing.Size(291, 23);
            // 
            // TxtLogAcct
            // 
            this.TxtLogAcct.Border.Class = "TextBoxBorder";
            this.TxtLogAcct.Location = new System.Drawing.Point(123, 72);
            this.TxtLogAcct.Size = new System.Drawing.Size(291, 21);
            this.TxtLogAcct.TabIndex = 3;
            // 
            // groupPanel1
            // 
            // 
            // 
            // 
            this.groupPanel1.Size = new System.Drawing.Size(765, 170);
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
            this.groupPanel1.Text = "收款方账户信息";
            // 
            // TxtLogAcctName
            // 
            this.TxtLogAcctName.Border.Class = "TextBoxBorder";
            this.TxtLogAcctName.Location = new System.Drawing.Point(122, 101);
            this.TxtLogAcctName.Size = new System.Drawing.Size(292, 21);
            // 
            // labelX111
            // 
            this.labelX111.BackgroundStyle.Class = "";
            this.labelX111.Location = new System.Drawing.Point(38, 102);
            this.labelX111.Size = new System.Drawing.Size(56, 18);
            // 
            // btnSubmit
            // 
            this.btnSubmit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSubmit.Location = new System.Drawing.Point(521, 369);
            this.btnSubmit.Size = new System.Drawing.Size(83, 23);
            this.btnSubmit.TabIndex = 11;
            // 
            // ribbonClient
            // 
            this.ribbonClient.Controls.Add(this.groupPanel2);
            this.ribbonClient.Size = new System.Drawing.Size(800, 508);
            // 
            // 
            // 
            this.ribbonClient.Style.Class = "RibbonClientPanel";
            // 
            // 
            // 
            this.ribbonClient.StyleMouseDown.Class = "";
            // 
            // 
            // 
            this.ribbonClient.StyleMouseOver.Class = "";
            this.ribbonClient.Controls.SetChildIndex(this.groupPanel2, 0);
            this.ribbonClient.Controls.SetChildIndex(this.groupPanel1, 0);
            this.ribbonClient.Controls.SetChildIndex(this.btnSubmit, 0);
            // 
            // groupPanel2
            // 
            this.groupPanel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.groupPanel2.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.groupPanel2.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel2.Controls.Add(this.txtAmt);
            this.groupPanel2.Controls.Add(this.btnAcctNo);
            this.groupPanel2.Controls.Add(this.labelX12);
            this.groupPanel2.Controls.Add(this.labelX11);
            this.groupPanel2.Controls.Add(this.labelX10);
            this.groupPanel2.Controls.Add(this.labelX7);
            this.groupPanel2.Controls.Add(this.btnAcctNoSeck);
            this.groupPanel2.Controls.Add(this.txtPostsript);
            this.groupPanel2.Controls.Add(this.labelX4);
            this.groupPanel2.Controls.Add(this.txtAcctName);
            this.groupPanel2.Controls.Add(this.labelX3);
            this.groupPanel2.Controls.Add(this.cmbAcctNo);
            this.groupPanel2.Controls.Add(this.labelX2);
            this.groupPanel2.Controls.Add(this.labelX1);
            this.groupPanel2.IsShadowEnabled = true;
            this.groupPanel2.Location = new System.Drawing.Point(10, 186);
            this.groupPanel2.Name = "groupPanel2";
            this.groupPanel2.Size = new System.Drawing.Size(765, 310);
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
            // 
            // 
            // 
            this.groupPanel2.StyleMouseDown.Class = "";
            // 
            // 
            // 
            this.groupPanel2.StyleMouseOver.Class = "";
            this.groupPanel2.TabIndex = 12;
            this.groupPanel2.Text = "付款方账户信息";
            // 
            // txtAmt
            // 
            this.txtAmt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAmt.ChnRight = true;
            this.txtAmt.DispChn = true;
            this.txtAmt.Location = new System.Drawing.Point(123, 88);
            this.txtAmt.Margin = new System.Windows.Forms.Padding(0);
            this.txtAmt.Name = "txtAmt";
            this.txtAmt.ReadOnly = false;
            this.txtAmt.Size = new System.Drawing.Size(429, 19);
            this.txtAmt.TabIndex = 36;
            // 
            // btnAcctNo
            // 
            this.btnAcctNo.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnAcctNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAcctNo.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnAcctNo.Location = new System.Drawing.Point(410, 162);
            this.btnAcctNo.Name = "btnAcctNo";
            this.btnAcctNo.Size = new System.Drawing.Size(142, 23);
            this.btnAcctNo.TabIndex = 41;
            this.btnAcctNo.Text = "维护付款方账户信息";
            this.btnAcctNo.Click += new System.EventHandler(this.btnAcctNo_Click);
            // 
            // labelX12
            // 
            this.labelX12.BackColor = System.Drawing.Color.Transparent;
            this.labelX12.BackgroundStyle.Class = "";
            this.labelX12.ForeColor = System.Drawing.Color.Red;
            this.labelX12.Location = new System.Drawing.Point(100, 123);
            this.labelX12.Name = "labelX12";
            this.labelX12.Size = new System.Drawing.Size(17, 17);
            this.labelX12.TabIndex = 49;
            this.labelX12.Text = "*";
            // 
            // labelX11
            // 
            this.labelX11.BackColor = System.Drawing.Color.Transparent;
            this.labelX11.BackgroundStyle.Class = "";
            this.labelX11.ForeColor = System.Drawing.Color.Red;
            this.labelX11.Location = new System.Drawing.Point(100, 21);
            this.labelX11.Name = "labelX11";
            this.labelX11.Size = new System.Drawing.Size(17, 17);
            this.labelX11.TabIndex = 48;
            this.labelX11.Text = "*";
            // 
            // labelX10
            // 
            this.labelX10.BackColor = System.Drawing.Color.Transparent;
            this.labelX10.BackgroundStyle.Class = "";
            this.labelX10.ForeColor = System.Drawing.Color.Red;
            this.labelX10.Location = new System.Drawing.Point(100, 55);
            this.labelX10.Name = "labelX10";
            this.labelX10.Size = new System.Drawing.Size(17, 17);
            this.labelX10.TabIndex = 47;
            this.labelX10.Text = "*";
            // 
            // labelX7
            // 
            this.labelX7.BackColor = System.Drawing.Color.Transparent;
            this.labelX7.BackgroundStyle.Class = "";
            this.labelX7.ForeColor = System.Drawing.Color.Red;
            this.labelX7.Location = new System.Drawing.Point(100, 90);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(17, 17);
            this.labelX7.TabIndex = 46;
            this.labelX7.Text = "*";
            // 
            // btnAcctNoSeck
            // 
            this.btnAcctNoSeck.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnAcctNoSeck.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAcctNoSeck.Location = new System.Drawing.Point(578, 18);
            this.btnAcctNoSeck.Name = "btnAcctNoSeck";
            this.btnAcctNoSeck.Size = new System.Drawing.Size(83, 23);
            this.btnAcctNoSeck.TabIndex = 39;
            this.btnAcctNoSeck.Text = "付款方查询";
            this.btnAcctNoSeck.Click += new System.EventHandler(this.btnAcctNoSeck_Click);
            // 
            // txtPostsript
            // 
            this.txtPostsript.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // 
            // 
            this.txtPostsript.Border.Class = "TextBoxBorder";
            this.txtPostsript.Location = new System.Drawing.Point(123, 120);
            this.txtPostsript.MaxLength = 10;
            this.txtPostsript.Name = "txtPostsript";
            this.txtPostsript.Size = new System.Drawing.Size(429, 21);
            this.txtPostsript.TabIndex = 40;
            // 
            // labelX4
            // 
            this.labelX4.AutoSize = true;
            this.labelX4.BackColor = System.Drawing.Color.Transparent;
            this.labelX4.BackgroundStyle.Class = "";
            this.labelX4.Location = new System.Drawing.Point(59, 121);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(31, 18);
            this.labelX4.TabIndex = 45;
            this.labelX4.Text = "附言";
            this.labelX4.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txtAcctName
            // 
            this.txtAcctName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // 
            // 
            this.txtAcctName.Border.Class = "TextBoxBorder";
            this.txtAcctName.Location = new System.Drawing.Point(123, 52);
            this.txtAcctName.MaxLength = 70;
            this.txtAcctName.Name = "txtAcctName";
            this.txtAcctName.Size = new System.Drawing.Size(429, 21);
            this.txtAcctName.TabIndex = 38;
            // 
            // labelX3
            // 
            this.labelX3.AutoSize = true;
            this.labelX3.BackColor = System.Drawing.Color.Transparent;
            this.labelX3.BackgroundStyle.Class = "";
            this.labelX3.Location = new System.Drawing.Point(26, 53);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(68, 18);
            this.labelX3.TabIndex = 44;
            this.labelX3.Text = "付款方姓名";
            this.labelX3.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // cmbAcctNo
            // 
            this.cmbAcctNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbAcctNo.DisplayMember = "Text";
            this.cmbAcctNo.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbAcctNo.FormattingEnabled = true;
            this.cmbAcctNo.ItemHeight = 17;
            this.cmbAcctNo.Location = new System.Drawing.Point(123, 18);
            this.cmbAcctNo.MaxLength = 20;
            this.cmbAcctNo.Name = "cmbAcctNo";
            this.cmbAcctNo.Size = new System.Drawing.Size(429, 23);
            this.cmbAcctNo.TabIndex = 37;
            this.cmbAcctNo.SelectedIndexChanged += new System.EventHandler(this.cmbAcctNo_SelectedIndexChanged);
            // 
            // labelX2
            // 
            this.labelX2.AutoSize = true;
            this.labelX2.BackColor = System.Drawing.Color.Transparent;
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.Location = new System.Drawing.Point(26, 19);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(68, 18);
            this.labelX2.TabIndex = 43;
            this.labelX2.Text = "付款方账号";
            this.labelX2.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX1
            // 
            this.labelX1.AutoSize = true;
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.Location = new System.Drawing.Point(59, 88);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(37, 18);
            this.labelX1.TabIndex = 42;
            this.labelX1.Text = "金 额";
            this.labelX1.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // FrmSingleReceiv
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(800, 508);
            this.Name = "FrmSingleReceiv";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.TabText = "单笔代收（对私）";
            this.Text = "单笔代收（对私）";
            this.Load += new System.EventHandler(this.FrmSingleReceiv_Load);
            this.groupPanel1.ResumeLayout(false);
            this.groupPanel1.PerformLayout();
            this.ribbonClient.ResumeLayout(false);
            this.groupPanel2.ResumeLayout(false);
            this.groupPanel2.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        #region "内部事件"
		private void btnClose_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}
		/// <summary>
		/// Opens FrmReceivDirect through the main-form registry by assembly-qualified type name,
		/// then closes this form.
		/// </summary>
		private void buttonX3_Click(object sender, System.EventArgs e)
		{
			MenuClass.FormMainInfo objFormMainInfo = MenuClass.FormMainInfo.Instance;
			Type typeItem = Type.GetType("SubElledorTrade.FrmReceivDirect,SubElledorTrade");
			objFormMainInfo.FormShow(typeItem, "");
			Close();
		}
        /// <summary>
        /// 维护付款方账户信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAcctNo_Click(object sender, EventArgs e)
        {
            MenuClass.FormMainInfo objFormMainInfo = MenuClass.FormMainInfo.Instance;
            FrmReceivAcct frmItem = new FrmReceivAcct();
            // Opens the dialog with IsFind false, unlike btnAcctNoSeck_Click, which passes true.
            frmItem.IsFind = false;
            if (frmItem.ShowDialog() == DialogResult.OK)
            {
                // Reloads the list before selecting, so a card number entered in the dialog can be
                // found. IndexOf returns -1 when the number is absent, which clears the selection.
                // The selection change overwrites the name and resets amount and postscript, so
                // the next line sets the name again from the dialog.
                LoadAcct();
                cmbAcctNo.SelectedIndex = cmbAcctNo.Items.IndexOf(frmItem.strCardNo);
                txtAcctName.Text = frmItem.strAccName;
            }
        }
        #endregion


        #region "基类方法重载 "
        public override void Init()
        {
            TxtLogAcct.Width = txtAcctName.Width;
            cmbDbAcct.Width = txtAcctName.Width;
            btnLogAcctSeck.Left = btnAcctNoSeck.Left;
            // btnSubmit sits in ribbonClient, not in groupPanel2, so groupPanel1.Left is added to
            // bring btnAcctNoSeck's panel-relative Left into the parent's coordinates.
            btnSubmit.Left = btnAcctNoSeck.Left + groupPanel1.Left + 3;
            // TransCode must be set before base.Init and before it is copied to cmbDbAcct, which
            // FillData then uses.
            this.TransCode = "CFRT73";
            base.Init();
            cmbDbAcct.TransCode = TransCode;
            cmbDbAcct.FillData();
            LoadAcct();
        }
        /// <summary>
        /// Reuses the pooled table when it has rows. Otherwise it builds a new one bound to a file
        /// named per corporation number and operator number. The new table is stored in the pool
        /// before the existence check, so a missing file leaves an empty table and an empty list,
        /// and the next call rebuilds it.
        /// </summary>
        private void LoadAcct()
        {
            this.cmbAcctNo.Items.Clear();
            SubStituteRecieveMony = (csDataImport)DataPoolObj.GetDatabyKey("SubStituteRecieveMony");
            if (SubStituteRecieveMony == null || SubStituteRecieveMony.iRecordCounts == 0)
            {
                SubStituteRecieveMony = new csDataImport();
                SubStituteRecieveMony.LocalFileName = pubDataPath.DataPath + "SubStituteRecieveMony." + ClientInfo.GetFieldByName("CorpNo") + "_" + ClientInfo.GetFieldByName("OpNo");
                SubStituteRecieveMony.LoadHeadStr("CardNo|AccName|");
                DataPoolObj.SetDatabyKey("SubStituteRecieveMony", SubStituteRecieveMony);
                if (!System.IO.File.Exists(SubStituteRecieveMony.LocalFileName))
                {
                    return;
                }
                // The file's line count is passed to LoadFile as the number of records to read.
                int RecordCount = System.IO.File.ReadAllLines(SubStituteRecieveMony.LocalFileName).Length;
                SubStituteRecieveMony.LoadFile(SubStituteRecieveMony.LocalFileName, RecordCount);
            }
            
            for (int i = 0; i < SubStituteRecieveMony.iRecordCounts; i++)
            {
                this.cmbAcctNo.Items.Add(SubStituteRecieveMony.GetFieldByNames("CardNo", i));
            }
        }

        /// <summary>
        /// Checks run in order, and the first failure shows a message and returns false. A
        /// confirmation dialog comes last, so cancelling it also stops the submission.
        /// </summary>
        protected override bool CheckData()
        {
            if (!base.CheckData())
            {
                return false;
            }

            if (txtAmt.Text == "")
            {
                PubDialog.ShowDlgForm("请输入金额！", pubDlgInfo.mt_Information, "", 0);
                return false;
            }
            // Negative amounts are rejected by looking for "-" in the text.
            if (txtAmt.Text.Contains("-"))
            {
                PubDialog.ShowDlgForm("输入金额不能为负！", pubDlgInfo.mt_Information, "", 0);
                return false;
            }

            if (cmbAcctNo.Text == "")
            {
                PubDialog.ShowDlgForm("请输入付款方账号！", pubDlgInfo.mt_Information, "", 0);
                return false;
            }
            // An account typed as "AB-12345" is read as province "AB" and account "12345". Both
            // parts must be non-empty: "-12345" fails the province check and "AB-" fails the
            // account check. Only the first two pieces are examined.
            if (cmbAcctNo.Text.Contains("-"))
            {
                if (cmbAcctNo.Text.Split('-')[1].Trim() == "")
                {
                    PubDialog.ShowDlgForm("请输入付款方账号！", pubDlgInfo.mt_Information, "", 0);
                    return false;
                }
                if (cmbAcctNo.Text.Split('-')[0].Trim() == "")
                {
                    PubDialog.ShowDlgForm("请输入付款方账号省市代码！", pubDlgInfo.mt_Information, "", 0);
                    return false;
                }
            }

            if (txtAcctName.Text == "")
            {
                PubDialog.ShowDlgForm("付款方户名不能为空！", pubDlgInfo.mt_Information, "", 0);
                return false;
            }
            if (txtPostsript.Text == "")
            {
                PubDialog.ShowDlgForm("请输入附言！", pubDlgInfo.mt_Information, "", 0);
                return false;
            }
            if (PubDialog.ShowDlgForm("确定要提交单笔代理收款吗？", pubDlgInfo.mt_Confirmation, "", 3) != DialogResult.OK)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// The receiving side comes from cmbDbAcct through Account.GetSubItem, and the payer side
        /// comes from this form. The receiving account's currency is written for both debit and
        /// credit. Debit nodes are updated, the debit log-account node is removed, and credit nodes
        /// are inserted with EnableDouble.
        /// </summary>
        protected override bool MakePackage()
        {
            base.MakePackage();

            string CrProv = Account.GetSubItem(cmbDbAcct.Text, csAccountQuery.dataID.prov);
            string CrAcctNo = Account.GetSubItem(cmbDbAcct.Text, csAccountQuery.dataID.Acct);
            string Cur = Account.GetSubItem(cmbDbAcct.Text, csAccountQuery.dataID.Money);
            string CrAcctName = Account.GetSubItem(cmbDbAcct.Text, csAccountQuery.dataID.AcctName);

            string cmbDbAcctNo = "";
            string ProvCode = "";
            if (cmbAcctNo.Text.Contains("-"))//带省市代码
            {
                // Uses the same split as CheckData. Without a hyphen, ProvCode stays empty and is
                // still written.
                cmbDbAcctNo = cmbAcctNo.Text.Split('-')[1];
                ProvCode = cmbAcctNo.Text.Split('-')[0];
            }
            else
            {
                cmbDbAcctNo = cmbAcctNo.Text;
            }
            OperXmlObj.updateXmlNode(pubGlobDef._CMP_DBACCNO, cmbDbAcctNo);
            OperXmlObj.deleteXmlNode(pubGlobDef._CMP_DBLOGACCNO);
            OperXmlObj.updateXmlNode(pubGlobDef._CMP_DBPROV, ProvCode);
            OperXmlObj.updateXmlNode(pubGlobDef._CMP_DBCUR, Cur);
            OperXmlObj.updateXmlNode(pubGlobDef._CORP_DBACCNAME, txtAcctName.Text);
            OperXmlObj.insertXmlNode(pubGlobDef._CMP_CRACCNO, CrAcctNo, OperClass.InsertModeType.EnableDouble);
            OperXmlObj.insertXmlNode(pubGlobDef._CMP_CRCUR, Cur, OperClass.InsertModeType.EnableDouble);
            OperXmlObj.insertXmlNode(pubGlobDef._CMP_CRPROV, CrProv, OperClass.InsertModeType.EnableDouble);
            OperXmlObj.insertXmlNode(pubGlobDef._CORP_CRACCNAME, CrAcctName, OperClass.InsertModeType.EnableDouble);
            OperXmlObj.insertXmlNode(pubGlobDef._CMP_CRLOGACCNO, TxtLogAcct.Text.Trim(), OperClass.InsertModeType.EnableDouble);
            // Uses the control's numeric Value rather than its Text.
            OperXmlObj.updateXmlNode(pubGlobDef._AMT, txtAmt.Value.ToString());
            OperXmlObj.updateXmlNode(pubGlobDef._CORP_POSTSCRIPT, txtPostsript.Text);
            OperXmlObj.updateXmlNode(pubGlobDef._CMP_CONFLAG, "1");
            OperXmlObj.updateXmlNode(pubGlobDef._CORP_EXCHANGETYPE, "000000");
            OperXmlObj.updateXmlNode(pubGlobDef._CORP_CSHDRAFLAG, "0");
            OperXmlObj.updateXmlNode(pubGlobDef._CMP_CONFLAG, "1");
            OperXmlObj.insertXmlNode(pubGlobDef._CORP_SPACCIND, "1", OperClass.InsertModeType.EnableDouble);

            return true;
        }

        /// <summary>
        /// The button is disabled while SubmitTrans runs. The fields are cleared afterwards whether
        /// the submission succeeded or not.
        /// </summary>
        protected override void btnSubmit_Click(object sender, EventArgs e)
        {
            btnSubmit.Enabled = false;
            if (SubmitTrans())
            {
                PubDialog.ShowDlgForm("提交交易成功！", pubDlgInfo.mt_Information, "", 0);
            }
            btnSubmit.Enabled = true;
            cmbAcctNo.SelectedIndex = -1;
            txtAcctName.Text = "";
            txtAmt.Text = "0.00";
            txtPostsript.Text = "";
            chkLogAcctNo.Checked = true;
        }

        #endregion
        private void btnAcctNoSeck_Click(object sender, EventArgs e)
        {
            MenuClass.FormMainInfo objFormMainInfo = MenuClass.FormMainInfo.Instance;
            FrmReceivAcct frmItem = new FrmReceivAcct();
            // Search mode; unlike maintenance, it does not reload cmbAcctNo before selecting the
            // returned card number.
            frmItem.IsFind = true;
            if (frmItem.ShowDialog() == DialogResult.OK)
            {
                cmbAcctNo.SelectedIndex = cmbAcctNo.Items.IndexOf(frmItem.strCardNo);
                txtAcctName.Text = frmItem.strAccName;
            }
        }

        private void FrmSingleReceiv_Load(object sender, EventArgs e)
        {
            Init();
        }

        /// <summary>
        /// Reads the name from the table row at the selected index. Choosing an account also resets
        /// the amount and postscript, so those must be entered after the account is picked.
        /// </summary>
        private void cmbAcctNo_SelectedIndexChanged(object sender, EventArgs e)
        {
            txtAcctName.Text = SubStituteRecieveMony.GetFieldByNames("AccName", cmbAcctNo.SelectedIndex);
            txtAmt.Text = "0.00";
            txtPostsript.Text = "";
        }

        private void txtAmt_Load(object sender, EventArgs e)
        {

        }
 	}
}
