namespace pubField
{
    /// <summary>
    /// 对话框类型（CSPubDialog.ShowDlgForm 的 DlgType）
    /// The codes are the ones CSPubDialog documents for DlgType: I info, Q question, E error;
    /// W is the warning code.
    /// </summary>
    public static class pubDlgInfo
    {
        /// <summary>提示信息</summary>
        public const string mt_Information = "I";

        /// <summary>确认（询问）</summary>
        public const string mt_Confirmation = "Q";

        /// <summary>错误</summary>
        public const string mt_Error = "E";

        /// <summary>警告</summary>
        public const string mt_Warning = "W";
    }
}
