/*
 * Holds one trade report row as a bindable object: strategy and account identifiers, client and
 * system order and basket identifiers, the instrument and market, direction, status, the fill's
 * quantity and price, running quantities, timestamps and traded amount. Every property uses the
 * same pattern: a private backing field, and a setter that stores the value and then calls the
 * base OnPropertyChanged with the property's own name. Setters check nothing, derive nothing, and
 * notify even when the new value equals the old one.
 */
using System.ComponentModel.DataAnnotations.Schema;
using QualaRex.Framework.Core;
using galretra;

namespace QualaRex.Model.Models
{
    public class TradeReportItem : NotifyPropertyChanged
    {
        /// <summary>
        /// StrategyId and StrategyType are the only two properties here without a Column attribute.
        /// </summary>
        private long strategyId;
        public long StrategyId{
            get { return strategyId; }
            set
            {
                strategyId = value;
                base.OnPropertyChanged("StrategyId");
            }
        }

        
        private StrategyType strategyType;
        public StrategyType StrategyType
        {
            get { return strategyType; }
            set
            {
                strategyType = value;
                base.OnPropertyChanged("StrategyType");
            }
        }

        private long account;
        /// <summary>
        /// Column is given no name or type here, so this attribute does not rename the column.
        /// </summary>
        [Column]
        public long Account 
        {
            get{return account;}
            set
            {
                account = value;
                base.OnPropertyChanged("Account");
            }
        }

        /// <summary>
        /// ClientOrderId and OrderId are separate values; nothing here links one to the other or
        /// checks that either is set, and an unset id reads as zero.
        /// </summary>
        private long clientOrderId;
        [Column]
        public long ClientOrderId
        {
            get { return clientOrderId; }
            set
            {
                clientOrderId = value;
                base.OnPropertyChanged("ClientOrderId");
            }
        }

        private long orderId;
        [Column]
        public long OrderId
        {

            get { return orderId; }
            set
            {
                orderId = value;
                base.OnPropertyChanged("OrderId");
            }
        }

        /// <summary>
        /// Basket ids come in the same client-side and system pair as the order ids, and also read
        /// as zero until assigned.
        /// </summary>
        private long clientBasketId;
        [Column]
        public long ClientBasketId
        {
            get { return clientBasketId; }
            set
            {
                clientBasketId = value;
                base.OnPropertyChanged("ClientBasketId");
            }
        }

        private long basketId;
        [Column]
        public long BasketId
        {

            get { return basketId; }
            set
            {
                basketId = value;
                base.OnPropertyChanged("BasketId");
            }
        }


        private string symbol;
        [Column]
        public string Symbol 
        {
            get { return symbol; }
            set
            {
                symbol = value;
                base.OnPropertyChanged("Symbol");
            }
        }

        private Market market;
        [Column]
        public Market Market
        {
            get
            {
                return market;
            }
            set
            {
                market = value;
                base.OnPropertyChanged("Market");
            }
        }

        private Side side;
        [Column]
        public Side Side
        {
            get { return side; }
            set
            {
                side = value;
                base.OnPropertyChanged("Side");
            }
        }


        private OpenClose openClose;
        [Column]
        public OpenClose OpenClose
        {
            get { return openClose; }
            set
            {
                openClose = value;
                base.OnPropertyChanged("OpenClose");
            }
        }

        private BusinessType businessType;
        [Column]
        public BusinessType BusinessType
        {
            get { return businessType; }
            set
            {

                businessType = value;
                base.OnPropertyChanged("BusinessType");
            }
        }

        /// <summary>
        /// The field type is OrdStatus, but the property and its notification use the name
        /// OrderStatus; the string must match the property name, not the type name.
        /// </summary>
        private OrdStatus orderStatus;
        [Column]
        public OrdStatus OrderStatus
        {
            get
            {
                return orderStatus;
            }
            set
            {
                orderStatus = value;
                base.OnPropertyChanged("OrderStatus");
            }
        }

        /// <summary>
        /// TradeId is a string, unlike the numeric order ids, so a missing trade id reads as null
        /// rather than zero.
        /// </summary>
        private string tradeId;
        [Column]
        public string TradeId
        {
            get { return tradeId; }
            set
            {
                tradeId = value;
                base.OnPropertyChanged("TradeId");
            }
        }

        /// <summary>
        /// LastQty, LeavesQty and CumQty are independent longs: setting one never updates the
        /// others, so they agree only when all three are assigned from the same report.
        /// </summary>
        private long lastQty;
        [Column]
        public long LastQty
        {
            get { return lastQty; }
            set
            {
                lastQty = value;
                base.OnPropertyChanged("LastQty");
            }
        }

        private double lastPx;
        [Column]
        public double LastPx
        {
            get
            {
                return lastPx;
            }
            set
            {
                lastPx = value;
                base.OnPropertyChanged("LastPx");
            }
        }

        private long leavesQty;
        [Column]
        public long LeavesQty
        {
            get
            {
                return leavesQty;
            }
            set
            {
                leavesQty = value;
                base.OnPropertyChanged("LeavesQty");
            }
        }

        private long cumQty;
        [Column]
        public long CumQty
        {
            get { return cumQty; }
            set
            {
                cumQty = value;
                base.OnPropertyChanged("CumQty");
            }
        }

        /// <summary>
        /// TradeTime, TransactTime and TradingDay are raw longs; this class applies no unit, time
        /// zone or format to them.
        /// </summary>
        private long tradeTime;
        [Column]
        public long TradeTime
        {
            get { return tradeTime; }
            set
            {
                tradeTime = value;
                base.OnPropertyChanged("TradeTime");
            }
        }


        private long transactTime;
        [Column]
        public long TransactTime
        {
            get { return transactTime; }
            set
            {
                transactTime = value;
                base.OnPropertyChanged("TransactTime");
            }
        }

        private long tradingDay;
        [Column]
        public long TradingDay
        {
            get
            {
                return tradingDay;
            }
            set
            {
                tradingDay = value;
                base.OnPropertyChanged("TradingDay");
            }
        }

        /// <summary>
        /// TradeAmt is stored as given, not computed from LastQty and LastPx, so it may differ from
        /// their product.
        /// </summary>
        private double tradeAmt;
        [Column]
        public double TradeAmt
        {
            get
            {
                return tradeAmt;
            }
            set
            {
                tradeAmt = value;
                base.OnPropertyChanged("TradeAmt");
            }
        }
    }
}
