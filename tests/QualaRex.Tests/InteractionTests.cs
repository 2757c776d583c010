/*
 * Drives the trade interaction API end to end against a server whose state lasts the whole run.
 * Each test first logs in through the constructor. It then sends requests through API or the
 * report types and waits for answers to show up in Context.DataContext, or to come back through a
 * callback. Three helpers cover the common steps: Collect turns a callback query into a list,
 * PlaceOrder sends a limit order and returns its report, and Position asks for a position and
 * returns it. Because the server keeps state, assertions compare against values read before the
 * test's own requests, or against records those requests created.
 */
using galretra;
using QualaRex.Framework;
using QualaRex.Trade.Interaction;
using QualaRex.Trade.Interaction.Helper;
using QualaRex.Trade.Interaction.Models;
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using Xunit;
using TransferCashType = galretra.flat.TransferCashType;

namespace QualaRex.Tests
{
    /// <summary>
    /// The interaction layer as the program runs it: API.Init, a login, then its calls, with the dalretix
    /// stand-in as the server (its data: stubs/dalretix/DalretixData.json). The server's state lives as long
    /// as the test run, so each test checks what its own requests changed.
    /// </summary>
    public class InteractionTests
    {
        /// <summary>
        /// xUnit makes a new instance for each test, so every test runs after its own fresh login.
        /// </summary>
        public InteractionTests() { TestEnv.Login(); }

        /// <summary>
        /// Passed as both ends of a history range so that a query covers only the current day.
        /// </summary>
        private static readonly long Today = DateTime.Today.ToyyyyMMdd000000000();

        /// <summary>
        /// Adapts a query that answers through a callback into a synchronous list. The query gets a
        /// callback that copies the items into a list and queues it. Only the first answer is
        /// taken; if none arrives within 5000 ms, the assertion fails with "no answer".
        /// </summary>
        private static List<object> Collect(Action<Action<IEnumerable>> query)
        {
            var got = new BlockingCollection<List<object>>();
            query(x => got.Add(x.Cast<object>().ToList()));
            Assert.True(got.TryTake(out var items, 5000), "no answer");
            return items;
        }

        /// <summary>
        /// Tags the order with a fresh client order id so its report can be picked out of
        /// DataContext. It returns the first report found with that id. Later waits in the tests
        /// poll fields on this same instance.
        /// </summary>
        private static OrderReportEx PlaceOrder(long account, string symbol, Market market, Side side, double price, long qty, BusinessType businessType = BusinessType.Auction)
        {
            var clientOrderId = API.GetClientOrderID();
            API.SendAPIMessage(new NewSingleOrder { account = account, clientOrderId = clientOrderId, symbol = symbol, market = market, side = side, orderType = OrdType.LIMIT, price = price, orderQty = qty, businessType = businessType });
            OrderReportEx order = null;
            Assert.True(TestEnv.WaitFor(() => (order = Context.DataContext.FirstOrDefault<OrderReportEx>(x => x.ClientOrderId == clientOrderId)) != null));
            return order;
        }

        /// <summary>
        /// Sends the position query for the whole account, then waits until DataContext holds an
        /// entry for the given symbol.
        /// </summary>
        private static PositionEx Position(long account, string symbol)
        {
            API.QueryPosition(account);
            PositionEx position = null;
            Assert.True(TestEnv.WaitFor(() => (position = Context.DataContext.FirstOrDefault<PositionEx>(x => x.Account == account && x.Symbol == symbol)) != null));
            return position;
        }

        [Fact]
        public void Login_sets_the_client_and_a_refused_login_carries_the_servers_text()
        {
            // Client 7 is the id that the constructor's login leaves in Context.
            Assert.Equal(7, Context.ClientID);
            Assert.False(string.IsNullOrEmpty(Context.P));
            // A refused login surfaces as a plain Exception whose Message is the server's reject
            // text, unchanged.
            var refused = Assert.Throws<Exception>(() => API.Login(7, "wrong"));
            Assert.Equal("用户名或密码错误", refused.Message);
        }

