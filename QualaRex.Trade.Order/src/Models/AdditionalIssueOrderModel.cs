/*
 * Builds the order screen for rights offerings and additional issues, on top of the fields and
 * SendOrder that OrderModel provides. The user picks an issue through a search over the
 * NonTradingSecurityEx records, and that choice fills in Symbol, Market, tick size and sometimes
 * the price. Choosing an account or a market refreshes the security account, through
 * OnAccontChanged and OnMarketChanged. OnOrder checks the fields, asks for confirmation, and only
 * then sends.
 */
using Prism.Commands;
using QualaRex.Framework;
using QualaRex.Framework.Log;
using QualaRex.Trade.Interaction;
using QualaRex.Trade.Interaction.Models;
using QualaRex.Trade.Order.Converter;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Input;

namespace QualaRex.Trade.Order.Models
{
    /// <summary>
    /// 配股/增发委托: an AdditionalIssue or RightsOffering order on a non-trading security (the
    /// issue's code), sent with API.SendAPIMessage(NewSingleOrder) after the user confirms it.
    /// </summary>
    public class AdditionalIssueOrderModel : OrderModel
    {
        private NonTradingSecurityEx nonTradingSecurityEx;
        private List<NonTradingSecurityEx> securitys;

        public AdditionalIssueOrderModel()
        {
            OrderCommand = new DelegateCommand<object>(OnOrder);
            // The market list keeps only the three A-share markets out of all Market values.
            Markets = Utils.Enums<galretra.Market>(this).Where(x => x == galretra.Market.SH_A || x == galretra.Market.SZ_A || x == galretra.Market.BJ_A).ToList();
            BusinessTypes = new List<galretra.BusinessType> { galretra.BusinessType.AdditionalIssue, galretra.BusinessType.RightsOffering };
            BusinessType = galretra.BusinessType.AdditionalIssue;
            OrderType = galretra.OrdType.LIMIT;
            Side = galretra.Side.BUY;
            Accounts = TradeCenter.Instance.Get(x => true).ToObservableCollection();
            // The Account setter calls OnAccontChanged here, so the security account list is
            // filled for whatever Market holds at this point.
            Account = Accounts.FirstOrDefault();

            // This list is read from DataContext once, in the constructor, and the search callback
            // below only ever filters this list.
            securitys = Context.DataContext.Get<NonTradingSecurityEx>();
            // Matching is a substring test against symbol or name, and the number of results has
            // no limit. Typing "3" lists every issue whose symbol or name contains a 3.
            StockCallback = txt => securitys.Where(x => (x.Symbol != null && x.Symbol.Contains(txt)) || (x.Name != null && x.Name.Contains(txt))).ToList();
            // The search box shows an empty string for an item that is not a NonTradingSecurityEx
            // or has no symbol.
            SelectedCallback = x => (x as NonTradingSecurityEx)?.Symbol ?? string.Empty;
            // Only this screen's two business types are listed.
            OrderFilter = x => x != null && BusinessTypes.Contains(x.BusinessType);
            // Every non-null position passes, so the position list is not narrowed to this
            // screen's business types.
            PositionFilter = x => x != null;
        }

        public List<galretra.Market> Markets { get; private set; }

        public List<galretra.BusinessType> BusinessTypes { get; private set; }

        public ICommand OrderCommand { get; private set; }

        /// <summary>
        /// 配股/增发代码: choosing one fills in its symbol, market and tick size.
        /// </summary>
        public NonTradingSecurityEx NonTradingSecurityEx
        {
            get { return nonTradingSecurityEx; }
            set
            {
                // Assigning the same instance again does nothing, so the fields the user edited
                // after choosing it are not overwritten.
                if (nonTradingSecurityEx == value)
                    return;
                nonTradingSecurityEx = value;
                OnPropertyChanged(nameof(NonTradingSecurityEx));
                // Clearing the choice leaves Symbol, Market and the tick size as they were.
                if (nonTradingSecurityEx != null)
                {
                    Symbol = nonTradingSecurityEx.Symbol;
                    // When the market differs from the current one, the Market setter runs
                    // OnMarketChanged, which selects a security account on the new market's
                    // exchange.
                    Market = nonTradingSecurityEx.Market;
                    TickSize = nonTradingSecurityEx.TickSize;
                    TickSizeDecimal = PriceConverter.GetTickSizeDecimal(nonTradingSecurityEx.TickSize);
                    // The last price is filled in only when no price has been entered and that
                    // last price is positive, so a price the user typed is kept.
                    if (Price == null && nonTradingSecurityEx.LastPrice > 0)
                        Price = nonTradingSecurityEx.LastPrice;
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
        }

        /// <summary>
        /// Side is not checked here, because the constructor fixes it to BUY.
        /// </summary>
        private void OnOrder(object o)
        {
            string error = null;
            // Only the first failing check is reported.
            if (Account == null)
                error = "请选择资金账号";
            else if (SecurityAccount == null)
                error = "请选择证券账户";
            else if (string.IsNullOrWhiteSpace(Symbol))
                error = "请输入证券代码";
            else if (Market == galretra.Market.Unknown_Market)
                error = "请选择市场";
            else if (Price == null || Price <= 0)
                error = "请输入价格";
            else if (OrderQty == null || OrderQty <= 0)
                error = "请输入数量";
            if (error != null)
            {
                MessageBox.Show(error);
                return;
            }
            // The base ShowConfirm asks with a Yes/No message box, and answering No sends nothing.
            if (!ShowConfirm())
                return;

            // Every field that SendOrder reads with .Value or dereferences has passed the checks
            // above.
            SendOrder();
        }
    }
}
