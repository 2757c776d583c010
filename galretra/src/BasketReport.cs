/*
 * Wraps a native basket report as a derived class of IBasket, with its legs held in a native
 * vector exposed as BRLVector. The pointer is upcast for the base constructor while this class
 * keeps its own HandleRef, so the base and derived parts each hold a handle into the one native
 * object. A report can start empty or from a buffer and length, be filled field by field or
 * through push_back, and be read back through getBuffer and getOff.
 */
namespace galretra {

using System;
using System.Runtime.InteropServices;

public class BasketReport : IBasket {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base gets the pointer converted by BasketReport_SWIGUpcast together with the ownership
  /// flag; swigCMemOwn used below is the inherited field, not one declared here.
  /// </summary>
  internal BasketReport(IntPtr cPtr, bool cMemoryOwn) : base(dalretix_csharpPINVOKE.BasketReport_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(BasketReport obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(BasketReport obj) {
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
  /// Deletes through delete_BasketReport while owned, clearing the inherited flag first, then lets
  /// the base dispose its part inside the same lock.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          dalretix_csharpPINVOKE.delete_BasketReport(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public BasketReport() : this(dalretix_csharpPINVOKE.new_BasketReport__SWIG_0(), true) {
  }

  /// <summary>
  /// Builds the report from buffer with length ilen; the resulting native object is owned by this
  /// wrapper.
  /// </summary>
  public BasketReport(string buffer, uint ilen) : this(dalretix_csharpPINVOKE.new_BasketReport__SWIG_1(buffer, ilen), true) {
  }

  public long account {
    set {
      dalretix_csharpPINVOKE.BasketReport_account_set(swigCPtr, value);
    } 
    get {
      long ret = dalretix_csharpPINVOKE.BasketReport_account_get(swigCPtr);
      return ret;
    } 
  }

  public long clientBasketId {
    set {
      dalretix_csharpPINVOKE.BasketReport_clientBasketId_set(swigCPtr, value);
    } 
    get {
      long ret = dalretix_csharpPINVOKE.BasketReport_clientBasketId_get(swigCPtr);
      return ret;
    } 
  }

  public long basketId {
    set {
      dalretix_csharpPINVOKE.BasketReport_basketId_set(swigCPtr, value);
    } 
    get {
      long ret = dalretix_csharpPINVOKE.BasketReport_basketId_get(swigCPtr);
      return ret;
    } 
  }

  public string basketName {
    set {
      dalretix_csharpPINVOKE.BasketReport_basketName_set(swigCPtr, value);
    } 
    get {
      string ret = dalretix_csharpPINVOKE.BasketReport_basketName_get(swigCPtr);
      return ret;
    } 
  }

  public long transactTime {
    set {
      dalretix_csharpPINVOKE.BasketReport_transactTime_set(swigCPtr, value);
    } 
    get {
      long ret = dalretix_csharpPINVOKE.BasketReport_transactTime_get(swigCPtr);
      return ret;
    } 
  }

  public BRLVector reports {
    set {
      // A null vector is passed as a zero handle.
      dalretix_csharpPINVOKE.BasketReport_reports_set(swigCPtr, BRLVector.getCPtr(value));
    } 
    get {
      IntPtr cPtr = dalretix_csharpPINVOKE.BasketReport_reports_get(swigCPtr);
      // Returns a non-owning wrapper (ownership false) over the vector inside this report, or null
      // for a zero pointer; keep the report alive while the returned vector is in use.
      BRLVector ret = (cPtr == IntPtr.Zero) ? null : new BRLVector(cPtr, false);
      return ret;
    } 
  }

  public uint getOff() {
    uint ret = dalretix_csharpPINVOKE.BasketReport_getOff(swigCPtr);
    return ret;
  }

  public override string getBuffer() {
    string ret = dalretix_csharpPINVOKE.BasketReport_getBuffer(swigCPtr);
    return ret;
  }

  public void push_back(BasketReportLeg leg) {
    dalretix_csharpPINVOKE.BasketReport_push_back(swigCPtr, BasketReportLeg.getCPtr(leg));
    // An error recorded on the native side during push_back is rethrown here as a managed
    // exception.
    if (dalretix_csharpPINVOKE.SWIGPendingException.Pending) throw dalretix_csharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetbasketName(string _basketName) {
    dalretix_csharpPINVOKE.BasketReport_SetbasketName(swigCPtr, _basketName);
  }

  public string tostring() {
    string ret = dalretix_csharpPINVOKE.BasketReport_tostring(swigCPtr);
    return ret;
  }

}

}
