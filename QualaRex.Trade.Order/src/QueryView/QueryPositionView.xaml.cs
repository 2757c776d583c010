/*
 * Hosts the position history query screen: outside the designer it creates a
 * QueryPositionViewModel as its DataContext, and Dispose passes disposal on to that model.
 */
using QualaRex.WPF.Controls;
using QualaRex.WPF.Core;

namespace QualaRex.Trade.Order.QueryView
{
	/// <summary>
	/// 历史持仓查询
	/// </summary>
	public partial class QueryPositionView : UserControlEx
	{
		public QueryPositionView()
		{
			this.InitializeComponent();
			if (WPFHelper.IsInDesignMode)
			{
				return;
			}
			base.DataContext = new QueryPositionViewModel();
		}

		public override void Dispose()
		{
			(base.DataContext as QueryPositionViewModel)?.Dispose();
		}
	}
}
