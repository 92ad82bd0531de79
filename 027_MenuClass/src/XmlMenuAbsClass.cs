/*
 * Builds a DotNetBar ribbon application menu from an XML file, and handles its clicks, colour
 * themes and teardown. CreateSystemMenu loads the file into the shared m_Xmldoc and sets the main
 * form title. It then builds the start button's drop-down through CreateStartButton and adds one
 * button per menubutton element: all of them, or only those whose menuid is in a list derived from
 * the MenuID argument. Each button's Tag carries the file name, menu id and optional form style,
 * which MenuButtonClick splits to look up a form type and open it through FormMainInfo.
 * CreateMenuStyle and the colour handlers change the ribbon colour table and write the choice back
 * to the same file through SaveStyle. The FreeRibbon methods remove and dispose ribbon bars,
 * panels and items recursively.
 */
using System;
using System.Collections.Generic;
using DevComponents.DotNetBar;
using System.Windows.Forms;
using MenuClass;
using DevComponents.DotNetBar.Rendering;
using System.Drawing;

namespace MenuClass
{
    public class XmlMenuAbsClass
    {
        #region 属性

	    /// <summary>
	    /// Shared singleton helpers: the factory builds the menu, exit and style buttons and the
	    /// start button, and MenuPubClass supplies the id list, the id membership test and the form
	    /// type lookup used on click.
	    /// </summary>
	    protected RibbonFactoryClass m_RibbonFactoryObj = RibbonFactoryClass.Instance;
	    protected MenuPubClass m_MenuPubClassObj = MenuPubClass.Instance;
        /// <summary>
        /// One document is shared by several methods: CreateSystemMenu loads it and both
        /// CreateSysMenu overloads read from it, so they only work after that load; SaveStyle
        /// reloads it from disk before editing.
        /// </summary>
        protected System.Xml.XmlDocument m_Xmldoc = null;
        protected char[] SZDELIMITER = {' ',',','.',':','\t','|'};

	    /// <summary>
	    /// Counter that gives each generated menu button a distinct name such as "sys_1" or
	    /// "sys_2"; CreateSystemMenu resets it to 1, so a rebuilt menu reuses the same names.
	    /// </summary>
	    protected int m_iCtrlName = 1;

	    /// <summary>
	    /// Target ribbon; CreateMenu and CreateSystemMenu return an error message without it, and
	    /// the style handlers change its colour table.
	    /// </summary>
	    private RibbonControl m_RibbonControl = null;
        public RibbonControl RibbonControl
        {
            get { return m_RibbonControl; }
            set { m_RibbonControl = value; }
        }

	    private string m_strMenuFilePath = "";
        public string MenuFilePath
        {
            get { return m_strMenuFilePath; }
            set { m_strMenuFilePath = value; }
        }

	    /// <summary>
	    /// Full path of the XML menu file; it is loaded and saved by this path and also becomes the
	    /// first comma-separated field of every menu button Tag, so a comma inside the path would
	    /// split into extra fields in MenuButtonClick.
	    /// </summary>
	    private string strMenuStyleFileName = "";
        public string MenuStyleFileName
        {
            get { return strMenuStyleFileName; }
            set { strMenuStyleFileName = value; }
        }

	    /// <summary>
	    /// Form whose title is set from formcaption and which the Exit button closes; it may stay
	    /// null. The click notifier in MenuButtonClick comes from FormMainInfo.Instance.MdiForm,
	    /// not from this property.
	    /// </summary>
	    private System.Windows.Forms.Form m_fmMdiForm = null;
        public System.Windows.Forms.Form MdiForm
        {
            get { return m_fmMdiForm; }
            set { m_fmMdiForm = value; }
        }

        /// <summary>
        /// Style name and colour read from the menustyle element by CreateSystemMenu; the colour
        /// stays 0 until a non-empty color attribute has been parsed.
        /// </summary>
        protected string strMenuStyle = "";
        protected int nMenuColor = 0;

        private string strMenuID = "";
        public string MenuID
        {
            get { return strMenuID; }
            set { strMenuID=value; }
        }

        private string strFontName="";
        public string FontName
        {
            get {return strFontName;}
            set {strFontName=value;}
        }

        private string strFontSize="";
        public string FontSize
        {
            get {return strFontSize;}
            set {strFontSize=value;}
        }
	    #endregion
	
	    #region 方法

