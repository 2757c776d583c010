/*
 * Hosts the account management screen: the constructor creates its AccountManageViewModel, and the
 * InitData override hands on to that model's InitData, which reloads the accounts and keeps the
 * chosen one.
 */
using QualaRex.WPF.Controls;

namespace QualaRex.Trade.Order.ManageView
{
    /// <summary>
    /// AccountManageView.xaml 的交互逻辑
    /// </summary>
    public partial class AccountManageView : UserControlEx
    {
        public AccountManageView()
        {
            InitializeComponent();
            DataContext = new AccountManageViewModel();
        }

        protected override void InitData()
        {
            ((AccountManageViewModel)DataContext).InitData();
        }
    }
}
