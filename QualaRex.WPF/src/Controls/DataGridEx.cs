using Microsoft.Win32;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using Prism.Commands;
using QualaRex.Framework;
using QualaRex.Framework.Log;
using QualaRex.WPF.Controls.DataGridExt;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;

namespace QualaRex.WPF.Controls
{
    /// <summary>
    /// DataGrid with per-column filters (DataGridFilter in the column header) and an Excel export of
    /// the rows and columns on show.
    /// A column takes part in filtering by setting DataGridFilter.FilterType on it; the filtered
    /// property is its BindingKey, or the binding path of a DataGridTextColumn. Enum filters list
    /// the EnumItem dictionary (code → name). Such a column gets a header with the filter box
    /// (FilterHeaderTemplate in Themes/Generic.xaml) unless it sets its own HeaderTemplate.
    /// </summary>
    public class DataGridEx : DataGrid
    {
        /// <summary>
        /// 过滤/导出使用的属性路径，如 "Content.Symbol"
        /// </summary>
        public static readonly DependencyProperty BindingKeyProperty = DependencyProperty.RegisterAttached("BindingKey", typeof(string), typeof(DataGridEx), new PropertyMetadata(null));

        /// <summary>
        /// 枚举过滤的选项，键为代码，值为显示名称
        /// </summary>
        public static readonly DependencyProperty EnumItemProperty = DependencyProperty.RegisterAttached("EnumItem", typeof(Dictionary<string, string>), typeof(DataGridEx), new PropertyMetadata(null));

        /// <summary>
        /// Key of the header template with the filter box, in Themes/Generic.xaml.
        /// </summary>
        public static readonly ComponentResourceKey FilterHeaderTemplateKey = new ComponentResourceKey(typeof(DataGridEx), "FilterHeaderTemplate");

        /// <summary>
        /// Filters in force, by property. They outlive the filter boxes (a header is unloaded when
        /// its tab is hidden) and are applied again to every new ItemsSource.
        /// </summary>
        private readonly Dictionary<string, FilterItem> filters = new Dictionary<string, FilterItem>();

        private readonly List<DataGridFilter> filterControls = new List<DataGridFilter>();

        public DataGridEx()
        {
            ExportCommand = new DelegateCommand<object>(OnExport);
            Columns.CollectionChanged += Columns_CollectionChanged;
        }

        /// <summary>
        /// 导出Excel
        /// </summary>
        public ICommand ExportCommand { get; private set; }

        public static string GetBindingKey(DependencyObject obj)
        {
            return (string)obj.GetValue(BindingKeyProperty);
        }

        public static void SetBindingKey(DependencyObject obj, string value)
        {
            obj.SetValue(BindingKeyProperty, value);
        }

        public static Dictionary<string, string> GetEnumItem(DependencyObject obj)
        {
            return (Dictionary<string, string>)obj.GetValue(EnumItemProperty);
        }

        public static void SetEnumItem(DependencyObject obj, Dictionary<string, string> value)
        {
            obj.SetValue(EnumItemProperty, value);
        }

        public void RegistFilter(DataGridFilter filter)
        {
            if (!filterControls.Contains(filter))
            {
                filterControls.Add(filter);
            }
        }

        public void UnRegistFilter(DataGridFilter filter)
        {
            filterControls.Remove(filter);
        }

        public FilterItem GetFilterItem(string property)
        {
            if (property == null)
            {
                return null;
            }
            filters.TryGetValue(property, out FilterItem filterItem);
            return filterItem;
        }

        /// <summary>
        /// Sets (or replaces) the filter of one property and filters the rows again.
        /// </summary>
        public void Filter(FilterItem filterItem)
        {
            if (filterItem == null || string.IsNullOrWhiteSpace(filterItem.Property))
            {
                return;
            }
            filters[filterItem.Property] = filterItem;
            ApplyFilter();
        }

        public void RemoveFilter(string property)
        {
            if (property != null && filters.Remove(property))
            {
                ApplyFilter();
            }
        }

        protected override void OnInitialized(EventArgs e)
        {
            base.OnInitialized(e);
            foreach (DataGridColumn column in Columns)
            {
                SetFilterHeader(column);
            }
        }