        [Fact]
        public void The_start_loads_accounts_securities_balance_positions_orders_and_menus()
        {
            Assert.Equal(new long[] { 1001, 1002 }, CsrAccountEx.QueryClientAccountRequest().Select(x => x.AccountId));
            Assert.Equal("A000000001", CsrSecurityAccountEx.QueryClientSecurityAccountRequest().Single(x => x.AccountId == 1001).SecurityAccount);
            Security.QueryTradingSecurityRequest();
            Assert.True(TestEnv.WaitFor(() => Context.DataContext.FirstOrDefault<Security>(x => x.Symbol == "600000")?.Mdsymbol == "600000.SH"));
            NonTradingSecurityEx.Query();
            Assert.True(TestEnv.WaitFor(() => Context.DataContext.Any<NonTradingSecurityEx>(x => x.Symbol == "732001" && x.NonTradingType == NonTradingType.SH_IN_NonTradingType)));

            API.QueryBalance(1001);
            BalanceEx balance = null;
            Assert.True(TestEnv.WaitFor(() => (balance = Context.DataContext.FirstOrDefault<BalanceEx>(1001)) != null));
            // Checks that total asset equals available balance plus market value, to 6 decimal
            // places.
            Assert.Equal(balance.AvailableBalance + balance.MarketValue, balance.TotalAsset, 6);
            Assert.True(Position(1001, "600000").LastestQty > 0);

            var menus = SysMenuEx.QueryClientMenusRequest();
            // Entries with ParentMId 0 are top-level menus; every other entry is a leaf, and each
            // leaf must point to a top-level menu, so the tree has two levels.
            var leaves = menus.Where(x => x.ParentMId != 0).ToList();
            Assert.Equal(21, leaves.Select(x => x.FunctionCode).Distinct().Count());
            Assert.All(leaves, x => Assert.Contains(menus, y => y.MenuId == x.ParentMId && y.ParentMId == 0));
        }

        [Fact]
        public void An_order_at_the_price_is_filled_and_moves_the_position_and_the_cash()
        {
            var position = Position(1002, "000001");
            // The held quantity and the cash are read before the order, because earlier tests may
            // already have changed them.
            long held = position.LastestQty;
            API.QueryBalance(1002);
            BalanceEx balance = null;
            Assert.True(TestEnv.WaitFor(() => (balance = Context.DataContext.FirstOrDefault<BalanceEx>(1002)) != null));
            double cash = balance.AvailableBalance;

            // The limit of 11.9 lies above the price the fill happens at. So the order fills at
            // 11.8, and the cash check uses 100 × 11.8 = 1180 rather than the limit price.
            var order = PlaceOrder(1002, "000001", Market.SZ_A, Side.BUY, 11.9, 100);

            Assert.Equal(OrdStatus.FILLED, order.OrderStatus);
            Assert.Equal(11.8, order.AvgPrice);
            Assert.True(TestEnv.WaitFor(() => Context.DataContext.Any<TradeReportEx>(x => x.OrderId == order.OrderId && x.LastQty == 100)));
            Assert.True(TestEnv.WaitFor(() => position.LastestQty == held + 100));
            // Cash is compared with a 1e-6 tolerance, because 11.8 × 100 is computed in floating
            // point.
            Assert.True(TestEnv.WaitFor(() => Math.Abs(balance.AvailableBalance - (cash - 1180)) < 1e-6));
        }

