using QualaRex.Framework;
using QualaRex.Framework.Core;
using QualaRex.Framework.Log;
using QualaRex.Trade.Interaction;
using QualaRex.Trade.Interaction.Models;
using QualaRex.Trade.Order.Converter;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;

namespace QualaRex.Trade.Order.Models
{
    /// <summary>
    /// 委托基类: the account, security account, security and order fields the order screens share.
    /// The setters call the protected hooks, so a screen can follow a change of account or market
    /// (its security account) or of anything (its estimates).
    /// </summary>
    public class OrderModel : NotifyPropertyChanged
    {
        private ObservableCollection<Account> accounts;
        private ObservableCollection<CsrSecurityAccountEx> securityAccounts;
        private Account account;
        private CsrSecurityAccountEx securityAccount;
        private galretra.Market market;
        private galretra.Side side;
        private galretra.OrdType orderType;
        private galretra.BusinessType businessType;
        private string symbol;
        private long? orderQty;
        private double? price;
        private Security security;
        private double tickSize = 0.01;
        private int tickSizeDecimal = 2;

        public ObservableCollection<Account> Accounts
        {
            get { return accounts; }
            set { accounts = value; OnPropertyChanged(nameof(Accounts)); }
        }

        public ObservableCollection<CsrSecurityAccountEx> SecurityAccounts
        {
            get { return securityAccounts; }
            set { securityAccounts = value; OnPropertyChanged(nameof(SecurityAccounts)); }
        }

        /// <summary>
        /// 资金账号
        /// </summary>
        public Account Account
        {
            get { return account; }
            set
            {
                account = value;
                OnPropertyChanged(nameof(Account));
                OnAccontChanged();
                OnChanged();
            }
        }

        /// <summary>
        /// 证券账户
        /// </summary>
        public CsrSecurityAccountEx SecurityAccount
        {
            get { return securityAccount; }
            set { securityAccount = value; OnPropertyChanged(nameof(SecurityAccount)); }
        }

        /// <summary>
        /// 市场
        /// </summary>
        public galretra.Market Market
        {
            get { return market; }
            set
            {
                if (market == value)
                    return;
                market = value;
                OnPropertyChanged(nameof(Market));
                OnMarketChanged();
                OnChanged();
            }
        }

        /// <summary>
        /// 买卖方向
        /// </summary>
        public galretra.Side Side
        {
            get { return side; }
            set { side = value; OnPropertyChanged(nameof(Side)); }
        }

        /// <summary>
        /// 买卖方向 offered on the screens
        /// </summary>
        public List<galretra.Side> Sides { get; } = new List<galretra.Side> { galretra.Side.BUY, galretra.Side.SELL };

        public galretra.OrdType OrderType
        {
            get { return orderType; }
            set { orderType = value; OnPropertyChanged(nameof(OrderType)); }
        }

        public galretra.BusinessType BusinessType
        {
            get { return businessType; }
            set { businessType = value; OnPropertyChanged(nameof(BusinessType)); OnChanged(); }
        }

        /// <summary>
        /// 证券代码
        /// </summary>
        public string Symbol
        {
            get { return symbol; }
            set { symbol = value; OnPropertyChanged(nameof(Symbol)); OnChanged(); }
        }

        public long? OrderQty
        {
            get { return orderQty; }
            set { orderQty = value; OnPropertyChanged(nameof(OrderQty)); }
        }

        public double? Price
        {
            get { return price; }
            set { price = value; OnPropertyChanged(nameof(Price)); }
        }

        /// <summary>
        /// 证券: choosing one fills in its symbol, market and tick size.
        /// </summary>
        public Security Security
        {
            get { return security; }
            set
            {
                if (security == value)
                    return;
                security = value;
                OnPropertyChanged(nameof(Security));
                if (security != null)
                {
                    Symbol = security.Symbol;
                    Market = security.Market;
                    TickSize = security.TickSize;
                    TickSizeDecimal = PriceConverter.GetTickSizeDecimal(security.TickSize);
                }
                OnChanged();
            }
        }

        public double TickSize
        {
            get { return tickSize; }
            set { tickSize = value; OnPropertyChanged(nameof(TickSize)); }
        }

        public int TickSizeDecimal
        {
            get { return tickSizeDecimal; }
            set { tickSizeDecimal = value; OnPropertyChanged(nameof(TickSizeDecimal)); }
        }

        /// <summary>
        /// 搜索回调: the text typed in the search box gives the matching items.
        /// </summary>
        public Func<string, IList> StockCallback { get; set; }

        /// <summary>
        /// 选中回调: the text the search box shows for the chosen item.
        /// </summary>
        public Func<object, string> SelectedCallback { get; set; }

        public Func<OrderReportEx, bool> OrderFilter { get; set; }

        public Func<PositionEx, bool> PositionFilter { get; set; }

        /// <summary>
        /// 证券账户: those of the account, the one on the market's exchange chosen (any, while the
        /// market is unknown); null when the account has none there.
        /// </summary>
        protected virtual void SetSecurityAccount()
        {
            SecurityAccount = null;
            SecurityAccounts = Account == null ? new ObservableCollection<CsrSecurityAccountEx>() : Account.SecurityAccounts.Values.ToObservableCollection();
            if (Market == galretra.Market.Unknown_Market)
                SecurityAccount = SecurityAccounts.FirstOrDefault();
            else
                SecurityAccount = SecurityAccounts.FirstOrDefault(x => Security.GetExchangeByMarket((galretra.Market)x.Market) == Security.GetExchangeByMarket(Market));
        }

        protected virtual void OnMarketChanged()
        {
        }

        protected virtual void OnAccontChanged()
        {
        }

        protected virtual void OnChanged()
        {
        }

        /// <summary>
        /// 下单: the order on screen as a limit order of the board lot, through the API.
        /// </summary>
        protected void SendOrder()
        {
            try
            {
                API.SendAPIMessage(new galretra.NewSingleOrder
                {
                    account = Account.AccountId,
                    clientOrderId = API.GetClientOrderID(),
                    symbol = Symbol,
                    market = Market,
                    side = Side,
                    orderQty = OrderQty.Value,
                    orderType = OrderType,
                    price = Price.Value,
                    businessType = BusinessType,
                    securityAccount = SecurityAccount.SecurityAccount,
                    creditPositionType = galretra.CreditPositionType.NormalPosition,
                    orderLotType = galretra.OrderLotType.BoardLot
                });
                // A second click does not send the same quantity again unless it is typed again.
                OrderQty = null;
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex.Message);
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// 委托确认: true when the user confirms the order.
        /// </summary>
        public virtual bool ShowConfirm()
        {
            var side = Side == galretra.Side.BUY ? "买入" : Side == galretra.Side.SELL ? "卖出" : Side.ToString();
            var text = string.Format("资金账号：{0}\n证券账户：{1}\n证券代码：{2} {3}\n买卖方向：{4}\n价格：{5}\n数量：{6}",
                Account?.AccountId, SecurityAccount?.SecurityAccount, Symbol, Security?.Name, side, Price, OrderQty);
            return MessageBox.Show(text, "委托确认", MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes;
        }
    }
}
