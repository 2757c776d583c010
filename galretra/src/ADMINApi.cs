/*
 * Wraps a native admin API object behind a HandleRef and forwards each call through
 * dalretix_csharpPINVOKE. Managed arguments are turned into native pointers with each argument
 * type's getCPtr helper. The CreateApi factories mark the wrapper as not owning the native object,
 * so Dispose and the finalizer only clear the handle, while Release makes its own native call.
 * Methods returning ErrorCode cast it from the native integer, and several of them rethrow an
 * exception the native call left pending.
 */
namespace galretra {

using System;
using System.Runtime.InteropServices;

public class ADMINApi : global::System.IDisposable {
  /// <summary>
  /// HandleRef keeps this wrapper reachable for the length of each P/Invoke call, so the finalizer
  /// cannot run while native code is still using the pointer; it holds zero after disposal.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// When true, disposal deletes the native object; it is cleared before the delete so the delete
  /// can happen at most once.
  /// </summary>
  protected bool swigCMemOwn;

  internal ADMINApi(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(ADMINApi obj) {
    // A null wrapper becomes a zero handle, so the native side receives a null pointer instead of
    // this method throwing.
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands ownership to the caller: it throws unless this wrapper owns the memory, clears the flag
  /// so the following Dispose resets the handle without deleting, then returns the saved pointer.
  /// </summary>
  internal static global::System.Runtime.InteropServices.HandleRef swigRelease(ADMINApi obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
      global::System.Runtime.InteropServices.HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
    }
  }

  /// <summary>
  /// The finalizer passes false and runs the same ownership check as Dispose.
  /// </summary>
  ~ADMINApi() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock keeps an explicit Dispose and the finalizer from both deleting, and the zero check
    // makes repeated calls do nothing.
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          dalretix_csharpPINVOKE.delete_ADMINApi(swigCPtr);
        }
        // The handle is reset even when memory is not owned, so later calls on this wrapper pass a
        // null pointer.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  public GALRETRAApi TraderApi {
    set {
      // A null value is sent as a zero pointer through GALRETRAApi.getCPtr.
      dalretix_csharpPINVOKE.ADMINApi_TraderApi_set(swigCPtr, GALRETRAApi.getCPtr(value));
    } 
    get {
      global::System.IntPtr cPtr = dalretix_csharpPINVOKE.ADMINApi_TraderApi_get(swigCPtr);
      // Each read builds a new non-owning wrapper, so disposing the returned object never deletes
      // the native trader API; a zero pointer yields null.
      GALRETRAApi ret = (cPtr == global::System.IntPtr.Zero) ? null : new GALRETRAApi(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Each of the four overloads calls its own native entry point; LogLevel crosses as its int
  /// value.
  /// </summary>
  public static ADMINApi CreateApi(string saveFilePath, LogLevel logLevel, bool enableColor) {
    global::System.IntPtr cPtr = dalretix_csharpPINVOKE.ADMINApi_CreateApi__SWIG_0(saveFilePath, (int)logLevel, enableColor);
    // A zero pointer from native code yields null, so callers need to check the result.
    ADMINApi ret = (cPtr == global::System.IntPtr.Zero) ? null : new ADMINApi(cPtr, false);
    return ret;
  }

  public static ADMINApi CreateApi(string saveFilePath, LogLevel logLevel) {
    global::System.IntPtr cPtr = dalretix_csharpPINVOKE.ADMINApi_CreateApi__SWIG_1(saveFilePath, (int)logLevel);
    ADMINApi ret = (cPtr == global::System.IntPtr.Zero) ? null : new ADMINApi(cPtr, false);
    return ret;
  }

  public static ADMINApi CreateApi(string saveFilePath) {
    global::System.IntPtr cPtr = dalretix_csharpPINVOKE.ADMINApi_CreateApi__SWIG_2(saveFilePath);
    ADMINApi ret = (cPtr == global::System.IntPtr.Zero) ? null : new ADMINApi(cPtr, false);
    return ret;
  }

  public static ADMINApi CreateApi() {
    global::System.IntPtr cPtr = dalretix_csharpPINVOKE.ADMINApi_CreateApi__SWIG_3();
    ADMINApi ret = (cPtr == global::System.IntPtr.Zero) ? null : new ADMINApi(cPtr, false);
    return ret;
  }

  public virtual void RegisterSpi(ADMINSpi spi) {
    // Each Spi type has its own native entry point, so the overload chosen at compile time decides
    // which registration runs.
    dalretix_csharpPINVOKE.ADMINApi_RegisterSpi__SWIG_0(swigCPtr, ADMINSpi.getCPtr(spi));
  }

  public virtual void RegisterSpi(MARKETSpi spi) {
    dalretix_csharpPINVOKE.ADMINApi_RegisterSpi__SWIG_1(swigCPtr, MARKETSpi.getCPtr(spi));
  }

  /// <summary>
  /// Makes the native release call on the current pointer and leaves swigCPtr and swigCMemOwn
  /// unchanged.
  /// </summary>
  public virtual void Release() {
    dalretix_csharpPINVOKE.ADMINApi_Release(swigCPtr);
  }

  public virtual ErrorCode Send(int msgType, UCharVector buffer) {
    ErrorCode ret = (ErrorCode)dalretix_csharpPINVOKE.ADMINApi_Send(swigCPtr, msgType, UCharVector.getCPtr(buffer));
    // The native wrapper records its exception instead of throwing across the boundary; if one is
    // pending, it is thrown here and the returned code is discarded.
    if (dalretix_csharpPINVOKE.SWIGPendingException.Pending) throw dalretix_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual ErrorCode RouteSend(int msgType, UCharVector buffer) {
    ErrorCode ret = (ErrorCode)dalretix_csharpPINVOKE.ADMINApi_RouteSend__SWIG_0(swigCPtr, msgType, UCharVector.getCPtr(buffer));
    if (dalretix_csharpPINVOKE.SWIGPendingException.Pending) throw dalretix_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same as the two-argument form, but also passes an IntVector of node numbers by pointer.
  /// </summary>
  public virtual ErrorCode RouteSend(int msgType, UCharVector buffer, IntVector nodes) {
    ErrorCode ret = (ErrorCode)dalretix_csharpPINVOKE.ADMINApi_RouteSend__SWIG_1(swigCPtr, msgType, UCharVector.getCPtr(buffer), IntVector.getCPtr(nodes));
    if (dalretix_csharpPINVOKE.SWIGPendingException.Pending) throw dalretix_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual ErrorCode MarketSend(int msgType, UCharVector buffer) {
    ErrorCode ret = (ErrorCode)dalretix_csharpPINVOKE.ADMINApi_MarketSend(swigCPtr, msgType, UCharVector.getCPtr(buffer));
    if (dalretix_csharpPINVOKE.SWIGPendingException.Pending) throw dalretix_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual ErrorCode Query(int msgType, UCharVector buffer) {
    ErrorCode ret = (ErrorCode)dalretix_csharpPINVOKE.ADMINApi_Query(swigCPtr, msgType, UCharVector.getCPtr(buffer));
    if (dalretix_csharpPINVOKE.SWIGPendingException.Pending) throw dalretix_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual string Encrypt(string password) {
    string ret = dalretix_csharpPINVOKE.ADMINApi_Encrypt(swigCPtr, password);
    return ret;
  }

  public virtual string Decrypt(string password) {
    string ret = dalretix_csharpPINVOKE.ADMINApi_Decrypt(swigCPtr, password);
    return ret;
  }

  public virtual ErrorCode ConnectMarket(string url, string urlSlave) {
    ErrorCode ret = (ErrorCode)dalretix_csharpPINVOKE.ADMINApi_ConnectMarket(swigCPtr, url, urlSlave);
    if (dalretix_csharpPINVOKE.SWIGPendingException.Pending) throw dalretix_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual ErrorCode SubMarket(Subscription subscription) {
    ErrorCode ret = (ErrorCode)dalretix_csharpPINVOKE.ADMINApi_SubMarket(swigCPtr, Subscription.getCPtr(subscription));
    if (dalretix_csharpPINVOKE.SWIGPendingException.Pending) throw dalretix_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual ErrorCode UnSubMarket(UnSubscription unSubscription) {
    ErrorCode ret = (ErrorCode)dalretix_csharpPINVOKE.ADMINApi_UnSubMarket(swigCPtr, UnSubscription.getCPtr(unSubscription));
    if (dalretix_csharpPINVOKE.SWIGPendingException.Pending) throw dalretix_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual ErrorCode StrategyInit(StrategyInitRequest request) {
    // The request is passed only by pointer through getCPtr, so the caller's wrapper keeps its
    // ownership.
    ErrorCode ret = (ErrorCode)dalretix_csharpPINVOKE.ADMINApi_StrategyInit(swigCPtr, StrategyInitRequest.getCPtr(request));
    return ret;
  }

  public virtual ErrorCode StrategyAction(StrategyActionRequest request) {
    ErrorCode ret = (ErrorCode)dalretix_csharpPINVOKE.ADMINApi_StrategyAction(swigCPtr, StrategyActionRequest.getCPtr(request));
    return ret;
  }

  public virtual ErrorCode StrategyUpdate(StrategyUpdateRequest request) {
    ErrorCode ret = (ErrorCode)dalretix_csharpPINVOKE.ADMINApi_StrategyUpdate(swigCPtr, StrategyUpdateRequest.getCPtr(request));
    return ret;
  }

  public virtual ErrorCode TraStrategyTemplateAction(TraStrategyTemplateActionRequest request) {
    ErrorCode ret = (ErrorCode)dalretix_csharpPINVOKE.ADMINApi_TraStrategyTemplateAction(swigCPtr, TraStrategyTemplateActionRequest.getCPtr(request));
    return ret;
  }

  public virtual ErrorCode QueryStrategyList(QueryStrategyListRequest request) {
    ErrorCode ret = (ErrorCode)dalretix_csharpPINVOKE.ADMINApi_QueryStrategyList(swigCPtr, QueryStrategyListRequest.getCPtr(request));
    return ret;
  }

  public virtual ErrorCode QueryExecStrategyList(QueryExecStrategyListRequest request) {
    ErrorCode ret = (ErrorCode)dalretix_csharpPINVOKE.ADMINApi_QueryExecStrategyList(swigCPtr, QueryExecStrategyListRequest.getCPtr(request));
    return ret;
  }

  public virtual ErrorCode QueryTraStrategyTemplate(QueryTraStrategyTemplateRequest request) {
    ErrorCode ret = (ErrorCode)dalretix_csharpPINVOKE.ADMINApi_QueryTraStrategyTemplate(swigCPtr, QueryTraStrategyTemplateRequest.getCPtr(request));
    return ret;
  }

  /// <summary>
  /// Takes no arguments and returns the native result code cast to ErrorCode.
  /// </summary>
  public virtual ErrorCode StrategyHeartBeat() {
    ErrorCode ret = (ErrorCode)dalretix_csharpPINVOKE.ADMINApi_StrategyHeartBeat(swigCPtr);
    return ret;
  }

  public virtual AccountInfo GetAccountInfo(long account) {
    // Unlike the TraderApi getter, this wrapper is built with ownership true, so disposing the
    // AccountInfo deletes the native object it points to.
    AccountInfo ret = new AccountInfo(dalretix_csharpPINVOKE.ADMINApi_GetAccountInfo(swigCPtr, account), true);
    return ret;
  }

  public virtual string GetLoginSite() {
    string ret = dalretix_csharpPINVOKE.ADMINApi_GetLoginSite(swigCPtr);
    return ret;
  }

}

}
