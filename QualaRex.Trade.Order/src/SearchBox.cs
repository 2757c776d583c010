/*
 * Drives a search box whose typed text goes to StockCallback, with the returned matches opening
 * the list; picking a match writes SelectedItem and Text and closes the list. Both halves depend
 * on the template parts that OnApplyTemplate looks up, so until it runs, typing searches nothing
 * and FocusText does nothing. The selecting flag ties the halves together, so the Text written by
 * a pick does not start a new search.
 */
using System;
using System.Collections;
using System.Windows;
using System.Windows.Controls;

namespace QualaRex.Trade.Order
{
    /// <summary>
    /// 证券搜索框: the typed text is searched through StockCallback, the matches are listed under the
    /// box, and choosing one sets SelectedItem and the text SelectedCallback gives for it. The
    /// template's parts are the TextBox "PART_Text" and the ListBox "PART_List".
    /// </summary>
    public class SearchBox : Control
    {
        static SearchBox()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(SearchBox), new FrameworkPropertyMetadata(typeof(SearchBox)));
            // The control itself cannot take focus; focus belongs to the PART_Text box inside its
            // template.
            FocusableProperty.OverrideMetadata(typeof(SearchBox), new FrameworkPropertyMetadata(false));
        }

        /// <summary>
        /// Every change of Text, whether typed or set by a binding, goes through OnTextChanged.
        /// </summary>
        public static readonly DependencyProperty TextProperty = DependencyProperty.Register("Text", typeof(string), typeof(SearchBox), new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, (x, y) => (x as SearchBox).OnTextChanged()));
        public string Text
        {
            get { return (string)GetValue(TextProperty); }
            set { SetValue(TextProperty, value); }
        }

        public static readonly DependencyProperty SelectedItemProperty = DependencyProperty.Register("SelectedItem", typeof(object), typeof(SearchBox), new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));
        public object SelectedItem
        {
            get { return GetValue(SelectedItemProperty); }
            set { SetValue(SelectedItemProperty, value); }
        }

        /// <summary>
        /// Gets the trimmed text and returns the matches; a null or empty result keeps the list
        /// closed.
        /// </summary>
        public static readonly DependencyProperty StockCallbackProperty = DependencyProperty.Register("StockCallback", typeof(Func<string, IList>), typeof(SearchBox));
        public Func<string, IList> StockCallback
        {
            get { return (Func<string, IList>)GetValue(StockCallbackProperty); }
            set { SetValue(StockCallbackProperty, value); }
        }

        /// <summary>
        /// When unset, a picked item's ToString() becomes the text.
        /// </summary>
        public static readonly DependencyProperty SelectedCallbackProperty = DependencyProperty.Register("SelectedCallback", typeof(Func<object, string>), typeof(SearchBox));
        public Func<object, string> SelectedCallback
        {
            get { return (Func<object, string>)GetValue(SelectedCallbackProperty); }
            set { SetValue(SelectedCallbackProperty, value); }
        }

        public static readonly DependencyProperty ItemsProperty = DependencyProperty.Register("Items", typeof(IList), typeof(SearchBox));
        /// <summary>
        /// 匹配项
        /// </summary>
        public IList Items
        {
            get { return (IList)GetValue(ItemsProperty); }
            set { SetValue(ItemsProperty, value); }
        }

        /// <summary>
        /// Set true only when Items has rows; two-way by default, so a binding in the template can
        /// also write it back.
        /// </summary>
        public static readonly DependencyProperty IsOpenProperty = DependencyProperty.Register("IsOpen", typeof(bool), typeof(SearchBox), new FrameworkPropertyMetadata(false, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));
        public bool IsOpen
        {
            get { return (bool)GetValue(IsOpenProperty); }
            set { SetValue(IsOpenProperty, value); }
        }

        private TextBox textBox;
        private ListBox listBox;
        /// <summary>
        /// True only while ListBox_SelectionChanged writes SelectedItem and Text.
        /// </summary>
        private bool selecting;

        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
            // Unhooking the old list first keeps a re-applied template from leaving the handler on
            // a list that is no longer shown.
            if (listBox != null)
                listBox.SelectionChanged -= ListBox_SelectionChanged;
            // Either part may be missing; then typing or picking through that part does nothing.
            textBox = GetTemplateChild("PART_Text") as TextBox;
            listBox = GetTemplateChild("PART_List") as ListBox;
            if (listBox != null)
                listBox.SelectionChanged += ListBox_SelectionChanged;
        }

        /// <summary>
        /// 输入框获取焦点
        /// </summary>
        public void FocusText()
        {
            if (textBox != null)
            {
                textBox.Focus();
                // With all text selected, the next keystroke replaces the old symbol instead of
                // appending to it.
                textBox.SelectAll();
            }
        }

        /// <summary>
        /// Only typing searches: a text set by the bound model (a chosen item, a prefill) does not
        /// open the list.
        /// </summary>
        private void OnTextChanged()
        {
            // Besides the pick guard and the focus check, a missing callback or text box leaves
            // nothing to search with.
            if (selecting || StockCallback == null || textBox == null || !textBox.IsKeyboardFocused)
                return;
            // Blank text clears the matches without calling the callback; otherwise, for example,
            // "  600 " is passed as "600".
            Items = string.IsNullOrWhiteSpace(Text) ? null : StockCallback(Text.Trim());
            IsOpen = Items != null && Items.Count > 0;
        }

        private void ListBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            var item = listBox.SelectedItem;
            // A cleared selection leaves SelectedItem and Text as they were.
            if (item == null)
                return;
            // Set before Text is written, so the OnTextChanged that write triggers returns at
            // once.
            selecting = true;
            try
            {
                SelectedItem = item;
                Text = SelectedCallback != null ? SelectedCallback(item) : item.ToString();
                IsOpen = false;
            }
            finally
            {
                // Reset even if SelectedCallback throws, or typing would never search again.
                selecting = false;
            }
        }
    }
}
