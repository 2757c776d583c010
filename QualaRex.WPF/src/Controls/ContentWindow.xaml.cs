/*
 * Shows whatever object is assigned to ContentView inside the control cc, through the
 * property-changed callback. On close it detaches itself from an IEditWindow data context and
 * clears its content and data context.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace QualaRex.WPF.Controls
{
    /// <summary>
    /// ContentWindow.xaml 的互動邏輯
    /// </summary>
    public partial class ContentWindow : WindowEx
    {

        public ContentWindow()
        {
            InitializeComponent();
        }

        public object ContentView
        {
            get => GetValue(ContentViewProperty);
            set => SetValue(ContentViewProperty, value);
        }

        /// <summary>
        /// Binds two-way by default, and every change, including one to null, reaches SetContent
        /// through the callback.
        /// </summary>
        public static readonly DependencyProperty ContentViewProperty =
            DependencyProperty.Register("ContentView", typeof(object), typeof(ContentWindow), new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.Journal | FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, (x, y) =>
            {
                (x as ContentWindow).SetContent();
            }));

        protected override void OnClosed(EventArgs e)
        {
            var editWindow = DataContext as IEditWindow;
            if (editWindow != null)
            {
                // Clears the view model's reference back to this closed window.
                editWindow.EditWindow = null;
            }
            // Both are cleared before base.OnClosed runs.
            Content = null;
            DataContext = null;            
            base.OnClosed(e);

        }

        protected override void OnRender(DrawingContext drawingContext)
        {
            base.OnRender(drawingContext);
        }
        private void SetContent()
        {
            cc.Content = ContentView;
        }
    }
}
