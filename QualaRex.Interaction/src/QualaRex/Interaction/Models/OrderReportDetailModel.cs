/*
 * Represents one order report detail, an order's identifiers, status and quantities at a given
 * report, as a bindable object whose setters store each value and then call OnPropertyChanged. It
 * is filled from another OrderReportDetailModel or from a galretra.flat OrderReportDetail. Both
 * Set overloads copy the same fifteen fields in the same order with no conversion, so the model
 * mirrors whatever the source holds. No field is computed here, and no consistency between
 * quantities, status and reject information is checked.
 */
using QualaRex.Framework.Core;
using galretra.flat;
using System.ComponentModel.DataAnnotations.Schema;

namespace QualaRex.Interaction.Models
{
    public class OrderReportDetailModel : NotifyPropertyChanged
    {
        /// <summary>
        /// All fields start at their defaults: zero ids, quantities and codes, null strings, and
        /// the default OrdStatus and Market values.
        /// </summary>
        public OrderReportDetailModel()
        {
        }

        /// <summary>
        /// Produces an independent copy; every field is a value type or a string, so later changes
        /// to either model do not affect the other.
        /// </summary>
        public OrderReportDetailModel(OrderReportDetailModel item)
        {
            Set(item);
        }

        /// <summary>
        /// item must not be null; the values come from Set(OrderReportDetail).
        /// </summary>
        public OrderReportDetailModel(OrderReportDetail item)
        {
            Set(item);
        }

        private long account;

        /// <summary>
        /// 账户Id
        /// </summary>
        [Column]
        public long Account
        {
            get { return account; }
            set { account = value; OnPropertyChanged("Account"); }
        }

        /// <summary>
        /// Kept as a number, while ExchangeOrderId is a string, so the two identifiers are stored
        /// side by side and never derived from each other.
        /// </summary>
        private long orderId;

        /// <summary>
        /// 委托编号
        /// </summary>
        [Column]
        public long OrderId
        {
            get { return orderId; }
            set { orderId = value; OnPropertyChanged("OrderId"); }
        }

        private string exchangeOrderId;

        /// <summary>
        /// 交易所委托编号
        /// </summary>
        [Column]
        public string ExchangeOrderId
        {
            get { return exchangeOrderId; }
            set { exchangeOrderId = value; OnPropertyChanged("ExchangeOrderId"); }
        }

        private long partitionNo;

        /// <summary>
        /// 委托分区号
        /// </summary>
        [Column]
        public long PartitionNo
        {
            get { return partitionNo; }
            set { partitionNo = value; OnPropertyChanged("PartitionNo"); }
        }

        private long reportIndex;

        /// <summary>
        /// 委托回报顺序号
        /// </summary>
        [Column]
        public long ReportIndex
        {
            get { return reportIndex; }
            set { reportIndex = value; OnPropertyChanged("ReportIndex"); }
        }

        private long reportTime;

        /// <summary>
        /// 委托回报时间
        /// </summary>
        [Column]
        public long ReportTime
        {
            get { return reportTime; }
            // Like every setter here, it calls OnPropertyChanged after storing and does not skip
            // the call when the value is unchanged.
            set { reportTime = value; OnPropertyChanged("ReportTime"); }
        }

        private OrdStatus orderStatus;

        /// <summary>
        /// 委托状态
        /// 有成交为PARTIALLY_FILLED，全部成交为FILLED
        /// </summary>
        [Column]
        public OrdStatus OrderStatus
        {
            get { return orderStatus; }
            set { orderStatus = value; OnPropertyChanged("OrderStatus"); }
        }

        private string symbol;

        /// <summary>
        /// 交易代码
        /// </summary>
        [Column]
        public string Symbol
        {
            get { return symbol; }
            set { symbol = value; OnPropertyChanged("Symbol"); }
        }

        private Market market;

        /// <summary>
        /// 交易市场
        /// </summary>
        [Column]
        public Market Market
        {
            get { return market; }
            set { market = value; OnPropertyChanged("Market"); }
        }