        [Fact]
        public void An_order_short_of_the_price_stays_open_is_cancelled_and_a_second_cancel_is_rejected()
        {
            // A buy limit of 10.0 lies below the price the order would fill at, so the order rests
            // with all 300 shares still open.
            var order = PlaceOrder(1001, "600000", Market.SH_A, Side.BUY, 10.0, 300);
            Assert.Equal(OrdStatus.NEW, order.OrderStatus);
            Assert.Equal(300, order.LeavesQty);
            Assert.True(order.CanCancel);

            // The cancel's own clientOrderId comes from GetRequestID. The order is named by both
            // its server id and its client id.
            API.SendAPIMessage(new OrderCancelRequest { account = 1001, clientOrderId = API.GetRequestID(), origOrderId = order.OrderId, origClientOrderId = order.ClientOrderId });
            Assert.True(TestEnv.WaitFor(() => order.OrderStatus == OrdStatus.CANCELED && !order.CanCancel));

            API.SendAPIMessage(new OrderCancelRequest { account = 1001, clientOrderId = API.GetRequestID(), origOrderId = order.OrderId, origClientOrderId = order.ClientOrderId });
            // The second cancel leaves the status at CANCELED and sets RejectNo. RejectTxt then
            // starts with that number in brackets.
            Assert.True(TestEnv.WaitFor(() => order.RejectNo != 0));
            Assert.Equal(OrdStatus.CANCELED, order.OrderStatus);
            Assert.StartsWith("[" + order.RejectNo + "]", order.RejectTxt);

            // SetOrderStatus is exercised on a local object with no server involved, to check that
            // it moves NEW to PARTIALLY_FILLED.
            var partial = new OrderReportEx { OrderStatus = OrdStatus.NEW };
            partial.SetOrderStatus(OrdStatus.PARTIALLY_FILLED);
            Assert.Equal(OrdStatus.PARTIALLY_FILLED, partial.OrderStatus);
        }

        [Fact]
        public void History_queries_answer_with_the_days_orders_trades_flows_and_open_orders()
        {
            // One order fills at once and the other, a sell above the price, stays open. Together
            // they let the unfinished-order query be checked for both inclusion and exclusion.
            var filled = PlaceOrder(1001, "600036", Market.SH_A, Side.BUY, 35.2, 100);
            var open = PlaceOrder(1001, "600036", Market.SH_A, Side.SELL, 36.0, 100);

            var orders = Collect(cb => HistoryOrderReprotEx.QueryHistory(1001, Today, Today, cb)).Cast<HistoryOrderReprotEx>().ToList();
            Assert.Contains(orders, x => x.OrderId == filled.OrderId && x.OrderStatus == OrdStatus.FILLED);
            Assert.Contains(Collect(cb => HistoryTradeReportEx.QueryHistory(1001, Today, Today, cb)).Cast<HistoryTradeReportEx>(), x => x.OrderId == filled.OrderId);
            Assert.Contains(Collect(cb => HistoryPositionEx.QueryHistory(1001, Today, Today, cb)).Cast<HistoryPositionEx>(), x => x.Symbol == "600036");
            Assert.Single(Collect(cb => HistoryBalanceEx.QueryHistory(1001, Today, Today, cb)));
            // A range that holds none of this run's orders must come back as an empty answer, not
            // time out.
            Assert.Empty(Collect(cb => HistoryOrderReprotEx.QueryHistory(1001, 20200101000000000, 20200102000000000, cb)));

            var flows = Collect(cb => FundSecClearFlowReportEx.QueryHistory(1001, Today, Today, cb)).Cast<FundSecClearFlowReportEx>();
            // The filled buy of 100 at 35.2 must show as a cash flow of -3520.
            Assert.Contains(flows, x => x.Symbol == "600036" && x.OccurBalance == -3520);
            var unfinished = Collect(cb => UnfinishedOrderReportEx.QueryHistory(1001, Today, Today, cb)).Cast<UnfinishedOrderReportEx>().ToList();
            // Unfinished orders carry the order id as the string FlowId.
            Assert.Contains(unfinished, x => x.FlowId == open.OrderId.ToString());
            Assert.DoesNotContain(unfinished, x => x.FlowId == filled.OrderId.ToString());
            // This record comes from the server's initial data, not from a request made in this
            // test.
            Assert.Equal(50000, Collect(cb => FundTransferOrderReportEx.QueryHistory(1001, 20261201000000000, 20261201000000000, cb)).Cast<FundTransferOrderReportEx>().Single().TransferAmt);
        }

