namespace QualaRex.WPF.Core
{
    /// <summary>
    /// A view model that takes a parameter when MenuCenter opens (or reuses) its tab.
    /// </summary>
    public interface ISetViewModel
    {
        void SetParameter(object parameter);
    }
}
