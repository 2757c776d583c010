/*
 * Wraps one native report object in a managed class. The public constructor has
 * dalretix_csharpPINVOKE allocate the object. Every property and Set method reads or writes one of
 * its fields through that same class, and tostring has the native side format it. The wrapper
 * holds only the pointer and an ownership flag, never the field values themselves. Dispose or the
 * finalizer deletes the native object only while the flag is set. swigRelease hands the pointer to
 * a new owner by clearing the flag before disposing.
 */
namespace galretra {

using System;
using System.Runtime.InteropServices;

public class PWDServicOrderReport : IDisposable {
  /// <summary>
  /// The native pointer paired with this wrapper. HandleRef keeps the wrapper from being collected
  /// while a native call is still using the pointer. It is reset to zero once the wrapper is
  /// disposed or released.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper is responsible for deleting the native object. It is false for
  /// borrowed pointers and after the object has been deleted or handed off.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps a pointer that already exists. With cMemoryOwn false, disposing only forgets the pointer
  /// and leaves the native object alive for whoever else holds it.
  /// </summary>
  internal PWDServicOrderReport(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(PWDServicOrderReport obj) {
    // A null wrapper maps to a zero handle, so the native call receives a null pointer instead of
    // this line dereferencing null.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Clearing the flag before Dispose makes Dispose zero this wrapper's handle without deleting
  /// anything, and the caller gets back the still-valid pointer. For example, an owned wrapper has
  /// its flag set to false, is disposed, and returns the original pointer, which the caller now
  /// owns. A wrapper that does not own its object throws instead.
  /// </summary>
  internal static HandleRef swigRelease(PWDServicOrderReport obj) {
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
  /// Runs only when Dispose was never called, because Dispose suppresses finalization. It frees an
  /// owned native object that would otherwise outlive the wrapper.
  /// </summary>
  ~PWDServicOrderReport() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Locking on the instance keeps two threads calling Dispose together from both reaching the
    // native delete.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete and the handle is zeroed afterwards. A second
          // Dispose then finds a zero handle and does nothing, so the native object is deleted at
          // most once.
          swigCMemOwn = false;
          dalretix_csharpPINVOKE.delete_PWDServicOrderReport(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Each get or set crosses into native code on every access. Nothing is cached here, so a value
  /// changed on the native side shows up on the next get.
  /// </summary>
  public long account {
    set {
      dalretix_csharpPINVOKE.PWDServicOrderReport_account_set(swigCPtr, value);
    } 
    get {
      long ret = dalretix_csharpPINVOKE.PWDServicOrderReport_account_get(swigCPtr);
      return ret;
    } 
  }

  public long clientOrderId {
    set {
      dalretix_csharpPINVOKE.PWDServicOrderReport_clientOrderId_set(swigCPtr, value);
    } 
    get {
      long ret = dalretix_csharpPINVOKE.PWDServicOrderReport_clientOrderId_get(swigCPtr);
      return ret;
    } 
  }

  public long orderId {
    set {
      dalretix_csharpPINVOKE.PWDServicOrderReport_orderId_set(swigCPtr, value);
    } 
    get {
      long ret = dalretix_csharpPINVOKE.PWDServicOrderReport_orderId_get(swigCPtr);
      return ret;
    } 
  }

  public string symbol {
    set {
      dalretix_csharpPINVOKE.PWDServicOrderReport_symbol_set(swigCPtr, value);
    } 
    get {
      string ret = dalretix_csharpPINVOKE.PWDServicOrderReport_symbol_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The enum crosses the boundary as an int. The cast back does not check the value, so an int
  /// with no named Market member comes back as an unnamed Market value rather than failing.
  /// </summary>
  public Market market {
    set {
      dalretix_csharpPINVOKE.PWDServicOrderReport_market_set(swigCPtr, (int)value);
    } 
    get {
      Market ret = (Market)dalretix_csharpPINVOKE.PWDServicOrderReport_market_get(swigCPtr);
      return ret;
    } 
  }

  public string securityAccount {
    set {
      dalretix_csharpPINVOKE.PWDServicOrderReport_securityAccount_set(swigCPtr, value);
    } 
    get {
      string ret = dalretix_csharpPINVOKE.PWDServicOrderReport_securityAccount_get(swigCPtr);
      return ret;
    } 
  }

  public string pbuCode {
    set {
      dalretix_csharpPINVOKE.PWDServicOrderReport_pbuCode_set(swigCPtr, value);
    } 
    get {
      string ret = dalretix_csharpPINVOKE.PWDServicOrderReport_pbuCode_get(swigCPtr);
      return ret;
    } 
  }

  public string branchCode {
    set {
      dalretix_csharpPINVOKE.PWDServicOrderReport_branchCode_set(swigCPtr, value);
    } 
    get {
      string ret = dalretix_csharpPINVOKE.PWDServicOrderReport_branchCode_get(swigCPtr);
      return ret;
    } 
  }

  public PasswordServiceType seviceType {
    set {
      dalretix_csharpPINVOKE.PWDServicOrderReport_seviceType_set(swigCPtr, (int)value);
    } 
    get {
      PasswordServiceType ret = (PasswordServiceType)dalretix_csharpPINVOKE.PWDServicOrderReport_seviceType_get(swigCPtr);
      return ret;
    } 
  }

  public string validationCode {
    set {
      dalretix_csharpPINVOKE.PWDServicOrderReport_validationCode_set(swigCPtr, value);
    } 
    get {
      string ret = dalretix_csharpPINVOKE.PWDServicOrderReport_validationCode_get(swigCPtr);
      return ret;
    } 
  }

  public int rejectNo {
    set {
      dalretix_csharpPINVOKE.PWDServicOrderReport_rejectNo_set(swigCPtr, value);
    } 
    get {
      int ret = dalretix_csharpPINVOKE.PWDServicOrderReport_rejectNo_get(swigCPtr);
      return ret;
    } 
  }

  public string rejectText {
    set {
      dalretix_csharpPINVOKE.PWDServicOrderReport_rejectText_set(swigCPtr, value);
    } 
    get {
      string ret = dalretix_csharpPINVOKE.PWDServicOrderReport_rejectText_get(swigCPtr);
      return ret;
    } 
  }

  public long transactTime {
    set {
      dalretix_csharpPINVOKE.PWDServicOrderReport_transactTime_set(swigCPtr, value);
    } 
    get {
      long ret = dalretix_csharpPINVOKE.PWDServicOrderReport_transactTime_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Passes the string through a native entry point of its own, separate from the symbol property
  /// setter. The wrapper keeps no copy.
  /// </summary>
  public void SetSymbol(string _symbol) {
    dalretix_csharpPINVOKE.PWDServicOrderReport_SetSymbol(swigCPtr, _symbol);
  }

  public void SetSecurityAccount(string _securityAccount) {
    dalretix_csharpPINVOKE.PWDServicOrderReport_SetSecurityAccount(swigCPtr, _securityAccount);
  }

  public void SetPbuCode(string _pbuCode) {
    dalretix_csharpPINVOKE.PWDServicOrderReport_SetPbuCode(swigCPtr, _pbuCode);
  }

  public void SetBranchCode(string _branchCode) {
    dalretix_csharpPINVOKE.PWDServicOrderReport_SetBranchCode(swigCPtr, _branchCode);
  }

  public void SetValidationCode(string _validationCode) {
    dalretix_csharpPINVOKE.PWDServicOrderReport_SetValidationCode(swigCPtr, _validationCode);
  }

  public void SetRejectText(string _rejectText) {
    dalretix_csharpPINVOKE.PWDServicOrderReport_SetRejectText(swigCPtr, _rejectText);
  }

  /// <summary>
  /// The text is built on the native side from the current field values. Because the name is
  /// lowercase, it does not override Object.ToString.
  /// </summary>
  public string tostring() {
    string ret = dalretix_csharpPINVOKE.PWDServicOrderReport_tostring(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Allocates a fresh native object and passes true, so this wrapper owns it and Dispose or the
  /// finalizer will delete it.
  /// </summary>
  public PWDServicOrderReport() : this(dalretix_csharpPINVOKE.new_PWDServicOrderReport(), true) {
  }

}

}