        [Fact]
        public void IPO_queries_answer_with_the_accounts_quotas_subscriptions_matches_and_lucky_records()
        {
            Assert.Equal(5000, IPOQuotaReportEx.Query(1001).Single().AvailableQty);
            Assert.Single(Collect(cb => IPOQuotaReportEx.QueryHistory(1001, 20261201000000000, Today, cb)));
            var ipo = PlaceOrder(1001, "732001", Market.SH_A, Side.BUY, 12.3, 1000, BusinessType.IPO);
            // The plain auction order checks that the IPO order history filters by business type
            // and leaves out ordinary orders.
            PlaceOrder(1001, "600000", Market.SH_A, Side.BUY, 9.0, 100);

            var ipoOrders = Collect(cb => IPOOrderReportEx.QueryIPOHistory(1001, Today, Today, cb)).Cast<IPOOrderReportEx>().ToList();
            Assert.Contains(ipoOrders, x => x.OrderId == ipo.OrderId);
            Assert.DoesNotContain(ipoOrders, x => x.Symbol == "600000");
            // The match record carries the IPO order's id as MatchId. The matched quantity, 2, is
            // far below the 1000 subscribed.
            var match = Collect(cb => IPOMatchReportEx.QueryHistory(1001, Today, Today, cb)).Cast<IPOMatchReportEx>().Single(x => x.MatchId == ipo.OrderId);
            Assert.Equal(2, match.OccurQty);
            Assert.Equal("732001", Collect(cb => IPOLuckyReportEx.QueryHistory(1001, 20261201000000000, 20261231000000000, cb)).Cast<IPOLuckyReportEx>().Single().Symbol);
        }

        [Fact]
        public void A_two_market_transfer_moves_cash_and_one_short_of_cash_is_refused()
        {
            var twoMarket = TransferCashReportEx.QueryAccountCashRequest(1002, TransferCashType.TWO_MARKET).AvailableBalance;
            var mainDesk = TransferCashReportEx.QueryAccountCashRequest(1002, TransferCashType.MAIN_DESK).AvailableBalance;
            Assert.True(twoMarket > 0);

            // Moves the whole two-market balance, so the account is left at zero for the refusal
            // that follows.
            TwoMarketTransferCashReportEx.TwoMarketTransferCashRequest(1002, TransferCashType.TWO_MARKET, galretra.flat.Currency.CNY, galretra.flat.TransferSide.Transfer, twoMarket);
            TwoMarketTransferCashReportEx done = null;
            // The report is found by account and by exact amount, since no client order id is
            // returned.
            Assert.True(TestEnv.WaitFor(() => (done = Context.DataContext.FirstOrDefault<TwoMarketTransferCashReportEx>(x => x.Account == 1002 && x.Amount == twoMarket)) != null));
            Assert.Equal(galretra.flat.OrdStatus.FILLED, done.Status);
            Assert.Equal(0, done.PostAmount);
            // The main desk's balance must rise by exactly the amount moved; the values are
            // compared as exact doubles.
            Assert.Equal(mainDesk + twoMarket, TransferCashReportEx.QueryAccountCashRequest(1002, TransferCashType.MAIN_DESK).AvailableBalance);

            // After the full transfer, even an amount of 1 exceeds the available cash and is
            // rejected with the server's text.
            TwoMarketTransferCashReportEx.TwoMarketTransferCashRequest(1002, TransferCashType.TWO_MARKET, galretra.flat.Currency.CNY, galretra.flat.TransferSide.Transfer, 1);
            TwoMarketTransferCashReportEx refused = null;
            Assert.True(TestEnv.WaitFor(() => (refused = Context.DataContext.FirstOrDefault<TwoMarketTransferCashReportEx>(x => x.Account == 1002 && x.Amount == 1)) != null));
            Assert.Equal(galretra.flat.OrdStatus.REJECTED, refused.Status);
            Assert.Equal("可用资金不足", refused.RejectText);

            // The same amount is sent with TransferSide.Inner. The history query that follows does
            // not wait for this request's report.
            TwoMarketTransferCashReportEx.TwoMarketTransferCashRequest(1002, TransferCashType.TWO_MARKET, galretra.flat.Currency.CNY, galretra.flat.TransferSide.Inner, twoMarket);
            var history = Collect(cb => HistoryTwoMarketTransferCashReportEx.QueryHistory(1002, Today, Today, cb)).Cast<HistoryTwoMarketTransferCashReportEx>();
            Assert.Contains(history, x => x.OrderId == done.OrderId);
        }

