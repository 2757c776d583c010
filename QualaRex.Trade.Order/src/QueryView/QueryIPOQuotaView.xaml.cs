/*
 * Hosts the IPO quota query screen: outside the designer it creates a QueryIPOQuotaViewModel as
 * its DataContext, and Dispose passes disposal on to that model.
 */
using QualaRex.WPF.Controls;
using QualaRex.WPF.Core;

namespace QualaRex.Trade.Order.QueryView
{
	/// <summary>
	/// 新股申购额度查询
	/// </summary>
	public partial class QueryIPOQuotaView : UserControlEx
	{
		public QueryIPOQuotaView()
		{
			this.InitializeComponent();
			if (WPFHelper.IsInDesignMode)
			{
				return;
			}
			base.DataContext = new QueryIPOQuotaViewModel();
		}

		public override void Dispose()
		{
			(base.DataContext as QueryIPOQuotaViewModel)?.Dispose();
		}
	}
}
