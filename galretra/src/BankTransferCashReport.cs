/*
 * Wraps a native bank cash transfer record: order ids, account, status, currency, side, amount,
 * reject text and transaction time. Each field is read and written through its own
 * dalretix_csharpPINVOKE call. Enum-typed fields cross the boundary as ints and are cast back on
 * read. Only the reject text accessors rethrow exceptions left pending by native code. The native
 * record is deleted on Dispose or finalization while swigCMemOwn is set.
 */
using System;
using System.Runtime.InteropServices;

namespace galretra {
public class BankTransferCashReport : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal BankTransferCashReport(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(BankTransferCashReport obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Throws unless this wrapper owns the record; clearing the flag before Dispose keeps the native
  /// record alive for the caller that takes the pointer.
  /// </summary>
  internal static HandleRef swigRelease(BankTransferCashReport obj) {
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

  ~BankTransferCashReport() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Locked and guarded by the zero-handle check, so only the first call deletes; disposing is not
  /// read.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          dalretix_csharpPINVOKE.delete_BankTransferCashReport(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public long clientOrderId {
    set {
      dalretix_csharpPINVOKE.BankTransferCashReport_clientOrderId_set(swigCPtr, value);
    } 
    get {
      long ret = dalretix_csharpPINVOKE.BankTransferCashReport_clientOrderId_get(swigCPtr);
      return ret;
    } 
  }

  public long orderId {
    set {
      dalretix_csharpPINVOKE.BankTransferCashReport_orderId_set(swigCPtr, value);
    } 
    get {
      long ret = dalretix_csharpPINVOKE.BankTransferCashReport_orderId_get(swigCPtr);
      return ret;
    } 
  }

  public long account {
    set {
      dalretix_csharpPINVOKE.BankTransferCashReport_account_set(swigCPtr, value);
    } 
    get {
      long ret = dalretix_csharpPINVOKE.BankTransferCashReport_account_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The enum is sent as its int value, and the int read back is cast without a range check, so an
  /// undefined native value shows up as an unnamed OrdStatus.
  /// </summary>
  public OrdStatus status {
    set {
      dalretix_csharpPINVOKE.BankTransferCashReport_status_set(swigCPtr, (int)value);
    } 
    get {
      OrdStatus ret = (OrdStatus)dalretix_csharpPINVOKE.BankTransferCashReport_status_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Same int round trip as status, with no check that the value is a defined Currency or
  /// BankTransferSide.
  /// </summary>
  public Currency currency {
    set {
      dalretix_csharpPINVOKE.BankTransferCashReport_currency_set(swigCPtr, (int)value);
    } 
    get {
      Currency ret = (Currency)dalretix_csharpPINVOKE.BankTransferCashReport_currency_get(swigCPtr);
      return ret;
    } 
  }

  public BankTransferSide side {
    set {
      dalretix_csharpPINVOKE.BankTransferCashReport_side_set(swigCPtr, (int)value);
    } 
    get {
      BankTransferSide ret = (BankTransferSide)dalretix_csharpPINVOKE.BankTransferCashReport_side_get(swigCPtr);
      return ret;
    } 
  }

  public double transferAmount {
    set {
      dalretix_csharpPINVOKE.BankTransferCashReport_transferAmount_set(swigCPtr, value);
    } 
    get {
      double ret = dalretix_csharpPINVOKE.BankTransferCashReport_transferAmount_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Both the setter and the getter check for a native exception pending after the call and rethrow
  /// it, which the other fields here do not.
  /// </summary>
  public string rejectText {
    set {
      dalretix_csharpPINVOKE.BankTransferCashReport_rejectText_set(swigCPtr, value);
      if (dalretix_csharpPINVOKE.SWIGPendingException.Pending) throw dalretix_csharpPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      string ret = dalretix_csharpPINVOKE.BankTransferCashReport_rejectText_get(swigCPtr);
      if (dalretix_csharpPINVOKE.SWIGPendingException.Pending) throw dalretix_csharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public long transactTime {
    set {
      dalretix_csharpPINVOKE.BankTransferCashReport_transactTime_set(swigCPtr, value);
    } 
    get {
      long ret = dalretix_csharpPINVOKE.BankTransferCashReport_transactTime_get(swigCPtr);
      return ret;
    } 
  }

  public string tostring() {
    string ret = dalretix_csharpPINVOKE.BankTransferCashReport_tostring(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Allocates a new native record and takes ownership of it.
  /// </summary>
  public BankTransferCashReport() : this(dalretix_csharpPINVOKE.new_BankTransferCashReport(), true) {
  }

}

}
