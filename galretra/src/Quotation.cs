/*
 * Wraps a Quotation object held outside the managed heap behind a HandleRef. Every property reads
 * or writes that object directly through dalretix_csharpPINVOKE, so nothing is cached in C# and
 * each get makes a fresh call. A Quotation built with the public constructor owns its object and
 * deletes it on Dispose or in the finalizer. One built with ownership false only borrows the
 * pointer. The four DoubleVector properties return wrappers that do not own their vectors, so
 * disposing those wrappers never deletes anything.
 */
namespace galretra {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// One market-data snapshot; the four vectors hold the order book levels, best first.
/// </summary>
public class Quotation : IDisposable {
  /// <summary>
  /// Pointer to the wrapped object. HandleRef keeps this wrapper reachable until a platform-invoke
  /// call returns, so the finalizer cannot run in the middle of a call. It is set to zero once the
  /// object has been disposed.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper is responsible for deleting the object. It is cleared before the
  /// delete, so the delete happens at most once.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// With cMemoryOwn false the result is a borrowed view, and Dispose then only forgets the
  /// pointer.
  /// </summary>
  internal Quotation(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null argument maps to a zero pointer, so callers can pass null straight into setters and
  /// native calls without checking first.
  /// </summary>
  internal static HandleRef getCPtr(Quotation obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only when Dispose was never called, because Dispose suppresses finalization.
  /// </summary>
  ~Quotation() {
    Dispose(false);
  }

  /// <summary>
  /// Frees the object first and then cancels finalization, since nothing is left for the finalizer
  /// to do.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock together with the zero-handle test makes repeated or concurrent calls harmless. The
  /// disposing flag is ignored, so explicit disposal and finalization take the same path.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before delete_Quotation runs, so a re-entrant call finds nothing
          // left to free.
          swigCMemOwn = false;
          dalretix_csharpPINVOKE.delete_Quotation(swigCPtr);
        }
        // From here on, every property call passes a zero pointer to dalretix_csharpPINVOKE.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string mdSymbol { set { dalretix_csharpPINVOKE.Quotation_mdSymbol_set(swigCPtr, value); } get { string ret = dalretix_csharpPINVOKE.Quotation_mdSymbol_get(swigCPtr); return ret; } }
  public string name { set { dalretix_csharpPINVOKE.Quotation_name_set(swigCPtr, value); } get { string ret = dalretix_csharpPINVOKE.Quotation_name_get(swigCPtr); return ret; } }
  /// <summary>
  /// The enum crosses the boundary as an int. A stored number that matches no Exchange member still
  /// casts back without an error.
  /// </summary>
  public Exchange exchange { set { dalretix_csharpPINVOKE.Quotation_exchange_set(swigCPtr, (int)value); } get { Exchange ret = (Exchange)dalretix_csharpPINVOKE.Quotation_exchange_get(swigCPtr); return ret; } }
  public double iopv { set { dalretix_csharpPINVOKE.Quotation_iopv_set(swigCPtr, value); } get { double ret = dalretix_csharpPINVOKE.Quotation_iopv_get(swigCPtr); return ret; } }
  public double preclose { set { dalretix_csharpPINVOKE.Quotation_preclose_set(swigCPtr, value); } get { double ret = dalretix_csharpPINVOKE.Quotation_preclose_get(swigCPtr); return ret; } }
  public double lastPrice { set { dalretix_csharpPINVOKE.Quotation_lastPrice_set(swigCPtr, value); } get { double ret = dalretix_csharpPINVOKE.Quotation_lastPrice_get(swigCPtr); return ret; } }
  public double openPrice { set { dalretix_csharpPINVOKE.Quotation_openPrice_set(swigCPtr, value); } get { double ret = dalretix_csharpPINVOKE.Quotation_openPrice_get(swigCPtr); return ret; } }
  public double closePrice { set { dalretix_csharpPINVOKE.Quotation_closePrice_set(swigCPtr, value); } get { double ret = dalretix_csharpPINVOKE.Quotation_closePrice_get(swigCPtr); return ret; } }
  public double highestPrice { set { dalretix_csharpPINVOKE.Quotation_highestPrice_set(swigCPtr, value); } get { double ret = dalretix_csharpPINVOKE.Quotation_highestPrice_get(swigCPtr); return ret; } }
  public double lowestPrice { set { dalretix_csharpPINVOKE.Quotation_lowestPrice_set(swigCPtr, value); } get { double ret = dalretix_csharpPINVOKE.Quotation_lowestPrice_get(swigCPtr); return ret; } }
  public double upperLimitPrice { set { dalretix_csharpPINVOKE.Quotation_upperLimitPrice_set(swigCPtr, value); } get { double ret = dalretix_csharpPINVOKE.Quotation_upperLimitPrice_get(swigCPtr); return ret; } }
  public double lowerLimitPrice { set { dalretix_csharpPINVOKE.Quotation_lowerLimitPrice_set(swigCPtr, value); } get { double ret = dalretix_csharpPINVOKE.Quotation_lowerLimitPrice_get(swigCPtr); return ret; } }
  public long tradedVolume { set { dalretix_csharpPINVOKE.Quotation_tradedVolume_set(swigCPtr, value); } get { long ret = dalretix_csharpPINVOKE.Quotation_tradedVolume_get(swigCPtr); return ret; } }
  public double turnover { set { dalretix_csharpPINVOKE.Quotation_turnover_set(swigCPtr, value); } get { double ret = dalretix_csharpPINVOKE.Quotation_turnover_get(swigCPtr); return ret; } }
  public double preSettlePrice { set { dalretix_csharpPINVOKE.Quotation_preSettlePrice_set(swigCPtr, value); } get { double ret = dalretix_csharpPINVOKE.Quotation_preSettlePrice_get(swigCPtr); return ret; } }
  public double setttlePrice { set { dalretix_csharpPINVOKE.Quotation_setttlePrice_set(swigCPtr, value); } get { double ret = dalretix_csharpPINVOKE.Quotation_setttlePrice_get(swigCPtr); return ret; } }
  /// <summary>
  /// The getter returns null for a zero pointer and otherwise builds a new non-owning DoubleVector
  /// on every call. The setter passes the given vector's pointer, or zero when the value is null.
  /// </summary>
  public DoubleVector askPrices { set { dalretix_csharpPINVOKE.Quotation_askPrices_set(swigCPtr, DoubleVector.getCPtr(value)); } get { IntPtr cPtr = dalretix_csharpPINVOKE.Quotation_askPrices_get(swigCPtr); DoubleVector ret = (cPtr == IntPtr.Zero) ? null : new DoubleVector(cPtr, false); return ret; } }
  public DoubleVector askSizes { set { dalretix_csharpPINVOKE.Quotation_askSizes_set(swigCPtr, DoubleVector.getCPtr(value)); } get { IntPtr cPtr = dalretix_csharpPINVOKE.Quotation_askSizes_get(swigCPtr); DoubleVector ret = (cPtr == IntPtr.Zero) ? null : new DoubleVector(cPtr, false); return ret; } }
  public DoubleVector bidPrices { set { dalretix_csharpPINVOKE.Quotation_bidPrices_set(swigCPtr, DoubleVector.getCPtr(value)); } get { IntPtr cPtr = dalretix_csharpPINVOKE.Quotation_bidPrices_get(swigCPtr); DoubleVector ret = (cPtr == IntPtr.Zero) ? null : new DoubleVector(cPtr, false); return ret; } }
  public DoubleVector bidSizes { set { dalretix_csharpPINVOKE.Quotation_bidSizes_set(swigCPtr, DoubleVector.getCPtr(value)); } get { IntPtr cPtr = dalretix_csharpPINVOKE.Quotation_bidSizes_get(swigCPtr); DoubleVector ret = (cPtr == IntPtr.Zero) ? null : new DoubleVector(cPtr, false); return ret; } }

  /// <summary>
  /// Allocates a new Quotation and takes ownership of it, so it is freed only by Dispose or by the
  /// finalizer.
  /// </summary>
  public Quotation() : this(dalretix_csharpPINVOKE.new_Quotation(), true) {
  }

}

}
