/*
 * Presents a native vector of TradingSecurity objects as an enumerable collection. Count, the
 * indexer, Add and Clear each make one dalretix_csharpPINVOKE call on swigCPtr, and enumeration is
 * built on Count and the indexer. Disposal deletes the native vector only when this wrapper owns
 * it, as a default-constructed one does.
 */
namespace galretra {

using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;

public class TradingSecurityVector : IDisposable, IEnumerable<TradingSecurity> {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal TradingSecurityVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(TradingSecurityVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~TradingSecurityVector() {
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
          dalretix_csharpPINVOKE.delete_TradingSecurityVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public TradingSecurityVector() : this(dalretix_csharpPINVOKE.new_TradingSecurityVector__SWIG_0(), true) {
  }

  /// <summary>
  /// A null source throws before any element is added; otherwise elements are added one by one in
  /// source order.
  /// </summary>
  public TradingSecurityVector(IEnumerable<TradingSecurity> c) : this() {
    if (c == null)
      throw new ArgumentNullException("c");
    foreach (TradingSecurity element in c) {
      this.Add(element);
    }
  }

  public int Count {
    get {
      return (int)size();
    }
  }

  private uint size() {
    uint ret = dalretix_csharpPINVOKE.TradingSecurityVector_size(swigCPtr);
    return ret;
  }

  public TradingSecurity this[int index] {
    get {
      // Each read wraps the element pointer without ownership, so the returned object is a new
      // wrapper that frees nothing when disposed. If the native call left a pending exception,
      // that exception is thrown instead of returning.
      TradingSecurity ret = new TradingSecurity(dalretix_csharpPINVOKE.TradingSecurityVector_getitem(swigCPtr, index), false);
      if (dalretix_csharpPINVOKE.SWIGPendingException.Pending) throw dalretix_csharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }

  public void Add(TradingSecurity x) {
    dalretix_csharpPINVOKE.TradingSecurityVector_Add(swigCPtr, TradingSecurity.getCPtr(x));
    if (dalretix_csharpPINVOKE.SWIGPendingException.Pending) throw dalretix_csharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Clear() {
    dalretix_csharpPINVOKE.TradingSecurityVector_Clear(swigCPtr);
  }

  public IEnumerator<TradingSecurity> GetEnumerator() {
    // Count is read once, so elements added while enumerating are not yielded.
    int count = this.Count;
    for (int i = 0; i < count; i++)
      yield return this[i];
  }

  IEnumerator IEnumerable.GetEnumerator() {
    return GetEnumerator();
  }

}

}
