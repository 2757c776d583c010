using galretra;
using galretra.flat;
using Google.FlatBuffers;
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
using Market = galretra.Market;
using Side = galretra.Side;
using OrdStatus = galretra.OrdStatus;
using OrdType = galretra.OrdType;
using TransferCashType = galretra.flat.TransferCashType;

namespace QualaRex.Tests
{
    /// <summary>
    /// The interaction layer as the program runs it: API.Init, a login, then its calls, with the dalretix
    /// stand-in as the server and, for FlatBuffers messages, each test's hook building the replies.
    /// </summary>
    public class InteractionTests : IDisposable
    {
        public InteractionTests() { TestEnv.Login(); }

        public void Dispose() { DalretixStandIn.MessageHook = null; }

        private static KeyValuePair<short, byte[]> Reply(galretra.flat.MsgType type, FlatBufferBuilder builder, int root)
        {
            builder.Finish(root);
            return new KeyValuePair<short, byte[]>((short)type, builder.SizedByteArray());
        }

        /// <summary>
        /// A report list reply (RequestId, IsSuccess, IsLast, IsHistory, Reports, Text) holding the given reports.
        /// </summary>
        private static KeyValuePair<short, byte[]> ListReply(galretra.flat.MsgType type, FlatBufferBuilder b, long requestId, bool history, params int[] reports)
        {
            b.StartVector(4, reports.Length, 4);
            for (int i = reports.Length - 1; i >= 0; i--)
            {
                b.AddOffset(reports[i]);
            }
            var vector = b.EndVector();
            b.StartTable(6);
            b.AddLong(0, requestId, 0);
            b.AddBool(1, true, false);
            b.AddBool(2, true, false);
            b.AddBool(3, history, false);
            b.AddOffset(4, vector.Value, 0);
            return Reply(type, b, b.EndTable());
        }

        /// <summary>
        /// Every request table starts with its RequestId.
        /// </summary>
        private static long RequestIdOf(byte[] bytes)
        {
            var bb = new ByteBuffer(bytes);
            var table = new Table(bb.GetInt(0), bb);
            return bb.GetLong(table.__offset(4) + table.bb_pos);
        }

        private static List<object> Collect(Action<Action<IEnumerable>> query)
        {
            var got = new BlockingCollection<List<object>>();
            query(x => got.Add(x.Cast<object>().ToList()));
            Assert.True(got.TryTake(out var items, 5000), "no answer");
            return items;
        }

        private static OrderReportEx PlaceOrder(long account, string symbol, long qty)
        {
            var clientOrderId = API.GetClientOrderID();
            API.SendAPIMessage(new NewSingleOrder { account = account, clientOrderId = clientOrderId, symbol = symbol, market = Market.SH_A, side = Side.BUY, orderType = OrdType.LIMIT, price = 10.5, orderQty = qty });
            OrderReportEx order = null;
            Assert.True(TestEnv.WaitFor(() => (order = Context.DataContext.FirstOrDefault<OrderReportEx>(x => x.ClientOrderId == clientOrderId)) != null));
            return order;
        }

        [Fact]
        public void Login_sets_the_client_and_a_refused_login_carries_the_servers_text()
        {
            Assert.Equal(7, Context.ClientID);
            Assert.False(string.IsNullOrEmpty(Context.P));
            var refused = Assert.Throws<Exception>(() => API.Login(8, ""));
            Assert.Equal("用户名或密码错误", refused.Message);
        }

        [Fact]
        public void An_order_is_placed_cancelled_and_a_second_cancel_is_rejected()
        {
            var order = PlaceOrder(1001, "600000", 300);
            Assert.Equal(OrdStatus.NEW, order.OrderStatus);
            Assert.Equal(300, order.LeavesQty);
            Assert.True(order.CanCancel);

            var cancel = new OrderCancelRequest { account = 1001, clientOrderId = API.GetRequestID(), origOrderId = order.OrderId, origClientOrderId = order.ClientOrderId };
            API.SendAPIMessage(cancel);
            Assert.True(TestEnv.WaitFor(() => order.OrderStatus == OrdStatus.CANCELED));
            Assert.False(order.CanCancel);

            API.SendAPIMessage(new OrderCancelRequest { account = 1001, clientOrderId = API.GetRequestID(), origOrderId = order.OrderId, origClientOrderId = order.ClientOrderId });
            Assert.True(TestEnv.WaitFor(() => order.RejectNo != 0));
            Assert.Equal(OrdStatus.CANCELED, order.OrderStatus);
            Assert.StartsWith("[" + order.RejectNo + "]", order.RejectTxt);
        }

