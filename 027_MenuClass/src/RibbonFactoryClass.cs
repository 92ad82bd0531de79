/*
 * Builds DevComponents DotNetBar ribbon controls through one lazily created shared instance of
 * RibbonFactoryClass. Each Create method makes a new control, puts a fixed prefix on the caller's
 * name and sets layout defaults, without adding the control to any parent. The exception is
 * CreateRibbonTab, which calls CreateRibbonPanel, links the panel to a new tab item and adds both
 * to the given RibbonControl. Images come from the inherited CreateImage, and only when the path
 * is not an empty string.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using DevComponents.DotNetBar;
using System.Windows.Forms;
using DevComponents.DotNetBar.Rendering;
namespace MenuClass
{
    /// <summary>
    /// 功能区工厂类
    /// </summary>
    public class RibbonFactoryClass : CtrlFactoryClass
    {
        /// <summary>
        /// 建构类
        /// </summary>
        private RibbonFactoryClass()
        {
        }



        /// <summary>
        /// Written only inside the lock in Instance, and set to null by the finalizer.
        /// </summary>
        private static volatile RibbonFactoryClass s_Instance = null;
        private static object s_LockObject = new object();
        /// <summary>
        /// 对象实例（线程安全的单一实例）
        /// </summary>
        public static RibbonFactoryClass Instance
        {
            get
            {
                // The lock is taken on every read, not only on first creation, so two threads
                // cannot both see null and build two instances.
                lock (s_LockObject)
                {
                    if (s_Instance == null)
                    {
                        s_Instance = new RibbonFactoryClass();
                    }
                }
                return s_Instance;
            }
        }

        /// <summary>
        /// 结束类
        /// </summary>
        ~RibbonFactoryClass()
        {
            // Clears both static fields when the finalizer runs.
            s_LockObject = null;
            s_Instance = null;
        }

        /// <summary>
        /// 创建办公室2007按钮
        /// </summary>
        /// <param name="CtrlName"></param>
        /// <param name="CtrlText"></param>
        /// <param name="ImagePath"></param>
        /// <returns></returns>
        public Office2007StartButton CreateOffice2007StartButton(string CtrlName, string CtrlText, string ImagePath)
        {
            Office2007StartButton button = new Office2007StartButton();
            // Each factory method prefixes the name so controls built from the same CtrlName stay
            // apart: for "File" this gives "StartFile", while the others give "BarFile",
            // "ControlFile", "TabFile", "RibbonPanelFile", "ItemContainerFile" and "ColorFile".
            button.Name = "Start" + CtrlName;
            button.Text = CtrlText;
            // With sub items hidden, the button shows no items of its own until this is changed.
            button.ShowSubItems = false;
            button.AutoExpandOnClick = true;                                    /*显示子项目，而无需单击下拉箭头*/
            button.HotTrackingStyle = eHotTrackingStyle.Image;   //鼠标放上时的样式
            button.CanCustomize = false;    /*这里设置为不可以自定义*/
            // Only the empty string is tested here, so null is still passed to CreateImage. An
            // empty path leaves the button with no image and default padding.
            if (ImagePath != "")
            {
                button.ImagePaddingHorizontal = 2;
                button.ImagePaddingVertical = 2;
                button.Image = CreateImage(ImagePath);
            }
            return button;
        }

        /// <summary>
        /// 创建栏目条控件
        /// </summary>
        /// <param name="CtrlName"></param>   
        /// <param name="CtrlText"></param>
        /// <param name="Dock"></param>
        /// <param name="Style"></param>
        /// <param name="LayoutOrientation">栏的方向，横向或竖向</param>
        /// <param name="DialogLauncherVisible">对话框启动器是否可见</param>
        /// <returns></returns>
        public RibbonBar CreateRibbonBar(string CtrlName, string CtrlText, DockStyle Dock, eDotNetBarStyle Style, eOrientation LayoutOrientation, bool DialogLauncherVisible)
        {
            RibbonBar RibbonBarCtrl = new RibbonBar();
            RibbonBarCtrl.Name = "Bar" + CtrlName;
            RibbonBarCtrl.Text = CtrlText;
            // AutoSize is turned off, so the bar keeps the size its parent gives it. Overflow
            // handling is left to the bar when its items do not fit.
            RibbonBarCtrl.AutoOverflowEnabled = true;                                   /*自动溢出开启*/
            RibbonBarCtrl.AutoSize = false;                                             /*自动大小关闭*/
            RibbonBarCtrl.Dock = Dock;
            RibbonBarCtrl.Style = Style;
            RibbonBarCtrl.LayoutOrientation = LayoutOrientation;
            RibbonBarCtrl.DialogLauncherVisible = DialogLauncherVisible;
            return RibbonBarCtrl;
        }


        /// <summary>
        /// 创建功能区控件
        /// </summary>
        /// <param name="CtrlName"></param>   
        /// <param name="CtrlText"></param>
        /// <param name="CtrlHeight"></param>
        /// <param name="Office2007ColorTable">色带</param>
        /// <param name="Style">样式</param>
        /// <param name="TabGroupsVisible">上下文色带是否可见</param>
        /// <param name="CaptionVisible">标题条是否可见</param>
        /// <returns></returns>
        public RibbonControl CreateRibbonControl(string CtrlName, string CtrlText, int CtrlHeight, eOffice2007ColorScheme Office2007ColorTable, eDotNetBarStyle Style, bool TabGroupsVisible, bool CaptionVisible)
        {
            RibbonControl RibbonCtrl = new RibbonControl();
            RibbonCtrl.Name = "Control" + CtrlName;
            RibbonCtrl.Text = CtrlText;
            RibbonCtrl.Office2007ColorTable = Office2007ColorTable;
            RibbonCtrl.Style = Style;
            RibbonCtrl.TabGroupsVisible = TabGroupsVisible;
            RibbonCtrl.CaptionVisible = CaptionVisible;
            // The height is set twice, here and again in the Size below, so both use CtrlHeight.
            // Because the control docks to the top, the parent's layout sets the actual width and
            // position in place of the 745 width and the (4, 1) location.
            RibbonCtrl.Height = CtrlHeight;
            RibbonCtrl.Dock = DockStyle.Top;
            // Sets the font used for the key tips.
            RibbonCtrl.KeyTipsFont = new Font("Tahoma", 7F);
            RibbonCtrl.Location = new Point(4, 1);
            RibbonCtrl.MdiSystemItemVisible = false;
            RibbonCtrl.Padding = new Padding(0, 0, 0, 2);
            RibbonCtrl.Size = new Size(745, CtrlHeight);
            // Fixed height for the row of tab groups. It matters only when TabGroupsVisible is
            // true.
            RibbonCtrl.TabGroupHeight = 14;
            RibbonCtrl.TabIndex = 0;
            return RibbonCtrl;
        }

        /// <summary>
        /// 创建色带控件
        /// </summary>
        /// <param name="RibbonCtrl"></param>
        /// <param name="CtrlName"></param>
        /// <param name="CtrlText"></param>
        /// <param name="TabIndex"></param>
        /// <returns></returns>
        public RibbonPanel CreateRibbonTab(RibbonControl RibbonCtrl, string CtrlName, string CtrlText, int TabIndex)
        {
            RibbonTabItem TabItem = new RibbonTabItem();
            TabItem.ImagePaddingHorizontal = 8;
            TabItem.Name = "Tab" + CtrlName;
            TabItem.Text = CtrlText;
            // The panel gets the same CtrlName, so the tab "File" is paired with the panel
            // "RibbonPanelFile". TabIndex is passed on to the panel and not to the tab item.
            RibbonPanel RibbonPanelCtrl = CreateRibbonPanel(CtrlName, TabIndex);
            TabItem.Panel = RibbonPanelCtrl;
            // The tab item goes into the ribbon's Items and the panel into its Controls. Both adds
            // are needed for the tab to appear in the ribbon and for its panel to be a child
            // control. The returned panel is where that tab's content is added.
            RibbonCtrl.Items.AddRange(new BaseItem[] { TabItem });
            RibbonCtrl.Controls.Add(RibbonPanelCtrl);
            return RibbonPanelCtrl;
        }

        /// <summary>
        /// 创建色带条控件
        /// </summary>
        /// <param name="CtrlName"></param>
        /// <param name="TabIndex"></param>
        /// <returns></returns>
        public RibbonPanel CreateRibbonPanel(string CtrlName, int TabIndex)
        {
            RibbonPanel RibbonPanelCtrl = new RibbonPanel();
            RibbonPanelCtrl.Name = "RibbonPanel" + CtrlName;
            RibbonPanelCtrl.Dock = DockStyle.Fill;
            // Because the panel docks with Fill, the parent's layout decides its final bounds, so
            // this location is only an initial value.
            RibbonPanelCtrl.Location = new Point(0, 56);
            RibbonPanelCtrl.Padding = new Padding(3, 0, 3, 3);
            RibbonPanelCtrl.TabIndex = TabIndex;
            return RibbonPanelCtrl;
        }

        /// <summary>
        /// 创建项目容器控件
        /// </summary>
        /// <param name="CtrlName">名称</param>
        /// <param name="LayoutOrientation">容器的流程布局方向,如果为"horizontal"，代表横向，"vertical"代表竖向 </param>
        /// <returns></returns>
        public ItemContainer CreateItemContainer(string CtrlName, string LayoutOrientation)
        {
            ItemContainer ItemContainerCtrl = new ItemContainer();
            ItemContainerCtrl.Name = "ItemContainer" + CtrlName;
            // Equals is case-sensitive. Any value other than exactly "horizontal" or "vertical",
            // such as "Horizontal", leaves the container's default orientation. A null argument
            // throws NullReferenceException.
            if (LayoutOrientation.Equals("horizontal"))
            {
                ItemContainerCtrl.LayoutOrientation = eOrientation.Horizontal;
            }
            if (LayoutOrientation.Equals("vertical"))
            {
                ItemContainerCtrl.LayoutOrientation = eOrientation.Vertical;
            }
            return ItemContainerCtrl;
        }

        /// <summary>
        /// 创建颜色选择下列式选项按钮控件
        /// </summary>
        /// <param name="CtrlName"></param>
        /// <param name="CtrlText"></param>
        /// <param name="ImagePath"></param>
        /// <returns></returns>
        public ColorPickerDropDown CreateColorPickerDropDown(string CtrlName, string CtrlText, string ImagePath)
        {
            ColorPickerDropDown ColorPickerDropDownCtrl = new ColorPickerDropDown();
            ColorPickerDropDownCtrl.Name = "Color" + CtrlName;
            ColorPickerDropDownCtrl.Text = CtrlText;
            // An empty path skips the image, just as in CreateOffice2007StartButton.
            if (ImagePath != "")
            {
                ColorPickerDropDownCtrl.Image = CreateImage(ImagePath);
            }
            return ColorPickerDropDownCtrl;
        }

        /// <summary>
        /// 创建画廊容器
        /// </summary>
        /// <param name="CtrlName"></param>
        /// <returns></returns>
        public GalleryContainer CreateGalleryContainer(string CtrlName)
        {
            GalleryContainer GalleryContainerCtrl = new GalleryContainer();
            // The name is used as given, with no prefix, unlike the other factory methods.
            GalleryContainerCtrl.Name = CtrlName;
            // Stretches the gallery to fill the space its parent gives it.
            GalleryContainerCtrl.StretchGallery = true;
            return GalleryContainerCtrl;
        }
    }
}
