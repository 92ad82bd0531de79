namespace pubField
{
    /// <summary>
    /// 交易接口码
    /// </summary>
    public static class interFaceDef
    {
        /// <summary>查询资金池子账户列表</summary>
        public const string CQLT16 = "CQLT16";

        /// <summary>查询资金池账户属性</summary>
        public const string CQRA12 = "CQRA12";
    }
}
