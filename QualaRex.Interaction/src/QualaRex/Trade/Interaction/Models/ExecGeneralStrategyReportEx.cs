/*
 * Wraps a general-strategy execution report, adding a UI-facing action status, a formatted
 * quantity/amount text and a key for the shared data store. Static senders build FlatBuffers
 * messages (list query, start an execution, act on a running one) and hand the bytes to
 * IFunc.RouteSend. Static handlers parse incoming FlatBuffers replies into instances and either
 * save them to the data context or publish an updated one. ActionStatus, OrderQuota and
 * ReportQuote are derived from model fields, so SetStatus and SetQuota must run after every Set
 * that changes OrdStatus or the quantity and amount fields.
 */
using Google.FlatBuffers;
using QualaRex.Framework;
using QualaRex.Framework.Core;
using QualaRex.Interaction;
using QualaRex.Interaction.Models;
using galretra.flat;
using System;
using System.Collections.Generic;

namespace QualaRex.Trade.Interaction.Models
{
  public class ExecGeneralStrategyReportEx : ExecGeneralStrategyReportModel, IKeyDataBase<ExecGeneralStrategyReportEx>, IGeneralReport
  {
    /// <summary>
    /// Backing field for ActionStatus; it is normally written only through SetStatus, which derives
    /// it from OrdStatus.
    /// </summary>
    private StrategyGeneralExecuteItemStatus itemStatus;
    private double amount;
    private string reportQuote;
    private string orderQuota;

    public ExecGeneralStrategyReportEx()
    {
    }

    /// <summary>
    /// Set must run first because SetStatus and SetQuota read the OrdStatus, quantity and amount
    /// values that Set copies from the report.
    /// </summary>
    public ExecGeneralStrategyReportEx(ExecGeneralStrategyReport report)
    {
      this.Set(report);
      this.SetStatus();
      this.SetQuota();
    }

    public StrategyGeneralExecuteItemStatus ActionStatus
    {
      get => this.itemStatus;
      set
      {
        this.itemStatus = value;
        this.OnPropertyChanged(nameof (ActionStatus));
      }
    }

    public string ReportQuote
    {
      get => this.reportQuote;
      set
      {
        this.reportQuote = value;
        this.OnPropertyChanged(nameof (ReportQuote));
      }
    }

    public string OrderQuota
    {
      get => this.orderQuota;
      set
      {
        this.orderQuota = value;
        this.OnPropertyChanged(nameof (OrderQuota));
      }
    }

    /// <summary>
    /// Records are keyed by StrategyExecId, the same id the action-report handler uses to find a
    /// cached record.
    /// </summary>
    public long Key => this.StrategyExecId;

    /// <summary>
    /// True while the execution can still act: SUSPENDED, PENDING_NEW, PENDING_CANCEL and any
    /// status not listed here give true, and only FAIL, FILLED and EXCEPTIONAL give false.
    /// </summary>
    public bool IsExec
    {
      get
      {
        if (this.OrdStatus == GeneralStrategyExecStatus.SUSPENDED)
          return true;
        if (this.OrdStatus == GeneralStrategyExecStatus.FAIL)
          return false;
        if (this.OrdStatus == GeneralStrategyExecStatus.FILLED)
          return false;
        if (this.OrdStatus == GeneralStrategyExecStatus.EXCEPTIONAL)
          return false;
        if (this.OrdStatus == GeneralStrategyExecStatus.PENDING_NEW)
          return true;
        if (this.OrdStatus == GeneralStrategyExecStatus.PENDING_CANCEL)
          return true;
        return true;
      }
    }

    public double Amount
    {
      get => this.amount;
      set
      {
        this.amount = value;
        this.OnPropertyChanged(nameof (Amount));
      }
    }

