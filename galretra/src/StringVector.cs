/*
 * Wraps a vector of strings with reads, appends, clearing and enumeration, each forwarded to
 * dalretix_csharpPINVOKE. Strings are marshalled by value in both directions, so unlike the object
 * vectors here no element wrappers are created. Add and the indexer check SWIGPendingException
 * after the call and rethrow any error recorded on the other side.
 */
namespace galretra {

using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;

public class StringVector : IDisposable, IEnumerable<string> {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal StringVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(StringVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~StringVector() {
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
          dalretix_csharpPINVOKE.delete_StringVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public StringVector() : this(dalretix_csharpPINVOKE.new_StringVector__SWIG_0(), true) {
  }

  /// <summary>
  /// Throws ArgumentNullException on null and otherwise appends each string in enumeration order.
  /// </summary>
  public StringVector(IEnumerable<string> c) : this() {
    if (c == null)
      throw new ArgumentNullException("c");
    foreach (string element in c) {
      this.Add(element);
    }
  }

  public int Count {
    get {
      return (int)size();
    }
  }

  private uint size() {
    uint ret = dalretix_csharpPINVOKE.StringVector_size(swigCPtr);
    return ret;
  }

  public string this[int index] {
    get {
      // Returns a managed string rather than a view, so later changes to the vector do not affect
      // it.
      string ret = dalretix_csharpPINVOKE.StringVector_getitem(swigCPtr, index);
      // Any error left pending by the read, for example from an index the other side rejects, is
      // thrown here.
      if (dalretix_csharpPINVOKE.SWIGPendingException.Pending) throw dalretix_csharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }

  public void Add(string x) {
    // Appends at the end; duplicate strings are stored again rather than merged.
    dalretix_csharpPINVOKE.StringVector_Add(swigCPtr, x);
    if (dalretix_csharpPINVOKE.SWIGPendingException.Pending) throw dalretix_csharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Clear() {
    dalretix_csharpPINVOKE.StringVector_Clear(swigCPtr);
  }

  public IEnumerator<string> GetEnumerator() {
    // The element count is captured once, so strings appended during the loop are skipped.
    int count = this.Count;
    for (int i = 0; i < count; i++)
      yield return this[i];
  }

  IEnumerator IEnumerable.GetEnumerator() {
    return GetEnumerator();
  }

}

}
