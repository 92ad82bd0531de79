namespace OperClass
{
	/// <summary>
	/// HashTable接口类
	/// </summary>
	internal interface IPubhash
	{
		/// <summary>
		/// 临时字符串接口
		/// </summary>
		string Strtemp
		{
			// Read-only access; nothing here defines how the value is set.
			get;
		}
		/// <summary>
		/// 获取标示值
		/// </summary>
		/// <param name="S">键</param>
		/// <returns></returns>
		int GetId(string S);
		/// <summary>
		/// 获取标示对应的值
		/// </summary>
		/// <param name="S">键</param>
		/// <returns></returns>
		int GetValue(string S);
	}
}
