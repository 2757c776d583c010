using System.Windows;

namespace QualaRex.WPF.Controls
{
    /// <summary>
    /// A model edited in a ContentWindow; the window clears EditWindow when it closes.
    /// </summary>
    public interface IEditWindow
    {
        Window EditWindow { get; set; }
    }
}
