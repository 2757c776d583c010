/*
 * Exposes a native event-handler object to managed code and lets a managed subclass receive its
 * callbacks through the SWIG director pattern. The public constructor creates and owns the native
 * object. SwigDirectorConnect then uses SwigDerivedClassHasMethod to find which of the 26 callback
 * slots the runtime subclass overrides, and registers one delegate for each override with native
 * code, passing null for the rest. When native code raises an event it calls a delegate with a raw
 * pointer, and the matching SwigDirectorMethod wraps that pointer in a non-owning proxy and calls
 * the virtual handler. The index N links swigMethodTypesN, SwigDelegateGALRETRASpi_N and
 * swigDelegateN for one callback.
 */
using System;
using System.Runtime.InteropServices;

namespace galretra {

/// <summary>
/// Instances made by the public constructor are connected to native callbacks, while instances
/// built from an existing pointer through the internal constructor are only wrappers and never
/// register delegates.
/// </summary>
public class GALRETRASpi : ConnectionSpi {
  /// <summary>
  /// Pointer to the native object typed as this class; the base class separately holds the upcast
  /// pointer. It becomes a zero handle after Dispose, which is how Dispose knows it has already
  /// run.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Each delegate is kept in a field for the lifetime of this object because native code holds
  /// only a function pointer to it, and a delegate reachable from nowhere else could be
  /// garbage-collected while native code can still call it. A field stays null when its handler is
  /// not overridden.
  /// </summary>
  private SwigDelegateGALRETRASpi_0 swigDelegate0;
  private SwigDelegateGALRETRASpi_1 swigDelegate1;
  private SwigDelegateGALRETRASpi_2 swigDelegate2;
  private SwigDelegateGALRETRASpi_3 swigDelegate3;
  private SwigDelegateGALRETRASpi_4 swigDelegate4;
  private SwigDelegateGALRETRASpi_5 swigDelegate5;
  private SwigDelegateGALRETRASpi_6 swigDelegate6;
  private SwigDelegateGALRETRASpi_7 swigDelegate7;
  private SwigDelegateGALRETRASpi_8 swigDelegate8;
  private SwigDelegateGALRETRASpi_9 swigDelegate9;
  private SwigDelegateGALRETRASpi_10 swigDelegate10;
  private SwigDelegateGALRETRASpi_11 swigDelegate11;
  private SwigDelegateGALRETRASpi_12 swigDelegate12;
  private SwigDelegateGALRETRASpi_13 swigDelegate13;
  private SwigDelegateGALRETRASpi_14 swigDelegate14;
  private SwigDelegateGALRETRASpi_15 swigDelegate15;
  private SwigDelegateGALRETRASpi_16 swigDelegate16;
  private SwigDelegateGALRETRASpi_17 swigDelegate17;
  private SwigDelegateGALRETRASpi_18 swigDelegate18;
  private SwigDelegateGALRETRASpi_19 swigDelegate19;
  private SwigDelegateGALRETRASpi_20 swigDelegate20;
  private SwigDelegateGALRETRASpi_21 swigDelegate21;
  private SwigDelegateGALRETRASpi_22 swigDelegate22;
  private SwigDelegateGALRETRASpi_23 swigDelegate23;
  private SwigDelegateGALRETRASpi_24 swigDelegate24;
  private SwigDelegateGALRETRASpi_25 swigDelegate25;

