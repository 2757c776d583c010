/*
 * Carries one account's settings: identifiers, name, several galretra.flat enums, two flags,
 * related ids, a fund allocation and a list of extra name/value columns. Values come from another
 * CsrAccountInfoModel or from a galretra.flat.CsrAccountInfo, through constructors that forward to
 * the matching Set overload. The two overloads differ only in the extra columns. From a model, the
 * same list is shared. From a flat record, the list is rebuilt as new ColDataModel objects.
 */
using QualaRex.Framework.Core;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace QualaRex.Interaction.Models
{
    public class CsrAccountInfoModel : NotifyPropertyChanged
    {
        int accountSeq;
        /// <summary>
        /// Every property follows the same pattern. It is marked [Column], and its setter stores
        /// the value and then calls OnPropertyChanged with a literal that must be kept equal to the
        /// property name.
        /// </summary>
        [Column]
        public int AccountSeq
        {
            get { return accountSeq; }
            set { accountSeq = value; OnPropertyChanged("AccountSeq"); }
        }
        long accountId;
        [Column]
        public long AccountId
        {
            get { return accountId; }
            set { accountId = value; OnPropertyChanged("AccountId"); }
        }
        int customerId;
        [Column]
        public int CustomerId
        {
            get { return customerId; }
            set { customerId = value; OnPropertyChanged("CustomerId"); }
        }
        string accountName;
        [Column]
        public string AccountName
        {
            get { return accountName; }
            set { accountName = value; OnPropertyChanged("AccountName"); }
        }
        /// <summary>
        /// Enum-typed properties hold galretra.flat enum values directly, so no conversion happens
        /// when copying from a flat record.
        /// </summary>
        galretra.flat.AccountType accountType;
        [Column]
        public galretra.flat.AccountType AccountType
        {
            get { return accountType; }
            set { accountType = value; OnPropertyChanged("AccountType"); }
        }
        galretra.flat.AccountStatus accountStatus;
        [Column]
        public galretra.flat.AccountStatus AccountStatus
        {
            get { return accountStatus; }
            set { accountStatus = value; OnPropertyChanged("AccountStatus"); }
        }
        bool isPassChecked;
        [Column]
        public bool IsPassChecked
        {
            get { return isPassChecked; }
            set { isPassChecked = value; OnPropertyChanged("IsPassChecked"); }
        }
        bool isDataSync;
        [Column]
        public bool IsDataSync
        {
            get { return isDataSync; }
            set { isDataSync = value; OnPropertyChanged("IsDataSync"); }
        }
        long branchId;
        [Column]
        public long BranchId
        {
            get { return branchId; }
            set { branchId = value; OnPropertyChanged("BranchId"); }
        }
        long commissionTemplateId;
        [Column]
        public long CommissionTemplateId
        {
            get { return commissionTemplateId; }
            set { commissionTemplateId = value; OnPropertyChanged("CommissionTemplateId"); }
        }
        galretra.flat.PositionPNLRule positionProfitRule;
        [Column]
        public galretra.flat.PositionPNLRule PositionProfitRule
        {
            get { return positionProfitRule; }
            set { positionProfitRule = value; OnPropertyChanged("PositionProfitRule"); }
        }
        galretra.flat.CostPriceRule costPriceRule;
        [Column]
        public galretra.flat.CostPriceRule CostPriceRule
        {
            get { return costPriceRule; }
            set { costPriceRule = value; OnPropertyChanged("CostPriceRule"); }
        }
        long groupId;
        [Column]
        public long GroupId
        {
            get { return groupId; }
            set { groupId = value; OnPropertyChanged("GroupId"); }
        }
        galretra.flat.TradeMode tradeMode;
        [Column]
        public galretra.flat.TradeMode TradeMode
        {
            get { return tradeMode; }
            set { tradeMode = value; OnPropertyChanged("TradeMode"); }
        }
        double fundAllocation;
        [Column]
        public double FundAllocation
        {
            get { return fundAllocation; }
            set { fundAllocation = value; OnPropertyChanged("FundAllocation"); }
        }
        galretra.flat.OrganizationType organizationType;
        [Column]
        public galretra.flat.OrganizationType OrganizationType
        {
            get { return organizationType; }
            set { organizationType = value; OnPropertyChanged("OrganizationType"); }
        }
        /// <summary>
        /// Holds the extra columns as name/value pairs. It is null on a default-constructed
        /// instance. After the flat Set it is never null, though it may be empty.
        /// </summary>
        List<ColDataModel> extendProperty;
        [Column]
        public List<ColDataModel> ExtendProperty
        {
            get { return extendProperty; }
            // The setter runs only when the whole list is replaced. Adding or removing items calls
            // no OnPropertyChanged.
            set { extendProperty = value;OnPropertyChanged("ExtendProperty"); }
        }
        /// <summary>
        /// Leaves numbers at 0, flags false, enums at their zero value, and AccountName and
        /// ExtendProperty null.
        /// </summary>
        public CsrAccountInfoModel()
        {
        }

        public CsrAccountInfoModel(CsrAccountInfoModel item)
        {
            Set(item);
        }

        public CsrAccountInfoModel(galretra.flat.CsrAccountInfo item)
        {
            Set(item);
        }
        /// <summary>
        /// Copies all seventeen properties in declaration order, with one OnPropertyChanged call
        /// each.
        /// </summary>
        public void Set(CsrAccountInfoModel item)
        {
            AccountSeq = item.AccountSeq;
            AccountId = item.AccountId;
            CustomerId = item.CustomerId;
            AccountName = item.AccountName;
            AccountType = item.AccountType;
            AccountStatus = item.AccountStatus;
            IsPassChecked = item.IsPassChecked;
            IsDataSync = item.IsDataSync;
            BranchId = item.BranchId;
            CommissionTemplateId = item.CommissionTemplateId;
            PositionProfitRule = item.PositionProfitRule;
            CostPriceRule = item.CostPriceRule;
            GroupId = item.GroupId;
            TradeMode = item.TradeMode;
            FundAllocation = item.FundAllocation;
            OrganizationType = item.OrganizationType;
            // Assigns the same List instance, so the copy and the source share it. Adding or
            // removing an item through either shows in both, and the ColDataModel items are shared
            // as well.
            ExtendProperty = item.ExtendProperty;
        }

        /// <summary>
        /// Copies scalar values as read. ExtendProperty is always replaced by a new list, so
        /// contents this instance held before are dropped, not merged.
        /// </summary>
        public void Set(galretra.flat.CsrAccountInfo item)
        {
            AccountSeq = item.AccountSeq;
            AccountId = item.AccountId;
            CustomerId = item.CustomerId;
            AccountName = item.AccountName;
            AccountType = item.AccountType;
            AccountStatus = item.AccountStatus;
            IsPassChecked = item.IsPassChecked;
            IsDataSync = item.IsDataSync;
            BranchId = item.BranchId;
            CommissionTemplateId = item.CommissionTemplateId;
            PositionProfitRule = item.PositionProfitRule;
            CostPriceRule = item.CostPriceRule;
            GroupId = item.GroupId;
            TradeMode = item.TradeMode;
            FundAllocation = item.FundAllocation;
            OrganizationType = item.OrganizationType;
            // The list is created before the loop, so a record with zero extra columns yields an
            // empty list rather than null. Assigning it here is the only OnPropertyChanged call
            // for the list, and it happens before the list is filled.
            ExtendProperty = new List<ColDataModel>();
            // For example, with ExtendPropertyLength 3, indexes 0, 1 and 2 are read, and three new
            // ColDataModel objects are appended in the record's order.
            for (int i = 0; i < item.ExtendPropertyLength; i++)
            {
                // Each element is unwrapped with .Value and passed to the ColDataModel
                // constructor, which copies its name and value through its own Set.
                ColDataModel temp = new ColDataModel(item.ExtendProperty(i).Value);
                // Add bypasses the ExtendProperty setter, so filling the list calls no
                // OnPropertyChanged.
                ExtendProperty.Add(temp);
            }
        }
    }
}
