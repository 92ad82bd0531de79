/*
 * Implements a cancel-ticket screen on top of FrmAcceptTicketBase, which supplies the ATBTrans
 * reply, the ConfimTrans request, the imported record list and the shared controls. Init overrides
 * the message and transaction codes that the base query flow uses. ATBShowMessage copies each
 * field of the ATBTrans XML reply into the form and locks every dictionary drop-down.
 * MakePackageSubmitTrans lets the base build ConfimTrans first. It then sets a fixed transaction
 * code and message type, and fills the request from the selected list row and from the controls
 * ATBShowMessage filled.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using System;
using System.Drawing;
using System.Windows.Forms;
namespace TradeManager
{
  public class FrmCancelTicket : FrmAcceptTicketBase
  {
    /// <summary>
    /// Container for designer components; Dispose releases it only when disposing is true and it is
    /// non-null.
    /// </summary>
    private System.ComponentModel.IContainer components = null;
    /// <summary>
    /// Only builds and styles the layout; the transaction codes are set later, when Load runs Init.
    /// </summary>
    public FrmCancelTicket()
    {
      InitializeComponent();
    }
    /// <summary>
    /// Runs base.Init first so the three codes assigned here replace any values the base sets for
    /// the same properties.
    /// </summary>
    public override void Init()
    {
      base.Init();
      MsgTyp = "0041";
      ATBTransCode = "CQRT25";
      ATBMsgTyp = "0042";
    }
    /// <summary>
    /// Hooked to Load at the end of InitializeComponent, so Init runs when the form is first
    /// loaded, not in the constructor.
    /// </summary>
    private void FrmCancelTicket_Load(object sender, EventArgs e)
    {
      Init();
    }
    /// <summary>
    /// Fills each control from the node with the matching key in ATBTrans.OperXmlObj and always
    /// returns true. Dictionary controls receive the key through SetDictTextByKey and are then
    /// disabled, so the code shown cannot change them. MakePackageSubmitTrans later reads them back
    /// with GetDictKey. Text boxes are not disabled here, and whatever they hold at submit time is
    /// what gets sent.
    /// </summary>
    protected override bool ATBShowMessage()
    {
      this.txtIdNb.Text = ATBTrans.OperXmlObj.getXmlNodeText(pubField.pubGlobDef._HERMES_EBINFO_IDNB);
      this.txtBillAmt.Text = ATBTrans.OperXmlObj.getXmlNodeText(pubField.pubGlobDef._HERMES_EBINFO_BILLAMT);
      this.ucBillTyp.SetDictTextByKey(ATBTrans.OperXmlObj.getXmlNodeText(pubField.pubGlobDef._HERMES_EBINFO_BILLTYP));
      this.ucBillTyp.Enabled = false;
      this.ucTransFlgNam.SetDictTextByKey(ATBTrans.OperXmlObj.getXmlNodeText(pubField.pubGlobDef._HERMES_EBINFO_TRANSFLG));
      this.ucTransFlgNam.Enabled = false;
      this.ucDuePayTyp.SetDictTextByKey(ATBTrans.OperXmlObj.getXmlNodeText(pubField.pubGlobDef._HERMES_DUEPAYTYP));
      this.ucDuePayTyp.Enabled = false;
      this.txtContNo.Text = ATBTrans.OperXmlObj.getXmlNodeText(pubField.pubGlobDef._HERMES_CONTNO);
      this.txtInvoiceNo.Text = ATBTrans.OperXmlObj.getXmlNodeText(pubField.pubGlobDef._HERMES_INVOICENO);
      this.txtObject.Text = ATBTrans.OperXmlObj.getXmlNodeText(pubField.pubGlobDef._HERMES_OBJECT);
      this.txtFrName.Text = ATBTrans.OperXmlObj.getXmlNodeText(pubField.pubGlobDef._HERMES_FRNAM);
      this.ucFrType.SetDictTextByKey(ATBTrans.OperXmlObj.getXmlNodeText(pubField.pubGlobDef._HERMES_FRTYP));
      this.ucFrType.Enabled = false;
      this.txtFrOrgCode.Text = ATBTrans.OperXmlObj.getXmlNodeText(pubField.pubGlobDef._CORP_CORPNO);
      this.txtFrAccNo.Text = ATBTrans.OperXmlObj.getXmlNodeText(pubField.pubGlobDef._CMP_DBACCNO);
      this.txtFrOpBnk.Text = ATBTrans.OperXmlObj.getXmlNodeText(pubField.pubGlobDef._HERMES_FROPBNK);
      this.txtFrOpBnkNam.Text = ATBTrans.OperXmlObj.getXmlNodeText(pubField.pubGlobDef._HERMES_FROPBNKNAM);
      this.ucFrTrdAttr.SetDictTextByKey(ATBTrans.OperXmlObj.getXmlNodeText(pubField.pubGlobDef._HERMES_FRTRDATTR));
      this.ucFrTrdAttr.Enabled = false;
      this.txtAcepAccNo.Text = ATBTrans.OperXmlObj.getXmlNodeText(pubField.pubGlobDef._HERMES_ACEPACCNO);
      this.AcepName.Text = ATBTrans.OperXmlObj.getXmlNodeText(pubField.pubGlobDef._HERMES_ACEPNAM);
      this.txtAcepOpBnk.Text = ATBTrans.OperXmlObj.getXmlNodeText(pubField.pubGlobDef._HERMES_ACEPOPBNK);
      this.txtAcepOpBnkNam.Text = ATBTrans.OperXmlObj.getXmlNodeText(pubField.pubGlobDef._HERMES_ACEPOPBNKNAM);
      this.txtToAccNo.Text = ATBTrans.OperXmlObj.getXmlNodeText(pubField.pubGlobDef._CMP_CRACCNO);
      this.ToName.Text = ATBTrans.OperXmlObj.getXmlNodeText(pubField.pubGlobDef._HERMES_TONAM);
      this.txtToOpBnk.Text = ATBTrans.OperXmlObj.getXmlNodeText(pubField.pubGlobDef._HERMES_TOOPBNK);
      this.txtToOpBnkNam.Text = ATBTrans.OperXmlObj.getXmlNodeText(pubField.pubGlobDef._HERMES_TOOPBNKNAM);
      this.ucToTrdAttr.SetDictTextByKey(ATBTrans.OperXmlObj.getXmlNodeText(pubField.pubGlobDef._HERMES_TOTRDATTR));
      this.ucToTrdAttr.Enabled = false;
      this.txtIssDat.Text = ATBTrans.OperXmlObj.getXmlNodeText(pubField.pubGlobDef._HERMES_EBINFO_ISSDAT);
      this.txtDueDat.Text = ATBTrans.OperXmlObj.getXmlNodeText(pubField.pubGlobDef._HERMES_EBINFO_DUEDAT);
      return true;
    }
    /// <summary>
    /// The base method runs first, and its return value is ignored; every node updated below then
    /// holds the value written here. The method always reports true.
    /// </summary>
    protected override bool MakePackageSubmitTrans()
    {
      base.MakePackageSubmitTrans();
      // These two literals replace the transaction code and message type in the submitted request,
      // whatever the base or the query used.
      ConfimTrans.OperXmlObj.updateXmlNode(pubField.pubGlobDef._CCTRANSCODE, "CFRT69");
      ConfimTrans.OperXmlObj.updateXmlNode(pubField.pubGlobDef._HERMES_MSGTYP, "0040");
      // The id, amount, bill type and transfer flag come from the imported record at
      // lstRecv.SelectedIndex, not from txtIdNb or txtBillAmt. Edits to those boxes are therefore
      // not sent. The amount goes under the general _AMT node, not the bill-amount node that
      // ATBShowMessage read.
      ConfimTrans.OperXmlObj.updateXmlNode(pubField.pubGlobDef._HERMES_EBINFO_IDNB, CsDataImportObj.GetFieldByNames("IdNb", lstRecv.SelectedIndex));
      ConfimTrans.OperXmlObj.updateXmlNode(pubField.pubGlobDef._AMT, CsDataImportObj.GetFieldByNames("BillAmt", lstRecv.SelectedIndex));
      ConfimTrans.OperXmlObj.updateXmlNode(pubField.pubGlobDef._HERMES_EBINFO_BILLTYP, CsDataImportObj.GetFieldByNames("BillTyp", lstRecv.SelectedIndex));
      ConfimTrans.OperXmlObj.updateXmlNode(pubField.pubGlobDef._HERMES_EBINFO_TRANSFLG, CsDataImportObj.GetFieldByNames("TransFlg", lstRecv.SelectedIndex));
      // From here on, values come from the form controls; dictionary controls contribute their key
      // rather than the shown text.
      ConfimTrans.OperXmlObj.updateXmlNode(pubField.pubGlobDef._HERMES_EBINFO_ISSDAT, this.txtIssDat.Text);
      ConfimTrans.OperXmlObj.updateXmlNode(pubField.pubGlobDef._HERMES_EBINFO_DUEDAT, this.txtDueDat.Text);
      ConfimTrans.OperXmlObj.updateXmlNode(pubField.pubGlobDef._HERMES_DUEPAYTYP, ucDuePayTyp.GetDictKey());
      ConfimTrans.OperXmlObj.updateXmlNode(pubField.pubGlobDef._HERMES_CONTNO, this.txtContNo.Text);
      ConfimTrans.OperXmlObj.updateXmlNode(pubField.pubGlobDef._HERMES_INVOICENO, this.txtInvoiceNo.Text);
      ConfimTrans.OperXmlObj.updateXmlNode(pubField.pubGlobDef._HERMES_OBJECT, this.txtObject.Text);
      ConfimTrans.OperXmlObj.updateXmlNode(pubField.pubGlobDef._HERMES_FRNAM, this.txtFrName.Text);
      ConfimTrans.OperXmlObj.updateXmlNode(pubField.pubGlobDef._HERMES_FRTYP, ucFrType.GetDictKey());
      ConfimTrans.OperXmlObj.updateXmlNode(pubField.pubGlobDef._HERMES_FROPBNK, this.txtFrOpBnk.Text);
      ConfimTrans.OperXmlObj.updateXmlNode(pubField.pubGlobDef._HERMES_FROPBNKNAM, this.txtFrOpBnkNam.Text);
      ConfimTrans.OperXmlObj.updateXmlNode(pubField.pubGlobDef._HERMES_ACEPNAM, this.AcepName.Text);
      // The acceptor province is written explicitly as an empty string, so the node holds ""
      // rather than any value left by the base.
      ConfimTrans.OperXmlObj.updateXmlNode(pubField.pubGlobDef._HERMES_ACEPPROV, "");
      ConfimTrans.OperXmlObj.updateXmlNode(pubField.pubGlobDef._HERMES_ACEPACCNO, this.txtAcepAccNo.Text);
      ConfimTrans.OperXmlObj.updateXmlNode(pubField.pubGlobDef._HERMES_ACEPOPBNK, this.txtAcepOpBnk.Text);
      ConfimTrans.OperXmlObj.updateXmlNode(pubField.pubGlobDef._HERMES_ACEPOPBNKNAM, this.txtAcepOpBnkNam.Text);
      // The receiver province is likewise cleared to an empty string.
      ConfimTrans.OperXmlObj.updateXmlNode(pubField.pubGlobDef._HERMES_TOPROV, "");
      ConfimTrans.OperXmlObj.updateXmlNode(pubField.pubGlobDef._CMP_CRACCNO, this.txtToAccNo.Text);
      ConfimTrans.OperXmlObj.updateXmlNode(pubField.pubGlobDef._HERMES_TONAM, this.ToName.Text);
      ConfimTrans.OperXmlObj.updateXmlNode(pubField.pubGlobDef._HERMES_TOOPBNK, this.txtToOpBnk.Text);
      ConfimTrans.OperXmlObj.updateXmlNode(pubField.pubGlobDef._HERMES_TOOPBNKNAM, this.txtToOpBnkNam.Text);
      ConfimTrans.OperXmlObj.updateXmlNode(pubField.pubGlobDef._HERMES_TOTRDATTR, ucToTrdAttr.GetDictKey());
      // txtNote is not filled by ATBShowMessage, so the note carries only what is typed into it.
      ConfimTrans.OperXmlObj.updateXmlNode(pubField.pubGlobDef.Hermes_ToNote, this.txtNote.Text);
      return true;
    }
    /// <summary>
    /// Standard WinForms dispose pattern: managed components are released only on an explicit
    /// dispose, then the base form cleans up.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }
    /// <summary>
    /// Gives a group panel a vertical (90 degree) scheme-colour gradient, a 1-pixel solid border on
    /// all four sides and rounded corners of diameter 4. Callers that need a different text
    /// alignment, such as GroupPanelList, must set it after this call, or this call would overwrite
    /// it.
    /// </summary>
    private void StylePanel(GroupPanel panel)
    {
      panel.Style.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
      panel.Style.BackColorGradientAngle = 90;
      panel.Style.BackColorSchemePart = eColorSchemePart.PanelBackground;
      panel.Style.BorderBottom = eStyleBorderType.Solid;
      panel.Style.BorderBottomWidth = 1;
      panel.Style.BorderColorSchemePart = eColorSchemePart.PanelBorder;
      panel.Style.BorderLeft = eStyleBorderType.Solid;
      panel.Style.BorderLeftWidth = 1;
      panel.Style.BorderRight = eStyleBorderType.Solid;
      panel.Style.BorderRightWidth = 1;
      panel.Style.BorderTop = eStyleBorderType.Solid;
      panel.Style.BorderTopWidth = 1;
      panel.Style.CornerDiameter = 4;
      panel.Style.CornerType = eCornerType.Rounded;
      panel.Style.TextColorSchemePart = eColorSchemePart.PanelText;
      panel.Style.TextLineAlignment = eStyleTextAlignment.Near;
    }
    /// <summary>
    /// Suspends layout on each panel and on the form, adjusts borders, label sizes and panel
    /// styles, and wires the Load handler. It then resumes layout in the same panel order, so the
    /// panels are laid out once at the end rather than after every property change.
    /// </summary>
    private void InitializeComponent()
    {
      this.groupPanel5.SuspendLayout();
      this.groupPanel6.SuspendLayout();
      this.groupPanel7.SuspendLayout();
      this.groupPanel8.SuspendLayout();
      this.groupPanel3.SuspendLayout();
      this.groupPanel2.SuspendLayout();
      this.GroupPanelList.SuspendLayout();
      this.groupPanel1.SuspendLayout();
      this.ribbonClient.SuspendLayout();
      this.SuspendLayout();
      //
      // groupPanel5
      //
      this.txtNote.Border.Class = "TextBoxBorder";
      this.labelX8.Size = new Size(31, 16);
      StylePanel(this.groupPanel5);
      //
      // groupPanel6
      //
      this.txtFrOpBnkNam.Border.Class = "TextBoxBorder";
      this.labelX19.Size = new Size(68, 16);
      this.txtFrOpBnk.Border.Class = "TextBoxBorder";
      this.labelX20.Size = new Size(68, 16);
      this.labelX21.Size = new Size(31, 16);
      this.txtFrOrgCode.Border.Class = "TextBoxBorder";
      this.labelX22.Size = new Size(81, 16);
      this.txtFrName.Border.Class = "TextBoxBorder";
      this.labelX23.Size = new Size(31, 16);
      this.labelX24.Size = new Size(31, 16);
      StylePanel(this.groupPanel6);
      //
      // groupPanel7
      //
      this.txtObject.Border.Class = "TextBoxBorder";
      this.labelX25.Size = new Size(68, 16);
      this.txtInvoiceNo.Border.Class = "TextBoxBorder";
      this.labelX26.Size = new Size(56, 16);
      this.txtContNo.Border.Class = "TextBoxBorder";
      this.labelX27.Size = new Size(81, 16);
      this.labelX28.Size = new Size(118, 16);
      this.labelX29.Size = new Size(56, 16);
      StylePanel(this.groupPanel7);
      //
      // groupPanel8
      //
      this.labelX33.Size = new Size(56, 16);
      this.txtToOpBnkNam.Border.Class = "TextBoxBorder";
      this.labelX31.Size = new Size(68, 16);
      this.txtToOpBnk.Border.Class = "TextBoxBorder";
      this.labelX32.Size = new Size(68, 16);
      this.ToName.Border.Class = "TextBoxBorder";
      this.labelX78.Size = new Size(68, 16);
      this.txtToAccNo.Border.Class = "TextBoxBorder";
      this.labelX37.Size = new Size(68, 16);
      StylePanel(this.groupPanel8);
      //
      // groupPanel3
      //
      this.txtAcepOpBnkNam.Border.Class = "TextBoxBorder";
      this.labelX38.Size = new Size(68, 16);
      this.txtAcepOpBnk.Border.Class = "TextBoxBorder";
      this.labelX39.Size = new Size(68, 16);
      this.AcepName.Border.Class = "TextBoxBorder";
      this.labelX40.Size = new Size(68, 16);
      this.txtAcepAccNo.Border.Class = "TextBoxBorder";
      this.labelX41.Size = new Size(68, 16);
      this.txtFrAccNo.Border.Class = "TextBoxBorder";
      StylePanel(this.groupPanel3);
      //
      // groupPanel2
      //
      this.txtDueDat.Border.Class = "TextBoxBorder";
      this.labelX13.Size = new Size(44, 16);
      this.txtIssDat.Border.Class = "TextBoxBorder";
      this.labelX14.Size = new Size(56, 16);
      this.labelX50.Size = new Size(81, 16);
      this.labelX16.Size = new Size(56, 16);
      this.txtBillAmt.Border.Class = "TextBoxBorder";
      this.labelX15.Size = new Size(56, 16);
      this.txtIdNb.Border.Class = "TextBoxBorder";
      this.labelX17.Size = new Size(81, 16);
      StylePanel(this.groupPanel2);
      //
      // GroupPanelList
      //
      StylePanel(this.GroupPanelList);
      this.GroupPanelList.Style.TextAlignment = eStyleTextAlignment.Center;
      //
      // groupPanel1
      //
      StylePanel(this.groupPanel1);
      this.groupPanel1.Text = "撤票查询";
      this.labelAmt.Size = new Size(81, 16);
      this.txtToNam.Border.Class = "TextBoxBorder";
      this.labelX5.Size = new Size(68, 16);
      this.labelX3.Size = new Size(81, 16);
      this.labelX4.Size = new Size(81, 16);
      this.labelX2.Size = new Size(81, 16);
      this.labelX1.Size = new Size(81, 16);
      this.labelAccNo.Size = new Size(68, 16);
      this.txtAcepNam.Border.Class = "TextBoxBorder";
      this.labelX6.Size = new Size(68, 16);
      this.txtFrNam.Border.Class = "TextBoxBorder";
      this.labelX7.Size = new Size(68, 16);
      this.txtInNb.Border.Class = "TextBoxBorder";
      this.labelX9.Size = new Size(56, 16);
      this.labelX10.Size = new Size(56, 16);
      this.labelX90.Size = new Size(81, 16);
      //
      // btnSubmit
      //
      this.btnSubmit.Location = new Point(682, 234);
      //
      // ribbonClient
      //
      this.ribbonClient.Size = new Size(840, 515);
      this.ribbonClient.Style.Class = "RibbonClientPanel";
      //
      // FrmCancelTicket
      //
      this.AutoScaleMode = AutoScaleMode.Inherit;
      this.ClientSize = new Size(841, 515);
      this.Name = "FrmCancelTicket";
      this.TabText = "撤票申请";
      this.Text = "撤票申请";
      this.Load += new EventHandler(this.FrmCancelTicket_Load);
      this.groupPanel5.ResumeLayout(false);
      this.groupPanel5.PerformLayout();
      this.groupPanel6.ResumeLayout(false);
      this.groupPanel6.PerformLayout();
      this.groupPanel7.ResumeLayout(false);
      this.groupPanel7.PerformLayout();
      this.groupPanel8.ResumeLayout(false);
      this.groupPanel8.PerformLayout();
      this.groupPanel3.ResumeLayout(false);
      this.groupPanel3.PerformLayout();
      this.groupPanel2.ResumeLayout(false);
      this.GroupPanelList.ResumeLayout(false);
      this.groupPanel1.ResumeLayout(false);
      this.groupPanel1.PerformLayout();
      this.ribbonClient.ResumeLayout(false);
      this.ribbonClient.PerformLayout();
      this.ResumeLayout(false);
    }
  }
}