        /// <summary>
        /// Only checks preconditions: it returns a message when no ribbon is set or MenuFilePath is
        /// not an existing directory, and an empty string when both checks pass.
        /// </summary>
        public virtual string CreateMenu(string MenuID)
        {
            if (RibbonControl == null)
            {
                return "没有设置菜单控件！";
            }
            else
            {
                if (!System.IO.Directory.Exists(MenuFilePath))
                {
                    return "文件路径不存在！";
                }
            }
            return "";

        }

        /// <summary>
        /// 菜单对象
        /// </summary>
        /// <param name="MenuID"></param>
        /// <returns></returns>
        public string CreateSystemMenu(string MenuID)
        {
            if (RibbonControl == null)
            {
                return "没有设置菜单控件！";
            }
            else
            {
                // Restart the button numbering so the names begin again at "sys_1" for this build.
                this.m_iCtrlName = 1;
                //菜单文件
                if (!System.IO.File.Exists(MenuStyleFileName))
                {
                    return "菜单文件不存在！";
                }

                try
                {
                    // The document is created once and reused; XmlResolver is set to null so that
                    // loading does not resolve external resources referenced by the file.
                    if (m_Xmldoc == null)
                    {
                        m_Xmldoc = new System.Xml.XmlDocument();
                        m_Xmldoc.XmlResolver = null;
                    }
                    m_Xmldoc.Load(MenuStyleFileName);

                    //获取窗体的标题
                    String sTextCaption = "";
                    // The descendant axis finds a menu element at any depth. The caption attribute
                    // of its menuwork/formcaption child becomes the form title, and a missing node
                    // or attribute sets an empty title.
                    System.Xml.XmlNode xnode = m_Xmldoc.SelectSingleNode("descendant::menu/menuwork/formcaption");
                    if (xnode != null)
                    {
                        if (xnode is System.Xml.XmlElement)
                        {
                            System.Xml.XmlElement xEement = (System.Xml.XmlElement)xnode;
                            sTextCaption = xEement.GetAttribute("caption");
                        }
                    }
                    if (this.MdiForm != null)
                    {
                        this.MdiForm.Text = sTextCaption;
                    }
                    //创建菜单
                    String sStartImagePath = "";
                    String sExitImagePath = "";
                    System.Xml.XmlNode tmpNode = m_Xmldoc.SelectSingleNode("descendant::menu/menuwork/menustart");
                    if (tmpNode != null)
                    {
                        if (tmpNode is System.Xml.XmlElement)
                        {
                            System.Xml.XmlElement tEement = (System.Xml.XmlElement)tmpNode;
                            sStartImagePath = tEement.GetAttribute("imagepath");
                        }
                    }
                    System.Xml.XmlNode tmpNode2 = m_Xmldoc.SelectSingleNode("descendant::menu/menuwork/menuexit");
                    if (tmpNode2 != null)
                    {
                        if (tmpNode2 is System.Xml.XmlElement)
                        {
                            System.Xml.XmlElement tEement = (System.Xml.XmlElement)tmpNode2;
                            sExitImagePath = tEement.GetAttribute("imagepath");
                        }
                    }

                    // The returned container is the inner column of the start menu, which already
                    // holds the Exit button; the menu buttons are inserted into it next.
                    ItemContainer ItemContainerObj = CreateStartButton(RibbonControl, sStartImagePath, sExitImagePath);

                    List<string> ArrayListObj = null;
                    //按菜单ID取值，用于驻留内存
                    if (MenuID != "")
                    {
                        ArrayListObj = m_MenuPubClassObj.AddMenuIDToList(MenuID);
                        CreateSysMenu(ItemContainerObj, ArrayListObj);
                    }
                    //按权限取值
                    else
                    {
                        CreateSysMenu(ItemContainerObj);
                    }

                    // 读菜单按钮字体
                    System.Xml.XmlNode tmpNode3 = m_Xmldoc.SelectSingleNode("descendant::menu/font");
                    // Font name and size are only stored in the public properties; nothing in this
                    // method applies them to the buttons.
                    if (tmpNode3 != null)
                    {
                        if (tmpNode3 is System.Xml.XmlElement)
                        {
                            System.Xml.XmlElement tEement = (System.Xml.XmlElement)tmpNode3;
                            FontName = tEement.GetAttribute("fontname");
                            FontSize = tEement.GetAttribute("fontsize");
                        }
                    }
                

                   
                    System.Xml.XmlNode tmpNode4 = m_Xmldoc.SelectSingleNode("descendant::menu/menustyle");
                    if (tmpNode4 != null)
                    {
                        if (tmpNode4 is System.Xml.XmlElement)
                        {
                            System.Xml.XmlElement tEement = (System.Xml.XmlElement)tmpNode4;
                            strMenuStyle = tEement.GetAttribute("style");
                            String strColor = tEement.GetAttribute("color");
                            if (strColor != "")
                            {
                                // int.Parse accepts the signed value written by SaveStyle: for
                                // example, a saved "-65536" (opaque red from Color.ToArgb) parses
                                // back to -65536. A non-numeric value throws FormatException,
                                // which the catch below turns into the returned message.
                                nMenuColor = int.Parse(strColor);
                            }

                        }
                    }

                    return "菜单加载成功！";



                }
                catch (Exception e)
                {
                    // Any failure after loading begins, such as a malformed file or a missing
                    // menuwork element, is logged and its message returned; items already added to
                    // the ribbon before the failure stay there.
                    PublicClass.Logger.LogError("CreateSystemMenu, 菜单加载", e.ToString());
                    return e.Message;
                }
            }
        }




