/*
 * Extends a position row for display and keying. Set copies a galretra.PositionReport, or another
 * PositionEx, field by field, and SymbolName fills itself on first read from a security lookup.
 * Key is derived on every read by GetKey, which gives each distinct account.symbol.market.side
 * string a small process-wide id from a static map. GetKey uses the same pattern as the
 * non-trading security model: a lock-free read first, then a locked check-and-add. It keeps its
 * own map and counter, so position ids and security ids can be equal. KeySymbol is only the
 * symbol.market part.
 */
using QualaRex.Framework;
using QualaRex.Framework.Core;
using galretra;
using QualaRex.Model;
using System.Collections.Concurrent;
using QualaRex.Model.Models;

namespace QualaRex.Trade.Interaction.Models
{
    public class PositionEx : PositionItem, IKeyDataBase<PositionEx>
    {
        private string symbolName = null;
        private double tickSize = 0;

        /// <summary>
        /// 全局唯一ID的映射MAP
        /// </summary>
        private static readonly ConcurrentDictionary<long, long> keyMaps = new ConcurrentDictionary<long, long>();

        /// <summary>
        /// account+symbol+market+side映射的唯一ID
        /// </summary>
        private static readonly ConcurrentDictionary<string, long> positionLocalIdMaps = new ConcurrentDictionary<string, long>();

        /// <summary>
        /// Counter for positionLocalIdMaps only; the first position key is 1, and which position
        /// gets which id depends on the order in which they are first keyed, so ids can differ
        /// between runs.
        /// </summary>
        private static int keySeed = 0;

        /// <summary>
        /// SymbolName and TickSize are not part of the report copy; they come later from the lazy
        /// lookup.
        /// </summary>
        public PositionEx(galretra.PositionReport position)
        {
            this.Set(position);
        }
        public PositionEx() { }
        /// <summary>
        /// symbol
        /// </summary>
        public string KeySymbol => $"{Symbol}.{Market}";

        /// <summary>
        /// 证券名称
        /// </summary>
        public string SymbolName
        {
            get
            {
                // Retried on every read while the name is null or whitespace; each lookup also
                // sets TickSize and raises its change notification.
                if (string.IsNullOrWhiteSpace(this.symbolName))
                {
                    var temp = Helper.Helpers.GetSecurityTemp(this.Symbol, this.Market);
                    this.symbolName = temp.SymbolName;
                    this.TickSize = temp.TickSize;
                }
                return this.symbolName;
            }
            set { symbolName = value; this.OnPropertyChanged("SymbolName"); }
        }

        /// <summary>
        /// 最小报价单位
        /// </summary>
        public double TickSize
        {
            get => tickSize;
            set
            {
                this.tickSize = value;
                this.OnPropertyChanged("TickSize");
            }
        }

        /// <summary>
        /// 键值
        /// </summary>
        public long Key => this.GetKey();


        /// <summary>
        /// Overwrites twenty fields as sent, including Account, Symbol, Market and Side, so Key
        /// changes if the report describes another position.
        /// </summary>
        public void Set(galretra.PositionReport item)
        {
            this.Account = item.account;              ///资金账户
            this.Symbol = item.symbol;               ///证券代码
            this.Market = item.market;//市场代码
            this.PositionType = item.positionType;   ///仓位类型
            this.Side = item.side;						///持仓方向
            this.YesterdayQty = item.yesterdayQty; ///昨日持仓
            this.AvailableQty = item.availableQty;   ///可用持仓
            this.LastestQty = item.lastestQty;     ///最新持仓
            this.FrozenQty = item.frozenQty;        ///冻结持仓
            this.Margin = item.margin; ///保证金
            this.CostPrice = item.costPrice;         ///成本价
            this.ProfitAndLoss = item.profitAndLoss;     ///浮动盈亏
            this.CombinationQty = item.combinationQty; ///组合头寸
            this.OptionPositionType = item.optionPositionType;       ///期权持仓类型
            this.CallOrPut = item.callOrPut;          ///期权持仓方向
            this.OpenQty = item.openQty;						///今日开仓数量
            this.CloseQty = item.closeQty;				///今日平仓数量
            this.TradingDay = item.tradingDay;        ///交易日
            this.MarketValue = item.marketValue;     ///市值
            this.SecurityAccount = item.securityAccount;				///证券账户
        }

        /// <summary>
        /// Copies the same twenty fields from another instance; symbolName and tickSize keep their
        /// current values.
        /// </summary>
        public void Set(PositionEx item)
        {
            this.Account = item.Account;              ///资金账户
            this.Symbol = item.Symbol;               ///证券代码
            this.Market = item.Market;//市场代码
            this.PositionType = item.PositionType;   ///仓位类型
            this.Side = item.Side;						///持仓方向
            this.YesterdayQty = item.YesterdayQty; ///昨日持仓
            this.AvailableQty = item.AvailableQty;   ///可用持仓
            this.LastestQty = item.LastestQty;     ///最新持仓
            this.FrozenQty = item.FrozenQty;        ///冻结持仓
            this.Margin = item.Margin; ///保证金
            this.CostPrice = item.CostPrice;         ///成本价
            this.ProfitAndLoss = item.ProfitAndLoss;     ///浮动盈亏
            this.CombinationQty = item.CombinationQty; ///组合头寸
            this.OptionPositionType = item.OptionPositionType;       ///期权持仓类型
            this.CallOrPut = item.CallOrPut;          ///期权持仓方向
            this.OpenQty = item.OpenQty;						///今日开仓数量
            this.CloseQty = item.CloseQty;				///今日平仓数量
            this.TradingDay = item.TradingDay;        ///交易日
            this.MarketValue = item.MarketValue;     ///市值
            this.SecurityAccount = item.SecurityAccount;				///证券账户


        }

        /// <summary>
        /// 获取position的本地id
        /// 这里可根据账户、symbol、市场、交易方向以这四点进行唯一的组合
        /// </summary>
        /// <returns></returns>
        private long GetKey()
        {
            // Example: account X, symbol S, market M and side D give "X.S.M.D", which gets the
            // next counter value the first time and keeps it afterwards. Because Account and Side
            // are in the string, one symbol held in two accounts, or on two sides, gets two keys.
            string symbolMarketString = $"{this.Account}.{this.Symbol}.{this.Market}.{this.Side}";
            long id;
            // 先初始化symbol+市场的唯一组合id    
            // 这里先判定是为了优化无线程锁的效率
            if (!positionLocalIdMaps.TryGetValue(symbolMarketString, out id))
            {
                // 多线程锁，防止ConcurrentDictionary id生成时，出现重复id情况
                lock (positionLocalIdMaps)
                {
                    // 加锁再进行一次判定，防止多线程环境第二轮判定时，已经存在了数据
                    if (positionLocalIdMaps.ContainsKey(symbolMarketString))
                    {
                        // Another thread stored this string between the lock-free miss and the
                        // lock, so its id is reused.
                        id = positionLocalIdMaps[symbolMarketString];
                    }
                    else
                    {
                        id = System.Threading.Interlocked.Increment(ref keySeed); // 线程安全方法Interlocked递增变量
                        // All adds happen under this lock after the ContainsKey check, so this
                        // TryAdd always succeeds and each string keeps a single id.
                        positionLocalIdMaps.TryAdd(symbolMarketString, id);
                    }
                }
            }
            return id;
        }
    }
}
