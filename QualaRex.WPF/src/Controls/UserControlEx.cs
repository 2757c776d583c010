using QualaRex.Framework.Log;
using QualaRex.WPF.Core;
using System;
using System.Windows;
using System.Windows.Controls;

namespace QualaRex.WPF.Controls
{
    /// <summary>
    /// Base of the views opened as tabs. MenuCenter disposes a view when its tab closes, and
    /// InitData runs once, on the first Loaded (a tab is loaded again each time it is selected).
    /// </summary>
    public class UserControlEx : UserControl, IDisposable
    {
        public UserControlEx()
        {
            Loaded += UserControlEx_Loaded;
        }

        public virtual void Dispose()
        {
        }

        /// <summary>
        /// 初始化数据
        /// </summary>
        protected virtual void InitData()
        {
        }

        private void UserControlEx_Loaded(object sender, RoutedEventArgs e)
        {
            if (WPFHelper.IsInDesignMode)
            {
                return;
            }
            // Unhooked first, so switching tabs or tearing the tab off does not run it again.
            Loaded -= UserControlEx_Loaded;
            try
            {
                InitData();
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }
    }
}
