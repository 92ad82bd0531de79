// Stand-in for DevComponents DotNetBar (a stand-in written from the project's callers):
// the colour-scheme API. The scheme is remembered (so it can be read back) but does not change the look.
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar.Rendering;

namespace DevComponents.DotNetBar
{
    public static class GlobalManager
    {
        private static readonly Office2007Renderer s_Renderer = new Office2007Renderer();

        /// <summary>The renderer whose ColorTable.InitialColorScheme is the scheme in use.</summary>
        public static Office2007Renderer Renderer { get { return s_Renderer; } }

        internal static Office2007ColorTable CurrentColorTable { get { return s_Renderer.ColorTable; } }
    }

    public static class RibbonPredefinedColorSchemes
    {
        /// <summary>Records the scheme for the window tree; the tint colour is accepted and ignored.</summary>
        public static void ChangeOffice2007ColorTable(Control topLevel, eOffice2007ColorScheme scheme, Color tint)
        {
            GlobalManager.CurrentColorTable.InitialColorScheme = scheme;
        }
    }
}

namespace DevComponents.DotNetBar.Rendering
{
    public class Office2007ColorTable
    {
        public eOffice2007ColorScheme InitialColorScheme { get; set; } = eOffice2007ColorScheme.Blue;
    }

    public class Office2007Renderer
    {
        public Office2007ColorTable ColorTable { get; set; } = new Office2007ColorTable();
    }
}

namespace DevComponents.DotNetBar.Metro
{
    // Imported by 027 CtrlFactoryClass.cs and 029 frmOpAuth.cs without using any of its types; this keeps the
    // namespace present.
    internal static class NamespaceMarker { }
}
