/*
 * Holds one shared table of socket status items keyed by an integer, and raises
 * SocketStatusItemChanged after every update so listeners can reread it through GetAll.
 * OnSubscribe merges incoming items: for a known key it copies only the state, and for a new key
 * it stores the passed object itself. SetAlgoStatus builds the key from the exchange and the Algo
 * type. An existing algo entry takes the new state only while it is disconnected or connecting.
 */
using QualaRex.Framework.Model;
using System;
using System.Collections.Generic;

namespace QualaRex.Framework.Core
{
    public class SocketStatusCenter:NotifyPropertyChanged
    {
        /// <summary>
        /// Created on the first read of Instance; the private constructor leaves Instance as the
        /// only way to get one.
        /// </summary>
        private static SocketStatusCenter instance;
        private Dictionary<int, SocketStatusItem> dicts = new Dictionary<int, SocketStatusItem>();
        public event Action SocketStatusItemChanged;

        private SocketStatusCenter()
        { 

        }
        public static SocketStatusCenter Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new SocketStatusCenter();
                }

                return instance;
            }
        }

        /// <summary>
        /// Returns the live dictionary, so callers see later updates and can change the stored
        /// items.
        /// </summary>
        public Dictionary<int, SocketStatusItem> GetAll()
        {
            return dicts;
        }

        public void OnSubscribe(params SocketStatusItem[] items)
        {
            foreach (SocketStatusItem item in items)
            {
                if (dicts.ContainsKey(item.Key)) {
                    dicts[item.Key].SocketState = item.SocketState;
                }
                else
                {
                    dicts.Add(item.Key, item);
                }
            }
            // Raised once per call, after all items are merged, even when the array is empty.
            if (SocketStatusItemChanged != null)
            {
                SocketStatusItemChanged();
            }
        }
        /// <summary>
        /// 设置算法连接状态
        /// </summary>
        public void SetAlgoStatus(int Exchange,SocketState socketState)
        {
            int key=SocketStatusItem.GetKey(Exchange, SocketType.Algo);
            if (dicts.ContainsKey(key))
            {
                // Once an algo entry has left these two states, later SetAlgoStatus calls no
                // longer change it; OnSubscribe can still overwrite it.
                if (dicts[key].SocketState == SocketState.DisConnectedSocketState|| dicts[key].SocketState == SocketState.ConnectingSocketState)
                {
                    dicts[key].SocketState = socketState;
                }
            }
            else
            {
                SocketStatusItem item = new SocketStatusItem(); item.SocketType = SocketType.Algo;
                item.SocketState = socketState; item.Exchange = Exchange;
                dicts.Add(key,item);
            }
            // Raised even when the state check above left the entry unchanged.
            if (SocketStatusItemChanged != null)
            {
                SocketStatusItemChanged();
            }
        }
    }
}
