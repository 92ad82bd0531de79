/*
 * Base form for work windows: on load it takes its font from the menu configuration singleton, and
 * it changes keyboard handling so that Up and Down are swallowed and Enter acts like Tab, unless a
 * ButtonX has focus. Derived forms can override CanClose.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
namespace BaseFormDll
{
    using MenuClass;

    public partial class BaseForm : Form,IWorkForm
    {
        public BaseForm()
        {
            InitializeComponent();
        }

        [System.Obsolete("不要用这个属性")]
        [System.ComponentModel.Browsable(false)]
        public string TabText
        {
            get
            {
                return this.Text;
            }
            set
            {
                this.Text = value;
            }
        }


        /// <summary>
        /// The default allows closing; derived forms override this to return false.
        /// </summary>
        public virtual bool CanClose() //是否能关闭
        {
            return true;
        }
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {

            // ret is false only for Up, Down or Return while the active control is not a ButtonX.
            bool ret = this.ActiveControl is DevComponents.DotNetBar.ButtonX ? true : (
                keyData == Keys.Up ? false : (keyData == Keys.Down ? false : (keyData == Keys.Return ? false : true)));

            if (!ret)
            {
                if (keyData == Keys.Return)
                {
                    // Enter is resent as Tab to move focus, and returning true discards the
                    // original key.
                    SendKeys.Send("{TAB}");
                    return true;
                }
                else
                {
                    return true;
                }
            }
            else
            {
                return base.ProcessCmdKey(ref msg, keyData);
            }

        }

        private void BaseForm_Load(object sender, EventArgs e)
        {
            XMLMenuClass conftool = XMLMenuClass.Instance;
            XmlMenuAbsClass xclass = conftool.GetMenuClass();
            if (xclass != null)
            {
                string fontname = xclass.FontName;
                string fontsize = xclass.FontSize;
                // Both settings must be non-empty, and a non-numeric size makes float.Parse throw.
                if (fontname != "" && fontsize != "")
                {
                    this.Font = new Font(fontname, float.Parse(fontsize), FontStyle.Regular,
                  GraphicsUnit.Point, ((byte)(134)));
                }
            }
            xclass = null;
            conftool = null;
        }
    }
}
