namespace pubField
{
    /// <summary>
    /// 币种代码
    /// </summary>
    public static class ICCCurDef
    {
        /// <summary>人民币 (the currency code RMB accounts are filtered with)</summary>
        public const string RMB = "01";
    }
}
