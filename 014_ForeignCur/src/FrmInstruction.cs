namespace ForeignCur
{
    /// <summary>
    /// 附加条款 (Additional instruction): the long-text entry of FrmGoodsDescription, for the
    /// additional instructions box of the import L/C application (FrmImportCridetCert.tbxInstruction).
    /// </summary>
    public class FrmInstruction : FrmGoodsDescription
    {
        public FrmInstruction()
        {
            this.labelX1.Text = "请输入附加条款 (Additional instruction)";
            this.Name = "FrmInstruction";
            this.Text = "附加条款";
        }
    }
}
