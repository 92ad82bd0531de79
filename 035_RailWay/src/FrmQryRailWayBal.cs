/*
 * A query form that looks up balances for several accounts at once and totals them. Init sets the
 * base query's transaction code, account type and currency, then enables multi-select. MakePackage
 * adds a bank-number node to the request. The submit handler runs the base query, then sums each
 * returned record's Bal and AvailBal fields into the two total labels.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ElbeMex;
using DevComponents.DotNetBar;
using pubField;

namespace RailWay
{
    /// <summary>
    /// 铁路局查询余额
    /// 支持同时查询多个帐户...
    /// </summary>
    public class FrmQryRailWayBal : FrmMultiQry
    {
        public LabelX lblTotalSpareBalance;
        public LabelX lblTotalBalance;
        private IContainer components = null;
        public FrmQryRailWayBal()
        {
            InitializeComponent();
        }

        public override void Init()
        {
            base.TransCode = "7226";
            base.AcctType = "1";

            base.CurType = "01";
            base.Init();
            base.isMultiSelect = true;
            //不显示...
            base.IsShowDialog = false;
        }

        protected override bool MakePackage()
        {
            base.MakePackage();

            // The bank number is the province plus AccNo characters at index 1 to 4, so AccNo must
            // have at least five characters or Substring throws; for example AccNo "91234..."
            // contributes "1234".
            OperXmlObj.updateXmlNode(pubField.pubGlobDef._CMP_BANKNO, base.Prov + AccNo.Substring(1, 4));

            return true;
        }

        protected override void btnSubmit_Click(object sender, EventArgs e)
        {
            double totalBalance = 0.00;
            double totalSpareBalance = 0.00;
            // The labels are reset to zero before the base query runs, so totals from the previous
            // submit are not left showing.
            this.lblTotalBalance.Text = "总余额  " + totalBalance.ToString("N");
            this.lblTotalSpareBalance.Text = "总可用余额  " + totalSpareBalance.ToString("N");
            base.btnSubmit_Click(sender, e);
            for (int d = 0; d < this.CsDataImportObj.iRecordCounts; d++)
            {
                string s = CsDataImportObj.GetFieldByNames("Bal", d);

                if (s.Trim() != "")
                {
                    totalBalance += Convert.ToDouble(s);
                }

                // Available balance is summed only while its label is visible. An exception while
                // reading or converting AvailBal skips that record's available amount, but its Bal
                // has already been added.
                if (this.lblTotalSpareBalance.Visible)
                {
                    try
                    {
                        string str = CsDataImportObj.GetFieldByNames("AvailBal", d);

                        if (str.Trim() != "")
                        {
                            totalSpareBalance += Convert.ToDouble(str);
                        }
                    }
                    catch (Exception)
                    {
                        continue;
                    }
                }
            }
            // Rounding removes floating-point drift from summing doubles, so 0.1 + 0.2
            // (0.30000000000000004) becomes 0.30. Format "N" then adds group separators and two
            // decimals.
            totalBalance = Math.Round(totalBalance, 2, MidpointRounding.AwayFromZero);
            totalSpareBalance = Math.Round(totalSpareBalance, 2, MidpointRounding.AwayFromZero);
            this.lblTotalBalance.Text = "总余额  " + totalBalance.ToString("N");
            this.lblTotalSpareBalance.Text = "总可用余额  " + totalSpareBalance.ToString("N");
        }

        private void FrmQryRailWayBal_Load(object sender, EventArgs e)
        {
            // Calling Init on Load configures the query before the user can submit.
            this.Init();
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
            this.lblTotalSpareBalance = new DevComponents.DotNetBar.LabelX();
            this.lblTotalBalance = new DevComponents.DotNetBar.LabelX();
            this.GroupPannel.SuspendLayout();
            this.groupPanel2.SuspendLayout();
            this.GroupPanelList.SuspendLayout();
            this.ribbonClient.SuspendLayout();
            this.SuspendLayout();
            // 
            // GroupPannel
            // 
            this.GroupPannel.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
            this.GroupPannel.Style.BackColorGradientAngle = 90;
            this.GroupPannel.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
            this.GroupPannel.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.GroupPannel.Style.BorderBottomWidth = 1;
            this.GroupPannel.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.GroupPannel.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.GroupPannel.Style.BorderLeftWidth = 1;
            this.GroupPannel.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.GroupPannel.Style.BorderRightWidth = 1;
            this.GroupPannel.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.GroupPannel.Style.BorderTopWidth = 1;
            this.GroupPannel.Style.CornerDiameter = 4;
            this.GroupPannel.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.GroupPannel.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.GroupPannel.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Far;
            // 
            // groupPanel2
            // 
            this.groupPanel2.Controls.Add(this.lblTotalSpareBalance);
            this.groupPanel2.Controls.Add(this.lblTotalBalance);
            this.groupPanel2.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
            this.groupPanel2.Style.BackColorGradientAngle = 90;
            this.groupPanel2.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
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
            this.groupPanel2.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.groupPanel2.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Far;
            // 
            // lstRecv
            // 
            this.lstRecv.BackColor = System.Drawing.Color.Transparent;
            // 
            // lstDbAcct
            // 
            this.lstDbAcct.Border.Class = "ListViewBorder";
            // 
            // GroupPanelList
            // 
            this.GroupPanelList.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
            this.GroupPanelList.Style.BackColorGradientAngle = 90;
            this.GroupPanelList.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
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
            this.GroupPanelList.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.GroupPanelList.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Far;
            // 
            // ribbonClient
            // 
            this.ribbonClient.Style.Class = "RibbonClientPanel";
            // 
            // lblTotalSpareBalance
            // 
            this.lblTotalSpareBalance.AutoSize = true;
            this.lblTotalSpareBalance.BackColor = System.Drawing.Color.Transparent;
            this.lblTotalSpareBalance.Location = new System.Drawing.Point(215, 204);
            this.lblTotalSpareBalance.Name = "lblTotalSpareBalance";
            this.lblTotalSpareBalance.Size = new System.Drawing.Size(68, 16);
            this.lblTotalSpareBalance.TabIndex = 12;
            this.lblTotalSpareBalance.Text = "总可用余额";
            // 
            // lblTotalBalance
            // 
            this.lblTotalBalance.AutoSize = true;
            this.lblTotalBalance.BackColor = System.Drawing.Color.Transparent;
            this.lblTotalBalance.Location = new System.Drawing.Point(29, 204);
            this.lblTotalBalance.Name = "lblTotalBalance";
            this.lblTotalBalance.Size = new System.Drawing.Size(44, 16);
            this.lblTotalBalance.TabIndex = 11;
            this.lblTotalBalance.Text = "总余额";
            // 
            // FrmQryRailWayBal
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(828, 575);
            this.Name = "FrmQryRailWayBal";
            this.TabText = "铁路局查询余额";
            this.Text = "铁路局查询余额";
            this.Load += new System.EventHandler(this.FrmQryRailWayBal_Load);
            this.GroupPannel.ResumeLayout(false);
            this.GroupPannel.PerformLayout();
            this.groupPanel2.ResumeLayout(false);
            this.groupPanel2.PerformLayout();
            this.GroupPanelList.ResumeLayout(false);
            this.ribbonClient.ResumeLayout(false);
            this.ribbonClient.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
