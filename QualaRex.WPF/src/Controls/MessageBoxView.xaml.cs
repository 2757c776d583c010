/*
 * Code-behind for a user control that only loads the content defined in its XAML.
 */
using System.Windows.Controls;

namespace QualaRex.WPF.Controls
{
    /// <summary>
    /// MessageBoxView.xaml 的交互逻辑
    /// </summary>
    public partial class MessageBoxView : UserControl
    {
        public MessageBoxView()
        {
            InitializeComponent();
        }

    }
}
