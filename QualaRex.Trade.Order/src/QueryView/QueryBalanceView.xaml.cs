/*
 * Code-behind for a balance query control that creates its own QueryBalanceViewModel at runtime
 * and passes Dispose on to it.
 */
using QualaRex.Trade.Interaction.Models;
using QualaRex.WPF;
using QualaRex.WPF.Controls;
using QualaRex.WPF.Core;
using System.Windows;
using System.Windows.Controls;

namespace QualaRex.Trade.Order.QueryView
{
	public partial class QueryBalanceView : UserControlEx
	{
		public QueryBalanceView()
		{
			this.InitializeComponent();
			// In the designer the view model is not created.
			if (WPFHelper.IsInDesignMode)
			{
				return;
			}
			base.DataContext = new QueryBalanceViewModel();
		}

		public override void Dispose()
		{
			((QueryBalanceViewModel)base.DataContext).Dispose();
		}
	}
}
