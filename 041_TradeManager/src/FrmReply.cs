using System;
using System.Windows.Forms;
using pubField;
using TransStrategy;

namespace TradeManager
{
    /// <summary>
    /// 待回复票据 (menu CFRT52): the drafts whose pending application waits for the chosen
    /// account's reply, listed with CQRM02 once per reply message type of the reply dialogs. A row
    /// opens the reply dialog of its application (BusCode) with the draft's fields filled in.
    /// </summary>
    public class FrmReply : FrmTicketBase
    {
        /// <summary>The reply message types of FrmAcepReply, FrmRecvReply, FrmBackReply, FrmPledgeReply, FrmPlegeRleaseReply, FrmPromiseReply and FrmRecurseAgreeReply.</summary>
        private static readonly string[] ReplyMsgTyps = { "0029", "0039", "0109", "0189", "0199", "0179", "0239" };
        /// <summary>CQRT05 fetches the replier's details (类别, 组织机构代码, 开户行, 承接行) for the chosen account.</summary>
        private TransStrategyClass TCQRT05;

        public FrmReply()
        {
            Name = "FrmReply";
            Text = TabText = groupPanel1.Text = "待回复票据";
            Load += delegate { Init(); };
            lstRecv.UcCellClick += lstRecv_UcCellClick;
        }

        public override void Init()
        {
            TransCode = "CQRM02";
            base.Init();
            TCQRT05 = CreateTransStrategyInstance("CQRT05");
        }

        #region 封包:回复人信息
        private bool MakePackageCQRT05()
        {
            TCQRT05.MakePackage();
            TCQRT05.OperXmlObj.updateXmlNode(pubGlobDef._CCTRANSCODE, "CQRT05");
            TCQRT05.OperXmlObj.updateXmlNode(pubGlobDef._HERMES_MSGTYP, "2002");
            TCQRT05.OperXmlObj.updateXmlNode(pubGlobDef._CMP_DBPROV, Account.GetFieldByNames("Prov", cmbDbAcct.SelectedIndex));
            TCQRT05.OperXmlObj.updateXmlNode(pubGlobDef._CMP_DBACCNO, Account.GetFieldByNames("AccNo", cmbDbAcct.SelectedIndex));
            TCQRT05.OperXmlObj.updateXmlNode(pubGlobDef._CMP_DBCUR, Account.GetFieldByNames("Cur", cmbDbAcct.SelectedIndex));
            return true;
        }

        private bool ShowMessageCQRT05(Form dlg)
        {
            Control[] typ = dlg.Controls.Find("ucResType", true);
            if (typ.Length > 0)
                ((PubControl.UCcombox)typ[0]).SetDictTextByKey(TCQRT05.OperXmlObj.getXmlNodeText(pubGlobDef._HERMES_TYP));
            SetText(dlg, "txtResOrgCode", TCQRT05.OperXmlObj.getXmlNodeText(pubGlobDef._HERMES_ORGCODE));
            SetText(dlg, "txtResOpBnk", TCQRT05.OperXmlObj.getXmlNodeText(pubGlobDef._HERMES_OPBNK));
            SetText(dlg, "txtResOpBnkNam", TCQRT05.OperXmlObj.getXmlNodeText(pubGlobDef._HERMES_OPBNKNAM));
            SetText(dlg, "txtResConBnk", TCQRT05.OperXmlObj.getXmlNodeText(pubGlobDef._HERMES_CONBNK));
            SetText(dlg, "txtResConBnkNam", TCQRT05.OperXmlObj.getXmlNodeText(pubGlobDef._HERMES_CONBNKNAM));
            return true;
        }
        #endregion

        protected override void btnSubmit_Click(object sender, EventArgs e)
        {
            // The rows of every message type are kept aside; the set is emptied before each query,
            // since a reply without records leaves the previous type's rows in it.
            System.Data.DataTable all = null;
            foreach (string msgTyp in ReplyMsgTyps)
            {
                MsgTyp = msgTyp;
                CsDataImportObj.Clear(false);
                if (!SubmitTrans())
                    break;
                if (!CsDataImportObj.Active)
                    continue;
                if (all == null)
                    all = CsDataImportObj.dtIccData.Clone();
                foreach (System.Data.DataRow r in CsDataImportObj.dtIccData.Rows)
                    all.ImportRow(r);
            }
            if (all != null)
            {
                CsDataImportObj.dtIccData = all;
                CsDataImportObj.iRecordCounts = all.Rows.Count;
                CsDataImportObj.Active = true;
            }
            lstRecv.ClearRows();
            lstRecv.UcDataSource = CsDataImportObj.dtIccData;
            lstRecv.BindDatatoGrid(TransCode);
        }

        /// <summary>The reply dialog of an application message type (the row's BusCode).</summary>
        private static ElbeMex.FrmBaseInherit ReplyDialog(string busCode)
        {
            switch (busCode)
            {
                case "0010": return new FrmAcepReply();
                case "0030": return new FrmRecvReply();
                case "0100": return new FrmBackReply();
                case "0180": return new FrmPledgeReply();
                case "0190": return new FrmPlegeRleaseReply();
                case "0170": return new FrmPromiseReply();
                case "0230": return new FrmRecurseAgreeReply();
            }
            return null;
        }

