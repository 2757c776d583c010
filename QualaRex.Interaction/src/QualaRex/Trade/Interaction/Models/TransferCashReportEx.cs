/*
 * Queries fund-transfer orders and account cash through the gateway; report items are keyed by
 * OrderId. QueryHistory returns transfer reports for a date range via API.Query.
 * QueryAccountCashRequest sends one cash query and returns the first AccountCashReportEx produced
 * for its request id. QueryAccountCashReport is the handler that decodes that reply.
 */
using galretra.flat;
using QualaRex.Framework;
using QualaRex.Interaction.Models;
using System;
using System.Collections.Generic;
using System.Linq;

namespace QualaRex.Trade.Interaction.Models
{
    public class TransferCashReportEx : TwoMarketTransferCashReportModel, IKeyDataBase<TransferCashReportEx>
    {
        public long Key => OrderId;

        public static List<TransferCashReportEx> QueryHistory(long account, long beginDate, long endDate)
        {
            var reqId = API.GetRequestID();

            var builder = new Google.FlatBuffers.FlatBufferBuilder(1);

            QueryHistoryFundTransferOrderRequest.StartQueryHistoryFundTransferOrderRequest(builder);
            QueryHistoryFundTransferOrderRequest.AddRequestId(builder, reqId);
            QueryHistoryFundTransferOrderRequest.AddAccount(builder, account);
            QueryHistoryFundTransferOrderRequest.AddBeginDate(builder, beginDate);
            QueryHistoryFundTransferOrderRequest.AddEndDate(builder, endDate);

            builder.Finish(QueryHistoryFundTransferOrderRequest.EndQueryHistoryFundTransferOrderRequest(builder).Value);

            var buffer = builder.SizedByteArray();

            // Returns what API.Query yields for this request id, with a timeout argument of 6000.
            return API.Query<TransferCashReportEx>(MsgType.QueryHistoryFundTransferOrderRequest, buffer, reqId, 6000);
        }

        /// <summary>
        /// 查询
        /// </summary>
        /// <returns></returns>
        public static AccountCashReportEx QueryAccountCashRequest(long accountId, galretra.flat.TransferCashType fundTransferType)
        {
            var reqId = API.GetRequestID();

            var builder = new Google.FlatBuffers.FlatBufferBuilder(1);

            galretra.flat.QueryAccountCashRequest.StartQueryAccountCashRequest(builder);
            galretra.flat.QueryAccountCashRequest.AddRequestId(builder, reqId);
            galretra.flat.QueryAccountCashRequest.AddAccount(builder, accountId);
            galretra.flat.QueryAccountCashRequest.AddTransferCashType(builder, fundTransferType);

            builder.Finish(galretra.flat.QueryAccountCashRequest.EndQueryAccountCashRequest(builder).Value);

            var buffer = builder.SizedByteArray();

            // FirstOrDefault returns null when no report came back, so callers must check for it.
            return API.Send<AccountCashReportEx>(MsgType.QueryAccountCashRequest, buffer, reqId, 6000).FirstOrDefault();
        }

        public static void QueryAccountCashReport(Framework.Core.ResolveQueryMsg resolveMsg)
        {
            var report = galretra.flat.QueryAccountCashReport.GetRootAsQueryAccountCashReport(resolveMsg.Buffer);
            // The cash reply is a single message, so it is marked as the last part of the
            // response.
            resolveMsg.IsLast = true;
            resolveMsg.IsSuccess = report.IsSuccess;
            resolveMsg.RequestID = report.RequestId;
            resolveMsg.Text = report.Text;

            // The result is wrapped in a one-element array and published, not saved with
            // SaveDatas.
            resolveMsg.Publish(new[] { new AccountCashReportEx(report) });
        }

        public void Set(TransferCashReportEx item)
        {
            base.Set(item);
        }
    }
}
