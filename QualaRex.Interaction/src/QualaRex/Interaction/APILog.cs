/*
 * Renders galretra trading messages as flat brace-delimited text and writes them through
 * LogHelper.Info. Each GetLog extension builds a string of the form {Key:value,...} from one
 * message's fields. Each Log extension prefixes that string with a direction tag and the runtime
 * type name, giving lines like [IN ][OrderReport]:{Account:...}. The list Log methods reuse the
 * per-item GetLog overloads and join their results inside [ ]. No state is shared between calls,
 * and these methods only read their argument; because they are extension methods, the overload is
 * chosen from the receiver's compile-time type.
 */
using galretra;
using QualaRex.Framework.Log;
using System.Text;

namespace QualaRex.Interaction
{
    /// <summary>
    /// API日志输出
    /// </summary>
    public static class APILog
    {
        #region 实体字符串形式

        /// <summary>
        /// 获取交易通道状态
        /// </summary>
        /// <param name="item"></param>
        /// <returns></returns>
        public static string GetLog(this SocketStatus item)
        {
            // Builds {SocketType:x,SocketState:y}. Each field except the last is written with its
            // own trailing comma as the separator, so the closing brace follows the last value
            // directly.
            StringBuilder sbLog = new StringBuilder();
            sbLog.Append("{");
            sbLog.Append(string.Format("SocketType:{0},", item.socketType));
            sbLog.Append(string.Format("SocketState:{0}", item.socketState));
            sbLog.Append("}");
            return sbLog.ToString();
        }

        /// <summary>
        /// 获取撤单未成交回报
        /// </summary>
        /// <param name="item"></param>
        /// <returns></returns>
        public static string GetLog(this OrderCancelReject item)
        {
            // Fields are written in a fixed order ending with RejectNo, which has no trailing
            // comma. Text fields such as RejectText are inserted verbatim with no quoting or
            // escaping, so any comma or brace inside them appears unchanged in the log line.
            StringBuilder sbLog = new StringBuilder();
            sbLog.Append("{");
            sbLog.Append(string.Format("Account:{0},", item.account));
            sbLog.Append(string.Format("ClientOrderId:{0},", item.clientOrderId));
            sbLog.Append(string.Format("OrigClientOrderId:{0},", item.origClientOrderId));
            sbLog.Append(string.Format("OrigOrderId:{0},", item.origOrderId));
            sbLog.Append(string.Format("ClientBasketId:{0},", item.clientBasketId));
            sbLog.Append(string.Format("BasketId:{0},", item.basketId));
            // Concatenation turns a null rejectText into an empty value, which is the same result
            // string.Format gives for a null argument, so the output shape does not depend on
            // which style a line uses.
            sbLog.Append("RejectText:" + item.rejectText + ",");
            sbLog.Append(string.Format("OrderStatus:{0},", item.orderStatus));
            sbLog.Append(string.Format("RejectNo:{0}", item.rejectNo));
            sbLog.Append("}");
            return sbLog.ToString();
        }

        /// <summary>
        /// 输出撤单未成交回报日志
        /// </summary>
        /// <param name="request"></param>
        public static void Log(this OrderCancelReject request)
        {
            // Incoming messages are tagged "[IN ]" with a space, which makes it the same width as
            // "[OUT]". The type name comes from GetType(), so a null receiver throws here instead
            // of logging.
            LogHelper.Info(string.Format("[IN ][{0}]:{1}", request.GetType().Name, request.GetLog()));
        }

        /// <summary>
        /// 输出交易通道状态日志
        /// </summary>
        /// <param name="request"></param>
        public static void Log(this SocketStatus request)
        {
            // Follows the single-message pattern: the matching GetLog overload formats the fields,
            // then the tag and type name are prefixed.
            LogHelper.Info(string.Format("[IN ][{0}]:{1}", request.GetType().Name, request.GetLog()));
        }

        /// <summary>
        /// 输出资金查询日志
        /// </summary>
        /// <param name="request"></param>
        public static void Log(this QueryAccountCashReport request)
        {
            // The GetLog overload declared just below is bound here at compile time from the
            // static type QueryAccountCashReport.
            LogHelper.Info(string.Format("[IN ][{0}]:{1}", request.GetType().Name, request.GetLog()));
        }

