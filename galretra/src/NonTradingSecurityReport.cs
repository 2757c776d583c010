/*
 * Wraps a native report holding a request id, success and last flags, a total count, a vector of
 * NonTradingSecurity entries and a text, each read and written through calls into
 * dalretix_csharpPINVOKE. As a standalone IDisposable it handles its own cleanup: Dispose and the
 * finalizer both reach Dispose(bool), which deletes the native object only when it is owned, and
 * swigRelease hands ownership to a caller.
 */
namespace galretra {
    public class NonTradingSecurityReport : System.IDisposable {
        private System.Runtime.InteropServices.HandleRef swigCPtr;
        /// <summary>
        /// True while this wrapper must delete the native report; it is cleared before the delete,
        /// so the delete happens at most once.
        /// </summary>
        protected bool swigCMemOwn;

        internal NonTradingSecurityReport(nint cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new System.Runtime.InteropServices.HandleRef((object)this, cPtr);
        }

        internal static System.Runtime.InteropServices.HandleRef getCPtr(NonTradingSecurityReport obj) {
            return (obj == null) ? new System.Runtime.InteropServices.HandleRef((object)null, System.IntPtr.Zero) : obj.swigCPtr;
        }

        /// <summary>
        /// Throws if ownership is not held. Otherwise it clears ownership, disposes without
        /// deleting, and returns the handle copied before disposal, or a zero handle for null.
        /// </summary>
        internal static System.Runtime.InteropServices.HandleRef swigRelease(NonTradingSecurityReport obj) {
            if (obj != null) {
                if (!obj.swigCMemOwn)
                    throw new System.ApplicationException("Cannot release ownership as memory is not owned");
                System.Runtime.InteropServices.HandleRef ptr = obj.swigCPtr;
                obj.swigCMemOwn = false;
                obj.Dispose();
                return ptr;
            } else {
                return new System.Runtime.InteropServices.HandleRef((object)null, System.IntPtr.Zero);
            }
        }

        /// <summary>
        /// Runs only when Dispose() was not called, passing false.
        /// </summary>
        ~NonTradingSecurityReport() {
            Dispose(false);
        }

        public void Dispose() {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }

        /// <summary>
        /// lock(this) keeps a finalizer and an explicit Dispose from overlapping; after the first
        /// pass swigCPtr is zero, so later calls do nothing.
        /// </summary>
        protected virtual void Dispose(bool disposing) {
            lock(this) {
                if (swigCPtr.Handle != System.IntPtr.Zero) {
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        dalretix_csharpPINVOKE.delete_NonTradingSecurityReport(swigCPtr);
                    }
                    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
                }
            }
        }

        public long requestId {
            set {
                dalretix_csharpPINVOKE.NonTradingSecurityReport_requestId_set(swigCPtr, value);
            } 
            get {
                long ret = dalretix_csharpPINVOKE.NonTradingSecurityReport_requestId_get(swigCPtr);
                return ret;
            } 
        }

        public bool isSuccess {
            set {
                dalretix_csharpPINVOKE.NonTradingSecurityReport_isSuccess_set(swigCPtr, value);
            } 
            get {
                bool ret = dalretix_csharpPINVOKE.NonTradingSecurityReport_isSuccess_get(swigCPtr);
                return ret;
            } 
        }

        public bool isLast {
            set {
                dalretix_csharpPINVOKE.NonTradingSecurityReport_isLast_set(swigCPtr, value);
            } 
            get {
                bool ret = dalretix_csharpPINVOKE.NonTradingSecurityReport_isLast_get(swigCPtr);
                return ret;
            } 
        }

        public long totalCount {
            set {
                dalretix_csharpPINVOKE.NonTradingSecurityReport_totalCount_set(swigCPtr, value);
            } 
            get {
                long ret = dalretix_csharpPINVOKE.NonTradingSecurityReport_totalCount_get(swigCPtr);
                return ret;
            } 
        }

        public NonTradingSecurityVector reports {
            set {
                // A null vector is sent as a zero handle via NonTradingSecurityVector.getCPtr.
                dalretix_csharpPINVOKE.NonTradingSecurityReport_reports_set(swigCPtr, NonTradingSecurityVector.getCPtr(value));
            } 
            get {
                // Every get creates a new wrapper around the native vector with ownership false; a
                // zero pointer returns null.
                nint cPtr = dalretix_csharpPINVOKE.NonTradingSecurityReport_reports_get(swigCPtr);
                NonTradingSecurityVector ret = (cPtr == System.IntPtr.Zero) ? null : new NonTradingSecurityVector(cPtr, false);
                return ret;
            } 
        }

        public string text {
            set {
                dalretix_csharpPINVOKE.NonTradingSecurityReport_text_set(swigCPtr, value);
            } 
            get {
                string ret = dalretix_csharpPINVOKE.NonTradingSecurityReport_text_get(swigCPtr);
                return ret;
            } 
        }

        public string tostring() {
            string ret = dalretix_csharpPINVOKE.NonTradingSecurityReport_tostring(swigCPtr);
            return ret;
        }

        /// <summary>
        /// Uses NonTradingSecurityReport_SetText, a separate entry point from the text setter.
        /// </summary>
        public void SetText(string _text) {
            dalretix_csharpPINVOKE.NonTradingSecurityReport_SetText(swigCPtr, _text);
        }

        /// <summary>
        /// The new native report is owned by this wrapper, so disposing the wrapper deletes the
        /// report.
        /// </summary>
        public NonTradingSecurityReport() : this(dalretix_csharpPINVOKE.new_NonTradingSecurityReport(), true) {
        }
    }
}
