/*
 * Extends the clearing-flow report model with a numeric view of its flow ID and with the calls
 * that fetch these reports. Query sends a request carrying only the account and waits on
 * API.Query. QueryHistory sends the same request type with a date range and hands results to a
 * callback. FundSecClearFlowReportList is the reply handler: it decodes one FlatBuffers chunk,
 * copies its status fields onto the ResolveQueryMsg and publishes the decoded reports.
 */
using QualaRex.Framework.Core;
using QualaRex.Interaction.Models;
using galretra.flat;
using System;
using System.Collections.Generic;

namespace QualaRex.Trade.Interaction.Models {
    ///<summary>
    ///快速资券划拨流水报告Model
    ///</summary>
    public class FundSecClearFlowReportEx : FundSecClearFlowReportModel {

        public FundSecClearFlowReportEx() { }

        public FundSecClearFlowReportEx(galretra.flat.FundSecClearFlowReport report) {
            this.Set(report);
        }

        /// <summary>
        /// 快速资券划拨flow号
        /// </summary>
        public int IntFlowId {
            get {
                // Returns FlowId as an int, or 0 when it is null, non-numeric or outside Int32
                // range. For example, "42" gives 42, while "F42" and "3000000000" both give 0, so
                // 0 cannot be told apart from a real flow ID of zero.
                if (Int32.TryParse(this.FlowId, out var id)) {
                    return id;
                }
                return 0;
            }
        }

        /// <summary>
        /// 查询账户快速资金资券划拨流水
        /// </summary>
        /// <param name="accountId"></param>
        /// <returns></returns>
        public static List<FundSecClearFlowReportEx> Query(long accountId) {
            long requestID = API.GetRequestID();
            Google.FlatBuffers.FlatBufferBuilder _builder = new Google.FlatBuffers.FlatBufferBuilder(1);
            QueryFundSecClearFlowRequest.StartQueryFundSecClearFlowRequest(_builder);
            QueryFundSecClearFlowRequest.AddRequestId(_builder, requestID);
            QueryFundSecClearFlowRequest.AddAccount(_builder, accountId);
            var endRequest = QueryFundSecClearFlowRequest.EndQueryFundSecClearFlowRequest(_builder);
            _builder.Finish(endRequest.Value);
            byte[] buffer = _builder.SizedByteArray();

            // Waits with a timeout of 6000, in API.Query's units. No dates are set, so the server
            // receives only the account.
            return API.Query<FundSecClearFlowReportEx>(MsgType.QueryFundSecClearFlowRequest, buffer, requestID, 6000);
        }

        /// <summary>
        /// 查询快速资券划拨流水
        /// </summary>
        /// <param name="resolveMsg"></param>
        public static void FundSecClearFlowReportList(ResolveQueryMsg resolveMsg) {
            galretra.flat.FundSecClearFlowReportList message = galretra.flat.FundSecClearFlowReportList.GetRootAsFundSecClearFlowReportList(resolveMsg.Buffer);
            resolveMsg.RequestID = message.RequestId;
            resolveMsg.IsSuccess = message.IsSuccess;
            resolveMsg.Text = message.Text;
            // IsLast is taken from the message, so one result can arrive as several chunks, with
            // this handler running once per chunk.
            resolveMsg.IsLast = message.IsLast;

            var list = new List<FundSecClearFlowReportEx>();
            for (int i = 0; i < message.ReportsLength; i++) {
                var item = message.Reports(i);
                // Entries without a value are skipped, so the published list can be shorter than
                // ReportsLength.
                if (item.HasValue) {
                    list.Add(new FundSecClearFlowReportEx(item.Value));
                }
            }

            resolveMsg.Publish(list);
        }

        /// <summary>
        /// 查询历史快速资金资券划拨流水
        /// </summary>
        /// <param name="accountId"></param>
        /// <returns></returns>
        public static void QueryHistory(long accountId, long begin, long end, Action<System.Collections.IEnumerable> callback) {

            long requestID = API.GetRequestID();
            Google.FlatBuffers.FlatBufferBuilder _builder = new Google.FlatBuffers.FlatBufferBuilder(1);
            QueryFundSecClearFlowRequest.StartQueryFundSecClearFlowRequest(_builder);
            QueryFundSecClearFlowRequest.AddRequestId(_builder, requestID);
            QueryFundSecClearFlowRequest.AddAccount(_builder, accountId);
            // Same message type as Query, told apart only by the added date fields; results go to
            // the callback instead of being returned.
            QueryFundSecClearFlowRequest.AddBeginDate(_builder, begin);
            QueryFundSecClearFlowRequest.AddEndDate(_builder, end);
            var endRequest = QueryFundSecClearFlowRequest.EndQueryFundSecClearFlowRequest(_builder);
            _builder.Finish(endRequest.Value);
            byte[] buffer = _builder.SizedByteArray();

            API.RequestWithCallback(MsgType.QueryFundSecClearFlowRequest, buffer, requestID, callback);
        }
    }
}