        /// <summary>
        /// 获取资金内容
        /// </summary>
        /// <param name="item"></param>
        /// <returns></returns>
        public static string GetLog(this QueryAccountCashReport item)
        {
            // Numeric balances pass through string.Format with the current culture, so a value
            // such as 1234.5 may print as 1234,5 under a culture whose decimal separator is a
            // comma, which then runs into the comma field separators.
            StringBuilder sbLog = new StringBuilder();
            sbLog.Append("{");
            sbLog.Append(string.Format("RequestId:{0},", item.requestId));
            sbLog.Append(string.Format("Account:{0},", item.account));
            sbLog.Append(string.Format("CurrentBalance:{0},", item.currentBalance));
            sbLog.Append(string.Format("AvailableBalance:{0},", item.availableBalance));
            sbLog.Append(string.Format("WithdrawableBalance:{0},", item.withdrawableBalance));
            sbLog.Append(string.Format("TransferCashType:{0},", item.transferCashType));
            sbLog.Append(string.Format("IsSuccess:{0},", item.isSuccess));
            sbLog.Append("Text:" + item.text + ",");
            // Text is the last field but still carries a comma, so this output ends in ",}" rather
            // than "}".
            sbLog.Append("}");
            return sbLog.ToString();
        }

        /// <summary>
        /// 获取撤单请求内容
        /// </summary>
        /// <param name="item"></param>
        /// <returns></returns>
        public static string GetLog(this OrderCancelRequest item)
        {
            // Logs only the identifying fields of the cancel: account, new and original client
            // order ids, original order id and basket id. Like the cash report, the string ends in
            // ",}".
            StringBuilder sbLog = new StringBuilder();
            sbLog.Append("{");
            sbLog.Append(string.Format("Account:{0},", item.account));
            sbLog.Append(string.Format("ClientOrderId:{0},", item.clientOrderId));
            sbLog.Append(string.Format("OrigClientOrderId:{0},", item.origClientOrderId));
            sbLog.Append(string.Format("OrigOrderId:{0},", item.origOrderId));
            sbLog.Append(string.Format("BasketId:{0},", item.basketId));
            sbLog.Append("}");
            return sbLog.ToString();
        }

        /// <summary>
        /// 获取申报请求内容
        /// </summary>
        /// <param name="item"></param>
        /// <returns></returns>
        public static string GetLog(this NewSingleOrder item)
        {
            // Snapshot of an outgoing order's fields in the order they are appended. Each value
            // prints as string.Format renders it under the current culture, including Price and
            // StopPx.
            StringBuilder sbLog = new StringBuilder();
            sbLog.Append("{");
            sbLog.Append(string.Format("Account:{0},", item.account));
            sbLog.Append(string.Format("ClientOrderId:{0},", item.clientOrderId));
            sbLog.Append("Symbol:" + item.symbol + ",");
            sbLog.Append(string.Format("Market:{0},", item.market));
            sbLog.Append(string.Format("Side:{0},", item.side));
            sbLog.Append(string.Format("OpenClose:{0},", item.openClose));
            sbLog.Append(string.Format("OrderQty:{0},", item.orderQty));
            sbLog.Append(string.Format("OrderType:{0},", item.orderType));
            sbLog.Append(string.Format("Price:{0},", item.price));
            sbLog.Append(string.Format("BusinessType:{0},", item.businessType));
            sbLog.Append(string.Format("CreditPositionType:{0},", item.creditPositionType));
            sbLog.Append(string.Format("OrderLotType:{0},", item.orderLotType));
            sbLog.Append(string.Format("CounterAccount:{0},", item.counterAccount));
            sbLog.Append(string.Format("ContractId:{0},", item.contractId));
            sbLog.Append(string.Format("IsCovered:{0},", item.isCovered));
            sbLog.Append(string.Format("StopPx:{0},", item.stopPx));
            // SecurityAccount is the last field yet still gets a trailing comma, so the result
            // ends in ",}".
            sbLog.Append("SecurityAccount:" + item.securityAccount + ",");
            sbLog.Append("}");
            return sbLog.ToString();
        }

