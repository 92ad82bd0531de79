using DevComponents.DotNetBar;

namespace TradeManager
{
    partial class FrmAcceptTicket
    {
        private System.ComponentModel.IContainer components = null;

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
            this.groupPanel5.SuspendLayout();
            this.groupPanel6.SuspendLayout();
            this.groupPanel7.SuspendLayout();
            this.groupPanel8.SuspendLayout();
            this.groupPanel3.SuspendLayout();
            this.groupPanel2.SuspendLayout();
            this.GroupPanelList.SuspendLayout();
            this.groupPanel1.SuspendLayout();
            this.ribbonClient.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtNote
            // 
            this.txtNote.Border.Class = "TextBoxBorder";
            // 
            // labelX8
            // 
            this.labelX8.Size = new System.Drawing.Size(31, 16);
            // 
            // groupPanel5
            // 
            this.groupPanel5.Style.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
            this.groupPanel5.Style.BackColorGradientAngle = 90;
            this.groupPanel5.Style.BackColorSchemePart = eColorSchemePart.PanelBackground;
            this.groupPanel5.Style.BorderBottom = eStyleBorderType.Solid;
            this.groupPanel5.Style.BorderBottomWidth = 1;
            this.groupPanel5.Style.BorderColorSchemePart = eColorSchemePart.PanelBorder;
            this.groupPanel5.Style.BorderLeft = eStyleBorderType.Solid;
            this.groupPanel5.Style.BorderLeftWidth = 1;
            this.groupPanel5.Style.BorderRight = eStyleBorderType.Solid;
            this.groupPanel5.Style.BorderRightWidth = 1;
            this.groupPanel5.Style.BorderTop = eStyleBorderType.Solid;
            this.groupPanel5.Style.BorderTopWidth = 1;
            this.groupPanel5.Style.CornerDiameter = 4;
            this.groupPanel5.Style.CornerType = eCornerType.Rounded;
            this.groupPanel5.Style.TextColorSchemePart = eColorSchemePart.PanelText;
            this.groupPanel5.Style.TextLineAlignment = eStyleTextAlignment.Near;
            // 
            // txtFrOpBnkNam
            // 
            this.txtFrOpBnkNam.Border.Class = "TextBoxBorder";
            // 
            // labelX19
            // 
            this.labelX19.Size = new System.Drawing.Size(68, 16);
            // 
            // txtFrOpBnk
            // 
            this.txtFrOpBnk.Border.Class = "TextBoxBorder";
            // 
            // labelX20
            // 
            this.labelX20.Size = new System.Drawing.Size(68, 16);
            // 
            // labelX21
            // 
            this.labelX21.Size = new System.Drawing.Size(31, 16);
            // 
            // txtFrOrgCode
            // 
            this.txtFrOrgCode.Border.Class = "TextBoxBorder";
            // 
            // labelX22
            // 
            this.labelX22.Size = new System.Drawing.Size(81, 16);
            // 
            // txtFrName
            // 
            this.txtFrName.Border.Class = "TextBoxBorder";
            // 
            // labelX23
            // 
            this.labelX23.Size = new System.Drawing.Size(31, 16);
            // 
            // labelX24
            // 
            this.labelX24.Size = new System.Drawing.Size(31, 16);
            // 
            // groupPanel6
            // 
            this.groupPanel6.Style.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
            this.groupPanel6.Style.BackColorGradientAngle = 90;
            this.groupPanel6.Style.BackColorSchemePart = eColorSchemePart.PanelBackground;
            this.groupPanel6.Style.BorderBottom = eStyleBorderType.Solid;
            this.groupPanel6.Style.BorderBottomWidth = 1;
            this.groupPanel6.Style.BorderColorSchemePart = eColorSchemePart.PanelBorder;
            this.groupPanel6.Style.BorderLeft = eStyleBorderType.Solid;
            this.groupPanel6.Style.BorderLeftWidth = 1;
            this.groupPanel6.Style.BorderRight = eStyleBorderType.Solid;
            this.groupPanel6.Style.BorderRightWidth = 1;
            this.groupPanel6.Style.BorderTop = eStyleBorderType.Solid;
            this.groupPanel6.Style.BorderTopWidth = 1;
            this.groupPanel6.Style.CornerDiameter = 4;
            this.groupPanel6.Style.CornerType = eCornerType.Rounded;
            this.groupPanel6.Style.TextColorSchemePart = eColorSchemePart.PanelText;
            this.groupPanel6.Style.TextLineAlignment = eStyleTextAlignment.Near;
            // 
            // txtObject
            // 
            this.txtObject.Border.Class = "TextBoxBorder";
            // 
            // labelX25
            // 
            this.labelX25.Size = new System.Drawing.Size(68, 16);
            // 
            // txtInvoiceNo
            // 
            this.txtInvoiceNo.Border.Class = "TextBoxBorder";
            // 
            // labelX26
            // 
            this.labelX26.Size = new System.Drawing.Size(56, 16);
            // 
            // txtContNo
            // 
            this.txtContNo.Border.Class = "TextBoxBorder";
            // 
            // labelX27
            // 
            this.labelX27.Size = new System.Drawing.Size(81, 16);
            // 
            // labelX28
            // 
            this.labelX28.Size = new System.Drawing.Size(118, 16);
            // 
            // labelX29
            // 
            this.labelX29.Size = new System.Drawing.Size(56, 16);
            // 
            // groupPanel7
            // 
            this.groupPanel7.Style.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
            this.groupPanel7.Style.BackColorGradientAngle = 90;
            this.groupPanel7.Style.BackColorSchemePart = eColorSchemePart.PanelBackground;
            this.groupPanel7.Style.BorderBottom = eStyleBorderType.Solid;
            this.groupPanel7.Style.BorderBottomWidth = 1;
            this.groupPanel7.Style.BorderColorSchemePart = eColorSchemePart.PanelBorder;
            this.groupPanel7.Style.BorderLeft = eStyleBorderType.Solid;
            this.groupPanel7.Style.BorderLeftWidth = 1;
            this.groupPanel7.Style.BorderRight = eStyleBorderType.Solid;
            this.groupPanel7.Style.BorderRightWidth = 1;
            this.groupPanel7.Style.BorderTop = eStyleBorderType.Solid;
            this.groupPanel7.Style.BorderTopWidth = 1;
            this.groupPanel7.Style.CornerDiameter = 4;
            this.groupPanel7.Style.CornerType = eCornerType.Rounded;
            this.groupPanel7.Style.TextColorSchemePart = eColorSchemePart.PanelText;
            this.groupPanel7.Style.TextLineAlignment = eStyleTextAlignment.Near;
            // 
            // labelX33
            // 
            this.labelX33.Size = new System.Drawing.Size(56, 16);
            // 
            // txtToOpBnkNam
            // 
            this.txtToOpBnkNam.Border.Class = "TextBoxBorder";
            // 
            // labelX31
            // 
            this.labelX31.Size = new System.Drawing.Size(68, 16);
            // 
            // txtToOpBnk
            // 
            this.txtToOpBnk.Border.Class = "TextBoxBorder";
            // 
            // labelX32
            // 
            this.labelX32.Size = new System.Drawing.Size(68, 16);
            // 
            // ToName
            // 
            this.ToName.Border.Class = "TextBoxBorder";
            // 
            // labelX78
            // 
            this.labelX78.Size = new System.Drawing.Size(68, 16);
            // 
            // txtToAccNo
            // 
            this.txtToAccNo.Border.Class = "TextBoxBorder";
            // 
            // labelX37
            // 
            this.labelX37.Size = new System.Drawing.Size(68, 16);
            // 
            // groupPanel8
            // 
            this.groupPanel8.Style.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
            this.groupPanel8.Style.BackColorGradientAngle = 90;
            this.groupPanel8.Style.BackColorSchemePart = eColorSchemePart.PanelBackground;
            this.groupPanel8.Style.BorderBottom = eStyleBorderType.Solid;
            this.groupPanel8.Style.BorderBottomWidth = 1;
            this.groupPanel8.Style.BorderColorSchemePart = eColorSchemePart.PanelBorder;
            this.groupPanel8.Style.BorderLeft = eStyleBorderType.Solid;
            this.groupPanel8.Style.BorderLeftWidth = 1;
            this.groupPanel8.Style.BorderRight = eStyleBorderType.Solid;
            this.groupPanel8.Style.BorderRightWidth = 1;
            this.groupPanel8.Style.BorderTop = eStyleBorderType.Solid;
            this.groupPanel8.Style.BorderTopWidth = 1;
            this.groupPanel8.Style.CornerDiameter = 4;
            this.groupPanel8.Style.CornerType = eCornerType.Rounded;
            this.groupPanel8.Style.TextColorSchemePart = eColorSchemePart.PanelText;
            this.groupPanel8.Style.TextLineAlignment = eStyleTextAlignment.Near;
            // 
            // txtAcepOpBnkNam
            // 
            this.txtAcepOpBnkNam.Border.Class = "TextBoxBorder";
            // 
            // labelX38
            // 
            this.labelX38.Size = new System.Drawing.Size(68, 16);
            // 
            // txtAcepOpBnk
            // 
            this.txtAcepOpBnk.Border.Class = "TextBoxBorder";
            // 
            // labelX39
            // 
            this.labelX39.Size = new System.Drawing.Size(68, 16);
            // 
            // AcepName
            // 
            this.AcepName.Border.Class = "TextBoxBorder";
            // 
            // labelX40
            // 
            this.labelX40.Size = new System.Drawing.Size(68, 16);
            // 
            // txtAcepAccNo
            // 
            this.txtAcepAccNo.Border.Class = "TextBoxBorder";
            // 
            // labelX41
            // 
            this.labelX41.Size = new System.Drawing.Size(68, 16);
            // 
            // txtFrAccNo
            // 
            this.txtFrAccNo.Border.Class = "TextBoxBorder";
            // 
            // groupPanel3
            // 
            this.groupPanel3.Style.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
            this.groupPanel3.Style.BackColorGradientAngle = 90;
            this.groupPanel3.Style.BackColorSchemePart = eColorSchemePart.PanelBackground;
            this.groupPanel3.Style.BorderBottom = eStyleBorderType.Solid;
            this.groupPanel3.Style.BorderBottomWidth = 1;
            this.groupPanel3.Style.BorderColorSchemePart = eColorSchemePart.PanelBorder;
            this.groupPanel3.Style.BorderLeft = eStyleBorderType.Solid;
            this.groupPanel3.Style.BorderLeftWidth = 1;
            this.groupPanel3.Style.BorderRight = eStyleBorderType.Solid;
            this.groupPanel3.Style.BorderRightWidth = 1;
            this.groupPanel3.Style.BorderTop = eStyleBorderType.Solid;
            this.groupPanel3.Style.BorderTopWidth = 1;
            this.groupPanel3.Style.CornerDiameter = 4;
            this.groupPanel3.Style.CornerType = eCornerType.Rounded;
            this.groupPanel3.Style.TextColorSchemePart = eColorSchemePart.PanelText;
            this.groupPanel3.Style.TextLineAlignment = eStyleTextAlignment.Near;
            // 
            // txtDueDat
            // 
            this.txtDueDat.Border.Class = "TextBoxBorder";
            // 
            // labelX13
            // 
            this.labelX13.Size = new System.Drawing.Size(44, 16);
            // 
            // txtIssDat
            // 
            this.txtIssDat.Border.Class = "TextBoxBorder";
            // 
            // labelX14
            // 
            this.labelX14.Size = new System.Drawing.Size(56, 16);
            // 
            // labelX50
            // 
            this.labelX50.Size = new System.Drawing.Size(81, 16);
            // 
            // labelX16
            // 
            this.labelX16.Size = new System.Drawing.Size(56, 16);
            // 
            // txtBillAmt
            // 
            this.txtBillAmt.Border.Class = "TextBoxBorder";
            // 
            // labelX15
            // 
            this.labelX15.Size = new System.Drawing.Size(56, 16);
            // 
            // txtIdNb
            // 
            this.txtIdNb.Border.Class = "TextBoxBorder";
            // 
            // labelX17
            // 
            this.labelX17.Size = new System.Drawing.Size(81, 16);
            // 
            // groupPanel2
            // 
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
            this.groupPanel2.Style.CornerDiameter = 4;
            this.groupPanel2.Style.CornerType = eCornerType.Rounded;
            this.groupPanel2.Style.TextColorSchemePart = eColorSchemePart.PanelText;
            this.groupPanel2.Style.TextLineAlignment = eStyleTextAlignment.Near;
            // 
            // GroupPanelList
            // 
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
            this.GroupPanelList.Style.CornerDiameter = 4;
            this.GroupPanelList.Style.CornerType = eCornerType.Rounded;
            this.GroupPanelList.Style.TextAlignment = eStyleTextAlignment.Center;
            this.GroupPanelList.Style.TextColorSchemePart = eColorSchemePart.PanelText;
            this.GroupPanelList.Style.TextLineAlignment = eStyleTextAlignment.Near;
            // 
            // groupPanel1
            // 
            this.groupPanel1.Style.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
            this.groupPanel1.Style.BackColorGradientAngle = 90;
            this.groupPanel1.Style.BackColorSchemePart = eColorSchemePart.PanelBackground;
            this.groupPanel1.Style.BorderBottom = eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderBottomWidth = 1;
            this.groupPanel1.Style.BorderColorSchemePart = eColorSchemePart.PanelBorder;
            this.groupPanel1.Style.BorderLeft = eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderLeftWidth = 1;
            this.groupPanel1.Style.BorderRight = eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderRightWidth = 1;
            this.groupPanel1.Style.BorderTop = eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderTopWidth = 1;
            this.groupPanel1.Style.CornerDiameter = 4;
            this.groupPanel1.Style.CornerType = eCornerType.Rounded;
            this.groupPanel1.Style.TextColorSchemePart = eColorSchemePart.PanelText;
            this.groupPanel1.Style.TextLineAlignment = eStyleTextAlignment.Near;
            // 
            // labelAmt
            // 
            this.labelAmt.Size = new System.Drawing.Size(81, 16);
            // 
            // txtToNam
            // 
            this.txtToNam.Border.Class = "TextBoxBorder";
            // 
            // labelX5
            // 
            this.labelX5.Location = new System.Drawing.Point(58, 201);
            this.labelX5.Size = new System.Drawing.Size(68, 16);
            // 
            // labelX3
            // 
            this.labelX3.Size = new System.Drawing.Size(81, 16);
            // 
            // labelX4
            // 
            this.labelX4.Size = new System.Drawing.Size(81, 16);
            // 
            // labelX2
            // 
            this.labelX2.Size = new System.Drawing.Size(81, 16);
            // 
            // labelX1
            // 
            this.labelX1.Size = new System.Drawing.Size(81, 16);
            // 
            // labelAccNo
            // 
            this.labelAccNo.Location = new System.Drawing.Point(89, 14);
            this.labelAccNo.Size = new System.Drawing.Size(37, 16);
            this.labelAccNo.Text = "账号*";
            // 
            // txtAcepNam
            // 
            this.txtAcepNam.Border.Class = "TextBoxBorder";
            // 
            // labelX6
            // 
            this.labelX6.Size = new System.Drawing.Size(68, 16);
            // 
            // txtFrNam
            // 
            this.txtFrNam.Border.Class = "TextBoxBorder";
            // 
            // labelX7
            // 
            this.labelX7.Size = new System.Drawing.Size(68, 16);
            // 
            // txtInNb
            // 
            this.txtInNb.Border.Class = "TextBoxBorder";
            // 
            // labelX9
            // 
            this.labelX9.Size = new System.Drawing.Size(56, 16);
            // 
            // labelX10
            // 
            this.labelX10.Location = new System.Drawing.Point(64, 42);
            this.labelX10.Size = new System.Drawing.Size(62, 16);
            this.labelX10.Text = "票据种类*";
            // 
            // labelX90
            // 
            this.labelX90.Size = new System.Drawing.Size(81, 16);
            // 
            // ribbonClient
            // 
            this.ribbonClient.Style.Class = "RibbonClientPanel";
            // 
            // FrmAcceptTicket
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(844, 515);
            this.Name = "FrmAcceptTicket";
            this.TabText = "提示收票申请";
            this.Text = "提示收票申请";
            this.Load += new System.EventHandler(this.FrmAcceptTicket_Load);
            this.groupPanel5.ResumeLayout(false);
            this.groupPanel5.PerformLayout();
            this.groupPanel6.ResumeLayout(false);
            this.groupPanel6.PerformLayout();
            this.groupPanel7.ResumeLayout(false);
            this.groupPanel7.PerformLayout();
            this.groupPanel8.ResumeLayout(false);
            this.groupPanel8.PerformLayout();
            this.groupPanel3.ResumeLayout(false);
            this.groupPanel3.PerformLayout();
            this.groupPanel2.ResumeLayout(false);
            this.GroupPanelList.ResumeLayout(false);
            this.groupPanel1.ResumeLayout(false);
            this.groupPanel1.PerformLayout();
            this.ribbonClient.ResumeLayout(false);
            this.ribbonClient.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
