/*
 * Turns trading API callbacks into model objects, keeps live data in Context.DataContext and hands
 * query results back to the code that sent the request. Typed callbacks wrap each report in an Ex
 * object and finish the request directly through SetResponse. Messages that reach
 * OnUndefineMessage are filtered, copied and queued to queryQueue. A worker then runs
 * OnQueryMessage, which calls the parser that InitDescriptor registered for the message type. Both
 * routes share API.ResponseDicts, keyed by request id: each page adds to the entry's Message, and
 * the page marked last signals the waiter, runs its Callback and removes the entry.
 */
using QualaRex.Framework;
using QualaRex.Framework.Core;
using QualaRex.Framework.Log;
using QualaRex.Framework.Model;
using QualaRex.Interaction;
using QualaRex.Interaction.Core;
using QualaRex.Interaction.Models;
using QualaRex.Model.Models;
using QualaRex.Trade.Interaction.Models;
using galretra;
using galretra.flat;
using Google.FlatBuffers;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using QualaRex.Framework.AutoQueue;
using QueryAccountCashReport = galretra.QueryAccountCashReport;
using TmFundTransferOrderReportList = galretra.TmFundTransferOrderReportList;
using TwoMarketTransferCashReport = galretra.TwoMarketTransferCashReport;
using PositionReport = galretra.PositionReport;
using PositionReportList = galretra.PositionReportList;
using OrderReport = galretra.OrderReport;

namespace QualaRex.Trade.Interaction
{
    public class SPI : ADMINSpi
    {
        /// <summary>
        /// Worker queue for messages from OnUndefineMessage; each queued ResolveQueryMsg is handled
        /// by OnQueryMessage on a queue worker rather than on the API callback thread.
        /// </summary>
        private AutoQueue<ResolveQueryMsg> queryQueue;
        /// <summary>
        /// Parser for each message type handled through the queue. It is filled once by
        /// InitDescriptor in the constructor and is only read after that, from the queue workers.
        /// </summary>
        private Dictionary<MsgType, Action<ResolveQueryMsg>> callbacks = new Dictionary<MsgType, Action<ResolveQueryMsg>>(); 
        public SPI()
        {
            // Registration runs before the queue exists, so the parser map is complete before any
            // queued message can be dispatched.
            InitDescriptor();
            ushort queryCount = 10;
            // The worker count is the larger of 10 and the processor count. On 4 cores it stays
            // 10; on 16 cores it becomes 16.
            if (queryCount < Environment.ProcessorCount)
            {
                queryCount = (ushort)Environment.ProcessorCount;
            }
            // Queue mode picks the worker by RequestID, which the parser fills in only later, so
            // every message goes to the first worker and is parsed in arrival order: the pages of
            // one response are collected in order and the last page completes it.
            queryQueue = new AutoQueue<ResolveQueryMsg>(x => OnQueryMessage(x), AutoQueueType.Queue, queryCount);
        }

        public override void OnSystemError(SystemError systemError)
        {
        }