        /// <summary>
        /// 输出委托撤单日志
        /// </summary>
        /// <param name="request"></param>
        public static void Log(this OrderCancelRequest request)
        {
            // The outgoing order and cancel messages use the tag "[OUT ]" with a space, while the
            // query and login requests use "[OUT]". A log filter for outgoing traffic has to
            // accept both spellings.
            LogHelper.Info(string.Format("[OUT ][{0}]:{1}", request.GetType().Name, request.GetLog()));
        }

        /// <summary>
        /// 输出申报日志
        /// </summary>
        /// <param name="request"></param>
        public static void Log(this NewSingleOrder request)
        {
            // A single-order submission is logged through the NewSingleOrder GetLog overload
            // above, under the same "[OUT ]" tag as cancels.
            LogHelper.Info(string.Format("[OUT ][{0}]:{1}", request.GetType().Name, request.GetLog()));
        }

        /// <summary>
        /// 输出成交回报日志
        /// </summary>
        /// <param name="request"></param>
        public static void Log(this TradeReport request)
        {
            // TradeReport's GetLog overload is defined further down; the call binds to it at
            // compile time regardless of where the methods sit in the class.
            LogHelper.Info(string.Format("[IN ][{0}]:{1}", request.GetType().Name, request.GetLog()));
        }

        /// <summary>
        /// 输出两市场资金划转回报日志
        /// </summary>
        /// <param name="request"></param>
        public static void Log(this TwoMarketTransferCashReport request)
        {
            // Formats through the TwoMarketTransferCashReport GetLog overload declared near the
            // end of the class.
            LogHelper.Info(string.Format("[IN ][{0}]:{1}", request.GetType().Name, request.GetLog()));
        }

        /// <summary>
        /// 获取资金应答
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public static string GetLog(this BalanceReport request)
        {
            // Balance fields end with TradingDay and no trailing comma. This string is logged
            // alone through Log(BalanceReport) and also embedded as an array element by
            // Log(BalanceReportList).
            StringBuilder sbLog = new StringBuilder();
            sbLog.Append("{");
            sbLog.Append(string.Format("Account:{0},", request.account));
            sbLog.Append(string.Format("InitialBalance:{0},", request.initialBalance));
            sbLog.Append(string.Format("AvailableBalance:{0},", request.availableBalance));
            sbLog.Append(string.Format("HKAvailableBalance:{0},", request.hKAvailableBalance));
            sbLog.Append(string.Format("MarketValue:{0},", request.marketValue));
            sbLog.Append(string.Format("TotalAsset:{0},", request.totalAsset));
            sbLog.Append(string.Format("CashAsset:{0},", request.cashAsset));
            sbLog.Append(string.Format("WithdrawableBalance:{0},", request.withdrawableBalance));
            sbLog.Append(string.Format("Margin:{0},", request.margin));
            sbLog.Append(string.Format("AvailableMargin:{0},", request.availableMargin));
            sbLog.Append(string.Format("UsedMarginByCombStrategy:{0},", request.usedMarginByCombStrategy));
            sbLog.Append(string.Format("NormalBorrowingCash:{0},", request.normalBorrowingCash));
            sbLog.Append(string.Format("SpecialBorrowingCash:{0},", request.specialBorrowingCash));
            sbLog.Append(string.Format("TradingDay:{0}", request.tradingDay));
            sbLog.Append("}");
            return sbLog.ToString();
        }

        /// <summary>
        /// 输出资金查询日志
        /// </summary>
        /// <param name="request"></param>
        public static void Log(this BalanceReportList request)
        {
            // Writes the list header fields, each followed by a comma, then opens "[" for the
            // per-report entries. The comma after Text therefore sits directly before the bracket.
            StringBuilder sbLog = new StringBuilder();
            sbLog.Append("{");
            sbLog.Append(string.Format("RequestId:{0},", request.requestId));
            sbLog.Append(string.Format("IsSuccess:{0},", request.isSuccess));
            sbLog.Append(string.Format("IsLast:{0},", request.isLast));
            sbLog.Append(string.Format("IsHistory:{0},", request.isHistory));
            sbLog.Append("Text:" + request.text + ",");
            sbLog.Append("[");
            // foreach requires reports to be non-null; a null list throws NullReferenceException
            // before anything is logged. Each element is rendered by GetLog(BalanceReport).
            foreach (BalanceReport log in request.reports)
            {
                sbLog.Append(log.GetLog() + ",");
            }
            // Drops only the separator after the last report. Example: two reports give
            // [{A},{B},], which becomes [{A},{B}]. With no reports the last character is "[", so
            // nothing is removed and the output holds []. The header comma is never touched
            // because "[" has already been appended after it.
            if (sbLog[sbLog.Length - 1] == ',')
                sbLog.Remove(sbLog.Length - 1, 1);
            sbLog.Append("]");
            sbLog.Append("}");
            // The StringBuilder is passed as a format argument, so its accumulated content is
            // inserted through ToString.
            LogHelper.Info(string.Format("[IN ][{0}]:{1}", request.GetType().Name, sbLog));
        }

