/*
 * Builds PubControl input controls with a caller-chosen name, size and location, through one
 * shared factory object derived from MenuClass.CtrlFactoryClass. Callers reach that object through
 * Instance and then call a create method, which returns a new control.
 */
using System;
using System.Drawing;
using System.Windows.Forms;


namespace CreateUcControl
{
    public class CreateUcControl
        : MenuClass.CtrlFactoryClass
    {
        private CreateUcControl() { }

        private static volatile CreateUcControl s_Instance = null;
        private static Object s_LockObject = new Object();

        public static CreateUcControl Instance
        {
            get
            {
                // Every read takes the lock, so two threads asking at once still see one instance.
                lock(s_LockObject)
                {
                    if (null == s_Instance)
                    {
                        s_Instance = new CreateUcControl();
                    }

                    return s_Instance;
                }      
            }
        }

        ~CreateUcControl()
        {
            s_LockObject = null;
            s_Instance = null;
        }

        #region "UcControl公共窗体类"


        //创建一个金额录入控件
        public PubControl.UCmoney CreateUcmoney(string CtrlName, int width, int height, int x, int y)
        {
            // Each call returns a fresh control that is not yet placed in any container; the
            // caller must add it to a parent's Controls.
            PubControl.UCmoney UcControl = new PubControl.UCmoney();

            UcControl.Name = CtrlName;
            UcControl.Size = new System.Drawing.Size(width, height);
            UcControl.Location = new System.Drawing.Point(x, y);

            return UcControl;
        }
 
        /// <summary>
        /// Works like CreateUcmoney but builds a UcNum.
        /// </summary>
        public PubControl.UcNum CreateUcNum(string CtrlName, int width, int height, int x, int y)
        {
            PubControl.UcNum UcControl = new PubControl.UcNum();

            UcControl.Name = CtrlName;
            UcControl.Size = new System.Drawing.Size(width, height);
            UcControl.Location = new System.Drawing.Point(x, y);

            return UcControl;
        }

        #endregion
    }
}
