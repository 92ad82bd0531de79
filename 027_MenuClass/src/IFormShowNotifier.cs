/*
 * Interface for callbacks made before and when a form is shown in a named mode, and when a menu
 * item is clicked.
 */
using System.Windows.Forms;

namespace MenuClass
{
    public interface IFormShowNotifier
    {
        void BeforeShowForm(Form frm, string showMode);
        bool OnShowNotify(Form frm, string showMode);
        void OnMenuItemClicked(object sender, MenuClickEventArgs e);
    }
}
