/*
 * Hosts the unfinished order query screen: outside the designer it creates a
 * QueryUnfinishedOrderViewModel as its DataContext, and Dispose passes disposal on to that model.
 */
using QualaRex.WPF.Controls;
using QualaRex.WPF.Core;

namespace QualaRex.Trade.Order.QueryView
{
	/// <summary>
	/// 未完成订单查询
	/// </summary>
	public partial class QueryUnfinishedOrderView : UserControlEx
	{
		public QueryUnfinishedOrderView()
		{
			this.InitializeComponent();
			if (WPFHelper.IsInDesignMode)
			{
				return;
			}
			base.DataContext = new QueryUnfinishedOrderViewModel();
		}

		public override void Dispose()
		{
			(base.DataContext as QueryUnfinishedOrderViewModel)?.Dispose();
		}
	}
}
