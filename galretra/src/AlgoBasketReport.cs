namespace galretra {
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps a native basket execution report holding per-leg reports. Dispose frees it only when this
/// wrapper owns it.
/// </summary>
public class AlgoBasketReport : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal AlgoBasketReport(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(AlgoBasketReport obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(AlgoBasketReport obj) {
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

  ~AlgoBasketReport() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Locking makes the check, flag clear and delete one step, so two Dispose calls cannot both
    // delete the report. The handle is zeroed even when the report is not owned.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          dalretix_csharpPINVOKE.delete_AlgoBasketReport(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public AlgoBasketReport() : this(dalretix_csharpPINVOKE.new_AlgoBasketReport__SWIG_0(), true) {
  }

  /// <summary>
  /// As with the default constructor, the report built from buffer is owned by this wrapper and
  /// freed on Dispose.
  /// </summary>
  public AlgoBasketReport(string buffer, uint ilen) : this(dalretix_csharpPINVOKE.new_AlgoBasketReport__SWIG_1(buffer, ilen), true) {
  }

  public long account {
    set {
      dalretix_csharpPINVOKE.AlgoBasketReport_account_set(swigCPtr, value);
    } 
    get {
      long ret = dalretix_csharpPINVOKE.AlgoBasketReport_account_get(swigCPtr);
      return ret;
    } 
  }

  public long clientBasketId {
    set {
      dalretix_csharpPINVOKE.AlgoBasketReport_clientBasketId_set(swigCPtr, value);
    } 
    get {
      long ret = dalretix_csharpPINVOKE.AlgoBasketReport_clientBasketId_get(swigCPtr);
      return ret;
    } 
  }

  public long basketId {
    set {
      dalretix_csharpPINVOKE.AlgoBasketReport_basketId_set(swigCPtr, value);
    } 
    get {
      long ret = dalretix_csharpPINVOKE.AlgoBasketReport_basketId_get(swigCPtr);
      return ret;
    } 
  }

  public string basketName {
    set {
      dalretix_csharpPINVOKE.AlgoBasketReport_basketName_set(swigCPtr, value);
    } 
    get {
      string ret = dalretix_csharpPINVOKE.AlgoBasketReport_basketName_get(swigCPtr);
      return ret;
    } 
  }

  public AlgoParameter algoParams {
    set {
      dalretix_csharpPINVOKE.AlgoBasketReport_algoParams_set(swigCPtr, AlgoParameter.getCPtr(value));
    } 
    get {
      IntPtr cPtr = dalretix_csharpPINVOKE.AlgoBasketReport_algoParams_get(swigCPtr);
      AlgoParameter ret = (cPtr == IntPtr.Zero) ? null : new AlgoParameter(cPtr, false);
      return ret;
    } 
  }

  public long transactTime {
    set {
      dalretix_csharpPINVOKE.AlgoBasketReport_transactTime_set(swigCPtr, value);
    } 
    get {
      long ret = dalretix_csharpPINVOKE.AlgoBasketReport_transactTime_get(swigCPtr);
      return ret;
    } 
  }

  public RBRLVector reports {
    set {
      dalretix_csharpPINVOKE.AlgoBasketReport_reports_set(swigCPtr, RBRLVector.getCPtr(value));
    } 
    get {
      // The returned vector wrapper owns nothing and keeps no reference to this report, so nothing
      // here keeps the report alive while the vector is in use. A zero pointer gives null.
      IntPtr cPtr = dalretix_csharpPINVOKE.AlgoBasketReport_reports_get(swigCPtr);
      RBRLVector ret = (cPtr == IntPtr.Zero) ? null : new RBRLVector(cPtr, false);
      return ret;
    } 
  }

  public uint getOff() {
    uint ret = dalretix_csharpPINVOKE.AlgoBasketReport_getOff(swigCPtr);
    return ret;
  }

  public string getBuffer() {
    string ret = dalretix_csharpPINVOKE.AlgoBasketReport_getBuffer(swigCPtr);
    return ret;
  }

  /// <summary>
  /// A null leg is passed as a zero handle. The leg stays owned by its own wrapper, and native
  /// errors are rethrown here as managed exceptions.
  /// </summary>
  public void push_back(AlgoBasketReportLeg leg) {
    dalretix_csharpPINVOKE.AlgoBasketReport_push_back(swigCPtr, AlgoBasketReportLeg.getCPtr(leg));
    if (dalretix_csharpPINVOKE.SWIGPendingException.Pending) throw dalretix_csharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetBasketName(string _basketName) {
    dalretix_csharpPINVOKE.AlgoBasketReport_SetBasketName(swigCPtr, _basketName);
  }

  public string tostring() {
    string ret = dalretix_csharpPINVOKE.AlgoBasketReport_tostring(swigCPtr);
    return ret;
  }

}

}