        private void CreateSysMenu(ItemContainer ItemContainerObj)
        {
         
            // Adds a button for each menubutton child of menuwork, in document order and without
            // id filtering; other children such as formcaption, menustart and menuexit are skipped
            // by the name test.
            System.Xml.XmlNodeList tmpNodeCtrl = (m_Xmldoc.SelectSingleNode("descendant::menu/menuwork")).ChildNodes;
         
            //按钮
            foreach (System.Xml.XmlNode tmpNodeObj in tmpNodeCtrl)
            {
                if (tmpNodeObj is System.Xml.XmlElement)
                {
                    System.Xml.XmlElement tmpElem = (System.Xml.XmlElement)tmpNodeObj;
                    if (tmpElem.Name == "menubutton")
                    {
                        // 加载父菜单按钮
                        ButtonItem ButtonItemObj = m_RibbonFactoryObj.CreateButtonItem("sys_" + m_iCtrlName, tmpElem.GetAttribute("text"),
                             tmpElem.GetAttribute("imagepath"), tmpElem.GetAttribute("imagemode"), new System.EventHandler(MenuButtonClick));
                        m_iCtrlName++;

                        if (tmpElem.GetAttribute("formstyle") == "")
                        {
                            // The Tag format is "file,menuid" or "file,menuid,formstyle";
                            // MenuButtonClick splits it on commas to find the form and the mode to
                            // show it in.
                            ButtonItemObj.Tag = MenuStyleFileName + "," + tmpElem.GetAttribute("menuid");
                        }
                        else
                        {
                            ButtonItemObj.Tag = MenuStyleFileName + "," + tmpElem.GetAttribute("menuid")+","+tmpElem.GetAttribute("formstyle");
                        }
                        ButtonItemObj.ImagePosition = eImagePosition.Left;
                        ButtonItemObj.ButtonStyle = eButtonStyle.ImageAndText;
                        // Inserting at Count - 1 puts each new button just before the last item,
                        // so the Exit button stays at the bottom and the buttons keep document
                        // order, e.g. [Exit] becomes [A, Exit] and then [A, B, Exit].
                        ItemContainerObj.SubItems.Insert(ItemContainerObj.SubItems.Count - 1, ButtonItemObj);

                    }
                }
            }
        }

