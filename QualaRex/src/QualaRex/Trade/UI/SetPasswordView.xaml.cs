/*
 * User control for changing the password. Its constructor builds the XAML content and binds it to
 * a new SetPasswordViewModel, which holds the fields, the validation and the commands.
 */
using Prism.Commands;
using QualaRex.Framework.Core;
using QualaRex.Framework.Log;
using QualaRex.Interaction.Models;
using QualaRex.Trade.Interaction.Models;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;

namespace QualaRex.Trade.UI
{
    /// <summary>
    /// SetPasswordView.xaml 的交互逻辑
    /// </summary>
    public partial class SetPasswordView : UserControl
    {
        public SetPasswordView()
        {
            InitializeComponent();
            this.DataContext = new SetPasswordViewModel();
        }
    }
}
