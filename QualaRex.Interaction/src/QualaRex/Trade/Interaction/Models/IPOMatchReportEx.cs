/*
 * Wraps IPO match reports with the calls that fetch them and the handler for their replies. Query
 * and QueryHistory both build the history IPO match request: Query sets only the account and waits
 * on API.Send, while QueryHistory adds a date range and returns results through a callback.
 * IPOMatchReportList decodes each reply chunk, copies its status fields, including IsHistory, onto
 * the ResolveQueryMsg and returns the reports through SetResponse.
 */
using QualaRex.Framework;
using QualaRex.Framework.Core;
using QualaRex.Interaction.Models;
using galretra.flat;
using System;
using System.Collections.Generic;

namespace QualaRex.Trade.Interaction.Models {
    /// <summary>
    /// IPO配号
    /// </summary>
    public class IPOMatchReportEx : IPOMatchReportModel {
        /// <summary>
        /// 实例化IPO配号
        /// </summary>
        /// <param name="item"></param>
        public IPOMatchReportEx(IPOMatchReport item) {
            this.Set(item);
        }

        /// <summary>
        /// 查询IPO配号
        /// </summary>
        /// <param name="accountId"></param>
        /// <returns></returns>
        public static List<IPOMatchReportEx> Query(long accountId) {
            long requestID = API.GetRequestID();
            Google.FlatBuffers.FlatBufferBuilder _builder = new Google.FlatBuffers.FlatBufferBuilder(1);
            // Query reuses the history request type with no dates set, so the two calls differ
            // only in the dates and in how results come back.
            QueryHistoryIPOMatchRequest.StartQueryHistoryIPOMatchRequest(_builder);
            QueryHistoryIPOMatchRequest.AddRequestId(_builder, requestID);
            QueryHistoryIPOMatchRequest.AddAccount(_builder, accountId);
            var endRequest = QueryHistoryIPOMatchRequest.EndQueryHistoryIPOMatchRequest(_builder);
            _builder.Finish(endRequest.Value);
            byte[] buffer = _builder.SizedByteArray();

            // Uses API.Send with a timeout of 6000, in its units, whereas the fund transfer query
            // uses API.Query.
            return API.Send<IPOMatchReportEx>(MsgType.QueryHistoryIPOMatchRequest, buffer, requestID, 6000);
        }

        public static void QueryHistory(long account, long beginDate, long endDate, Action<System.Collections.IEnumerable> callback) {
            long requestID = API.GetRequestID();
            Google.FlatBuffers.FlatBufferBuilder _builder = new Google.FlatBuffers.FlatBufferBuilder(1);
            QueryHistoryIPOMatchRequest.StartQueryHistoryIPOMatchRequest(_builder);
            QueryHistoryIPOMatchRequest.AddRequestId(_builder, requestID);
            QueryHistoryIPOMatchRequest.AddAccount(_builder, account);
            QueryHistoryIPOMatchRequest.AddBeginDate(_builder, beginDate);
            QueryHistoryIPOMatchRequest.AddEndDate(_builder, endDate);
            var endRequest = QueryHistoryIPOMatchRequest.EndQueryHistoryIPOMatchRequest(_builder);
            _builder.Finish(endRequest.Value);
            byte[] buffer = _builder.SizedByteArray();

            API.RequestWithCallback(MsgType.QueryHistoryIPOMatchRequest, buffer, requestID, callback);
        }

        /// <summary>
        /// 更新数据
        /// </summary>
        /// <param name="item"></param>
        public void Set(IPOMatchReportEx item) {
            // Delegates to IPOMatchReportModel's Set.
            base.Set(item);
        }

        internal static void IPOMatchReportList(ResolveQueryMsg resolveMsg) {
            galretra.flat.IPOMatchReportList message = galretra.flat.IPOMatchReportList.GetRootAsIPOMatchReportList(resolveMsg.Buffer);
            resolveMsg.RequestID = message.RequestId;
            resolveMsg.IsSuccess = message.IsSuccess;
            resolveMsg.Text = message.Text;
            // IsLast is taken from the message, so one result can span several chunks, each
            // passing through this handler.
            resolveMsg.IsLast = message.IsLast;
            resolveMsg.IsHistory = message.IsHistory;

            var list = new List<IPOMatchReportEx>();
            for (int i = 0; i < message.ReportsLength; i++) {
                var iref = message.Reports(i);
                // Entries without a value are skipped rather than stored as nulls.
                if (iref.HasValue) {
                    list.Add(new IPOMatchReportEx(iref.Value));
                }
            }

            resolveMsg.SetResponse(list);
        }
    }
}
