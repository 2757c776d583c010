/*
 * Provides a per-column filter editor for a DataGridEx header. When it loads, it reads the
 * attached FilterType and binding key of its DataGridColumn and builds a TextBox or a
 * MultiComboBox as its content. It then restores any filter the owner already holds for that
 * property and registers itself with the owner. Edits become FilterItem objects passed to
 * Owner.Filter, or a call to Owner.RemoveFilter when the editor returns to its neutral state
 * (blank text or every item checked). Owner is found in OnApplyTemplate, and the load and unload
 * steps skip their owner work while it is null.
 */
using QualaRex.Framework.Core;
using QualaRex.Framework.Model;
using QualaRex.WPF.Core;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;

namespace QualaRex.WPF.Controls.DataGridExt
{
    /// <summary>
    /// The owner keeps filter values keyed by Property, and this control only holds the editor, so
    /// rebuilding the editor on each load loses nothing the owner stored.
    /// </summary>
    public class DataGridFilter : ContentControl, INotifyPropertyChanged, IDisposable
    {
        /// <summary>
        /// The column whose attached settings (FilterType, BindingKey, EnumItem) configure this
        /// filter, and SetTemplate does nothing while it is null. The change callback is empty, so
        /// changing the column after load only takes effect on the next load.
        /// </summary>
        public static readonly DependencyProperty DataGridColumnProperty = DependencyProperty.Register("DataGridColumn", typeof(DataGridColumn)
            , typeof(DataGridFilter), new PropertyMetadata(null, (x, y) =>
            {
            }));

        /// <summary>
        /// Registered as attached so it can be set on a DataGridColumn, and SetTemplate reads it
        /// from DataGridColumn, not from this control. The default Null means the column gets no
        /// filter editor.
        /// </summary>
        public static readonly DependencyProperty FilterTypeProperty = DependencyProperty.RegisterAttached("FilterType", typeof(DataGridFilterType), typeof(DataGridFilter), new PropertyMetadata(DataGridFilterType.Null, (x, y) =>
        {
        }));

        public DataGridFilter()
        {
            Loaded += DataGridFilter_Loaded;
            Unloaded += DataGridFilter_Unloaded;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public DataGridColumn DataGridColumn
        {
            get => (DataGridColumn)GetValue(DataGridColumnProperty);
            set => SetValue(DataGridColumnProperty, value);
        }

        /// <summary>
        /// Copy of the column's attached filter type, taken in SetTemplate. It stays Null until a
        /// column with a non-Null type is seen, and while it is Null, ClearFilterText and
        /// SetFilterContent do nothing.
        /// </summary>
        private DataGridFilterType FilterType { get; set; }
        private DataGridEx Owner { get; set; }

        /// <summary>
        /// Key under which the owner stores this column's filter: the BindingKey if it is
        /// non-blank, otherwise the binding path of a DataGridTextColumn. Example: a text column
        /// bound with Path=Customer.Name and no BindingKey gives "Customer.Name".
        /// </summary>
        private string Property { get; set; }

        public static DataGridFilterType GetFilterType(DependencyObject obj)
        {
            return (DataGridFilterType)obj.GetValue(FilterTypeProperty);
        }

        public static void SetFilterType(DependencyObject obj, DataGridFilterType value)
        {
            obj.SetValue(FilterTypeProperty, value);
        }

        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
            // Walks up to the hosting DataGridEx. Until this finds one, loading builds no editor
            // and unloading unregisters nothing.
            Owner = this.TryFindParentWPF<DataGridEx>();
        }

        /// <summary>
        /// Raises PropertyChanged for the given name, and does nothing when there are no
        /// subscribers.
        /// </summary>
        public void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

        public void Dispose()
        {
        }

        /// <summary>
        /// Resets the editor to its neutral state. Clearing non-empty text fires the TextChanged
        /// handler from SetTemplate, which then removes the owner's filter. For an enum filter
        /// every item is checked again, which is the state the selection handler maps to
        /// RemoveFilter.
        /// </summary>
        public void ClearFilterText()
        {
            if (FilterType == DataGridFilterType.Text || FilterType == DataGridFilterType.Regular)
            {
                TextBox textBox = Content as TextBox;
                if (textBox is null)
                {
                    return;
                }
                textBox.Text = string.Empty;
            }
            else if (FilterType == DataGridFilterType.Enum)
            {
                MultiComboBox multiComboBox = Content as MultiComboBox;
                if (multiComboBox is null)
                {
                    return;
                }
                var checkItems = multiComboBox.ItemsSource;
                if (checkItems is null)
                {
                    return;
                }
                foreach (var item in checkItems)
                {
                    item.IsChecked = true;
                }
            }
        }

        private void DataGridFilter_Unloaded(object sender, RoutedEventArgs e)
        {
            if (Owner != null)
            {
                Owner.UnRegistFilter(this);
            }
        }

        private void DataGridFilter_Loaded(object sender, RoutedEventArgs e)
        {
            if (WPFHelper.IsInDesignMode)
            {
                return;
            }
            // SetTemplate must run first because it sets Property and creates the TextBox. Each
            // load rebuilds the content. SetFilterContent then restores the text or the checked
            // items from the owner's stored filter, and that fires TextChanged or
            // OnSelectedChanged again.
            SetTemplate();
            SetFilterContent();
            if (Owner != null)
            {
                Owner.RegistFilter(this);
            }
        }

