/*
 * Bindable model of one stock in a strategy: symbol, exchange, quantity, account and a strategy
 * parameter string. It can start empty, or copy the matching fields from a strategy stock entry or
 * from a stock position. Each property setter stores the value and then raises the base change
 * notification with that property's name.
 */
using QualaRex.Framework.Core;
using galretra;

namespace QualaRex.Model.Models
{
    public class StrategyStockItem : NotifyPropertyChanged
    {
        public StrategyStockItem()
        {

        }

        /// <summary>
        /// Assigns through the property setters, so each copy raises a notification; Quantity and
        /// Account stay zero because this source supplies neither.
        /// </summary>
        public StrategyStockItem(StrategyStock item)
        {
            this.Symbol = item.symbol;
            this.Exchange = item.exchange;
            this.StrategyParameter = item.strategyParameter;
        }

        /// <summary>
        /// Quantity, account and strategy parameter go straight into the backing fields, so only
        /// Symbol and Exchange raise notifications in this constructor.
        /// </summary>
        public StrategyStockItem(StockPosition item)
        {
            this.Symbol = item.symbol;
            this.Exchange = item.exchange;
            this.quantity = item.quantity;
            this.account = item.account;
            this.strategyParameter = item.strategyParameter;
        }

        private string symbol;
        public string Symbol
        {
            get
            {
                return this.symbol;
            }
            set
            {
                this.symbol = value;
                // The string must match the property name exactly, since listeners use it to tell
                // which value changed.
                base.OnPropertyChanged("Symbol");
            }
        }

        private Exchange exchange;
        public Exchange Exchange
        {
            get
            {
                return this.exchange;
            }
            set
            {
                this.exchange = value;
                base.OnPropertyChanged("Exchange");
            }
        }

        private long quantity;
        public long Quantity
        {
            get
            {
                return this.quantity;
            }
            set
            {
                this.quantity = value;
                base.OnPropertyChanged("Quantity");
            }
        }

        private long account;
        public long Account
        {
            get
            {
                return this.account;
            }
            set
            {
                this.account = value;
                base.OnPropertyChanged("Account");
            }
        }

        private string strategyParameter;
        public string StrategyParameter
        {
            get
            {
                return this.strategyParameter;
            }
            set
            {
                this.strategyParameter = value;
                base.OnPropertyChanged("StrategyParameter");
            }
        }
    }
}
