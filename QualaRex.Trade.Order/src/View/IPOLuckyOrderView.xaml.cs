/*
 * Code-behind that loads the XAML and creates an IPOLuckyOrderViewModel as DataContext. It has no
 * design-mode check and does not forward Dispose.
 */
using QualaRex.Framework;
using QualaRex.Model.Models;
using QualaRex.Trade.Interaction;
using QualaRex.Trade.Interaction.Models;
using QualaRex.Trade.Order.Models;
using QualaRex.WPF;
using QualaRex.WPF.Controls;
using System.Windows;
using System.Windows.Controls;

namespace QualaRex.Trade.Order.View
{
	public partial class IPOLuckyOrderView : UserControl
	{
		public IPOLuckyOrderView()
		{
			this.InitializeComponent();
			this.DataContext = new IPOLuckyOrderViewModel();
		}
	}
}
