/*
 * Offers three buttons that each open one collection screen (single private, single public or
 * batch) through the main window and then close this chooser.
 */
using System;
using MenuClass;

namespace SubElledorTrade
{
    /// <summary>
    /// 代理收款 (first step of agency collection): choose the kind of collection; the chosen
    /// screen opens in its place. Its "上一步" buttons (FrmMultiReceiv, FrmSingleReceiv,
    /// FrmSingleReceivPub) come back here.
    /// </summary>
    public class FrmReceivDirect : BaseFormDll.BaseForm
    {
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.ButtonX btnSingle;
        private DevComponents.DotNetBar.ButtonX btnSinglePub;
        private DevComponents.DotNetBar.ButtonX btnMulti;
        private System.ComponentModel.IContainer components = null;

        public FrmReceivDirect()
        {
            InitializeComponent();
        }

        /// <summary>
        /// All three buttons go through here: the chosen form type is opened with an empty argument
        /// and this form closes after it. A new kind of collection needs only another button whose
        /// handler passes its form type.
        /// </summary>
        private void ShowNext(Type FormType)
        {
            FormMainInfo.Instance.FormShow(FormType, "");
            this.Close();
        }

        private void btnSingle_Click(object sender, EventArgs e)
        {
            ShowNext(typeof(FrmSingleReceiv));
        }

        private void btnSinglePub_Click(object sender, EventArgs e)
        {
            ShowNext(typeof(FrmSingleReceivPub));
        }

        private void btnMulti_Click(object sender, EventArgs e)
        {
            ShowNext(typeof(FrmMultiReceiv));
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.btnSingle = new DevComponents.DotNetBar.ButtonX();
            this.btnSinglePub = new DevComponents.DotNetBar.ButtonX();
            this.btnMulti = new DevComponents.DotNetBar.ButtonX();
            this.ribbonClient.SuspendLayout();
            this.SuspendLayout();
            // 
            // ribbonClient
            // 
            this.ribbonClient.Controls.Add(this.labelX1);
            this.ribbonClient.Controls.Add(this.btnSingle);
            this.ribbonClient.Controls.Add(this.btnSinglePub);
            this.ribbonClient.Controls.Add(this.btnMulti);
            // 
            // labelX1
            // 
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            this.labelX1.Location = new System.Drawing.Point(40, 30);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(300, 23);
            this.labelX1.Text = "请选择代理收款方式：";
            // 
            // btnSingle
            // 
            this.btnSingle.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSingle.Location = new System.Drawing.Point(60, 70);
            this.btnSingle.Name = "btnSingle";
            this.btnSingle.Size = new System.Drawing.Size(160, 25);
            this.btnSingle.TabIndex = 0;
            this.btnSingle.Text = "单笔代收（对私）";
            this.btnSingle.Click += new System.EventHandler(this.btnSingle_Click);
            // 
            // btnSinglePub
            // 
            this.btnSinglePub.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSinglePub.Location = new System.Drawing.Point(60, 110);
            this.btnSinglePub.Name = "btnSinglePub";
            this.btnSinglePub.Size = new System.Drawing.Size(160, 25);
            this.btnSinglePub.TabIndex = 1;
            this.btnSinglePub.Text = "单笔代收（对公）";
            this.btnSinglePub.Click += new System.EventHandler(this.btnSinglePub_Click);
            // 
            // btnMulti
            // 
            this.btnMulti.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnMulti.Location = new System.Drawing.Point(60, 150);
            this.btnMulti.Name = "btnMulti";
            this.btnMulti.Size = new System.Drawing.Size(160, 25);
            this.btnMulti.TabIndex = 2;
            this.btnMulti.Text = "批量代理收款";
            this.btnMulti.Click += new System.EventHandler(this.btnMulti_Click);
            // 
            // FrmReceivDirect
            // 
            this.Name = "FrmReceivDirect";
            this.Text = "代理收款";
            this.ribbonClient.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
