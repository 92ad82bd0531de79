/*
 * Builds a query from the selected account, three required dropdowns, three date ranges, an amount
 * range and party names, sends it, and shows the results in one grid. Init sets the transaction
 * code, default dates, account list and grid, and CheckData must pass before a request is built.
 * MakePackage writes every field into the shared XML request object. ShowRecvMsg saves the
 * continuation key from a reply, and while the reply's continuation flag is "1" the form submits
 * again with ConMakePackage, which rebuilds the same request and adds that key. After the loop,
 * the grid is bound to CsDataImportObj's table.
 */
using System;
using System.Windows.Forms;
using TransStrategy;
using ZenbeNor;
using ElbeMex;
using pubField;
namespace TradeManager
{
    public partial class FrmQryBusinessType : FrmBaseInherit
    {
        public FrmQryBusinessType()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 账户
        /// </summary>
        public csAccountQuery Account = null;
        private int con;
        /// <summary>
        /// Continuation key from the last reply, copied into the next request when more pages
        /// follow.
        /// </summary>
        private string contlast;
        /// <summary>
        ///初始化
        /// </summary>

        public override void Init()
        {
            // The code must be set before base.Init and before the account combo and grid are
            // bound, since both are given this value.
            TransCode = "CQRM04";
            base.Init();
            Account = (csAccountQuery)DataPoolObj.GetDatabyKey("AcctObj");
            // Each date range defaults to one year before today through one year after, so a query
            // with untouched pickers covers two years.
            dtBusDatFr.Value = DateTime.Today.AddYears(-1);
            dtBusDatTo.Value = DateTime.Today.AddYears(1);
            dtIssDatFr.Value = DateTime.Today.AddYears(-1);
            dtIssDatTo.Value = DateTime.Today.AddYears(1);
            dtDueDatFr.Value = DateTime.Today.AddYears(-1);
            dtDueDatTo.Value = DateTime.Today.AddYears(1);

            //绑定账户
            cmbDbAcct.TransCode = TransCode;
            //加载当前交易对应的账户
            cmbDbAcct.FillData();

            lstRecv.TransCode = TransCode;
            lstRecv.BindDatatoGrid(TransCode);
   
        }

        private void FrmQryBusinessType_Load(object sender, EventArgs e)
        {
            Init();
        }

        /// <summary>
        /// 检查数据
        /// </summary>
        protected override bool CheckData()
        {
            // The base check runs first, then the account and the three required dropdowns decide
            // whether the request is sent.
            if (!base.CheckData())
                return false;

            //账户
            if (cmbDbAcct.SelectedIndex < 0)
            {
                balloon("", "请选择账号", cmbDbAcct);
                return false;
            }

            //票据种类
            if (ucBillTyp.SelectedIndex < 0)
            {
                balloon("", "请选择票据种类", ucBillTyp);
                return false;
            }
            //查询回复类型
            if (ucQryTyp.SelectedIndex < 0)
            {
                balloon("", "请选择申请回复类型", ucQryTyp);
                return false;
            }
            //业务种类
            if (ucBusTyp.SelectedIndex < 0)
            {
                balloon("", "请选择业务种类", ucBusTyp);
                return false;
            }
                return true;
        }

