using QualaRex.Common.Model;
using QualaRex.Framework;
using QualaRex.Framework.Log;
using QualaRex.Plugin.AutoCancel;
using QualaRex.Trade.Interaction;
using QualaRex.Trade.Interaction.Models;
using QualaRex.Trade.Order.Helper;
using QualaRex.Trade.Order.Models;
using QualaRex.Trade.UI;
using QualaRex.WPF.Controls;
using QualaRex.WPF.Core;
using QualaRex.WPF.Model;
using System;
using System.Diagnostics;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;

namespace QualaRex
{
    /// <summary>
    /// 客户端启动: settings, local store, API, then the login; after the login the menus and the main window.
    /// </summary>
    public partial class App : Application
    {
        private CancelMonitor cancelMonitor;

        protected override void OnStartup(StartupEventArgs e)
        {
            base.OnStartup(e);
            // db.db and log4net.config are relative paths: they are read beside the program.
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            DispatcherUnhandledException += (s, x) => { LogHelper.Error(x.Exception); x.Handled = true; };
            AppDomain.CurrentDomain.UnhandledException += (s, x) => LogHelper.Error(x.ExceptionObject.ToString());

            Context.Init();
            FinalState.Set(Context.DBContext.GetTable<FinalState>().Query());
            Context.InitHardware();
            API.Init();
            new LoginView().Show();
        }

        /// <summary>
        /// Runs once the login succeeded: the client's data and menus, then the main window with its hooks,
        /// the quotation channel and the AutoCancel monitor.
        /// </summary>
        public void ShowMainWindow()
        {
            ViewHelper.InitViews();
            CsrAccountEx.QueryClientAccountRequest();
            CsrSecurityAccountEx.QueryClientSecurityAccountRequest();
            Security.QueryTradingSecurityRequest();
            NonTradingSecurityEx.Query();
            foreach (var account in Context.DataContext.Get<CsrAccountEx>())
            {
                API.QueryBalance(account.AccountId);
                API.QueryPosition(account.AccountId);
                API.QueryOrderWithCallback(account.AccountId);
                IPOQuotaReportEx.Query(account.AccountId);
            }
            QueryViewBase.AccountsProvider = () => TradeCenter.Instance.Get(x => true);

            var menus = SysMenuEx.QueryClientMenusRequest();
            MenuCenter.Instance.SetMenuDicts(menus.ToDictionary(x => x.MenuId, x => new MenuInfo
            {
                MenuId = x.MenuId,
                ParentMId = x.ParentMId,
                MenuName = x.MenuName,
                FunctionCode = x.FunctionCode,
                SortCode = x.SortCode,
                MenuType = x.MenuType
            }));

            var main = new MainWindow();
            main.PreClosed = () => { MenuCenter.Instance.SaveMenus(); API.Release(); };
            // The lock, date-change and AutoCancel heartbeat threads are foreground threads: however the
            // main window closes, the process ends, as its own close button ends it.
            main.AfterClosed = () => Process.GetCurrentProcess().Kill();
            main.ReStart = () => { Process.Start(Environment.ProcessPath); Process.GetCurrentProcess().Kill(); };
            main.LockWindow = () => Lock(main);
            main.ResetPwd = () => SetPassword(main);
            if (int.TryParse(FinalState.Get(FinalState.FinalStateType.LockWindowTime), out int lockWindowTime))
            {
                main.LockWindowTime = lockWindowTime;
            }
            MainWindow = main;
            main.Show();
            main.StartLockWindowThread();

            API.InitMarket();
            cancelMonitor = new CancelMonitor();
            cancelMonitor.Start();
        }

        /// <summary>
        /// 锁屏: the main window is disabled until the login password is entered again.
        /// </summary>
        private void Lock(MainWindow main)
        {
            bool unlocked = false;
            var pwd = new PasswordBox { Margin = new Thickness(10), Width = 200 };
            var unlock = new Button { Content = "解锁", Margin = new Thickness(10), IsDefault = true };
            var panel = new StackPanel();
            panel.Children.Add(new TextBlock { Text = "已锁定，请输入登录密码", Margin = new Thickness(10) });
            panel.Children.Add(pwd);
            panel.Children.Add(unlock);
            var lockWindow = new Window { Title = "锁定", Content = panel, Owner = main, SizeToContent = SizeToContent.WidthAndHeight, WindowStartupLocation = WindowStartupLocation.CenterOwner, ResizeMode = ResizeMode.NoResize };
            unlock.Click += (s, x) =>
            {
                if (Convert.ToBase64String(Encoding.Default.GetBytes(pwd.Password)) != Context.P)
                {
                    MessageBox.Show("密码错误");
                    return;
                }
                unlocked = true;
                main.IsEnabled = true;
                QualaRex.WPF.Controls.MainWindow.IsLocked = false;
                lockWindow.Close();
            };
            lockWindow.Closing += (s, x) => x.Cancel = !unlocked;
            main.IsEnabled = false;
            lockWindow.Show();
        }

        /// <summary>
        /// 修改密码 in a dialog; the view model closes it after a successful change.
        /// </summary>
        private void SetPassword(MainWindow main)
        {
            var view = new SetPasswordView();
            var window = new Window { Title = "修改密码", Content = view, Owner = main, SizeToContent = SizeToContent.WidthAndHeight, WindowStartupLocation = WindowStartupLocation.CenterOwner };
            ((SetPasswordViewModel)view.DataContext).ParentWindow = window;
            window.ShowDialog();
        }
    }
}
