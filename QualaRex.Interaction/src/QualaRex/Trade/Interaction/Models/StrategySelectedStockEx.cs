/*
 * Models selected-stock ("MiningList") messages. The message text is a JSON array that is parsed
 * into Stocks, and each item's Time is divided by 1000. Records are keyed by StrategyExecId.
 */
using System.Collections.Generic;
using galretra;
using QualaRex.Framework;
using QualaRex.Framework.Core;
using QualaRex.Interaction.Models;
using Newtonsoft.Json;
using QualaRex.Framework.Log;
using System;

namespace QualaRex.Trade.Interaction.Models
{
    /// <summary>
    /// 策略挖矿代码
    /// </summary>
    public class StrategySelectedStockEx : StrategyMonitorMsgModel, IKeyDataBase<StrategySelectedStockEx>
    {
        private List<StrategySelectedItem> stocks;

        public StrategySelectedStockEx()
        {

        }

        public StrategySelectedStockEx(galretra.flat.StrategyMonitorMsg item)
        {
            this.Set(item);
            FromJson(item.MsgText);
        }

        public long Key => StrategyExecId;

        public List<StrategySelectedItem> Stocks
        {
            get { return this.stocks; }
            set { this.stocks = value; OnPropertyChanged(nameof(Stocks)); }
        }

        public void Set(StrategySelectedStockEx message)
        {
            base.Set(message);
            this.FromJson(message.MsgText);
        }

        /// <summary>
        /// If parsing throws, the error is logged and Stocks keeps its previous value. JSON null
        /// gives null Stocks, which the HasValue check skips. Each call re-parses the original
        /// text, so the division is never applied twice.
        /// </summary>
        private void FromJson(string msgText)
        {
            try
            {
                this.Stocks = JsonConvert.DeserializeObject<List<StrategySelectedItem>>(msgText);
                if (Stocks.HasValue())
                {
                    foreach (var item in Stocks)
                    {
                        // Integer division truncates: 1699 becomes 1.
                        item.Time = item.Time / 1000;
                    }
                }
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }
    }

    public class StrategySelectedItem : NotifyPropertyChanged
    {
        public StrategySelectedItem()
        {

        }

        public Exchange Exchange
        {
            get; set;
        }

        public string Code
        {
            get;
            set;
        }

        public int Time
        {
            get;
            set;
        }
    }
}
