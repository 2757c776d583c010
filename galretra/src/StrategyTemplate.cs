/*
 * Wraps one native strategy template object behind a HandleRef so managed code can read and write
 * its fields through dalretix_csharpPINVOKE calls. A wrapper either owns the native object,
 * deleting it on Dispose or finalization, or only views an object owned elsewhere, as with the
 * wrappers StrategyTemplateVector's indexer returns. Each property forwards straight to a native
 * getter or setter. String accessors then rethrow any exception the native side queued.
 * Collection-typed properties return non-owning wrappers, so disposing them frees nothing.
 */
namespace galretra {

    using System;
    using System.Runtime.InteropServices;

    public class StrategyTemplate : IDisposable {
        /// <summary>
        /// Native address paired with this wrapper. HandleRef keeps the wrapper reachable for the
        /// length of each native call, so the finalizer cannot delete the object mid-call. It is
        /// reset to a zero handle once disposed.
        /// </summary>
        private HandleRef swigCPtr;
        /// <summary>
        /// True only while this wrapper must delete the native object. Dispose and swigRelease
        /// clear it, so deletion happens at most once.
        /// </summary>
        protected bool swigCMemOwn;

        /// <summary>
        /// cMemoryOwn decides whether Dispose deletes cPtr. Pass false for pointers whose lifetime
        /// another native object controls, as getitem and the list getters do.
        /// </summary>
        internal StrategyTemplate(IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }

