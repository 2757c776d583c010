/*
 * Models the answer to an account cash query as a bindable object. Each property setter stores the
 * value and then calls OnPropertyChanged. Data enters through the two Set overloads, either copied
 * from another model or taken from a galretra.flat.QueryAccountCashReport, and the constructors
 * that take an argument only forward to them. Each Set writes all eight properties in order, so
 * one call raises eight notifications, and observers may see partial state between them.
 */
using QualaRex.Framework.Core;
using System.ComponentModel.DataAnnotations.Schema;

namespace QualaRex.Interaction.Models
{
    public class QueryAccountCashReportModel : NotifyPropertyChanged
    {
        #region 构造方法
        /// <summary>
        /// Balances start at zero, IsSuccess false, Text null, and TransferCashType at its type's
        /// default.
        /// </summary>
        public QueryAccountCashReportModel()
        {
        }
        /// <summary>
        /// A null item throws NullReferenceException at the first property read in Set.
        /// </summary>
        public QueryAccountCashReportModel(QueryAccountCashReportModel item)
        {
            Set(item);
        }
        public QueryAccountCashReportModel(galretra.flat.QueryAccountCashReport item)
        {
            Set(item);
        }
        #endregion
        
        #region 属性申明
        /// <summary>
        /// RequestId is copied as received. Nothing in this class matches it to any request.
        /// </summary>
        private long requestId;
        [Column]
        public long RequestId
        {
            get { return this.requestId; }
            // Notifies on every assignment, with no equality check.
            set
            {
                this.requestId = value;
                OnPropertyChanged(nameof(RequestId));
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
        /// The three balances are stored independently. The model does not derive one from another
        /// or compare them, so for example an AvailableBalance larger than CurrentBalance is kept
        /// as given.
        /// </summary>
        private double currentBalance;
        [Column]
        public double CurrentBalance
        {
            get { return this.currentBalance; }
            set
            {
                this.currentBalance = value;
                OnPropertyChanged(nameof(CurrentBalance));
            }
        }
        
        private double availableBalance;
        [Column]
        public double AvailableBalance
        {
            get { return this.availableBalance; }
            set
            {
                this.availableBalance = value;
                OnPropertyChanged(nameof(AvailableBalance));
            }
        }
        
        private double withdrawableBalance;
        [Column]
        public double WithdrawableBalance
        {
            get { return this.withdrawableBalance; }
            set
            {
                this.withdrawableBalance = value;
                OnPropertyChanged(nameof(WithdrawableBalance));
            }
        }
        
        /// <summary>
        /// TransferCashType is a galretra.flat type copied unchanged from the source.
        /// </summary>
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
        
        /// <summary>
        /// IsSuccess is a plain copied flag that the model does not tie to Text, so Text may be
        /// null whether the flag is true or false.
        /// </summary>
        private bool isSuccess;
        [Column]
        public bool IsSuccess
        {
            get { return this.isSuccess; }
            set
            {
                this.isSuccess = value;
                OnPropertyChanged(nameof(IsSuccess));
            }
        }
        
        private string text;
        [Column]
        public string Text
        {
            get { return this.text; }
            set
            {
                this.text = value;
                OnPropertyChanged(nameof(Text));
            }
        }
        #endregion

        #region 方法
        /// <summary>
        /// Assigns in declaration order through the setters, raising a notification even for
        /// unchanged values.
        /// </summary>
        public void Set(QueryAccountCashReportModel item)
        {
            this.RequestId = item.RequestId;
            this.Account = item.Account;
            this.CurrentBalance = item.CurrentBalance;
            this.AvailableBalance = item.AvailableBalance;
            this.WithdrawableBalance = item.WithdrawableBalance;
            this.TransferCashType = item.TransferCashType;
            this.IsSuccess = item.IsSuccess;
            this.Text = item.Text;
        }


        /// <summary>
        /// Only Text gets a null check before ToString. The numeric, bool and TransferCashType
        /// members are assigned directly.
        /// </summary>
        public void Set(galretra.flat.QueryAccountCashReport item)
        {
            this.RequestId = item.RequestId;
            this.Account = item.Account;
            this.CurrentBalance = item.CurrentBalance;
            this.AvailableBalance = item.AvailableBalance;
            this.WithdrawableBalance = item.WithdrawableBalance;
            this.TransferCashType = item.TransferCashType;
            this.IsSuccess = item.IsSuccess;
            this.Text = (item.Text == null)? null : item.Text.ToString();
        }
        #endregion
    }
}
