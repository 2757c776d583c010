using Prism.Commands;
using QualaRex.Common.Core;
using QualaRex.Framework.Core;
using QualaRex.Framework.Log;
using QualaRex.Trade.Interaction;
using QualaRex.Trade.Interaction.Models;
using QualaRex.Trade.Order.Models;
using System;
using System.Windows;
using System.Windows.Input;

namespace QualaRex.Trade.Order
{
    /// <summary>
    /// 委托面板: the orders in DataContext that FuncFilter lets through, kept up to date by the
    /// subscription; an order that can still be cancelled is cancelled with
    /// API.SendAPIMessage(OrderCancelRequest).
    /// </summary>
    public class OrderReportPanel : ViewBase<OrderReportEx>
    {
        static OrderReportPanel()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(OrderReportPanel), new FrameworkPropertyMetadata(typeof(OrderReportPanel)));
        }

        public OrderReportPanel()
        {
            CancelCommand = new DelegateCommand<object>(OnCancel);
        }

        public static readonly DependencyProperty AccountProperty = DependencyProperty.Register("Account", typeof(Account), typeof(OrderReportPanel), new FrameworkPropertyMetadata(null, (x, y) => (x as OrderReportPanel).Refresh(50)));
        public Account Account
        {
            get { return (Account)GetValue(AccountProperty); }
            set { SetValue(AccountProperty, value); }
        }

        /// <summary>
        /// 撤单, with the row (CheckItem of the order) as parameter.
        /// </summary>
        public ICommand CancelCommand { get; private set; }

        private void OnCancel(object o)
        {
            var order = (o as CheckItem<OrderReportEx>)?.Content;
            if (order == null || !order.CanCancel)
                return;
            try
            {
                API.SendAPIMessage(new galretra.OrderCancelRequest
                {
                    account = order.Account,
                    clientOrderId = API.GetRequestID(),
                    origOrderId = order.OrderId,
                    origClientOrderId = order.ClientOrderId
                });
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex.Message);
                MessageBox.Show(ex.Message);
            }
        }
    }
}
