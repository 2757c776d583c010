/*
 * Builds FlatBuffers requests for IPO quota data and turns the replies into model objects. Query
 * sends a live request for one account and returns the list that API.Query produces. QueryHistory
 * sends an account and a date range and hands the results to a callback. Both tag the request with
 * an ID from API.GetRequestID. IPOQuotaReportList reads that ID back from the reply and uses the
 * reply's IsHistory flag to wrap rows as HistoryIPOQuotaReportEx or IPOQuotaReportEx.
 */
using Google.FlatBuffers;
using QualaRex.Framework;
using QualaRex.Framework.Core;
using QualaRex.Interaction.Models;
using galretra.flat;
using System;
using System.Collections;
using System.Collections.Generic;
namespace QualaRex.Trade.Interaction.Models
{
    
    /// <summary>
    /// Subtype whose type alone marks a row as coming from a history reply; it adds no members.
    /// </summary>
    public class HistoryIPOQuotaReportEx : IPOQuotaReportEx
    {
        public HistoryIPOQuotaReportEx(IPOQuotaReport item) : base(item)
        {
            base.Set(item);
        }
    }
    public class IPOQuotaReportEx : IPOQuotaReportModel, IKeyDataBase<IPOQuotaReportEx>
    {
        public IPOQuotaReportEx(IPOQuotaReport item)
        {
            base.Set(item);
        }

        /// <summary>
        /// Identifies the entry by QuotaId, the key required by IKeyDataBase.
        /// </summary>
        public long Key
        {
            get
            {
                return this.QuotaId;
            }
        }

        /// <summary>
        /// 查询新股配额
        /// </summary>
        /// <param name="accountId"></param>
        /// <returns></returns>
        public static List<IPOQuotaReportEx> Query(long accountId)
        {
            var reqId = API.GetRequestID();
            // The builder starts with a one-byte buffer and grows it as fields are added.
            var builder = new FlatBufferBuilder(1);
            // Fields must be added between Start and End, and Finish then seals the root table.
            QueryIPOQuotaRequest.StartQueryIPOQuotaRequest(builder);
            QueryIPOQuotaRequest.AddRequestId(builder, reqId);
            QueryIPOQuotaRequest.AddAccount(builder, accountId);
            builder.Finish(QueryIPOQuotaRequest.EndQueryIPOQuotaRequest(builder).Value);
            // SizedByteArray returns just the used bytes, not the builder's spare capacity.
            var sendData = builder.SizedByteArray();
            return API.Query<IPOQuotaReportEx>(MsgType.QueryIPOQuotaRequest, sendData, reqId, 15000);
        }

        /// <summary>
        /// 查询历史新股配额
        /// </summary>
        /// <param name="account">资金账号</param>
        /// <param name="beginDate">开始日期</param>
        /// <param name="endDate">结束日期</param>
        /// <param name="callback"></param>
        public static void QueryHistory(long account, long beginDate, long endDate, Action<IEnumerable> callback)
        {
            var reqId = API.GetRequestID();
            var builder = new FlatBufferBuilder(1);
            QueryHistoryIPOQuotaRequest.StartQueryHistoryIPOQuotaRequest(builder);
            QueryHistoryIPOQuotaRequest.AddRequestId(builder, reqId);
            QueryHistoryIPOQuotaRequest.AddAccount(builder, account);
            QueryHistoryIPOQuotaRequest.AddBeginDate(builder, beginDate);
            QueryHistoryIPOQuotaRequest.AddEndDate(builder, endDate);
            builder.Finish(QueryHistoryIPOQuotaRequest.EndQueryHistoryIPOQuotaRequest(builder).Value);
            var sendData = builder.SizedByteArray();
            // Unlike Query, this returns nothing; results reach the caller only through callback.
            API.RequestWithCallback(MsgType.QueryHistoryIPOQuotaRequest, sendData, reqId, callback);
        }

        /// <summary>
        /// 设置
        /// </summary>
        /// <param name="item"></param>
        public void Set(IPOQuotaReportEx item)
        {
            // The cast picks the base overload that takes IPOQuotaReportModel.
            base.Set(item as IPOQuotaReportModel);
        }

        #region 实现接收消息队列消息

        internal static void IPOQuotaReportList(ResolveQueryMsg resolveMsg)
        {
            var item = galretra.flat.IPOQuotaReportList.GetRootAsIPOQuotaReportList(resolveMsg.Buffer);
            // Header fields are copied onto resolveMsg so the reply can be matched to its request
            // by RequestID and its status read from there.
            resolveMsg.RequestID = item.RequestId;
            resolveMsg.IsSuccess = item.IsSuccess;
            resolveMsg.Text = item.Text;
            resolveMsg.IsLast = item.IsLast;
            resolveMsg.IsHistory = item.IsHistory;

            if (item.IsHistory)
            {
                List<HistoryIPOQuotaReportEx> list = new List<HistoryIPOQuotaReportEx>();
                for (int i = 0; i < item.ReportsLength; i++)
                {
                    var report = item.Reports(i);
                    // Missing entries are skipped, so the list may be shorter than ReportsLength,
                    // and a reply with no reports still yields an empty list.
                    if (report == null) continue;
                    list.Add(new HistoryIPOQuotaReportEx(report.Value));
                }
                // History rows are handed to SetResponse, whereas live rows below are stored
                // through SaveDatas with ActionType.Add.
                resolveMsg.SetResponse(list);
            }
            else
            {
                List<IPOQuotaReportEx> list = new List<IPOQuotaReportEx>();
                for (int i = 0; i < item.ReportsLength; i++)
                {
                    var report = item.Reports(i);
                    if (report == null) continue;
                    list.Add(new IPOQuotaReportEx(report.Value));
                }
                resolveMsg.SaveDatas(list, ActionType.Add);
            }
        }

        #endregion

    }
}
