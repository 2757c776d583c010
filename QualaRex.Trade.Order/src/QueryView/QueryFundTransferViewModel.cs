/*
 * Fetches an account's fund transfer order history for the chosen date range and binds it newest
 * first. OnQuery stops if Checked() fails, runs the base step, then calls QueryHistory, whose
 * callback replaces ItemsSource.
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
	/// 文件名：QueryFundTransferView.cs
	/// 功能：银证转账查询
	/// 
	/// V2.0
	/// 功能：银证转账查询 -- 增加历史查询
	/// 日期：2016.7.6
	/// 
	/// ***********************
	/// </summary>
	public class QueryFundTransferViewModel : QueryViewBase<FundTransferOrderReportEx>
	{
		public QueryFundTransferViewModel()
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

			FundTransferOrderReportEx.QueryHistory(Account.AccountId, Utils.ToyyyyMMdd000000000(BeginDate.Value), Utils.ToyyyyMMdd000000000(EndDate.Value),
				items =>
				{
                    queryDelay.Delay(1);
					// A null result leaves the previously bound rows in place.
					if (items == null)
						return;

					WPFHelper.Invoke(() =>
					{
						// Sorted by TransactTime descending; equal times fall back to ascending
						// OrderId, for example 3 before 7.
						this.ItemsSource = Utils.ToObservableCollection(Utils.ToList<FundTransferOrderReportEx>(items).OrderByDescending(x => x.TransactTime).ThenBy(x => x.OrderId));
					});
				});
		}
	}
}
