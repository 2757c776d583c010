/*
 * Holds one strategy blacklist entry, a symbol on an exchange with a risk level and a remark, as a
 * bindable object. It can be built empty, copied from another entry, or filled from a
 * galretra.flat SysStrategyBlacklist. Both Set overloads copy the same five fields through the
 * notifying setters.
 */
using QualaRex.Framework.Core;
using galretra.flat;
using System.ComponentModel.DataAnnotations.Schema;

namespace QualaRex.Interaction.Models
{
    public class SysStrategyBlacklistModel : NotifyPropertyChanged
    {
        public SysStrategyBlacklistModel()
        {
        }

        /// <summary>
        /// Produces an independent copy, since all five fields are value types or strings.
        /// </summary>
        public SysStrategyBlacklistModel(SysStrategyBlacklistModel item)
        {
            Set(item);
        }

        public SysStrategyBlacklistModel(SysStrategyBlacklist item)
        {
            Set(item);
        }

        /// <summary>
        /// Zero until set; the class neither assigns nor checks ids, so two entries can hold the
        /// same BlackId.
        /// </summary>
        private long blackId;

        /// <summary>
        /// 黑名单ID
        /// </summary>
        [Column]
        public long BlackId
        {
            get { return blackId; }
            set { blackId = value; OnPropertyChanged("BlackId"); }
        }

        private string symbol;

        /// <summary>
        /// 交易代码
        /// </summary>
        [Column]
        public string Symbol
        {
            get { return symbol; }
            set { symbol = value; OnPropertyChanged("Symbol"); }
        }

        private Exchange exchange;

        /// <summary>
        /// 交易市场
        /// </summary>
        [Column]
        public Exchange Exchange
        {
            get { return exchange; }
            set { exchange = value; OnPropertyChanged("Exchange"); }
        }

        private RiskLevel riskLevel;

        /// <summary>
        /// 风险等级
        /// </summary>
        [Column]
        public RiskLevel RiskLevel
        {
            get { return riskLevel; }
            set { riskLevel = value; OnPropertyChanged("RiskLevel"); }
        }

        private string remark;

        /// <summary>
        /// 备注说明
        /// </summary>
        [Column]
        public string Remark
        {
            get { return remark; }
            set { remark = value; OnPropertyChanged("Remark"); }
        }

        /// <summary>
        /// item must not be null; five OnPropertyChanged calls follow, one per field, in
        /// declaration order.
        /// </summary>
        public void Set(SysStrategyBlacklistModel item)
        {
            this.BlackId = item.BlackId;
            this.Symbol = item.Symbol;
            this.Exchange = item.Exchange;
            this.RiskLevel = item.RiskLevel;
            this.Remark = item.Remark;
        }

        /// <summary>
        /// item must not be null; no conversion happens, so Exchange and RiskLevel are taken from
        /// the source unchanged.
        /// </summary>
        public void Set(SysStrategyBlacklist item)
        {
            this.BlackId = item.BlackId;
            this.Symbol = item.Symbol;
            this.Exchange = item.Exchange;
            this.RiskLevel = item.RiskLevel;
            this.Remark = item.Remark;
        }
    }
}
