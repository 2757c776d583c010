/*
 * Links each client execution id to one StrategyCenterItem that holds that client's per-market
 * executions (SH and SZ), and indexes the same item under each strategy execution id. In
 * two-market mode SetStrategyExec passes executions through CreateStrategyCenterItem, which fills
 * both maps. Action and update reports later find the item by strategyExecId and delegate to it.
 * Lookups by client id choose the item's SZ or SH execution. Entries are only added, never
 * removed.
 */
using QualaRex.Framework;
using QualaRex.Framework.Log;
using QualaRex.Model.Admin;
using QualaRex.Trade.Interaction.Models;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace QualaRex.Trade.Interaction.Helper
{
    public class StrategyCenter
    {
        /// <summary>
        /// One item per client execution id, created the first time that id is seen.
        /// </summary>
        private readonly ConcurrentDictionary<long, StrategyCenterItem> clientExecIds = new ConcurrentDictionary<long, StrategyCenterItem>();
        /// <summary>
        /// Several strategy execution ids can point at the same item, for example the SH and SZ
        /// executions of one client id.
        /// </summary>
        private readonly ConcurrentDictionary<long, StrategyCenterItem> strategyExecIds = new ConcurrentDictionary<long, StrategyCenterItem>();

        private StrategyCenter()
        {

        }

        #region 公开方法

        private static StrategyCenter instance;

        public static StrategyCenter Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new StrategyCenter();
                }
                return instance;
            }
        }

        /// <summary>
        /// Returns null when the strategyExecId was never registered through
        /// CreateStrategyCenterItem.
        /// </summary>
        public StrategyExecEx OnStrategyActionReport(galretra.StrategyActionBody body, ExchangeEnum exchange)
        {
            StrategyCenterItem item = GetStrategyCenterItem(body.strategyExecId);
            return item?.SetStatus(body, exchange);
        }

        public StrategyExecEx OnStrategyUpdateReport(galretra.StrategyUpdateReport report, ExchangeEnum exchange)
        {
            StrategyCenterItem item = GetStrategyCenterItem(report.strategyExecId);
            return item?.OnStrategyUpdateReport(report, exchange);
        }

        public StrategyCenterItem GetStrategyCenterItem(long strategyExecId)
        {
            StrategyCenterItem re;
            strategyExecIds.TryGetValue(strategyExecId, out re);
            return re;
        }

        /// <summary>
        /// In single-market mode the input is returned unchanged and nothing is registered, so the
        /// report handlers return null for those ids. In two-market mode a failing execution (such
        /// as ClientExecId 0) is logged by message and skipped, and null results are dropped, so
        /// the output can be shorter than the input.
        /// </summary>
        public StrategyExecEx[] SetStrategyExec(StrategyExecEx[] strategyExecs)
        {
            if (!Framework.Context.TwoMarketModel)
            {
                return strategyExecs;
            }
            List<StrategyExecEx> results = new List<StrategyExecEx>();
            foreach (StrategyExecEx exec in strategyExecs)
            {
                try
                {
                    StrategyExecEx item = CreateStrategyCenterItem(exec);
                    if (item == null) continue;
                    results.Add(item);
                }
                catch (Exception ex)
                {
                    Framework.Log.LogHelper.Error(ex.Message);
                }
            }
            return results.ToArray();
        }

        /// <summary>
        /// Throws for ClientExecId 0. An existing item is reused, and an existing strategyExecId
        /// mapping is kept rather than replaced. The item's Update decides the returned execution.
        /// </summary>
        public StrategyExecEx CreateStrategyCenterItem(StrategyExecEx origExec)
        {
            if (origExec.ClientExecId == 0)
            {
                throw new InvalidDataException("clientExecId is 0");
            }
            if (!this.clientExecIds.ContainsKey(origExec.ClientExecId))
            {
                this.clientExecIds.TryAdd(origExec.ClientExecId, new StrategyCenterItem(origExec.ClientExecId));
            }

            StrategyCenterItem item = this.clientExecIds[origExec.ClientExecId];
            if (!this.strategyExecIds.ContainsKey(origExec.StrategyExecId))
            {
                this.strategyExecIds.TryAdd(origExec.StrategyExecId, item);
            }
            return item.Update(origExec);
        }

        /// <summary>
        /// Gives null for an unknown client id or for any exchange other than SZ or SH, such as
        /// ALL.
        /// </summary>
        public StrategyExecEx GetStrategyExecEx(long clientExecId, ExchangeEnum exchange)
        {
            StrategyExecEx re = null;
            if (this.clientExecIds.ContainsKey(clientExecId))
            {
                StrategyCenterItem item = this.clientExecIds[clientExecId];
                if (exchange == ExchangeEnum.SZ)
                {
                    re = item.SZExecEx;
                }
                else if (exchange == ExchangeEnum.SH)
                {
                    re = item.SHExecEx;
                }
            }

            return re;
        }

        /// <summary>
        /// Unlike GetStrategyExecEx, a missing execution throws instead of returning null.
        /// </summary>
        public long GetStrategyExecId(long clientExecId, ExchangeEnum exchange)
        {
            StrategyExecEx re = this.GetStrategyExecEx(clientExecId, exchange);
            if (re == null)
            {
                throw new Exception($"未找到[{exchange}]市场执行记录[{clientExecId}]");
            }
            return re.StrategyExecId;
        }

        /// <summary>
        /// Client ids with no execution for the exchange are skipped, so the result can be shorter
        /// and its positions need not match the input list.
        /// </summary>
        public List<long> GetOrigStrategyExecIds(List<long> clientExecIds, ExchangeEnum exchange)
        {
            List<long> re = new List<long>();
            foreach (long clientExecId in clientExecIds)
            {
                StrategyExecEx exec = this.GetStrategyExecEx(clientExecId, exchange);
                if (exec != null)
                {
                    re.Add(exec.StrategyExecId);
                }
            }
            return re;
        }

        /// <summary>
        /// SSE maps to SH and every other exchange maps to SZ.
        /// </summary>
        public ExchangeEnum GetExchangeEnum(galretra.Market market)
        {
            galretra.Exchange exchange = market.GetExchangeByMarket();
            if (exchange == galretra.Exchange.SSE)
            {
                return ExchangeEnum.SH;
            }
            return ExchangeEnum.SZ;
        }

        #endregion
    }
}
