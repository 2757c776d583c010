/*
 * Reuses TradeReportEx for trades returned by the history query. The constructor fills an instance
 * from a galretra.TradeReport through the inherited Set. QueryHistory encodes the account and date
 * range into a FlatBuffers request under a fresh request ID and sends it through
 * API.RequestWithCallback, which delivers results to the callback.
 */
using QualaRex.Framework;
using QualaRex.Framework.Core;
using QualaRex.Interaction.Models;
using galretra;
using galretra.flat;
using System;
using System.Collections.Generic;
using QueryHistoryTradeRequest = galretra.flat.QueryHistoryTradeRequest;

namespace QualaRex.Trade.Interaction.Models {
    ///<summary>
    ///历史成交Model
    ///</summary>
    public class HistoryTradeReportEx : TradeReportEx, IKeyDataBase<HistoryTradeReportEx> {
        public HistoryTradeReportEx(galretra.TradeReport report) {
            this.Set(report);
        }

        ///<summary>
        ///查询历史成交
        ///</summary>
        public static void QueryHistory(long account, long beginDate, long endDate, Action<System.Collections.IEnumerable> callback) {
            long requestID = API.GetRequestID();
            Google.FlatBuffers.FlatBufferBuilder _builder = new Google.FlatBuffers.FlatBufferBuilder(1);
            // The using alias at the top binds QueryHistoryTradeRequest to the galretra.flat
            // table, since this file also imports galretra.
            QueryHistoryTradeRequest.StartQueryHistoryTradeRequest(_builder);
            QueryHistoryTradeRequest.AddRequestId(_builder, requestID);
            QueryHistoryTradeRequest.AddAccount(_builder, account);
            QueryHistoryTradeRequest.AddBeginDate(_builder, beginDate);
            QueryHistoryTradeRequest.AddEndDate(_builder, endDate);
            var endRequest = QueryHistoryTradeRequest.EndQueryHistoryTradeRequest(_builder);
            _builder.Finish(endRequest.Value);
            byte[] buffer = _builder.SizedByteArray();

            API.RequestWithCallback(MsgType.QueryHistoryTradeRequest, buffer, requestID, callback);
        }

        /// <summary>
        /// 更新数据
        /// </summary>
        /// <param name="message"></param>
        public void Set(HistoryTradeReportEx message) {
            // Delegates to TradeReportEx's Set.
            base.Set(message);
        }
    }
}
