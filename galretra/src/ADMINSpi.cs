/*
 * Lets managed code receive callbacks from a native ADMINSpi object by subclassing and overriding
 * virtual methods. The public constructor creates and owns the native object, then uses reflection
 * to find which callback methods a subclass overrides. For each override it stores a delegate and
 * hands all of them to the native side in one connect call, passing null for the rest. When native
 * code fires a callback, a private bridge method wraps the raw pointer arguments in non-owning
 * managed objects and calls the virtual method. The swigCPtr handle and the inherited swigCMemOwn
 * flag together decide whether Dispose deletes the native object.
 */
using System;
using System.Runtime.InteropServices;

namespace galretra {
public class ADMINSpi : GALRETRASpi {
  /// <summary>
  /// Native pointer to this object as its own type, used for every ADMINSpi call. It is set to a
  /// zero handle once Dispose has run.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class is given the pointer returned by the upcast call, while this class keeps the
  /// unconverted cPtr. cMemoryOwn says whether this wrapper is responsible for deleting the native
  /// object.
  /// </summary>
  internal ADMINSpi(IntPtr cPtr, bool cMemoryOwn) : base(dalretix_csharpPINVOKE.ADMINSpi_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns a zero handle for a null wrapper, so callers can pass null through to native code
  /// without a separate check.
  /// </summary>
  internal static HandleRef getCPtr(ADMINSpi obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands ownership of the native object to the caller. The flag is cleared before Dispose, so
  /// Dispose zeroes the handle without deleting the object. The saved pointer is then returned. A
  /// null argument gives a zero handle, and a wrapper that never owned its memory throws.
  /// </summary>
  internal static HandleRef swigRelease(ADMINSpi obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Must be cleared before the Dispose call; otherwise Dispose would delete the native object
      // being returned.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Runs under a lock on this instance, so two concurrent Dispose calls cannot both delete the
  /// native object.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means this layer was already disposed or released, and only the base Dispose
      // still runs.
      if (swigCPtr.Handle != IntPtr.Zero) {
        // Wrappers made with ownership false, such as the callback arguments built below, skip the
        // delete and only drop their handle.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          dalretix_csharpPINVOKE.delete_ADMINSpi(swigCPtr);
        }
        // Zeroing the handle makes later Dispose calls skip this block.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs on every call, including repeats, so the base class handles its own state.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The chained constructor sets swigCPtr and ownership to true before the body runs.
  /// SwigDirectorConnect needs swigCPtr to be set.
  /// </summary>
  public ADMINSpi() : this(dalretix_csharpPINVOKE.new_ADMINSpi(), true) {
    SwigDirectorConnect();
  }

  /// <summary>
  /// Base implementation forwards to the native object's own OnUndefineMessage. A subclass override
  /// replaces it, and can call base to run the native behaviour as well.
  /// </summary>
  public virtual void OnUndefineMessage(MsgHead header, UCharVector buffer) {
    dalretix_csharpPINVOKE.ADMINSpi_OnUndefineMessage(swigCPtr, MsgHead.getCPtr(header), UCharVector.getCPtr(buffer));
    // After the native call returns, any exception recorded during it is rethrown here in managed
    // code. This method is the only callback in the class that makes this check.
    if (dalretix_csharpPINVOKE.SWIGPendingException.Pending) throw dalretix_csharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Like the other report callbacks below, this forwards the wrapped pointer to the native method
  /// of the same name and checks for no pending exception. A null report is passed on as a zero
  /// pointer.
  /// </summary>
  public virtual void OnStrategyReport(StrategyReport report) {
    dalretix_csharpPINVOKE.ADMINSpi_OnStrategyReport(swigCPtr, StrategyReport.getCPtr(report));
  }

  /// <summary>
  /// Passes a zero pointer when report is null, through the getCPtr of StrategyExecStatusNotice.
  /// </summary>
  public virtual void OnStrategyExecStatusNotice(StrategyExecStatusNotice report) {
    dalretix_csharpPINVOKE.ADMINSpi_OnStrategyExecStatusNotice(swigCPtr, StrategyExecStatusNotice.getCPtr(report));
  }

  public virtual void OnStrategyListReport(StrategyListReport report) {
    dalretix_csharpPINVOKE.ADMINSpi_OnStrategyListReport(swigCPtr, StrategyListReport.getCPtr(report));
  }

  public virtual void OnStrategyInitReport(StrategyInitReport report) {
    dalretix_csharpPINVOKE.ADMINSpi_OnStrategyInitReport(swigCPtr, StrategyInitReport.getCPtr(report));
  }

  public virtual void OnStrategyActionReport(StrategyActionReport report) {
    dalretix_csharpPINVOKE.ADMINSpi_OnStrategyActionReport(swigCPtr, StrategyActionReport.getCPtr(report));
  }

  public virtual void OnStrategyUpdateReport(StrategyUpdateReport report) {
    dalretix_csharpPINVOKE.ADMINSpi_OnStrategyUpdateReport(swigCPtr, StrategyUpdateReport.getCPtr(report));
  }

  /// <summary>
  /// Same forwarding pattern as the other report callbacks, passing only the handles of this object
  /// and report.
  /// </summary>
  public virtual void OnTraStrategyTemplateActionReport(TraStrategyTemplateActionReport report) {
    dalretix_csharpPINVOKE.ADMINSpi_OnTraStrategyTemplateActionReport(swigCPtr, TraStrategyTemplateActionReport.getCPtr(report));
  }

  public virtual void OnExecStrategyListReport(ExecStrategyListReport report) {
    dalretix_csharpPINVOKE.ADMINSpi_OnExecStrategyListReport(swigCPtr, ExecStrategyListReport.getCPtr(report));
  }

  /// <summary>
  /// Forwards to the native base implementation, as do the other virtual callbacks in this class.
  /// </summary>
  public virtual void OnQueryTraStrategyTemplateReport(QueryTraStrategyTemplateReport report) {
    dalretix_csharpPINVOKE.ADMINSpi_OnQueryTraStrategyTemplateReport(swigCPtr, QueryTraStrategyTemplateReport.getCPtr(report));
  }

  /// <summary>
  /// Checks the 36 callbacks in the same fixed order as the delegate indexes 0 to 35. The connect
  /// call takes the delegates by position, so the order of the arguments must match that numbering.
  /// Callbacks the subclass does not override leave their field null.
  /// </summary>
  private void SwigDirectorConnect() {
    // Callbacks 0 to 25 call methods that this class inherits rather than declares. They are still
    // matched against the runtime type, so a subclass override of them is found here as well.
    if (SwigDerivedClassHasMethod("OnSocketConnectStatusChanged", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateADMINSpi_0(SwigDirectorMethodOnSocketConnectStatusChanged);
    if (SwigDerivedClassHasMethod("OnLogin", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateADMINSpi_1(SwigDirectorMethodOnLogin);
    if (SwigDerivedClassHasMethod("OnLoginAlgoPlatform", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateADMINSpi_2(SwigDirectorMethodOnLoginAlgoPlatform);
    if (SwigDerivedClassHasMethod("OnLogout", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateADMINSpi_3(SwigDirectorMethodOnLogout);
    if (SwigDerivedClassHasMethod("OnOrderEvent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateADMINSpi_4(SwigDirectorMethodOnOrderEvent);
    if (SwigDerivedClassHasMethod("OnAlgoParentOrderEvent", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateADMINSpi_5(SwigDirectorMethodOnAlgoParentOrderEvent);
    if (SwigDerivedClassHasMethod("OnAlgoActionReject", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateADMINSpi_6(SwigDirectorMethodOnAlgoActionReject);
    if (SwigDerivedClassHasMethod("OnTradeEvent", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateADMINSpi_7(SwigDirectorMethodOnTradeEvent);
    if (SwigDerivedClassHasMethod("OnPositionReport", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateADMINSpi_8(SwigDirectorMethodOnPositionReport);
    if (SwigDerivedClassHasMethod("OnBalanceReport", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateADMINSpi_9(SwigDirectorMethodOnBalanceReport);
    if (SwigDerivedClassHasMethod("OnCancelReject", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateADMINSpi_10(SwigDirectorMethodOnCancelReject);
    if (SwigDerivedClassHasMethod("OnTransferCash", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateADMINSpi_11(SwigDirectorMethodOnTransferCash);
    if (SwigDerivedClassHasMethod("OnTwoMarketTransferCash", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateADMINSpi_12(SwigDirectorMethodOnTwoMarketTransferCash);
    if (SwigDerivedClassHasMethod("OnQueryBalance", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateADMINSpi_13(SwigDirectorMethodOnQueryBalance);
    if (SwigDerivedClassHasMethod("OnQueryOrder", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateADMINSpi_14(SwigDirectorMethodOnQueryOrder);
    if (SwigDerivedClassHasMethod("OnQueryPosition", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateADMINSpi_15(SwigDirectorMethodOnQueryPosition);
    if (SwigDerivedClassHasMethod("OnQueryTrade", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateADMINSpi_16(SwigDirectorMethodOnQueryTrade);
    if (SwigDerivedClassHasMethod("OnAlgoParentOrder", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateADMINSpi_17(SwigDirectorMethodOnAlgoParentOrder);
    if (SwigDerivedClassHasMethod("OnQueryTmFundTransferOrder", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateADMINSpi_18(SwigDirectorMethodOnQueryTmFundTransferOrder);
    if (SwigDerivedClassHasMethod("OnQueryAccountCash", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateADMINSpi_19(SwigDirectorMethodOnQueryAccountCash);
    if (SwigDerivedClassHasMethod("OnQueryTradingSecurity", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateADMINSpi_20(SwigDirectorMethodOnQueryTradingSecurity);
    if (SwigDerivedClassHasMethod("OnQueryNonTradingSecurity", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateADMINSpi_21(SwigDirectorMethodOnQueryNonTradingSecurity);
    if (SwigDerivedClassHasMethod("OnSystemError", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateADMINSpi_22(SwigDirectorMethodOnSystemError);
    if (SwigDerivedClassHasMethod("OnQueryClientSecurityAccount", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateADMINSpi_23(SwigDirectorMethodOnQueryClientSecurityAccount);
    if (SwigDerivedClassHasMethod("OnIPOQuotaReport", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateADMINSpi_24(SwigDirectorMethodOnIPOQuotaReport);
    if (SwigDerivedClassHasMethod("OnQueryClientAccountReport", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateADMINSpi_25(SwigDirectorMethodOnQueryClientAccountReport);
    // Index 26 is the only callback with two parameters, matched against the two-entry
    // swigMethodTypes26.
    if (SwigDerivedClassHasMethod("OnUndefineMessage", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateADMINSpi_26(SwigDirectorMethodOnUndefineMessage);
    if (SwigDerivedClassHasMethod("OnStrategyReport", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateADMINSpi_27(SwigDirectorMethodOnStrategyReport);
    if (SwigDerivedClassHasMethod("OnStrategyExecStatusNotice", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateADMINSpi_28(SwigDirectorMethodOnStrategyExecStatusNotice);
    if (SwigDerivedClassHasMethod("OnStrategyListReport", swigMethodTypes29))
      swigDelegate29 = new SwigDelegateADMINSpi_29(SwigDirectorMethodOnStrategyListReport);
    if (SwigDerivedClassHasMethod("OnStrategyInitReport", swigMethodTypes30))
      swigDelegate30 = new SwigDelegateADMINSpi_30(SwigDirectorMethodOnStrategyInitReport);
    if (SwigDerivedClassHasMethod("OnStrategyActionReport", swigMethodTypes31))
      swigDelegate31 = new SwigDelegateADMINSpi_31(SwigDirectorMethodOnStrategyActionReport);
    if (SwigDerivedClassHasMethod("OnStrategyUpdateReport", swigMethodTypes32))
      swigDelegate32 = new SwigDelegateADMINSpi_32(SwigDirectorMethodOnStrategyUpdateReport);
    if (SwigDerivedClassHasMethod("OnTraStrategyTemplateActionReport", swigMethodTypes33))
      swigDelegate33 = new SwigDelegateADMINSpi_33(SwigDirectorMethodOnTraStrategyTemplateActionReport);
    if (SwigDerivedClassHasMethod("OnExecStrategyListReport", swigMethodTypes34))
      swigDelegate34 = new SwigDelegateADMINSpi_34(SwigDirectorMethodOnExecStrategyListReport);
    if (SwigDerivedClassHasMethod("OnQueryTraStrategyTemplateReport", swigMethodTypes35))
      swigDelegate35 = new SwigDelegateADMINSpi_35(SwigDirectorMethodOnQueryTraStrategyTemplateReport);
    // The delegates are kept in instance fields as well as passed here. That keeps them reachable
    // by the garbage collector for as long as this object lives while native code holds their
    // function pointers.
    dalretix_csharpPINVOKE.ADMINSpi_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28, swigDelegate29, swigDelegate30, swigDelegate31, swigDelegate32, swigDelegate33, swigDelegate34, swigDelegate35);
  }

  /// <summary>
  /// Reports whether the runtime type overrides the named method with exactly the given parameter
  /// types. It scans public and non-public instance methods, skipping any whose name, parameter
  /// count or parameter types differ.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // GetType returns the most-derived runtime type, so overrides declared in a user subclass are
    // included in the scan.
    System.Reflection.MethodInfo[] methodInfos = this.GetType().GetMethods(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
    foreach (System.Reflection.MethodInfo methodInfo in methodInfos) {
      if (methodInfo.DeclaringType == null)
        continue;
      if (methodInfo.Name != methodName)
        continue;
      System.Reflection.ParameterInfo[] parameters = methodInfo.GetParameters();
      if (parameters.Length != methodTypes.Length)
        continue;
      bool parametersMatch = true;
      // Each parameter type must match exactly. A parameter typed as a base or derived class of
      // the expected type does not count.
      for (int i = 0; i < parameters.Length; i++) {
        if (parameters[i].ParameterType != methodTypes[i]) {
          parametersMatch = false;
          break;
        }
      }
      if (!parametersMatch)
        continue;
      // Example: if MyAdmin derives from ADMINSpi and overrides OnStrategyReport(StrategyReport),
      // the method found has DeclaringType MyAdmin. That is a subclass of ADMINSpi, and its base
      // definition is declared elsewhere, so this returns true. Without the override the declaring
      // type is ADMINSpi, which is not a subclass of itself, so it returns false. A method
      // declared with new virtual is its own base definition, so it is also rejected.
      if (methodInfo.IsVirtual && methodInfo.DeclaringType.IsSubclassOf(typeof(ADMINSpi)) && methodInfo.DeclaringType != methodInfo.GetBaseDefinition().DeclaringType)
        return true;
    }
    // No matching override, so the caller leaves that delegate null.
    return false;
  }

  /// <summary>
  /// Called from native code through swigDelegate0. A zero pointer becomes null. Any other pointer
  /// is wrapped with ownership false, so disposing or finalizing the wrapper never deletes the
  /// object the native side passed in.
  /// </summary>
  private void SwigDirectorMethodOnSocketConnectStatusChanged(IntPtr status) {
    OnSocketConnectStatusChanged((status == IntPtr.Zero ? null : new SocketStatus(status, false)));
  }

  private void SwigDirectorMethodOnLogin(IntPtr response) {
    OnLogin((response == IntPtr.Zero ? null : new LoginResponse(response, false)));
  }

  private void SwigDirectorMethodOnLoginAlgoPlatform(IntPtr response) {
    OnLoginAlgoPlatform((response == IntPtr.Zero ? null : new LoginAlgoPlatformResponse(response, false)));
  }

  private void SwigDirectorMethodOnLogout(IntPtr response) {
    OnLogout((response == IntPtr.Zero ? null : new LogoutResponse(response, false)));
  }

  /// <summary>
  /// Same pattern as the other single-argument bridges: the zero-pointer check maps to null, and
  /// the wrapper does not take ownership.
  /// </summary>
  private void SwigDirectorMethodOnOrderEvent(IntPtr report) {
    OnOrderEvent((report == IntPtr.Zero ? null : new OrderReport(report, false)));
  }

  private void SwigDirectorMethodOnAlgoParentOrderEvent(IntPtr report) {
    OnAlgoParentOrderEvent((report == IntPtr.Zero ? null : new AlgoParentOrderReport(report, false)));
  }

  private void SwigDirectorMethodOnAlgoActionReject(IntPtr report) {
    OnAlgoActionReject((report == IntPtr.Zero ? null : new AlgoActionReject(report, false)));
  }

  private void SwigDirectorMethodOnTradeEvent(IntPtr report) {
    OnTradeEvent((report == IntPtr.Zero ? null : new TradeReport(report, false)));
  }

  private void SwigDirectorMethodOnPositionReport(IntPtr report) {
    OnPositionReport((report == IntPtr.Zero ? null : new PositionReport(report, false)));
  }

  private void SwigDirectorMethodOnBalanceReport(IntPtr report) {
    OnBalanceReport((report == IntPtr.Zero ? null : new BalanceReport(report, false)));
  }

  private void SwigDirectorMethodOnCancelReject(IntPtr cancelReject) {
    OnCancelReject((cancelReject == IntPtr.Zero ? null : new OrderCancelReject(cancelReject, false)));
  }

  private void SwigDirectorMethodOnTransferCash(IntPtr report) {
    OnTransferCash((report == IntPtr.Zero ? null : new BankTransferCashReport(report, false)));
  }

  private void SwigDirectorMethodOnTwoMarketTransferCash(IntPtr report) {
    OnTwoMarketTransferCash((report == IntPtr.Zero ? null : new TwoMarketTransferCashReport(report, false)));
  }

  /// <summary>
  /// The list callbacks follow the same pattern, wrapping the pointer in the matching list type
  /// without ownership.
  /// </summary>
  private void SwigDirectorMethodOnQueryBalance(IntPtr list) {
    OnQueryBalance((list == IntPtr.Zero ? null : new BalanceReportList(list, false)));
  }

  private void SwigDirectorMethodOnQueryOrder(IntPtr list) {
    OnQueryOrder((list == IntPtr.Zero ? null : new OrderReportList(list, false)));
  }

  private void SwigDirectorMethodOnQueryPosition(IntPtr list) {
    OnQueryPosition((list == IntPtr.Zero ? null : new PositionReportList(list, false)));
  }

  private void SwigDirectorMethodOnQueryTrade(IntPtr list) {
    OnQueryTrade((list == IntPtr.Zero ? null : new TradeReportList(list, false)));
  }

  private void SwigDirectorMethodOnAlgoParentOrder(IntPtr list) {
    OnAlgoParentOrder((list == IntPtr.Zero ? null : new AlgoParentOrderReportList(list, false)));
  }

  private void SwigDirectorMethodOnQueryTmFundTransferOrder(IntPtr list) {
    OnQueryTmFundTransferOrder((list == IntPtr.Zero ? null : new TmFundTransferOrderReportList(list, false)));
  }

  private void SwigDirectorMethodOnQueryAccountCash(IntPtr report) {
    OnQueryAccountCash((report == IntPtr.Zero ? null : new QueryAccountCashReport(report, false)));
  }

  private void SwigDirectorMethodOnQueryTradingSecurity(IntPtr report) {
    OnQueryTradingSecurity((report == IntPtr.Zero ? null : new TradingSecurityReport(report, false)));
  }

  private void SwigDirectorMethodOnQueryNonTradingSecurity(IntPtr report) {
    OnQueryNonTradingSecurity((report == IntPtr.Zero ? null : new NonTradingSecurityReport(report, false)));
  }

  /// <summary>
  /// Passes null to OnSystemError when the native side sends a zero pointer.
  /// </summary>
  private void SwigDirectorMethodOnSystemError(IntPtr systemError) {
    OnSystemError((systemError == IntPtr.Zero ? null : new SystemError(systemError, false)));
  }

  private void SwigDirectorMethodOnQueryClientSecurityAccount(IntPtr report) {
    OnQueryClientSecurityAccount((report == IntPtr.Zero ? null : new QueryClientSecurityAccountReport(report, false)));
  }

  private void SwigDirectorMethodOnIPOQuotaReport(IntPtr list) {
    OnIPOQuotaReport((list == IntPtr.Zero ? null : new IPOQuotaReportList(list, false)));
  }

  private void SwigDirectorMethodOnQueryClientAccountReport(IntPtr list) {
    OnQueryClientAccountReport((list == IntPtr.Zero ? null : new AccountInfoList(list, false)));
  }

  /// <summary>
  /// The header is wrapped without ownership and is null for a zero pointer, like the other
  /// bridges. The buffer is wrapped with ownership true and with no zero-pointer check, so it is
  /// the only argument in this class whose wrapper owns its native object.
  /// </summary>
  private void SwigDirectorMethodOnUndefineMessage(IntPtr header, IntPtr buffer) {
    OnUndefineMessage((header == IntPtr.Zero ? null : new MsgHead(header, false)), new UCharVector(buffer, true));
  }

  /// <summary>
  /// The strategy bridges below call methods declared in this class, which by default forward back
  /// to the native implementation.
  /// </summary>
  private void SwigDirectorMethodOnStrategyReport(IntPtr report) {
    OnStrategyReport((report == IntPtr.Zero ? null : new StrategyReport(report, false)));
  }

  private void SwigDirectorMethodOnStrategyExecStatusNotice(IntPtr report) {
    OnStrategyExecStatusNotice((report == IntPtr.Zero ? null : new StrategyExecStatusNotice(report, false)));
  }

  private void SwigDirectorMethodOnStrategyListReport(IntPtr report) {
    OnStrategyListReport((report == IntPtr.Zero ? null : new StrategyListReport(report, false)));
  }

  private void SwigDirectorMethodOnStrategyInitReport(IntPtr report) {
    OnStrategyInitReport((report == IntPtr.Zero ? null : new StrategyInitReport(report, false)));
  }

  private void SwigDirectorMethodOnStrategyActionReport(IntPtr report) {
    OnStrategyActionReport((report == IntPtr.Zero ? null : new StrategyActionReport(report, false)));
  }

  private void SwigDirectorMethodOnStrategyUpdateReport(IntPtr report) {
    OnStrategyUpdateReport((report == IntPtr.Zero ? null : new StrategyUpdateReport(report, false)));
  }

  private void SwigDirectorMethodOnTraStrategyTemplateActionReport(IntPtr report) {
    OnTraStrategyTemplateActionReport((report == IntPtr.Zero ? null : new TraStrategyTemplateActionReport(report, false)));
  }

  private void SwigDirectorMethodOnExecStrategyListReport(IntPtr report) {
    OnExecStrategyListReport((report == IntPtr.Zero ? null : new ExecStrategyListReport(report, false)));
  }

  /// <summary>
  /// Last bridge, index 35, paired with swigDelegate35 and swigMethodTypes35.
  /// </summary>
  private void SwigDirectorMethodOnQueryTraStrategyTemplateReport(IntPtr report) {
    OnQueryTraStrategyTemplateReport((report == IntPtr.Zero ? null : new QueryTraStrategyTemplateReport(report, false)));
  }

  /// <summary>
  /// Each delegate type matches one native callback by index and takes only raw pointers. Every one
  /// returns void, so callbacks pass nothing back to native code.
  /// </summary>
  public delegate void SwigDelegateADMINSpi_0(IntPtr status);
  public delegate void SwigDelegateADMINSpi_1(IntPtr response);
  public delegate void SwigDelegateADMINSpi_2(IntPtr response);
  public delegate void SwigDelegateADMINSpi_3(IntPtr response);
  public delegate void SwigDelegateADMINSpi_4(IntPtr report);
  public delegate void SwigDelegateADMINSpi_5(IntPtr report);
  public delegate void SwigDelegateADMINSpi_6(IntPtr report);
  public delegate void SwigDelegateADMINSpi_7(IntPtr report);
  public delegate void SwigDelegateADMINSpi_8(IntPtr report);
  public delegate void SwigDelegateADMINSpi_9(IntPtr report);
  public delegate void SwigDelegateADMINSpi_10(IntPtr cancelReject);
  public delegate void SwigDelegateADMINSpi_11(IntPtr report);
  public delegate void SwigDelegateADMINSpi_12(IntPtr report);
  public delegate void SwigDelegateADMINSpi_13(IntPtr list);
  public delegate void SwigDelegateADMINSpi_14(IntPtr list);
  public delegate void SwigDelegateADMINSpi_15(IntPtr list);
  public delegate void SwigDelegateADMINSpi_16(IntPtr list);
  public delegate void SwigDelegateADMINSpi_17(IntPtr list);
  public delegate void SwigDelegateADMINSpi_18(IntPtr list);
  public delegate void SwigDelegateADMINSpi_19(IntPtr report);
  public delegate void SwigDelegateADMINSpi_20(IntPtr report);
  public delegate void SwigDelegateADMINSpi_21(IntPtr report);
  public delegate void SwigDelegateADMINSpi_22(IntPtr systemError);
  public delegate void SwigDelegateADMINSpi_23(IntPtr report);
  public delegate void SwigDelegateADMINSpi_24(IntPtr list);
  public delegate void SwigDelegateADMINSpi_25(IntPtr list);
  /// <summary>
  /// The only two-pointer signature, for the header and buffer of OnUndefineMessage.
  /// </summary>
  public delegate void SwigDelegateADMINSpi_26(IntPtr header, IntPtr buffer);
  public delegate void SwigDelegateADMINSpi_27(IntPtr report);
  public delegate void SwigDelegateADMINSpi_28(IntPtr report);
  public delegate void SwigDelegateADMINSpi_29(IntPtr report);
  public delegate void SwigDelegateADMINSpi_30(IntPtr report);
  public delegate void SwigDelegateADMINSpi_31(IntPtr report);
  public delegate void SwigDelegateADMINSpi_32(IntPtr report);
  public delegate void SwigDelegateADMINSpi_33(IntPtr report);
  public delegate void SwigDelegateADMINSpi_34(IntPtr report);
  public delegate void SwigDelegateADMINSpi_35(IntPtr report);
  /// <summary>
  /// Hold the delegates that SwigDirectorConnect creates. Each is null unless the runtime type
  /// overrides the matching method, and the non-null ones stay reachable while this object lives.
  /// </summary>
  private SwigDelegateADMINSpi_0 swigDelegate0;
  private SwigDelegateADMINSpi_1 swigDelegate1;
  private SwigDelegateADMINSpi_2 swigDelegate2;
  private SwigDelegateADMINSpi_3 swigDelegate3;
  private SwigDelegateADMINSpi_4 swigDelegate4;
  private SwigDelegateADMINSpi_5 swigDelegate5;
  private SwigDelegateADMINSpi_6 swigDelegate6;
  private SwigDelegateADMINSpi_7 swigDelegate7;
  private SwigDelegateADMINSpi_8 swigDelegate8;
  private SwigDelegateADMINSpi_9 swigDelegate9;
  private SwigDelegateADMINSpi_10 swigDelegate10;
  private SwigDelegateADMINSpi_11 swigDelegate11;
  private SwigDelegateADMINSpi_12 swigDelegate12;
  private SwigDelegateADMINSpi_13 swigDelegate13;
  private SwigDelegateADMINSpi_14 swigDelegate14;
  private SwigDelegateADMINSpi_15 swigDelegate15;
  private SwigDelegateADMINSpi_16 swigDelegate16;
  private SwigDelegateADMINSpi_17 swigDelegate17;
  private SwigDelegateADMINSpi_18 swigDelegate18;
  private SwigDelegateADMINSpi_19 swigDelegate19;
  private SwigDelegateADMINSpi_20 swigDelegate20;
  private SwigDelegateADMINSpi_21 swigDelegate21;
  private SwigDelegateADMINSpi_22 swigDelegate22;
  private SwigDelegateADMINSpi_23 swigDelegate23;
  private SwigDelegateADMINSpi_24 swigDelegate24;
  private SwigDelegateADMINSpi_25 swigDelegate25;
  private SwigDelegateADMINSpi_26 swigDelegate26;
  private SwigDelegateADMINSpi_27 swigDelegate27;
  private SwigDelegateADMINSpi_28 swigDelegate28;
  private SwigDelegateADMINSpi_29 swigDelegate29;
  private SwigDelegateADMINSpi_30 swigDelegate30;
  private SwigDelegateADMINSpi_31 swigDelegate31;
  private SwigDelegateADMINSpi_32 swigDelegate32;
  private SwigDelegateADMINSpi_33 swigDelegate33;
  private SwigDelegateADMINSpi_34 swigDelegate34;
  private SwigDelegateADMINSpi_35 swigDelegate35;

  /// <summary>
  /// Parameter signatures SwigDerivedClassHasMethod checks against, one array per callback index.
  /// Each must list the exact parameter types of the virtual method with the same index.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[]{ typeof(SocketStatus) };
  private static Type[] swigMethodTypes1 = new Type[]{ typeof(LoginResponse) };
  private static Type[] swigMethodTypes2 = new Type[]{ typeof(LoginAlgoPlatformResponse) };
  private static Type[] swigMethodTypes3 = new Type[]{ typeof(LogoutResponse) };
  private static Type[] swigMethodTypes4 = new Type[]{ typeof(OrderReport) };
  private static Type[] swigMethodTypes5 = new Type[]{ typeof(AlgoParentOrderReport) };
  private static Type[] swigMethodTypes6 = new Type[]{ typeof(AlgoActionReject) };
  private static Type[] swigMethodTypes7 = new Type[]{ typeof(TradeReport) };
  private static Type[] swigMethodTypes8 = new Type[]{ typeof(PositionReport) };
  private static Type[] swigMethodTypes9 = new Type[]{ typeof(BalanceReport) };
  private static Type[] swigMethodTypes10 = new Type[]{ typeof(OrderCancelReject) };
  private static Type[] swigMethodTypes11 = new Type[]{ typeof(BankTransferCashReport) };
  private static Type[] swigMethodTypes12 = new Type[]{ typeof(TwoMarketTransferCashReport) };
  private static Type[] swigMethodTypes13 = new Type[]{ typeof(BalanceReportList) };
  private static Type[] swigMethodTypes14 = new Type[]{ typeof(OrderReportList) };
  private static Type[] swigMethodTypes15 = new Type[]{ typeof(PositionReportList) };
  private static Type[] swigMethodTypes16 = new Type[]{ typeof(TradeReportList) };
  private static Type[] swigMethodTypes17 = new Type[]{ typeof(AlgoParentOrderReportList) };
  private static Type[] swigMethodTypes18 = new Type[]{ typeof(TmFundTransferOrderReportList) };
  private static Type[] swigMethodTypes19 = new Type[]{ typeof(QueryAccountCashReport) };
  private static Type[] swigMethodTypes20 = new Type[]{ typeof(TradingSecurityReport) };
  private static Type[] swigMethodTypes21 = new Type[]{ typeof(NonTradingSecurityReport) };
  private static Type[] swigMethodTypes22 = new Type[]{ typeof(SystemError) };
  private static Type[] swigMethodTypes23 = new Type[]{ typeof(QueryClientSecurityAccountReport) };
  private static Type[] swigMethodTypes24 = new Type[]{ typeof(IPOQuotaReportList) };
  private static Type[] swigMethodTypes25 = new Type[]{ typeof(AccountInfoList) };
  /// <summary>
  /// Order matters: MsgHead first, then UCharVector, matching the parameter order of
  /// OnUndefineMessage.
  /// </summary>
  private static Type[] swigMethodTypes26 = new Type[]{ typeof(MsgHead), typeof(UCharVector) };
  private static Type[] swigMethodTypes27 = new Type[]{ typeof(StrategyReport) };
  private static Type[] swigMethodTypes28 = new Type[]{ typeof(StrategyExecStatusNotice) };
  private static Type[] swigMethodTypes29 = new Type[]{ typeof(StrategyListReport) };
  private static Type[] swigMethodTypes30 = new Type[]{ typeof(StrategyInitReport) };
  private static Type[] swigMethodTypes31 = new Type[]{ typeof(StrategyActionReport) };
  private static Type[] swigMethodTypes32 = new Type[]{ typeof(StrategyUpdateReport) };
  private static Type[] swigMethodTypes33 = new Type[]{ typeof(TraStrategyTemplateActionReport) };
  private static Type[] swigMethodTypes34 = new Type[]{ typeof(ExecStrategyListReport) };
  /// <summary>
  /// Last entry, for OnQueryTraStrategyTemplateReport at index 35.
  /// </summary>
  private static Type[] swigMethodTypes35 = new Type[]{ typeof(QueryTraStrategyTemplateReport) };
}

}
