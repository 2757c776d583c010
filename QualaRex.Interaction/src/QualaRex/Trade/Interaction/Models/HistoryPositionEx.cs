/*
 * Reuses PositionEx for positions returned by the history query. The constructor fills an instance
 * from a galretra.PositionReport through the inherited Set. QueryHistory encodes the account and
 * date range into a FlatBuffers request under a fresh request ID and hands it, with the callback
 * that receives the results, to API.RequestWithCallback.
 */
using QualaRex.Framework;
using QualaRex.Framework.Core;
using QualaRex.Interaction.Models;
using System;
using System.Collections.Generic;

namespace QualaRex.Trade.Interaction.Models {
    ///<summary>
    ///历史持仓模型
    ///</summary>
    public class HistoryPositionEx : PositionEx, IKeyDataBase<HistoryPositionEx> {

        public HistoryPositionEx(galretra.PositionReport report) {
            this.Set(report);
        }

        ///<summary>
        ///查询历史持仓
        ///</summary>
        public static void QueryHistory(long account, long beginDate, long endDate, Action<System.Collections.IEnumerable> callback) {
            long requestID = API.GetRequestID();
            Google.FlatBuffers.FlatBufferBuilder _builder = new Google.FlatBuffers.FlatBufferBuilder(1);
            // These names are fully qualified with galretra.flat because this file does not import
            // that namespace.
            galretra.flat.QueryHistoryPositionRequest.StartQueryHistoryPositionRequest(_builder);
            galretra.flat.QueryHistoryPositionRequest.AddRequestId(_builder, requestID);
            galretra.flat.QueryHistoryPositionRequest.AddAccount(_builder, account);
            galretra.flat.QueryHistoryPositionRequest.AddBeginDate(_builder, beginDate);
            galretra.flat.QueryHistoryPositionRequest.AddEndDate(_builder, endDate);
            var endRequest = galretra.flat.QueryHistoryPositionRequest.EndQueryHistoryPositionRequest(_builder);
            _builder.Finish(endRequest.Value);
            byte[] buffer = _builder.SizedByteArray();

            API.RequestWithCallback(galretra.flat.MsgType.QueryHistoryPositionRequest, buffer, requestID, callback);
        }

        /// <summary>
        /// 更新数据
        /// </summary>
        /// <param name="message"></param>
        public void Set(HistoryPositionEx message) {
            // Delegates to PositionEx's Set.
            base.Set(message);
        }
    }
}
