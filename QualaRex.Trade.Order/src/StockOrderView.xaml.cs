/*
 * Code-behind for the stock order screen. The constructor builds its own StockOrderViewModel,
 * gives the model's content the order confirmation control from this view's resources, and makes
 * the model the DataContext. F1 and F2 send buy and sell to the order panel. Dispose releases the
 * model content and four child panels. InitData sets the height of the top grid row from the
 * number of balances.
 */
using galretra;
using QualaRex.Common.Core;
using QualaRex.Framework;
using QualaRex.Framework.Core;
using QualaRex.Trade.Interaction.Models;
using QualaRex.Trade.Order.Models;
using QualaRex.WPF.Controls;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace QualaRex.Trade.Order
{
    /// <summary>
    /// StockOrderView.xaml 的交互逻辑
    /// </summary>
    public partial class StockOrderView : UserControlEx
    {
               

        StockOrderViewModel model = null;
        public StockOrderView()
        {
            InitializeComponent();

            model = new StockOrderViewModel();
            // This must follow InitializeComponent, because the resources only exist after it
            // runs. The `as` cast yields null if the entry is missing or is not a Control.
            model.Content.ConfirmControl = this.Resources["orderConfirmControl"] as Control;
            this.DataContext = model;

        }

        public override void Dispose()
        {
            // The model is always created in the constructor, so it is non-null here.
            model.Content.Dispose();
            balancePanel.Dispose();
            positionPanel.Dispose();
           orderReportPanel.Dispose();
            tradeReportPanel.Dispose();
        }


        protected override void OnKeyDown(System.Windows.Input.KeyEventArgs e)
        {
            if (e.Key == Key.Return || e.Key == Key.Tab)
            {
               
            }
            else if (e.Key == Key.F1)
            {
                this.orderPanel.Buy();
            }
            else if (e.Key == Key.F2)
            {
                this.orderPanel.Sell();
            }
            // The base handler runs for every key, including after F1 or F2 have been handled.
            base.OnKeyDown(e);
        }

        protected override void InitData()
        {
            var balances = Context.DataContext.Get<BalanceEx>();
            // For example, three balances give a 110-unit row, while zero balances or five or more
            // give 150.
            if (balances.Count == 1)
                gd1.RowDefinitions[0].Height = new GridLength(65);
            else if (balances.Count == 2)
                gd1.RowDefinitions[0].Height = new GridLength(85);
            else if (balances.Count == 3)
                gd1.RowDefinitions[0].Height = new GridLength(110);
            else if (balances.Count == 4)
                gd1.RowDefinitions[0].Height = new GridLength(125);
            else
                gd1.RowDefinitions[0].Height = new GridLength(150);
       }
    }
}
