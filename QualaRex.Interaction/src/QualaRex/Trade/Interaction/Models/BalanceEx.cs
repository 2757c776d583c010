/*
 * Holds the balance of one fund account as notifying properties, keyed by account id for
 * DataContext. It is filled from the SWIG BalanceReport or copied from another BalanceEx. Both Set
 * methods assign all 14 fields through the setters, so every field raises PropertyChanged and
 * bound views follow the change. Setters pass their property names as literals rather than through
 * CallerMemberName.
 */
using QualaRex.Framework;
using QualaRex.Framework.Core;
using System.ComponentModel.DataAnnotations.Schema;

namespace QualaRex.Trade.Interaction.Models
{
    /// <summary>
    /// 资金. One balance per account, kept in DataContext by account id; RealTimeAssetPushEx updates
    /// the total asset, market value and cash asset of the stored instance in place.
    /// </summary>
    public class BalanceEx : NotifyPropertyChanged, IKeyDataBase<BalanceEx>
    {
        /// <summary>
        /// Account is the key, and both Set methods overwrite it like any other field.
        /// </summary>
        private long account;
        private double initialBalance;
        private double availableBalance;
        private double hKAvailableBalance;
        private double marketValue;
        private double totalAsset;
        private double cashAsset;
        private double withdrawableBalance;
        private double margin;
        private double availableMargin;
        private double usedMarginByCombStrategy;
        private double normalBorrowingCash;
        private double specialBorrowingCash;
        /// <summary>
        /// TradingDay is the raw long the report carries; it is not converted to a date.
        /// </summary>
        private long tradingDay;

        /// <summary>
        /// All fields start at 0, so an empty instance has key 0.
        /// </summary>
        public BalanceEx()
        {
        }

        public BalanceEx(galretra.BalanceReport report)
        {
            // Set runs before any handler can be attached, so its 14 notices reach nobody.
            this.Set(report);
        }

        /// <summary>
        /// 资金账户
        /// </summary>
        [Column()]
        public long Account { get => account; set { account = value; this.OnPropertyChanged("Account"); } }

        /// <summary>
        /// 期初资金
        /// </summary>
        [Column()]
        public double InitialBalance { get => initialBalance; set { initialBalance = value; this.OnPropertyChanged("InitialBalance"); } }

        /// <summary>
        /// 可用资金
        /// </summary>
        [Column()]
        public double AvailableBalance { get => availableBalance; set { availableBalance = value; this.OnPropertyChanged("AvailableBalance"); } }

        /// <summary>
        /// 港股通可用资金
        /// </summary>
        [Column()]
        public double HKAvailableBalance { get => hKAvailableBalance; set { hKAvailableBalance = value; this.OnPropertyChanged("HKAvailableBalance"); } }

        /// <summary>
        /// 证券市值
        /// </summary>
        [Column()]
        public double MarketValue { get => marketValue; set { marketValue = value; this.OnPropertyChanged("MarketValue"); } }

        /// <summary>
        /// 总资产
        /// </summary>
        [Column()]
        public double TotalAsset { get => totalAsset; set { totalAsset = value; this.OnPropertyChanged("TotalAsset"); } }

        /// <summary>
        /// 资金资产
        /// </summary>
        [Column()]
        public double CashAsset { get => cashAsset; set { cashAsset = value; this.OnPropertyChanged("CashAsset"); } }

        /// <summary>
        /// 可取资金
        /// </summary>
        [Column()]
        public double WithdrawableBalance { get => withdrawableBalance; set { withdrawableBalance = value; this.OnPropertyChanged("WithdrawableBalance"); } }

        /// <summary>
        /// 保证金
        /// </summary>
        [Column()]
        public double Margin { get => margin; set { margin = value; this.OnPropertyChanged("Margin"); } }

        /// <summary>
        /// 可用保证金
        /// </summary>
        [Column()]
        public double AvailableMargin { get => availableMargin; set { availableMargin = value; this.OnPropertyChanged("AvailableMargin"); } }

        /// <summary>
        /// 组合策略占用保证金
        /// </summary>
        [Column()]
        public double UsedMarginByCombStrategy { get => usedMarginByCombStrategy; set { usedMarginByCombStrategy = value; this.OnPropertyChanged("UsedMarginByCombStrategy"); } }

        /// <summary>
        /// 普通融资负债
        /// </summary>
        [Column()]
        public double NormalBorrowingCash { get => normalBorrowingCash; set { normalBorrowingCash = value; this.OnPropertyChanged("NormalBorrowingCash"); } }

        /// <summary>
        /// 专项融资负债
        /// </summary>
        [Column()]
        public double SpecialBorrowingCash { get => specialBorrowingCash; set { specialBorrowingCash = value; this.OnPropertyChanged("SpecialBorrowingCash"); } }

        /// <summary>
        /// 交易日
        /// </summary>
        [Column()]
        public long TradingDay { get => tradingDay; set { tradingDay = value; this.OnPropertyChanged("TradingDay"); } }

        /// <summary>
        /// 键值: the account id.
        /// </summary>
        public long Key => this.Account;

        public void Set(galretra.BalanceReport item)
        {
            // Account is set first, so handlers running during the copy already see the new key
            // while the amounts are still old.
            this.Account = item.account;
            this.InitialBalance = item.initialBalance;
            this.AvailableBalance = item.availableBalance;
            // The SWIG report's lower-camel-case fields map one to one onto the properties, e.g.
            // hKAvailableBalance to HKAvailableBalance.
            this.HKAvailableBalance = item.hKAvailableBalance;
            this.MarketValue = item.marketValue;
            this.TotalAsset = item.totalAsset;
            // TotalAsset, MarketValue and CashAsset are taken as reported; nothing here derives
            // one from another.
            this.CashAsset = item.cashAsset;
            this.WithdrawableBalance = item.withdrawableBalance;
            this.Margin = item.margin;
            this.AvailableMargin = item.availableMargin;
            this.UsedMarginByCombStrategy = item.usedMarginByCombStrategy;
            this.NormalBorrowingCash = item.normalBorrowingCash;
            this.SpecialBorrowingCash = item.specialBorrowingCash;
            this.TradingDay = item.tradingDay;
        }

        /// <summary>
        /// Copies every field in place, so listeners bound to this instance see item's values
        /// without being rebound. Each of the 14 assignments raises its own notice, even when the
        /// value is unchanged.
        /// </summary>
        public void Set(BalanceEx item)
        {
            // Overwrites the key too, so afterwards Key equals item.Key.
            this.Account = item.Account;
            this.InitialBalance = item.InitialBalance;
            this.AvailableBalance = item.AvailableBalance;
            this.HKAvailableBalance = item.HKAvailableBalance;
            this.MarketValue = item.MarketValue;
            this.TotalAsset = item.TotalAsset;
            this.CashAsset = item.CashAsset;
            this.WithdrawableBalance = item.WithdrawableBalance;
            this.Margin = item.Margin;
            this.AvailableMargin = item.AvailableMargin;
            this.UsedMarginByCombStrategy = item.UsedMarginByCombStrategy;
            this.NormalBorrowingCash = item.NormalBorrowingCash;
            this.SpecialBorrowingCash = item.SpecialBorrowingCash;
            // TradingDay is copied last, so its notice is the final one of a full copy.
            this.TradingDay = item.TradingDay;
        }
    }
}