        #region 方法回调
        /// <summary>
        /// 客户端请求账户资金
        /// </summary>
        /// <param name="report"></param>
        public override void OnQueryAccountCash(QueryAccountCashReport report)
        {
            // This callback always answers with a single report, so the response below is
            // completed at once with isLast set to true.
            AccountCashReportEx cashReport = new AccountCashReportEx(report);
            AccountCashReportEx[] reports = { cashReport };
            Context.DataContext.Add(reports);
            SetResponse(report.requestId, true, report.isSuccess, report.text, reports);
            APILog.Log(report);
        }
        /// <summary>
        /// 资金调拨查询回报
        /// </summary>
        /// <param name="report"></param>
        public override void OnQueryTmFundTransferOrder(TmFundTransferOrderReportList report)
        {
            // History pages are only returned to the requester and never enter DataContext, so
            // DataContext keeps only current transfer records.
            if (report.isHistory)
            {
                HistoryTwoMarketTransferCashReportEx[] reports = new HistoryTwoMarketTransferCashReportEx[report.reports.Count];
                for (int i = 0; i < report.reports.Count; i++)
                {
                    reports[i] = new HistoryTwoMarketTransferCashReportEx(report.reports[i]);
                }
                // isLast comes from the report. Earlier pages only add to the pending response,
                // and the page marked last releases it.
                SetResponse(report.requestId, report.isLast, report.isSuccess, report.text, reports);
            }
            else
            {
                TwoMarketTransferCashReportEx[] reports = new TwoMarketTransferCashReportEx[report.reports.Count];
                for (int i = 0; i < report.reports.Count; i++)
                {
                    reports[i] = new TwoMarketTransferCashReportEx(report.reports[i]);
                }

                // The array returned by Context.DataContext.Add is sent in the response instead of the
                // freshly built one. It holds the stored instances.
                TwoMarketTransferCashReportEx[] targetReports = Context.DataContext.Add(reports);
                SetResponse(report.requestId, report.isLast, report.isSuccess, report.text, targetReports);
            }
            APILog.Log(report);
        }
        /// <summary>
        /// 拒绝撤单通知
        /// </summary>
        /// <param name="cancelReject"></param>
        public override void OnCancelReject(OrderCancelReject cancelReject)
        {
            // A reject for an order that is not in DataContext changes no order; it is still
            // published and logged.
            OrderReportEx orderEx = Context.DataContext.FirstOrDefault<OrderReportEx>(cancelReject.origOrderId);
            if (orderEx != null)
            {
                orderEx.SetOrderStatus(cancelReject.orderStatus);
                orderEx.RejectNo = cancelReject.rejectNo;
                orderEx.RejectText = cancelReject.rejectText;
                orderEx.SetOtherInfo();
            }
            // Subscribers (AutoCancel) get a copy: the callback's own object is freed when it returns.
            Context.DataContext.Publish(ActionType.Add, new[] { new OrderCancelReject
            {
                // Every field is copied one by one into a new object, so the published reject does
                // not refer to the callback's instance.
                account = cancelReject.account,
                clientOrderId = cancelReject.clientOrderId,
                origClientOrderId = cancelReject.origClientOrderId,
                origOrderId = cancelReject.origOrderId,
                clientBasketId = cancelReject.clientBasketId,
                basketId = cancelReject.basketId,
                execId = cancelReject.execId,
                rejectNo = cancelReject.rejectNo,
                rejectText = cancelReject.rejectText,
                orderStatus = cancelReject.orderStatus,
                transactTime = cancelReject.transactTime
            } });

            APILog.Log(cancelReject);
        }
        /// <summary>
        /// 登出回报
        /// </summary>
        /// <param name="response"></param>
        public override void OnLogout(LogoutResponse response)
        {
            
        }
        /// <summary>
        /// Socket 连接状态
        /// </summary>
        /// <param name="status"></param>
        public override void OnSocketConnectStatusChanged(SocketStatus status)
        {
            APILog.Log(status);
            // An empty item is passed as the first argument and the reported state as the second.
            // The API enum values are cast by their numbers into the framework's SocketState and
            // SocketType.
            SocketStatusCenter.Instance.OnSubscribe(new SocketStatusItem(){}, new SocketStatusItem
            {
                SocketState = (QualaRex.Framework.Model.SocketState)status.socketState,
                SocketType = (QualaRex.Framework.Model.SocketType)status.socketType,
            });
        }
        /// <summary>
        /// 资金调拨回报
        /// </summary>
        /// <param name="report"></param>
        public override void OnTransferCash(BankTransferCashReport report)
        {
            
        }
        /// <summary>
        /// 资金调拨回报
        /// </summary>
        public override void OnTwoMarketTransferCash(TwoMarketTransferCashReport report)
        {
            TwoMarketTransferCashReportEx transferCashReport = new TwoMarketTransferCashReportEx(report);
            // This is a push with no request id, so nothing is completed in API.ResponseDicts; the
            // report only goes into DataContext.
            Context.DataContext.Add(new TwoMarketTransferCashReportEx[]{transferCashReport});
            APILog.Log(report);
        }
        /// <summary>
        /// Query Non-Trading Security reports
        /// </summary>
        public override void OnQueryNonTradingSecurity(NonTradingSecurityReport report)
        {
            NonTradingSecurityEx[] reports = new NonTradingSecurityEx[report.reports.Count];
            StringBuilder log = new StringBuilder();
            for (int i = 0; i < report.reports.Count; i++)
            {
                reports[i] = new NonTradingSecurityEx(report.reports[i]);
                // Every item's text is gathered here, so the log line below grows with the size of
                // the page.
                log.Append(report.reports[i].tostring());
            }

            NonTradingSecurityEx[] targetReports = Context.DataContext.Add(reports);
            SetResponse(report.requestId, report.isLast, report.isSuccess, report.text, targetReports);

            // The doubled braces print literal braces. A page of two items logs as "[IN
            // ][NonTradingSecurityReport]:{Count:2,<item1><item2>}".
            LogHelper.Info(string.Format("[IN ][NonTradingSecurityReport]:{{Count:{0},{1}}}", report.reports.Count, log));
        }
        /// <summary>
        /// Query Trading Security reports
        /// </summary>
        public override void OnQueryTradingSecurity(TradingSecurityReport report)
        {
            Security[] reports = new Security[report.reports.Count];
            for (int i = 0; i < report.reports.Count; i++)
            {
                reports[i] = new Security(report.reports[i]);
            }

            Security[] targetReports = Context.DataContext.Add(reports);
            SetResponse(report.requestId, report.isLast, report.isSuccess, report.text, targetReports);

            // Unlike the non-trading list, only the count and the last item of the page are
            // logged, and an empty page logs an empty string after the count.
            LogHelper.Info(string.Format("[IN ][TradingSecurityReport]:{{Count:{0},{1}}}", report.reports.Count, report.reports.Count > 0 ? report.reports[report.reports.Count - 1].tostring() : string.Empty));
        }
        /// <summary>
        /// Query Balance report
        /// </summary>
        public override void OnBalanceReport(BalanceReport report)
        {
            // This is a pushed balance update. It only updates DataContext and completes no
            // request.
            BalanceEx balanceEx = new BalanceEx(report);
            Context.DataContext.Add(new BalanceEx[] { balanceEx });
            APILog.Log(report);
        }
        /// <summary>
        /// Query Position report
        /// </summary>
        public override void OnPositionReport(PositionReport report)
        {
            // This is a pushed position update, stored like the balance push, with no response
            // completed.
            PositionEx positionEx = new PositionEx(report);
            Context.DataContext.Add(new PositionEx[] { positionEx });
            APILog.Log(report);
        }
        /// <summary>
        /// Login report.
        /// </summary>
        public override void OnLogin(LoginResponse report)
        {
            ResponseReset response = null;
            // The login waiter is registered under the fixed key long.MaxValue rather than a
            // request id. The entry is signalled here but not removed.
            if (API.ResponseDicts.TryGetValue(long.MaxValue, out response))
            {
                if (response != null)
                {
                    response.Message.Add(new LoginResponseEx(report));
                    response.AutoReset.Set();
                }
            }

            APILog.Log(report);
        }
        /// <summary>
        /// Query Balance reports.
        /// </summary>
        public override void OnQueryBalance(BalanceReportList report)
        {
            // Same split as the other list queries: history records are returned without being
            // stored, and current records pass through DataContext.Add, whose result is what the
            // requester receives.
            if (report.isHistory)
            {
                HistoryBalanceEx[] reports = new HistoryBalanceEx[report.reports.Count];
                for (int i = 0; i < report.reports.Count; i++)
                {
                    reports[i] = new HistoryBalanceEx(report.reports[i]);
                }

                SetResponse(report.requestId, report.isLast, report.isSuccess, report.text, reports);
            }
            else
            {
                BalanceEx[] reports = new BalanceEx[report.reports.Count];
                for (int i = 0; i < report.reports.Count; i++)
                {
                    reports[i] = new BalanceEx(report.reports[i]);
                }

                BalanceEx[] targetReports = Context.DataContext.Add(reports);
                SetResponse(report.requestId, report.isLast, report.isSuccess, report.text, targetReports);
            }

            APILog.Log(report);
        }
        #endregion

