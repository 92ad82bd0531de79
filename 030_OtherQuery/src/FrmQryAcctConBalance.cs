/*
 * A balance query form built on FrmMultiQry. Init sets the transaction, currency and account
 * codes, then lets the base form run its setup and fills in the account counts. Checking a row
 * updates the selected count. After a submit, the SelfBal and SelfUpBal fields of every returned
 * record are summed and shown as totals. ShowRecvMsg1 computes the same totals before handing off
 * to base.ShowRecvMsg.
 */
namespace OtherQuery
{
    using DalmeLia;
    using DataPool;
    using DevComponents.DotNetBar;
    using ElbeMex;
    using MsgInfoClass;
    using PubControl;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using TransStrategy;

    public class FrmQryAcctConBalance : FrmMultiQry
    {
        private IContainer components = null;
        public LabelX labelLogAcct;
        public LabelX lblNum;
        public LabelX labelX2;
        public LabelX labelX3;
        public LabelX lblSelf;
        public LabelX lblUp;
        private LabelX lxSelCnt;
        private LabelX labelX1;
        private LabelX lxCnt;
        private LabelX labelX4;

        public FrmQryAcctConBalance()
        {
            this.InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void FrmQryAcctConBalance_Load(object sender, EventArgs e)
        {
            this.Init();
        }

        private void InitializeComponent()
        {
            this.labelLogAcct = new LabelX();
            this.lblNum = new LabelX();
            this.labelX2 = new LabelX();
            this.labelX3 = new LabelX();
            this.lblSelf = new LabelX();
            this.lblUp = new LabelX();
            this.lxSelCnt = new LabelX();
            this.labelX1 = new LabelX();
            this.lxCnt = new LabelX();
            this.labelX4 = new LabelX();
            this.GroupPannel.SuspendLayout();
            this.groupPanel2.SuspendLayout();
            this.GroupPanelList.SuspendLayout();
            this.panelEx3.SuspendLayout();
            this.panelEx2.SuspendLayout();
            this.ribbonClient.SuspendLayout();
            base.SuspendLayout();
            this.GroupPannel.Size = new Size(0x335, 0x112);
            this.GroupPannel.Style.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
            this.GroupPannel.Style.BackColorGradientAngle = 90;
            this.GroupPannel.Style.BackColorSchemePart = eColorSchemePart.PanelBackground;
            this.GroupPannel.Style.BorderBottom = eStyleBorderType.Solid;
            this.GroupPannel.Style.BorderBottomWidth = 1;
            this.GroupPannel.Style.BorderColorSchemePart = eColorSchemePart.PanelBorder;
            this.GroupPannel.Style.BorderLeft = eStyleBorderType.Solid;
            this.GroupPannel.Style.BorderLeftWidth = 1;
            this.GroupPannel.Style.BorderRight = eStyleBorderType.Solid;
            this.GroupPannel.Style.BorderRightWidth = 1;
            this.GroupPannel.Style.BorderTop = eStyleBorderType.Solid;
            this.GroupPannel.Style.BorderTopWidth = 1;
            this.GroupPannel.Style.Class = "";
            this.GroupPannel.Style.CornerDiameter = 4;
            this.GroupPannel.Style.CornerType = eCornerType.Rounded;
            this.GroupPannel.Style.TextColorSchemePart = eColorSchemePart.PanelText;
            this.GroupPannel.Style.TextLineAlignment = eStyleTextAlignment.Near;
            this.GroupPannel.StyleMouseDown.Class = "";
            this.GroupPannel.StyleMouseOver.Class = "";
            this.groupPanel2.Anchor = AnchorStyles.Left | AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
            this.groupPanel2.Size = new Size(0x335, 0xd7);
            this.groupPanel2.Style.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
            this.groupPanel2.Style.BackColorGradientAngle = 90;
            this.groupPanel2.Style.BackColorSchemePart = eColorSchemePart.PanelBackground;
            this.groupPanel2.Style.BorderBottom = eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderBottomWidth = 1;
            this.groupPanel2.Style.BorderColorSchemePart = eColorSchemePart.PanelBorder;
            this.groupPanel2.Style.BorderLeft = eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderLeftWidth = 1;
            this.groupPanel2.Style.BorderRight = eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderRightWidth = 1;
            this.groupPanel2.Style.BorderTop = eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderTopWidth = 1;
            this.groupPanel2.Style.Class = "";
            this.groupPanel2.Style.CornerDiameter = 4;
            this.groupPanel2.Style.CornerType = eCornerType.Rounded;
            this.groupPanel2.Style.TextColorSchemePart = eColorSchemePart.PanelText;
            this.groupPanel2.Style.TextLineAlignment = eStyleTextAlignment.Near;
            this.groupPanel2.StyleMouseDown.Class = "";
            this.groupPanel2.StyleMouseOver.Class = "";
            base.lstRecv.Size = new Size(0x329, 0x98);
            this.btnAcctSeck.Location = new Point(0x2c4, 5);
            base.lstDbAcct.Border.Class = "ListViewBorder";
            base.lstDbAcct.Size = new Size(0x32f, 0xb8);
            base.lstDbAcct.ItemChecked += new ItemCheckedEventHandler(this.lstDbAcct_ItemChecked);
            this.checkBoxXSelect.BackgroundStyle.Class = "";
            this.btnImport.Location = new Point(0x2c7, 5);
            this.btnReport.Location = new Point(0x240, 5);
            this.btnReport.Visible = false;
            this.GroupPanelList.Size = new Size(0x32f, 0x9e);
            this.GroupPanelList.Style.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
            this.GroupPanelList.Style.BackColorGradientAngle = 90;
            this.GroupPanelList.Style.BackColorSchemePart = eColorSchemePart.PanelBackground;
            this.GroupPanelList.Style.BorderBottom = eStyleBorderType.Solid;
            this.GroupPanelList.Style.BorderBottomWidth = 1;
            this.GroupPanelList.Style.BorderColorSchemePart = eColorSchemePart.PanelBorder;
            this.GroupPanelList.Style.BorderLeft = eStyleBorderType.Solid;
            this.GroupPanelList.Style.BorderLeftWidth = 1;
            this.GroupPanelList.Style.BorderRight = eStyleBorderType.Solid;
            this.GroupPanelList.Style.BorderRightWidth = 1;
            this.GroupPanelList.Style.BorderTop = eStyleBorderType.Solid;
            this.GroupPanelList.Style.BorderTopWidth = 1;
            this.GroupPanelList.Style.Class = "";
            this.GroupPanelList.Style.CornerDiameter = 4;
            this.GroupPanelList.Style.CornerType = eCornerType.Rounded;
            this.GroupPanelList.Style.TextAlignment = eStyleTextAlignment.Center;
            this.GroupPanelList.Style.TextColorSchemePart = eColorSchemePart.PanelText;
            this.GroupPanelList.Style.TextLineAlignment = eStyleTextAlignment.Near;
            this.GroupPanelList.StyleMouseDown.Class = "";
            this.GroupPanelList.StyleMouseOver.Class = "";
            this.panelEx3.Controls.Add(this.lblSelf);
            this.panelEx3.Controls.Add(this.labelX2);
            this.panelEx3.Controls.Add(this.lblUp);
            this.panelEx3.Controls.Add(this.labelX3);
            this.panelEx3.Location = new Point(0, 0x9e);
            this.panelEx3.Size = new Size(0x32f, 0x21);
            this.panelEx3.Style.Alignment = StringAlignment.Center;
            this.panelEx3.Style.BackColor1.Alpha = 0;
            this.panelEx3.Style.BackColor1.Color = Color.Transparent;
            this.panelEx3.Style.BackColor2.Alpha = 0;
            this.panelEx3.Style.BackColor2.Color = Color.Transparent;
            this.panelEx3.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.panelEx3.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.panelEx3.Style.GradientAngle = 90;
            this.panelEx3.Controls.SetChildIndex(this.labelX3, 0);
            this.panelEx3.Controls.SetChildIndex(this.lblUp, 0);
            this.panelEx3.Controls.SetChildIndex(this.btnImport, 0);
            this.panelEx3.Controls.SetChildIndex(this.labelX2, 0);
            this.panelEx3.Controls.SetChildIndex(this.btnReport, 0);
            this.panelEx3.Controls.SetChildIndex(this.lblSelf, 0);
            this.panelEx2.Controls.Add(this.labelX1);
            this.panelEx2.Controls.Add(this.lxSelCnt);
            this.panelEx2.Controls.Add(this.labelX4);
            this.panelEx2.Controls.Add(this.lxCnt);
            this.panelEx2.Location = new Point(0, 0xd9);
            this.panelEx2.Size = new Size(0x32f, 0x21);
            this.panelEx2.Style.Alignment = StringAlignment.Center;
            this.panelEx2.Style.BackColor1.Alpha = 0;
            this.panelEx2.Style.BackColor1.Color = Color.Transparent;
            this.panelEx2.Style.BackColor2.Alpha = 0;
            this.panelEx2.Style.BackColor2.Color = Color.Transparent;
            this.panelEx2.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.panelEx2.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.Controls.SetChildIndex(this.buttonX1, 0);
            this.panelEx2.Controls.SetChildIndex(this.lxCnt, 0);
            this.panelEx2.Controls.SetChildIndex(this.labelX4, 0);
            this.panelEx2.Controls.SetChildIndex(this.lxSelCnt, 0);
            this.panelEx2.Controls.SetChildIndex(this.checkBoxXSelect, 0);
            this.panelEx2.Controls.SetChildIndex(this.labelX1, 0);
            this.buttonX1.Location = new Point(0x2c4, 5);
            this.btnSubmit.Location = new Point(510, -90);
            this.ribbonClient.Size = new Size(0x34d, 0x203);
            this.ribbonClient.Style.Class = "RibbonClientPanel";
            this.ribbonClient.StyleMouseDown.Class = "";
            this.ribbonClient.StyleMouseOver.Class = "";
            this.labelLogAcct.BackColor = Color.Transparent;
            this.labelLogAcct.BackgroundStyle.Class = "";
            this.labelLogAcct.Location = new Point(0x2cc, 13);
            this.labelLogAcct.Name = "labelLogAcct";
            this.labelLogAcct.Size = new Size(0x2c, 0x10);
            this.labelLogAcct.TabIndex = 12;
            this.labelLogAcct.Text = "总笔数";
            this.labelLogAcct.TextAlignment = StringAlignment.Far;
            this.lblNum.BackColor = Color.Transparent;
            this.lblNum.BackgroundStyle.Class = "";
            this.lblNum.Location = new Point(0x26f, 0x23);
            this.lblNum.Name = "lblNum";
            this.lblNum.Size = new Size(0x89, 14);
            this.lblNum.TabIndex = 12;
            this.lblNum.Text = "0";
            this.lblNum.TextAlignment = StringAlignment.Far;
            this.labelX2.AutoSize = true;
            this.labelX2.BackColor = Color.Transparent;
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.Location = new Point(5, 7);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new Size(0x51, 0x12);
            this.labelX2.TabIndex = 12;
            this.labelX2.Text = "合计自身余额";
            this.labelX2.TextAlignment = StringAlignment.Far;
            this.labelX3.AutoSize = true;
            this.labelX3.BackColor = Color.Transparent;
            this.labelX3.BackgroundStyle.Class = "";
            this.labelX3.Location = new Point(0xeb, 7);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new Size(0x51, 0x12);
            this.labelX3.TabIndex = 12;
            this.labelX3.Text = "合计上存余额";
            this.labelX3.TextAlignment = StringAlignment.Far;
            this.lblSelf.AutoSize = true;
            this.lblSelf.BackColor = Color.Transparent;
            this.lblSelf.BackgroundStyle.Class = "";
            this.lblSelf.Location = new Point(0x5c, 8);
            this.lblSelf.Name = "lblSelf";
            this.lblSelf.Size = new Size(0x1f, 0x10);
            this.lblSelf.TabIndex = 12;
            this.lblSelf.Text = "0.00";
            this.lblUp.AutoSize = true;
            this.lblUp.BackColor = Color.Transparent;
            this.lblUp.BackgroundStyle.Class = "";
            this.lblUp.Location = new Point(0x156, 8);
            this.lblUp.Name = "lblUp";
            this.lblUp.Size = new Size(0x1f, 0x10);
            this.lblUp.TabIndex = 12;
            this.lblUp.Text = "0.00";
            this.lxSelCnt.AutoSize = true;
            this.lxSelCnt.BackgroundStyle.Class = "";
            this.lxSelCnt.Location = new Point(0xa1, 8);
            this.lxSelCnt.Name = "lxSelCnt";
            this.lxSelCnt.Size = new Size(13, 0x10);
            this.lxSelCnt.TabIndex = 0x1d;
            this.lxSelCnt.Text = "0";
            this.labelX1.AutoSize = true;
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.Location = new Point(0x4a, 7);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new Size(0x51, 0x12);
            this.labelX1.TabIndex = 30;
            this.labelX1.Text = "选择账户数：";
            this.lxCnt.AutoSize = true;
            this.lxCnt.BackgroundStyle.Class = "";
            this.lxCnt.Location = new Point(0x1cf, 8);
            this.lxCnt.Name = "lxCnt";
            this.lxCnt.Size = new Size(13, 0x10);
            this.lxCnt.TabIndex = 0x1b;
            this.lxCnt.Text = "0";
            this.labelX4.AutoSize = true;
            this.labelX4.BackgroundStyle.Class = "";
            this.labelX4.Location = new Point(0x185, 7);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new Size(0x44, 0x12);
            this.labelX4.TabIndex = 0x1c;
            this.labelX4.Text = "总账户数：";
            base.ClientSize = new Size(0x34d, 0x203);
            base.Name = "FrmQryAcctConBalance";
            base.ShowInTaskbar = false;
            this.TabText = "查询归集账户余额";
            this.Text = "查询归集账户余额";
            base.Load += new EventHandler(this.FrmQryAcctConBalance_Load);
            this.GroupPannel.ResumeLayout(false);
            this.groupPanel2.ResumeLayout(false);
            this.GroupPanelList.ResumeLayout(false);
            this.panelEx3.ResumeLayout(false);
            this.panelEx3.PerformLayout();
            this.panelEx2.ResumeLayout(false);
            this.panelEx2.PerformLayout();
            this.ribbonClient.ResumeLayout(false);
            base.ResumeLayout(false);
        }

        /// <summary>
        /// The three codes and lstRecv.TransCode are assigned before base.Init so they are already
        /// in place when the base setup runs. The count labels are read only after base.Init, so
        /// they reflect whatever rows it leaves in lstDbAcct.
        /// </summary>
        public override void Init()
        {
            base.TransCode = "CQRA29";
            base.CurType = "01";
            base.AcctType = "1";
            base.lstRecv.TransCode = "CQRA29";
            base.Init();
            this.lxCnt.Text = base.lstDbAcct.Items.Count.ToString() + "个";
            this.lxSelCnt.Text = base.lstDbAcct.CheckedItems.Count.ToString() + "个";
            base.IsShowDialog = false;
        }

        /// <summary>
        /// Recounts the checked items on every check or uncheck rather than adjusting a running
        /// number, so the label cannot drift from the list.
        /// </summary>
        private void lstDbAcct_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            this.lxSelCnt.Text = base.lstDbAcct.CheckedItems.Count.ToString() + "个";
        }

