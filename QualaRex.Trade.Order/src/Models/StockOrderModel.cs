/*
 * Builds the plain stock order screen, on top of OrderModel's fields and SendOrder. A change of
 * account or market picks a new security account. Any change that reaches OnChanged turns the
 * typed symbol into a Security and moves the single quotation subscription to that security.
 * OnOrder checks the fields and confirms through either a message box or a dialog wrapped around
 * ConfirmControl, then sends. Dispose drops the subscription, so the owner should call it when the
 * screen closes.
 */
using Prism.Commands;
using QualaRex.Framework;
using QualaRex.Framework.Log;
using QualaRex.Trade.Interaction;
using QualaRex.Trade.Interaction.Helper;
using QualaRex.Trade.Interaction.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace QualaRex.Trade.Order.Models
{
    /// <summary>
    /// 普通委托: a limit order on a stock, sent with API.SendAPIMessage(NewSingleOrder) after the
    /// user confirms it. The chosen security's quotation is subscribed while it is chosen.
    /// </summary>
    public class StockOrderModel : OrderModel, IDisposable
    {
        /// <summary>
        /// Holds the security now subscribed with QuotationCenter, or null. Subscribe compares
        /// against it so it can unsubscribe the old security before subscribing the next.
        /// </summary>
        private Security subscribed;

        public StockOrderModel()
        {
            OrderCommand = new DelegateCommand<object>(OnOrder);
            Markets = Utils.Enums<galretra.Market>(this).Where(x => x == galretra.Market.SH_A || x == galretra.Market.SZ_A || x == galretra.Market.BJ_A).ToList();
            // Market is set before Account, while Account is still null. At this point
            // SetSecurityAccount yields an empty list, and OnChanged finds no symbol to look up.
            Market = galretra.Market.SH_A;
            Side = galretra.Side.BUY;
            OrderType = galretra.OrdType.LIMIT;
            BusinessType = galretra.BusinessType.Auction;
            Accounts = TradeCenter.Instance.Get(x => true).ToObservableCollection();
            // Assigning Account reruns SetSecurityAccount. With Market at SH_A, this picks the
            // account's first security account on that market's exchange.
            Account = Accounts.FirstOrDefault();

            // 代码、名称或拼音开头匹配，最多20条
            StockCallback = txt => Context.DataContext.Get<Security>(x => x.Symbol != null && (x.Symbol.StartsWith(txt)
                || (x.Name != null && x.Name.Contains(txt)) || (x.PinYin != null && x.PinYin.StartsWith(txt, StringComparison.OrdinalIgnoreCase))))
                .OrderBy(x => x.Symbol).Take(20).ToList();
            SelectedCallback = x => (x as Security)?.Symbol ?? string.Empty;
        }

        /// <summary>
        /// 委托确认控件, shown with the order as its DataContext; null gives the plain message box.
        /// </summary>
        public Control ConfirmControl { get; set; }

        public List<galretra.Market> Markets { get; private set; }

        public ICommand OrderCommand { get; private set; }

        protected override void OnAccontChanged()
        {
            SetSecurityAccount();
        }

        protected override void OnMarketChanged()
        {
            SetSecurityAccount();
        }

        /// <summary>
        /// A typed symbol finds its security (on the chosen market first); the quotation follows
        /// the security.
        /// </summary>
        protected override void OnChanged()
        {
            // The lookup runs only when the typed symbol differs from the chosen security's
            // symbol. When a Security is chosen, its setter assigns Symbol after storing the
            // security, so this test is false and no lookup loop starts.
            if (Security?.Symbol != Symbol && Context.DataContext != null)
            {
                // A blank symbol clears the security. Otherwise the lookup tries the chosen market
                // first and then any market. For example, typing a symbol that exists only on SZ_A
                // while Market is SH_A selects the SZ_A security, and the Security setter then
                // switches Market to SZ_A.
                Security = string.IsNullOrWhiteSpace(Symbol) ? null
                    : Security.GetSecurity(Symbol, Market) ?? Context.DataContext.FirstOrDefault<Security>(x => x.Symbol == Symbol);
            }
            // This runs on every change, and Subscribe's guard keeps a repeat call from
            // subscribing the same security twice.
            Subscribe(Security);
        }

        public override bool ShowConfirm()
        {
            if (ConfirmControl == null)
                return base.ShowConfirm();

            var ok = new Button { Content = "确认", IsDefault = true, Width = 80, Margin = new Thickness(5) };
            var cancel = new Button { Content = "取消", IsCancel = true, Width = 80, Margin = new Thickness(5) };
            var buttons = new StackPanel { Orientation = Orientation.Horizontal, HorizontalAlignment = HorizontalAlignment.Center };
            buttons.Children.Add(ok);
            buttons.Children.Add(cancel);
            var panel = new StackPanel { Margin = new Thickness(10) };
            // A WPF element can have only one parent, so ConfirmControl is placed in this new
            // panel and removed again in the finally block.
            panel.Children.Add(ConfirmControl);
            panel.Children.Add(buttons);
            // WPF does not accept as owner a window that has not been shown, so a missing or
            // hidden main window leaves the dialog without an owner.
            var owner = Application.Current?.MainWindow;
            // DataContext = this lets ConfirmControl bind to the order's fields.
            var window = new Window
            {
                Title = "委托确认",
                Content = panel,
                DataContext = this,
                SizeToContent = SizeToContent.WidthAndHeight,
                ResizeMode = ResizeMode.NoResize,
                WindowStartupLocation = WindowStartupLocation.CenterOwner,
                Owner = owner != null && owner.IsVisible ? owner : null
            };
            // Setting DialogResult closes the dialog. The IsCancel button closes it with false,
            // and so does closing the window.
            ok.Click += (s, e) => window.DialogResult = true;
            try
            {
                // ShowDialog returns a nullable bool, so anything but true counts as not
                // confirmed.
                return window.ShowDialog() == true;
            }
            finally
            {
                // The control is shown again with the next order.
                panel.Children.Remove(ConfirmControl);
            }
        }

        public void Dispose()
        {
            Subscribe(null);
        }

        private void Subscribe(Security security)
        {
            // The test compares references, so an equal but distinct Security instance is
            // resubscribed.
            if (subscribed == security)
                return;
            try
            {
                // If Unsubscribe throws, subscribed keeps the old security, and the next call
                // tries the swap again. The exception is only logged.
                if (subscribed != null)
                    QuotationCenter.Unsubscribe(new List<Security> { subscribed });
                subscribed = security;
                if (security != null)
                    QuotationCenter.Subscribe(new List<Security> { security });
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex.Message);
            }
        }

        /// <summary>
        /// The checks run in the order the fields sit on the screen, and only the first failure is
        /// shown.
        /// </summary>
        private void OnOrder(object o)
        {
            string error = null;
            // Only the first failing check is reported.
            if (Account == null)
                error = "请选择资金账号";
            else if (SecurityAccount == null)
                error = "请选择证券账户";
            else if (string.IsNullOrWhiteSpace(Symbol))
                error = "请输入证券代码";
            else if (Market == galretra.Market.Unknown_Market)
                error = "请选择市场";
            else if (Side != galretra.Side.BUY && Side != galretra.Side.SELL)
                error = "请选择买卖方向";
            else if (Price == null || Price <= 0)
                error = "请输入价格";
            else if (OrderQty == null || OrderQty <= 0)
                error = "请输入数量";
            if (error != null)
            {
                MessageBox.Show(error);
                return;
            }
            if (!ShowConfirm())
                return;

            SendOrder();
        }
    }
}
