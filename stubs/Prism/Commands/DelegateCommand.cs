// Stand-in for the Prism library (Prism.Commands.DelegateCommand<T>), which is not served on NuGet
// here. The code only ever calls the one-argument constructor and uses the command as an ICommand.
using System;
using System.Windows.Input;

namespace Prism.Commands
{
    /// <summary>
    /// ICommand that runs an Action&lt;T&gt;; it can always execute.
    /// </summary>
    public class DelegateCommand<T> : ICommand
    {
        private readonly Action<T> executeMethod;

        public DelegateCommand(Action<T> executeMethod)
        {
            this.executeMethod = executeMethod ?? throw new ArgumentNullException(nameof(executeMethod));
        }

        /// <summary>
        /// Never raised: CanExecute is always true.
        /// </summary>
        public event EventHandler CanExecuteChanged
        {
            add { }
            remove { }
        }

        public bool CanExecute(object parameter)
        {
            return true;
        }

        /// <summary>
        /// A null parameter becomes default(T); a parameter of another type throws
        /// InvalidCastException, as the cast in Prism does.
        /// </summary>
        public void Execute(object parameter)
        {
            executeMethod(parameter == null ? default : (T)parameter);
        }
    }
}
