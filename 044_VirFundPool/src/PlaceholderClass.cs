/*
 * Empty public class whose only constructor takes no arguments and does nothing.
 */
namespace VirFundPool
{
    public class PlaceholderClass
    {
        public PlaceholderClass()
        {
        }
    }
}
