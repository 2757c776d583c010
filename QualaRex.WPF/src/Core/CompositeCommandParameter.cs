using System;

namespace QualaRex.WPF.Core
{
    /// <summary>
    /// Parameter of the commands bound to mouse events: the event's arguments and the element's
    /// own parameter (a Window or a MenuContent). MouseCommand builds it.
    /// </summary>
    public class CompositeCommandParameter
    {
        public CompositeCommandParameter(EventArgs eventArgs, object parameter)
        {
            EventArgs = eventArgs;
            Parameter = parameter;
        }

        public EventArgs EventArgs { get; private set; }

        public object Parameter { get; private set; }
    }
}
