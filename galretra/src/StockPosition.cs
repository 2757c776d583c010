/*
 * Wraps one StockPosition object. Each property get or set goes straight to that object through
 * dalretix_csharpPINVOKE, with no state kept in C#. The public constructor allocates and owns a
 * new object. Elements read from StockPositionVector are wrapped with ownership false, so
 * disposing them leaves the vector's contents alone.
 */
namespace galretra {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// One stock of a strategy position list.
/// </summary>
public class StockPosition : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// StockPositionVector's indexer creates instances through this constructor with cMemoryOwn
  /// false.
  /// </summary>
  internal StockPosition(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(StockPosition obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~StockPosition() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Deletes only when this wrapper owns the object, and clears the ownership flag first so a
  /// second call does nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          dalretix_csharpPINVOKE.delete_StockPosition(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public long account { set { dalretix_csharpPINVOKE.StockPosition_account_set(swigCPtr, value); } get { long ret = dalretix_csharpPINVOKE.StockPosition_account_get(swigCPtr); return ret; } }
  public string symbol { set { dalretix_csharpPINVOKE.StockPosition_symbol_set(swigCPtr, value); } get { string ret = dalretix_csharpPINVOKE.StockPosition_symbol_get(swigCPtr); return ret; } }
  /// <summary>
  /// Exchange is stored as an int and cast back without validation.
  /// </summary>
  public Exchange exchange { set { dalretix_csharpPINVOKE.StockPosition_exchange_set(swigCPtr, (int)value); } get { Exchange ret = (Exchange)dalretix_csharpPINVOKE.StockPosition_exchange_get(swigCPtr); return ret; } }
  public long quantity { set { dalretix_csharpPINVOKE.StockPosition_quantity_set(swigCPtr, value); } get { long ret = dalretix_csharpPINVOKE.StockPosition_quantity_get(swigCPtr); return ret; } }
  public string strategyParameter { set { dalretix_csharpPINVOKE.StockPosition_strategyParameter_set(swigCPtr, value); } get { string ret = dalretix_csharpPINVOKE.StockPosition_strategyParameter_get(swigCPtr); return ret; } }

  /// <summary>
  /// Allocates a new StockPosition that this wrapper owns and must free.
  /// </summary>
  public StockPosition() : this(dalretix_csharpPINVOKE.new_StockPosition(), true) {
  }

}

}