        protected override void OnItemsSourceChanged(IEnumerable oldValue, IEnumerable newValue)
        {
            base.OnItemsSourceChanged(oldValue, newValue);
            // Query screens replace their list on every query; the filters carry over.
            if (filters.Count > 0)
            {
                ApplyFilter();
            }
        }

        private void Columns_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems == null || !IsInitialized)
            {
                return;
            }
            foreach (DataGridColumn column in e.NewItems)
            {
                SetFilterHeader(column);
            }
        }

        private void SetFilterHeader(DataGridColumn column)
        {
            if (DataGridFilter.GetFilterType(column) == DataGridFilterType.Null || column.HeaderTemplate != null)
            {
                return;
            }
            column.HeaderTemplate = TryFindResource(FilterHeaderTemplateKey) as DataTemplate;
        }

        private void ApplyFilter()
        {
            try
            {
                if (!Items.CanFilter)
                {
                    return;
                }
                // The view refuses a new filter while a row is being edited.
                CommitEdit(DataGridEditingUnit.Row, true);
                if (filters.Count == 0)
                {
                    Items.Filter = null;
                    return;
                }
                List<Predicate<object>> predicates = filters.Values.Select(CreatePredicate).ToList();
                Items.Filter = x => predicates.All(y => y(x));
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }

        /// <summary>
        /// Text: the value contains one of the texts, ignoring case. Regular: the value matches one
        /// of the patterns (a pattern that does not parse yet, while being typed, filters nothing).
        /// Enum: the value's text, or an enum's number, is one of the checked codes.
        /// </summary>
        private static Predicate<object> CreatePredicate(FilterItem filterItem)
        {
            string property = filterItem.Property;
            switch (filterItem.FilterType)
            {
                case DataGridFilterType.Text:
                    {
                        List<string> texts = (filterItem.Text ?? new List<string>()).Where(x => !string.IsNullOrEmpty(x)).ToList();
                        if (texts.Count == 0)
                        {
                            return x => true;
                        }
                        return x =>
                        {
                            string value = x.GetPropertyValue(property)?.ToString() ?? string.Empty;
                            return texts.Any(y => value.IndexOf(y, StringComparison.OrdinalIgnoreCase) >= 0);
                        };
                    }
                case DataGridFilterType.Regular:
                    {
                        List<Regex> regexes = new List<Regex>();
                        foreach (string text in filterItem.Text ?? new List<string>())
                        {
                            try
                            {
                                regexes.Add(new Regex(text, RegexOptions.IgnoreCase));
                            }
                            catch (ArgumentException)
                            {
                            }
                        }
                        if (regexes.Count == 0)
                        {
                            return x => true;
                        }
                        return x =>
                        {
                            string value = x.GetPropertyValue(property)?.ToString() ?? string.Empty;
                            return regexes.Any(y => y.IsMatch(value));
                        };
                    }
                case DataGridFilterType.Enum:
                    {
                        HashSet<string> codes = filterItem.EnumItems ?? new HashSet<string>();
                        return x =>
                        {
                            object value = x.GetPropertyValue(property);
                            if (value == null)
                            {
                                return false;
                            }
                            if (codes.Contains(value.ToString()))
                            {
                                return true;
                            }
                            return value is Enum && codes.Contains(Convert.ToInt64(value).ToString());
                        };
                    }
                default:
                    return x => true;
            }
        }

        #region 导出Excel
        /// <summary>
        /// Writes the rows on show (filtered and sorted as shown) and the visible columns, in their
        /// display order, to an .xlsx file the user picks.
        /// </summary>
        private void OnExport(object o)
        {
            try
            {
                List<DataGridColumn> columns = Columns.Where(x => x.Visibility == Visibility.Visible).OrderBy(x => x.DisplayIndex).ToList();
                if (columns.Count == 0)
                {
                    return;
                }
                List<object> rows = Items.Cast<object>().Where(x => x != CollectionView.NewItemPlaceholder).ToList();

                SaveFileDialog dialog = new SaveFileDialog
                {
                    Filter = "Excel|*.xlsx",
                    FileName = DateTime.Now.ToString("yyyyMMddHHmmss") + ".xlsx"
                };
                Window owner = Window.GetWindow(this);
                bool? result = owner != null ? dialog.ShowDialog(owner) : dialog.ShowDialog();
                if (result != true)
                {
                    return;
                }

                IWorkbook workbook = new XSSFWorkbook();
                ISheet sheet = workbook.CreateSheet("Sheet1");
                ICellStyle headerStyle = workbook.CreateCellStyle();
                IFont font = workbook.CreateFont();
                font.IsBold = true;
                headerStyle.SetFont(font);

                List<ColumnInfoEx> columnInfos = columns.Select(x => CreateColumnInfo(x, rows)).ToList();
                IRow headerRow = sheet.CreateRow(0);
                for (int i = 0; i < columns.Count; i++)
                {
                    ICell cell = headerRow.CreateCell(i);
                    cell.SetCellValue(GetHeaderText(columns[i]));
                    cell.CellStyle = headerStyle;
                }
                for (int r = 0; r < rows.Count; r++)
                {
                    IRow row = sheet.CreateRow(r + 1);
                    for (int i = 0; i < columns.Count; i++)
                    {
                        WriteCell(row.CreateCell(i), rows[r], columns[i], columnInfos[i]);
                    }
                }

                using (FileStream stream = new FileStream(dialog.FileName, FileMode.Create, FileAccess.Write))
                {
                    workbook.Write(stream);
                }
                Toast.Show("导出成功：" + dialog.FileName, this);
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
                Toast.Show("导出失败：" + ex.Message, this);
            }
        }

        /// <summary>
        /// The key is the column's BindingKey or its binding path (null for template columns, whose
        /// cells are then taken as the grid would copy them). A converter or StringFormat on the
        /// binding becomes the Converter; a column whose values are numbers without either is
        /// written as numbers.
        /// </summary>
        private static ColumnInfoEx CreateColumnInfo(DataGridColumn column, List<object> rows)
        {
            Binding binding = (column as DataGridBoundColumn)?.Binding as Binding;
            string key = GetBindingKey(column);
            if (string.IsNullOrWhiteSpace(key))
            {
                key = binding?.Path?.Path;
            }
            ColumnInfoEx info = new ColumnInfoEx
            {
                ColumnKey = string.IsNullOrWhiteSpace(key) || key == "." ? null : key
            };
            if (binding != null && binding.Converter != null)
            {
                IValueConverter converter = binding.Converter;
                info.ConverterType = converter.GetType().Name;
                info.ConverterParameter = binding.ConverterParameter?.ToString();
                info.Converter = (value, parameter) => converter.Convert(value, typeof(string), parameter, CultureInfo.CurrentCulture)?.ToString();
            }
            else if (binding != null && !string.IsNullOrEmpty(binding.StringFormat))
            {
                string format = binding.StringFormat.Contains("{") ? binding.StringFormat : "{0:" + binding.StringFormat + "}";
                info.Converter = (value, parameter) => string.Format(CultureInfo.CurrentCulture, format, value);
            }
            else if (info.ColumnKey != null)
            {
                object first = rows.Select(x => x.GetPropertyValue(info.ColumnKey)).FirstOrDefault(x => x != null);
                info.ColumnExportType = IsNumber(first) ? ColumnExportType.Number : ColumnExportType.Text;
            }
            return info;
        }

        private static void WriteCell(ICell cell, object item, DataGridColumn column, ColumnInfoEx info)
        {
            object value = info.ColumnKey != null ? item.GetPropertyValue(info.ColumnKey) : column.OnCopyingCellClipboardContent(item);
            if (info.Converter != null)
            {
                cell.SetCellValue(info.Converter(value, info.ConverterParameter) ?? string.Empty);
            }
            else if (info.ColumnExportType == ColumnExportType.Number && IsNumber(value))
            {
                cell.SetCellValue(Convert.ToDouble(value));
            }
            else
            {
                cell.SetCellValue(value?.ToString() ?? string.Empty);
            }
            if (info.CellStyle != null)
            {
                cell.CellStyle = info.CellStyle;
            }
        }

        private static string GetHeaderText(DataGridColumn column)
        {
            if (column.Header is TextBlock textBlock)
            {
                return textBlock.Text;
            }
            return column.Header?.ToString() ?? string.Empty;
        }

        private static bool IsNumber(object value)
        {
            return value is int || value is long || value is double || value is decimal || value is float || value is short;
        }
        #endregion
    }
}
