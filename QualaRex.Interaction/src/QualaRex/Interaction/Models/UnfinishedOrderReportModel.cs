/*
 * A bindable copy of one unfinished order report from the server, kept as plain fields behind
 * notifying properties. Instances are filled either from the flat message or from another model
 * through the two Set methods, which the two non-default constructors call. Set assigns through
 * the public setters, so every copied field raises its own PropertyChanged. No property checks or
 * converts its value, so the model holds exactly what it was given.
 */
using QualaRex.Framework.Core;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace QualaRex.Interaction.Models
{
    /// <summary>
    /// Bindable unfinished (open) order row with the 29 fields of UnfinishedOrderReport. Each setter
    /// always raises a notice. Dates are kept as the raw long values of the message.
    /// </summary>
    public class UnfinishedOrderReportModel : NotifyPropertyChanged
    {
        /// <summary>
        /// Each setter passes its property name as a literal, not through CallerMemberName, so
        /// renaming a property needs the literal changed as well, or listeners watching the new
        /// name get no notice.
        /// </summary>
        string flowId;
        /// <summary>
        /// A new field needs its own line in both Set methods, or copies and message loads leave it
        /// at its default.
        /// </summary>
        [Column]
        public string FlowId
        {
            get { return flowId; }
            // There is no equality check: assigning the value already held still raises
            // PropertyChanged.
            set { flowId = value; OnPropertyChanged("FlowId"); }
        }
        long account;
        [Column]
        public long Account
        {
            get { return account; }
            set { account = value; OnPropertyChanged("Account"); }
        }
        string securityAccount;
        [Column]
        public string SecurityAccount
        {
            get { return securityAccount; }
            set { securityAccount = value; OnPropertyChanged("SecurityAccount"); }
        }
        long tradingDate;
        [Column]
        public long TradingDate
        {
            get { return tradingDate; }
            set { tradingDate = value; OnPropertyChanged("TradingDate"); }
        }
        string symbol;
        [Column]
        public string Symbol
        {
            get { return symbol; }
            set { symbol = value; OnPropertyChanged("Symbol"); }
        }
        /// <summary>
        /// Market, BusinessType and Side use the flat message's own enum types, so both Set methods
        /// copy them without a cast.
        /// </summary>
        galretra.flat.Market market;
        [Column]
        public galretra.flat.Market Market
        {
            get { return market; }
            set { market = value; OnPropertyChanged("Market"); }
        }
        galretra.flat.BusinessType businessType;
        [Column]
        public galretra.flat.BusinessType BusinessType
        {
            get { return businessType; }
            set { businessType = value; OnPropertyChanged("BusinessType"); }
        }
        /// <summary>
        /// The Hs-prefixed fields are strings, copied as the message gives them and not mapped to
        /// enums.
        /// </summary>
        string hsUnfinishedType;
        [Column]
        public string HsUnfinishedType
        {
            get { return hsUnfinishedType; }
            set { hsUnfinishedType = value; OnPropertyChanged("HsUnfinishedType"); }
        }
        string hsStockType;
        [Column]
        public string HsStockType
        {
            get { return hsStockType; }
            set { hsStockType = value; OnPropertyChanged("HsStockType"); }
        }
        string reportAccount;
        [Column]
        public string ReportAccount
        {
            get { return reportAccount; }
            set { reportAccount = value; OnPropertyChanged("ReportAccount"); }
        }
        string frozenSymbol;
        [Column]
        public string FrozenSymbol
        {
            get { return frozenSymbol; }
            set { frozenSymbol = value; OnPropertyChanged("FrozenSymbol"); }
        }
        galretra.flat.Side side;
        [Column]
        public galretra.flat.Side Side
        {
            get { return side; }
            set { side = value; OnPropertyChanged("Side"); }
        }
        string exchangeOrderId;
        [Column]
        public string ExchangeOrderId
        {
            get { return exchangeOrderId; }
            set { exchangeOrderId = value; OnPropertyChanged("ExchangeOrderId"); }
        }
        long orderDate;
        [Column]
        public long OrderDate
        {
            get { return orderDate; }
            set { orderDate = value; OnPropertyChanged("OrderDate"); }
        }
        string tradeId;
        [Column]
        public string TradeId
        {
            get { return tradeId; }
            set { tradeId = value; OnPropertyChanged("TradeId"); }
        }
        string hsBusinessType;
        [Column]
        public string HsBusinessType
        {
            get { return hsBusinessType; }
            set { hsBusinessType = value; OnPropertyChanged("HsBusinessType"); }
        }
        /// <summary>
        /// Prices and amounts are double and quantities are long; neither Set method rounds them or
        /// checks their range.
        /// </summary>
        double tradePrice;
        [Column]
        public double TradePrice
        {
            get { return tradePrice; }
            set { tradePrice = value; OnPropertyChanged("TradePrice"); }
        }
        long tradeQty;
        [Column]
        public long TradeQty
        {
            get { return tradeQty; }
            set { tradeQty = value; OnPropertyChanged("TradeQty"); }
        }
        double tradeAmt;
        [Column]
        public double TradeAmt
        {
            get { return tradeAmt; }
            set { tradeAmt = value; OnPropertyChanged("TradeAmt"); }
        }
        long occurQty;
        [Column]
        public long OccurQty
        {
            get { return occurQty; }
            set { occurQty = value; OnPropertyChanged("OccurQty"); }
        }
        double clearAmt;
        [Column]
        public double ClearAmt
        {
            get { return clearAmt; }
            set { clearAmt = value; OnPropertyChanged("ClearAmt"); }
        }
        double interest;
        [Column]
        public double Interest
        {
            get { return interest; }
            set { interest = value; OnPropertyChanged("Interest"); }
        }
        double subAmt;
        [Column]
        public double SubAmt
        {
            get { return subAmt; }
            set { subAmt = value; OnPropertyChanged("SubAmt"); }
        }
        long subQty;
        [Column]
        public long SubQty
        {
            get { return subQty; }
            set { subQty = value; OnPropertyChanged("SubQty"); }
        }
        string arrivalSign;
        [Column]
        public string ArrivalSign
        {
            get { return arrivalSign; }
            set { arrivalSign = value; OnPropertyChanged("ArrivalSign"); }
        }
        long tranferInDate;
        [Column]
        public long TranferInDate
        {
            get { return tranferInDate; }
            set { tranferInDate = value; OnPropertyChanged("TranferInDate"); }
        }
        long clearDate;
        [Column]
        public long ClearDate
        {
            get { return clearDate; }
            set { clearDate = value; OnPropertyChanged("ClearDate"); }
        }
        string tradeNo;
        [Column]
        public string TradeNo
        {
            get { return tradeNo; }
            set { tradeNo = value; OnPropertyChanged("TradeNo"); }
        }
        string remark;
        [Column]
        public string Remark
        {
            get { return remark; }
            set { remark = value; OnPropertyChanged("Remark"); }
        }
        /// <summary>
        /// Leaves every field at its default (null strings, zero numbers and the enum value 0) and
        /// raises no notice.
        /// </summary>
        public UnfinishedOrderReportModel()
        {
        }

        /// <summary>
        /// Set runs inside the constructor, before any handler can be attached, so the 29 notices
        /// it raises reach nobody.
        /// </summary>
        public UnfinishedOrderReportModel(UnfinishedOrderReportModel item)
        {
            Set(item);
        }

        /// <summary>
        /// The model keeps only the copied values, strings and enums, and holds no reference to the
        /// message afterwards.
        /// </summary>
        public UnfinishedOrderReportModel(galretra.flat.UnfinishedOrderReport item)
        {
            Set(item);
        }

        /// <summary>
        /// Copies all 29 fields from another model. A null item throws NullReferenceException.
        /// </summary>
        public void Set(UnfinishedOrderReportModel item)
        {
            // Fields are copied in declaration order with one notice each, so a handler that runs
            // during the copy sees the fields up to the one just set updated and the rest still
            // old. Passing the same instance reassigns each field to itself and still raises all
            // 29 notices.
            FlowId = item.FlowId;
            Account = item.Account;
            SecurityAccount = item.SecurityAccount;
            TradingDate = item.TradingDate;
            Symbol = item.Symbol;
            Market = item.Market;
            BusinessType = item.BusinessType;
            HsUnfinishedType = item.HsUnfinishedType;
            HsStockType = item.HsStockType;
            ReportAccount = item.ReportAccount;
            FrozenSymbol = item.FrozenSymbol;
            Side = item.Side;
            ExchangeOrderId = item.ExchangeOrderId;
            OrderDate = item.OrderDate;
            TradeId = item.TradeId;
            HsBusinessType = item.HsBusinessType;
            TradePrice = item.TradePrice;
            TradeQty = item.TradeQty;
            TradeAmt = item.TradeAmt;
            OccurQty = item.OccurQty;
            ClearAmt = item.ClearAmt;
            Interest = item.Interest;
            SubAmt = item.SubAmt;
            SubQty = item.SubQty;
            ArrivalSign = item.ArrivalSign;
            TranferInDate = item.TranferInDate;
            ClearDate = item.ClearDate;
            TradeNo = item.TradeNo;
            Remark = item.Remark;
        }

        /// <summary>
        /// Copies all 29 fields from the incoming message, strings as the message returns them.
        /// </summary>
        public void Set(galretra.flat.UnfinishedOrderReport item)
        {
            // With the FlatBuffers C# accessors, each string field is read from the buffer into a
            // new string, and an absent one comes back as null. Absent scalar fields read as the
            // schema default. After the copy the model no longer depends on the buffer.
            FlowId = item.FlowId;
            Account = item.Account;
            SecurityAccount = item.SecurityAccount;
            TradingDate = item.TradingDate;
            Symbol = item.Symbol;
            Market = item.Market;
            BusinessType = item.BusinessType;
            HsUnfinishedType = item.HsUnfinishedType;
            HsStockType = item.HsStockType;
            ReportAccount = item.ReportAccount;
            FrozenSymbol = item.FrozenSymbol;
            Side = item.Side;
            ExchangeOrderId = item.ExchangeOrderId;
            OrderDate = item.OrderDate;
            TradeId = item.TradeId;
            HsBusinessType = item.HsBusinessType;
            TradePrice = item.TradePrice;
            TradeQty = item.TradeQty;
            TradeAmt = item.TradeAmt;
            OccurQty = item.OccurQty;
            ClearAmt = item.ClearAmt;
            Interest = item.Interest;
            SubAmt = item.SubAmt;
            SubQty = item.SubQty;
            ArrivalSign = item.ArrivalSign;
            TranferInDate = item.TranferInDate;
            ClearDate = item.ClearDate;
            TradeNo = item.TradeNo;
            Remark = item.Remark;
        }
    }
}