    /// <summary>
    /// Asks for every execution of the current client; the RouteSend overload with a request id
    /// returns the parsed reply list, which QueryExecGeneralStrategyListReport fills under that
    /// same id.
    /// </summary>
    public static List<ExecGeneralStrategyReportEx> SendQueryExecGeneralStrategyListRequest(
      IFunc api,
      int[] nodes)
    {
      long RequestID = API.GetRequestID();
      FlatBufferBuilder flatBufferBuilder = new FlatBufferBuilder(1);
      QueryExecGeneralStrategyListRequest.StartQueryExecGeneralStrategyListRequest(flatBufferBuilder);
      QueryExecGeneralStrategyListRequest.AddRequestId(flatBufferBuilder, RequestID);
      QueryExecGeneralStrategyListRequest.AddUserId(flatBufferBuilder, Framework.Context.ClientID);
      flatBufferBuilder.Finish(QueryExecGeneralStrategyListRequest.EndQueryExecGeneralStrategyListRequest(flatBufferBuilder).Value);
      byte[] byteArray = flatBufferBuilder.SizedByteArray();
      return api.RouteSend<ExecGeneralStrategyReportEx>(RequestID, MsgType.QueryExecGeneralStrategyListRequest, byteArray, nodes, 6000);
    }

    /// <summary>
    /// Copies the strategy, symbol, account, side, quantity, amount, parameter and config fields
    /// from request into an ExecGeneralStrategyRequest and sends it fire-and-forget; any reply
    /// arrives through ExecGeneralStrategyReport.
    /// </summary>
    public static void SendExecGeneralStrategyRequest(
      IFunc api,
      ExecGeneralStrategyReportEx request,
      int[] nodes)
    {
      long RequestID = API.GetRequestID();
      FlatBufferBuilder flatBufferBuilder = new FlatBufferBuilder(1);
      // All strings are created before StartExecGeneralStrategyRequest because a FlatBuffers table
      // cannot have other objects built while it is open.
      StringOffset strategyCodeOffset = flatBufferBuilder.CreateString(request.StrategyCode);
      StringOffset accountPwdOffset = flatBufferBuilder.CreateString(Framework.Context.P);
      StringOffset textOffset = flatBufferBuilder.CreateString(Framework.Context.TerminalInfoIIP);
      StringOffset symbolOffset = flatBufferBuilder.CreateString(request.Symbol);
      StringOffset secuaccountOffset = flatBufferBuilder.CreateString(request.SecuAccount);
      StringOffset strategyparameterOffset = flatBufferBuilder.CreateString(request.StrategyParameter);
      StringOffset configCodeOffset = flatBufferBuilder.CreateString(request.ConfigCode);
      ExecGeneralStrategyRequest.StartExecGeneralStrategyRequest(flatBufferBuilder);
      ExecGeneralStrategyRequest.AddUserId(flatBufferBuilder, Framework.Context.ClientID);
      ExecGeneralStrategyRequest.AddStrategyCode(flatBufferBuilder, strategyCodeOffset);
      ExecGeneralStrategyRequest.AddAccountPwd(flatBufferBuilder, accountPwdOffset);
      ExecGeneralStrategyRequest.AddText(flatBufferBuilder, textOffset);
      ExecGeneralStrategyRequest.AddAccount(flatBufferBuilder, request.Account);
      ExecGeneralStrategyRequest.AddClientOrderID(flatBufferBuilder, request.ClientOrderID);
      ExecGeneralStrategyRequest.AddSide(flatBufferBuilder, request.Side);
      ExecGeneralStrategyRequest.AddOrderQty(flatBufferBuilder, request.OrderQty);
      ExecGeneralStrategyRequest.AddSymbol(flatBufferBuilder, symbolOffset);
      ExecGeneralStrategyRequest.AddMarket(flatBufferBuilder, request.Market);
      ExecGeneralStrategyRequest.AddSecuAccount(flatBufferBuilder, secuaccountOffset);
      ExecGeneralStrategyRequest.AddStrategyParameter(flatBufferBuilder, strategyparameterOffset);
      ExecGeneralStrategyRequest.AddAmount(flatBufferBuilder, request.Amount);
      ExecGeneralStrategyRequest.AddConfigCode(flatBufferBuilder, configCodeOffset);
      flatBufferBuilder.Finish(ExecGeneralStrategyRequest.EndExecGeneralStrategyRequest(flatBufferBuilder).Value);
      byte[] byteArray = flatBufferBuilder.SizedByteArray();
      api.RouteSend(MsgType.ExecGeneralStrategyRequest, byteArray, nodes);
    }

