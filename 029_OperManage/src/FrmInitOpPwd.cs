/*
 * Form that lets the user pick an operator and query that operator's initial password. On load,
 * Init fills the drop-down from the shared data pool, and CheckData rejects an empty choice.
 * MakePackage writes transaction code CMLO04 and the chosen operator number into the shared XML
 * object. The submit handler reads the password node back from that object once base.Submit
 * succeeds.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.AdvTree;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls; 
using pubField;
using DalmeLia;
using ElbeMex;

namespace OperManage
{
	/// <summary>
	/// 查询操作员初始密码
	/// </summary>
	public class  FrmInitOpPwd: ElbeMex.FrmBaseInherit 
	{
		private DevComponents.DotNetBar.Controls.ComboBoxEx cmbOpInfo;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
		private DevComponents.DotNetBar.LabelX labelX1;
        /// <summary>
        /// Operator table taken from the data pool by Init; it stays null until Init runs.
        /// </summary>
        public  ZenbeNor.csDataImport OpInfo = null;

		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public FrmInitOpPwd()
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();
		}

		public override void Init()
		{

			base.Init ();
			object dataobj = DataPoolObj.GetDatabyKey("CorpOperObj");
			OpInfo = (ZenbeNor.csDataImport )dataobj;
			cmbOpInfo.Items.Clear();
			int i;
			// Walks rows 0 to iRecordCounts-1, so with zero records the list stays empty; each
			// item reads OpNo-OpName, e.g. OpNo 0003 with OpName A gives 0003-A.
			for(i=0;i<=OpInfo.iRecordCounts - 1;i++)
			{
				// Rows whose operator number is 0001 or 0002 are left out of the list.
				if( OpInfo.GetFieldByNames("OpNo",i) =="0001"|| OpInfo.GetFieldByNames("OpNo",i) =="0002")
				{
					continue ;
				}
				cmbOpInfo.Items.Add(	OpInfo.GetFieldByNames("OpNo",i) +"-"+ OpInfo.GetFieldByNames("OpName",i));
			}

		}


		protected override bool  CheckData()
		{
			//检验操作员
			if(this.cmbOpInfo.Text =="")
			{
				this.balloon( "提示", "请选择操作员 ", this.cmbOpInfo)  ;
				return false;
			}

			return true;
		}

		/// <summary>
		/// Always returns true; the operator number sent is UnPackDict of the combo text at index
		/// 0, so it relies on the OpNo-OpName format built in Init.
		/// </summary>
		protected override bool  MakePackage()
		{
			base.MakePackage();

			//插入交易码
			OperXmlObj.updateXmlNode(pubGlobDef._CCTRANSCODE,"CMLO04");
			//基础数据
			OperXmlObj.insertXmlNode(pubGlobDef._CME_OPNO,CSPubFuntionObj.UnPackDict(this.cmbOpInfo.Text,0),OperClass.InsertModeType.EnableDouble );
			return true;
		}


		 
		private void FrmInitOpPwd_Load(object sender, System.EventArgs e)
		{
			this.Init();
		}


        protected override void  btnSubmit_Click(object sender, System.EventArgs e)
		{
            this.ResetEvent();
			if(!base.Submit())
				return ;
		 	// The password is read from the same OperXmlObj that MakePackage filled, and only
		 	// after base.Submit returned true.
		 	string temp = OperXmlObj.getXmlNodeText(pubGlobDef._CME_OPPWD);

		 	PubDialog.ShowDlgForm("该操作员初始密码： "+temp, pubField.pubDlgInfo.mt_Information ,0);
		}

        #region 窗体注销


        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }

            base.Dispose(disposing);


        }

        #endregion

        #region Windows 窗体设计器生成的代码
        private void InitializeComponent()
        {
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.cmbOpInfo = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.ribbonClient.SuspendLayout();
            this.groupPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnSubmit
            // 
            this.btnSubmit.Location = new System.Drawing.Point(353, 280);
            this.btnSubmit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnSubmit.Text = "查询";
            // 
            // ribbonClient
            // 
            this.ribbonClient.Controls.Add(this.groupPanel1);
            this.ribbonClient.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ribbonClient.Style.Class = "RibbonClientPanel";
            this.ribbonClient.Controls.SetChildIndex(this.groupPanel1, 0);
            this.ribbonClient.Controls.SetChildIndex(this.btnSubmit, 0);
            // 
            // labelX1
            // 
            this.labelX1.AutoSize = true;
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            this.labelX1.Location = new System.Drawing.Point(50, 25);
            this.labelX1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(81, 16);
            this.labelX1.TabIndex = 4;
            this.labelX1.Text = "请选择操作员";
            // 
            // cmbOpInfo
            // 
            this.cmbOpInfo.DisplayMember = "Text";
            this.cmbOpInfo.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbOpInfo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOpInfo.FormattingEnabled = true;
            this.cmbOpInfo.ItemHeight = 16;
            this.cmbOpInfo.Location = new System.Drawing.Point(137, 23);
            this.cmbOpInfo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cmbOpInfo.Name = "cmbOpInfo";
            this.cmbOpInfo.Size = new System.Drawing.Size(238, 22);
            this.cmbOpInfo.TabIndex = 0;
            // 
            // groupPanel1
            // 
            this.groupPanel1.BackColor = System.Drawing.Color.Transparent;
            this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.labelX1);
            this.groupPanel1.Controls.Add(this.cmbOpInfo);
            this.groupPanel1.IsShadowEnabled = true;
            this.groupPanel1.Location = new System.Drawing.Point(50, 50);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(447, 275);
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
            this.groupPanel1.Style.CornerDiameter = 4;
            this.groupPanel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel1.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel1.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel1.TabIndex = 0;
            this.groupPanel1.Text = "操作员信息";
           
            // 
            // FrmInitOpPwd
            // 
            this.ClientSize = new System.Drawing.Size(820, 515);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "FrmInitOpPwd";
            this.TabText = "查询操作员初始密码";
            this.Text = "查询操作员初始密码";
            this.Load += new System.EventHandler(this.FrmInitOpPwd_Load);
            this.ribbonClient.ResumeLayout(false);
            this.groupPanel1.ResumeLayout(false);
            this.groupPanel1.PerformLayout();
            this.ResumeLayout(false);

        }
#endregion
		}
    }
