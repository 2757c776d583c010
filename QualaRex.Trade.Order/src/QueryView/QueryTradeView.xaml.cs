/*
 * Hosts the trade history query screen: outside the designer it creates a QueryTradeViewModel as
 * its DataContext, and Dispose passes disposal on to that model.
 */
using QualaRex.WPF.Controls;
using QualaRex.WPF.Core;

namespace QualaRex.Trade.Order.QueryView
{
	/// <summary>
	/// 历史成交查询
	/// </summary>
	public partial class QueryTradeView : UserControlEx
	{
		public QueryTradeView()
		{
			this.InitializeComponent();
			if (WPFHelper.IsInDesignMode)
			{
				return;
			}
			base.DataContext = new QueryTradeViewModel();
		}

		public override void Dispose()
		{
			(base.DataContext as QueryTradeViewModel)?.Dispose();
		}
	}
}
