/*
 * Wraps a native vector of StrategyReport objects behind a .NET list-like API, calling
 * dalretix_csharpPINVOKE for every operation. The HandleRef in swigCPtr and the swigCMemOwn flag
 * decide whether Dispose or the finalizer deletes the native vector. Most calls that can fail
 * natively check SWIGPendingException.Pending right afterwards and rethrow it as a managed
 * exception. Enumeration goes through the nested enumerator, which reads items through the indexer
 * and stops when the count changes. CopyTo and ToArray fetch owning copies, while the indexer
 * returns wrappers that do not own their native object.
 */
namespace galretra {

using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

public class StrategyReportVector : IDisposable, System.Collections.IEnumerable, System.Collections.Generic.IEnumerable<StrategyReport> {
  /// <summary>
  /// Native pointer to the vector. HandleRef keeps this wrapper from being collected while a native
  /// call that uses it is still running. Dispose sets it to a zero handle.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native vector. Dispose clears it before deleting, and
  /// swigRelease clears it to hand ownership to someone else.
  /// </summary>
  protected bool swigCMemOwn;

  internal StrategyReportVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native calls receive a null pointer instead of
  /// throwing here.
  /// </summary>
  internal static HandleRef getCPtr(StrategyReportVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands the native pointer over to a new owner. The flag is cleared before Dispose, so Dispose
  /// only zeroes the handle and does not delete anything, and the saved handle is returned. It
  /// throws if this wrapper never owned the memory.
  /// </summary>
  internal static HandleRef swigRelease(StrategyReportVector obj) {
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
  /// Runs only when Dispose was not called, because Dispose suppresses finalization.
  /// </summary>
  ~StrategyReportVector() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The zero-handle check makes a second call do nothing. Only an owning wrapper calls
  /// delete_StrategyReportVector, and the flag is cleared first so the delete cannot run twice.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          dalretix_csharpPINVOKE.delete_StrategyReportVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

    /// <summary>
    /// Starts from an empty native vector and appends items one at a time. The foreach casts each
    /// element to StrategyReport, so an element of another type throws InvalidCastException partway
    /// through.
    /// </summary>
    public StrategyReportVector(System.Collections.IEnumerable c) : this() {
      if (c == null)
        throw new ArgumentNullException("c");
      foreach (StrategyReport element in c) {
        this.Add(element);
      }
    }

    /// <summary>
    /// Same as the non-generic overload, with the element type checked at compile time.
    /// </summary>
    public StrategyReportVector(System.Collections.Generic.IEnumerable<StrategyReport> c) : this() {
      if (c == null)
        throw new ArgumentNullException("c");
      foreach (StrategyReport element in c) {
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
    /// The getter goes through getitem, which gives a wrapper that does not own its native object.
    /// The setter passes the value's handle to setitem.
    /// </summary>
    public StrategyReport this[int index] {
      get {
        return getitem(index);
      }
      set {
        setitem(index, value);
      }
    }

    /// <summary>
    /// The setter rejects a negative value or one below Count. With 5 items, setting 3 throws
    /// ArgumentOutOfRangeException, while setting 10 calls reserve(10).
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

    /// <summary>
    /// Copies the whole vector to the start of array.
    /// </summary>
    public void CopyTo(StrategyReport[] array)
    {
      CopyTo(0, array, 0, this.Count);
    }

    public void CopyTo(StrategyReport[] array, int arrayIndex)
    {
      CopyTo(0, array, arrayIndex, this.Count);
    }

    /// <summary>
    /// Validates everything before copying anything. With Count 4, index 2 and count 3 give 5 &gt;
    /// 4, so it throws. Each slot gets a result of getitemcopy, an owning copy that stays valid
    /// after the vector changes or is disposed.
    /// </summary>
    public void CopyTo(int index, StrategyReport[] array, int arrayIndex, int count)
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
    /// Sizes the array from Count, then fills it with owning copies through CopyTo.
    /// </summary>
    public StrategyReport[] ToArray() {
      StrategyReport[] array = new StrategyReport[this.Count];
      this.CopyTo(array);
      return array;
    }

    IEnumerator<StrategyReport> System.Collections.Generic.IEnumerable<StrategyReport>.GetEnumerator() {
      return new StrategyReportVectorEnumerator(this);
    }

    IEnumerator System.Collections.IEnumerable.GetEnumerator()
    {
      return new StrategyReportVectorEnumerator(this);
    }

    /// <summary>
    /// Returns the concrete enumerator type, so foreach on a StrategyReportVector variable does not
    /// go through the interface.
    /// </summary>
    public StrategyReportVectorEnumerator GetEnumerator() {
      return new StrategyReportVectorEnumerator(this);
    }

    /// <summary>
    /// Walks the vector by index and detects changes by comparing Count with the count taken when
    /// it was created.
    /// </summary>
    public sealed class StrategyReportVectorEnumerator : System.Collections.IEnumerator, System.Collections.Generic.IEnumerator<StrategyReport>, System.IDisposable {
      private StrategyReportVector collectionRef;
      private int currentIndex;
      private object currentObject;
      /// <summary>
      /// Count taken at construction. MoveNext and Reset compare the live Count against it to
      /// detect added or removed items.
      /// </summary>
      private int currentSize;

      public StrategyReportVectorEnumerator(StrategyReportVector collection) {
        collectionRef = collection;
        currentIndex = -1;
        currentObject = null;
        currentSize = collectionRef.Count;
      }

      /// <summary>
      /// Before the first MoveNext the index is -1, so it throws "not started". After MoveNext
      /// returns false, currentObject is null, so the last check throws.
      /// </summary>
      public StrategyReport Current {
        get {
          if (currentIndex == -1)
            throw new System.InvalidOperationException("Enumeration not started.");
          if (currentIndex > currentSize - 1)
            throw new System.InvalidOperationException("Enumeration finished.");
          if (currentObject == null)
            throw new System.InvalidOperationException("Collection modified.");
          return (StrategyReport)currentObject;
        }
      }
      object System.Collections.IEnumerator.Current {
        get {
          return Current;
        }
      }

      /// <summary>
      /// Moves only while the next index is in range and Count still equals the snapshot. With a
      /// snapshot of 3, an Add during the loop makes Count 4, so MoveNext returns false without
      /// throwing.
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
      /// State is cleared before the modification check, so the enumerator is rewound even when
      /// this throws.
      /// </summary>
      public void Reset() {
        currentIndex = -1;
        currentObject = null;
        if (collectionRef.Count != currentSize) {
          throw new System.InvalidOperationException("Collection modified.");
        }
      }

      public void Dispose() {
        currentIndex = -1;
        currentObject = null;
      }
    }

  /// <summary>
  /// No pending-exception check follows this call.
  /// </summary>
  public void Clear() {
    dalretix_csharpPINVOKE.StrategyReportVector_Clear(swigCPtr);
  }

  /// <summary>
  /// Stores the item through its handle. A null item is passed as a zero handle, and any native
  /// failure comes back as the pending exception.
  /// </summary>
  public void Add(StrategyReport x) {
    dalretix_csharpPINVOKE.StrategyReportVector_Add(swigCPtr, StrategyReport.getCPtr(x));
    if (dalretix_csharpPINVOKE.SWIGPendingException.Pending) throw dalretix_csharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native count is unsigned. Count and Capacity cast it to int.
  /// </summary>
  private uint size() {
    uint ret = dalretix_csharpPINVOKE.StrategyReportVector_size(swigCPtr);
    return ret;
  }

  private uint capacity() {
    uint ret = dalretix_csharpPINVOKE.StrategyReportVector_capacity(swigCPtr);
    return ret;
  }

  private void reserve(uint n) {
    dalretix_csharpPINVOKE.StrategyReportVector_reserve(swigCPtr, n);
  }

  /// <summary>
  /// Creates an empty native vector that this wrapper owns.
  /// </summary>
  public StrategyReportVector() : this(dalretix_csharpPINVOKE.new_StrategyReportVector__SWIG_0(), true) {
  }

  /// <summary>
  /// Native copy of other. A null other is sent as a zero handle, and any native complaint surfaces
  /// as the pending exception.
  /// </summary>
  public StrategyReportVector(StrategyReportVector other) : this(dalretix_csharpPINVOKE.new_StrategyReportVector__SWIG_1(StrategyReportVector.getCPtr(other)), true) {
    if (dalretix_csharpPINVOKE.SWIGPendingException.Pending) throw dalretix_csharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The int is passed straight to the native constructor, and any failure is rethrown from the
  /// pending exception.
  /// </summary>
  public StrategyReportVector(int capacity) : this(dalretix_csharpPINVOKE.new_StrategyReportVector__SWIG_2(capacity), true) {
    if (dalretix_csharpPINVOKE.SWIGPendingException.Pending) throw dalretix_csharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Created with ownership true, so the returned wrapper deletes its own copy when disposed.
  /// </summary>
  private StrategyReport getitemcopy(int index) {
    StrategyReport ret = new StrategyReport(dalretix_csharpPINVOKE.StrategyReportVector_getitemcopy(swigCPtr, index), true);
    if (dalretix_csharpPINVOKE.SWIGPendingException.Pending) throw dalretix_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Created with ownership false, so disposing the returned wrapper never deletes the native
  /// object.
  /// </summary>
  private StrategyReport getitem(int index) {
    StrategyReport ret = new StrategyReport(dalretix_csharpPINVOKE.StrategyReportVector_getitem(swigCPtr, index), false);
    if (dalretix_csharpPINVOKE.SWIGPendingException.Pending) throw dalretix_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void setitem(int index, StrategyReport val) {
    dalretix_csharpPINVOKE.StrategyReportVector_setitem(swigCPtr, index, StrategyReport.getCPtr(val));
    if (dalretix_csharpPINVOKE.SWIGPendingException.Pending) throw dalretix_csharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddRange(StrategyReportVector values) {
    dalretix_csharpPINVOKE.StrategyReportVector_AddRange(swigCPtr, StrategyReportVector.getCPtr(values));
    if (dalretix_csharpPINVOKE.SWIGPendingException.Pending) throw dalretix_csharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a new owning vector, or null if the native call returned a zero pointer. Out-of-range
  /// arguments show up as the pending exception.
  /// </summary>
  public StrategyReportVector GetRange(int index, int count) {
    IntPtr cPtr = dalretix_csharpPINVOKE.StrategyReportVector_GetRange(swigCPtr, index, count);
    StrategyReportVector ret = (cPtr == IntPtr.Zero) ? null : new StrategyReportVector(cPtr, true);
    if (dalretix_csharpPINVOKE.SWIGPendingException.Pending) throw dalretix_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Insert(int index, StrategyReport x) {
    dalretix_csharpPINVOKE.StrategyReportVector_Insert(swigCPtr, index, StrategyReport.getCPtr(x));
    if (dalretix_csharpPINVOKE.SWIGPendingException.Pending) throw dalretix_csharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertRange(int index, StrategyReportVector values) {
    dalretix_csharpPINVOKE.StrategyReportVector_InsertRange(swigCPtr, index, StrategyReportVector.getCPtr(values));
    if (dalretix_csharpPINVOKE.SWIGPendingException.Pending) throw dalretix_csharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveAt(int index) {
    dalretix_csharpPINVOKE.StrategyReportVector_RemoveAt(swigCPtr, index);
    if (dalretix_csharpPINVOKE.SWIGPendingException.Pending) throw dalretix_csharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveRange(int index, int count) {
    dalretix_csharpPINVOKE.StrategyReportVector_RemoveRange(swigCPtr, index, count);
    if (dalretix_csharpPINVOKE.SWIGPendingException.Pending) throw dalretix_csharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static, and it needs no existing vector. The result is owning, or null on a zero pointer.
  /// </summary>
  public static StrategyReportVector Repeat(StrategyReport value, int count) {
    IntPtr cPtr = dalretix_csharpPINVOKE.StrategyReportVector_Repeat(StrategyReport.getCPtr(value), count);
    StrategyReportVector ret = (cPtr == IntPtr.Zero) ? null : new StrategyReportVector(cPtr, true);
    if (dalretix_csharpPINVOKE.SWIGPendingException.Pending) throw dalretix_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike the ranged overload, this one does no pending-exception check.
  /// </summary>
  public void Reverse() {
    dalretix_csharpPINVOKE.StrategyReportVector_Reverse__SWIG_0(swigCPtr);
  }

  public void Reverse(int index, int count) {
    dalretix_csharpPINVOKE.StrategyReportVector_Reverse__SWIG_1(swigCPtr, index, count);
    if (dalretix_csharpPINVOKE.SWIGPendingException.Pending) throw dalretix_csharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Overwrites items starting at index with the contents of values. Range errors come back through
  /// the pending exception.
  /// </summary>
  public void SetRange(int index, StrategyReportVector values) {
    dalretix_csharpPINVOKE.StrategyReportVector_SetRange(swigCPtr, index, StrategyReportVector.getCPtr(values));
    if (dalretix_csharpPINVOKE.SWIGPendingException.Pending) throw dalretix_csharpPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