        /// <summary>
        ///组包
        /// </summary>
        protected override bool MakePackage()
        {
            base.MakePackage();

            OperXmlObj.updateXmlNode(pubGlobDef._CCTRANSCODE, TransCode);
            OperXmlObj.updateXmlNode(pubGlobDef._HERMES_MSGTYP, "1033");

            // The combo's selected index is used as the row index into Account, so both lists must
            // keep the same order; CheckData ensures the index is not negative.
            OperXmlObj.updateXmlNode(pubGlobDef._CMP_DBPROV, (Account as csDataImport).GetFieldByNames("Prov", cmbDbAcct.SelectedIndex));
            OperXmlObj.updateXmlNode(pubGlobDef._CMP_DBACCNO, (Account as csDataImport).GetFieldByNames("AccNo", cmbDbAcct.SelectedIndex));
            OperXmlObj.updateXmlNode(pubGlobDef._CMP_DBCUR, (Account as csDataImport).GetFieldByNames("Cur", cmbDbAcct.SelectedIndex));

            OperXmlObj.updateXmlNode(pubGlobDef._HERMES_EBQRYINFO_BILLTYP, ucBillTyp.GetDictKey());
            OperXmlObj.updateXmlNode(pubGlobDef._HERMES_EBQRYINFO_TYP, ucQryTyp.GetDictKey());
            OperXmlObj.updateXmlNode(pubGlobDef._HERMES_EBQRYINFO_BUSTYP, ucBusTyp.GetDictKey());
            OperXmlObj.updateXmlNode(pubGlobDef._HERMES_EBQRYINFO_BUSDATFR, dtBusDatFr.Value.ToString("yyyy-MM-dd"));
            OperXmlObj.updateXmlNode(pubGlobDef._HERMES_EBQRYINFO_BUSDATTO, dtBusDatTo.Value.ToString("yyyy-MM-dd"));
            OperXmlObj.updateXmlNode(pubGlobDef._HERMES_EBQRYINFO_ISSDATFR, dtIssDatFr.Value.ToString("yyyy-MM-dd"));
            OperXmlObj.updateXmlNode(pubGlobDef._HERMES_EBQRYINFO_ISSDATTO, dtIssDatTo.Value.ToString("yyyy-MM-dd"));
            OperXmlObj.updateXmlNode(pubGlobDef._HERMES_EBQRYINFO_DUEDATFR, dtDueDatFr.Value.ToString("yyyy-MM-dd"));
            OperXmlObj.updateXmlNode(pubGlobDef._HERMES_EBQRYINFO_DUEDATTO, dtDueDatTo.Value.ToString("yyyy-MM-dd"));
            // The start amount is always sent, so zero goes out as "0.00".
            OperXmlObj.updateXmlNode(pubGlobDef._HERMES_EBQRYINFO_BILLAMTFR, txtBillAmtFr.Value.ToString("0.00"));
            // A zero end amount sends an empty value instead of "0.00"; any other value is
            // formatted, so 1500 becomes "1500.00".
            if (txtBillAmtTo.Value == 0)
                OperXmlObj.updateXmlNode(pubGlobDef._HERMES_EBQRYINFO_BILLAMTTO, "");
            else
                OperXmlObj.updateXmlNode(pubGlobDef._HERMES_EBQRYINFO_BILLAMTTO, txtBillAmtTo.Value.ToString("0.00"));
            OperXmlObj.updateXmlNode(pubGlobDef._HERMES_EBQRYINFO_FRNAM, txtFrNam.Text);
            OperXmlObj.updateXmlNode(pubGlobDef._HERMES_EBQRYINFO_ACEPNAM, txtAcepNam.Text);
            OperXmlObj.updateXmlNode(pubGlobDef._HERMES_EBQRYINFO_APPNAM, txtAppNam.Text);
            OperXmlObj.updateXmlNode(pubGlobDef._HERMES_EBQRYINFO_RESNAM, txtResNam.Text);
            OperXmlObj.updateXmlNode(pubGlobDef._HERMES_EBQRYINFO_RESTYP, ucResTyp.GetDictKey());
            // The first request carries an empty continuation key; ConMakePackage overwrites it
            // for later pages.
            OperXmlObj.updateXmlNode(pubGlobDef._CME_CONTLAST, "");
            return true;
        }

        protected override bool ShowRecvMsg()
        {
            // Only the continuation key is read from the reply here.
            contlast = OperXmlObj.getXmlNodeText(pubGlobDef._CME_CONTLAST);
            return true;
        }

        protected bool ConMakePackage()
        {
            // MakePackage blanks the key, so it must run before the saved key is written back.
            MakePackage();
            OperXmlObj.updateXmlNode(pubGlobDef._CME_CONTLAST, contlast);
            return true;
        }

        protected override void btnSubmit_Click(object sender, EventArgs e)
        {
            // Clears the shared data object and the grid before the first request, so the grid
            // afterwards reflects only this query's submits.
            con = 0;

            CsDataImportObj.Clear(false);
            lstRecv.ClearRows();
            if (SubmitTrans())
                while (OperXmlObj.getXmlNodeText(pubGlobDef._CMP_CONTFLAG) == "1")
                {
                    // Later pages are built by ConMakePackage, so each repeat request carries the
                    // key saved by ShowRecvMsg.
                    DegMakePackage = ConMakePackage;
                    Submit();
                }
            // The grid is rebound once, after the last page, whether or not the first submit
            // succeeded.
            lstRecv.UcDataSource = CsDataImportObj.dtIccData;
            lstRecv.BindDatatoGrid(TransCode);
        }

        private void btnAcctSeck_Click(object sender, EventArgs e)
        {
            FrmPubDbAcct frm = new FrmPubDbAcct();
            frm.isMultiSelect = true;
            frm.TransCode = cmbDbAcct.TransCode;
            frm.CurType = cmbDbAcct.CurType;
            frm.AcctType = cmbDbAcct.AcctType;
            // Only the first chosen account is applied; if it is not among the combo items,
            // IndexOf gives -1 and the selection is cleared.
            if (frm.ShowDialog(this) == DialogResult.OK)
                cmbDbAcct.SelectedIndex = cmbDbAcct.Items.IndexOf(frm.OutList[0]);
        }

        private void ucQryTyp_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 enables only the applicant name, index 1 only the responder name, and any
            // other index, including no selection, disables both.
            txtAppNam.Enabled = ucQryTyp.SelectedIndex == 0;
            txtResNam.Enabled = ucQryTyp.SelectedIndex == 1;
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            // Exports the table filled by the last query.
            ExportTable(CsDataImportObj.dtIccData, TransCode);
        }
    }
}
