/*
 * Gives managed code a handle to a native request object whose fields are read and written only
 * through dalretix_csharpPINVOKE calls. The public constructor creates and owns the native object.
 * The internal constructor wraps a pointer that may belong to someone else. Disposal, finalization
 * and swigRelease all share one flag, which decides whether the native delete runs. After disposal
 * the handle is zero and the wrapper no longer refers to any native object.
 */
namespace galretra {

using System;
using System.Runtime.InteropServices;

public class PWDServiceOrderRequest : IDisposable {
  /// <summary>
  /// Holds the native pointer together with this wrapper, so the wrapper stays reachable for the
  /// length of each native call.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Set when this wrapper must delete the native object, and cleared once the object is deleted or
  /// ownership passes elsewhere.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// When cMemoryOwn is false, the native object's lifetime belongs elsewhere and Dispose only
  /// drops the pointer.
  /// </summary>
  internal PWDServiceOrderRequest(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns a zero handle for a null wrapper, so a null argument reaches native code as a null
  /// pointer.
  /// </summary>
  internal static HandleRef getCPtr(PWDServiceOrderRequest obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands the pointer to a new owner. Clearing the flag first means Dispose empties this wrapper
  /// without deleting the native object. Calling this on a non-owning wrapper throws, because there
  /// is no ownership to give away.
  /// </summary>
  internal static HandleRef swigRelease(PWDServiceOrderRequest obj) {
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
  /// Deletes an owned native object that was never explicitly disposed.
  /// </summary>
  ~PWDServiceOrderRequest() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock serializes concurrent Dispose calls on the same instance.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // Only an owning wrapper deletes. Clearing the flag first, and zeroing the handle
        // afterwards, turns any later call into a no-op.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          dalretix_csharpPINVOKE.delete_PWDServiceOrderRequest(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Every access goes straight to the native field, with no managed copy kept.
  /// </summary>
  public long account {
    set {
      dalretix_csharpPINVOKE.PWDServiceOrderRequest_account_set(swigCPtr, value);
    } 
    get {
      long ret = dalretix_csharpPINVOKE.PWDServiceOrderRequest_account_get(swigCPtr);
      return ret;
    } 
  }

  public long clientOrderId {
    set {
      dalretix_csharpPINVOKE.PWDServiceOrderRequest_clientOrderId_set(swigCPtr, value);
    } 
    get {
      long ret = dalretix_csharpPINVOKE.PWDServiceOrderRequest_clientOrderId_get(swigCPtr);
      return ret;
    } 
  }

  public string symbol {
    set {
      dalretix_csharpPINVOKE.PWDServiceOrderRequest_symbol_set(swigCPtr, value);
    } 
    get {
      string ret = dalretix_csharpPINVOKE.PWDServiceOrderRequest_symbol_get(swigCPtr);
      return ret;
    } 
  }

  public Market market {
    set {
      dalretix_csharpPINVOKE.PWDServiceOrderRequest_market_set(swigCPtr, (int)value);
    } 
    get {
      Market ret = (Market)dalretix_csharpPINVOKE.PWDServiceOrderRequest_market_get(swigCPtr);
      return ret;
    } 
  }

  public string securityAccount {
    set {
      dalretix_csharpPINVOKE.PWDServiceOrderRequest_securityAccount_set(swigCPtr, value);
    } 
    get {
      string ret = dalretix_csharpPINVOKE.PWDServiceOrderRequest_securityAccount_get(swigCPtr);
      return ret;
    } 
  }

  public string pbuCode {
    set {
      dalretix_csharpPINVOKE.PWDServiceOrderRequest_pbuCode_set(swigCPtr, value);
    } 
    get {
      string ret = dalretix_csharpPINVOKE.PWDServiceOrderRequest_pbuCode_get(swigCPtr);
      return ret;
    } 
  }

  public string branchCode {
    set {
      dalretix_csharpPINVOKE.PWDServiceOrderRequest_branchCode_set(swigCPtr, value);
    } 
    get {
      string ret = dalretix_csharpPINVOKE.PWDServiceOrderRequest_branchCode_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Stored natively as an int. An out-of-range value is returned as an unnamed PasswordServiceType
  /// rather than rejected.
  /// </summary>
  public PasswordServiceType seviceType {
    set {
      dalretix_csharpPINVOKE.PWDServiceOrderRequest_seviceType_set(swigCPtr, (int)value);
    } 
    get {
      PasswordServiceType ret = (PasswordServiceType)dalretix_csharpPINVOKE.PWDServiceOrderRequest_seviceType_get(swigCPtr);
      return ret;
    } 
  }

  public string validationCode {
    set {
      dalretix_csharpPINVOKE.PWDServiceOrderRequest_validationCode_set(swigCPtr, value);
    } 
    get {
      string ret = dalretix_csharpPINVOKE.PWDServiceOrderRequest_validationCode_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Unlike the other string fields here, this one is read and written through its own pair of
  /// native accessors, like every field of this wrapper.
  /// </summary>
  public string branchPrefix {
    set {
      dalretix_csharpPINVOKE.PWDServiceOrderRequest_branchPrefix_set(swigCPtr, value);
    } 
    get {
      string ret = dalretix_csharpPINVOKE.PWDServiceOrderRequest_branchPrefix_get(swigCPtr);
      return ret;
    } 
  }

  public void SetSymbol(string _symbol) {
    dalretix_csharpPINVOKE.PWDServiceOrderRequest_SetSymbol(swigCPtr, _symbol);
  }

  public void SetSecurityAccount(string _securityAccount) {
    dalretix_csharpPINVOKE.PWDServiceOrderRequest_SetSecurityAccount(swigCPtr, _securityAccount);
  }

  public void SetPbuCode(string _pbuCode) {
    dalretix_csharpPINVOKE.PWDServiceOrderRequest_SetPbuCode(swigCPtr, _pbuCode);
  }

  public void SetBranchCode(string _branchCode) {
    dalretix_csharpPINVOKE.PWDServiceOrderRequest_SetBranchCode(swigCPtr, _branchCode);
  }

  public void SetValidationCode(string _validationCode) {
    dalretix_csharpPINVOKE.PWDServiceOrderRequest_SetValidationCode(swigCPtr, _validationCode);
  }

  /// <summary>
  /// Writes through a separate native entry point from the branchPrefix property setter.
  /// </summary>
  public void SetBranchPrefix(string _branchPrefix) {
    dalretix_csharpPINVOKE.PWDServiceOrderRequest_SetBranchPrefix(swigCPtr, _branchPrefix);
  }

  /// <summary>
  /// The formatting is done entirely by native code, and this method is distinct from
  /// Object.ToString.
  /// </summary>
  public string tostring() {
    string ret = dalretix_csharpPINVOKE.PWDServiceOrderRequest_tostring(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Creates the native object and marks it as owned, so disposal deletes it.
  /// </summary>
  public PWDServiceOrderRequest() : this(dalretix_csharpPINVOKE.new_PWDServiceOrderRequest(), true) {
  }

}

}
