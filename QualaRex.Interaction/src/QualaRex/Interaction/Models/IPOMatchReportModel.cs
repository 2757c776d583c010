/*
 * Holds one IPO match report as a bindable object. Every property setter stores the value and then
 * calls OnPropertyChanged. Data comes in through the two Set overloads: one copies from another
 * model, the other takes a galretra.flat.IPOMatchReport. The constructors that take an argument
 * only forward to those overloads. Set assigns the properties one at a time, so listeners get one
 * notification per property rather than one per record, and a reader in the middle of a Set can
 * see old and new values mixed.
 */
using QualaRex.Framework.Core;
using System.ComponentModel.DataAnnotations.Schema;

namespace QualaRex.Interaction.Models
{
    /// <summary>
    /// Each public property carries [Column] with no arguments, which marks it for column mapping
    /// under its own name. The change notifications go through OnPropertyChanged, inherited from
    /// NotifyPropertyChanged.
    /// </summary>
    public class IPOMatchReportModel : NotifyPropertyChanged
    {
        #region 构造方法
        /// <summary>
        /// Leaves every field at its default: zero for the numbers, null for the strings, and the
        /// default value of the Market and Side types.
        /// </summary>
        public IPOMatchReportModel()
        {
        }
        /// <summary>
        /// Copies all twenty properties through Set. A null item throws NullReferenceException on
        /// the first property read. The copied strings are shared references, which is harmless
        /// because strings are immutable.
        /// </summary>
        public IPOMatchReportModel(IPOMatchReportModel item)
        {
            Set(item);
        }
        /// <summary>
        /// Fills the model from a galretra.flat.IPOMatchReport through the matching Set. This still
        /// raises a notification per property, even though nothing can be subscribed yet.
        /// </summary>
        public IPOMatchReportModel(galretra.flat.IPOMatchReport item)
        {
            Set(item);
        }
        #endregion
        
        #region 属性申明
        /// <summary>
        /// The backing fields are touched only inside their own properties, and Set also writes
        /// through the properties, so every change reaches OnPropertyChanged.
        /// </summary>
        private long matchId;
        [Column]
        public long MatchId
        {
            get { return this.matchId; }
            // There is no equality check: assigning the current value again still raises a
            // notification.
            set
            {
                this.matchId = value;
                OnPropertyChanged(nameof(MatchId));
            }
        }
        
        private long account;
        [Column]
        public long Account
        {
            get { return this.account; }
            set
            {
                this.account = value;
                OnPropertyChanged(nameof(Account));
            }
        }
        
        /// <summary>
        /// Market is a galretra.flat type copied as-is by both Set overloads, with no mapping or
        /// validation.
        /// </summary>
        private galretra.flat.Market market;
        [Column]
        public galretra.flat.Market Market
        {
            get { return this.market; }
            set
            {
                this.market = value;
                OnPropertyChanged(nameof(Market));
            }
        }
        
        private string symbol;
        [Column]
        public string Symbol
        {
            get { return this.symbol; }
            set
            {
                this.symbol = value;
                OnPropertyChanged(nameof(Symbol));
            }
        }
        
        private string serialNo;
        [Column]
        public string SerialNo
        {
            get { return this.serialNo; }
            set
            {
                this.serialNo = value;
                OnPropertyChanged(nameof(SerialNo));
            }
        }
        
        private long occurQty;
        [Column]
        public long OccurQty
        {
            get { return this.occurQty; }
            set
            {
                this.occurQty = value;
                OnPropertyChanged(nameof(OccurQty));
            }
        }
        
        /// <summary>
        /// OrderTime, TradingDay and TradeTime are stored as the raw long values received. Nothing
        /// here parses or converts them.
        /// </summary>
        private long orderTime;
        [Column]
        public long OrderTime
        {
            get { return this.orderTime; }
            set
            {
                this.orderTime = value;
                OnPropertyChanged(nameof(OrderTime));
            }
        }
        
        private string reportNo;
        [Column]
        public string ReportNo
        {
            get { return this.reportNo; }
            set
            {
                this.reportNo = value;
                OnPropertyChanged(nameof(ReportNo));
            }
        }
        
        private long tradingDay;
        [Column]
        public long TradingDay
        {
            get { return this.tradingDay; }
            set
            {
                this.tradingDay = value;
                OnPropertyChanged(nameof(TradingDay));
            }
        }
        
        private long tradeTime;
        [Column]
        public long TradeTime
        {
            get { return this.tradeTime; }
            set
            {
                this.tradeTime = value;
                OnPropertyChanged(nameof(TradeTime));
            }
        }
        
        private long tradeQty;
        [Column]
        public long TradeQty
        {
            get { return this.tradeQty; }
            set
            {
                this.tradeQty = value;
                OnPropertyChanged(nameof(TradeQty));
            }
        }
        
