/*
 * Reuses BalanceEx for balance snapshots returned by the history query. The constructor fills an
 * instance from a galretra.BalanceReport through the inherited Set. QueryHistory encodes the
 * account and date range into a FlatBuffers request under a fresh request ID, and results come
 * back through the callback given to API.RequestWithCallback.
 */
using QualaRex.Framework;
using QualaRex.Framework.Core;
using QualaRex.Interaction.Models;
using galretra;
using galretra.flat;
using System;
using System.Collections.Generic;

namespace QualaRex.Trade.Interaction.Models {
    ///<summary>
    ///历史资金Model
    ///</summary>
    public class HistoryBalanceEx : BalanceEx, IKeyDataBase<HistoryBalanceEx> {

        public HistoryBalanceEx(galretra.BalanceReport report) {
            this.Set(report);
        }

        ///<summary>
        ///查询历史资金信息状态
        ///</summary>
        public static void QueryHistory(long account, long beginDate, long endDate, Action<System.Collections.IEnumerable> callback) {
            long requestID = API.GetRequestID();
            Google.FlatBuffers.FlatBufferBuilder _builder = new Google.FlatBuffers.FlatBufferBuilder(1);
            QueryHistoryBalanceRequest.StartQueryHistoryBalanceRequest(_builder);
            QueryHistoryBalanceRequest.AddRequestId(_builder, requestID);
            QueryHistoryBalanceRequest.AddAccount(_builder, account);
            QueryHistoryBalanceRequest.AddBeginDate(_builder, beginDate);
            QueryHistoryBalanceRequest.AddEndDate(_builder, endDate);
            var endRequest = QueryHistoryBalanceRequest.EndQueryHistoryBalanceRequest(_builder);
            _builder.Finish(endRequest.Value);
            byte[] buffer = _builder.SizedByteArray();

            // Nothing is returned here; the request ID and the callback are handed to
            // API.RequestWithCallback together.
            API.RequestWithCallback(MsgType.QueryHistoryBalanceRequest, buffer, requestID, callback);
        }

        /// <summary>
        /// 更新数据
        /// </summary>
        /// <param name="message"></param>
        public void Set(HistoryBalanceEx message) {
            // Delegates to BalanceEx's Set.
            base.Set(message);
        }
    }
}
