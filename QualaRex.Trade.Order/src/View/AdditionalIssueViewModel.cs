/*
 * Prefills an AdditionalIssueOrderModel as a sell order from the selected position, with its
 * account, its whole available quantity and the matching non-trading security.
 */
using QualaRex.Common.Core;
using QualaRex.Framework;
using QualaRex.Framework.Core;
using QualaRex.Model.Models;
using QualaRex.Trade.Interaction.Models;
using QualaRex.Trade.Order.Models;
using QualaRex.WPF;
using galretra;
using System.Linq;
using System.Windows;

namespace QualaRex.Trade.Order.View
{
	public class AdditionalIssueViewModel : NotifyPropertyChanged
	{
		public AdditionalIssueViewModel()
		{
			this.Content = new AdditionalIssueOrderModel();
		}

		public AdditionalIssueOrderModel Content { get; set; }

		public PositionEx Position
		{
			get
			{
				return this.position;
			}
			set
			{
				// Assigning the same position again changes nothing and raises no notification.
				if (this.position == value)
				{
					return;
				}
				this.position = value;
				base.OnPropertyChanged("Position");
				// A null position is stored and announced, but Content keeps its earlier values.
				if (this.position == null)
				{
					return;
				}
				this.Content.Account = TradeCenter.Instance.Get(this.position.Account);
				this.Content.Side = Side.SELL;
				// For example, AvailableQty 300 gives OrderQty 300.
				this.Content.OrderQty = new long?(this.position.AvailableQty);
				NonTradingSecurityEx nonTradingSecurityEx = Context.DataContext.FirstOrDefault<NonTradingSecurityEx>((NonTradingSecurityEx x) => x.Symbol == this.position.Symbol && x.Market == this.position.Market);
				// If no NonTradingSecurityEx matches both Symbol and Market, Content keeps the one
				// set earlier.
				if (nonTradingSecurityEx == null)
				{
					return;
				}
				this.Content.NonTradingSecurityEx = nonTradingSecurityEx;
			}
		}

		private PositionEx position;
	}
}
