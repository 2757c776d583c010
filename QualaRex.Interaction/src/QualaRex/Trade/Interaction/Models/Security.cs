using galretra;
using QualaRex.Framework;
using QualaRex.Framework.Core;
using System.Collections.Concurrent;
using System.ComponentModel.DataAnnotations.Schema;
using System.Threading;

namespace QualaRex.Trade.Interaction.Models
{
    /// <summary>
    /// 可交易证券. Built from the TradingSecurity records of a QueryTradingSecurity reply and kept in
    /// DataContext, keyed by symbol and exchange, so the lookups below find it without a scan.
    /// </summary>
    public class Security : NotifyPropertyChanged, IKeyDataBase<Security>
    {
        /// <summary>
        /// symbol+exchange映射的唯一ID
        /// </summary>
        private static readonly ConcurrentDictionary<string, long> symbolExchangeLocalIdMaps = new ConcurrentDictionary<string, long>();

        /// <summary>
        /// 全局唯一ID的计数器
        /// </summary>
        private static int keySeed = 0;

        private string symbol;
        private string name;
        private string mdsymbol;
        private Exchange exchange;
        private Market market;
        private double tickSize;
        private SecurityCategory securityCategory;
        private SecuritySecCategory securitySecCategory;
        private string pinYin;
        private QuotationEx quotation;

        public Security()
        {
        }

        public Security(TradingSecurity item)
        {
            this.Set(item);
        }

        /// <summary>
        /// 证券代码
        /// </summary>
        [Column()]
        public string Symbol { get => symbol; set { symbol = value; this.OnPropertyChanged("Symbol"); } }

        /// <summary>
        /// 证券名称
        /// </summary>
        [Column()]
        public string Name { get => name; set { name = value; this.OnPropertyChanged("Name"); } }

        /// <summary>
        /// 行情代码, as the server gives it; the quotation channel is keyed by it.
        /// </summary>
        [Column()]
        public string Mdsymbol { get => mdsymbol; set { mdsymbol = value; this.OnPropertyChanged("Mdsymbol"); } }

        /// <summary>
        /// 交易所
        /// </summary>
        [Column()]
        public Exchange Exchange { get => exchange; set { exchange = value; this.OnPropertyChanged("Exchange"); } }

        /// <summary>
        /// 市场
        /// </summary>
        [Column()]
        public Market Market { get => market; set { market = value; this.OnPropertyChanged("Market"); } }

        /// <summary>
        /// 最小报价单位
        /// </summary>
        [Column()]
        public double TickSize { get => tickSize; set { tickSize = value; this.OnPropertyChanged("TickSize"); } }

        /// <summary>
        /// 证券分类
        /// </summary>
        [Column()]
        public SecurityCategory SecurityCategory { get => securityCategory; set { securityCategory = value; this.OnPropertyChanged("SecurityCategory"); } }

        /// <summary>
        /// 证券二级分类
        /// </summary>
        [Column()]
        public SecuritySecCategory SecuritySecCategory { get => securitySecCategory; set { securitySecCategory = value; this.OnPropertyChanged("SecuritySecCategory"); } }

        /// <summary>
        /// 名称拼音首字母, filled locally by Helpers.InitPinYin, not by the server.
        /// </summary>
        public string PinYin { get => pinYin; set { pinYin = value; this.OnPropertyChanged("PinYin"); } }

        /// <summary>
        /// 实时行情, created and updated by QuotationCenter while the security is subscribed.
        /// </summary>
        public QuotationEx Quotation { get => quotation; set { quotation = value; this.OnPropertyChanged("Quotation"); } }

        /// <summary>
        /// 键值: one id per symbol and exchange.
        /// </summary>
        public long Key => GetSymbolExchangeLocalId(this.Symbol, this.Exchange);

        /// <summary>
        /// 查询可交易证券. The reply arrives through SPI.OnQueryTradingSecurity, which stores the
        /// securities in DataContext.
        /// </summary>
        public static void QueryTradingSecurityRequest()
        {
            API.SendAPIMessage(new galretra.QueryTradingSecurityRequest { requestId = API.GetRequestID() });
        }

        /// <summary>
        /// 按代码和市场获取证券; null when the security is not loaded.
        /// </summary>
        public static Security GetSecurity(string symbol, Market market)
        {
            return Find(symbol, GetExchangeByMarket(market));
        }

