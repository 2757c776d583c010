/*
 * Hosts the order history query screen: outside the designer it creates a QueryOrderViewModel as
 * its DataContext, and Dispose passes disposal on to that model.
 */
using QualaRex.WPF.Controls;
using QualaRex.WPF.Core;

namespace QualaRex.Trade.Order.QueryView
{
	/// <summary>
	/// 历史委托查询
	/// </summary>
	public partial class QueryOrderView : UserControlEx
	{
		public QueryOrderView()
		{
			this.InitializeComponent();
			if (WPFHelper.IsInDesignMode)
			{
				return;
			}
			base.DataContext = new QueryOrderViewModel();
		}

		public override void Dispose()
		{
			(base.DataContext as QueryOrderViewModel)?.Dispose();
		}
	}
}
