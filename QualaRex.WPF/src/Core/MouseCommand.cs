/*
 * Each ICommand property hooks one mouse event on any UIElement it is set on. The hooked handlers
 * are static and shared by every element, and they read the element's command and Parameter each
 * time the event fires, not when the property was set. A press captures the mouse only when an up
 * command is also set, and the release frees it. This lets a drag that starts on an element finish
 * wherever the pointer is let go.
 */
using System.Windows;
using System.Windows.Input;

namespace QualaRex.WPF.Core
{
    /// <summary>
    /// Attached properties that run a command on a mouse event of an element, with a
    /// CompositeCommandParameter holding the event's arguments and the element's Parameter. Used by
    /// MainWindow.xaml for dragging the window and tearing tabs off (WindowShell's commands).
    /// </summary>
    public static class MouseCommand
    {
        /// <summary>
        /// The change callback unhooks before it hooks, so setting or replacing the command any
        /// number of times leaves exactly one handler on the element. A new command takes effect at
        /// the next event without rewiring. Setting the property back to null leaves the handler
        /// attached, and Execute then returns without doing anything.
        /// </summary>
        public static readonly DependencyProperty LeftButtonDownProperty = DependencyProperty.RegisterAttached("LeftButtonDown", typeof(ICommand), typeof(MouseCommand), new PropertyMetadata(null, (x, y) =>
        {
            if (x is UIElement element)
            {
                element.MouseLeftButtonDown -= Element_MouseLeftButtonDown;
                element.MouseLeftButtonDown += Element_MouseLeftButtonDown;
            }
        }));

        public static readonly DependencyProperty LeftButtonUpProperty = DependencyProperty.RegisterAttached("LeftButtonUp", typeof(ICommand), typeof(MouseCommand), new PropertyMetadata(null, (x, y) =>
        {
            if (x is UIElement element)
            {
                element.MouseLeftButtonUp -= Element_MouseLeftButtonUp;
                element.MouseLeftButtonUp += Element_MouseLeftButtonUp;
            }
        }));

        public static readonly DependencyProperty MoveProperty = DependencyProperty.RegisterAttached("Move", typeof(ICommand), typeof(MouseCommand), new PropertyMetadata(null, (x, y) =>
        {
            if (x is UIElement element)
            {
                element.MouseMove -= Element_MouseMove;
                element.MouseMove += Element_MouseMove;
            }
        }));

        /// <summary>
        /// Parameter has no change callback: it is read on every event, so a binding can update it
        /// at any time.
        /// </summary>
        public static readonly DependencyProperty ParameterProperty = DependencyProperty.RegisterAttached("Parameter", typeof(object), typeof(MouseCommand), new PropertyMetadata(null));

        public static ICommand GetLeftButtonDown(DependencyObject obj) => (ICommand)obj.GetValue(LeftButtonDownProperty);

        public static void SetLeftButtonDown(DependencyObject obj, ICommand value) => obj.SetValue(LeftButtonDownProperty, value);

        public static ICommand GetLeftButtonUp(DependencyObject obj) => (ICommand)obj.GetValue(LeftButtonUpProperty);

        public static void SetLeftButtonUp(DependencyObject obj, ICommand value) => obj.SetValue(LeftButtonUpProperty, value);

        public static ICommand GetMove(DependencyObject obj) => (ICommand)obj.GetValue(MoveProperty);

        public static void SetMove(DependencyObject obj, ICommand value) => obj.SetValue(MoveProperty, value);

        public static object GetParameter(DependencyObject obj) => obj.GetValue(ParameterProperty);

        public static void SetParameter(DependencyObject obj, object value) => obj.SetValue(ParameterProperty, value);

        private static void Element_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            UIElement element = (UIElement)sender;
            // With an up command too, the mouse is captured so the release is seen even when the
            // pointer has been dragged off the element.
            if (GetLeftButtonUp(element) != null)
            {
                element.CaptureMouse();
            }
            Execute(GetLeftButtonDown(element), element, e);
        }

        /// <summary>
        /// Any capture the element holds is released before the up command runs, so the element
        /// stops receiving mouse input from outside its bounds once the button is up.
        /// </summary>
        private static void Element_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            UIElement element = (UIElement)sender;
            if (element.IsMouseCaptured)
            {
                element.ReleaseMouseCapture();
            }
            Execute(GetLeftButtonUp(element), element, e);
        }

        /// <summary>
        /// While the element holds the capture, MouseMove reaches it even when the pointer is
        /// outside it, so the move command keeps running through the whole drag.
        /// </summary>
        private static void Element_MouseMove(object sender, MouseEventArgs e)
        {
            UIElement element = (UIElement)sender;
            Execute(GetMove(element), element, e);
        }

        private static void Execute(ICommand command, UIElement element, MouseEventArgs e)
        {
            if (command == null)
            {
                return;
            }
            // A fresh CompositeCommandParameter is built for each event, and the same instance
            // goes to both CanExecute and Execute.
            CompositeCommandParameter parameter = new CompositeCommandParameter(e, GetParameter(element));
            if (command.CanExecute(parameter))
            {
                command.Execute(parameter);
            }
        }
    }
}
