using System.Collections.Generic;

namespace QualaRex.WPF.Controls.DataGridExt
{
    /// <summary>
    /// One column filter sent by a DataGridFilter to its DataGridEx: Text for the Text and Regular
    /// kinds, EnumItems (the checked codes) for Enum.
    /// </summary>
    public class FilterItem
    {
        public DataGridFilterType FilterType { get; set; }

        /// <summary>
        /// 过滤的属性路径，如 "Content.Symbol"
        /// </summary>
        public string Property { get; set; }

        public List<string> Text { get; set; } = new List<string>();

        public HashSet<string> EnumItems { get; set; } = new HashSet<string>();
    }
}
