/*
 * Drives a balance-reconciliation screen through three transactions. The form's own transaction
 * (DQLT02) fills the upper grid with statements. The account-check button sends DQLT07 for the
 * selected statement's BillSerial and lists its account balances in the lower grid, with an
 * IfMatch tick column seeded from each row's ResultFlag. The submit button sends DFDT04, whose
 * package names a fixed-width gb2312 file written from the lower grid's rows and ticks. Each extra
 * transaction is wired by assigning its check, package and display delegates before Submit, and
 * FetchedBillSerial ensures the submitted ticks belong to the statement still selected.
 */
using System;
using System.IO;
using System.Text;
using System.Data;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using ElbeMex;
using pubField;
using OperClass;
using PubControl;
using TransStrategy;
using System.Collections.Generic;

namespace TCClient
{
    public partial class FrmBalanceCheck : FrmBaseInherit
    {
        /// <summary>
        /// Set by SaveFile and read right after by MakeTrans2Package, so the DFDT04 package names
        /// the file just written.
        /// </summary>
        string BatchInputFileName = string.Empty;
        /// <summary>
        /// Created in Init; carries the DQLT07 balance query, and its dtIccData is the source for
        /// the lower grid, the file rows and the all-true count.
        /// </summary>
        private TransStrategyClass Trans1 = null;
        private TransStrategyClass Trans2 = null;
        /// <summary>
        /// BillSerial of the statement whose balances were last shown; CheckTrans2Data compares it
        /// with the current selection.
        /// </summary>
        private string FetchedBillSerial = null;
        /// <summary>
        /// Column widths for SaveFile, one per column of the table built in DataProcess (seven);
        /// adding a column there needs a width here or the index goes out of range.
        /// </summary>
        private static readonly int[] StringLen = new int[] { 18, 2, 15, 2, 1, 18, 1 };

        public FrmBalanceCheck()
        {
            InitializeComponent();
        }

        private void BalanceCheck_Load(object sender, EventArgs e)
        {
            Init();
        }

        public override void Init()
        {
            base.Init();
            // The base transaction fills the upper statement grid; the two strategies below are
            // separate transactions with their own packages and results.
            base.TransCode = "DQLT02";

            Trans1 = CreateTransStrategyInstance("DQLT07");
            Trans2 = CreateTransStrategyInstance("DFDT04");

            ucShowDetail1.TransCode = TransCode;
            ucShowDetail2.TransCode = Trans1.TransCode;
        }

        private void ucShowDetail1_UcCellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Makes the upper grid act as single-select: CheckAll is cleared and the clicked row's
            // first cell ticked.
            ucShowDetail1.CheckAll = false;
            ucShowDetail1.dgvSimeple.Rows[e.RowIndex].Cells[0].Value = true;
        }

        protected override bool CheckData()
        {
            // No input is needed to list statements, so the base query always proceeds.
            return true;
        }

        protected override bool MakePackage()
        {
            base.MakePackage();
            OperXmlObj.updateXmlNode(pubGlobDef._CCTRANSCODE, TransCode);
            // Sends the client's CorpNo so the reply lists that company's statements.
            OperXmlObj.insertXmlNode(pubGlobDef._CORPNO, ClientInfo.GetFieldByName("CorpNo"), InsertModeType.SingleNode_Modification);
            return true;
        }

        protected override bool ShowRecvMsg()
        {
            // Rebinding replaces the grid contents with the latest reply each time the list is
            // queried.
            ucShowDetail1.UcDataSource = CsDataImportObj.dtIccData;
            ucShowDetail1.BindDatatoGrid(TransCode);
            return true;
        }

        protected bool CheckTrans1Data()
        {
            // Both a ticked row and a current index are required; SelectedIndex alone is -1 when
            // nothing has been chosen.
            if (ucShowDetail1.GetSelectedRowNum().Count == 0 || ucShowDetail1.SelectedIndex == -1)
            {
                balloon("提示", "请选择账号!", ucShowDetail1);
                ucShowDetail1.Focus();
                return false;
            }
            return true;
        }

        protected bool MakeTrans1Package()
        {
            Trans1.MakePackage();
            Trans1.OperXmlObj.updateXmlNode(pubGlobDef._CCTRANSCODE, Trans1.TransCode);
            // The balance query is keyed by the BillSerial of the selected upper-grid row.
            Trans1.OperXmlObj.insertXmlNode(pubGlobDef._TCAS_BILLSERIAL, CsDataImportObj.GetFieldByNames("BillSerial", ucShowDetail1.SelectedIndex), InsertModeType.SingleNode_Modification);
            return true;
        }

