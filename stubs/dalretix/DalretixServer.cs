// Stand-in for the native dalretix SDK and the trading server behind it; not the real library.
// The ADMINApi/GALRETRAApi entries: a plain in-memory server (DalretixBroker.cs holds its state). Logins
// are checked, orders are filled at once when they reach their security's price or else stay open and can
// be cancelled, typed queries answer their list callback from the state, FlatBuffers requests are answered
// by DalretixFlat.cs, subscribed securities get quotations. Every callback runs on one background thread,
// in order.
namespace galretra {

using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using H = System.Runtime.InteropServices.HandleRef;
using P = System.IntPtr;

internal partial class dalretix_csharpPINVOKE {

  /// <summary>A session, one an api: the registered Spis, the trader api inside an ADMINApi, the subscribed topics.</summary>
  internal sealed class Server {
    public P Spi, MSpi, Trader;
    public readonly HashSet<string> Topics = new HashSet<string>();
    public short LoginSeq;
  }

  // Spi slots, as ADMINSpi/GALRETRASpi number their delegates (0-35), and MARKETSpi (0-4).
  const int OnSocketStatus = 0, OnLogin = 1, OnLoginAlgo = 2, OnLogout = 3, OnOrderEvent = 4, OnAlgoOrderEvent = 5,
    OnAlgoReject = 6, OnTradeEvent = 7, OnPositionReport = 8, OnBalanceReport = 9, OnCancelReject = 10, OnTransferCash = 11, OnTwoMarketTransferCash = 12, OnQueryBalance = 13,
    OnQueryOrder = 14, OnQueryPosition = 15, OnQueryTrade = 16, OnAlgoParentOrder = 17, OnQueryTmFundTransferOrder = 18,
    OnQueryAccountCash = 19, OnQueryTradingSecurity = 20, OnQueryNonTradingSecurity = 21,
    OnQueryClientSecurityAccount = 23, OnIPOQuota = 24, OnQueryClientAccount = 25, OnUndefineMessage = 26,
    OnStrategyList = 29, OnStrategyInit = 30, OnStrategyAction = 31, OnStrategyUpdate = 32,
    OnTraStrategyTemplateAction = 33, OnExecStrategyList = 34, OnQueryTraStrategyTemplate = 35;
  const int OnMarketSubscribe = 1, OnMarketUnSubscribe = 2, OnQuotation = 3;

  const int RejectUnknownOrder = 100, RejectFinishedOrder = 101;

  // ---- the callback thread: one queue, one background worker, callbacks in the order they were posted.

  static readonly BlockingCollection<Action> callbacks = new BlockingCollection<Action>();
  static readonly Thread callbackThread = StartCallbackThread();
  static long msgId;

  static Thread StartCallbackThread() {
    Thread t = new Thread(() => {
      foreach (Action a in callbacks.GetConsumingEnumerable()) {
        try {
          a();
        } catch (Exception e) {
          Exception inner = e is TargetInvocationException && e.InnerException != null ? e.InnerException : e;
          Console.Error.WriteLine("dalretix stand-in: a callback threw: " + inner);
        }
      }
    });
    t.IsBackground = true;
    t.Name = "dalretix callbacks";
    t.Start();
    return t;
  }

  /// <summary>
  /// Queues a callback to slot of the Spi with these arguments, which the stand-in frees once the
  /// callback returns (the wrappers do not own them), except the last when calleeOwnsLast: the
  /// OnUndefineMessage buffer, which its UCharVector wrapper owns. A slot the Spi did not override
  /// gets nothing, as the empty C++ default.
  /// </summary>
  static void Post(P spi, int slot, bool calleeOwnsLast, params P[] args) {
    callbacks.Add(() => {
      Delegate d = null;
      Obj o;
      if (spi != P.Zero && objs.TryGetValue(spi, out o) && o.Cb != null && slot < o.Cb.Length)
        d = o.Cb[slot];
      try {
        if (d != null)
          d.DynamicInvoke(args.Cast<object>().ToArray());
      } finally {
        Free((d != null && calleeOwnsLast ? args.Take(args.Length - 1) : args).Cast<object>());
      }
    });
  }