        /// <summary>
        /// 获取持仓内容
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public static string GetLog(this PositionReport request)
        {
            // Position fields are printed in this fixed order ending with MarketValue. All of them
            // go through string.Format, so a null string field such as Symbol prints as an empty
            // value.
            StringBuilder sbLog = new StringBuilder();
            sbLog.Append("{");
            sbLog.Append(string.Format("Account:{0},", request.account));
            sbLog.Append(string.Format("SecurityAccount:{0},", request.securityAccount));
            sbLog.Append(string.Format("Symbol:{0},", request.symbol));
            sbLog.Append(string.Format("Market:{0},", request.market));
            sbLog.Append(string.Format("PositionType:{0},", request.positionType));
            sbLog.Append(string.Format("Side:{0},", request.side));
            sbLog.Append(string.Format("YesterdayQty:{0},", request.yesterdayQty));
            sbLog.Append(string.Format("AvailableQty:{0},", request.availableQty));
            sbLog.Append(string.Format("LastestQty:{0},", request.lastestQty));
            sbLog.Append(string.Format("FrozenQty:{0},", request.frozenQty));
            sbLog.Append(string.Format("Margin:{0},", request.margin));
            sbLog.Append(string.Format("CostPrice:{0},", request.costPrice));
            sbLog.Append(string.Format("ProfitAndLoss:{0},", request.profitAndLoss));
            sbLog.Append(string.Format("CombinationQty:{0},", request.combinationQty));
            sbLog.Append(string.Format("OptionPositionType:{0},", request.optionPositionType));
            sbLog.Append(string.Format("CallOrPut:{0},", request.callOrPut));
            sbLog.Append(string.Format("OpenQty:{0},", request.openQty));
            sbLog.Append(string.Format("CloseQty:{0},", request.closeQty));
            sbLog.Append(string.Format("TradingDay:{0},", request.tradingDay));
            sbLog.Append(string.Format("MarketValue:{0}", request.marketValue));
            sbLog.Append("}");
            return sbLog.ToString();
        }

        /// <summary>
        /// 获取登录应答内容
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public static string GetLog(this LoginResponse request)
        {
            // Login response fields are written in order. Text is appended last with a trailing
            // comma, so the string ends in ",}".
            StringBuilder sbLog = new StringBuilder();
            sbLog.Append("{");
            sbLog.Append(string.Format("ClientId:{0},", request.clientId));
            sbLog.Append(string.Format("Success:{0},", request.success));
            sbLog.Append(string.Format("LoginSeq:{0},", request.loginSeq));
            sbLog.Append("Text:" + request.text + ",");
            sbLog.Append("}");
            return sbLog.ToString();
        }

        /// <summary>
        /// 输出持仓日志
        /// </summary>
        /// <param name="request"></param>
        public static void Log(this PositionReport request)
        {
            // Logs a single position under the incoming tag through GetLog(PositionReport).
            LogHelper.Info(string.Format("[IN ][{0}]:{1}", request.GetType().Name, request.GetLog()));
        }

        /// <summary>
        /// 输出资金日志
        /// </summary>
        /// <param name="request"></param>
        public static void Log(this BalanceReport request)
        {
            // Logs a single balance record alone; the same GetLog output also appears inside
            // balance list lines.
            LogHelper.Info(string.Format("[IN ][{0}]:{1}", request.GetType().Name, request.GetLog()));
        }

