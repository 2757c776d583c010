/*
 * Code-behind that loads the XAML and sets a new RepoOrderViewModel as DataContext.
 */
using System.Windows;
using System.Windows.Controls;
using QualaRex.Trade.Order;

namespace QualaRex.Trade.Order.View
{
	public partial class RepoOrderView : UserControl
	{
		public RepoOrderView()
		{
			this.InitializeComponent();
			this.DataContext = new RepoOrderViewModel();
		}
	}
}
