// Stand-in for the broker's trading server behind the dalretix SDK; not the real server.
// The FlatBuffers requests it answers. Each request is read field by field and each reply written the
// same way, by slot, as the program's galretra.flat tables lay them out; the message type numbers are
// theirs too. Replies reach the Spi through OnUndefineMessage, except the history balance, order,
// position and trade requests, which the SDK answers through the typed list callbacks.
namespace galretra {

using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Google.FlatBuffers;
using P = System.IntPtr;

internal partial class dalretix_csharpPINVOKE {

  const int AccountPwdCheckReport = 2, AccountPwdCheckRequest = 3, ClientPasswordModifyReport = 9,
    ClientPasswordModifyRequest = 10, FundSecClearFlowReportList = 20, FundTransferOrderReportList = 22,
    IPOLuckyReportList = 30, IPOMatchReportList = 32, IPOOrderReportList = 33, IPOQuotaReportList = 35,
    QueryAccountCashReport = 47, QueryAccountCashRequest = 48, QueryClientAccountReport = 52,
    QueryClientAccountRequest = 53, QueryClientMenusReport = 56, QueryClientMenusRequest = 57,
    QueryClientSecurityAccountReport = 58, QueryClientSecurityAccountRequest = 59, QueryFundSecClearFlowRequest = 62,
    QueryHistoryBalanceRequest = 68, QueryHistoryFundTransferOrderRequest = 69, QueryHistoryIPOLuckyRequest = 70,
    QueryHistoryIPOMatchRequest = 71, QueryHistoryIPOOrderRequest = 72, QueryHistoryIPOQuotaRequest = 73,
    QueryHistoryOrderRequest = 74, QueryHistoryPositionRequest = 75, QueryHistoryTmFundTransferOrderRequest = 76,
    QueryHistoryTradeRequest = 77, QueryHistoryUnfinishedOrderRequest = 78, QueryIPOQuotaRequest = 81,
    QueryTmFundTransferOrderRequest = 83, TmFundTransferOrderReportList = 91, TwoMarketTransferCashReport = 96,
    TwoMarketTransferCashRequest = 97, UnfinishedOrderReportList = 99;

  // Values of the message tables' own enums: AccountType.CommonAccount, SecurityAccountStatus.Normal,
  // DesignationStatus.Designated, IPOStatus.CashOK, IPOReportStatus.Reported.
  const sbyte CommonAccount = 1, SecurityAccountNormal = 1, Designated = 1, CashOK = 2, Reported = 1;

  /// <summary>A request table, read by slot; an absent field reads as 0 or "".</summary>
  sealed class FlatIn {
    readonly Table t;

    public FlatIn(byte[] bytes) {
      ByteBuffer bb = new ByteBuffer(bytes);
      // The buffer starts with the root table's offset, relative to the buffer's position.
      t = new Table(bb.GetInt(bb.Position) + bb.Position, bb);
    }

    int At(int slot) {
      // The vtable holds its own size and the table's size first, so slot i's entry is at 4 + 2*i:
      // slot 3 at 10.
      int o = t.__offset(4 + 2 * slot);
      // An entry of 0 means the field was not written; any other is made absolute by adding the
      // table's position.
      return o == 0 ? 0 : o + t.bb_pos;
    }

    public long L(int slot) { int o = At(slot); return o == 0 ? 0 : t.bb.GetLong(o); }
    public int I(int slot) { int o = At(slot); return o == 0 ? 0 : t.bb.GetInt(o); }
    public sbyte B(int slot) { int o = At(slot); return o == 0 ? (sbyte)0 : t.bb.GetSbyte(o); }
    public double D(int slot) { int o = At(slot); return o == 0 ? 0 : t.bb.GetDouble(o); }
    public string S(int slot) { int o = At(slot); return o == 0 ? "" : t.__string(o); }
  }

