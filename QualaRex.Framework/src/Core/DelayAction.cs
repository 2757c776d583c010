/*
 * Runs an action once, on a pool thread, after a quiet period that each new Delay call restarts.
 * Delay records a start tick and a duration, then starts a single background task unless one is
 * already running. That task polls every 50 ms until the time since the latest start tick reaches
 * the latest duration, then invokes whatever action is set at that moment.
 */
using System;
using System.Threading;
using System.Threading.Tasks;

namespace QualaRex.Framework.Core
{
    public class DelayAction
    {
        private Action action; 
        private volatile int milliSecond;
        private volatile int startTick;
        private volatile bool isRunner;
        public DelayAction(Action action)
        {
            this.action = action;
        }
        public bool HasAction()
        {
            return action != null;
        }
        public void SetAction(Action action)
        {
            this.action = action;
        }
        public void Delay(int milliSecond)
        {
            // The start tick and duration are written before the lock, so a running task picks up
            // the new deadline. For example, Delay(300) at t=0 and again at t=200 fires the action
            // once, near t=500.
            startTick = Environment.TickCount;
            this.milliSecond = milliSecond;

            lock (this)
            {
                if (!isRunner)
                {
                    isRunner = true;
                    Task.Run(() =>
                    {
                        try
                        {
                            while (Math.Abs(Environment.TickCount - startTick) < this.milliSecond)
                            {
                                Thread.Sleep(50);
                            }
                            // The action field is read only when the wait ends, so a SetAction
                            // call made after Delay decides which action runs.
                            if (action != null)
                            {
                                action();
                            }
                        }
                        catch (ThreadAbortException)
                        {

                        }
                        finally
                        {
                            // This is cleared even if the action throws, so a later Delay can
                            // start a fresh task.
                            isRunner = false;
                        }
                    });
                }
            }
        }
    }
}
