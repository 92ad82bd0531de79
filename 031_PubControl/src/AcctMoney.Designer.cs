namespace PubControl
{
    partial class AcctMoney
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.lblAcct = new DevComponents.DotNetBar.LabelX();
            this.txtAcctNo = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblMoney = new DevComponents.DotNetBar.LabelX();
            this.uCcombox1 = new UCcombox();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 65F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 35F));
            this.tableLayoutPanel1.Controls.Add(this.lblAcct, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtAcctNo, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblMoney, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.uCcombox1, 3, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(400, 23);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // lblAcct
            // 
            this.lblAcct.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblAcct.Location = new System.Drawing.Point(0, 0);
            this.lblAcct.Margin = new System.Windows.Forms.Padding(0);
            this.lblAcct.Name = "lblAcct";
            this.lblAcct.Size = new System.Drawing.Size(120, 23);
            this.lblAcct.TabIndex = 2;
            this.lblAcct.Text = "账号：";
            this.lblAcct.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txtAcctNo
            // 
            // 
            // 
            // 
            this.txtAcctNo.Border.Class = "TextBoxBorder";
            this.txtAcctNo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtAcctNo.Location = new System.Drawing.Point(120, 0);
            this.txtAcctNo.Margin = new System.Windows.Forms.Padding(0);
            this.txtAcctNo.Name = "txtAcctNo";
            this.txtAcctNo.Size = new System.Drawing.Size(143, 23);
            this.txtAcctNo.TabIndex = 0;
            // 
            // lblMoney
            // 
            this.lblMoney.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblMoney.Location = new System.Drawing.Point(263, 0);
            this.lblMoney.Margin = new System.Windows.Forms.Padding(0);
            this.lblMoney.Name = "lblMoney";
            this.lblMoney.Size = new System.Drawing.Size(60, 23);
            this.lblMoney.TabIndex = 1;
            this.lblMoney.Text = "币种：";
            this.lblMoney.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // uCcombox1
            // 
            this.uCcombox1.DictIndex = 41;
            this.uCcombox1.DisplayMember = "Text";
            this.uCcombox1.DispMode = 0;
            this.uCcombox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uCcombox1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.uCcombox1.DropDownStype = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.uCcombox1.FormattingEnabled = true;
            this.uCcombox1.InitValue = "";
            this.uCcombox1.ItemHeight = 17;
            this.uCcombox1.Location = new System.Drawing.Point(323, 0);
            this.uCcombox1.Margin = new System.Windows.Forms.Padding(0);
            this.uCcombox1.Name = "uCcombox1";
            this.uCcombox1.Size = new System.Drawing.Size(77, 23);
            this.uCcombox1.Sorted = true;
            this.uCcombox1.TabIndex = 3;
            // 
            // AcctMoney
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "AcctMoney";
            this.Size = new System.Drawing.Size(400, 23);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevComponents.DotNetBar.Controls.TextBoxX txtAcctNo;
        private DevComponents.DotNetBar.LabelX lblAcct;
        private DevComponents.DotNetBar.LabelX lblMoney;
        private UCcombox uCcombox1;

    }
}
