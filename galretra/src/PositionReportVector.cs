/*
 * Exposes a native vector of position reports as IEnumerable<PositionReport>. Count, the indexer,
 * Add and Clear each make one native call, and enumeration reaches the elements only through the
 * indexer.
 */
namespace galretra {

using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;

public class PositionReportVector : IDisposable, IEnumerable<PositionReport> {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal PositionReportVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(PositionReportVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~PositionReportVector() {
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
          dalretix_csharpPINVOKE.delete_PositionReportVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public PositionReportVector() : this(dalretix_csharpPINVOKE.new_PositionReportVector__SWIG_0(), true) {
  }

  /// <summary>
  /// A null source throws ArgumentNullException before anything is added. Otherwise the elements
  /// are appended in enumeration order to a new empty vector that this wrapper owns.
  /// </summary>
  public PositionReportVector(IEnumerable<PositionReport> c) : this() {
    if (c == null)
      throw new ArgumentNullException("c");
    foreach (PositionReport element in c) {
      this.Add(element);
    }
  }

  public int Count {
    get {
      // The native size is unsigned, and casting it to int turns a size above int.MaxValue into a
      // negative count.
      return (int)size();
    }
  }

  private uint size() {
    uint ret = dalretix_csharpPINVOKE.PositionReportVector_size(swigCPtr);
    return ret;
  }

  public PositionReport this[int index] {
    get {
      // The wrapper is non-owning, so the vector keeps ownership of the element. Any pending
      // native exception is rethrown before the wrapper is returned.
      PositionReport ret = new PositionReport(dalretix_csharpPINVOKE.PositionReportVector_getitem(swigCPtr, index), false);
      if (dalretix_csharpPINVOKE.SWIGPendingException.Pending) throw dalretix_csharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }

  public void Add(PositionReport x) {
    dalretix_csharpPINVOKE.PositionReportVector_Add(swigCPtr, PositionReport.getCPtr(x));
    if (dalretix_csharpPINVOKE.SWIGPendingException.Pending) throw dalretix_csharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Clear() {
    dalretix_csharpPINVOKE.PositionReportVector_Clear(swigCPtr);
  }

  public IEnumerator<PositionReport> GetEnumerator() {
    // For a vector of 3, the count is read once and indices 0, 1 and 2 are yielded, each as a new
    // wrapper from the indexer.
    int count = this.Count;
    for (int i = 0; i < count; i++)
      yield return this[i];
  }

  IEnumerator IEnumerable.GetEnumerator() {
    return GetEnumerator();
  }

}

}
