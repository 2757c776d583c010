/*
 * Sends IPO allotment queries and unpacks their replies. Query and QueryHistory each take a fresh
 * request id and encode it with the account, plus a date range for history, into a FlatBuffers
 * table. They hand the bytes to API: Query blocks for the result, and QueryHistory delivers it to
 * a callback. IPOLuckyReportList decodes a reply, copies its request id, status, text, IsLast and
 * IsHistory onto resolveMsg, and wraps each present record in an IPOLuckyReportEx.
 */
using QualaRex.Framework.Core;
using QualaRex.Interaction.Models;
using galretra.flat;
using System;
using System.Collections;
using System.Collections.Generic;

namespace QualaRex.Trade.Interaction.Models
{
    /// <summary>
    /// 新股新债中签
    /// </summary>
    public class IPOLuckyReportEx : IPOLuckyReportModel
    {
        public IPOLuckyReportEx(IPOLuckyReport item) : base(item)
        {
        }

        /// <summary>
        /// 查询当日新股新债中签. Waits up to 6000 ms.
        /// </summary>
        public static List<IPOLuckyReportEx> Query(long accountId)
        {
            // One id per call. It is both encoded in the message and passed to API.Query, so the
            // two must stay the same value.
            long requestID = API.GetRequestID();
            // Starts with a capacity of 1 byte; the FlatBuffers builder grows its buffer as fields
            // are added.
            Google.FlatBuffers.FlatBufferBuilder _builder = new Google.FlatBuffers.FlatBufferBuilder(1);
            // Start, the Add calls, End and Finish must run in this order. The table holds only
            // scalars, so nothing has to be built before Start.
            QueryIPOLuckyRequest.StartQueryIPOLuckyRequest(_builder);
            QueryIPOLuckyRequest.AddRequestId(_builder, requestID);
            QueryIPOLuckyRequest.AddAccount(_builder, accountId);
            var endRequest = QueryIPOLuckyRequest.EndQueryIPOLuckyRequest(_builder);
            _builder.Finish(endRequest.Value);
            // SizedByteArray copies out just the finished bytes, without the builder's unused
            // front space.
            byte[] buffer = _builder.SizedByteArray();

            return API.Query<IPOLuckyReportEx>(MsgType.QueryIPOLuckyRequest, buffer, requestID, 6000);
        }

        /// <summary>
        /// 查询历史新股新债中签; the rows are handed to the callback.
        /// </summary>
        public static void QueryHistory(long accountId, long begin, long end, Action<IEnumerable> callback)
        {
            long requestID = API.GetRequestID();
            Google.FlatBuffers.FlatBufferBuilder _builder = new Google.FlatBuffers.FlatBufferBuilder(1);
            QueryHistoryIPOLuckyRequest.StartQueryHistoryIPOLuckyRequest(_builder);
            QueryHistoryIPOLuckyRequest.AddRequestId(_builder, requestID);
            QueryHistoryIPOLuckyRequest.AddAccount(_builder, accountId);
            QueryHistoryIPOLuckyRequest.AddBeginDate(_builder, begin);
            QueryHistoryIPOLuckyRequest.AddEndDate(_builder, end);
            var endRequest = QueryHistoryIPOLuckyRequest.EndQueryHistoryIPOLuckyRequest(_builder);
            _builder.Finish(endRequest.Value);
            byte[] buffer = _builder.SizedByteArray();

            API.RequestWithCallback(MsgType.QueryHistoryIPOLuckyRequest, buffer, requestID, callback);
        }

        /// <summary>
        /// 新股新债中签应答, current or history; the rows go back to the waiting request only.
        /// </summary>
        public static void IPOLuckyReportList(ResolveQueryMsg resolveMsg)
        {
            var message = galretra.flat.IPOLuckyReportList.GetRootAsIPOLuckyReportList(resolveMsg.Buffer);
            resolveMsg.RequestID = message.RequestId;
            resolveMsg.IsSuccess = message.IsSuccess;
            resolveMsg.Text = message.Text;
            // Read from the message, so a list may span several replies.
            resolveMsg.IsLast = message.IsLast;
            resolveMsg.IsHistory = message.IsHistory;

            var list = new List<IPOLuckyReportEx>();
            for (int i = 0; i < message.ReportsLength; i++)
            {
                var item = message.Reports(i);
                if (item.HasValue)
                {
                    list.Add(new IPOLuckyReportEx(item.Value));
                }
            }

            resolveMsg.SetResponse(list);
        }
    }
}
