using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace QualaRex.WPF.Controls
{
    /// <summary>
    /// Window used for tabs torn off the main window (MenuCenter.OpenAsWindow) and for ContentWindow.
    /// It has its own WindowShell, so Toast.Show works inside it; its default style
    /// (Themes/Generic.xaml) shows the toast.
    /// </summary>
    public class WindowEx : Window, IToast
    {
        static WindowEx()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(WindowEx), new FrameworkPropertyMetadata(typeof(WindowEx)));
        }

        public WindowShell Shell { get; private set; } = new WindowShell();

        /// <summary>
        /// A view torn off a tab is still hosted by the tab's presenter; it is cut loose from it
        /// before it becomes this window's content, otherwise WPF refuses the second parent.
        /// SetCurrentValue keeps the host's binding, so the host shows the next selected tab.
        /// </summary>
        protected override void OnContentChanged(object oldContent, object newContent)
        {
            if (newContent is FrameworkElement element)
            {
                if (element.Parent is ContentControl contentControl && contentControl != this)
                {
                    contentControl.SetCurrentValue(ContentProperty, null);
                }
                if (VisualTreeHelper.GetParent(element) is ContentPresenter presenter)
                {
                    presenter.SetCurrentValue(ContentPresenter.ContentProperty, null);
                }
            }
            base.OnContentChanged(oldContent, newContent);
        }

        /// <summary>
        /// The hosted view is disposed with the window, as closing its tab would have done.
        /// </summary>
        protected override void OnClosed(EventArgs e)
        {
            if (Content is IDisposable disposable)
            {
                disposable.Dispose();
            }
            base.OnClosed(e);
        }
    }
}
