/*
 * Queries IPO subscription orders and unpacks the replies into IPOOrderReportEx, which reuses
 * OrderReportEx for its fields and adds only the request helpers. Query and QueryIPOHistory encode
 * a fresh request id and the account, plus a begin and end date for history, into a FlatBuffers
 * table. Query hands it to API.Query and waits; QueryIPOHistory hands it to
 * API.RequestWithCallback. IPOOrderReportList decodes a reply, copies its id, status, text, IsLast
 * and IsHistory onto resolveMsg, and wraps each present order.
 */
using QualaRex.Framework;
using QualaRex.Framework.Core;
using galretra.flat;
using System;
using System.Collections;
using System.Collections.Generic;

namespace QualaRex.Trade.Interaction.Models
{
    /// <summary>
    /// 新股新债委托: an IPO subscription order, read from the flat OrderReport of an
    /// IPOOrderReportList.
    /// </summary>
    public class IPOOrderReportEx : OrderReportEx, IKeyDataBase<IPOOrderReportEx>
    {
        /// <summary>
        /// All field copying happens in the OrderReportEx constructor; this type declares no fields
        /// of its own.
        /// </summary>
        public IPOOrderReportEx(galretra.flat.OrderReport report) : base(report)
        {
        }

        /// <summary>
        /// 查询当日新股新债委托. Waits up to 6000 ms.
        /// </summary>
        public static List<IPOOrderReportEx> Query(long accountId)
        {
            long requestID = API.GetRequestID();
            Google.FlatBuffers.FlatBufferBuilder _builder = new Google.FlatBuffers.FlatBufferBuilder(1);
            // The table is built in the order Start, Add, End, Finish, as the FlatBuffers builder
            // requires. All fields are scalars, so no offset needs building first.
            QueryIPOOrderRequest.StartQueryIPOOrderRequest(_builder);
            QueryIPOOrderRequest.AddRequestId(_builder, requestID);
            QueryIPOOrderRequest.AddAccount(_builder, accountId);
            var endRequest = QueryIPOOrderRequest.EndQueryIPOOrderRequest(_builder);
            _builder.Finish(endRequest.Value);
            byte[] buffer = _builder.SizedByteArray();

            return API.Query<IPOOrderReportEx>(MsgType.QueryIPOOrderRequest, buffer, requestID, 6000);
        }

        /// <summary>
        /// 查询历史新股新债委托; the rows are handed to the callback.
        /// </summary>
        public static void QueryIPOHistory(long account, long beginDate, long endDate, Action<IEnumerable> callback)
        {
            long requestID = API.GetRequestID();
            Google.FlatBuffers.FlatBufferBuilder _builder = new Google.FlatBuffers.FlatBufferBuilder(1);
            QueryHistoryIPOOrderRequest.StartQueryHistoryIPOOrderRequest(_builder);
            QueryHistoryIPOOrderRequest.AddRequestId(_builder, requestID);
            QueryHistoryIPOOrderRequest.AddAccount(_builder, account);
            // Both dates are written as given; nothing checks their order or converts them.
            QueryHistoryIPOOrderRequest.AddBeginDate(_builder, beginDate);
            QueryHistoryIPOOrderRequest.AddEndDate(_builder, endDate);
            var endRequest = QueryHistoryIPOOrderRequest.EndQueryHistoryIPOOrderRequest(_builder);
            _builder.Finish(endRequest.Value);
            byte[] buffer = _builder.SizedByteArray();

            API.RequestWithCallback(MsgType.QueryHistoryIPOOrderRequest, buffer, requestID, callback);
        }

        /// <summary>
        /// 新股新债委托应答, current or history; the orders go back to the waiting request only.
        /// </summary>
        public static void IPOOrderReportList(ResolveQueryMsg resolveMsg)
        {
            var message = galretra.flat.IPOOrderReportList.GetRootAsIPOOrderReportList(resolveMsg.Buffer);
            resolveMsg.RequestID = message.RequestId;
            resolveMsg.IsSuccess = message.IsSuccess;
            resolveMsg.Text = message.Text;
            resolveMsg.IsLast = message.IsLast;
            resolveMsg.IsHistory = message.IsHistory;

            var list = new List<IPOOrderReportEx>();
            for (int i = 0; i < message.ReportsLength; i++)
            {
                var item = message.Reports(i);
                // Empty vector slots are skipped, so the list can hold fewer orders than
                // ReportsLength. An empty list is still passed to SetResponse.
                if (item.HasValue)
                {
                    list.Add(new IPOOrderReportEx(item.Value));
                }
            }

            resolveMsg.SetResponse(list);
        }

        /// <summary>
        /// Forwards to the OrderReportEx copy, so refreshing an instance updates exactly the fields
        /// the base copies.
        /// </summary>
        public void Set(IPOOrderReportEx item)
        {
            base.Set(item);
        }
    }
}