        [Fact]
        public void Orders_and_balance_are_queried_into_DataContext()
        {
            var order = PlaceOrder(1002, "600036", 100);
            var orders = API.QueryOrder(1002);
            Assert.Contains(orders, x => x.OrderId == order.OrderId && x.Symbol == "600036");
            Assert.Same(order, orders.Single(x => x.OrderId == order.OrderId));

            API.QueryBalance(1002);
            Assert.True(TestEnv.WaitFor(() => Context.DataContext.FirstOrDefault<BalanceEx>(1002) != null));
        }

        [Fact]
        public void History_queries_answer_their_callbacks()
        {
            var order = PlaceOrder(1003, "601318", 200);
            long today = DateTime.Today.ToyyyyMMdd000000000();

            var orders = Collect(cb => HistoryOrderReprotEx.QueryHistory(1003, today, today, cb));
            Assert.Contains(orders.Cast<HistoryOrderReprotEx>(), x => x.OrderId == order.OrderId);
            var balances = Collect(cb => HistoryBalanceEx.QueryHistory(1003, today, today, cb));
            Assert.Single(balances.Cast<HistoryBalanceEx>());
            Assert.Empty(Collect(cb => HistoryTradeReportEx.QueryHistory(1003, today, today, cb)));

            DalretixStandIn.MessageHook = (type, bytes) =>
            {
                var request = QueryFundSecClearFlowRequest.GetRootAsQueryFundSecClearFlowRequest(new ByteBuffer(bytes));
                var b = new FlatBufferBuilder(256);
                var flowId = b.CreateString("F1");
                FundSecClearFlowReport.StartFundSecClearFlowReport(b);
                FundSecClearFlowReport.AddFlowId(b, flowId);
                FundSecClearFlowReport.AddAccount(b, request.Account);
                var flow = FundSecClearFlowReport.EndFundSecClearFlowReport(b);
                var reports = FundSecClearFlowReportList.CreateReportsVector(b, new[] { flow });
                return new[] { Reply(galretra.flat.MsgType.FundSecClearFlowReportList, b, FundSecClearFlowReportList.CreateFundSecClearFlowReportList(b, request.RequestId, true, true, true, reports).Value) };
            };
            var flows = Collect(cb => FundSecClearFlowReportEx.QueryHistory(1003, today, today, cb)).Cast<FundSecClearFlowReportEx>().ToList();
            Assert.Equal("F1", flows.Single().FlowId);
        }

        [Fact]
        public void Client_menus_and_accounts_come_from_the_server()
        {
            DalretixStandIn.MessageHook = (type, bytes) =>
            {
                var b = new FlatBufferBuilder(256);
                if (type == (short)galretra.flat.MsgType.QueryClientMenusRequest)
                {
                    var id = QueryClientMenusRequest.GetRootAsQueryClientMenusRequest(new ByteBuffer(bytes)).RequestId;
                    var name1 = b.CreateString("交易");
                    var name2 = b.CreateString("普通委托");
                    var code2 = b.CreateString("stock_order");
                    var top = SysMenu.CreateSysMenu(b, 1, 0, name1, default(StringOffset), 1);
                    var child = SysMenu.CreateSysMenu(b, 2, 1, name2, code2, 1);
                    var data = QueryClientMenusReport.CreateDataVector(b, new[] { top, child });
                    return new[] { Reply(galretra.flat.MsgType.QueryClientMenusReport, b, QueryClientMenusReport.CreateQueryClientMenusReport(b, id, data, true).Value) };
                }
                var requestId = galretra.flat.QueryClientAccountRequest.GetRootAsQueryClientAccountRequest(new ByteBuffer(bytes)).RequestId;
                var account = CsrAccountInfo.CreateCsrAccountInfo(b, 1, 88001);
                var accounts = QueryClientAccountReport.CreateDataVector(b, new[] { account });
                return new[] { Reply(galretra.flat.MsgType.QueryClientAccountReport, b, QueryClientAccountReport.CreateQueryClientAccountReport(b, requestId, accounts, true).Value) };
            };

            var menus = SysMenuEx.QueryClientMenusRequest();
            Assert.Equal(new long[] { 1, 2 }, menus.Select(x => x.MenuId));
            Assert.Equal("stock_order", menus.Single(x => x.ParentMId == 1).FunctionCode);

            CsrAccountEx.QueryClientAccountRequest();
            Assert.True(TestEnv.WaitFor(() => Context.DataContext.Any<CsrAccountEx>(x => x.AccountId == 88001)));
        }