        private void lstRecv_UcCellClick(object sender, DataGridViewCellEventArgs e)
        {
            int row = lstRecv.SelectedIndex;
            if (row < 0)
                return;
            ElbeMex.FrmBaseInherit dlg = ReplyDialog(CsDataImportObj.GetFieldByNames("BusCode", row).Trim());
            if (dlg == null)
                return;
            dlg.Load += delegate { Fill(dlg, row); };
            if (dlg.ShowDialog(this) == DialogResult.OK)
                btnSubmit_Click(this, EventArgs.Empty);
        }

        /// <summary>
        /// Fills the dialog from the listed draft: each column into the text box named "txt" +
        /// column, the applicant (Cpd*), its note and date into the dialog's own boxes, the replier
        /// from the chosen account (CQRT05), and the public fields the dialogs send.
        /// </summary>
        private void Fill(Form dlg, int row)
        {
            foreach (System.Data.DataColumn col in CsDataImportObj.dtIccData.Columns)
                SetText(dlg, "txt" + col.ColumnName, CsDataImportObj.GetFieldByNames(col.ColumnName, row).Trim());
            SetText(dlg, "txtAmt", CsDataImportObj.GetFieldByNames("BillAmt", row).Trim());
            SetText(dlg, "txtBillType", CsDataImportObj.GetFieldByNames("BillTypNam", row).Trim());
            SetText(dlg, "txtResAccNo", Account.GetFieldByNames("AccNo", cmbDbAcct.SelectedIndex).Trim());
            SetText(dlg, "txtResNam", Account.GetFieldByNames("AccName", cmbDbAcct.SelectedIndex).Trim());
            InitTransAttribute(TCQRT05);
            TCQRT05.DegMakePackage = new TransStrategyClass.DegTransMethod(MakePackageCQRT05);
            TCQRT05.DegShowRecvMsg = () => ShowMessageCQRT05(dlg);
            TCQRT05.Submit();
            // The applicant's boxes (背书人, 出质人, 质押解除申请人, 被保证人, 同意清偿人), its note and date box.
            string[] own = dlg is FrmBackReply ? new[] { "txtEsr", "txtEsmtNote", "txtApplyDate" }
                : dlg is FrmPledgeReply || dlg is FrmPromiseReply ? new[] { "txtFr", "txtCztnNote", "txtCztnDat" }
                : dlg is FrmPlegeRleaseReply || dlg is FrmRecurseAgreeReply ? new[] { "txtFr", "txtNote", "txtContNo" } : null;
            if (own != null)
            {
                foreach (string f in new[] { "AccNo", "Nam", "OrgCode", "OpBnk", "OpBnkNam" })
                    SetText(dlg, own[0] + f, CsDataImportObj.GetFieldByNames("Cpd" + f, row).Trim());
                SetText(dlg, own[1], CsDataImportObj.GetFieldByNames("Note", row).Trim());
                SetText(dlg, own[2], CsDataImportObj.GetFieldByNames("CpdDat", row).Trim());
            }
            Control[] prov = dlg.Controls.Find("ucResProv", true);
            if (prov.Length > 0)
                ((PubControl.UCcombox)prov[0]).SetDictTextByKey(Account.GetFieldByNames("Prov", cmbDbAcct.SelectedIndex).Trim());
            // FrmRecurseAgreeReply shows and sends the copies of the bill boxes in its groupPanel4.
            if (dlg is FrmRecurseAgreeReply)
            {
                string[] copies = { "textBoxX6", "IdNb", "textBoxX3", "BillAmt", "textBoxX5", "BillTypNam", "textBoxX4", "TransFlg", "textBoxX2", "IssDat", "textBoxX1", "DueDat" };
                for (int i = 0; i < copies.Length; i += 2)
                    SetText(dlg, copies[i], CsDataImportObj.GetFieldByNames(copies[i + 1], row).Trim());
                // The box labelled 同意清偿金额 is txtInvoiceNo: the amount the pursued party agreed to pay.
                SetText(dlg, "txtInvoiceNo", CsDataImportObj.GetFieldByNames("RcrsAmt", row).Trim());
            }
            SetField(dlg, "BusCode", CsDataImportObj.GetFieldByNames("BusCode", row).Trim());
            SetField(dlg, "DuePayTyp", CsDataImportObj.GetFieldByNames("DuePayTyp", row).Trim());
            SetField(dlg, "RecvBk", CsDataImportObj.GetFieldByNames("CpdOpBnk", row).Trim());
        }

        private static void SetText(Form dlg, string name, string value)
        {
            Control[] found = dlg.Controls.Find(name, true);
            if (found.Length > 0)
                found[0].Text = value;
        }

        private static void SetField(Form dlg, string name, string value)
        {
            System.Reflection.FieldInfo f = dlg.GetType().GetField(name);
            if (f != null)
                f.SetValue(dlg, value);
        }
    }
}
