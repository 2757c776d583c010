using QualaRex.Framework;
using QualaRex.Trade.Interaction.Models;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;

namespace QualaRex.Trade.Order.Models
{
    /// <summary>
    /// 账户中心: the client's fund accounts, built from the CsrAccountEx records the interaction
    /// layer keeps in DataContext. Each account id keeps one Account instance, so a screen that
    /// looks an account up finds the same object its account list holds.
    /// </summary>
    public class TradeCenter
    {
        private static TradeCenter instance;
        private readonly ConcurrentDictionary<long, Account> accounts = new ConcurrentDictionary<long, Account>();

        private TradeCenter()
        {
        }

        public static TradeCenter Instance
        {
            get { return instance ?? (instance = new TradeCenter()); }
        }

        /// <summary>
        /// 按资金账号获取; null when the account is unknown.
        /// </summary>
        public Account Get(long accountId)
        {
            return Get(x => x.AccountId == accountId).FirstOrDefault();
        }

        public List<Account> Get(Func<Account, bool> filter)
        {
            return Get<Account>(filter);
        }

        /// <summary>
        /// Accounts in account id order, read from DataContext at each call.
        /// </summary>
        public List<T> Get<T>(Func<T, bool> filter) where T : Account
        {
            if (Context.DataContext == null)
                return new List<T>();
            var list = new List<Account>();
            foreach (var info in Context.DataContext.Get<CsrAccountEx>().Where(x => x != null).OrderBy(x => x.AccountId))
            {
                var account = accounts.GetOrAdd(info.AccountId, x => new Account(info));
                account.Info = info;
                list.Add(account);
            }
            return list.OfType<T>().Where(filter).ToList();
        }
    }
}
