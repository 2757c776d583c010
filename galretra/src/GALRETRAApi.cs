/*
 * Wraps a native API object in a managed class: each method passes the stored native handle, plus
 * the native handles of any request objects, to a static method on dalretix_csharpPINVOKE, and
 * either casts the int result back to ErrorCode or returns the string result. Instances come from
 * the CreateApi overloads, which hand out wrappers that do not own the native object, so disposing
 * such a wrapper only zeroes its handle. The swigCPtr handle and swigCMemOwn flag are the state
 * every call reads, and after construction only Dispose and swigRelease change them.
 */
namespace galretra {

using System;
using System.Runtime.InteropServices;

public class GALRETRAApi : IDisposable {
  /// <summary>
  /// Pairs the native pointer with this wrapper so the wrapper cannot be collected while a native
  /// call that received the handle is still running. It becomes a zero handle once disposed.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose deletes the native object through delete_GALRETRAApi; when false, Dispose
  /// only forgets the pointer.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// The caller supplies an existing native pointer and decides whether this wrapper becomes
  /// responsible for deleting it.
  /// </summary>
  internal GALRETRAApi(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets other wrappers pass this object to native calls; a null object maps to a zero handle
  /// instead of throwing, so native code receives a null pointer.
  /// </summary>
  internal static HandleRef getCPtr(GALRETRAApi obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands ownership of the native object to the caller. The flag is cleared before Dispose, so
  /// Dispose zeroes the handle without deleting, and the saved handle is returned still pointing at
  /// the live object. A wrapper that does not own its object, such as any returned by CreateApi,
  /// throws instead, and null yields a zero handle.
  /// </summary>
  internal static HandleRef swigRelease(GALRETRAApi obj) {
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
  /// Runs only if Dispose was never called, because Dispose suppresses finalization; an owned
  /// native object is still deleted here.
  /// </summary>
  ~GALRETRAApi() {
    Dispose(false);
  }

  /// <summary>
  /// Deletes an owned native object now and skips the finalizer, which would have nothing left to
  /// do.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Locking on the instance keeps the finalizer and an explicit Dispose, or two Dispose calls,
  /// from deleting the native object twice. Clearing the flag before the delete and zeroing the
  /// handle afterward turn every later call into a no-op. Methods called after disposal pass a zero
  /// handle to the native side.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          dalretix_csharpPINVOKE.delete_GALRETRAApi(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Overloads with fewer parameters call separate native entry points and supply nothing for the
  /// omitted settings; logLevel crosses as its underlying int.
  /// </summary>
  public static GALRETRAApi CreateApi(string saveFilePath, LogLevel logLevel, bool enableColor) {
    IntPtr cPtr = dalretix_csharpPINVOKE.GALRETRAApi_CreateApi__SWIG_0(saveFilePath, (int)logLevel, enableColor);
    // The wrapper is created without ownership, so Dispose and the finalizer only clear the handle
    // and never call delete_GALRETRAApi. A zero native pointer yields null rather than a wrapper.
    GALRETRAApi ret = (cPtr == IntPtr.Zero) ? null : new GALRETRAApi(cPtr, false);
    return ret;
  }

  public static GALRETRAApi CreateApi(string saveFilePath, LogLevel logLevel) {
    IntPtr cPtr = dalretix_csharpPINVOKE.GALRETRAApi_CreateApi__SWIG_1(saveFilePath, (int)logLevel);
    GALRETRAApi ret = (cPtr == IntPtr.Zero) ? null : new GALRETRAApi(cPtr, false);
    return ret;
  }

  public static GALRETRAApi CreateApi(string saveFilePath) {
    IntPtr cPtr = dalretix_csharpPINVOKE.GALRETRAApi_CreateApi__SWIG_2(saveFilePath);
    GALRETRAApi ret = (cPtr == IntPtr.Zero) ? null : new GALRETRAApi(cPtr, false);
    return ret;
  }

  public static GALRETRAApi CreateApi() {
    IntPtr cPtr = dalretix_csharpPINVOKE.GALRETRAApi_CreateApi__SWIG_3();
    GALRETRAApi ret = (cPtr == IntPtr.Zero) ? null : new GALRETRAApi(cPtr, false);
    return ret;
  }

  /// <summary>
  /// If the native call left a pending exception, Retrieve hands it back and it is thrown here; no
  /// other method in this class performs this check.
  /// </summary>
  public virtual void SetThreadParam(ThreadParam param) {
    dalretix_csharpPINVOKE.GALRETRAApi_SetThreadParam(swigCPtr, ThreadParam.getCPtr(param));
    if (dalretix_csharpPINVOKE.SWIGPendingException.Pending) throw dalretix_csharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Only the enum's underlying int reaches native code, so a CallbackMode value cast from an
  /// arbitrary int is passed on unchecked.
  /// </summary>
  public virtual void SetCallbackMode(CallbackMode model) {
    dalretix_csharpPINVOKE.GALRETRAApi_SetCallbackMode(swigCPtr, (int)model);
  }

  /// <summary>
  /// No range check happens on the managed side, so zero or negative sizes reach native code
  /// unchanged.
  /// </summary>
  public virtual void SetCacheSize(int sizeKb) {
    dalretix_csharpPINVOKE.GALRETRAApi_SetCacheSize(swigCPtr, sizeKb);
  }

  public virtual void SetEncoding(Encoding encoding) {
    dalretix_csharpPINVOKE.GALRETRAApi_SetEncoding(swigCPtr, (int)encoding);
  }

  /// <summary>
  /// Calls the native Release but leaves swigCPtr and the ownership flag untouched, so it is
  /// separate from Dispose and the wrapper still holds the same pointer afterward.
  /// </summary>
  public virtual void Release() {
    dalretix_csharpPINVOKE.GALRETRAApi_Release(swigCPtr);
  }

  public virtual void RegisterSpi(GALRETRASpi spi) {
    dalretix_csharpPINVOKE.GALRETRAApi_RegisterSpi(swigCPtr, GALRETRASpi.getCPtr(spi));
  }

  /// <summary>
  /// Returns only the status of issuing the call, as the native int cast to ErrorCode. Any data the
  /// request produces is not returned by this method, and GetErrorMsg turns the code into text.
  /// </summary>
  public virtual ErrorCode Login(LoginRequest request) {
    ErrorCode ret = (ErrorCode)dalretix_csharpPINVOKE.GALRETRAApi_Login(swigCPtr, LoginRequest.getCPtr(request));
    return ret;
  }

  public virtual ErrorCode LoginAlgo() {
    ErrorCode ret = (ErrorCode)dalretix_csharpPINVOKE.GALRETRAApi_LoginAlgo(swigCPtr);
    return ret;
  }

  public virtual ErrorCode Logout() {
    ErrorCode ret = (ErrorCode)dalretix_csharpPINVOKE.GALRETRAApi_Logout(swigCPtr);
    return ret;
  }

  public virtual ErrorCode PlaceOrder(NewSingleOrder order) {
    ErrorCode ret = (ErrorCode)dalretix_csharpPINVOKE.GALRETRAApi_PlaceOrder(swigCPtr, NewSingleOrder.getCPtr(order));
    return ret;
  }

  public virtual ErrorCode PlaceAlgoOrder(AlgoParentSingleOrder order) {
    ErrorCode ret = (ErrorCode)dalretix_csharpPINVOKE.GALRETRAApi_PlaceAlgoOrder(swigCPtr, AlgoParentSingleOrder.getCPtr(order));
    return ret;
  }

  public virtual ErrorCode AlgoAction(AlgoActionRequest request) {
    ErrorCode ret = (ErrorCode)dalretix_csharpPINVOKE.GALRETRAApi_AlgoAction(swigCPtr, AlgoActionRequest.getCPtr(request));
    return ret;
  }

  public virtual ErrorCode CancelOrder(OrderCancelRequest request) {
    ErrorCode ret = (ErrorCode)dalretix_csharpPINVOKE.GALRETRAApi_CancelOrder(swigCPtr, OrderCancelRequest.getCPtr(request));
    return ret;
  }

  public virtual ErrorCode TransferCash(BankTransferCashRequest request) {
    ErrorCode ret = (ErrorCode)dalretix_csharpPINVOKE.GALRETRAApi_TransferCash(swigCPtr, BankTransferCashRequest.getCPtr(request));
    return ret;
  }

  public virtual ErrorCode TwoMarketTransferCash(TwoMarketTransferCashRequest request) {
    ErrorCode ret = (ErrorCode)dalretix_csharpPINVOKE.GALRETRAApi_TwoMarketTransferCash(swigCPtr, TwoMarketTransferCashRequest.getCPtr(request));
    return ret;
  }

  /// <summary>
  /// Like the other Query methods, hands the request's native handle to the matching native entry
  /// point and returns only an ErrorCode, so any records found do not come back through this return
  /// value.
  /// </summary>
  public virtual ErrorCode QueryOrder(QueryOrderRequest request) {
    ErrorCode ret = (ErrorCode)dalretix_csharpPINVOKE.GALRETRAApi_QueryOrder(swigCPtr, QueryOrderRequest.getCPtr(request));
    return ret;
  }

  public virtual ErrorCode QueryBalance(QueryBalanceRequest request) {
    ErrorCode ret = (ErrorCode)dalretix_csharpPINVOKE.GALRETRAApi_QueryBalance(swigCPtr, QueryBalanceRequest.getCPtr(request));
    return ret;
  }

  public virtual ErrorCode QueryPosition(QueryPositionRequest request) {
    ErrorCode ret = (ErrorCode)dalretix_csharpPINVOKE.GALRETRAApi_QueryPosition(swigCPtr, QueryPositionRequest.getCPtr(request));
    return ret;
  }

  public virtual ErrorCode QueryTrade(QueryTradeRequest request) {
    ErrorCode ret = (ErrorCode)dalretix_csharpPINVOKE.GALRETRAApi_QueryTrade(swigCPtr, QueryTradeRequest.getCPtr(request));
    return ret;
  }

  public virtual ErrorCode QueryAccountCash(QueryAccountCashRequest request) {
    ErrorCode ret = (ErrorCode)dalretix_csharpPINVOKE.GALRETRAApi_QueryAccountCash(swigCPtr, QueryAccountCashRequest.getCPtr(request));
    return ret;
  }

  public virtual ErrorCode QueryTmFundTransferOrder(QueryTmFundTransferOrderRequest request) {
    ErrorCode ret = (ErrorCode)dalretix_csharpPINVOKE.GALRETRAApi_QueryTmFundTransferOrder(swigCPtr, QueryTmFundTransferOrderRequest.getCPtr(request));
    return ret;
  }

  public virtual ErrorCode QueryTradingSecurity(QueryTradingSecurityRequest request) {
    ErrorCode ret = (ErrorCode)dalretix_csharpPINVOKE.GALRETRAApi_QueryTradingSecurity(swigCPtr, QueryTradingSecurityRequest.getCPtr(request));
    return ret;
  }

  public virtual ErrorCode QueryNonTradingSecurity(QueryNonTradingSecurityRequest request) {
    ErrorCode ret = (ErrorCode)dalretix_csharpPINVOKE.GALRETRAApi_QueryNonTradingSecurity(swigCPtr, QueryNonTradingSecurityRequest.getCPtr(request));
    return ret;
  }

  public virtual ErrorCode QueryAlgoParentOrder(QueryAlgoParentOrderRequest request) {
    ErrorCode ret = (ErrorCode)dalretix_csharpPINVOKE.GALRETRAApi_QueryAlgoParentOrder(swigCPtr, QueryAlgoParentOrderRequest.getCPtr(request));
    return ret;
  }

  public virtual ErrorCode QueryHistoryAlgoParentOrder(QueryHistoryAlgoParentOrderRequest request) {
    ErrorCode ret = (ErrorCode)dalretix_csharpPINVOKE.GALRETRAApi_QueryHistoryAlgoParentOrder(swigCPtr, QueryHistoryAlgoParentOrderRequest.getCPtr(request));
    return ret;
  }

  /// <summary>
  /// Takes the instance handle as well as the code, so the text comes from this native object; the
  /// code crosses as its int value.
  /// </summary>
  public virtual string GetErrorMsg(ErrorCode errorCode) {
    string ret = dalretix_csharpPINVOKE.GALRETRAApi_GetErrorMsg(swigCPtr, (int)errorCode);
    return ret;
  }

  public virtual string GetVersion() {
    string ret = dalretix_csharpPINVOKE.GALRETRAApi_GetVersion(swigCPtr);
    return ret;
  }

  public virtual string GetInternetAddress() {
    string ret = dalretix_csharpPINVOKE.GALRETRAApi_GetInternetAddress(swigCPtr);
    return ret;
  }

  public virtual ErrorCode QueryHistoryOrder(QueryHistoryOrderRequest request) {
    ErrorCode ret = (ErrorCode)dalretix_csharpPINVOKE.GALRETRAApi_QueryHistoryOrder(swigCPtr, QueryHistoryOrderRequest.getCPtr(request));
    return ret;
  }

  public virtual ErrorCode QueryHistoryTrade(QueryHistoryTradeRequest request) {
    ErrorCode ret = (ErrorCode)dalretix_csharpPINVOKE.GALRETRAApi_QueryHistoryTrade(swigCPtr, QueryHistoryTradeRequest.getCPtr(request));
    return ret;
  }

  public virtual ErrorCode QueryClientSecurityAccount(QueryClientSecurityAccountRequest request) {
    ErrorCode ret = (ErrorCode)dalretix_csharpPINVOKE.GALRETRAApi_QueryClientSecurityAccount(swigCPtr, QueryClientSecurityAccountRequest.getCPtr(request));
    return ret;
  }

  public virtual ErrorCode QueryIPOQuota(QueryIPOQuotaRequest request) {
    ErrorCode ret = (ErrorCode)dalretix_csharpPINVOKE.GALRETRAApi_QueryIPOQuota(swigCPtr, QueryIPOQuotaRequest.getCPtr(request));
    return ret;
  }

  /// <summary>
  /// Follows the same pattern as the other request methods: the request's handle goes in and an
  /// ErrorCode comes out.
  /// </summary>
  public virtual ErrorCode QueryClientAccount(QueryClientAccountRequest request) {
    ErrorCode ret = (ErrorCode)dalretix_csharpPINVOKE.GALRETRAApi_QueryClientAccount(swigCPtr, QueryClientAccountRequest.getCPtr(request));
    return ret;
  }

}

}
