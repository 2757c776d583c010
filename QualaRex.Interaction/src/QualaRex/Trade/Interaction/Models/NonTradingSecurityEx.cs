/*
 * Holds one non-trading security record for data binding. Every property setter stores its value
 * and raises a property-changed notification. Set copies a wire NonTradingSecurity message, or
 * another instance, field by field, and Query sends a request for the securities. Key is not
 * stored: each read derives it from Symbol and Market through GetSymbolMarketLocalId. That method
 * hands out a small process-wide number for each distinct symbol.market string, from a static map
 * shared by all instances, so changing Symbol or Market changes Key.
 */
using QualaRex.Framework;
using QualaRex.Framework.Core;
using galretra;
using System.Collections.Concurrent;
using System.ComponentModel.DataAnnotations.Schema;
using System.Threading;

namespace QualaRex.Trade.Interaction.Models
{
    // 非交易证券
    public class NonTradingSecurityEx : NotifyPropertyChanged, IKeyDataBase<NonTradingSecurityEx>, System.ICloneable
    {
        /// <summary>
        /// symbol+market映射的唯一ID
        /// </summary>
        private static readonly ConcurrentDictionary<string, long> symbolMarketLocalIdMaps = new ConcurrentDictionary<string, long>();

        /// <summary>
        /// 全局唯一ID的计数器
        /// </summary>
        private static int keySeed = 0;

        public NonTradingSecurityEx()
        {
        }

        /// <summary>
        /// Set runs every setter, so each field raises its change notification while the object is
        /// still being constructed.
        /// </summary>
        public NonTradingSecurityEx(NonTradingSecurity item)
        {
            this.Set(item);
        }

        private string mdsymbol;
        /// <summary>
        /// 行情代码
        /// </summary>
        [Column()]
        public string Mdsymbol
        {
            get => mdsymbol;
            set
            {
                mdsymbol = value;
                this.OnPropertyChanged("Mdsymbol");
            }
        }

        private Market market;
        /// <summary>
        /// 市场
        /// </summary>
        [Column()]
        public Market Market
        {
            get => market;
            set
            {
                market = value;
                this.OnPropertyChanged("Market");
            }
        }

        private string symbol;
        /// <summary>
        /// 证券代码
        /// </summary>
        [Column()]
        public string Symbol
        {
            get => symbol;
            set
            {
                symbol = value;
                this.OnPropertyChanged("Symbol");
            }
        }

        private string name;
        /// <summary>
        /// 名称
        /// </summary>
        [Column()]
        public string Name
        {
            get => name;
            set
            {
                name = value;
                this.OnPropertyChanged("Name");
            }
        }

        private string underlyingMdsymbol;
        /// <summary>
        /// 标的证券的行情代码
        /// </summary>
        [Column()]
        public string UnderlyingMdsymbol
        {
            get => underlyingMdsymbol;
            set
            {
                underlyingMdsymbol = value;
                this.OnPropertyChanged("UnderlyingMdsymbol");
            }
        }

        private string underlyingSymbol;
        /// <summary>
        /// 标的证券的代码
        /// </summary>
        [Column()]
        public string UnderlyingSymbol
        {
            get => underlyingSymbol;
            set
            {
                underlyingSymbol = value;
                this.OnPropertyChanged("UnderlyingSymbol");
            }
        }

        private long updateTime;
        /// <summary>
        /// 更新时间
        /// </summary>
        [Column()]
        public long UpdateTime
        {
            get => updateTime;
            set
            {
                updateTime = value;
                this.OnPropertyChanged("UpdateTime");
            }
        }

        private NonTradingType nonTradingType;
        /// <summary>
        /// 非交易证券类型
        /// </summary>
        [Column()]
        public NonTradingType NonTradingType
        {
            get => nonTradingType;
            set
            {
                nonTradingType = value;
                this.OnPropertyChanged("NonTradingType");
            }
        }

        private long lowQty;
        /// <summary>
        /// 限定的指定终止下界
        /// </summary>
        [Column()]
        public long LowQty
        {
            get => lowQty;
            set
            {
                lowQty = value;
                this.OnPropertyChanged("LowQty");
            }
        }

        private long hightQty;
        /// <summary>
        /// 限定的指定终止上界
        /// </summary>
        [Column()]
        public long HighQty
        {
            get => hightQty;
            set
            {
                hightQty = value;
                this.OnPropertyChanged("HighQty");
            }
        }

        /// <summary>
        /// TickSize and LastPrice are the copied fields that carry no [Column()] attribute.
        /// </summary>
        private double tickSize;
        /// <summary>
        /// 最小报价单位
        /// </summary>
        public double TickSize
        {
            get => tickSize;
            set
            {
                tickSize = value;
                this.OnPropertyChanged("TickSize");
            }
        }

        private long lotSize;
        /// <summary>
        /// 交易单位
        /// </summary>
        [Column()]
        public long LotSize
        {
            get => lotSize;
            set
            {
                lotSize = value;
                this.OnPropertyChanged("LotSize");
            }
        }

        /// <summary>
        /// 键值
        /// </summary>
        public long Key => GetSymbolMarketLocalId(this.Symbol, this.Market);

        private double lastPrice;
        /// <summary>
        /// 最新价
        /// </summary>
        public double LastPrice
        {
            get => lastPrice;
            set
            {
                lastPrice = value;
                this.OnPropertyChanged("LastPrice");
            }
        }

