using QualaRex.Framework.Core;
using QualaRex.Trade.Order.Models;

namespace QualaRex.Trade.Order.View
{
	/// <summary>
	/// 新股/新债申购: the subscription order (IPOOrderModel), always a buy.
	/// </summary>
	public class IPOLuckyOrderViewModel : NotifyPropertyChanged
	{
		public IPOLuckyOrderViewModel()
		{
			this.Content = new IPOOrderModel();
			this.Content.Side = galretra.Side.BUY;
		}

		public IPOOrderModel Content { get; set; }
	}
}