        /// <summary>
        /// 按代码和交易所获取证券; the flat and the SWIG exchange enums share their values (SH 1, SZ 2,
        /// BJ 3, HK 4).
        /// </summary>
        public static Security GetSecurity(string symbol, galretra.flat.Exchange exchange)
        {
            return Find(symbol, (Exchange)(int)exchange);
        }

        /// <summary>
        /// 市场所属交易所. Connect markets go with the mainland exchange they are traded through,
        /// NEEQ with Beijing.
        /// </summary>
        public static Exchange GetExchangeByMarket(Market market)
        {
            switch (market)
            {
                case Market.SH_A:
                case Market.SH_B:
                case Market.SH_HK:
                case Market.SH_OPTION:
                case Market.HK_SH:
                    return Exchange.EX_SH;
                case Market.SZ_A:
                case Market.SZ_B:
                case Market.SZ_HK:
                case Market.SZ_OPTION:
                case Market.HK_SZ:
                    return Exchange.EX_SZ;
                case Market.BJ_A:
                case Market.BJ_B:
                case Market.NQ_A:
                case Market.NQ_B:
                    return Exchange.EX_BJ;
                case Market.HK:
                    return Exchange.EX_HK;
                default:
                    return Exchange.EX_Unknown;
            }
        }

        /// <summary>
        /// 行情代码, e.g. "600000.SH": the loaded security's own mdSymbol when there is one,
        /// otherwise the symbol with its exchange suffix.
        /// </summary>
        public static string GetMdSymbol(string symbol, Market market)
        {
            return GetMdSymbol(symbol, GetExchangeByMarket(market));
        }

        /// <summary>
        /// 行情代码, e.g. "000001.SZ".
        /// </summary>
        public static string GetMdSymbol(string symbol, Exchange exchange)
        {
            var security = Find(symbol, exchange);
            if (security != null && !string.IsNullOrWhiteSpace(security.Mdsymbol))
            {
                return security.Mdsymbol;
            }

            switch (exchange)
            {
                case Exchange.EX_SH:
                    return symbol + ".SH";
                case Exchange.EX_SZ:
                    return symbol + ".SZ";
                case Exchange.EX_BJ:
                    return symbol + ".BJ";
                case Exchange.EX_HK:
                    return symbol + ".HK";
                default:
                    return symbol;
            }
        }

        /// <summary>
        /// 获取证券代码与交易所的唯一本地key的id; a new pair gets the next id.
        /// </summary>
        public static long GetSymbolExchangeLocalId(string symbol, Exchange exchange)
        {
            string symbolExchangeString = $"{symbol}.{exchange}";
            long id;
            if (!symbolExchangeLocalIdMaps.TryGetValue(symbolExchangeString, out id))
            {
                lock (symbolExchangeLocalIdMaps)
                {
                    if (!symbolExchangeLocalIdMaps.TryGetValue(symbolExchangeString, out id))
                    {
                        id = Interlocked.Increment(ref keySeed);
                        symbolExchangeLocalIdMaps.TryAdd(symbolExchangeString, id);
                    }
                }
            }
            return id;
        }

        /// <summary>
        /// Looks the security up by key; a pair never stored has no id yet and finds nothing.
        /// </summary>
        private static Security Find(string symbol, Exchange exchange)
        {
            if (Context.DataContext == null)
            {
                return null;
            }
            if (!symbolExchangeLocalIdMaps.TryGetValue($"{symbol}.{exchange}", out var id))
            {
                return null;
            }
            return Context.DataContext.FirstOrDefault<Security>(id);
        }

        public void Set(TradingSecurity item)
        {
            this.Symbol = item.symbol;
            this.Name = item.name;
            this.Mdsymbol = item.mdSymbol;
            this.Exchange = item.exchange;
            this.Market = item.market;
            this.TickSize = item.tickSize;
            this.SecurityCategory = item.securityCategory;
            this.SecuritySecCategory = item.securitySecCategory;
        }

        /// <summary>
        /// Updates the server fields. PinYin and Quotation are local, so a fresh record that has none
        /// keeps the stored ones.
        /// </summary>
        public void Set(Security item)
        {
            this.Symbol = item.Symbol;
            this.Name = item.Name;
            this.Mdsymbol = item.Mdsymbol;
            this.Exchange = item.Exchange;
            this.Market = item.Market;
            this.TickSize = item.TickSize;
            this.SecurityCategory = item.SecurityCategory;
            this.SecuritySecCategory = item.SecuritySecCategory;
            if (item.PinYin != null)
            {
                this.PinYin = item.PinYin;
            }
            if (item.Quotation != null)
            {
                this.Quotation = item.Quotation;
            }
        }
    }
}
