using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using PubControl;
using RailWay;
using TCClient;
using Xunit;
using ZenbeNor;

namespace ClientTests
{
    /// <summary>
    /// 035_RailWay's railway-bureau balances and 039_TCClient's statement balance reconciliation,
    /// opened from the menu and answered by the bank-server stand-in.
    /// </summary>
    [Collection("client")]
    public class OtherServiceTests
    {
        private readonly ClientFixture client;

        public OtherServiceTests(ClientFixture client)
        {
            this.client = client;
        }

        private T Open<T>(string tab, string button) where T : Form
        {
            client.ClickMenu(tab, button);
            return client.Main.MdiChildren.OfType<T>().Single();
        }

        /// <summary>A user's click on a grid cell.</summary>
        private static void ClickCell(DataGridView grid, int row, int column)
        {
            // CurrentCell is set first, so the handler sees the clicked cell as current, as it
            // would after a user's click. OnCellClick is protected, so it is called through
            // reflection.
            grid.CurrentCell = grid.Rows[row].Cells[column];
            typeof(DataGridView).GetMethod("OnCellClick", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(grid, new object[] { new DataGridViewCellEventArgs(column, row) });
        }

        private static string[] Column(csDataImport rows, string name)
        {
            // Values are trimmed before they are compared or parsed.
            return Enumerable.Range(0, rows.iRecordCounts).Select(i => rows.GetFieldByNames(name, i).Trim()).ToArray();
        }

        [Fact]
        public void RailwayBalancesShowEachTickedAccountAndTheirTotals()
        {
            FrmQryRailWayBal screen = Open<FrmQryRailWayBal>("账户查询", "铁路局余额");
            try
            {
                UCMultiAcct accounts = Ui.Field<UCMultiAcct>(screen, "lstDbAcct");
                // Ticks exactly these two accounts and unticks every other one.
                foreach (ListViewItem item in accounts.Items)
                    item.Checked = new[] { "110101040000018", "310101040000034" }.Any(a => item.SubItems.Cast<ListViewItem.ListViewSubItem>().Any(s => s.Text.Contains(a)));
                using (new DialogAnswers())
                    Ui.Click(Ui.Field<Control>(screen, "btnSubmit"));

                csDataImport rows = Ui.Field<csDataImport>(screen, "CsDataImportObj");
                // Sorted, so the order of the reply is not relied on.
                Assert.Equal(new[] { "110101040000018", "310101040000034" }, Column(rows, "AccNo").OrderBy(a => a));
                decimal[] bal = Column(rows, "Bal").Select(decimal.Parse).ToArray(), avail = Column(rows, "AvailBal").Select(decimal.Parse).ToArray();
                string[] accNos = Column(rows, "AccNo");
                // The available balance adds the unused credit line (034: 200000.00, 018: none).
                for (int i = 0; i < accNos.Length; i++)
                    Assert.Equal(accNos[i] == "310101040000034" ? 200000m : 0m, avail[i] - bal[i]);
                // "N" formats with the current culture's group separators and two decimals, for
                // example 1234567.5 → "1,234,567.50".
                Assert.Equal("总余额  " + bal.Sum().ToString("N"), Ui.Field<LabelX>(screen, "lblTotalBalance").Text);
                Assert.Equal("总可用余额  " + avail.Sum().ToString("N"), Ui.Field<LabelX>(screen, "lblTotalSpareBalance").Text);
            }
            finally
            {
                screen.Close();
            }
        }

        /// <summary>Lists the statements, picks one and shows its balances; returns the balance rows.</summary>
        private static csDataImport ShowStatement(FrmBalanceCheck screen, string serial)
        {
            using (new DialogAnswers())
                Ui.Click(Ui.Field<Control>(screen, "btnSubmit2"));
            csDataImport statements = Ui.Field<csDataImport>(screen, "CsDataImportObj");
            // Column 2 of the statement's row is clicked to pick it. If serial is not listed,
            // IndexOf gives -1 and Rows[-1] throws.
            ClickCell(Ui.Field<UcShowDetail>(screen, "ucShowDetail1").dgvSimeple, Array.IndexOf(Column(statements, "BillSerial"), serial), 2);
            using (new DialogAnswers())
                Ui.Click(Ui.Field<Control>(screen, "buttonX2"));
            // The balance rows are read from Trans1. The screen's CsDataImportObj still holds the
            // statement list, which the callers rely on.
            return Ui.Field<TransStrategy.TransStrategyClass>(screen, "Trans1").CsDataImportObj;
        }

        [Fact]
        public void ConfirmingEveryBalanceOfAStatementClosesIt()
        {
            FrmBalanceCheck screen = Open<FrmBalanceCheck>("账户查询", "余额勾对");
            try
            {
                csDataImport lines = ShowStatement(screen, "TC0000000000000101");
                // The balances as of the statement date (3 days ago), worked back from the journal.
                Assert.Equal(new[] { "110101040000018", "110101040000026" }, Column(lines, "AccNo"));
                Assert.Equal(new[] { 5294200m, 107650m }, Column(lines, "Bal").Select(decimal.Parse));

                DataGridView grid = Ui.Field<UcShowDetail>(screen, "ucShowDetail2").dgvSimeple;
                // Ticks every balance, so the whole statement is confirmed.
                for (int i = 0; i < grid.Rows.Count; i++)
                    ClickCell(grid, i, grid.Columns["IfMatch"].Index);
                using (DialogAnswers answers = new DialogAnswers())
                {
                    Ui.Click(Ui.Field<Control>(screen, "buttonX1"));
                    // Settle pumps messages until the success box has been answered and recorded.
                    answers.Settle();
                    Assert.Equal(new[] { "对账操作成功!" }, answers.Dialogs);
                }
                using (new DialogAnswers())
                    Ui.Click(Ui.Field<Control>(screen, "btnSubmit2"));
                // After it is closed, the statement drops out of the list.
                Assert.DoesNotContain("TC0000000000000101", Column(Ui.Field<csDataImport>(screen, "CsDataImportObj"), "BillSerial"));
            }
            finally
            {
                screen.Close();
            }
        }

        [Fact]
        public void AStatementWithABalanceNotConfirmedStaysOpenAndKeepsTheAnswers()
        {
            FrmBalanceCheck screen = Open<FrmBalanceCheck>("账户查询", "余额勾对");
            try
            {
                ShowStatement(screen, "TC0000000000000102");
                DataGridView grid = Ui.Field<UcShowDetail>(screen, "ucShowDetail2").dgvSimeple;
                ClickCell(grid, 0, grid.Columns["IfMatch"].Index);
                using (DialogAnswers answers = new DialogAnswers())
                {
                    Ui.Click(Ui.Field<Control>(screen, "buttonX1"));
                    answers.Settle();
                    Assert.Equal(new[] { "对账操作成功!" }, answers.Dialogs);
                }

                csDataImport lines = ShowStatement(screen, "TC0000000000000102");
                // The answers are kept: the first balance confirmed, the second not.
                Assert.Equal(new[] { "Y", "N" }, Column(lines, "ResultFlag"));
                Assert.Equal("C", Column(Ui.Field<csDataImport>(screen, "CsDataImportObj"), "Status")[Array.IndexOf(Column(Ui.Field<csDataImport>(screen, "CsDataImportObj"), "BillSerial"), "TC0000000000000102")]);
                // On a statement reconciled before, a confirmed balance can no longer be unticked.
                ClickCell(grid, 0, grid.Columns["IfMatch"].Index);
                // The second click left row 0 ticked, and row 1 remains unticked.
                Assert.Equal(true, grid.Rows[0].Cells["IfMatch"].Value);
                Assert.Equal(false, grid.Rows[1].Cells["IfMatch"].Value);
            }
            finally
            {
                screen.Close();
            }
        }
    }
}
