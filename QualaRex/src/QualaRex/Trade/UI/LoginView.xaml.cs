/*
 * Code-behind for the login window. It binds itself to a LoginViewModel that is given this window,
 * runs that model's LoginCommand from the keyboard, lets the window be dragged from its grid, and
 * ends the whole process from the close button. Enter at window level logs in only when both the
 * user and password boxes hold non-blank text. Otherwise it moves focus to the first blank box.
 * Return inside the password box runs the command directly.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

using Prism.Commands;

using QualaRex.Framework.Core;
using QualaRex.Framework.Log;
using QualaRex.Trade.Interaction;
using QualaRex.Interaction.Models;
using QualaRex.Trade.Interaction.Models;

using System.Windows.Threading;
using System.Diagnostics;

namespace QualaRex.Trade.UI
{
    /// <summary>
    /// LoginView.xaml 的交互逻辑
    /// </summary>
    public partial class LoginView : Window
    {
        public LoginView()
        {
            InitializeComponent();
            this.DataContext = new LoginViewModel(this);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);

            if (e.Key == Key.Enter)
            {
                // A blank or whitespace-only user name takes focus and stops the login; the
                // password box is checked only after this passes.
                if (string.IsNullOrWhiteSpace(tbUser.Text))
                {
                    tbUser.Focus();
                    return;
                }
                if (string.IsNullOrWhiteSpace(tbPwd.Text))
                {
                    tbPwd.Focus();
                    return;
                }
                (DataContext as LoginViewModel).LoginCommand.Execute(null);
            }
        }

        private void Grid_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            if (e.LeftButton == MouseButtonState.Pressed)
            {
                // DragMove is valid only while the left button is down, so the button state is
                // checked first.
                this.DragMove();
            }
        }

        /// <summary>
        /// The window is closed and the API released, with any exception logged rather than thrown.
        /// The current process is then killed, so it ends even when the release fails.
        /// </summary>
        private void Close_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                this.Close();
                API.Release();
                LogHelper.Info($"API Release");

            }
            catch (Exception ex)
            {
                LogHelper.Error(ex.Message);
            }

            var currentProcessInfo = Process.GetCurrentProcess();
            currentProcessInfo.Kill();
        }

        private void WatermarkPasswordBox_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Return)
            {
                (DataContext as LoginViewModel).LoginCommand.Execute(null);
                // Marking the key handled keeps Return from bubbling to the window's OnKeyDown,
                // which would otherwise run the login command a second time.
                e.Handled = true;
            }
        }
    }
}
