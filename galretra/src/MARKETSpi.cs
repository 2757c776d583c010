/*
 * Lets a derived C# class handle native events by overriding virtual methods: socket status,
 * subscription and unsubscription replies, quotations and unrecognised messages. The public
 * constructor creates an owned native object, then registers one delegate per callback that the
 * runtime type overrides. The native side calls those delegates with raw pointers, which are
 * wrapped without ownership and passed on to the virtual methods. The base virtual methods forward
 * to native entry points. Disposal deletes the native object only while this wrapper owns it.
 */
namespace galretra {

using System;
using System.Runtime.InteropServices;

public class MARKETSpi : ConnectionSpi {
  /// <summary>
  /// Pointer typed as this class; the base class keeps its own upcast pointer. HandleRef keeps this
  /// wrapper reachable for the length of each native call.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base gets the upcast pointer and the ownership flag, which is why Dispose below can read
  /// and clear swigCMemOwn.
  /// </summary>
  internal MARKETSpi(IntPtr cPtr, bool cMemoryOwn) : base(dalretix_csharpPINVOKE.MARKETSpi_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(MARKETSpi obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Clears ownership before Dispose so the native object is not deleted, then returns the
  /// still-valid pointer for native code to own; throws if this wrapper never owned it.
  /// </summary>
  internal static HandleRef swigRelease(MARKETSpi obj) {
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
  /// Clearing the flag before the delete and zeroing the handle make repeated calls a no-op;
  /// base.Dispose then handles the base part.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock (this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          dalretix_csharpPINVOKE.delete_MARKETSpi(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// swigCPtr must already be set by the chained constructor, because SwigDirectorConnect passes it
  /// to the native connect call.
  /// </summary>
  public MARKETSpi() : this(dalretix_csharpPINVOKE.new_MARKETSpi(), true) {
    SwigDirectorConnect();
  }

  public virtual void OnSubscriptionResponse(SubscriptionResponse subscriptionResponse) {
    dalretix_csharpPINVOKE.MARKETSpi_OnSubscriptionResponse(swigCPtr, SubscriptionResponse.getCPtr(subscriptionResponse));
  }

  public virtual void OnUnSubscriptionResponse(UnSubscriptionResponse unSubscriptionResponse) {
    dalretix_csharpPINVOKE.MARKETSpi_OnUnSubscriptionResponse(swigCPtr, UnSubscriptionResponse.getCPtr(unSubscriptionResponse));
  }

  public virtual void OnQuotation(Quotation quotation) {
    dalretix_csharpPINVOKE.MARKETSpi_OnQuotation(swigCPtr, Quotation.getCPtr(quotation));
  }

  /// <summary>
  /// The only forwarding callback here that rethrows an exception left pending by the native call.
  /// </summary>
  public virtual void OnUndefineMessage(MsgHead header, UCharVector buffer) {
    dalretix_csharpPINVOKE.MARKETSpi_OnUndefineMessage(swigCPtr, MsgHead.getCPtr(header), UCharVector.getCPtr(buffer));
    if (dalretix_csharpPINVOKE.SWIGPendingException.Pending) throw dalretix_csharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Delegate shapes receive raw native pointers; suffix N pairs with swigDelegateN and
  /// swigMethodTypesN.
  /// </summary>
  public delegate void SwigDelegateMARKETSpi_0(IntPtr status);
  public delegate void SwigDelegateMARKETSpi_1(IntPtr subscriptionResponse);
  public delegate void SwigDelegateMARKETSpi_2(IntPtr unSubscriptionResponse);
  public delegate void SwigDelegateMARKETSpi_3(IntPtr quotation);
  public delegate void SwigDelegateMARKETSpi_4(IntPtr header, IntPtr buffer);

  /// <summary>
  /// A delegate is created only for a method the runtime type overrides; the rest stay null and are
  /// passed as null to the native connect call.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("OnSocketConnectStatusChanged", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateMARKETSpi_0(SwigDirectorMethodOnSocketConnectStatusChanged);
    if (SwigDerivedClassHasMethod("OnSubscriptionResponse", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateMARKETSpi_1(SwigDirectorMethodOnSubscriptionResponse);
    if (SwigDerivedClassHasMethod("OnUnSubscriptionResponse", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateMARKETSpi_2(SwigDirectorMethodOnUnSubscriptionResponse);
    if (SwigDerivedClassHasMethod("OnQuotation", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateMARKETSpi_3(SwigDirectorMethodOnQuotation);
    if (SwigDerivedClassHasMethod("OnUndefineMessage", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateMARKETSpi_4(SwigDirectorMethodOnUndefineMessage);
    dalretix_csharpPINVOKE.MARKETSpi_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4);
  }

  /// <summary>
  /// Returns true only for a virtual override declared in a subclass of MARKETSpi. Example: class A
  /// : MARKETSpi overriding OnQuotation(Quotation) matches, since the declaring type A differs from
  /// the base definition's declaring type. A plain MARKETSpi instance never matches, because
  /// MARKETSpi is not its own subclass. A "new virtual" method also fails, because it is its own
  /// base definition.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo[] methodInfos = GetType().GetMethods(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
    foreach (System.Reflection.MethodInfo methodInfo in methodInfos) {
      if (methodInfo.DeclaringType == null)
        continue;
      if (methodInfo.Name != methodName)
        continue;
      System.Reflection.ParameterInfo[] parameters = methodInfo.GetParameters();
      if (parameters.Length != methodTypes.Length)
        continue;
      bool parametersMatch = true;
      for (int i = 0; i < parameters.Length; i++) {
        if (parameters[i].ParameterType != methodTypes[i]) {
          parametersMatch = false;
          break;
        }
      }
      if (!parametersMatch)
        continue;
      if (methodInfo.IsVirtual && methodInfo.DeclaringType.IsSubclassOf(typeof(MARKETSpi)) &&
          methodInfo.DeclaringType != methodInfo.GetBaseDefinition().DeclaringType)
        return true;
    }
    return false;
  }

  /// <summary>
  /// Wraps with ownership false so disposing the wrapper never deletes the caller's object; a zero
  /// pointer becomes null.
  /// </summary>
  private void SwigDirectorMethodOnSocketConnectStatusChanged(IntPtr status) {
    OnSocketConnectStatusChanged((status == IntPtr.Zero) ? null : new SocketStatus(status, false));
  }

  private void SwigDirectorMethodOnSubscriptionResponse(IntPtr subscriptionResponse) {
    OnSubscriptionResponse((subscriptionResponse == IntPtr.Zero) ? null : new SubscriptionResponse(subscriptionResponse, false));
  }

  private void SwigDirectorMethodOnUnSubscriptionResponse(IntPtr unSubscriptionResponse) {
    OnUnSubscriptionResponse((unSubscriptionResponse == IntPtr.Zero) ? null : new UnSubscriptionResponse(unSubscriptionResponse, false));
  }

  private void SwigDirectorMethodOnQuotation(IntPtr quotation) {
    OnQuotation((quotation == IntPtr.Zero) ? null : new Quotation(quotation, false));
  }

  /// <summary>
  /// Unlike header, buffer is not null-checked and is wrapped with ownership true.
  /// </summary>
  private void SwigDirectorMethodOnUndefineMessage(IntPtr header, IntPtr buffer) {
    OnUndefineMessage((header == IntPtr.Zero) ? null : new MsgHead(header, false), new UCharVector(buffer, true));
  }

  /// <summary>
  /// Held in fields so the delegates stay reachable, and so are not collected, while native code
  /// may still call them.
  /// </summary>
  private SwigDelegateMARKETSpi_0 swigDelegate0;
  private SwigDelegateMARKETSpi_1 swigDelegate1;
  private SwigDelegateMARKETSpi_2 swigDelegate2;
  private SwigDelegateMARKETSpi_3 swigDelegate3;
  private SwigDelegateMARKETSpi_4 swigDelegate4;

  /// <summary>
  /// Exact parameter lists that SwigDerivedClassHasMethod compares against, index for index.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(SocketStatus) };
  private static Type[] swigMethodTypes1 = new Type[] { typeof(SubscriptionResponse) };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(UnSubscriptionResponse) };
  private static Type[] swigMethodTypes3 = new Type[] { typeof(Quotation) };
  private static Type[] swigMethodTypes4 = new Type[] { typeof(MsgHead), typeof(UCharVector) };
}

}
