namespace galretra {
	//交易模式
	public enum TradeMode
	{
		/// <summary>
		/// Each member has an explicit value, so the number stays fixed when members are added or
		/// reordered; values stored or exchanged as integers keep their meaning.
		/// </summary>
		OneMarket = 0,//一体机
		TwoMarket = 1,  //交易服务器
	}
	//双边市场方向枚举
	public enum TwoMarketDirection
	{
		/// <summary>
		/// Zero is the default of an uninitialised enum field, so an unset direction reads as
		/// unknown.
		/// </summary>
		TMD_UnknownOperation = 0,//未知
		TMD_Local = 1,//本头寸
		TMD_Peer = 2,//对头寸

	}
	//资金划转类型枚举
	public enum TransferCashType
	{
		UNKNOWN = 0,  //未知
		MAIN_DESK = 1,//总台
		TWO_MARKET = 2,  //双边
	}
	//资金冻结解冻
	public enum TransferOperation
	{
		UnknownOperation = 0,     //未知
		FrozenCash = 1,//冻结
		ReleaseCash = 2,//解冻
		CashIn = 3,//入金
		CashOut = 4,  //出金
	}
	//划转方向
	public enum TransferSide
	{
		UnknownTransferSide = 0,//未知
		TransferIn = 1, //资金划入
		TransferOut = 2,//资金划出
	}
	//交易规则枚举
	public enum TradingRuleCode
	{
		TRC_TradingSecurity = 0,  //可交易股票池
		TRC_NonTradingSecurity = 1,  //不可交易股票池
		TRC_TradingDay = 2,  //交易日
		TRC_MarketRate = 3, //交易佣金倍率
		/// <summary>
		/// The pending pools (5–7) sit beside the effective pools (0, 1, 4); renumbering either
		/// group would mix pending and effective rules.
		/// </summary>
		TRC_TradingSecurityDynamic = 4,  //可交易股票池(动态，正式)
		TRC_PreTradingSecurity = 5,  //可交易股票池(预处理，待生效)
		TRC_PreNonTradingSecurity = 6,  //不可交易股票池(预处理，待生效)
		TRC_PreTradingSecurityDynamic = 7,  //可交易股票池(动态，待生效)

	}
	// 资金账户状态
	public enum UserStatus
	{
		/// <summary>
		/// Zero makes a default-constructed status read as active.
		/// </summary>
		US_Active = 0,  //激活
		US_Frozen = 1,  //冻结
		US_Close = 2,  //关闭
	}
	// 策略类型
	public enum StrategyType
	{
		UnknownStrategyType = 0,
		AlgoTrading = 1,//算法交易
		T0Trading = 2, //T0
		QuantitativeTrading = 3,//量化交易
		LimitUpBuy = 4,//涨停录入
	}
	// 站点
	public enum SysSite
	{
		/// <summary>
		/// 沪两市值
		/// </summary>
		TwoMarket_SH = 0,
		/// <summary>
		/// 深两市值
		/// </summary>
		TwoMarket_SZ = 1
	}
}
