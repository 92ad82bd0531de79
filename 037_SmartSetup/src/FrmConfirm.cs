/*
 * Final installer dialog: a pre-checked box decides whether to launch the installed client, and
 * the single button then ends the installer process whether or not that launch succeeded.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace SmartSetup
{
    public class FrmConfirm : System.Windows.Forms.Form
    {
		private System.Windows.Forms.CheckBox checkBox1;
		private System.Windows.Forms.Button btnConfirm;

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
		
        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
			this.checkBox1 = new System.Windows.Forms.CheckBox();
			this.btnConfirm = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// checkBox1
			// 
			this.checkBox1.AutoSize = true;
			this.checkBox1.Checked = true;
			this.checkBox1.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBox1.Location = new System.Drawing.Point(36, 31);
			this.checkBox1.Name = "checkBox1";
			this.checkBox1.Size = new System.Drawing.Size(204, 16);
			this.checkBox1.TabIndex = 0;
			this.checkBox1.Text = "立即启动示例公司公网客户端";
			this.checkBox1.UseVisualStyleBackColor = true;
			// 
			// btnConfirm
			// 
			this.btnConfirm.Location = new System.Drawing.Point(81, 111);
			this.btnConfirm.Name = "btnConfirm";
			this.btnConfirm.Size = new System.Drawing.Size(75, 23);
			this.btnConfirm.TabIndex = 1;
			this.btnConfirm.Text = "安装完成";
			this.btnConfirm.UseVisualStyleBackColor = true;
			this.btnConfirm.Click += new System.EventHandler(this.btnConfirm_Click);
			// 
			// FrmConfirm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(250, 167);
			this.Controls.Add(this.btnConfirm);
			this.Controls.Add(this.checkBox1);
			this.Name = "FrmConfirm";
			this.Text = "安装完成";
			this.ResumeLayout(false);
			this.PerformLayout();

        }

        #region 变量命名区(不允许使用常量)

        private System.ComponentModel.IContainer components = null;

        #endregion

        #region 属性区(需要增加内部变量)

        #endregion

        #region 构造区
        public FrmConfirm()
        {
            InitializeComponent();
        }
        #endregion

        #region 内部变量区(不能通过属性获得或创建的变量)

        #endregion

        #region 外部接口变量区(用于被外部调用或者读取)

        #endregion

        #region 类方法区(公共的类方法)

        #endregion

        #region 内部方法区(内部使用，只能是private)

        #endregion

        #region 操作事件区(窗体按钮事件方法)

        private void btnConfirm_Click(object sender, EventArgs e)
        {
            try
            {
                // The launch uses a bare file name, so what runs depends on how Process.Start
                // resolves that name. A failure is only shown in a message box and does not stop
                // the exit below.
                if (checkBox1.Checked)
                {
                    Process.Start("ICCFrame.exe");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("启动应用程序失败：" + ex.Message);
            }
            finally
            {
                // Killing the current process, rather than closing this form, ends the installer
                // outright. That includes the hidden setup form that opened this dialog modally.
                Process Pro = Process.GetCurrentProcess();
                Pro.Kill();
            }
        }
        #endregion
    }
}
