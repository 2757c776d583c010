/*
 * Wraps a list of StrategyInitBody values that lives behind an unmanaged handle and offers it
 * through list-style members and the collection interfaces. Each operation passes swigCPtr to a
 * matching dalretix_csharpPINVOKE function, and most of them then rethrow any error that call left
 * in SWIGPendingException. swigCMemOwn decides whether Dispose or the finalizer deletes the
 * unmanaged list. The public constructors, GetRange and Repeat produce owning wrappers, while the
 * body properties of other types produce non-owning ones. Reads through the indexer and the
 * enumerator give non-owning element wrappers, whereas CopyTo and ToArray give owning ones.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

namespace galretra {

public class StrategyInitBodyVector : IDisposable, IEnumerable, IEnumerable<StrategyInitBody> {
  /// <summary>
  /// Handle to the unmanaged list. HandleRef keeps this wrapper reachable while a call that uses it
  /// is running. After Dispose it is a zero handle, and later calls pass that zero handle on.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the unmanaged list. Dispose and swigRelease clear it, so
  /// the delete happens at most once.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Adopts an existing pointer. With cMemoryOwn true this wrapper deletes it on disposal; with
  /// false it never does.
  /// </summary>
  internal StrategyInitBodyVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(StrategyInitBodyVector obj) {
    // A null wrapper maps to a zero handle, so callers can pass null on without a separate check.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands ownership to the caller. The flag is cleared before Dispose, so Dispose only zeroes this
  /// wrapper's handle without deleting, and the returned HandleRef still holds the old pointer. It
  /// throws when this wrapper does not own its list, and a null argument yields a zero handle.
  /// </summary>
  internal static HandleRef swigRelease(StrategyInitBodyVector obj) {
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
  /// Finalizer path, so an owned list is still deleted when Dispose was never called.
  /// </summary>
  ~StrategyInitBodyVector() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // After an explicit Dispose the finalizer has nothing left to do, so it is skipped.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock serialises an explicit Dispose with the finalizer or another thread. The
    // zero-handle check makes a second call a no-op.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // Only an owning wrapper deletes the list; a non-owning one just drops its handle below.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          dalretix_csharpPINVOKE.delete_StrategyInitBodyVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Starts from an empty owned list and appends the items in order. An item that is not a
  /// StrategyInitBody makes the foreach cast throw InvalidCastException, and the items before it
  /// stay added.
  /// </summary>
  public StrategyInitBodyVector(IEnumerable c) : this() {
    if (c == null)
      throw new ArgumentNullException("c");
    foreach (StrategyInitBody x_ in c) {
      Add(x_);
    }
  }

  public StrategyInitBodyVector(IEnumerable<StrategyInitBody> c) : this() {
    if (c == null)
      throw new ArgumentNullException("c");
    foreach (StrategyInitBody x_ in c) {
      Add(x_);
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
  /// Reads go through getitem, so the returned element wrapper does not own its object. Writes pass
  /// the value's handle to setitem.
  /// </summary>
  public StrategyInitBody this[int index]  {
    get {
      return getitem(index);
    }
    set {
      setitem(index, value);
    }
  }

  public int Capacity {
    get {
      return (int)capacity();
    }
    set {
      // A negative value is rejected before the uint cast, and so is any value below the current
      // Count. With 5 elements, setting 3 throws, while setting 10 calls reserve(10).
      if (value < 0 || (uint)value < size())
        throw new ArgumentOutOfRangeException("Capacity");
      reserve((uint)value);
    }
  }

  public int Count {
    get {
      // The unmanaged size is unsigned and is cast to int here.
      return (int)size();
    }
  }

  public bool IsSynchronized {
    get {
      return false;
    }
  }

  public void CopyTo(StrategyInitBody[] array)
  {
    CopyTo(0, array, 0, this.Count);
  }

  public void CopyTo(StrategyInitBody[] array, int arrayIndex)
  {
    CopyTo(0, array, arrayIndex, this.Count);
  }

  /// <summary>
  /// Every argument is checked before anything is copied, so a failed check leaves the array
  /// untouched. Example: with Count 4, index 2 and count 3 gives 2+3 = 5 &gt; 4, which throws.
  /// </summary>
  public void CopyTo(int index, StrategyInitBody[] array, int arrayIndex, int count)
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
    // Each element comes from getitemcopy, so every array slot holds a wrapper that owns its
    // object and deletes it when disposed or finalized.
    for (int i=0; i<count; i++)
      array.SetValue(getitemcopy(index+i), arrayIndex+i);
  }

  /// <summary>
  /// Count is read once to size the array, then CopyTo fills it starting at index 0.
  /// </summary>
  public StrategyInitBody[] ToArray() {
    StrategyInitBody[] array = new StrategyInitBody[this.Count];
    this.CopyTo(array);
    return array;
  }

  IEnumerator<StrategyInitBody> IEnumerable<StrategyInitBody>.GetEnumerator() {
    return new StrategyInitBodyVectorEnumerator(this);
  }

  IEnumerator IEnumerable.GetEnumerator() {
    return new StrategyInitBodyVectorEnumerator(this);
  }

  /// <summary>
  /// foreach binds to this strongly typed version directly. The two interface versions above return
  /// the same enumerator type.
  /// </summary>
  public StrategyInitBodyVectorEnumerator GetEnumerator() {
    return new StrategyInitBodyVectorEnumerator(this);
  }

  // Type-safe enumerator
  /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
  /// whenever the collection is modified. This has been done for changes in the size of the
  /// collection but not when one of the elements of the collection is modified as it is a bit
  /// tricky to detect unmanaged code that modifies the collection under our feet.
  public sealed class StrategyInitBodyVectorEnumerator : System.Collections.IEnumerator, System.Collections.Generic.IEnumerator<StrategyInitBody> {
    private StrategyInitBodyVector collectionRef;
    private int currentIndex;
    /// <summary>
    /// Element fetched by the last successful MoveNext; null means there is no valid current
    /// element.
    /// </summary>
    private object currentObject;
    /// <summary>
    /// Count taken when the enumerator is created. MoveNext and Reset compare the live Count
    /// against it to detect insertions or removals.
    /// </summary>
    private int currentSize;

    public StrategyInitBodyVectorEnumerator(StrategyInitBodyVector collection) {
      collectionRef = collection;
      // -1 marks the position before the first element, which Current reports as not started.
      currentIndex = -1;
      currentObject = null;
      currentSize = collectionRef.Count;
    }

    // Type-safe iterator Current
    public StrategyInitBody Current {
      get {
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        if (currentIndex > currentSize - 1)
          throw new InvalidOperationException("Enumeration finished.");
        if (currentObject == null)
          throw new InvalidOperationException("Collection modified.");
        return (StrategyInitBody)currentObject;
      }
    }

    // Type-unsafe IEnumerator.Current
    object IEnumerator.Current {
      get {
        return Current;
      }
    }

    /// <summary>
    /// Advances only while the next index is in range and the size still matches the snapshot.
    /// Example: for 3 elements, calls one to three set currentIndex to 0, 1 and 2. The fourth call
    /// finds 3 &lt; 3 false, clears currentObject and returns false. A size change also returns
    /// false instead of throwing.
    /// </summary>
    public bool MoveNext() {
      int size = collectionRef.Count;
      bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
      if (moveOkay) {
        currentIndex++;
        // The indexer yields a non-owning element wrapper.
        currentObject = collectionRef[currentIndex];
      } else {
        currentObject =  null;
      }
      return moveOkay;
    }

    /// <summary>
    /// The position is rewound before the size check, so it is reset even when the
    /// modified-collection exception is thrown.
    /// </summary>
    public void Reset() {
      currentIndex = -1;
      currentObject = null;
      if (collectionRef.Count != currentSize) {
        throw new InvalidOperationException("Collection modified.");
      }
    }

    /// <summary>
    /// Only rewinds the position; the collection is not disposed.
    /// </summary>
    public void Dispose() {
        currentIndex = -1;
        currentObject = null;
    }
  }

  public void Clear() {
    dalretix_csharpPINVOKE.StrategyInitBodyVector_Clear(swigCPtr);
  }

  /// <summary>
  /// Passes the element's handle, so a null element becomes a zero handle through getCPtr. Any
  /// error the call records is thrown here.
  /// </summary>
  public void Add(StrategyInitBody x) {
    dalretix_csharpPINVOKE.StrategyInitBodyVector_Add(swigCPtr, StrategyInitBody.getCPtr(x));
    if (dalretix_csharpPINVOKE.SWIGPendingException.Pending) throw dalretix_csharpPINVOKE.SWIGPendingException.Retrieve();
  }

  private uint size() {
    uint ret = dalretix_csharpPINVOKE.StrategyInitBodyVector_size(swigCPtr);
    return ret;
  }

  private uint capacity() {
    uint ret = dalretix_csharpPINVOKE.StrategyInitBodyVector_capacity(swigCPtr);
    return ret;
  }

  private void reserve(uint n) {
    dalretix_csharpPINVOKE.StrategyInitBodyVector_reserve(swigCPtr, n);
  }

  /// <summary>
  /// Creates a new empty unmanaged list and owns it; both IEnumerable constructors chain to this
  /// one.
  /// </summary>
  public StrategyInitBodyVector() : this(dalretix_csharpPINVOKE.new_StrategyInitBodyVector__SWIG_0(), true) {
  }

  /// <summary>
  /// A null other passes a zero handle. Any recorded error is thrown only after this wrapper
  /// already owns the returned pointer.
  /// </summary>
  public StrategyInitBodyVector(StrategyInitBodyVector other) : this(dalretix_csharpPINVOKE.new_StrategyInitBodyVector__SWIG_1(StrategyInitBodyVector.getCPtr(other)), true) {
    if (dalretix_csharpPINVOKE.SWIGPendingException.Pending) throw dalretix_csharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public StrategyInitBodyVector(int capacity) : this(dalretix_csharpPINVOKE.new_StrategyInitBodyVector__SWIG_2(capacity), true) {
    if (dalretix_csharpPINVOKE.SWIGPendingException.Pending) throw dalretix_csharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wraps with ownership true, so disposing or finalizing the result deletes the element it points
  /// to. CopyTo relies on this.
  /// </summary>
  private StrategyInitBody getitemcopy(int index) {
    StrategyInitBody ret = new StrategyInitBody(dalretix_csharpPINVOKE.StrategyInitBodyVector_getitemcopy(swigCPtr, index), true);
    if (dalretix_csharpPINVOKE.SWIGPendingException.Pending) throw dalretix_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps with ownership false, so the result never deletes its element. The indexer and
  /// enumeration use this path.
  /// </summary>
  private StrategyInitBody getitem(int index) {
    StrategyInitBody ret = new StrategyInitBody(dalretix_csharpPINVOKE.StrategyInitBodyVector_getitem(swigCPtr, index), false);
    if (dalretix_csharpPINVOKE.SWIGPendingException.Pending) throw dalretix_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void setitem(int index, StrategyInitBody val) {
    dalretix_csharpPINVOKE.StrategyInitBodyVector_setitem(swigCPtr, index, StrategyInitBody.getCPtr(val));
    if (dalretix_csharpPINVOKE.SWIGPendingException.Pending) throw dalretix_csharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddRange(StrategyInitBodyVector values) {
    dalretix_csharpPINVOKE.StrategyInitBodyVector_AddRange(swigCPtr, StrategyInitBodyVector.getCPtr(values));
    if (dalretix_csharpPINVOKE.SWIGPendingException.Pending) throw dalretix_csharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public StrategyInitBodyVector GetRange(int index, int count) {
    IntPtr cPtr = dalretix_csharpPINVOKE.StrategyInitBodyVector_GetRange(swigCPtr, index, count);
    // A zero pointer gives null; otherwise the returned wrapper owns the new list. The
    // pending-error check runs after wrapping.
    StrategyInitBodyVector ret = (cPtr == IntPtr.Zero) ? null : new StrategyInitBodyVector(cPtr, true);
    if (dalretix_csharpPINVOKE.SWIGPendingException.Pending) throw dalretix_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Insert(int index, StrategyInitBody x) {
    dalretix_csharpPINVOKE.StrategyInitBodyVector_Insert(swigCPtr, index, StrategyInitBody.getCPtr(x));
    if (dalretix_csharpPINVOKE.SWIGPendingException.Pending) throw dalretix_csharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertRange(int index, StrategyInitBodyVector values) {
    dalretix_csharpPINVOKE.StrategyInitBodyVector_InsertRange(swigCPtr, index, StrategyInitBodyVector.getCPtr(values));
    if (dalretix_csharpPINVOKE.SWIGPendingException.Pending) throw dalretix_csharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveAt(int index) {
    dalretix_csharpPINVOKE.StrategyInitBodyVector_RemoveAt(swigCPtr, index);
    if (dalretix_csharpPINVOKE.SWIGPendingException.Pending) throw dalretix_csharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveRange(int index, int count) {
    dalretix_csharpPINVOKE.StrategyInitBodyVector_RemoveRange(swigCPtr, index, count);
    if (dalretix_csharpPINVOKE.SWIGPendingException.Pending) throw dalretix_csharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static: builds a new owned list from the value's handle and count, or returns null for a zero
  /// pointer.
  /// </summary>
  public static StrategyInitBodyVector Repeat(StrategyInitBody value, int count) {
    IntPtr cPtr = dalretix_csharpPINVOKE.StrategyInitBodyVector_Repeat(StrategyInitBody.getCPtr(value), count);
    StrategyInitBodyVector ret = (cPtr == IntPtr.Zero) ? null : new StrategyInitBodyVector(cPtr, true);
    if (dalretix_csharpPINVOKE.SWIGPendingException.Pending) throw dalretix_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Reverse() {
    dalretix_csharpPINVOKE.StrategyInitBodyVector_Reverse__SWIG_0(swigCPtr);
  }

  public void Reverse(int index, int count) {
    dalretix_csharpPINVOKE.StrategyInitBodyVector_Reverse__SWIG_1(swigCPtr, index, count);
    if (dalretix_csharpPINVOKE.SWIGPendingException.Pending) throw dalretix_csharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// values is passed by handle like the other range methods, so a null list becomes a zero handle.
  /// Any recorded error is thrown here.
  /// </summary>
  public void SetRange(int index, StrategyInitBodyVector values) {
    dalretix_csharpPINVOKE.StrategyInitBodyVector_SetRange(swigCPtr, index, StrategyInitBodyVector.getCPtr(values));
    if (dalretix_csharpPINVOKE.SWIGPendingException.Pending) throw dalretix_csharpPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
