namespace FundSettle
{
    partial class FrmSingleFundTransfer
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        public DevComponents.DotNetBar.Controls.GroupPanel groupPanel3;
        public DevComponents.DotNetBar.LabelX labelAmt;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.DotNetBar.LabelX labelX19;
        private DevComponents.DotNetBar.LabelX labelX20;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkBooking;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkNoBooking;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkNoUgency;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkUgency;
        private DevComponents.DotNetBar.LabelX labelX8;
        private DevComponents.DotNetBar.LabelX labelX11;
        public DevComponents.DotNetBar.Controls.GroupPanel groupPanel2;
        private DevComponents.DotNetBar.Controls.TextBoxX txtBandNo;
        private DevComponents.DotNetBar.Controls.TextBoxX txtBankName;
        private DevComponents.DotNetBar.Controls.TextBoxX txtAcctName;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.LabelX lblBankName;
        private DevComponents.DotNetBar.Controls.CheckBoxX ChkSave;
        private DevComponents.DotNetBar.ButtonX btnCrAcct;
        private DevComponents.DotNetBar.ButtonX btnBankSeck;
        private DevComponents.DotNetBar.ButtonX buttonPrev;
        private PubControl.UCmoney txtAmt;
        private PubControl.UCcombox ucbCcy;
        private PubControl.UCcombox ucbProCode;
        private DevComponents.DotNetBar.LabelX lblBankNo;
        private PubControl.UcNum txtCrAcctNo;
        private DevComponents.DotNetBar.Controls.ComboBoxEx CbxTime;
        private DevComponents.Editors.ComboItem comboItem1;
        private DevComponents.Editors.ComboItem comboItem2;
        private DevComponents.Editors.ComboItem comboItem3;
        private DevComponents.Editors.ComboItem comboItem4;
        private DevComponents.Editors.ComboItem comboItem5;
        private DevComponents.Editors.ComboItem comboItem6;
        private DevComponents.Editors.ComboItem comboItem7;
        private DevComponents.Editors.ComboItem comboItem8;
        private DevComponents.Editors.ComboItem comboItem9;
        private DevComponents.Editors.ComboItem comboItem10;
        private DevComponents.Editors.ComboItem comboItem11;
        private System.Windows.Forms.DateTimePicker dtpDate;
        private DevComponents.DotNetBar.LabelX labelX6;
        private PubControl.UcNum txtCrLogAccNo;
        private DevComponents.DotNetBar.LabelX lblCrLogAccNo;
        private DevComponents.DotNetBar.LabelX labelX9;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.LabelX labelX12;
        private DevComponents.DotNetBar.LabelX labelX14;
        private DevComponents.DotNetBar.Controls.ComboBoxEx txtUse;
        private DevComponents.DotNetBar.Controls.CheckBoxX cbxName;
        private DevComponents.DotNetBar.ButtonX btnCheckName;
        private DevComponents.DotNetBar.ButtonX btnNewSubmit;
        private DevComponents.DotNetBar.LabelX labelX10;
    }
}
