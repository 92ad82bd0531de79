/*
 * Shows a read-only agreement text with agree and disagree choices. On Next, the form either
 * closes itself (disagree) or opens the transfer guide through the shared main-menu form manager
 * (agree). Agree starts checked, so Next leads forward unless the user switches to disagree.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Data;
using TransStrategy;
using ElbeMex;
using pubField;
using DataPool;
using BaseFormDll;
using PubControl;
using MenuClass;

namespace ForeignCur
{
    public class FrmAgree : BaseForm
    {
        private System.ComponentModel.IContainer components = null;

        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX1;
        private DevComponents.DotNetBar.ButtonX btnNext;
        private RadioButton rdbDisAgree;
        private RadioButton rdbAgree;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmAgree));
            this.textBoxX1 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btnNext = new DevComponents.DotNetBar.ButtonX();
            this.rdbDisAgree = new System.Windows.Forms.RadioButton();
            this.rdbAgree = new System.Windows.Forms.RadioButton();
            this.ribbonClient.SuspendLayout();
            this.SuspendLayout();
            // 
            // ribbonClient
            // 
            // 
            // 
            // 
            this.ribbonClient.Style.Class = "RibbonClientPanel";
            this.ribbonClient.Controls.Add(this.textBoxX1);
            this.ribbonClient.Controls.Add(this.btnNext);
            this.ribbonClient.Controls.Add(this.rdbDisAgree);
            this.ribbonClient.Controls.Add(this.rdbAgree);
            // 
            // 
            // 
            this.ribbonClient.StyleMouseDown.Class = "";
            // 
            // 
            // 
            this.ribbonClient.StyleMouseOver.Class = "";
            this.ribbonClient.Size = new System.Drawing.Size(690, 445);
            // 
            // textBoxX1
            // 
            // 
            // 
            // 
            this.textBoxX1.Border.Class = "TextBoxBorder";
            this.textBoxX1.Location = new System.Drawing.Point(135, 29);
            this.textBoxX1.Multiline = true;
            this.textBoxX1.Name = "textBoxX1";
            this.textBoxX1.ReadOnly = true;
            this.textBoxX1.Size = new System.Drawing.Size(405, 319);
            this.textBoxX1.TabIndex = 100;
            this.textBoxX1.Text = resources.GetString("textBoxX1.Text");
            // 
            // btnNext
            // 
            this.btnNext.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnNext.Location = new System.Drawing.Point(405, 380);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(75, 25);
            this.btnNext.TabIndex = 3;
            this.btnNext.Text = "下一步";
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // rdbDisAgree
            // 
            this.rdbDisAgree.AutoSize = true;
            this.rdbDisAgree.BackColor = System.Drawing.Color.Transparent;
            this.rdbDisAgree.Location = new System.Drawing.Point(275, 384);
            this.rdbDisAgree.Name = "rdbDisAgree";
            this.rdbDisAgree.Size = new System.Drawing.Size(59, 16);
            this.rdbDisAgree.TabIndex = 2;
            this.rdbDisAgree.Text = "不同意";
            this.rdbDisAgree.UseVisualStyleBackColor = false;
            // 
            // rdbAgree
            // 
            this.rdbAgree.AutoSize = true;
            this.rdbAgree.BackColor = System.Drawing.Color.Transparent;
            this.rdbAgree.Checked = true;
            this.rdbAgree.Location = new System.Drawing.Point(167, 384);
            this.rdbAgree.Name = "rdbAgree";
            this.rdbAgree.Size = new System.Drawing.Size(47, 16);
            this.rdbAgree.TabIndex = 1;
            this.rdbAgree.TabStop = true;
            this.rdbAgree.Text = "同意";
            this.rdbAgree.UseVisualStyleBackColor = false;
            this.rdbAgree.CheckedChanged += new System.EventHandler(this.rdbAgree_CheckedChanged);
            // 
            // FrmAgree
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(690, 445);
            this.Name = "FrmAgree";
            this.TabText = "签约协议";
            this.Text = "签约协议";
            this.ribbonClient.ResumeLayout(false);
            this.ribbonClient.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        public FrmAgree()
        {
            InitializeComponent();
        }

        /// <summary>
        /// This only turns Next on when agree becomes checked. Switching to disagree leaves the
        /// button as it is, and the click handler then reads the choice itself.
        /// </summary>
        private void rdbAgree_CheckedChanged(object sender, EventArgs e)
        {
            if (this.rdbAgree.Checked)
            {
                this.btnNext.Enabled = true;
            }
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            if (rdbDisAgree.Checked)
            {
                this.Close();
                return;
            }

            //转让协议是在同意的情况下打开转让的页面
            MenuClass.FormMainInfo _formMainMenu = MenuClass.FormMainInfo.Instance;
            // If a form registered as "FrmAgree" is found, it is closed first. Either branch then
            // creates a new FrmTransferGuide and shows it with an empty second argument.
            System.Windows.Forms.Form _form = _formMainMenu.IsFormExist("FrmAgree");
            if (_form == null)
            {
                FrmTransferGuide frm = new FrmTransferGuide();
                _formMainMenu.FormShow(frm, "");
                return;
            }
            else
            {
                _form.Close();
                FrmTransferGuide frm = new FrmTransferGuide();
                _formMainMenu.FormShow(frm, "");
                return;
            }
        }
    }
}
