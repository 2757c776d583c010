/*
 * Hosts the IPO order query screen: outside the designer it creates a QueryIPOOrderViewModel as
 * its DataContext, and Dispose passes disposal on to that model.
 */
using QualaRex.WPF.Controls;
using QualaRex.WPF.Core;

namespace QualaRex.Trade.Order.QueryView
{
	/// <summary>
	/// 新股新债委托查询
	/// </summary>
	public partial class QueryIPOOrderView : UserControlEx
	{
		public QueryIPOOrderView()
		{
			this.InitializeComponent();
			if (WPFHelper.IsInDesignMode)
			{
				return;
			}
			base.DataContext = new QueryIPOOrderViewModel();
		}

		public override void Dispose()
		{
			(base.DataContext as QueryIPOOrderViewModel)?.Dispose();
		}
	}
}
