/*
 * Loads clearing-flow report rows for the chosen account and dates and shows them by trading day,
 * newest first.
 */
using QualaRex.Framework;
using QualaRex.Framework.Core;
using QualaRex.Interaction.Models;
using QualaRex.Trade.Interaction.Models;
using QualaRex.WPF;
using QualaRex.WPF.Core;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace QualaRex.Trade.Order.QueryView
{
	public class QueryClearFlowViewModel : QueryViewBase<FundSecClearFlowReportEx>
	{
		public QueryClearFlowViewModel()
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
			// Here base.OnQuery runs after Checked passes and before the history request is sent.
			base.OnQuery(o);
			FundSecClearFlowReportEx.QueryHistory(this.Account.AccountId, this.BeginDate.Value.ToyyyyMMdd000000000(), this.EndDate.Value.ToyyyyMMdd000000000(), delegate(IEnumerable items)
			{
				this.queryDelay.Delay(1);
				if (items == null)
				{
					return;
				}
				WPFHelper.Invoke(delegate
				{
					// Rows from the same trading day are ordered by IntFlowId ascending, so flows
					// 5 and 3 on one day show 3, then 5.
					this.ItemsSource = (from x in items.ToList<FundSecClearFlowReportEx>()
		                        orderby x.TradingDay descending, x.IntFlowId
		                        select x).ToObservableCollection<FundSecClearFlowReportEx>();
		        });
		    });
		}
	}
}
