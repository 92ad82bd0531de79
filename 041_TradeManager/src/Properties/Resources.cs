namespace TradeManager.Properties
{
    /// <summary>
    /// 票据业务窗口的提示文字. The project's .resx is not in the snapshot: the strings are written from
    /// the places that show them.
    /// </summary>
    internal static class Resources
    {
        /// <summary>交易提交成功后的提示</summary>
        internal static string TransSucceeded { get { return "交易成功"; } }

        /// <summary>未选中列表中的记录时的提示</summary>
        internal static string SelectOneRecord { get { return "请选择一条记录"; } }

        /// <summary>未勾选任何记录时的提示</summary>
        internal static string SelectAtLeastOnRecord { get { return "请选择至少一条记录"; } }
    }
}
