/*
 * Holds one mutable Handled flag, false until set, which menu click handlers can use to mark a
 * click as dealt with.
 */
namespace MenuClass
{
    public class MenuClickEventArgs
    {
        private bool handled;

        /// <summary>
        /// 取得或设置事件是否已处理。
        /// </summary>
        public bool Handled
        {
            get
            {
                return handled;
            }
            set
            {
                handled = value;
            }
        }
    }
}
