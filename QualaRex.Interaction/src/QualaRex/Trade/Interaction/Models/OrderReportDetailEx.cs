/*
 * Holds order-report detail rows for one account. Query sends a FlatBuffers request and registers
 * a callback under its request id; OrderReportDetailList parses each reply message, which may be
 * one of several, and saves the rows to the data context.
 */
using Google.FlatBuffers;
using QualaRex.Framework;
using QualaRex.Framework.Core;
using QualaRex.Interaction;
using QualaRex.Interaction.Models;
using galretra.flat;
using System;
using System.Collections;
using System.Collections.Generic;

namespace QualaRex.Trade.Interaction.Models
{
  public class OrderReportDetailEx : OrderReportDetailModel, IKeyDataBase<OrderReportDetailEx>
  {
    public OrderReportDetailEx()
    {
    }

    public OrderReportDetailEx(OrderReportDetail report) => this.Set(report);

    /// <summary>
    /// The key is the object's hash code, so each instance gets its own key rather than one derived
    /// from its fields.
    /// </summary>
    public long Key => (long) this.GetHashCode();

    /// <summary>
    /// Returns at once; results are delivered to callback through RequestWithCallback under
    /// RequestID.
    /// </summary>
    public static void Query(IFunc api, long account, Action<IEnumerable> callback)
    {
      long RequestID = API.GetRequestID();
      FlatBufferBuilder flatBufferBuilder = new FlatBufferBuilder(1);
      QueryOrderReportDetailRequest.StartQueryOrderReportDetailRequest(flatBufferBuilder);
      QueryOrderReportDetailRequest.AddRequestId(flatBufferBuilder, RequestID);
      QueryOrderReportDetailRequest.AddAccount(flatBufferBuilder, account);
      flatBufferBuilder.Finish(QueryOrderReportDetailRequest.EndQueryOrderReportDetailRequest(flatBufferBuilder).Value);
      byte[] byteArray = flatBufferBuilder.SizedByteArray();
      api.RequestWithCallback(MsgType.QueryOrderReportDetailRequest, byteArray, RequestID, callback);
    }

    public static void OrderReportDetailList(ResolveQueryMsg resolveMsg)
    {
      OrderReportDetailList report = galretra.flat.OrderReportDetailList.GetRootAsOrderReportDetailList(resolveMsg.Buffer);
      resolveMsg.RequestID = report.RequestId;
      resolveMsg.IsSuccess = report.IsSuccess;
      resolveMsg.Text = report.Text;
      // IsLast comes from the reply, so a large result can span several messages, each saving its
      // own rows.
      resolveMsg.IsLast = report.IsLast;
      List<OrderReportDetailEx> reportDetailExList = new List<OrderReportDetailEx>();
      for (int j = 0; j < report.ReportsLength; ++j)
      {
        OrderReportDetail? reports = report.Reports(j);
        // Vector entries without a value are skipped.
        if (reports.HasValue)
          reportDetailExList.Add(new OrderReportDetailEx(reports.Value));
      }
      resolveMsg.SaveDatas<OrderReportDetailEx>((IEnumerable<OrderReportDetailEx>) reportDetailExList, ActionType.None);
    }

    public void Set(OrderReportDetailEx item) => this.Set((OrderReportDetailModel) item);
  }
}
