/*
 * Tracks one client-side strategy execution that runs on two exchanges, keeping a separate
 * StrategyExecEx for Shenzhen and Shanghai and merging them for callers. Update and
 * OnStrategyUpdateReport route incoming data to the exchange-specific object. SetStatus and
 * OnStrategyUpdateReport also write into a shared DataContext entity, which
 * GetContextStrategyExecEx finds or creates under ClientExecId. CreateStrategyExecEx builds a
 * fresh merged object on each call, so its result is a snapshot rather than the shared entity.
 */
using QualaRex.Framework.Core;
using QualaRex.Trade.Interaction.Models;
using System.Collections.Generic;

namespace QualaRex.Trade.Interaction.Helper
{
    /// <summary>
    /// 策略交易中心对象 
    /// </summary>
    public class StrategyCenterItem : NotifyPropertyChanged
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public StrategyCenterItem(long clientExecId)
        {
            this.ClientExecId = clientExecId;
            this.SZExecEx = new StrategyExecEx();
            this.SHExecEx = new StrategyExecEx();
        }

        /// <summary>
        /// 客户端执行ID  给下单的时候使用
        /// </summary>
        public long ClientExecId { get; private set; }

        /// <summary>
        /// 深圳执行
        /// </summary>
        public StrategyExecEx SZExecEx { get; private set; }

        /// <summary>
        /// 上海执行
        /// </summary>
        public StrategyExecEx SHExecEx { get; private set; }

        /// <summary>
        /// 策略执行
        /// </summary>
        HashSet<long> strategyExecIds = new HashSet<long>();

        /// <summary>
        /// 深圳执行是否已登记
        /// </summary>
        bool szRegistered;

        /// <summary>
        /// 设置策略执行状态  
        /// </summary>
        /// <param name="body"></param>
        /// <param name="exchange"></param>
        /// <returns></returns>
        public StrategyExecEx SetStatus(galretra.StrategyActionBody body, ExchangeEnum exchange)
        {

            if (exchange == ExchangeEnum.SZ)
            {
                if (SZExecEx != null)
                {
                    SZExecEx.ExecStatus = body.execStatus; 
                } 
            }
            else if (exchange == ExchangeEnum.SH)
            {
                if (SHExecEx != null)
                {
                    SHExecEx.ExecStatus = body.execStatus; 
                }
            }

            // 获取上下文的实体
            var model = GetContextStrategyExecEx();

            // Any exchange other than SH, not only SZ, writes to ExecStatus.
            if (exchange == ExchangeEnum.SH)
            {
                model.SHExecStatus = body.execStatus;
            }
            else
            {
                model.ExecStatus = body.execStatus;
            }

            return model;
        }

        /// <summary>
        /// 生成策略并返回
        /// </summary>
        public StrategyExecEx CreateStrategyExecEx()
        {

            StrategyExecEx model = new StrategyExecEx();

            // SZ is used as the base only after Update has accepted an SZ item. For example, if
            // only an SH item has arrived, the merged object copies SH, and SZ_StrategyExecId
            // stays at its default.
            if (SZExecEx != null && szRegistered)
            {
                model.Set(SZExecEx);
                model.SZ_StrategyExecId = SZExecEx.StrategyExecId; 
            }
            else if (SHExecEx != null)
            {
                model.Set(SHExecEx); 
            }

            if (SHExecEx != null)
            {
                model.SH_StrategyExecId = SHExecEx.StrategyExecId;
                model.SHExecStatus = SHExecEx.ExecStatus;
                if (!string.IsNullOrWhiteSpace(SHExecEx.Remark))
                {
                    model.Remark =  SHExecEx.Remark;
                }
            }

            // Set last so that it overrides whatever id Set copied in. This is the same key
            // GetContextStrategyExecEx looks up, while the exchange ids live in SZ_StrategyExecId
            // and SH_StrategyExecId.
            model.StrategyExecId = ClientExecId;

            return model;
        }

        /// <summary>
        /// 返回一个策略对象
        /// </summary>
        /// <param name="item"></param>
        /// <returns></returns>
        internal StrategyExecEx Update(StrategyExecEx item)
        {
            // A report for another execution is rejected with null rather than merged, so callers
            // must check the result.
            if (item.ClientExecId != this.ClientExecId)
                //如果请求ID 不一致，返回空
                return null;

            if (item.MyExchange == ExchangeEnum.SZ)
            {
                SZExecEx.Set(item);
                szRegistered = true;
                strategyExecIds.Add(item.StrategyExecId);

            }
            else if (item.MyExchange == ExchangeEnum.SH)
            {
                SHExecEx.Set(item);
                strategyExecIds.Add(item.StrategyExecId);

            }

            return CreateStrategyExecEx();
        }

        /// <summary>
        /// 策略跟新，执行策略更新便宜量
        /// </summary>
        internal StrategyExecEx OnStrategyUpdateReport(galretra.StrategyUpdateReport report, ExchangeEnum exchange)
        {

            //报告的交易所，执行成交均价、委托数量、已成交数量、未成交数量、撤单数量、委托量、成交量、执行状态不同，属于其他交易所的策略执行
            if (exchange == ExchangeEnum.SZ)
            {

                SZExecEx.Set(report);
            }
            else if (exchange == ExchangeEnum.SH)
            {
                SHExecEx.Set(report);
            }
            // 获取上下文的实体
            var model = GetContextStrategyExecEx();
            // Only an SZ report is copied onto the shared entity; an SH report changes SHExecEx
            // alone, apart from the remark below.
            if (exchange == ExchangeEnum.SZ)
            {
                model.Set(report);
            }
            
            // A failed report overwrites Remark, while a successful one leaves any earlier remark
            // in place.
            if (!report.isSuccess)
            {
                model.Remark = report.text;
            }

            return model;
             
        }


        private StrategyExecEx GetContextStrategyExecEx()
        {
            // 查看上下文，如果没有则创建，
            var model = DataContext.FirstOrDefault<StrategyExecEx>(x=> x.StrategyExecId == ClientExecId);
            // Creates the entity on first use and adds it to DataContext, so later calls for the
            // same ClientExecId find and update the same object.
            if (model == null)
            {
                model = new StrategyExecEx()
                {
                    StrategyExecId = this.ClientExecId
                };
                //增加上下文
                DataContext.Add(new StrategyExecEx[] { model });
            }

            return model;
        }
    }
}