        protected override void btnSubmit_Click(object sender, EventArgs e)
        {
            base.btnSubmit_Click(sender, e);
            double num = 0.0;
            double num2 = 0.0;
            for (int i = 0; i < base.CsDataImportObj.iRecordCounts; i++)
            {
                if (base.CsDataImportObj.GetFieldByNames("SelfBal", i).Trim().Length != 0)
                {
                    num += Convert.ToDouble(base.CsDataImportObj.GetFieldByNames("SelfBal", i));
                }
                else
                {
                    num += 0.0;
                }
                if (base.CsDataImportObj.GetFieldByNames("SelfUpBal", i).Trim().Length != 0)
                {
                    num2 += Convert.ToDouble(base.CsDataImportObj.GetFieldByNames("SelfUpBal", i));
                }
                else
                {
                    num2 += 0.0;
                }
                string.Format("{0:F2}", base.CSPubFuntionObj.FormatNumToCurrency(num.ToString()));
            }
            // lblNum shows the raw record count, including records whose balances were blank.
            this.lblNum.Text = base.CsDataImportObj.iRecordCounts.ToString();
            this.lblSelf.Text = string.Format("{0:F2}", base.CSPubFuntionObj.FormatNumToCurrency(num.ToString()));
            this.lblUp.Text = string.Format("{0:F2}", base.CSPubFuntionObj.FormatNumToCurrency(num2.ToString()));
        }

