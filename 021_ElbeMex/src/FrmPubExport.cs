/*
 * Exports data to a file in one of two ways. A prepared layout goes straight into ExportObj, or a
 * table and its transaction code are stored for a layout that is built only when the user
 * confirms. The file name comes from the save dialog or is typed. The EXCEL/TEXT radio pair picks
 * the writer and also sets the dialog filter. A successful export sets DialogResult to OK for the
 * caller.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace ElbeMex
{
    /// <summary>
    /// 导出数据窗口
    /// Asks for a file and a format (EXCEL or TEXT) and writes the data through Export.CreateToExcel /
    /// CreateToText. It is opened either with a prepared Export layout or with a table, which is turned into
    /// a layout of one title row, one header row from the column captions and the rows as text.
    /// </summary>
    public class FrmPubExport : BaseFormDll.BaseForm
    {
        /// <summary>
        /// This is null when the form is opened with a table. The first export then fills it from
        /// TableToExport, and later clicks reuse that layout.
        /// </summary>
        private Export ExportObj;
        /// <summary>
        /// Only TableToExport reads this, so it matters only for the table constructor.
        /// </summary>
        private DataTable dtData;
        private string TransCode;
        /// <summary>数据所属窗口的标题（导出文件的标题行）</summary>
        public string ScreenTitle = "";
        DalmeLia.CSPubDialog PubDialog = new DalmeLia.CSPubDialog();
        private System.Windows.Forms.SaveFileDialog saveFileDialog;
        private System.ComponentModel.IContainer components = null;
        public DevComponents.DotNetBar.Controls.GroupPanel GroupPannel;
        private DevComponents.DotNetBar.ButtonX btnSaveFileDialog;
        private DevComponents.DotNetBar.ButtonX btnCancel;
        private DevComponents.DotNetBar.ButtonX btnOk;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkText;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkExcel;
        private DevComponents.DotNetBar.Controls.TextBoxX txtFileName;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.Controls.ProgressBarX progressBar;

        /// <summary>
        /// 导出已组织好的数据
        /// </summary>
        public FrmPubExport(Export pExport)
        {
            InitializeComponent();
            ExportObj = pExport;
        }

        /// <summary>
        /// 导出数据表，pTransCode 为数据所属的交易码
        /// </summary>
        public FrmPubExport(DataTable pData, string pTransCode)
        {
            InitializeComponent();
            dtData = pData;
            TransCode = pTransCode;
        }

        #region 界面响应函数
        private void btnSaveFileDialog_Click(object sender, EventArgs e)
        {
            // The filter follows the format checked when the dialog opens. Switching the format
            // afterwards leaves the chosen name and extension unchanged.
            if (chkExcel.Checked == true)
            {
                saveFileDialog.Filter = "Excel文件(*.xls)|*.xls|CSV文件(*.csv)|*.csv";
            }
            if (chkText.Checked == true)
            {
                saveFileDialog.Filter = "Text文件(*.txt)|*.txt";
            }
            if (saveFileDialog.ShowDialog(this) == DialogResult.OK)
            {
                // A cancelled dialog leaves the current text as it was.
                txtFileName.Text = saveFileDialog.FileName;
            }
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            // A blank or whitespace-only name is refused before any layout is built.
            if (txtFileName.Text.Trim() == "")
            {
                PubDialog.ShowDlgForm("导出文件不能为空，请选择文件", pubField.pubDlgInfo.mt_Information, 0);
                return;
            }
            if (ExportObj == null)
            {
                ExportObj = TableToExport();
            }
            // Anything other than EXCEL goes to the text writer, so TEXT is the fallback.
            if (chkExcel.Checked == true)
            {
                ExportObj.CreateToExcel(progressBar, txtFileName.Text.Trim());
            }
            else
            {
                ExportObj.CreateToText(progressBar, txtFileName.Text.Trim());
            }
            // Setting DialogResult closes a modally shown form and tells the caller that the
            // export ran.
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// The title is the caption of the screen that holds the data (the transaction code when there is
        /// none); the headers are the column captions.
        /// </summary>
        private Export TableToExport()
        {
            Export pExport = new Export();
            // For example, a ScreenTitle of "  " trims to empty, so the title becomes the
            // TransCode given to the constructor.
            string title = ScreenTitle.Trim() != "" ? ScreenTitle.Trim() : TransCode;
            pExport.AddTitleCaption(title);
            foreach (DataColumn col in dtData.Columns)
            {
                pExport.AddOutHead(col.ColumnName, col.Caption, 0, 0);
            }
            foreach (DataRow row in dtData.Rows)
            {
                foreach (DataColumn col in dtData.Columns)
                {
                    // Cells go into one flat list, row by row and then column by column. A 2x3
                    // table adds 6 strings in the order r0c0, r0c1, r0c2, r1c0 and so on.
                    // Convert.ToString turns DBNull into an empty string.
                    pExport.DataClass.Add(Convert.ToString(row[col]));
                }
            }
            return pExport;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // btnCancel also carries DialogResult.Cancel, so a modal caller sees Cancel.
            this.Close();
        }
        #endregion

        #region 系统代码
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
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.GroupPannel = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.progressBar = new DevComponents.DotNetBar.Controls.ProgressBarX();
            this.btnSaveFileDialog = new DevComponents.DotNetBar.ButtonX();
            this.btnCancel = new DevComponents.DotNetBar.ButtonX();
            this.btnOk = new DevComponents.DotNetBar.ButtonX();
            this.chkText = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.chkExcel = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.txtFileName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.ribbonClient.SuspendLayout();
            this.GroupPannel.SuspendLayout();
            this.SuspendLayout();
            // 
            // ribbonClient
            // 
            this.ribbonClient.Controls.Add(this.GroupPannel);
            this.ribbonClient.Size = new System.Drawing.Size(569, 124);
            this.ribbonClient.Style.Class = "RibbonClientPanel";
            this.ribbonClient.StyleMouseDown.Class = "";
            this.ribbonClient.StyleMouseOver.Class = "";
            // 
            // saveFileDialog
            // 
            this.saveFileDialog.RestoreDirectory = true;
            // 
            // GroupPannel
            // 
            this.GroupPannel.BackColor = System.Drawing.Color.Transparent;
            this.GroupPannel.CanvasColor = System.Drawing.SystemColors.Control;
            this.GroupPannel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.GroupPannel.Controls.Add(this.progressBar);
            this.GroupPannel.Controls.Add(this.btnSaveFileDialog);
            this.GroupPannel.Controls.Add(this.btnCancel);
            this.GroupPannel.Controls.Add(this.btnOk);
            this.GroupPannel.Controls.Add(this.chkText);
            this.GroupPannel.Controls.Add(this.labelX2);
            this.GroupPannel.Controls.Add(this.chkExcel);
            this.GroupPannel.Controls.Add(this.txtFileName);
            this.GroupPannel.Controls.Add(this.labelX1);
            this.GroupPannel.IsShadowEnabled = true;
            this.GroupPannel.Location = new System.Drawing.Point(9, 7);
            this.GroupPannel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.GroupPannel.Name = "GroupPannel";
            this.GroupPannel.Size = new System.Drawing.Size(549, 102);
            this.GroupPannel.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.GroupPannel.Style.BackColorGradientAngle = 90;
            this.GroupPannel.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.GroupPannel.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.GroupPannel.Style.BorderBottomWidth = 1;
            this.GroupPannel.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.GroupPannel.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.GroupPannel.Style.BorderLeftWidth = 1;
            this.GroupPannel.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.GroupPannel.Style.BorderRightWidth = 1;
            this.GroupPannel.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.GroupPannel.Style.BorderTopWidth = 1;
            this.GroupPannel.Style.Class = "";
            this.GroupPannel.Style.CornerDiameter = 4;
            this.GroupPannel.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.GroupPannel.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.GroupPannel.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.GroupPannel.StyleMouseDown.Class = "";
            this.GroupPannel.StyleMouseOver.Class = "";
            this.GroupPannel.TabIndex = 18;
            // 
            // progressBar
            // 
            this.progressBar.BackgroundStyle.Class = "";
            this.progressBar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.progressBar.Location = new System.Drawing.Point(0, 80);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(543, 16);
            this.progressBar.TabIndex = 26;
            // 
            // btnSaveFileDialog
            // 
            this.btnSaveFileDialog.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSaveFileDialog.Location = new System.Drawing.Point(436, 16);
            this.btnSaveFileDialog.Name = "btnSaveFileDialog";
            this.btnSaveFileDialog.Size = new System.Drawing.Size(23, 18);
            this.btnSaveFileDialog.TabIndex = 25;
            this.btnSaveFileDialog.Text = "...";
            this.btnSaveFileDialog.Click += new System.EventHandler(this.btnSaveFileDialog_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(468, 41);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(64, 18);
            this.btnCancel.TabIndex = 24;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOk
            // 
            this.btnOk.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnOk.Location = new System.Drawing.Point(468, 16);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(64, 18);
            this.btnOk.TabIndex = 23;
            this.btnOk.Text = "确定";
            this.btnOk.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // chkText
            // 
            this.chkText.AutoSize = true;
            this.chkText.BackColor = System.Drawing.Color.Transparent;
            this.chkText.BackgroundStyle.Class = "";
            this.chkText.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.chkText.Location = new System.Drawing.Point(145, 45);
            this.chkText.Name = "chkText";
            this.chkText.Size = new System.Drawing.Size(76, 18);
            this.chkText.TabIndex = 22;
            this.chkText.Text = "TEXT格式";
            // 
            // labelX2
            // 
            this.labelX2.AutoSize = true;
            this.labelX2.BackColor = System.Drawing.Color.Transparent;
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.Location = new System.Drawing.Point(13, 45);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(56, 18);
            this.labelX2.TabIndex = 21;
            this.labelX2.Text = "导出格式";
            // 
            // chkExcel
            // 
            this.chkExcel.AutoSize = true;
            this.chkExcel.BackColor = System.Drawing.Color.Transparent;
            this.chkExcel.BackgroundStyle.Class = "";
            this.chkExcel.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.chkExcel.Checked = true;
            this.chkExcel.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkExcel.CheckValue = "Y";
            this.chkExcel.Location = new System.Drawing.Point(66, 45);
            this.chkExcel.Name = "chkExcel";
            this.chkExcel.Size = new System.Drawing.Size(82, 18);
            this.chkExcel.TabIndex = 20;
            this.chkExcel.Text = "EXCEL格式";
            // 
            // txtFileName
            // 
            this.txtFileName.Border.Class = "TextBoxBorder";
            this.txtFileName.Location = new System.Drawing.Point(66, 16);
            this.txtFileName.Name = "txtFileName";
            this.txtFileName.Size = new System.Drawing.Size(370, 21);
            this.txtFileName.TabIndex = 19;
            // 
            // labelX1
            // 
            this.labelX1.AutoSize = true;
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.Location = new System.Drawing.Point(13, 20);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(56, 18);
            this.labelX1.TabIndex = 18;
            this.labelX1.Text = "导出文件";
            // 
            // FrmPubExport
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(569, 124);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmPubExport";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.TabText = "导出数据";
            this.Text = "导出数据";
            this.ribbonClient.ResumeLayout(false);
            this.GroupPannel.ResumeLayout(false);
            this.GroupPannel.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
