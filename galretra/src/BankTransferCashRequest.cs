/*
 * Wraps a native bank transfer cash request so that every property read or write is a call through
 * dalretix_csharpPINVOKE on the held pointer, not a managed field. The pointer-and-flag
 * constructor sets up the handle, and the public constructor creates a new native object that this
 * wrapper owns. Explicit disposal, the finalizer and swigRelease all end in Dispose(bool), which
 * deletes the native object only while the wrapper still owns it.
 */
namespace galretra {

using System;
using System.Runtime.InteropServices;

public class BankTransferCashRequest : IDisposable {
  /// <summary>
  /// Native pointer held in a HandleRef so the wrapper stays reachable during each native call; it
  /// becomes a zero handle after disposal, and later property calls then pass that zero handle.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper is responsible for deleting the native object; it is cleared before
  /// deletion or when ownership is handed off, so deletion happens at most once.
  /// </summary>
  protected bool swigCMemOwn;

  internal BankTransferCashRequest(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(BankTransferCashRequest obj) {
    // A null wrapper maps to a zero handle, so callers get a null native pointer instead of a
    // NullReferenceException here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(BankTransferCashRequest obj) {
    if (obj != null) {
      // Only an owning wrapper can give ownership away; a wrapper over borrowed memory throws
      // ApplicationException.
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Clearing the flag before Dispose makes Dispose zero the handle without deleting, so the
      // returned pointer still refers to a live native object that the caller now owns.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Runs only when Dispose was never called, so an owned native object is still deleted during
  /// garbage collection.
  /// </summary>
  ~BankTransferCashRequest() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // An explicit dispose has already released the native object, so the finalizer is suppressed.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Locking on this serializes explicit disposal, finalization and release; the zero-handle
    // check makes a second call do nothing.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete call so no later pass through Dispose can delete
          // again.
          swigCMemOwn = false;
          dalretix_csharpPINVOKE.delete_BankTransferCashRequest(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public long clientOrderId {
    set {
      dalretix_csharpPINVOKE.BankTransferCashRequest_clientOrderId_set(swigCPtr, value);
    } 
    get {
      long ret = dalretix_csharpPINVOKE.BankTransferCashRequest_clientOrderId_get(swigCPtr);
      return ret;
    } 
  }

  public long account {
    set {
      dalretix_csharpPINVOKE.BankTransferCashRequest_account_set(swigCPtr, value);
    } 
    get {
      long ret = dalretix_csharpPINVOKE.BankTransferCashRequest_account_get(swigCPtr);
      return ret;
    } 
  }

  public Currency currency {
    set {
      // The enum crosses the native boundary as its int value; on read the int is cast back
      // without checking that it names a defined Currency member, and side below works the same
      // way.
      dalretix_csharpPINVOKE.BankTransferCashRequest_currency_set(swigCPtr, (int)value);
    } 
    get {
      Currency ret = (Currency)dalretix_csharpPINVOKE.BankTransferCashRequest_currency_get(swigCPtr);
      return ret;
    } 
  }

  public BankTransferSide side {
    set {
      dalretix_csharpPINVOKE.BankTransferCashRequest_side_set(swigCPtr, (int)value);
    } 
    get {
      BankTransferSide ret = (BankTransferSide)dalretix_csharpPINVOKE.BankTransferCashRequest_side_get(swigCPtr);
      return ret;
    } 
  }

  public double transferAmount {
    set {
      dalretix_csharpPINVOKE.BankTransferCashRequest_transferAmount_set(swigCPtr, value);
    } 
    get {
      double ret = dalretix_csharpPINVOKE.BankTransferCashRequest_transferAmount_get(swigCPtr);
      return ret;
    } 
  }

  public string cashPassword {
    set {
      dalretix_csharpPINVOKE.BankTransferCashRequest_cashPassword_set(swigCPtr, value);
    } 
    get {
      string ret = dalretix_csharpPINVOKE.BankTransferCashRequest_cashPassword_get(swigCPtr);
      return ret;
    } 
  }

  public string bankPassword {
    set {
      dalretix_csharpPINVOKE.BankTransferCashRequest_bankPassword_set(swigCPtr, value);
    } 
    get {
      string ret = dalretix_csharpPINVOKE.BankTransferCashRequest_bankPassword_get(swigCPtr);
      return ret;
    } 
  }

  public string bankNo {
    set {
      dalretix_csharpPINVOKE.BankTransferCashRequest_bankNo_set(swigCPtr, value);
    } 
    get {
      string ret = dalretix_csharpPINVOKE.BankTransferCashRequest_bankNo_get(swigCPtr);
      return ret;
    } 
  }

  public void SetCashPassword(string _cashPassword) {
    dalretix_csharpPINVOKE.BankTransferCashRequest_SetCashPassword(swigCPtr, _cashPassword);
  }

  public void SetBankPassword(string _bankPassword) {
    dalretix_csharpPINVOKE.BankTransferCashRequest_SetBankPassword(swigCPtr, _bankPassword);
  }

  public void SetBankNo(string _bankNo) {
    dalretix_csharpPINVOKE.BankTransferCashRequest_SetBankNo(swigCPtr, _bankNo);
  }

  public string tostring() {
    string ret = dalretix_csharpPINVOKE.BankTransferCashRequest_tostring(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Creates a fresh native object and passes true, so this wrapper owns it and deletes it on
  /// Dispose or finalization.
  /// </summary>
  public BankTransferCashRequest() : this(dalretix_csharpPINVOKE.new_BankTransferCashRequest(), true) {
  }

}

}
