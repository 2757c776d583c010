/*
 * Wraps a native vector of NonTradingSecurity objects in a .NET list-like type, forwarding every
 * operation through dalretix_csharpPINVOKE on the handle held in swigCPtr. swigCMemOwn decides
 * whether Dispose or the finalizer deletes the native vector, and swigRelease hands that duty to
 * the caller. Indexer reads return wrappers created without ownership, while CopyTo and ToArray
 * take owned copies through getitemcopy. After most native calls, the code checks
 * SWIGPendingException and rethrows any pending error as a managed exception. The nested
 * enumerator records Count when it is created and stops once the count changes.
 */
namespace galretra
{
	using System;
	using System.Runtime.InteropServices;
	using System.Collections;
	using System.Collections.Generic;

	public class NonTradingSecurityVector : IDisposable, IEnumerable, IEnumerable<NonTradingSecurity>
	{
		/// <summary>
		/// Native vector pointer paired with this wrapper, so the wrapper stays reachable during
		/// each native call. It is replaced by a zero handle once disposed.
		/// </summary>
		private HandleRef swigCPtr;
		/// <summary>
		/// True when this wrapper must delete the native vector on disposal. False for borrowed
		/// pointers or after swigRelease.
		/// </summary>
		protected bool swigCMemOwn;

		/// <summary>
		/// Wraps an existing native pointer. GetRange and Repeat call it with cMemoryOwn true for
		/// vectors the native side has newly returned.
		/// </summary>
		internal NonTradingSecurityVector(IntPtr cPtr, bool cMemoryOwn) {
			swigCMemOwn = cMemoryOwn;
			swigCPtr = new HandleRef(this, cPtr);
		}

		/// <summary>
		/// Returns a zero handle for null, so native calls receive a null pointer instead of the
		/// caller hitting a NullReferenceException.
		/// </summary>
		internal static HandleRef getCPtr(NonTradingSecurityVector obj) {
			return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
		}

