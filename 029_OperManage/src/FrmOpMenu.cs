/*
 * A form built on FrmBaseInherit that places a menu tree view in the ribbon panel and can query an
 * operator's menu. SubmitQryOpMenu builds the request with MakeQryOpMenuPackage, which fills the
 * XML package that the base class owns, and then exchanges it through the base SendRecv.
 */
namespace OperManage
{
    using ElbeMex;
    using OperClass;
    using pubField;
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// 根据操作员号查询后续菜单生存的应用程序窗口类
    /// </summary>
    public class FrmOpMenu : FrmBaseInherit
    {
        /// <summary>
        /// 显示如菜单树对象
        /// </summary>
        private TreeView tvMenu;

        /// <summary>
        /// 释放此资源（SUB）
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // The components container stays null unless something assigns it, so it is disposed
            // only when present.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 初始化所有Form上的控件的内容(SUB)
        /// </summary>
        private void InitializeComponent()
        {
            this.tvMenu = new TreeView();
            this.ribbonClient.SuspendLayout();
            base.SuspendLayout();
            this.btnSubmit.Location = new Point(0x1e4, 0x15f);
            this.btnSubmit.Text = "下一步";
            this.ribbonClient.Controls.Add(this.tvMenu);
            this.ribbonClient.Style.Class = "RibbonClientPanel";
            this.ribbonClient.Controls.SetChildIndex(this.btnSubmit, 0);
            this.ribbonClient.Controls.SetChildIndex(this.tvMenu, 0);
            this.tvMenu.Location = new Point(0x3d, 0x1a);
            this.tvMenu.Name = "tvMenu";
            this.tvMenu.Size = new Size(0x1f2, 0x12b);
            this.tvMenu.TabIndex = 2;
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x27f, 430);
            base.Name = "FrmOpMenu";
            this.Text = "FrmOpMenu";
            base.Load += new EventHandler(this.FrmOpMenu_Load);
            this.ribbonClient.ResumeLayout(false);
            base.ResumeLayout(false);
        }

        /// <summary>
        /// 组件容器
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// FrmOpMenu类的构造函数
        /// </summary>
        public FrmOpMenu()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// 构造查询操作员菜单的公共函数(Func)
        /// </summary>
        /// <returns></returns>
        private bool MakeQryOpMenuPackage()
        {
            base.MakePackage();
            // This runs after MakePackage so that the transaction code set by this form is the one
            // the request carries.
            base.OperXmlObj.updateXmlNode(pubGlobDef._CCTRANSCODE, "CQLO01");
            // The operator number node is added with an empty value.
            base.OperXmlObj.insertXmlNode(pubGlobDef._CME_OPNO, "", InsertModeType.EnableDouble);
            return true;
        }

        /// <summary>
        /// 查询操作员菜单公共方法(Func)
        /// </summary>
        /// <returns></returns>
        private bool SubmitQryOpMenu()
        {
            bool flag = this.MakeQryOpMenuPackage();
            if (flag)
            {
                // The request is sent only if the package was built, and the method returns true
                // only when both steps succeed.
                flag = base.SendRecv();
                if (flag)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// 窗体加载时进行初始化(SUB)
        /// </summary>
        private void FrmOpMenu_Load(object sender, EventArgs e)
        {
            // This runs on Load, after the constructor has already built the controls.
            base.Init();
        }
    }
}