        /// <summary>
        /// Same summing as btnSubmit_Click, but without running a query first. The labels are set
        /// before base.ShowRecvMsg runs, and that method's result is returned unchanged.
        /// </summary>
        protected bool ShowRecvMsg1()
        {
            double num = 0.0;
            double num2 = 0.0;
            for (int i = 0; i < base.CsDataImportObj.iRecordCounts; i++)
            {
                if (base.CsDataImportObj.GetFieldByNames("SelfBal", i).Trim().Length != 0)
                {
                    num += Convert.ToDouble(base.CsDataImportObj.GetFieldByNames("SelfBal", i));
                }
                else
                {
                    num += 0.0;
                }
                if (base.CsDataImportObj.GetFieldByNames("SelfUpBal", i).Trim().Length != 0)
                {
                    num2 += Convert.ToDouble(base.CsDataImportObj.GetFieldByNames("SelfUpBal", i));
                }
                else
                {
                    num2 += 0.0;
                }
                string.Format("{0:F2}", base.CSPubFuntionObj.FormatNumToCurrency(num.ToString()));
            }
            this.lblNum.Text = base.CsDataImportObj.iRecordCounts.ToString();
            this.lblSelf.Text = string.Format("{0:F2}", base.CSPubFuntionObj.FormatNumToCurrency(num.ToString()));
            this.lblUp.Text = string.Format("{0:F2}", base.CSPubFuntionObj.FormatNumToCurrency(num2.ToString()));
            return base.ShowRecvMsg();
        }
    }
}
