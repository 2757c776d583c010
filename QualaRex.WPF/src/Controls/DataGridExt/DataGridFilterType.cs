namespace QualaRex.WPF.Controls.DataGridExt
{
    /// <summary>
    /// 列过滤类型, set on a DataGridEx column through DataGridFilter.FilterType.
    /// </summary>
    public enum DataGridFilterType
    {
        /// <summary>
        /// 不过滤
        /// </summary>
        Null = 0,

        /// <summary>
        /// 包含文本(不区分大小写)
        /// </summary>
        Text,

        /// <summary>
        /// 正则表达式
        /// </summary>
        Regular,

        /// <summary>
        /// 枚举多选
        /// </summary>
        Enum
    }
}
