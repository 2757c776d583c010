namespace galretra {
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps one native leg of a basket report. Dispose frees it only when this wrapper owns it, which
/// the public constructor always sets.
/// </summary>
public class AlgoBasketReportLeg : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal AlgoBasketReportLeg(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    // Passing this into the HandleRef keeps the wrapper from being collected while a native call
    // using the pointer is still running.
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(AlgoBasketReportLeg obj) {
    // A null wrapper maps to a zero handle rather than throwing, so null reaches the native side
    // as a zero pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Transfers ownership out and throws when the leg is not owned. The pointer is read before
  /// Dispose zeroes it, and the flag is cleared first so Dispose does not delete the leg.
  /// </summary>
  internal static HandleRef swigRelease(AlgoBasketReportLeg obj) {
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

  ~AlgoBasketReportLeg() {
    // This runs only if Dispose was never called, because Dispose suppresses finalization.
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock serializes Dispose calls so the native delete runs at most once. Afterwards
    // swigCPtr is zero, and every accessor passes that zero handle on.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          dalretix_csharpPINVOKE.delete_AlgoBasketReportLeg(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public long clientOrderId {
    set {
      dalretix_csharpPINVOKE.AlgoBasketReportLeg_clientOrderId_set(swigCPtr, value);
    } 
    get {
      long ret = dalretix_csharpPINVOKE.AlgoBasketReportLeg_clientOrderId_get(swigCPtr);
      return ret;
    } 
  }

  public long orderId {
    set {
      dalretix_csharpPINVOKE.AlgoBasketReportLeg_orderId_set(swigCPtr, value);
    } 
    get {
      long ret = dalretix_csharpPINVOKE.AlgoBasketReportLeg_orderId_get(swigCPtr);
      return ret;
    } 
  }

  public OrdStatus orderStatus {
    set {
      dalretix_csharpPINVOKE.AlgoBasketReportLeg_orderStatus_set(swigCPtr, (int)value);
    } 
    get {
      // The int from native code is cast without validation, so a value outside OrdStatus arrives
      // as an unnamed member.
      OrdStatus ret = (OrdStatus)dalretix_csharpPINVOKE.AlgoBasketReportLeg_orderStatus_get(swigCPtr);
      return ret;
    } 
  }

  public long execId {
    set {
      dalretix_csharpPINVOKE.AlgoBasketReportLeg_execId_set(swigCPtr, value);
    } 
    get {
      long ret = dalretix_csharpPINVOKE.AlgoBasketReportLeg_execId_get(swigCPtr);
      return ret;
    } 
  }

  public ExecType execType {
    set {
      dalretix_csharpPINVOKE.AlgoBasketReportLeg_execType_set(swigCPtr, (int)value);
    } 
    get {
      ExecType ret = (ExecType)dalretix_csharpPINVOKE.AlgoBasketReportLeg_execType_get(swigCPtr);
      return ret;
    } 
  }

  public string symbol {
    set {
      dalretix_csharpPINVOKE.AlgoBasketReportLeg_symbol_set(swigCPtr, value);
    } 
    get {
      string ret = dalretix_csharpPINVOKE.AlgoBasketReportLeg_symbol_get(swigCPtr);
      return ret;
    } 
  }

  public Market market {
    set {
      dalretix_csharpPINVOKE.AlgoBasketReportLeg_market_set(swigCPtr, (int)value);
    } 
    get {
      Market ret = (Market)dalretix_csharpPINVOKE.AlgoBasketReportLeg_market_get(swigCPtr);
      return ret;
    } 
  }

  public Side side {
    set {
      dalretix_csharpPINVOKE.AlgoBasketReportLeg_side_set(swigCPtr, (int)value);
    } 
    get {
      Side ret = (Side)dalretix_csharpPINVOKE.AlgoBasketReportLeg_side_get(swigCPtr);
      return ret;
    } 
  }

  public OpenClose openClose {
    set {
      dalretix_csharpPINVOKE.AlgoBasketReportLeg_openClose_set(swigCPtr, (int)value);
    } 
    get {
      OpenClose ret = (OpenClose)dalretix_csharpPINVOKE.AlgoBasketReportLeg_openClose_get(swigCPtr);
      return ret;
    } 
  }

  public long orderQty {
    set {
      dalretix_csharpPINVOKE.AlgoBasketReportLeg_orderQty_set(swigCPtr, value);
    } 
    get {
      long ret = dalretix_csharpPINVOKE.AlgoBasketReportLeg_orderQty_get(swigCPtr);
      return ret;
    } 
  }

  public OrdType orderType {
    set {
      dalretix_csharpPINVOKE.AlgoBasketReportLeg_orderType_set(swigCPtr, (int)value);
    } 
    get {
      OrdType ret = (OrdType)dalretix_csharpPINVOKE.AlgoBasketReportLeg_orderType_get(swigCPtr);
      return ret;
    } 
  }

  public double price {
    set {
      dalretix_csharpPINVOKE.AlgoBasketReportLeg_price_set(swigCPtr, value);
    } 
    get {
      double ret = dalretix_csharpPINVOKE.AlgoBasketReportLeg_price_get(swigCPtr);
      return ret;
    } 
  }

  public BusinessType businessType {
    set {
      dalretix_csharpPINVOKE.AlgoBasketReportLeg_businessType_set(swigCPtr, (int)value);
    } 
    get {
      BusinessType ret = (BusinessType)dalretix_csharpPINVOKE.AlgoBasketReportLeg_businessType_get(swigCPtr);
      return ret;
    } 
  }

  public CreditPositionType creditPositionType {
    set {
      dalretix_csharpPINVOKE.AlgoBasketReportLeg_creditPositionType_set(swigCPtr, (int)value);
    } 
    get {
      CreditPositionType ret = (CreditPositionType)dalretix_csharpPINVOKE.AlgoBasketReportLeg_creditPositionType_get(swigCPtr);
      return ret;
    } 
  }

  public OrderLotType orderLotType {
    set {
      dalretix_csharpPINVOKE.AlgoBasketReportLeg_orderLotType_set(swigCPtr, (int)value);
    } 
    get {
      OrderLotType ret = (OrderLotType)dalretix_csharpPINVOKE.AlgoBasketReportLeg_orderLotType_get(swigCPtr);
      return ret;
    } 
  }

  public string securityAccount {
    set {
      dalretix_csharpPINVOKE.AlgoBasketReportLeg_securityAccount_set(swigCPtr, value);
    } 
    get {
      string ret = dalretix_csharpPINVOKE.AlgoBasketReportLeg_securityAccount_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// cumQty and leavesQty are stored independently; nothing here keeps them consistent with
  /// orderQty.
  /// </summary>
  public long cumQty {
    set {
      dalretix_csharpPINVOKE.AlgoBasketReportLeg_cumQty_set(swigCPtr, value);
    } 
    get {
      long ret = dalretix_csharpPINVOKE.AlgoBasketReportLeg_cumQty_get(swigCPtr);
      return ret;
    } 
  }

  public long leavesQty {
    set {
      dalretix_csharpPINVOKE.AlgoBasketReportLeg_leavesQty_set(swigCPtr, value);
    } 
    get {
      long ret = dalretix_csharpPINVOKE.AlgoBasketReportLeg_leavesQty_get(swigCPtr);
      return ret;
    } 
  }

  public long orderTime {
    set {
      dalretix_csharpPINVOKE.AlgoBasketReportLeg_orderTime_set(swigCPtr, value);
    } 
    get {
      long ret = dalretix_csharpPINVOKE.AlgoBasketReportLeg_orderTime_get(swigCPtr);
      return ret;
    } 
  }

  public long transactTime {
    set {
      dalretix_csharpPINVOKE.AlgoBasketReportLeg_transactTime_set(swigCPtr, value);
    } 
    get {
      long ret = dalretix_csharpPINVOKE.AlgoBasketReportLeg_transactTime_get(swigCPtr);
      return ret;
    } 
  }

  public int rejectNo {
    set {
      dalretix_csharpPINVOKE.AlgoBasketReportLeg_rejectNo_set(swigCPtr, value);
    } 
    get {
      int ret = dalretix_csharpPINVOKE.AlgoBasketReportLeg_rejectNo_get(swigCPtr);
      return ret;
    } 
  }

  public string rejectText {
    set {
      dalretix_csharpPINVOKE.AlgoBasketReportLeg_rejectText_set(swigCPtr, value);
    } 
    get {
      string ret = dalretix_csharpPINVOKE.AlgoBasketReportLeg_rejectText_get(swigCPtr);
      return ret;
    } 
  }

  public void SetSymbol(string _symbol) {
    dalretix_csharpPINVOKE.AlgoBasketReportLeg_SetSymbol(swigCPtr, _symbol);
  }

  public void SetSecurityAccount(string _securityAccount) {
    dalretix_csharpPINVOKE.AlgoBasketReportLeg_SetSecurityAccount(swigCPtr, _securityAccount);
  }

  public void SetRejectText(string _rejectText) {
    dalretix_csharpPINVOKE.AlgoBasketReportLeg_SetRejectText(swigCPtr, _rejectText);
  }

  public string tostring() {
    string ret = dalretix_csharpPINVOKE.AlgoBasketReportLeg_tostring(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The leg created here is owned, so Dispose or the finalizer deletes it. Passing it to
  /// AlgoBasketReport.push_back does not transfer that ownership.
  /// </summary>
  public AlgoBasketReportLeg() : this(dalretix_csharpPINVOKE.new_AlgoBasketReportLeg(), true) {
  }

}

}
