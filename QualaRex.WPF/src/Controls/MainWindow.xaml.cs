/*
 * Code-behind for the application's main window, which binds to itself and hands most of its
 * actions to Action hooks that the owning code assigns, such as restart, lock, monitor and close.
 * The constructor wires Prism commands and copies connection states from SocketStatusCenter into a
 * bindable list with one combined state. It also starts a background thread that restarts or
 * closes the window once the calendar day moves past the opening day. A second thread, started by
 * a separate call, locks the window after a period without user input and shares the static
 * IsLocked flag with the lock command. Opening the log folder also zips the current day's log
 * files in the background.
 */
using QualaRex.Framework;
using QualaRex.Framework.Log;
using QualaRex.Framework.Model;
using QualaRex.WPF.Core;
using ICSharpCode.SharpZipLib.Zip;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Input;
using System.Windows.Interop;
using System.Collections.ObjectModel;
using QualaRex.WPF.Model;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using System.Windows.Controls.Primitives;
using Prism.Commands;
using QualaRex.Framework.Core;

namespace QualaRex.WPF.Controls
{
    /// <summary>
    /// MainWindow.xaml 的交互逻辑
    /// </summary>
    public partial class MainWindow : Window, IToast, INotifyPropertyChanged
    {
        public DateTime openTime = DateTime.Now;
        public WindowShell Shell { get; set; } = new WindowShell() { IsMainWindow = true };
        public bool ShowMsgOnChangedDate { get; set; } = true;
        public MainWindow()
        {
            InitializeComponent();

            //窗体加载完成时
            Loaded += MainWindow_Loaded;

            #region 命令
            // The command properties raise no change notification, so they are assigned before
            // DataContext is set for the bindings to pick them up.
            SetCommand = new DelegateCommand<object>(OnSet);
            OpenLogCommand = new DelegateCommand<object>(OnOpenLog);
            ReStartCommand = new DelegateCommand<object>(OnReStart);
            LockCommand = new DelegateCommand<object>(OnLock);
            MonitorCommand = new DelegateCommand<object>(OnMonitor);
            #endregion

            //连接状态改变事件
            SocketStatusCenter.Instance.SocketStatusItemChanged += Instance_SocketStatusItemChanged;

            // Called once directly so the list and the overall state exist before any change event
            // arrives.
            Instance_SocketStatusItemChanged();

            //重置DataContext
            DataContext = this;

            // Starts the day-change watcher; the idle-lock thread is not started here and needs a
            // separate call to StartLockWindowThread.
            StartThread();
        }

        /// <summary>
        /// Hooks assigned by the owning code; each is checked for null before use, so an unset hook
        /// makes its action do nothing, except ReStart, whose absence makes a day change close the
        /// window.
        /// </summary>
        public Action PreClosed { get; set; }
        public Action AfterClosed { get; set; }
        public Action PreChangedDate { get; set; }
        public Action ReStart { get; set; }
        public Action LockWindow { get; set; }
        public Action MonitorWindow { get; set; }

        #region 命令
        public ICommand ThemeCommand { get; private set; }
        public ICommand SetCommand { get; set; }
        public ICommand OpenLogCommand { get; private set; }
        public ICommand ReStartCommand { get; private set; }
        public Action ResetPwd { get; set; }
        public Action<MenuInfo> ShowInWindow { get; set; }
        public ICommand LockCommand { get; private set; }
        public ICommand MonitorCommand { get; private set; }



        private ObservableCollection<SocketStatusItem> itemsSource;

        /// <summary>
        ///     获取或设置所有连接状态
        /// </summary>
        public ObservableCollection<SocketStatusItem> SocketStatusSource
        {
            // Unlike the other bindable properties this one raises no PropertyChanged, so
            // replacing the collection after binding goes unseen by the UI, while items added to
            // it are seen through ObservableCollection.
            get
            {
                return itemsSource;
            }
            set
            {
                itemsSource = value;
            }
        }

        private Visibility monitorVisibility = Visibility.Collapsed;

