/*
 * Represents a saved configuration template for a general strategy and handles querying and
 * modifying templates on the default strategy-center node. Query and Action build FlatBuffers
 * requests and wait on RouteSend for the parsed reply list, which the two report handlers fill
 * from the Data vector and save to the data context. GetStrategyTemplate serializes this instance
 * into a caller's builder so Action can wrap it in a one-element vector.
 */
using Google.FlatBuffers;
using QualaRex.Framework;
using QualaRex.Framework.Core;
using QualaRex.Interaction;
using QualaRex.Interaction.Models;
using galretra.flat;
using System;
using System.Collections.Generic;
using QualaRex.Trade.Interaction.Helper;

namespace QualaRex.Trade.Interaction.Models
{
  public class GeneralStrategyTemplateEx : GeneralStrategyTemplateModel, IKeyDataBase<GeneralStrategyTemplateEx>
  {
    public GeneralStrategyTemplateEx(GeneralStrategyTemplate item) => this.Set(item);

    public GeneralStrategyTemplateEx()
    {
    }

    /// <summary>
    /// Templates are keyed by StrategyConfigID, so two templates with the same id replace each
    /// other in the store.
    /// </summary>
    public long Key => this.StrategyConfigID;

    public static List<GeneralStrategyTemplateEx> Query(IFunc api)
    {
      long RequestID = API.GetRequestID();
      FlatBufferBuilder flatBufferBuilder = new FlatBufferBuilder(1);
      QueryGeneralStrategyTemplateRequest.StartQueryGeneralStrategyTemplateRequest(flatBufferBuilder);
      QueryGeneralStrategyTemplateRequest.AddRequestId(flatBufferBuilder, RequestID);
      QueryGeneralStrategyTemplateRequest.AddUserID(flatBufferBuilder, Framework.Context.ClientID);
      flatBufferBuilder.Finish(QueryGeneralStrategyTemplateRequest.EndQueryGeneralStrategyTemplateRequest(flatBufferBuilder).Value);
      byte[] byteArray = flatBufferBuilder.SizedByteArray();
      return api.RouteSend<GeneralStrategyTemplateEx>(RequestID, MsgType.QueryGeneralStrategyTemplateRequest, byteArray, GeneralStrategyCenter.Instance.DefautNode(), 6000);
    }

    /// <summary>
    /// Parses a template list reply, records its request id, success flag and text, and saves every
    /// non-empty entry; the list comes in one message, so IsLast is always true.
    /// </summary>
    public static void QueryGeneralStrategyTemplateReport(ResolveQueryMsg resolveMsg)
    {
      QueryGeneralStrategyTemplateReport templateReport = galretra.flat.QueryGeneralStrategyTemplateReport.GetRootAsQueryGeneralStrategyTemplateReport(resolveMsg.Buffer);
      resolveMsg.RequestID = templateReport.RequestId;
      resolveMsg.IsSuccess = templateReport.IsSuccess;
      resolveMsg.Text = templateReport.Text;
      resolveMsg.IsLast = true;
      List<GeneralStrategyTemplateEx> templateExList = new List<GeneralStrategyTemplateEx>();
      for (int j = 0; j < templateReport.DataLength; ++j)
      {
        GeneralStrategyTemplate? data = templateReport.Data(j);
        if (data.HasValue)
          templateExList.Add(new GeneralStrategyTemplateEx(data.Value));
      }
      resolveMsg.SaveDatas<GeneralStrategyTemplateEx>((IEnumerable<GeneralStrategyTemplateEx>) templateExList, ActionType.None);
    }

    /// <summary>
    /// Handles the reply to Action the same way as the query reply, saving whatever templates the
    /// server sends back in Data.
    /// </summary>
    public static void GeneralStrategyTemplateActionReport(ResolveQueryMsg resolveMsg)
    {
      GeneralStrategyTemplateActionReport templateActionReport = galretra.flat.GeneralStrategyTemplateActionReport.GetRootAsGeneralStrategyTemplateActionReport(resolveMsg.Buffer);
      resolveMsg.RequestID = templateActionReport.RequestId;
      resolveMsg.IsSuccess = templateActionReport.IsSuccess;
      resolveMsg.Text = templateActionReport.Text;
      resolveMsg.IsLast = true;
      List<GeneralStrategyTemplateEx> templateExList = new List<GeneralStrategyTemplateEx>();
      for (int j = 0; j < templateActionReport.DataLength; ++j)
      {
        GeneralStrategyTemplate? data = templateActionReport.Data(j);
        if (data.HasValue)
          templateExList.Add(new GeneralStrategyTemplateEx(data.Value));
      }
      resolveMsg.SaveDatas<GeneralStrategyTemplateEx>((IEnumerable<GeneralStrategyTemplateEx>) templateExList, ActionType.None);
    }

