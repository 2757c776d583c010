/*
 * Wraps a native non-trading security record, a kind of IData. Its symbols, names, last price,
 * quantity limits, lot and tick sizes, update time and categories are exposed as properties that
 * read and write the native fields on every access. The internal constructor hands the base an
 * upcast pointer, while this class keeps the raw one for its own calls. The public constructor
 * creates an object that this wrapper owns, and that ownership decides whether Dispose deletes it;
 * swigRelease passes ownership to a caller instead.
 */
namespace galretra {
    public class NonTradingSecurity : IData {
        /// <summary>
        /// Raw pointer used by this class's own native calls, kept apart from the upcast pointer
        /// held by the IData base.
        /// </summary>
        private System.Runtime.InteropServices.HandleRef swigCPtr;
        /// <summary>
        /// The upcast runs as an argument to the base constructor, so the base is built with the
        /// converted address before swigCPtr is assigned.
        /// </summary>
        internal NonTradingSecurity(nint cPtr, bool cMemoryOwn) : base(dalretix_csharpPINVOKE.NonTradingSecurity_SWIGUpcast(cPtr), cMemoryOwn) {
            swigCPtr = new System.Runtime.InteropServices.HandleRef((object)this, cPtr);
        }

        /// <summary>
        /// Null maps to a zero handle, so passing a missing security to native code sends a null
        /// pointer.
        /// </summary>
        internal static System.Runtime.InteropServices.HandleRef getCPtr(NonTradingSecurity obj) {
            return (obj == null) ? new System.Runtime.InteropServices.HandleRef((object)null, System.IntPtr.Zero) : obj.swigCPtr;
        }

        /// <summary>
        /// Throws ApplicationException when the wrapper does not own its object. Otherwise
        /// ownership is cleared first, so the Dispose call below zeroes the handle without
        /// deleting, and the caller gets the handle saved beforehand.
        /// </summary>
        internal static System.Runtime.InteropServices.HandleRef swigRelease(NonTradingSecurity obj) {
            if (obj != null) {
                if (!obj.swigCMemOwn)
                    throw new System.ApplicationException("Cannot release ownership as memory is not owned");
                // Being a struct copy, ptr still holds the pointer once Dispose has zeroed
                // swigCPtr.
                System.Runtime.InteropServices.HandleRef ptr = obj.swigCPtr;
                obj.swigCMemOwn = false;
                obj.Dispose();
                return ptr;
            } else {
                return new System.Runtime.InteropServices.HandleRef((object)null, System.IntPtr.Zero);
            }
        }

        /// <summary>
        /// Under lock(this), deletes through delete_NonTradingSecurity only while a pointer remains
        /// and the wrapper owns it, then zeroes swigCPtr. base.Dispose runs inside the same lock
        /// after swigCMemOwn is already false, and it runs even on a repeated call.
        /// </summary>
        protected override void Dispose(bool disposing) {
            lock(this) {
                if (swigCPtr.Handle != System.IntPtr.Zero) {
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        dalretix_csharpPINVOKE.delete_NonTradingSecurity(swigCPtr);
                    }
                    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
                }
                base.Dispose(disposing);
            }
        }

        public string mdSymbol {
            set {
                dalretix_csharpPINVOKE.NonTradingSecurity_mdSymbol_set(swigCPtr, value);
            } 
            get {
                string ret = dalretix_csharpPINVOKE.NonTradingSecurity_mdSymbol_get(swigCPtr);
                return ret;
            } 
        }

        /// <summary>
        /// market, nonTradingType and the two category properties pass enums as int; casting back
        /// accepts any integer, including ones with no named member.
        /// </summary>
        public Market market {
            set {
                dalretix_csharpPINVOKE.NonTradingSecurity_market_set(swigCPtr, (int)value);
            } 
            get {
                Market ret = (Market)dalretix_csharpPINVOKE.NonTradingSecurity_market_get(swigCPtr);
                return ret;
            } 
        }

        public string symbol {
            set {
                dalretix_csharpPINVOKE.NonTradingSecurity_symbol_set(swigCPtr, value);
            } 
            get {
                string ret = dalretix_csharpPINVOKE.NonTradingSecurity_symbol_get(swigCPtr);
                return ret;
            } 
        }

        public string name {
            set {
                dalretix_csharpPINVOKE.NonTradingSecurity_name_set(swigCPtr, value);
            } 
            get {
                string ret = dalretix_csharpPINVOKE.NonTradingSecurity_name_get(swigCPtr);
                return ret;
            } 
        }

        public string underlyingMdsymbol {
            set {
                dalretix_csharpPINVOKE.NonTradingSecurity_underlyingMdsymbol_set(swigCPtr, value);
            } 
            get {
                string ret = dalretix_csharpPINVOKE.NonTradingSecurity_underlyingMdsymbol_get(swigCPtr);
                return ret;
            } 
        }

