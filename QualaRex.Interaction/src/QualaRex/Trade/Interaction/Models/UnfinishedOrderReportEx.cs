/*
 * Fetches orders that are not finished for an account, either now or over a date range. Query
 * returns the list that API.Query yields, using a timeout argument of 6000. QueryHistory instead
 * hands the results to a callback through API.RequestWithCallback. UnfinishedOrderReportList is
 * the handler that decodes each reply and publishes its reports.
 */
using galretra.flat;
using QualaRex.Framework;
using QualaRex.Interaction.Models;
using System;
using System.Collections.Generic;

namespace QualaRex.Trade.Interaction.Models
{
    public class UnfinishedOrderReportEx : UnfinishedOrderReportModel
    {
        public UnfinishedOrderReportEx(galretra.flat.UnfinishedOrderReport report)
        {
            Set(report);
        }

        public UnfinishedOrderReportEx() { }

        /// <summary>
        /// 查询最新委托信息
        /// </summary>
        /// <param name="accountId"></param>
        /// <returns></returns>
        public static List<UnfinishedOrderReportEx> Query(long accountId)
        {
            long reqId = API.GetRequestID();

            Google.FlatBuffers.FlatBufferBuilder builder = new Google.FlatBuffers.FlatBufferBuilder(1);

            QueryUnfinishedOrderRequest.StartQueryUnfinishedOrderRequest(builder);
            QueryUnfinishedOrderRequest.AddRequestId(builder, reqId);
            QueryUnfinishedOrderRequest.AddAccount(builder, accountId);

            builder.Finish(QueryUnfinishedOrderRequest.EndQueryUnfinishedOrderRequest(builder).Value);

            var buffer = builder.SizedByteArray();

            // The same request id is written into the message and passed to API.Query, which links
            // replies to this call.
            return API.Query<UnfinishedOrderReportEx>(MsgType.QueryUnfinishedOrderRequest, buffer, reqId, 6000);
        }


        /// <summary>
        /// 委托返回
        /// </summary>
        /// <param name="resolveMsg"></param>
        public static void UnfinishedOrderReportList(Framework.Core.ResolveQueryMsg resolveMsg)
        {
            galretra.flat.UnfinishedOrderReportList message = galretra.flat.UnfinishedOrderReportList.GetRootAsUnfinishedOrderReportList(resolveMsg.Buffer);

            resolveMsg.RequestID = message.RequestId;
            resolveMsg.IsSuccess = message.IsSuccess;
            resolveMsg.Text = message.Text;
            // IsLast marks whether more reply messages follow for this request.
            resolveMsg.IsLast = message.IsLast;

            var reports = new List<UnfinishedOrderReportEx>();
            // Get and process the Reports vector
            for (var ReportsIndex = 0; ReportsIndex < message.ReportsLength; ReportsIndex++)
            {
                var item = message.Reports(ReportsIndex);
                // Absent entries in the Reports vector are skipped.
                if (item.HasValue)
                    reports.Add(new UnfinishedOrderReportEx(item.Value));
            }

            // The reports are published rather than saved with SaveDatas.
            resolveMsg.Publish(reports);
        }

        /// <summary>
        /// 按照时间段，查询未完成订单
        /// </summary>
        /// <param name="accountId"></param>
        /// <param name="begin"></param>
        /// <param name="end"></param>
        /// <param name="callback"></param>
        public static void QueryHistory(long accountId, long begin, long end, Action<System.Collections.IEnumerable> callback)
        {
            long reqId = API.GetRequestID();

            Google.FlatBuffers.FlatBufferBuilder builder = new Google.FlatBuffers.FlatBufferBuilder(1);

            QueryHistoryUnfinishedOrderRequest.StartQueryHistoryUnfinishedOrderRequest(builder);
            QueryHistoryUnfinishedOrderRequest.AddRequestId(builder, reqId);
            QueryHistoryUnfinishedOrderRequest.AddAccount(builder, accountId);
            QueryHistoryUnfinishedOrderRequest.AddBeginDate(builder, begin);
            QueryHistoryUnfinishedOrderRequest.AddEndDate(builder, end);

            builder.Finish(QueryHistoryUnfinishedOrderRequest.EndQueryHistoryUnfinishedOrderRequest(builder).Value);

            var buffer = builder.SizedByteArray();

            // Nothing is returned here; the results arrive later as an IEnumerable passed to the
            // callback.
            API.RequestWithCallback(MsgType.QueryHistoryUnfinishedOrderRequest, buffer, reqId, callback);
        }
    }
}
