/*
 * Shows a short message through a window's shell: it takes the given element if it is a Window,
 * else a parent Window, else the main window, and calls Toast on its IToast shell.
 */
using System.Windows;
using QualaRex.WPF.Core;

namespace QualaRex.WPF.Controls
{
    public class Toast
    {
        public static void Show(string message)
        {
            WPFHelper.Invoke(() =>
            {
                Show(message, Application.Current.MainWindow);
            });
        }

        public static void Show(string message, DependencyObject dependencyObject)
        {
            Window dialogOwner = null;
            // 获取所在的view，是否是window
            if (dependencyObject is Window)
            {

                dialogOwner = dependencyObject as Window;
            }
            else
            {
                // 获取一个view的window
                dialogOwner = WPFHelper.TryFindParentWPF<Window>(dependencyObject);

                if (dialogOwner == null)
                {
                    dialogOwner = Application.Current.MainWindow;
                }
            }

            // If the resolved window is null or does not implement IToast, nothing is shown and no
            // error is raised.
            if (dialogOwner is IToast dialog)
            {
                dialog.Shell.Toast(message);
            }
        }
    }
}