        /// <summary>
        /// 按菜单ID创建菜单按钮
        /// </summary>
        /// <param name="ItemContainerObj">插入的菜单父容器</param>
        /// <param name="ArrayListObj">菜单ID数组</param>
        private void CreateSysMenu(ItemContainer ItemContainerObj, List<string> ArrayListObj)
        {
         
            // Works like the unfiltered overload, except that each element's menuid must pass
            // IsMenuIDExistList against the list before the name test; an element without a menuid
            // attribute is tested with an empty string.
            System.Xml.XmlNodeList tmpNodeCtrl = (m_Xmldoc.SelectSingleNode("descendant::menu/menuwork")).ChildNodes;
          
            //按钮
            foreach (System.Xml.XmlNode tmpNodeObj in tmpNodeCtrl)
            {
                if (tmpNodeObj is System.Xml.XmlElement)
                {
                    System.Xml.XmlElement tmpElem = (System.Xml.XmlElement)tmpNodeObj;
                    // A match falls through to the button code; a miss skips to the next element.
                    if (m_MenuPubClassObj.IsMenuIDExistList(ArrayListObj, tmpElem.GetAttribute("menuid")))
                    {
                    }
                    else
                    {
                        continue;
                    }
                    if (tmpElem.Name == "menubutton")
                    {
                        // 加载父菜单按钮
                        ButtonItem ButtonItemObj = m_RibbonFactoryObj.CreateButtonItem("sys_" + m_iCtrlName, tmpElem.GetAttribute("text"),
                             tmpElem.GetAttribute("imagepath"), tmpElem.GetAttribute("imagemode"), new System.EventHandler(MenuButtonClick));
                        m_iCtrlName++;

                        if (tmpElem.GetAttribute("formstyle") == "")
                        {
                            ButtonItemObj.Tag = MenuStyleFileName + "," + tmpElem.GetAttribute("menuid");
                        }
                        else
                        {
                            ButtonItemObj.Tag = MenuStyleFileName + "," + tmpElem.GetAttribute("menuid")+","+tmpElem.GetAttribute("formstyle");
                        }
                        ButtonItemObj.ImagePosition = eImagePosition.Left;
                        ButtonItemObj.ButtonStyle = eButtonStyle.ImageAndText;
                        ItemContainerObj.SubItems.Insert(ItemContainerObj.SubItems.Count - 1, ButtonItemObj);

                    }



                }
            }
        }



	

	    /// <summary>
	    /// Walks a control tree depth first. A RibbonControl has its items freed, each child
	    /// control is visited recursively, and child RibbonBar and RibbonPanel controls are then
	    /// removed from their parent and disposed; other controls stay in place.
	    /// </summary>
	    public void FreeRibbonControl(Control PanelControlObj){
	        if(PanelControlObj==null){
	            return;
	        }
	        //删除RibbonControl RibbonBar
	         if(PanelControlObj is RibbonControl) {
	            RibbonControl RibbonControlObj=(RibbonControl)PanelControlObj;
	            FreeRibbonItem(RibbonControlObj);
	        }
	        //删除其它容器
	        int nChildNum=PanelControlObj.Controls.Count;
	        if(nChildNum>0) {
	            // i tracks the current index separately from n because a removal shifts the later
	            // children down; each removal decrements i so the next pass reads the same slot.
	            // Example with [Bar, Grid, Panel]: n=0 reads slot 0 and removes Bar (i=-1), n=1
	            // reads slot 0 (Grid, kept), and n=2 reads slot 1 (Panel, removed).
	            int i=-1;
	            for(int n=0;n<nChildNum;n++) {
	                i=i+1;
	               Control  ChildPabelObj=PanelControlObj.Controls[i];
	               // Recursing first frees the child's own descendants before the child itself may
	               // be removed and disposed.
	               FreeRibbonControl(ChildPabelObj);
	               //删除 Ribbon
	                if(ChildPabelObj is RibbonBar) {
	                    RibbonBar RibbonBarObj=(RibbonBar)PanelControlObj.Controls[i];
	                    FreeRibbonItem(RibbonBarObj);
	                    PanelControlObj.Controls.Remove(PanelControlObj.Controls[i]);
	                     ChildPabelObj.Dispose();
	                     i=i-1;
	                }
	                //删除 Panel
	                if (ChildPabelObj is RibbonPanel) {
	                    PanelControlObj.Controls.Remove(PanelControlObj.Controls[i]);
	                    ChildPabelObj.Dispose();
	                    i=i-1;
	                }
	           }
	        }
	       }

        /// <summary>
        /// Removes and disposes the bar's items one by one, always taking index 0, after freeing
        /// each item's own sub-items; the count is captured first because the collection shrinks
        /// inside the loop.
        /// </summary>
        protected void FreeRibbonItem(RibbonBar  RibbonBarObj){
	        int ItemCount=RibbonBarObj.Items.Count;
	        if(ItemCount>0) {
	            for (int n=0;n<ItemCount;n++)
	            {
	                BaseItem ItemObj=RibbonBarObj.Items[0];
	                 FreeRibbonItem(ItemObj);
	                RibbonBarObj.Items.Remove(RibbonBarObj.Items[0]);
	                ItemObj.Dispose();
	            }
	        }
	  }

