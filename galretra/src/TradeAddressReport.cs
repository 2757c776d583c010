/*
 * Wraps a native report carrying a request id, a success flag, a trade server URL, a group id, a
 * process type and a text field, and every property reads or writes the native object directly
 * through dalretix_csharpPINVOKE. Instances are either created and owned by the public constructor
 * or wrapped around an existing pointer with ownership chosen by the caller. Release of the native
 * object goes through Dispose(bool), reached from Dispose, the finalizer or swigRelease.
 */
namespace galretra {

using System;
using System.Runtime.InteropServices;

public class TradeAddressReport : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal TradeAddressReport(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(TradeAddressReport obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands the native object to another owner: for an owned wrapper the flag is cleared, Dispose
  /// zeroes the handle without deleting, and the old handle is returned; null gives the zero
  /// handle.
  /// </summary>
  internal static HandleRef swigRelease(TradeAddressReport obj) {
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

  ~TradeAddressReport() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock stops two threads calling Dispose at once from both passing the handle check and
    // deleting twice.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          dalretix_csharpPINVOKE.delete_TradeAddressReport(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public long requestId {
    set {
      dalretix_csharpPINVOKE.TradeAddressReport_requestId_set(swigCPtr, value);
    } 
    get {
      long ret = dalretix_csharpPINVOKE.TradeAddressReport_requestId_get(swigCPtr);
      return ret;
    } 
  }

  public bool isSuccess {
    set {
      dalretix_csharpPINVOKE.TradeAddressReport_isSuccess_set(swigCPtr, value);
    } 
    get {
      bool ret = dalretix_csharpPINVOKE.TradeAddressReport_isSuccess_get(swigCPtr);
      return ret;
    } 
  }

  public string tradeServerURL {
    set {
      dalretix_csharpPINVOKE.TradeAddressReport_tradeServerURL_set(swigCPtr, value);
    } 
    get {
      string ret = dalretix_csharpPINVOKE.TradeAddressReport_tradeServerURL_get(swigCPtr);
      return ret;
    } 
  }

  public int groupId {
    set {
      dalretix_csharpPINVOKE.TradeAddressReport_groupId_set(swigCPtr, value);
    } 
    get {
      int ret = dalretix_csharpPINVOKE.TradeAddressReport_groupId_get(swigCPtr);
      return ret;
    } 
  }

  public int processType {
    // Stored natively as a plain int, unlike the ProcessType enum used by TradeServiceAddress.
    set {
      dalretix_csharpPINVOKE.TradeAddressReport_processType_set(swigCPtr, value);
    } 
    get {
      int ret = dalretix_csharpPINVOKE.TradeAddressReport_processType_get(swigCPtr);
      return ret;
    } 
  }

  public string text {
    set {
      dalretix_csharpPINVOKE.TradeAddressReport_text_set(swigCPtr, value);
    } 
    get {
      string ret = dalretix_csharpPINVOKE.TradeAddressReport_text_get(swigCPtr);
      return ret;
    } 
  }

  public void SetTradeServerURL(string _tradeServerURL) {
    dalretix_csharpPINVOKE.TradeAddressReport_SetTradeServerURL(swigCPtr, _tradeServerURL);
  }

  public void SetText(string _text) {
    dalretix_csharpPINVOKE.TradeAddressReport_SetText(swigCPtr, _text);
  }

  /// <summary>
  /// Each call asks the native object for a fresh string; nothing is cached on the managed side.
  /// </summary>
  public string tostring() {
    string ret = dalretix_csharpPINVOKE.TradeAddressReport_tostring(swigCPtr);
    return ret;
  }

  public TradeAddressReport() : this(dalretix_csharpPINVOKE.new_TradeAddressReport(), true) {
  }

}

}
