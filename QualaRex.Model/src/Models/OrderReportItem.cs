/*
 * Holds one order report as a flat set of mutable properties: identifiers, status and type codes
 * from the galretra namespace, quantities, prices, times and reject details. Every property
 * follows one pattern: a private backing field, a getter that returns it, and a setter that stores
 * the value and then calls the base class's OnPropertyChanged with the property name as a string
 * literal. No setter validates, converts or compares, and none derives one property from another,
 * so each value is exactly what was last assigned. Every property carries [Column] with no column
 * name given.
 */
using System.ComponentModel.DataAnnotations.Schema;
using QualaRex.Framework.Core;
using galretra;

namespace QualaRex.Model.Models
{
    /// <summary>
    /// One order report: order, status, fill and timing fields, as the server sends them.
    /// </summary>
    public class OrderReportItem : NotifyPropertyChanged
    {
        /// <summary>
        /// Starts at 0, like every long field here, and nothing checks that it is ever set.
        /// </summary>
        private long account;
        [Column]
        public long Account
        {
            get { return account; }
            set
            {
                // The field is written before the notification, so a handler that reads Account
                // back during the notification sees the new value rather than the old one.
                account = value;
                // The name is a literal rather than derived from the property, so renaming the
                // property means changing this string too, or the notification will carry the old
                // name.
                base.OnPropertyChanged("Account");
            }
        }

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
        /// String fields start as null, not empty, so readers of ExchangeOrderId must handle null
        /// until a value is assigned.
        /// </summary>
        private string exchangeOrderId;
        [Column]
        public string ExchangeOrderId
        {
            get { return exchangeOrderId; }
            set
            {
                // Assigning the value it already holds still raises the notification, because the
                // setter does not compare old and new values.
                exchangeOrderId = value;
                base.OnPropertyChanged("ExchangeOrderId");
            }
        }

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

        /// <summary>
        /// Enum-typed fields start at their enum's zero value, so a newly created item reports that
        /// OrderStatus before any assignment.
        /// </summary>
        private OrdStatus orderStatus;
        [Column]
        public OrdStatus OrderStatus
        {
            get { return orderStatus; }
            set
            {
                orderStatus = value;
                base.OnPropertyChanged("OrderStatus");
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
            get { return market; }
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

        private long orderQty;
        [Column]
        public long OrderQty
        {
            get { return orderQty; }
            set
            {
                orderQty = value;
                base.OnPropertyChanged("OrderQty");
            }
        }

        private OrdType orderType;
        [Column]
        public OrdType OrderType
        {
            get { return orderType; }
            set
            {
                orderType = value;
                base.OnPropertyChanged("OrderType");
            }
        }

        /// <summary>
        /// Price, AvgPrice and GrossTradeAmt are doubles, so a decimal price such as 0.1 is held as
        /// the nearest binary floating-point value rather than an exact tenth.
        /// </summary>
        private double price;
        [Column]
        public double Price
        {
            get { return price; }
            set
            {
                price = value;
                base.OnPropertyChanged("Price");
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

        private CreditPositionType creditPositionType;
        [Column]
        public CreditPositionType CreditPositionType
        {
            get { return creditPositionType; }
            set
            {
                creditPositionType = value;
                base.OnPropertyChanged("CreditPositionType");
            }
        }

        private OrderLotType orderLotType;
        [Column]
        public OrderLotType OrderLotType
        {
            get { return orderLotType; }
            set
            {
                orderLotType = value;
                base.OnPropertyChanged("OrderLotType");
            }
        }

        private long counterAccount;
        [Column]
        public long CounterAccount
        {
            get { return counterAccount; }
            set
            {
                counterAccount = value;
                base.OnPropertyChanged("CounterAccount");
            }
        }

        private long contractId;
        [Column]
        public long ContractId
        {
            get { return contractId; }
            set
            {
                contractId = value;
                base.OnPropertyChanged("ContractId");
            }
        }

        /// <summary>
        /// Starts false on a new item and changes only through the setter.
        /// </summary>
        private bool isCovered;
        [Column]
        public bool IsCovered
        {
            get { return isCovered; }
            set
            {
                isCovered = value;
                base.OnPropertyChanged("IsCovered");
            }
        }

        /// <summary>
        /// CumQty and LeavesQty are stored independently of OrderQty; no setter recomputes one from
        /// the others, so keeping the three consistent falls to whoever assigns them.
        /// </summary>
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

        private long leavesQty;
        [Column]
        public long LeavesQty
        {
            get { return leavesQty; }
            set
            {
                leavesQty = value;
                base.OnPropertyChanged("LeavesQty");
            }
        }

        /// <summary>
        /// OrderTime and TransactTime are plain longs with no unit or conversion applied here; they
        /// hold whatever number the caller assigns, including 0 on a new item.
        /// </summary>
        private long orderTime;
        [Column]
        public long OrderTime
        {
            get { return orderTime; }
            set
            {
                orderTime = value;
                base.OnPropertyChanged("OrderTime");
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

        /// <summary>
        /// RejectText starts null and RejectNo starts 0; nothing here ties the two together or
        /// clears one when the other changes.
        /// </summary>
        private string rejectText;
        [Column]
        public string RejectText
        {
            get { return rejectText; }
            set
            {
                rejectText = value;
                base.OnPropertyChanged("RejectText");
            }
        }

        private int rejectNo;
        [Column]
        public int RejectNo
        {
            get { return rejectNo; }
            set
            {
                rejectNo = value;
                base.OnPropertyChanged("RejectNo");
            }
        }

        /// <summary>
        /// No format or range is enforced on TradingDay; any long, including 0 or a negative
        /// number, is accepted and notified.
        /// </summary>
        private long tradingDay;
        [Column]
        public long TradingDay
        {
            get { return tradingDay; }
            set
            {
                tradingDay = value;
                base.OnPropertyChanged("TradingDay");
            }
        }

        private string securityAccount;
        [Column]
        public string SecurityAccount
        {
            get { return securityAccount; }
            set
            {
                securityAccount = value;
                base.OnPropertyChanged("SecurityAccount");
            }
        }

        private double avgPrice;
        [Column]
        public double AvgPrice
        {
            get { return avgPrice; }
            set
            {
                avgPrice = value;
                base.OnPropertyChanged("AvgPrice");
            }
        }

        /// <summary>
        /// GrossTradeAmt is not computed from AvgPrice and CumQty; it is stored only as assigned,
        /// with the same store-then-notify order as the other setters.
        /// </summary>
        private double grossTradeAmt;
        [Column]
        public double GrossTradeAmt
        {
            get { return grossTradeAmt; }
            set
            {
                grossTradeAmt = value;
                base.OnPropertyChanged("GrossTradeAmt");
            }
        }
    }
}
