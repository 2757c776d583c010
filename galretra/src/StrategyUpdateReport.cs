/*
 * Wraps a native strategy update report holding request, user and execution identifiers, the
 * strategy's code, parameter and formula, account and stock lists, and an isSuccess flag with its
 * text. Ownership and disposal mirror StrategyTemplate. A wrapper from the public constructor owns
 * and deletes its native object, while one built from a borrowed pointer does not. Scalar
 * properties call straight through. String properties rethrow any exception the native side
 * queued, and list properties return non-owning wrappers or null.
 */
namespace galretra {

    using System;
    using System.Runtime.InteropServices;

    public class StrategyUpdateReport : IDisposable {
        /// <summary>
        /// Handle to the native report. It becomes a zero handle once disposed.
        /// </summary>
        private HandleRef swigCPtr;
        /// <summary>
        /// True while this wrapper must delete the native report. It is cleared before deletion, so
        /// deletion happens at most once.
        /// </summary>
        protected bool swigCMemOwn;

        /// <summary>
        /// cMemoryOwn false marks a borrowed report that Dispose must not delete.
        /// </summary>
        internal StrategyUpdateReport(IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }

        /// <summary>
        /// Maps a null wrapper to a zero handle for native calls.
        /// </summary>
        internal static HandleRef getCPtr(StrategyUpdateReport obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        /// <summary>
        /// Gives ownership to the caller. It throws if not owned, otherwise clears the flag,
        /// disposes to zero the handle, and returns the pointer captured beforehand.
        /// </summary>
        internal static HandleRef swigRelease(StrategyUpdateReport obj) {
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
        /// Finalizer path. It frees the native report only if it is still owned and not already
        /// disposed.
        /// </summary>
        ~StrategyUpdateReport() {
            Dispose(false);
        }

        public void Dispose() {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// The lock serializes explicit disposal with the finalizer. After the first call the zero
        /// handle makes later calls no-ops.
        /// </summary>
        protected virtual void Dispose(bool disposing) {
            lock(this) {
                if (swigCPtr.Handle != IntPtr.Zero) {
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        dalretix_csharpPINVOKE.delete_StrategyUpdateReport(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
            }
        }

        public long requestId { set {
            dalretix_csharpPINVOKE.StrategyUpdateReport_requestId_set(swigCPtr, value);
          } get {
            long ret = dalretix_csharpPINVOKE.StrategyUpdateReport_requestId_get(swigCPtr);
            return ret;
          } 
        }

        public long userId { set {
            dalretix_csharpPINVOKE.StrategyUpdateReport_userId_set(swigCPtr, value);
          } get {
            long ret = dalretix_csharpPINVOKE.StrategyUpdateReport_userId_get(swigCPtr);
            return ret;
          } 
        }

        public long strategyExecId { set {
            dalretix_csharpPINVOKE.StrategyUpdateReport_strategyExecId_set(swigCPtr, value);
          } get {
            long ret = dalretix_csharpPINVOKE.StrategyUpdateReport_strategyExecId_get(swigCPtr);
            return ret;
          } 
        }

        /// <summary>
        /// As with the other string properties, any queued native exception is rethrown immediately
        /// after the call.
        /// </summary>
        public string strategyCode { set {
            dalretix_csharpPINVOKE.StrategyUpdateReport_strategyCode_set(swigCPtr, value);
            if (dalretix_csharpPINVOKE.SWIGPendingException.Pending) throw dalretix_csharpPINVOKE.SWIGPendingException.Retrieve();
            } get {
            string ret = dalretix_csharpPINVOKE.StrategyUpdateReport_strategyCode_get(swigCPtr);
            if (dalretix_csharpPINVOKE.SWIGPendingException.Pending) throw dalretix_csharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
          } 
        }

        public string strategyParameter { set {
            dalretix_csharpPINVOKE.StrategyUpdateReport_strategyParameter_set(swigCPtr, value);
            if (dalretix_csharpPINVOKE.SWIGPendingException.Pending) throw dalretix_csharpPINVOKE.SWIGPendingException.Retrieve();
            } get {
            string ret = dalretix_csharpPINVOKE.StrategyUpdateReport_strategyParameter_get(swigCPtr);
            if (dalretix_csharpPINVOKE.SWIGPendingException.Pending) throw dalretix_csharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
          } 
        }

        public string strategyFormula { set {
            dalretix_csharpPINVOKE.StrategyUpdateReport_strategyFormula_set(swigCPtr, value);
            if (dalretix_csharpPINVOKE.SWIGPendingException.Pending) throw dalretix_csharpPINVOKE.SWIGPendingException.Retrieve();
            } get {
            string ret = dalretix_csharpPINVOKE.StrategyUpdateReport_strategyFormula_get(swigCPtr);
            if (dalretix_csharpPINVOKE.SWIGPendingException.Pending) throw dalretix_csharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
          } 
        }

        /// <summary>
        /// The getter wraps the native list without ownership and returns null for a zero pointer.
        /// The setter passes a zero handle for null.
        /// </summary>
        public LongVector accounts { set {
            dalretix_csharpPINVOKE.StrategyUpdateReport_accounts_set(swigCPtr, LongVector.getCPtr(value));
          } get {
            IntPtr cPtr = dalretix_csharpPINVOKE.StrategyUpdateReport_accounts_get(swigCPtr);
            LongVector ret = (cPtr == IntPtr.Zero) ? null : new LongVector(cPtr, false);
            return ret;
          } 
        }

        /// <summary>
        /// Same non-owning pattern as accounts. blackList and whiteList share the
        /// StrategyStockVector type.
        /// </summary>
        public StrategyStockVector blackList { set {
            dalretix_csharpPINVOKE.StrategyUpdateReport_blackList_set(swigCPtr, StrategyStockVector.getCPtr(value));
          } get {
            IntPtr cPtr = dalretix_csharpPINVOKE.StrategyUpdateReport_blackList_get(swigCPtr);
            StrategyStockVector ret = (cPtr == IntPtr.Zero) ? null : new StrategyStockVector(cPtr, false);
            return ret;
          } 
        }

        public StrategyStockVector whiteList { set {
            dalretix_csharpPINVOKE.StrategyUpdateReport_whiteList_set(swigCPtr, StrategyStockVector.getCPtr(value));
          } get {
            IntPtr cPtr = dalretix_csharpPINVOKE.StrategyUpdateReport_whiteList_get(swigCPtr);
            StrategyStockVector ret = (cPtr == IntPtr.Zero) ? null : new StrategyStockVector(cPtr, false);
            return ret;
          } 
        }

        public StockPositionVector positionList { set {
            dalretix_csharpPINVOKE.StrategyUpdateReport_positionList_set(swigCPtr, StockPositionVector.getCPtr(value));
          } get {
            IntPtr cPtr = dalretix_csharpPINVOKE.StrategyUpdateReport_positionList_get(swigCPtr);
            StockPositionVector ret = (cPtr == IntPtr.Zero) ? null : new StockPositionVector(cPtr, false);
            return ret;
          } 
        }

        /// <summary>
        /// Plain boolean pass-through with no pending-exception check.
        /// </summary>
        public bool isSuccess { set {
            dalretix_csharpPINVOKE.StrategyUpdateReport_isSuccess_set(swigCPtr, value);
          } get {
            bool ret = dalretix_csharpPINVOKE.StrategyUpdateReport_isSuccess_get(swigCPtr);
            return ret;
          } 
        }

        /// <summary>
        /// The message text paired with isSuccess. Native errors are rethrown after both get and
        /// set.
        /// </summary>
        public string text { set {
            dalretix_csharpPINVOKE.StrategyUpdateReport_text_set(swigCPtr, value);
            if (dalretix_csharpPINVOKE.SWIGPendingException.Pending) throw dalretix_csharpPINVOKE.SWIGPendingException.Retrieve();
            } get {
            string ret = dalretix_csharpPINVOKE.StrategyUpdateReport_text_get(swigCPtr);
            if (dalretix_csharpPINVOKE.SWIGPendingException.Pending) throw dalretix_csharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
          } 
        }

        /// <summary>
        /// Native text form of the report. It is separate from object.ToString, which does not call
        /// it.
        /// </summary>
        public string tostring() {
            string ret = dalretix_csharpPINVOKE.StrategyUpdateReport_tostring(swigCPtr);
            return ret;
        }

        /// <summary>
        /// Allocates a fresh native report owned by this wrapper. Dispose it to free the report
        /// promptly.
        /// </summary>
        public StrategyUpdateReport() : this(dalretix_csharpPINVOKE.new_StrategyUpdateReport(), true) {
        }

    }

}