  static void Post(P spi, int slot, P arg) {
    Post(spi, slot, false, arg);
  }

  // ---- helpers

  static Server Srv(H h) {
    Server s = O(h).Api;
    if (s == null)
      throw new InvalidOperationException("dalretix: not an api object");
    return s;
  }

  static P NewApi(Server s) {
    Obj o = new Obj();
    o.Api = s;
    return New(o);
  }

  static P CreateAdmin() {
    Server s = new Server();
    s.Trader = NewApi(s);
    return NewApi(s);
  }

  static int Call(H api, Action<Server> serve) {
    Server s = Srv(api);
    if (s.Spi == P.Zero)
      return (int)ErrorCode.ERROR_NULL_SPI;
    serve(s);
    return (int)ErrorCode.CORRECT;
  }

  /// <summary>Checks the request and the Spi, then serves; the request is read before this returns.</summary>
  static int Call(H api, H request, Action<Server, P> serve) {
    if (request.Handle == P.Zero)
      return (int)ErrorCode.ERROR_NULL_PARAMETERS;
    return Call(api, s => serve(s, request.Handle));
  }

  /// <summary>
  /// Acknowledges a subscription (or its end), then changes the session's topics: a subscribed topic that
  /// names a trading security gets its quotation at once, and after each fill in it; an unsubscribed one
  /// gets no more.
  /// </summary>
  static int CallMarket(H api, H request, int slot) {
    Server s = Srv(api);
    if (request.Handle == P.Zero)
      return (int)ErrorCode.ERROR_NULL_PARAMETERS;
    if (s.MSpi == P.Zero)
      return (int)ErrorCode.ERROR_NULL_SPI;
    Post(s.MSpi, slot, NewF("requestId", Get<long>(request.Handle, "requestId")));
    Obj topics = O(Child(request.Handle, "topics"));
    lock (Gate) {
      foreach (string topic in VL(topics).Select(Cv<string>)) {
        Sec sec = Broker.Securities.FirstOrDefault(x => MdSymbol(x) == topic);
        if (slot == OnMarketUnSubscribe) {
          s.Topics.Remove(topic);
        } else if (sec != null) {
          s.Topics.Add(topic);
          Post(s.MSpi, OnQuotation, Quote(sec));
        }
      }
    }
    return (int)ErrorCode.CORRECT;
  }

  /// <summary>A security's quotation: its price, five levels a tick apart on each side, today's volume.</summary>
  static P Quote(Sec sec) {
    P q = NewF("mdSymbol", MdSymbol(sec), "name", sec.Name, "exchange", ExchangeOf(sec.Market), "preclose", sec.Price,
      "lastPrice", sec.Price, "openPrice", sec.Price, "highestPrice", sec.Price, "lowestPrice", sec.Price,
      "upperLimitPrice", Math.Round(sec.Price * 1.1, 2), "lowerLimitPrice", Math.Round(sec.Price * 0.9, 2),
      "tradedVolume", sec.Volume, "turnover", sec.Turnover);
    int[] levels = { 1, 2, 3, 4, 5 };
    O(Child(q, "askPrices")).L = levels.Select(i => (object)Math.Round(sec.Price + i * sec.TickSize, 3)).ToList();
    O(Child(q, "bidPrices")).L = levels.Select(i => (object)Math.Round(sec.Price - i * sec.TickSize, 3)).ToList();
    O(Child(q, "askSizes")).L = levels.Select(i => (object)(100.0 * i)).ToList();
    O(Child(q, "bidSizes")).L = levels.Select(i => (object)(100.0 * i)).ToList();
    return q;
  }

  static long Now() {
    return long.Parse(DateTime.Now.ToString("yyyyMMddHHmmssfff"));
  }

