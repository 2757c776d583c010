using Prism.Commands;
using QualaRex.Framework;
using QualaRex.Framework.Core;
using QualaRex.Framework.Log;
using QualaRex.Trade.Interaction.Models;
using QualaRex.Trade.Order.Models;
using QualaRex.WPF.Core;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace QualaRex.Trade.Order.ManageView
{
    /// <summary>
    /// 交易账户管理: the client's fund accounts (TradeCenter) and the security accounts of the chosen
    /// one; both can be asked again of the server, and a fund account's password can be checked.
    /// </summary>
    public class AccountManageViewModel : NotifyPropertyChanged
    {
        private List<Account> accounts;
        private Account account;
        private List<CsrSecurityAccountEx> securityAccounts;

        public AccountManageViewModel()
        {
            RefreshCommand = new DelegateCommand<object>(OnRefresh);
            PwdCheckCommand = new DelegateCommand<object>(OnPwdCheck);
        }

        public ICommand RefreshCommand { get; private set; }

        /// <summary>
        /// 密码校验, with the PasswordBox as parameter.
        /// </summary>
        public ICommand PwdCheckCommand { get; private set; }

        public List<Account> Accounts
        {
            get { return accounts; }
            set { accounts = value; OnPropertyChanged(nameof(Accounts)); }
        }

        public Account Account
        {
            get { return account; }
            set
            {
                account = value;
                OnPropertyChanged(nameof(Account));
                SecurityAccounts = account?.SecurityAccounts.Values.OrderBy(x => x.Market).ToList();
            }
        }

        /// <summary>
        /// 证券账户 of the chosen fund account
        /// </summary>
        public List<CsrSecurityAccountEx> SecurityAccounts
        {
            get { return securityAccounts; }
            set { securityAccounts = value; OnPropertyChanged(nameof(SecurityAccounts)); }
        }

        /// <summary>
        /// Shows the accounts the interaction layer holds, keeping the chosen one.
        /// </summary>
        public void InitData()
        {
            var id = Account?.AccountId;
            Accounts = TradeCenter.Instance.Get(x => true);
            Account = Accounts.FirstOrDefault(x => x.AccountId == id) ?? Accounts.FirstOrDefault();
        }

        private void OnRefresh(object o)
        {
            // The two queries wait for their replies, so they run off the UI thread.
            Task.Run(() =>
            {
                try
                {
                    CsrAccountEx.QueryClientAccountRequest();
                    CsrSecurityAccountEx.QueryClientSecurityAccountRequest();
                }
                catch (Exception ex)
                {
                    LogHelper.Error(ex.Message);
                }
                WPFHelper.Invoke(InitData);
            });
        }

        private void OnPwdCheck(object o)
        {
            var pwd = (o as PasswordBox)?.Password;
            if (Account == null)
            {
                MessageBox.Show("请选择资金账号");
                return;
            }
            if (string.IsNullOrEmpty(pwd))
            {
                MessageBox.Show("请输入资金密码");
                return;
            }
            try
            {
                var result = CsrAccountEx.AccountPwdCheckRequest(Account.AccountId, pwd, Account.Info.AccountType);
                if (result != null && result.IsSuccess)
                    Account.Info.IsPassChecked = true;
                MessageBox.Show(result == null ? "校验超时" : result.IsSuccess ? "密码校验通过" : result.Text);
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex.Message);
                MessageBox.Show(ex.Message);
            }
        }
    }
}
