using QualaRex.Trade.Order.Models;
using System.Windows;
using System.Windows.Controls;

namespace QualaRex.Trade.Order
{
    /// <summary>
    /// 委托面板: the order entry of the stock order screen; its DataContext is the StockOrderModel.
    /// Buy() and Sell() (F1/F2) choose the side and put the cursor in the symbol box; the order
    /// button sends the order.
    /// </summary>
    public class OrderPanel : Control
    {
        static OrderPanel()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(OrderPanel), new FrameworkPropertyMetadata(typeof(OrderPanel)));
        }

        public void Buy()
        {
            SetSide(galretra.Side.BUY);
        }

        public void Sell()
        {
            SetSide(galretra.Side.SELL);
        }

        private void SetSide(galretra.Side side)
        {
            if (DataContext is OrderModel model)
                model.Side = side;
            (GetTemplateChild("PART_Symbol") as SearchBox)?.FocusText();
        }
    }
}
