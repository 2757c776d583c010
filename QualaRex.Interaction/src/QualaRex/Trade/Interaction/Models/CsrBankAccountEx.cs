/*
 * Turns a bank-account query reply into change-notifying objects and stores them.
 * QueryClientBankAccountReport reads the flat message, fills the status fields of resolveMsg,
 * builds one CsrBankAccountEx per present record through the Set(CsrBankAccount) copy, and passes
 * the list to SaveDatas as an Add. Key gives BankAccountId as the identity, and
 * Set(CsrBankAccountEx) copies all six fields from another instance onto this one.
 */
using QualaRex.Framework;
using QualaRex.Framework.Core;
using galretra.flat;
using System.Collections.Generic;

namespace QualaRex.Trade.Interaction.Models
{
    /// <summary>
    /// 银行账户 bound to a fund account, kept in DataContext by bank account id.
    /// </summary>
    public class CsrBankAccountEx : NotifyPropertyChanged, IKeyDataBase<CsrBankAccountEx>
    {
        long bankAccountId;
        long accountId;
        string bankCode;
        string bankName;
        string bankAccount;
        Currency currency;

        /// <summary>
        /// Leaves both ids at 0 and the strings null until Set or the setters fill them.
        /// </summary>
        public CsrBankAccountEx() { }

        public CsrBankAccountEx(CsrBankAccount item)
        {
            Set(item);
        }

        public long BankAccountId { get => bankAccountId; set { bankAccountId = value; OnPropertyChanged(); } }
        public long AccountId { get => accountId; set { accountId = value; OnPropertyChanged(); } }
        public string BankCode { get => bankCode; set { bankCode = value; OnPropertyChanged(); } }
        public string BankName { get => bankName; set { bankName = value; OnPropertyChanged(); } }
        public string BankAccount { get => bankAccount; set { bankAccount = value; OnPropertyChanged(); } }
        public Currency Currency { get => currency; set { currency = value; OnPropertyChanged(); } }

        /// <summary>
        /// 键值: the bank account id.
        /// </summary>
        public long Key => BankAccountId;

        /// <summary>
        /// 查询银行账户应答. One message, so the last one; the bank accounts are saved in DataContext.
        /// </summary>
        public static void QueryClientBankAccountReport(ResolveQueryMsg resolveMsg)
        {
            // Reads the reply in place over the received buffer; the accessors below decode each
            // field when it is read.
            var message = galretra.flat.QueryClientBankAccountReport.GetRootAsQueryClientBankAccountReport(resolveMsg.Buffer);
            resolveMsg.RequestID = message.RequestId;
            resolveMsg.IsSuccess = message.IsSuccess;
            resolveMsg.Text = message.Text;
            // Not taken from the message: a single reply finishes the request.
            resolveMsg.IsLast = true;

            var bankAccounts = new List<CsrBankAccountEx>();
            for (int i = 0; i < message.DataLength; i++)
            {
                var item = message.Data(i);
                // Vector entries without a value are skipped, so the list can be shorter than
                // DataLength. With DataLength 0, an empty list is still saved.
                if (item.HasValue)
                {
                    bankAccounts.Add(new CsrBankAccountEx(item.Value));
                }
            }

            resolveMsg.SaveDatas(bankAccounts, ActionType.Add);
        }

        public void Set(CsrBankAccount item)
        {
            BankAccountId = item.BankAccountId;
            AccountId = item.AccountId;
            BankCode = item.BankCode;
            BankName = item.BankName;
            BankAccount = item.BankAccount;
            Currency = item.Currency;
        }

        /// <summary>
        /// Each assignment goes through a setter and so raises a change notification, even when the
        /// value is unchanged.
        /// </summary>
        public void Set(CsrBankAccountEx item)
        {
            BankAccountId = item.BankAccountId;
            AccountId = item.AccountId;
            BankCode = item.BankCode;
            BankName = item.BankName;
            BankAccount = item.BankAccount;
            Currency = item.Currency;
        }

        public override string ToString()
        {
            return $"BankAccountId:{BankAccountId},AccountId:{AccountId},BankCode:{BankCode},BankName:{BankName},Currency:{Currency}";
        }
    }
}
