using Prism.Commands;
using Prism.Mvvm;
using QualaRex.Framework.Core;
using QualaRex.Framework.Log;
using QualaRex.Framework.UI;
using QualaRex.Framework.Context;
using QualaRex.Framework.Utils;
using QualaRex.Interaction.Models;
using QualaRex.Trade.Interaction.Models;
using QualaRex.Trade.Interaction.Native.Structs;
using System.Windows;
using System.Windows.Controls;
using QualaRex.Trade.Interaction.WCF;
using QualaRex.Framework.Core.ViewService;
using QualaRex.Trade.Interaction.API.Server;
using System.Windows.Threading;
using QualaRex.Trade.Model;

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
            // Each view creates its own view model, so the fields start empty. ParentWindow stays
            // null unless assigned, and then OnSure closes nothing.
            this.DataContext = new SetPasswordViewModel();
        }
    }
}