        protected bool ShowTrans1RecvMsg()
        {
            // The tick column is added only once; later queries reuse it instead of adding a
            // duplicate.
            if (!ucShowDetail2.dgvSimeple.Columns.Contains("IfMatch"))
            {
                DataGridViewCheckBoxColumn dtCol = new DataGridViewCheckBoxColumn();
                dtCol.HeaderText = "是否相符";
                dtCol.AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;
                dtCol.Name = "IfMatch";
                ucShowDetail2.dgvSimeple.Columns.Add(dtCol);
            }

            ucShowDetail2.UcDataSource = Trans1.CsDataImportObj.dtIccData;
            ucShowDetail2.BindDatatoGrid(Trans1.TransCode);

            DataRowCollection rows = Trans1.CsDataImportObj.dtIccData.Rows;
            // Grid row i is assumed to show data row i. ResultFlag "N" unticks and "Y" ticks; any
            // other value leaves the cell null, which GetCheckedItem reads as unticked.
            for (int rowIndex = 0; rowIndex < rows.Count; rowIndex++)
            {
                DataGridViewCheckBoxCell dgvcbCell = (DataGridViewCheckBoxCell)ucShowDetail2.dgvSimeple.Rows[rowIndex].Cells["IfMatch"];
                if (rows[rowIndex]["ResultFlag"].ToString() == "N")//核对结果为否 - 不相符
                {
                    dgvcbCell.Value = false;
                }
                if (rows[rowIndex]["ResultFlag"].ToString() == "Y")//核对结果为真 - 相符
                {
                    dgvcbCell.Value = true;
                    // For a statement with Status "C", matched rows are greyed;
                    // ucShowDetail2_UcCellClick also refuses to toggle them.
                    if (CsDataImportObj.GetFieldByNames("Status", ucShowDetail1.SelectedIndex) == "C")
                    {
                        ucShowDetail2.dgvSimeple.Rows[rowIndex].DefaultCellStyle.ForeColor = Color.Gray;
                    }
                }
            }

            labelX1.Visible = true;
            // Recorded only after a successful display, together with enabling submit, so submit
            // cannot precede a balance query.
            FetchedBillSerial = CsDataImportObj.GetFieldByNames("BillSerial", ucShowDetail1.SelectedIndex);
            buttonX1.Enabled = true;

            return true;
        }

        private void buttonX2_Click(object sender, EventArgs e)
        {
            // Old rows are cleared first so a failed query does not leave another statement's
            // balances on screen.
            ucShowDetail2.ClearRows();
            InitTransAttribute(Trans1);
            Trans1.DegCheckData = new TransStrategyClass.DegTransMethod(CheckTrans1Data);
            Trans1.DegMakePackage = new TransStrategyClass.DegTransMethod(MakeTrans1Package);
            Trans1.DegShowRecvMsg = new TransStrategyClass.DegTransMethod(ShowTrans1RecvMsg);
            Trans1.Submit();
        }

        protected bool CheckTrans2Data()
        {
            if (ucShowDetail1.GetSelectedRowNum().Count == 0 || ucShowDetail1.SelectedIndex == -1)
            {
                balloon("提示", "请选择账号!", ucShowDetail1);
                ucShowDetail1.Focus();
                return false;
            }
            // Guards against selecting a different statement after the balance query; e.g. fetched
            // for serial A, now selected B, so the ticks would be sent for the wrong statement.
            if (CsDataImportObj.GetFieldByNames("BillSerial", ucShowDetail1.SelectedIndex) != FetchedBillSerial)
            {
                balloon("提示", "请重新查询余额!", ucShowDetail1);
                ucShowDetail1.Focus();
                return false;
            }
            return true;
        }

