/*
 * Wraps a native single-order object whose fields are read and written one at a time through calls
 * into dalretix_csharpPINVOKE, so nothing is cached on the .NET side and every property access
 * crosses into native code. The public constructor creates an object that this wrapper owns; the
 * internal constructor can wrap an existing pointer with or without ownership. Dispose and the
 * finalizer both reach Dispose(bool), which deletes the native object only when it is owned, and
 * swigRelease hands ownership to a caller instead.
 */
namespace galretra {
    public class NewSingleOrder : System.IDisposable {
        /// <summary>
        /// Handle used by every native call; HandleRef keeps this wrapper reachable while each call
        /// runs, and disposal replaces it with a zero handle.
        /// </summary>
        private System.Runtime.InteropServices.HandleRef swigCPtr;
        /// <summary>
        /// True while this wrapper is responsible for deleting the native object; swigRelease and
        /// Dispose clear it before anything else, so the delete runs at most once per wrapper.
        /// </summary>
        protected bool swigCMemOwn;

        internal NewSingleOrder(nint cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new System.Runtime.InteropServices.HandleRef((object)this, cPtr);
        }

        /// <summary>
        /// Used when another wrapper passes this order to native code; a null order maps to a zero
        /// handle rather than throwing.
        /// </summary>
        internal static System.Runtime.InteropServices.HandleRef getCPtr(NewSingleOrder obj) {
            return (obj == null) ? new System.Runtime.InteropServices.HandleRef((object)null, System.IntPtr.Zero) : obj.swigCPtr;
        }

