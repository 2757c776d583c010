/*
 * Exposes a native cash query report through managed properties. Each get or set reads or writes
 * the native field directly, and tostring asks native code for a text form. Ownership follows a
 * single flag. The public constructor owns what it allocates, swigRelease gives ownership away,
 * and Dispose or the finalizer deletes the native object only while the flag is still set.
 */
namespace galretra {

using System;
using System.Runtime.InteropServices;

public class QueryAccountCashReport : IDisposable {
  /// <summary>
  /// Native pointer, reset to zero once the wrapper is disposed or released.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Decides whether Dispose deletes the native object or only forgets the pointer.
  /// </summary>
  protected bool swigCMemOwn;

  internal QueryAccountCashReport(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(QueryAccountCashReport obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Throws unless this wrapper owns the object. Otherwise it clears the flag so the following
  /// Dispose leaves the native object alive, and returns the pointer for the new owner.
  /// </summary>
  internal static HandleRef swigRelease(QueryAccountCashReport obj) {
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

  ~QueryAccountCashReport() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// At most one native delete per object. The flag is cleared before the delete and the handle is
  /// zeroed afterwards, so repeated calls find nothing to do.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          dalretix_csharpPINVOKE.delete_QueryAccountCashReport(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public long requestId {
    set {
      dalretix_csharpPINVOKE.QueryAccountCashReport_requestId_set(swigCPtr, value);
    } 
    get {
      long ret = dalretix_csharpPINVOKE.QueryAccountCashReport_requestId_get(swigCPtr);
      return ret;
    } 
  }

  public long account {
    set {
      dalretix_csharpPINVOKE.QueryAccountCashReport_account_set(swigCPtr, value);
    } 
    get {
      long ret = dalretix_csharpPINVOKE.QueryAccountCashReport_account_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The balance fields are plain doubles copied across on each access. The wrapper does no
  /// rounding or validation.
  /// </summary>
  public double currentBalance {
    set {
      dalretix_csharpPINVOKE.QueryAccountCashReport_currentBalance_set(swigCPtr, value);
    } 
    get {
      double ret = dalretix_csharpPINVOKE.QueryAccountCashReport_currentBalance_get(swigCPtr);
      return ret;
    } 
  }

  public double availableBalance {
    set {
      dalretix_csharpPINVOKE.QueryAccountCashReport_availableBalance_set(swigCPtr, value);
    } 
    get {
      double ret = dalretix_csharpPINVOKE.QueryAccountCashReport_availableBalance_get(swigCPtr);
      return ret;
    } 
  }

  public double withdrawableBalance {
    set {
      dalretix_csharpPINVOKE.QueryAccountCashReport_withdrawableBalance_set(swigCPtr, value);
    } 
    get {
      double ret = dalretix_csharpPINVOKE.QueryAccountCashReport_withdrawableBalance_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The cast from int does not validate, so an undefined native value comes back as an unnamed
  /// TransferCashType.
  /// </summary>
  public TransferCashType transferCashType {
    set {
      dalretix_csharpPINVOKE.QueryAccountCashReport_transferCashType_set(swigCPtr, (int)value);
    } 
    get {
      TransferCashType ret = (TransferCashType)dalretix_csharpPINVOKE.QueryAccountCashReport_transferCashType_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Read from the native field each time, so it reflects whatever the native side last stored.
  /// </summary>
  public bool isSuccess {
    set {
      dalretix_csharpPINVOKE.QueryAccountCashReport_isSuccess_set(swigCPtr, value);
    } 
    get {
      bool ret = dalretix_csharpPINVOKE.QueryAccountCashReport_isSuccess_get(swigCPtr);
      return ret;
    } 
  }

  public string text {
    set {
      dalretix_csharpPINVOKE.QueryAccountCashReport_text_set(swigCPtr, value);
    } 
    get {
      string ret = dalretix_csharpPINVOKE.QueryAccountCashReport_text_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Sets the text through a separate native entry point from the text property setter.
  /// </summary>
  public void SetText(string _text) {
    dalretix_csharpPINVOKE.QueryAccountCashReport_SetText(swigCPtr, _text);
  }

  /// <summary>
  /// Text is produced by native code from the current field values.
  /// </summary>
  public string tostring() {
    string ret = dalretix_csharpPINVOKE.QueryAccountCashReport_tostring(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Allocates a native object that this wrapper owns and will delete on disposal.
  /// </summary>
  public QueryAccountCashReport() : this(dalretix_csharpPINVOKE.new_QueryAccountCashReport(), true) {
  }

}

}
