/*
 * Builds the subscription order screen. At construction it loads the IPO-type non-trading
 * securities, wraps each in an IPOOrderModelItem for the IOPs list, picks the first trading
 * account and fixes the order type to LIMIT. Choosing an entry through NonTradingSecurityEx copies
 * its symbol, market and tick size into the form and picks a matching security account. Changing
 * the account stamps every item with that account id and its matching quota report. OnOrder
 * validates the form, builds an IPO-business NewSingleOrder and places it directly through the
 * trader API, turning a failed return code into an exception.
 */
using QualaRex.Framework;
using QualaRex.Framework.Log;
using QualaRex.Trade.Interaction;
using QualaRex.Trade.Interaction.Models;
using QualaRex.Trade.Order.Converter;
using Prism.Commands;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Input;

namespace QualaRex.Trade.Order.Models
{
    public class IPOOrderModel : OrderModel
    {
        private ObservableCollection<IPOOrderModelItem> ipos;
        /// <summary>
        /// The subscription entry currently chosen; its setter drives Symbol, Market, the tick size
        /// fields and the security account.
        /// </summary>
        private NonTradingSecurityEx nonTradingSecurityEx;
        private List<galretra.Market> markets;
        /// <summary>
        /// The filtered securities from the constructor; the IOPs items are built from this list in
        /// the same order.
        /// </summary>
        private List<NonTradingSecurityEx> securitys = null;

        public IPOOrderModel()
        {
            OrderCommand = new DelegateCommand<object>(OnOrder);

            // Only subscription-type securities (SH_IN, SZ_IN and the SZ_R rights) are listed, and
            // bond-category ones are left out.
            securitys = Context.DataContext.Get<NonTradingSecurityEx>().Where(x => CheckNonTradingType(x.NonTradingType) && x.SecurityCategory != galretra.SecurityCategory.BOND).ToList();

            // IOPs is filled before Account is assigned, and OnAccontChanged returns early while
            // IOPs is still null.
            IOPs = new ObservableCollection<IPOOrderModelItem>();
            foreach (var next in securitys)
            {
                var ipo = new IPOOrderModelItem();
                ipo.Set(next);
                IOPs.Add(ipo);
            }

            Accounts = TradeCenter.Instance.Get(x => true).ToObservableCollection();
            Account = Accounts?.FirstOrDefault();
            OrderType = galretra.OrdType.LIMIT;

            // Search matches the typed text as a case-sensitive substring of an item's Symbol or
            // Name, so an empty text returns every item.
            StockCallback = (txt) =>
            {
                if (securitys.HasValue())
                    return ipos.Where(x => x.Symbol.Contains(txt) || x.Name.Contains(txt)).ToList();

                return null;
            };

            // 设置获取选中项回调方法，返回为空表示属性CodeText会被设置为空
            SelectedCallback = (x) =>
            {
                // IPOOrderModelItem derives from NonTradingSecurityEx, so a picked search result
                // passes this cast and yields its Symbol; anything else, including null, gives an
                // empty string.
                return (x as NonTradingSecurityEx)?.Symbol ?? string.Empty;
            };
        }

        public List<galretra.Market> Markets
        {
            get
            {
                // Built on first read and cached, so later reads return the same list, restricted
                // to SH_A, SZ_A, BJ_A and HK.
                if (this.markets == null)
                {
                    this.markets = Utils.Enums<galretra.Market>(this).Where(
                        x =>
                       x == galretra.Market.SH_A ||
                       x == galretra.Market.SZ_A ||
                       x == galretra.Market.BJ_A ||
                       x == galretra.Market.HK).ToList();
                }
                return this.markets;
            }
        }

        public ObservableCollection<IPOOrderModelItem> IOPs
        {
            get { return ipos; }
            set
            {
                ipos = value;
                OnPropertyChanged("IOPs");
            }
        }

        public NonTradingSecurityEx NonTradingSecurityEx
        {
            get
            {
                return this.nonTradingSecurityEx;
            }
            set
            {
                // Re-selecting the same entry does nothing, so neither the notification nor the
                // account lookup repeats.
                if (this.nonTradingSecurityEx != value)
                {
                    this.nonTradingSecurityEx = value;
                    OnPropertyChanged("NonTradingSecurityEx");

                    if (this.nonTradingSecurityEx != null)
                    {
                        Symbol = this.nonTradingSecurityEx.Symbol;
                        // Market is set before SetSecurityAccount runs, so the account lookup
                        // matches against the new entry's market.
                        Market = this.nonTradingSecurityEx.Market;
                        TickSize = this.nonTradingSecurityEx.TickSize;
                        TickSizeDecimal = PriceConverter.GetTickSizeDecimal(this.nonTradingSecurityEx.TickSize);
                        SetSecurityAccount();
                    }
                    else
                    {
                        // Clearing the selection only restores the default 0.01 tick and 2
                        // decimals; Symbol, Market and the security account keep their previous
                        // values.
                        TickSize = 0.01;
                        TickSizeDecimal = 2;
                    }
                }
            }
        }

