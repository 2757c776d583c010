using QualaRex.Framework;
using QualaRex.Interaction.Models;

namespace QualaRex.Trade.Interaction.Models
{
    /// <summary>
    /// 账户资金 (cash of an account for a transfer type). Comes either as the SWIG report of
    /// SPI.OnQueryAccountCash, which stores it in DataContext by account, or as the flat reply of
    /// TransferCashReportEx.QueryAccountCashRequest.
    /// </summary>
    public class AccountCashReportEx : QueryAccountCashReportModel, IKeyDataBase<AccountCashReportEx>
    {
        public AccountCashReportEx()
        {
        }

        public AccountCashReportEx(galretra.QueryAccountCashReport report)
        {
            this.Set(report);
        }

        public AccountCashReportEx(galretra.flat.QueryAccountCashReport report) : base(report)
        {
        }

        /// <summary>
        /// 键值: the account id.
        /// </summary>
        public long Key => this.Account;

        /// <summary>
        /// The SWIG and flat TransferCashType share their values (UNKNOWN 0, MAIN_DESK 1, TWO_MARKET 2).
        /// </summary>
        public void Set(galretra.QueryAccountCashReport item)
        {
            this.RequestId = item.requestId;
            this.Account = item.account;
            this.CurrentBalance = item.currentBalance;
            this.AvailableBalance = item.availableBalance;
            this.WithdrawableBalance = item.withdrawableBalance;
            this.TransferCashType = (galretra.flat.TransferCashType)(sbyte)item.transferCashType;
            this.IsSuccess = item.isSuccess;
            this.Text = item.text;
        }

        public void Set(AccountCashReportEx item)
        {
            base.Set(item);
        }
    }
}