  /// <summary>
  /// Writes a table whose field i is fields[i]: long, int, sbyte, bool, double, string, a list of rows
  /// (a vector of tables) or null (absent). Enums go in as sbyte.
  /// </summary>
  static int Write(FlatBufferBuilder b, object[] fields) {
    int[] offsets = new int[fields.Length];
    for (int i = 0; i < fields.Length; i++) {
      // Strings and vectors must be built before StartTable, as FlatBuffers cannot create objects
      // while a table is open.
      if (fields[i] is string) {
        offsets[i] = b.CreateString((string)fields[i]).Value;
      } else if (fields[i] is IEnumerable<object[]>) {
        // Nested rows are written recursively here, each finished before this table starts.
        int[] rows = ((IEnumerable<object[]>)fields[i]).Select(r => Write(b, r)).ToArray();
        b.StartVector(4, rows.Length, 4);
        // The builder grows backwards, so rows are added last to first to read back in order.
        for (int j = rows.Length - 1; j >= 0; j--)
          b.AddOffset(rows[j]);
        offsets[i] = b.EndVector().Value;
      }
    }
    b.StartTable(fields.Length);
    for (int i = 0; i < fields.Length; i++) {
      object v = fields[i];
      // A value equal to the default, 0 or false, is not stored and reads back as absent, which
      // the reader also gives as 0. Types not listed, such as short, are dropped.
      if (v is long) b.AddLong(i, (long)v, 0);
      else if (v is int) b.AddInt(i, (int)v, 0);
      else if (v is sbyte) b.AddSbyte(i, (sbyte)v, 0);
      else if (v is bool) b.AddBool(i, (bool)v, false);
      else if (v is double) b.AddDouble(i, (double)v, 0);
      else if (v != null) b.AddOffset(i, offsets[i], 0);
    }
    return b.EndTable();
  }

  /// <summary>A row from slot, value pairs; slots not given are absent.</summary>
  static object[] Row(params object[] kv) {
    // The row is as long as the highest slot plus one: Row(0, a, 7, b) has 8 fields, 1 to 6
    // absent. Slots must be boxed ints; an empty call throws, as Max has no elements.
    object[] row = new object[kv.Where((x, i) => i % 2 == 0).Max(x => (int)x) + 1];
    for (int i = 0; i < kv.Length; i += 2)
      row[(int)kv[i]] = kv[i + 1];
    return row;
  }

  static sbyte E(Enum e) {
    // The cast keeps only the low 8 bits of the enum's value.
    return (sbyte)Convert.ToInt32(e);
  }

  /// <summary>Delivers a reply table through OnUndefineMessage.</summary>
  static void Reply(P spi, int msgType, params object[] fields) {
    FlatBufferBuilder b = new FlatBufferBuilder(256);
    b.Finish(Write(b, fields));
    byte[] body = b.SizedByteArray();
    // The body is a single leg, so both lengths equal its size.
    P header = NewF("MsgType", (short)msgType, "BodyLegLen", body.Length, "BodyTotalLen", body.Length,
      "MsgId", Interlocked.Increment(ref msgId));
    Obj vector = new Obj();
    vector.L = body.Cast<object>().ToList();
    Post(spi, OnUndefineMessage, true, header, New(vector));
  }

  /// <summary>A report list reply: RequestId, IsSuccess, IsLast, IsHistory, Reports, Text.</summary>
  static void ReplyList(P spi, int msgType, long requestId, bool history, IEnumerable<object[]> rows) {
    // The whole list goes in one reply marked successful and last, even when it is empty.
    Reply(spi, msgType, requestId, true, true, history, rows.ToList(), "");
  }

