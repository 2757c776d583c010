/*
 * Wraps a native transfer request that has no properties, only a lifetime. The public constructor
 * creates and owns the native object, and Dispose or the finalizer deletes it once if owned, then
 * zeroes the pointer.
 */
namespace galretra {

using System;
using System.Runtime.InteropServices;

public class TwoMarketTransferCashRequest : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Set false before the delete, so repeated Dispose calls delete only once.
  /// </summary>
  protected bool swigCMemOwn;

  internal TwoMarketTransferCashRequest(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(TwoMarketTransferCashRequest obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~TwoMarketTransferCashRequest() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          dalretix_csharpPINVOKE.delete_TwoMarketTransferCashRequest(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public TwoMarketTransferCashRequest() : this(dalretix_csharpPINVOKE.new_TwoMarketTransferCashRequest(), true) {
  }

}

}