        /// <summary>
        /// 输出登录应答日志
        /// </summary>
        /// <param name="request"></param>
        public static void Log(this LoginResponse request)
        {
            // Logs the login response under the incoming tag through GetLog(LoginResponse).
            LogHelper.Info(string.Format("[IN ][{0}]:{1}", request.GetType().Name, request.GetLog()));
        }

        /// <summary>
        /// 获取持仓应答
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public static void Log(this PositionReportList request)
        {
            // Uses the same layout as the balance list: header fields, then each position's GetLog
            // text inside [ ], with the final separator trimmed by the check below.
            StringBuilder sbLog = new StringBuilder();
            sbLog.Append("{");
            sbLog.Append(string.Format("RequestId:{0},", request.requestId));
            sbLog.Append(string.Format("IsSuccess:{0},", request.isSuccess));
            sbLog.Append(string.Format("IsLast:{0},", request.isLast));
            sbLog.Append(string.Format("IsHistory:{0},", request.isHistory));
            sbLog.Append("Text:" + request.text + ",");
            sbLog.Append("[");
            // Each PositionReport is rendered by its GetLog overload; reports must be non-null for
            // the foreach.
            foreach (PositionReport log in request.reports)
            {
                sbLog.Append(log.GetLog() + ",");
            }
            // Removes a single trailing comma only. An empty list leaves "[" as the last character
            // and yields [].
            if (sbLog[sbLog.Length - 1] == ',')
                sbLog.Remove(sbLog.Length - 1, 1);
            sbLog.Append("]");
            sbLog.Append("}");
            LogHelper.Info(string.Format("[IN ][{0}]:{1}", request.GetType().Name, sbLog));
        }

        /// <summary>
        /// 获取成交应答
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public static void Log(this TradeReportList request)
        {
            // Uses an index loop over reports, so the collection must expose Count and an indexer.
            // The elements' static type decides which GetLog overload runs.
            StringBuilder sbLog = new StringBuilder();
            sbLog.Append("{");
            sbLog.Append(string.Format("RequestId:{0},", request.requestId));
            sbLog.Append(string.Format("IsSuccess:{0},", request.isSuccess));
            sbLog.Append(string.Format("IsLast:{0},", request.isLast));
            sbLog.Append(string.Format("IsHistory:{0},", request.isHistory));
            sbLog.Append("Text:" + request.text + ",");
            sbLog.Append("[");
            for (int i = 0; i < request.reports.Count; i++)
            {
                sbLog.Append(request.reports[i].GetLog() + ",");
            }
            // Strips the comma after the last trade entry. For zero trades the bracket is last, so
            // nothing is removed.
            if (sbLog[sbLog.Length - 1] == ',')
                sbLog.Remove(sbLog.Length - 1, 1);
            sbLog.Append("]");
            sbLog.Append("}");
            LogHelper.Info(string.Format("[IN ][{0}]:{1}", request.GetType().Name, sbLog));
        }

        /// <summary>
        /// 获取成交回报
        /// </summary>
        /// <param name="item"></param>
        /// <returns></returns>
        public static string GetLog(this TradeReport item)
        {
            StringBuilder sbLog = new StringBuilder();
            sbLog.Append("{");
            sbLog.Append(string.Format("Account:{0},", item.account));
            sbLog.Append(string.Format("ClientOrderId:{0},", item.clientOrderId));
            sbLog.Append(string.Format("OrderId:{0},", item.orderId));
            sbLog.Append(string.Format("ClientBasketId:{0},", item.clientBasketId));
            sbLog.Append(string.Format("BasketId:{0},", item.basketId));
            sbLog.Append("Symbol:" + item.symbol + ",");
            sbLog.Append(string.Format("Market:{0},", item.market));
            sbLog.Append(string.Format("Side:{0},", item.side));
            sbLog.Append(string.Format("OpenClose:{0},", item.openClose));
            sbLog.Append(string.Format("BusinessType:{0},", item.businessType));
            sbLog.Append(string.Format("OrderStatus:{0},", item.orderStatus));
            sbLog.Append("TradeId:" + item.tradeId + ",");
            sbLog.Append(string.Format("LastQty:{0},", item.lastQty));
            sbLog.Append(string.Format("LastPx:{0},", item.lastPx));
            sbLog.Append(string.Format("LeavesQty:{0},", item.leavesQty));
            sbLog.Append(string.Format("CumQty:{0},", item.cumQty));
            sbLog.Append(string.Format("TradeTime:{0},", item.tradeTime));
            sbLog.Append(string.Format("TransactTime:{0},", item.transactTime));
            sbLog.Append(string.Format("TradingDay:{0},", item.tradingDay)); 
            sbLog.Append(string.Format("TradeAmt:{0}", item.tradeAmt));
            sbLog.Append("}");
            return sbLog.ToString();
        }