        protected bool MakeTrans2Package()
        {
            Trans2.MakePackage();

            // Must run before the batch-file node is set, because SaveFile assigns
            // BatchInputFileName.
            DataProcess();

            Trans2.OperXmlObj.updateXmlNode(pubGlobDef._CCTRANSCODE, Trans2.TransCode);
            Trans2.OperXmlObj.insertXmlNode(pubGlobDef._TCAS_BILLSERIAL, CsDataImportObj.GetFieldByNames("BillSerial", ucShowDetail1.SelectedIndex), InsertModeType.SingleNode_Modification);
            Trans2.OperXmlObj.insertXmlNode(pubGlobDef._CORP_STARTDATE, CsDataImportObj.GetFieldByNames("BillDate", ucShowDetail1.SelectedIndex), InsertModeType.SingleNode_Modification);
            Trans2.OperXmlObj.updateXmlNode(pubGlobDef._FileFlag, "1");
            Trans2.OperXmlObj.updateXmlNode(pubGlobDef._CMP_BATCHFILENAME, BatchInputFileName);

            // Counts ticks against DQLT07 rows: 3 rows with 3 ticked gives AllTRUE "Y" and
            // AllFALSE "N"; 3 rows with none ticked gives "N" and "Y"; with zero rows both are
            // "Y".
            if (GetCheckedItem().Count == Trans1.CsDataImportObj.dtIccData.Rows.Count)
            {
                Trans2.OperXmlObj.insertXmlNode(pubGlobDef._TCAS_AllTRUE, "Y", InsertModeType.SingleNode_Modification);
            }
            else
            {
                Trans2.OperXmlObj.insertXmlNode(pubGlobDef._TCAS_AllTRUE, "N", InsertModeType.SingleNode_Modification);
            }
            if (GetCheckedItem().Count == 0)
            {
                Trans2.OperXmlObj.insertXmlNode(pubGlobDef._TCAS_AllFALSE, "Y", InsertModeType.SingleNode_Modification);
            }
            else
            {
                Trans2.OperXmlObj.insertXmlNode(pubGlobDef._TCAS_AllFALSE, "N", InsertModeType.SingleNode_Modification);
            }

            return true;
        }

        protected bool ShowTrans2RecvMsg()
        {
            return true;
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
            InitTransAttribute(Trans2);
            Trans2.DegCheckData = new TransStrategyClass.DegTransMethod(CheckTrans2Data);
            Trans2.DegMakePackage = new TransStrategyClass.DegTransMethod(MakeTrans2Package);
            Trans2.DegShowRecvMsg = new TransStrategyClass.DegTransMethod(ShowTrans2RecvMsg);

            if (Trans2.Submit())
            {
                PubDialog.ShowDlgForm("对账操作成功!", pubField.pubDlgInfo.mt_Confirmation, 0);
                // After success the statement is removed from the local list and the lower grid
                // cleared, and submit is disabled until the next balance query.
                CsDataImportObj.Delete(ucShowDetail1.SelectedIndex);
                ucShowDetail1.UcDataSource = CsDataImportObj.dtIccData;
                ucShowDetail1.BindDatatoGrid(TransCode);
                ucShowDetail2.ClearRows();
                buttonX1.Enabled = false;
                return;
            }
            else
            {
                PubDialog.ShowDlgForm("对账操作失败!", pubField.pubDlgInfo.mt_Error, 0);
                return;
            }
        }