  static long Today() {
    return long.Parse(DateTime.Now.ToString("yyyyMMdd"));
  }

  static void SetF(P p, params object[] kv) {
    for (int i = 0; i < kv.Length; i += 2)
      Set(p, (string)kv[i], kv[i + 1]);
  }

  /// <summary>A query answer: the request id, success, last page, and the given reports (now its own).</summary>
  static P List(P request, bool history, IEnumerable<P> reports) {
    Obj vector = new Obj();
    vector.L = reports.Cast<object>().ToList();
    return NewF("requestId", Get<long>(request, "requestId"), "isSuccess", true, "isLast", true, "isHistory", history,
      "text", "", "totalCount", (long)vector.L.Count, "reports", New(vector));
  }

  static P List(P request, bool history = false) {
    return List(request, history, new P[0]);
  }

  /// <summary>Answer to a strategy request: request and user id echoed, success.</summary>
  static P Ack(P request) {
    return NewF("requestId", Get<long>(request, "requestId"), "userId", Get<long>(request, "userId"), "isSuccess", true,
      "isLast", true, "text", "");
  }

  /// <summary>Copies of the booked orders matching the request's account, orderId and clientOrderId (0 = any).</summary>
  static IEnumerable<P> Book(P request) {
    long account = Get<long>(request, "account"), orderId = Get<long>(request, "orderId");
    long clientOrderId = Get<long>(request, "clientOrderId");
    lock (Gate)
      return Orders.Where(o => (account == 0 || Get<long>(o, "account") == account)
          && (orderId == 0 || Get<long>(o, "orderId") == orderId)
          && (clientOrderId == 0 || Get<long>(o, "clientOrderId") == clientOrderId))
        .Select(Clone).ToList();
  }

  /// <summary>The account's positions, valued at their securities' prices. Called under Gate.</summary>
  static List<P> Positions(long account) {
    return Broker.Positions.Where(h => h.Account == account).Select(h => {
      double price = FindSec(h.Symbol, (int)h.Market)?.Price ?? h.CostPrice;
      return NewF("account", h.Account, "securityAccount", SecurityAccountOf(h.Account), "symbol", h.Symbol, "market", h.Market,
        "yesterdayQty", h.YesterdayQty, "availableQty", h.Qty, "lastestQty", h.Qty, "costPrice", h.CostPrice,
        "profitAndLoss", (price - h.CostPrice) * h.Qty, "marketValue", price * h.Qty, "tradingDay", Today());
    }).ToList();
  }

  /// <summary>The account's balance: its trading cash and the value of its positions. Called under Gate.</summary>
  static List<P> Balances(long account) {
    Account a = Acct(account);
    if (a == null)
      return new List<P>();
    double value = Value(account);
    return new List<P> { NewF("account", account, "initialBalance", a.Initial, "availableBalance", a.MainDesk,
      "marketValue", value, "totalAsset", a.MainDesk + value, "cashAsset", a.MainDesk, "withdrawableBalance", a.MainDesk,
      "tradingDay", Today()) };
  }

  static string Encrypt(string text) {
    return Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes(text ?? ""));
  }

  /// <summary>FlatBuffers messages: DalretixFlat.cs answers those it knows; others get no reply.</summary>
  static int Relay(H api, int msgType, H buffer, bool market) {
    Server s = Srv(api);
    if (buffer.Handle == P.Zero)
      return (int)ErrorCode.ERROR_NULL_PARAMETERS;
    if ((market ? s.MSpi : s.Spi) == P.Zero)
      return (int)ErrorCode.ERROR_NULL_SPI;
    Obj b = O(buffer);
    byte[] bytes;
    lock (b)
      bytes = VL(b).Select(Cv<byte>).ToArray();
    if (!market)
      Answer(s, msgType, bytes);
    return (int)ErrorCode.CORRECT;
  }

  // ---- ADMINApi

