/*
 * Runs three related queries on one form: upcoming products under code CQRA71 with product type 4,
 * listed products under CQRA71 with product type 13, and prices under CQRA69 for the listed
 * product the user selected. Each query starts from its own button and goes through the base
 * form's submit path. The form switches between queries by setting TransCode, the CsDataImportObj
 * result holder and the DegCheckData, DegMakePackage and DegShowRecvMsg hooks before calling
 * Submit. The price query depends on the listed-product results, since it reads the product number
 * from SSQryData at the selected row.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using ElbeMex;
using PubControl;
using pubField;
using OperClass;
using ZenbeNor;


namespace Investment2
{
    public class FrmQryImtInfo : FrmBaseInherit
    {
        #region 窗体控件

        /// <summary>
        /// Result holder for the price query; ShowRecvMsgJG binds its table into ucShowDetail1.
        /// </summary>
        protected csDataImport PriceQryData = new csDataImport();
        public GroupPanel groupPanelM;
        public GroupPanel GroupPanelList;
        public UcShowDetail lstRecv;
        public ButtonX btnImport;
        public GroupPanel groupPanelX;
        public GroupPanel groupPanelY;
        public UcShowDetail ucShowDetail1;
        /// <summary>
        /// Result holder for the listed-product query. ShowRecvMsgSS displays it, and
        /// btnJGQry_Click reads the selected row's ProductNo from it, so it must be filled before a
        /// price query can find a product.
        /// </summary>
        protected csDataImport SSQryData = new csDataImport();
        private PanelEx panelEx1;
        private PanelEx panelEx2;
        private PanelEx panelEx3;
        private PanelEx panelEx4;
        public GroupPanel groupPanel1;
        public ButtonX btnSSSeck;
        public GroupPanel groupPanel2;
        public UcShowDetail ucShowDetail2;
        public LabelX labelX2;
        /// <summary>
        /// Product number of the listed row picked for pricing; set in btnJGQry_Click and read by
        /// MakePackageJG during the Submit that follows.
        /// </summary>
        private string ProductNo = "";
        /// <summary>
        /// Row index of the last click in ucShowDetail2, compared on each click to tell whether the
        /// shown prices belong to another product.
        /// </summary>
        private int rownum = 0;
        private System.ComponentModel.IContainer components = null;

        #endregion

        #region 构造函数
        public FrmQryImtInfo()
        {
            InitializeComponent();
        }


        #endregion

        #region 初始化数据
        public override void Init()
        {
            this.TransCode = "CQRA71";
            base.Init();

            this.lstRecv.TransCode = this.TransCode;
            this.ucShowDetail2.TransCode = this.TransCode;
            // The price grid gets CQRA69 to match the code ShowRecvMsgJG binds with, while the two
            // list grids use CQRA71.
            this.ucShowDetail1.TransCode = "CQRA69";
        }

        #endregion

        #region 通讯数据处理
        /// <summary>
        /// 通讯数据包组装方法
        /// </summary>
        /// <returns></returns>
        protected override bool MakePackage()
        {
            // The base package is built first so the nodes below overwrite or add to it; this
            // differs from MakePackageSS only in product type 4 instead of 13.
            base.MakePackage();

            this.OperXmlObj.updateXmlNode(pubGlobDef._CCTRANSCODE, this.TransCode);
            this.OperXmlObj.insertXmlNode(pubGlobDef._PDS_PRDTYP, "4", InsertModeType.SingleNode_Modification);
            this.OperXmlObj.insertXmlNode(pubGlobDef._PDS_REDSECHTYPE, "", InsertModeType.SingleNode_Modification);
            this.OperXmlObj.updateXmlNode(pubGlobDef._CMP_DBPROV, "99");
            this.OperXmlObj.updateXmlNode(pubGlobDef._PDS_CUSTYP, "0");

            return true;
        }

        /// <summary>
        /// 通讯返回数据接收及前台数据绑定问题 
        /// </summary>
        /// <returns></returns>
        protected override bool ShowRecvMsg()
        {
            if (this.CsDataImportObj != null)
            {
                if (this.CsDataImportObj.iRecordCounts > 0)
                {
                    // The count is checked on CsDataImportObj but DataImportDefault is bound;
                    // btnSubmit_Click points both at the same object.
                    this.lstRecv.UcDataSource = this.DataImportDefault.dtIccData;
                    this.lstRecv.BindDatatoGrid(this.TransCode);
                }
                else
                    PubDialog.ShowDlgForm("没有即将发售的产品记录", pubDlgInfo.mt_Information, 0);
            }
            else
                PubDialog.ShowDlgForm("没有即将发售的产品记录", pubDlgInfo.mt_Information, 0);


            return true;
        }       

        /// <summary>
        /// Starts the upcoming-product query through SubmitTrans. When that returns false, the
        /// default table is emptied and rebound so the list keeps no rows from an earlier query.
        /// The button is disabled during the call and re-enabled in finally, and any exception is
        /// swallowed.
        /// </summary>
        protected override void btnSubmit_Click(object sender, EventArgs e)
        {
            this.TransCode = "CQRA71";
            CsDataImportObj = DataImportDefault;
            try
            {
                this.btnSubmit.Enabled = false;
                if (!this.SubmitTrans())
                {
                    if (this.CsDataImportObj.dtIccData != null)
                        this.CsDataImportObj.dtIccData.Rows.Clear();
                    this.lstRecv.UcDataSource = this.DataImportDefault.dtIccData;
                    this.lstRecv.BindDatatoGrid(this.TransCode);
                }
            }
            catch
            {
                return;
            }
            finally
            {
                this.btnSubmit.Enabled = true;
            }
        }

        #endregion

        #region 已上市产品查询
        protected bool MakePackageSS()
        {
            base.MakePackage();

            this.OperXmlObj.updateXmlNode(pubGlobDef._CCTRANSCODE, this.TransCode);
            this.OperXmlObj.insertXmlNode(pubGlobDef._PDS_PRDTYP, "13", InsertModeType.SingleNode_Modification);
            this.OperXmlObj.insertXmlNode(pubGlobDef._PDS_REDSECHTYPE, "", InsertModeType.SingleNode_Modification);
            this.OperXmlObj.updateXmlNode(pubGlobDef._CMP_DBPROV, "99");
            this.OperXmlObj.updateXmlNode(pubGlobDef._PDS_CUSTYP, "0");

            return true;
        }

        /// <summary>
        /// 通讯返回数据接收及前台数据绑定问题 
        /// </summary>
        /// <returns></returns>
        protected bool ShowRecvMsgSS()
        {
            // CsDataImportObj here is SSQryData, set by btnSSSeck_Click, so the count and the
            // bound table come from the same object.
            if (this.CsDataImportObj != null)
            {
                if (this.CsDataImportObj.iRecordCounts > 0)
                {
                    this.ucShowDetail2.UcDataSource = this.SSQryData.dtIccData;
                    this.ucShowDetail2.BindDatatoGrid(this.TransCode);
                }
                else
                    PubDialog.ShowDlgForm("没有已上市产品信息记录", pubDlgInfo.mt_Information, 0);
            }
            else
                PubDialog.ShowDlgForm("没有已上市产品信息记录", pubDlgInfo.mt_Information, 0);


            return true;
        }

        private void btnSSSeck_Click(object sender, EventArgs e)
        {
            this.TransCode = "CQRA71";
            CsDataImportObj = SSQryData;
            // The hooks are assigned before Submit so it uses the listed-product package and
            // display methods instead of the overrides.
            DegMakePackage = this.MakePackageSS;
            DegShowRecvMsg = this.ShowRecvMsgSS;
            this.Submit();
        }

        #endregion

        #region 价格查询

        /// <summary>
        /// Runs the base check first, then stops with a balloon tip when no listed row is selected
        /// (SelectedIndex -1).
        /// </summary>
        protected bool CheckDataJG()
        {
            int index;

            if (!this.CheckData())
                return false;

            index = this.ucShowDetail2.SelectedIndex;
            if (index == -1)
            {
                this.balloon("提示", "请选择已上市产品!", this.ucShowDetail2);
                return false;
            }

            return true;
        }

        protected bool MakePackageJG()
        {
            base.MakePackage();

            // CQRA69 is written directly rather than taken from TransCode, and ProductNo must
            // already have been set by btnJGQry_Click.
            this.OperXmlObj.updateXmlNode(pubGlobDef._CCTRANSCODE, "CQRA69");
            this.OperXmlObj.updateXmlNode(pubGlobDef._PDS_PRONO, ProductNo);
            this.OperXmlObj.updateXmlNode(pubGlobDef._PDS_REDSECHTYPE, "");

            return true;
        }

        /// <summary>
        /// 通讯返回数据接收及前台数据绑定问题 
        /// </summary>
        /// <returns></returns>
        protected bool ShowRecvMsgJG()
        {
            // Cleared first so prices for a previously selected product do not stay visible when
            // the reply has no records.
            ucShowDetail1.ClearRows();

            if (this.CsDataImportObj != null)
            {
                if (this.CsDataImportObj.iRecordCounts > 0)
                {
                    this.ucShowDetail1.UcDataSource = this.PriceQryData.dtIccData;
                    this.ucShowDetail1.BindDatatoGrid("CQRA69");
                }
                else
                    PubDialog.ShowDlgForm("没有产品价格信息记录", pubDlgInfo.mt_Information, 0);
            }
            else
                PubDialog.ShowDlgForm("没有产品价格信息记录", pubDlgInfo.mt_Information, 0);


            return true;
        }

        private void btnJGQry_Click(object sender, EventArgs e)
        {
            // The product number is read before the CheckDataJG hook runs; an empty value stops
            // here with a dialog, and no request is sent.
            this.ProductNo = this.SSQryData.GetFieldByNames("ProductNo", this.ucShowDetail2.SelectedIndex);

            if (ProductNo == "")
            {
                PubDialog.ShowDlgForm("没有获取到产品编号！", pubDlgInfo.mt_Information, 0);
                return;
            }

            this.TransCode = "CQRA69";
            CsDataImportObj = PriceQryData;
            DegCheckData = this.CheckDataJG;
            DegMakePackage = this.MakePackageJG;
            DegShowRecvMsg = this.ShowRecvMsgJG;
            this.Submit();
        }


        #endregion

        #region 窗体组件的事件处理
        private void FrmQryImtInfo_Load(object sender, EventArgs e)
        {
            this.Init();
        }
        /// <summary>
        /// Example: with rownum 0, a click on row 2 clears the price grid and stores 2, and a
        /// second click on row 2 leaves the grid alone. A first click on row 0 clears nothing
        /// because rownum starts at 0.
        /// </summary>
        private void ucShowDetail2_UcCellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (this.ucShowDetail2.SelectedIndex != rownum)
            {
                this.ucShowDetail1.ClearRows();
            }

            rownum = this.ucShowDetail2.SelectedIndex;
        }
        #endregion

        #region ***窗体组件的代码
        /// <summary>
        /// The designer container is disposed only on an explicit Dispose, not from a finalizer;
        /// the base then releases the rest.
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
        /// Besides layout, wires btnImport to btnJGQry_Click, btnSSSeck to btnSSSeck_Click, the
        /// listed grid's cell click to ucShowDetail2_UcCellClick, and Load to FrmQryImtInfo_Load,
        /// which calls Init.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupPanelM = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.GroupPanelList = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.lstRecv = new PubControl.UcShowDetail();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.btnImport = new DevComponents.DotNetBar.ButtonX();
            this.groupPanelX = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.groupPanelY = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.ucShowDetail1 = new PubControl.UcShowDetail();
            this.panelEx3 = new DevComponents.DotNetBar.PanelEx();
            this.panelEx4 = new DevComponents.DotNetBar.PanelEx();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.groupPanel2 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.ucShowDetail2 = new PubControl.UcShowDetail();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.btnSSSeck = new DevComponents.DotNetBar.ButtonX();
            this.ribbonClient.SuspendLayout();
            this.groupPanelM.SuspendLayout();
            this.GroupPanelList.SuspendLayout();
            this.groupPanelX.SuspendLayout();
            this.groupPanelY.SuspendLayout();
            this.panelEx3.SuspendLayout();
            this.panelEx4.SuspendLayout();
            this.groupPanel1.SuspendLayout();
            this.groupPanel2.SuspendLayout();
            this.panelEx2.SuspendLayout();
            this.SuspendLayout();
            // btnSubmit
            this.btnSubmit.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btnSubmit.Location = new System.Drawing.Point(655, 36);
            this.btnSubmit.Text = "查询";
            // ribbonClient
            this.ribbonClient.Controls.Add(this.groupPanelM);
            this.ribbonClient.Controls.Add(this.groupPanel1);
            this.ribbonClient.Controls.Add(this.groupPanelX);
            this.ribbonClient.Size = new System.Drawing.Size(820, 560);
            this.ribbonClient.Style.Class = "RibbonClientPanel";
            this.ribbonClient.StyleMouseDown.Class = "";
            this.ribbonClient.StyleMouseOver.Class = "";
            this.ribbonClient.Controls.SetChildIndex(this.groupPanelX, 0);
            this.ribbonClient.Controls.SetChildIndex(this.groupPanel1, 0);
            this.ribbonClient.Controls.SetChildIndex(this.groupPanelM, 0);
            this.ribbonClient.Controls.SetChildIndex(this.btnSubmit, 0);
            // groupPanelM
            this.groupPanelM.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right)));
            this.groupPanelM.BackColor = System.Drawing.Color.Transparent;
            this.groupPanelM.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanelM.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanelM.Controls.Add(this.GroupPanelList);
            this.groupPanelM.Controls.Add(this.panelEx1);
            this.groupPanelM.IsShadowEnabled = true;
            this.groupPanelM.Location = new System.Drawing.Point(12, 12);
            this.groupPanelM.Name = "groupPanelM";
            this.groupPanelM.Size = new System.Drawing.Size(764, 213);
            this.groupPanelM.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanelM.Style.BackColorGradientAngle = 90;
            this.groupPanelM.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanelM.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelM.Style.BorderBottomWidth = 1;
            this.groupPanelM.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanelM.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelM.Style.BorderLeftWidth = 1;
            this.groupPanelM.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelM.Style.BorderRightWidth = 1;
            this.groupPanelM.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelM.Style.BorderTopWidth = 1;
            this.groupPanelM.Style.Class = "";
            this.groupPanelM.Style.CornerDiameter = 4;
            this.groupPanelM.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanelM.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanelM.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanelM.StyleMouseDown.Class = "";
            this.groupPanelM.StyleMouseOver.Class = "";
            this.groupPanelM.TabIndex = 15;
            this.groupPanelM.Text = "即将发售的产品";
            // GroupPanelList
            this.GroupPanelList.CanvasColor = System.Drawing.SystemColors.Control;
            this.GroupPanelList.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.GroupPanelList.Controls.Add(this.lstRecv);
            this.GroupPanelList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GroupPanelList.Location = new System.Drawing.Point(0, 33);
            this.GroupPanelList.Margin = new System.Windows.Forms.Padding(0);
            this.GroupPanelList.Name = "GroupPanelList";
            this.GroupPanelList.Size = new System.Drawing.Size(758, 156);
            this.GroupPanelList.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.GroupPanelList.Style.BackColorGradientAngle = 90;
            this.GroupPanelList.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.GroupPanelList.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.GroupPanelList.Style.BorderBottomWidth = 1;
            this.GroupPanelList.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.GroupPanelList.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.GroupPanelList.Style.BorderLeftWidth = 1;
            this.GroupPanelList.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.GroupPanelList.Style.BorderRightWidth = 1;
            this.GroupPanelList.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.GroupPanelList.Style.BorderTopWidth = 1;
            this.GroupPanelList.Style.Class = "";
            this.GroupPanelList.Style.CornerDiameter = 4;
            this.GroupPanelList.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.GroupPanelList.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.GroupPanelList.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.GroupPanelList.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.GroupPanelList.StyleMouseDown.Class = "";
            this.GroupPanelList.StyleMouseOver.Class = "";
            this.GroupPanelList.TabIndex = 9;
            // lstRecv
            this.lstRecv.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.lstRecv.BackColor = System.Drawing.Color.Transparent;
            this.lstRecv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstRecv.IsShowNo = false;
            this.lstRecv.Location = new System.Drawing.Point(0, 0);
            this.lstRecv.Margin = new System.Windows.Forms.Padding(0);
            this.lstRecv.Name = "lstRecv";
            this.lstRecv.SelectedIndex = -1;
            this.lstRecv.SetColumnSize = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.lstRecv.Size = new System.Drawing.Size(752, 150);
            this.lstRecv.StrPreHeader = null;
            this.lstRecv.TabIndex = 0;
            this.lstRecv.TransCode = null;
            this.lstRecv.UcDataFormat = null;
            this.lstRecv.UcDataSource = null;
            // panelEx1
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(758, 33);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.Alpha = ((byte)(0));
            this.panelEx1.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.panelEx1.Style.BackColor2.Alpha = ((byte)(0));
            this.panelEx1.Style.BackColor2.Color = System.Drawing.Color.Transparent;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 10;
            // btnImport
            this.btnImport.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnImport.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btnImport.Location = new System.Drawing.Point(665, 5);
            this.btnImport.Name = "btnImport";
            this.btnImport.Size = new System.Drawing.Size(75, 25);
            this.btnImport.TabIndex = 7;
            this.btnImport.Text = "价格查询";
            this.btnImport.Click += btnJGQry_Click;
            // groupPanelX
            this.groupPanelX.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right)));
            this.groupPanelX.BackColor = System.Drawing.Color.Transparent;
            this.groupPanelX.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanelX.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanelX.Controls.Add(this.groupPanelY);
            this.groupPanelX.Controls.Add(this.panelEx3);
            this.groupPanelX.Controls.Add(this.panelEx4);
            this.groupPanelX.IsShadowEnabled = true;
            this.groupPanelX.Location = new System.Drawing.Point(12, 455);
            this.groupPanelX.Name = "groupPanelX";
            this.groupPanelX.Size = new System.Drawing.Size(764, 197);
            this.groupPanelX.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanelX.Style.BackColorGradientAngle = 90;
            this.groupPanelX.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanelX.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelX.Style.BorderBottomWidth = 1;
            this.groupPanelX.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanelX.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelX.Style.BorderLeftWidth = 1;
            this.groupPanelX.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelX.Style.BorderRightWidth = 1;
            this.groupPanelX.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelX.Style.BorderTopWidth = 1;
            this.groupPanelX.Style.Class = "";
            this.groupPanelX.Style.CornerDiameter = 4;
            this.groupPanelX.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanelX.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanelX.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanelX.StyleMouseDown.Class = "";
            this.groupPanelX.StyleMouseOver.Class = "";
            this.groupPanelX.TabIndex = 16;
            this.groupPanelX.Text = "产品信息";
            // groupPanelY
            this.groupPanelY.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanelY.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanelY.Controls.Add(this.ucShowDetail1);
            this.groupPanelY.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPanelY.Location = new System.Drawing.Point(0, 34);
            this.groupPanelY.Margin = new System.Windows.Forms.Padding(0);
            this.groupPanelY.Name = "groupPanelY";
            this.groupPanelY.Size = new System.Drawing.Size(758, 113);
            this.groupPanelY.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanelY.Style.BackColorGradientAngle = 90;
            this.groupPanelY.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanelY.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelY.Style.BorderBottomWidth = 1;
            this.groupPanelY.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanelY.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelY.Style.BorderLeftWidth = 1;
            this.groupPanelY.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelY.Style.BorderRightWidth = 1;
            this.groupPanelY.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelY.Style.BorderTopWidth = 1;
            this.groupPanelY.Style.Class = "";
            this.groupPanelY.Style.CornerDiameter = 4;
            this.groupPanelY.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanelY.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanelY.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanelY.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanelY.StyleMouseDown.Class = "";
            this.groupPanelY.StyleMouseOver.Class = "";
            this.groupPanelY.TabIndex = 9;
            // ucShowDetail1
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
            this.ucShowDetail1.Size = new System.Drawing.Size(752, 107);
            this.ucShowDetail1.StrPreHeader = null;
            this.ucShowDetail1.TabIndex = 0;
            this.ucShowDetail1.TransCode = null;
            this.ucShowDetail1.UcDataFormat = null;
            this.ucShowDetail1.UcDataSource = null;
            // panelEx3
            this.panelEx3.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx3.Controls.Add(this.btnImport);
            this.panelEx3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx3.Location = new System.Drawing.Point(0, 0);
            this.panelEx3.Name = "panelEx3";
            this.panelEx3.Size = new System.Drawing.Size(758, 34);
            this.panelEx3.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx3.Style.BackColor1.Alpha = ((byte)(0));
            this.panelEx3.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.panelEx3.Style.BackColor2.Alpha = ((byte)(0));
            this.panelEx3.Style.BackColor2.Color = System.Drawing.Color.Transparent;
            this.panelEx3.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx3.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx3.Style.GradientAngle = 90;
            this.panelEx3.TabIndex = 76;
            // panelEx4
            this.panelEx4.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx4.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx4.Controls.Add(this.labelX2);
            this.panelEx4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEx4.Location = new System.Drawing.Point(0, 147);
            this.panelEx4.Name = "panelEx4";
            this.panelEx4.Size = new System.Drawing.Size(758, 26);
            this.panelEx4.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx4.Style.BackColor1.Alpha = ((byte)(0));
            this.panelEx4.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.panelEx4.Style.BackColor2.Alpha = ((byte)(0));
            this.panelEx4.Style.BackColor2.Color = System.Drawing.Color.Transparent;
            this.panelEx4.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx4.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx4.Style.GradientAngle = 90;
            this.panelEx4.TabIndex = 77;
            // labelX2
            this.labelX2.AutoSize = true;
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.Location = new System.Drawing.Point(12, 4);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(328, 18);
            this.labelX2.TabIndex = 75;
            this.labelX2.Text = "提示：参考价格仅供参考，最终价格以实际核算价格为准。";
            // groupPanel1
            this.groupPanel1.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right)));
            this.groupPanel1.BackColor = System.Drawing.Color.Transparent;
            this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.groupPanel2);
            this.groupPanel1.Controls.Add(this.panelEx2);
            this.groupPanel1.IsShadowEnabled = true;
            this.groupPanel1.Location = new System.Drawing.Point(12, 231);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(764, 218);
            this.groupPanel1.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel1.Style.BackColorGradientAngle = 90;
            this.groupPanel1.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel1.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderBottomWidth = 1;
            this.groupPanel1.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel1.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderLeftWidth = 1;
            this.groupPanel1.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderRightWidth = 1;
            this.groupPanel1.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderTopWidth = 1;
            this.groupPanel1.Style.Class = "";
            this.groupPanel1.Style.CornerDiameter = 4;
            this.groupPanel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel1.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel1.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel1.StyleMouseDown.Class = "";
            this.groupPanel1.StyleMouseOver.Class = "";
            this.groupPanel1.TabIndex = 17;
            this.groupPanel1.Text = "已上市产品信息";
            // groupPanel2
            this.groupPanel2.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel2.Controls.Add(this.ucShowDetail2);
            this.groupPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPanel2.Location = new System.Drawing.Point(0, 34);
            this.groupPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.groupPanel2.Name = "groupPanel2";
            this.groupPanel2.Size = new System.Drawing.Size(758, 160);
            this.groupPanel2.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel2.Style.BackColorGradientAngle = 90;
            this.groupPanel2.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel2.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderBottomWidth = 1;
            this.groupPanel2.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel2.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderLeftWidth = 1;
            this.groupPanel2.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderRightWidth = 1;
            this.groupPanel2.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderTopWidth = 1;
            this.groupPanel2.Style.Class = "";
            this.groupPanel2.Style.CornerDiameter = 4;
            this.groupPanel2.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel2.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel2.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel2.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel2.StyleMouseDown.Class = "";
            this.groupPanel2.StyleMouseOver.Class = "";
            this.groupPanel2.TabIndex = 9;
            // ucShowDetail2
            this.ucShowDetail2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ucShowDetail2.BackColor = System.Drawing.Color.Transparent;
            this.ucShowDetail2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucShowDetail2.IsShowNo = false;
            this.ucShowDetail2.Location = new System.Drawing.Point(0, 0);
            this.ucShowDetail2.Margin = new System.Windows.Forms.Padding(0);
            this.ucShowDetail2.Name = "ucShowDetail2";
            this.ucShowDetail2.SelectedIndex = -1;
            this.ucShowDetail2.SetColumnSize = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.ucShowDetail2.Size = new System.Drawing.Size(752, 154);
            this.ucShowDetail2.StrPreHeader = null;
            this.ucShowDetail2.TabIndex = 0;
            this.ucShowDetail2.TransCode = null;
            this.ucShowDetail2.UcDataFormat = null;
            this.ucShowDetail2.UcDataSource = null;
            this.ucShowDetail2.UcCellClick += ucShowDetail2_UcCellClick;
            // panelEx2
            this.panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx2.Controls.Add(this.btnSSSeck);
            this.panelEx2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx2.Location = new System.Drawing.Point(0, 0);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(758, 34);
            this.panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.Style.BackColor1.Alpha = ((byte)(0));
            this.panelEx2.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.panelEx2.Style.BackColor2.Alpha = ((byte)(0));
            this.panelEx2.Style.BackColor2.Color = System.Drawing.Color.Transparent;
            this.panelEx2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.TabIndex = 11;
            // btnSSSeck
            this.btnSSSeck.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSSSeck.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btnSSSeck.Location = new System.Drawing.Point(665, 5);
            this.btnSSSeck.Name = "btnSSSeck";
            this.btnSSSeck.Size = new System.Drawing.Size(75, 25);
            this.btnSSSeck.TabIndex = 10;
            this.btnSSSeck.Text = "查询";
            this.btnSSSeck.Click += this.btnSSSeck_Click;
            // FrmQryImtInfo
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(820, 560);
            this.Name = "FrmQryImtInfo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.TabText = "理财产品信息查询";
            this.Text = "理财产品信息查询";
            this.Load += new System.EventHandler(this.FrmQryImtInfo_Load);
            this.ribbonClient.ResumeLayout(false);
            this.groupPanelM.ResumeLayout(false);
            this.GroupPanelList.ResumeLayout(false);
            this.groupPanelX.ResumeLayout(false);
            this.groupPanelY.ResumeLayout(false);
            this.panelEx3.ResumeLayout(false);
            this.panelEx4.ResumeLayout(false);
            this.panelEx4.PerformLayout();
            this.groupPanel1.ResumeLayout(false);
            this.groupPanel2.ResumeLayout(false);
            this.panelEx2.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion        
    }
}
