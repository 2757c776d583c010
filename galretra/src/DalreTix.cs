namespace galretra
{
    /// <summary>
    /// 账户类型
    /// </summary>
    public enum AccountType
    {
        /// <summary>
        /// The unknown member is 0 and so is the default. CreditAccount is 3.
        /// </summary>
        UnknownAccountType,
        CommonAccount,
        OptionAccount,
        CreditAccount,
    }

    /// <summary>
    /// 算法交易订单行为类型
    /// </summary>
    public enum AlgoActionType
    {
        /// <summary>
        /// With this member at 0, the three actions take 1, 2 and 3, matching the numbers in their
        /// comments. A member added before them would break that match.
        /// </summary>
        UnknownActionType,
        /// <summary>
        /// 1-撤单请求
        /// </summary>
        CANCEL_ACTION,
        /// <summary>
        /// 2-暂停请求
        /// </summary>
        SUSPEND_ACTION,
        /// <summary>
        /// 3-恢复请求
        /// </summary>
        RESUME_ACTION,
    }

    /// <summary>
    /// 订单状态
    /// </summary>
    public enum AlgoStatus
    {
        /// <summary>
        /// 未知状态
        /// </summary>
        UnknownAlgoStatus,
        /// <summary>
        /// 0-新订单
        /// </summary>
        AlgoNEW,
        /// <summary>
        /// 1-部分成交
        /// </summary>
        AlgoPARTIALLY_FILLED,
        /// <summary>
        /// 2-全部成交
        /// </summary>
        AlgoFILLED,
        /// <summary>
        /// 4-撤销订单
        /// </summary>
        AlgoCANCELED,
        /// <summary>
        /// 6-c确认撤销中（包括撤销中和申请撤销两种状态）
        /// </summary>
        AlgoPENDING_CANCEL,
        /// <summary>
        /// 8-被拒绝
        /// </summary>
        AlgoREJECTED,
        /// <summary>
        /// A-c确认新订单中（包括已报和申请报单两种状态）
        /// </summary>
        AlgoPENDING_NEW,
        /// <summary>
        /// C-已过期/已超时
        /// </summary>
        AlgoEXPIRED,
        /// <summary>
        /// D-订单暂停
        /// </summary>
        AlgoPAUSED,
    }

     /// <summary>
    /// 算法交易类型
    /// </summary>
    public enum AlgoType
    {
        /// <summary>
        /// There is no unknown member. TWAP is 0 and is what default(AlgoType) gives.
        /// </summary>
        TWAP,
        VWAP,
        POV,
    }

   
    /// <summary>
    /// 银证转账的方向
    /// </summary>
    public enum BankTransferSide
    {
        /// <summary>
        /// The default 0 is the unknown direction, so an unset side never reads as either real
        /// transfer direction.
        /// </summary>
        UnknownBankTransferSide,
        BankToMainSystem,
        MainSystemToBank,
    }

    /// <summary>
    /// 篮子类型
    /// </summary>
    public enum BasketType
    {
        /// <summary>
        /// NormalBaseket is 0 and therefore the default basket type.
        /// </summary>
        NormalBaseket,
        AlgoBasket,
    }

    /// <summary>
    /// 业务类型，目前按照农商行的规范定义
    /// </summary>
    public enum BusinessType
    {
        /// <summary>
        /// Values are implicit from 0, so Auction is 1 and AdditionalIssue is 20. New business
        /// kinds added at the end leave these values unchanged.
        /// </summary>
        UnknownBusinessType,
        Auction,// 竞价交易
        Repo,// 质押式回购交易
        IPO,// Ipo申购
        Convert,// 可转债换股
        PutBack,// 可转债回售
        RightsOffering,// 可转债可配售申报
        ETFCR,// ETF申购赎回
        OFCR,//场内基金申购赎回
        MoneyCR,   //     场内货币基金申购赎回
        Margin,// 融资融券业务
        Option,// 期权交易
        BlockIntentOrders,  // 大宗交易-类协议交易-成交意向申报
        BlockPricingOrders,  // 大宗交易-定价交易申报
        BlockExecutionOrders,   // 大宗交易-成交申报
        BlockOtherTypesOfOrders,  // 大宗交易-其他类型申报
        BlockOrdersAfterHourClosePx,  // 大宗交易-收盘价交易盘后固定价格申报
        BlockOrdersAfterHourAvgPx, // 大宗交易-盘后时段大宗交易平均价格申报
        AfterHourPricingTrading, // 盘后定价交易
        OnlineVoting, // 网络投票
        AdditionalIssue, // 配股和公司增发
    }

    /// <summary>
    /// 看涨/看跌
    /// </summary>
    public enum CallOrPut
    {
        /// <summary>
        /// The unknown member is 0, so CALL is 1 and PUT is 2.
        /// </summary>
        UnknownCallOrPut,
        /// <summary>
        /// 看涨期权
        /// </summary>
        CALL,
        /// <summary>
        /// 看跌期权
        /// </summary>
        PUT
    }

    /// <summary>
    /// 回调模式
    /// </summary>
    public enum CallbackMode
    {
        /// <summary>
        /// Queue is 0 and is the default mode.
        /// </summary>
        Queue,
        Direct
    }

    /// <summary>
    /// 参数校验模式
    /// </summary>
    public enum CheckMode
    {
        /// <summary>
        /// 不校验
        /// </summary>
        NoCheck,
        /// <summary>
        /// 校验
        /// </summary>
        Check,
    }

    /// <summary>
    /// 客户端连接模式，使用指定过程时需要个获取socket端口
    /// </summary>
    public enum ClientConnMode
    {
        /// <summary>
        /// 无效值
        /// </summary>
        UnknownClientConnMod,
        /// <summary>
        /// 连接TradeFront
        /// </summary>
        OnlyTradeFront,

         /// <summary>
        /// 直连TradeServie
        /// </summary>
        OnlyTradeServer,
        /// <summary>
        /// 策略系统专用连接模式
        /// </summary>
        Strategy,
    }

    /// <summary>
    /// 认证用户类型
    /// </summary>
    public enum ClientUserType
    {
        /// <summary>
        /// 账号
        /// </summary>
        Account,        
        /// <summary>
        /// 交易员
        /// </summary>
        Trader
    }


    /// <summary>
    /// 连接状态
    /// </summary>
    public enum ConnectionStatus
    {
        /// <summary>
        /// The default 0 is neither connected nor disconnected.
        /// </summary>
        UnknownConnectionStatus,
        /// <summary>
        /// 连接成功
        /// </summary>
        Connected,
        /// <summary>
        /// 断开
        /// </summary>
        Disconnected
    }


    /// <summary>
    /// 融资融券头寸成本价规则
    /// </summary>
    public enum CostPriceRule
    {
        /// <summary>
        /// There is no unknown member. BuyAvgPrice, at 0, is the default rule.
        /// </summary>
        BuyAvgPrice,
        HoldingCostPrice,
        ShareCostPrice,
        BreakEvenPrice
    }


    /// <summary>
    /// 融资融券头寸场景类型
    /// </summary>
    public enum CreditPositionType
    {
        /// <summary>
        /// The unknown member is 0. NormalPosition is 1 and SpecialPosition is 2.
        /// </summary>
        Unknown_CreditPositionType,
        NormalPosition,
        SpecialPosition
    }


    /// <summary>
    /// 币种
    /// </summary>
    public enum Currency
    {
        /// <summary>
        /// The unknown member is 0. CNY is 1 and HKD is 2.
        /// </summary>
        UnknownCurrency,
        CNY,
        HKD
    }


    /// <summary>
    /// ADD_ONE is 0 and is the default operation.
    /// </summary>
    public enum DBOperation
    {
         /// <summary>
        /// 新增1条
        /// </summary>
        ADD_ONE,
        /// <summary>
        /// 删除1条
        /// </summary>
        DElETE_ONE,
        /// <summary>
        /// 更新完整记录
        /// </summary>
        UPDATE_FULL,
        /// <summary>
        /// 更新部分记录
        /// </summary>
        UPDATE_PART
    }


    /// <summary>
    /// 指定状态
    /// </summary>
    public enum DesignationStatus
    {
        /// <summary>
        /// 未指定
        /// </summary>
        Undesignated,
        /// <summary>
        /// 已指定
        /// </summary>
        Designated,
        /// <summary>
        /// 新增指定中
        /// </summary>
        NewDesignated,
        /// <summary>
        /// 指定中
        /// </summary>
        Designating,
        /// <summary>
        /// 撤销已指定中
        /// </summary>
        CancelDesignating,
        /// <summary>
        /// 撤销新增指定中
        /// </summary>
        CancelNewDesignating
    }


    /// <summary>
    /// 指定交易类型
    /// </summary>
    public enum DesignationTransType
    {
        /// <summary>
        /// New_TransType is 0 and is the default.
        /// </summary>
        New_TransType,
        Cancel_TransType,
    }


    /// <summary>
    /// 编码类型
    /// </summary>
    public enum Encoding
    {
        /// <summary>
        /// GB2312编码
        /// </summary>
        GB2312,
        /// <summary>
        /// UTF8编码
        /// </summary>
        UTF8
    }

    /// <summary>
    /// Values run from Fund at 0 to Trade at 3, in the same order as ReckoningCheckType.
    /// </summary>
    public enum EodCheckType
    {
        ECT_Fund,//资金账户核对
        ECT_Position,//(所有)持仓核对
        ECT_Order,//委托订单核对
        ECT_Trade   //成交订单核对
    }

    /// <summary>
    /// EOT_Auto is 0 and is the default.
    /// </summary>
    public enum EodOperationType
    {
        EOT_Auto,
        EOT_Manual
    }

    /// <summary>
    /// ES_Normal is 0 and is the default step.
    /// </summary>
    public enum EodStep
    {
        ES_Normal, //默认(异常为正常)
        ES_DataPostBack, //数据报送
        ES_DataSync,//数据同步

        ES_DataCheck,//数据核对处理
        ES_DataArchive,//(落地或历史)数据转存

        /// <summary>
        /// ES_InitTradingDay takes value 5, which puts every later step one above its ReckoningStep
        /// counterpart.
        /// </summary>
        ES_InitTradingDay,//交易日期切换
        ES_AccountInit,//账户数据初始化
        ES_TradingRuleInit,//交易规则初始化
        ES_SystemInit //系统初始化
    }

    /// <summary>
    /// Every member has an explicit value, so reordering members leaves the codes unchanged, but
    /// changing a number changes what callers receive. Negative values mark a failed call, 0 is
    /// success, and positive codes are grouped by hundreds: 10xx for login and service creation,
    /// 11xx for missing connections, 12xx for request fields, 13xx for algorithmic order times.
    /// </summary>
    public enum ErrorCode
    {
        /// <summary>
        /// 传送的Spi为空
        /// </summary>
        ERROR_NULL_SPI = -3,
        /// <summary>
        /// 未知错误
        /// </summary>
        ERROR_UNKNOWN_REASONS = -2,
        /// <summary>
        /// 传送的指针为空
        /// </summary>
        ERROR_NULL_PARAMETERS = -1,
        /// <summary>
        /// 正确
        /// </summary>
        CORRECT = 0,

        /// <summary>
        /// 已经登陆
        /// </summary>
        ERROR_ALREADY_LOGIN = 1001,
        /// <summary>
        /// 登陆超时
        /// </summary>
        ERROR_LOGIN_TIMEOUT = 1002,
        /// <summary>
        /// 没有登陆
        /// </summary>
        ERROR_NOT_LOGIN = 1003,
        /// <summary>
        /// 交易日错误
        /// </summary>
        ERROR_TRADING_DAY_UNMATCH = 1004,
        /// <summary>
        /// 登陆错误
        /// </summary>
        ERROR_LOGIN_ERROR = 1005,
        /// <summary>
        /// 获取市场地址超时
        /// </summary>
        ERROR_MARKET_TIMEOUT = 1006,
        /// <summary>
        /// 获取交易地址超时
        /// </summary>
        ERROR_TRADEADDRESS_TIMEOUT = 1007,
        /// <summary>
        /// 创建认证服务对象失败
        /// </summary>
        ERROR_CREATE_AUTH_SERVICE = 1008,
        /// <summary>
        /// 创建交易服务对象失败
        /// </summary>
        ERROR_CREATE_TRADE_SERVICE = 1009,
        /// <summary>
        /// 创建查询服务对象失败
        /// </summary>
        ERROR_CREATE_QUERY_SERVICE = 1010,

        /// <summary>
        /// 创建行情服务失败
        /// </summary>
        ERROR_CREATE_MARKET_SERVICE = 1011,

        /// <summary>
        /// 没有连接认证服务器
        /// </summary>
        ERROR_NOT_CONNECTED_TO_AUTH_SERVICE = 1101,
        /// <summary>
        /// 没有连接查询服务器
        /// </summary>
        ERROR_NOT_CONNECTED_TO_QUERY_SERVICE = 1102,
        /// <summary>
        /// 没有连接交易服务器
        /// </summary>
        ERROR_NOT_CONNECTED_TO_TRADE_SERVICE = 1103,
        /// <summary>
        /// 尚未连接交易前置机
        /// </summary>
        ERROR_NOT_CONNECTED_TO_TRADE_FRONT = 1104,
        /// <summary>
        /// 尚未连接行情服务器
        /// </summary>
        ERROR_NOT_CONNECTED_TO_MARKET_SERVICE = 1105,
        /// <summary>
        /// 登录Token未设置
        /// </summary>
        ERROR_TOKEN_MISSED = 1106,

        /// <summary>
        /// 用户编号丢失
        /// </summary>
        ERROR_CLIENT_ID_MISSED = 1201,
        /// <summary>
        /// 登录密码丢失
        /// </summary>
        ERROR_PASSWORD_MISSED = 1202,
        /// <summary>
        /// 客户端IP地址丢失
        /// </summary>
        ERROR_LOCAL_IP_ADDRESS_MISSED = 1203,
        /// <summary>
        /// 客户端MAC地址丢失
        /// </summary>
        ERROR_LOCAL_MAC_ADDRESS_MISSED = 1204,
        /// <summary>
        /// 登录服务器地址错误
        /// </summary>
        ERROR_LOGIN_URL_MISSED = 1205,
        /// <summary>
        /// 账户号丢失
        /// </summary>
        ERROR_ACCOUNT_MISSED = 1206,
        /// <summary>
        /// 业务类型丢失
        /// </summary>
        ERROR_BUSINESS_MISSED = 1207,
        /// <summary>
        /// 客户单委托单号丢失
        /// </summary>
        ERROR_CLIENT_ORDER_ID_MISSED = 1208,
        /// <summary>
        /// 交易市场错误
        /// </summary>
        ERROR_MARKET_MISSED = 1209,
        /// <summary>
        /// 证券账户代码丢失
        /// </summary>
        ERROR_SECURITYACCOUNT_MISSED = 1210,
        /// <summary>
        /// 订单数量为0
        /// </summary>
        ERROR_ORDER_QTY_ZERO = 1211,
        /// <summary>
        /// 丢失篮子
        /// </summary>
        ERROR_NO_BASKET_LEGS = 1212,
        /// <summary>
        /// 工单过多
        /// </summary>
        ERROR_TOO_MANY_BASKET_LEGS = 1213,
        /// <summary>
        /// 客户单篮子号丢失
        /// </summary>
        ERROR_CLIENT_BASKET_ID_MISSED = 1214,
        /// <summary>
        /// 重复的合约
        /// </summary>
        ERROR_DUPLICATED_SYMBOL = 1215,
        /// <summary>
        /// 买卖方向出错
        /// </summary>
        ERROR_ORDER_SIDE_MISSED = 1216,
        /// <summary>
        /// 开平标志出错
        /// </summary>
        ERROR_ORDER_OPENCLOSE = 1217,
        /// <summary>
        /// 融资融券持仓场景类型出错
        /// </summary>
        ERROR_ORDER_CREDITPOSITIONTYPE = 1218,
        /// <summary>
        /// 场内/场外委托出错
        /// </summary>
        ERROR_ORDER_ORDERLOTTYPE = 1219,
        /// <summary>
        /// 交易类策略类型出错
        /// </summary>
        ERROR_ORDER_STRATEGYTYPE = 1220,
        /// <summary>
        /// 客户单委托单号重复
        /// </summary>
        ERROR_DUPLICATED_CLIENT_ORDER_ID =1221,
        /// <summary>
        /// 丢失客户OrderID
        /// </summary>
        ERROR_ORDER_ID_MISSED = 1222,
        /// <summary>
        /// 丢失客户BasketID
        /// </summary>
        ERROR_BASKET_ID_MISSED = 1223,
        /// <summary>
        /// 查询请求发送过多
        /// </summary>
        ERROR_TOO_MANY_QUERY_REQUEST = 1224,
        /// <summary>
        /// 丢失客户RequestID
        /// </summary>
        ERROR_REQUEST_ID_MISSED = 1225,
        /// <summary>
        /// 和约代码不能为空
        /// </summary>
        ERROR_SYMBOL_MISSED = 1226,
        /// <summary>
        /// 无账户查询权限
        /// </summary>
        ERROR_NOACCOUNT_PERMISSION = 1227,

        /// <summary>
        /// 个人或机构编号丢失
        /// </summary>
        ERROR_PBU_MISSION = 1228,
        /// <summary>
        /// 银行代码丢失
        /// </summary>
        ERROR_BANKNO_MISSION = 1229,
        /// <summary>
        /// 币种丢失
        /// </summary>
        ERROR_CURRENCY_MISSION = 1230,
        /// <summary>
        /// 转账金额丢失或错误
        /// </summary>
        ERROR_AMOUNT_MISSION = 1231,
        /// <summary>
        /// 开始日期丢失或格式错误
        /// </summary>
        ERROR_BEGIN_MISSION = 1232,
         /// <summary>
        /// 未知指令类型
        /// </summary>
        ERROR_UNKNOWNACTIONTYPE = 1233,

        /// <summary>
        /// The codes from 1234 onward have no description. They continue the 12xx block without a
        /// gap, so the next free request-field code in that block is 1243.
        /// </summary>
        ERROR_TRANSFERCASHTYPE_MISSION = 1234,

        ERROR_MULT_QUERYTRADINGSECURITY = 1235,
        ERROR_MULT_QUERYNONTRADINGSECURITY = 1236,
        ERROR_ORDERTYPE_MISSION = 1237,
        ERROR_PARAMS_NEGATIVE = 1238,
        ERROR_PRICE_NEGATIVE = 1239,
        ERROR_LOGINREQUEST_TEXT_FORMAT = 1240,
        ERROR_NONE_ALGONODENO = 1241,
        ERROR_URL_FORMAT = 1242,

        /// <summary>
        /// The algorithmic-order codes start their own block at 1301 rather than following on from
        /// 1242.
        /// </summary>
        ERROR_ALGO_START_TIME_MISSED = 1301,
        ERROR_ALGO_END_TIME_MISSED = 1302,
    }

    /// <summary>
    /// 交易所
    /// </summary>
    public enum Exchange
    {
        /// <summary>
        /// EX_Unknown is 0, EX_SH 1, EX_SZ 2, EX_BJ 3 and EX_HK 4. These numbers do not line up
        /// with Market, where 2 is SH_B.
        /// </summary>
        EX_Unknown,
        /// <summary>
        /// 上海交易所
        /// </summary>
        EX_SH,
        /// <summary>
        /// 深圳交易所
        /// </summary>
        EX_SZ,
        /// <summary>
        /// 北京交易所
        /// </summary>
        EX_BJ,
        /// <summary>
        /// 香港交易所
        /// </summary>
        EX_HK
    }
    /// <summary>
    /// 交易所状态
    /// </summary>
    public enum ExchangeStatus
    {
        /// <summary>
        /// 开盘前
        /// </summary>
        STATUS_PREOPEN,
        /// <summary>
        /// 可接可报
        /// </summary>
        STATUS_AUCT,
        /// <summary>
        /// 禁止接单期
        /// </summary>
        STATUS_OBTRD,
        /// <summary>
        /// 午间休市
        /// </summary>
        STATUS_BREAK,
        /// <summary>
        /// 闭市
        /// </summary>
        STATUS_CLOSE,
        /// <summary>
        /// 行情未知
        /// </summary>
        STATUS_UNKNOWN
    }


    /// <summary>
    /// UNKNOWN_ExecType is 0 and RESUMED_ExecType is 4. See StrategyExecStatus for where the two
    /// sets of values part.
    /// </summary>
    public enum ExecType
    {
        UNKNOWN_ExecType,
        RUNNING_ExecType,
        SUSPENDED_ExecType,
        STOPPED_ExecType,
        RESUMED_ExecType
    }

    /// <summary>
    /// Same order as PlatformStatus: active 0, frozen 1, close 2.
    /// </summary>
    public enum GateStatus
    {
        GateActive,
        GateFrozen,
        GateClose
    }


    /// <summary>
    /// 投机、套利、套期保值
    /// </summary>
    public enum HedgeFlag
    {
        /// <summary>
        /// The unknown member is 0 and HF_MarketHF is 4.
        /// </summary>
        UnknownHedgeFlag,
        /// <summary>
        /// 投机
        /// </summary>
        HF_Speculation,
        /// <summary>
        /// 套利
        /// </summary>
        HF_Arbitrage,
        /// <summary>
        /// 套期保值
        /// </summary>
        HF_Hedge,
        /// <summary>
        /// 做市商
        /// </summary>
        HF_MarketHF,
    }

    /// <summary>
    /// The unknown member is 0, so an unset status is neither reported nor unreported.
    /// </summary>
    public enum IPOReportStatus
    {
        UnknownIPOReportStatus,
        Reported,
        NotReported
    }

    /// <summary>
    /// The unknown member is 0 and Unprocessed comes last, at 3.
    /// </summary>
    public enum IPOStatus
    {
        UnknownIPOStatus,
        CashShort,
        CashOK,
        Unprocessed
    }

    /// <summary>
    /// 基础数据加载状态
    /// </summary>
    public enum InitDataStatus
    {
        /// <summary>
        /// IDS_Pending is 0, so a load that has not begun reads as pending.
        /// </summary>
        IDS_Pending,
        IDS_Processing,
        IDS_Complete,
        IDS_PartialError,
        IDS_FatalError
    }


    /// <summary>
    /// 配股、增发类型
    /// </summary>
    public enum IssueType
    {
        /// <summary>
        /// The unknown member is 0 and BiddingIssueType is 7.
        /// </summary>
        UnknownIssueType,
        InitialIssueType,
        AdditionalIssueType,
        ConvertibleBondsIssueType,
        BookbuildingIssueTypeBook,
        BookbuildingIssueTypePurchase,
        FixedIssueType,
        BiddingIssueType
    }


    /// <summary>
    /// The unknown member is 0 and FirstDayDelistingPeriod is 5.
    /// </summary>
    public enum ListType
    {
        Unknown_ListType,
        Normal_ListType,
        FirstDay,
        ResumeFirstDay,
        AdditionalSharesListed,
        FirstDayDelistingPeriod
    }


    /// <summary>
    /// 日志级别
    /// </summary>
    public enum LogLevel
    {
        /// <summary>
        /// 最详细的日志。在开发阶段开启此级别，平常不开启，严重影响性能
        /// </summary>
        TRACE,         //0
        /// <summary>
        /// 调试信息
        /// </summary>
        DEBUG,         //1
        /// <summary>
        /// 一般信息，比如启动了一个作业，登录成功
        /// </summary>
        INFO,          //2
        /// <summary>
        /// 无关紧要的错误，比如程序由异常不能提供功能，但是仍提供了一定程度的服务
        /// </summary>
        WARN,          //3
        /// <summary>
        /// 一般性错误，同时影响了某个功能
        /// </summary>
        ERR,           //4
        /// <summary>
        /// 搜索性的错误，一般开发中极少遇到
        /// </summary>
        CRITICAL,	    //5
    }


    /// <summary>
    /// 登录状态
    /// </summary>
    public enum LoginStatus
    {
        /// <summary>
        /// There is no unknown member. LoginIn is 0, so a field that was never assigned reads as
        /// LoginIn.
        /// </summary>
        LoginIn,
        LoginFail,
        LoginOut
    }


    /// <summary>
    /// The numbers in the trailing comments below are not member values. Values are implicit and
    /// start at 0 with Unknown_Market, so SH_A is 1, SH_OPTION is 7, HK is 9, HK_SH is 10 and BJ_B
    /// is 15.
    /// </summary>
    public enum Market
    {
         /// <summary>
        /// 未知
        /// </summary>
        Unknown_Market,
        /// <summary>
        /// 上海A股
        /// </summary>
        SH_A,
        /// <summary>
        /// 上海B股
        /// </summary>
        SH_B,
        /// <summary>
        /// 上海QFI
        /// </summary>
        SH_HK,
        /// <summary>
        /// 深圳A股
        /// </summary>
        SZ_A,
        /// <summary>
        /// 深圳B股
        /// </summary>
        SZ_B,
        /// <summary>
        /// 深圳QFI
        /// </summary>
        SZ_HK,
        /// <summary>
        /// 上海期权市场
        /// </summary>
        SH_OPTION,  //1.002.002
        /// <summary>
        /// 深圳期权市场
        /// </summary>
        SZ_OPTION, //1.002.003
        /// <summary>
        /// 香港合并市场
        /// </summary>
        HK,  //3
        /// <summary>
        /// 沪港通市场
        /// </summary>
        HK_SH,  //4
        /// <summary>
        /// 深港通市场
        /// </summary>
        HK_SZ,  //5
        /// <summary>
        /// NQ_A is 12 and NQ_B is 13. A market added anywhere but the end shifts BJ_A and BJ_B.
        /// </summary>
        NQ_A,
        NQ_B,
        /// <summary>
        /// 北交所A股
        /// </summary>
        BJ_A,
        /// <summary>
        /// 北交所B股
        /// </summary>
        BJ_B,
    }


    /// <summary>
    /// The unknown member is 0. Local is 1, Unicom 2 and Telecom 3.
    /// </summary>
    public enum NetworkServiceVendor
    {
        UnknownNetworkServiceVendor,
        /// <summary>
        /// 本地
        /// </summary>
        Local,
        /// <summary>
        /// 联通
        /// </summary>
        Unicom,
        /// <summary>
        /// 电信
        /// </summary>
        Telecom
    }


    /// <summary>
    /// 证券账户非交易相关业务类型变更类别，与极速指令
    /// </summary>
    public enum NonTradingType
    {
        /// <summary>
        /// The letters in the trailing comments are external codes, not member values. Member
        /// values are implicit and run upward from 0 here in declaration order. Several members
        /// share a letter (0, F, H and p each appear more than once), so a letter alone cannot be
        /// mapped back to a single member.
        /// </summary>
        Unknown_NonTradingType,
        SH_IN_NonTradingType, //0
        SH_IS_NonTradingType, //F
        SH_PH_NonTradingType, //0
        SH_KK_NonTradingType, //0
        SH_HK_NonTradingType, //6
        SH_R1_NonTradingType, //1
        SH_R2_NonTradingType, //2
        SH_R3_NonTradingType, //3
        SH_R4_NonTradingType, //4
        SH_OS_NonTradingType, //D
        SH_OC_NonTradingType, //F
        SH_OR_NonTradingType, //z
        SH_OD_NonTradingType, //p
        SH_OT_NonTradingType, //C
        SH_OV_NonTradingType, //p
        SH_FS_NonTradingType, //5
        SH_FC_NonTradingType, //6
        /// <summary>
        /// This member lists two letters, one for designating and one for cancelling a designation,
        /// so the member alone does not settle its external code.
        /// </summary>
        SH_ST_NonTradingType, //M(指定), N(撤销指定)
        SH_SR_NonTradingType, //O
        SH_CI_NonTradingType, //F
        SH_CO_NonTradingType, //H
        SH_SI_NonTradingType, //H
        SH_SO_NonTradingType, //I
        SH_PA_NonTradingType, //p
        SH_DT_NonTradingType, //p
        SH_DC_NonTradingType, //p
        SH_QT_NonTradingType, //Q
        SZ_IN_NonTradingType, //0
        SZ_IS_NonTradingType, //0
        SZ_IF_NonTradingType, //p
        SZ_R,  //Z
        SZ_IS_CFF, //a
        SZ_IN_CEB   //d
    }


    /// <summary>
    /// 开平标识
    /// </summary>
    public enum OpenClose
    {
        /// <summary>
        /// The unknown member is 0, so OPEN is 1 and CLOSE_YESTERDAY is 4.
        /// </summary>
        UNKNOWN_OPENCLOSE,
        /// <summary>
        /// 开仓
        /// </summary>
        OPEN,
        /// <summary>
        /// 平仓
        /// </summary>
        CLOSE,
        /// <summary>
        /// 平今仓
        /// </summary>
        CLOSE_TODAY,
        /// <summary>
        /// 平昨仓
        /// </summary>
        CLOSE_YESTERDAY,
    }

    /// <summary>
    /// There are twelve members, from the unknown one at 0 to FundTermination at 11.
    /// </summary>
    public enum OpenFundStatus
    {
        UnknownOpenFundStatus,
        CreationRedemption,
        InIssue,
        IssueSuccessed,
        IssueFailed,
        StopCreationRedemption,
        StopCreation,
        StopRedemption,
        InterestsRegistration,
        DividendPayment,
        FundClosure,
        FundTermination
    }


    /// <summary>
    /// 期权持仓类别
    /// </summary>
    public enum OptionPositionType
    {
        /// <summary>
        /// The unknown member is 0 and CoveredPosition is 3.
        /// </summary>
        UnknownOptionPositionType,
        LongPosition,
        ShortPosition,
        CoveredPosition
    }


    /// <summary>
    /// 订单状态
    /// </summary>
    public enum OrdStatus
    {
        /// <summary>
        /// 未知状态，中间状态，收到回报后的实时订单状态必须确定，不应该出现框架状态
        /// </summary>
        UNKNOWN_STATUS, 
        /// <summary>
        /// 0-新订单
        /// </summary>
        NEW, 
        /// <summary>
        /// 1-部分成交
        /// </summary>
        PARTIALLY_FILLED,
        /// <summary>
        /// 2-全部成交
        /// </summary>
        FILLED,
        /// <summary>
        /// 4-撤销订单
        /// </summary>
        CANCELED,
        /// <summary>
        /// 6-c确认撤销中（包括撤销中和申请撤销两种状态）
        /// </summary>
        PENDING_CANCEL,
        /// <summary>
        /// 8-被拒绝
        /// </summary>
        REJECTED,
        /// <summary>
        /// A-c确认新订单中（包括已报和申请报单两种状态）
        /// </summary>
        PENDING_NEW,
        /// <summary>
        /// 当日有效已结束
        /// </summary>
        DONE_FOR_DAY
    }

    /// <summary>
    /// 订单类型
    /// </summary>
    public enum OrdType
    {
        /// <summary>
        /// 未知类型
        /// </summary>
        Unknown_OrdType,
        /// <summary>
        /// 沪A/深A/B, API填1
        /// </summary>
        LIMIT, 
        /// <summary>
        /// 港股，API填2
        /// </summary>
        HK_ENHANCED_LIMIT, 
        /// <summary>
        /// 港股，API填3
        /// </summary>
        BEST_OR_CANCEL,
        /// <summary>
        /// 港股，API填4
        /// </summary>
        BEST5_OR_LIMIT,
        /// <summary>
        /// 港股，API填5
        /// </summary>
        BEST5_OR_CANCEL,
        /// <summary>
        /// 港股，API填6
        /// </summary>
        NEAR_BEST,
        /// <summary>
        /// 港股，API填7
        /// </summary>
        FAR_BEST,
        /// <summary>
        /// 港股，API填8
        /// </summary>
        LIMIT_FILL_OR_KILL,
        /// <summary>
        /// 港股，API填9
        /// </summary>
        FILL_OR_KILL,
        /// <summary>
        /// 港股，API填A
        /// </summary>
        HK_AUCTION_LIMIT

    }

    /// <summary>
    /// 交易类型
    /// </summary>
    public enum OrderLotType
    {
        /// <summary>
        /// The unknown member is 0. BoardLot is 1 and OddLot is 2.
        /// </summary>
        Unknown_HkOrderLotType,
        BoardLot,
        OddLot
    }


    /// <summary>
    /// NewOrder is 0 and is the default message type.
    /// </summary>
    public enum OrderMsgType
    {
        /// <summary>
        /// 新增订单
        /// </summary>
        NewOrder,
        /// <summary>
        /// 撤销订单
        /// </summary>
        CancelOrder,
    }

    /// <summary>
    /// The unknown member is 0 and Corporation is 4.
    /// </summary>
    public enum OrganizationType
    {
        UnknownOrganizationType,
        Person,
        Institution,
        Production,
        Corporation
    }


    public enum ParamType
    {
        /// <summary>
        /// The trailing numbers equal the implicit values. Inserting a member anywhere but after
        /// BT_BOOL would put them out of step.
        /// </summary>
        BT_INT,           //0
        BT_DOUBLE,        //1
        BT_PERCENTAGE,    //2
        BT_TEXT, //3
        BT_BOOL,        //4
    }


    /// <summary>
    /// Open_PST is 0 and is the default.
    /// </summary>
    public enum PasswordServiceType
    {
        Open_PST,
        Close_PST
    }


    /// <summary>
    /// Same values as GateStatus.
    /// </summary>
    public enum PlatformStatus
    {
        PlatformActive,
        PlatformFrozen,
        PlatformClose
    }


    /// <summary>
    /// BLACK is 0 and is the default pool type.
    /// </summary>
    public enum PoolType
    {
        BLACK,
        WHITE
    }

    /// <summary>
    /// 股票头寸浮动盈亏计算规则
    /// </summary>
    public enum PositionPNLRule
    {
        /// <summary>
        /// 浮动盈亏=市值-成本
        /// 市值（股票） = 持仓数量*现价
        /// 成本（股票） = （入账数量*买入成本价格+手续费+过户费）/入账数量*持仓数量（即平均成本法）
        /// 产品MPF/MPF-Delta/MPF-HK,ax/ax-p
        /// </summary>
        NoContainsSellCommission,
        /// <summary>
        ///  浮动盈亏=市值-成本-平仓手续费-过户费
        /// 市值（股票） = 持仓数量*现价
        /// 成本（股票） = （入账数量*买入成本价格+手续费+过户费）/入账数量*持仓数量（即平均成本法）
        /// 产品RP/RP-A/ mpf-cn
        /// </summary>
        ContainsSellCommission,
        /// <summary>
        /// 浮动盈亏=（持仓数量*现价-手续费）-（入账数量*买入成本价格+买入手续费+过户费）/入账数量*持仓数量（即平均成本法）
        /// 产品sigma
        /// </summary>
        PNLContainsCommission
    }

    /// <summary>
    /// There is no unknown member. PT_CommonTradeServer is 0 and is the default process type.
    /// </summary>
    public enum ProcessType
    {
        /// <summary>
        /// 普通股票交易
        /// </summary>
        PT_CommonTradeServer,
        /// <summary>
        /// 期权交易
        /// </summary>
        PT_OptionTradeServer,
        /// <summary>
        /// 信用交易
        /// </summary>
        PT_CreditTradeServer,
        /// <summary>
        /// The undocumented members keep their place in the sequence: PT_Gateway is 3 and
        /// PT_StrategyRouter is 7.
        /// </summary>
        PT_Gateway,
        PT_QueryServer,
        PT_TradeAdmin,
        PT_TradeFront,
        PT_StrategyRouter,
        /// <summary>
        /// 系统管理
        /// </summary>
        PT_SysAdmin,
        /// <summary>
        /// 账户核算
        /// </summary>
        PT_TradeAccount,
        /// <summary>
        /// 交易规则
        /// </summary>
        PT_TradeRule,
        /// <summary>
        /// 行情
        /// </summary>
        PT_TradeMarket,
        /// <summary>
        /// 数据转存
        /// </summary>
        PT_Archive,
        /// <summary>
        /// 消息交互
        /// </summary>
        PT_MessageCenter,
        /// <summary>
        /// 监控中心
        /// </summary>
        PT_MonitorCenter
    }

    /// <summary>
    /// The unknown member is 0 and Institutional_Investor is 3.
    /// </summary>
    public enum QualificationClass
    {
        Unknown_QualificationClass,
        All_Investor,
        Professional_Investor,
        Institutional_Investor
    }


    /// <summary>
    /// 行情停牌状态
    /// </summary>
    public enum QuotationStatus
    {
        /// <summary>
        /// 正常交易
        /// </summary>
        NORMAL,
        /// <summary>
        /// 停牌
        /// </summary>
        HALT,
        /// <summary>
        /// 暂停交易但不停牌
        /// </summary>
        SUSP
    }
    /// <summary>
    /// Values match EodCheckType member for member, from Fund at 0 to Trade at 3.
    /// </summary>
    public enum ReckoningCheckType
    {
        TCT_Fund,
        TCT_Position,
        TCT_Order,
        TCT_Trade
    }


    /// <summary>
    /// ROT_Auto 0 and ROT_Manual 1 line up with EOT_Auto and EOT_Manual.
    /// </summary>
    public enum ReckoningOperationType
    {
        ROT_Auto,
        ROT_Manual
    }


    /// <summary>
    /// This mirrors EodStep but has no trading-day switch step. From RS_AccountInit on, the values
    /// are one lower: RS_AccountInit is 5 while ES_AccountInit is 6. An integer cast between the
    /// two types keeps the meaning only up to RS_DataArchive (4).
    /// </summary>
    public enum ReckoningStep
    {
        RS_Normal,
        RS_DataPostBack,
        RS_DataSync,
        RS_DataCheck,
        RS_DataArchive,
        RS_AccountInit,
        RS_TradingRuleInit,
        RS_SystemInit
    }


    /// <summary>
    /// The unknown member is 0 and PT_STType is 5.
    /// </summary>
    public enum STType
    {
        Unknown_STType,
        Normal_STType,
        ST_STType,
        SST_STType,
        DP_STType,
        PT_STType
    }


    /// <summary>
    /// There is no unknown member. NormalSecurityAccountCategory is 0 and is the default.
    /// </summary>
    public enum SecurityAccountCategory
    {
        NormalSecurityAccountCategory,
        InstitutionSecurityAccountCategory,
        FundSecurityAccountCategory,
        CorporationSecurityAccountCategory
    }


    /// <summary>
    /// 证券账户状态
    /// </summary>
    public enum SecurityAccountStatus
    {
        /// <summary>
        /// The unknown member is 0, so an unset status is none of normal, frozen or closed.
        /// </summary>
        UnknownSecurityAccountStatus,
        /// <summary>
        /// 正常
        /// </summary>
        NormalSecurityAccountStatus,
        /// <summary>
        /// 冻结
        /// </summary>
        FrozenSecurityAccountStatus,
        /// <summary>
        /// 销户
        /// </summary>
        CloseSecurityAccountStatus
    }


    /// <summary>
    /// CG3登录的证券类型(持仓状态类别)
    /// </summary>
    public enum SecurityCategory
    {
        /// <summary>
        /// With the unknown member at 0, STOCK is 1, FUND 2, BOND 3, REITs 4 and OPTION 5.
        /// </summary>
        Unknown_SecurityCategory,
        /// <summary>
        /// 个股
        /// </summary>
        STOCK, //CS
        /// <summary>
        /// 基金
        /// </summary>
        FUND, //基金 CEF、OEF、LOF
        /// <summary>
        /// 债券
        /// </summary>
        BOND, //债券
        /// <summary>
        /// 不动产投资信托(包括海外REIT)
        /// </summary>
        REITs,
        /// <summary>
        /// 期权
        /// </summary>
        OPTION, //期权产品
    }

    /// <summary>
    /// 新证券类别[cg3证券子类别]
    /// </summary>
    public enum SecurityPositionType
    {
        /// <summary>
        /// Values match SecurityCategory only up to FUND (2). Rights offering and repo come next
        /// here, so BondPositionType is 5 while BOND is 3.
        /// </summary>
        UnknownPositionType,
        CommonStockPositionType,
        FundPositionType,
        RightsOfferingPositionType,
        RepoPositionType,
        BondPositionType,
        REITsType,
        OptionType,
        AdditionalPositionType
    }
    /// <summary>
    /// Values are implicit, running from 0 to 71 in declaration order. Shanghai and Shenzhen
    /// members are interleaved by product kind, so the prefix, not a numeric range, tells the
    /// exchange: SH_PPS is 7 while SZ_PPS is 71. Only appending a category leaves every existing
    /// value unchanged.
    /// </summary>
    public enum SecuritySecCategory
    {
        Unknown_SecuritySecCategory,
        SH_CS_A,	 //A股普通股票
        SH_CS_STAR,	//上交所科创板股票
        SH_CDR_STAR,	//上交所科创板CDR
        SH_CS_B,	//B股普通股票
        SH_OEQ,	//其他股票
        SH_OPS,	//优先股
        SH_PPS,	//上交所创新试点红筹企业
        SZ_CS_A,	//创业板股票
        SZ_CS_GEM,	//创业板存托凭证
        SZ_CDR_A,	//深交所主板存托凭证
        SZ_CDR_GEM,	//创业板存托凭证
        SZ_CS_B,	//B股普通股票
        SZ_OPS,	//优先股
        SH_CEF,	//交易型开放式指数证券投资基金
        SH_OEF,	//其他开放式证券投资基金
        SH_OFN,	//开放式封闭运作基金
        SH_LOF,	//上市开放式基金
        SH_LOF_STAR,	//上海科创板LOF基金
        SH_EBS_CS_S,	//股票型证券ETF
        SH_EBS_CS_SS,	//半股票型证券ETF
        SH_EBS_CS_SHS,	//一带一路证券ETF
        SH_EBS_CS_S_STAR,	//科创板证券ETF
        SH_EBS_CS_SS_STAR,	//半股票型科创板证券ETF
        SH_EBS_BOND_S,	//债券型证券ETF
        SH_EBS_BOND_SS,	//半债券型证券ETF
        SH_EBS_BOND_CASH,	//现金债券ETF
        SH_EBS_CBF,	//商品类ETF
        SH_EBS_GOLD,	//黄金ETF
        SH_EBS_CF,	//期货类ETF
        SH_EBS_CUR,	//利率ETF
        SZ_EBS_CS_S,	//股票型证券ETF
        SZ_EBS_CS_SS,	//半股票型证券ETF
        SZ_EBS_CBF,	//商品类ETF
        SZ_EBS_BOND_S,	//债券型证券ETF
        SZ_EBS_BOND_CASH,	//现金债券ETF
        SZ_EBS_GOLD,	//黄金ETF
        SZ_EBS_CUR,	//利率ETF
        SZ_EBS_BOND_CB,	//可转换债券ETF
        SZ_EBS_LEV,	//深交所杠杆份额子基金
        SZ_EBS_CF,	//期货类ETF
        SZ_LOF,	//深交所上市开放式基金
        SZ_LEV_SUB,	//深交所杠杆份额子基金
        SZ_CEF,	//交易型开放式指数证券投资基金
        SZ_OEF,	//其他开放式证券投资基金
        SH_GBF,	//政府债券
        SH_DST,	//地方政府债券
        SH_DVP,	//地方政府专项债券
        SH_CBF,	//公司债券
        SH_CCF,	//可转换公司债券
        SH_CPF,	//公开发行的证券公司债券
        SH_CRP,	//公司短期融资券
        SH_OBD,	//其他债券
        SH_WIT,	//提示公告
        SH_QRP,	//质押式报价回购
        SH_AMP,	//标准券
        SH_TCB,	//准现金产品
        SZ_GBF,	//深交所国债
        SZ_CBF,	//深交所地方政府债
        SZ_CPF,	//非公开发行公司债券
        SZ_CCF,	//可交换债
        SZ_PD,	//政金债
        SZ_PCD,	//政策银行债
        SZ_SLD,	//地方政府一般债（无偿还期限）
        SZ_CRP,	//公司短期融资券
        SZ_ABS,	//交易所资产支持证券
        SZ_SSD,	//证监会主管ABS
        SZ_CEB,	//质押式协议回购
        SZ_TCB,	//中期票据
        SH_RET,	//REITs
        SZ_RET,	//REITs
        /// <summary>
        /// This is the last member, with value 71.
        /// </summary>
        SZ_PPS,	//深交所创新创业试点红筹企业
    }
    /// <summary>
    /// 证券状态
    /// </summary>
    public enum SecurityStatus
    {
        /// <summary>
        /// The unknown member is 0 and DiscardSecurityStatus is 3.
        /// </summary>
        UnknownSecurityStatus,
        /// <summary>
        /// 正常
        /// </summary>
        NormalSecurityStatus,
        /// <summary>
        /// 挂起
        /// </summary>
        SuspendSecurityStatus,
        /// <summary>
        /// 废弃
        /// </summary>
        DiscardSecurityStatus
    }


    public enum ShareHolderStatus
    {
        /// <summary>
        /// 未知
        /// </summary>
        SHS_UnknownStatus,
        /// <summary>
        /// 正常
        /// </summary>
        SHS_Normal,
        /// <summary>
        /// 冻结/挂失
        /// </summary>
        SHS_Frozen
    }


    /// <summary>
    /// 买卖方向
    /// </summary>
    public enum Side
    {
        /// <summary>
        /// 未知买卖方向
        /// </summary>
        UNKNOWN_SIDE,   
        /// <summary>
        /// 买入
        /// </summary>
        BUY,  
        /// <summary>
        /// 卖出
        /// </summary>
        SELL, 
        /// <summary>
        /// 买入/融资
        /// </summary>
        MarginBuy,
        /// <summary>
        /// 卖出/融券
        /// </summary>
        ShortSell,
        /// <summary>
        /// 买入偿还/偿还融资
        /// </summary>
        BuyRepay,
        /// <summary>
        /// 卖出偿还/偿还融券
        /// </summary>
        SellRepay,
        /// <summary>
        /// 资金偿还
        /// </summary>
        CashRepay,
        /// <summary>
        /// 卖券还款(包括券转入)
        /// </summary>
        StockRepay,
        /// <summary>
        /// 担保品转入
        /// </summary>
        CollateralTransIn,
        /// <summary>
        /// 担保品转出
        /// </summary>
        CollateralTransOut,
        /// <summary>
        /// 申购ETF份额,组合证券转出
        /// </summary>
        Creation,
        /// <summary>
        /// 赎回
        /// </summary>
        Redemption,
        /// <summary>
        /// 单腿对象券行权
        /// </summary>
        Exercise,
        /// <summary>
        /// 组合标的券行权(备兑组合锁定行权到此值)，暂时不使用
        /// </summary>
        CombinationExercise
    }
    /// <summary>
    /// The unknown member is 0 and DisposedSocketState is the last value, 4.
    /// </summary>
    public enum SocketState
    {
        UnknownSocketState,
        ConnectingSocketState,
        ConnectedSocketState,
        DisconnectedSocketState,
        DisposedSocketState
    }


    /// <summary>
    /// Inside namespace galretra, this name takes precedence over System.Net.Sockets.SocketType
    /// brought in by a using directive. Code here that means the framework type has to qualify it.
    /// </summary>
    public enum SocketType
    {
        AuthServer,
        QueryServer,
        TradeServer,
        TradeFrontServer,
        MarketServer
    }


    /// <summary>
    /// 证券属性
    /// </summary>
    public enum StockAttribute
    {
        /// <summary>
        /// 一般
        /// </summary>
        NormalStock,
        /// <summary>
        /// 创新企业股
        /// </summary>
        InnovativeEnterpriseStock
    }


    public enum StockLiquidityType
    {
        /// <summary>
        /// The unknown member is 0, so an unset value is neither restricted nor unrestricted.
        /// </summary>
        UnknownStockLiquidityType,
        /// <summary>
        /// 限售股
        /// </summary>
        LiquidityRestrictedStock,
        /// <summary>
        /// 非限售股
        /// </summary>
        NonRestrictedStock
    }


    /// <summary>
    /// SAT_UNKNOWN is 0. Start, suspend and stop take 1, 2 and 3.
    /// </summary>
    public enum StrategyActionType
    {
        SAT_UNKNOWN,
        SAT_START,
        SAT_SUSPEND,
        SAT_STOP
    }


    /// <summary>
    /// RUNNING 1, SUSPENDED 2 and STOPPED 3 match ExecType. Value 4 is INITSUCC here but
    /// RESUMED_ExecType there, so the two types cannot be cast into each other above 3.
    /// </summary>
    public enum StrategyExecStatus
    {
        UNKNOWN_StrategyExecStatus,
        RUNNING,
        SUSPENDED,
        STOPPED,
        INITSUCC,
        INITFAIL
    }


    /// <summary>
    /// SET_MANUALLY is 0 and is the default execution type.
    /// </summary>
    public enum StrategyExecType
    {
        SET_MANUALLY, // 手工
        SET_AUTO // 自动
    }

    /// <summary>
    /// SES_UNKNOWN is 0 and SES_CLOSE is 3.
    /// </summary>
    public enum StrategyServiceStatus
    {
        SES_UNKNOWN,
        SES_PREOPEN,
        SES_OPEN,
        SES_CLOSE
    }
}