        #region Query Related
        /// <summary>
        /// 所有未定义消息进入这个回调
        /// </summary>
        public override void OnUndefineMessage(MsgHead header, UCharVector buffer)
        {
            var msgType = (MsgType)header.MsgType;
            // Messages rejected by UndefineFilter are dropped here without being queued or logged.
            if (!UndefineFilter(msgType))
            {
                return;
            }

            // The payload is copied into a managed array, so the queued message does not depend on
            // the callback's buffer after this method returns.
            ByteBuffer byteBuffer = new ByteBuffer(buffer.ToArray());
            ResolveQueryMsg resolveMsg = new ResolveQueryMsg((int)header.MsgType, byteBuffer);
            // From here on the message is handled asynchronously by OnQueryMessage on a queue
            // worker.
            queryQueue.Queue(resolveMsg);
        }

        /// <summary>
        /// Query Position reports
        /// </summary>
        public override void OnQueryPosition(PositionReportList report)
        {
            // History positions go only into the response; current positions are stored in
            // DataContext first.
            if (report.isHistory)
            {
                HistoryPositionEx[] reports = new HistoryPositionEx[report.reports.Count];
                for (int i = 0; i < report.reports.Count; i++)
                {
                    reports[i] = new HistoryPositionEx(report.reports[i]);
                }

                SetResponse(report.requestId, report.isLast, report.isSuccess, report.text, reports);
            }
            else
            {
                PositionEx[] reports = new PositionEx[report.reports.Count];
                for (int i = 0; i < report.reports.Count; i++)
                {
                    reports[i] = new PositionEx(report.reports[i]);
                }
                PositionEx[] targetReports = Context.DataContext.Add(reports);
                SetResponse(report.requestId, report.isLast, report.isSuccess, report.text, targetReports);
            }

            APILog.Log(report);
        }
        /// <summary>
        /// Query lastest executed order reports
        /// </summary>
        public override void OnQueryTrade(TradeReportList report)
        {
            // History trades skip DataContext, and current trades are stored before the response
            // is filled with the stored instances.
            if (report.isHistory)
            {
                HistoryTradeReportEx[] reports = new HistoryTradeReportEx[report.reports.Count];
                for (int i = 0; i < report.reports.Count; i++)
                {
                    reports[i] = new HistoryTradeReportEx(report.reports[i]);
                }

                SetResponse(report.requestId, report.isLast, report.isSuccess, report.text, reports);
            }
            else
            {
                TradeReportEx[] reports = new TradeReportEx[report.reports.Count];
                for (int i = 0; i < report.reports.Count; i++)
                {
                    reports[i] = new TradeReportEx(report.reports[i]);
                }

                TradeReportEx[] targetReports = Context.DataContext.Add(reports);
                SetResponse(report.requestId, report.isLast, report.isSuccess, report.text, targetReports);
            }

            APILog.Log(report);
        }
        /// <summary>
        /// Execution report push to client, deal full update or partial update.
        /// </summary>
        public override void OnTradeEvent(TradeReport report)
        {
            // This execution push adds one trade to DataContext and completes no pending request.
            TradeReportEx reportEx = new TradeReportEx(report);
            Context.DataContext.Add(new TradeReportEx[] { reportEx });
            APILog.Log(report);
        }
        /// <summary>
        /// Query orders
        /// </summary>
        public override void OnQueryOrder(OrderReportList report)
        {
            // History orders are returned without being stored, and current orders go through
            // DataContext.Add like the other list queries.
            if (report.isHistory)
            {
                HistoryOrderReprotEx[] reports = new HistoryOrderReprotEx[report.reports.Count];
                for (int i = 0; i < report.reports.Count; i++)
                {
                    reports[i] = new HistoryOrderReprotEx(report.reports[i]);
                }

                SetResponse(report.requestId, report.isLast, report.isSuccess, report.text, reports);
            }
            else
            {
                OrderReportEx[] reports = new OrderReportEx[report.reports.Count];
                for (int i = 0; i < report.reports.Count; i++)
                {
                    reports[i] = new OrderReportEx(report.reports[i]);
                }

                OrderReportEx[] targetReports = Context.DataContext.Add(reports);
                SetResponse(report.requestId, report.isLast, report.isSuccess, report.text, targetReports);
            }
            
            APILog.Log(report);
        }
        /// <summary>
        /// Order report push to client
        /// </summary>
        /// <param name="report"></param>
        public override void OnOrderEvent(OrderReport report)
        {
            // This order push updates DataContext with one order and completes no request.
            OrderReportEx reportEx = new OrderReportEx(report);
            Context.DataContext.Add(new OrderReportEx[] { reportEx });
            APILog.Log(report);
        }
        #endregion
        #region 方法
        /// <summary>
        /// 回调异常监听。返回异常，按exception.StackTrace查询，定位至代码行.
        /// </summary>
        /// <param name="resolveMsg"></param>
        public void OnQueryMessage(ResolveQueryMsg resolveMsg)
        {
            try
            {
                // The parser runs first. RequestID, Datas, IsSuccess, Text and IsLast are read
                // only after it returns, so they hold whatever the parser left on resolveMsg.
                if (callbacks.TryGetValue((MsgType)resolveMsg.MsgType, out var action) && action != null)
                {
                    callbacks[(MsgType)resolveMsg.MsgType].Invoke(resolveMsg);

                    ResponseReset response = null;
                    // From here the steps match SetResponse: add the data, record failure text,
                    // and on the last page signal, call back and remove the entry.
                    if (API.ResponseDicts.TryGetValue(resolveMsg.RequestID, out response))
                    {
                        if (response != null)
                        {
                            if (resolveMsg.Datas != null)
                            {
                                foreach (var data in resolveMsg.Datas)
                                {
                                    response.Message.Add(data);
                                }
                            }

                            // Text is only written on failure, so a later successful page does not
                            // clear an earlier error text.
                            if (!resolveMsg.IsSuccess)
                            {
                                response.Text = resolveMsg.Text;
                            }

                            if (resolveMsg.IsLast)
                            {
                                // The waiter is signalled before Callback runs and before the
                                // entry is removed.
                                response.AutoReset.Set();

                                if (response.Callback != null ){
                                    response.Callback.Invoke(response.Message); 
                                }
                                
                                // After removal, any later message with the same RequestID finds
                                // no entry and only adds to DataContext through its parser.
                                API.ResponseDicts.TryRemove(resolveMsg.RequestID, out var _);
                            }
                        }
                    }
                }
                else
                {
                    // A type with no registered parser raises an error that the catch below turns
                    // into a log entry. The queue worker never sees it.
                    throw new Exception($"don't find parse method: msgType:{resolveMsg.MsgType}");
                }
            }
            catch (Exception ex)
            {
                // Only the message is logged. If the parser or Callback throws, this message does
                // not signal or remove the pending entry.
                LogHelper.Error(ex.Message);
            }
            finally
            {
                // This runs for every message, whether it parsed, failed or had no parser. It logs
                // the whole buffer decoded for the message type.
                LogHelper.Info($"[IN ][{(MsgType)resolveMsg.MsgType}]:{FlatBufferHelper.Log((MsgType)resolveMsg.MsgType, resolveMsg.Buffer.ToFullArray())}");
            }
        }
        /// <summary>
        /// 调试用，生成文档查看类型
        /// </summary>
        public void Debug()
        {
            // Lists the names of every loaded type in the galretra.flat namespace and writes them to
            // proto.txt in the current directory.
            StringBuilder source = new StringBuilder();
            foreach (Assembly item in AppDomain.CurrentDomain.GetAssemblies())
            {
                foreach (Type type in item.GetTypes())
                {
                    if (type.Namespace == "galretra.flat")
                    {
                        source.AppendLine(type.Name);
                    }
                }
            }

            // Any existing proto.txt in the working directory is overwritten.
            File.WriteAllText(Path.Combine(Environment.CurrentDirectory, "proto.txt"), source.ToString());
        }

