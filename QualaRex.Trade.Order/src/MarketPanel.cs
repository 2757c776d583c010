using QualaRex.Trade.Interaction.Models;
using System.Windows;
using System.Windows.Controls;

namespace QualaRex.Trade.Order
{
    /// <summary>
    /// 行情面板: five levels, last price and limits of the security's quotation, which
    /// QuotationCenter updates in place while the security is subscribed.
    /// </summary>
    public class MarketPanel : Control
    {
        static MarketPanel()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(MarketPanel), new FrameworkPropertyMetadata(typeof(MarketPanel)));
        }

        public static readonly DependencyProperty SecurityProperty = DependencyProperty.Register("Security", typeof(Security), typeof(MarketPanel), new FrameworkPropertyMetadata(null));
        public Security Security
        {
            get { return (Security)GetValue(SecurityProperty); }
            set { SetValue(SecurityProperty, value); }
        }
    }
}