        /// <summary>
        /// Same index-0 removal as the RibbonBar overload, applied to the ribbon control's Items
        /// collection, which includes the style button added by CreateMenuStyle.
        /// </summary>
        protected void FreeRibbonItem(RibbonControl RibbonControlObj){
	        int ItemCount=RibbonControlObj.Items.Count;
	        if(ItemCount>0) {
	            for (int n=0;n<ItemCount;n++)
	            {
	                BaseItem ItemObj=RibbonControlObj.Items[0];
	                 FreeRibbonItem(ItemObj);
	                RibbonControlObj.Items.Remove(RibbonControlObj.Items[0]);
	                ItemObj.Dispose();
	            }
	        }
	  }
        /// <summary>
        /// Recursive core: frees each sub-item's children before removing it from ParentItemObj and
        /// disposing it, so a whole item tree is taken apart leaves first; an item with no
        /// sub-items returns at once.
        /// </summary>
        protected void FreeRibbonItem(BaseItem ParentItemObj)
        {
            int ItemCount=ParentItemObj.SubItems.Count;
	        if(ItemCount>0) 
	        {
	            for (int n=0;n<ItemCount;n++)
	            {
	                BaseItem ItemObj=ParentItemObj.SubItems[0];
	                 FreeRibbonItem(ItemObj);
	                ParentItemObj.SubItems.Remove(ParentItemObj.SubItems[0]);
	                ItemObj.Dispose();
	            }
	        }
	  }

		/// <summary>
		/// Shared click handler for the generated menu buttons and the style button. If the main
		/// form implements IFormShowNotifier, it is called first, and setting Handled on the args
		/// skips the default handling.
		/// </summary>
		protected void MenuButtonClick(object Sender, System.EventArgs E)
		{
            //检查是否设置了菜单处理代理
            IFormShowNotifier handler = FormMainInfo.Instance.MdiForm as IFormShowNotifier;
            if (handler != null)
            {
                MenuClickEventArgs args = new MenuClickEventArgs();
                handler.OnMenuItemClicked(Sender, args);
                if (args.Handled)
                    return;
            }


            // Sender must be a ButtonItem with a non-null Tag. Splitting "file,menuid,formstyle"
            // gives three parts, while the style button's empty Tag gives one part and so opens
            // nothing.
            String sTag = ((ButtonItem)Sender).Tag.ToString();
			String[] strArray = sTag.Split(','); 
			
			// The loop leaves nCount equal to strArray.Length.
			int nCount=0;
			foreach(String s in strArray) 
				nCount++;
			if(nCount>1) 
			{
				String strFileName=strArray[0];
				String strMenuID=strArray[1];
				
				Type FormTypeObj=m_MenuPubClassObj.GetFormType(strFileName,strMenuID);
				// The clicked id is stored in MenuID before the form is shown.
				this.MenuID = strMenuID;
                if (nCount > 2)
                {
                    String strChildFormShowType = strArray[2];
                    FormShow(FormTypeObj, strChildFormShowType);
				}
				else
				{
                    // Without a third Tag field, the form is shown in "dockclient" mode.
                    FormShow(FormTypeObj, "dockclient");
				}
		
			}
	}

        /// <summary>
        /// Closes the form held in MdiForm; when none is set, Exit does nothing.
        /// </summary>
        private void ButtonExit_Click(object sender, EventArgs e)
        {
            if (this.MdiForm != null)
            {
                this.MdiForm.Close();
            }
        }

