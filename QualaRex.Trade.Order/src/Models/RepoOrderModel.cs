/*
 * Backs the pledged repo order screen. The constructor loads the SH_QRP and SZ_CEB securities for
 * search, selects the first account and defaults to SH_A with a LIMIT order. It also installs
 * filters for positions, orders and trades. OnChanged recomputes EstimateCount from the account's
 * available balance and the security's exchange. OnOrder runs Check and a confirmation, then sends
 * a Sell order with Repo business through API.SendAPIMessage, logging and showing any exception
 * instead of letting it escape.
 */
using QualaRex.Framework;
using QualaRex.Framework.Log;
using QualaRex.Trade.Interaction;
using QualaRex.Trade.Interaction.Models;
using Prism.Commands;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Input;

namespace QualaRex.Trade.Order.Models
{
    /// <summary>
    /// 质押式回购委托
    /// </summary>
    public class RepoOrderModel : OrderModel
    {
        private List<galretra.Market> markets;
        private double estimateCount;
        /// <summary>
        /// Backs FunFilter, which the constructor sets to accept every position.
        /// </summary>
        private Func<PositionEx, bool> filter;
        /// <summary>
        /// Queried once in the constructor; every later search filters this same list.
        /// </summary>
        private List<Security> securities = new List<Security>();
        private Func<TradeReportEx, bool> tradeFilter;

        public RepoOrderModel()
        {
            OrderCommand = new DelegateCommand<object>(OnOrder);
            Accounts = TradeCenter.Instance.Get(x => true).ToObservableCollection();
            Account = Accounts?.FirstOrDefault();
            Market = galretra.Market.SH_A;
            OrderType = galretra.OrdType.LIMIT;
            // Only the pledged repo secondary categories (SH_QRP, SZ_CEB) can be searched for this
            // order type.
            securities = Context.DataContext.Get<Security>(x => x.SecuritySecCategory == galretra.SecuritySecCategory.SH_QRP || x.SecuritySecCategory == galretra.SecuritySecCategory.SZ_CEB);

            StockCallback = (txt) =>
            {
                // Case-sensitive substring match on Symbol or Name; an empty text matches every
                // security.
                return securities.Where(x => x.Symbol.Contains(txt) || x.Name.Contains(txt)).ToList();
            };

            // 设置获取选中项回调方法，返回为空表示属性CodeText会被设置为空
            SelectedCallback = (x) =>
            {
                // Anything other than a Security, including null, yields an empty string.
                return (x as Security)?.Symbol ?? string.Empty;
            };
            FunFilter = (x) => true;
            // The order list shows only Repo orders, and null entries are dropped.
            OrderFilter = (x) =>
            {
                if (x == null)
                    return false;

                if (x.BusinessType != galretra.BusinessType.Repo)
                    return false;

                return true;
            };

            // The trade list uses the same rule, showing only Repo trades.
            TradeFilter = (x) =>
            {
                if (x == null)
                    return false;

                if (x.BusinessType != galretra.BusinessType.Repo)
                    return false;

                return true;
            };
        }

        public Func<TradeReportEx, bool> TradeFilter
        {
            get
            {
                return this.tradeFilter;
            }
            // Swapping a filter raises PropertyChanged so bindings on it can re-apply the new
            // rule.
            set
            {
                this.tradeFilter = value;
                OnPropertyChanged("TradeFilter");
            }
        }

        public List<galretra.Market> Markets
        {
            get
            {
                if (this.markets == null)
                {
                    // Every market except Unknown_Market can be chosen here.
                    this.markets = Utils.Enums<galretra.Market>(this).Where(x => x != galretra.Market.Unknown_Market).ToList();
                }

                return this.markets;
            }
            set
            {
                // Assigning a list replaces the cached one; assigning null makes the next read
                // rebuild the default list.
                this.markets = value;
                OnPropertyChanged("Markets");
            }
        }

        public double EstimateCount
        {
            get
            {
                return this.estimateCount;
            }
            set
            {
                this.estimateCount = value;
                OnPropertyChanged("EstimateCount");
            }
        }

        public ICommand RateCommand { get; private set; }
        public ICommand OrderCommand { get; private set; }

        public Func<PositionEx, bool> FunFilter
        {
            get
            {
                return this.filter;
            }
            set
            {
                this.filter = value;
                OnPropertyChanged("FunFilter");
            }
        }

        protected override void OnChanged()
        {
            // EstimateCount falls back to 0 when the account, security or balance is missing. A
            // small balance also yields 0: 90,000 on EX_SH gives floor(900 / 1000) × 1000 = 0.
            if (Account == null || Security == null || Account.Balance == null)
                EstimateCount = 0;
            else
            {
                // The balance is divided by 100 and then rounded down to a multiple of 1000 on the
                // EX_SH exchange or 10 elsewhere. For example, an available 250,000 gives 2500, which
                // becomes 2000 on EX_SH or 2500 on other exchanges.
                var multiple = Security.Exchange == galretra.Exchange.EX_SH ? 1000 : 10;
                EstimateCount = Math.Floor(Account.Balance.AvailableBalance / 100 / multiple) * multiple;
            }
        }

        protected override void OnMarketChanged()
        {
            // Both market and account changes re-run SetSecurityAccount, which this class does not
            // override.
            SetSecurityAccount();
        }

        protected override void OnAccontChanged()
        {
            SetSecurityAccount();
        }

        private void OnOrder(object o)
        {
            try
            {
                // Check shows its own message box, so a false result just stops here; a false
                // ShowConfirm result stops the same way.
                if (!Check())
                    return;

                if (!ShowConfirm())
                    return;

                // Every repo order goes out as a Sell with Repo business, whatever Side is set
                // on the screen.
                var singleOrder = new galretra.NewSingleOrder
                {
                    symbol = Symbol,
                    account = this.Account.AccountId,
                    clientOrderId = API.GetClientOrderID(),
                    market = Market,
                    side = galretra.Side.SELL,
                    orderQty = OrderQty.Value,
                    orderType = OrderType,
                    price = Price.Value,
                    businessType = galretra.BusinessType.Repo,
                    securityAccount = SecurityAccount.SecurityAccount,
                    creditPositionType = galretra.CreditPositionType.NormalPosition,
                    orderLotType = galretra.OrderLotType.BoardLot
                };

                API.SendAPIMessage(singleOrder);
            }
            catch (Exception ex)
            {
                // Any exception thrown while building or sending the order is logged and shown
                // here instead of propagating to the command caller.
                LogHelper.Error(ex.Message);
                MessageBox.Show(ex.Message);
            }
        }

        private void Clear()
        {
            // This resets the form to Buy on the SH_A market with empty symbol, quantity and price.
            Security = null;
            Side = galretra.Side.BUY;
            Market = galretra.Market.SH_A;
            Symbol = string.Empty;
            OrderQty = 0;
            Price = 0;
        }

        /// <summary>
        /// 检查项
        /// </summary>
        private bool Check()
        {
            // Checks run in order and only the first failure's message is shown; for example, a
            // missing account hides every later problem.
            string error = string.Empty;
            if (Account == null)
                error = "请选择资金账号";
            else if (SecurityAccount == null)
                error = "请选择证券账户";
            else if (OrderQty == null || OrderQty <= 0)
                error = "请输入数量";
            else if (string.IsNullOrWhiteSpace(Symbol))
                error = "请输入证券代码";
            else if (Market == galretra.Market.Unknown_Market)
                error = "请选择市场";

            if (!string.IsNullOrWhiteSpace(error))
            {
                MessageBox.Show(error);
                return false;
            };

            return true;
        }
    }
}