    /// <summary>
    /// Writes this template into the given builder and returns its offset without finishing the
    /// buffer, so it can be nested inside another message. The four strings are created before
    /// StartGeneralStrategyTemplate because FlatBuffers forbids building objects while a table is
    /// open. UserId is taken from the current client, not from this instance.
    /// </summary>
    public Offset<GeneralStrategyTemplate> GetStrategyTemplate(
      FlatBufferBuilder flatBufferBuilder)
    {
      StringOffset strategyCodeOffset = flatBufferBuilder.CreateString(this.StrategyCode);
      StringOffset strategyParameterOffset = flatBufferBuilder.CreateString(this.StrategyParameter);
      StringOffset configCodeOffset = flatBufferBuilder.CreateString(this.ConfigCode);
      StringOffset configDescOffset = flatBufferBuilder.CreateString(this.ConfigDesc);
      GeneralStrategyTemplate.StartGeneralStrategyTemplate(flatBufferBuilder);
      GeneralStrategyTemplate.AddStrategyConfigID(flatBufferBuilder, this.StrategyConfigID);
      GeneralStrategyTemplate.AddUserId(flatBufferBuilder, Framework.Context.ClientID);
      GeneralStrategyTemplate.AddStrategyCode(flatBufferBuilder, strategyCodeOffset);
      GeneralStrategyTemplate.AddStrategyParameter(flatBufferBuilder, strategyParameterOffset);
      GeneralStrategyTemplate.AddConfigCode(flatBufferBuilder, configCodeOffset);
      GeneralStrategyTemplate.AddConfigDesc(flatBufferBuilder, configDescOffset);
      return GeneralStrategyTemplate.EndGeneralStrategyTemplate(flatBufferBuilder);
    }

    /// <summary>
    /// Sends this single template with the requested DBOperation and returns the templates from the
    /// matching GeneralStrategyTemplateActionReport.
    /// </summary>
    public List<GeneralStrategyTemplateEx> Action(IFunc api, DBOperation operation)
    {
      long RequestID = API.GetRequestID();
      FlatBufferBuilder flatBufferBuilder = new FlatBufferBuilder(1);
      // The nested template and its vector must be finished before
      // StartGeneralStrategyTemplateActionRequest opens the outer table.
      Offset<GeneralStrategyTemplate> templateOffset = this.GetStrategyTemplate(flatBufferBuilder);
      VectorOffset dataOffset = GeneralStrategyTemplateActionRequest.CreateDataVector(flatBufferBuilder, new Offset<GeneralStrategyTemplate>[1]
      {
        templateOffset
      });
      GeneralStrategyTemplateActionRequest.StartGeneralStrategyTemplateActionRequest(flatBufferBuilder);
      GeneralStrategyTemplateActionRequest.AddRequestId(flatBufferBuilder, RequestID);
      GeneralStrategyTemplateActionRequest.AddUserID(flatBufferBuilder, Framework.Context.ClientID);
      GeneralStrategyTemplateActionRequest.AddOperation(flatBufferBuilder, operation);
      GeneralStrategyTemplateActionRequest.AddData(flatBufferBuilder, dataOffset);
      Offset<GeneralStrategyTemplateActionRequest> requestOffset = GeneralStrategyTemplateActionRequest.EndGeneralStrategyTemplateActionRequest(flatBufferBuilder);
      flatBufferBuilder.Finish(requestOffset.Value);
      byte[] byteArray = flatBufferBuilder.SizedByteArray();
      return api.RouteSend<GeneralStrategyTemplateEx>(RequestID, MsgType.GeneralStrategyTemplateActionRequest, byteArray, GeneralStrategyCenter.Instance.DefautNode(), 6000);
    }

    public void Set(GeneralStrategyTemplateEx message) => this.Set((GeneralStrategyTemplateModel) message);
  }
}
