using pubField;

namespace TradeManager
{
	/// <summary>
	/// 质押申请 (menu CFRT60): the holder pledges the ticked drafts (list MsgTyp 0181) to the pledgee
	/// (质权人信息); the pledgor (出质人信息) is the chosen account, filled by CQRT05. Sent as CFRT60 / 0180
	/// per draft.
	/// </summary>
	public class FrmPledge : FrmTicketBaseInfo
	{
		public FrmPledge()
		{
			// The pledgee block, read-only in the shared form, is what the holder types here.
			this.txtCrAccNo.ReadOnly = this.txtCbNam.ReadOnly = this.txtCbOpBnk.ReadOnly = false;
			this.Load += delegate { this.Init(); };
		}

		/// <summary>
		/// 初始化交易对象
		/// </summary>
		public override void Init()
		{
			base.Init();
			this.MultiTransCode = "CFRT60";
			this.MultiMsgTyp = "0180";
		}

		/// <summary>
		/// 组织多笔交易报文: the pledgor (出质人) from the own fields, the pledgee (质权人) from the
		/// pledgee fields.
		/// </summary>
		protected override bool MakePackageTMultiTrans()
		{
			base.MakePackageTMultiTrans();
			this.TMultiTrans.OperXmlObj.updateXmlNode(pubGlobDef._HERMES_COLLZTNPROPSR_CPSRNAM, this.txtCpNam.Text);
			this.TMultiTrans.OperXmlObj.updateXmlNode(pubGlobDef._HERMES_COLLZTNPROPSR_CPSRTYP, this.ucTyp.GetDictKey());
			this.TMultiTrans.OperXmlObj.updateXmlNode(pubGlobDef._HERMES_COLLZTNPROPSR_CPSRORGCODE, this.txtCpOrgCode.Text);
			this.TMultiTrans.OperXmlObj.updateXmlNode(pubGlobDef._HERMES_COLLZTNPROPSR_CPSROPBNK, this.txtCpOpBnk.Text);
			this.TMultiTrans.OperXmlObj.updateXmlNode(pubGlobDef._HERMES_COLLZTNPROPSR_CPSROPBNKNAM, this.txtCpOpBnkNam.Text);
			this.TMultiTrans.OperXmlObj.updateXmlNode(pubGlobDef._HERMES_COLLZTNPROPSR_CPSRCONBNK, this.txtCpConBnk.Text);
			this.TMultiTrans.OperXmlObj.updateXmlNode(pubGlobDef._HERMES_COLLZTNPROPSR_CPSRCONBNKNAM, this.txtCpConBnkNam.Text);
			this.TMultiTrans.OperXmlObj.updateXmlNode(pubGlobDef._CMP_CRACCNO, this.txtCrAccNo.Text.Trim());
			this.TMultiTrans.OperXmlObj.updateXmlNode(pubGlobDef._HERMES_COLLZTNBK_CBNAM, this.txtCbNam.Text.Trim());
			this.TMultiTrans.OperXmlObj.updateXmlNode(pubGlobDef._HERMES_COLLZTNBK_CBOPBNK, this.txtCbOpBnk.Text.Trim());
			this.TMultiTrans.OperXmlObj.updateXmlNode(pubGlobDef._HERMES_COLLZTNBK_CBOPBNKNAM, this.txtCbOpBnkNam.Text.Trim());
			this.TMultiTrans.OperXmlObj.updateXmlNode(pubGlobDef._HERMES_NOTE, this.txtNote.Text.Trim());
			return true;
		}
	}
}
