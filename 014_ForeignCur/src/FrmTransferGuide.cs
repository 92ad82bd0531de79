/*
 * Remittance-type chooser shown in the main window. The two radio buttons share ribbonClient, so
 * checking one clears the other, and 境内汇款 is checked at start. 下一步 turns the choice into a single
 * bool, closes the guide form that the main menu finds under "FrmTransferGuide", and shows an
 * FrmTelegraphicTransfer built with that bool through FormShow.
 */
using System;
using System.Windows.Forms;
using BaseFormDll;

namespace ForeignCur
{
    /// <summary>
    /// 汇款向导: the step FrmAgree opens once the agreement is accepted. The user picks a
    /// domestic (境内汇款) or an outward (境外汇款) remittance, and Next opens
    /// FrmTelegraphicTransfer in that mode in the main window.
    /// </summary>
    public class FrmTransferGuide : BaseForm
    {
        private System.ComponentModel.IContainer components = null;

        private DevComponents.DotNetBar.LabelX labelX1;
        private RadioButton rdbInside;
        private RadioButton rdbOutside;
        private DevComponents.DotNetBar.ButtonX btnNext;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.rdbInside = new System.Windows.Forms.RadioButton();
            this.rdbOutside = new System.Windows.Forms.RadioButton();
            this.btnNext = new DevComponents.DotNetBar.ButtonX();
            this.ribbonClient.SuspendLayout();
            this.SuspendLayout();
            // 
            // ribbonClient
            // 
            this.ribbonClient.Style.Class = "RibbonClientPanel";
            this.ribbonClient.Controls.Add(this.labelX1);
            this.ribbonClient.Controls.Add(this.rdbInside);
            this.ribbonClient.Controls.Add(this.rdbOutside);
            this.ribbonClient.Controls.Add(this.btnNext);
            this.ribbonClient.StyleMouseDown.Class = "";
            this.ribbonClient.StyleMouseOver.Class = "";
            this.ribbonClient.Size = new System.Drawing.Size(609, 368);
            // 
            // labelX1
            // 
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            this.labelX1.Location = new System.Drawing.Point(139, 100);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(200, 23);
            this.labelX1.TabIndex = 0;
            this.labelX1.Text = "请选择汇款方式";
            // 
            // rdbInside
            // 
            this.rdbInside.AutoSize = true;
            this.rdbInside.BackColor = System.Drawing.Color.Transparent;
            this.rdbInside.Checked = true;
            this.rdbInside.Location = new System.Drawing.Point(167, 140);
            this.rdbInside.Name = "rdbInside";
            this.rdbInside.Size = new System.Drawing.Size(71, 16);
            this.rdbInside.TabIndex = 1;
            this.rdbInside.TabStop = true;
            this.rdbInside.Text = "境内汇款";
            this.rdbInside.UseVisualStyleBackColor = false;
            // 
            // rdbOutside
            // 
            this.rdbOutside.AutoSize = true;
            this.rdbOutside.BackColor = System.Drawing.Color.Transparent;
            this.rdbOutside.Location = new System.Drawing.Point(275, 140);
            this.rdbOutside.Name = "rdbOutside";
            this.rdbOutside.Size = new System.Drawing.Size(71, 16);
            this.rdbOutside.TabIndex = 2;
            this.rdbOutside.Text = "境外汇款";
            this.rdbOutside.UseVisualStyleBackColor = false;
            // 
            // btnNext
            // 
            this.btnNext.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnNext.Location = new System.Drawing.Point(276, 199);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(75, 25);
            this.btnNext.TabIndex = 3;
            this.btnNext.Text = "下一步";
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // FrmTransferGuide
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(609, 368);
            this.Name = "FrmTransferGuide";
            this.TabText = "选择汇款方式";
            this.Text = "选择汇款方式";
            this.ribbonClient.ResumeLayout(false);
            this.ribbonClient.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        public FrmTransferGuide()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Like FrmAgree and FrmImportNext, an open form found under "FrmTransferGuide" is closed
        /// before the remittance screen is shown.
        /// </summary>
        private void btnNext_Click(object sender, EventArgs e)
        {
            // The choice is captured as a bool before the guide form is closed. Only this value
            // reaches FrmTelegraphicTransfer, where true means domestic and false means outward.
            bool IsInside = rdbInside.Checked;
            MenuClass.FormMainInfo _formMainMenu = MenuClass.FormMainInfo.Instance;
            // The main menu is asked for an open form under the key "FrmTransferGuide". If one is
            // found, it is closed before the new screen opens. If none is found, the remittance
            // screen is simply shown.
            System.Windows.Forms.Form _form = _formMainMenu.IsFormExist("FrmTransferGuide");
            if (_form != null)
            {
                _form.Close();
            }
            FrmTelegraphicTransfer frm = new FrmTelegraphicTransfer(IsInside);
            _formMainMenu.FormShow(frm, "");
        }
    }
}
