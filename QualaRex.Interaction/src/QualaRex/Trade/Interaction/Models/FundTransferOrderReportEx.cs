/*
 * Wraps fund transfer order reports with an order-ID key and the calls that fetch them. Query asks
 * for an account's transfers and waits on API.Query. QueryHistory uses a separate history message
 * type with a date range and delivers results to a callback. FundTransferOrderReportList decodes
 * each reply chunk, copies its status flags onto the ResolveQueryMsg and returns the decoded list
 * through SetResponse.
 */
using QualaRex.Framework;
using QualaRex.Framework.Core;
using QualaRex.Interaction.Models;
using galretra.flat;
using System;
using System.Collections.Generic;

namespace QualaRex.Trade.Interaction.Models {
    /// <summary>
    /// 资金划拨流水
    /// </summary>
    public class FundTransferOrderReportEx : FundTransferOrderReportModel, IKeyDataBase<FundTransferOrderReportEx> {
        /// <summary>
        /// 实例化资金划拨流水
        /// </summary>
        /// <param name="item"></param>
        public FundTransferOrderReportEx(FundTransferOrderReport item) {
            // This is the only constructor, so every instance is built from a decoded FlatBuffers
            // report.
            this.Set(item);
        }

        /// <summary>
        /// 关键字
        /// </summary>
        public long Key => this.OrderId;

        /// <summary>
        /// 查询资金划拨流水
        /// </summary>
        /// <param name="accountId"></param>
        /// <returns></returns>
        public static List<FundTransferOrderReportEx> Query(long accountId) {
            long requestID = API.GetRequestID();
            Google.FlatBuffers.FlatBufferBuilder _builder = new Google.FlatBuffers.FlatBufferBuilder(1);
            QueryFundTransferOrderRequest.StartQueryFundTransferOrderRequest(_builder);
            QueryFundTransferOrderRequest.AddRequestId(_builder, requestID);
            QueryFundTransferOrderRequest.AddAccount(_builder, accountId);
            var endRequest = QueryFundTransferOrderRequest.EndQueryFundTransferOrderRequest(_builder);
            _builder.Finish(endRequest.Value);
            byte[] buffer = _builder.SizedByteArray();

            // Waits with a timeout of 6000, in API.Query's units; the request carries no dates.
            return API.Query<FundTransferOrderReportEx>(MsgType.QueryFundTransferOrderRequest, buffer, requestID, 6000);
        }

        ///<summary>
        /// 查询历史资金划拨流水
        ///</summary>
        public static void QueryHistory(long account, long beginDate, long endDate, Action<System.Collections.IEnumerable> callback) {
            long requestID = API.GetRequestID();
            Google.FlatBuffers.FlatBufferBuilder _builder = new Google.FlatBuffers.FlatBufferBuilder(1);
            // Unlike Query, this uses the history request type, so the two paths reach the server
            // as different messages.
            QueryHistoryFundTransferOrderRequest.StartQueryHistoryFundTransferOrderRequest(_builder);
            QueryHistoryFundTransferOrderRequest.AddRequestId(_builder, requestID);
            QueryHistoryFundTransferOrderRequest.AddAccount(_builder, account);
            QueryHistoryFundTransferOrderRequest.AddBeginDate(_builder, beginDate);
            QueryHistoryFundTransferOrderRequest.AddEndDate(_builder, endDate);
            var endRequest = QueryHistoryFundTransferOrderRequest.EndQueryHistoryFundTransferOrderRequest(_builder);
            _builder.Finish(endRequest.Value);
            byte[] buffer = _builder.SizedByteArray();

            API.RequestWithCallback(MsgType.QueryHistoryFundTransferOrderRequest, buffer, requestID, callback);
        }

        /// <summary>
        /// 更新数据
        /// </summary>
        /// <param name="item"></param>
        public void Set(FundTransferOrderReportEx item) {
            // Delegates entirely to the base model's Set.
            base.Set(item);
        }

        internal static void FundTransferOrderReportList(ResolveQueryMsg resolveMsg) {
            galretra.flat.FundTransferOrderReportList message = galretra.flat.FundTransferOrderReportList.GetRootAsFundTransferOrderReportList(resolveMsg.Buffer);
            resolveMsg.RequestID = message.RequestId;
            resolveMsg.IsSuccess = message.IsSuccess;
            resolveMsg.Text = message.Text;
            resolveMsg.IsLast = message.IsLast;
            // Copies the message's IsHistory flag, which the clearing-flow handler does not set.
            resolveMsg.IsHistory = message.IsHistory;

            var list = new List<FundTransferOrderReportEx>();
            for (int i = 0; i < message.ReportsLength; i++) {
                var iref = message.Reports(i);
                // Entries without a value are dropped rather than kept as nulls.
                if (iref.HasValue) {
                    list.Add(new FundTransferOrderReportEx(iref.Value));
                }
            }

            // Returns the chunk through SetResponse, whereas the securities account handler uses
            // SaveDatas.
            resolveMsg.SetResponse(list);
        }
    }
}