        /// <summary>
        /// Returns false for type 0 and for the twelve types listed below, and true for every other
        /// type. A type that passes but has no parser in callbacks is still queued and then logged
        /// as an error by OnQueryMessage.
        /// </summary>
        private bool UndefineFilter(MsgType msgType)
        {
            if (msgType == 0)
            {
                return false;
            }
            if (msgType == MsgType.PositionReportList)
            {
                return false;
            }
            if (msgType == MsgType.TradeReportList)
            {
                return false;
            }
            if (msgType == MsgType.OrderReportList)
            {
                return false;
            }
            if (msgType == MsgType.BalanceReportList)
            {
                return false;
            }
            if (msgType == MsgType.TradingSecurityReport)
            {
                return false;
            }
            if (msgType == MsgType.NonTradingSecurityReport)
            {
                return false;
            }
            if (msgType == MsgType.PositionReport)
            {
                return false;
            }
            if (msgType == MsgType.OrderTradeReport)
            {
                return false;
            }
            if (msgType == MsgType.BalanceReport)
            {
                return false;
            }
            if (msgType == MsgType.HandShake)
            {
                return false;
            }
            if (msgType == MsgType.ClientTradeReportList)
            {
                return false;
            }
            if (msgType == MsgType.ClientOrderReportList)
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Completes or extends the pending request stored under requestId. Example: pages of 2, 3
        /// and 1 items for request 7, the last with isLast set, leave 6 items in Message. The third
        /// page signals AutoReset, passes all 6 to Callback and removes the entry. If no entry
        /// exists, the data is ignored here, although callers may already have added it to
        /// DataContext.
        /// </summary>
        private void SetResponse(long requestId, bool isLast, bool isSuccess, string txt, IEnumerable<object> datas)
        {
            ResponseReset response = null;
            if (API.ResponseDicts.TryGetValue(requestId, out response))
            {
                if (response != null)
                {
                    // A null datas adds nothing, but the flags below are still applied.
                    if (datas != null)
                    {
                        foreach (var data in datas)
                        {
                            response.Message.Add(data);
                        }
                    }

                    if (!isSuccess)
                    {
                        response.Text = txt;
                    }

                    if (isLast)
                    {
                        // The waiting thread is released first, then Callback gets the accumulated
                        // list, and only after that is the entry removed.
                        response.AutoReset.Set();

                        if (response.Callback != null)
                        {
                            response.Callback.Invoke(response.Message);
                        }

                        API.ResponseDicts.TryRemove(requestId, out _);
                    }
                }
            }
        }
        /// <summary>
        /// Each message type is registered once; Dictionary.Add throws on a duplicate key, which
        /// would fail the constructor. Some Ex classes provide parsers for more than one message
        /// type.
        /// </summary>
        private void InitDescriptor()
        {
            callbacks.Add(MsgType.QueryClientMenusReport, SysMenuEx.QueryClientMenusReport);
            callbacks.Add(MsgType.QueryClientAccountReport, CsrAccountEx.QueryClientAccountReport);
            callbacks.Add(MsgType.QueryClientSecurityAccountReport, CsrSecurityAccountEx.QueryClientSecurityAccountReport);
            callbacks.Add(MsgType.QueryClientBankAccountReport, CsrBankAccountEx.QueryClientBankAccountReport);
            callbacks.Add(MsgType.QueryClientAccountCommissionReport, AccountCommissionEx.QueryClientAccountCommissionReport);
            callbacks.Add(MsgType.SysDictionaryQueryResponse, SysDictionaryEx.SysDictionaryQueryResponse);
            callbacks.Add(MsgType.AccountPwdCheckReport, CsrAccountEx.AccountPwdCheckReport);
            callbacks.Add(MsgType.TwoMarketTransferCashReport, TwoMarketTransferCashReportEx.TwoMarketTransferCashReport);
            callbacks.Add(MsgType.FundSecClearFlowReportList, FundSecClearFlowReportEx.FundSecClearFlowReportList);
            callbacks.Add(MsgType.IPOOrderReportList, IPOOrderReportEx.IPOOrderReportList);
            callbacks.Add(MsgType.IPOLuckyReportList, IPOLuckyReportEx.IPOLuckyReportList);
            callbacks.Add(MsgType.IPOQuotaReportList, IPOQuotaReportEx.IPOQuotaReportList);
            callbacks.Add(MsgType.IPOMatchReportList, IPOMatchReportEx.IPOMatchReportList);
            callbacks.Add(MsgType.UnfinishedOrderReportList, UnfinishedOrderReportEx.UnfinishedOrderReportList);
            callbacks.Add(MsgType.FundTransferOrderReportList, FundTransferOrderReportEx.FundTransferOrderReportList);
            callbacks.Add(MsgType.TmFundTransferOrderReportList, TwoMarketTransferCashReportEx.TmFundTransferOrderReportList);
            callbacks.Add(MsgType.QueryAccountCashReport, TransferCashReportEx.QueryAccountCashReport);
            callbacks.Add(MsgType.ClientPasswordModifyReport, ClientPasswordModifyReportEx.ClientPasswordModifyReport);
            callbacks.Add(MsgType.RealTimeAssetPush, RealTimeAssetPushEx.RealTimeAssetPush);
        }

        #endregion
    }
}
