using QualaRex.Common.Core;
using QualaRex.Trade.Interaction.Models;
using QualaRex.Trade.Order.Models;
using System.Windows;

namespace QualaRex.Trade.Order
{
    /// <summary>
    /// 资金面板: the balances in DataContext that FuncFilter lets through, kept up to date by the
    /// subscription; changing Account refreshes it.
    /// </summary>
    public class BalancePanel : ViewBase<BalanceEx>
    {
        static BalancePanel()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(BalancePanel), new FrameworkPropertyMetadata(typeof(BalancePanel)));
        }

        public static readonly DependencyProperty AccountProperty = DependencyProperty.Register("Account", typeof(Account), typeof(BalancePanel), new FrameworkPropertyMetadata(null, (x, y) => (x as BalancePanel).Refresh(50)));
        public Account Account
        {
            get { return (Account)GetValue(AccountProperty); }
            set { SetValue(AccountProperty, value); }
        }
    }
}