        private SecuritySecCategory securitySecCategory;
        /// <summary>
        /// 证券二级分类
        /// </summary>
        [Column()]
        public SecuritySecCategory SecuritySecCategory
        {
            get => securitySecCategory;
            set
            {
                securitySecCategory = value;
                this.OnPropertyChanged("SecuritySecCategory");
            }
        }

        private SecurityCategory securityCategory;
        /// <summary>
        /// 证券分类
        /// </summary>
        [Column()]
        public SecurityCategory SecurityCategory
        {
            get => securityCategory;
            set
            {
                securityCategory = value;
                this.OnPropertyChanged("SecurityCategory");
            }
        }

        /// <summary>
        /// 查询
        /// </summary>
        public static void Query()
        {
            // A fresh request id is drawn for each call, and only requestId is filled in on the
            // request.
            long requestId = API.GetRequestID();
            galretra.QueryNonTradingSecurityRequest queryNonTradingSecurityRequest = new galretra.QueryNonTradingSecurityRequest()
            {
                requestId = requestId
            };
            // This method reads no reply and returns once SendAPIMessage returns.
            API.SendAPIMessage(queryNonTradingSecurityRequest);
        }

        /// <summary>
        /// 获取证券代码与市场的唯一key的字符串
        /// </summary>
        /// <param name="symbol"></param>
        /// <param name="market"></param>
        /// <returns></returns>
        public static string GetSymbolMarketString(string symbol, Market market)
        {
            // The key is the symbol, a dot, then the Market enum's text; a null symbol
            // interpolates as empty, giving a string that begins with the dot.
            return $"{symbol}.{market}";
        }

        /// <summary>
        /// 获取证券代码与市场的唯一本地key的id
        /// </summary>
        /// <param name="symbol"></param>
        /// <param name="market"></param>
        /// <returns></returns>
        public static long GetSymbolMarketLocalId(string symbol, Market market)
        {
            // Example: the first call for symbol A on market M builds "A.M", misses the map, draws
            // id 1 and stores it; a later call for B on M draws 2; any further call for A on M
            // takes the lock-free TryGetValue path and returns 1. Key calls this on every read, so
            // the lock is only taken the first time a pair is seen.
            string symbolMarketString = GetSymbolMarketString(symbol, market);
            long id;
            // 先初始化symbol+市场的唯一组合id    
            // 这里先判定是为了优化无线程锁的效率
            if (!symbolMarketLocalIdMaps.TryGetValue(symbolMarketString, out id))
            {
                // 多线程锁，防止ConcurrentDictionary id生成时，出现重复id情况
                lock (symbolMarketLocalIdMaps)
                {
                    // 加锁再进行一次判定，防止多线程环境第二轮判定时，已经存在了数据
                    if (symbolMarketLocalIdMaps.ContainsKey(symbolMarketString))
                    {
                        // Another thread stored this pair between the lock-free miss and taking
                        // the lock, so its id is reused instead of drawing a new one.
                        id = symbolMarketLocalIdMaps[symbolMarketString];
                    }
                    else
                    {
                        id = Interlocked.Increment(ref keySeed); // 线程安全方法Interlocked递增变量
                        // Every add in this class happens here, inside the same lock and after the
                        // ContainsKey check, so this TryAdd always succeeds and each string gets
                        // exactly one id.
                        symbolMarketLocalIdMaps.TryAdd(symbolMarketString, id);
                    }
                }
            }
            return id;
        }

        public object Clone()
        {
            // MemberwiseClone makes a shallow field copy; because Key is derived from the same
            // Symbol and Market, the clone reports the same Key.
            return this.MemberwiseClone();
        }

        public void Set(NonTradingSecurity item)
        {
            // Each assignment goes through its setter, so one Set raises fifteen change
            // notifications, even for values that did not change.
            this.Mdsymbol = item.mdSymbol;
            this.Market = item.market;
            // Symbol and Market are overwritten here, so Key changes if the message describes a
            // different security.
            this.Symbol = item.symbol;
            this.Name = item.name;
            this.UnderlyingMdsymbol = item.underlyingMdsymbol;
            this.UnderlyingSymbol = item.underlyingSymbol;
            this.UpdateTime = item.updateTime;
            this.NonTradingType = item.nonTradingType;
            this.LastPrice = item.lastPrice;
            this.HighQty = item.highQty;
            this.LowQty = item.lowQty;
            this.LotSize = item.lotSize;
            this.TickSize = item.tickSize;
            this.SecurityCategory = item.securityCategory;
            this.SecuritySecCategory = item.securitySecCategory;

        }
        public void Set(NonTradingSecurityEx item)
        {
            // Same copy as the message overload, for refreshing one instance from another;
            // LastPrice is read from the source's backing field, which holds what its property
            // returns.
            this.Mdsymbol = item.Mdsymbol;
            this.Market = item.Market;
            this.Symbol = item.Symbol;
            this.Name = item.Name;
            this.UnderlyingMdsymbol = item.UnderlyingMdsymbol;
            this.UnderlyingSymbol = item.UnderlyingSymbol;
            this.UpdateTime = item.UpdateTime;
            this.NonTradingType = item.NonTradingType;
            this.LastPrice = item.lastPrice;
            this.HighQty = item.HighQty;
            this.LowQty = item.LowQty;
            this.LotSize = item.LotSize;
            this.TickSize = item.TickSize;
            this.SecurityCategory = item.SecurityCategory;
            this.SecuritySecCategory = item.SecuritySecCategory;

        }
    }
}
