/*
 * Gives a native vector of StrategyStock a .NET collection interface, with every operation
 * forwarded to dalretix_csharpPINVOKE. Whether Dispose or the finalizer frees the native memory
 * depends on swigCMemOwn. Fallible native calls are followed by a SWIGPendingException.Pending
 * check that rethrows as a managed exception. The indexer returns non-owning wrappers, while
 * CopyTo and ToArray use getitemcopy to return owning copies. The nested enumerator reads by index
 * and ends early once Count differs from its starting snapshot.
 */
namespace galretra {

using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

public class StrategyStockVector : IDisposable, System.Collections.IEnumerable, System.Collections.Generic.IEnumerable<StrategyStock> {
  /// <summary>
  /// HandleRef keeps this wrapper alive for the duration of each native call that receives it.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Decides whether Dispose deletes the native vector. It is false for wrappers that only borrow
  /// the pointer.
  /// </summary>
  protected bool swigCMemOwn;

  internal StrategyStockVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null vector maps to a zero handle, which the native side sees as a null pointer.
  /// </summary>
  internal static HandleRef getCPtr(StrategyStockVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Returns the handle and gives up ownership. Dispose then only zeroes the handle, and the native
  /// vector stays alive. It throws if this wrapper is not the owner.
  /// </summary>
  internal static HandleRef swigRelease(StrategyStockVector obj) {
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

  ~StrategyStockVector() {
    Dispose(false);
  }

  /// <summary>
  /// After this runs, the finalizer is suppressed, so the native delete happens at most once
  /// through this path.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The owning flag is cleared before the delete call, and the handle is zeroed in every branch,
  /// so repeated disposal is harmless.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          dalretix_csharpPINVOKE.delete_StrategyStockVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

    /// <summary>
    /// Appends one item at a time to a fresh empty vector. An element that is not a StrategyStock
    /// fails the foreach cast with InvalidCastException.
    /// </summary>
    public StrategyStockVector(System.Collections.IEnumerable c) : this() {
      if (c == null)
        throw new ArgumentNullException("c");
      foreach (StrategyStock element in c) {
        this.Add(element);
      }
    }

    /// <summary>
    /// Generic overload that copies items in enumeration order.
    /// </summary>
    public StrategyStockVector(System.Collections.Generic.IEnumerable<StrategyStock> c) : this() {
      if (c == null)
        throw new ArgumentNullException("c");
      foreach (StrategyStock element in c) {
        this.Add(element);
      }
    }

    public bool IsFixedSize {
      get {
        return false;
      }
    }

    public bool IsReadOnly {
      get {
        return false;
      }
    }

    /// <summary>
    /// Reads return wrappers that do not own their native object. Writes go through setitem, which
    /// reports native range errors as the pending exception.
    /// </summary>
    public StrategyStock this[int index] {
      get {
        return getitem(index);
      }
      set {
        setitem(index, value);
      }
    }

    /// <summary>
    /// A value that is negative or below Count throws. For example, with Count 2, setting 1 fails
    /// and setting 8 reserves room for 8.
    /// </summary>
    public int Capacity {
      get {
        return (int)capacity();
      }
      set {
        if (value < 0 || (uint)value < size())
          throw new ArgumentOutOfRangeException("Capacity");
        reserve((uint)value);
      }
    }

    public int Count {
      get {
        return (int)size();
      }
    }

    public bool IsSynchronized {
      get {
        return false;
      }
    }

    public void CopyTo(StrategyStock[] array)
    {
      CopyTo(0, array, 0, this.Count);
    }

    public void CopyTo(StrategyStock[] array, int arrayIndex)
    {
      CopyTo(0, array, arrayIndex, this.Count);
    }

    /// <summary>
    /// All argument checks run before the first copy, so a failure leaves array untouched. With
    /// array length 3, arrayIndex 1 and count 3, the sum 4 &gt; 3 throws. Copies come from
    /// getitemcopy and own their native objects.
    /// </summary>
    public void CopyTo(int index, StrategyStock[] array, int arrayIndex, int count)
    {
      if (array == null)
        throw new ArgumentNullException("array");
      if (index < 0)
        throw new ArgumentOutOfRangeException("index", "Value is less than zero");
      if (arrayIndex < 0)
        throw new ArgumentOutOfRangeException("arrayIndex", "Value is less than zero");
      if (count < 0)
        throw new ArgumentOutOfRangeException("count", "Value is less than zero");
      if (array.Rank > 1)
        throw new ArgumentException("Multi dimensional array.", "array");
      if (index+count > this.Count || arrayIndex+count > array.Length)
        throw new ArgumentException("Number of elements to copy is too large.");
      for (int i=0; i<count; i++)
        array.SetValue(getitemcopy(index+i), arrayIndex+i);
    }

    /// <summary>
    /// The array length equals Count, so CopyTo copies every item.
    /// </summary>
    public StrategyStock[] ToArray() {
      StrategyStock[] array = new StrategyStock[this.Count];
      this.CopyTo(array);
      return array;
    }

    IEnumerator<StrategyStock> System.Collections.Generic.IEnumerable<StrategyStock>.GetEnumerator() {
      return new StrategyStockVectorEnumerator(this);
    }

    IEnumerator System.Collections.IEnumerable.GetEnumerator()
    {
      return new StrategyStockVectorEnumerator(this);
    }

    /// <summary>
    /// The concrete return type lets foreach use this enumerator directly instead of going through
    /// the interface.
    /// </summary>
    public StrategyStockVectorEnumerator GetEnumerator() {
      return new StrategyStockVectorEnumerator(this);
    }

    public sealed class StrategyStockVectorEnumerator : System.Collections.IEnumerator, System.Collections.Generic.IEnumerator<StrategyStock>, System.IDisposable {
      private StrategyStockVector collectionRef;
      private int currentIndex;
      private object currentObject;
      /// <summary>
      /// Count captured at construction, used to detect changes made during enumeration.
      /// </summary>
      private int currentSize;

      public StrategyStockVectorEnumerator(StrategyStockVector collection) {
        collectionRef = collection;
        currentIndex = -1;
        currentObject = null;
        currentSize = collectionRef.Count;
      }

      /// <summary>
      /// Throws before enumeration starts, after the index passes the snapshot end, or once
      /// MoveNext has failed and cleared currentObject.
      /// </summary>
      public StrategyStock Current {
        get {
          if (currentIndex == -1)
            throw new System.InvalidOperationException("Enumeration not started.");
          if (currentIndex > currentSize - 1)
            throw new System.InvalidOperationException("Enumeration finished.");
          if (currentObject == null)
            throw new System.InvalidOperationException("Collection modified.");
          return (StrategyStock)currentObject;
        }
      }
      object System.Collections.IEnumerator.Current {
        get {
          return Current;
        }
      }

      /// <summary>
      /// Both conditions must hold. With a snapshot of 2 and a RemoveAt during the loop, Count
      /// becomes 1, so this returns false and does not throw.
      /// </summary>
      public bool MoveNext() {
        int size = collectionRef.Count;
        bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
        if (moveOkay) {
          currentIndex++;
          currentObject = collectionRef[currentIndex];
        } else {
          currentObject = null;
        }
        return moveOkay;
      }

      /// <summary>
      /// Rewinds first, then throws if Count no longer matches the snapshot.
      /// </summary>
      public void Reset() {
        currentIndex = -1;
        currentObject = null;
        if (collectionRef.Count != currentSize) {
          throw new System.InvalidOperationException("Collection modified.");
        }
      }

      /// <summary>
      /// Only clears the position; the vector itself is not disposed.
      /// </summary>
      public void Dispose() {
        currentIndex = -1;
        currentObject = null;
      }
    }

  /// <summary>
  /// No pending-exception check follows this call.
  /// </summary>
  public void Clear() {
    dalretix_csharpPINVOKE.StrategyStockVector_Clear(swigCPtr);
  }

  /// <summary>
  /// A null item reaches the native side as a zero handle. Any native error is rethrown from the
  /// pending exception.
  /// </summary>
  public void Add(StrategyStock x) {
    dalretix_csharpPINVOKE.StrategyStockVector_Add(swigCPtr, StrategyStock.getCPtr(x));
    if (dalretix_csharpPINVOKE.SWIGPendingException.Pending) throw dalretix_csharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Unsigned native count, cast to int by Count and Capacity.
  /// </summary>
  private uint size() {
    uint ret = dalretix_csharpPINVOKE.StrategyStockVector_size(swigCPtr);
    return ret;
  }

  private uint capacity() {
    uint ret = dalretix_csharpPINVOKE.StrategyStockVector_capacity(swigCPtr);
    return ret;
  }

  private void reserve(uint n) {
    dalretix_csharpPINVOKE.StrategyStockVector_reserve(swigCPtr, n);
  }

  /// <summary>
  /// Owning wrapper around a new empty native vector.
  /// </summary>
  public StrategyStockVector() : this(dalretix_csharpPINVOKE.new_StrategyStockVector__SWIG_0(), true) {
  }

  /// <summary>
  /// Builds a native copy of other, which is sent as a zero handle when null.
  /// </summary>
  public StrategyStockVector(StrategyStockVector other) : this(dalretix_csharpPINVOKE.new_StrategyStockVector__SWIG_1(StrategyStockVector.getCPtr(other)), true) {
    if (dalretix_csharpPINVOKE.SWIGPendingException.Pending) throw dalretix_csharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public StrategyStockVector(int capacity) : this(dalretix_csharpPINVOKE.new_StrategyStockVector__SWIG_2(capacity), true) {
    if (dalretix_csharpPINVOKE.SWIGPendingException.Pending) throw dalretix_csharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The owning copy returned here is what CopyTo puts into arrays.
  /// </summary>
  private StrategyStock getitemcopy(int index) {
    StrategyStock ret = new StrategyStock(dalretix_csharpPINVOKE.StrategyStockVector_getitemcopy(swigCPtr, index), true);
    if (dalretix_csharpPINVOKE.SWIGPendingException.Pending) throw dalretix_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Non-owning, so disposing the result leaves the element in the vector.
  /// </summary>
  private StrategyStock getitem(int index) {
    StrategyStock ret = new StrategyStock(dalretix_csharpPINVOKE.StrategyStockVector_getitem(swigCPtr, index), false);
    if (dalretix_csharpPINVOKE.SWIGPendingException.Pending) throw dalretix_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void setitem(int index, StrategyStock val) {
    dalretix_csharpPINVOKE.StrategyStockVector_setitem(swigCPtr, index, StrategyStock.getCPtr(val));
    if (dalretix_csharpPINVOKE.SWIGPendingException.Pending) throw dalretix_csharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddRange(StrategyStockVector values) {
    dalretix_csharpPINVOKE.StrategyStockVector_AddRange(swigCPtr, StrategyStockVector.getCPtr(values));
    if (dalretix_csharpPINVOKE.SWIGPendingException.Pending) throw dalretix_csharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wraps the returned pointer as an owning vector, or returns null when the pointer is zero.
  /// </summary>
  public StrategyStockVector GetRange(int index, int count) {
    IntPtr cPtr = dalretix_csharpPINVOKE.StrategyStockVector_GetRange(swigCPtr, index, count);
    StrategyStockVector ret = (cPtr == IntPtr.Zero) ? null : new StrategyStockVector(cPtr, true);
    if (dalretix_csharpPINVOKE.SWIGPendingException.Pending) throw dalretix_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Insert(int index, StrategyStock x) {
    dalretix_csharpPINVOKE.StrategyStockVector_Insert(swigCPtr, index, StrategyStock.getCPtr(x));
    if (dalretix_csharpPINVOKE.SWIGPendingException.Pending) throw dalretix_csharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Inserts every item of values at index. A null values is passed as a zero handle.
  /// </summary>
  public void InsertRange(int index, StrategyStockVector values) {
    dalretix_csharpPINVOKE.StrategyStockVector_InsertRange(swigCPtr, index, StrategyStockVector.getCPtr(values));
    if (dalretix_csharpPINVOKE.SWIGPendingException.Pending) throw dalretix_csharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveAt(int index) {
    dalretix_csharpPINVOKE.StrategyStockVector_RemoveAt(swigCPtr, index);
    if (dalretix_csharpPINVOKE.SWIGPendingException.Pending) throw dalretix_csharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveRange(int index, int count) {
    dalretix_csharpPINVOKE.StrategyStockVector_RemoveRange(swigCPtr, index, count);
    if (dalretix_csharpPINVOKE.SWIGPendingException.Pending) throw dalretix_csharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a new owning vector holding count copies of value, or returns null on a zero pointer.
  /// </summary>
  public static StrategyStockVector Repeat(StrategyStock value, int count) {
    IntPtr cPtr = dalretix_csharpPINVOKE.StrategyStockVector_Repeat(StrategyStock.getCPtr(value), count);
    StrategyStockVector ret = (cPtr == IntPtr.Zero) ? null : new StrategyStockVector(cPtr, true);
    if (dalretix_csharpPINVOKE.SWIGPendingException.Pending) throw dalretix_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The whole-vector overload skips the pending-exception check.
  /// </summary>
  public void Reverse() {
    dalretix_csharpPINVOKE.StrategyStockVector_Reverse__SWIG_0(swigCPtr);
  }

  public void Reverse(int index, int count) {
    dalretix_csharpPINVOKE.StrategyStockVector_Reverse__SWIG_1(swigCPtr, index, count);
    if (dalretix_csharpPINVOKE.SWIGPendingException.Pending) throw dalretix_csharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Replaces items from index onward with the contents of values. Range errors come back as the
  /// pending exception.
  /// </summary>
  public void SetRange(int index, StrategyStockVector values) {
    dalretix_csharpPINVOKE.StrategyStockVector_SetRange(swigCPtr, index, StrategyStockVector.getCPtr(values));
    if (dalretix_csharpPINVOKE.SWIGPendingException.Pending) throw dalretix_csharpPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
