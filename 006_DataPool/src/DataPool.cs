/*
 * Keeps one shared, sorted table that maps string keys to objects and is reached through a lazily
 * created instance. Callers get, set, remove or clear entries by key.
 */
namespace DataPool
{
	public class DataPool
	{
		static System.Collections.SortedList DataList ;
		private DataPool()
		{
			DataList = new System.Collections.SortedList();
		}
		private static volatile DataPool s_Instance = null;
		public static DataPool Instance
		{
			get
			{
				if( s_Instance == null)
				{
					s_Instance = new DataPool();
				}
				return( s_Instance);
			}
		}
		~DataPool()
		{
			DataList=null;
			s_Instance=null;
		}
		public object GetDatabyKey(string Key)
		{
			// A missing key gives null, so it looks the same as a key stored with a null value.
			if(DataList.Contains(Key))
			{
				return(DataList[Key]);
			}
			else
			{
				return(null);
			}
		}
		public void SetDatabyKey(string Key, object Data)
		{
			if(DataList.Contains(Key))
			{
				// Replaces the value in place, because calling Add with an existing key would
				// throw.
				DataList.SetByIndex(
					DataList.IndexOfKey(Key),
					Data);
			}
			else
			{
				DataList.Add(
					Key,
					Data);
			}
		}
		public void RemoveDatabyKey(string Key)
		{
			if(DataList.Contains(Key))
			{
				DataList.Remove (Key);
			}
		}
		public void ClearDataPool()
		{
			// Removes entries from the end, so the indices still to be removed stay valid.
			for( int i = DataList.Count-1; i >= 0; i--)
			{
				DataList.RemoveAt(i);
			}
		}
	}
}
