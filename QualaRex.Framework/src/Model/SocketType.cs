namespace QualaRex.Framework.Model {
	/// <summary>
	/// Numbers are explicit, so new members can be added without shifting existing ones.
	/// </summary>
	public enum SocketType {
		/// <summary>
		/// 鉴权服务器 - 交易主
		/// </summary>
		AuthServer = 0,
		/// <summary>
		/// 查询服务器 - 交易主
		/// </summary>
		QueryServer = 1,
		/// <summary>
		/// 交易服务
		/// </summary>
		TradeServer = 2,
		/// <summary>
		/// 前置服务
		/// </summary>
		TradeFrontServer = 3,
		/// <summary>
		/// 鉴权服务器 - 行情主
		/// </summary>
		MarketServer = 4,
		/// <summary>
		/// 算法服务器
		/// </summary>
		Algo = 5
	}
}
