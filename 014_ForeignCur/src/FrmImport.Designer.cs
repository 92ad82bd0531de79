namespace ForeignCur
{
    partial class FrmImport
    {
        #region 窗体变量

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #endregion


        #region 窗体代码

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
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
            this.btnNext = new DevComponents.DotNetBar.ButtonX();
            this.rdbDisAgree = new System.Windows.Forms.RadioButton();
            this.rdbAgree = new System.Windows.Forms.RadioButton();
            this.textBoxX1 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.ribbonClient.SuspendLayout();
            this.SuspendLayout();
            // 
            // ribbonClient
            // 
            this.ribbonClient.Controls.Add(this.btnNext);
            this.ribbonClient.Controls.Add(this.rdbAgree);
            this.ribbonClient.Controls.Add(this.rdbDisAgree);
            this.ribbonClient.Controls.Add(this.textBoxX1);
            this.ribbonClient.Size = new System.Drawing.Size(666, 446);
            this.ribbonClient.Style.Class = "RibbonClientPanel";
            this.ribbonClient.StyleMouseDown.Class = "";
            this.ribbonClient.StyleMouseOver.Class = "";
            // 
            // btnNext
            // 
            this.btnNext.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnNext.Location = new System.Drawing.Point(370, 384);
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
            this.rdbDisAgree.Location = new System.Drawing.Point(259, 388);
            this.rdbDisAgree.Name = "rdbDisAgree";
            this.rdbDisAgree.Size = new System.Drawing.Size(59, 16);
            this.rdbDisAgree.TabIndex = 2;
            this.rdbDisAgree.Text = "不同意";
            this.rdbDisAgree.UseVisualStyleBackColor = false;
            this.rdbDisAgree.CheckedChanged += new System.EventHandler(this.rdbDisAgree_CheckedChanged);
            // 
            // rdbAgree
            // 
            this.rdbAgree.AutoSize = true;
            this.rdbAgree.BackColor = System.Drawing.Color.Transparent;
            this.rdbAgree.Checked = true;
            this.rdbAgree.Location = new System.Drawing.Point(159, 388);
            this.rdbAgree.Name = "rdbAgree";
            this.rdbAgree.Size = new System.Drawing.Size(47, 16);
            this.rdbAgree.TabIndex = 1;
            this.rdbAgree.TabStop = true;
            this.rdbAgree.Text = "同意";
            this.rdbAgree.UseVisualStyleBackColor = false;
            this.rdbAgree.CheckedChanged += new System.EventHandler(this.rdbAgree_CheckedChanged);
            // 
            // textBoxX1
            // 
            this.textBoxX1.Border.Class = "TextBoxBorder";
            this.textBoxX1.Location = new System.Drawing.Point(95, 49);
            this.textBoxX1.Multiline = true;
            this.textBoxX1.Name = "textBoxX1";
            this.textBoxX1.ReadOnly = true;
            this.textBoxX1.Size = new System.Drawing.Size(405, 319);
            this.textBoxX1.TabIndex = 100;
            this.textBoxX1.Text = "信用证协议";
            // 
            // FrmImport
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(666, 446);
            this.Name = "FrmImport";
            this.TabText = "进口信用证协议";
            this.Text = "进口信用证协议";
            this.ribbonClient.ResumeLayout(false);
            this.ribbonClient.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        #endregion

        private DevComponents.DotNetBar.ButtonX btnNext;
        private System.Windows.Forms.RadioButton rdbDisAgree;
        private System.Windows.Forms.RadioButton rdbAgree;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX1;

    }
}