        public string underlyingSymbol {
            set {
                dalretix_csharpPINVOKE.NonTradingSecurity_underlyingSymbol_set(swigCPtr, value);
            } 
            get {
                string ret = dalretix_csharpPINVOKE.NonTradingSecurity_underlyingSymbol_get(swigCPtr);
                return ret;
            } 
        }

        public long updateTime {
            set {
                dalretix_csharpPINVOKE.NonTradingSecurity_updateTime_set(swigCPtr, value);
            } 
            get {
                long ret = dalretix_csharpPINVOKE.NonTradingSecurity_updateTime_get(swigCPtr);
                return ret;
            } 
        }

        public NonTradingType nonTradingType {
            set {
                dalretix_csharpPINVOKE.NonTradingSecurity_nonTradingType_set(swigCPtr, (int)value);
            } 
            get {
                NonTradingType ret = (NonTradingType)dalretix_csharpPINVOKE.NonTradingSecurity_nonTradingType_get(swigCPtr);
                return ret;
            } 
        }

        public double lastPrice {
            set {
                dalretix_csharpPINVOKE.NonTradingSecurity_lastPrice_set(swigCPtr, value);
            } 
            get {
                double ret = dalretix_csharpPINVOKE.NonTradingSecurity_lastPrice_get(swigCPtr);
                return ret;
            } 
        }

        public long highQty {
            set {
                dalretix_csharpPINVOKE.NonTradingSecurity_highQty_set(swigCPtr, value);
            } 
            get {
                long ret = dalretix_csharpPINVOKE.NonTradingSecurity_highQty_get(swigCPtr);
                return ret;
            } 
        }

        public long lowQty {
            set {
                dalretix_csharpPINVOKE.NonTradingSecurity_lowQty_set(swigCPtr, value);
            } 
            get {
                long ret = dalretix_csharpPINVOKE.NonTradingSecurity_lowQty_get(swigCPtr);
                return ret;
            } 
        }

        /// <summary>
        /// lotSize is a long and tickSize a double, and both are passed through without checks.
        /// </summary>
        public long lotSize {
            set {
                dalretix_csharpPINVOKE.NonTradingSecurity_lotSize_set(swigCPtr, value);
            } 
            get {
                long ret = dalretix_csharpPINVOKE.NonTradingSecurity_lotSize_get(swigCPtr);
                return ret;
            } 
        }

        public double tickSize {
            set {
                dalretix_csharpPINVOKE.NonTradingSecurity_tickSize_set(swigCPtr, value);
            } 
            get {
                double ret = dalretix_csharpPINVOKE.NonTradingSecurity_tickSize_get(swigCPtr);
                return ret;
            } 
        }

        public SecurityCategory securityCategory {
            set {
                dalretix_csharpPINVOKE.NonTradingSecurity_securityCategory_set(swigCPtr, (int)value);
            } 
            get {
                SecurityCategory ret = (SecurityCategory)dalretix_csharpPINVOKE.NonTradingSecurity_securityCategory_get(swigCPtr);
                return ret;
            } 
        }

        public SecuritySecCategory securitySecCategory {
            set {
                dalretix_csharpPINVOKE.NonTradingSecurity_securitySecCategory_set(swigCPtr, (int)value);
            } 
            get {
                SecuritySecCategory ret = (SecuritySecCategory)dalretix_csharpPINVOKE.NonTradingSecurity_securitySecCategory_get(swigCPtr);
                return ret;
            } 
        }

        /// <summary>
        /// The text is produced by NonTradingSecurity_tostring on the native side.
        /// </summary>
        public string tostring() {
            string ret = dalretix_csharpPINVOKE.NonTradingSecurity_tostring(swigCPtr);
            return ret;
        }

        /// <summary>
        /// This method and the four Set methods after it each call their own native entry point,
        /// separate from the setter of the matching string property.
        /// </summary>
        public void SetMdSymbol(string _mdSymbol) {
            dalretix_csharpPINVOKE.NonTradingSecurity_SetMdSymbol(swigCPtr, _mdSymbol);
        }

        public void SetSymbol(string _symbol) {
            dalretix_csharpPINVOKE.NonTradingSecurity_SetSymbol(swigCPtr, _symbol);
        }

        public void SetName(string _name) {
            dalretix_csharpPINVOKE.NonTradingSecurity_SetName(swigCPtr, _name);
        }

        public void SetUnderlyingMdsymbol(string _underlyingMdsymbol) {
            dalretix_csharpPINVOKE.NonTradingSecurity_SetUnderlyingMdsymbol(swigCPtr, _underlyingMdsymbol);
        }

        public void SetUnderlyingSymbol(string _underlyingSymbol) {
            dalretix_csharpPINVOKE.NonTradingSecurity_SetUnderlyingSymbol(swigCPtr, _underlyingSymbol);
        }

        /// <summary>
        /// Creates a native object owned by this wrapper, so Dispose will delete it unless
        /// swigRelease hands it off first.
        /// </summary>
        public NonTradingSecurity() : this(dalretix_csharpPINVOKE.new_NonTradingSecurity(), true) {
        }
    }
}