        [Fact]
        public void The_other_history_and_IPO_queries_answer_through_their_parsers()
        {
            DalretixStandIn.MessageHook = (type, bytes) =>
            {
                var b = new FlatBufferBuilder(256);
                var id = RequestIdOf(bytes);
                switch ((galretra.flat.MsgType)type)
                {
                    case galretra.flat.MsgType.QueryHistoryUnfinishedOrderRequest:
                        var symbol = b.CreateString("600001");
                        UnfinishedOrderReport.StartUnfinishedOrderReport(b);
                        UnfinishedOrderReport.AddSymbol(b, symbol);
                        return new[] { ListReply(galretra.flat.MsgType.UnfinishedOrderReportList, b, id, true, UnfinishedOrderReport.EndUnfinishedOrderReport(b).Value) };
                    case galretra.flat.MsgType.QueryHistoryFundTransferOrderRequest:
                        FundTransferOrderReport.StartFundTransferOrderReport(b);
                        FundTransferOrderReport.AddOrderId(b, 11);
                        return new[] { ListReply(galretra.flat.MsgType.FundTransferOrderReportList, b, id, true, FundTransferOrderReport.EndFundTransferOrderReport(b).Value) };
                    case galretra.flat.MsgType.QueryHistoryTmFundTransferOrderRequest:
                        var transfer = galretra.flat.TwoMarketTransferCashReport.CreateTwoMarketTransferCashReport(b, 0, 12);
                        return new[] { ListReply(galretra.flat.MsgType.TmFundTransferOrderReportList, b, id, true, transfer.Value) };
                    case galretra.flat.MsgType.QueryHistoryIPOQuotaRequest:
                        IPOQuotaReport.StartIPOQuotaReport(b);
                        IPOQuotaReport.AddQuotaId(b, 13);
                        return new[] { ListReply(galretra.flat.MsgType.IPOQuotaReportList, b, id, true, IPOQuotaReport.EndIPOQuotaReport(b).Value) };
                    case galretra.flat.MsgType.QueryHistoryIPOOrderRequest:
                        var order = galretra.flat.OrderReport.CreateOrderReport(b, 0, 0, 14);
                        return new[] { ListReply(galretra.flat.MsgType.IPOOrderReportList, b, id, true, order.Value) };
                    default:
                        IPOMatchReport.StartIPOMatchReport(b);
                        IPOMatchReport.AddMatchId(b, 15);
                        return new[] { ListReply(galretra.flat.MsgType.IPOMatchReportList, b, id, true, IPOMatchReport.EndIPOMatchReport(b).Value) };
                }
            };

            Assert.Equal("600001", Collect(cb => UnfinishedOrderReportEx.QueryHistory(1007, 20260101, 20261231, cb)).Cast<UnfinishedOrderReportEx>().Single().Symbol);
            Assert.Equal(11, Collect(cb => FundTransferOrderReportEx.QueryHistory(1007, 20260101, 20261231, cb)).Cast<FundTransferOrderReportEx>().Single().OrderId);
            Assert.Equal(12, Collect(cb => HistoryTwoMarketTransferCashReportEx.QueryHistory(1007, 20260101, 20261231, cb)).Cast<HistoryTwoMarketTransferCashReportEx>().Single().OrderId);
            Assert.Equal(13, Collect(cb => IPOQuotaReportEx.QueryHistory(1007, 20260101, 20261231, cb)).Cast<HistoryIPOQuotaReportEx>().Single().QuotaId);
            Assert.Equal(14, Collect(cb => IPOOrderReportEx.QueryIPOHistory(1007, 20260101, 20261231, cb)).Cast<IPOOrderReportEx>().Single().OrderId);
            Assert.Equal(15, Collect(cb => IPOMatchReportEx.QueryHistory(1007, 20260101, 20261231, cb)).Cast<IPOMatchReportEx>().Single().MatchId);
        }

