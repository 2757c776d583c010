/*
 * Gathers the results of several callbacks into one delivery. Each registered item hands out a
 * wrapper callback that is expected to be called a fixed number of times. Every call appends its
 * objects to one shared list under a lock. On the final expected call, the original callback
 * receives the whole list and the item removes itself from the registry.
 */
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using QualaRex.Framework.Log;

namespace QualaRex.Trade.Interaction
{
    public class CallbackWaits
    {
        ConcurrentDictionary<long, CallbackWaitItem> dicts = new ConcurrentDictionary<long, CallbackWaitItem>();
        /// <summary>
        /// The returned delegate is bound to the new item, so pass it wherever one partial result
        /// arrives; the registry entry keeps the item reachable until it completes.
        /// </summary>
        public Action<IEnumerable> Create(Action<IEnumerable> callback, int count)
        {
            CallbackWaitItem callbackWait = new CallbackWaitItem(this, callback, count);
            dicts.TryAdd(callbackWait.Id, callbackWait);
            return callbackWait.Callback;
        }
        public void Remove(int id)
        {
            CallbackWaitItem callbackWaitItem = null;
            dicts.TryRemove(id, out callbackWaitItem);
        }
    }
    public class CallbackWaitItem: IDisposable
    {
        /// <summary>
        /// Shared by all items and incremented under the static lock, so concurrent constructions
        /// get distinct ids.
        /// </summary>
        static int ids = 1;
        static object locker = new object();
        int id;
        int totalCount;
        int count;
        Action<IEnumerable> callback;
        CallbackWaits callbackWaits;
        List<object> list = new List<object>();
        public CallbackWaitItem(CallbackWaits callbackWaits, Action<IEnumerable> callback, int count)
        {
            Id = GetId();
            totalCount = count;
            this.callback = callback;
            this.callbackWaits = callbackWaits;
        }
        public int Id
        {
            get => id;
            private set
            {
                id = value;
            }
        }
        public int GetId()
        {
            lock (locker)
            {
                return ids++;
            }
        }
        public void Callback(IEnumerable objects)
        {
            bool isComplete;
            lock (this)
            {
                try
                {
                    foreach (var obj in objects)
                    {
                        list.Add(obj);
                    }
                }
                catch (Exception ex)
                {
                    LogHelper.Error(ex);
                }
                finally
                {
                    // Counted in finally, so a batch whose enumeration throws still counts toward
                    // the total and completion can still happen.
                    count++;
                }
                // This equality holds only once: with a count of 3, the third call completes and
                // any later call pushes count past 3.
                isComplete = totalCount == count;
            }
            if (isComplete)
            {
                Complete();
            }
        }
        public void Complete()
        {
            if (callback != null)
                callback(list);
            Dispose();
        }
        public void Dispose()
        {
            callback = null;
            callbackWaits.Remove(Id);
            callbackWaits = null;
        }
    }
}
