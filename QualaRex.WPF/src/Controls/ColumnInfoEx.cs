/*
 * Holds per-column export settings: a key, a converter type, a parameter and a two-argument
 * delegate that returns text, an NPOI cell style, and an export type.
 */
using NPOI.SS.UserModel;
using System;

namespace QualaRex.WPF.Controls
{
    public class ColumnInfoEx
    {
        // 导出列对应的key
        public string ColumnKey { get; set; }

        public string ConverterType { get; set; } // 类型
        public string ConverterParameter { get; set; }
        public Func<object, object, string> Converter { get; set; }  // 函数

        // 关于列怎样展示
        public ICellStyle CellStyle { get; set; }
        public ColumnExportType ColumnExportType { get; set; }
    }
}
