/*
 * Fetches an account's IPO lucky history for the chosen date range and binds it in the order
 * returned. OnQuery stops if Checked() fails, runs the base step, then calls QueryHistory, whose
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
	/// 文件名：QueryIPOLuckyViewModel.cs
	/// 功能：订阅历史查询
	/// 
	/// ***********************
	/// </summary>
	public class IPOLuckyHisModel : QueryViewBase<IPOLuckyReportEx>
	{
		public IPOLuckyHisModel()
		{
		}

		public override void Dispose()
		{
		}

		/// <summary>
		/// 查询
		/// </summary>
		protected override void OnQuery(object o)
		{
		    // No query is sent when Checked() returns false.
		    if (!Checked()) return;

			base.OnQuery(o);

            IPOLuckyReportEx.QueryHistory(Account.AccountId, Utils.ToyyyyMMdd000000000(BeginDate.Value),
                Utils.ToyyyyMMdd000000000(EndDate.Value),
				items =>
				{
                    queryDelay.Delay(1);
					// A null result returns after queryDelay.Delay(1) has run, so the previously
					// bound rows stay.
					if (items == null)
						return;

					WPFHelper.Invoke(() => { this.ItemsSource = Utils.ToObservableCollection(Utils.ToList<IPOLuckyReportEx>(items)); });
				});
		}
	}
}
