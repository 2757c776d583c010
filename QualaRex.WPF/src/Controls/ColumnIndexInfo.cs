/*
 * Pairs a DataGrid column with a string key; holds no logic.
 */
using System.Windows.Controls;

namespace QualaRex.WPF.Controls
{
    public class ColumnIndexInfo
    {
        public DataGridColumn DataGridColumn { get; set; }
        public string Key { get; set; }
    }
}
