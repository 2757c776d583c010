namespace QualaRex.WPF.Controls
{
    /// <summary>
    /// How DataGridEx.ExportCommand writes a column's cells (ColumnInfoEx.ColumnExportType).
    /// </summary>
    public enum ColumnExportType
    {
        /// <summary>
        /// 文本
        /// </summary>
        Text = 0,

        /// <summary>
        /// 数值
        /// </summary>
        Number
    }
}
