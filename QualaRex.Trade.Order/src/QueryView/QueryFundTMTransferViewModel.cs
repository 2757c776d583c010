/*
 * Fetches an account's two-market cash transfer history for the chosen date range and binds it
 * newest first. OnQuery stops if Checked() fails, runs the base step, then calls QueryHistory,
 * whose callback replaces ItemsSource.
 */
using System.Linq;
using System.Windows;
using QualaRex.Framework;
using QualaRex.Trade.Interaction.Models;
using QualaRex.WPF.Core;
using QualaRex.WPF.Controls;

namespace QualaRex.Trade.Order.QueryView
{
	/// <summary>
	/// **********************
	/// 
	/// 文件名：QueryFundTMTransferViewModel.cs
	/// 功能：两市资金划转历史查询
	/// 
	/// ***********************
	/// </summary>
	public class QueryFundTMTransferViewModel : QueryViewBase<HistoryTwoMarketTransferCashReportEx>
	{
	    public QueryFundTMTransferViewModel()
		{
		}

	    public override void Dispose()
	    {
	    }

		/// <summary>
		/// 查询历史记录
		/// </summary>
		protected override void OnQuery(object o)
		{
		    if (!Checked()) return;

			base.OnQuery(o);

            HistoryTwoMarketTransferCashReportEx.QueryHistory(Account.AccountId, Utils.ToyyyyMMdd000000000(BeginDate.Value),
                Utils.ToyyyyMMdd000000000(EndDate.Value),
				items =>
				{
                    queryDelay.Delay(1);
					// A null result keeps the old rows.
					if (items == null)
						return;

					// Rows sort by TransactTime descending, then OrderId ascending, so two rows
					// with the same time and OrderIds 7 and 3 show 3 first.
					WPFHelper.Invoke(() => { this.ItemsSource = Utils.ToObservableCollection(Utils.ToList<HistoryTwoMarketTransferCashReportEx>(items).OrderByDescending(x => x.TransactTime).ThenBy(x => x.OrderId)); });
				});
            
		}
	}
}
