/*
 * Runs two queries for the selected account on one form. btnSubmit sends CQRA15 and ShowRecvMsg
 * fills ucShowDetail1. btnQry switches to CQRA28 and swaps in its own check, package and display
 * methods, so the date range is validated and written into the request and the result fills
 * ucShowDetail2. Every click resets TransCode and assigns a fresh csDataImport to CsDataImportObj
 * before sending, so each query's rows land in its own object.
 */
using System;
using System.Windows.Forms;
using pubField;
using DalmeLia;
using ZenbeNor;
using ElbeMex;
using PubControl;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace Investment
{
    /// <summary>
    /// 通知存款基类：付款账户 + 通知存款子账户列表（查询按钮 btnSubmit，CQRA15，结果 noticedata，
    /// 表格 ucShowDetail1）+ 已建立通知列表（起止日期 DTStart/DTEnd，按钮 btnQry，CQRA28，结果
    /// NoticeData2，表格 ucShowDetail2）。After a notice query CsDataImportObj is NoticeData2.
    /// A derived form adds its own withdrawal controls (groupPanel6/groupPanel4) and submit button.
    /// </summary>
    public class FrmNewNoticeBase : FrmTransInherit
    {
        protected csDataImport noticedata = null;      //通知存款子账户查询结果
        protected csDataImport NoticeData2 = null;     //已建立通知查询结果

        public GroupPanel groupPanel2;
        public GroupPanel groupPanel3;
        public GroupPanel groupPanel4;
        public GroupPanel groupPanel5;
        public GroupPanel groupPanel6;
        public UcShowDetail ucShowDetail1;
        public UcShowDetail ucShowDetail2;
        public LabelX labelXst;
        public LabelX labelXed;
        public DateTimePicker DTStart;
        public DateTimePicker DTEnd;
        public ButtonX btnQry;

        public FrmNewNoticeBase()
        {
            InitializeComponent();
            // Init copies this code into cmbDbAcct before FillData, so it must be set here first.
            TransCode = "CQRA15";
        }

        public override void Init()
        {
            base.Init();
            cmbDbAcct.TransCode = this.TransCode;
            cmbDbAcct.FillData();
        }

        /// <summary>
        /// 账户改变时清空两个列表；派生窗体可重写。
        /// </summary>
        protected new virtual void cmbDbAcct_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Stops rows fetched for the previous account from staying on screen under the new
            // one.
            ucShowDetail1.ClearRows();
            ucShowDetail2.ClearRows();
        }

        #region 通知存款子账户查询（CQRA15）
        protected override void btnSubmit_Click(object sender, EventArgs e)
        {
            // Reset here because btnQry_Click leaves TransCode at CQRA28.
            TransCode = "CQRA15";
            noticedata = new csDataImport();
            CsDataImportObj = noticedata;
            ucShowDetail1.ClearRows();
            SubmitTrans();
        }

        protected override bool ShowRecvMsg()
        {
            // Returns true in both branches; an empty result only shows an information dialog.
            if (noticedata != null && noticedata.iRecordCounts > 0)
            {
                ucShowDetail1.UcDataSource = noticedata.dtIccData;
                ucShowDetail1.BindData();
            }
            else
                PubDialog.ShowDlgForm("没有通知存款子账户记录", pubDlgInfo.mt_Information, 0);
            return true;
        }
        #endregion

        #region 已建立通知查询（CQRA28）
        private void btnQry_Click(object sender, EventArgs e)
        {
            TransCode = "CQRA28";
            NoticeData2 = new csDataImport();
            CsDataImportObj = NoticeData2;
            ucShowDetail2.ClearRows();
            // The date check and date fields exist only in these three methods, so they are set on
            // the delegates before Submit is called.
            DegCheckData = new DegMethod(this.CheckNoticeQry);
            DegMakePackage = new DegMethod(this.MakeNoticeQryPackage);
            DegShowRecvMsg = new DegMethod(this.ShowNoticeQry);
            Submit();
        }

        private bool CheckNoticeQry()
        {
            if (!CheckData())
                return false;
            // Compares dates only, so a start and end on the same day pass whatever their times.
            if (DTStart.Value.Date > DTEnd.Value.Date)
            {
                balloon("提示", "起始日期不能大于终止日期！", DTEnd);
                return false;
            }
            return true;
        }

        private bool MakeNoticeQryPackage()
        {
            // The base package is built first; the two updates then overwrite its date nodes with
            // eight-digit year-month-day text.
            MakePackage();
            OperXmlObj.updateXmlNode(pubGlobDef._CORP_STARTDATE, DTStart.Value.ToString("yyyyMMdd"));
            OperXmlObj.updateXmlNode(pubGlobDef._CORP_ENDDATE, DTEnd.Value.ToString("yyyyMMdd"));
            return true;
        }

        private bool ShowNoticeQry()
        {
            // Like ShowRecvMsg, this returns true even when no records came back.
            if (NoticeData2 != null && NoticeData2.iRecordCounts > 0)
            {
                ucShowDetail2.UcDataSource = NoticeData2.dtIccData;
                ucShowDetail2.BindData();
            }
            else
                PubDialog.ShowDlgForm("没有已建立通知记录", pubDlgInfo.mt_Information, 0);
            return true;
        }
        #endregion

        /// <summary>
        /// groupPanel2 stacks a title strip, the sub-account grid and a fill area that holds the
        /// date strip (groupPanel6) above the notice grid; DTStart and DTEnd are created disabled.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupPanel2 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.groupPanel5 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.groupPanel3 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.ucShowDetail1 = new PubControl.UcShowDetail();
            this.groupPanel4 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.groupPanel6 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.labelXst = new DevComponents.DotNetBar.LabelX();
            this.DTStart = new System.Windows.Forms.DateTimePicker();
            this.labelXed = new DevComponents.DotNetBar.LabelX();
            this.DTEnd = new System.Windows.Forms.DateTimePicker();
            this.btnQry = new DevComponents.DotNetBar.ButtonX();
            this.ucShowDetail2 = new PubControl.UcShowDetail();
            this.groupPanel1.SuspendLayout();
            this.ribbonClient.SuspendLayout();
            this.groupPanel2.SuspendLayout();
            this.groupPanel3.SuspendLayout();
            this.groupPanel4.SuspendLayout();
            this.groupPanel6.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupPanel1
            // 
            this.groupPanel1.Size = new System.Drawing.Size(797, 81);
            // 
            // btnSubmit
            // 
            // 查询通知存款子账户：按钮浮在 groupPanel5 一栏的右侧。
            this.btnSubmit.Location = new System.Drawing.Point(683, 129);
            this.btnSubmit.Size = new System.Drawing.Size(97, 25);
            this.btnSubmit.Text = "查询子账户";
            // 
            // ribbonClient
            // 
            this.ribbonClient.Controls.Add(this.groupPanel2);
            this.ribbonClient.Size = new System.Drawing.Size(836, 576);
            this.ribbonClient.Controls.SetChildIndex(this.groupPanel2, 0);
            this.ribbonClient.Controls.SetChildIndex(this.btnSubmit, 0);
            // 
            // groupPanel2
            // 
            this.groupPanel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupPanel2.BackColor = System.Drawing.Color.Transparent;
            this.groupPanel2.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel2.Controls.Add(this.groupPanel4);
            this.groupPanel2.Controls.Add(this.groupPanel3);
            this.groupPanel2.Controls.Add(this.groupPanel5);
            this.groupPanel2.IsShadowEnabled = true;
            this.groupPanel2.Location = new System.Drawing.Point(10, 100);
            this.groupPanel2.Name = "groupPanel2";
            this.groupPanel2.Size = new System.Drawing.Size(797, 464);
            this.groupPanel2.TabIndex = 1;
            this.groupPanel2.Text = "请选择通知账户";
            // 
            // groupPanel5
            // 
            this.groupPanel5.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel5.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupPanel5.Location = new System.Drawing.Point(0, 0);
            this.groupPanel5.Name = "groupPanel5";
            this.groupPanel5.Size = new System.Drawing.Size(791, 39);
            this.groupPanel5.TabIndex = 0;
            this.groupPanel5.Text = "通知存款子账户";
            // 
            // groupPanel3
            // 
            this.groupPanel3.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel3.Controls.Add(this.ucShowDetail1);
            this.groupPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupPanel3.Location = new System.Drawing.Point(0, 39);
            this.groupPanel3.Name = "groupPanel3";
            this.groupPanel3.Size = new System.Drawing.Size(791, 152);
            this.groupPanel3.TabIndex = 1;
            // 
            // ucShowDetail1
            // 
            this.ucShowDetail1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucShowDetail1.Location = new System.Drawing.Point(0, 0);
            this.ucShowDetail1.Name = "ucShowDetail1";
            this.ucShowDetail1.Size = new System.Drawing.Size(785, 146);
            this.ucShowDetail1.TabIndex = 0;
            // 
            // groupPanel4
            // 
            this.groupPanel4.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel4.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel4.Controls.Add(this.ucShowDetail2);
            this.groupPanel4.Controls.Add(this.groupPanel6);
            this.groupPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPanel4.Location = new System.Drawing.Point(0, 191);
            this.groupPanel4.Name = "groupPanel4";
            this.groupPanel4.Size = new System.Drawing.Size(791, 249);
            this.groupPanel4.TabIndex = 2;
            // 
            // groupPanel6
            // 
            this.groupPanel6.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel6.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel6.Controls.Add(this.labelXst);
            this.groupPanel6.Controls.Add(this.DTStart);
            this.groupPanel6.Controls.Add(this.labelXed);
            this.groupPanel6.Controls.Add(this.DTEnd);
            this.groupPanel6.Controls.Add(this.btnQry);
            this.groupPanel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupPanel6.Location = new System.Drawing.Point(0, 0);
            this.groupPanel6.Name = "groupPanel6";
            this.groupPanel6.Size = new System.Drawing.Size(785, 69);
            this.groupPanel6.TabIndex = 0;
            // 
            // labelXst
            // 
            this.labelXst.BackColor = System.Drawing.Color.Transparent;
            this.labelXst.Location = new System.Drawing.Point(3, 38);
            this.labelXst.Name = "labelXst";
            this.labelXst.Size = new System.Drawing.Size(56, 18);
            this.labelXst.TabIndex = 0;
            this.labelXst.Text = "起始日期";
            // 
            // DTStart
            // 
            this.DTStart.Enabled = false;
            this.DTStart.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.DTStart.Location = new System.Drawing.Point(77, 36);
            this.DTStart.Name = "DTStart";
            this.DTStart.Size = new System.Drawing.Size(141, 21);
            this.DTStart.TabIndex = 1;
            // 
            // labelXed
            // 
            this.labelXed.BackColor = System.Drawing.Color.Transparent;
            this.labelXed.Location = new System.Drawing.Point(255, 38);
            this.labelXed.Name = "labelXed";
            this.labelXed.Size = new System.Drawing.Size(56, 18);
            this.labelXed.TabIndex = 2;
            this.labelXed.Text = "终止日期";
            // 
            // DTEnd
            // 
            this.DTEnd.Enabled = false;
            this.DTEnd.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.DTEnd.Location = new System.Drawing.Point(317, 36);
            this.DTEnd.Name = "DTEnd";
            this.DTEnd.Size = new System.Drawing.Size(143, 21);
            this.DTEnd.TabIndex = 3;
            // 
            // btnQry
            // 
            this.btnQry.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnQry.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnQry.Location = new System.Drawing.Point(664, 35);
            this.btnQry.Name = "btnQry";
            this.btnQry.Size = new System.Drawing.Size(97, 23);
            this.btnQry.TabIndex = 4;
            this.btnQry.Text = "查询通知";
            this.btnQry.Click += new System.EventHandler(this.btnQry_Click);
            // 
            // ucShowDetail2
            // 
            this.ucShowDetail2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucShowDetail2.Location = new System.Drawing.Point(0, 69);
            this.ucShowDetail2.Name = "ucShowDetail2";
            this.ucShowDetail2.Size = new System.Drawing.Size(785, 174);
            this.ucShowDetail2.TabIndex = 1;
            // 
            // FrmNewNoticeBase
            // 
            this.ClientSize = new System.Drawing.Size(836, 576);
            this.Name = "FrmNewNoticeBase";
            this.groupPanel1.ResumeLayout(false);
            this.groupPanel1.PerformLayout();
            this.ribbonClient.ResumeLayout(false);
            this.groupPanel2.ResumeLayout(false);
            this.groupPanel3.ResumeLayout(false);
            this.groupPanel4.ResumeLayout(false);
            this.groupPanel6.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
