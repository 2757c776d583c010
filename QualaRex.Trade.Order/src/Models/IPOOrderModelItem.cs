/*
 * Extends a non-trading security with the account id and IPO quota report that IPOOrderModel
 * assigns per account, plus quantity limits scaled for bonds.
 */
using QualaRex.Trade.Interaction.Models;

namespace QualaRex.Trade.Order.Models
{
    public  class IPOOrderModelItem :NonTradingSecurityEx
    {
        public IPOOrderModelItem() { }

        private IPOQuotaReportEx iPOQuota;
        
        public IPOQuotaReportEx IPOQuota
        {
            get 
            {
                return this.iPOQuota; 
            }
            set
            {
                this.iPOQuota = value;
                OnPropertyChanged("IPOQuota");             
            }
        }

        private long accountId;

        public long AccountId
        {
            get { return accountId; }
            set {
                this.accountId = value;
                OnPropertyChanged("AccountId");
            }
        }

        public long HighQtyEx
        {
            get
            {
                // Bond-category securities get ten times HighQty, so 1000 becomes 10000;
                // IPOOrderModel's list excludes bonds, so there the raw value is returned.
                if (this.SecurityCategory == galretra.SecurityCategory.BOND)
                {
                    return (this.HighQty * 10);
                }
                else
                {
                    return this.HighQty;
                }
            }
        }


        /// <summary>
        /// LowQty gets the same tenfold scaling for bonds; neither computed limit raises
        /// PropertyChanged itself.
        /// </summary>
        public long LowQtyEx
        {
            get
            {
                if (this.SecurityCategory == galretra.SecurityCategory.BOND)
                {
                    return (this.LowQty * 10);
                }
                else
                {
                    return this.LowQty;
                }
            }
        }

    }
}
