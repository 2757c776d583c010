/*
 * Wraps an order report for display and merging. Three Set overloads load it from a flat message,
 * from a galretra.OrderReport or from another OrderReportEx, and each ends with SetOtherInfo.
 * SetOtherInfo recomputes CanCancel from the status and builds RejectTxt from the reject number
 * and text. The two message overloads take quantities as sent. The OrderReportEx overload only
 * lets CumQty grow and LeavesQty shrink, so an older copy cannot move quantities backwards.
 * SymbolName fills itself on first read from a security lookup.
 */
using QualaRex.Framework;
using QualaRex.Framework.Core;
using galretra;
using QualaRex.Model.Models;

namespace QualaRex.Trade.Interaction.Models
{
    /// <summary>
    /// 委托扩展
    /// </summary>
    public class OrderReportEx : OrderReportItem, IKeyDataBase<OrderReportEx>
    {
        /// <summary>
        /// symbolName stays null until SymbolName is read or set; canCancel starts true, so a new
        /// object reads as cancellable until SetOtherInfo runs.
        /// </summary>
        private string symbolName = null;
        private double tickSize = 0;
        private string rejectTxt = null;
        private bool canCancel = true;

        public OrderReportEx()
        {

        }

        public OrderReportEx(OrderReport report)
        {
            this.Set(report);
        }

        public OrderReportEx(galretra.flat.OrderReport report)
        {
            this.Set(report);
        }

        /// <summary>
        /// Key is OrderId itself; no local id map is involved.
        /// </summary>
        public long Key => this.OrderId;