        /// <summary>
        /// 获取登录请求内容
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public static void Log(this LoginRequest request)
        {
            // Login request fields are written in declaration order. The IP, MAC and disk values
            // are logged as they are, and the final nsv field has no trailing comma.
            StringBuilder sbLog = new StringBuilder();
            sbLog.Append("{");
            sbLog.Append(string.Format("ClientId:{0},", request.clientId));
            sbLog.Append(string.Format("LoginURL:{0},", request.loginURL));
            sbLog.Append(string.Format("IP:{0},", request.ip));
            sbLog.Append(string.Format("MAC:{0},", request.mac));
            sbLog.Append(string.Format("DISK:{0},", request.disk));
            sbLog.Append(string.Format("Text:{0},", request.text));
            sbLog.Append(string.Format("nsv:{0}", request.nsv));
            sbLog.Append("}");
            // Builds and logs the text in one step with no GetLog counterpart, so this class
            // offers no reusable string form of a LoginRequest.
            LogHelper.Info(string.Format("[OUT][{0}]:{1}", request.GetType().Name, sbLog));
        }

        /// <summary>
        /// 获取委托查询请求内容
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public static void Log(this QueryOrderRequest request)
        {
            // Order query requests log request id, client order id, order id and account. No
            // GetLog overload exists for this type, so only Log can render it.
            StringBuilder sbLog = new StringBuilder();
            sbLog.Append("{");
            sbLog.Append(string.Format("RequestId:{0},", request.requestId));
            sbLog.Append(string.Format("ClientOrderId:{0},", request.clientOrderId));
            sbLog.Append(string.Format("OrderId:{0},", request.orderId));
            sbLog.Append(string.Format("Account:{0}", request.account));
            sbLog.Append("}");
            LogHelper.Info(string.Format("[OUT][{0}]:{1}", request.GetType().Name, sbLog));
        }

        /// <summary>
        /// 获取成交查询请求内容
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public static void Log(this QueryTradeRequest request)
        {
            // Trade query requests carry the same four fields as order queries and render
            // identically apart from the type name taken from GetType().
            StringBuilder sbLog = new StringBuilder();
            sbLog.Append("{");
            sbLog.Append(string.Format("RequestId:{0},", request.requestId));
            sbLog.Append(string.Format("ClientOrderId:{0},", request.clientOrderId));
            sbLog.Append(string.Format("OrderId:{0},", request.orderId));
            sbLog.Append(string.Format("Account:{0}", request.account));
            sbLog.Append("}");
            LogHelper.Info(string.Format("[OUT][{0}]:{1}", request.GetType().Name, sbLog));
        }

        /// <summary>
        /// 获取委托应答
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public static void Log(this OrderReportList request)
        {
            // This header writes no success flag and uses lower-case keys (isLast, isHistory,
            // text), unlike the balance, position and trade lists. Tools that parse these lines
            // must match key case per message type.
            StringBuilder sbLog = new StringBuilder();
            sbLog.Append("{");
            sbLog.Append(string.Format("RequestId:{0},", request.requestId));
            sbLog.Append(string.Format("isLast:{0},", request.isLast));
            sbLog.Append(string.Format("isHistory:{0},", request.isHistory));
            sbLog.Append("text:" + request.text + ",");
            sbLog.Append("[");
            for (int i = 0; i < request.reports.Count; i++)
            {
                // Each element is rendered by the GetLog overload that matches the list's element
                // type at compile time.
                sbLog.Append(request.reports[i].GetLog() + ",");
            }
            // Trims the separator after the final order entry; an empty list stays as [].
            if (sbLog[sbLog.Length - 1] == ',')
                sbLog.Remove(sbLog.Length - 1, 1);
            sbLog.Append("]");
            sbLog.Append("}");
            LogHelper.Info(string.Format("[IN ][{0}]:{1}", request.GetType().Name, sbLog));
        }

