/*
 * A form, built on FrmRedeemBase, that lists redemption transactions and submits a cancellation
 * for the selected one with a typed reason. Init sets its query and submit transaction codes, then
 * hands over to the base setup. Loading the form triggers Init. MakePackage adds a query-type flag
 * to the base query package. MakePackageCancel adds fields taken from the selected list row to the
 * base cancel package.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BaseFormDll;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar;

namespace Investment2
{
    public class FrmRedeemRevoke : Investment2.FrmRedeemBase
    {
        private System.ComponentModel.IContainer components = null;
        public DevComponents.DotNetBar.Controls.TextBoxX txtRevoke;
        public DevComponents.DotNetBar.LabelX labelX1;
        public DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.PanelEx panelEx2;

        public FrmRedeemRevoke()
        {
            InitializeComponent();
        }
        /// <summary>
        /// The two codes are assigned before base.Init runs, so that setup already sees this form's
        /// values.
        /// </summary>
        public override void Init()
        {

            base.TransCode = "CQRA67";
            base.TransCodeSubmit = "CFRT45";

            base.Init();
        }
        protected override bool MakePackage()
        {
            base.MakePackage();
            // This runs after the base package is built, so the query type "1" is written on top
            // of whatever the base put there.
            OperXmlObj.updateXmlNode(pubField.pubGlobDef._PDS_QRYTYPE, "1");
            return true;
        }
        protected override bool MakePackageCancel()
        {
            base.MakePackageCancel();
            // Every row lookup uses lstRecv.SelectedIndex, so a row must be selected first.
            OperXmlObj.updateXmlNode(pubField.pubGlobDef._PDS_PRODUCTNAME, DataImportDefault.GetFieldByNames("ProductName", lstRecv.SelectedIndex));
            OperXmlObj.updateXmlNode(pubField.pubGlobDef._PDS_UNTPRICE, DataImportDefault.GetFieldByNames("UntPrice", lstRecv.SelectedIndex));
            OperXmlObj.updateXmlNode(pubField.pubGlobDef._PDS_SHARE, DataImportDefault.GetFieldByNames("Share", lstRecv.SelectedIndex));
            OperXmlObj.updateXmlNode(pubField.pubGlobDef._PDS_REVOKE, txtRevoke.Text);
            // The two dates come from CsDataImportObj, not DataImportDefault.
            OperXmlObj.updateXmlNode(pubField.pubGlobDef._CORP_STARTDATE, CsDataImportObj.GetFieldByNames("InmDate", lstRecv.SelectedIndex));
            OperXmlObj.updateXmlNode(pubField.pubGlobDef._CORP_ENDDATE, CsDataImportObj.GetFieldByNames("MatDate", lstRecv.SelectedIndex));
            // The amount node gets the row's Share value, the same value as the share node.
            OperXmlObj.updateXmlNode(pubField.pubGlobDef._AMT, DataImportDefault.GetFieldByNames("Share", lstRecv.SelectedIndex));
            return true;
        }
        protected override void ClearCtrl()
        {
            // Only the reason box is emptied here.
            txtRevoke.Text = "";
        }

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
        private void InitializeComponent()
        {
            this.txtRevoke = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.groupPanelX.SuspendLayout();
            this.groupPanel91.SuspendLayout();
            this.groupPanel2.SuspendLayout();
            this.GroupPanelList.SuspendLayout();
            this.ribbonClient.SuspendLayout();
            this.panelEx2.SuspendLayout();
            this.SuspendLayout();
            // labelXN
            this.labelXN.BackgroundStyle.Class = "";
            this.labelXN.Size = new System.Drawing.Size(56, 18);
            // labelXM
            this.labelXM.BackgroundStyle.Class = "";
            this.labelXM.Size = new System.Drawing.Size(56, 18);
            // txtStartDate
            this.txtStartDate.Location = new System.Drawing.Point(92, 45);

            // btnCancel
            this.btnCancel.Location = new System.Drawing.Point(675, 32);
            // groupPanelX
            this.groupPanelX.Controls.Add(this.txtRevoke);
            this.groupPanelX.Controls.Add(this.labelX1);
            this.groupPanelX.Location = new System.Drawing.Point(10, 474);
            this.groupPanelX.Size = new System.Drawing.Size(781, 94);
            this.groupPanelX.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanelX.Style.BackColorGradientAngle = 90;
            this.groupPanelX.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanelX.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelX.Style.BorderBottomWidth = 1;
            this.groupPanelX.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanelX.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelX.Style.BorderLeftWidth = 1;
            this.groupPanelX.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelX.Style.BorderRightWidth = 1;
            this.groupPanelX.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelX.Style.BorderTopWidth = 1;
            this.groupPanelX.Style.Class = "";
            this.groupPanelX.Style.CornerDiameter = 4;
            this.groupPanelX.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanelX.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.groupPanelX.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanelX.StyleMouseDown.Class = "";
            this.groupPanelX.StyleMouseOver.Class = "";
            this.groupPanelX.Text = "赎回信息";
            this.groupPanelX.Controls.SetChildIndex(this.lblProductNo, 0);
            this.groupPanelX.Controls.SetChildIndex(this.txtProductNo, 0);
            this.groupPanelX.Controls.SetChildIndex(this.btnCancel, 0);
            this.groupPanelX.Controls.SetChildIndex(this.labelX1, 0);
            this.groupPanelX.Controls.SetChildIndex(this.txtRevoke, 0);
            // txtProductNo
            this.txtProductNo.Border.Class = "TextBoxBorder";
            // lblProductNo
            this.lblProductNo.BackgroundStyle.Class = "";
            this.lblProductNo.Size = new System.Drawing.Size(68, 18);
            // groupPanel91
            this.groupPanel91.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel91.Style.BackColorGradientAngle = 90;
            this.groupPanel91.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel91.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel91.Style.BorderBottomWidth = 1;
            this.groupPanel91.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel91.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel91.Style.BorderLeftWidth = 1;
            this.groupPanel91.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel91.Style.BorderRightWidth = 1;
            this.groupPanel91.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel91.Style.BorderTopWidth = 1;
            this.groupPanel91.Style.Class = "";
            this.groupPanel91.Style.CornerDiameter = 4;
            this.groupPanel91.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel91.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.groupPanel91.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel91.StyleMouseDown.Class = "";
            this.groupPanel91.StyleMouseOver.Class = "";
            // cmbDbAcct
            this.cmbDbAcct.Location = new System.Drawing.Point(92, 13);
            this.cmbDbAcct.Size = new System.Drawing.Size(551, 22);
            // labelAccNo
            this.labelAccNo.BackgroundStyle.Class = "";
            this.labelAccNo.Size = new System.Drawing.Size(56, 18);
            // groupPanel2
            this.groupPanel2.Controls.Add(this.panelEx2);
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
            this.groupPanel2.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.groupPanel2.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel2.StyleMouseDown.Class = "";
            this.groupPanel2.StyleMouseOver.Class = "";
            this.groupPanel2.Text = "可撤销的赎回交易";
            this.groupPanel2.Controls.SetChildIndex(this.panelEx2, 0);
            this.groupPanel2.Controls.SetChildIndex(this.btnReport, 0);
            this.groupPanel2.Controls.SetChildIndex(this.btnImport, 0);
            this.groupPanel2.Controls.SetChildIndex(this.GroupPanelList, 0);
            // GroupPanelList
            this.GroupPanelList.Size = new System.Drawing.Size(775, 259);
            this.GroupPanelList.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.GroupPanelList.Style.BackColorGradientAngle = 90;
            this.GroupPanelList.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.GroupPanelList.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.GroupPanelList.Style.BorderBottomWidth = 1;
            this.GroupPanelList.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.GroupPanelList.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.GroupPanelList.Style.BorderLeftWidth = 1;
            this.GroupPanelList.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.GroupPanelList.Style.BorderRightWidth = 1;
            this.GroupPanelList.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.GroupPanelList.Style.BorderTopWidth = 1;
            this.GroupPanelList.Style.Class = "";
            this.GroupPanelList.Style.CornerDiameter = 4;
            this.GroupPanelList.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.GroupPanelList.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.GroupPanelList.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.GroupPanelList.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.GroupPanelList.StyleMouseDown.Class = "";
            this.GroupPanelList.StyleMouseOver.Class = "";
            // lstRecv
            this.lstRecv.Size = new System.Drawing.Size(769, 253);
            // ribbonClient
            this.ribbonClient.Size = new System.Drawing.Size(828, 589);
            this.ribbonClient.Style.Class = "RibbonClientPanel";
            this.ribbonClient.StyleMouseDown.Class = "";
            this.ribbonClient.StyleMouseOver.Class = "";
            // txtRevoke
            this.txtRevoke.Border.Class = "TextBoxBorder";
            this.txtRevoke.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtRevoke.Location = new System.Drawing.Point(89, 33);
            this.txtRevoke.MaxLength = 34;
            this.txtRevoke.Name = "txtRevoke";
            this.txtRevoke.Size = new System.Drawing.Size(461, 21);
            this.txtRevoke.TabIndex = 74;
            // labelX1
            this.labelX1.AutoSize = true;
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.Location = new System.Drawing.Point(15, 39);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(56, 18);
            this.labelX1.TabIndex = 73;
            this.labelX1.Text = "撤销原因";
            // labelX2
            this.labelX2.AutoSize = true;
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.Location = new System.Drawing.Point(7, 5);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(353, 18);
            this.labelX2.TabIndex = 74;
            this.labelX2.Text = "提示：赎回参考价格仅供参考，最终价格以实际核算价格为准。";
            // panelEx2
            this.panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx2.Controls.Add(this.labelX2);
            this.panelEx2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEx2.Location = new System.Drawing.Point(0, 296);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(775, 26);
            this.panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx2.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.TabIndex = 75;
            // FrmRedeemRevoke
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(828, 589);
            this.Name = "FrmRedeemRevoke";
            this.TabText = "赎回撤销";
            this.Text = "赎回撤销";
            this.Load += new System.EventHandler(this.FrmRedeemRevoke_Load);
            this.groupPanelX.ResumeLayout(false);
            this.groupPanelX.PerformLayout();
            this.groupPanel91.ResumeLayout(false);
            this.groupPanel91.PerformLayout();
            this.groupPanel2.ResumeLayout(false);
            this.GroupPanelList.ResumeLayout(false);
            this.ribbonClient.ResumeLayout(false);
            this.panelEx2.ResumeLayout(false);
            this.panelEx2.PerformLayout();
            this.ResumeLayout(false);

        }
        private void FrmRedeemRevoke_Load(object sender, EventArgs e)
        {
            this.Init();
        }
    }
}
