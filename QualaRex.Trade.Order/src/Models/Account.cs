using QualaRex.Framework;
using QualaRex.Trade.Interaction.Models;
using QualaRex.WPF.Core;
using System.Collections.Generic;
using System.Linq;

namespace QualaRex.Trade.Order.Models
{
    /// <summary>
    /// 资金账户: a client fund account (CsrAccountEx) with its security accounts and its balance.
    /// Both are read from DataContext when asked, so they always show what the interaction layer
    /// last stored. TradeCenter keeps one instance per account id, so screens can compare them.
    /// </summary>
    public class Account : IAccount
    {
        public Account(CsrAccountEx info)
        {
            Info = info;
        }

        /// <summary>
        /// 账户信息
        /// </summary>
        public CsrAccountEx Info { get; internal set; }

        public long AccountId
        {
            get { return Info.AccountId; }
        }

        public string AccountName
        {
            get { return Info.AccountName; }
        }

        /// <summary>
        /// 证券账户, keyed by security account id.
        /// </summary>
        public Dictionary<long, CsrSecurityAccountEx> SecurityAccounts
        {
            get
            {
                return Context.DataContext.Get<CsrSecurityAccountEx>(x => x != null && x.AccountId == AccountId)
                    .GroupBy(x => x.SecurityAccountId).ToDictionary(x => x.Key, x => x.First());
            }
        }

        /// <summary>
        /// 资金; null until the balance of this account has arrived.
        /// </summary>
        public BalanceEx Balance
        {
            get { return Context.DataContext.Get<BalanceEx>(AccountId); }
        }

        public override string ToString()
        {
            return AccountId.ToString();
        }
    }
}
