/*
 * Wraps a native basket-order object behind a handle, so .NET code can create it, add NewBasketLeg
 * entries with push_back, and read or write its fields through calls into dalretix_csharpPINVOKE.
 * The public constructors create an object that this wrapper owns, while the internal one can wrap
 * an existing pointer without ownership. Ownership decides whether Dispose calls
 * delete_NewBasketOrder, and swigRelease passes ownership to a caller before disposing the
 * wrapper.
 */
namespace galretra {
    public class NewBasketOrder : IBasket {
        private System.Runtime.InteropServices.HandleRef swigCPtr;
        /// <summary>
        /// The base receives the address returned by NewBasketOrder_SWIGUpcast, while swigCPtr
        /// keeps cPtr unchanged for this class's own native calls.
        /// </summary>
        internal NewBasketOrder(nint cPtr, bool cMemoryOwn) : base(dalretix_csharpPINVOKE.NewBasketOrder_SWIGUpcast(cPtr), cMemoryOwn) {
            swigCPtr = new System.Runtime.InteropServices.HandleRef((object)this, cPtr);
        }

        internal static System.Runtime.InteropServices.HandleRef getCPtr(NewBasketOrder obj) {
            return (obj == null) ? new System.Runtime.InteropServices.HandleRef((object)null, System.IntPtr.Zero) : obj.swigCPtr;
        }

        /// <summary>
        /// Throws unless this wrapper owns the native object; otherwise it clears the inherited
        /// swigCMemOwn before Dispose, so Dispose skips the delete, and returns the handle taken
        /// beforehand. A null argument yields a zero handle.
        /// </summary>
        internal static System.Runtime.InteropServices.HandleRef swigRelease(NewBasketOrder obj) {
            if (obj != null) {
                if (!obj.swigCMemOwn)
                    throw new System.ApplicationException("Cannot release ownership as memory is not owned");
                // HandleRef is a struct, so ptr keeps the pointer after Dispose replaces swigCPtr
                // with a zero handle.
                System.Runtime.InteropServices.HandleRef ptr = obj.swigCPtr;
                obj.swigCMemOwn = false;
                obj.Dispose();
                return ptr;
            } else {
                return new System.Runtime.InteropServices.HandleRef((object)null, System.IntPtr.Zero);
            }
        }

        /// <summary>
        /// Under lock(this), deletes only while a pointer remains and the wrapper owns it. Clearing
        /// the flag first and then zeroing swigCPtr makes a repeated call skip the delete, and
        /// base.Dispose runs afterwards with the flag already false.
        /// </summary>
        protected override void Dispose(bool disposing) {
            lock(this) {
                if (swigCPtr.Handle != System.IntPtr.Zero) {
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        dalretix_csharpPINVOKE.delete_NewBasketOrder(swigCPtr);
                    }
                    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
                }
                base.Dispose(disposing);
            }
        }

        public NewBasketOrder() : this(dalretix_csharpPINVOKE.new_NewBasketOrder__SWIG_0(), true) {
        }

        public NewBasketOrder(string buffer, uint ilen) : this(dalretix_csharpPINVOKE.new_NewBasketOrder__SWIG_1(buffer, ilen), true) {
        }

        public long account {
            set {
                dalretix_csharpPINVOKE.NewBasketOrder_account_set(swigCPtr, value);
            } 
            get {
                long ret = dalretix_csharpPINVOKE.NewBasketOrder_account_get(swigCPtr);
                return ret;
            } 
        }

        public long clientBasketId {
            set {
                dalretix_csharpPINVOKE.NewBasketOrder_clientBasketId_set(swigCPtr, value);
            } 
            get {
                long ret = dalretix_csharpPINVOKE.NewBasketOrder_clientBasketId_get(swigCPtr);
                return ret;
            } 
        }

        public string basketName {
            set {
                dalretix_csharpPINVOKE.NewBasketOrder_basketName_set(swigCPtr, value);
            } 
            get {
                string ret = dalretix_csharpPINVOKE.NewBasketOrder_basketName_get(swigCPtr);
                return ret;
            } 
        }

        public NBLVector orders {
            set {
                // A null vector is sent as a zero handle through NBLVector.getCPtr.
                dalretix_csharpPINVOKE.NewBasketOrder_orders_set(swigCPtr, NBLVector.getCPtr(value));
            } 
            get {
                // Each get builds a new NBLVector that is given false for ownership; a zero
                // pointer becomes null.
                nint cPtr = dalretix_csharpPINVOKE.NewBasketOrder_orders_get(swigCPtr);
                NBLVector ret = (cPtr == System.IntPtr.Zero) ? null : new NBLVector(cPtr, false);
                return ret;
            } 
        }

        public uint getOff() {
            uint ret = dalretix_csharpPINVOKE.NewBasketOrder_getOff(swigCPtr);
            return ret;
        }

        public override string getBuffer() {
            string ret = dalretix_csharpPINVOKE.NewBasketOrder_getBuffer(swigCPtr);
            return ret;
        }

        public void push_back(NewBasketLeg leg) {
            // Any exception recorded in SWIGPendingException during the native call is retrieved
            // and thrown here; this is the only method in this class that checks.
            dalretix_csharpPINVOKE.NewBasketOrder_push_back(swigCPtr, NewBasketLeg.getCPtr(leg));
            if (dalretix_csharpPINVOKE.SWIGPendingException.Pending) throw dalretix_csharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void SetBasketName(string _basketName) {
            dalretix_csharpPINVOKE.NewBasketOrder_SetBasketName(swigCPtr, _basketName);
        }

        public string tostring() {
            string ret = dalretix_csharpPINVOKE.NewBasketOrder_tostring(swigCPtr);
            return ret;
        }

    }
}
