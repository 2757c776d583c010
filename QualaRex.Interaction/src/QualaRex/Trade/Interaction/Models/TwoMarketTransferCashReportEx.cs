/*
 * Sends cash transfers between two markets and tracks the resulting transfer orders, keyed by
 * OrderId. TwoMarketTransferCashRequest and Query only send requests and return nothing. Their
 * results arrive through TwoMarketTransferCashReport, which handles one order update, and
 * TmFundTransferOrderReportList, which handles a list and splits it into history records that are
 * published and current orders that are saved. The Set overloads convert from the galretra report
 * types, casting numeric codes to enums.
 */
using galretra.flat;
using QualaRex.Framework;
using QualaRex.Framework.Core;
using QualaRex.Interaction.Models;
using System;
using System.Collections.Generic;

namespace QualaRex.Trade.Interaction.Models
{
    /// <summary>
    /// 资金划转订单表
    /// </summary>
    public class TwoMarketTransferCashReportEx : TwoMarketTransferCashReportModel, IKeyDataBase<TwoMarketTransferCashReportEx>
    {
        public TwoMarketTransferCashReportEx()
        {

        }

        /// <summary>
        /// The flat report is copied by the base class's Set.
        /// </summary>
        public TwoMarketTransferCashReportEx(TwoMarketTransferCashReport message)
        {
            base.Set(message);
        }

        public TwoMarketTransferCashReportEx(galretra.TwoMarketTransferCashReport message)
        {
            Set(message);
        }

        public long Key => OrderId;

        /// <summary>
        /// 资金转账
        /// </summary>
        public static void TwoMarketTransferCashRequest(long accountId, TransferCashType transferCashType, Currency currency, TransferSide transferSide, double amount)
        {
            // reqId is passed to API.Send, and the message carries a fresh client order id from
            // API.GetClientOrderID.
            long reqId = API.GetRequestID();

            Google.FlatBuffers.FlatBufferBuilder builder = new Google.FlatBuffers.FlatBufferBuilder(1);

            galretra.flat.TwoMarketTransferCashRequest.StartTwoMarketTransferCashRequest(builder);
            galretra.flat.TwoMarketTransferCashRequest.AddAccount(builder, accountId);
            galretra.flat.TwoMarketTransferCashRequest.AddSide(builder, transferSide);
            galretra.flat.TwoMarketTransferCashRequest.AddCurrency(builder, currency);
            galretra.flat.TwoMarketTransferCashRequest.AddAmount(builder, amount);
            galretra.flat.TwoMarketTransferCashRequest.AddTransferCashType(builder, transferCashType);
            galretra.flat.TwoMarketTransferCashRequest.AddClientOrderId(builder, API.GetClientOrderID());

            builder.Finish(galretra.flat.TwoMarketTransferCashRequest.EndTwoMarketTransferCashRequest(builder).Value);

            var buffer = builder.SizedByteArray();

            // Sent with APIType.Send and nothing is returned; the outcome arrives later through
            // TwoMarketTransferCashReport.
            API.Send(MsgType.TwoMarketTransferCashRequest, buffer, reqId, API.APIType.Send);
        }



        public static void TwoMarketTransferCashReport(ResolveQueryMsg resolveMsg)
        {
            var report = galretra.flat.TwoMarketTransferCashReport.GetRootAsTwoMarketTransferCashReport(resolveMsg.Buffer);
            // Each transfer report is a single message, so it is marked last and saved as query
            // data.
            resolveMsg.IsLast = true;

            resolveMsg.SaveDatas(new[] { new TwoMarketTransferCashReportEx(report) }, ActionType.Query);
        }




        public static void Query(long account)
        {
            long reqId = API.GetRequestID();

            Google.FlatBuffers.FlatBufferBuilder builder = new Google.FlatBuffers.FlatBufferBuilder(1);

            QueryTmFundTransferOrderRequest.StartQueryTmFundTransferOrderRequest(builder);
            QueryTmFundTransferOrderRequest.AddRequestId(builder, reqId);
            QueryTmFundTransferOrderRequest.AddAccount(builder, account);

            builder.Finish(QueryTmFundTransferOrderRequest.EndQueryTmFundTransferOrderRequest(builder).Value);

            var buffer = builder.SizedByteArray();

            // Sent with APIType.Query; the results come back through
            // TmFundTransferOrderReportList.
            API.Send(MsgType.QueryTmFundTransferOrderRequest, buffer, reqId, API.APIType.Query);
        }
        /// <summary>
        /// 查询回报
        /// </summary>
        /// <param name="resolveMsg"></param>
        public static void TmFundTransferOrderReportList(Framework.Core.ResolveQueryMsg resolveMsg)
        {
            var report = galretra.flat.TmFundTransferOrderReportList.GetRootAsTmFundTransferOrderReportList(resolveMsg.Buffer);

            resolveMsg.RequestID = report.RequestId;
            resolveMsg.IsSuccess = report.IsSuccess;
            resolveMsg.Text = report.Text;
            resolveMsg.IsLast = report.IsLast;
            resolveMsg.IsHistory = report.IsHistory;

            // IsHistory decides both the item type and how the items are delivered: history
            // records are published, current orders are saved.
            if (report.IsHistory)
            {
                var items = new List<HistoryTwoMarketTransferCashReportEx>();
                // Get and process the Reports vector
                for (var ReportsIndex = 0; ReportsIndex < report.ReportsLength; ReportsIndex++)
                {
                    var item = report.Reports(ReportsIndex);
                    // Absent entries in the Reports vector are skipped.
                    if (item.HasValue)
                        items.Add(new HistoryTwoMarketTransferCashReportEx(item.Value));
                }

                resolveMsg.Publish(items);
            }
            else
            {
                var items = new List<TwoMarketTransferCashReportEx>();
                // Get and process the Reports vector
                for (var ReportsIndex = 0; ReportsIndex < report.ReportsLength; ReportsIndex++)
                {
                    var item = report.Reports(ReportsIndex);
                    if (item.HasValue)
                        items.Add(new TwoMarketTransferCashReportEx(item.Value));
                }

                resolveMsg.SaveDatas(items, ActionType.Query);
            }
        }

        public void Set(TwoMarketTransferCashReportEx message)
        {
            base.Set(message);
        }

        public void Set(galretra.TwoMarketTransferCashReport item)
        {
            ClientOrderId = item.clientOrderId;
            OrderId = item.orderId;
            Account = item.account;
            // The casts keep the numeric value, so the galretra codes and these enums must use the
            // same numbering.
            Status = (OrdStatus)item.status;
            Currency = (Currency)item.currency;
            Side = (TransferSide)item.side;
            Amount = item.amount;
            TransferCashType = (TransferCashType)item.transferCashType;
            RejectText = item.rejectText;
            BeforeAmount = item.beforeAmount;
            PostAmount = item.postAmount;
            TransactTime = item.transactTime;
        }
    }
}
