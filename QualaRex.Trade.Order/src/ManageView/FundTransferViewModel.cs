/*
 * Drives the fund transfer screen: it fills the currency, transfer type, side and account choices,
 * shows the selected account's cash report, and sends two-market cash transfer requests. The
 * selected account and transfer type come from TransferModel, and changing either clears the shown
 * report until a query is run. InitData must run first, since it picks the default account that
 * both commands depend on.
 */
using QualaRex.Framework;
using QualaRex.Trade.Interaction.Models;
using QualaRex.Trade.Order.Models;
using QualaRex.Trade.Order.QueryView;
using galretra.flat;
using Prism.Commands;
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Input;

namespace QualaRex.Trade.Order.ManageView
{
    public class FundTransferViewModel : TransferModel
    {
        /// <summary>
        /// Both commands take an unused parameter.
        /// </summary>
        public FundTransferViewModel()
        {
            OrderCommand = new DelegateCommand<object>(OnOrder);
            QueryCommand = new DelegateCommand<object>(OnQuery);
        }

        public ICommand OrderCommand { get; private set; }

        /// <summary>
        /// Filters transfer reports for the view; changes raise a property notification so the
        /// bound list refreshes.
        /// </summary>
        private Func<TransferCashReportEx, bool> filter;
        public Func<TransferCashReportEx, bool> Filter
        {
            get
            {
                return filter;
            }
            set
            {
                filter = value;
                this.OnPropertyChanged(nameof(Filter));
            }
        }

        /// <summary>
        /// 根据账号过滤余额
        /// </summary>
        public Func<BalanceEx, bool> BalanceFilter
        {
            get
            {
                // Each read gives a new predicate that reads Account when called, so it follows
                // later account changes; with no account it matches nothing.
                return new Func<BalanceEx, bool>(x =>
                {
                    if (x == null || Account == null)
                        return false;
                    return Account.AccountId == x.Account;
                });
            }
        }

        public ICommand QueryCommand { get; private set; }
        /// <summary>
        /// Holds at most one report, from the latest query.
        /// </summary>
        private ObservableCollection<AccountCashReportEx> accountCashReportSource;
        public ObservableCollection<AccountCashReportEx> AccountCashReportSource
        {
            get
            {
                return accountCashReportSource;
            }
            set
            {
                accountCashReportSource = value;
                this.OnPropertyChanged(nameof(AccountCashReportSource));
            }
        }

        public void InitData()
        {
            // Only CNY is offered, every transfer type except None, and only the Inner and
            // Transfer sides.
            this.Currencys = Utils.Enums<Currency>(this).Where(x => x == Currency.CNY).ToList();
            this.FundTransferTypes = Utils.Enums< TransferCashType>(this).Where(x => x != TransferCashType.None).ToList();
            this.TransferSides = Utils.Enums<TransferSide>(this).Where(x => x == TransferSide.Inner || x == TransferSide.Transfer).ToList();
            // The predicate keeps every account from the trade center, and the first one becomes
            // the default.
            Accounts = TradeCenter.Instance.Get(x => true).ToList();
            if (Utils.HasValue(Accounts))
                Account = Accounts.FirstOrDefault();
            // The first query runs only after the default account is set, because OnQuery does
            // nothing without one.
            OnQuery(null);
            //初始化
            foreach (var acc in Accounts)
                TwoMarketTransferCashReportEx.Query(acc.AccountId);
        }

        /// <summary>
        /// The list is created on first use, then emptied, so a stale report never stays under
        /// another account.
        /// </summary>
        public override void OnAccountChanged()
        {
            if (AccountCashReportSource == null)
            {
                AccountCashReportSource = new ObservableCollection<AccountCashReportEx>();
            }
            AccountCashReportSource.Clear();
        }

        /// <summary>
        /// A new transfer type gives a different report, so it clears the list the same way.
        /// </summary>
        protected override void OnFundTransferTypeChanged()
        {
            OnAccountChanged();
        }

        void OnOrder(object o)
        {
            if (Account == null)
            {
                System.Windows.MessageBox.Show("请选择资金账号");
                return;
            }
            // A missing or zero amount is refused before any request is sent.
            if (Amount == null || Amount == 0)
            {
                System.Windows.MessageBox.Show("请输入调拨金额");
                return;
            }
            TwoMarketTransferCashReportEx.TwoMarketTransferCashRequest(Account.AccountId, FundTransferType, Currency, TransferSide, Amount.Value);
            // The amount is reset after sending so the same transfer is not submitted twice by
            // accident.
            Amount = null;
        }

        void OnQuery(object o)
        {
            if (Account == null)
                return;
            var report = TransferCashReportEx.QueryAccountCashRequest(Account.AccountId, FundTransferType);
            // The list is replaced rather than cleared, so the binding gets a change notification;
            // a failed report is still shown and its text pops up.
            this.AccountCashReportSource = new ObservableCollection<AccountCashReportEx>(new[] { report });
            if (!report.IsSuccess)
                System.Windows.MessageBox.Show(report.Text);
        }
    }
}