  public static P ADMINApi_CreateApi__SWIG_0(string a, int b, bool c) => CreateAdmin();
  public static P ADMINApi_CreateApi__SWIG_1(string a, int b) => CreateAdmin();
  public static P ADMINApi_CreateApi__SWIG_2(string a) => CreateAdmin();
  public static P ADMINApi_CreateApi__SWIG_3() => CreateAdmin();
  public static P ADMINApi_TraderApi_get(H h) => Srv(h).Trader;
  public static void ADMINApi_TraderApi_set(H h, H a) => Srv(h).Trader = a.Handle;
  public static void ADMINApi_RegisterSpi__SWIG_0(H h, H a) => Srv(h).Spi = a.Handle;
  public static void ADMINApi_RegisterSpi__SWIG_1(H h, H a) => Srv(h).MSpi = a.Handle;
  public static void ADMINApi_Release(H h) { }
  public static int ADMINApi_Send(H h, int a, H b) => Relay(h, a, b, false);
  public static int ADMINApi_Query(H h, int a, H b) => Relay(h, a, b, false);
  public static int ADMINApi_RouteSend__SWIG_0(H h, int a, H b) => Relay(h, a, b, false);
  public static int ADMINApi_RouteSend__SWIG_1(H h, int a, H b, H c) => Relay(h, a, b, false);
  public static int ADMINApi_MarketSend(H h, int a, H b) => Relay(h, a, b, true);
  public static string ADMINApi_Encrypt(H h, string a) => Encrypt(a);
  public static string ADMINApi_Decrypt(H h, string a) => a;
  public static int ADMINApi_ConnectMarket(H h, string a, string b) {
    Server s = Srv(h);
    if (s.MSpi == P.Zero)
      return (int)ErrorCode.ERROR_NULL_SPI;
    Post(s.MSpi, OnSocketStatus, NewF("socketState", SocketState.ConnectedSocketState, "socketType", SocketType.MarketServer));
    return (int)ErrorCode.CORRECT;
  }
  public static int ADMINApi_SubMarket(H h, H a) => CallMarket(h, a, OnMarketSubscribe);
  public static int ADMINApi_UnSubMarket(H h, H a) => CallMarket(h, a, OnMarketUnSubscribe);
  public static int ADMINApi_StrategyInit(H h, H a) => Call(h, a, (s, q) => Post(s.Spi, OnStrategyInit, Ack(q)));
  public static int ADMINApi_StrategyAction(H h, H a) => Call(h, a, (s, q) => Post(s.Spi, OnStrategyAction, Ack(q)));
  public static int ADMINApi_StrategyUpdate(H h, H a) => Call(h, a, (s, q) => Post(s.Spi, OnStrategyUpdate, Ack(q)));
  public static int ADMINApi_TraStrategyTemplateAction(H h, H a) => Call(h, a, (s, q) => Post(s.Spi, OnTraStrategyTemplateAction, Ack(q)));
  public static int ADMINApi_QueryStrategyList(H h, H a) => Call(h, a, (s, q) => Post(s.Spi, OnStrategyList, Ack(q)));
  public static int ADMINApi_QueryExecStrategyList(H h, H a) => Call(h, a, (s, q) => Post(s.Spi, OnExecStrategyList, Ack(q)));
  public static int ADMINApi_QueryTraStrategyTemplate(H h, H a) => Call(h, a, (s, q) => Post(s.Spi, OnQueryTraStrategyTemplate, Ack(q)));
  public static int ADMINApi_StrategyHeartBeat(H h) => (int)ErrorCode.CORRECT;
  public static P ADMINApi_GetAccountInfo(H h, long a) => NewF("account", a);
  public static string ADMINApi_GetLoginSite(H h) => "";

  // ---- GALRETRAApi (also the TraderApi of an ADMINApi, sharing its server)

