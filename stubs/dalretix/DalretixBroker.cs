// Stand-in for the broker's trading server behind the dalretix SDK; not the real server.
// Its state: the data of DalretixData.json (embedded in this assembly: the client, its fund accounts with
// their cash, security accounts, menus, securities, IPO quotas, positions, a bank transfer, an IPO lucky
// record) and what the program's requests change: orders, trades, positions, cash, transfers, the
// client's password. One server per process, in memory.
namespace galretra {

using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json;
using System.Text.Json.Serialization;
using P = System.IntPtr;

internal partial class dalretix_csharpPINVOKE {

  internal sealed class Data {
    public Client Client;
    public List<Account> Accounts;
    public List<Menu> Menus;
    public List<Sec> Securities, NonTradingSecurities;
    public List<Quota> IpoQuotas;
    public List<Holding> Positions;
    public List<BankTransfer> BankTransfers;
    public List<Lucky> IpoLucky;
  }

  internal sealed class Client { public int ClientId; public string Password; }

  /// <summary>A fund account: its cash by TransferCashType (MAIN_DESK is the trading cash) and its security account.</summary>
  internal sealed class Account {
    public long AccountId, SecurityAccountId;
    public string Name, FundPassword, SecurityAccount, PbuCode;
    public Market Market;
    public double MainDesk, TwoMarket, Initial;
  }

  internal sealed class Menu { public long MenuId, ParentMId; public string MenuName, FunctionCode; public int SortCode, MenuType; }

  /// <summary>A security, trading or not; Volume and Turnover count today's fills.</summary>
  internal sealed class Sec {
    public string Symbol, Name, UnderlyingSymbol;
    public Market Market;
    public NonTradingType Type;
    public SecurityCategory Category;
    public SecuritySecCategory SecCategory;
    public double Price, TickSize, Turnover;
    public long LowQty, HighQty, LotSize, Volume;
  }

  internal sealed class Quota { public long QuotaId, Account, Qty, RegisterDate; public Market Market; }
  internal sealed class Holding { public long Account, Qty, YesterdayQty; public string Symbol; public Market Market; public double CostPrice; }
  internal sealed class BankTransfer { public long OrderId, Account, Time; public sbyte Side; public double Amount; }
  internal sealed class Lucky { public long LuckId, Account, Qty, ClearDay; public string Symbol; public Market Market; public double Price; }

  /// <summary>A movement of an account's trading cash: a fill or a transfer.</summary>
  internal sealed class Flow {
    public long Id, Account, Time, Qty;
    public string Symbol, Name, Business;
    public Market Market;
    public Side Side;
    public double Price, Amount, Balance;
  }

  /// <summary>A two-market transfer, as its report gives it.</summary>
  internal sealed class Transfer {
    public long ClientOrderId, OrderId, Account, Time;
    public OrdStatus Status;
    public sbyte Currency, Side, Type;
    public double Amount, Before, Post;
    public string RejectText;
  }

  const int MainDesk = 1, TwoMarket = 2, TransferIn = 1;

  static readonly object Gate = new object();
  static readonly Data Broker = LoadData();
  static readonly List<P> Orders = new List<P>(), Trades = new List<P>();
  static readonly List<Flow> Flows = new List<Flow>();
  static readonly List<Transfer> Transfers = new List<Transfer>();
  static long seq = 1000;

  static Data LoadData() {
    using (Stream s = typeof(dalretix_csharpPINVOKE).Assembly.GetManifestResourceStream("DalretixData.json")) {
      JsonSerializerOptions options = new JsonSerializerOptions { IncludeFields = true, PropertyNameCaseInsensitive = true };
      options.Converters.Add(new JsonStringEnumConverter());
      Data d = JsonSerializer.Deserialize<Data>(s, options);
      foreach (Account a in d.Accounts)
        a.Initial = a.MainDesk;
      foreach (Holding h in d.Positions)
        h.YesterdayQty = h.Qty;
      return d;
    }
  }

  static long NextId() {
    return System.Threading.Interlocked.Increment(ref seq);
  }

  static Account Acct(long id) {
    return Broker.Accounts.FirstOrDefault(a => a.AccountId == id);
  }

  static Sec FindSec(string symbol, int market) {
    return Broker.Securities.Concat(Broker.NonTradingSecurities).FirstOrDefault(x => x.Symbol == symbol && (int)x.Market == market);
  }

  static Exchange ExchangeOf(Market market) {
    return market == Market.SH_A || market == Market.SH_B || market == Market.SH_HK || market == Market.SH_OPTION ? Exchange.EX_SH
      : market == Market.SZ_A || market == Market.SZ_B || market == Market.SZ_HK || market == Market.SZ_OPTION ? Exchange.EX_SZ : Exchange.EX_Unknown;
  }

  static string MdSymbol(Sec s) {
    Exchange e = ExchangeOf(s.Market);
    return s.Symbol + (e == Exchange.EX_SH ? ".SH" : e == Exchange.EX_SZ ? ".SZ" : "");
  }

  static bool IsIpo(P order) {
    Sec s = FindSec(Get<string>(order, "symbol"), Get<int>(order, "market"));
    return s != null && (s.Type == NonTradingType.SH_IN_NonTradingType || s.Type == NonTradingType.SZ_IN_NonTradingType);
  }

