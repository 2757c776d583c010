using QualaRex.Framework;
using QualaRex.Trade.Interaction.Models;
using QualaRex.WPF.Core;
using System.Collections;
using System.Linq;

namespace QualaRex.Trade.Order.QueryView
{
	/// <summary>
	/// 历史委托查询: HistoryOrderReprotEx.QueryHistory over the account and dates chosen.
	/// </summary>
	public class QueryOrderViewModel : QueryViewBase<HistoryOrderReprotEx>
	{
		protected override void OnQuery(object o)
		{
			// When Checked fails, no query is sent.
			if (!base.Checked())
			{
				return;
			}
			base.OnQuery(o);
			HistoryOrderReprotEx.QueryHistory(this.Account.AccountId, this.BeginDate.Value.ToyyyyMMdd000000000(), this.EndDate.Value.ToyyyyMMdd000000000(), delegate (IEnumerable items)
			{
				// Runs before the null check, so the query ends even when no results come back.
				this.queryDelay.Delay(1);
				if (items == null)
				{
					return;
				}
				WPFHelper.Invoke(delegate
				{
					this.ItemsSource = items.ToList<HistoryOrderReprotEx>().OrderByDescending(x => x.TradingDay).ThenByDescending(x => x.OrderTime).ToObservableCollection<HistoryOrderReprotEx>();
				});
			});
		}
	}
}