  /// <summary>
  /// The base receives the pointer converted by GALRETRASpi_SWIGUpcast, while swigCPtr keeps the
  /// unconverted one for calls that expect this type; cMemoryOwn decides whether Dispose deletes
  /// the native object.
  /// </summary>
  internal GALRETRASpi(IntPtr cPtr, bool cMemoryOwn) : base(dalretix_csharpPINVOKE.GALRETRASpi_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns a zero handle for a null argument, so native entry points receive a null pointer
  /// instead of the call throwing.
  /// </summary>
  internal static HandleRef getCPtr(GALRETRASpi obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands ownership of the native object to the caller: it throws if this wrapper does not own it,
  /// otherwise it clears the ownership flag before calling Dispose so Dispose only zeroes the
  /// handle and skips deletion. The handle is copied to ptr first, because Dispose overwrites
  /// swigCPtr with a zero handle. A null argument yields a zero handle.
  /// </summary>
  internal static HandleRef swigRelease(GALRETRASpi obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// The lock makes concurrent calls run one at a time; the first call clears the handle, so later
  /// calls skip straight to base.Dispose and never delete the native object twice.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // Deletion happens only when this wrapper owns the native object, and the flag is cleared
        // first so no later path deletes it again; a non-owning wrapper just drops its handle.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          dalretix_csharpPINVOKE.delete_GALRETRASpi(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // base.Dispose runs on every call, including repeated ones and those on non-owning wrappers.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The native object is created and owned before SwigDirectorConnect runs, because connecting
  /// needs swigCPtr to be set. GetType() inside the connect step returns the runtime subclass, so
  /// overrides are found even though this constructor belongs to the base.
  /// </summary>
  public GALRETRASpi() : this(dalretix_csharpPINVOKE.new_GALRETRASpi(), true) {
    SwigDirectorConnect();
  }

  /// <summary>
  /// For each handler below: if the runtime subclass overrides it, the call goes to the
  /// SwigExplicitGALRETRASpi entry point, otherwise to the plain entry point. With a director
  /// connected, the plain entry point would use native virtual dispatch and come back into the
  /// managed override, so an override calling base.OnLogin would loop; the explicit entry point
  /// avoids that. Null proxies reach native code as null pointers through getCPtr.
  /// </summary>
  public virtual void OnLogin(LoginResponse response) {
    if (SwigDerivedClassHasMethod("OnLogin", swigMethodTypes1)) dalretix_csharpPINVOKE.GALRETRASpi_OnLoginSwigExplicitGALRETRASpi(swigCPtr, LoginResponse.getCPtr(response)); else dalretix_csharpPINVOKE.GALRETRASpi_OnLogin(swigCPtr, LoginResponse.getCPtr(response));
  }

  /// <summary>
  /// Uses slot 2. The handlers from here down fill slots 2 through 25 in declaration order,
  /// matching the delegate and type-array indices.
  /// </summary>
  public virtual void OnLoginAlgoPlatform(LoginAlgoPlatformResponse response) {
    if (SwigDerivedClassHasMethod("OnLoginAlgoPlatform", swigMethodTypes2)) dalretix_csharpPINVOKE.GALRETRASpi_OnLoginAlgoPlatformSwigExplicitGALRETRASpi(swigCPtr, LoginAlgoPlatformResponse.getCPtr(response)); else dalretix_csharpPINVOKE.GALRETRASpi_OnLoginAlgoPlatform(swigCPtr, LoginAlgoPlatformResponse.getCPtr(response));
  }

  public virtual void OnLogout(LogoutResponse response) {
    if (SwigDerivedClassHasMethod("OnLogout", swigMethodTypes3)) dalretix_csharpPINVOKE.GALRETRASpi_OnLogoutSwigExplicitGALRETRASpi(swigCPtr, LogoutResponse.getCPtr(response)); else dalretix_csharpPINVOKE.GALRETRASpi_OnLogout(swigCPtr, LogoutResponse.getCPtr(response));
  }

  /// <summary>
  /// The reflection check runs on every call, so each invocation scans all instance methods of the
  /// runtime type before reaching native code.
  /// </summary>
  public virtual void OnOrderEvent(OrderReport report) {
    if (SwigDerivedClassHasMethod("OnOrderEvent", swigMethodTypes4)) dalretix_csharpPINVOKE.GALRETRASpi_OnOrderEventSwigExplicitGALRETRASpi(swigCPtr, OrderReport.getCPtr(report)); else dalretix_csharpPINVOKE.GALRETRASpi_OnOrderEvent(swigCPtr, OrderReport.getCPtr(report));
  }

  public virtual void OnAlgoParentOrderEvent(AlgoParentOrderReport report) {
    if (SwigDerivedClassHasMethod("OnAlgoParentOrderEvent", swigMethodTypes5)) dalretix_csharpPINVOKE.GALRETRASpi_OnAlgoParentOrderEventSwigExplicitGALRETRASpi(swigCPtr, AlgoParentOrderReport.getCPtr(report)); else dalretix_csharpPINVOKE.GALRETRASpi_OnAlgoParentOrderEvent(swigCPtr, AlgoParentOrderReport.getCPtr(report));
  }

  public virtual void OnAlgoActionReject(AlgoActionReject report) {
    if (SwigDerivedClassHasMethod("OnAlgoActionReject", swigMethodTypes6)) dalretix_csharpPINVOKE.GALRETRASpi_OnAlgoActionRejectSwigExplicitGALRETRASpi(swigCPtr, AlgoActionReject.getCPtr(report)); else dalretix_csharpPINVOKE.GALRETRASpi_OnAlgoActionReject(swigCPtr, AlgoActionReject.getCPtr(report));
  }

  public virtual void OnTradeEvent(TradeReport report) {
    if (SwigDerivedClassHasMethod("OnTradeEvent", swigMethodTypes7)) dalretix_csharpPINVOKE.GALRETRASpi_OnTradeEventSwigExplicitGALRETRASpi(swigCPtr, TradeReport.getCPtr(report)); else dalretix_csharpPINVOKE.GALRETRASpi_OnTradeEvent(swigCPtr, TradeReport.getCPtr(report));
  }

  public virtual void OnPositionReport(PositionReport report) {
    if (SwigDerivedClassHasMethod("OnPositionReport", swigMethodTypes8)) dalretix_csharpPINVOKE.GALRETRASpi_OnPositionReportSwigExplicitGALRETRASpi(swigCPtr, PositionReport.getCPtr(report)); else dalretix_csharpPINVOKE.GALRETRASpi_OnPositionReport(swigCPtr, PositionReport.getCPtr(report));
  }

  public virtual void OnBalanceReport(BalanceReport report) {
    if (SwigDerivedClassHasMethod("OnBalanceReport", swigMethodTypes9)) dalretix_csharpPINVOKE.GALRETRASpi_OnBalanceReportSwigExplicitGALRETRASpi(swigCPtr, BalanceReport.getCPtr(report)); else dalretix_csharpPINVOKE.GALRETRASpi_OnBalanceReport(swigCPtr, BalanceReport.getCPtr(report));
  }

  /// <summary>
  /// Same dispatch as the others; only the parameter name differs, matching the name used by the
  /// director method and delegate 10.
  /// </summary>
  public virtual void OnCancelReject(OrderCancelReject cancelReject) {
    if (SwigDerivedClassHasMethod("OnCancelReject", swigMethodTypes10)) dalretix_csharpPINVOKE.GALRETRASpi_OnCancelRejectSwigExplicitGALRETRASpi(swigCPtr, OrderCancelReject.getCPtr(cancelReject)); else dalretix_csharpPINVOKE.GALRETRASpi_OnCancelReject(swigCPtr, OrderCancelReject.getCPtr(cancelReject));
  }

  public virtual void OnTransferCash(BankTransferCashReport report) {
    if (SwigDerivedClassHasMethod("OnTransferCash", swigMethodTypes11)) dalretix_csharpPINVOKE.GALRETRASpi_OnTransferCashSwigExplicitGALRETRASpi(swigCPtr, BankTransferCashReport.getCPtr(report)); else dalretix_csharpPINVOKE.GALRETRASpi_OnTransferCash(swigCPtr, BankTransferCashReport.getCPtr(report));
  }

  public virtual void OnTwoMarketTransferCash(TwoMarketTransferCashReport report) {
    if (SwigDerivedClassHasMethod("OnTwoMarketTransferCash", swigMethodTypes12)) dalretix_csharpPINVOKE.GALRETRASpi_OnTwoMarketTransferCashSwigExplicitGALRETRASpi(swigCPtr, TwoMarketTransferCashReport.getCPtr(report)); else dalretix_csharpPINVOKE.GALRETRASpi_OnTwoMarketTransferCash(swigCPtr, TwoMarketTransferCashReport.getCPtr(report));
  }

  /// <summary>
  /// Receives a list wrapper rather than a single report; the dispatch rule is the same, keyed on
  /// the exact list type in swigMethodTypes13.
  /// </summary>
  public virtual void OnQueryBalance(BalanceReportList list) {
    if (SwigDerivedClassHasMethod("OnQueryBalance", swigMethodTypes13)) dalretix_csharpPINVOKE.GALRETRASpi_OnQueryBalanceSwigExplicitGALRETRASpi(swigCPtr, BalanceReportList.getCPtr(list)); else dalretix_csharpPINVOKE.GALRETRASpi_OnQueryBalance(swigCPtr, BalanceReportList.getCPtr(list));
  }

  public virtual void OnQueryOrder(OrderReportList list) {
    if (SwigDerivedClassHasMethod("OnQueryOrder", swigMethodTypes14)) dalretix_csharpPINVOKE.GALRETRASpi_OnQueryOrderSwigExplicitGALRETRASpi(swigCPtr, OrderReportList.getCPtr(list)); else dalretix_csharpPINVOKE.GALRETRASpi_OnQueryOrder(swigCPtr, OrderReportList.getCPtr(list));
  }

  public virtual void OnQueryPosition(PositionReportList list) {
    if (SwigDerivedClassHasMethod("OnQueryPosition", swigMethodTypes15)) dalretix_csharpPINVOKE.GALRETRASpi_OnQueryPositionSwigExplicitGALRETRASpi(swigCPtr, PositionReportList.getCPtr(list)); else dalretix_csharpPINVOKE.GALRETRASpi_OnQueryPosition(swigCPtr, PositionReportList.getCPtr(list));
  }

  public virtual void OnQueryTrade(TradeReportList list) {
    if (SwigDerivedClassHasMethod("OnQueryTrade", swigMethodTypes16)) dalretix_csharpPINVOKE.GALRETRASpi_OnQueryTradeSwigExplicitGALRETRASpi(swigCPtr, TradeReportList.getCPtr(list)); else dalretix_csharpPINVOKE.GALRETRASpi_OnQueryTrade(swigCPtr, TradeReportList.getCPtr(list));
  }

  public virtual void OnAlgoParentOrder(AlgoParentOrderReportList list) {
    if (SwigDerivedClassHasMethod("OnAlgoParentOrder", swigMethodTypes17)) dalretix_csharpPINVOKE.GALRETRASpi_OnAlgoParentOrderSwigExplicitGALRETRASpi(swigCPtr, AlgoParentOrderReportList.getCPtr(list)); else dalretix_csharpPINVOKE.GALRETRASpi_OnAlgoParentOrder(swigCPtr, AlgoParentOrderReportList.getCPtr(list));
  }

  public virtual void OnQueryTmFundTransferOrder(TmFundTransferOrderReportList list) {
    if (SwigDerivedClassHasMethod("OnQueryTmFundTransferOrder", swigMethodTypes18)) dalretix_csharpPINVOKE.GALRETRASpi_OnQueryTmFundTransferOrderSwigExplicitGALRETRASpi(swigCPtr, TmFundTransferOrderReportList.getCPtr(list)); else dalretix_csharpPINVOKE.GALRETRASpi_OnQueryTmFundTransferOrder(swigCPtr, TmFundTransferOrderReportList.getCPtr(list));
  }

  public virtual void OnQueryAccountCash(QueryAccountCashReport report) {
    if (SwigDerivedClassHasMethod("OnQueryAccountCash", swigMethodTypes19)) dalretix_csharpPINVOKE.GALRETRASpi_OnQueryAccountCashSwigExplicitGALRETRASpi(swigCPtr, QueryAccountCashReport.getCPtr(report)); else dalretix_csharpPINVOKE.GALRETRASpi_OnQueryAccountCash(swigCPtr, QueryAccountCashReport.getCPtr(report));
  }

  public virtual void OnQueryTradingSecurity(TradingSecurityReport report) {
    if (SwigDerivedClassHasMethod("OnQueryTradingSecurity", swigMethodTypes20)) dalretix_csharpPINVOKE.GALRETRASpi_OnQueryTradingSecuritySwigExplicitGALRETRASpi(swigCPtr, TradingSecurityReport.getCPtr(report)); else dalretix_csharpPINVOKE.GALRETRASpi_OnQueryTradingSecurity(swigCPtr, TradingSecurityReport.getCPtr(report));
  }

  public virtual void OnQueryNonTradingSecurity(NonTradingSecurityReport report) {
    if (SwigDerivedClassHasMethod("OnQueryNonTradingSecurity", swigMethodTypes21)) dalretix_csharpPINVOKE.GALRETRASpi_OnQueryNonTradingSecuritySwigExplicitGALRETRASpi(swigCPtr, NonTradingSecurityReport.getCPtr(report)); else dalretix_csharpPINVOKE.GALRETRASpi_OnQueryNonTradingSecurity(swigCPtr, NonTradingSecurityReport.getCPtr(report));
  }

  /// <summary>
  /// Slot 22. As with every handler, overriding it without calling base leaves the native default
  /// unexecuted for this object.
  /// </summary>
  public virtual void OnSystemError(SystemError systemError) {
    if (SwigDerivedClassHasMethod("OnSystemError", swigMethodTypes22)) dalretix_csharpPINVOKE.GALRETRASpi_OnSystemErrorSwigExplicitGALRETRASpi(swigCPtr, SystemError.getCPtr(systemError)); else dalretix_csharpPINVOKE.GALRETRASpi_OnSystemError(swigCPtr, SystemError.getCPtr(systemError));
  }

  public virtual void OnQueryClientSecurityAccount(QueryClientSecurityAccountReport report) {
    if (SwigDerivedClassHasMethod("OnQueryClientSecurityAccount", swigMethodTypes23)) dalretix_csharpPINVOKE.GALRETRASpi_OnQueryClientSecurityAccountSwigExplicitGALRETRASpi(swigCPtr, QueryClientSecurityAccountReport.getCPtr(report)); else dalretix_csharpPINVOKE.GALRETRASpi_OnQueryClientSecurityAccount(swigCPtr, QueryClientSecurityAccountReport.getCPtr(report));
  }

  public virtual void OnIPOQuotaReport(IPOQuotaReportList list) {
    if (SwigDerivedClassHasMethod("OnIPOQuotaReport", swigMethodTypes24)) dalretix_csharpPINVOKE.GALRETRASpi_OnIPOQuotaReportSwigExplicitGALRETRASpi(swigCPtr, IPOQuotaReportList.getCPtr(list)); else dalretix_csharpPINVOKE.GALRETRASpi_OnIPOQuotaReport(swigCPtr, IPOQuotaReportList.getCPtr(list));
  }

  /// <summary>
  /// Last handler and slot 25, which is the last delegate argument passed by SwigDirectorConnect.
  /// </summary>
  public virtual void OnQueryClientAccountReport(AccountInfoList list) {
    if (SwigDerivedClassHasMethod("OnQueryClientAccountReport", swigMethodTypes25)) dalretix_csharpPINVOKE.GALRETRASpi_OnQueryClientAccountReportSwigExplicitGALRETRASpi(swigCPtr, AccountInfoList.getCPtr(list)); else dalretix_csharpPINVOKE.GALRETRASpi_OnQueryClientAccountReport(swigCPtr, AccountInfoList.getCPtr(list));
  }

  /// <summary>
  /// Builds a delegate only for the handlers the subclass overrides, then passes all 26 slots, 0
  /// through 25, to native code in one call. Native code can tell a handled event from an unhandled
  /// one only by whether its slot is null. The argument order must match the native signature
  /// exactly, because slots are identified by position.
  /// </summary>
  private void SwigDirectorConnect() {
    // Slot 0 belongs to OnSocketConnectStatusChanged, which this class does not declare; the
    // reflection check still finds an override of it in any subclass of GALRETRASpi.
    if (SwigDerivedClassHasMethod("OnSocketConnectStatusChanged", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateGALRETRASpi_0(SwigDirectorMethodOnSocketConnectStatusChanged);
    if (SwigDerivedClassHasMethod("OnLogin", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateGALRETRASpi_1(SwigDirectorMethodOnLogin);
    if (SwigDerivedClassHasMethod("OnLoginAlgoPlatform", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateGALRETRASpi_2(SwigDirectorMethodOnLoginAlgoPlatform);
    if (SwigDerivedClassHasMethod("OnLogout", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateGALRETRASpi_3(SwigDirectorMethodOnLogout);
    if (SwigDerivedClassHasMethod("OnOrderEvent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateGALRETRASpi_4(SwigDirectorMethodOnOrderEvent);
    if (SwigDerivedClassHasMethod("OnAlgoParentOrderEvent", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateGALRETRASpi_5(SwigDirectorMethodOnAlgoParentOrderEvent);
    if (SwigDerivedClassHasMethod("OnAlgoActionReject", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateGALRETRASpi_6(SwigDirectorMethodOnAlgoActionReject);
    if (SwigDerivedClassHasMethod("OnTradeEvent", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateGALRETRASpi_7(SwigDirectorMethodOnTradeEvent);
    if (SwigDerivedClassHasMethod("OnPositionReport", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateGALRETRASpi_8(SwigDirectorMethodOnPositionReport);
    if (SwigDerivedClassHasMethod("OnBalanceReport", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateGALRETRASpi_9(SwigDirectorMethodOnBalanceReport);
    if (SwigDerivedClassHasMethod("OnCancelReject", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateGALRETRASpi_10(SwigDirectorMethodOnCancelReject);
    if (SwigDerivedClassHasMethod("OnTransferCash", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateGALRETRASpi_11(SwigDirectorMethodOnTransferCash);
    if (SwigDerivedClassHasMethod("OnTwoMarketTransferCash", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateGALRETRASpi_12(SwigDirectorMethodOnTwoMarketTransferCash);
    if (SwigDerivedClassHasMethod("OnQueryBalance", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateGALRETRASpi_13(SwigDirectorMethodOnQueryBalance);
    if (SwigDerivedClassHasMethod("OnQueryOrder", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateGALRETRASpi_14(SwigDirectorMethodOnQueryOrder);
    if (SwigDerivedClassHasMethod("OnQueryPosition", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateGALRETRASpi_15(SwigDirectorMethodOnQueryPosition);
    if (SwigDerivedClassHasMethod("OnQueryTrade", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateGALRETRASpi_16(SwigDirectorMethodOnQueryTrade);
    if (SwigDerivedClassHasMethod("OnAlgoParentOrder", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateGALRETRASpi_17(SwigDirectorMethodOnAlgoParentOrder);
    if (SwigDerivedClassHasMethod("OnQueryTmFundTransferOrder", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateGALRETRASpi_18(SwigDirectorMethodOnQueryTmFundTransferOrder);
    if (SwigDerivedClassHasMethod("OnQueryAccountCash", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateGALRETRASpi_19(SwigDirectorMethodOnQueryAccountCash);
    if (SwigDerivedClassHasMethod("OnQueryTradingSecurity", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateGALRETRASpi_20(SwigDirectorMethodOnQueryTradingSecurity);
    if (SwigDerivedClassHasMethod("OnQueryNonTradingSecurity", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateGALRETRASpi_21(SwigDirectorMethodOnQueryNonTradingSecurity);
    if (SwigDerivedClassHasMethod("OnSystemError", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateGALRETRASpi_22(SwigDirectorMethodOnSystemError);
    if (SwigDerivedClassHasMethod("OnQueryClientSecurityAccount", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateGALRETRASpi_23(SwigDirectorMethodOnQueryClientSecurityAccount);
    if (SwigDerivedClassHasMethod("OnIPOQuotaReport", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateGALRETRASpi_24(SwigDirectorMethodOnIPOQuotaReport);
    if (SwigDerivedClassHasMethod("OnQueryClientAccountReport", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateGALRETRASpi_25(SwigDirectorMethodOnQueryClientAccountReport);
    // Registration happens once, at construction; overrides are fixed by the runtime type, so they
    // do not change later.
    dalretix_csharpPINVOKE.GALRETRASpi_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25);
  }

  /// <summary>
  /// Scans every public and non-public instance method of the runtime type and looks for one with
  /// the given name and exactly the given parameter types. Example: a subclass MySpi overriding
  /// OnLogin(LoginResponse) passes the name, count and type checks, is virtual, is declared in
  /// MySpi, and has its base definition in GALRETRASpi, so the result is true. On a plain
  /// GALRETRASpi instance, the declaring type is GALRETRASpi itself, which is not a subclass of
  /// itself, so the result is false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo[] methodInfos = GetType().GetMethods(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
    foreach (System.Reflection.MethodInfo methodInfo in methodInfos) {
      // Guards the DeclaringType accesses used in the final check.
      if (methodInfo.DeclaringType == null)
        continue;

      if (methodInfo.Name != methodName)
        continue;

      System.Reflection.ParameterInfo[] parameters = methodInfo.GetParameters();
      // Overloads with a different number of parameters are skipped, so adding an overload with
      // extra arguments does not count as an override.
      if (parameters.Length != methodTypes.Length)
        continue;

      bool match = true;
      for (int i = 0; i < parameters.Length; i++) {
        // Parameter types are compared for exact equality, so a method taking a base or derived
        // type of the expected parameter does not match.
        if (parameters[i].ParameterType != methodTypes[i]) {
          match = false;
          break;
        }
      }

      if (!match)
        continue;

      // A method counts as an override only when it is virtual, is declared in a subclass of
      // GALRETRASpi, and has its base definition declared in another type. A method that hides the
      // handler with new, even new virtual, is its own base definition and is skipped, so the
      // native default stays in effect for it.
      if (methodInfo.IsVirtual && methodInfo.DeclaringType.IsSubclassOf(typeof(GALRETRASpi)) && methodInfo.DeclaringType != methodInfo.GetBaseDefinition().DeclaringType) {
        return true;
      }
    }
    // No matching method was found, so the native default handles this callback.
    return false;
  }

  /// <summary>
  /// Each director method is what native code calls through a delegate. A zero pointer becomes a
  /// null argument; any other pointer is wrapped with ownership false, the same flag Dispose checks
  /// before deleting, so releasing the proxy does not delete the native object.
  /// </summary>
  private void SwigDirectorMethodOnSocketConnectStatusChanged(IntPtr status) {
    // Calls the virtual handler, so the subclass override runs; that override is the reason this
    // delegate was registered.
    OnSocketConnectStatusChanged((status == IntPtr.Zero) ? null : new SocketStatus(status, false));
  }

  private void SwigDirectorMethodOnLogin(IntPtr response) {
    // If the override calls base.OnLogin, the base method sees the override through reflection and
    // uses the explicit native entry point.
    OnLogin((response == IntPtr.Zero) ? null : new LoginResponse(response, false));
  }

  private void SwigDirectorMethodOnLoginAlgoPlatform(IntPtr response) {
    OnLoginAlgoPlatform((response == IntPtr.Zero) ? null : new LoginAlgoPlatformResponse(response, false));
  }

  private void SwigDirectorMethodOnLogout(IntPtr response) {
    OnLogout((response == IntPtr.Zero) ? null : new LogoutResponse(response, false));
  }

  private void SwigDirectorMethodOnOrderEvent(IntPtr report) {
    // A new proxy is created for each event, so two events about the same native object yield
    // distinct managed instances.
    OnOrderEvent((report == IntPtr.Zero) ? null : new OrderReport(report, false));
  }

  private void SwigDirectorMethodOnAlgoParentOrderEvent(IntPtr report) {
    OnAlgoParentOrderEvent((report == IntPtr.Zero) ? null : new AlgoParentOrderReport(report, false));
  }

  private void SwigDirectorMethodOnAlgoActionReject(IntPtr report) {
    OnAlgoActionReject((report == IntPtr.Zero) ? null : new AlgoActionReject(report, false));
  }

  private void SwigDirectorMethodOnTradeEvent(IntPtr report) {
    OnTradeEvent((report == IntPtr.Zero) ? null : new TradeReport(report, false));
  }

  private void SwigDirectorMethodOnPositionReport(IntPtr report) {
    OnPositionReport((report == IntPtr.Zero) ? null : new PositionReport(report, false));
  }

  private void SwigDirectorMethodOnBalanceReport(IntPtr report) {
    OnBalanceReport((report == IntPtr.Zero) ? null : new BalanceReport(report, false));
  }

  private void SwigDirectorMethodOnCancelReject(IntPtr cancelReject) {
    // Wraps the pointer as OrderCancelReject for slot 10.
    OnCancelReject((cancelReject == IntPtr.Zero) ? null : new OrderCancelReject(cancelReject, false));
  }

  private void SwigDirectorMethodOnTransferCash(IntPtr report) {
    OnTransferCash((report == IntPtr.Zero) ? null : new BankTransferCashReport(report, false));
  }

  private void SwigDirectorMethodOnTwoMarketTransferCash(IntPtr report) {
    OnTwoMarketTransferCash((report == IntPtr.Zero) ? null : new TwoMarketTransferCashReport(report, false));
  }

  private void SwigDirectorMethodOnQueryBalance(IntPtr list) {
    // List events are wrapped the same way as single reports: a non-owning proxy around the native
    // list, or null.
    OnQueryBalance((list == IntPtr.Zero) ? null : new BalanceReportList(list, false));
  }

  private void SwigDirectorMethodOnQueryOrder(IntPtr list) {
    OnQueryOrder((list == IntPtr.Zero) ? null : new OrderReportList(list, false));
  }

  private void SwigDirectorMethodOnQueryPosition(IntPtr list) {
    OnQueryPosition((list == IntPtr.Zero) ? null : new PositionReportList(list, false));
  }

  private void SwigDirectorMethodOnQueryTrade(IntPtr list) {
    OnQueryTrade((list == IntPtr.Zero) ? null : new TradeReportList(list, false));
  }

  private void SwigDirectorMethodOnAlgoParentOrder(IntPtr list) {
    OnAlgoParentOrder((list == IntPtr.Zero) ? null : new AlgoParentOrderReportList(list, false));
  }

  private void SwigDirectorMethodOnQueryTmFundTransferOrder(IntPtr list) {
    OnQueryTmFundTransferOrder((list == IntPtr.Zero) ? null : new TmFundTransferOrderReportList(list, false));
  }

  private void SwigDirectorMethodOnQueryAccountCash(IntPtr report) {
    OnQueryAccountCash((report == IntPtr.Zero) ? null : new QueryAccountCashReport(report, false));
  }

  private void SwigDirectorMethodOnQueryTradingSecurity(IntPtr report) {
    OnQueryTradingSecurity((report == IntPtr.Zero) ? null : new TradingSecurityReport(report, false));
  }

  private void SwigDirectorMethodOnQueryNonTradingSecurity(IntPtr report) {
    OnQueryNonTradingSecurity((report == IntPtr.Zero) ? null : new NonTradingSecurityReport(report, false));
  }

  private void SwigDirectorMethodOnSystemError(IntPtr systemError) {
    // Null-pointer errors arrive as a null SystemError, so an override must handle null here like
    // every other handler.
    OnSystemError((systemError == IntPtr.Zero) ? null : new SystemError(systemError, false));
  }

  private void SwigDirectorMethodOnQueryClientSecurityAccount(IntPtr report) {
    OnQueryClientSecurityAccount((report == IntPtr.Zero) ? null : new QueryClientSecurityAccountReport(report, false));
  }

  private void SwigDirectorMethodOnIPOQuotaReport(IntPtr list) {
    OnIPOQuotaReport((list == IntPtr.Zero) ? null : new IPOQuotaReportList(list, false));
  }

  private void SwigDirectorMethodOnQueryClientAccountReport(IntPtr list) {
    // Last director method, for slot 25.
    OnQueryClientAccountReport((list == IntPtr.Zero) ? null : new AccountInfoList(list, false));
  }

  /// <summary>
  /// Delegate signatures seen by native code: each takes only a raw pointer and returns nothing,
  /// and slot N's signature must match the native callback at position N.
  /// </summary>
  public delegate void SwigDelegateGALRETRASpi_0(IntPtr status);
  public delegate void SwigDelegateGALRETRASpi_1(IntPtr response);
  public delegate void SwigDelegateGALRETRASpi_2(IntPtr response);
  public delegate void SwigDelegateGALRETRASpi_3(IntPtr response);
  public delegate void SwigDelegateGALRETRASpi_4(IntPtr report);
  public delegate void SwigDelegateGALRETRASpi_5(IntPtr report);
  public delegate void SwigDelegateGALRETRASpi_6(IntPtr report);
  public delegate void SwigDelegateGALRETRASpi_7(IntPtr report);
  public delegate void SwigDelegateGALRETRASpi_8(IntPtr report);
  public delegate void SwigDelegateGALRETRASpi_9(IntPtr report);
  public delegate void SwigDelegateGALRETRASpi_10(IntPtr cancelReject);
  public delegate void SwigDelegateGALRETRASpi_11(IntPtr report);
  public delegate void SwigDelegateGALRETRASpi_12(IntPtr report);
  public delegate void SwigDelegateGALRETRASpi_13(IntPtr list);
  public delegate void SwigDelegateGALRETRASpi_14(IntPtr list);
  public delegate void SwigDelegateGALRETRASpi_15(IntPtr list);
  public delegate void SwigDelegateGALRETRASpi_16(IntPtr list);
  public delegate void SwigDelegateGALRETRASpi_17(IntPtr list);
  public delegate void SwigDelegateGALRETRASpi_18(IntPtr list);
  public delegate void SwigDelegateGALRETRASpi_19(IntPtr report);
  public delegate void SwigDelegateGALRETRASpi_20(IntPtr report);
  public delegate void SwigDelegateGALRETRASpi_21(IntPtr report);
  /// <summary>
  /// Slot 22 takes the error pointer, matching SwigDirectorMethodOnSystemError.
  /// </summary>
  public delegate void SwigDelegateGALRETRASpi_22(IntPtr systemError);
  public delegate void SwigDelegateGALRETRASpi_23(IntPtr report);
  public delegate void SwigDelegateGALRETRASpi_24(IntPtr list);
  public delegate void SwigDelegateGALRETRASpi_25(IntPtr list);

  /// <summary>
  /// Exact parameter-type lists that SwigDerivedClassHasMethod matches against, one per slot. They
  /// are static, so all instances share them and they are ready before any constructor calls
  /// SwigDirectorConnect.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(SocketStatus) };
  private static Type[] swigMethodTypes1 = new Type[] { typeof(LoginResponse) };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(LoginAlgoPlatformResponse) };
  private static Type[] swigMethodTypes3 = new Type[] { typeof(LogoutResponse) };
  private static Type[] swigMethodTypes4 = new Type[] { typeof(OrderReport) };
  private static Type[] swigMethodTypes5 = new Type[] { typeof(AlgoParentOrderReport) };
  private static Type[] swigMethodTypes6 = new Type[] { typeof(AlgoActionReject) };
  private static Type[] swigMethodTypes7 = new Type[] { typeof(TradeReport) };
  private static Type[] swigMethodTypes8 = new Type[] { typeof(PositionReport) };
  private static Type[] swigMethodTypes9 = new Type[] { typeof(BalanceReport) };
  private static Type[] swigMethodTypes10 = new Type[] { typeof(OrderCancelReject) };
  private static Type[] swigMethodTypes11 = new Type[] { typeof(BankTransferCashReport) };
  private static Type[] swigMethodTypes12 = new Type[] { typeof(TwoMarketTransferCashReport) };
  private static Type[] swigMethodTypes13 = new Type[] { typeof(BalanceReportList) };
  private static Type[] swigMethodTypes14 = new Type[] { typeof(OrderReportList) };
  private static Type[] swigMethodTypes15 = new Type[] { typeof(PositionReportList) };
  private static Type[] swigMethodTypes16 = new Type[] { typeof(TradeReportList) };
  private static Type[] swigMethodTypes17 = new Type[] { typeof(AlgoParentOrderReportList) };
  private static Type[] swigMethodTypes18 = new Type[] { typeof(TmFundTransferOrderReportList) };
  private static Type[] swigMethodTypes19 = new Type[] { typeof(QueryAccountCashReport) };
  private static Type[] swigMethodTypes20 = new Type[] { typeof(TradingSecurityReport) };
  private static Type[] swigMethodTypes21 = new Type[] { typeof(NonTradingSecurityReport) };
  /// <summary>
  /// Slot 22 expects exactly SystemError, so an override must take this type to be detected.
  /// </summary>
  private static Type[] swigMethodTypes22 = new Type[] { typeof(SystemError) };
  private static Type[] swigMethodTypes23 = new Type[] { typeof(QueryClientSecurityAccountReport) };
  private static Type[] swigMethodTypes24 = new Type[] { typeof(IPOQuotaReportList) };
  /// <summary>
  /// Last slot, 25, matching OnQueryClientAccountReport.
  /// </summary>
  private static Type[] swigMethodTypes25 = new Type[] { typeof(AccountInfoList) };
}

}