        private long orderQty;

        /// <summary>
        /// 委托数量
        /// </summary>
        [Column]
        public long OrderQty
        {
            get { return orderQty; }
            set { orderQty = value; OnPropertyChanged("OrderQty"); }
        }

        /// <summary>
        /// CumQty, LeavesQty and CanceledQty are stored independently of OrderQty, and nothing in
        /// this class derives one from the others, so each must be supplied by the source.
        /// </summary>
        private long cumQty;

        /// <summary>
        /// 成交数量
        /// 委托单累计成交数量
        /// </summary>
        [Column]
        public long CumQty
        {
            get { return cumQty; }
            set { cumQty = value; OnPropertyChanged("CumQty"); }
        }

        private long leavesQty;

        /// <summary>
        /// 剩余数量
        /// 剩余数量，委托已报数量中未成交的数量
        /// </summary>
        [Column]
        public long LeavesQty
        {
            get { return leavesQty; }
            set { leavesQty = value; OnPropertyChanged("LeavesQty"); }
        }

        private long canceledQty;

        /// <summary>
        /// 已撤数量
        /// 已撤消的委托数量
        /// </summary>
        [Column]
        public long CanceledQty
        {
            get { return canceledQty; }
            set { canceledQty = value; OnPropertyChanged("CanceledQty"); }
        }

        /// <summary>
        /// Stored as given; the class does not interpret the code or tie it to RejectText or
        /// OrderStatus.
        /// </summary>
        private int rejectNo;

        /// <summary>
        /// 错误码
        /// 委托拒绝代码
        /// </summary>
        [Column]
        public int RejectNo
        {
            get { return rejectNo; }
            set { rejectNo = value; OnPropertyChanged("RejectNo"); }
        }

        private string rejectText;

        /// <summary>
        /// 错误原因
        /// 委托拒绝原因
        /// </summary>
        [Column]
        public string RejectText
        {
            get { return rejectText; }
            set { rejectText = value; OnPropertyChanged("RejectText"); }
        }

        /// <summary>
        /// item must not be null; fifteen notifications fire, one per field in declaration order,
        /// so a listener can see a mix of old and new values between them.
        /// </summary>
        public void Set(OrderReportDetailModel item)
        {
            this.Account = item.Account;
            this.OrderId = item.OrderId;
            this.ExchangeOrderId = item.ExchangeOrderId;
            this.PartitionNo = item.PartitionNo;
            this.ReportIndex = item.ReportIndex;
            this.ReportTime = item.ReportTime;
            this.OrderStatus = item.OrderStatus;
            this.Symbol = item.Symbol;
            this.Market = item.Market;
            this.OrderQty = item.OrderQty;
            this.CumQty = item.CumQty;
            this.LeavesQty = item.LeavesQty;
            this.CanceledQty = item.CanceledQty;
            this.RejectNo = item.RejectNo;
            this.RejectText = item.RejectText;
        }

        /// <summary>
        /// item must not be null; values are assigned without conversion, so each report property
        /// type must match the model property it is written to, and the order of notifications
        /// matches the model overload.
        /// </summary>
        public void Set(OrderReportDetail item)
        {
            this.Account = item.Account;
            this.OrderId = item.OrderId;
            this.ExchangeOrderId = item.ExchangeOrderId;
            this.PartitionNo = item.PartitionNo;
            this.ReportIndex = item.ReportIndex;
            this.ReportTime = item.ReportTime;
            this.OrderStatus = item.OrderStatus;
            this.Symbol = item.Symbol;
            this.Market = item.Market;
            this.OrderQty = item.OrderQty;
            this.CumQty = item.CumQty;
            this.LeavesQty = item.LeavesQty;
            this.CanceledQty = item.CanceledQty;
            this.RejectNo = item.RejectNo;
            this.RejectText = item.RejectText;
        }
    }
}
