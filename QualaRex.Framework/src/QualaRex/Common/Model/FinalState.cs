/*
 * Stores named settings as string key/value rows in a FinalState table and mirrors them in a
 * static in-memory cache. Get reads only the cache and Set seeds it from loaded rows. Save writes
 * one row at once and then updates the cache. TaskSave updates the cache immediately and queues
 * the value, and a delayed action later writes the pending values through Save. Keys are
 * FinalStateType names as produced by ToString.
 */
using QualaRex.Framework;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;

namespace QualaRex.Common.Model
{
    #region FinalState
    [Table("FinalState")]
    public class FinalState
    {
        #region Dictionary
        /// <summary>
        /// Cache shared by all readers and writers; keys are enum names such as "Theme".
        /// </summary>
        public static ConcurrentDictionary<string, string> Dicts = new ConcurrentDictionary<string, string>();
        #endregion
        #region Constructor
        public FinalState()
        {
        }
        public FinalState(string key, string value)
        {
            Key = key;
            Value = value;
        }
        #endregion

        #region Property
        [Key]
        [Column]
        public string Key { get; set; }
        [Column]
        public string Value { get; set; }
        #endregion

        #region Get
        public static string Get(FinalStateType key)
        {
            // A missing key is inserted with an empty string, so Get does not return null and the
            // key is present in the cache afterwards.
            if (!Dicts.ContainsKey(key.ToString()))
            {
                Dicts.TryAdd(key.ToString(), string.Empty);
            }
            return Dicts[key.ToString()] ?? string.Empty;
        }

        public static void Set(List<FinalState> finalStates)
        {
            if (finalStates.IsNullOrEmpty())
            {
                return;
            }
            // Only keys not yet cached are added. A value already present, e.g. one set by Save or
            // TaskSave before loading, is kept over the loaded row. Null or empty input is
            // ignored.
            foreach (var finalState in finalStates)
            {
                if (!Dicts.ContainsKey(finalState.Key))
                {
                    Dicts.TryAdd(finalState.Key, finalState.Value);
                }
            }
        }
        #endregion

        #region Save
        public static void Save(FinalStateType key, string value)
        {
            var final = new FinalState(key.ToString(), value);
            // Needs Context.Init to have run, since the table comes from Context.DBContext; the
            // database is written before the cache is updated.
            var table = Framework.Context.DBContext.GetTable<FinalState>();
            table.UpdateOrInsert(final);
            if (Dicts.ContainsKey(final.Key))
            {
                Dicts[final.Key] = final.Value;
            }
            else
            {
                Dicts.TryAdd(final.Key, final.Value);
            }
        }


        /// <summary>
        /// Pending values awaiting the delayed write, one per setting, so several TaskSave calls
        /// for the same key before the write leave only the latest value.
        /// </summary>
        private static readonly ConcurrentDictionary<FinalStateType, string> delaySaveDicts = new ConcurrentDictionary<FinalStateType, string>();
        private static Framework.Core.DelayAction delayAction = new Framework.Core.DelayAction(() => {
            try
            {
                Dictionary<FinalStateType, string> dicts = null;
                // Copying and clearing under the same lock TaskSave uses means a value queued
                // during the write lands in the next batch rather than in this one.
                lock (delaySaveDicts)
                {
                    dicts = delaySaveDicts.ToDictionary(x => x.Key, y => y.Value);
                    delaySaveDicts.Clear();
                }
                if (dicts.IsNullOrEmpty())
                {
                    return;
                }
                foreach (var valueItem in dicts)
                {
                    // Each pending value goes through Save, which also rewrites the cache entry
                    // with that same value.
                    Save(valueItem.Key, valueItem.Value);
                }
            }
            catch (Exception ex)
            {
                Framework.Log.LogHelper.Error(ex);
            }
        });
        public static void TaskSave(FinalStateType key, object valueObj)
        {
            // Null becomes an empty string, and other values are stored as their ToString text,
            // e.g. true becomes "True".
            string name = key.ToString(), value = valueObj == null ? string.Empty : valueObj.ToString();
            if (Dicts.ContainsKey(name))
            {
                Dicts[name] = value;
            }
            else
            {
                Dicts.TryAdd(name, value);
            }
            lock (delaySaveDicts)
            {
                if (delaySaveDicts.ContainsKey(key))
                {
                    delaySaveDicts[key] = value;
                }
                else
                {
                    delaySaveDicts.TryAdd(key, value);
                }
            }
            // Calls Delay(1000) on the single shared DelayAction whose callback drains
            // delaySaveDicts. The cache already holds the new value, so Get returns it before it
            // reaches the database.
            delayAction.Delay(1000);
        }
        #endregion

        #region FinalStateType
        public enum FinalStateType
        {
            /// <summary>
            /// 交易菜单
            /// </summary>
            Menu,
            /// <summary>
            /// 主题颜色表
            /// </summary>
            Theme,
            /// <summary>
            /// 是否二次确认
            /// </summary>
            OrderConfirm,
            /// <summary>
            /// 客户端ID
            /// </summary>
            ClientId,
            /// <summary>
            /// 监视系数
            /// </summary>
            OrderQtyMonitorRate,
            /// <summary>
            /// 拆单类型
            /// </summary>
            SplitQty,
            /// <summary>
            /// 拆单方式
            /// </summary>
            SpliteOrderType,
            /// <summary>
            /// 委托排名
            /// </summary>
            OrderRank,
            /// <summary>
            /// 委托提示音
            /// </summary>
            OrderBeep,
            /// <summary>
            /// 925遗留警告
            /// </summary>
            Warn925,
            /// <summary>
            /// 925遗留警告日期
            /// </summary>
            Warn925Date,
            /// <summary>
            /// 0 or 1
            /// </summary>
            IsOnTheWay,
            /// <summary>
            /// 是否二次确认
            /// </summary>
            CancelConfirm,
            /// <summary>
            /// 双击价格框操作
            /// </summary>
            DBClickCancel,
            LockWindowTime,
            /// <summary>
            /// Order下单模式
            /// </summary>
            QtyAmountType,
            /// <summary>
            /// 默认下单金额
            /// </summary>
            DefaultOrderAmount,
            /// <summary>
            /// 保存订单项
            /// </summary>
            HoldOrderItem,
            /// <summary>
            /// 设置下单价格
            /// </summary>
            SetPrice,
            /// <summary>
            /// 集合竞价价格比例
            /// </summary>
            IsCallAuctionPriceRate,
            /// <summary>
            /// 集合竞价价格比例
            /// </summary>
            CallAuctionPriceRate,
            /// <summary>
            /// 算法下单参数
            /// </summary>
            AlgoParam,
            /// <summary>
            /// 盘中是否运行
            /// </summary>
            StrategyIsOnRunning,
            ShowBidAsk,
            StrategyLocalStocks,
            MultiOrderOrderType,
            MarketPanelSizeUnit,
            FileOrderInfo,
            RemindeExcessiveAmount,
            StrategySelectStockBeep,
            Layout,
            SplitMaxQty,
            NetSaleAlert,
            NetSaleAlertMin,
            OrderViewSet,
            StrategyOrderConfig,
            GeneralStrategySetInfo,
            OpenMenus,
        }
        #endregion
    }
    #endregion
}
