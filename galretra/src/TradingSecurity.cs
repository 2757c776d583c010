/*
 * Wraps a TradingSecurity object that derives from IData, keeping two pointers: this class's own
 * pointer and the upcast pointer handed to the IData base. Properties go straight through
 * dalretix_csharpPINVOKE using the derived pointer. Disposal deletes through
 * delete_TradingSecurity when the wrapper owns the object and then lets the base class clear its
 * own state. tostring asks the other side for a text form of the security.
 */
namespace galretra {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// One tradable security.
/// </summary>
public class TradingSecurity : IData {
  /// <summary>
  /// Derived-type pointer, kept apart from the base's pointer, which comes from
  /// TradingSecurity_SWIGUpcast.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the upcast pointer and the ownership flag. This class stores the original
  /// pointer, so both views refer to the same object.
  /// </summary>
  internal TradingSecurity(IntPtr cPtr, bool cMemoryOwn) : base(dalretix_csharpPINVOKE.TradingSecurity_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(TradingSecurity obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// swigCMemOwn is the field inherited from IData, so clearing it here is also what base.Dispose
  /// sees.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          dalretix_csharpPINVOKE.delete_TradingSecurity(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs inside the same lock and after the derived pointer is zeroed, so the base clean-up
      // always follows the derived delete.
      base.Dispose(disposing);
    }
  }

  public string symbol { set { dalretix_csharpPINVOKE.TradingSecurity_symbol_set(swigCPtr, value); } get { string ret = dalretix_csharpPINVOKE.TradingSecurity_symbol_get(swigCPtr); return ret; } }
  public string name { set { dalretix_csharpPINVOKE.TradingSecurity_name_set(swigCPtr, value); } get { string ret = dalretix_csharpPINVOKE.TradingSecurity_name_get(swigCPtr); return ret; } }
  public string mdSymbol { set { dalretix_csharpPINVOKE.TradingSecurity_mdSymbol_set(swigCPtr, value); } get { string ret = dalretix_csharpPINVOKE.TradingSecurity_mdSymbol_get(swigCPtr); return ret; } }
  /// <summary>
  /// Exchange, Market and both category enums cross as int and are cast back without validation.
  /// </summary>
  public Exchange exchange { set { dalretix_csharpPINVOKE.TradingSecurity_exchange_set(swigCPtr, (int)value); } get { Exchange ret = (Exchange)dalretix_csharpPINVOKE.TradingSecurity_exchange_get(swigCPtr); return ret; } }
  public Market market { set { dalretix_csharpPINVOKE.TradingSecurity_market_set(swigCPtr, (int)value); } get { Market ret = (Market)dalretix_csharpPINVOKE.TradingSecurity_market_get(swigCPtr); return ret; } }
  public SecurityCategory securityCategory { set { dalretix_csharpPINVOKE.TradingSecurity_securityCategory_set(swigCPtr, (int)value); } get { SecurityCategory ret = (SecurityCategory)dalretix_csharpPINVOKE.TradingSecurity_securityCategory_get(swigCPtr); return ret; } }
  public SecuritySecCategory securitySecCategory { set { dalretix_csharpPINVOKE.TradingSecurity_securitySecCategory_set(swigCPtr, (int)value); } get { SecuritySecCategory ret = (SecuritySecCategory)dalretix_csharpPINVOKE.TradingSecurity_securitySecCategory_get(swigCPtr); return ret; } }
  public double tickSize { set { dalretix_csharpPINVOKE.TradingSecurity_tickSize_set(swigCPtr, value); } get { double ret = dalretix_csharpPINVOKE.TradingSecurity_tickSize_get(swigCPtr); return ret; } }

  /// <summary>
  /// Returns the text produced by TradingSecurity_tostring; this is separate from the inherited
  /// object ToString.
  /// </summary>
  public string tostring() {
    string ret = dalretix_csharpPINVOKE.TradingSecurity_tostring(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Allocates a new TradingSecurity and takes ownership, passing the upcast pointer to IData
  /// through the internal constructor.
  /// </summary>
  public TradingSecurity() : this(dalretix_csharpPINVOKE.new_TradingSecurity(), true) {
  }

}

}