  static object[] OrderRow(P o) {
    return Row(0, Get<long>(o, "account"), 1, Get<long>(o, "clientOrderId"), 2, Get<long>(o, "orderId"),
      6, (sbyte)Get<int>(o, "orderStatus"), 7, Get<string>(o, "symbol"), 8, (sbyte)Get<int>(o, "market"),
      9, (sbyte)Get<int>(o, "side"), 11, Get<long>(o, "orderQty"), 12, (sbyte)Get<int>(o, "orderType"),
      13, Get<double>(o, "price"), 14, (sbyte)Get<int>(o, "businessType"), 20, Get<string>(o, "securityAccount"),
      21, Get<long>(o, "cumQty"), 22, Get<long>(o, "leavesQty"), 23, Get<long>(o, "orderTime"),
      24, Get<long>(o, "transactTime"), 26, Get<long>(o, "tradingDay"), 27, Get<double>(o, "grossTradeAmt"),
      28, Get<double>(o, "avgPrice"));
  }

  static object[] TransferRow(Transfer t) {
    // Written by position, so each value's index is its slot in the report table; the direction is
    // always TMD_Local.
    return new object[] { t.ClientOrderId, t.OrderId, t.Account, E(t.Status), t.Currency, t.Side, t.Amount, t.Before, t.Post,
      t.Type, E(TwoMarketDirection.TMD_Local), t.RejectText, t.Time };
  }

  static string SecurityAccountOf(long account) {
    return Acct(account)?.SecurityAccount ?? "";
  }

