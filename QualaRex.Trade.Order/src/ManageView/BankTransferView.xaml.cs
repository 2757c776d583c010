using QualaRex.Trade.Order.QueryView;
using QualaRex.WPF.Controls;
using QualaRex.WPF.Core;

namespace QualaRex.Trade.Order.ManageView
{
    /// <summary>
    /// 银证转账: the interaction layer has no call that sends a bank↔securities transfer
    /// (API.SendAPIMessage does not route BankTransferCashRequest), so this screen shows the
    /// transfer history, FundTransferOrderReportEx.QueryHistory, and says so.
    /// </summary>
    public partial class BankTransferView : UserControlEx
    {
        public BankTransferView()
        {
            InitializeComponent();
            if (WPFHelper.IsInDesignMode)
                return;
            DataContext = new QueryFundTransferViewModel();
        }

        public override void Dispose()
        {
            (DataContext as QueryFundTransferViewModel)?.Dispose();
        }
    }
}
