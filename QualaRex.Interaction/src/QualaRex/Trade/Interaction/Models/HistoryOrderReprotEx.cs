/*
 * Reuses OrderReportEx for orders returned by the history query. The constructor fills an instance
 * from a galretra.OrderReport through the inherited Set. QueryHistory encodes the account and the
 * begin and end dates into a FlatBuffers request under a fresh request ID, then passes it with the
 * callback to API.RequestWithCallback, which delivers the results.
 */
using QualaRex.Framework;
using QualaRex.Framework.Core;
using QualaRex.Interaction.Models;
using galretra;
using galretra.flat;
using System;
using System.Collections.Generic;
using QueryHistoryOrderRequest = galretra.flat.QueryHistoryOrderRequest;

namespace QualaRex.Trade.Interaction.Models {
    /// <summary>
    /// 历史委托报告
    /// </summary>
    public class HistoryOrderReprotEx : OrderReportEx, IKeyDataBase<HistoryOrderReprotEx> {

        /// <summary>
        /// 创建委托报告
        /// </summary>
        /// <param name="report"></param>
        public HistoryOrderReprotEx(galretra.OrderReport report) {
            this.Set(report);
        }

        /// <summary>
        /// 查询历史委托
        /// </summary>
        /// <param name="account"></param>
        /// <param name="beginDate"></param>
        /// <param name="endDate"></param>
        /// <param name="callback"></param>
        public static void QueryHistory(long account, long beginDate, long endDate, Action<System.Collections.IEnumerable> callback) {
            long requestID = API.GetRequestID();
            Google.FlatBuffers.FlatBufferBuilder _builder = new Google.FlatBuffers.FlatBufferBuilder(1);
            // The using alias at the top binds QueryHistoryOrderRequest to the galretra.flat
            // table, since this file also imports the galretra namespace.
            QueryHistoryOrderRequest.StartQueryHistoryOrderRequest(_builder);
            QueryHistoryOrderRequest.AddRequestId(_builder, requestID);
            QueryHistoryOrderRequest.AddAccount(_builder, account);
            QueryHistoryOrderRequest.AddBeginDate(_builder, beginDate);
            QueryHistoryOrderRequest.AddEndDate(_builder, endDate);
            var endRequest = QueryHistoryOrderRequest.EndQueryHistoryOrderRequest(_builder);
            _builder.Finish(endRequest.Value);
            byte[] buffer = _builder.SizedByteArray();

            API.RequestWithCallback(MsgType.QueryHistoryOrderRequest, buffer, requestID, callback);
        }

        /// <summary>
        /// 更新数据
        /// </summary>
        /// <param name="item"></param>
        public void Set(HistoryOrderReprotEx item) {
            // Delegates to OrderReportEx's Set.
            base.Set(item);
        }
    }
}
