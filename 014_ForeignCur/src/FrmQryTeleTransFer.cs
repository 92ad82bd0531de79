/*
 * Outward remittance query form built on FrmQryForeignBase, using CARF16 for the simple query and
 * CARF00 for details, which is also given to Trans2. Load runs Init, and each button sets
 * InterfaceHead before calling the base handler; unlike the inward form, it keeps the base
 * simple-request building unchanged.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using pubField;

namespace ForeignCur
{
    public class FrmQryTeleTransFer : FrmQryForeignBase
    {
        #region 设计器生成
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public FrmQryTeleTransFer()
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();

            AlignControlsLeftToSubmit(new Control[] { btnAcctSeck, btnQryDetail });
        }

        public override void Init()
        {
            // Only SimpleTransCode is set before base.Init; TransCode gets CARF16 afterwards, so
            // base.Init runs with whatever TransCode held before.
            SimpleTransCode = "CARF16";
            base.Init();
            DetailTransCode = "CARF00";

            TransCode = "CARF16";

            // Trans2 and ucSDDetail both get CARF00, and ucSDSimple gets CARF16.
            Trans2.TransCode = "CARF00";
            ucSDDetail.TransCode = DetailTransCode;
            ucSDSimple.TransCode = SimpleTransCode;
        }

        private void FrmQryTeleTransFer_Load(object sender, EventArgs e)
        {
            Init();
        }

        protected override void btnSubmit_Click(object sender, EventArgs e)
        {
            InterfaceHead = "OpCode|TrDate|Cur|Amt|";
            base.btnSubmit_Click(sender, e);
        }

        protected override void btnQryDetail_Click(object sender, EventArgs e)
        {
            // Eleven numbered columns for the detail query, versus four named fields for the
            // simple query.
            InterfaceHead = "1|2|3|4|5|6|7|8|9|10|11|";
            base.btnQryDetail_Click(sender, e);
        }
        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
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
            this.groupPanel1.SuspendLayout();
            this.ribbonClient.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupPanel1
            // 
            this.groupPanel1.Size = new System.Drawing.Size(780, 212);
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
            this.groupPanel1.Style.Class = "";
            this.groupPanel1.Style.CornerDiameter = 4;
            this.groupPanel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel1.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel1.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.groupPanel1.StyleMouseDown.Class = "";
            this.groupPanel1.StyleMouseOver.Class = "";
            // 
            // groupPanel2
            // 
            this.groupPanel2.Size = new System.Drawing.Size(780, 300);
            // 
            // 
            // 
            this.groupPanel2.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel2.Style.BackColorGradientAngle = 90;
            this.groupPanel2.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel2.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderBottomWidth = 1;
            this.groupPanel2.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel2.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderLeftWidth = 1;
            this.groupPanel2.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderRightWidth = 1;
            this.groupPanel2.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderTopWidth = 1;
            this.groupPanel2.Style.Class = "";
            this.groupPanel2.Style.CornerDiameter = 4;
            this.groupPanel2.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel2.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel2.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.groupPanel2.StyleMouseDown.Class = "";
            this.groupPanel2.StyleMouseOver.Class = "";
            // 
            // ucSDDetail
            // 
            this.ucSDDetail.Size = new System.Drawing.Size(768, 93);
            // 
            // ucSDSimple
            // 
            this.ucSDSimple.Size = new System.Drawing.Size(768, 120);
            // 
            // btnQryDetail
            // 
            this.btnQryDetail.Location = new System.Drawing.Point(652, 3);
            this.btnQryDetail.Size = new System.Drawing.Size(89, 25);
            // 
            // OpCode
            // 
            this.OpCode.Border.Class = "TextBoxBorder";
            this.OpCode.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            // 
            // labelX4
            // 
            // 
            // 
            // 
            this.labelX4.BackgroundStyle.Class = "";
            this.labelX4.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.labelX4.Size = new System.Drawing.Size(81, 18);
            // 
            // labelX1
            // 
            // 
            // 
            // 
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.labelX1.Size = new System.Drawing.Size(105, 18);
            // 
            // labTradeBank
            // 
            // 
            // 
            // 
            this.labTradeBank.BackgroundStyle.Class = "";
            this.labTradeBank.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.labTradeBank.Size = new System.Drawing.Size(56, 18);
            // 
            // labelX3
            // 
            // 
            // 
            // 
            this.labelX3.BackgroundStyle.Class = "";
            this.labelX3.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.labelX3.Size = new System.Drawing.Size(19, 18);
            // 
            // labelX2
            // 
            // 
            // 
            // 
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.Location = new System.Drawing.Point(32, 96);
            this.labelX2.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.labelX2.Size = new System.Drawing.Size(81, 18);
            this.labelX2.Text = "汇出汇款日期";
            // 
            // lblCorpNo
            // 
            // 
            // 
            // 
            this.lblCorpNo.BackgroundStyle.Class = "";
            this.lblCorpNo.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.lblCorpNo.Size = new System.Drawing.Size(56, 18);
            // 
            // labelX6
            // 
            // 
            // 
            // 
            this.labelX6.BackgroundStyle.Class = "";
            this.labelX6.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.labelX6.Size = new System.Drawing.Size(31, 18);
            // 
            // labelX5
            // 
            // 
            // 
            // 
            this.labelX5.BackgroundStyle.Class = "";
            this.labelX5.Location = new System.Drawing.Point(32, 124);
            this.labelX5.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.labelX5.Size = new System.Drawing.Size(81, 18);
            this.labelX5.Text = "汇出汇款金额";
            // 
            // labelX7
            // 
            // 
            // 
            // 
            this.labelX7.BackgroundStyle.Class = "";
            this.labelX7.Size = new System.Drawing.Size(56, 18);
            // 
            // btnAcctSeck
            // 
            this.btnAcctSeck.Location = new System.Drawing.Point(652, 7);
            // 
            // labelAccNo
            // 
            // 
            // 
            // 
            this.labelAccNo.BackgroundStyle.Class = "";
            this.labelAccNo.Size = new System.Drawing.Size(56, 18);
            // 
            // btnSubmit
            // 
            this.btnSubmit.Location = new System.Drawing.Point(674, 68);
            // 
            // ribbonClient
            // 
            this.ribbonClient.Size = new System.Drawing.Size(820, 515);
            // 
            // 
            // 
            this.ribbonClient.Style.Class = "RibbonClientPanel";
            // 
            // 
            // 
            this.ribbonClient.StyleMouseDown.Class = "";
            // 
            // 
            // 
            this.ribbonClient.StyleMouseOver.Class = "";
            // 
            // FrmQryTeleTransFer
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(820, 515);
            this.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.Name = "FrmQryTeleTransFer";
            this.TabText = "汇出汇款查询";
            this.Text = "汇出汇款查询";
            this.Load += new System.EventHandler(this.FrmQryTeleTransFer_Load);
            this.groupPanel1.ResumeLayout(false);
            this.groupPanel1.PerformLayout();
            this.ribbonClient.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        #endregion
    }
}