  /// <summary>The day of a yyyyMMdd or yyyyMMddHHmmssfff value.</summary>
  static long Day(long t) {
    return t > 99999999 ? t / 1000000000 : t;
  }

  /// <summary>Whether the time falls in the request's date range (a bound of 0 is open).</summary>
  static bool InRange(long t, long begin, long end) {
    return (begin == 0 || Day(t) >= Day(begin)) && (end == 0 || Day(t) <= Day(end));
  }

  static double Pool(Account a, int type) {
    return type == MainDesk ? a.MainDesk : a.TwoMarket;
  }

  static double Value(long account) {
    return Broker.Positions.Where(h => h.Account == account).Sum(h => h.Qty * (FindSec(h.Symbol, (int)h.Market)?.Price ?? h.CostPrice));
  }

  /// <summary>
  /// Fills a booked order at once when it reaches its security's price (a BUY at or above it, a SELL at or
  /// below it): the order becomes FILLED at that price, the position and the trading cash move, and the
  /// trade is kept. Returns the trade, or zero when the order stays open. Called under Gate.
  /// </summary>
  static P Fill(P order) {
    Sec sec = FindSec(Get<string>(order, "symbol"), Get<int>(order, "market"));
    Side side = (Side)Get<int>(order, "side");
    double price = Get<double>(order, "price");
    if (sec == null || !(side == Side.BUY && price >= sec.Price || side == Side.SELL && price <= sec.Price))
      return P.Zero;
    long account = Get<long>(order, "account"), qty = Get<long>(order, "orderQty"), now = Now();
    double amount = Math.Round(qty * sec.Price, 2);
    SetF(order, "orderStatus", OrdStatus.FILLED, "cumQty", qty, "leavesQty", 0L, "avgPrice", sec.Price,
      "grossTradeAmt", amount, "transactTime", now);
    Holding h = Broker.Positions.FirstOrDefault(x => x.Account == account && x.Symbol == sec.Symbol && x.Market == sec.Market);
    if (h == null)
      Broker.Positions.Add(h = new Holding { Account = account, Symbol = sec.Symbol, Market = sec.Market });
    if (side == Side.BUY)
      h.CostPrice = (h.Qty * h.CostPrice + amount) / (h.Qty + qty);
    h.Qty += side == Side.BUY ? qty : -qty;
    sec.Volume += qty;
    sec.Turnover += amount;
    Account a = Acct(account);
    if (a != null) {
      a.MainDesk += side == Side.BUY ? -amount : amount;
      Flows.Add(new Flow { Id = NextId(), Account = account, Time = now, Symbol = sec.Symbol, Name = sec.Name, Market = sec.Market,
        Side = side, Qty = qty, Price = sec.Price, Amount = side == Side.BUY ? -amount : amount, Balance = a.MainDesk,
        Business = side == Side.BUY ? "证券买入" : "证券卖出" });
    }
    P trade = NewF("account", account, "clientOrderId", Get<long>(order, "clientOrderId"), "orderId", Get<long>(order, "orderId"),
      "symbol", sec.Symbol, "market", sec.Market, "side", side, "businessType", Get<int>(order, "businessType"),
      "orderStatus", OrdStatus.FILLED, "tradeId", "T" + NextId(), "lastQty", qty, "lastPx", sec.Price, "leavesQty", 0L,
      "cumQty", qty, "tradeTime", now, "transactTime", now, "tradingDay", Today(), "tradeAmt", amount);
    Trades.Add(trade);
    return trade;
  }

  /// <summary>
  /// A two-market transfer moves cash between the account's two TransferCashType amounts: in (side 1) to
  /// the request's type from the other, out of it otherwise. It is refused when the source is short.
  /// </summary>
  static Transfer TransferCash(long clientOrderId, long account, sbyte currency, sbyte side, double amount, sbyte type) {
    lock (Gate) {
      Account a = Acct(account);
      Transfer t = new Transfer { ClientOrderId = clientOrderId, OrderId = NextId(), Account = account, Currency = currency,
        Side = side, Amount = amount, Type = type, Time = Now(), Status = OrdStatus.REJECTED, RejectText = "资金账户不存在" };
      Transfers.Add(t);
      if (a == null)
        return t;
      int into = side == TransferIn ? type : (type == MainDesk ? TwoMarket : MainDesk);
      int from = into == MainDesk ? TwoMarket : MainDesk;
      t.Before = t.Post = Pool(a, type);
      if (amount <= 0 || Pool(a, from) < amount) {
        t.RejectText = "可用资金不足";
        return t;
      }
      a.MainDesk += into == MainDesk ? amount : -amount;
      a.TwoMarket += into == TwoMarket ? amount : -amount;
      t.Post = Pool(a, type);
      t.Status = OrdStatus.FILLED;
      t.RejectText = "";
      Flows.Add(new Flow { Id = NextId(), Account = account, Time = t.Time, Amount = into == MainDesk ? amount : -amount,
        Balance = a.MainDesk, Business = into == MainDesk ? "资金调入" : "资金调出" });
      return t;
    }
  }
}

}
