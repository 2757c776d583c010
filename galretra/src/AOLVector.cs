/*
 * Wraps a native vector of AlgoOrderLeg values behind a .NET list-style API, forwarding every
 * operation through dalretix_csharpPINVOKE with the pointer held in swigCPtr. Most calls then
 * rethrow any exception the native side left pending. The wrapper deletes the native vector on
 * Dispose or finalization only while swigCMemOwn is set, and swigRelease hands that duty to a
 * caller. Element reads come in two kinds: the indexer returns wrappers that do not own their
 * native element, while CopyTo and ToArray build owning ones. The nested enumerator walks the
 * indexer and stops once Count differs from the value it recorded at creation.
 */
using System;
using System.Runtime.InteropServices;

namespace galretra {
using System.Collections;
using System.Collections.Generic;

public class AOLVector : IDisposable, IEnumerable<AlgoOrderLeg> {
  /// <summary>
  /// Native vector pointer paired with this wrapper, so the wrapper stays reachable while a native
  /// call uses it; it is set to zero once disposed.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native vector; Dispose and swigRelease clear it, so
  /// this wrapper deletes at most once.
  /// </summary>
  protected bool swigCMemOwn;

  internal AOLVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Maps null to a zero handle, so a null vector reaches native code as a null pointer.
  /// </summary>
  internal static HandleRef getCPtr(AOLVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands ownership of the native vector to the caller: the flag is cleared before Dispose, so
  /// Dispose only zeroes the handle and the returned pointer stays live. Throws if this wrapper
  /// never owned the memory; a null argument yields a zero handle.
  /// </summary>
  internal static HandleRef swigRelease(AOLVector obj) {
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
  /// Runs only for wrappers that were never disposed, since Dispose suppresses finalization; it
  /// releases the native vector only if still owned.
  /// </summary>
  ~AOLVector() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock stops a finalizer and an explicit Dispose from both deleting; after the first run the
  /// handle is zero, so later calls do nothing. The disposing argument is not read.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          dalretix_csharpPINVOKE.delete_AOLVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }
  /// <summary>
  /// Starts from an empty native vector and appends each item through Add; a null source throws
  /// before anything is added.
  /// </summary>
  public AOLVector(IEnumerable<AlgoOrderLeg> c) : this() {
    if (c == null)
      throw new ArgumentNullException("c");
    foreach (AlgoOrderLeg element in c) {
      this.Add(element);
    }
  }
  /// <summary>
  /// The foreach casts each item to AlgoOrderLeg, so a non-matching element throws
  /// InvalidCastException after the earlier items were already appended.
  /// </summary>
  public AOLVector(IEnumerable c) : this() {
    if (c == null)
      throw new ArgumentNullException("c");
    foreach (AlgoOrderLeg element in c) {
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

  public AlgoOrderLeg this[int index]  {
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
      // Negative values are rejected before the uint cast, which would otherwise turn -1 into a
      // huge request, and a value below the current size also throws. Example: with 5 elements,
      // Capacity = 3 throws and Capacity = 10 reserves 10.
      if (value < 0 || (uint)value < size())
        throw new ArgumentOutOfRangeException("Capacity");
      this.reserve((uint)value);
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

  public void CopyTo(AlgoOrderLeg[] array) {
    CopyTo(0, array, 0, this.Count);
  }

  public void CopyTo(AlgoOrderLeg[] array, int arrayIndex) {
    CopyTo(0, array, arrayIndex, this.Count);
  }

  /// <summary>
  /// Checks every argument before copying anything, then fills the array with owning copies from
  /// getitemcopy. Example: with Count 4, index 1 and count 3 pass (1 + 3 = 4), while count 4 throws
  /// because 5 exceeds 4.
  /// </summary>
  public void CopyTo(int index, AlgoOrderLeg[] array, int arrayIndex, int count) {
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
  /// The array holds wrappers that own their native elements, unlike the ones the indexer returns.
  /// </summary>
  public AlgoOrderLeg[] ToArray() {
    AlgoOrderLeg[] array = new AlgoOrderLeg[this.Count];
    this.CopyTo(array);
    return array;
  }

  IEnumerator<AlgoOrderLeg> IEnumerable<AlgoOrderLeg>.GetEnumerator() {
    return new AOLVectorEnumerator(this);
  }

  IEnumerator IEnumerable.GetEnumerator() {
    return new AOLVectorEnumerator(this);
  }

  /// <summary>
  /// The public overload returns the concrete enumerator type so foreach can call it directly; the
  /// two explicit ones serve callers that go through the interfaces.
  /// </summary>
  public AOLVectorEnumerator GetEnumerator() {
    return new AOLVectorEnumerator(this);
  }

  // Type-safe enumerator
  /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
  /// whenever the collection is modified. This has been done for changes in the size of the
  /// collection but not when one of the elements of the collection is modified as it is a bit
  /// tricky to detect unmanaged code that modifies the collection under our feet.
  public sealed class AOLVectorEnumerator : IEnumerator, IEnumerator<AlgoOrderLeg>, IDisposable
  {
    private AOLVector collectionRef;
    private int currentIndex;
    /// <summary>
    /// Element fetched by the last successful MoveNext; it is null before the first move, after a
    /// failed move, after Reset and after Dispose.
    /// </summary>
    private object currentObject;
    /// <summary>
    /// Count recorded at creation; MoveNext and Reset compare against it to detect size changes.
    /// </summary>
    private int currentSize;

    public AOLVectorEnumerator(AOLVector collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
      currentSize = collectionRef.Count;
    }

    // Type-safe iterator Current
    public AlgoOrderLeg Current {
      get {
        // After MoveNext returns false the cached element is null, so reads past the end fail
        // through the null check below.
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        if (currentIndex > currentSize - 1)
          throw new InvalidOperationException("Enumeration finished.");
        if (currentObject == null)
          throw new InvalidOperationException("Collection modified.");
        return (AlgoOrderLeg)currentObject;
      }
    }

    // Type-unsafe IEnumerator.Current
    object IEnumerator.Current {
      get {
        return Current;
      }
    }

    public bool MoveNext() {
      int size = collectionRef.Count;
      // Advances only while a next index exists and the size still matches the snapshot. Example:
      // with a snapshot of 3 and Count now 4, the move fails even though index 1 exists, and the
      // index stays where it was.
      bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
      if (moveOkay) {
        currentIndex++;
        // Goes through the indexer, so the element wrapper does not own its native object.
        currentObject = collectionRef[currentIndex];
      } else {
        currentObject =  null;
      }
      return moveOkay;
    }

    public void Reset() {
      // Index and element are cleared before the size check, so the enumerator is rewound even
      // when Reset throws.
      currentIndex = -1;
      currentObject = null;
      if (collectionRef.Count != currentSize) {
        throw new InvalidOperationException("Collection modified.");
      }
    }

    public void Dispose() {
        currentIndex = -1;
        currentObject = null;
    }
  }

  public void Clear() {
    dalretix_csharpPINVOKE.AOLVector_Clear(swigCPtr);
  }

  public void Add(AlgoOrderLeg x) {
    // Passes the element's native pointer, and getCPtr sends a null element as a zero pointer. Any
    // native exception recorded during the call is rethrown here.
    dalretix_csharpPINVOKE.AOLVector_Add(swigCPtr, AlgoOrderLeg.getCPtr(x));
    if (dalretix_csharpPINVOKE.SWIGPendingException.Pending) throw dalretix_csharpPINVOKE.SWIGPendingException.Retrieve();
  }

  private uint size() {
    uint ret = dalretix_csharpPINVOKE.AOLVector_size(swigCPtr);
    return ret;
  }

  private uint capacity() {
    uint ret = dalretix_csharpPINVOKE.AOLVector_capacity(swigCPtr);
    return ret;
  }

  private void reserve(uint n) {
    dalretix_csharpPINVOKE.AOLVector_reserve(swigCPtr, n);
  }

  /// <summary>
  /// This constructor and the two after it create the native vector first and pass ownership true
  /// to the internal constructor.
  /// </summary>
  public AOLVector() : this(dalretix_csharpPINVOKE.new_AOLVector__SWIG_0(), true) {
  }

  /// <summary>
  /// A null other is passed as a zero pointer; any native exception is rethrown after the wrapper
  /// already exists.
  /// </summary>
  public AOLVector(AOLVector other) : this(dalretix_csharpPINVOKE.new_AOLVector__SWIG_1(AOLVector.getCPtr(other)), true) {
    if (dalretix_csharpPINVOKE.SWIGPendingException.Pending) throw dalretix_csharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public AOLVector(int capacity) : this(dalretix_csharpPINVOKE.new_AOLVector__SWIG_2(capacity), true) {
    if (dalretix_csharpPINVOKE.SWIGPendingException.Pending) throw dalretix_csharpPINVOKE.SWIGPendingException.Retrieve();
  }

  private AlgoOrderLeg getitemcopy(int index) {
    // The wrapper is created owning the returned pointer, so disposing or finalizing it deletes
    // that native element.
    AlgoOrderLeg ret = new AlgoOrderLeg(dalretix_csharpPINVOKE.AOLVector_getitemcopy(swigCPtr, index), true);
    if (dalretix_csharpPINVOKE.SWIGPendingException.Pending) throw dalretix_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private AlgoOrderLeg getitem(int index) {
    // Created non-owning: this wrapper never deletes the element it points at.
    AlgoOrderLeg ret = new AlgoOrderLeg(dalretix_csharpPINVOKE.AOLVector_getitem(swigCPtr, index), false);
    if (dalretix_csharpPINVOKE.SWIGPendingException.Pending) throw dalretix_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void setitem(int index, AlgoOrderLeg val) {
    dalretix_csharpPINVOKE.AOLVector_setitem(swigCPtr, index, AlgoOrderLeg.getCPtr(val));
    if (dalretix_csharpPINVOKE.SWIGPendingException.Pending) throw dalretix_csharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddRange(AOLVector values) {
    dalretix_csharpPINVOKE.AOLVector_AddRange(swigCPtr, AOLVector.getCPtr(values));
    if (dalretix_csharpPINVOKE.SWIGPendingException.Pending) throw dalretix_csharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public AOLVector GetRange(int index, int count) {
    IntPtr cPtr = dalretix_csharpPINVOKE.AOLVector_GetRange(swigCPtr, index, count);
    // A zero pointer from native code gives null rather than an empty vector; otherwise the new
    // wrapper owns the result.
    AOLVector ret = (cPtr == IntPtr.Zero) ? null : new AOLVector(cPtr, true);
    if (dalretix_csharpPINVOKE.SWIGPendingException.Pending) throw dalretix_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Insert(int index, AlgoOrderLeg x) {
    dalretix_csharpPINVOKE.AOLVector_Insert(swigCPtr, index, AlgoOrderLeg.getCPtr(x));
    if (dalretix_csharpPINVOKE.SWIGPendingException.Pending) throw dalretix_csharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertRange(int index, AOLVector values) {
    dalretix_csharpPINVOKE.AOLVector_InsertRange(swigCPtr, index, AOLVector.getCPtr(values));
    if (dalretix_csharpPINVOKE.SWIGPendingException.Pending) throw dalretix_csharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveAt(int index) {
    dalretix_csharpPINVOKE.AOLVector_RemoveAt(swigCPtr, index);
    if (dalretix_csharpPINVOKE.SWIGPendingException.Pending) throw dalretix_csharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveRange(int index, int count) {
    dalretix_csharpPINVOKE.AOLVector_RemoveRange(swigCPtr, index, count);
    if (dalretix_csharpPINVOKE.SWIGPendingException.Pending) throw dalretix_csharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static AOLVector Repeat(AlgoOrderLeg value, int count) {
    // Static: builds a new native vector from value and count, with the same null-on-zero and
    // ownership rule as GetRange.
    IntPtr cPtr = dalretix_csharpPINVOKE.AOLVector_Repeat(AlgoOrderLeg.getCPtr(value), count);
    AOLVector ret = (cPtr == IntPtr.Zero) ? null : new AOLVector(cPtr, true);
    if (dalretix_csharpPINVOKE.SWIGPendingException.Pending) throw dalretix_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Reverse() {
    dalretix_csharpPINVOKE.AOLVector_Reverse__SWIG_0(swigCPtr);
  }

  public void Reverse(int index, int count) {
    dalretix_csharpPINVOKE.AOLVector_Reverse__SWIG_1(swigCPtr, index, count);
    if (dalretix_csharpPINVOKE.SWIGPendingException.Pending) throw dalretix_csharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetRange(int index, AOLVector values) {
    dalretix_csharpPINVOKE.AOLVector_SetRange(swigCPtr, index, AOLVector.getCPtr(values));
    if (dalretix_csharpPINVOKE.SWIGPendingException.Pending) throw dalretix_csharpPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
