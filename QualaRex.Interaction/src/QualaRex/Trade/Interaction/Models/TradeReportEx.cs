/*
 * Wraps a trade report with a process-local numeric Key and a symbol name and tick size that are
 * filled in lazily. Key is derived from OrderId and TradeId through a static map that hands out
 * increasing ids, so the same pair gives the same id for the life of the process. The two Set
 * overloads copy every report field from either a galretra.TradeReport or another TradeReportEx.
 */
using galretra;
using QualaRex.Framework;
using QualaRex.Model.Models;
using QualaRex.Trade.Interaction.Helper;
using System.Collections.Concurrent;
using System.Collections.Generic;

namespace QualaRex.Trade.Interaction.Models
{
    public class TradeReportEx : TradeReportItem, IKeyDataBase<TradeReportEx>
    {
        string symbolName;
        double tickSize;

        public TradeReportEx(galretra.TradeReport report)
        {
            Set(report);
        }

        public TradeReportEx() { }
        /// <summary>
        /// Shared by all instances and never cleared, so it holds one entry per distinct
        /// order/trade pair seen in this process.
        /// </summary>
        static readonly ConcurrentDictionary<string, long> tradeLocalIdMaps = new ConcurrentDictionary<string, long>();
        /// <summary>
        /// Last id handed out; the first new key receives 1.
        /// </summary>
        static int keySeed = 0;

        public long Key
        {
            get
            {
                // Recomputed on every read from the current OrderId and TradeId through the map
                // lookup.
                return GetTradeLocalId(OrderId, TradeId);
            }
        }
        public string SymbolName
        {
            get
            {
                // The first read fills both the name and TickSize from GetSecurityTemp. If the
                // lookup still yields a blank name, the next read repeats it.
                if (string.IsNullOrWhiteSpace(symbolName))
                {
                    var securityTemp = Helpers.GetSecurityTemp(Symbol, Market);
                    symbolName = securityTemp.SymbolName;
                    TickSize = securityTemp.TickSize;
                }

                return symbolName;
            }
            set { symbolName = value; OnPropertyChanged(); }
        }

        public double TickSize { get => tickSize;  set { tickSize = value;OnPropertyChanged();} }

        public static string GetTradeLocalString(long orderId, string tradeId)
        {
            // Example: orderId 42 and tradeId "T7" give "42.T7".
            return $"{orderId}.{tradeId}";
        }

        /// <summary>
        /// 获取一个本地的唯一ID
        /// </summary>
        /// <param name="orderId"></param>
        /// <param name="tradeId"></param>
        /// <returns></returns>
        public static long GetTradeLocalId(long orderId, string tradeId)
        {
            var key = GetTradeLocalString(orderId, tradeId);
            long id = 0;
            #region 锁外查找
            // Fast path: an existing key is read without taking the lock.
            if (!tradeLocalIdMaps.TryGetValue(key, out id))
                #endregion
            {
                lock (tradeLocalIdMaps)
                {
                    // Second check under the lock, because another thread may have added the key
                    // after the first lookup. Without it, one pair could receive two ids.
                    if (tradeLocalIdMaps.ContainsKey(key))
                    {
                        return tradeLocalIdMaps[key];
                    }
                    // Example: keys "1.A", "1.B", then "1.A" again give ids 1, 2 and then 1.
                    id = System.Threading.Interlocked.Increment(ref keySeed);
                    //添加映射
                    tradeLocalIdMaps.TryAdd(key, id);
                }
            }
            return id;
        }

        public object Clone()
        {
            return MemberwiseClone();
        }

        public void Set(galretra.TradeReport item)
        {
            Account = item.account;
            ClientOrderId = item.clientOrderId;
            OrderId = item.orderId;

            ClientBasketId = item.clientBasketId;
            BasketId = item.basketId;

            Symbol = item.symbol;
            Market = item.market;
            Side = item.side;
            OpenClose = item.openClose;
            BusinessType = item.businessType;
            OrderStatus = item.orderStatus;

            TradeId = item.tradeId;
            LastQty = item.lastQty;

            LastPx = item.lastPx;
            LeavesQty = item.leavesQty;
            CumQty = item.cumQty;

            TradeTime = item.tradeTime;
            TransactTime = item.transactTime;
            TradingDay = item.tradingDay;
            TradeAmt = item.tradeAmt;
        }

        public void Set(TradeReportEx item)
        {
            Account = item.Account;
            ClientOrderId = item.ClientOrderId;
            OrderId = item.OrderId;

            ClientBasketId = item.ClientBasketId;
            BasketId = item.BasketId;

            Symbol = item.Symbol;
            Market = item.Market;
            Side = item.Side;
            OpenClose = item.OpenClose;
            BusinessType = item.BusinessType;
            OrderStatus = item.OrderStatus;

            TradeId = item.TradeId;
            LastQty = item.LastQty;

            LastPx = item.LastPx;
            LeavesQty = item.LeavesQty;
            CumQty = item.CumQty;

            TradeTime = item.TradeTime;
            TransactTime = item.TransactTime;
            TradingDay = item.TradingDay;
            TradeAmt = item.TradeAmt;
        }
    }
}
