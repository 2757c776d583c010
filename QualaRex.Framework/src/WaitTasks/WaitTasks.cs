/*
 * Runs a set of named actions as WaitTaskItems and lets a caller block until every item is
 * complete or a timeout passes. Items are added under unique indexes and started together by
 * Start. CheckStatus publishes the completed fraction and sets the shared ManualResetEvent once
 * all items are complete. WaitOne then checks each item's Result to decide success.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading;

namespace QualaRex.Framework.WaitTasks
{
    public  class WaitTasks
    {
        /// <summary>
        /// Receives the completed fraction, from 0 to 1, each time CheckStatus runs.
        /// </summary>
        public Action<double> OnComplateChanged;
        private ConcurrentDictionary<int, WaitTaskItem> waitTaskItems = new ConcurrentDictionary<int, WaitTaskItem>();
        /// <summary>
        /// Starts at 1 and is incremented before use, so the first task gets index 2.
        /// </summary>
        private int waitIndex = 1;
        private ManualResetEvent waitEvent = new ManualResetEvent(false);

        /// <summary>
        /// 初始化WaitTasks对象
        /// </summary>
        public WaitTasks()
        {
        }

        /// <summary>
        /// 增加一个等待任务
        /// </summary>
        /// <param name="name">等待任务名称</param>
        /// <param name="action">等待任务的Action</param>
        public void AddTask(string name, Action action)
        {
            // Interlocked keeps the indexes distinct, so concurrent AddTask calls never pick the
            // same dictionary key.
            int index = Interlocked.Increment(ref waitIndex);
            waitTaskItems.TryAdd(index, new WaitTaskItem( this,action,index, name));
        }

        /// <summary>
        /// 清除WaitTasks
        /// </summary>
        public void Clear()
        {
            waitIndex = 1;
            waitTaskItems.Clear();
            // Setting the event releases any thread blocked in WaitOne, and that wait then reports
            // success because no items remain to fail.
            waitEvent.Set();
        }

        /// <summary>
        /// WaitTasks 主线程调用,阻塞至子线程调用 WaitOne 退出 Timeout 事件
        /// </summary>
        /// <param name="timeout">等待超时时间</param>
        public bool WaitOne(int timeout)
        {
            // An empty set counts as success without waiting.
            if (Utils.IsNullOrEmpty(this.waitTaskItems))
            {
                return true;
            }

            // The event is reset first and set again when no item is still running; otherwise the
            // wait returns at once.
            waitEvent.Reset();
            if (!waitTaskItems.Values.Any(x => x.State == WaitTaskState.Running))
            {
                waitEvent.Set();
            }

            // Even when every item has finished, any item whose Result equals false makes the
            // outcome false.
            if ( waitEvent.WaitOne(timeout))
            {
                if (waitTaskItems.Values.Any(x=>x.Result==false))
                {
                    return false;
                }

                return true;
            }
            else
            {
                // On timeout the event is set again before false is returned.
                waitEvent.Set();
                return false;
            }
        }

        /// <summary>
        /// WaitTasks对象配置完成后调用启动WaitTasks内的所有WaitTaskItem
        /// </summary>
        public void Start()
        {
            if (Utils.IsNullOrEmpty(this.waitTaskItems))
                throw new Exception("waitTask is empty");

            // The event is set first; items are then started one after another on the calling
            // thread, and WaitOne later resets the event.
            waitEvent.Set();
            waitTaskItems.Values.ToList().ForEach(x =>
            {
                x.Start();
            });
        }

        /// <summary>
        /// 等待WaitTaskItem 的错误信息
        /// </summary>
        /// <returns></returns>
        public List<string> GetErrMsgs()
        {
            List<string> errMsgs = new List<string>();
            if (Utils.HasValue(waitTaskItems))
            {
                foreach (var item in waitTaskItems.Values)
                {
                    if (item.Result == false)
                    {
                        // Each entry joins the item name and its ErrMsg with a colon.
                        errMsgs.Add( item.Name+":" +item.ErrMsg);
                    }
                }
            }
            return errMsgs;

        }

      

        /// <summary>
        /// 判断是否其中的子线程都执行完了
        /// </summary>
        internal void CheckStatus(WaitTaskItem waitTaskItem)
        {
            int count = this.waitTaskItems.Count;
            // For example, 4 items with 3 complete give 0.75, and the event is set only once all 4
            // are complete.
            int complate = this.waitTaskItems.Where(x => x.Value.State==WaitTaskState.Complate).Count();
            double complateValue = 0;
            if (count>0)
            {
                complateValue = Convert.ToDouble(complate) / Convert.ToDouble(count);

            }
            if (count==complate)
            {
                waitEvent.Set();
            }

            if (OnComplateChanged!=null)
            {
                OnComplateChanged(complateValue);
            }
          
        } 
    }
}
