/*
 * Holds one commission rule as a change-notifying copy of the flat CsrCommission. The constructor
 * that takes a CsrCommission runs Set, which assigns every field through its property, so each
 * copy raises one notification per field. Nothing is computed, checked or converted on the way:
 * enums, ids, fares and fees arrive exactly as the flat record holds them.
 */
using QualaRex.Framework.Core;
using galretra.flat;

namespace QualaRex.Trade.Interaction.Models
{
    /// <summary>
    /// 佣金设置: one commission rule of an account (AccountCommissionEx.Data), with the 27 fields of
    /// CsrCommission. Fees and rates are copied as received.
    /// </summary>
    public class CsrCommissionEx : NotifyPropertyChanged
    {
        long commissionId;
        string commissionName;
        AccountType accountType;
        long templateId;
        Market market;
        bool isCategory;
        string symbol;
        SecurityCategory securityCategory;
        BusinessType businessType;
        Side orderSide;
        /// <summary>
        /// Fare, transfer, clearing and transaction fees each come as a value with a Floor and a
        /// Top companion. The code stores the three independently and never compares them, so a
        /// Floor above its Top passes through unchanged.
        /// </summary>
        double fare;
        double floorFare;
        double topFare;
        /// <summary>
        /// The two stamp taxes and OtherFee have no Floor or Top companions.
        /// </summary>
        double stampTax;
        double stampAddedTax;
        double transferFee;
        double floorTransferFee;
        double topTransferFee;
        double clearingFee;
        double floorClearingFee;
        double topClearingFee;
        double transactionFee;
        double floorTransactionFee;
        double topTransactionFee;
        double otherFee;
        SecuritySecCategory securitySecCategory;
        CommissionSetType commissionSetType;

        /// <summary>
        /// Parameterless construction leaves every number at 0, every enum at its zero value,
        /// IsCategory false and both strings null.
        /// </summary>
        public CsrCommissionEx() { }

        public CsrCommissionEx(CsrCommission item)
        {
            Set(item);
        }

        /// <summary>
        /// Every setter assigns and then calls OnPropertyChanged without comparing, so writing the
        /// same value again still notifies bound views.
        /// </summary>
        public long CommissionId { get => commissionId; set { commissionId = value; OnPropertyChanged(); } }
        public string CommissionName { get => commissionName; set { commissionName = value; OnPropertyChanged(); } }
        public AccountType AccountType { get => accountType; set { accountType = value; OnPropertyChanged(); } }
        public long TemplateId { get => templateId; set { templateId = value; OnPropertyChanged(); } }
        public Market Market { get => market; set { market = value; OnPropertyChanged(); } }
        public bool IsCategory { get => isCategory; set { isCategory = value; OnPropertyChanged(); } }
        public string Symbol { get => symbol; set { symbol = value; OnPropertyChanged(); } }
        public SecurityCategory SecurityCategory { get => securityCategory; set { securityCategory = value; OnPropertyChanged(); } }
        public BusinessType BusinessType { get => businessType; set { businessType = value; OnPropertyChanged(); } }
        public Side OrderSide { get => orderSide; set { orderSide = value; OnPropertyChanged(); } }
        public double Fare { get => fare; set { fare = value; OnPropertyChanged(); } }
        public double FloorFare { get => floorFare; set { floorFare = value; OnPropertyChanged(); } }
        public double TopFare { get => topFare; set { topFare = value; OnPropertyChanged(); } }
        public double StampTax { get => stampTax; set { stampTax = value; OnPropertyChanged(); } }
        public double StampAddedTax { get => stampAddedTax; set { stampAddedTax = value; OnPropertyChanged(); } }
        public double TransferFee { get => transferFee; set { transferFee = value; OnPropertyChanged(); } }
        public double FloorTransferFee { get => floorTransferFee; set { floorTransferFee = value; OnPropertyChanged(); } }
        public double TopTransferFee { get => topTransferFee; set { topTransferFee = value; OnPropertyChanged(); } }
        public double ClearingFee { get => clearingFee; set { clearingFee = value; OnPropertyChanged(); } }
        public double FloorClearingFee { get => floorClearingFee; set { floorClearingFee = value; OnPropertyChanged(); } }
        public double TopClearingFee { get => topClearingFee; set { topClearingFee = value; OnPropertyChanged(); } }
        public double TransactionFee { get => transactionFee; set { transactionFee = value; OnPropertyChanged(); } }
        public double FloorTransactionFee { get => floorTransactionFee; set { floorTransactionFee = value; OnPropertyChanged(); } }
        public double TopTransactionFee { get => topTransactionFee; set { topTransactionFee = value; OnPropertyChanged(); } }
        public double OtherFee { get => otherFee; set { otherFee = value; OnPropertyChanged(); } }
        public SecuritySecCategory SecuritySecCategory { get => securitySecCategory; set { securitySecCategory = value; OnPropertyChanged(); } }
        public CommissionSetType CommissionSetType { get => commissionSetType; set { commissionSetType = value; OnPropertyChanged(); } }

        /// <summary>
        /// Copies the fields in the same order as they are declared. Each call raises one
        /// notification per property, so a bound view refreshes every column even if only one fee
        /// changed. CommissionName and Symbol come from flat string accessors and are null when the
        /// record lacks them.
        /// </summary>
        public void Set(CsrCommission item)
        {
            CommissionId = item.CommissionId;
            CommissionName = item.CommissionName;
            AccountType = item.AccountType;
            TemplateId = item.TemplateId;
            Market = item.Market;
            IsCategory = item.IsCategory;
            // Symbol is copied whether or not IsCategory is set; neither value clears the other.
            Symbol = item.Symbol;
            SecurityCategory = item.SecurityCategory;
            BusinessType = item.BusinessType;
            OrderSide = item.OrderSide;
            // Fee values stay doubles exactly as received; for example, a Fare of 0.00025 is
            // stored as that double, with no rounding.
            Fare = item.Fare;
            FloorFare = item.FloorFare;
            TopFare = item.TopFare;
            StampTax = item.StampTax;
            StampAddedTax = item.StampAddedTax;
            TransferFee = item.TransferFee;
            FloorTransferFee = item.FloorTransferFee;
            TopTransferFee = item.TopTransferFee;
            ClearingFee = item.ClearingFee;
            FloorClearingFee = item.FloorClearingFee;
            TopClearingFee = item.TopClearingFee;
            TransactionFee = item.TransactionFee;
            FloorTransactionFee = item.FloorTransactionFee;
            TopTransactionFee = item.TopTransactionFee;
            OtherFee = item.OtherFee;
            // SecuritySecCategory and CommissionSetType are set last, after the fees. No property
            // depends on another, so the order carries no meaning.
            SecuritySecCategory = item.SecuritySecCategory;
            CommissionSetType = item.CommissionSetType;
        }
    }
}
