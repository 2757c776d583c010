/*
 * Wraps a native vector of NewBasketLeg objects as a C# list-like collection. Size, capacity and
 * element access are native calls. Element reads return wrappers that either own their native
 * object (getitemcopy, used by CopyTo and ToArray) or do not (getitem, used by the indexer and
 * enumerator). Most mutating calls rethrow any exception the native side left pending. The nested
 * enumerator records Count at creation and stops when it changes. Disposal deletes the native
 * vector only while this wrapper owns it.
 */
namespace galretra {

using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

public class NBLVector : IDisposable, IEnumerable, IEnumerable<NewBasketLeg> {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// cMemoryOwn decides whether Dispose deletes the native vector; GetRange and Repeat pass true.
  /// </summary>
  internal NBLVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(NBLVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Throws unless owned; clears the flag before Dispose so the native vector survives, then
  /// returns its pointer.
  /// </summary>
  internal static HandleRef swigRelease(NBLVector obj) {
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

  ~NBLVector() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Locked so the finalizer and explicit Dispose cannot delete twice; zeroing the handle makes
  /// later calls no-ops.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          dalretix_csharpPINVOKE.delete_NBLVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Starts from an empty native vector and adds items one by one; the foreach cast throws
  /// InvalidCastException for any element that is not a NewBasketLeg.
  /// </summary>
  public NBLVector(System.Collections.IEnumerable c) : this() {
    if (c == null)
      throw new ArgumentNullException("c");
    foreach (NewBasketLeg element in c) {
      this.Add(element);
    }
  }

  public NBLVector(System.Collections.Generic.IEnumerable<NewBasketLeg> c) : this() {
    if (c == null)
      throw new ArgumentNullException("c");
    foreach (NewBasketLeg element in c) {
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
  /// Reads through getitem, so the returned wrapper does not own the element and disposing it
  /// deletes nothing.
  /// </summary>
  public NewBasketLeg this[int index]  {
    get {
      return getitem(index);
    }
    set {
      setitem(index, value);
    }
  }

  /// <summary>
  /// Growing only: for example, with Count 5, setting 3 throws and setting 10 calls reserve(10).
  /// The negative check runs first, so the uint casts never see a negative value.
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

  /// <summary>
  /// The native size is unsigned and is cast to int.
  /// </summary>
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

  public void CopyTo(NewBasketLeg[] array)
  {
    CopyTo(0, array, 0, this.Count);
  }

  public void CopyTo(NewBasketLeg[] array, int arrayIndex)
  {
    CopyTo(0, array, arrayIndex, this.Count);
  }

  /// <summary>
  /// Validates before copying anything. For example, index 2 and count 3 on a Count of 4 gives 5
  /// &gt; 4 and throws. Each slot receives an owning wrapper from getitemcopy.
  /// </summary>
  public void CopyTo(int index, NewBasketLeg[] array, int arrayIndex, int count)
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
  /// The array holds owning wrappers, one per element at the time of the call.
  /// </summary>
  public NewBasketLeg[] ToArray() {
    NewBasketLeg[] array = new NewBasketLeg[this.Count];
    this.CopyTo(array);
    return array;
  }

  System.Collections.Generic.IEnumerator<NewBasketLeg> System.Collections.Generic.IEnumerable<NewBasketLeg>.GetEnumerator() {
    return new NBLVectorEnumerator(this);
  }

  IEnumerator IEnumerable.GetEnumerator() {
    return new NBLVectorEnumerator(this);
  }

  /// <summary>
  /// Public, so foreach binds to the concrete enumerator type rather than the interface.
  /// </summary>
  public NBLVectorEnumerator GetEnumerator() {
    return new NBLVectorEnumerator(this);
  }

  // Type-safe enumerator
  /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
  /// whenever the collection is modified. This has been done for changes in the size of the
  /// collection but not when one of the elements of the collection is modified as it is a bit
  /// tricky to detect unmanaged code that modifies the collection under our feet.
  public sealed class NBLVectorEnumerator : System.Collections.IEnumerator, System.Collections.Generic.IEnumerator<NewBasketLeg>, IDisposable {
    /// <summary>
    /// currentSize snapshots Count at creation and is compared with the live Count on each move.
    /// </summary>
    private NBLVector collectionRef;
    private int currentIndex;
    private object currentObject;
    private int currentSize;

    public NBLVectorEnumerator(NBLVector collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
      currentSize = collectionRef.Count;
    }

    // Type-safe iterator Current
    public NewBasketLeg Current {
      get {
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        if (currentIndex > currentSize - 1)
          throw new InvalidOperationException("Enumeration finished.");
        if (currentObject == null)
          throw new InvalidOperationException("Collection modified.");
        return (NewBasketLeg)currentObject;
      }
    }

    // IEnumerator
    object IEnumerator.Current {
      get {
        return Current;
      }
    }

    // IEnumerator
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

    // IEnumerator
    public void Reset() {
      // Rewinds first, then throws if Count has changed since the enumerator was created.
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
    dalretix_csharpPINVOKE.NBLVector_Clear(swigCPtr);
  }

  /// <summary>
  /// A null x is sent as a zero handle; any native exception is rethrown here.
  /// </summary>
  public void Add(NewBasketLeg x) {
    dalretix_csharpPINVOKE.NBLVector_Add(swigCPtr, NewBasketLeg.getCPtr(x));
    if (dalretix_csharpPINVOKE.SWIGPendingException.Pending) throw dalretix_csharpPINVOKE.SWIGPendingException.Retrieve();
  }

  private uint size() {
    uint ret = dalretix_csharpPINVOKE.NBLVector_size(swigCPtr);
    return ret;
  }

  private uint capacity() {
    uint ret = dalretix_csharpPINVOKE.NBLVector_capacity(swigCPtr);
    return ret;
  }

  private void reserve(uint n) {
    dalretix_csharpPINVOKE.NBLVector_reserve(swigCPtr, n);
  }

  /// <summary>
  /// Creates an empty native vector owned by this wrapper.
  /// </summary>
  public NBLVector() : this(dalretix_csharpPINVOKE.new_NBLVector__SWIG_0(), true) {
  }

  public NBLVector(NBLVector other) : this(dalretix_csharpPINVOKE.new_NBLVector__SWIG_1(NBLVector.getCPtr(other)), true) {
    if (dalretix_csharpPINVOKE.SWIGPendingException.Pending) throw dalretix_csharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public NBLVector(int capacity) : this(dalretix_csharpPINVOKE.new_NBLVector__SWIG_2(capacity), true) {
    if (dalretix_csharpPINVOKE.SWIGPendingException.Pending) throw dalretix_csharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Ownership true, so this wrapper deletes its native object on Dispose.
  /// </summary>
  private NewBasketLeg getitemcopy(int index) {
    NewBasketLeg ret = new NewBasketLeg(dalretix_csharpPINVOKE.NBLVector_getitemcopy(swigCPtr, index), true);
    if (dalretix_csharpPINVOKE.SWIGPendingException.Pending) throw dalretix_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Ownership false: the native vector keeps the element.
  /// </summary>
  private NewBasketLeg getitem(int index) {
    NewBasketLeg ret = new NewBasketLeg(dalretix_csharpPINVOKE.NBLVector_getitem(swigCPtr, index), false);
    if (dalretix_csharpPINVOKE.SWIGPendingException.Pending) throw dalretix_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void setitem(int index, NewBasketLeg val) {
    dalretix_csharpPINVOKE.NBLVector_setitem(swigCPtr, index, NewBasketLeg.getCPtr(val));
    if (dalretix_csharpPINVOKE.SWIGPendingException.Pending) throw dalretix_csharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddRange(NBLVector values) {
    dalretix_csharpPINVOKE.NBLVector_AddRange(swigCPtr, NBLVector.getCPtr(values));
    if (dalretix_csharpPINVOKE.SWIGPendingException.Pending) throw dalretix_csharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A zero pointer from native code becomes null; otherwise the new vector is owned by the
  /// returned wrapper.
  /// </summary>
  public NBLVector GetRange(int index, int count) {
    IntPtr cPtr = dalretix_csharpPINVOKE.NBLVector_GetRange(swigCPtr, index, count);
    NBLVector ret = (cPtr == IntPtr.Zero) ? null : new NBLVector(cPtr, true);
    if (dalretix_csharpPINVOKE.SWIGPendingException.Pending) throw dalretix_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Insert(int index, NewBasketLeg x) {
    dalretix_csharpPINVOKE.NBLVector_Insert(swigCPtr, index, NewBasketLeg.getCPtr(x));
    if (dalretix_csharpPINVOKE.SWIGPendingException.Pending) throw dalretix_csharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertRange(int index, NBLVector values) {
    dalretix_csharpPINVOKE.NBLVector_InsertRange(swigCPtr, index, NBLVector.getCPtr(values));
    if (dalretix_csharpPINVOKE.SWIGPendingException.Pending) throw dalretix_csharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveAt(int index) {
    dalretix_csharpPINVOKE.NBLVector_RemoveAt(swigCPtr, index);
    if (dalretix_csharpPINVOKE.SWIGPendingException.Pending) throw dalretix_csharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveRange(int index, int count) {
    dalretix_csharpPINVOKE.NBLVector_RemoveRange(swigCPtr, index, count);
    if (dalretix_csharpPINVOKE.SWIGPendingException.Pending) throw dalretix_csharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static: builds a new owned vector from value and count, or returns null on a zero pointer.
  /// </summary>
  public static NBLVector Repeat(NewBasketLeg value, int count) {
    IntPtr cPtr = dalretix_csharpPINVOKE.NBLVector_Repeat(NewBasketLeg.getCPtr(value), count);
    NBLVector ret = (cPtr == IntPtr.Zero) ? null : new NBLVector(cPtr, true);
    if (dalretix_csharpPINVOKE.SWIGPendingException.Pending) throw dalretix_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Reverse() {
    dalretix_csharpPINVOKE.NBLVector_Reverse__SWIG_0(swigCPtr);
  }

  public void Reverse(int index, int count) {
    dalretix_csharpPINVOKE.NBLVector_Reverse__SWIG_1(swigCPtr, index, count);
    if (dalretix_csharpPINVOKE.SWIGPendingException.Pending) throw dalretix_csharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetRange(int index, NBLVector values) {
    dalretix_csharpPINVOKE.NBLVector_SetRange(swigCPtr, index, NBLVector.getCPtr(values));
    if (dalretix_csharpPINVOKE.SWIGPendingException.Pending) throw dalretix_csharpPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
