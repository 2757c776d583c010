/*
 * Builds the order-entry model for putting back or converting bonds. The constructor loads
 * accounts, limits business types to PutBack and Convert, and caches bond securities for symbol
 * lookup. It also installs filters so the order and position lists follow the same rules. Market
 * or account changes re-run SetSecurityAccount. OrderCommand checks the entered fields in a fixed
 * order and shows the first failing message. Otherwise it sends a limit, board-lot,
 * normal-position order and throws with the API's error text if the order is rejected.
 */
using QualaRex.Framework;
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
    /// 债券回售
    /// </summary>
    public class ConvertPutbackOrderModel : OrderModel
    {
        /// <summary>
        /// Holds only bonds. It is filled once in the constructor and searched by StockCallback, so
        /// securities added to the data context later are not found.
        /// </summary>
        List<QualaRex.Trade.Interaction.Models.Security> securities = new List<QualaRex.Trade.Interaction.Models.Security>();

        public ConvertPutbackOrderModel()
        {
            OrderCommand = new DelegateCommand<object>(OnOrder);
            // Every account is taken because the predicate is always true. The first becomes the
            // selection, or null if there are none, and OnOrder then rejects it.
            Accounts = TradeCenter.Instance.Get<Account>(x => true).ToObservableCollection();
            Account = Accounts?.FirstOrDefault();

            // Fixed as limit; OnOrder copies it into every order it sends.
            OrderType = galretra.OrdType.LIMIT;
            // Only PutBack and Convert are offered, and OrderFilter applies the same rule
            // so the order list shows only these types.
            BusinessTypes = Utils.Enums<galretra.BusinessType>(this).Where(x => CheckBusinessType(x)).ToList<galretra.BusinessType>();
            BusinessType = BusinessTypes.FirstOrDefault();
            StockCallback = (txt) =>
            {
                // The match is case-sensitive and checks Symbol and Name; an empty txt matches every
                // bond in the list.
                return securities.Where(x => x.Symbol.Contains(txt) || x.Name.Contains(txt)).ToList<object>();
            };
            // Assigned after StockCallback is set, but the lambda reads the field each time it
            // runs, so searches use this filtered list rather than the initial empty one.
            securities = Context.DataContext.Get<QualaRex.Trade.Interaction.Models.Security>().Where(x => CheckSecurity(x)).ToList<QualaRex.Trade.Interaction.Models.Security>();
            // Maps a picked item to its Symbol; anything that is not a Security yields an empty
            // string.
            SelectedCallback = x =>
            {
                if (x is QualaRex.Trade.Interaction.Models.Security security)
                    return security.Symbol;
                else
                    return string.Empty;
            };

            // Null orders are hidden; any other order passes only when its business type is
            // PutBack or Convert.
            OrderFilter = x =>
            {
                if (x == null)
                    return false;
                return CheckBusinessType(x.BusinessType);
            };
            PositionFilter = x =>
            {
                if (x == null)
                    return false;
                // Only BondPositionType positions are shown; a null entry is dropped, not thrown on.
                return x.PositionType == galretra.SecurityPositionType.BondPositionType;
            };
        }

        QualaRex.Trade.Interaction.Models.Security securityOther;


        public QualaRex.Trade.Interaction.Models.Security SecurityOther {
            get { return securityOther; }
            set
            {
                securityOther = value;
                OnPropertyChanged(nameof(SecurityOther));
            }
        }

        public List<galretra.BusinessType> BusinessTypes { get; set; }

        /// <summary>
        /// 市场
        /// </summary>
        List<galretra.Market> markets;
        /// <summary>
        /// Built on first read and then reused; only SH_A, SZ_A, BJ_A and HK are kept from the enum
        /// values.
        /// </summary>
        public List<galretra.Market> Markets
        {
            get
            {
                if (markets == null)
                    markets = Utils.Enums<galretra.Market>(this).Where(x => x == galretra.Market.SH_A || x == galretra.Market.SZ_A || x == galretra.Market.BJ_A || x == galretra.Market.HK).ToList();
                return markets;
            }

        }

        /// <summary>
        /// 下单命令
        /// </summary>
        public ICommand OrderCommand { get; private set; }

        /// <summary>
        /// 市场变化
        /// </summary>
        protected override void OnMarketChanged()
        {
            SetSecurityAccount();
        }

        /// <summary>
        /// 账户变化
        /// </summary>
        protected override void OnAccontChanged()
        {
            SetSecurityAccount();
        }

        /// <summary>
        /// 业务类型筛选
        /// </summary>
        /// <param name="businessType"></param>
        /// <returns></returns>
        private bool CheckBusinessType(galretra.BusinessType businessType)
        {
            if (businessType == galretra.BusinessType.PutBack || businessType == galretra.BusinessType.Convert)
                return true;

            return false;
        }

        // 可回售债券
        private bool CheckSecurity(QualaRex.Trade.Interaction.Models.Security security)
        {
            if (security.SecurityCategory == galretra.SecurityCategory.BOND)
                return true;

            return false;
        }

        private void OnOrder(object o)
        {
            // Checks run in order and only the first failure is reported. For example, with no
            // account and a zero quantity the user sees only the account message.
            string msg = string.Empty;
            if (Account == null)
                msg = "请选择资金账号";
            else if (SecurityAccount == null)
                msg = "请选择证券账户";
            else if (OrderQty == null || OrderQty <= 0)
                msg = "请输入数量";
            else if (string.IsNullOrWhiteSpace(Symbol))
                msg = "请输入证券代码";
            else if (Market == galretra.Market.Unknown_Market)
                msg = "请选择市场";

            if (!string.IsNullOrWhiteSpace(msg))
            {
                MessageBox.Show(msg);
                return;
            }

            // Account and SecurityAccount are non-null here because the validation above returns
            // early otherwise.
            var order = new galretra.NewSingleOrder
            {
                symbol = Symbol,
                account = Account.AccountId,
                clientOrderId = API.GetClientOrderID(),
                market = Market,
                side = Side,
                orderQty = OrderQty.Value,
                orderType = OrderType,
                businessType = BusinessType,
                securityAccount = SecurityAccount.SecurityAccount,
                creditPositionType = galretra.CreditPositionType.NormalPosition,
                orderLotType = galretra.OrderLotType.BoardLot,
            };
            var result = API.api.TraderApi.PlaceOrder(order);
            // Any code other than CORRECT becomes an exception carrying the API's message, rather
            // than a message box like the validation failures.
            if (result != galretra.ErrorCode.CORRECT)
            {
                throw new Exception(API.api.TraderApi.GetErrorMsg(result));
            }
        }
    }
}
