namespace PubControl
{
    partial class UCmoney
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.tbxMoney = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lbChn = new DevComponents.DotNetBar.LabelX();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.lbChn1 = new DevComponents.DotNetBar.LabelX();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbxMoney
            // 
            // 
            // 
            // 
            this.tbxMoney.Border.Class = "TextBoxBorder";
            this.tbxMoney.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbxMoney.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.tbxMoney.Location = new System.Drawing.Point(0, 0);
            this.tbxMoney.Margin = new System.Windows.Forms.Padding(0);
            this.tbxMoney.Name = "tbxMoney";
            this.tbxMoney.Size = new System.Drawing.Size(110, 21);
            this.tbxMoney.TabIndex = 0;
            this.tbxMoney.Text = "0.00";
            this.tbxMoney.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbxMoney.WordWrap = false;
            this.tbxMoney.Enter += new System.EventHandler(this.tbxMoney_Enter);
            this.tbxMoney.Leave += new System.EventHandler(this.tbxMoney_Leave);
            this.tbxMoney.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.UCmoney_KeyPress);
            this.tbxMoney.TextChanged += new System.EventHandler(this.tbxMoney_TextChanged);
            this.tbxMoney.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbxMoney_KeyDown);
            // 
            // lbChn
            // 
            this.lbChn.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.lbChn.BorderType = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.lbChn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbChn.ForeColor = System.Drawing.Color.Maroon;
            this.lbChn.Location = new System.Drawing.Point(110, 0);
            this.lbChn.Margin = new System.Windows.Forms.Padding(0);
            this.lbChn.Name = "lbChn";
            this.lbChn.Size = new System.Drawing.Size(259, 21);
            this.lbChn.TabIndex = 1;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 70F));
            this.tableLayoutPanel1.Controls.Add(this.tbxMoney, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.lbChn, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.lbChn1, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 0F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(369, 21);
            this.tableLayoutPanel1.TabIndex = 3;
            // 
            // lbChn1
            // 
            this.lbChn1.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.lbChn1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbChn1.Location = new System.Drawing.Point(3, 24);
            this.lbChn1.Name = "lbChn1";
            this.lbChn1.Size = new System.Drawing.Size(104, 1);
            this.lbChn1.TabIndex = 2;
            // 
            // UCmoney
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "UCmoney";
            this.Size = new System.Drawing.Size(369, 21);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.UCmoney_KeyPress);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        public DevComponents.DotNetBar.Controls.TextBoxX tbxMoney;
        private DevComponents.DotNetBar.LabelX lbChn;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevComponents.DotNetBar.LabelX lbChn1;
    }
}
