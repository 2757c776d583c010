/*
 * Holds a repo order form and fills it from a holding: setting Position copies the holding's
 * account, its available quantity and its matching security into Content.
 */
using QualaRex.Framework;
using QualaRex.Framework.Core;
using QualaRex.Trade.Interaction.Models;
using QualaRex.Trade.Order.Models;

namespace QualaRex.Trade.Order.View
{
	/// <summary>
	/// 质押式回购: the repo order (RepoOrderModel); a double-clicked holding fills it in.
	/// </summary>
	public class RepoOrderViewModel : NotifyPropertyChanged
	{
		private PositionEx position;

		public RepoOrderViewModel()
		{
			this.Content = new RepoOrderModel();
		}

		public RepoOrderModel Content { get; set; }

		public PositionEx Position
		{
			get
			{
				return this.position;
			}
			set
			{
				// Setting the same holding again changes nothing, so edits made to Content since
				// then are kept.
				if (this.position == value)
				{
					return;
				}
				this.position = value;
				base.OnPropertyChanged("Position");
				// A null holding is only recorded; Content keeps its values.
				if (this.position == null)
				{
					return;
				}
				this.Content.Account = TradeCenter.Instance.Get(this.position.Account);
				this.Content.OrderQty = this.position.AvailableQty;
				// With no match the earlier Security is kept.
				Security security = Context.DataContext.FirstOrDefault<Security>(x => x.Symbol == this.position.Symbol && x.Market == this.position.Market);
				if (security != null)
				{
					this.Content.Security = security;
				}
			}
		}
	}
}
