/*
 * Presents a native vector of strategy templates as a List-like managed collection. Every
 * operation forwards through dalretix_csharpPINVOKE on swigCPtr, and ownership and disposal follow
 * the same pattern as StrategyTemplate. Reads come in two forms. The indexer and the enumerator
 * return non-owning wrappers from getitem, while CopyTo and ToArray return owning wrappers from
 * getitemcopy. Most index arguments are not checked here; any error a native call queues is
 * rethrown through SWIGPendingException. The nested enumerator records Count at creation and
 * refuses to continue once the size changes.
 */
namespace galretra {

    using System;
    using System.Runtime.InteropServices;
    using System.Collections;
    using System.Collections.Generic;

    public class StrategyTemplateVector : IDisposable, IEnumerable
      , IEnumerable<StrategyTemplate>
    {
        /// <summary>
        /// Handle to the native vector. It becomes a zero handle after Dispose.
        /// </summary>
        private HandleRef swigCPtr;
        /// <summary>
        /// True while this wrapper must delete the native vector on disposal.
        /// </summary>
        protected bool swigCMemOwn;

        /// <summary>
        /// Wraps an existing native vector. Pass cMemoryOwn false when another object owns it.
        /// </summary>
        internal StrategyTemplateVector(IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }

        internal static HandleRef getCPtr(StrategyTemplateVector obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        /// <summary>
        /// Transfers ownership of the native vector to the caller. It throws if this wrapper does
        /// not own it, captures the pointer before Dispose zeroes it, and leaves this wrapper
        /// unusable.
        /// </summary>
        internal static HandleRef swigRelease(StrategyTemplateVector obj) {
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

        ~StrategyTemplateVector() {
            Dispose(false);
        }

        public void Dispose() {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// The lock keeps an explicit Dispose and the finalizer from both deleting. The zero-handle
        /// check makes repeated calls harmless.
        /// </summary>
        protected virtual void Dispose(bool disposing) {
            lock(this) {
                if (swigCPtr.Handle != IntPtr.Zero) {
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        dalretix_csharpPINVOKE.delete_StrategyTemplateVector(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
            }
        }

        /// <summary>
        /// Creates an owned empty vector, then appends each item through Add. Any item that is not
        /// a StrategyTemplate makes the foreach cast throw InvalidCastException. A null item goes
        /// to native Add as a zero handle.
        /// </summary>
        public StrategyTemplateVector(IEnumerable c) : this() {
            if (c == null)
                throw new ArgumentNullException("c");
            foreach (StrategyTemplate element in c) {
                this.Add(element);
            }
        }

        /// <summary>
        /// Typed counterpart of the IEnumerable constructor. It likewise throws
        /// ArgumentNullException for a null source before appending anything.
        /// </summary>
        public StrategyTemplateVector(IEnumerable<StrategyTemplate> c) : this() {
            if (c == null)
                throw new ArgumentNullException("c");
            foreach (StrategyTemplate element in c) {
                this.Add(element);
            }
        }

        /// <summary>
        /// Always false, because Add, Insert and RemoveAt change the native vector's length.
        /// </summary>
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
        /// The getter returns a non-owning wrapper over the stored element, so disposing it neither
        /// removes nor deletes the element. The setter passes the value's handle to native setitem.
        /// </summary>
        public StrategyTemplate this[int index]  {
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
                // Rejects negatives and any value below the current size. The negative test must
                // come first because casting -1 to uint yields a huge number that would pass the
                // size test. Example: with 5 elements, Capacity = 3 throws, and Capacity = 10
                // calls reserve(10).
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
        /// Copies the whole vector to the start of array. The array needs at least Count slots.
        /// </summary>
        public void CopyTo(StrategyTemplate[] array)
        {
            CopyTo(0, array, 0, this.Count);
        }

        public void CopyTo(StrategyTemplate[] array, int arrayIndex)
        {
            CopyTo(0, array, arrayIndex, this.Count);
        }

        /// <summary>
        /// Validates every argument before writing, so a failing call leaves the array untouched.
        /// Example: with Count 4, index 1, count 3 and arrayIndex 2 into an array of length 5, it
        /// copies elements 1 to 3 into slots 2 to 4. A count of 4 throws because 1 + 4 &gt; 4.
        /// </summary>
        public void CopyTo(int index, StrategyTemplate[] array, int arrayIndex, int count)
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
            // Each entry comes from getitemcopy and owns its native object, unlike the indexer's
            // views. Whoever holds the array is responsible for disposing the entries.
            for (int i=0; i<count; i++)
                array.SetValue(getitemcopy(index+i), arrayIndex+i);
        }

        /// <summary>
        /// Sizes the array from Count at call time, so the whole vector fits exactly.
        /// </summary>
        public StrategyTemplate[] ToArray() {
            StrategyTemplate[] array = new StrategyTemplate[this.Count];
            this.CopyTo(array);
            return array;
        }

        /// <summary>
        /// The interface forms and the public GetEnumerator all return the same enumerator type.
        /// foreach binds to the public, concretely typed method.
        /// </summary>
        IEnumerator<StrategyTemplate> global::System.Collections.Generic.IEnumerable<StrategyTemplate>.GetEnumerator() {
            return new StrategyTemplateVectorEnumerator(this);
        }

        IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
            return new StrategyTemplateVectorEnumerator(this);
        }

        public StrategyTemplateVectorEnumerator GetEnumerator() {
            return new StrategyTemplateVectorEnumerator(this);
        }

        // Type-safe enumerator
        /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
        /// whenever the collection is modified. This has been done for changes in the size of the
        /// collection but not when one of the elements of the collection is modified as it is a bit
        /// tricky to detect unmanaged code that modifies the collection under our feet.
        public sealed class StrategyTemplateVectorEnumerator : IEnumerator
          , IEnumerator<StrategyTemplate>
        {
            /// <summary>
            /// The vector being walked. Each step reads it through its indexer.
            /// </summary>
            private StrategyTemplateVector collectionRef;
            /// <summary>
            /// -1 before the first MoveNext. Otherwise it is the position of the last successful
            /// move.
            /// </summary>
            private int currentIndex;
            /// <summary>
            /// The element at currentIndex. It is null before starting and after any MoveNext that
            /// returned false.
            /// </summary>
            private object currentObject;
            /// <summary>
            /// Count recorded at construction. MoveNext and Reset compare against it to detect
            /// growth or shrinkage.
            /// </summary>
            private int currentSize;

            public StrategyTemplateVectorEnumerator(StrategyTemplateVector collection) {
                collectionRef = collection;
                currentIndex = -1;
                currentObject = null;
                currentSize = collectionRef.Count;
            }

            // Type-safe iterator Current
            public StrategyTemplate Current {
                // Checks run in order: not started, then past the end, then a null currentObject.
                // A MoveNext that returned false leaves that null, so Current then throws even
                // when the index is still in range.
                get {
                    if (currentIndex == -1)
                        throw new InvalidOperationException("Enumeration not started.");
                    if (currentIndex > currentSize - 1)
                        throw new InvalidOperationException("Enumeration finished.");
                    if (currentObject == null)
                        throw new InvalidOperationException("Collection modified.");
                    return (StrategyTemplate)currentObject;
                }
            }

            // Type-unsafe IEnumerator.Current
            object IEnumerator.Current {
                get {
                    return Current;
                }
            }

            /// <summary>
            /// Advances only if another element exists and the size still equals the recorded
            /// count. On failure the index stays put and the current object is cleared. Example:
            /// recorded 3, then one Add makes Count 4, so the next MoveNext returns false even
            /// though the index plus one is below 4.
            /// </summary>
            public bool MoveNext() {
                int size = collectionRef.Count;
                bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
                if (moveOkay) {
                    currentIndex++;
                    // Reads through the indexer, so Current is a non-owning view of the stored
                    // element.
                    currentObject = collectionRef[currentIndex];
                } else {
                    currentObject = null;
                }
                return moveOkay;
            }

            /// <summary>
            /// Position is reset before the size check, so even when Reset throws the enumerator is
            /// back at its start state.
            /// </summary>
            public void Reset() {
                currentIndex = -1;
                currentObject = null;
                if (collectionRef.Count != currentSize) {
                    throw new InvalidOperationException("Collection modified.");
                }
            }

            /// <summary>
            /// Only clears position. The vector itself is not disposed.
            /// </summary>
            public void Dispose() {
                currentIndex = -1;
                currentObject = null;
            }
        }

        public void Clear() {
            dalretix_csharpPINVOKE.StrategyTemplateVector_Clear(swigCPtr);
        }

        /// <summary>
        /// Passes the template's handle, or a zero handle for null. The caller's wrapper keeps its
        /// own ownership flag unchanged.
        /// </summary>
        public void Add(StrategyTemplate x) {
            dalretix_csharpPINVOKE.StrategyTemplateVector_Add(swigCPtr, StrategyTemplate.getCPtr(x));
            if (dalretix_csharpPINVOKE.SWIGPendingException.Pending) throw dalretix_csharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Unsigned native length that Count and the Capacity setter rely on.
        /// </summary>
        private uint size() {
            uint ret = dalretix_csharpPINVOKE.StrategyTemplateVector_size(swigCPtr);
            return ret;
        }

        private uint capacity() {
            uint ret = dalretix_csharpPINVOKE.StrategyTemplateVector_capacity(swigCPtr);
            return ret;
        }

        /// <summary>
        /// Called only from the Capacity setter, after that setter's range checks.
        /// </summary>
        private void reserve(uint n) {
            dalretix_csharpPINVOKE.StrategyTemplateVector_reserve(swigCPtr, n);
        }

        /// <summary>
        /// Allocates an empty native vector owned by this wrapper.
        /// </summary>
        public StrategyTemplateVector() : this(dalretix_csharpPINVOKE.new_StrategyTemplateVector__SWIG_0(), true) {
        }

        /// <summary>
        /// Builds a new owned native vector from other's handle. A null other passes a zero handle,
        /// and any native error is rethrown.
        /// </summary>
        public StrategyTemplateVector(StrategyTemplateVector other) : this(dalretix_csharpPINVOKE.new_StrategyTemplateVector__SWIG_1(StrategyTemplateVector.getCPtr(other)), true) {
            if (dalretix_csharpPINVOKE.SWIGPendingException.Pending) throw dalretix_csharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public StrategyTemplateVector(int capacity) : this(dalretix_csharpPINVOKE.new_StrategyTemplateVector__SWIG_2(capacity), true) {
            if (dalretix_csharpPINVOKE.SWIGPendingException.Pending) throw dalretix_csharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// The true ownership flag means disposing the result deletes its own native object, not
        /// the vector's element.
        /// </summary>
        private StrategyTemplate getitemcopy(int index) {
            StrategyTemplate ret = new StrategyTemplate(dalretix_csharpPINVOKE.StrategyTemplateVector_getitemcopy(swigCPtr, index), true);
            if (dalretix_csharpPINVOKE.SWIGPendingException.Pending) throw dalretix_csharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// The false ownership flag makes the result a view. Disposing it leaves the element in the
        /// vector.
        /// </summary>
        private StrategyTemplate getitem(int index) {
            StrategyTemplate ret = new StrategyTemplate(dalretix_csharpPINVOKE.StrategyTemplateVector_getitem(swigCPtr, index), false);
            if (dalretix_csharpPINVOKE.SWIGPendingException.Pending) throw dalretix_csharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        private void setitem(int index, StrategyTemplate val) {
            dalretix_csharpPINVOKE.StrategyTemplateVector_setitem(swigCPtr, index, StrategyTemplate.getCPtr(val));
            if (dalretix_csharpPINVOKE.SWIGPendingException.Pending) throw dalretix_csharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void AddRange(StrategyTemplateVector values) {
            dalretix_csharpPINVOKE.StrategyTemplateVector_AddRange(swigCPtr, StrategyTemplateVector.getCPtr(values));
            if (dalretix_csharpPINVOKE.SWIGPendingException.Pending) throw dalretix_csharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Returns a new owned vector holding count elements from index, or null if the native call
        /// yields a zero pointer.
        /// </summary>
        public StrategyTemplateVector GetRange(int index, int count) {
            IntPtr cPtr = dalretix_csharpPINVOKE.StrategyTemplateVector_GetRange(swigCPtr, index, count);
            StrategyTemplateVector ret = (cPtr == IntPtr.Zero) ? null : new StrategyTemplateVector(cPtr, true);
            if (dalretix_csharpPINVOKE.SWIGPendingException.Pending) throw dalretix_csharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public void Insert(int index, StrategyTemplate x) {
            dalretix_csharpPINVOKE.StrategyTemplateVector_Insert(swigCPtr, index, StrategyTemplate.getCPtr(x));
            if (dalretix_csharpPINVOKE.SWIGPendingException.Pending) throw dalretix_csharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void InsertRange(int index, StrategyTemplateVector values) {
            dalretix_csharpPINVOKE.StrategyTemplateVector_InsertRange(swigCPtr, index, StrategyTemplateVector.getCPtr(values));
            if (dalretix_csharpPINVOKE.SWIGPendingException.Pending) throw dalretix_csharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void RemoveAt(int index) {
            dalretix_csharpPINVOKE.StrategyTemplateVector_RemoveAt(swigCPtr, index);
            if (dalretix_csharpPINVOKE.SWIGPendingException.Pending) throw dalretix_csharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void RemoveRange(int index, int count) {
            dalretix_csharpPINVOKE.StrategyTemplateVector_RemoveRange(swigCPtr, index, count);
            if (dalretix_csharpPINVOKE.SWIGPendingException.Pending) throw dalretix_csharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Static builder of an owned vector with count entries made from value. A zero native
        /// pointer yields null.
        /// </summary>
        public static StrategyTemplateVector Repeat(StrategyTemplate value, int count) {
            IntPtr cPtr = dalretix_csharpPINVOKE.StrategyTemplateVector_Repeat(StrategyTemplate.getCPtr(value), count);
            StrategyTemplateVector ret = (cPtr == IntPtr.Zero) ? null : new StrategyTemplateVector(cPtr, true);
            if (dalretix_csharpPINVOKE.SWIGPendingException.Pending) throw dalretix_csharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Reverses the whole vector in place.
        /// </summary>
        public void Reverse() {
            dalretix_csharpPINVOKE.StrategyTemplateVector_Reverse__SWIG_0(swigCPtr);
        }

        /// <summary>
        /// Reverses only the count elements starting at index, leaving the rest in place.
        /// </summary>
        public void Reverse(int index, int count) {
            dalretix_csharpPINVOKE.StrategyTemplateVector_Reverse__SWIG_1(swigCPtr, index, count);
            if (dalretix_csharpPINVOKE.SWIGPendingException.Pending) throw dalretix_csharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Overwrites elements from index onward with those of values. Any range error from the
        /// native side is rethrown.
        /// </summary>
        public void SetRange(int index, StrategyTemplateVector values) {
            dalretix_csharpPINVOKE.StrategyTemplateVector_SetRange(swigCPtr, index, StrategyTemplateVector.getCPtr(values));
            if (dalretix_csharpPINVOKE.SWIGPendingException.Pending) throw dalretix_csharpPINVOKE.SWIGPendingException.Retrieve();
        }

    }

}
