using System;
using System.Windows.Forms;

namespace FinanceDataManage
{
    public partial class FrmQryPayLimit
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
            this.txtStartDate = new System.Windows.Forms.DateTimePicker();
            this.txtEndDate = new System.Windows.Forms.DateTimePicker();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.groupPanel91.SuspendLayout();
            this.groupPanel2.SuspendLayout();
            this.GroupPanelList.SuspendLayout();
            this.ribbonClient.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupPanel91
            // 
            this.groupPanel91.Controls.Add(this.txtStartDate);
            this.groupPanel91.Controls.Add(this.txtEndDate);
            this.groupPanel91.Controls.Add(this.labelX2);
            this.groupPanel91.Controls.Add(this.labelX1);
            this.groupPanel91.Size = new System.Drawing.Size(798, 144);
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
            this.groupPanel91.Style.CornerDiameter = 4;
            this.groupPanel91.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel91.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel91.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel91.Controls.SetChildIndex(this.btnAcctSeck, 0);
            this.groupPanel91.Controls.SetChildIndex(this.labelAccNo, 0);
            this.groupPanel91.Controls.SetChildIndex(this.cmbDbAcct, 0);
            this.groupPanel91.Controls.SetChildIndex(this.labelX1, 0);
            this.groupPanel91.Controls.SetChildIndex(this.labelX2, 0);
            this.groupPanel91.Controls.SetChildIndex(this.txtEndDate, 0);
            this.groupPanel91.Controls.SetChildIndex(this.txtStartDate, 0);
            // 
            // labelAccNo
            // 
            this.labelAccNo.Size = new System.Drawing.Size(56, 16);
            // 
            // groupPanel2
            // 
            this.groupPanel2.Location = new System.Drawing.Point(10, 160);
            this.groupPanel2.Size = new System.Drawing.Size(798, 390);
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
            this.groupPanel2.Style.CornerDiameter = 4;
            this.groupPanel2.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel2.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel2.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // btnImport
            // 
            this.btnImport.Visible = false;
            // 
            // btnReport
            // 
            this.btnReport.Visible = false;
            // 
            // GroupPanelList
            // 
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
            this.GroupPanelList.Style.CornerDiameter = 4;
            this.GroupPanelList.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.GroupPanelList.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.GroupPanelList.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.GroupPanelList.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // lstRecv
            // 
            this.lstRecv.TabIndex = 3;
            // 
            // btnSubmit
            // 
            this.btnSubmit.Location = new System.Drawing.Point(690, 116);
            this.btnSubmit.TabIndex = 2;
            // 
            // ribbonClient
            // 
            this.ribbonClient.Size = new System.Drawing.Size(820, 563);
            this.ribbonClient.Style.Class = "RibbonClientPanel";
            // 
            // txtStartDate
            // 
            this.txtStartDate.Location = new System.Drawing.Point(77, 48);
            this.txtStartDate.Name = "txtStartDate";
            this.txtStartDate.Size = new System.Drawing.Size(328, 21);
            this.txtStartDate.TabIndex = 26;
            this.txtStartDate.Value = new System.DateTime(2008, 4, 8, 0, 0, 0, 0);
            // 
            // txtEndDate
            // 
            this.txtEndDate.Location = new System.Drawing.Point(77, 83);
            this.txtEndDate.Name = "txtEndDate";
            this.txtEndDate.Size = new System.Drawing.Size(328, 21);
            this.txtEndDate.TabIndex = 27;
            // 
            // labelX2
            // 
            this.labelX2.AutoSize = true;
            this.labelX2.BackColor = System.Drawing.Color.Transparent;
            this.labelX2.Location = new System.Drawing.Point(15, 85);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(56, 16);
            this.labelX2.TabIndex = 29;
            this.labelX2.Text = "终止日期";
            // 
            // labelX1
            // 
            this.labelX1.AutoSize = true;
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            this.labelX1.Location = new System.Drawing.Point(15, 52);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(56, 16);
            this.labelX1.TabIndex = 28;
            this.labelX1.Text = "起始日期";
            // 
            // FrmQryPayLimit
            // 
            this.ClientSize = new System.Drawing.Size(820, 563);
            this.Name = "FrmQryPayLimit";
            this.TabText = "查询支付限额";
            this.Load += new System.EventHandler(this.FrmQryPayLimit_Load);
            this.groupPanel91.ResumeLayout(false);
            this.groupPanel91.PerformLayout();
            this.groupPanel2.ResumeLayout(false);
            this.GroupPanelList.ResumeLayout(false);
            this.ribbonClient.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        public System.Windows.Forms.DateTimePicker txtStartDate;
        public System.Windows.Forms.DateTimePicker txtEndDate;
        public DevComponents.DotNetBar.LabelX labelX2;
        public DevComponents.DotNetBar.LabelX labelX1;
    }
}