        /// <summary>
        /// TradeAmt is not derived from TradeQty and TradePrice. Each of the three is copied as
        /// received, so any consistency between them comes from the source.
        /// </summary>
        private double tradeAmt;
        [Column]
        public double TradeAmt
        {
            get { return this.tradeAmt; }
            set
            {
                this.tradeAmt = value;
                OnPropertyChanged(nameof(TradeAmt));
            }
        }
        
        private double tradePrice;
        [Column]
        public double TradePrice
        {
            get { return this.tradePrice; }
            set
            {
                this.tradePrice = value;
                OnPropertyChanged(nameof(TradePrice));
            }
        }
        
        private string tradeId;
        [Column]
        public string TradeId
        {
            get { return this.tradeId; }
            set
            {
                this.tradeId = value;
                OnPropertyChanged(nameof(TradeId));
            }
        }
        
        private double clearBalance;
        [Column]
        public double ClearBalance
        {
            get { return this.clearBalance; }
            set
            {
                this.clearBalance = value;
                OnPropertyChanged(nameof(ClearBalance));
            }
        }
        
        /// <summary>
        /// Side is copied unchanged from the source, as Market is.
        /// </summary>
        private galretra.flat.Side side;
        [Column]
        public galretra.flat.Side Side
        {
            get { return this.side; }
            set
            {
                this.side = value;
                OnPropertyChanged(nameof(Side));
            }
        }
        
        private double occurBalance;
        [Column]
        public double OccurBalance
        {
            get { return this.occurBalance; }
            set
            {
                this.occurBalance = value;
                OnPropertyChanged(nameof(OccurBalance));
            }
        }
        
        private string exOrderId;
        [Column]
        public string ExOrderId
        {
            get { return this.exOrderId; }
            set
            {
                this.exOrderId = value;
                OnPropertyChanged(nameof(ExOrderId));
            }
        }
        
        private string businessStatus;
        [Column]
        public string BusinessStatus
        {
            get { return this.businessStatus; }
            set
            {
                this.businessStatus = value;
                OnPropertyChanged(nameof(BusinessStatus));
            }
        }
        
        private string remark;
        [Column]
        public string Remark
        {
            get { return this.remark; }
            set
            {
                this.remark = value;
                OnPropertyChanged(nameof(Remark));
            }
        }
        #endregion

        #region 方法
        /// <summary>
        /// Writes all twenty properties in declaration order through their setters, so one call
        /// raises twenty notifications even when every value is unchanged. A null item throws
        /// NullReferenceException on the first line.
        /// </summary>
        public void Set(IPOMatchReportModel item)
        {
            this.MatchId = item.MatchId;
            this.Account = item.Account;
            this.Market = item.Market;
            this.Symbol = item.Symbol;
            this.SerialNo = item.SerialNo;
            this.OccurQty = item.OccurQty;
            this.OrderTime = item.OrderTime;
            this.ReportNo = item.ReportNo;
            this.TradingDay = item.TradingDay;
            this.TradeTime = item.TradeTime;
            this.TradeQty = item.TradeQty;
            this.TradeAmt = item.TradeAmt;
            this.TradePrice = item.TradePrice;
            this.TradeId = item.TradeId;
            this.ClearBalance = item.ClearBalance;
            this.Side = item.Side;
            this.OccurBalance = item.OccurBalance;
            this.ExOrderId = item.ExOrderId;
            this.BusinessStatus = item.BusinessStatus;
            this.Remark = item.Remark;
}


        /// <summary>
        /// Uses the same order as the model overload. Numeric, Market and Side members are assigned
        /// directly. The seven text members each go through a null check before ToString, so a
        /// missing value is stored as null instead of throwing NullReferenceException.
        /// </summary>
        public void Set(galretra.flat.IPOMatchReport item)
        {
            this.MatchId = item.MatchId;
            this.Account = item.Account;
            this.Market = item.Market;
            // For example, a null Symbol on the report leaves Symbol null, while a present one is
            // stored as the result of its ToString().
            this.Symbol = (item.Symbol == null)? null : item.Symbol.ToString();
            this.SerialNo = (item.SerialNo == null)? null : item.SerialNo.ToString();
            this.OccurQty = item.OccurQty;
            this.OrderTime = item.OrderTime;
            this.ReportNo = (item.ReportNo == null)? null : item.ReportNo.ToString();
            this.TradingDay = item.TradingDay;
            this.TradeTime = item.TradeTime;
            this.TradeQty = item.TradeQty;
            this.TradeAmt = item.TradeAmt;
            this.TradePrice = item.TradePrice;
            this.TradeId = (item.TradeId == null)? null : item.TradeId.ToString();
            this.ClearBalance = item.ClearBalance;
            this.Side = item.Side;
            this.OccurBalance = item.OccurBalance;
            this.ExOrderId = (item.ExOrderId == null)? null : item.ExOrderId.ToString();
            this.BusinessStatus = (item.BusinessStatus == null)? null : item.BusinessStatus.ToString();
            this.Remark = (item.Remark == null)? null : item.Remark.ToString();
        }
        #endregion
    }
}
