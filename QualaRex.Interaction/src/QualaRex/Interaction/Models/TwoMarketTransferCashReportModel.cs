/*
 * Models a report of a cash transfer between two markets as a bindable object. Each setter stores
 * a value and then calls OnPropertyChanged. The constructors that take an argument forward to the
 * Set overloads, which copy all thirteen properties in declaration order, either from another
 * model or from a galretra.flat.TwoMarketTransferCashReport. Because each property is assigned
 * separately, one Set call raises thirteen change notifications, and observers can see partly
 * updated state between them.
 */
using QualaRex.Framework.Core;
using System.ComponentModel.DataAnnotations.Schema;

namespace QualaRex.Interaction.Models
{
    public class TwoMarketTransferCashReportModel : NotifyPropertyChanged
    {
        #region 构造方法
        /// <summary>
        /// Leaves numbers at zero, RejectText null, and each galretra.flat-typed property at its
        /// type's default.
        /// </summary>
        public TwoMarketTransferCashReportModel()
        {
        }
        /// <summary>
        /// A null item throws NullReferenceException at the first read inside Set.
        /// </summary>
        public TwoMarketTransferCashReportModel(TwoMarketTransferCashReportModel item)
        {
            Set(item);
        }
        /// <summary>
        /// Forwards to the overload that takes the report, so its text handling applies here as
        /// well.
        /// </summary>
        public TwoMarketTransferCashReportModel(galretra.flat.TwoMarketTransferCashReport item)
        {
            Set(item);
        }
        #endregion
        
        #region 属性申明
        /// <summary>
        /// ClientOrderId and OrderId are two separate longs copied as received. The model does not
        /// link or compare them.
        /// </summary>
        private long clientOrderId;
        [Column]
        public long ClientOrderId
        {
            get { return this.clientOrderId; }
            // Raises a notification on every assignment, even when the value does not change.
            set
            {
                this.clientOrderId = value;
                OnPropertyChanged(nameof(ClientOrderId));
            }
        }
        
        private long orderId;
        [Column]
        public long OrderId
        {
            get { return this.orderId; }
            set
            {
                this.orderId = value;
                OnPropertyChanged(nameof(OrderId));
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
        /// Status, Currency, Side, TransferCashType and Direction all hold galretra.flat types
        /// copied straight from the source, without mapping or validation.
        /// </summary>
        private galretra.flat.OrdStatus status;
        [Column]
        public galretra.flat.OrdStatus Status
        {
            get { return this.status; }
            set
            {
                this.status = value;
                OnPropertyChanged(nameof(Status));
            }
        }
        
        private galretra.flat.Currency currency;
        [Column]
        public galretra.flat.Currency Currency
        {
            get { return this.currency; }
            set
            {
                this.currency = value;
                OnPropertyChanged(nameof(Currency));
            }
        }
        
        /// <summary>
        /// This Side is a TransferSide, not the Side type used by the match report model, so the
        /// two cannot be assigned to each other.
        /// </summary>
        private galretra.flat.TransferSide side;
        [Column]
        public galretra.flat.TransferSide Side
        {
            get { return this.side; }
            set
            {
                this.side = value;
                OnPropertyChanged(nameof(Side));
            }
        }
        
        /// <summary>
        /// Amount, BeforeAmount and PostAmount are stored independently. The model does not compute
        /// PostAmount from the other two, so each is kept exactly as received.
        /// </summary>
        private double amount;
        [Column]
        public double Amount
        {
            get { return this.amount; }
            set
            {
                this.amount = value;
                OnPropertyChanged(nameof(Amount));
            }
        }
        
        private double beforeAmount;
        [Column]
        public double BeforeAmount
        {
            get { return this.beforeAmount; }
            set
            {
                this.beforeAmount = value;
                OnPropertyChanged(nameof(BeforeAmount));
            }
        }
        
        private double postAmount;
        [Column]
        public double PostAmount
        {
            get { return this.postAmount; }
            set
            {
                this.postAmount = value;
                OnPropertyChanged(nameof(PostAmount));
            }
        }
        
        private galretra.flat.TransferCashType transferCashType;
        [Column]
        public galretra.flat.TransferCashType TransferCashType
        {
            get { return this.transferCashType; }
            set
            {
                this.transferCashType = value;
                OnPropertyChanged(nameof(TransferCashType));
            }
        }
        
        private galretra.flat.TwoMarketDirection direction;
        [Column]
        public galretra.flat.TwoMarketDirection Direction
        {
            get { return this.direction; }
            set
            {
                this.direction = value;
                OnPropertyChanged(nameof(Direction));
            }
        }
        
        /// <summary>
        /// RejectText is not tied to Status here. It holds whatever the source carried, and may be
        /// null for any status.
        /// </summary>
        private string rejectText;
        [Column]
        public string RejectText
        {
            get { return this.rejectText; }
            set
            {
                this.rejectText = value;
                OnPropertyChanged(nameof(RejectText));
            }
        }
        
        /// <summary>
        /// TransactTime is the raw long from the source. No conversion is done.
        /// </summary>
        private long transactTime;
        [Column]
        public long TransactTime
        {
            get { return this.transactTime; }
            set
            {
                this.transactTime = value;
                OnPropertyChanged(nameof(TransactTime));
            }
        }
        #endregion

        #region 方法
        /// <summary>
        /// Copies in declaration order through the setters, one notification per property.
        /// </summary>
        public void Set(TwoMarketTransferCashReportModel item)
        {
            this.ClientOrderId = item.ClientOrderId;
            this.OrderId = item.OrderId;
            this.Account = item.Account;
            this.Status = item.Status;
            this.Currency = item.Currency;
            this.Side = item.Side;
            this.Amount = item.Amount;
            this.BeforeAmount = item.BeforeAmount;
            this.PostAmount = item.PostAmount;
            this.TransferCashType = item.TransferCashType;
            this.Direction = item.Direction;
            this.RejectText = item.RejectText;
            this.TransactTime = item.TransactTime;
        }


        /// <summary>
        /// RejectText is the only member with a null check before ToString, so a missing text is
        /// stored as null instead of throwing. All other members are assigned directly.
        /// </summary>
        public void Set(galretra.flat.TwoMarketTransferCashReport item)
        {
            this.ClientOrderId = item.ClientOrderId;
            this.OrderId = item.OrderId;
            this.Account = item.Account;
            this.Status = item.Status;
            this.Currency = item.Currency;
            this.Side = item.Side;
            this.Amount = item.Amount;
            this.BeforeAmount = item.BeforeAmount;
            this.PostAmount = item.PostAmount;
            this.TransferCashType = item.TransferCashType;
            this.Direction = item.Direction;
            this.RejectText = (item.RejectText == null)? null : item.RejectText.ToString();
            this.TransactTime = item.TransactTime;
        }
        #endregion
    }
}
