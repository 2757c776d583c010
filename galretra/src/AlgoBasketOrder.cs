namespace galretra {
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps a native basket order holding its legs. Dispose frees it only when this wrapper owns it.
/// </summary>
public class AlgoBasketOrder : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal AlgoBasketOrder(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(AlgoBasketOrder obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(AlgoBasketOrder obj) {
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

  ~AlgoBasketOrder() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          dalretix_csharpPINVOKE.delete_AlgoBasketOrder(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public AlgoBasketOrder() : this(dalretix_csharpPINVOKE.new_AlgoBasketOrder__SWIG_0(), true) {
  }

  /// <summary>
  /// The buffer and its length go to native code together; ilen is passed as given, not taken from
  /// buffer.Length.
  /// </summary>
  public AlgoBasketOrder(string buffer, uint ilen) : this(dalretix_csharpPINVOKE.new_AlgoBasketOrder__SWIG_1(buffer, ilen), true) {
  }

  public long account {
    set {
      dalretix_csharpPINVOKE.AlgoBasketOrder_account_set(swigCPtr, value);
    } 
    get {
      long ret = dalretix_csharpPINVOKE.AlgoBasketOrder_account_get(swigCPtr);
      return ret;
    } 
  }

  public long clientBasketId {
    set {
      dalretix_csharpPINVOKE.AlgoBasketOrder_clientBasketId_set(swigCPtr, value);
    } 
    get {
      long ret = dalretix_csharpPINVOKE.AlgoBasketOrder_clientBasketId_get(swigCPtr);
      return ret;
    } 
  }

  public long basketId {
    set {
      dalretix_csharpPINVOKE.AlgoBasketOrder_basketId_set(swigCPtr, value);
    } 
    get {
      long ret = dalretix_csharpPINVOKE.AlgoBasketOrder_basketId_get(swigCPtr);
      return ret;
    } 
  }

  public string basketName {
    set {
      dalretix_csharpPINVOKE.AlgoBasketOrder_basketName_set(swigCPtr, value);
    } 
    get {
      string ret = dalretix_csharpPINVOKE.AlgoBasketOrder_basketName_get(swigCPtr);
      return ret;
    } 
  }

  public AlgoParameter algoParams {
    set {
      dalretix_csharpPINVOKE.AlgoBasketOrder_algoParams_set(swigCPtr, AlgoParameter.getCPtr(value));
    } 
    get {
      // The returned wrapper does not own the native parameters, so disposing it frees nothing. It
      // holds no reference to this basket, so it does not keep the basket alive. A zero pointer
      // gives null.
      IntPtr cPtr = dalretix_csharpPINVOKE.AlgoBasketOrder_algoParams_get(swigCPtr);
      AlgoParameter ret = (cPtr == IntPtr.Zero) ? null : new AlgoParameter(cPtr, false);
      return ret;
    } 
  }

  public AOLVector orders {
    set {
      // A null value is passed as a zero handle. getCPtr does not release the caller's ownership
      // of value.
      dalretix_csharpPINVOKE.AlgoBasketOrder_orders_set(swigCPtr, AOLVector.getCPtr(value));
    } 
    get {
      IntPtr cPtr = dalretix_csharpPINVOKE.AlgoBasketOrder_orders_get(swigCPtr);
      AOLVector ret = (cPtr == IntPtr.Zero) ? null : new AOLVector(cPtr, false);
      return ret;
    } 
  }

  public uint getOff() {
    uint ret = dalretix_csharpPINVOKE.AlgoBasketOrder_getOff(swigCPtr);
    return ret;
  }

  public string getBuffer() {
    string ret = dalretix_csharpPINVOKE.AlgoBasketOrder_getBuffer(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The leg's ownership is not transferred, so the caller's wrapper still deletes its own native
  /// leg on Dispose. Native errors are rethrown as managed exceptions.
  /// </summary>
  public void push_back(AlgoOrderLeg leg) {
    dalretix_csharpPINVOKE.AlgoBasketOrder_push_back(swigCPtr, AlgoOrderLeg.getCPtr(leg));
    if (dalretix_csharpPINVOKE.SWIGPendingException.Pending) throw dalretix_csharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetBasketName(string _basketName) {
    dalretix_csharpPINVOKE.AlgoBasketOrder_SetBasketName(swigCPtr, _basketName);
  }

  public string tostring() {
    string ret = dalretix_csharpPINVOKE.AlgoBasketOrder_tostring(swigCPtr);
    return ret;
  }

}

}
