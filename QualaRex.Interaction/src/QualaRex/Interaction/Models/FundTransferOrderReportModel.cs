/*
 * Holds one fund transfer order result: order identifiers, account, status, currency and side
 * enums, the amount, reject text, transaction time, user and token. Constructors that take an item
 * forward to the matching Set overload, which copies all eleven properties from another model or
 * from a galretra.flat.FundTransferOrderReport. Each setter calls OnPropertyChanged with its own
 * name.
 */
using QualaRex.Framework.Core;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace QualaRex.Interaction.Models
{
    public class FundTransferOrderReportModel : NotifyPropertyChanged
    {
        long orderId;
        /// <summary>
        /// [Column] marks each property for column mapping. The string passed to OnPropertyChanged
        /// must stay equal to the property name.
        /// </summary>
        [Column]
        public long OrderId
        {
            get { return orderId; }
            set { orderId = value; OnPropertyChanged("OrderId"); }
        }
        long clientOrderId;
        [Column]
        public long ClientOrderId
        {
            get { return clientOrderId; }
            set { clientOrderId = value; OnPropertyChanged("ClientOrderId"); }
        }
        long account;
        [Column]
        public long Account
        {
            get { return account; }
            set { account = value; OnPropertyChanged("Account"); }
        }
        galretra.flat.OrdStatus status;
        [Column]
        public galretra.flat.OrdStatus Status
        {
            get { return status; }
            set { status = value; OnPropertyChanged("Status"); }
        }
        galretra.flat.Currency currency;
        [Column]
        public galretra.flat.Currency Currency
        {
            get { return currency; }
            set { currency = value; OnPropertyChanged("Currency"); }
        }
        /// <summary>
        /// Side is typed galretra.flat.TransferSide here, not the galretra.flat.Side used by
        /// FundSecClearFlowReportModel. The two enum types cannot be assigned to each other without
        /// a cast.
        /// </summary>
        galretra.flat.TransferSide side;
        [Column]
        public galretra.flat.TransferSide Side
        {
            get { return side; }
            set { side = value; OnPropertyChanged("Side"); }
        }
        double transferAmt;
        [Column]
        public double TransferAmt
        {
            get { return transferAmt; }
            set { transferAmt = value; OnPropertyChanged("TransferAmt"); }
        }
        /// <summary>
        /// Null on a default instance, and copied as given, null included.
        /// </summary>
        string rejectText;
        [Column]
        public string RejectText
        {
            get { return rejectText; }
            set { rejectText = value; OnPropertyChanged("RejectText"); }
        }
        /// <summary>
        /// Kept as a raw long. No time conversion happens here, so the source's encoding passes
        /// through unchanged.
        /// </summary>
        long transactTime;
        [Column]
        public long TransactTime
        {
            get { return transactTime; }
            set { transactTime = value; OnPropertyChanged("TransactTime"); }
        }
        long userId;
        [Column]
        public long UserId
        {
            get { return userId; }
            set { userId = value; OnPropertyChanged("UserId"); }
        }
        long token;
        [Column]
        public long Token
        {
            get { return token; }
            set { token = value; OnPropertyChanged("Token"); }
        }
        /// <summary>
        /// Leaves ids, amount and time at 0, enums at their zero value and RejectText null.
        /// </summary>
        public FundTransferOrderReportModel()
        {
        }

        public FundTransferOrderReportModel(FundTransferOrderReportModel item)
        {
            Set(item);
        }

        public FundTransferOrderReportModel(galretra.flat.FundTransferOrderReport item)
        {
            Set(item);
        }

        /// <summary>
        /// Copies the eleven properties in order, with one OnPropertyChanged call each. All of them
        /// are values, enums or strings, so the copy stays independent of the source afterwards.
        /// </summary>
        public void Set(FundTransferOrderReportModel item)
        {
            OrderId = item.OrderId;
            ClientOrderId = item.ClientOrderId;
            Account = item.Account;
            Status = item.Status;
            Currency = item.Currency;
            Side = item.Side;
            TransferAmt = item.TransferAmt;
            RejectText = item.RejectText;
            TransactTime = item.TransactTime;
            UserId = item.UserId;
            Token = item.Token;
        }

        /// <summary>
        /// Mirrors the model overload. A null item throws when OrderId is read, before this
        /// instance changes.
        /// </summary>
        public void Set(galretra.flat.FundTransferOrderReport item)
        {
            OrderId = item.OrderId;
            ClientOrderId = item.ClientOrderId;
            Account = item.Account;
            Status = item.Status;
            Currency = item.Currency;
            Side = item.Side;
            TransferAmt = item.TransferAmt;
            RejectText = item.RejectText;
            TransactTime = item.TransactTime;
            UserId = item.UserId;
            Token = item.Token;
        }
    }
}