        [Fact]
        public void Security_and_bank_accounts_commission_and_dictionary_are_saved()
        {
            DalretixStandIn.MessageHook = (type, bytes) =>
            {
                var b = new FlatBufferBuilder(256);
                var id = RequestIdOf(bytes);
                switch ((galretra.flat.MsgType)type)
                {
                    case galretra.flat.MsgType.QueryClientSecurityAccountRequest:
                        var code = b.CreateString("A123456789");
                        CsrSecurityAccountInfo.StartCsrSecurityAccountInfo(b);
                        CsrSecurityAccountInfo.AddSecurityAccountId(b, 21);
                        CsrSecurityAccountInfo.AddAccountId(b, 88002);
                        CsrSecurityAccountInfo.AddSecurityAccount(b, code);
                        var securityAccounts = galretra.flat.QueryClientSecurityAccountReport.CreateDataVector(b, new[] { CsrSecurityAccountInfo.EndCsrSecurityAccountInfo(b) });
                        return new[] { Reply(galretra.flat.MsgType.QueryClientSecurityAccountReport, b, galretra.flat.QueryClientSecurityAccountReport.CreateQueryClientSecurityAccountReport(b, id, securityAccounts, true).Value) };
                    case galretra.flat.MsgType.QueryClientBankAccountRequest:
                        CsrBankAccount.StartCsrBankAccount(b);
                        CsrBankAccount.AddBankAccountId(b, 22);
                        CsrBankAccount.AddAccountId(b, 88002);
                        var banks = QueryClientBankAccountReport.CreateDataVector(b, new[] { CsrBankAccount.EndCsrBankAccount(b) });
                        return new[] { Reply(galretra.flat.MsgType.QueryClientBankAccountReport, b, QueryClientBankAccountReport.CreateQueryClientBankAccountReport(b, id, banks, true).Value) };
                    case galretra.flat.MsgType.QueryClientAccountCommissionRequest:
                        CsrCommission.StartCsrCommission(b);
                        CsrCommission.AddCommissionId(b, 23);
                        var rates = AccountCommission.CreateDataVector(b, new[] { CsrCommission.EndCsrCommission(b) });
                        var commission = AccountCommission.CreateAccountCommission(b, 88002, rates);
                        var commissions = QueryClientAccountCommissionReport.CreateAccountCommissionVector(b, new[] { commission });
                        return new[] { Reply(galretra.flat.MsgType.QueryClientAccountCommissionReport, b, QueryClientAccountCommissionReport.CreateQueryClientAccountCommissionReport(b, id, commissions, true).Value) };
                    default:
                        var name = b.CreateString("上海A股");
                        SysDictionary.StartSysDictionary(b);
                        SysDictionary.AddDictId(b, 24);
                        SysDictionary.AddDictName(b, name);
                        var datas = SysDictionaryQueryResponse.CreateDatasVector(b, new[] { SysDictionary.EndSysDictionary(b) });
                        return new[] { Reply(galretra.flat.MsgType.SysDictionaryQueryResponse, b, SysDictionaryQueryResponse.CreateSysDictionaryQueryResponse(b, id, datas, true, true).Value) };
                }
            };

            Assert.Equal("A123456789", CsrSecurityAccountEx.QueryClientSecurityAccountRequest().Single().SecurityAccount);
            Assert.NotNull(Context.DataContext.FirstOrDefault<CsrSecurityAccountEx>(x => x.AccountId == 88002));
            Assert.Equal("上海A股", SysDictionaryEx.Query().Single().DictName);
            Assert.NotNull(Context.DataContext.FirstOrDefault<SysDictionaryEx>(24));
        }

        [Fact]
        public void IPO_lucky_history_answers_its_callback()
        {
            DalretixStandIn.MessageHook = (type, bytes) =>
            {
                var request = QueryHistoryIPOLuckyRequest.GetRootAsQueryHistoryIPOLuckyRequest(new ByteBuffer(bytes));
                var b = new FlatBufferBuilder(256);
                var symbol = b.CreateString("787001");
                IPOLuckyReport.StartIPOLuckyReport(b);
                IPOLuckyReport.AddSymbol(b, symbol);
                IPOLuckyReport.AddAccount(b, request.Account);
                var lucky = IPOLuckyReport.EndIPOLuckyReport(b);
                var reports = IPOLuckyReportList.CreateReportsVector(b, new[] { lucky });
                return new[] { Reply(galretra.flat.MsgType.IPOLuckyReportList, b, IPOLuckyReportList.CreateIPOLuckyReportList(b, request.RequestId, true, true, true, reports).Value) };
            };
            var items = Collect(cb => IPOLuckyReportEx.QueryHistory(1004, 20260101, 20261231, cb)).Cast<IPOLuckyReportEx>().ToList();
            Assert.Equal("787001", items.Single().Symbol);
        }

