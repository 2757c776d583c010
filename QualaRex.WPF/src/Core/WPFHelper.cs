using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Media;

namespace QualaRex.WPF.Core
{
    /// <summary>
    /// WPF帮助类
    /// </summary>
    public static class WPFHelper
    {
        private static readonly bool isInDesignMode = DesignerProperties.GetIsInDesignMode(new DependencyObject());

        /// <summary>
        /// True only inside the XAML designer.
        /// </summary>
        public static bool IsInDesignMode
        {
            get
            {
                return isInDesignMode;
            }
        }

        /// <summary>
        /// Runs the action on the UI thread and waits for it. It runs inline when already on the UI
        /// thread, or when there is no Application (tests, start-up, shutdown).
        /// </summary>
        public static void Invoke(Action action)
        {
            Application application = Application.Current;
            if (application == null || application.Dispatcher.CheckAccess())
            {
                action();
                return;
            }
            application.Dispatcher.Invoke(action);
        }

        /// <summary>
        /// 查找父级元素: the nearest ancestor of type T, through the visual tree and, where an element
        /// has no visual parent (popups, content elements), the logical tree. Null if none.
        /// </summary>
        public static T TryFindParentWPF<T>(this DependencyObject child) where T : DependencyObject
        {
            DependencyObject parent = GetParent(child);
            while (parent != null)
            {
                if (parent is T found)
                {
                    return found;
                }
                parent = GetParent(parent);
            }
            return null;
        }

        private static DependencyObject GetParent(DependencyObject child)
        {
            if (child == null)
            {
                return null;
            }
            // VisualTreeHelper accepts only Visual and Visual3D; content elements have a logical
            // parent only.
            if (child is Visual || child is System.Windows.Media.Media3D.Visual3D)
            {
                DependencyObject parent = VisualTreeHelper.GetParent(child);
                if (parent != null)
                {
                    return parent;
                }
            }
            return LogicalTreeHelper.GetParent(child);
        }
    }
}
