namespace MsgInfoClass
{
    partial class FrmMsgInfo
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.imgBottom = new System.Windows.Forms.PictureBox();
            this.imgRight = new System.Windows.Forms.PictureBox();
            this.imgBotL = new System.Windows.Forms.PictureBox();
            this.imgBotR = new System.Windows.Forms.PictureBox();
            this.imgLeft = new System.Windows.Forms.PictureBox();
            this.imgTop = new System.Windows.Forms.PictureBox();
            this.imgClose = new System.Windows.Forms.PictureBox();
            this.imgPrev = new System.Windows.Forms.PictureBox();
            this.imgNext = new System.Windows.Forms.PictureBox();
            this.lblCount = new System.Windows.Forms.Label();
            this.lblTitle = new System.Windows.Forms.Label();
            this.lblCaption = new System.Windows.Forms.Label();
            this.mouseStateTimer = new System.Windows.Forms.Timer(this.components);
            this.moveUpTimer = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.imgBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgRight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBotL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBotR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgTop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgPrev)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgNext)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbonClient
            // 
            this.ribbonClient.Dock = System.Windows.Forms.DockStyle.None;
            this.ribbonClient.Size = new System.Drawing.Size(336, 271);
            this.ribbonClient.Style.Class = "RibbonClientPanel";
            this.ribbonClient.DoubleClick += new System.EventHandler(this.MoveForm_MouseLeave);
            this.ribbonClient.Click += new System.EventHandler(this.MoveForm_MouseEnter);
            this.ribbonClient.Leave += new System.EventHandler(this.MoveForm_MouseLeave);
            // 
            // imgBottom
            // 
            this.imgBottom.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.imgBottom.Image = global::MsgInfoClass.Properties.Resources.bottom;
            this.imgBottom.Location = new System.Drawing.Point(1, 268);
            this.imgBottom.Name = "imgBottom";
            this.imgBottom.Size = new System.Drawing.Size(333, 5);
            this.imgBottom.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.imgBottom.TabIndex = 0;
            this.imgBottom.TabStop = false;
            this.imgBottom.Visible = false;
            // 
            // imgRight
            // 
            this.imgRight.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.imgRight.Image = global::MsgInfoClass.Properties.Resources.right;
            this.imgRight.Location = new System.Drawing.Point(332, 13);
            this.imgRight.Name = "imgRight";
            this.imgRight.Size = new System.Drawing.Size(4, 258);
            this.imgRight.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.imgRight.TabIndex = 1;
            this.imgRight.TabStop = false;
            // 
            // imgBotL
            // 
            this.imgBotL.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.imgBotL.Image = global::MsgInfoClass.Properties.Resources.bottomL;
            this.imgBotL.Location = new System.Drawing.Point(-2, 264);
            this.imgBotL.Name = "imgBotL";
            this.imgBotL.Size = new System.Drawing.Size(9, 9);
            this.imgBotL.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.imgBotL.TabIndex = 2;
            this.imgBotL.TabStop = false;
            this.imgBotL.Visible = false;
            // 
            // imgBotR
            // 
            this.imgBotR.Image = global::MsgInfoClass.Properties.Resources.bottomR;
            this.imgBotR.Location = new System.Drawing.Point(327, 263);
            this.imgBotR.Name = "imgBotR";
            this.imgBotR.Size = new System.Drawing.Size(9, 10);
            this.imgBotR.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.imgBotR.TabIndex = 3;
            this.imgBotR.TabStop = false;
            this.imgBotR.Visible = false;
            // 
            // imgLeft
            // 
            this.imgLeft.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.imgLeft.Image = global::MsgInfoClass.Properties.Resources.left;
            this.imgLeft.Location = new System.Drawing.Point(0, 13);
            this.imgLeft.Name = "imgLeft";
            this.imgLeft.Size = new System.Drawing.Size(5, 258);
            this.imgLeft.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.imgLeft.TabIndex = 4;
            this.imgLeft.TabStop = false;
            // 
            // imgTop
            // 
            this.imgTop.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.imgTop.Image = global::MsgInfoClass.Properties.Resources.top;
            this.imgTop.Location = new System.Drawing.Point(1, 0);
            this.imgTop.Name = "imgTop";
            this.imgTop.Size = new System.Drawing.Size(333, 21);
            this.imgTop.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.imgTop.TabIndex = 5;
            this.imgTop.TabStop = false;
            // 
            // imgClose
            // 
            this.imgClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.imgClose.Image = global::MsgInfoClass.Properties.Resources.close;
            this.imgClose.Location = new System.Drawing.Point(317, 4);
            this.imgClose.Name = "imgClose";
            this.imgClose.Size = new System.Drawing.Size(17, 17);
            this.imgClose.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.imgClose.TabIndex = 6;
            this.imgClose.TabStop = false;
            this.imgClose.Click += new System.EventHandler(this.imgClose_Click);
            // 
            // imgPrev
            // 
            this.imgPrev.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.imgPrev.Image = global::MsgInfoClass.Properties.Resources.next;
            this.imgPrev.Location = new System.Drawing.Point(286, 27);
            this.imgPrev.Name = "imgPrev";
            this.imgPrev.Size = new System.Drawing.Size(15, 15);
            this.imgPrev.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.imgPrev.TabIndex = 7;
            this.imgPrev.TabStop = false;
            this.imgPrev.Click += new System.EventHandler(this.imgPrev_Click);
            // 
            // imgNext
            // 
            this.imgNext.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.imgNext.Image = global::MsgInfoClass.Properties.Resources.prev;
            this.imgNext.Location = new System.Drawing.Point(307, 27);
            this.imgNext.Name = "imgNext";
            this.imgNext.Size = new System.Drawing.Size(15, 15);
            this.imgNext.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.imgNext.TabIndex = 8;
            this.imgNext.TabStop = false;
            this.imgNext.Click += new System.EventHandler(this.imgNext_Click);
            // 
            // lblCount
            // 
            this.lblCount.AutoSize = true;
            this.lblCount.ForeColor = System.Drawing.Color.Black;
            this.lblCount.Location = new System.Drawing.Point(12, 30);
            this.lblCount.Name = "lblCount";
            this.lblCount.Size = new System.Drawing.Size(95, 12);
            this.lblCount.TabIndex = 9;
            this.lblCount.Text = "您当前有N条消息";
            // 
            // lblTitle
            // 
            this.lblTitle.ForeColor = System.Drawing.Color.Black;
            this.lblTitle.Location = new System.Drawing.Point(12, 58);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(297, 12);
            this.lblTitle.TabIndex = 10;
            this.lblTitle.Text = "标题";
            // 
            // lblCaption
            // 
            this.lblCaption.ForeColor = System.Drawing.Color.Black;
            this.lblCaption.Location = new System.Drawing.Point(12, 86);
            this.lblCaption.Name = "lblCaption";
            this.lblCaption.Size = new System.Drawing.Size(310, 119);
            this.lblCaption.TabIndex = 11;
            this.lblCaption.Text = "内容";
            // 
            // mouseStateTimer
            // 
            this.mouseStateTimer.Tick += new System.EventHandler(this.mouseStateTimer_Tick);
            // 
            // moveUpTimer
            // 
            this.moveUpTimer.Tick += new System.EventHandler(this.moveUpTimer_Tick);
            // 
            // FrmMsgInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = false;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(336, 276);
            this.Controls.Add(this.lblCaption);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.lblCount);
            this.Controls.Add(this.imgNext);
            this.Controls.Add(this.imgPrev);
            this.Controls.Add(this.imgClose);
            this.Controls.Add(this.imgTop);
            this.Controls.Add(this.imgLeft);
            this.Controls.Add(this.imgBotR);
            this.Controls.Add(this.imgBotL);
            this.Controls.Add(this.imgRight);
            this.Controls.Add(this.imgBottom);
            this.ForeColor = System.Drawing.Color.Transparent;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmMsgInfo";
            this.ShowInTaskbar = false;
            this.Text = "FrmMsgInfo";
            this.TopMost = true;
            this.MouseEnter += new System.EventHandler(this.MoveForm_MouseEnter);
            this.MouseLeave += new System.EventHandler(this.MoveForm_MouseLeave);
            this.Load += new System.EventHandler(this.MsgInfoForm_Load);
            this.Controls.SetChildIndex(this.ribbonClient, 0);
            this.Controls.SetChildIndex(this.imgBottom, 0);
            this.Controls.SetChildIndex(this.imgRight, 0);
            this.Controls.SetChildIndex(this.imgBotL, 0);
            this.Controls.SetChildIndex(this.imgBotR, 0);
            this.Controls.SetChildIndex(this.imgLeft, 0);
            this.Controls.SetChildIndex(this.imgTop, 0);
            this.Controls.SetChildIndex(this.imgClose, 0);
            this.Controls.SetChildIndex(this.imgPrev, 0);
            this.Controls.SetChildIndex(this.imgNext, 0);
            this.Controls.SetChildIndex(this.lblCount, 0);
            this.Controls.SetChildIndex(this.lblTitle, 0);
            this.Controls.SetChildIndex(this.lblCaption, 0);
            ((System.ComponentModel.ISupportInitialize)(this.imgBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgRight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBotL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBotR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgLeft)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgTop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgPrev)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgNext)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.PictureBox imgBottom;
        private System.Windows.Forms.PictureBox imgRight;
        private System.Windows.Forms.PictureBox imgBotL;
        private System.Windows.Forms.PictureBox imgBotR;
        private System.Windows.Forms.PictureBox imgLeft;
        private System.Windows.Forms.PictureBox imgTop;
        private System.Windows.Forms.PictureBox imgClose;
        private System.Windows.Forms.PictureBox imgPrev;
        private System.Windows.Forms.PictureBox imgNext;
        private System.Windows.Forms.Label lblCount;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Label lblCaption;
        private System.Windows.Forms.Timer mouseStateTimer;
        private System.Windows.Forms.Timer moveUpTimer;

    }
}