        /// <summary>
        /// 证券名称
        /// </summary>
        public string SymbolName
        {
            get
            {
                // The lookup is retried on every read while the name is null or whitespace. Each
                // lookup also overwrites TickSize, so reading SymbolName can raise a TickSize
                // notification, but the getter never raises one for SymbolName.
                if (string.IsNullOrWhiteSpace(this.symbolName))
                {
                    var temp = Helper.Helpers.GetSecurityTemp(this.Symbol, this.Market);
                    this.symbolName = temp.SymbolName;
                    this.TickSize = temp.TickSize;
                }
                return this.symbolName;
            }
            set { this.symbolName = value; this.OnPropertyChanged("SymbolName"); }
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
        /// 拒绝信息
        /// </summary>
        public string RejectTxt { get => rejectTxt; set { this.rejectTxt = value; this.OnPropertyChanged("RejectTxt"); } }

        private OrderRankQueryReportEx orderRank;
        /// <summary>
        /// 委托排名
        /// </summary>
        public OrderRankQueryReportEx OrderRank { get => orderRank; set { this.orderRank = value; this.OnPropertyChanged("OrderRank"); } }

        /// <summary>
        /// 订单是否可撤单
        /// </summary>
        public bool CanCancel { get => canCancel; set { this.canCancel = value; this.OnPropertyChanged("CanCancel"); } }

        /// <summary>
        /// 设置订单状态
        /// </summary>
        /// <param name="ordStatus"></param>
        public void SetOrderStatus(OrdStatus ordStatus)
        {
            // Incoming UNKNOWN_STATUS is ignored. PARTIALLY_FILLED, PENDING_CANCEL and NEW each
            // replace only the current states listed in their branch, and REJECTED replaces
            // anything except DONE_FOR_DAY and FILLED.
            if (ordStatus == OrdStatus.UNKNOWN_STATUS)
            {
                return;
            }
            else if (ordStatus == OrdStatus.PARTIALLY_FILLED)
            {
                // Partial fill only replaces None, New or Pending_Cancel. A late partial-fill report
                // cannot downgrade Filled, Canceled or Rejected.
                if (OrderStatus == OrdStatus.UNKNOWN_STATUS || OrderStatus == OrdStatus.NEW || OrderStatus == OrdStatus.PENDING_CANCEL)
                {
                    OrderStatus = ordStatus;
                }
            }
            else if (ordStatus == OrdStatus.PENDING_CANCEL)
            {
                // PENDING_CANCEL can take over from UNKNOWN_STATUS, REJECTED, NEW or
                // PARTIALLY_FILLED, but it leaves FILLED, CANCELED and DONE_FOR_DAY in place.
                if (OrderStatus == OrdStatus.UNKNOWN_STATUS || OrderStatus == OrdStatus.REJECTED || OrderStatus == OrdStatus.NEW || OrderStatus == OrdStatus.PARTIALLY_FILLED)
                {
                    OrderStatus = ordStatus;
                }
            }
            else if (ordStatus == OrdStatus.NEW)
            {
                // Example: a current PENDING_CANCEL with incoming NEW becomes NEW, while a current
                // FILLED with incoming NEW stays FILLED.
                if (OrderStatus == OrdStatus.UNKNOWN_STATUS || OrderStatus == OrdStatus.PARTIALLY_FILLED || OrderStatus == OrdStatus.PENDING_CANCEL)
                {
                    OrderStatus = ordStatus;
                }
            }
            else if (ordStatus == OrdStatus.REJECTED)
            {
                // Example: a current FILLED with incoming REJECTED keeps FILLED, while a current
                // NEW with incoming REJECTED becomes REJECTED.
                if (OrderStatus != OrdStatus.DONE_FOR_DAY && OrderStatus != OrdStatus.FILLED)
                {
                    OrderStatus = ordStatus;
                }
            }
            else
            {
                // Statuses not named above, such as FILLED or CANCELED, are applied whatever the
                // current status is.
                OrderStatus = ordStatus;
            }
        }

        public object Clone()
        {
            // Shallow copy: OrderRank and other reference fields are shared between the clone and
            // the original.
            return this.MemberwiseClone();
        }

        /// <summary>
        /// Status is copied directly here, with no priority check.
        /// </summary>
        public void Set(galretra.flat.OrderReport item)
        {
            // Every field is overwritten from the flat message, casting its numeric enums to the
            // galretra types; CumQty and LeavesQty are taken as sent, with no comparison against
            // current values.
            this.Account = item.Account;
            this.ClientOrderId = item.ClientOrderId;
            this.OrderId = item.OrderId;
            this.ExchangeOrderId = item.ExchangeOrderId;
            this.ClientBasketId = item.ClientBasketId;
            this.BasketId = item.BasketId;
            this.OrderStatus = (galretra.OrdStatus)item.OrderStatus;
            this.Symbol = item.Symbol;
            this.Market = (galretra.Market)item.Market;
            this.Side = (galretra.Side)item.Side;
            this.OpenClose = (galretra.OpenClose)item.OpenClose;
            this.OrderQty = item.OrderQty;
            this.OrderType = (galretra.OrdType)item.OrderType;
            this.Price = item.Price;
            this.BusinessType = (galretra.BusinessType)item.BusinessType;
            this.CreditPositionType = (galretra.CreditPositionType)item.CreditPositionType;
            this.OrderLotType = (galretra.OrderLotType)item.OrderLotType;
            this.CounterAccount = item.CounterAccount;
            this.ContractId = item.ContractId;
            this.IsCovered = item.IsCovered;
            this.CumQty = item.CumQty;
            this.LeavesQty = item.LeavesQty;
            this.OrderTime = item.OrderTime;
            this.TransactTime = item.TransactTime;
            this.RejectText = item.RejectText;
            this.TradingDay = item.TradingDay;
            this.SecurityAccount = item.SecurityAccount;
            this.AvgPrice = item.AvgPrice;
            this.GrossTradeAmt = item.GrossTradeAmt;
            this.OrderStatus = (galretra.OrdStatus)item.OrderStatus;
            this.RejectNo = item.RejectNo;
            // Runs last so CanCancel and RejectTxt reflect the status and reject fields just
            // copied.
            this.SetOtherInfo();
        }
        public void Set(OrderReport item)
        {
            // Full overwrite from the galretra message, with status and both quantities taken as
            // sent.
            this.Account = item.account;
            this.ClientOrderId = item.clientOrderId;
            this.OrderId = item.orderId;
            this.ExchangeOrderId = item.exchangeOrderId;
            this.ClientBasketId = item.clientBasketId;
            this.BasketId = item.basketId;
            this.Symbol = item.symbol;
            this.Market = item.market;
            this.Side = item.side;
            this.OpenClose = item.openClose;
            this.OrderQty = item.orderQty;
            this.OrderType = item.orderType;
            this.Price = item.price;
            this.BusinessType = item.businessType;
            this.CreditPositionType = item.creditPositionType;
            this.OrderLotType = item.orderLotType;
            this.CounterAccount = item.counterAccount;
            this.ContractId = item.contractId;
            this.IsCovered = item.isCovered;
            this.OrderTime = item.orderTime;
            this.TransactTime = item.transactTime;
            this.RejectText = item.rejectText;
            this.TradingDay = item.tradingDay;
            this.SecurityAccount = item.securityAccount;
            this.ExchangeOrderId = item.exchangeOrderId;
            this.AvgPrice = item.avgPrice;
            this.GrossTradeAmt = item.grossTradeAmt;
            this.CumQty = item.cumQty;
            this.LeavesQty = item.leavesQty;
            this.OrderStatus = item.orderStatus;
            this.RejectNo = item.rejectNo;
            this.SetOtherInfo();
        }
        public void Set(OrderReportEx item)
        {
            this.Account = item.Account;
            this.ClientOrderId = item.ClientOrderId;
            this.OrderId = item.OrderId;
            this.ExchangeOrderId = item.ExchangeOrderId;
            this.ClientBasketId = item.ClientBasketId;
            this.BasketId = item.BasketId;
            this.OrderStatus = item.OrderStatus;
            this.Symbol = item.Symbol;
            this.Market = item.Market;
            this.Side = item.Side;
            this.OpenClose = item.OpenClose;
            this.OrderQty = item.OrderQty;
            this.OrderType = item.OrderType;
            this.Price = item.Price;
            this.BusinessType = item.BusinessType;
            this.CreditPositionType = item.CreditPositionType;
            this.OrderLotType = item.OrderLotType;
            this.CounterAccount = item.CounterAccount;
            this.ContractId = item.ContractId;
            this.IsCovered = item.IsCovered;
            this.OrderTime = item.OrderTime;
            this.TransactTime = item.TransactTime;
            this.RejectText = item.RejectText;
            this.TradingDay = item.TradingDay;
            this.SecurityAccount = item.SecurityAccount;
            this.ExchangeOrderId = item.ExchangeOrderId;
            this.AvgPrice = item.AvgPrice;
            this.GrossTradeAmt = item.GrossTradeAmt;
            this.RejectNo = item.RejectNo;
            //状态特别处理不同状态的优先级
            this.SetOrderStatus(item.OrderStatus);

            //如果成交数量比已有的多就用最新的值
            if (item.CumQty >= this.CumQty)
            {
                // Example: a current CumQty of 300 with incoming 200 keeps 300; incoming 500 gives
                // 500.
                this.CumQty = item.CumQty;
            }
            if (item.LeavesQty <= this.LeavesQty)
            {
                // LeavesQty moves the other way: current 700 with incoming 500 gives 500, while
                // incoming 800 keeps 700.
                this.LeavesQty = item.LeavesQty;
            }

            this.SetOtherInfo();
        }
        public void SetOtherInfo()
        {
            // DONE_FOR_DAY, CANCELED and FILLED turn cancelling off; every other status, REJECTED
            // and UNKNOWN_STATUS included, turns it back on each time this runs.
            if (this.OrderStatus == OrdStatus.DONE_FOR_DAY || this.OrderStatus == OrdStatus.CANCELED || this.OrderStatus == OrdStatus.FILLED)
            {
                this.CanCancel = false;
            }
            else
            {
                this.CanCancel = true;
            }

            if (this.RejectNo == 0)
            {
                // With RejectNo 0 no message lookup is made, and the report's own RejectText is
                // shown unchanged.
                this.RejectTxt = this.RejectText;
            }
            else
            {
                // The error table defaults to EX_SH; only the four HK_SH, HK_SZ, SZ_HK and SH_HK
                // markets switch it to EX_SZ.
                Exchange targetExchange = Exchange.EX_SH;


                if (this.Market == Market.HK_SH || this.Market == Market.HK_SZ || this.Market == Market.SZ_HK || this.Market == Market.SH_HK)
                {
                    targetExchange = Exchange.EX_SZ;
                }

                // Example: RejectNo 123 gives "[123]" followed by whatever GetErrorMsg returns for
                // the chosen exchange, so the number in brackets is always present.
                this.RejectTxt = $"[{this.RejectNo}]{Helper.Helpers.GetErrorMsg(targetExchange, this.RejectNo)}";

                if (string.IsNullOrWhiteSpace(this.RejectTxt))
                {
                    this.RejectTxt = this.RejectText;
                }
            }
        }
    }
}
