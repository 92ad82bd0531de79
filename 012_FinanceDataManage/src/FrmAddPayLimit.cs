/*
 * A Windows Forms dialog that sets the payment and cash-withdrawal limits for one account, as
 * overrides of the FrmQryInherit form hooks. On load, Init fills the account combo. CheckData
 * needs an account to be chosen and checks that the single, daily and monthly limits rise in
 * order, separately for cash and for payments. MakePackage splits the chosen account text into
 * account number, currency and province. It writes those, the transaction code and the six limits
 * into OperXmlObj, and ShowRecvMsg then shows a success message.
 */
using DevComponents.DotNetBar;
using System.Windows.Forms;
using ElbeMex;
using ZenbeNor;
using PubControl;
using pubField;
using DalmeLia;

namespace FinanceDataManage
{
    public class FrmAddPayLimit : FrmQryInherit
    {
        public string Prov; //省份
        public string AccNo; //账号
        public string Cur; //币种
        UCmoney edtMonthCash;
        private LabelX labelX11;
        UCmoney edtMonthPay;
        private LabelX labelX13;
        UCmoney edtDayCash;
        private LabelX labelX8;
        UCmoney edtDayPay;
        private LabelX labelX4;
        UCmoney edtSinCash;
        private LabelX labelX3;
        private LabelX labelX2;
        UCmoney edtSinPay;
        /// <summary>
        /// 必须的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        public FrmAddPayLimit()
        {
            InitializeComponent();
        }
        public override void Init()
        {
            base.Init();
            // Both filter properties are assigned before FillData so that the refill uses them.
            cmbDbAcct.AcctType = "";
            cmbDbAcct.CurType = "";
            cmbDbAcct.FillData();
        }
        /// <summary>
        /// 组包
        /// </summary>
        /// <returns></returns>
        protected override bool MakePackage()
        {
            // All three parts come from the same combo text, so the number, currency and province
            // always describe one account.
            var no = Account.GetSubItem(this.cmbDbAcct.Text, csAccountQuery.dataID.Acct);
            var cur = Account.GetSubItem(this.cmbDbAcct.Text, csAccountQuery.dataID.Money);
            var prov = Account.GetSubItem(this.cmbDbAcct.Text, csAccountQuery.dataID.prov);
            base.MakePackage();
            OperXmlObj.updateXmlNode(pubGlobDef._CCTRANSCODE, "CMRA00");
            OperXmlObj.updateXmlNode(pubGlobDef._CMP_DBPROV, prov);
            OperXmlObj.updateXmlNode(pubGlobDef._CMP_DBACCNO, no);
            OperXmlObj.updateXmlNode(pubGlobDef._CMP_DBCUR, cur);
            // Each limit is sent as the string form of its editor's Value, in the same single,
            // day, month order that CheckData validates.
            OperXmlObj.updateXmlNode(pubGlobDef._CORP_SGLCASHLMT, edtSinCash.Value.ToString());
            OperXmlObj.updateXmlNode(pubGlobDef._CORP_SGLPAYLMT, edtSinPay.Value.ToString());
            OperXmlObj.updateXmlNode(pubGlobDef._CORP_DAYCASHLMT, edtDayCash.Value.ToString());
            OperXmlObj.updateXmlNode(pubGlobDef._CORP_DAYPAYLMT, edtDayPay.Value.ToString());
            OperXmlObj.updateXmlNode(pubGlobDef._CORP_MONCASHLMT, edtMonthCash.Value.ToString());
            OperXmlObj.updateXmlNode(pubGlobDef._CORP_MONPAYLMT, edtMonthPay.Value.ToString());
            return true;
        }

        protected override bool ShowRecvMsg()
        {
            PubDialog.ShowDlgForm("支付限额设置成功", pubDlgInfo.mt_Information, 0);
            return true;
        }

        /// <summary>
        /// Wired to Load in InitializeComponent, so the account list is filled when the form opens
        /// rather than in the constructor.
        /// </summary>
        private void FrmAddPayLimit_Load(object sender, System.EventArgs e)
        {
            Init();
        }