        /// <summary>
        /// 菜单风格
        /// </summary>
        /// <param name="RibbonControl"></param>
        /// <param name="MenuStyle"></param>
        protected void CreateMenuStyle(RibbonControl RibbonControl,string MenuStyle,int MenuColor)
        {
            // Builds the style drop-down on the far side of the ribbon. Three option buttons share
            // the "style" OptionGroup so only one is checked at a time; the one matching MenuStyle
            // is checked and its scheme applied, and a colour picker offers a custom tint. The
            // base scheme starts as Blue here.
            m_BaseColorScheme = eOffice2007ColorScheme.Blue;

            ButtonItem buttonStyleOffice2007Blue = new ButtonItem();
            if (MenuStyle == "blue")
            {
                buttonStyleOffice2007Blue.Checked = true;
                RibbonControl.Office2007ColorTable = eOffice2007ColorScheme.Blue;
            }
            buttonStyleOffice2007Blue.ImagePaddingHorizontal = 8;
            buttonStyleOffice2007Blue.Name = "buttonStyleOffice2007Blue";
            buttonStyleOffice2007Blue.OptionGroup = "style";
            buttonStyleOffice2007Blue.Text = "蓝色";
            buttonStyleOffice2007Blue.Click += new EventHandler(StyleChange);

            ButtonItem buttonStyleOffice2007Black = new ButtonItem();
            if (MenuStyle == "black")
            {
                buttonStyleOffice2007Black.Checked = true;
                RibbonControl.Office2007ColorTable = eOffice2007ColorScheme.Black;
            }
            buttonStyleOffice2007Black.ImagePaddingHorizontal = 8;
            buttonStyleOffice2007Black.Name = "buttonStyleOffice2007Black";
            buttonStyleOffice2007Black.OptionGroup = "style";
            buttonStyleOffice2007Black.Text = "黑色";
            buttonStyleOffice2007Black.Click += new EventHandler(StyleChange);

            ButtonItem buttonStyleOffice2007Silver = new ButtonItem();
            if (MenuStyle == "silver")
            {
                buttonStyleOffice2007Silver.Checked = true;
                RibbonControl.Office2007ColorTable = eOffice2007ColorScheme.Silver;

            }
            buttonStyleOffice2007Silver.ImagePaddingHorizontal = 8;
            buttonStyleOffice2007Silver.Name = "buttonStyleOffice2007Silver";
            buttonStyleOffice2007Silver.OptionGroup = "style";
            buttonStyleOffice2007Silver.Text = "银色";
            buttonStyleOffice2007Silver.Click += new EventHandler(StyleChange);

            ButtonStyleCustom = new ColorPickerDropDown();
            ButtonStyleCustom.BeginGroup = true;
            ButtonStyleCustom.ImagePaddingHorizontal = 8;
            ButtonStyleCustom.Name = "buttonStyleCustom";
            ButtonStyleCustom.Text = "颜色";
            ButtonStyleCustom.Tooltip = "改变颜色方案";
            ButtonStyleCustom.ExpandChange += new EventHandler(buttonStyleCustom_ExpandChange);
            ButtonStyleCustom.SelectedColorChanged += new EventHandler(buttonStyleCustom_SelectedColorChanged);
            ButtonStyleCustom.ColorPreview += new ColorPreviewEventHandler(buttonStyleCustom_ColorPreview);

            m_ColorSelected = true;

            // Applies MenuColor as a tint over the ribbon's current colour table, which is the
            // matched style's scheme, or whatever was set before when MenuStyle matches none of
            // the three names.
            RibbonPredefinedColorSchemes.ChangeOffice2007ColorTable(RibbonControl.Parent, RibbonControl.Office2007ColorTable, Color.FromArgb(MenuColor));

            // The style button is wired to MenuButtonClick, but its empty Tag stops that handler
            // after the notifier check; AutoExpandOnClick opens its sub-items instead.
            MenuStyleButton =m_RibbonFactoryObj.CreateButtonItem("Style", "菜单风格",  "", "", new System.EventHandler(MenuButtonClick));
            MenuStyleButton.Tag = "";
            MenuStyleButton.ItemAlignment = eItemAlignment.Far;
            MenuStyleButton.ImagePaddingHorizontal = 8;
            MenuStyleButton.AutoExpandOnClick = true;
            this.MenuStyleButton.SubItems.AddRange(new BaseItem[] { buttonStyleOffice2007Blue, buttonStyleOffice2007Black, buttonStyleOffice2007Silver, ButtonStyleCustom });

            RibbonControl.Items.AddRange(new BaseItem[]{MenuStyleButton});


        }
        /// <summary>
        /// 创建左侧开始部分
        /// </summary>
        /// <param name="RibbonControl"></param>
        /// <param name="StartImagePath"></param>
        /// <param name="ExitImagePath"></param>
        /// <returns></returns>
        private ItemContainer CreateStartButton(RibbonControl RibbonControl, String StartImagePath, String ExitImagePath)
        {
           
            // The start button sits in the quick access toolbar. Its drop-down is a nest of three
            // containers (outer vertical, two-column, inner column), each with a named file-menu
            // style class.
            Office2007StartButton office2007StartButton1 = m_RibbonFactoryObj.CreateOffice2007StartButton("office2007StartButton1", "开始", StartImagePath);

            RibbonControl.QuickToolbarItems.AddRange(new BaseItem[]{
							  office2007StartButton1});

            
            // Exit becomes the only starting item of the inner column; CreateSysMenu inserts the
            // menu buttons before it, and BeginGroup marks it as the start of a new group.
            ButtonItem ButtonItemObj = m_RibbonFactoryObj.CreateButtonItem("ButtonExit", "退出", ExitImagePath, "left", new System.EventHandler(this.ButtonExit_Click));

            ButtonItemObj.BeginGroup = true;
            ButtonItemObj.ButtonStyle = eButtonStyle.ImageAndText;
            ButtonItemObj.ImagePaddingHorizontal = 8;
            ButtonItemObj.SubItemsExpandWidth = 24;
            ItemContainer itemContainer1 = new ItemContainer();
            ItemContainer itemContainer2 = new ItemContainer();
            ItemContainer itemContainer3 = new ItemContainer();

            // 
            // itemContainer1
            // 
            itemContainer1.BackgroundStyle.Class = "RibbonFileMenuContainer";
            itemContainer1.LayoutOrientation = eOrientation.Vertical;
            itemContainer1.MinimumSize = new System.Drawing.Size(0, 0);
            itemContainer1.Name = "itemContainer1";
            // 
            // itemContainer2
            // 
            itemContainer2.BackgroundStyle.Class = "RibbonFileMenuTwoColumnContainer";
            itemContainer2.ItemSpacing = 0;
            itemContainer2.MinimumSize = new System.Drawing.Size(0, 0);
            itemContainer2.Name = "itemContainer2";
            // 
            // itemContainer3
            // 
            itemContainer3.BackgroundStyle.Class = "RibbonFileMenuColumnOneContainer";
            itemContainer3.LayoutOrientation = eOrientation.Vertical;
            itemContainer3.MinimumSize = new System.Drawing.Size(120, 0);
            itemContainer3.Name = "itemContainer3";
            
            office2007StartButton1.SubItems.AddRange(new BaseItem[] { itemContainer1 });
            itemContainer1.SubItems.AddRange(new BaseItem[] { itemContainer2 });
            itemContainer2.SubItems.AddRange(new BaseItem[] { itemContainer3 });
            itemContainer3.SubItems.AddRange(new BaseItem[] { ButtonItemObj});
            // Returning the innermost container lets CreateSystemMenu add buttons to the same
            // column as Exit.
            return itemContainer3;
        }