  public static P GALRETRAApi_CreateApi__SWIG_0(string a, int b, bool c) => NewApi(new Server());
  public static P GALRETRAApi_CreateApi__SWIG_1(string a, int b) => NewApi(new Server());
  public static P GALRETRAApi_CreateApi__SWIG_2(string a) => NewApi(new Server());
  public static P GALRETRAApi_CreateApi__SWIG_3() => NewApi(new Server());
  public static void GALRETRAApi_RegisterSpi(H h, H a) => Srv(h).Spi = a.Handle;
  public static void GALRETRAApi_Release(H h) { }
  public static void GALRETRAApi_SetThreadParam(H h, H a) { }
  public static void GALRETRAApi_SetCallbackMode(H h, int a) { }
  public static void GALRETRAApi_SetCacheSize(H h, int a) { }
  public static void GALRETRAApi_SetEncoding(H h, int a) { }
  public static string GALRETRAApi_GetErrorMsg(H h, int a) => ((ErrorCode)a).ToString();
  public static string GALRETRAApi_GetVersion(H h) => "dalretix stand-in";
  public static string GALRETRAApi_GetInternetAddress(H h) => "127.0.0.1";

  /// <summary>
  /// Connects (socket status: connected, trade server), then answers OnLogin. The client id and password
  /// must be the server's client's; loginSeq counts the logins of this api from 1.
  /// </summary>
  public static int GALRETRAApi_Login(H h, H a) => Call(h, a, (s, q) => {
    int clientId = Get<int>(q, "clientId");
    bool ok;
    lock (Gate)
      ok = clientId == Broker.Client.ClientId && Get<string>(q, "password") == Broker.Client.Password;
    short seq = 0;
    if (ok)
      lock (s)
        seq = ++s.LoginSeq;
    Post(s.Spi, OnSocketStatus, NewF("socketState", SocketState.ConnectedSocketState, "socketType", SocketType.TradeServer));
    Post(s.Spi, OnLogin, NewF("clientId", clientId, "success", ok, "loginSeq", seq, "text", ok ? "" : "用户名或密码错误"));
  });

  public static int GALRETRAApi_Logout(H h) => Call(h, s => Post(s.Spi, OnLogout, New()));
  public static int GALRETRAApi_LoginAlgo(H h) => Call(h, s => Post(s.Spi, OnLoginAlgo, New()));

  /// <summary>
  /// The order joins the book as NEW, or FILLED when it reaches its security's price; OnOrderEvent reports
  /// it. A fill also reports its trade, the position and the balance, and quotes the security when the
  /// session subscribed it.
  /// </summary>
  public static int GALRETRAApi_PlaceOrder(H h, H a) => Call(h, a, (s, q) => {
    P order = Clone(q);
    long now = Now(), id = NextId();
    SetF(order, "orderId", id, "orderStatus", OrdStatus.NEW, "cumQty", 0L, "leavesQty", Get<long>(order, "orderQty"),
      "avgPrice", 0.0, "grossTradeAmt", 0.0, "orderTime", now, "transactTime", now, "tradingDay", Today());
    lock (Gate) {
      Orders.Add(order);
      P trade = Fill(order);
      Post(s.Spi, OnOrderEvent, Clone(order));
      if (trade == P.Zero)
        return;
      long account = Get<long>(order, "account");
      Post(s.Spi, OnTradeEvent, Clone(trade));
      foreach (P position in Positions(account).Where(x => Get<string>(x, "symbol") == Get<string>(order, "symbol")))
        Post(s.Spi, OnPositionReport, position);
      foreach (P balance in Balances(account))
        Post(s.Spi, OnBalanceReport, balance);
      Sec sec = FindSec(Get<string>(order, "symbol"), Get<int>(order, "market"));
      if (s.MSpi != P.Zero && s.Topics.Contains(MdSymbol(sec)))
        Post(s.MSpi, OnQuotation, Quote(sec));
    }
  });