    /// <summary>
    /// Sends actionType for one running execution, identified by report.StrategyExecId and
    /// StrategyCode; it takes IGeneralReport, so any report type implementing it can be passed.
    /// </summary>
    public static void SendGeneralStrategyActionRequest(
      IFunc api,
      IGeneralReport report,
      GeneralStrategyActionType actionType,
      int[] nodes)
    {
      long RequestID = API.GetRequestID();
      FlatBufferBuilder flatBufferBuilder = new FlatBufferBuilder(1);
      StringOffset strategyCodeOffset = flatBufferBuilder.CreateString(report.StrategyCode);
      GeneralStrategyActionRequest.StartGeneralStrategyActionRequest(flatBufferBuilder);
      GeneralStrategyActionRequest.AddRequestId(flatBufferBuilder, RequestID);
      GeneralStrategyActionRequest.AddUserId(flatBufferBuilder, Framework.Context.ClientID);
      GeneralStrategyActionRequest.AddAccount(flatBufferBuilder, report.Account);
      GeneralStrategyActionRequest.AddStrategyExecId(flatBufferBuilder, report.StrategyExecId);
      GeneralStrategyActionRequest.AddStrategyCode(flatBufferBuilder, strategyCodeOffset);
      GeneralStrategyActionRequest.AddActionType(flatBufferBuilder, actionType);
      flatBufferBuilder.Finish(GeneralStrategyActionRequest.EndGeneralStrategyActionRequest(flatBufferBuilder).Value);
      byte[] byteArray = flatBufferBuilder.SizedByteArray();
      api.RouteSend(MsgType.GeneralStrategyActionRequest, byteArray, nodes);
    }

    /// <summary>
    /// Quantity wins over amount: OrderQty 12345 gives "12,345 股" (N0, culture group separator),
    /// while OrderQty 0 and OrderAmount 1.5 give "1.50 万元". When both are zero the existing
    /// OrderQuota text is left unchanged; ReportQuote follows the same rule from ReportQty and
    /// ReportAmount.
    /// </summary>
    public void SetQuota()
    {
      if (this.OrderQty != 0L)
        this.OrderQuota = this.OrderQty.ToString("N0") + " 股";
      else if (this.OrderAmount != 0.0)
        this.OrderQuota = this.OrderAmount.ToString("N2") + " 万元";
      if (this.ReportQty != 0L)
        this.ReportQuote = this.ReportQty.ToString("N0") + " 股";
      else
      {
        if (this.ReportAmount == 0.0)
          return;
        this.ReportQuote = this.ReportAmount.ToString("N2") + " 万元";
      }
    }

    /// <summary>
    /// Overwrites OrdStatus and then recomputes ActionStatus so the two never disagree.
    /// </summary>
    public void SetStatus(GeneralStrategyExecStatus ordStatus)
    {
      this.OrdStatus = ordStatus;
      this.SetStatus();
    }

    /// <summary>
    /// SUSPENDED maps to START, PENDING_NEW or PENDING_CANCEL map to SUSPEND, and every other
    /// status clears ActionStatus to None.
    /// </summary>
    public void SetStatus()
    {
      if (this.OrdStatus == GeneralStrategyExecStatus.SUSPENDED)
        this.ActionStatus = StrategyGeneralExecuteItemStatus.START;
      else if (this.OrdStatus == GeneralStrategyExecStatus.PENDING_NEW || this.OrdStatus == GeneralStrategyExecStatus.PENDING_CANCEL)
        this.ActionStatus = StrategyGeneralExecuteItemStatus.SUSPEND;
      else
        this.ActionStatus = StrategyGeneralExecuteItemStatus.None;
    }