        /// <summary>
        /// 获取委托回报
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public static string GetLog(this OrderReport request)
        {
            // The most detailed per-message layout: identifiers, instrument, order terms, fill
            // progress (CumQty, LeavesQty), timestamps, reject details and totals. It ends with
            // RejectNo, which has no trailing comma.
            StringBuilder sbLog = new StringBuilder();
            sbLog.Append("{");
            sbLog.Append(string.Format("Account:{0},", request.account));
            sbLog.Append(string.Format("ClientOrderId:{0},", request.clientOrderId));
            sbLog.Append(string.Format("OrderId:{0},", request.orderId));
            sbLog.Append("ExchangeOrderId:" + request.exchangeOrderId + ",");
            sbLog.Append(string.Format("ClientBasketId:{0},", request.clientBasketId));
            sbLog.Append(string.Format("BasketId:{0},", request.basketId));
            sbLog.Append(string.Format("OrderStatus:{0},", request.orderStatus));
            sbLog.Append("Symbol:" + request.symbol + ",");
            sbLog.Append(string.Format("Market:{0},", request.market));
            sbLog.Append(string.Format("Side:{0},", request.side));
            sbLog.Append(string.Format("OpenClose:{0},", request.openClose));
            sbLog.Append(string.Format("OrderQty:{0},", request.orderQty));
            sbLog.Append(string.Format("OrderType:{0},", request.orderType));
            sbLog.Append(string.Format("Price:{0},", request.price));
            sbLog.Append(string.Format("BusinessType:{0},", request.businessType));
            sbLog.Append(string.Format("CreditPositionType:{0},", request.creditPositionType));
            sbLog.Append(string.Format("OrderLotType:{0},", request.orderLotType));
            sbLog.Append(string.Format("CounterAccount:{0},", request.counterAccount));
            sbLog.Append(string.Format("ContractId:{0},", request.contractId));
            sbLog.Append(string.Format("IsCovered:{0},", request.isCovered));
            sbLog.Append("SecurityAccount:" + request.securityAccount + ",");
            sbLog.Append(string.Format("CumQty:{0},", request.cumQty));
            sbLog.Append(string.Format("LeavesQty:{0},", request.leavesQty));
            sbLog.Append(string.Format("OrderTime:{0},", request.orderTime));
            sbLog.Append(string.Format("TransactTime:{0},", request.transactTime));
            sbLog.Append("RejectText:" + request.rejectText + ",");
            sbLog.Append(string.Format("TradingDay:{0},", request.tradingDay));
            sbLog.Append(string.Format("AvgPrice:{0},", request.avgPrice));
            sbLog.Append(string.Format("GrossTradeAmt:{0},", request.grossTradeAmt));
            sbLog.Append(string.Format("RejectNo:{0}", request.rejectNo));
            sbLog.Append("}");
            return sbLog.ToString();
        }

        /// <summary>
        /// Formats a cash-transfer report with amounts before and after the transfer. TransactTime
        /// is last but keeps its comma, so the string ends with ",}".
        /// </summary>
        public static string GetLog(this TwoMarketTransferCashReport item)
        {
            StringBuilder sbLog = new StringBuilder();
            sbLog.Append("{");
            sbLog.Append(string.Format("ClientOrderId:{0},", item.clientOrderId));
            sbLog.Append(string.Format("OrderId:{0},", item.orderId));
            sbLog.Append(string.Format("Account:{0},", item.account));
            sbLog.Append(string.Format("Status:{0},", item.status));
            sbLog.Append(string.Format("Currency:{0},", item.currency));
            sbLog.Append(string.Format("Side:{0},", item.side));
            sbLog.Append(string.Format("Amount:{0},", item.amount));
            sbLog.Append(string.Format("BeforeAmount:{0},", item.beforeAmount));
            sbLog.Append(string.Format("PostAmount:{0},", item.postAmount));
            sbLog.Append(string.Format("TransferCashType:{0},", item.transferCashType));
            sbLog.Append("RejectText:" + item.rejectText + ",");
            sbLog.Append(string.Format("TransactTime:{0},", item.transactTime));       
            sbLog.Append("}");
            return sbLog.ToString();
        }