  /// <summary>
  /// Finds the order by origOrderId, else by origClientOrderId. An open order (NEW, PARTIALLY_FILLED)
  /// becomes CANCELED and OnOrderEvent reports it; otherwise OnCancelReject says why.
  /// </summary>
  public static int GALRETRAApi_CancelOrder(H h, H a) => Call(h, a, (s, q) => {
    long origOrderId = Get<long>(q, "origOrderId"), origClientOrderId = Get<long>(q, "origClientOrderId");
    P order = P.Zero;
    int status = (int)OrdStatus.UNKNOWN_STATUS;
    bool canceled = false;
    lock (Gate) {
      order = Orders.FirstOrDefault(o => origOrderId != 0 ? Get<long>(o, "orderId") == origOrderId
        : origClientOrderId != 0 && Get<long>(o, "clientOrderId") == origClientOrderId);
      if (order != P.Zero) {
        status = Get<int>(order, "orderStatus");
        canceled = status == (int)OrdStatus.NEW || status == (int)OrdStatus.PARTIALLY_FILLED;
        if (canceled)
          SetF(order, "orderStatus", OrdStatus.CANCELED, "leavesQty", 0L, "transactTime", Now());
      }
    }
    if (canceled) {
      Post(s.Spi, OnOrderEvent, Clone(order));
      return;
    }
    bool known = order != P.Zero;
    Post(s.Spi, OnCancelReject, NewF("account", known ? Get<long>(order, "account") : Get<long>(q, "account"),
      "clientOrderId", Get<long>(q, "clientOrderId"),
      "origOrderId", known ? Get<long>(order, "orderId") : origOrderId,
      "origClientOrderId", known ? Get<long>(order, "clientOrderId") : origClientOrderId,
      "basketId", Get<long>(q, "basketId"), "orderStatus", status, "transactTime", Now(),
      "rejectNo", known ? RejectFinishedOrder : RejectUnknownOrder,
      "rejectText", known ? "订单已结束，不能撤单" : "订单不存在"));
  });

  public static int GALRETRAApi_QueryOrder(H h, H a) => Call(h, a, (s, q) => Post(s.Spi, OnQueryOrder, List(q, false, Book(q))));
  public static int GALRETRAApi_QueryHistoryOrder(H h, H a) => Call(h, a, (s, q) => Post(s.Spi, OnQueryOrder, List(q, true)));
  public static int GALRETRAApi_QueryTrade(H h, H a) => Call(h, a, (s, q) => {
    lock (Gate)
      Post(s.Spi, OnQueryTrade, List(q, false, Trades.Where(t => Get<long>(t, "account") == Get<long>(q, "account")).Select(Clone).ToList()));
  });
  public static int GALRETRAApi_QueryHistoryTrade(H h, H a) => Call(h, a, (s, q) => Post(s.Spi, OnQueryTrade, List(q, true)));
  public static int GALRETRAApi_QueryPosition(H h, H a) => Call(h, a, (s, q) => {
    lock (Gate)
      Post(s.Spi, OnQueryPosition, List(q, false, Positions(Get<long>(q, "account"))));
  });
  public static int GALRETRAApi_QueryBalance(H h, H a) => Call(h, a, (s, q) => {
    lock (Gate)
      Post(s.Spi, OnQueryBalance, List(q, false, Balances(Get<long>(q, "account"))));
  });
  public static int GALRETRAApi_QueryAccountCash(H h, H a) => Call(h, a, (s, q) => Post(s.Spi, OnQueryAccountCash,
    NewF("requestId", Get<long>(q, "requestId"), "account", Get<long>(q, "account"),
      "transferCashType", Get<int>(q, "transferCashType"), "isSuccess", true, "text", "")));
  public static int GALRETRAApi_QueryTmFundTransferOrder(H h, H a) => Call(h, a, (s, q) => Post(s.Spi, OnQueryTmFundTransferOrder, List(q)));
  public static int GALRETRAApi_QueryTradingSecurity(H h, H a) => Call(h, a, (s, q) => Post(s.Spi, OnQueryTradingSecurity,
    List(q, false, Broker.Securities.Select(x => NewF("symbol", x.Symbol, "name", x.Name, "mdSymbol", MdSymbol(x),
      "exchange", ExchangeOf(x.Market), "market", x.Market, "securityCategory", x.Category, "securitySecCategory", x.SecCategory,
      "tickSize", x.TickSize)).ToList())));
  public static int GALRETRAApi_QueryNonTradingSecurity(H h, H a) => Call(h, a, (s, q) => Post(s.Spi, OnQueryNonTradingSecurity,
    List(q, false, Broker.NonTradingSecurities.Select(x => NewF("symbol", x.Symbol, "name", x.Name, "mdSymbol", MdSymbol(x),
      "market", x.Market, "underlyingSymbol", x.UnderlyingSymbol, "underlyingMdsymbol", MdSymbol(new Sec { Symbol = x.UnderlyingSymbol, Market = x.Market }),
      "updateTime", Now(), "nonTradingType", x.Type, "lastPrice", x.Price, "highQty", x.HighQty, "lowQty", x.LowQty,
      "lotSize", x.LotSize, "tickSize", x.TickSize, "securityCategory", x.Category, "securitySecCategory", x.SecCategory)).ToList())));
  public static int GALRETRAApi_QueryAlgoParentOrder(H h, H a) => Call(h, a, (s, q) => Post(s.Spi, OnAlgoParentOrder, List(q)));
  public static int GALRETRAApi_QueryHistoryAlgoParentOrder(H h, H a) => Call(h, a, (s, q) => Post(s.Spi, OnAlgoParentOrder, List(q, true)));
  public static int GALRETRAApi_QueryClientSecurityAccount(H h, H a) => Call(h, a, (s, q) => Post(s.Spi, OnQueryClientSecurityAccount, List(q)));
  public static int GALRETRAApi_QueryIPOQuota(H h, H a) => Call(h, a, (s, q) => Post(s.Spi, OnIPOQuota, List(q)));
  public static int GALRETRAApi_QueryClientAccount(H h, H a) => Call(h, a, (s, q) => Post(s.Spi, OnQueryClientAccount, List(q)));

