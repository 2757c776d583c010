using Prism.Commands;
using QualaRex.Framework.Core;
using QualaRex.WPF.Controls;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Input;

namespace QualaRex.WPF.Core
{
    /// <summary>
    /// 查询界面基类: account, date range, query command and the result list of a history query.
    /// A subclass's OnQuery checks the input (Checked), calls base.OnQuery, sends its request and, in
    /// the answer, calls queryDelay.Delay(1) and sets ItemsSource.
    /// </summary>
    public abstract class QueryViewBase : NotifyPropertyChanged
    {
        /// <summary>
        /// 账户来源: set once at start-up by the program, which knows the trading accounts; shared
        /// by every query screen.
        /// </summary>
        public static Func<IEnumerable<IAccount>> AccountsProvider { get; set; }
    }

    public class QueryViewBase<T> : QueryViewBase, IDisposable
    {
        /// <summary>
        /// 查询超时(毫秒): a query with no answer frees the screen after this long.
        /// </summary>
        private const int QueryTimeout = 10 * 1000;

        private ObservableCollection<T> itemsSource;
        private ObservableCollection<IAccount> accounts;
        private IAccount account;
        private DateTime? beginDate = DateTime.Today.AddDays(-7);
        private DateTime? endDate = DateTime.Today;
        private bool isQuerying;

        /// <summary>
        /// Ends the running query. base.OnQuery arms it with the timeout; the answer calls
        /// Delay(1), which (DelayAction restarting on every call) ends it at once.
        /// </summary>
        protected DelayAction queryDelay;

        public QueryViewBase()
        {
            QueryCommand = new DelegateCommand<object>(OnQuery);
            queryDelay = new DelayAction(() =>
            {
                IsQuerying = false;
            });
            if (WPFHelper.IsInDesignMode)
            {
                return;
            }
            // The first account is selected, as the order screens do.
            if (AccountsProvider != null)
            {
                Accounts = new ObservableCollection<IAccount>(AccountsProvider() ?? Enumerable.Empty<IAccount>());
                Account = Accounts.FirstOrDefault();
            }
        }


        public ICommand QueryCommand { get; private set; }

        public ObservableCollection<T> ItemsSource
        {
            get
            {
                return itemsSource;
            }
            set
            {
                itemsSource = value;
                OnPropertyChanged("ItemsSource");
            }
        }

        public ObservableCollection<IAccount> Accounts
        {
            get
            {
                return accounts;
            }
            set
            {
                accounts = value;
                OnPropertyChanged("Accounts");
            }
        }

        public IAccount Account
        {
            get
            {
                return account;
            }
            set
            {
                account = value;
                OnPropertyChanged("Account");
            }
        }

        public DateTime? BeginDate
        {
            get
            {
                return beginDate;
            }
            set
            {
                beginDate = value;
                OnPropertyChanged("BeginDate");
            }
        }

        public DateTime? EndDate
        {
            get
            {
                return endDate;
            }
            set
            {
                endDate = value;
                OnPropertyChanged("EndDate");
            }
        }

        /// <summary>
        /// 正在查询
        /// </summary>
        public bool IsQuerying
        {
            get
            {
                return isQuerying;
            }
            set
            {
                isQuerying = value;
                OnPropertyChanged("IsQuerying");
            }
        }

        public virtual void Dispose()
        {
        }

        /// <summary>
        /// Starts a query: the old rows are cleared and the screen is marked busy until the answer
        /// (or the timeout).
        /// </summary>
        protected virtual void OnQuery(object o)
        {
            IsQuerying = true;
            ItemsSource = new ObservableCollection<T>();
            queryDelay.Delay(QueryTimeout);
        }

        /// <summary>
        /// 查询条件检查: an account, both dates, begin not after end, and no query running. The
        /// reason of a failure is toasted.
        /// </summary>
        protected bool Checked()
        {
            string message = null;
            if (Account == null)
            {
                message = "请选择账户";
            }
            else if (BeginDate == null || EndDate == null)
            {
                message = "请选择查询日期";
            }
            else if (BeginDate.Value.Date > EndDate.Value.Date)
            {
                message = "开始日期不能晚于结束日期";
            }
            else if (IsQuerying)
            {
                message = "正在查询，请稍候";
            }
            if (message != null)
            {
                Toast.Show(message);
                return false;
            }
            return true;
        }
    }
}
