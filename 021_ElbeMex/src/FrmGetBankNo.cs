/*
 * A dialog that queries the transaction CQLT09 for bank numbers matching a bank name and a bank
 * type, and hands one chosen row back to its caller. The inherited Init is run from the Load event
 * and sets the transaction code. The MakePackage override then writes the name text and the combo
 * box's dictionary key into the request XML. The ShowRecvMsg override binds the returned table to
 * the grid. A double-click on a row, or the confirm button with a row selected, copies fields 0
 * and 1 of that row into the public output fields and closes with OK. A single click only copies
 * field 0 to the clipboard.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar;

using OperClass;
using TransStrategy;
using ElbeMex;
using pubField;
namespace ElbeMex
{
    /// <summary>
    /// 查询联行行号
    /// </summary>
    public class FrmGetBankNo : FrmBaseInherit
    {
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX1;
        private DevComponents.DotNetBar.LabelX labelX1;
        private PubControl.UcShowDetail ucShowDetail1;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private PubControl.UCcombox uCcombox1;
        private DevComponents.DotNetBar.LabelX labelX2;
        private System.Windows.Forms.Panel panel1;

        public string BankClass = "";             //联行类型
        public string Prov = "";
        public string BankName = "";              //联行名称
        /// <summary>
        /// Both stay empty unless a row is chosen, so a caller should read them only after
        /// DialogResult.OK.
        /// </summary>
        public string OutBankNo = "";             //选中的联行行号
        public string OutBankName = "";           //选中的联行行名

        int recordNum = 0;         //总记录数
        int feildNum = 0;          //指定查询的字段个数

        private System.ComponentModel.IContainer components = null;

        public override void Init()
        {
            base.Init();

            // Copied into the grid control after base.Init, so the grid works with the same code
            // that MakePackage writes into the request.
            TransCode = "CQLT09";
            this.ucShowDetail1.TransCode = TransCode;
        }
        public FrmGetBankNo()
        {
            InitializeComponent();
        }

        protected override bool MakePackage()
        {
            base.MakePackage();

            // These run after base.MakePackage, so the values written here replace anything the
            // base put in those nodes.
            OperXmlObj.updateXmlNode(pubGlobDef._CCTRANSCODE, "CQLT09");
            OperXmlObj.updateXmlNode(pubGlobDef._FileFlag, "0");
            OperXmlObj.insertXmlNode(pubGlobDef._CORP_CRBANKNAME, this.textBoxX1.Text, OperClass.InsertModeType.EnableDouble);
            OperXmlObj.insertXmlNode("/ap/Corp/CrBankType", this.uCcombox1.GetDictKey(), OperClass.InsertModeType.EnableDouble);
            return true;
        }

        private string getBankNoFile()
        {
            return "";
        }

        /// <summary>
        /// 窗体加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmGetBankNo_Load(object sender, EventArgs e)
        {
            Init();
        }

        private void btnXOK_Click(object sender, EventArgs e)
        {
        }

        private void btnXCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnXQuery_Click(object sender, EventArgs e)
        {
        }

        private void dataGridViewX1_DoubleClick(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// 显示查询结果
        /// </summary>
        protected override bool ShowRecvMsg()
        {
            // Rows are later read back through CsDataImportObj.GetFields by grid index, so the
            // grid must keep the same row order as this table.
            DataTable stepTable = CsDataImportObj.dtIccData;
            ucShowDetail1.UcDataSource = stepTable;
            ucShowDetail1.BindDatatoGrid("CQLT09");
            return true;
        }
        private void ucShowDetail1_DoubleClick(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when no row is selected, and then the dialog stays open with the
            // outputs unchanged.
            if (ucShowDetail1.SelectedIndex == -1)
                return;

            //行号
            OutBankNo = CsDataImportObj.GetFields(0, ucShowDetail1.SelectedIndex);
            //行名
            OutBankName = CsDataImportObj.GetFields(1, ucShowDetail1.SelectedIndex);
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void ucShowDetail1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (ucShowDetail1.SelectedIndex == -1)
                return;
            //行号
            OutBankNo = CsDataImportObj.GetFields(0, ucShowDetail1.SelectedIndex);
            //行名
            OutBankName = CsDataImportObj.GetFields(1, ucShowDetail1.SelectedIndex);
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
            // With no row selected the click does nothing, so the dialog cannot close with OK and
            // empty outputs this way.
            if (ucShowDetail1.SelectedIndex != -1)
            {

                //行号
                OutBankNo = CsDataImportObj.GetFields(0, ucShowDetail1.SelectedIndex);
                //行名
                OutBankName = CsDataImportObj.GetFields(1, ucShowDetail1.SelectedIndex);
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        private void ucShowDetail1_UcCellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (ucShowDetail1.SelectedIndex == -1)
                return;
            string bankNo = CsDataImportObj.GetFields(0, ucShowDetail1.SelectedIndex);
            // The check is needed because Clipboard.SetText throws on a null or empty string, and
            // an empty first field would otherwise raise an exception.
            if (!string.IsNullOrEmpty(bankNo))
                Clipboard.SetText(bankNo);
        }

        protected override void Dispose(bool disposing)
        {
            // The designer container is disposed only on an explicit dispose, and the base form
            // then releases its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. ucShowDetail1 fills panel1 and starts with SelectedIndex -1. Its click
        /// and double-click handlers and the confirm button's handler are wired up here.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.textBoxX1 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.ucShowDetail1 = new PubControl.UcShowDetail();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.uCcombox1 = new PubControl.UCcombox();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.panel1 = new System.Windows.Forms.Panel();
            this.ribbonClient.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnSubmit
            // 
            this.btnSubmit.Location = new System.Drawing.Point(649, 51);
            this.btnSubmit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnSubmit.Size = new System.Drawing.Size(85, 23);
            this.btnSubmit.Text = "查询";
            // 
            // ribbonClient
            // 
            this.ribbonClient.Controls.Add(this.panel1);
            this.ribbonClient.Controls.Add(this.uCcombox1);
            this.ribbonClient.Controls.Add(this.labelX2);
            this.ribbonClient.Controls.Add(this.buttonX1);
            this.ribbonClient.Controls.Add(this.textBoxX1);
            this.ribbonClient.Controls.Add(this.labelX1);
            this.ribbonClient.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ribbonClient.Size = new System.Drawing.Size(757, 488);
            this.ribbonClient.Style.Class = "RibbonClientPanel";
            this.ribbonClient.StyleMouseDown.Class = "";
            this.ribbonClient.StyleMouseOver.Class = "";
            this.ribbonClient.Controls.SetChildIndex(this.labelX1, 0);
            this.ribbonClient.Controls.SetChildIndex(this.textBoxX1, 0);
            this.ribbonClient.Controls.SetChildIndex(this.btnSubmit, 0);
            this.ribbonClient.Controls.SetChildIndex(this.buttonX1, 0);
            this.ribbonClient.Controls.SetChildIndex(this.labelX2, 0);
            this.ribbonClient.Controls.SetChildIndex(this.uCcombox1, 0);
            this.ribbonClient.Controls.SetChildIndex(this.panel1, 0);
            // 
            // labelX1
            // 
            this.labelX1.AutoSize = true;
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.Location = new System.Drawing.Point(43, 56);
            this.labelX1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(44, 18);
            this.labelX1.TabIndex = 1;
            this.labelX1.Text = "行名：";
            this.labelX1.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // textBoxX1
            // 
            this.textBoxX1.Border.Class = "TextBoxBorder";
            this.textBoxX1.ImeMode = System.Windows.Forms.ImeMode.On;
            this.textBoxX1.Location = new System.Drawing.Point(91, 53);
            this.textBoxX1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.textBoxX1.Name = "textBoxX1";
            this.textBoxX1.Size = new System.Drawing.Size(519, 21);
            this.textBoxX1.TabIndex = 0;
            // 
            // ucShowDetail1
            // 
            this.ucShowDetail1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ucShowDetail1.BackColor = System.Drawing.Color.Transparent;
            this.ucShowDetail1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucShowDetail1.IsShowDetail = false;
            this.ucShowDetail1.IsShowNo = false;
            this.ucShowDetail1.Location = new System.Drawing.Point(0, 0);
            this.ucShowDetail1.Margin = new System.Windows.Forms.Padding(0);
            this.ucShowDetail1.Name = "ucShowDetail1";
            this.ucShowDetail1.SelectedIndex = -1;
            this.ucShowDetail1.SetColumnSize = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.ucShowDetail1.Size = new System.Drawing.Size(718, 331);
            this.ucShowDetail1.StrPreHeader = null;
            this.ucShowDetail1.TabIndex = 3;
            this.ucShowDetail1.TransCode = null;
            this.ucShowDetail1.UcDataFormat = null;
            this.ucShowDetail1.UcDataSource = null;
            this.ucShowDetail1.DoubleClick += new System.EventHandler(this.ucShowDetail1_DoubleClick);
            this.ucShowDetail1.UcCellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.ucShowDetail1_UcCellClick);
            this.ucShowDetail1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.ucShowDetail1_MouseDoubleClick);
            // 
            // buttonX1
            // 
            this.buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX1.Location = new System.Drawing.Point(647, 454);
            this.buttonX1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size(87, 23);
            this.buttonX1.TabIndex = 4;
            this.buttonX1.Text = "确认";
            this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click);
            // 
            // uCcombox1
            // 
            this.uCcombox1.DictIndex = 138;
            this.uCcombox1.DisplayMember = "Text";
            this.uCcombox1.DispMode = 0;
            this.uCcombox1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.uCcombox1.DropDownStype = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.uCcombox1.FormattingEnabled = true;
            this.uCcombox1.InitValue = "";
            this.uCcombox1.ItemHeight = 17;
            this.uCcombox1.Location = new System.Drawing.Point(91, 17);
            this.uCcombox1.Margin = new System.Windows.Forms.Padding(0);
            this.uCcombox1.Name = "uCcombox1";
            this.uCcombox1.Size = new System.Drawing.Size(252, 23);
            this.uCcombox1.Sorted = true;
            this.uCcombox1.TabIndex = 7;
            // 
            // labelX2
            // 
            this.labelX2.AutoSize = true;
            this.labelX2.BackColor = System.Drawing.Color.Transparent;
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.Location = new System.Drawing.Point(43, 22);
            this.labelX2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(44, 18);
            this.labelX2.TabIndex = 6;
            this.labelX2.Text = "行别：";
            this.labelX2.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.ucShowDetail1);
            this.panel1.Location = new System.Drawing.Point(18, 97);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(718, 331);
            this.panel1.TabIndex = 8;
            // 
            // FrmGetBankNo
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.AutoScroll = false;
            this.ClientSize = new System.Drawing.Size(757, 488);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmGetBankNo";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.TabText = "查询联行行号";
            this.Text = "查询联行行号";
            this.Load += new System.EventHandler(this.FrmGetBankNo_Load);
            this.ribbonClient.ResumeLayout(false);
            this.ribbonClient.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

    }
}
