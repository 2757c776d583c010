namespace QualaRex.WPF.Controls
{
    /// <summary>
    /// A window that can show toasts through its WindowShell (see Toast.Show).
    /// </summary>
    public interface IToast
    {
        WindowShell Shell { get; }
    }
}