        /// <summary>
        /// Bound to OnOrder in the constructor; the command parameter is ignored.
        /// </summary>
        public ICommand OrderCommand { get; private set; }

        protected override void SetSecurityAccount()
        {
            // Cleared first, so it stays null when there is no account, the account has no
            // security accounts, or none has the selected market.
            SecurityAccount = null;
            if (Account != null)
            {
                SecurityAccounts = Account.SecurityAccounts.Values.ToObservableCollection();
                if (SecurityAccounts.HasValue())
                {
                    // With no subscription entry picked, the first security account is taken;
                    // otherwise only one whose Market equals this.Market qualifies.
                    if (NonTradingSecurityEx == null)
                        SecurityAccount = SecurityAccounts.FirstOrDefault();
                    else
                        SecurityAccount = SecurityAccounts.Where(y => (galretra.Market)y.Market == this.Market).FirstOrDefault();
                }
            }
        }

        protected override void OnMarketChanged()
        {
            SetSecurityAccount();
        }

        protected override void OnAccontChanged()
        {
            SetSecurityAccount();

            // The security account is re-picked even when IOPs or Account is null; only the
            // per-item update is skipped.
            if (IOPs == null || Account == null)
                return;

            var IPOQuotaList = Context.DataContext.Get<IPOQuotaReportEx>();
            foreach (var next in IOPs)
            {
                next.AccountId = Account.AccountId;
                // Each item gets the first quota report for this account and the item's own
                // market, or null when none exists, replacing any quota from a previous account.
                next.IPOQuota = IPOQuotaList.Where(x => x.Account == this.Account.AccountId && (galretra.Market)x.Market == next.Market).FirstOrDefault();
            }
        }

        /// <summary>
        /// This accepts the new-share subscription kinds of Sh and Sz plus rights offerings (the SDK
        /// has no Bj subscription kind). Every other type is rejected.
        /// </summary>
        private bool CheckNonTradingType(galretra.NonTradingType nonTradingType)
        {
            if (nonTradingType == galretra.NonTradingType.SH_IN_NonTradingType)
                return true;

            if (nonTradingType == galretra.NonTradingType.SZ_IN_NonTradingType)
                return true;

            if (nonTradingType == galretra.NonTradingType.SZ_R)
                return true;

            return false;
        }

        private void OnOrder(object o)
        {
            // Checks run in a fixed order and only the first failure is reported; for example,
            // with no security account and a zero quantity, only the security-account message
            // appears.
            string error = string.Empty;
            if (Account == null)
                error = "请选择资金账号";
            else if (SecurityAccount == null)
                error = "请选择证券账户";
            else if (OrderQty == null || OrderQty <= 0)
                error = "请输入数量";
            else if (Price == null || Price <= 0)
                error = "请输入价格";
            else if (string.IsNullOrWhiteSpace(Symbol))
                error = "请输入证券代码";
            else if (Market == galretra.Market.Unknown_Market)
                error = "请选择市场";
            else if (NonTradingSecurityEx == null)
                error = "请选择申购代码";

            if (!string.IsNullOrWhiteSpace(error))
            {
                MessageBox.Show(error);
                return;
            };

            // Subscriptions go out as IPO business using the side the user picked.
            var singleOrder = new galretra.NewSingleOrder
            {
                symbol = Symbol,
                account = this.Account.AccountId,
                clientOrderId = API.GetClientOrderID(),
                market = Market,
                side = Side,
                orderQty = OrderQty.Value,
                orderType = OrderType,
                price = Price.Value,
                businessType = galretra.BusinessType.IPO,
                securityAccount = SecurityAccount.SecurityAccount,
                creditPositionType = galretra.CreditPositionType.NormalPosition,
                orderLotType = galretra.OrderLotType.BoardLot
            };

            // A return other than CORRECT becomes an exception carrying the API's error text, and
            // this method does not catch it.
            var ret = API.api.TraderApi.PlaceOrder(singleOrder);
            if (ret != galretra.ErrorCode.CORRECT)
                throw new Exception(API.api.TraderApi.GetErrorMsg(ret));
        }
    }
}