        /// <summary>
        /// 输出委托日志
        /// </summary>
        /// <param name="request"></param>
        public static void Log(this OrderReport request)
        {
            // Logs a single order report under the incoming tag through the detailed
            // GetLog(OrderReport) above.
            LogHelper.Info(string.Format("[IN ][{0}]:{1}", request.GetType().Name, request.GetLog()));
        }

        /// <summary>
        /// 输出持仓查询日志
        /// </summary>
        /// <param name="request"></param>
        public static void Log(this QueryPositionRequest request)
        {
            // Doubled braces in the format string are escapes for literal braces. Example:
            // requestId 5, symbol S and account A give {RequestId:5,Symbol:S,Account:A}, the same
            // layout the StringBuilder methods produce.
            string sbLog = string.Format("{{RequestId:{0},Symbol:{1},Account:{2}}}", request.requestId, request.symbol, request.account);
            LogHelper.Info(string.Format("[OUT][{0}]:{1}", request.GetType().Name, sbLog));
        }

        /// <summary>
        /// 输出查询资金请求
        /// </summary>
        /// <param name="request"></param>
        public static void Log(this QueryBalanceRequest request)
        {
            // Tag, type name and body all come from one format call. The escaped braces mean
            // requestId 3 and account A print as
            // [OUT][QueryBalanceRequest]:{RequestId:3,Account:A}.
            LogHelper.Info(string.Format("[OUT][{0}]:{{RequestId:{1},Account:{2}}}", request.GetType().Name, request.requestId, request.account));
        }

        /// <summary>
        /// 输出查询交易证券请求
        /// </summary>
        /// <param name="request"></param>
        public static void Log(this QueryTradingSecurityRequest request)
        {
            // The request object itself is the format argument, so the body is whatever its
            // ToString returns, not a field list built here.
            LogHelper.Info(string.Format("[OUT][{0}]:{1}", request.GetType().Name, request));
        }

        /// <summary>
        /// 输出非交易证券请求
        /// </summary>
        /// <param name="request"></param>
        public static void Log(this QueryNonTradingSecurityRequest request)
        {
            // Delegates to the GetLog overload below, which writes only the request id.
            LogHelper.Info(string.Format("[OUT][{0}]:{1}", request.GetType().Name, request.GetLog()));
        }

        /// <summary>
        /// 获取非交易证券请求内容
        /// </summary>
        /// <param name="item"></param>
        /// <returns></returns>
        public static string GetLog(this QueryNonTradingSecurityRequest item)
        {
            // Only RequestId is written, followed by a comma, giving for example {RequestId:9,}.
            StringBuilder sbLog = new StringBuilder();
            sbLog.Append("{");
            sbLog.Append(string.Format("RequestId:{0},", item.requestId));
            sbLog.Append("}");
            return sbLog.ToString();
        }

        /// <summary>
        /// 输出同市场之间转账记录应答
        /// </summary>
        /// <param name="request"></param>
        public static void Log(this TmFundTransferOrderReportList request)
        {
            // Uses the same header shape as the order report list: lower-case keys and no success
            // flag. Each element is rendered by the GetLog overload matching the reports' element
            // type.
            StringBuilder sbLog = new StringBuilder();
            sbLog.Append("{");
            sbLog.Append(string.Format("RequestId:{0},", request.requestId));
            sbLog.Append(string.Format("isLast:{0},", request.isLast));
            sbLog.Append(string.Format("isHistory:{0},", request.isHistory));
            sbLog.Append("text:" + request.text + ",");
            sbLog.Append("[");
            for (int i = 0; i < request.reports.Count; i++)
            {
                sbLog.Append(request.reports[i].GetLog() + ",");
            }
            // Removes the last entry's comma, leaving [] when no transfer records were returned.
            if (sbLog[sbLog.Length - 1] == ',')
                sbLog.Remove(sbLog.Length - 1, 1);
            sbLog.Append("]");
            sbLog.Append("}");
            LogHelper.Info(string.Format("[IN ][{0}]:{1}", request.GetType().Name, sbLog));
        }
        #endregion
    }
}