  /// <summary>Answers a FlatBuffers request from the server's state; one it does not know gets no reply.</summary>
  static void Answer(Server s, int msgType, byte[] bytes) {
    FlatIn q = new FlatIn(bytes);
    // Every request handled here carries its id in slot 0 and the account in slot 1; dates sit in
    // slots 2 and 3 unless a case reads others.
    long id = q.L(0), account = q.L(1);
    P spi = s.Spi;
    lock (Gate) {
      List<P> orders = Orders.Where(o => Get<long>(o, "account") == account).ToList();
      switch (msgType) {
        case QueryClientMenusRequest:
          Reply(spi, QueryClientMenusReport, id,
            Broker.Menus.Select(m => new object[] { m.MenuId, m.ParentMId, m.MenuName, m.FunctionCode, m.SortCode, m.MenuType }).ToList(), true, "");
          return;
        case QueryClientAccountRequest:
          // Rows are numbered from 1; account 0 lists every account.
          Reply(spi, QueryClientAccountReport, id, Broker.Accounts.Where(a => account == 0 || a.AccountId == account)
            .Select((a, i) => new object[] { i + 1, a.AccountId, Broker.Client.ClientId, a.Name, CommonAccount }).ToList(), true, "");
          return;
        case QueryClientSecurityAccountRequest:
          Reply(spi, QueryClientSecurityAccountReport, id, Broker.Accounts.Where(a => account == 0 || a.AccountId == account)
            .Select(a => new object[] { a.SecurityAccountId, a.AccountId, E(a.Market), a.SecurityAccount, (sbyte)0,
              SecurityAccountNormal, Designated, a.PbuCode }).ToList(), true, "");
          return;
        case AccountPwdCheckRequest: {
          // The program sends the password as ADMINApi.Encrypt gives it; the stored one is encrypted alike.
          Account a = Acct(account);
          bool ok = a != null && Encrypt(a.FundPassword) == q.S(2);
          Reply(spi, AccountPwdCheckReport, id, account, ok, ok ? "" : "资金密码错误");
          return;
        }
        case ClientPasswordModifyRequest: {
          int clientId = q.I(3);
          // The old password in slot 4 is compared as sent; only on a match does slot 5 become the
          // password.
          bool ok = clientId == Broker.Client.ClientId && q.S(4) == Broker.Client.Password;
          if (ok)
            Broker.Client.Password = q.S(5);
          Reply(spi, ClientPasswordModifyReport, id, clientId, ok, ok ? "" : "原密码错误");
          return;
        }
        case QueryAccountCashRequest: {
          Account a = Acct(account);
          sbyte type = q.B(2);
          double cash = a == null ? 0 : Pool(a, type);
          // Only types 1 and 2 are valid; the three cash fields all carry the same amount.
          bool ok = a != null && (type == MainDesk || type == TwoMarket);
          Reply(spi, QueryAccountCashReport, id, account, cash, cash, cash, type, ok, ok ? "" : a == null ? "资金账户不存在" : "资金类型错误");
          return;
        }
        case TwoMarketTransferCashRequest:
          // Slot 0, the request id, becomes the transfer's client order id.
          Reply(spi, TwoMarketTransferCashReport, TransferRow(TransferCash(q.L(0), account, q.B(2), q.B(3), q.D(4), q.B(5))));
          return;
        case QueryTmFundTransferOrderRequest:
          ReplyList(spi, TmFundTransferOrderReportList, id, false,
            Transfers.Where(t => t.Account == account && Day(t.Time) == Today()).Select(TransferRow));
          return;
        case QueryHistoryTmFundTransferOrderRequest:
          ReplyList(spi, TmFundTransferOrderReportList, id, true,
            Transfers.Where(t => t.Account == account && InRange(t.Time, q.L(2), q.L(3))).Select(TransferRow));
          return;
        case QueryHistoryFundTransferOrderRequest:
          ReplyList(spi, FundTransferOrderReportList, id, true, Broker.BankTransfers
            .Where(t => t.Account == account && InRange(t.Time, q.L(2), q.L(3)))
            .Select(t => Row(0, t.OrderId, 2, t.Account, 3, E(OrdStatus.FILLED), 4, E(Currency.CNY), 5, t.Side, 6, t.Amount, 8, t.Time)));
          return;
        case QueryHistoryUnfinishedOrderRequest:
          ReplyList(spi, UnfinishedOrderReportList, id, true, orders
            .Where(o => InRange(Get<long>(o, "tradingDay"), q.L(2), q.L(3)) && (Get<int>(o, "orderStatus") == (int)OrdStatus.NEW
              || Get<int>(o, "orderStatus") == (int)OrdStatus.PARTIALLY_FILLED))
            .Select(o => Row(0, Get<long>(o, "orderId").ToString(), 1, account, 2, Get<string>(o, "securityAccount"),
              3, Get<long>(o, "tradingDay"), 4, Get<string>(o, "symbol"), 5, (sbyte)Get<int>(o, "market"),
              6, (sbyte)Get<int>(o, "businessType"), 11, (sbyte)Get<int>(o, "side"), 13, Get<long>(o, "tradingDay"),
              16, Get<double>(o, "price"), 17, Get<long>(o, "orderQty"), 18, Get<long>(o, "orderQty") * Get<double>(o, "price"),
              19, Get<long>(o, "leavesQty"))));
          return;
        case QueryFundSecClearFlowRequest:
          // Marked history only when a begin date is given. Bank transfers come first, positive
          // when in, then trading-cash flows; slot 7 holds the absolute amount, slot 30 the signed
          // one.
          ReplyList(spi, FundSecClearFlowReportList, id, q.L(2) != 0, Broker.BankTransfers.Where(t => t.Account == account)
            .Select(t => new Flow { Id = t.OrderId, Account = t.Account, Time = t.Time, Amount = t.Side == TransferIn ? t.Amount : -t.Amount, Business = "银证转账" })
            .Concat(Flows.Where(f => f.Account == account)).Where(f => InRange(f.Time, q.L(2), q.L(3)))
            .Select(f => Row(0, "F" + f.Id, 1, f.Account, 2, Day(f.Time), 4, f.Symbol, 5, f.Name, 6, SecurityAccountOf(f.Account),
              7, Math.Abs(f.Amount), 15, f.Business, 16, f.Price, 17, f.Balance, 18, E(f.Market), 19, f.Qty, 20, E(Currency.CNY),
              22, E(f.Side), 26, f.Time, 27, Day(f.Time), 30, f.Amount)));
          return;
        case QueryIPOQuotaRequest:
        case QueryHistoryIPOQuotaRequest:
          ReplyList(spi, IPOQuotaReportList, id, msgType == QueryHistoryIPOQuotaRequest, Broker.IpoQuotas
            .Where(x => x.Account == account && (msgType == QueryIPOQuotaRequest || InRange(x.RegisterDate, q.L(2), q.L(3))))
            .Select(x => new object[] { x.QuotaId, x.Account, SecurityAccountOf(x.Account), E(x.Market), x.Qty, 0.0, x.RegisterDate }));
          return;
        case QueryHistoryIPOOrderRequest:
          // This request, like the order and trade history, keeps its dates in slots 4 and 5.
          ReplyList(spi, IPOOrderReportList, id, true,
            orders.Where(o => IsIpo(o) && InRange(Get<long>(o, "tradingDay"), q.L(4), q.L(5))).Select(OrderRow));
          return;
        case QueryHistoryIPOMatchRequest:
          // One match record an IPO order: its allotment numbers, one a lot, from a start number of its own.
          ReplyList(spi, IPOMatchReportList, id, true, orders.Where(o => IsIpo(o) && InRange(Get<long>(o, "tradingDay"), q.L(2), q.L(3)))
            .Select(o => {
              // The lot is at least 1, so qty / lot never divides by zero; IsIpo already ensured
              // the security exists. Order id 1234 starts at 100000000 + 234 * 1000 = 100234000;
              // 1000 shares in lots of 500 give 2 numbers.
              long qty = Get<long>(o, "orderQty"), lot = Math.Max(1, FindSec(Get<string>(o, "symbol"), Get<int>(o, "market")).LotSize);
              return Row(0, Get<long>(o, "orderId"), 1, account, 2, (sbyte)Get<int>(o, "market"), 3, Get<string>(o, "symbol"),
                4, (100000000 + Get<long>(o, "orderId") % 1000 * 1000).ToString(), 5, qty / lot, 6, Get<long>(o, "orderTime"),
                8, Get<long>(o, "tradingDay"), 10, qty, 11, qty * Get<double>(o, "price"), 12, Get<double>(o, "price"),
                15, (sbyte)Get<int>(o, "side"));
            }));
          return;
        case QueryHistoryIPOLuckyRequest:
          ReplyList(spi, IPOLuckyReportList, id, true, Broker.IpoLucky.Where(x => x.Account == account && InRange(x.ClearDay, q.L(2), q.L(3)))
            .Select(x => Row(0, x.LuckId, 1, x.Account, 2, SecurityAccountOf(x.Account), 3, x.Symbol, 4, E(x.Market), 5, x.Qty,
              6, x.Qty * x.Price, 7, x.Price, 11, CashOK, 12, Reported, 13, x.ClearDay)));
          return;
        case QueryHistoryOrderRequest:
          Post(spi, OnQueryOrder, List(NewF("requestId", id), true,
            orders.Where(o => InRange(Get<long>(o, "tradingDay"), q.L(4), q.L(5))).Select(Clone).ToList()));
          return;
        case QueryHistoryTradeRequest:
          Post(spi, OnQueryTrade, List(NewF("requestId", id), true, Trades.Where(t => Get<long>(t, "account") == account
            && InRange(Get<long>(t, "tradingDay"), q.L(4), q.L(5))).Select(Clone).ToList()));
          return;
        case QueryHistoryPositionRequest:
          // Only the current state exists, so it is returned when today falls in the range (slots
          // 3 and 4) and an empty list otherwise.
          Post(spi, OnQueryPosition, List(NewF("requestId", id), true, InRange(Today(), q.L(3), q.L(4)) ? Positions(account) : new List<P>()));
          return;
        case QueryHistoryBalanceRequest:
          Post(spi, OnQueryBalance, List(NewF("requestId", id), true, InRange(Today(), q.L(2), q.L(3)) ? Balances(account) : new List<P>()));
          return;
      }
    }
  }
}

}