        /// <summary>
        /// Pushes the owner's stored filter back into the freshly built editor. It returns early
        /// when there is no owner, no Property, a Null filter type, or no stored FilterItem for
        /// Property.
        /// </summary>
        private void SetFilterContent()
        {
            if (Owner == null)
            {
                return;
            }
            if (string.IsNullOrWhiteSpace(Property))
            {
                return;
            }
            if (FilterType == DataGridFilterType.Null)
            {
                return;
            }
            var filter = Owner.GetFilterItem(Property);
            if (filter is null)
            {
                return;
            }
            if (FilterType == DataGridFilterType.Text || FilterType == DataGridFilterType.Regular)
            {
                // Nothing is restored when the stored text list is empty. Otherwise only its first
                // entry is shown, matching the one-element list the TextChanged handler sends.
                if (filter.Text.Count == 0)
                {
                    return;
                }
                TextBox textBox = Content as TextBox;
                if (textBox is null)
                {
                    return;
                }
                textBox.Text = filter.Text.First();
            }
            else if (FilterType == DataGridFilterType.Enum)
            {
                // The box is rebuilt with every item checked; only the stored codes stay checked.
                MultiComboBox multiComboBox = Content as MultiComboBox;
                if (multiComboBox?.ItemsSource is null)
                {
                    return;
                }
                foreach (var item in multiComboBox.ItemsSource)
                {
                    // Example: stored codes {"A"} with items A and B leave only A checked.
                    item.IsChecked = filter.EnumItems.Contains(item.Content.Code);
                }
            }
        }

        /// <summary>
        /// Builds the editor for the column. It needs an owner with Items and a column, and it
        /// creates no content when the column's filter type is Null or no Property can be derived,
        /// as with a non-text column that has no BindingKey.
        /// </summary>
        private void SetTemplate()
        {
            if (Owner == null || Owner.Items == null || DataGridColumn == null)
            {
                return;
            }
            // Read from the column, where the attached value is set through SetFilterType.
            DataGridFilterType filterType = (DataGridFilterType)DataGridColumn.GetValue(FilterTypeProperty);
            if (filterType == DataGridFilterType.Null)
            {
                return;
            }

            FilterType = filterType;
            var bindingKey = DataGridColumn.GetValue(DataGridEx.BindingKeyProperty);
            if (bindingKey != null && !string.IsNullOrWhiteSpace(bindingKey.ToString()))
            {
                Property = bindingKey.ToString();
            }
            else
            {
                if (DataGridColumn is DataGridTextColumn)
                {
                    var column = DataGridColumn as DataGridBoundColumn;
                    Property = ((column.Binding) as Binding)?.Path?.Path;
                }
            }

            if (string.IsNullOrWhiteSpace(Property))
            {
                return;
            }

            if (FilterType == DataGridFilterType.Text || FilterType == DataGridFilterType.Regular)
            {
                TextBox textBox = new TextBox()
                {
                    VerticalContentAlignment = VerticalAlignment.Center,
                    Height = 25
                };
                // Blank or whitespace text removes the filter, and any other text is sent as a
                // one-element Text list. Example: typing "ab" sends a FilterItem with Text ["ab"]
                // for Property.
                textBox.TextChanged += (object sender, TextChangedEventArgs agrs) =>
                {
                    if (string.IsNullOrWhiteSpace(textBox.Text))
                    {
                        Owner.RemoveFilter(Property);
                        return;
                    }
                    Owner.Filter(new FilterItem()
                    {
                        FilterType = FilterType,
                        Text = new List<string>() { textBox.Text },
                        Property = Property
                    });
                };
                Content = textBox;
            }
            else if (FilterType == DataGridFilterType.Enum)
            {
                // Each dictionary entry becomes a checked item with the key as Code and the value
                // as Name. If EnumItem is not a Dictionary<string, string>, no content is created.
                ObservableCollection<CheckItem<CodeName>> enumList = new ObservableCollection<CheckItem<CodeName>>();
                var enumItem = DataGridColumn.GetValue(DataGridEx.EnumItemProperty);
                if (enumItem is Dictionary<string, string> items)
                {
                    foreach (var item in items)
                    {
                        enumList.Add(new CheckItem<CodeName>(new CodeName() { Code = item.Key, Name = item.Value }) { IsChecked = true });
                    }

                    MultiComboBox multiComboBox = new MultiComboBox();
                    Content = multiComboBox;
                    multiComboBox.DataContext = this;
                    // When every item is checked, the column is unrestricted and the filter is
                    // removed; otherwise the codes of the checked items are sent. Example: with
                    // items 1, 2 and 3 and only 2 unchecked, EnumItems is {1, 3}. Unchecking all
                    // of them sends an empty set, because 0 differs from the item count.
                    multiComboBox.OnSelectedChanged += () =>
                    {
                        WPFHelper.Invoke(() =>
                        {
                            var validList = enumList.Where(x => x.IsChecked).ToHashSet();

                            if (validList.Count == enumList.Count)
                            {
                                Owner.RemoveFilter(Property);
                                return;
                            }
                            Owner.Filter(new FilterItem()
                            {
                                FilterType = FilterType,
                                EnumItems = validList.Select(y => y.Content.Code).ToHashSet(),
                                Property = Property
                            });
                        });
                    };

                    // The box's ItemsSource is bound to enumList, whose IsChecked values the
                    // selection handler reads.
                    Binding binding = new Binding();
                    binding.Source = enumList;
                    binding.Path = new PropertyPath($" ");
                    binding.Mode = BindingMode.TwoWay;
                    BindingOperations.SetBinding(multiComboBox, MultiComboBox.ItemsSourceProperty, binding);

                    // SetText is requested from a pool thread through WPFHelper.Invoke, so it is
                    // not run inline during this load.
                    Task.Run(() =>
                    {
                        WPFHelper.Invoke(() =>
                        {
                            multiComboBox.SetText();
                        });
                    });
                }
            }
        }
    }
}