        /// <summary>
        /// Example: on a wrapper from the public constructor the flag goes from true to false,
        /// Dispose then skips delete_NewSingleOrder and zeroes swigCPtr, and the caller receives
        /// the original handle. A wrapper built without ownership throws ApplicationException
        /// instead.
        /// </summary>
        internal static System.Runtime.InteropServices.HandleRef swigRelease(NewSingleOrder obj) {
            if (obj != null) {
                if (!obj.swigCMemOwn)
                    throw new System.ApplicationException("Cannot release ownership as memory is not owned");
                // HandleRef is a struct, so this copy keeps the pointer after Dispose zeroes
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
        /// Reached only when Dispose() was never called, because Dispose suppresses finalization;
        /// it passes false for disposing.
        /// </summary>
        ~NewSingleOrder() {
            Dispose(false);
        }

        public void Dispose() {
            Dispose(true);
            // Suppression comes after cleanup, so the finalizer does not run Dispose(false) again
            // later.
            System.GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Both the finalizer and Dispose() land here; lock(this) stops the two from deleting at
        /// the same time, and the zero-handle check turns every later call into a no-op.
        /// </summary>
        protected virtual void Dispose(bool disposing) {
            lock(this) {
                if (swigCPtr.Handle != System.IntPtr.Zero) {
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        dalretix_csharpPINVOKE.delete_NewSingleOrder(swigCPtr);
                    }
                    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
                }
            }
        }

        /// <summary>
        /// The native object created here is owned, so Dispose or the finalizer will delete it.
        /// </summary>
        public NewSingleOrder() : this(dalretix_csharpPINVOKE.new_NewSingleOrder(), true) {
        }

        public long account {
            set {
                dalretix_csharpPINVOKE.NewSingleOrder_account_set(swigCPtr, value);
            } 
            get {
                long ret = dalretix_csharpPINVOKE.NewSingleOrder_account_get(swigCPtr);
                return ret;
            } 
        }

        public long clientOrderId {
            set {
                dalretix_csharpPINVOKE.NewSingleOrder_clientOrderId_set(swigCPtr, value);
            } 
            get {
                long ret = dalretix_csharpPINVOKE.NewSingleOrder_clientOrderId_get(swigCPtr);
                return ret;
            } 
        }

        public string symbol {
            set {
                dalretix_csharpPINVOKE.NewSingleOrder_symbol_set(swigCPtr, value);
            } 
            get {
                string ret = dalretix_csharpPINVOKE.NewSingleOrder_symbol_get(swigCPtr);
                return ret;
            } 
        }

        /// <summary>
        /// Enum values cross the boundary as int, here and for side, openClose, orderType,
        /// businessType, creditPositionType, orderLotType and strategyType. The cast back does not
        /// check the value, so an integer with no named member comes back as that raw number.
        /// </summary>
        public Market market {
            set {
                dalretix_csharpPINVOKE.NewSingleOrder_market_set(swigCPtr, (int)value);
            } 
            get {
                Market ret = (Market)dalretix_csharpPINVOKE.NewSingleOrder_market_get(swigCPtr);
                return ret;
            } 
        }

        public Side side {
            set {
                dalretix_csharpPINVOKE.NewSingleOrder_side_set(swigCPtr, (int)value);
            } 
            get {
                Side ret = (Side)dalretix_csharpPINVOKE.NewSingleOrder_side_get(swigCPtr);
                return ret;
            } 
        }

        public OpenClose openClose {
            set {
                dalretix_csharpPINVOKE.NewSingleOrder_openClose_set(swigCPtr, (int)value);
            } 
            get {
                OpenClose ret = (OpenClose)dalretix_csharpPINVOKE.NewSingleOrder_openClose_get(swigCPtr);
                return ret;
            } 
        }

        /// <summary>
        /// Stored as a long on the .NET side; no range check happens before the value is passed to
        /// the native setter.
        /// </summary>
        public long orderQty {
            set {
                dalretix_csharpPINVOKE.NewSingleOrder_orderQty_set(swigCPtr, value);
            } 
            get {
                long ret = dalretix_csharpPINVOKE.NewSingleOrder_orderQty_get(swigCPtr);
                return ret;
            } 
        }

        public OrdType orderType {
            set {
                dalretix_csharpPINVOKE.NewSingleOrder_orderType_set(swigCPtr, (int)value);
            } 
            get {
                OrdType ret = (OrdType)dalretix_csharpPINVOKE.NewSingleOrder_orderType_get(swigCPtr);
                return ret;
            } 
        }

        public double price {
            set {
                dalretix_csharpPINVOKE.NewSingleOrder_price_set(swigCPtr, value);
            } 
            get {
                double ret = dalretix_csharpPINVOKE.NewSingleOrder_price_get(swigCPtr);
                return ret;
            } 
        }

        public BusinessType businessType {
            set {
                dalretix_csharpPINVOKE.NewSingleOrder_businessType_set(swigCPtr, (int)value);
            } 
            get {
                BusinessType ret = (BusinessType)dalretix_csharpPINVOKE.NewSingleOrder_businessType_get(swigCPtr);
                return ret;
            } 
        }

        public CreditPositionType creditPositionType {
            set {
                dalretix_csharpPINVOKE.NewSingleOrder_creditPositionType_set(swigCPtr, (int)value);
            } 
            get {
                CreditPositionType ret = (CreditPositionType)dalretix_csharpPINVOKE.NewSingleOrder_creditPositionType_get(swigCPtr);
                return ret;
            } 
        }

        public OrderLotType orderLotType {
            set {
                dalretix_csharpPINVOKE.NewSingleOrder_orderLotType_set(swigCPtr, (int)value);
            } 
            get {
                OrderLotType ret = (OrderLotType)dalretix_csharpPINVOKE.NewSingleOrder_orderLotType_get(swigCPtr);
                return ret;
            } 
        }

        public long counterAccount {
            set {
                dalretix_csharpPINVOKE.NewSingleOrder_counterAccount_set(swigCPtr, value);
            } 
            get {
                long ret = dalretix_csharpPINVOKE.NewSingleOrder_counterAccount_get(swigCPtr);
                return ret;
            } 
        }

        public long contractId {
            set {
                dalretix_csharpPINVOKE.NewSingleOrder_contractId_set(swigCPtr, value);
            } 
            get {
                long ret = dalretix_csharpPINVOKE.NewSingleOrder_contractId_get(swigCPtr);
                return ret;
            } 
        }

        public bool isCovered {
            set {
                dalretix_csharpPINVOKE.NewSingleOrder_isCovered_set(swigCPtr, value);
            } 
            get {
                bool ret = dalretix_csharpPINVOKE.NewSingleOrder_isCovered_get(swigCPtr);
                return ret;
            } 
        }

        public double stopPx {
            set {
                dalretix_csharpPINVOKE.NewSingleOrder_stopPx_set(swigCPtr, value);
            } 
            get {
                double ret = dalretix_csharpPINVOKE.NewSingleOrder_stopPx_get(swigCPtr);
                return ret;
            } 
        }

        public string securityAccount {
            set {
                dalretix_csharpPINVOKE.NewSingleOrder_securityAccount_set(swigCPtr, value);
            } 
            get {
                string ret = dalretix_csharpPINVOKE.NewSingleOrder_securityAccount_get(swigCPtr);
                return ret;
            } 
        }

        public long strategyId {
            set {
                dalretix_csharpPINVOKE.NewSingleOrder_strategyId_set(swigCPtr, value);
            } 
            get {
                long ret = dalretix_csharpPINVOKE.NewSingleOrder_strategyId_get(swigCPtr);
                return ret;
            } 
        }

        public StrategyType strategyType {
            set {
                dalretix_csharpPINVOKE.NewSingleOrder_strategyType_set(swigCPtr, (int)value);
            } 
            get {
                StrategyType ret = (StrategyType)dalretix_csharpPINVOKE.NewSingleOrder_strategyType_get(swigCPtr);
                return ret;
            } 
        }

        /// <summary>
        /// channelId is the only unsigned numeric field here, so a negative value cannot be
        /// assigned without a cast.
        /// </summary>
        public uint channelId {
            set {
                dalretix_csharpPINVOKE.NewSingleOrder_channelId_set(swigCPtr, value);
            } 
            get {
                uint ret = dalretix_csharpPINVOKE.NewSingleOrder_channelId_get(swigCPtr);
                return ret;
            } 
        }

        /// <summary>
        /// Calls its own entry point, NewSingleOrder_SetSymbol, separate from the symbol setter's
        /// NewSingleOrder_symbol_set; the same split applies to SetSecurityAccount and
        /// securityAccount.
        /// </summary>
        public void SetSymbol(string _symbol) {
            dalretix_csharpPINVOKE.NewSingleOrder_SetSymbol(swigCPtr, _symbol);
        }

        public void SetSecurityAccount(string _securityAccount) {
            dalretix_csharpPINVOKE.NewSingleOrder_SetSecurityAccount(swigCPtr, _securityAccount);
        }

        /// <summary>
        /// The text comes from NewSingleOrder_tostring; nothing is formatted on the C# side.
        /// </summary>
        public string tostring() {
            string ret = dalretix_csharpPINVOKE.NewSingleOrder_tostring(swigCPtr);
            return ret;
        }

    }
}
