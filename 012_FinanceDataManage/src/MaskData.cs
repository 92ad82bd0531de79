/*
 * Holds three string fields, each starting empty, which clear() resets to empty again.
 */
namespace FinanceDataManage
{
    public class MaskData
        {
            public string sWeek = "";
            public string sDay = "";
            public string sMend = "";

            public void clear()
            {
                sWeek = "";
                sDay = "";
                sMend = "";
            }
        }
}