        //校验
        protected override bool CheckData()
        {
            base.CheckData();
            // The account is checked first, so the limit comparisons only run once an account is
            // chosen.
            if (cmbDbAcct.Text == "")
            {
                this.balloon("提示", "请选择账户", this.cmbDbAcct);
                return false;
            }
            // Each check uses a strict greater-than, so equal limits pass, and the first failure
            // stops with a balloon on the offending editor. For example, single cash 500 with
            // daily cash 300 fails here, and monthly cash is never compared. Single to monthly
            // holds by transitivity once both pairs pass.
            if (edtSinCash.Value > edtDayCash.Value)
            {
                this.balloon("提示", "单笔取现限额不能大于单日取现限额", this.edtSinCash);
                return false;
            }
            if (edtDayCash.Value > edtMonthCash.Value)
            {
                this.balloon("提示", "单日取现限额不能大于当月取现限额", this.edtDayCash);
                return false;
            }
            if (edtSinPay.Value > edtDayPay.Value)
            {
                this.balloon("提示", "单笔支出限额不能大于单日支出限额", this.edtSinPay);
                return false;
            }
            if (edtDayPay.Value > edtMonthPay.Value)
            {
                this.balloon("提示", "单日支出限额不能大于当月支出限额", this.edtDayPay);
                return false;
            }
            return true;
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

        #region
        /// <summary>
        /// The six money editors have tab order 1 to 6: single pay, single cash, day pay, day cash,
        /// month pay, month cash. Submit is 7, and the import and report buttons are hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.edtMonthCash = new PubControl.UCmoney();
            this.labelX11 = new DevComponents.DotNetBar.LabelX();
            this.edtMonthPay = new PubControl.UCmoney();
            this.labelX13 = new DevComponents.DotNetBar.LabelX();
            this.edtDayCash = new PubControl.UCmoney();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.edtDayPay = new PubControl.UCmoney();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.edtSinCash = new PubControl.UCmoney();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.edtSinPay = new PubControl.UCmoney();
            this.groupPanel1.SuspendLayout();
            this.ribbonClient.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupPanel1
            // 
            this.groupPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.groupPanel1.Size = new System.Drawing.Size(744, 76);
            // 
            // 
            // 
            this.groupPanel1.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackColor2;
            this.groupPanel1.Style.BackColorGradientAngle = 90;
            this.groupPanel1.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackColor;
            this.groupPanel1.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderBottomWidth = 1;
            this.groupPanel1.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel1.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderLeftWidth = 1;
            this.groupPanel1.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderRightWidth = 1;
            this.groupPanel1.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderTopWidth = 1;
            this.groupPanel1.Style.CornerDiameter = 4;
            this.groupPanel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel1.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel1.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel1.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // btnAcctSeck
            // 
            this.btnAcctSeck.Location = new System.Drawing.Point(647, 15);
            // 
            // labelAccNo
            // 
            this.labelAccNo.Size = new System.Drawing.Size(56, 16);
            // 
            // cmbDbAcct
            // 
            this.cmbDbAcct.Size = new System.Drawing.Size(505, 23);
            // 
            // btnImport
            // 
            this.btnImport.Visible = false;
            // 
            // btnReport
            // 
            this.btnReport.Visible = false;
            // 
            // btnSubmit
            // 
            this.btnSubmit.Location = new System.Drawing.Point(679, 335);
            this.btnSubmit.TabIndex = 7;
            // 
            // ribbonClient
            // 
            this.ribbonClient.AutoScroll = true;
            this.ribbonClient.Controls.Add(this.edtMonthCash);
            this.ribbonClient.Controls.Add(this.labelX11);
            this.ribbonClient.Controls.Add(this.edtMonthPay);
            this.ribbonClient.Controls.Add(this.labelX13);
            this.ribbonClient.Controls.Add(this.edtDayCash);
            this.ribbonClient.Controls.Add(this.labelX8);
            this.ribbonClient.Controls.Add(this.edtDayPay);
            this.ribbonClient.Controls.Add(this.labelX4);
            this.ribbonClient.Controls.Add(this.edtSinCash);
            this.ribbonClient.Controls.Add(this.labelX3);
            this.ribbonClient.Controls.Add(this.labelX2);
            this.ribbonClient.Controls.Add(this.edtSinPay);
            this.ribbonClient.Size = new System.Drawing.Size(855, 459);
            this.ribbonClient.Style.Class = "RibbonClientPanel";
            this.ribbonClient.Controls.SetChildIndex(this.btnReport, 0);
            this.ribbonClient.Controls.SetChildIndex(this.btnImport, 0);
            this.ribbonClient.Controls.SetChildIndex(this.btnSubmit, 0);
            this.ribbonClient.Controls.SetChildIndex(this.groupPanel1, 0);
            this.ribbonClient.Controls.SetChildIndex(this.edtSinPay, 0);
            this.ribbonClient.Controls.SetChildIndex(this.labelX2, 0);
            this.ribbonClient.Controls.SetChildIndex(this.labelX3, 0);
            this.ribbonClient.Controls.SetChildIndex(this.edtSinCash, 0);
            this.ribbonClient.Controls.SetChildIndex(this.labelX4, 0);
            this.ribbonClient.Controls.SetChildIndex(this.edtDayPay, 0);
            this.ribbonClient.Controls.SetChildIndex(this.labelX8, 0);
            this.ribbonClient.Controls.SetChildIndex(this.edtDayCash, 0);
            this.ribbonClient.Controls.SetChildIndex(this.labelX13, 0);
            this.ribbonClient.Controls.SetChildIndex(this.edtMonthPay, 0);
            this.ribbonClient.Controls.SetChildIndex(this.labelX11, 0);
            this.ribbonClient.Controls.SetChildIndex(this.edtMonthCash, 0);
            // 
            // edtMonthCash
            // 
            this.edtMonthCash.ChnRight = true;
            this.edtMonthCash.DispChn = true;
            this.edtMonthCash.Location = new System.Drawing.Point(167, 299);
            this.edtMonthCash.Margin = new System.Windows.Forms.Padding(0);
            this.edtMonthCash.Name = "edtMonthCash";
            this.edtMonthCash.ReadOnly = false;
            this.edtMonthCash.Size = new System.Drawing.Size(587, 25);
            this.edtMonthCash.TabIndex = 6;
            // 
            // labelX11
            // 
            this.labelX11.BackColor = System.Drawing.Color.Transparent;
            this.labelX11.Location = new System.Drawing.Point(35, 300);
            this.labelX11.Name = "labelX11";
            this.labelX11.Size = new System.Drawing.Size(92, 23);
            this.labelX11.TabIndex = 91;
            this.labelX11.Text = "每月取现限额";
            // 
            // edtMonthPay
            // 
            this.edtMonthPay.ChnRight = true;
            this.edtMonthPay.DispChn = true;
            this.edtMonthPay.Location = new System.Drawing.Point(167, 260);
            this.edtMonthPay.Margin = new System.Windows.Forms.Padding(0);
            this.edtMonthPay.Name = "edtMonthPay";
            this.edtMonthPay.ReadOnly = false;
            this.edtMonthPay.Size = new System.Drawing.Size(587, 25);
            this.edtMonthPay.TabIndex = 5;
            // 
            // labelX13
            // 
            this.labelX13.BackColor = System.Drawing.Color.Transparent;
            this.labelX13.Location = new System.Drawing.Point(35, 261);
            this.labelX13.Name = "labelX13";
            this.labelX13.Size = new System.Drawing.Size(92, 23);
            this.labelX13.TabIndex = 87;
            this.labelX13.Text = "每月支出限额";
            // 
            // edtDayCash
            // 
            this.edtDayCash.ChnRight = true;
            this.edtDayCash.DispChn = true;
            this.edtDayCash.Location = new System.Drawing.Point(167, 221);
            this.edtDayCash.Margin = new System.Windows.Forms.Padding(0);
            this.edtDayCash.Name = "edtDayCash";
            this.edtDayCash.ReadOnly = false;
            this.edtDayCash.Size = new System.Drawing.Size(587, 25);
            this.edtDayCash.TabIndex = 4;
            // 
            // labelX8
            // 
            this.labelX8.BackColor = System.Drawing.Color.Transparent;
            this.labelX8.Location = new System.Drawing.Point(35, 222);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(92, 23);
            this.labelX8.TabIndex = 83;
            this.labelX8.Text = "每日取现限额";
            // 
            // edtDayPay
            // 
            this.edtDayPay.ChnRight = true;
            this.edtDayPay.DispChn = true;
            this.edtDayPay.Location = new System.Drawing.Point(167, 182);
            this.edtDayPay.Margin = new System.Windows.Forms.Padding(0);
            this.edtDayPay.Name = "edtDayPay";
            this.edtDayPay.ReadOnly = false;
            this.edtDayPay.Size = new System.Drawing.Size(587, 25);
            this.edtDayPay.TabIndex = 3;
            // 
            // labelX4
            // 
            this.labelX4.BackColor = System.Drawing.Color.Transparent;
            this.labelX4.Location = new System.Drawing.Point(35, 183);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(92, 23);
            this.labelX4.TabIndex = 79;
            this.labelX4.Text = "每日支出限额";
            // 
            // edtSinCash
            // 
            this.edtSinCash.ChnRight = true;
            this.edtSinCash.DispChn = true;
            this.edtSinCash.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.edtSinCash.Location = new System.Drawing.Point(167, 143);
            this.edtSinCash.Margin = new System.Windows.Forms.Padding(0);
            this.edtSinCash.Name = "edtSinCash";
            this.edtSinCash.ReadOnly = false;
            this.edtSinCash.Size = new System.Drawing.Size(587, 25);
            this.edtSinCash.TabIndex = 2;
            // 
            // labelX3
            // 
            this.labelX3.BackColor = System.Drawing.Color.Transparent;
            this.labelX3.Location = new System.Drawing.Point(32, 142);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(92, 23);
            this.labelX3.TabIndex = 77;
            this.labelX3.Text = "单笔取现限额";
            // 
            // labelX2
            // 
            this.labelX2.BackColor = System.Drawing.Color.Transparent;
            this.labelX2.Location = new System.Drawing.Point(35, 106);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(92, 21);
            this.labelX2.TabIndex = 76;
            this.labelX2.Text = "单笔支出限额";
            // 
            // edtSinPay
            // 
            this.edtSinPay.ChnRight = true;
            this.edtSinPay.DispChn = true;
            this.edtSinPay.Location = new System.Drawing.Point(167, 108);
            this.edtSinPay.Margin = new System.Windows.Forms.Padding(0);
            this.edtSinPay.Name = "edtSinPay";
            this.edtSinPay.ReadOnly = false;
            this.edtSinPay.Size = new System.Drawing.Size(587, 25);
            this.edtSinPay.TabIndex = 1;
            // 
            // FrmAddPayLimit
            // 
            this.AutoScroll = false;
            this.ClientSize = new System.Drawing.Size(855, 457);
            this.Name = "FrmAddPayLimit";
            this.Load += new System.EventHandler(this.FrmAddPayLimit_Load);
            this.groupPanel1.ResumeLayout(false);
            this.groupPanel1.PerformLayout();
            this.ribbonClient.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
