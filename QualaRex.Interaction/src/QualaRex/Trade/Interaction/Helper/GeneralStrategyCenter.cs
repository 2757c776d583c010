/*
 * Keeps a trade node number and a strategy code for each exchange, and sends a general-strategy
 * heartbeat every 10 seconds while the node map passes its HasValue check. Strategy codes come
 * from the data context: the constructor subscribes to GeneralStrategyEx changes and then loads
 * the current set. Node numbers arrive only through Set. Every lookup uses the exchange's own key
 * when TwoMarketModel is on and the ALL key otherwise, and a missing entry yields 0 or an empty
 * string.
 */
using QualaRex.Framework;
using QualaRex.Framework.Core;
using QualaRex.Framework.Log;
using QualaRex.Model.Admin;
using QualaRex.Trade.Interaction.Models;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Timers;

namespace QualaRex.Trade.Interaction.Helper
{
    public class GeneralStrategyCenter : NotifyPropertyChanged
    {
        private static GeneralStrategyCenter instance;
        private System.Timers.Timer timer;
        /// <summary>
        /// Trade node number per exchange key; a key holding 0 was registered by Set but has had no
        /// nonzero node reported yet.
        /// </summary>
        private ConcurrentDictionary<ExchangeEnum, int> nodeDicts = new ConcurrentDictionary<ExchangeEnum, int>();
        /// <summary>
        /// Strategy code per exchange key, written only by OnGeneralStrategyEx.
        /// </summary>
        private ConcurrentDictionary<ExchangeEnum, string> strategyCodes = new ConcurrentDictionary<ExchangeEnum, string>();
        /// <summary>
        /// The timer starts here, so the first heartbeat check runs 10 seconds after construction;
        /// the snapshot loaded after subscribing is treated as an Update so codes exist before any
        /// notification arrives.
        /// </summary>
        public GeneralStrategyCenter()
        {
            this.timer = new System.Timers.Timer();
            this.timer.Interval = 10000;
            this.timer.Elapsed += this.Timer_Elapsed;
            this.timer.Start();
            Framework.Context.DataContext.Subscribe<GeneralStrategyEx>(OnGeneralStrategyEx);
            OnGeneralStrategyEx(ActionType.Update, Framework.Context.DataContext.Get<GeneralStrategyEx>().ToArray());
        }

        public static GeneralStrategyCenter Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new GeneralStrategyCenter();
                }
                return instance;
            }
        }

        /// <summary>
        /// Returns a one-element array; when the key is absent, TryGetValue leaves value at 0, so
        /// for example an unset SH in two-market mode gives {0}.
        /// </summary>
        public int[] GetNode(ExchangeEnum exchange)
        {
            int[] tmp = new int[1];
            int value = 0;
            if (Context.TwoMarketModel)
            {
                nodeDicts.TryGetValue(exchange, out value);
            }
            else
            {
                nodeDicts.TryGetValue(ExchangeEnum.ALL, out value);
            }
            tmp[0] = value;
            return tmp;
        }

        /// <summary>
        /// In two-market mode SZ's node serves as the default, otherwise ALL's; an absent key gives
        /// {0}.
        /// </summary>
        public int[] DefautNode()
        {
            ExchangeEnum e = ExchangeEnum.ALL;
            if (Context.TwoMarketModel)
            {
                e = ExchangeEnum.SZ;
            }
            int v;
            nodeDicts.TryGetValue(e, out v);
            return new int[] { v };
        }

        /// <summary>
        /// The key is registered with 0 even when the account reports node 0, and a later 0 never
        /// overwrites a stored node: Set(SH, node 5) then Set(SH, node 0) leaves 5.
        /// </summary>
        public void Set(ExchangeEnum exchange, galretra.AccountInfo accountInfo)
        {
            if (!nodeDicts.ContainsKey(exchange))
            {
                nodeDicts.TryAdd(exchange, 0);
            }
            if (accountInfo.aiTradeNodeNo != 0)
            {
                nodeDicts[exchange] = accountInfo.aiTradeNodeNo;
            }
        }

        /// <summary>
        /// SSE maps to SH and any other exchange value maps to SZ; an empty string comes back when
        /// no code is stored for the chosen key.
        /// </summary>
        public string GetStrategyCode(galretra.Exchange exchange)
        {
           string result = string.Empty;
            if (Context.TwoMarketModel)
            {
                ExchangeEnum _exchange = ExchangeEnum.ALL;
                if (exchange == galretra.Exchange.SSE)
                {
                    _exchange = ExchangeEnum.SH;
                }
                else
                {
                    _exchange = ExchangeEnum.SZ;
                }
                if (strategyCodes.ContainsKey(_exchange))
                {
                    result = strategyCodes[_exchange];
                }
            }
            else
            {
                if (strategyCodes.ContainsKey(ExchangeEnum.ALL))
                {
                    result = strategyCodes[ExchangeEnum.ALL];
                }
            }
            return result;
        }

        /// <summary>
        /// The action type is not inspected, so every item is upserted whatever the action; when
        /// several items share an exchange, the last one wins.
        /// </summary>
        private void OnGeneralStrategyEx(ActionType type, GeneralStrategyEx[] strategies)
        {
            foreach (GeneralStrategyEx item in strategies)
            {
                if (strategyCodes.ContainsKey(item.Exchange))
                {
                    strategyCodes[item.Exchange] = item.StrategyCode;
                }
                else
                {
                    strategyCodes.TryAdd(item.Exchange, item.StrategyCode);
                }
            }
        }

        /// <summary>
        /// Runs on a timer thread; exceptions are logged here so they do not escape the Elapsed
        /// handler.
        /// </summary>
        private void Timer_Elapsed(object sender, ElapsedEventArgs e)
        {
            try
            {
                if (nodeDicts != null && nodeDicts.HasValue())
                {
                    API.SendGeneralStrategyHeartBeat();
                }
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }
    }
}
