/*
 * Keeps an in-memory store of keyed objects partitioned by their exact type, plus a per-type list
 * of subscriber delegates. Each type T gets its own concurrent dictionary from Key to object,
 * created lazily by GetDicts and never removed, and every read, Add, Remove and Clear goes through
 * it. Add merges or removes items and then, unless told not to, calls Publish, which hands the
 * resulting array to each subscriber registered for typeof(T). Lookups use the exact type, so a
 * handler subscribed for a base type does not see publishes of a derived type.
 */
using QualaRex.Framework.Log;
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace QualaRex.Framework
{
    #region DataContext
    public class DataContext
    {
        #region Field
        /// <summary>
        /// Outer map from element type to its key→item dictionary; values are stored as object and
        /// cast back to T on read.
        /// </summary>
        private readonly ConcurrentDictionary<Type, ConcurrentDictionary<long, object>> dataMap = new ConcurrentDictionary<Type, ConcurrentDictionary<long, object>>();
        /// <summary>
        /// Subscriber lists per element type; each List is guarded by locking its
        /// ICollection.SyncRoot, not by this dictionary.
        /// </summary>
        private readonly ConcurrentDictionary<Type, List<Delegate>> actions = new ConcurrentDictionary<Type, List<Delegate>>();
        #endregion

        #region Method
        private ConcurrentDictionary<long, object> GetDicts<T>() where T : IKeyDataBase<T>
        {
            //先从大字典中获取小字典=========================================================
            var type = typeof(T);//拿到当前的泛型类型
            ConcurrentDictionary<long, object> typeMap = null;
            if (dataMap.TryGetValue(type, out typeMap))
            {
                return typeMap;
            }
            // Only the first use of a type reaches here. Creation happens under the lock, so if
            // TryAdd fails another caller already added a dictionary, and that one is returned;
            // all callers end up sharing one instance per type.
            lock (this)
            {
                typeMap = new ConcurrentDictionary<long, object>();
                if (dataMap.TryAdd(type, typeMap))
                {
                    return typeMap;
                }
                else
                {
                    if (dataMap.TryGetValue(type, out typeMap))
                    {
                        return typeMap;
                    }
                    else
                    {
                        throw new Exception("create IKeyDataBase map error: Type is " + type.Name);
                    }
                }
            }

        }

        public List<Delegate> GetActions(Type type)
        {
            // Copies the subscriber list under its lock and returns the copy, so Publish can
            // invoke handlers while Subscribe or UnSubscribe change the original; an unknown type
            // yields an empty list.
            List<Delegate> actionlist = new List<Delegate>();
            List<Delegate> actionsTemp;
            if (actions.TryGetValue(type, out actionsTemp))
            {
                if (actionsTemp != null)
                {
                    lock (((ICollection)actionsTemp).SyncRoot)
                    {
                        foreach (var item in actionsTemp)
                        {
                            actionlist.Add(item);
                        }
                    }
                }
            }
            return actionlist;
        }


        public void Clear<T>() where T : IKeyDataBase<T>
        {
            var d = GetDicts<T>();
            if (d != null)
            {
                d.Clear();
            }
        }

        public T[] Add<T>(IEnumerable<T> datas, ActionType actionType = ActionType.Add) where T : IKeyDataBase<T>
        {
            return Add(datas, actionType, true);
        }

        public bool Remove<T>(T item) where T : IKeyDataBase<T>
        {
            var d = GetDicts<T>();//拿到小字典
            if (d.ContainsKey(item.Key))
            {
                object value;
                return d.TryRemove(item.Key, out value);
            }
            return false;
        }

        public T[] Add<T>(IEnumerable<T> datas, ActionType actionType, bool publish = true) where T : IKeyDataBase<T>
        {
            // Null or empty input returns null rather than an empty array and publishes nothing.
            if (datas == null || datas.Count() == 0)
            {
                return null;
            }
            // result is positional: result[i] belongs to the i-th input, and slots for null
            // inputs, and when removing for keys not stored, stay null.
            T[] result = new T[datas.Count()];
            var d = GetDicts<T>();//拿到小字典
            if (actionType == ActionType.Remove)
            {
                for (int i = 0; i < datas.Count(); i++)
                {
                    var item = datas.ElementAt(i);//data[i]
                    if (item == null)
                    {
                        continue;
                    }
                    if (d.ContainsKey(item.Key))
                    {
                        object value;
                        d.TryRemove(item.Key, out value);
                        result[i] = item;
                    }
                }
            }
            else
            {
                for (int i = 0; i < datas.Count(); i++)
                {
                    var item = datas.ElementAt(i);//data[i]
                    if (item == null)
                    {
                        continue;
                    }
                    // A new key stores the incoming instance itself. An existing key keeps the
                    // stored instance, copies the new data into it through Set, and result gets
                    // the stored instance, so references held elsewhere see the update. E.g. with
                    // key 1 stored, input [A(1), null, B(2)] gives [stored 1 updated from A, null,
                    // B].
                    if (!d.ContainsKey(item.Key))
                    {
                        d.TryAdd(item.Key, item);
                        result[i] = item;
                    }
                    else
                    {
                        var stored = (T)d[item.Key];
                        stored.Set(item);
                        result[i] = stored;
                    }
                }
            }

            if (publish)
            {
                Publish(actionType, result);
            }
            return result;
        }

        public void Publish<T>(ActionType actionType, T[] keyDatas)
        {
            // Nothing is published when the first slot is null, e.g. a Remove call whose first
            // item was not stored, even if later slots hold removed items.
            if (keyDatas == null || keyDatas.Length == 0 || keyDatas[0] == null)
            {
                return;
            }
            //拿到当前的泛型类型  
            Type t = typeof(T);

            //拿到委托
            var actionlist = GetActions(t);

            foreach (var item in actionlist)
            {
                // Each handler runs on its own task, so handlers for one publish run concurrently
                // in no fixed order and Publish returns before they finish. Every handler receives
                // the same array instance, and a handler's exception is logged by message without
                // affecting the others.
                Task.Run(() =>
                {
                    try
                    {
                        item.DynamicInvoke(new object[] { actionType, keyDatas });
                    }
                    catch (Exception e)
                    {
                        LogHelper.Error(e.Message);
                    }
                    return;
                });
            }
        }

        public void PublishWithNull<T>(T[] keyDatas) where T : IKeyDataBase<T>
        {
            //拿到当前的泛型类型  
            Type t = typeof(T);//拿到当前的泛型类型

            //拿到委托
            var actionlist = GetActions(t);

            foreach (var item in actionlist)
            {
                // Runs handlers synchronously on the caller's thread with null in the action slot;
                // a handler's exception is not caught here and stops the remaining handlers.
                item.DynamicInvoke(new object[] { null, keyDatas });
            }
        }

        public void Subscribe<T>(Action<ActionType, T[]> action)
        {
            var type = typeof(T);//拿到当前的泛型类型
            if (!actions.ContainsKey(type))
            {
                actions.TryAdd(type, new List<Delegate>());
            }

            List<Delegate> actionsTemp;
            if (!actions.TryGetValue(typeof(T), out actionsTemp) || actionsTemp == null)
            {
                return;
            }

            // The delegate is appended on a background task under the list lock, so it is
            // registered some time after Subscribe returns and only publishes after that point
            // reach it. Subscribing the same delegate twice registers it twice, and exceptions
            // here are swallowed.
            Task.Run(() =>
            {
                try
                {
                    lock (((ICollection)actionsTemp).SyncRoot)
                    {
                        actionsTemp.Add(action);
                    }
                }
                catch (Exception)
                {
                }
                return;
            });
        }

        public void UnSubscribe<T>(Action<ActionType, T[]> action)
        {
            var type = typeof(T);//拿到当前的泛型类型
            if (actions.ContainsKey(type))
            {
                List<Delegate> actionsTemp;
                if (!actions.TryGetValue(typeof(T), out actionsTemp) || actionsTemp == null)
                {
                    return;
                }
                lock (((ICollection)actionsTemp).SyncRoot)
                {
                    // List.Remove drops only the first equal delegate, so a handler subscribed
                    // twice needs two calls.
                    actionsTemp.Remove(action);
                }
            }
        }
        public List<T> Get<T>(Func<T, bool> filter) where T : IKeyDataBase<T>
        {
            if (filter == null)
            {
                throw new ArgumentNullException("filter");
            }
            var d = GetDicts<T>();
            if (d == null)
            {
                return new List<T>();
            }
            // Values is a snapshot of the dictionary, and its order is not insertion order.
            return d.Values.Cast<T>().Where(filter).ToList();
        }
        public bool Any<T>(Func<T, bool> filter = null) where T : IKeyDataBase<T>
        {
            var d = GetDicts<T>();
            // An empty store gives false whatever the filter; with items present, a null filter
            // means "has any item".
            if (Utils.IsNullOrEmpty(d))
            {
                return false;
            }
            if (filter == null)
            {
                return true;
            }
            if (d.Values.Any(x => filter((T)x)))
            {
                return true;
            }
            return false;
        }

        public T FirstOrDefault<T>(Func<T, bool> filter) where T : IKeyDataBase<T>
        {
            if (filter == null)
            {
                throw new ArgumentNullException("filter");
            }
            // Filters the whole store and then takes the first match, so with several matches the
            // one returned depends on dictionary order.
            var result = Get(filter);
            if (result == null || result.Count == 0)
            {
                return default(T);
            }
            return result.FirstOrDefault();
        }

        public T FirstOrDefault<T>(long key) where T : IKeyDataBase<T>
        {
            var d = GetDicts<T>();
            object value;
            if (d.TryGetValue(key, out value))
            {
                return (T)value;
            }
            return default(T);
        }

        public T GetOrCreate<T>(T item) where T : IKeyDataBase<T>
        {
            var d = GetDicts<T>();
            object result;
            // Returns the stored item when the key exists, otherwise inserts and returns the given
            // one. If another thread inserts the same key between the two calls, TryAdd fails and
            // default(T) is returned.
            if (d.TryGetValue(item.Key, out result))
            {
                return (T)result;
            }
            else if (d.TryAdd(item.Key, item))
            {
                return item;
            }
            return default(T);
        }

        public List<T> Get<T>() where T : IKeyDataBase<T>
        {
            var d = GetDicts<T>();
            if (d == null)
            {
                return new List<T>();
            }
            return d.Values.Cast<T>().ToList();
        }

        public T Get<T>(long key) where T : IKeyDataBase<T>
        {
            var d = GetDicts<T>();
            if (d == null)
            {
                return default(T);
            }
            if (!d.ContainsKey(key))
            {
                return default(T);
            }
            return (T)d[key];
        }
        #endregion
    }
    #endregion

}
