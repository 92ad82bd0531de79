// Stand-in for DevComponents DotNetBar (a stand-in written from the project's callers):
// enums and the nested appearance objects that designer code sets. Appearance is accepted and ignored.
using System;
using System.ComponentModel;
using System.Drawing;

namespace DevComponents.DotNetBar
{
    public enum eDotNetBarStyle { OfficeXP, Office2000, Office2003, VS2005, Office2007, StyleManagerControlled, Office2010, Windows7, Metro }
    public enum eColorSchemePart
    {
        None, PanelBackground, PanelBackground2, PanelBorder, PanelText, PanelBackColor, PanelBackColor2,
        ItemText, ItemBackground, ItemBackground2, ItemPressedBackground, ItemPressedBackground2, ItemPressedBorder, ItemPressedText,
        BarBackground, BarBackground2, BarDockedBackground, BarDockedBackground2, BarDockedBorder
    }
    public enum eStyleBorderType { None, Solid, Dash, Dot, DashDot, DashDotDot, Double, Etched }
    public enum eStyleTextAlignment { Near, Center, Far }
    public enum eCornerType { Inherit, Square, Rounded, Diagonal }
    [Flags]
    public enum eBorderSide { None = 0, Left = 1, Right = 2, Top = 4, Bottom = 8, All = 15 }
    public enum eCheckBoxStyle { CheckBox, RadioButton }
    public enum eOffice2007ColorScheme { Blue, Black, Silver, VistaGlass }
    public enum eBorderType { None, SingleLine, DoubleLine, Sunken, Raised, Etched, Bump }
    public enum eButtonColor { Flat, Office2007WithBackground, OrangeWithBackground, BlueWithBackground, MagentaWithBackground, BlueOrb }
    public enum eOrientation { Horizontal, Vertical }
    public enum eImagePosition { Left, Right, Top, Bottom }
    public enum eTabLayoutType { FitContainer, FixedWithNavigationBox, MultilineNoNavigationBox, MultilineWithNavigationBox }
    public enum eButtonStyle { Default, TextOnlyAlways, ImageAndText }
    public enum eBallonStyle { Balloon, Alert }
    public enum eAlertAnimation { None, BottomToTop, TopToBottom, LeftToRight, RightToLeft }
    public enum eHotTrackingStyle { Default, None, Image, Color }
    public enum eStyleBackgroundImage { Stretch, Center, Tile, TopLeft, TopRight, BottomLeft, BottomRight }
    public enum eExplorerBarStockStyle { Blue, BlueSpecial, Silver, SilverSpecial, OliveGreen, OliveGreenSpecial, SideBar, Custom }
    public enum eItemAlignment { Near, Center, Far }
    public enum eTabStripStyle { Flat, Office2003, OneNote, VS2005, Office2007Document, Office2007Dock, SimulatedTheme }

    /// <summary>Appearance settings of a control part (GroupPanel.Style, TextBoxX.Border, ...). Stored only.</summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class ElementStyle
    {
        public string Class { get; set; } = "";
        public Color BackColor { get; set; } = Color.Empty;
        public Color BackColor2 { get; set; } = Color.Empty;
        public eColorSchemePart BackColorSchemePart { get; set; }
        public eColorSchemePart BackColor2SchemePart { get; set; }
        public int BackColorGradientAngle { get; set; }
        public eStyleBackgroundImage BackgroundImagePosition { get; set; }
        public eStyleBorderType BorderTop { get; set; }
        public eStyleBorderType BorderBottom { get; set; }
        public eStyleBorderType BorderLeft { get; set; }
        public eStyleBorderType BorderRight { get; set; }
        public int BorderTopWidth { get; set; }
        public int BorderBottomWidth { get; set; }
        public int BorderLeftWidth { get; set; }
        public int BorderRightWidth { get; set; }
        public Color BorderColor { get; set; } = Color.Empty;
        public eColorSchemePart BorderColorSchemePart { get; set; }
        public int CornerDiameter { get; set; }
        public eCornerType CornerType { get; set; }
        public eCornerType CornerTypeTopLeft { get; set; }
        public eCornerType CornerTypeTopRight { get; set; }
        public eStyleTextAlignment TextAlignment { get; set; }
        public eStyleTextAlignment TextLineAlignment { get; set; }
        public Color TextColor { get; set; } = Color.Empty;
        public eColorSchemePart TextColorSchemePart { get; set; }
    }

    /// <summary>A colour with alpha and scheme part (ItemStyle.BackColor1 and so on). Stored only.</summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class ColorEx
    {
        public Color Color { get; set; } = Color.Empty;
        public int Alpha { get; set; } = 255;
        public eColorSchemePart ColorSchemePart { get; set; }
    }

    /// <summary>Appearance of PanelEx and TabControlPanel. Stored only.</summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class ItemStyle
    {
        public ColorEx BackColor1 { get; } = new ColorEx();
        public ColorEx BackColor2 { get; } = new ColorEx();
        public ColorEx BorderColor { get; } = new ColorEx();
        public ColorEx ForeColor { get; } = new ColorEx();
        public int GradientAngle { get; set; }
        public StringAlignment Alignment { get; set; }
        public eBorderType Border { get; set; }
        public eBorderSide BorderSide { get; set; } = eBorderSide.All;
    }
}
