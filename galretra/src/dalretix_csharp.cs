namespace galretra {
public class dalretix_csharp {
  /// <summary>
  /// Unwraps both pointer wrappers to raw handles and passes them, with the size unchanged, to the
  /// native call.
  /// </summary>
  public static void kmemcpy(SWIGTYPE_p_void vdestination, SWIGTYPE_p_void vsource, uint _tdestination_size) {
    dalretix_csharpPINVOKE.kmemcpy(SWIGTYPE_p_void.getCPtr(vdestination), SWIGTYPE_p_void.getCPtr(vsource), _tdestination_size);
  }

  /// <summary>
  /// Read once from native code when the class is first initialized.
  /// </summary>
  public static readonly int UNNULL = dalretix_csharpPINVOKE.UNNULL_get();
}

}
