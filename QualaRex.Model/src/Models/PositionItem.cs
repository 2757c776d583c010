/*
 * Holds one position record as a flat set of mutable properties: account and security identity,
 * position and option type codes from the galretra namespace, quantities, prices and valuation
 * amounts. Each setter stores its value in the private field first and then calls the base class's
 * OnPropertyChanged with the property name as a literal string, with no validation, comparison or
 * conversion. No property is derived from another, so values are only what callers assign. Every
 * property carries [Column] with no column name given.
 */
using System.ComponentModel.DataAnnotations.Schema;
using QualaRex.Framework.Core;
using galretra;

namespace QualaRex.Model.Models
{
    /// <summary>
    /// One position of an account in a security, as the server sends it.
    /// </summary>
    public class PositionItem : NotifyPropertyChanged
    {
        /// <summary>
        /// Account is a long, while SecurityAccount is a separate string property; the two are set
        /// and notified independently.
        /// </summary>
        private long account;
        [Column]
        public long Account
        {
            get { return account; }
            set
            {
                // Storing before notifying means a handler that reads Account during the
                // notification gets the value just set.
                account = value;
                base.OnPropertyChanged("Account");
            }
        }

        private string symbol;
        [Column]
        public string Symbol
        {
            get { return symbol; }
            set
            {
                symbol = value;
                base.OnPropertyChanged("Symbol");
            }
        }

        private Market market;
        [Column]
        public Market Market
        {
            get { return market; }
            set
            {
                market = value;
                base.OnPropertyChanged("Market");
            }
        }

        /// <summary>
        /// Enum fields such as PositionType start at their type's zero value until assigned.
        /// </summary>
        private SecurityPositionType positionType;
        [Column]
        public SecurityPositionType PositionType
        {
            get { return positionType; }
            set
            {
                positionType = value;
                base.OnPropertyChanged("PositionType");
            }
        }

        private Side side;
        [Column]
        public Side Side
        {
            get { return side; }
            set
            {
                side = value;
                base.OnPropertyChanged("Side");
            }
        }

        /// <summary>
        /// YesterdayQty, AvailableQty, LastestQty and FrozenQty are stored independently; no setter
        /// recomputes one from another, so changing FrozenQty leaves AvailableQty as it was.
        /// </summary>
        private long yesterdayQty;
        [Column]
        public long YesterdayQty
        {
            get { return yesterdayQty; }
            set
            {
                yesterdayQty = value;
                base.OnPropertyChanged("YesterdayQty");
            }
        }

        private long availableQty;
        [Column]
        public long AvailableQty
        {
            get { return availableQty; }
            set
            {
                availableQty = value;
                base.OnPropertyChanged("AvailableQty");
            }
        }

        /// <summary>
        /// The literal passed to OnPropertyChanged below matches this exact spelling, so renaming
        /// the property requires changing that string to match.
        /// </summary>
        private long lastestQty;
        [Column]
        public long LastestQty
        {
            get { return lastestQty; }
            set
            {
                lastestQty = value;
                base.OnPropertyChanged("LastestQty");
            }
        }

        private long frozenQty;
        [Column]
        public long FrozenQty
        {
            get { return frozenQty; }
            set
            {
                frozenQty = value;
                base.OnPropertyChanged("FrozenQty");
            }
        }

        /// <summary>
        /// Margin, CostPrice and ProfitAndLoss are doubles that start at 0.0, so a new item reads
        /// as zero rather than as missing.
        /// </summary>
        private double margin;
        [Column]
        public double Margin
        {
            get { return margin; }
            set
            {
                margin = value;
                base.OnPropertyChanged("Margin");
            }
        }

        private double costPrice;
        [Column]
        public double CostPrice
        {
            get { return costPrice; }
            set
            {
                costPrice = value;
                base.OnPropertyChanged("CostPrice");
            }
        }

        private double profitAndLoss;
        [Column]
        public double ProfitAndLoss
        {
            get { return profitAndLoss; }
            set
            {
                profitAndLoss = value;
                base.OnPropertyChanged("ProfitAndLoss");
            }
        }

        private long combinationQty;
        [Column]
        public long CombinationQty
        {
            get { return combinationQty; }
            set
            {
                combinationQty = value;
                base.OnPropertyChanged("CombinationQty");
            }
        }

        /// <summary>
        /// OptionPositionType and CallOrPut are set separately from PositionType, and nothing here
        /// checks that they agree.
        /// </summary>
        private OptionPositionType optionPositionType;
        [Column]
        public OptionPositionType OptionPositionType
        {
            get { return optionPositionType; }
            set
            {
                optionPositionType = value;
                base.OnPropertyChanged("OptionPositionType");
            }
        }

        private CallOrPut callOrPut;
        [Column]
        public CallOrPut CallOrPut
        {
            get { return callOrPut; }
            set
            {
                callOrPut = value;
                base.OnPropertyChanged("CallOrPut");
            }
        }

        /// <summary>
        /// OpenQty and CloseQty are not added into CombinationQty or any other field; each holds
        /// only its own assigned value.
        /// </summary>
        private long openQty;
        [Column]
        public long OpenQty
        {
            get { return openQty; }
            set
            {
                openQty = value;
                base.OnPropertyChanged("OpenQty");
            }
        }

        private long closeQty;
        [Column]
        public long CloseQty
        {
            get { return closeQty; }
            set
            {
                closeQty = value;
                base.OnPropertyChanged("CloseQty");
            }
        }

        private long tradingDay;
        [Column]
        public long TradingDay
        {
            get { return tradingDay; }
            set
            {
                tradingDay = value;
                base.OnPropertyChanged("TradingDay");
            }
        }

        /// <summary>
        /// MarketValue is not derived from CostPrice or any quantity; it holds only the number last
        /// assigned.
        /// </summary>
        private double marketValue;
        [Column]
        public double MarketValue
        {
            get { return marketValue; }
            set
            {
                marketValue = value;
                base.OnPropertyChanged("MarketValue");
            }
        }

        /// <summary>
        /// Starts null, so readers must handle a missing SecurityAccount on a new item.
        /// </summary>
        private string securityAccount;
        [Column]
        public string SecurityAccount
        {
            get { return securityAccount; }
            set
            {
                // Assigning the same string again still notifies, since the setter has no equality
                // check.
                securityAccount = value;
                base.OnPropertyChanged("SecurityAccount");
            }
        }
    }
}
