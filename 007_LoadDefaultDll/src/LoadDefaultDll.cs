/*
 * Creates a PublicClass.AssemblyDll and stores it under the key "Pub" in the shared DataPool
 * singleton instance.
 */
namespace LoadDefaultDll 
{
    public class LoadDefaultDll
    {
        public LoadDefaultDll()
        {
        }

        public void LoadDll()
        {
            DataPool.DataPool db = DataPool.DataPool.Instance;
            PublicClass.AssemblyDll aDll = new PublicClass.AssemblyDll();
            db.SetDatabyKey("Pub", aDll);
        }
    }
}
