/*
 * Holds one IPO quota report as a bindable object whose setters store a value and then call
 * OnPropertyChanged. The constructors that take an argument forward to a Set overload: one copies
 * from another model, the other from a galretra.flat.IPOQuotaReport. Each Set writes all seven
 * properties one by one, so one call produces seven change notifications.
 */
using QualaRex.Framework.Core;
using System.ComponentModel.DataAnnotations.Schema;

namespace QualaRex.Interaction.Models
{
    public class IPOQuotaReportModel : NotifyPropertyChanged
    {
        #region 构造方法
        /// <summary>
        /// Leaves numbers at zero, SecurityAccount null and Market at its type's default.
        /// </summary>
        public IPOQuotaReportModel()
        {
        }
        /// <summary>
        /// A null item throws NullReferenceException at the first read inside Set.
        /// </summary>
        public IPOQuotaReportModel(IPOQuotaReportModel item)
        {
            Set(item);
        }
        public IPOQuotaReportModel(galretra.flat.IPOQuotaReport item)
        {
            Set(item);
        }
        #endregion
        
        #region 属性申明
        private long quotaId;
        [Column]
        public long QuotaId
        {
            get { return this.quotaId; }
            // Notifies on every assignment, including when the value is unchanged.
            set
            {
                this.quotaId = value;
                OnPropertyChanged(nameof(QuotaId));
            }
        }
        
        private long account;
        [Column]
        public long Account
        {
            get { return this.account; }
            set
            {
                this.account = value;
                OnPropertyChanged(nameof(Account));
            }
        }
        
        private string securityAccount;
        [Column]
        public string SecurityAccount
        {
            get { return this.securityAccount; }
            set
            {
                this.securityAccount = value;
                OnPropertyChanged(nameof(SecurityAccount));
            }
        }
        
        /// <summary>
        /// Market is copied directly from the source, with no mapping.
        /// </summary>
        private galretra.flat.Market market;
        [Column]
        public galretra.flat.Market Market
        {
            get { return this.market; }
            set
            {
                this.market = value;
                OnPropertyChanged(nameof(Market));
            }
        }
        
        private long availableQty;
        [Column]
        public long AvailableQty
        {
            get { return this.availableQty; }
            set
            {
                this.availableQty = value;
                OnPropertyChanged(nameof(AvailableQty));
            }
        }
        
        /// <summary>
        /// StarAvailableQuota is a double while AvailableQty is a long. Both are copied as
        /// received, and neither is converted into or checked against the other.
        /// </summary>
        private double starAvailableQuota;
        [Column]
        public double StarAvailableQuota
        {
            get { return this.starAvailableQuota; }
            set
            {
                this.starAvailableQuota = value;
                OnPropertyChanged(nameof(StarAvailableQuota));
            }
        }
        
        /// <summary>
        /// RegisterDate is kept as the raw long delivered. Nothing here parses it.
        /// </summary>
        private long registerDate;
        [Column]
        public long RegisterDate
        {
            get { return this.registerDate; }
            set
            {
                this.registerDate = value;
                OnPropertyChanged(nameof(RegisterDate));
            }
        }
        #endregion

        #region 方法
        /// <summary>
        /// Copies in declaration order through the setters, giving one notification per property.
        /// </summary>
        public void Set(IPOQuotaReportModel item)
        {
            this.QuotaId = item.QuotaId;
            this.Account = item.Account;
            this.SecurityAccount = item.SecurityAccount;
            this.Market = item.Market;
            this.AvailableQty = item.AvailableQty;
            this.StarAvailableQuota = item.StarAvailableQuota;
            this.RegisterDate = item.RegisterDate;
        }


        /// <summary>
        /// SecurityAccount is the only member that gets a null check before ToString, so a missing
        /// value becomes null rather than throwing. Every other member is assigned directly.
        /// </summary>
        public void Set(galretra.flat.IPOQuotaReport item)
        {
            this.QuotaId = item.QuotaId;
            this.Account = item.Account;
            this.SecurityAccount = (item.SecurityAccount == null)? null : item.SecurityAccount.ToString();
            this.Market = item.Market;
            this.AvailableQty = item.AvailableQty;
            this.StarAvailableQuota = item.StarAvailableQuota;
            this.RegisterDate = item.RegisterDate;
        }
        #endregion
    }
}