  /// <summary>Transfers are done at once: the report echoes the request with an order id, FILLED.</summary>
  public static int GALRETRAApi_TransferCash(H h, H a) => Call(h, a, (s, q) => Post(s.Spi, OnTransferCash,
    NewF("clientOrderId", Get<long>(q, "clientOrderId"), "account", Get<long>(q, "account"), "orderId", NextId(),
      "status", OrdStatus.FILLED, "currency", Get<int>(q, "currency"), "side", Get<int>(q, "side"),
      "transferAmount", Get<double>(q, "transferAmount"), "transactTime", Now())));
  public static int GALRETRAApi_TwoMarketTransferCash(H h, H a) => Call(h, a, (s, q) => {
    P report = Clone(q);
    SetF(report, "orderId", NextId(), "status", OrdStatus.FILLED, "transactTime", Now());
    Post(s.Spi, OnTwoMarketTransferCash, report);
  });

  /// <summary>The algo platform is not played: parent orders are acknowledged, actions on them refused.</summary>
  public static int GALRETRAApi_PlaceAlgoOrder(H h, H a) => Call(h, a, (s, q) => {
    P report = Clone(q);
    SetF(report, "orderId", NextId(), "transactTime", Now());
    Post(s.Spi, OnAlgoOrderEvent, report);
  });
  public static int GALRETRAApi_AlgoAction(H h, H a) => Call(h, a, (s, q) => Post(s.Spi, OnAlgoReject,
    NewF("account", Get<long>(q, "account"), "clientOrderId", Get<long>(q, "clientOrderId"),
      "origClientOrderId", Get<long>(q, "origClientOrderId"), "origOrderId", Get<long>(q, "origOrderId"),
      "actionType", Get<int>(q, "actionType"), "rejectText", "算法母单不存在", "transactTime", Now())));

  // ---- module functions (dalretix_csharp.cs)

  public static int UNNULL_get() => 0;
  public static void kmemcpy(H h, H a, uint b) { }
}

}
