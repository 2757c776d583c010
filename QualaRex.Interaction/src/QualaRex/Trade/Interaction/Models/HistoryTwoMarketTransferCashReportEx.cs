/*
 * Reuses TwoMarketTransferCashReportEx for internal transfer records returned by the history
 * query. One constructor fills an instance from a galretra.TwoMarketTransferCashReport. The other
 * takes the FlatBuffers table and calls Set through a TwoMarketTransferCashReportModel reference,
 * so overload resolution picks among that type's Set methods. QueryHistory sends the account and
 * date range and delivers results through the callback.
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
    ///内转流水报告
    ///</summary>
    public class HistoryTwoMarketTransferCashReportEx : TwoMarketTransferCashReportEx, IKeyDataBase<HistoryTwoMarketTransferCashReportEx> {
        ///<summary>
        ///初始化
        ///</summary>
        public HistoryTwoMarketTransferCashReportEx(galretra.TwoMarketTransferCashReport message) {
            // Uses the base class's Set overload for the galretra report type.
            base.Set(message);
        }

        ///<summary>
        ///初始化
        ///</summary>
        public HistoryTwoMarketTransferCashReportEx(galretra.flat.TwoMarketTransferCashReport message) {
            ((TwoMarketTransferCashReportModel)this).Set(message);
        }

        ///<summary>
        ///查询历史内转流水
        ///</summary>
        public static void QueryHistory(long account, long beginDate, long endDate, Action<System.Collections.IEnumerable> callback) {
            long requestID = API.GetRequestID();
            Google.FlatBuffers.FlatBufferBuilder _builder = new Google.FlatBuffers.FlatBufferBuilder(1);
            // This history query is sent as the QueryHistoryTmFundTransferOrderRequest message
            // type, with the account and both dates.
            QueryHistoryTmFundTransferOrderRequest.StartQueryHistoryTmFundTransferOrderRequest(_builder);
            QueryHistoryTmFundTransferOrderRequest.AddRequestId(_builder, requestID);
            QueryHistoryTmFundTransferOrderRequest.AddAccount(_builder, account);
            QueryHistoryTmFundTransferOrderRequest.AddBeginDate(_builder, beginDate);
            QueryHistoryTmFundTransferOrderRequest.AddEndDate(_builder, endDate);
            var endRequest = QueryHistoryTmFundTransferOrderRequest.EndQueryHistoryTmFundTransferOrderRequest(_builder);
            _builder.Finish(endRequest.Value);
            byte[] buffer = _builder.SizedByteArray();

            API.RequestWithCallback(MsgType.QueryHistoryTmFundTransferOrderRequest, buffer, requestID, callback);
        }

        /// <summary>
        /// 更新数据
        /// </summary>
        /// <param name="message"></param>
        public void Set(HistoryTwoMarketTransferCashReportEx message) {
            // Delegates to the base class's Set.
            base.Set(message);
        }
    }
}
