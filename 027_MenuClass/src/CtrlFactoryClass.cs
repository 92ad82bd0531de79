/*
 * Builds configured DotNetBar controls: ribbon buttons, text boxes, labels, sidebar groups and
 * combo boxes. Each method creates a new control, sets its name, text, position or image, and
 * returns it. Buttons and sidebar groups load their icons through CreateImage, which maps paths
 * under ..\Image\ to the application image folder and returns null when the file is missing. Only
 * CreateExplorerBarGroupItem attaches its result to a parent; the caller must place every other
 * control.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
 
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Metro;
using DevComponents.DotNetBar.Controls;


namespace MenuClass
{
    public class CtrlFactoryClass
    {

        // 用于创建DevComponents.DotNetBar.ButtonItem
        public ButtonItem CreateButtonItem(string CtrlName, string CtrlText, string ImagePath, string ImagePosition, EventHandler ButtonClick)
        {
            // The name gets a "RibbonButton" prefix, so CtrlName "Save" gives "RibbonButtonSave",
            // and any lookup by name must use the prefixed form.
            ButtonItem tempButtonItem = new ButtonItem();
            tempButtonItem.Name = "RibbonButton" + CtrlName;
            tempButtonItem.Text = CtrlText;

            // An empty ImagePath leaves the button text-only and skips all position handling.
            if (ImagePath != "")
            {
                // Matching is exact and case-sensitive. "top" or an empty string selects Top,
                // while values such as "Top" or "center" match none of the four tests and leave
                // the item's default position. ImagePosition must not be null, because Equals is
                // called on it.
                if (ImagePosition.Equals("top") || ImagePosition.Equals(""))
                {
                    tempButtonItem.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
                }
                if (ImagePosition.Equals("left"))
                {
                    tempButtonItem.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
                }
                if (ImagePosition.Equals("bottom"))
                {
                    tempButtonItem.ImagePosition = DevComponents.DotNetBar.eImagePosition.Bottom;
                }
                if (ImagePosition.Equals("right"))
                {
                    tempButtonItem.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
                }
                // The position is applied even when CreateImage returns null, and the button then
                // shows only its text.
                tempButtonItem.Image = this.CreateImage(ImagePath);
            }

            // The handler is attached before the item is returned, so clicks work as soon as the
            // caller adds the item to a bar.
            tempButtonItem.Click += new EventHandler(ButtonClick);

            return tempButtonItem;

        }

        public Image CreateImage(string imagePath)
        {
            try
            {
                // Only relative paths that start with ..\Image\ (compared case-insensitively) are
                // remapped. The prefix is cut off and the rest is appended to
                // PublicClass.Globals.ImagePath, so "..\image\save.png" becomes that folder plus
                // "save.png". Every other path is used unchanged.
                if  ((!System.IO.Path.IsPathRooted(imagePath)) && imagePath.StartsWith(@"..\Image\", 
                    StringComparison.InvariantCultureIgnoreCase))
                {
                    // 加工为应用程序的Image路径
                    imagePath = PublicClass.Globals.ImagePath + imagePath.Remove(0, @"..\Image\".Length);
                }

                // Checking for the file first means a missing file gives null instead of an
                // exception. The FileNotFoundException catch covers a file that is deleted between
                // the check and the load.
                if (System.IO.File.Exists(imagePath))
                {
                    return Image.FromFile(imagePath);
                }
                else
                {
                    return null;
                }

            }
            catch (OutOfMemoryException ex)
            {
                // Image.FromFile reports an unsupported or corrupt image as OutOfMemoryException,
                // so a bad file also yields null. Exceptions of other types are not caught here.
                Console.WriteLine(ex.StackTrace);
                return null;
            }
            catch (System.IO.FileNotFoundException feEx)
            {
                Console.WriteLine(feEx.StackTrace);
                return null;
            }
        }

        // 用于创建图形化的文本框
        public TextBoxX CreateTextBox(string CtrlName, int width, int height, int x, int y)
        {

            TextBoxX TextBoxXObj = new TextBoxX();
            TextBoxXObj.Name = CtrlName;
            TextBoxXObj.Size = new System.Drawing.Size(width, height);
            TextBoxXObj.Location = new System.Drawing.Point(x, y);

            return TextBoxXObj;
        }

        // 用于创建文本标签
        public LabelX CreateLabelBox(string CtrlName, string Text, int width, int height, int x, int y) {

            LabelX CtrlLabelX = new LabelX();
            CtrlLabelX.Name = CtrlName;
            // The transparent background lets the parent show through. With AutoSize on, the
            // label's size follows its text.
            CtrlLabelX.BackColor = Color.Transparent;
            CtrlLabelX.Location = new Point(x,y);
            CtrlLabelX.Text = Text;
            CtrlLabelX.AutoSize = true;
            return CtrlLabelX;
 
        }

        // 创建侧边栏中某一组的对象
        public ExplorerBarGroupItem CreateExplorerBarGroupItem(ExplorerBar ExplorerBarObj, string CtrlName, string CtrlText, string ImagePath)
        {
            // The styling gives white solid borders on the bottom, left and right, transparent
            // backgrounds, white title text with rounded top corners, and a blue title when
            // hovered.
            ExplorerBarGroupItem ExplorerBarGroupItemObj = new ExplorerBarGroupItem();

            ExplorerBarGroupItemObj.BackStyle.BackColor = Color.Transparent;
            ExplorerBarGroupItemObj.BackStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            ExplorerBarGroupItemObj.BackStyle.BorderBottomWidth = 1;
            ExplorerBarGroupItemObj.BackStyle.BorderColor = System.Drawing.Color.White;
            ExplorerBarGroupItemObj.BackStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            ExplorerBarGroupItemObj.BackStyle.BorderLeftWidth = 1;
            ExplorerBarGroupItemObj.BackStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            ExplorerBarGroupItemObj.BackStyle.BorderRightWidth = 1;

            ExplorerBarGroupItemObj.Cursor = Cursors.Default;

            ExplorerBarGroupItemObj.ExpandBackColor = System.Drawing.Color.Transparent;
            ExplorerBarGroupItemObj.ExpandBorderColor = System.Drawing.Color.Transparent;
            ExplorerBarGroupItemObj.Expanded = true;
            ExplorerBarGroupItemObj.ExpandForeColor = System.Drawing.Color.White;
            ExplorerBarGroupItemObj.ExpandHotBackColor = System.Drawing.Color.Transparent;
            ExplorerBarGroupItemObj.ExpandHotBorderColor = System.Drawing.Color.Transparent;
            ExplorerBarGroupItemObj.ExpandHotForeColor = System.Drawing.Color.Transparent;
            ExplorerBarGroupItemObj.Name = "Explorer" + CtrlName;
            ExplorerBarGroupItemObj.Text = CtrlText;

            ExplorerBarGroupItemObj.TitleHotStyle.BackColor = System.Drawing.Color.Transparent;
            ExplorerBarGroupItemObj.TitleHotStyle.BackColor2 = System.Drawing.Color.Transparent;
            ExplorerBarGroupItemObj.TitleHotStyle.CornerDiameter = 3;
            ExplorerBarGroupItemObj.TitleHotStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Rounded;
            ExplorerBarGroupItemObj.TitleHotStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Rounded;
            ExplorerBarGroupItemObj.TitleHotStyle.TextColor = System.Drawing.Color.FromArgb(66, 142, 255);
            ExplorerBarGroupItemObj.TitleStyle.BackColor = System.Drawing.Color.Transparent;
            ExplorerBarGroupItemObj.TitleStyle.BackColor2 = System.Drawing.Color.Transparent;
            ExplorerBarGroupItemObj.TitleStyle.CornerDiameter = 3;
            ExplorerBarGroupItemObj.TitleStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Rounded;
            ExplorerBarGroupItemObj.TitleStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Rounded;

            ExplorerBarGroupItemObj.TitleStyle.TextColor = System.Drawing.Color.White;

            ExplorerBarGroupItemObj.XPSpecialGroup = true;


            if (ImagePath != "")
            {
                ExplorerBarGroupItemObj.Image = this.CreateImage(ImagePath);
            }

            // This method adds the group to ExplorerBarObj itself, so ExplorerBarObj must not be
            // null. AddRange appends, so groups keep the order of the calls.
            ExplorerBarObj.Groups.AddRange(new DevComponents.DotNetBar.BaseItem[] {ExplorerBarGroupItemObj});

            return ExplorerBarGroupItemObj;

        }

        public ComboBoxEx CreateComboBox(string CtrlName, string[] Str, int width, int height, int x, int y)
        {
            ComboBoxEx ComboBoxExObj = new ComboBoxEx();
            ComboBoxExObj.Name = CtrlName;  
            ComboBoxExObj.Size = new System.Drawing.Size(width, height);
            ComboBoxExObj.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;

            // DropDownList lets the user pick only listed entries and not type free text.
            ComboBoxExObj.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            ComboBoxExObj.FormattingEnabled = true;
            
            ComboBoxExObj.Location = new Point(x, y);
            // Each string becomes a ComboItem, in array order. An empty array gives an empty list.
            foreach (String tempStr in Str)
            {
                DevComponents.Editors.ComboItem ComboItemObj = new DevComponents.Editors.ComboItem();
                ComboItemObj.Text = tempStr;
                ComboBoxExObj.Items.Add(ComboItemObj);
            }
            
            return ComboBoxExObj;
        }
 
    }

    
}
