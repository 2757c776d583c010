/*
 * Runs one action in the background for a WaitTasks holder, records whether it succeeded and any
 * error message, and reports back to the holder when it ends.
 */
using QualaRex.Framework.Log;
using System;
using System.Threading.Tasks;

namespace QualaRex.Framework.WaitTasks
{
    public class WaitTaskItem
    {
        public WaitTaskItem(WaitTasks holder, Action action, int key, string name)
        {
            Holder = holder;
            MyAction = action;
            Key = key;
            Name = name;
        }

        public int Key { get; private set; }
        public string Name { get; set; }
        public WaitTasks Holder { get; private set; }
        public string ErrMsg { get; set; }
        public bool Result
        {
            get; set;
        }

        private Action MyAction { get; set; }
        public WaitTaskState State { get; private set; }

        public void Start()
        {
            ErrMsg = string.Empty;
            Result = false;
            State = WaitTaskState.Running;
            // Whether the action succeeds or throws, finally marks the item complete and calls
            // Holder.CheckStatus once per Start. Result is true only if no exception escaped the
            // action.
            Task.Run(() =>
            {
                try
                {
                    MyAction();
                    Result = true;
                }
                catch (Exception ex)
                {
                    ErrMsg = ex.Message;
                    LogHelper.Error(ex);
                }
                finally
                {
                    State = WaitTaskState.Complate;
                    Holder.CheckStatus(this);
                }
            });
        }

    }
}
