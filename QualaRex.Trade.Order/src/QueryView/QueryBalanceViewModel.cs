/*
 * Queries historical balances for the selected account and date range and publishes them with the
 * newest trading day first.
 */
using QualaRex.Framework;
using QualaRex.Framework.Core;
using QualaRex.Model.Models;
using QualaRex.Trade.Interaction.Models;
using QualaRex.WPF;
using QualaRex.WPF.Core;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace QualaRex.Trade.Order.QueryView
{
	public class QueryBalanceViewModel : QueryViewBase<HistoryBalanceEx>
	{
		public QueryBalanceViewModel()
		{
		}

		public override void Dispose()
		{
		}

		protected override void OnQuery(object o)
		{
			if (!base.Checked())
			{
				return;
			}
			// The callback calls queryDelay.Delay(1) before the null check, so it runs even when
			// items is null. A null result leaves ItemsSource unchanged.
			HistoryBalanceEx.QueryHistory(this.Account.AccountId, this.BeginDate.Value.ToyyyyMMdd000000000(), this.EndDate.Value.ToyyyyMMdd000000000(), delegate(IEnumerable items)
			{
				this.queryDelay.Delay(1);
				if (items == null)
				{
					return;
				}
				// ItemsSource is replaced through WPFHelper.Invoke with a whole new
				// ObservableCollection sorted by TradingDay descending.
				WPFHelper.Invoke(delegate
				{
					this.ItemsSource = (from x in items.ToList<HistoryBalanceEx>()
		                        orderby x.TradingDay descending
		                        select x).ToObservableCollection<HistoryBalanceEx>();
		        });
		    });
		}
	}
}
