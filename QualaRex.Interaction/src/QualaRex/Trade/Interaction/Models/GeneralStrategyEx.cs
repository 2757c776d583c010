/*
 * Represents one available general strategy and fetches the strategy list from the default
 * strategy-center node. Query sends a FlatBuffers list request and blocks on RouteSend for the
 * reply, which QueryGeneralStrategyListReport parses, stamps with the reply's exchange and saves.
 * The heartbeat sender is a separate fire-and-forget message carrying only the client id.
 */
using Google.FlatBuffers;
using QualaRex.Framework;
using QualaRex.Framework.Core;
using QualaRex.Interaction;
using QualaRex.Interaction.Models;
using galretra.flat;
using System.Collections.Generic;
using QualaRex.Trade.Interaction.Helper;

namespace QualaRex.Trade.Interaction.Models
{
  public class GeneralStrategyEx : GeneralStrategyModel, IKeyDataBase<GeneralStrategyEx>
  {
    public GeneralStrategyEx(GeneralStrategy generalStrategy) => this.Set(generalStrategy);

    /// <summary>
    /// Combines the strategy code hash with the exchange so the same code on two exchanges gets
    /// distinct keys; for example a hash of 7 on exchange 2 gives 72. The product is computed in
    /// int and widened only afterwards.
    /// </summary>
    public long Key => (long) (this.StrategyCode.GetHashCode() * 10 + this.Exchange);

    /// <summary>
    /// Set only by QueryGeneralStrategyListReport from the reply message, since the FlatBuffers
    /// strategy record does not carry it.
    /// </summary>
    public ExchangeEnum Exchange { get; set; }

    public static List<GeneralStrategyEx> Query(IFunc api)
    {
      long RequestID = API.GetRequestID();
      FlatBufferBuilder flatBufferBuilder = new FlatBufferBuilder(1);
      QueryGeneralStrategyListRequest.StartQueryGeneralStrategyListRequest(flatBufferBuilder);
      QueryGeneralStrategyListRequest.AddRequestId(flatBufferBuilder, RequestID);
      QueryGeneralStrategyListRequest.AddUserId(flatBufferBuilder, QualaRex.Framework.Context.ClientID);
      flatBufferBuilder.Finish(QueryGeneralStrategyListRequest.EndQueryGeneralStrategyListRequest(flatBufferBuilder).Value);
      byte[] byteArray = flatBufferBuilder.SizedByteArray();
      return api.RouteSend<GeneralStrategyEx>(RequestID, MsgType.QueryGeneralStrategyListRequest, byteArray, GeneralStrategyCenter.Instance.DefautNode(), 6000);
    }

    /// <summary>
    /// Reads the whole list from a single message (IsLast always true) and copies the reply's
    /// success flag and text for the waiting Query call.
    /// </summary>
    public static void QueryGeneralStrategyListReport(ResolveQueryMsg resolveMsg)
    {
      QueryGeneralStrategyListReport strategyListReport = galretra.flat.QueryGeneralStrategyListReport.GetRootAsQueryGeneralStrategyListReport(resolveMsg.Buffer);
      resolveMsg.RequestID = strategyListReport.RequestId;
      resolveMsg.IsSuccess = strategyListReport.IsSuccess;
      resolveMsg.Text = strategyListReport.Text;
      resolveMsg.IsLast = true;
      List<GeneralStrategyEx> strategyExList = new List<GeneralStrategyEx>();
      for (int j = 0; j < strategyListReport.ReportsLength; ++j)
      {
        GeneralStrategy? reports = strategyListReport.Reports(j);
        if (reports.HasValue)
        {
          GeneralStrategyEx generalStrategyEx = new GeneralStrategyEx(reports.Value);
          // resolveMsg.Exchange must be set here; reading Value on an empty nullable throws
          // InvalidOperationException.
          ExchangeEnum? exchange = resolveMsg.Exchange;
          generalStrategyEx.Exchange = exchange.Value;
          strategyExList.Add(generalStrategyEx);
        }
      }
      resolveMsg.SaveDatas<GeneralStrategyEx>((IEnumerable<GeneralStrategyEx>) strategyExList, ActionType.None);
    }

    /// <summary>
    /// Carries only the client id, has no request id and expects no reply.
    /// </summary>
    public static void SendGeneralStrategyHeartBeat(IFunc api, int[] nodes)
    {
      FlatBufferBuilder flatBufferBuilder = new FlatBufferBuilder(1);
      GeneralStrategyHeartBeat.StartGeneralStrategyHeartBeat(flatBufferBuilder);
      GeneralStrategyHeartBeat.AddUserID(flatBufferBuilder, QualaRex.Framework.Context.ClientID);
      flatBufferBuilder.Finish(GeneralStrategyHeartBeat.EndGeneralStrategyHeartBeat(flatBufferBuilder).Value);
      byte[] byteArray = flatBufferBuilder.SizedByteArray();
      api.RouteSend(MsgType.GeneralStrategyHeartBeat, byteArray, nodes);
    }

    public void Set(GeneralStrategyEx message) => this.Set((GeneralStrategyModel) message);
  }
}
