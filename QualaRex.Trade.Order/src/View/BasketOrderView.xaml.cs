/*
 * Code-behind that only loads the XAML and sets no DataContext.
 */
using System.Windows;
using System.Windows.Controls;

namespace QualaRex.Trade.Order.View
{
	public partial class BasketOrderView : UserControl
	{
		public BasketOrderView()
		{
			this.InitializeComponent();
		}
	}
}
