/*
 * Holds one fund and security clearing flow record. Identifiers, days and times are stored as
 * long, security and account details as strings, amounts, fees, prices and balances as double, and
 * market, currency and side as galretra.flat enums. Instances are filled from another model or
 * from a galretra.flat.FundSecClearFlowReport. Constructors that take an item forward to the
 * matching Set overload, which copies all thirty-one properties one by one. Each setter calls
 * OnPropertyChanged with its own name, so a full Set makes thirty-one such calls.
 */
using QualaRex.Framework.Core;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace QualaRex.Interaction.Models
{
    public class FundSecClearFlowReportModel : NotifyPropertyChanged
    {
        /// <summary>
        /// The record's flow identifier is text rather than a number. On a default instance it is
        /// null, not empty.
        /// </summary>
        string flowId;
        /// <summary>
        /// [Column] marks the property for column mapping. The setter stores the value, then calls
        /// OnPropertyChanged with a literal that must match the property name.
        /// </summary>
        [Column]
        public string FlowId
        {
            get { return flowId; }
            set { flowId = value; OnPropertyChanged("FlowId"); }
        }
        long account;
        [Column]
        public long Account
        {
            get { return account; }
            set { account = value; OnPropertyChanged("Account"); }
        }
        /// <summary>
        /// TradingDay, InDate, OrderTime, TradeTime and TradeDate are plain long values. No date
        /// conversion happens in this class, so whatever encoding the source uses is kept
        /// unchanged.
        /// </summary>
        long tradingDay;
        [Column]
        public long TradingDay
        {
            get { return tradingDay; }
            set { tradingDay = value; OnPropertyChanged("TradingDay"); }
        }
        long inDate;
        [Column]
        public long InDate
        {
            get { return inDate; }
            set { inDate = value; OnPropertyChanged("InDate"); }
        }
        string symbol;
        [Column]
        public string Symbol
        {
            get { return symbol; }
            set { symbol = value; OnPropertyChanged("Symbol"); }
        }
        string securityName;
        [Column]
        public string SecurityName
        {
            get { return securityName; }
            set { securityName = value; OnPropertyChanged("SecurityName"); }
        }
        string securityAccount;
        [Column]
        public string SecurityAccount
        {
            get { return securityAccount; }
            set { securityAccount = value; OnPropertyChanged("SecurityAccount"); }
        }
        /// <summary>
        /// Amounts, fees, prices and balances are doubles, copied without rounding. Any sum a
        /// caller computes from them carries binary floating-point error; for example, 0.1 + 0.2
        /// gives 0.30000000000000004.
        /// </summary>
        double tradeAmt;
        [Column]
        public double TradeAmt
        {
            get { return tradeAmt; }
            set { tradeAmt = value; OnPropertyChanged("TradeAmt"); }
        }
        double standardFare;
        [Column]
        public double StandardFare
        {
            get { return standardFare; }
            set { standardFare = value; OnPropertyChanged("StandardFare"); }
        }
        double fare;
        [Column]
        public double Fare
        {
            get { return fare; }
            set { fare = value; OnPropertyChanged("Fare"); }
        }
        double stampTax;
        [Column]
        public double StampTax
        {
            get { return stampTax; }
            set { stampTax = value; OnPropertyChanged("StampTax"); }
        }
        /// <summary>
        /// The notification literal repeats the property name exactly as spelled, TansferFees.
        /// Renaming one without the other leaves them out of step.
        /// </summary>
        double tansferFees;
        [Column]
        public double TansferFees
        {
            get { return tansferFees; }
            set { tansferFees = value; OnPropertyChanged("TansferFees"); }
        }
        double fare3;
        [Column]
        public double Fare3
        {
            get { return fare3; }
            set { fare3 = value; OnPropertyChanged("Fare3"); }
        }
        double farex;
        [Column]
        public double Farex
        {
            get { return farex; }
            set { farex = value; OnPropertyChanged("Farex"); }
        }
        string businessFlag;
        [Column]
        public string BusinessFlag
        {
            get { return businessFlag; }
            set { businessFlag = value; OnPropertyChanged("BusinessFlag"); }
        }
        string businessName;
        [Column]
        public string BusinessName
        {
            get { return businessName; }
            set { businessName = value; OnPropertyChanged("BusinessName"); }
        }
        double tradePrice;
        [Column]
        public double TradePrice
        {
            get { return tradePrice; }
            set { tradePrice = value; OnPropertyChanged("TradePrice"); }
        }
        double currentBalance;
        [Column]
        public double CurrentBalance
        {
            get { return currentBalance; }
            set { currentBalance = value; OnPropertyChanged("CurrentBalance"); }
        }
        /// <summary>
        /// Market, Currency and Side hold galretra.flat enum values directly. The default
        /// constructor leaves each at its enum's zero value.
        /// </summary>
        galretra.flat.Market market;
        [Column]
        public galretra.flat.Market Market
        {
            get { return market; }
            set { market = value; OnPropertyChanged("Market"); }
        }
        /// <summary>
        /// TradeQty is a long, while TradeAmt and TradePrice are doubles. The three are stored
        /// independently, and none is derived from the others here.
        /// </summary>
        long tradeQty;
        [Column]
        public long TradeQty
        {
            get { return tradeQty; }
            set { tradeQty = value; OnPropertyChanged("TradeQty"); }
        }
        galretra.flat.Currency currency;
        [Column]
        public galretra.flat.Currency Currency
        {
            get { return currency; }
            set { currency = value; OnPropertyChanged("Currency"); }
        }
        string bankno;
        [Column]
        public string Bankno
        {
            get { return bankno; }
            set { bankno = value; OnPropertyChanged("Bankno"); }
        }
        galretra.flat.Side side;
        [Column]
        public galretra.flat.Side Side
        {
            get { return side; }
            set { side = value; OnPropertyChanged("Side"); }
        }
        string exOrderId;
        [Column]
        public string ExOrderId
        {
            get { return exOrderId; }
            set { exOrderId = value; OnPropertyChanged("ExOrderId"); }
        }
        string tradeId;
        [Column]
        public string TradeId
        {
            get { return tradeId; }
            set { tradeId = value; OnPropertyChanged("TradeId"); }
        }
        long orderTime;
        [Column]
        public long OrderTime
        {
            get { return orderTime; }
            set { orderTime = value; OnPropertyChanged("OrderTime"); }
        }
        long tradeTime;
        [Column]
        public long TradeTime
        {
            get { return tradeTime; }
            set { tradeTime = value; OnPropertyChanged("TradeTime"); }
        }
        long tradeDate;
        [Column]
        public long TradeDate
        {
            get { return tradeDate; }
            set { tradeDate = value; OnPropertyChanged("TradeDate"); }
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
        double occurBalance;
        [Column]
        public double OccurBalance
        {
            get { return occurBalance; }
            set { occurBalance = value; OnPropertyChanged("OccurBalance"); }
        }
        /// <summary>
        /// Leaves numbers at 0, strings null and enums at their zero value until a Set call fills
        /// them.
        /// </summary>
        public FundSecClearFlowReportModel()
        {
        }

        /// <summary>
        /// Every property is a value type, an enum or a string. Strings cannot be changed in place,
        /// so the copy shares no mutable state with the source.
        /// </summary>
        public FundSecClearFlowReportModel(FundSecClearFlowReportModel item)
        {
            Set(item);
        }

        public FundSecClearFlowReportModel(galretra.flat.FundSecClearFlowReport item)
        {
            Set(item);
        }

        /// <summary>
        /// Assigns in declaration order. Code reacting to the FlowId OnPropertyChanged call still
        /// sees the remaining properties holding their old values, because the later assignments
        /// have not run yet.
        /// </summary>
        public void Set(FundSecClearFlowReportModel item)
        {
            FlowId = item.FlowId;
            Account = item.Account;
            TradingDay = item.TradingDay;
            InDate = item.InDate;
            Symbol = item.Symbol;
            SecurityName = item.SecurityName;
            SecurityAccount = item.SecurityAccount;
            TradeAmt = item.TradeAmt;
            StandardFare = item.StandardFare;
            Fare = item.Fare;
            StampTax = item.StampTax;
            TansferFees = item.TansferFees;
            Fare3 = item.Fare3;
            Farex = item.Farex;
            BusinessFlag = item.BusinessFlag;
            BusinessName = item.BusinessName;
            TradePrice = item.TradePrice;
            CurrentBalance = item.CurrentBalance;
            Market = item.Market;
            TradeQty = item.TradeQty;
            Currency = item.Currency;
            Bankno = item.Bankno;
            Side = item.Side;
            ExOrderId = item.ExOrderId;
            TradeId = item.TradeId;
            OrderTime = item.OrderTime;
            TradeTime = item.TradeTime;
            TradeDate = item.TradeDate;
            TradeNo = item.TradeNo;
            Remark = item.Remark;
            OccurBalance = item.OccurBalance;
        }

        /// <summary>
        /// Mirrors the model overload line for line. A null item throws when FlowId is read, before
        /// this instance changes.
        /// </summary>
        public void Set(galretra.flat.FundSecClearFlowReport item)
        {
            FlowId = item.FlowId;
            Account = item.Account;
            TradingDay = item.TradingDay;
            InDate = item.InDate;
            Symbol = item.Symbol;
            SecurityName = item.SecurityName;
            SecurityAccount = item.SecurityAccount;
            TradeAmt = item.TradeAmt;
            StandardFare = item.StandardFare;
            Fare = item.Fare;
            StampTax = item.StampTax;
            TansferFees = item.TansferFees;
            Fare3 = item.Fare3;
            Farex = item.Farex;
            BusinessFlag = item.BusinessFlag;
            BusinessName = item.BusinessName;
            TradePrice = item.TradePrice;
            CurrentBalance = item.CurrentBalance;
            Market = item.Market;
            TradeQty = item.TradeQty;
            Currency = item.Currency;
            Bankno = item.Bankno;
            Side = item.Side;
            ExOrderId = item.ExOrderId;
            TradeId = item.TradeId;
            OrderTime = item.OrderTime;
            TradeTime = item.TradeTime;
            TradeDate = item.TradeDate;
            TradeNo = item.TradeNo;
            Remark = item.Remark;
            // A new property must be added to both Set overloads. Otherwise, copies made through
            // the missing path leave it at its default.
            OccurBalance = item.OccurBalance;
        }
    }
}
