using QualaRex.Framework;
using QualaRex.Trade.Interaction.Models;
using QualaRex.WPF.Core;
using System.Collections;
using System.Linq;

namespace QualaRex.Trade.Order.QueryView
{
	/// <summary>
	/// 历史成交查询: HistoryTradeReportEx.QueryHistory over the account and dates chosen.
	/// </summary>
	public class QueryTradeViewModel : QueryViewBase<HistoryTradeReportEx>
	{
		protected override void OnQuery(object o)
		{
			// When Checked fails, no query is sent.
			if (!base.Checked())
			{
				return;
			}
			base.OnQuery(o);
			HistoryTradeReportEx.QueryHistory(this.Account.AccountId, this.BeginDate.Value.ToyyyyMMdd000000000(), this.EndDate.Value.ToyyyyMMdd000000000(), delegate (IEnumerable items)
			{
				// Runs before the null check, so the query ends even when no results come back.
				this.queryDelay.Delay(1);
				if (items == null)
				{
					return;
				}
				WPFHelper.Invoke(delegate
				{
					this.ItemsSource = items.ToList<HistoryTradeReportEx>().OrderByDescending(x => x.TradingDay).ThenByDescending(x => x.TradeTime).ToObservableCollection<HistoryTradeReportEx>();
				});
			});
		}
	}
}