    /// <summary>
    /// Copies the model fields, then re-derives ActionStatus and both quota strings, which the base
    /// copy does not recompute.
    /// </summary>
    public void Set(ExecGeneralStrategyReportEx message)
    {
      this.Set((ExecGeneralStrategyReportModel) message);
      this.SetStatus();
      this.SetQuota();
    }

    /// <summary>
    /// Updates the cached record whose StrategyExecId matches the reply; if no such record exists
    /// the message is left unmarked (neither successful nor last) and nothing is published.
    /// </summary>
    internal static void GeneralStrategyActionReport(ResolveQueryMsg resolveMsg)
    {
      GeneralStrategyActionReport strategyActionReport = galretra.flat.GeneralStrategyActionReport.GetRootAsGeneralStrategyActionReport(resolveMsg.Buffer);
      ExecGeneralStrategyReportEx report = Framework.Context.DataContext.FirstOrDefault<ExecGeneralStrategyReportEx>((Func<ExecGeneralStrategyReportEx, bool>) (x => x.StrategyExecId == strategyActionReport.StrategyExecId));
      if (report == null)
        return;
      resolveMsg.IsSuccess = true;
      resolveMsg.IsLast = true;
      report.SetStatus(strategyActionReport.OrdStatus);
      // The existing cached instance is published, not a new one, so bound views see the change on
      // the object they already hold.
      resolveMsg.Publish<ExecGeneralStrategyReportEx>((IEnumerable<ExecGeneralStrategyReportEx>) new ExecGeneralStrategyReportEx[1]
      {
        report
      });
    }

    /// <summary>
    /// Wraps a single pushed execution report as a new instance, which computes its status and
    /// quota text, and saves it as the whole reply.
    /// </summary>
    internal static void ExecGeneralStrategyReport(ResolveQueryMsg resolveMsg)
    {
      ExecGeneralStrategyReport report = galretra.flat.ExecGeneralStrategyReport.GetRootAsExecGeneralStrategyReport(resolveMsg.Buffer);
      resolveMsg.IsLast = true;
      resolveMsg.SaveDatas<ExecGeneralStrategyReportEx>((IEnumerable<ExecGeneralStrategyReportEx>) new ExecGeneralStrategyReportEx[1]
      {
        new ExecGeneralStrategyReportEx(report)
      }, ActionType.None);
    }

    /// <summary>
    /// RequestId from the reply links it to the waiting SendQueryExecGeneralStrategyListRequest
    /// call; the list arrives in one message, so IsLast is always true.
    /// </summary>
    internal static void QueryExecGeneralStrategyListReport(ResolveQueryMsg resolveMsg)
    {
      QueryExecGeneralStrategyListReport listReport = galretra.flat.QueryExecGeneralStrategyListReport.GetRootAsQueryExecGeneralStrategyListReport(resolveMsg.Buffer);
      resolveMsg.RequestID = listReport.RequestId;
      resolveMsg.IsLast = true;
      resolveMsg.IsSuccess = listReport.IsSuccess;
      resolveMsg.IsLast = true;
      List<ExecGeneralStrategyReportEx> generalStrategyReportExList = new List<ExecGeneralStrategyReportEx>();
      for (int j = 0; j < listReport.ReportsLength; ++j)
      {
        ExecGeneralStrategyReport? reports = listReport.Reports(j);
        // Vector entries without a value are skipped, so the saved list can be shorter than
        // ReportsLength.
        if (reports.HasValue)
          generalStrategyReportExList.Add(new ExecGeneralStrategyReportEx(reports.Value));
      }
      resolveMsg.SaveDatas<ExecGeneralStrategyReportEx>((IEnumerable<ExecGeneralStrategyReportEx>) generalStrategyReportExList, ActionType.None);
    }
  }
}