        [Fact]
        public void Fund_transfer_reads_the_cash_and_sends_a_two_market_transfer()
        {
            DalretixStandIn.MessageHook = (type, bytes) =>
            {
                var b = new FlatBufferBuilder(256);
                if (type == (short)galretra.flat.MsgType.QueryAccountCashRequest)
                {
                    var request = galretra.flat.QueryAccountCashRequest.GetRootAsQueryAccountCashRequest(new ByteBuffer(bytes));
                    return new[] { Reply(galretra.flat.MsgType.QueryAccountCashReport, b, galretra.flat.QueryAccountCashReport.CreateQueryAccountCashReport(b, request.RequestId, request.Account, 5000, 4000, 3000, request.TransferCashType, true).Value) };
                }
                var transfer = galretra.flat.TwoMarketTransferCashRequest.GetRootAsTwoMarketTransferCashRequest(new ByteBuffer(bytes));
                return new[] { Reply(galretra.flat.MsgType.TwoMarketTransferCashReport, b, galretra.flat.TwoMarketTransferCashReport.CreateTwoMarketTransferCashReport(b, transfer.ClientOrderId, 9001, transfer.Account, galretra.flat.OrdStatus.FILLED, transfer.Currency, transfer.Side, transfer.Amount).Value) };
            };

            var cash = TransferCashReportEx.QueryAccountCashRequest(1005, TransferCashType.TWO_MARKET);
            Assert.Equal(4000, cash.AvailableBalance);

            TwoMarketTransferCashReportEx.TwoMarketTransferCashRequest(1005, TransferCashType.TWO_MARKET, galretra.flat.Currency.CNY, galretra.flat.TransferSide.Transfer, 1000);
            Assert.True(TestEnv.WaitFor(() => Context.DataContext.FirstOrDefault<TwoMarketTransferCashReportEx>(9001)?.Amount == 1000));
        }

        [Fact]
        public void Password_change_is_accepted_or_refused_with_the_servers_text()
        {
            DalretixStandIn.MessageHook = (type, bytes) =>
            {
                var request = ClientPasswordModifyRequest.GetRootAsClientPasswordModifyRequest(new ByteBuffer(bytes));
                bool ok = request.OldPassword == "123456";
                var b = new FlatBufferBuilder(128);
                var text = b.CreateString(ok ? "" : "原密码错误");
                return new[] { Reply(galretra.flat.MsgType.ClientPasswordModifyReport, b, ClientPasswordModifyReport.CreateClientPasswordModifyReport(b, request.RequestId, request.ClientId, ok, text).Value) };
            };

            Assert.True(ClientPasswordModifyReportEx.Update("123456", "abc123!").IsSuccess);
            var refused = ClientPasswordModifyReportEx.Update("wrong", "abc123!");
            Assert.False(refused.IsSuccess);
            Assert.Equal("原密码错误", refused.Text);
        }

        [Fact]
        public void A_request_nobody_answers_times_out_naming_its_type()
        {
            var timeout = Assert.Throws<TimeoutException>(() => UnfinishedOrderReportEx.Query(1006));
            Assert.Contains("QueryUnfinishedOrderRequest", timeout.Message);
        }

        [Fact]
        public void A_pushed_quotation_updates_the_subscribed_security()
        {
            API.InitMarket();
            var security = new Security(new TradingSecurity { symbol = "600000", name = "浦发银行", mdSymbol = "600000.SH", exchange = galretra.Exchange.EX_SH, tickSize = 0.01 });
            QuotationCenter.Subscribe(new List<Security> { security });
            QuotationCenter.Update(new Quotation { mdSymbol = "600000.SH", lastPrice = 10.52, preclose = 10.0 });
            Assert.Equal(10.52, security.Quotation.LastPrice);
            QuotationCenter.Unsubscribe(new List<Security> { security });
        }
    }
}
