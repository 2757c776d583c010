/*
 * Requests the queue position of orders from the market service and attaches replies to matching
 * cached orders. Query sends one OrderRankQueryRequest per order through API.MarketSend without
 * waiting; OrderRankQueryReport parses a reply buffer and assigns the rank to every cached
 * OrderReportEx with the same symbol, quantity and price.
 */
using Google.FlatBuffers;
using QualaRex.Interaction.Models;
using galretra.flat;
using System.Threading.Tasks;
using System.Collections.Generic;
using QualaRex.Framework;

namespace QualaRex.Trade.Interaction.Models
{
  public class OrderRankQueryReportEx : OrderRankQueryReportModel
  {
    public OrderRankQueryReportEx()
    {
    }

    public OrderRankQueryReportEx(OrderRankQueryReport item)
      : base(item)
    {
    }

    public static void OrderRankQueryReport(ByteBuffer byteBuffer)
    {
      OrderRankQueryReport report = galretra.flat.OrderRankQueryReport.GetRootAsOrderRankQueryReport(byteBuffer);
      // Failed replies and replies with no rank entries are dropped without touching any order.
      if (!report.IsSuccess || report.OrderRanksLength == 0)
        return;
      OrderRankQueryReportEx rank = new OrderRankQueryReportEx(report);
      // Matching and assignment run on a thread-pool task, so the caller returns before the orders
      // are updated.
      Task.Run((System.Action) (() =>
      {
        // Orders match on exact equality of symbol, quantity (widened to double) and price;
        // several orders with identical values all receive the same rank object.
        foreach (OrderReportEx orderReportEx in Context.DataContext.Get<OrderReportEx>((System.Func<OrderReportEx, bool>) (x => x.Symbol == rank.Symbol && (double) x.OrderQty == rank.OrderQty && x.Price == rank.OrderPx)))
          orderReportEx.OrderRank = rank;
      }));
    }

    /// <summary>
    /// Each order gets its own request with a fresh request id; the exchange is derived from the
    /// order's market.
    /// </summary>
    public static void Query(List<OrderReportEx> rankList)
    {
      foreach (OrderReportEx rank in rankList)
      {
        long RequestID = API.GetRequestID();
        FlatBufferBuilder flatBufferBuilder = new FlatBufferBuilder(1);
        StringOffset stringOffset = flatBufferBuilder.CreateString(rank.Symbol);
        OrderRankQueryRequest.StartOrderRankQueryRequest(flatBufferBuilder);
        OrderRankQueryRequest.AddRequestId(flatBufferBuilder, RequestID);
        OrderRankQueryRequest.AddExchange(flatBufferBuilder, (Exchange) Security.GetExchangeByMarket(rank.Market));
        OrderRankQueryRequest.AddOrderQty(flatBufferBuilder, rank.OrderQty);
        OrderRankQueryRequest.AddSymbol(flatBufferBuilder, stringOffset);
        OrderRankQueryRequest.AddOrderPx(flatBufferBuilder, rank.Price);
        flatBufferBuilder.Finish(OrderRankQueryRequest.EndOrderRankQueryRequest(flatBufferBuilder).Value);
        byte[] byteArray = flatBufferBuilder.SizedByteArray();
        API.MarketSend(MsgType.OrderRankQueryRequest, byteArray);
      }
    }
  }
}