        protected void DataProcess()
        {
            DataTable dt = new DataTable();
            DataTable dataobj = new DataTable();
            dt = Trans1.CsDataImportObj.dtIccData;

            dataobj.Columns.Add("BillSerial", typeof(string));//单据编号
            dataobj.Columns.Add("ProCode", typeof(string));
            dataobj.Columns.Add("AccNo", typeof(string));
            dataobj.Columns.Add("Cur", typeof(string));
            dataobj.Columns.Add("AccType", typeof(string));
            dataobj.Columns.Add("Bal", typeof(string));
            dataobj.Columns.Add("Right", typeof(string));
            // Builds one output row per DQLT07 row: BillSerial from the selected statement, then
            // source columns 0 to 2, then source columns 4 and 5 (column 3 is not copied), then Y
            // or N from the tick on the matching grid row.
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow dr = dataobj.NewRow();
                // The bound is inclusive, so j reaches 6 and fills the Right column only when the
                // source table has at least six columns.
                for (int j = 0; j <= dt.Columns.Count; j++)
                {
                    if (j == 0)
                    {
                        dr[j] = CsDataImportObj.GetFieldByNames("BillSerial", ucShowDetail1.SelectedIndex);
                    }
                    else if (j >= 1 && j < 4)
                    {
                        dr[j] = dt.Rows[i][j - 1].ToString();
                    }
                    else if (j >= 4 && j < 6)
                    {
                        dr[j] = dt.Rows[i][j].ToString();
                    }
                    else if (j == 6)
                    {
                        bool IfMatch = GetCheckedItem().Contains(i);
                        if (IfMatch == true)
                        {
                            dr[j] = "Y";
                        }
                        else
                        {
                            dr[j] = "N";
                        }
                    }
                }
                dataobj.Rows.Add(dr);
            }
            SaveFile(dataobj);
        }

        protected void SaveFile(DataTable dataobj)
        {
            // The name depends only on CorpNo and OpNo, so each submit by the same operator
            // rewrites the same file.
            BatchInputFileName = "DFDT04." + ClientInfo.GetFieldByName("CorpNo") + "_" + ClientInfo.GetFieldByName("OpNo");
            StringBuilder mystr = new StringBuilder();
            FileStream fs;
            StreamWriter sw;
            try
            {
                // A failure creating the folder is ignored here and surfaces when the FileStream
                // is opened.
                if (!Directory.Exists(pubDataPath.DetailPath))
                {
                    Directory.CreateDirectory(pubDataPath.DetailPath);
                }
            }
            catch
            {
            }
            fs = new FileStream(pubDataPath.DetailPath + BatchInputFileName, FileMode.OpenOrCreate, FileAccess.ReadWrite);
            sw = new StreamWriter(fs, Encoding.GetEncoding("gb2312"));
            try
            {
                // 清空文件内容
                fs.Seek(0, SeekOrigin.Begin);
                // OpenOrCreate keeps old bytes, so the length is cut to zero to stop a longer
                // earlier file leaving a tail.
                fs.SetLength(0);
                for (int i = 0; i < dataobj.Rows.Count; i++)
                {
                    for (int j = 0; j < dataobj.Columns.Count; j++)
                    {
                        // Right-aligns each value in its width, e.g. a balance "100.00" in 18
                        // gives twelve spaces then the digits; PadLeft never truncates, so a
                        // longer value widens the line.
                        mystr.Append(dataobj.Rows[i][j].ToString().PadLeft(StringLen[j], ' '));
                        // Line breaks go between rows only; WriteLine then ends the file with one
                        // line break.
                        if (j == (dataobj.Columns.Count - 1) && i != dataobj.Rows.Count - 1)
                            mystr.Append("\r\n");
                    }
                }
                sw.WriteLine(mystr.ToString());
            }
            catch (Exception ex)
            {
                // On error the user is told, but MakeTrans2Package still continues and the
                // transaction is still submitted.
                PubDialog.ShowDlgForm("生成文件失败 - " + ex.Message, pubDlgInfo.mt_Information, 0);
                return;
            }
            finally
            {
                // Closing the writer flushes the buffered text before the stream is closed.
                sw.Close();
                fs.Close();
            }
        }

        private void ucShowDetail2_UcCellClick(object sender, DataGridViewCellEventArgs e)
        {
            string resultFlag = Trans1.CsDataImportObj.GetFieldByNames("ResultFlag", ucShowDetail2.SelectedIndex);
            // Toggling is allowed unless the statement has Status "C" and the row's flag is not
            // "N"; so for such a statement only mismatched rows can be changed.
            if (CsDataImportObj.GetFieldByNames("Status", ucShowDetail1.SelectedIndex) != "C" || resultFlag == "N")
            {
                DataGridViewCheckBoxCell dgvcbCell = (DataGridViewCheckBoxCell)ucShowDetail2.dgvSimeple.Rows[e.RowIndex].Cells["IfMatch"];
                // While the cell is being edited its Value is not yet committed, so the displayed
                // editing value is read to toggle from what the user sees.
                bool value = dgvcbCell.IsInEditMode ? (bool)dgvcbCell.EditingCellFormattedValue : (bool)dgvcbCell.FormattedValue;
                dgvcbCell.Value = !value;
            }
        }

        private List<int> GetCheckedItem()
        {
            List<int> CheckedList = new List<int>();
            for (int i = 0; i < ucShowDetail2.dgvSimeple.RowCount; i++)
            {
                object value = ucShowDetail2.dgvSimeple.Rows[i].Cells["IfMatch"].Value;
                // A null cell, such as a row whose ResultFlag was neither Y nor N, counts as
                // unticked.
                var Selected = (value != null && (bool)value);
                if (Selected)
                {
                    CheckedList.Add(i);
                }
            }
            return CheckedList;
        }

        private void btnSubmit2_Click(object sender, EventArgs e)
        {
            // Reuses btnSubmit_Click so this visible button starts the same statement query as the
            // hidden btnSubmit.
            btnSubmit_Click(sender, e);
        }
    }
}