        [Fact]
        public void Passwords_are_checked_and_a_changed_one_replaces_the_old()
        {
            Assert.True(CsrAccountEx.AccountPwdCheckRequest(1001, "111111", galretra.flat.AccountType.CommonAccount).IsSuccess);
            Assert.False(CsrAccountEx.AccountPwdCheckRequest(1001, "222222", galretra.flat.AccountType.CommonAccount).IsSuccess);

            // The password is changed from the old value, then put back in the finally block. This
            // keeps the server's password unchanged for the tests that follow, even if an
            // assertion in between fails.
            Assert.True(ClientPasswordModifyReportEx.Update("123456", "abc123!").IsSuccess);
            try
            {
                // The old password is no longer valid, so the change is refused with the server's
                // text.
                var refused = ClientPasswordModifyReportEx.Update("123456", "x");
                Assert.False(refused.IsSuccess);
                Assert.Equal("原密码错误", refused.Text);
                Assert.Throws<Exception>(() => API.Login(7, "123456"));
                // Logging in with the new password must not throw.
                API.Login(7, "abc123!");
            }
            finally
            {
                Assert.True(ClientPasswordModifyReportEx.Update("abc123!", "123456").IsSuccess);
            }
        }

        [Fact]
        public void A_request_nobody_answers_times_out_naming_its_type()
        {
            // Account 1006 gets no answer from the server. The request must then end in a
            // TimeoutException whose message names the request type, instead of hanging.
            var timeout = Assert.Throws<TimeoutException>(() => UnfinishedOrderReportEx.Query(1006));
            Assert.Contains("QueryUnfinishedOrderRequest", timeout.Message);
        }

        [Fact]
        public void A_subscribed_security_gets_its_price_and_each_fill_until_unsubscribed()
        {
            // The market connection is set up before subscribing, so that quotations can arrive.
            API.InitMarket();
            Security.QueryTradingSecurityRequest();
            Security security = null;
            Assert.True(TestEnv.WaitFor(() => (security = Context.DataContext.FirstOrDefault<Security>(x => x.Symbol == "000001")) != null));
            QuotationCenter.Subscribe(new List<Security> { security });
            Assert.True(TestEnv.WaitFor(() => security.Quotation?.LastPrice == 11.8));
            long volume = security.Quotation.TradedVolume;

            // A sell at the current price fills, and the subscribed quotation's traded volume
            // rises by the 100 filled.
            PlaceOrder(1002, "000001", Market.SZ_A, Side.SELL, 11.8, 100);
            Assert.True(TestEnv.WaitFor(() => security.Quotation.TradedVolume == volume + 100));

            QuotationCenter.Unsubscribe(new List<Security> { security });
            // After unsubscribing, a second fill happens. The volume is then expected to stay at
            // volume + 100, because the quotation no longer receives updates.
            PlaceOrder(1002, "000001", Market.SZ_A, Side.SELL, 11.8, 100);
            API.QueryOrder(1002);
            Assert.Equal(volume + 100, security.Quotation.TradedVolume);
        }
    }
}
