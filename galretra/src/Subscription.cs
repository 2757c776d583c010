/*
 * Wraps a Subscription object holding a request id and a StringVector of topics, with every access
 * going straight through dalretix_csharpPINVOKE. The topics getter returns a non-owning wrapper,
 * so disposing it leaves the subscription's list intact.
 */
namespace galretra {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Market-data subscription; topics are mdSymbols.
/// </summary>
public class Subscription : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal Subscription(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Subscription obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Subscription() {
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
          dalretix_csharpPINVOKE.delete_Subscription(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public long requestId { set { dalretix_csharpPINVOKE.Subscription_requestId_set(swigCPtr, value); } get { long ret = dalretix_csharpPINVOKE.Subscription_requestId_get(swigCPtr); return ret; } }
  /// <summary>
  /// The setter passes the pointer of the given StringVector, or zero for null. The getter returns
  /// null for a zero pointer and otherwise a new non-owning StringVector on each call.
  /// </summary>
  public StringVector topics { set { dalretix_csharpPINVOKE.Subscription_topics_set(swigCPtr, StringVector.getCPtr(value)); } get { IntPtr cPtr = dalretix_csharpPINVOKE.Subscription_topics_get(swigCPtr); StringVector ret = (cPtr == IntPtr.Zero) ? null : new StringVector(cPtr, false); return ret; } }

  public Subscription() : this(dalretix_csharpPINVOKE.new_Subscription(), true) {
  }

}

}