        /// <summary>
        /// 改变菜单风格
        /// </summary>
        /// <param name="Sender"></param>
        /// <param name="E"></param>
        private void StyleChange(object Sender, EventArgs E)
        {
            // Handles the three predefined style buttons: the sender's Name picks the colour
            // table, and SaveStyle stores the style name with colour 0, which clears any saved
            // custom colour. An unrecognised sender saves an empty style, which keeps the stored
            // style.
            String style = "";
            ButtonItem buttonStyle = (Sender as ButtonItem);
            if (buttonStyle.Name == "buttonStyleOffice2007Blue")
            {
                RibbonControl.Office2007ColorTable = eOffice2007ColorScheme.Blue;
                style = "blue";
            }
            else if (buttonStyle.Name == "buttonStyleOffice2007Black")
            {
                RibbonControl.Office2007ColorTable = eOffice2007ColorScheme.Black;
                style = "black";
            }
            else if (buttonStyle.Name == "buttonStyleOffice2007Silver")
            {
                RibbonControl.Office2007ColorTable = eOffice2007ColorScheme.Silver;
                style = "silver";
            }

            SaveStyle(style, 0);


        }

        /// <summary>
        /// State for the colour picker: m_BaseColorScheme is the scheme the custom tint is applied
        /// over, and m_ColorSelected records whether a colour was committed while the picker was
        /// open.
        /// </summary>
        private ColorPickerDropDown ButtonStyleCustom;
        private eOffice2007ColorScheme m_BaseColorScheme;
        private ButtonItem MenuStyleButton = null;
        private bool m_ColorSelected = false;

        private void buttonStyleCustom_ExpandChange(object Sender, EventArgs E)
        {
            // Opening the picker records the renderer's current scheme as the base and clears the
            // selection flag; closing without a selection restores that scheme, undoing any
            // preview tint.
            if (ButtonStyleCustom.Expanded)
            {
                m_ColorSelected = false;
                m_BaseColorScheme = ((Office2007Renderer)GlobalManager.Renderer).ColorTable.InitialColorScheme;
            }
            else
            {
                if (!m_ColorSelected)
                    RibbonControl.Office2007ColorTable = m_BaseColorScheme;
            }
        }