        /// <summary>
        ///     获取或设置监控状态
        /// </summary>
        public Visibility MonitorVisibility
        {
            get
            {
                return monitorVisibility;
            }
            set
            {
                monitorVisibility = value;
                // Raises PropertyChanged with the property name as a literal string so bound
                // elements refresh.
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs("MonitorVisibility"));
                }
            }
        }

        private SocketState allSocketState;

        /// <summary>
        ///     获取或设置总连接状态
        /// </summary>
        public SocketState AllSocketState
        {
            get
            {
                return allSocketState;
            }
            set
            {
                allSocketState = value;
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs("AllSocketState"));
                }
            }
        }

        /// <summary>
        /// Minutes of idle time before locking, multiplied to milliseconds in the idle check.
        /// </summary>
        private int lockWindowTime = 60;
        public int LockWindowTime
        {
            get
            {
                // Any value of 10 or less is raised to 10 and stored, so 5 reads back as 10, which
                // is 600,000 ms in the idle check.
                if (lockWindowTime <= 10)
                {
                    lockWindowTime = 10;
                }
                return lockWindowTime;
            }
            set
            {
                lockWindowTime = value;
            }
        }
        /// <summary>
        /// Static and volatile because the lock thread reads it while the UI thread writes it;
        /// while it is true the idle check skips locking, so no second lock is triggered.
        /// </summary>
        public static volatile bool IsLocked = false;
        #endregion

        private object messageBoxViewModel;
        /// <summary>
        /// Bindable slot for a message box view model of any type, announced through
        /// PropertyChanged.
        /// </summary>
        public object MessageBoxViewModel
        {
            get
            {
                return messageBoxViewModel;
            }
            set
            {
                messageBoxViewModel = value;
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs("MessageBoxViewModel"));
                }
            }
        }

        public void StartLockWindowThread()
        {
            Thread t = new Thread(new ParameterizedThreadStart((x) =>
            {
                while (!isClosed)
                {
                    try
                    {
                        // Sleeping first means the first idle check runs about 30 seconds after
                        // the thread starts, and isClosed is only re-read after each sleep.
                        Thread.Sleep(30 * 1000);
                        lock (this)
                        {
                            if (IsLocked)
                            {
                                continue;
                            }
                            LASTINPUTINFO v = new LASTINPUTINFO();
                            // cbSize must hold the structure size before GetLastInputInfo is
                            // called, as the Win32 API requires.
                            v.cbSize = Marshal.SizeOf(v);
                            // dwTime is the tick count of the last input, so the difference is
                            // idle milliseconds; with the default 60 minutes the lock fires once
                            // it exceeds 3,600,000.
                            if (Utils.GetLastInputInfo(ref v) && System.Environment.TickCount - v.dwTime > LockWindowTime * 60 * 1000)
                            {
                                // The command runs window code, so it is marshalled to the UI
                                // thread, and Invoke blocks this thread, still inside the lock,
                                // until it finishes.
                                Dispatcher.Invoke(() =>
                                {
                                    //没锁定
                                    if (LockCommand != null)
                                    {
                                        // Set before Execute so the flag is true even when OnLock
                                        // finds no LockWindow hook.
                                        IsLocked = true;
                                        LockCommand.Execute(this);
                                    }
                                });
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Errors are logged and the loop goes on with the next sleep.
                        LogHelper.Error(ex);

                    }
                }
            }));
            // A background thread does not keep the process alive after the window closes.
            t.IsBackground = true;
            t.Start();
        }

        protected override void OnMouseDown(MouseButtonEventArgs e)
        {
            base.OnMouseDown(e);
        }

        protected override void OnClosed(EventArgs e)
        {
            // Set first so both polling threads exit at their next pass even if a hook below
            // throws.
            isClosed = true;
            try
            {
                // PreClosed and base.OnClosed share one try, so a throwing PreClosed skips
                // base.OnClosed; AfterClosed runs afterwards either way, outside the try, so its
                // exceptions are not caught here.
                if (PreClosed != null)
                {
                    PreClosed();
                }
                base.OnClosed(e);
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
            if (AfterClosed != null)
            {
                AfterClosed();
            }
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
        }

        private void OnMonitor(object o)
        {
            if (MonitorWindow != null)
            {
                MonitorWindow();
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        Thread checkThread;
        private volatile bool isClosed = false;
        private void StartThread()
        {
            checkThread = new Thread(() =>
            {
                while (!isClosed)
                {
                    try
                    {
                        // Only calendar dates are compared, so a window opened late in the evening
                        // triggers on the first check after midnight.
                        if (DateTime.Now.Date > openTime.Date)
                        {
                            //换日
                            WPFHelper.Invoke(() =>
                            {
                                //执行换日回调
                                if (PreChangedDate != null)
                                {
                                    // Runs on the UI thread: PreChangedDate first, then ReStart if
                                    // assigned, otherwise the window is closed.
                                    PreChangedDate();
                                }

                                //重启
                                if (ReStart != null)
                                {
                                    ReStart();
                                }
                                else
                                {
                                    Close();
                                }

                            });
                        }
                    }
                    catch (Exception e)
                    {
                        LogHelper.Error(e);
                    }
                    finally
                    {
                        // Sleeping in finally keeps the one-minute interval even after an
                        // exception.
                        Thread.Sleep(60 * 1000);
                    }
                }
            });
            checkThread.IsBackground = true;
            checkThread.Start();
        }

        private void OnReStart(object o)
        {
            if (ReStart != null)
            {
                ReStart();
            }
        }

        private void OnLock(object o)
        {
            if (LockWindow != null)
            {
                LockWindow();
                // IsLocked is set only after the hook has run, and only when a hook exists.
                IsLocked = true;
            }
        }

        private void OnOpenLog(Object o)
        {
            // Packaging runs on a thread-pool task while the log folder opens at once, so
            // package.zip may still be being written when the folder appears.
            Task.Run(() =>
            {
                PackageLog();
            });

            // UseShellExecute lets the shell open the folder path instead of treating it as an
            // executable.
            Process.Start(new ProcessStartInfo(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "log")) { UseShellExecute = true });
        }

        void PackageLog()
        {
            try
            {
                var baseFolder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "log");
                var packageFolder = Path.Combine(baseFolder, "package");
                // The staging folder is recreated empty so leftovers from a failed run stay out of
                // the archive and CopyTo, which does not overwrite, meets no existing files.
                if (Directory.Exists(packageFolder))
                {
                    Directory.Delete(packageFolder, true);
                }
                Directory.CreateDirectory(packageFolder);

                // The api logs sit in a per-day subfolder named yyyyMMdd, so every file in it is
                // taken; the other folders are filtered by a yyyy-MM-dd name prefix instead.
                var apiFolder = Path.Combine(baseFolder, "api", DateTime.Now.ToString("yyyyMMdd"));
                if (Directory.Exists(apiFolder))
                {
                    foreach (var item in Directory.GetFiles(apiFolder).ToList())
                    {
                        var fileInfo = new FileInfo(item);
                        // Each copy is prefixed with its source folder so files with the same name
                        // from different folders stay distinct.
                        fileInfo.CopyTo(Path.Combine(packageFolder, "api_" + fileInfo.Name));
                    }
                }

                var infoFolder = Path.Combine(baseFolder, "info");
                if (Directory.Exists(infoFolder))
                {
                    foreach (var item in Directory.GetFiles(infoFolder).ToList())
                    {
                        var fileInfo = new FileInfo(item);
                        string name = fileInfo.Name;
                        if (name.StartsWith(DateTime.Now.ToString("yyyy-MM-dd")))
                        {
                            fileInfo.CopyTo(Path.Combine(packageFolder, "info_" + fileInfo.Name));
                        }
                    }
                }

                var debugFolder = Path.Combine(baseFolder, "debug");
                if (Directory.Exists(debugFolder))
                {
                    foreach (var item in Directory.GetFiles(debugFolder).ToList())
                    {
                        var fileInfo = new FileInfo(item);
                        var name = fileInfo.Name;
                        if (name.StartsWith(DateTime.Now.ToString("yyyy-MM-dd")))
                        {
                            fileInfo.CopyTo(Path.Combine(packageFolder, "debug_" + fileInfo.Name));
                        }
                    }
                }

                var errorFolder = Path.Combine(baseFolder, "error");
                if (Directory.Exists(errorFolder))
                {
                    foreach (var item in Directory.GetFiles(errorFolder).ToList())
                    {
                        var fileInfo = new FileInfo(item);
                        var name = fileInfo.Name;
                        if (name.StartsWith(DateTime.Now.ToString("yyyy-MM-dd")))
                        {
                            fileInfo.CopyTo(Path.Combine(packageFolder, "error_" + fileInfo.Name));
                        }
                    }
                }
                var zipFile = Path.Combine(baseFolder, "package.zip");
                // The old archive is removed first so ZipFile.Create starts from a new file.
                if (File.Exists(zipFile))
                {
                    File.Delete(zipFile);
                }
                ZipFile zip = ZipFile.Create(zipFile);
                // Files are added between BeginUpdate and CommitUpdate, which writes them
                // together; Close releases the archive before the staging folder is deleted.
                zip.BeginUpdate();
                foreach (var item in Directory.GetFiles(packageFolder))
                {
                    zip.Add(item);
                }
                zip.CommitUpdate();
                zip.Close();
                Directory.Delete(packageFolder, true);
            }
            catch (Exception ex)
            {
                // Only the message is logged; after a failure the staging folder and a partial zip
                // can remain until the next run clears them.
                LogHelper.Error(ex.Message);
            }
        }

        private void MainWindow_Loaded(object sender, RoutedEventArgs e)
        {
            // Reopens the previously opened menus once the window has loaded, then runs the
            // ResetPwd hook if set.
            MenuCenter.Instance.OpenLastOpenMenus();

            if (ResetPwd != null)
            {
                ResetPwd();
            }
        }

        private void Instance_SocketStatusItemChanged()
        {
            WPFHelper.Invoke(() =>
            {

                if (SocketStatusSource == null)
                {
                    SocketStatusSource = new ObservableCollection<SocketStatusItem>();
                }
                foreach (SocketStatusItem item in SocketStatusCenter.Instance.GetAll().Values)
                {
                    // Entries are matched on SocketType plus Exchange; existing entries are
                    // neither replaced nor removed, so only new pairs are added.
                    if (!SocketStatusSource.Any(x => x.SocketType == item.SocketType && x.Exchange == item.Exchange))
                    {
                        SocketStatusSource.Add(item);
                    }
                }
                // All returns true for an empty list, so with no connections registered the
                // overall state is ConnectedSocketState.
                if (SocketStatusSource.All(x => x.SocketState == SocketState.ConnectedSocketState))
                {
                    AllSocketState = SocketState.ConnectedSocketState;
                }
                else
                {
                    // A single entry that is not ConnectedSocketState makes the overall state
                    // DisConnectedSocketState.
                    AllSocketState = SocketState.DisConnectedSocketState;
                }
            });
        }

        #region 设置
        void OnSet(object o)
        {

        }
        #endregion
    }
}
