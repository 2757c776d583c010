/*
 * Parses the reply to a commission query into one object per account, each holding its commission
 * rules, and saves these objects in DataContext under the account id. Set(AccountCommission)
 * converts the message entries; Set(AccountCommissionEx) copies from another instance.
 */
using QualaRex.Framework;
using QualaRex.Framework.Core;
using galretra.flat;
using System.Collections.Generic;

namespace QualaRex.Trade.Interaction.Models
{
    /// <summary>
    /// 账户佣金: the commission rules of one fund account, kept in DataContext by account id.
    /// </summary>
    public class AccountCommissionEx : NotifyPropertyChanged, IKeyDataBase<AccountCommissionEx>
    {
        long accountId;
        /// <summary>
        /// Starts as an empty list, so a new instance has a Data that is not null.
        /// </summary>
        List<CsrCommissionEx> data = new List<CsrCommissionEx>();

        public AccountCommissionEx() { }

        public AccountCommissionEx(AccountCommission item)
        {
            Set(item);
        }

        public long AccountId { get => accountId; set { accountId = value; OnPropertyChanged(); } }

        /// <summary>
        /// 佣金设置列表
        /// </summary>
        public List<CsrCommissionEx> Data { get => data; set { data = value; OnPropertyChanged(); } }

        /// <summary>
        /// 键值: the account id.
        /// </summary>
        public long Key => AccountId;

        /// <summary>
        /// 查询账户佣金应答. One message, so the last one; one entry per account, saved in DataContext.
        /// </summary>
        public static void QueryClientAccountCommissionReport(ResolveQueryMsg resolveMsg)
        {
            var message = galretra.flat.QueryClientAccountCommissionReport.GetRootAsQueryClientAccountCommissionReport(resolveMsg.Buffer);
            resolveMsg.RequestID = message.RequestId;
            resolveMsg.IsSuccess = message.IsSuccess;
            resolveMsg.Text = message.Text;
            resolveMsg.IsLast = true;

            var commissions = new List<AccountCommissionEx>();
            // Entries with no value are skipped, so the saved list can be shorter than
            // AccountCommissionLength.
            for (int i = 0; i < message.AccountCommissionLength; i++)
            {
                var item = message.AccountCommission(i);
                if (item.HasValue)
                {
                    commissions.Add(new AccountCommissionEx(item.Value));
                }
            }

            resolveMsg.SaveDatas(commissions, ActionType.Add);
        }

        public void Set(AccountCommission item)
        {
            AccountId = item.AccountId;
            // The rules are gathered in a new list and assigned once, so listeners get one Data
            // notice rather than one per rule.
            var list = new List<CsrCommissionEx>();
            for (int i = 0; i < item.DataLength; i++)
            {
                var commission = item.Data(i);
                if (commission.HasValue)
                {
                    list.Add(new CsrCommissionEx(commission.Value));
                }
            }
            Data = list;
        }

        public void Set(AccountCommissionEx item)
        {
            AccountId = item.AccountId;
            // The list instance is shared with item, not copied, so later changes to either list
            // show in both.
            Data = item.Data;
        }
    }
}
