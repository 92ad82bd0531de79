/*
 * Form with a single tree view whose load handler only runs the inherited Init. SubmitSetOpLogAcct
 * chains three steps on the shared XML object: MakeSetOpLogAcctPackage writes transaction code
 * CMLO03 and the request fields, SendAndRecv exchanges it, and ShowRecvMsg displays the reply. Any
 * failing step returns false before the next one runs.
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
	/// 设置操作员可查询账户
	/// </summary>
	public class  FrmOpLogAcct: FrmBaseInherit 
	{
		private System.Windows.Forms.TreeView treeView2;

		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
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

		#region Windows 窗体设计器生成的代码
		private void InitializeComponent()
		{
			this.treeView2 = new System.Windows.Forms.TreeView();
			this.ribbonClient.SuspendLayout();
			this.SuspendLayout();
			// 
			// ribbonClient
			// 
			this.ribbonClient.Controls.Add(this.treeView2);
			this.ribbonClient.Style.Class = "RibbonClientPanel";
			this.ribbonClient.Controls.SetChildIndex(this.btnSubmit, 0);
			this.ribbonClient.Controls.SetChildIndex(this.treeView2, 0);
			// 
			// treeView2
			// 
			this.treeView2.Location = new System.Drawing.Point(42, 23);
			this.treeView2.Name = "treeView2";
			this.treeView2.Size = new System.Drawing.Size(498, 299);
			this.treeView2.TabIndex = 2;
			// 
			// FrmOpLogAcct
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(639, 430);
			this.Name = "FrmOpLogAcct";
			this.Text = "FrmOpLogAcct";
			this.Load += new System.EventHandler(this.FrmOpLogAcct_Load);
			this.ribbonClient.ResumeLayout(false);
			this.ResumeLayout(false);

		}
#endregion


		private System.ComponentModel.IContainer components = null;

		public FrmOpLogAcct()
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();
		}


		private bool  MakeSetOpLogAcctPackage()
		{
			base.MakePackage();
			//插入交易码
			OperXmlObj.updateXmlNode(pubGlobDef._CCTRANSCODE,"CMLO03");

			//基础数据
			OperXmlObj.insertXmlNode(pubGlobDef._CME_OPNO,"",OperClass.InsertModeType.EnableDouble );
			// The file flag is set to 1, while operator number, total count, account, currency,
			// province and batch file name are all sent empty.
			OperXmlObj.insertXmlNode(pubGlobDef._FileFlag,"1",OperClass.InsertModeType.EnableDouble );
			OperXmlObj.insertXmlNode(pubGlobDef._CMP_TOTALCOUNT,"",OperClass.InsertModeType.EnableDouble );
			OperXmlObj.insertXmlNode(pubGlobDef._CMP_DBACCNO,"",OperClass.InsertModeType.EnableDouble );
			OperXmlObj.insertXmlNode(pubGlobDef._CMP_DBCUR,"",OperClass.InsertModeType.EnableDouble );
			OperXmlObj.insertXmlNode(pubGlobDef._CMP_DBPROV ,"",OperClass.InsertModeType.EnableDouble );
			OperXmlObj.insertXmlNode(pubGlobDef._CMP_BATCHFILENAME ,"",OperClass.InsertModeType.EnableDouble );


			return true;


		}
		private bool  SubmitSetOpLogAcct()
		{
			// MakeSetOpLogAcctPackage always returns true, so this check never stops the chain as
			// written.
			bool bHaving =MakeSetOpLogAcctPackage();
			if(!bHaving)
				return false;
			bHaving =this.SendAndRecv();
			if(!bHaving)
				return false;

			this.ShowRecvMsg();

			return true;


		}

		private void FrmOpLogAcct_Load(object sender, System.EventArgs e)
		{
			//父类的init
			this.Init();

		}

	}
}
