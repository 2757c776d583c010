/*
 * Supplies window chrome behaviour for a shell control. Commands that receive the target Window as
 * their parameter minimize, maximize, toggle restore, drag or close it. Tab commands open a tab's
 * menu as its own window when the tab is double-clicked or dragged more than 10 pixels. Toast
 * messages go into a blocking queue drained by a background task, which shows each one for two
 * seconds through the bound Message and ToastVisibility properties. A ManualResetEvent marks
 * whether that task is running, so repeated Toast calls do not start a second drainer.
 */
using QualaRex.Framework.Core;
using QualaRex.WPF.Core;
using Prism.Commands;
using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace QualaRex.WPF.Controls
{
    /// <summary>
    /// 主窗口外壳
    /// </summary>
    public class WindowShell : Control, System.ComponentModel.INotifyPropertyChanged
    {
        private MouseButtonState leftButtonState;

        /// <summary>
        /// Pending toast texts, taken only inside the drain task started by StartToastThread.
        /// </summary>
        private BlockingCollection<string> messageQueue = new BlockingCollection<string>();
        private string message;
        /// <summary>
        /// Mouse position, relative to the main window, where the left button went down on a tab;
        /// it is null when no press is pending. Mouse up compares against it and then clears it.
        /// </summary>
        private Point? startPoint;
        /// <summary>
        /// Signaled while no toast task runs. It starts signaled so the first Toast starts a task,
        /// and it stays reset for the lifetime of each task.
        /// </summary>
        private ManualResetEvent toastReset = new ManualResetEvent(true);
        private Visibility toastVisibility = Visibility.Collapsed;

        /// <summary>
        /// Each command takes either the Window to act on or a CompositeCommandParameter carrying
        /// the event args plus the window or tab content.
        /// </summary>
        public WindowShell()
        {
            CloseCommand = new DelegateCommand<object>(OnClose);
            MinCommand = new DelegateCommand<object>(OnMin);
            RestoreCommand = new DelegateCommand<object>(OnRestore);
            MaxCommand = new DelegateCommand<object>(OnMax);
            DragMoveCommand = new DelegateCommand<CompositeCommandParameter>(OnDragMove);
            TabItemMouseMoveCommand = new DelegateCommand<CompositeCommandParameter>(OnTabItemMouseMoveDown);
            TabItemLeftMouseDownCommand = new DelegateCommand<CompositeCommandParameter>(OnTabItemLeftMouseDown);
            TabItemMouseUpCommand = new DelegateCommand<CompositeCommandParameter>(OnOnTabItemMouseUp);
            DoubleClickCommand = new DelegateCommand<object>(OnDoubleClick);
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// 还原命令
        /// </summary>
        public ICommand RestoreCommand { get; private set; }

        /// <summary>
        /// 最小化命令
        /// </summary>
        public ICommand MinCommand { get; private set; }

        /// <summary>
        /// 关闭命令
        /// </summary>
        public ICommand CloseCommand { get; private set; }

        /// <summary>
        /// 最大化命令
        /// </summary>
        public ICommand MaxCommand { get; private set; }

        /// <summary>
        /// 拖动菜单命令
        /// </summary>
        public ICommand DragMoveCommand { get; private set; }

        /// <summary>
        /// 拖动标签命令
        /// </summary>
        public ICommand TabItemMouseMoveCommand { get; private set; }

        /// <summary>
        /// 拖动标签鼠标按下命令
        /// </summary>
        public ICommand TabItemLeftMouseDownCommand { get; private set; }

        public ICommand DoubleClickCommand { get; private set; }

        /// <summary>
        /// 主窗口
        /// </summary>
        public bool IsMainWindow { get; set; }

        /// <summary>
        /// Bound visibility of the toast area. It is set from the toast task rather than the UI
        /// thread, and every set raises PropertyChanged.
        /// </summary>
        public Visibility ToastVisibility
        {
            get
            {
                return toastVisibility;
            }
            set
            {
                toastVisibility = value;
                OnPropertyChanged(nameof(ToastVisibility));
            }
        }

        public string Message
        {
            get
            {
                return message;
            }
            set
            {
                message = value;
                OnPropertyChanged(nameof(Message));
            }
        }

        public ICommand TabItemMouseUpCommand { get; private set; }

        public void OnPropertyChanged(string propertyChanged)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyChanged));
            }
        }

        /// <summary>
        /// Hook that OnClose runs before the window closes; the base version does nothing.
        /// </summary>
        public virtual void PreClose()
        {
        }

        /// <summary>
        /// Queues a message. If a toast task is already running, its loop picks the message up
        /// instead of a new task being started.
        /// </summary>
        public void Toast(string message)
        {
            messageQueue.Add(message);
            StartToastThread();
        }

        protected override void OnMouseDown(MouseButtonEventArgs e)
        {
            base.OnMouseDown(e);
        }

        /// <summary>
        /// Toggles between Maximized and Normal, so a Minimized window goes to Maximized.
        /// Parameters that are not a Window are ignored.
        /// </summary>
        private void OnRestore(object o)
        {
            var window = o as Window;
            if (window == null)
            {
                return;
            }
            if (window.WindowState == WindowState.Maximized)
            {
                window.WindowState = WindowState.Normal;
            }
            else
            {
                window.WindowState = WindowState.Maximized;
            }
        }

        private void OnMin(object o)
        {
            var window = o as Window;
            if (window != null)
            {
                window.WindowState = WindowState.Minimized;
            }
        }

        private void OnMax(object o)
        {
            var window = o as Window;
            if (window != null)
            {
                window.WindowState = WindowState.Maximized;
            }
        }

        /// <summary>
        /// PreClose runs first, while the window is still open. When IsMainWindow is set, the
        /// process is then ended, even if no window was passed.
        /// </summary>
        private void OnClose(object o)
        {
            PreClose();
            var window = o as Window;
            if (window != null)
            {
                window.Close();
            }
            if (IsMainWindow)
            {
                System.Diagnostics.Process.GetCurrentProcess().Kill();
            }
        }

        private void DoMouseEvent(object sender, MouseEventArgs e)
        {
            leftButtonState = e.LeftButton;
        }

        /// <summary>
        /// A double-click toggles maximize unless the window is NoResize, and a single press starts
        /// DragMove. Events that are not button presses are ignored, and exceptions from the
        /// handling are caught and dropped.
        /// </summary>
        private void OnDragMove(CompositeCommandParameter o)
        {
            try
            {
                MouseButtonEventArgs arg = o.EventArgs as MouseButtonEventArgs;
                if (arg == null || arg.ButtonState != MouseButtonState.Pressed)
                {
                    return;
                }

                if (arg.ClickCount == 2)
                {
                    Window wndMain = o.Parameter as Window;
                    if (wndMain != null && wndMain.ResizeMode != ResizeMode.NoResize)
                        OnRestore(o.Parameter);
                }
                else
                {
                    Window wndMain = o.Parameter as Window;
                    if (wndMain != null)
                        wndMain.DragMove();
                }
            }
            catch (Exception ex)
            {
            }
        }

        private void OnTabItemMouseMoveDown(CompositeCommandParameter o)
        {
            try
            {
                MouseEventArgs args = o.EventArgs as MouseEventArgs;
                if (args != null)
                {
                    var leftButton = args.LeftButton;
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Opens the tab as a window when the pointer moved more than 10 pixels on either axis
        /// since the press. Example: a press at (100, 50) and release at (105, 65) gives dy = 15
        /// &gt; 10, so it opens; a release at (108, 58) does not.
        /// </summary>
        private void OnOnTabItemMouseUp(CompositeCommandParameter o)
        {
            try
            {
                MouseEventArgs args = o.EventArgs as MouseEventArgs;
                if (args != null && startPoint != null)
                {
                    var curPoint = args.GetPosition(Application.Current.MainWindow);
                    if (Math.Abs(curPoint.X - (startPoint.Value).X) > 10 || Math.Abs(curPoint.Y - (startPoint.Value).Y) > 10)
                    {
                        MenuContent tabContent = o.Parameter as MenuContent;
                        if (tabContent != null)
                        {
                            MenuCenter.Instance.OpenAsWindow(tabContent.MenuInfo);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
            }
            // Cleared on every release, even after an exception, so the next drag needs a new
            // press.
            startPoint = null;
        }

        /// <summary>
        /// Records the press point for the drag test in OnOnTabItemMouseUp, and a double-click
        /// opens the tab's menu as a window directly.
        /// </summary>
        private void OnTabItemLeftMouseDown(CompositeCommandParameter o)
        {
            try
            {
                MouseButtonEventArgs args = o.EventArgs as MouseButtonEventArgs;
                if (args != null)
                {
                    if (args.LeftButton == MouseButtonState.Pressed)
                    {
                        startPoint = args.GetPosition(Application.Current.MainWindow);
                    }
                    if (args.ClickCount == 2)
                    {
                        MenuContent tabContent = o.Parameter as MenuContent;
                        if (tabContent != null)
                        {
                            MenuCenter.Instance.OpenAsWindow(tabContent.MenuInfo);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Toggles maximize via OnRestore unless the window cannot be resized. A non-Window
        /// parameter reaches OnRestore and is ignored there.
        /// </summary>
        private void OnDoubleClick(object o)
        {
            Window window = o as Window;
            if (window != null && window.ResizeMode == ResizeMode.NoResize)
            {
                return;
            }

            OnRestore(o);
        }

        /// <summary>
        /// WaitOne(0) checks the event without blocking. If it is unsignaled, a task is already
        /// draining the queue and its loop will take the new message.
        /// </summary>
        private void StartToastThread()
        {
            if (!toastReset.WaitOne(0))
            {
                return;
            }
            toastReset.Reset();
            // Runs off the UI thread. Each message stays visible for 2000 ms, so three queued
            // messages take about six seconds before the toast is collapsed.
            Task.Run(() =>
            {
                try
                {
                    if (messageQueue.Count > 0)
                    {
                        string msg = string.Empty;
                        while (messageQueue.Count > 0)
                        {
                            try
                            {
                                // Take is reached only after Count has reported an item.
                                msg = messageQueue.Take();
                                ToastVisibility = Visibility.Visible;
                                Message = msg;
                            }
                            catch (Exception ex)
                            {
                                Framework.Log.LogHelper.Error(ex);
                            }
                            finally
                            {
                                // The sleep sits in finally, so the pause applies even when
                                // showing a message fails.
                                Thread.Sleep(2000);
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                }
                finally
                {
                    // Hiding the toast and signaling the event happen on every exit, so a later
                    // Toast can start a new task.
                    ToastVisibility = Visibility.Collapsed;
                    toastReset.Set();
                }
            });
        }
    }
}