        /// <summary>
        /// Supplies the raw handle to native calls. A null wrapper maps to a zero handle, so
        /// callers like the vector setters hand native code a null pointer rather than throwing.
        /// </summary>
        internal static HandleRef getCPtr(StrategyTemplate obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        /// <summary>
        /// Hands ownership of the native object to the caller. It throws if this wrapper does not
        /// own it, then clears the flag so Dispose skips deletion. Dispose still zeroes the
        /// wrapper's handle, so the pointer is captured first and returned. Afterwards this wrapper
        /// is unusable and the receiver must free the object.
        /// </summary>
        internal static HandleRef swigRelease(StrategyTemplate obj) {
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
        /// Finalizer path. It deletes the native object only if the object is still owned and no
        /// explicit Dispose ran first.
        /// </summary>
        ~StrategyTemplate() {
            Dispose(false);
        }

        /// <summary>
        /// Suppressing finalization after an explicit Dispose stops the finalizer thread from
        /// running a second, no-op Dispose pass.
        /// </summary>
        public void Dispose() {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing) {
            // The lock serializes explicit disposal against the finalizer. The zero-handle check
            // turns repeated calls into no-ops.
            lock(this) {
                if (swigCPtr.Handle != IntPtr.Zero) {
                    if (swigCMemOwn) {
                        // The flag is cleared before the delete call, so no later path can attempt
                        // a second deletion.
                        swigCMemOwn = false;
                        dalretix_csharpPINVOKE.delete_StrategyTemplate(swigCPtr);
                    }
                    // The handle is zeroed for non-owning wrappers too, so any later use passes a
                    // null handle instead of a stale address.
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
            }
        }

        public long strategyConfigID { set {
            dalretix_csharpPINVOKE.StrategyTemplate_strategyConfigID_set(swigCPtr, value);
          } get {
            long ret = dalretix_csharpPINVOKE.StrategyTemplate_strategyConfigID_get(swigCPtr);
            return ret;
          } 
        }

        public int userID { set {
            dalretix_csharpPINVOKE.StrategyTemplate_userID_set(swigCPtr, value);
          } get {
            int ret = dalretix_csharpPINVOKE.StrategyTemplate_userID_get(swigCPtr);
            return ret;
          } 
        }

        /// <summary>
        /// Every string accessor checks SWIGPendingException right after the native call. That way
        /// an error raised during marshalling or assignment surfaces as a managed exception before
        /// the value is used.
        /// </summary>
        public string strategyCode { set {
            dalretix_csharpPINVOKE.StrategyTemplate_strategyCode_set(swigCPtr, value);
            if (dalretix_csharpPINVOKE.SWIGPendingException.Pending) throw dalretix_csharpPINVOKE.SWIGPendingException.Retrieve();
            } get {
            string ret = dalretix_csharpPINVOKE.StrategyTemplate_strategyCode_get(swigCPtr);
            if (dalretix_csharpPINVOKE.SWIGPendingException.Pending) throw dalretix_csharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
          } 
        }

        public string strategyFormula { set {
            dalretix_csharpPINVOKE.StrategyTemplate_strategyFormula_set(swigCPtr, value);
            if (dalretix_csharpPINVOKE.SWIGPendingException.Pending) throw dalretix_csharpPINVOKE.SWIGPendingException.Retrieve();
            } get {
            string ret = dalretix_csharpPINVOKE.StrategyTemplate_strategyFormula_get(swigCPtr);
            if (dalretix_csharpPINVOKE.SWIGPendingException.Pending) throw dalretix_csharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
          } 
        }

        /// <summary>
        /// The setter passes the vector's handle, or a zero handle for null. The getter returns a
        /// non-owning wrapper, or null when the native pointer is zero. Disposing that wrapper
        /// never frees the list.
        /// </summary>
        public LongVector accounts { set {
            dalretix_csharpPINVOKE.StrategyTemplate_accounts_set(swigCPtr, LongVector.getCPtr(value));
          } get {
            IntPtr cPtr = dalretix_csharpPINVOKE.StrategyTemplate_accounts_get(swigCPtr);
            LongVector ret = (cPtr == IntPtr.Zero) ? null : new LongVector(cPtr, false);
            return ret;
          } 
        }

        public string strategyParam { set {
            dalretix_csharpPINVOKE.StrategyTemplate_strategyParam_set(swigCPtr, value);
            if (dalretix_csharpPINVOKE.SWIGPendingException.Pending) throw dalretix_csharpPINVOKE.SWIGPendingException.Retrieve();
            } get {
            string ret = dalretix_csharpPINVOKE.StrategyTemplate_strategyParam_get(swigCPtr);
            if (dalretix_csharpPINVOKE.SWIGPendingException.Pending) throw dalretix_csharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
          } 
        }

        public long autoStartTime { set {
            dalretix_csharpPINVOKE.StrategyTemplate_autoStartTime_set(swigCPtr, value);
          } get {
            long ret = dalretix_csharpPINVOKE.StrategyTemplate_autoStartTime_get(swigCPtr);
            return ret;
          } 
        }

        public long autoStopTime { set {
            dalretix_csharpPINVOKE.StrategyTemplate_autoStopTime_set(swigCPtr, value);
          } get {
            long ret = dalretix_csharpPINVOKE.StrategyTemplate_autoStopTime_get(swigCPtr);
            return ret;
          } 
        }

        /// <summary>
        /// Follows the same non-owning pattern as accounts. blackList and whiteList share the
        /// StrategyStockVector type.
        /// </summary>
        public StrategyStockVector blackList { set {
            dalretix_csharpPINVOKE.StrategyTemplate_blackList_set(swigCPtr, StrategyStockVector.getCPtr(value));
          } get {
            IntPtr cPtr = dalretix_csharpPINVOKE.StrategyTemplate_blackList_get(swigCPtr);
            StrategyStockVector ret = (cPtr == IntPtr.Zero) ? null : new StrategyStockVector(cPtr, false);
            return ret;
          } 
        }

        public StrategyStockVector whiteList { set {
            dalretix_csharpPINVOKE.StrategyTemplate_whiteList_set(swigCPtr, StrategyStockVector.getCPtr(value));
          } get {
            IntPtr cPtr = dalretix_csharpPINVOKE.StrategyTemplate_whiteList_get(swigCPtr);
            StrategyStockVector ret = (cPtr == IntPtr.Zero) ? null : new StrategyStockVector(cPtr, false);
            return ret;
          } 
        }

        public StockPositionVector positionList { set {
            dalretix_csharpPINVOKE.StrategyTemplate_positionList_set(swigCPtr, StockPositionVector.getCPtr(value));
          } get {
            IntPtr cPtr = dalretix_csharpPINVOKE.StrategyTemplate_positionList_get(swigCPtr);
            StockPositionVector ret = (cPtr == IntPtr.Zero) ? null : new StockPositionVector(cPtr, false);
            return ret;
          } 
        }

        public string configCode { set {
            dalretix_csharpPINVOKE.StrategyTemplate_configCode_set(swigCPtr, value);
            if (dalretix_csharpPINVOKE.SWIGPendingException.Pending) throw dalretix_csharpPINVOKE.SWIGPendingException.Retrieve();
            } get {
            string ret = dalretix_csharpPINVOKE.StrategyTemplate_configCode_get(swigCPtr);
            if (dalretix_csharpPINVOKE.SWIGPendingException.Pending) throw dalretix_csharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
          } 
        }

        public string configDesc { set {
            dalretix_csharpPINVOKE.StrategyTemplate_configDesc_set(swigCPtr, value);
            if (dalretix_csharpPINVOKE.SWIGPendingException.Pending) throw dalretix_csharpPINVOKE.SWIGPendingException.Retrieve();
            } get {
            string ret = dalretix_csharpPINVOKE.StrategyTemplate_configDesc_get(swigCPtr);
            if (dalretix_csharpPINVOKE.SWIGPendingException.Pending) throw dalretix_csharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
          } 
        }

        /// <summary>
        /// Returns the native text form of the object. This lowercase method is separate from
        /// object.ToString, so string interpolation and ToString do not use it.
        /// </summary>
        public string tostring() {
            string ret = dalretix_csharpPINVOKE.StrategyTemplate_tostring(swigCPtr);
            return ret;
        }

        /// <summary>
        /// Allocates a fresh native object and takes ownership of it. Dispose this wrapper, or
        /// leave it to the finalizer, to free the object.
        /// </summary>
        public StrategyTemplate() : this(dalretix_csharpPINVOKE.new_StrategyTemplate(), true) {
        }

    }

}