		/// <summary>
		/// Transfers ownership to the caller. Clearing swigCMemOwn before Dispose means Dispose
		/// only zeroes the handle and skips the delete, while the returned HandleRef still carries
		/// the original pointer. Throws if this wrapper did not own the vector.
		/// </summary>
		internal static HandleRef swigRelease(NonTradingSecurityVector obj) {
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
		/// Finalizer path. Dispose(bool) does not branch on disposing, so an owned vector that was
		/// never disposed is still deleted here.
		/// </summary>
		~NonTradingSecurityVector() {
			Dispose(false);
		}

		public void Dispose() {
			Dispose(true);
			System.GC.SuppressFinalize(this);
		}

		protected virtual void Dispose(bool disposing) {
			// The lock and the zero-handle check make repeated or concurrent Dispose calls delete
			// the native vector at most once.
			lock(this) {
			  if(swigCPtr.Handle != IntPtr.Zero) {
			    if (swigCMemOwn) {
			      // Cleared before the delete so that no later entry can delete again.
			      swigCMemOwn = false;
			      dalretix_csharpPINVOKE.delete_NonTradingSecurityVector(swigCPtr);
			    }
			    swigCPtr = new HandleRef(null, IntPtr.Zero);
			  }
			}
		}

		/// <summary>
		/// Every element must be a NonTradingSecurity. The foreach cast throws InvalidCastException
		/// otherwise, leaving the elements added so far in the new vector.
		/// </summary>
		public NonTradingSecurityVector(System.Collections.IEnumerable c) : this() {
			if (c == null)
			throw new ArgumentNullException("c");
			foreach (NonTradingSecurity element in c) {
			this.Add(element);
			}
		}

		/// <summary>
		/// Starts from an owned empty vector via this(), then appends each element in enumeration
		/// order with Add.
		/// </summary>
		public NonTradingSecurityVector(System.Collections.Generic.IEnumerable<NonTradingSecurity> c) : this() {
			if (c == null)
			throw new ArgumentNullException("c");
			foreach (NonTradingSecurity element in c) {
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

		public NonTradingSecurity this[int index]  {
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
				// Rejects negatives before the uint cast and any capacity below the current size.
				// For example, with 5 elements, setting 3 throws while setting 8 reserves room for
				// 8.
				if (value < 0 || (uint)value < size())
					throw new System.ArgumentOutOfRangeException("Capacity");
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

		public void CopyTo(NonTradingSecurity[] array)
		{
			CopyTo(0, array, 0, this.Count);
		}

		public void CopyTo(NonTradingSecurity[] array, int arrayIndex)
		{
			CopyTo(0, array, arrayIndex, this.Count);
		}

		/// <summary>
		/// Validates every argument before copying, so a failing call copies nothing. With Count
		/// 10, index 8 and count 3, the check 11 &gt; 10 throws. With index 7 and count 3, it
		/// copies elements 7, 8 and 9 to array[arrayIndex] onward, each as an owned copy from
		/// getitemcopy.
		/// </summary>
		public void CopyTo(int index, NonTradingSecurity[] array, int arrayIndex, int count)
		{
			if (array == null)
				throw new System.ArgumentNullException("array");
			if (index < 0)
				throw new System.ArgumentOutOfRangeException("index", "Value is less than zero");
			if (arrayIndex < 0)
				throw new System.ArgumentOutOfRangeException("arrayIndex", "Value is less than zero");
			if (count < 0)
				throw new System.ArgumentOutOfRangeException("count", "Value is less than zero");
			if (array.Rank > 1)
				throw new System.ArgumentException("Multi dimensional array.", "array");
			if (index+count > this.Count || arrayIndex+count > array.Length)
				throw new System.ArgumentException("Number of elements to copy is too large.");
			for (int i=0; i<count; i++)
				array.SetValue(getitemcopy(index+i), arrayIndex+i);
		}

		public NonTradingSecurity[] ToArray() {
			// An empty vector yields a zero-length array, and CopyTo then copies nothing.
			NonTradingSecurity[] array = new NonTradingSecurity[this.Count];
			this.CopyTo(array);
			return array;
		}

		IEnumerator<NonTradingSecurity> IEnumerable<NonTradingSecurity>.GetEnumerator() {
			return new NonTradingSecurityVectorEnumerator(this);
		}

		IEnumerator IEnumerable.GetEnumerator() {
			return new NonTradingSecurityVectorEnumerator(this);
		}

		/// <summary>
		/// A public typed GetEnumerator lets foreach use the concrete enumerator. Both interface
		/// versions return the same type.
		/// </summary>
		public NonTradingSecurityVectorEnumerator GetEnumerator() {
			return new NonTradingSecurityVectorEnumerator(this);
		}

		/// <summary>
		/// Walks the vector by index through the indexer, so each Current is a non-owning wrapper.
		/// currentSize is the Count recorded at creation, and any later size change ends the walk.
		/// </summary>
		public sealed class NonTradingSecurityVectorEnumerator : System.Collections.IEnumerator, IEnumerator<NonTradingSecurity>, IDisposable
		{
			private NonTradingSecurityVector collectionRef;
			private int currentIndex;
			private object currentObject;
			private int currentSize;

			public NonTradingSecurityVectorEnumerator(NonTradingSecurityVector collection) {
			  collectionRef = collection;
			  currentIndex = -1;
			  currentObject = null;
			  currentSize = collectionRef.Count;
			}

			// Type-safe enumerator
			public NonTradingSecurity Current {
				get {
					// currentIndex stays at -1 until MoveNext first succeeds.
					if (currentIndex == -1)
				    throw new System.InvalidOperationException("Enumeration not started.");
				  if (currentIndex > currentSize - 1)
				    throw new System.InvalidOperationException("Enumeration finished.");
				  // currentObject is null once MoveNext has returned false, whether from a size
				  // change or from reaching the end, because currentIndex never moves past the
				  // last element.
				  if (currentObject == null)
				    throw new System.InvalidOperationException("Collection modified.");
				  return (NonTradingSecurity)currentObject;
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
				// Advances only while the next index is in range and Count still equals
				// currentSize. With 3 elements, after indexes 0, 1 and 2 the next call tests 3 < 3
				// and fails. Only the size is compared, so replacing an element without changing
				// the size goes unnoticed.
				bool moveOkay = currentIndex+1 < size && size == currentSize;
				if (moveOkay) {
				  currentIndex++;
				  currentObject = collectionRef[currentIndex];
				} else {
				  currentObject = null;
				}
				return moveOkay;
			}

			public void Reset() {
				currentIndex = -1;
				currentObject = null;
				// The position is cleared first, and Reset then throws if the size differs from
				// the one recorded at creation.
				if (collectionRef.Count != currentSize) {
				  throw new System.InvalidOperationException("Collection modified.");
				}
			}

			public void Dispose() {
			    currentIndex = -1;
			    currentObject = null;
			}
		}

		public void Clear() {
			dalretix_csharpPINVOKE.NonTradingSecurityVector_Clear(swigCPtr);
		}

		public void Add(NonTradingSecurity x) {
			dalretix_csharpPINVOKE.NonTradingSecurityVector_Add(swigCPtr, NonTradingSecurity.getCPtr(x));
			if (dalretix_csharpPINVOKE.SWIGPendingException.Pending) throw dalretix_csharpPINVOKE.SWIGPendingException.Retrieve();
		}

		private uint size() {
			uint ret = dalretix_csharpPINVOKE.NonTradingSecurityVector_size(swigCPtr);
			return ret;
		}

		private uint capacity() {
			uint ret = dalretix_csharpPINVOKE.NonTradingSecurityVector_capacity(swigCPtr);
			return ret;
		}

		private void reserve(uint n) {
			dalretix_csharpPINVOKE.NonTradingSecurityVector_reserve(swigCPtr, n);
		}

		/// <summary>
		/// Creates an empty native vector owned by this wrapper. Both collection constructors chain
		/// to it before adding elements.
		/// </summary>
		public NonTradingSecurityVector() : this(dalretix_csharpPINVOKE.new_NonTradingSecurityVector__SWIG_0(), true) {
		}

		public NonTradingSecurityVector(NonTradingSecurityVector other) : this(dalretix_csharpPINVOKE.new_NonTradingSecurityVector__SWIG_1(NonTradingSecurityVector.getCPtr(other)), true) {
			if (dalretix_csharpPINVOKE.SWIGPendingException.Pending) throw dalretix_csharpPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// The pending-exception check runs after the wrapper already exists, so if it throws, the
		/// owned wrapper is left for the finalizer to delete.
		/// </summary>
		public NonTradingSecurityVector(int capacity) : this(dalretix_csharpPINVOKE.new_NonTradingSecurityVector__SWIG_2(capacity), true) {
			if (dalretix_csharpPINVOKE.SWIGPendingException.Pending) throw dalretix_csharpPINVOKE.SWIGPendingException.Retrieve();
		}

		private NonTradingSecurity getitemcopy(int index) {
			// Owned copy (true): disposing the returned wrapper deletes only that copy and leaves
			// the vector unchanged.
			NonTradingSecurity ret = new NonTradingSecurity(dalretix_csharpPINVOKE.NonTradingSecurityVector_getitemcopy(swigCPtr, index), true);
			if (dalretix_csharpPINVOKE.SWIGPendingException.Pending) throw dalretix_csharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		private NonTradingSecurity getitem(int index) {
			// Created with ownership false, so disposing the returned wrapper never deletes the
			// native element it refers to.
			NonTradingSecurity ret = new NonTradingSecurity(dalretix_csharpPINVOKE.NonTradingSecurityVector_getitem(swigCPtr, index), false);
			if (dalretix_csharpPINVOKE.SWIGPendingException.Pending) throw dalretix_csharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		private void setitem(int index, NonTradingSecurity val) {
			dalretix_csharpPINVOKE.NonTradingSecurityVector_setitem(swigCPtr, index, NonTradingSecurity.getCPtr(val));
			if (dalretix_csharpPINVOKE.SWIGPendingException.Pending) throw dalretix_csharpPINVOKE.SWIGPendingException.Retrieve();
		}

		public void AddRange(NonTradingSecurityVector values) {
			dalretix_csharpPINVOKE.NonTradingSecurityVector_AddRange(swigCPtr, NonTradingSecurityVector.getCPtr(values));
			if (dalretix_csharpPINVOKE.SWIGPendingException.Pending) throw dalretix_csharpPINVOKE.SWIGPendingException.Retrieve();
		}

		public NonTradingSecurityVector GetRange(int index, int count) {
			IntPtr cPtr = dalretix_csharpPINVOKE.NonTradingSecurityVector_GetRange(swigCPtr, index, count);
			// A zero pointer maps to null. Otherwise the returned wrapper owns the new vector.
			NonTradingSecurityVector ret = (cPtr == IntPtr.Zero) ? null : new NonTradingSecurityVector(cPtr, true);
			if (dalretix_csharpPINVOKE.SWIGPendingException.Pending) throw dalretix_csharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public void Insert(int index, NonTradingSecurity x) {
			dalretix_csharpPINVOKE.NonTradingSecurityVector_Insert(swigCPtr, index, NonTradingSecurity.getCPtr(x));
			if (dalretix_csharpPINVOKE.SWIGPendingException.Pending) throw dalretix_csharpPINVOKE.SWIGPendingException.Retrieve();
		}

		public void InsertRange(int index, NonTradingSecurityVector values) {
			dalretix_csharpPINVOKE.NonTradingSecurityVector_InsertRange(swigCPtr, index, NonTradingSecurityVector.getCPtr(values));
			if (dalretix_csharpPINVOKE.SWIGPendingException.Pending) throw dalretix_csharpPINVOKE.SWIGPendingException.Retrieve();
		}

		public void RemoveAt(int index) {
			dalretix_csharpPINVOKE.NonTradingSecurityVector_RemoveAt(swigCPtr, index);
			if (dalretix_csharpPINVOKE.SWIGPendingException.Pending) throw dalretix_csharpPINVOKE.SWIGPendingException.Retrieve();
		}

		public void RemoveRange(int index, int count) {
			dalretix_csharpPINVOKE.NonTradingSecurityVector_RemoveRange(swigCPtr, index, count);
			if (dalretix_csharpPINVOKE.SWIGPendingException.Pending) throw dalretix_csharpPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Static: builds a new owned vector of count elements from value without needing an
		/// existing instance.
		/// </summary>
		public static NonTradingSecurityVector Repeat(NonTradingSecurity value, int count) {
			IntPtr cPtr = dalretix_csharpPINVOKE.NonTradingSecurityVector_Repeat(NonTradingSecurity.getCPtr(value), count);
			NonTradingSecurityVector ret = (cPtr == IntPtr.Zero) ? null : new NonTradingSecurityVector(cPtr, true);
			if (dalretix_csharpPINVOKE.SWIGPendingException.Pending) throw dalretix_csharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public void Reverse() {
			dalretix_csharpPINVOKE.NonTradingSecurityVector_Reverse__SWIG_0(swigCPtr);
		}

		public void Reverse(int index, int count) {
			dalretix_csharpPINVOKE.NonTradingSecurityVector_Reverse__SWIG_1(swigCPtr, index, count);
			if (dalretix_csharpPINVOKE.SWIGPendingException.Pending) throw dalretix_csharpPINVOKE.SWIGPendingException.Retrieve();
		}

		public void SetRange(int index, NonTradingSecurityVector values) {
			dalretix_csharpPINVOKE.NonTradingSecurityVector_SetRange(swigCPtr, index, NonTradingSecurityVector.getCPtr(values));
			if (dalretix_csharpPINVOKE.SWIGPendingException.Pending) throw dalretix_csharpPINVOKE.SWIGPendingException.Retrieve();
		}

	}

}
