/*
 * Holds the fields a cash transfer form binds to: a fund account, an amount, and three choices
 * (currency, transfer type and side), each with its list of offered values. Subclasses follow
 * changes through two hooks: OnAccountChanged after each account assignment and
 * OnFundTransferTypeChanged after each transfer type assignment.
 */
using QualaRex.Framework.Core;
using System.Collections.Generic;
using System.Linq;

namespace QualaRex.Trade.Order.Models
{
    /// <summary>
    /// 资金划转基类: account, amount, currency, transfer type and side of a cash transfer. Setting a
    /// choice list selects its first entry unless the current choice is in it.
    /// </summary>
    public class TransferModel : NotifyPropertyChanged
    {
        private List<Account> accounts;
        private Account account;
        private double? amount;
        private List<galretra.flat.Currency> currencys;
        private galretra.flat.Currency currency;
        private List<galretra.flat.TransferCashType> fundTransferTypes;
        private galretra.flat.TransferCashType fundTransferType;
        private List<galretra.flat.TransferSide> transferSides;
        private galretra.flat.TransferSide transferSide;

        public List<Account> Accounts
        {
            get { return accounts; }
            set { accounts = value; OnPropertyChanged(nameof(Accounts)); }
        }

        /// <summary>
        /// 资金账号
        /// </summary>
        public Account Account
        {
            get { return account; }
            // The hook runs even when the same account is assigned again, because the setter has
            // no equality check.
            set { account = value; OnPropertyChanged(nameof(Account)); OnAccountChanged(); }
        }

        /// <summary>
        /// 划转金额
        /// </summary>
        public double? Amount
        {
            get { return amount; }
            set { amount = value; OnPropertyChanged(nameof(Amount)); }
        }

        public List<galretra.flat.Currency> Currencys
        {
            get { return currencys; }
            set
            {
                currencys = value;
                OnPropertyChanged(nameof(Currencys));
                // A null list leaves Currency unchanged. An empty list sets Currency to the enum's
                // default value, because FirstOrDefault returns default for an empty list.
                if (value != null && !value.Contains(Currency))
                    Currency = value.FirstOrDefault();
            }
        }

        /// <summary>
        /// 币种
        /// </summary>
        public galretra.flat.Currency Currency
        {
            get { return currency; }
            set { currency = value; OnPropertyChanged(nameof(Currency)); }
        }

        public List<galretra.flat.TransferCashType> FundTransferTypes
        {
            get { return fundTransferTypes; }
            set
            {
                fundTransferTypes = value;
                OnPropertyChanged(nameof(FundTransferTypes));
                // When the current type is missing from the new list, the reselection goes through
                // the FundTransferType setter, so OnFundTransferTypeChanged runs for it too.
                if (value != null && !value.Contains(FundTransferType))
                    FundTransferType = value.FirstOrDefault();
            }
        }

        /// <summary>
        /// 划转类型
        /// </summary>
        public galretra.flat.TransferCashType FundTransferType
        {
            get { return fundTransferType; }
            // The hook runs on every assignment, including one that repeats the current value.
            set { fundTransferType = value; OnPropertyChanged(nameof(FundTransferType)); OnFundTransferTypeChanged(); }
        }

        public List<galretra.flat.TransferSide> TransferSides
        {
            get { return transferSides; }
            set
            {
                transferSides = value;
                OnPropertyChanged(nameof(TransferSides));
                // The current side is kept only when the new list contains it; otherwise the first
                // side in the list is selected.
                if (value != null && !value.Contains(TransferSide))
                    TransferSide = value.FirstOrDefault();
            }
        }

        /// <summary>
        /// 划转方向
        /// </summary>
        public galretra.flat.TransferSide TransferSide
        {
            get { return transferSide; }
            set { transferSide = value; OnPropertyChanged(nameof(TransferSide)); }
        }

        /// <summary>
        /// Unlike the other hook, this one is public, so callers outside a subclass can also invoke
        /// it.
        /// </summary>
        public virtual void OnAccountChanged()
        {
        }

        protected virtual void OnFundTransferTypeChanged()
        {
        }
    }
}