        private void buttonStyleCustom_SelectedColorChanged(object Sender, EventArgs E)
        {
            // Commits the picked colour: it tints over the base scheme and saves the ARGB value
            // with an empty style, so the saved style name is kept. For example, Color.Red is
            // saved as "-65536".
            m_ColorSelected = true;
            
            RibbonPredefinedColorSchemes.ChangeOffice2007ColorTable(RibbonControl.Parent, m_BaseColorScheme, ButtonStyleCustom.SelectedColor);

            SaveStyle("", ButtonStyleCustom.SelectedColor.ToArgb());
        }



        private void buttonStyleCustom_ColorPreview(object Sender, ColorPreviewEventArgs E)
        {
            // A preview only tints the ribbon; nothing is saved, and the expand handler restores
            // the base scheme if no colour is committed.
            RibbonPredefinedColorSchemes.ChangeOffice2007ColorTable(RibbonControl.Parent, m_BaseColorScheme, E.Color);
        }


        public void SaveStyle(String MenuStyle, int MenuColor)
        {
	        
	        // Reloads the file from disk into the shared document, edits the first menustyle child
	        // of the first menu element, and writes the whole file back. The file must contain a
	        // menu element. An empty MenuStyle keeps the stored style; MenuColor 0 writes an empty
	        // color, which CreateSystemMenu then leaves unparsed. Without a menustyle child
	        // nothing changes, but the file is still saved.
	        if (m_Xmldoc == null)
	        {
	            m_Xmldoc = new System.Xml.XmlDocument();
	            m_Xmldoc.XmlResolver = null;
	        }
	        m_Xmldoc.Load(this.MenuStyleFileName);
           
            System.Xml.XmlNodeList tmpNodeCtrl=(m_Xmldoc.SelectSingleNode("descendant::menu")).ChildNodes;
       
            //菜单按钮
            foreach (System.Xml.XmlNode tmpNodeObj in tmpNodeCtrl)
            {
                if (tmpNodeObj is System.Xml.XmlElement)
                {
                    System.Xml.XmlElement tmpElem = (System.Xml.XmlElement)tmpNodeObj;
                    if (tmpElem.Name == "menustyle")
                    {
                        if (MenuStyle != "")
                        {
                            // 保存菜单风格
                            tmpElem.SetAttribute("style", MenuStyle);
                        }
                        if (MenuColor != 0)
                        {
                            tmpElem.SetAttribute("color", MenuColor.ToString());
                        }
                        else
                        {
                            tmpElem.SetAttribute("color", "");
                        }
                        break;

                    }
                }
            }
            // 保存当前参数至XML文件
            m_Xmldoc.Save(this.MenuStyleFileName);


        }

        public void RefreshStyle(RibbonControl RibbonControl,String MenuStyle, int MenuColor)
        {
            // A known style name sets both the base scheme and the ribbon's table, while any other
            // name leaves them as they were; the colour is then tinted over the base scheme.
            // Unlike CreateMenuStyle, this builds no buttons.
            if (MenuStyle == "blue")
            {
                m_BaseColorScheme = eOffice2007ColorScheme.Blue;
                RibbonControl.Office2007ColorTable = eOffice2007ColorScheme.Blue;

            }
            if (MenuStyle == "black")
            {
                m_BaseColorScheme = eOffice2007ColorScheme.Black;
                RibbonControl.Office2007ColorTable = eOffice2007ColorScheme.Black;
            }
            if (MenuStyle == "silver")
            {
                m_BaseColorScheme = eOffice2007ColorScheme.Silver;
                RibbonControl.Office2007ColorTable = eOffice2007ColorScheme.Silver;
            }
            RibbonPredefinedColorSchemes.ChangeOffice2007ColorTable(RibbonControl.Parent, m_BaseColorScheme, Color.FromArgb(MenuColor));
        }

        #region 菜单调用的窗体统一调用方法
        /// <summary>
        /// 横向菜单调用的窗体统一调用方法
        /// </summary>
        /// <param name="FormObj"></param>
        /// <param name="ShowMode"></param>
        public void FormShow(System.Windows.Forms.Form FormObj, String ShowMode)
        {
            
            // Both overloads only forward to the FormMainInfo singleton; the Type overload returns
            // whatever that call returns.
            FormMainInfo.Instance.FormShow(FormObj, ShowMode);
        }


        public Form FormShow(Type FormType, String ShowMode)
        {
            return FormMainInfo.Instance.FormShow(FormType, ShowMode);
        }

        #endregion

         #endregion



    }
}
