/*
 * Wraps a native balance record for one account, where every property getter and setter calls its
 * own dalretix_csharpPINVOKE entry point. Values therefore reflect the native object, and nothing
 * is cached in .NET. Account and trading day are longs, and every monetary field is a double. The
 * native record is deleted on Dispose or finalization only while swigCMemOwn is set; swigRelease
 * lets a caller take over that pointer instead.
 */
using System;
using System.Runtime.InteropServices;

namespace galretra {
public class BalanceReport : IDisposable {
  /// <summary>
  /// Handle to the native record; HandleRef keeps this wrapper reachable during each native call,
  /// and the pointer is zeroed after disposal.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Whether Dispose must delete the native record; wrappers built with false only view memory held
  /// elsewhere.
  /// </summary>
  protected bool swigCMemOwn;

  internal BalanceReport(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null report maps to a zero handle for native calls.
  /// </summary>
  internal static HandleRef getCPtr(BalanceReport obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Throws if ownership was never held. Otherwise the flag is cleared first, so Dispose zeroes the
  /// handle without deleting and the caller receives the still-live pointer.
  /// </summary>
  internal static HandleRef swigRelease(BalanceReport obj) {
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
  /// Runs only if Dispose was not called, since Dispose suppresses finalization.
  /// </summary>
  ~BalanceReport() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock plus the zero-handle check make a second call a no-op; disposing is not read, so both
  /// paths do the same work.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          dalretix_csharpPINVOKE.delete_BalanceReport(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public long account {
    // Setters and getters pass values straight through, with no range checks and no
    // pending-exception checks.
    set {
      dalretix_csharpPINVOKE.BalanceReport_account_set(swigCPtr, value);
    } 
    get {
      long ret = dalretix_csharpPINVOKE.BalanceReport_account_get(swigCPtr);
      return ret;
    } 
  }

  public double initialBalance {
    set {
      dalretix_csharpPINVOKE.BalanceReport_initialBalance_set(swigCPtr, value);
    } 
    get {
      double ret = dalretix_csharpPINVOKE.BalanceReport_initialBalance_get(swigCPtr);
      return ret;
    } 
  }

  public double availableBalance {
    set {
      dalretix_csharpPINVOKE.BalanceReport_availableBalance_set(swigCPtr, value);
    } 
    get {
      double ret = dalretix_csharpPINVOKE.BalanceReport_availableBalance_get(swigCPtr);
      return ret;
    } 
  }

  public double hKAvailableBalance {
    set {
      dalretix_csharpPINVOKE.BalanceReport_hKAvailableBalance_set(swigCPtr, value);
    } 
    get {
      double ret = dalretix_csharpPINVOKE.BalanceReport_hKAvailableBalance_get(swigCPtr);
      return ret;
    } 
  }

  public double marketValue {
    set {
      dalretix_csharpPINVOKE.BalanceReport_marketValue_set(swigCPtr, value);
    } 
    get {
      double ret = dalretix_csharpPINVOKE.BalanceReport_marketValue_get(swigCPtr);
      return ret;
    } 
  }

  public double totalAsset {
    set {
      dalretix_csharpPINVOKE.BalanceReport_totalAsset_set(swigCPtr, value);
    } 
    get {
      double ret = dalretix_csharpPINVOKE.BalanceReport_totalAsset_get(swigCPtr);
      return ret;
    } 
  }

  public double cashAsset {
    set {
      dalretix_csharpPINVOKE.BalanceReport_cashAsset_set(swigCPtr, value);
    } 
    get {
      double ret = dalretix_csharpPINVOKE.BalanceReport_cashAsset_get(swigCPtr);
      return ret;
    } 
  }

  public double withdrawableBalance {
    set {
      dalretix_csharpPINVOKE.BalanceReport_withdrawableBalance_set(swigCPtr, value);
    } 
    get {
      double ret = dalretix_csharpPINVOKE.BalanceReport_withdrawableBalance_get(swigCPtr);
      return ret;
    } 
  }

  public double margin {
    set {
      dalretix_csharpPINVOKE.BalanceReport_margin_set(swigCPtr, value);
    } 
    get {
      double ret = dalretix_csharpPINVOKE.BalanceReport_margin_get(swigCPtr);
      return ret;
    } 
  }

  public double availableMargin {
    set {
      dalretix_csharpPINVOKE.BalanceReport_availableMargin_set(swigCPtr, value);
    } 
    get {
      double ret = dalretix_csharpPINVOKE.BalanceReport_availableMargin_get(swigCPtr);
      return ret;
    } 
  }

  public double usedMarginByCombStrategy {
    set {
      dalretix_csharpPINVOKE.BalanceReport_usedMarginByCombStrategy_set(swigCPtr, value);
    } 
    get {
      double ret = dalretix_csharpPINVOKE.BalanceReport_usedMarginByCombStrategy_get(swigCPtr);
      return ret;
    } 
  }

  public double normalBorrowingCash {
    set {
      dalretix_csharpPINVOKE.BalanceReport_normalBorrowingCash_set(swigCPtr, value);
    } 
    get {
      double ret = dalretix_csharpPINVOKE.BalanceReport_normalBorrowingCash_get(swigCPtr);
      return ret;
    } 
  }

  public double specialBorrowingCash {
    set {
      dalretix_csharpPINVOKE.BalanceReport_specialBorrowingCash_set(swigCPtr, value);
    } 
    get {
      double ret = dalretix_csharpPINVOKE.BalanceReport_specialBorrowingCash_get(swigCPtr);
      return ret;
    } 
  }

  public long tradingDay {
    set {
      dalretix_csharpPINVOKE.BalanceReport_tradingDay_set(swigCPtr, value);
    } 
    get {
      long ret = dalretix_csharpPINVOKE.BalanceReport_tradingDay_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The text is produced on the native side; nothing here formats it.
  /// </summary>
  public string tostring() {
    string ret = dalretix_csharpPINVOKE.BalanceReport_tostring(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Allocates a new native record and owns it.
  /// </summary>
  public BalanceReport() : this(dalretix_csharpPINVOKE.new_BalanceReport(), true) {
  }

}

}
