/*
 * Turns FlatBuffers messages from the galretra.flat schema into one-line text for logs. Log takes
 * a message type and the raw bytes, and finds the root table whose name equals the type's text. It
 * wraps the bytes in a Google.FlatBuffers ByteBuffer and passes the root to the matching GetLog
 * extension. Each GetLog writes "{Name:value,...}" in a fixed field order; messages holding
 * vectors call the element type's own GetLog per entry, so one call walks a whole report list. The
 * mask constant is the only shared state, each call builds its own StringBuilder, and an unmatched
 * type name throws.
 */
using galretra.flat;
using Google.FlatBuffers;
using System.Text;

namespace QualaRex.Interaction.Core
{
    public static class FlatBufferHelper
    {
        /// <summary>
        /// Written in place of password fields. The request overloads that use it never call the
        /// password accessors, so the logged text is the same whatever the secret is. Those bytes
        /// are also never read out of the buffer. A new overload for a message that carries a
        /// credential should append this constant instead of the field.
        /// </summary>
        private const string MaskedSecret = "******";

        /// <summary>
        /// Writes AccountId, then the Data vector as a bracketed run of entry texts. Each entry
        /// comes from the GetLog overload the compiler picks for the element's type. For AccountId
        /// 7 with two entries the result is "{AccountId:7,Data:[{...},{...},]}"; with no entries it
        /// is "{AccountId:7,Data:[]}". The "]" is followed directly by "}".
        /// </summary>
        public static string GetLog(this AccountCommission item)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("{");
            // string.Format with no format specifier writes each non-string value through its
            // ToString, which uses the current culture for numbers. A null argument writes nothing
            // after the colon.
            sb.Append(string.Format("AccountId:{0},", item.AccountId));
            sb.Append("Data:[");
            // The Length property gives the number of elements stored in the buffer's vector.
            // Generated FlatBuffers accessors report 0 when the field is absent, so the loop then
            // runs zero times and only the brackets are written.
            for (int i = 0; i < item.DataLength; i++)
            {
                // The indexed accessor returns a nullable struct. Only entries that come back with
                // a value are written, and a skipped entry leaves no comma, so the text can hold
                // fewer entries than DataLength says. Data(i) is evaluated twice here, once for
                // the test and once for the value.
                if (item.Data(i) != null)
                {
                    // .Value unwraps the nullable after the check. A comma follows every entry
                    // including the last, so two entries give "{...},{...},".
                    sb.Append(item.Data(i).Value.GetLog() + ",");
                }
            }
            // Closing the vector before the object brace keeps the nesting balanced. Any text
            // parser must accept "]" followed straight by "}".
            sb.Append("]");
            sb.Append("}");
            return sb.ToString();
        }
        /// <summary>
        /// Logs the result of a password check: ClientOrderId, Account, IsSuccess, then Text. Text
        /// is joined by plain concatenation, which treats a null string as empty, so an absent Text
        /// prints as "Text:,". A bool prints as "True" or "False", giving for example
        /// "{ClientOrderId:12,Account:3,IsSuccess:True,Text:ok,}".
        /// </summary>
        public static string GetLog(this AccountPwdCheckReport item)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("{");
            sb.Append(string.Format("ClientOrderId:{0},", item.ClientOrderId));
            sb.Append(string.Format("Account:{0},", item.Account));
            sb.Append(string.Format("IsSuccess:{0},", item.IsSuccess));
            // Concatenation rather than string.Format, but the effect on null is the same: nothing
            // is written after the colon.
            sb.Append("Text:" + item.Text + ",");
            sb.Append("}");
            return sb.ToString();
        }
        /// <summary>
        /// Logs a password check request without its password. The AccountPass slot always prints
        /// the mask and its accessor is never called. ClientOrderId, Account and AccountType print
        /// as read, in that order around the masked slot.
        /// </summary>
        public static string GetLog(this AccountPwdCheckRequest item)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("{");
            sb.Append(string.Format("ClientOrderId:{0},", item.ClientOrderId));
            sb.Append(string.Format("Account:{0},", item.Account));
            // The mask is written regardless of whether the buffer holds a password at all, so the
            // log cannot tell an empty password from a set one.
            sb.Append("AccountPass:" + MaskedSecret + ",");
            sb.Append(string.Format("AccountType:{0},", item.AccountType));
            sb.Append("}");
            return sb.ToString();
        }
        /// <summary>
        /// Report for a client password change, shaped like the password check report with
        /// RequestId and ClientId ahead of IsSuccess and Text. No field here is masked; each
        /// written value is read from the buffer.
        /// </summary>
        public static string GetLog(this ClientPasswordModifyReport item)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("{");
            sb.Append(string.Format("RequestId:{0},", item.RequestId));
            sb.Append(string.Format("ClientId:{0},", item.ClientId));
            sb.Append(string.Format("IsSuccess:{0},", item.IsSuccess));
            sb.Append("Text:" + item.Text + ",");
            sb.Append("}");
            return sb.ToString();
        }
        /// <summary>
        /// Change-password request. OldPassword and NewPassword both print as the mask, so neither
        /// value nor its length reaches the log. LoginClientId, IsUI and ClientId print as read.
        /// Order is fixed: RequestId, LoginClientId, IsUI, ClientId, then the two masked slots.
        /// </summary>
        public static string GetLog(this ClientPasswordModifyRequest item)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("{");
            sb.Append(string.Format("RequestId:{0},", item.RequestId));
            sb.Append(string.Format("LoginClientId:{0},", item.LoginClientId));
            // IsUI goes through string.Format, so a bool shows as "True" or "False" rather than 1
            // or 0.
            sb.Append(string.Format("IsUI:{0},", item.IsUI));
            sb.Append(string.Format("ClientId:{0},", item.ClientId));
            // Both masked slots are appended without touching the buffer, so changing the schema's
            // password fields cannot change this output.
            sb.Append("OldPassword:" + MaskedSecret + ",");
            sb.Append("NewPassword:" + MaskedSecret + ",");
            sb.Append("}");
            return sb.ToString();
        }
        /// <summary>
        /// Writes a name and value pair by concatenation, so a null name or value shows as nothing
        /// after its colon. It is reachable directly through the ColData case in Log and from any
        /// vector whose element type is ColData.
        /// </summary>
        public static string GetLog(this ColData item)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("{");
            sb.Append("ColName:" + item.ColName + ",");
            sb.Append("ColValue:" + item.ColValue + ",");
            sb.Append("}");
            return sb.ToString();
        }
        /// <summary>
        /// Writes the account record's fields in a fixed order and ends with the ExtendProperty
        /// vector, whose entries come from the element type's own GetLog. AccountName is the only
        /// field joined by concatenation; the rest go through string.Format. Because the vector
        /// comes last, the text closes with "]}" and no comma between the two.
        /// </summary>
        public static string GetLog(this CsrAccountInfo item)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("{");
            sb.Append(string.Format("AccountSeq:{0},", item.AccountSeq));
            sb.Append(string.Format("AccountId:{0},", item.AccountId));
            sb.Append(string.Format("CustomerId:{0},", item.CustomerId));
            sb.Append("AccountName:" + item.AccountName + ",");
            sb.Append(string.Format("AccountType:{0},", item.AccountType));
            sb.Append(string.Format("AccountStatus:{0},", item.AccountStatus));
            sb.Append(string.Format("IsPassChecked:{0},", item.IsPassChecked));
            sb.Append(string.Format("IsDataSync:{0},", item.IsDataSync));
            sb.Append(string.Format("BranchId:{0},", item.BranchId));
            sb.Append(string.Format("CommissionTemplateId:{0},", item.CommissionTemplateId));
            sb.Append(string.Format("PositionProfitRule:{0},", item.PositionProfitRule));
            sb.Append(string.Format("CostPriceRule:{0},", item.CostPriceRule));
            sb.Append(string.Format("GroupId:{0},", item.GroupId));
            sb.Append(string.Format("TradeMode:{0},", item.TradeMode));
            sb.Append(string.Format("FundAllocation:{0},", item.FundAllocation));
            sb.Append(string.Format("OrganizationType:{0},", item.OrganizationType));
            sb.Append("ExtendProperty:[");
            // Same loop shape as the other vector writers. ExtendPropertyLength bounds the index,
            // and entries that read back as null are dropped without a separator.
            for (int i = 0; i < item.ExtendPropertyLength; i++)
            {
                if (item.ExtendProperty(i) != null)
                {
                    sb.Append(item.ExtendProperty(i).Value.GetLog() + ",");
                }
            }
            sb.Append("]");
            sb.Append("}");
            return sb.ToString();
        }
        /// <summary>
        /// Writes one bank account row. BankCode, BankName and BankAccount are strings joined by
        /// concatenation, and the ids and Currency are formatted. There is no nested data, so the
        /// output is a single brace pair.
        /// </summary>
        public static string GetLog(this CsrBankAccount item)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("{");
            sb.Append(string.Format("BankAccountId:{0},", item.BankAccountId));
            sb.Append(string.Format("AccountId:{0},", item.AccountId));
            sb.Append("BankCode:" + item.BankCode + ",");
            sb.Append("BankName:" + item.BankName + ",");
            sb.Append("BankAccount:" + item.BankAccount + ",");
            sb.Append(string.Format("Currency:{0},", item.Currency));
            sb.Append("}");
            return sb.ToString();
        }
        /// <summary>
        /// Writes a commission row in this order: identifiers and classification fields, then the
        /// fee fields in base, Floor and Top groups for each fee kind, then OtherFee and the two
        /// trailing type fields. Every value except CommissionName and Symbol goes through
        /// string.Format. Fractional fees therefore follow the current culture's number format.
        /// </summary>
        public static string GetLog(this CsrCommission item)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("{");
            sb.Append(string.Format("CommissionId:{0},", item.CommissionId));
            sb.Append("CommissionName:" + item.CommissionName + ",");
            sb.Append(string.Format("AccountType:{0},", item.AccountType));
            sb.Append(string.Format("TemplateId:{0},", item.TemplateId));
            sb.Append(string.Format("Market:{0},", item.Market));
            sb.Append(string.Format("IsCategory:{0},", item.IsCategory));
            sb.Append("Symbol:" + item.Symbol + ",");
            sb.Append(string.Format("SecurityCategory:{0},", item.SecurityCategory));
            sb.Append(string.Format("BusinessType:{0},", item.BusinessType));
            sb.Append(string.Format("OrderSide:{0},", item.OrderSide));
            // Each fee kind is written as its base value followed by its floor and top values,
            // e.g. "TransferFee:...,FloorTransferFee:...,TopTransferFee:...,". The method only
            // reads; it does not check that a value lies between its floor and top.
            sb.Append(string.Format("Fare:{0},", item.Fare));
            sb.Append(string.Format("FloorFare:{0},", item.FloorFare));
            sb.Append(string.Format("TopFare:{0},", item.TopFare));
            sb.Append(string.Format("StampTax:{0},", item.StampTax));
            sb.Append(string.Format("StampAddedTax:{0},", item.StampAddedTax));
            sb.Append(string.Format("TransferFee:{0},", item.TransferFee));
            sb.Append(string.Format("FloorTransferFee:{0},", item.FloorTransferFee));
            sb.Append(string.Format("TopTransferFee:{0},", item.TopTransferFee));
            sb.Append(string.Format("ClearingFee:{0},", item.ClearingFee));
            sb.Append(string.Format("FloorClearingFee:{0},", item.FloorClearingFee));
            sb.Append(string.Format("TopClearingFee:{0},", item.TopClearingFee));
            sb.Append(string.Format("TransactionFee:{0},", item.TransactionFee));
            sb.Append(string.Format("FloorTransactionFee:{0},", item.FloorTransactionFee));
            sb.Append(string.Format("TopTransactionFee:{0},", item.TopTransactionFee));
            sb.Append(string.Format("OtherFee:{0},", item.OtherFee));
            // These two fields come after all fee fields, so a reader matching by position rather
            // than by name must account for them at the end.
            sb.Append(string.Format("SecuritySecCategory:{0},", item.SecuritySecCategory));
            sb.Append(string.Format("CommissionSetType:{0},", item.CommissionSetType));
            sb.Append("}");
            return sb.ToString();
        }
        /// <summary>
        /// Securities account row. SecurityAccount and PBUCode are strings and print empty when
        /// absent. Market, Category, Status and DesignationStatus print through string.Format.
        /// </summary>
        public static string GetLog(this CsrSecurityAccountInfo item)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("{");
            sb.Append(string.Format("SecurityAccountId:{0},", item.SecurityAccountId));
            sb.Append(string.Format("AccountId:{0},", item.AccountId));
            sb.Append(string.Format("Market:{0},", item.Market));
            sb.Append("SecurityAccount:" + item.SecurityAccount + ",");
            sb.Append(string.Format("Category:{0},", item.Category));
            sb.Append(string.Format("Status:{0},", item.Status));
            sb.Append(string.Format("DesignationStatus:{0},", item.DesignationStatus));
            sb.Append("PBUCode:" + item.PBUCode + ",");
            sb.Append("}");
            return sb.ToString();
        }
        /// <summary>
        /// One clearing flow entry with thirty-one fields in fixed order. Date and time fields such
        /// as TradingDay, InDate, OrderTime, TradeTime and TradeDate are passed to string.Format
        /// with no format string, so they print in their default text form. Names such as
        /// TansferFees, Fare3 and Farex appear in the text exactly as the accessors are named.
        /// </summary>
        public static string GetLog(this FundSecClearFlowReport item)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("{");
            // FlowId is a string and is concatenated, so an absent value prints as "FlowId:,".
            sb.Append("FlowId:" + item.FlowId + ",");
            sb.Append(string.Format("Account:{0},", item.Account));
            sb.Append(string.Format("TradingDay:{0},", item.TradingDay));
            sb.Append(string.Format("InDate:{0},", item.InDate));
            sb.Append("Symbol:" + item.Symbol + ",");
            sb.Append("SecurityName:" + item.SecurityName + ",");
            sb.Append("SecurityAccount:" + item.SecurityAccount + ",");
            sb.Append(string.Format("TradeAmt:{0},", item.TradeAmt));
            sb.Append(string.Format("StandardFare:{0},", item.StandardFare));
            sb.Append(string.Format("Fare:{0},", item.Fare));
            sb.Append(string.Format("StampTax:{0},", item.StampTax));
            sb.Append(string.Format("TansferFees:{0},", item.TansferFees));
            sb.Append(string.Format("Fare3:{0},", item.Fare3));
            sb.Append(string.Format("Farex:{0},", item.Farex));
            sb.Append("BusinessFlag:" + item.BusinessFlag + ",");
            sb.Append("BusinessName:" + item.BusinessName + ",");
            sb.Append(string.Format("TradePrice:{0},", item.TradePrice));
            sb.Append(string.Format("CurrentBalance:{0},", item.CurrentBalance));
            sb.Append(string.Format("Market:{0},", item.Market));
            sb.Append(string.Format("TradeQty:{0},", item.TradeQty));
            sb.Append(string.Format("Currency:{0},", item.Currency));
            sb.Append("Bankno:" + item.Bankno + ",");
            sb.Append(string.Format("Side:{0},", item.Side));
            sb.Append("ExOrderId:" + item.ExOrderId + ",");
            sb.Append("TradeId:" + item.TradeId + ",");
            sb.Append(string.Format("OrderTime:{0},", item.OrderTime));
            sb.Append(string.Format("TradeTime:{0},", item.TradeTime));
            sb.Append(string.Format("TradeDate:{0},", item.TradeDate));
            sb.Append("TradeNo:" + item.TradeNo + ",");
            sb.Append("Remark:" + item.Remark + ",");
            // OccurBalance is the last field before the closing brace, so every entry ends
            // "OccurBalance:...,}".
            sb.Append(string.Format("OccurBalance:{0},", item.OccurBalance));
            sb.Append("}");
            return sb.ToString();
        }
        /// <summary>
        /// List wrapper for clearing flows: RequestId and the flags IsSuccess, IsLast and
        /// IsHistory, then the Reports vector, then Text. Each entry is rendered by its element
        /// type's overload. Two reports with Text "done" give
        /// "{RequestId:5,IsSuccess:True,IsLast:True,IsHistory:False,Reports:[{...},{...},]Text:done,}".
        /// </summary>
        public static string GetLog(this FundSecClearFlowReportList item)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("{");
            sb.Append(string.Format("RequestId:{0},", item.RequestId));
            sb.Append(string.Format("IsSuccess:{0},", item.IsSuccess));
            sb.Append(string.Format("IsLast:{0},", item.IsLast));
            sb.Append(string.Format("IsHistory:{0},", item.IsHistory));
            sb.Append("Reports:[");
            // ReportsLength is read once per iteration as the bound, and each report's whole text
            // is built before it is appended here.
            for (int i = 0; i < item.ReportsLength; i++)
            {
                if (item.Reports(i) != null)
                {
                    sb.Append(item.Reports(i).Value.GetLog() + ",");
                }
            }
            sb.Append("]");
            // Text follows the closing bracket directly, with no comma after "]"; anything parsing
            // these lines must expect that.
            sb.Append("Text:" + item.Text + ",");
            sb.Append("}");
            return sb.ToString();
        }
        /// <summary>
        /// Fund transfer order result, in this order: OrderId, ClientOrderId, Account, Status,
        /// Currency, Side, TransferAmt, RejectText, TransactTime, UserId, Token. RejectText is the
        /// only field joined by concatenation and is empty when absent. UserId and Token print
        /// through string.Format like the other scalars.
        /// </summary>
        public static string GetLog(this FundTransferOrderReport item)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("{");
            sb.Append(string.Format("OrderId:{0},", item.OrderId));
            sb.Append(string.Format("ClientOrderId:{0},", item.ClientOrderId));
            sb.Append(string.Format("Account:{0},", item.Account));
            sb.Append(string.Format("Status:{0},", item.Status));
            sb.Append(string.Format("Currency:{0},", item.Currency));
            sb.Append(string.Format("Side:{0},", item.Side));
            sb.Append(string.Format("TransferAmt:{0},", item.TransferAmt));
            sb.Append("RejectText:" + item.RejectText + ",");
            sb.Append(string.Format("TransactTime:{0},", item.TransactTime));
            sb.Append(string.Format("UserId:{0},", item.UserId));
            sb.Append(string.Format("Token:{0},", item.Token));
            sb.Append("}");
            return sb.ToString();
        }
        /// <summary>
        /// List of fund transfer orders with the same header, vector and trailer as the other
        /// report lists. The output differs only in the entry text, which the element type's
        /// overload decides.
        /// </summary>
        public static string GetLog(this FundTransferOrderReportList item)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("{");
            sb.Append(string.Format("RequestId:{0},", item.RequestId));
            sb.Append(string.Format("IsSuccess:{0},", item.IsSuccess));
            sb.Append(string.Format("IsLast:{0},", item.IsLast));
            sb.Append(string.Format("IsHistory:{0},", item.IsHistory));
            sb.Append("Reports:[");
            // Entries that read back as null are skipped, so the number of "{...}," groups in the
            // text can be fewer than ReportsLength.
            for (int i = 0; i < item.ReportsLength; i++)
            {
                if (item.Reports(i) != null)
                {
                    sb.Append(item.Reports(i).Value.GetLog() + ",");
                }
            }
            sb.Append("]");
            sb.Append("Text:" + item.Text + ",");
            sb.Append("}");
            return sb.ToString();
        }
        /// <summary>
        /// IPO allocation row. SecurityAccount, Symbol, Seqno and Remark are concatenated strings;
        /// quantities, amounts, price, status fields and ClearDay are formatted. Accessor names
        /// such as IPOAciveCancelQty are printed as they stand.
        /// </summary>
        public static string GetLog(this IPOLuckyReport item)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("{");
            sb.Append(string.Format("LuckId:{0},", item.LuckId));
            sb.Append(string.Format("Account:{0},", item.Account));
            sb.Append("SecurityAccount:" + item.SecurityAccount + ",");
            sb.Append("Symbol:" + item.Symbol + ",");
            sb.Append(string.Format("Market:{0},", item.Market));
            sb.Append(string.Format("IPOLuckyQty:{0},", item.IPOLuckyQty));
            sb.Append(string.Format("IPOLuckyAmt:{0},", item.IPOLuckyAmt));
            sb.Append(string.Format("IssuePrice:{0},", item.IssuePrice));
            // The two cancel quantities print side by side as read from the buffer; nothing here
            // sums them or compares them with IPOLuckyQty.
            sb.Append(string.Format("IPOAciveCancelQty:{0},", item.IPOAciveCancelQty));
            sb.Append(string.Format("IPOPassiveCancelQty:{0},", item.IPOPassiveCancelQty));
            sb.Append(string.Format("IPOShortAmt:{0},", item.IPOShortAmt));
            sb.Append(string.Format("IPOStatus:{0},", item.IPOStatus));
            sb.Append(string.Format("IPOReportFlag:{0},", item.IPOReportFlag));
            sb.Append(string.Format("ClearDay:{0},", item.ClearDay));
            sb.Append("Seqno:" + item.Seqno + ",");
            sb.Append("Remark:" + item.Remark + ",");
            sb.Append("}");
            return sb.ToString();
        }
        /// <summary>
        /// List of IPO allocation rows, with the header flags before the vector and Text after it.
        /// An empty vector prints "Reports:[]" followed at once by "Text:".
        /// </summary>
        public static string GetLog(this IPOLuckyReportList item)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("{");
            sb.Append(string.Format("RequestId:{0},", item.RequestId));
            sb.Append(string.Format("IsSuccess:{0},", item.IsSuccess));
            sb.Append(string.Format("IsLast:{0},", item.IsLast));
            sb.Append(string.Format("IsHistory:{0},", item.IsHistory));
            sb.Append("Reports:[");
            for (int i = 0; i < item.ReportsLength; i++)
            {
                if (item.Reports(i) != null)
                {
                    sb.Append(item.Reports(i).Value.GetLog() + ",");
                }
            }
            sb.Append("]");
            sb.Append("Text:" + item.Text + ",");
            sb.Append("}");
            return sb.ToString();
        }
        /// <summary>
        /// IPO match row with twenty fields. Symbol, SerialNo, ReportNo, TradeId, ExOrderId,
        /// BusinessStatus and Remark are concatenated strings; the rest go through string.Format.
        /// TradeQty, TradeAmt and TradePrice print as stored, with no computation between them.
        /// </summary>
        public static string GetLog(this IPOMatchReport item)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("{");
            sb.Append(string.Format("MatchId:{0},", item.MatchId));
            sb.Append(string.Format("Account:{0},", item.Account));
            sb.Append(string.Format("Market:{0},", item.Market));
            sb.Append("Symbol:" + item.Symbol + ",");
            sb.Append("SerialNo:" + item.SerialNo + ",");
            sb.Append(string.Format("OccurQty:{0},", item.OccurQty));
            sb.Append(string.Format("OrderTime:{0},", item.OrderTime));
            sb.Append("ReportNo:" + item.ReportNo + ",");
            sb.Append(string.Format("TradingDay:{0},", item.TradingDay));
            sb.Append(string.Format("TradeTime:{0},", item.TradeTime));
            sb.Append(string.Format("TradeQty:{0},", item.TradeQty));
            sb.Append(string.Format("TradeAmt:{0},", item.TradeAmt));
            sb.Append(string.Format("TradePrice:{0},", item.TradePrice));
            sb.Append("TradeId:" + item.TradeId + ",");
            sb.Append(string.Format("ClearBalance:{0},", item.ClearBalance));
            sb.Append(string.Format("Side:{0},", item.Side));
            sb.Append(string.Format("OccurBalance:{0},", item.OccurBalance));
            sb.Append("ExOrderId:" + item.ExOrderId + ",");
            // BusinessStatus is a string field here, joined by concatenation, so its text appears
            // verbatim from the buffer.
            sb.Append("BusinessStatus:" + item.BusinessStatus + ",");
            sb.Append("Remark:" + item.Remark + ",");
            sb.Append("}");
            return sb.ToString();
        }
        /// <summary>
        /// List of IPO match rows with the shared list layout: four header values, bracketed
        /// entries each followed by a comma, then Text.
        /// </summary>
        public static string GetLog(this IPOMatchReportList item)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("{");
            sb.Append(string.Format("RequestId:{0},", item.RequestId));
            sb.Append(string.Format("IsSuccess:{0},", item.IsSuccess));
            sb.Append(string.Format("IsLast:{0},", item.IsLast));
            sb.Append(string.Format("IsHistory:{0},", item.IsHistory));
            sb.Append("Reports:[");
            for (int i = 0; i < item.ReportsLength; i++)
            {
                if (item.Reports(i) != null)
                {
                    sb.Append(item.Reports(i).Value.GetLog() + ",");
                }
            }
            sb.Append("]");
            sb.Append("Text:" + item.Text + ",");
            sb.Append("}");
            return sb.ToString();
        }
        /// <summary>
        /// List of IPO order rows with the shared list layout. Each entry's text comes from
        /// whichever GetLog overload matches the element type of Reports.
        /// </summary>
        public static string GetLog(this IPOOrderReportList item)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("{");
            sb.Append(string.Format("RequestId:{0},", item.RequestId));
            sb.Append(string.Format("IsSuccess:{0},", item.IsSuccess));
            sb.Append(string.Format("IsLast:{0},", item.IsLast));
            sb.Append(string.Format("IsHistory:{0},", item.IsHistory));
            sb.Append("Reports:[");
            for (int i = 0; i < item.ReportsLength; i++)
            {
                if (item.Reports(i) != null)
                {
                    sb.Append(item.Reports(i).Value.GetLog() + ",");
                }
            }
            sb.Append("]");
            sb.Append("Text:" + item.Text + ",");
            sb.Append("}");
            return sb.ToString();
        }
        /// <summary>
        /// IPO quota row. SecurityAccount is concatenated; Account, Market, AvailableQty,
        /// StarAvailableQuota and RegisterDate are formatted. RegisterDate is written last, just
        /// before the closing brace.
        /// </summary>
        public static string GetLog(this IPOQuotaReport item)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("{");
            sb.Append(string.Format("QuotaId:{0},", item.QuotaId));
            sb.Append(string.Format("Account:{0},", item.Account));
            sb.Append("SecurityAccount:" + item.SecurityAccount + ",");
            sb.Append(string.Format("Market:{0},", item.Market));
            sb.Append(string.Format("AvailableQty:{0},", item.AvailableQty));
            sb.Append(string.Format("StarAvailableQuota:{0},", item.StarAvailableQuota));
            sb.Append(string.Format("RegisterDate:{0},", item.RegisterDate));
            sb.Append("}");
            return sb.ToString();
        }
        /// <summary>
        /// List of IPO quota rows. With IsLast False and one entry the text is
        /// "{RequestId:..,IsSuccess:True,IsLast:False,IsHistory:..,Reports:[{...},]Text:...,}".
        /// </summary>
        public static string GetLog(this IPOQuotaReportList item)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("{");
            sb.Append(string.Format("RequestId:{0},", item.RequestId));
            sb.Append(string.Format("IsSuccess:{0},", item.IsSuccess));
            sb.Append(string.Format("IsLast:{0},", item.IsLast));
            sb.Append(string.Format("IsHistory:{0},", item.IsHistory));
            sb.Append("Reports:[");
            for (int i = 0; i < item.ReportsLength; i++)
            {
                if (item.Reports(i) != null)
                {
                    sb.Append(item.Reports(i).Value.GetLog() + ",");
                }
            }
            sb.Append("]");
            sb.Append("Text:" + item.Text + ",");
            sb.Append("}");
            return sb.ToString();
        }
        /// <summary>
        /// Order state with thirty fields, starting with Account and identifiers and ending with
        /// the trade totals and RejectNo. ExchangeOrderId, Symbol, SecurityAccount and RejectText
        /// are concatenated strings. The other fields are formatted, including basket ids,
        /// enum-like fields and quantities.
        /// </summary>
        public static string GetLog(this OrderReport item)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("{");
            sb.Append(string.Format("Account:{0},", item.Account));
            sb.Append(string.Format("ClientOrderId:{0},", item.ClientOrderId));
            sb.Append(string.Format("OrderId:{0},", item.OrderId));
            sb.Append("ExchangeOrderId:" + item.ExchangeOrderId + ",");
            sb.Append(string.Format("ClientBasketId:{0},", item.ClientBasketId));
            sb.Append(string.Format("BasketId:{0},", item.BasketId));
            sb.Append(string.Format("OrderStatus:{0},", item.OrderStatus));
            sb.Append("Symbol:" + item.Symbol + ",");
            sb.Append(string.Format("Market:{0},", item.Market));
            sb.Append(string.Format("Side:{0},", item.Side));
            sb.Append(string.Format("OpenClose:{0},", item.OpenClose));
            sb.Append(string.Format("OrderQty:{0},", item.OrderQty));
            sb.Append(string.Format("OrderType:{0},", item.OrderType));
            sb.Append(string.Format("Price:{0},", item.Price));
            sb.Append(string.Format("BusinessType:{0},", item.BusinessType));
            sb.Append(string.Format("CreditPositionType:{0},", item.CreditPositionType));
            sb.Append(string.Format("OrderLotType:{0},", item.OrderLotType));
            sb.Append(string.Format("CounterAccount:{0},", item.CounterAccount));
            sb.Append(string.Format("ContractId:{0},", item.ContractId));
            sb.Append(string.Format("IsCovered:{0},", item.IsCovered));
            sb.Append("SecurityAccount:" + item.SecurityAccount + ",");
            // CumQty and LeavesQty print as read; the method does not check them against OrderQty.
            sb.Append(string.Format("CumQty:{0},", item.CumQty));
            sb.Append(string.Format("LeavesQty:{0},", item.LeavesQty));
            sb.Append(string.Format("OrderTime:{0},", item.OrderTime));
            sb.Append(string.Format("TransactTime:{0},", item.TransactTime));
            // RejectText sits between TransactTime and TradingDay, so it appears mid-record even
            // when it is empty.
            sb.Append("RejectText:" + item.RejectText + ",");
            sb.Append(string.Format("TradingDay:{0},", item.TradingDay));
            sb.Append(string.Format("GrossTradeAmt:{0},", item.GrossTradeAmt));
            sb.Append(string.Format("AvgPrice:{0},", item.AvgPrice));
            sb.Append(string.Format("RejectNo:{0},", item.RejectNo));
            sb.Append("}");
            return sb.ToString();
        }
        /// <summary>
        /// Short position snapshot: Symbol by concatenation, then Market, ProfitAndLoss and
        /// MarketValue formatted. Output looks like
        /// "{Symbol:...,Market:...,ProfitAndLoss:...,MarketValue:...,}".
        /// </summary>
        public static string GetLog(this PositionPush item)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("{");
            sb.Append("Symbol:" + item.Symbol + ",");
            sb.Append(string.Format("Market:{0},", item.Market));
            sb.Append(string.Format("ProfitAndLoss:{0},", item.ProfitAndLoss));
            sb.Append(string.Format("MarketValue:{0},", item.MarketValue));
            sb.Append("}");
            return sb.ToString();
        }
        /// <summary>
        /// Position row with twenty fields. Symbol and SecurityAccount are concatenated; every
        /// quantity, price, margin and option field is formatted. LastestQty is printed under that
        /// exact name.
        /// </summary>
        public static string GetLog(this PositionReport item)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("{");
            sb.Append(string.Format("Account:{0},", item.Account));
            sb.Append("Symbol:" + item.Symbol + ",");
            sb.Append(string.Format("Market:{0},", item.Market));
            sb.Append(string.Format("PositionType:{0},", item.PositionType));
            sb.Append(string.Format("Side:{0},", item.Side));
            // The quantity fields (yesterday, available, latest, frozen, open, close, combination)
            // are written independently as stored. None of them is derived from the others.
            sb.Append(string.Format("YesterdayQty:{0},", item.YesterdayQty));
            sb.Append(string.Format("AvailableQty:{0},", item.AvailableQty));
            sb.Append(string.Format("LastestQty:{0},", item.LastestQty));
            sb.Append(string.Format("FrozenQty:{0},", item.FrozenQty));
            sb.Append(string.Format("Margin:{0},", item.Margin));
            sb.Append(string.Format("CostPrice:{0},", item.CostPrice));
            sb.Append(string.Format("ProfitAndLoss:{0},", item.ProfitAndLoss));
            sb.Append(string.Format("CombinationQty:{0},", item.CombinationQty));
            sb.Append(string.Format("OptionPositionType:{0},", item.OptionPositionType));
            sb.Append(string.Format("CallOrPut:{0},", item.CallOrPut));
            sb.Append(string.Format("OpenQty:{0},", item.OpenQty));
            sb.Append(string.Format("CloseQty:{0},", item.CloseQty));
            sb.Append(string.Format("TradingDay:{0},", item.TradingDay));
            sb.Append(string.Format("MarketValue:{0},", item.MarketValue));
            sb.Append("SecurityAccount:" + item.SecurityAccount + ",");
            sb.Append("}");
            return sb.ToString();
        }
        /// <summary>
        /// List of positions in the shared list layout. The position entries come from the element
        /// overload, so the nested text carries whatever fields that overload writes.
        /// </summary>
        public static string GetLog(this PositionReportList item)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("{");
            sb.Append(string.Format("RequestId:{0},", item.RequestId));
            sb.Append(string.Format("IsSuccess:{0},", item.IsSuccess));
            sb.Append(string.Format("IsLast:{0},", item.IsLast));
            sb.Append(string.Format("IsHistory:{0},", item.IsHistory));
            sb.Append("Reports:[");
            for (int i = 0; i < item.ReportsLength; i++)
            {
                if (item.Reports(i) != null)
                {
                    sb.Append(item.Reports(i).Value.GetLog() + ",");
                }
            }
            sb.Append("]");
            sb.Append("Text:" + item.Text + ",");
            sb.Append("}");
            return sb.ToString();
        }
        /// <summary>
        /// Cash query result: RequestId, Account, three balance fields, TransferCashType, then
        /// IsSuccess and Text. Only Text is concatenated, so an absent Text prints "Text:,".
        /// </summary>
        public static string GetLog(this QueryAccountCashReport item)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("{");
            sb.Append(string.Format("RequestId:{0},", item.RequestId));
            sb.Append(string.Format("Account:{0},", item.Account));
            sb.Append(string.Format("CurrentBalance:{0},", item.CurrentBalance));
            sb.Append(string.Format("AvailableBalance:{0},", item.AvailableBalance));
            sb.Append(string.Format("WithdrawableBalance:{0},", item.WithdrawableBalance));
            sb.Append(string.Format("TransferCashType:{0},", item.TransferCashType));
            sb.Append(string.Format("IsSuccess:{0},", item.IsSuccess));
            sb.Append("Text:" + item.Text + ",");
            sb.Append("}");
            return sb.ToString();
        }
        /// <summary>
        /// Cash query request with three formatted fields and no strings, so every value prints in
        /// its default ToString form.
        /// </summary>
        public static string GetLog(this QueryAccountCashRequest item)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("{");
            sb.Append(string.Format("RequestId:{0},", item.RequestId));
            sb.Append(string.Format("Account:{0},", item.Account));
            sb.Append(string.Format("TransferCashType:{0},", item.TransferCashType));
            sb.Append("}");
            return sb.ToString();
        }
        /// <summary>
        /// Commission query result. Unlike the report lists, the AccountCommission vector sits
        /// between RequestId and IsSuccess, so the text reads "...]IsSuccess:...". Each entry is
        /// rendered by the overload for the vector's element type.
        /// </summary>
        public static string GetLog(this QueryClientAccountCommissionReport item)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("{");
            sb.Append(string.Format("RequestId:{0},", item.RequestId));
            sb.Append("AccountCommission:[");
            // The vector accessor here is named AccountCommission; it is a method taking an index,
            // separate from the AccountCommission table type at the top of the class.
            for (int i = 0; i < item.AccountCommissionLength; i++)
            {
                if (item.AccountCommission(i) != null)
                {
                    sb.Append(item.AccountCommission(i).Value.GetLog() + ",");
                }
            }
            sb.Append("]");
            sb.Append(string.Format("IsSuccess:{0},", item.IsSuccess));
            sb.Append("Text:" + item.Text + ",");
            sb.Append("}");
            return sb.ToString();
        }
        /// <summary>
        /// Commission query request carrying only RequestId and AccountId, e.g.
        /// "{RequestId:4,AccountId:7,}".
        /// </summary>
        public static string GetLog(this QueryClientAccountCommissionRequest item)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("{");
            sb.Append(string.Format("RequestId:{0},", item.RequestId));
            sb.Append(string.Format("AccountId:{0},", item.AccountId));
            sb.Append("}");
            return sb.ToString();
        }
        /// <summary>
        /// Account query result: RequestId, the Data vector, then IsSuccess and Text. The bank
        /// account, menus and security account results below share this layout, so their texts
        /// differ only in the entry content.
        /// </summary>
        public static string GetLog(this QueryClientAccountReport item)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("{");
            sb.Append(string.Format("RequestId:{0},", item.RequestId));
            sb.Append("Data:[");
            for (int i = 0; i < item.DataLength; i++)
            {
                if (item.Data(i) != null)
                {
                    sb.Append(item.Data(i).Value.GetLog() + ",");
                }
            }
            sb.Append("]");
            // IsSuccess follows "]" with no separator, as in the other Data-vector reports.
            sb.Append(string.Format("IsSuccess:{0},", item.IsSuccess));
            sb.Append("Text:" + item.Text + ",");
            sb.Append("}");
            return sb.ToString();
        }
        /// <summary>
        /// Account query request with RequestId and AccountId, both formatted.
        /// </summary>
        public static string GetLog(this QueryClientAccountRequest item)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("{");
            sb.Append(string.Format("RequestId:{0},", item.RequestId));
            sb.Append(string.Format("AccountId:{0},", item.AccountId));
            sb.Append("}");
            return sb.ToString();
        }
        /// <summary>
        /// Bank account query result in the Data-vector layout. Each entry is written by the
        /// overload for the element type of Data.
        /// </summary>
        public static string GetLog(this QueryClientBankAccountReport item)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("{");
            sb.Append(string.Format("RequestId:{0},", item.RequestId));
            sb.Append("Data:[");
            for (int i = 0; i < item.DataLength; i++)
            {
                if (item.Data(i) != null)
                {
                    sb.Append(item.Data(i).Value.GetLog() + ",");
                }
            }
            sb.Append("]");
            sb.Append(string.Format("IsSuccess:{0},", item.IsSuccess));
            sb.Append("Text:" + item.Text + ",");
            sb.Append("}");
            return sb.ToString();
        }
        /// <summary>
        /// Bank account query request; same two fields as the account query request, in the same
        /// order.
        /// </summary>
        public static string GetLog(this QueryClientBankAccountRequest item)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("{");
            sb.Append(string.Format("RequestId:{0},", item.RequestId));
            sb.Append(string.Format("AccountId:{0},", item.AccountId));
            sb.Append("}");
            return sb.ToString();
        }
        /// <summary>
        /// Menus query result in the Data-vector layout. An empty result prints
        /// "{RequestId:..,Data:[]IsSuccess:..,Text:...,}".
        /// </summary>
        public static string GetLog(this QueryClientMenusReport item)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("{");
            sb.Append(string.Format("RequestId:{0},", item.RequestId));
            sb.Append("Data:[");
            for (int i = 0; i < item.DataLength; i++)
            {
                if (item.Data(i) != null)
                {
                    sb.Append(item.Data(i).Value.GetLog() + ",");
                }
            }
            sb.Append("]");
            sb.Append(string.Format("IsSuccess:{0},", item.IsSuccess));
            sb.Append("Text:" + item.Text + ",");
            sb.Append("}");
            return sb.ToString();
        }
        /// <summary>
        /// Menus query request carries only RequestId, so the whole text is "{RequestId:9,}" for id
        /// 9.
        /// </summary>
        public static string GetLog(this QueryClientMenusRequest item)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("{");
            sb.Append(string.Format("RequestId:{0},", item.RequestId));
            sb.Append("}");
            return sb.ToString();
        }
        /// <summary>
        /// Security account query result in the Data-vector layout, with IsSuccess and Text after
        /// the entries.
        /// </summary>
        public static string GetLog(this QueryClientSecurityAccountReport item)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("{");
            sb.Append(string.Format("RequestId:{0},", item.RequestId));
            sb.Append("Data:[");
            for (int i = 0; i < item.DataLength; i++)
            {
                if (item.Data(i) != null)
                {
                    sb.Append(item.Data(i).Value.GetLog() + ",");
                }
            }
            sb.Append("]");
            sb.Append(string.Format("IsSuccess:{0},", item.IsSuccess));
            sb.Append("Text:" + item.Text + ",");
            sb.Append("}");
            return sb.ToString();
        }
        /// <summary>
        /// Security account query request with RequestId and AccountId.
        /// </summary>
        public static string GetLog(this QueryClientSecurityAccountRequest item)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("{");
            sb.Append(string.Format("RequestId:{0},", item.RequestId));
            sb.Append(string.Format("AccountId:{0},", item.AccountId));
            sb.Append("}");
            return sb.ToString();
        }
        /// <summary>
        /// Clearing flow query request: RequestId, Account, BeginDate, EndDate. The dates print as
        /// stored, and nothing here checks that BeginDate is not after EndDate.
        /// </summary>
        public static string GetLog(this QueryFundSecClearFlowRequest item)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("{");
            sb.Append(string.Format("RequestId:{0},", item.RequestId));
            sb.Append(string.Format("Account:{0},", item.Account));
            sb.Append(string.Format("BeginDate:{0},", item.BeginDate));
            sb.Append(string.Format("EndDate:{0},", item.EndDate));
            sb.Append("}");
            return sb.ToString();
        }
        /// <summary>
        /// Fund transfer query request with only RequestId and Account.
        /// </summary>
        public static string GetLog(this QueryFundTransferOrderRequest item)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("{");
            sb.Append(string.Format("RequestId:{0},", item.RequestId));
            sb.Append(string.Format("Account:{0},", item.Account));
            sb.Append("}");
            return sb.ToString();
        }
        /// <summary>
        /// Balance history request, laid out like the other date-range requests: RequestId,
        /// Account, BeginDate, EndDate.
        /// </summary>
        public static string GetLog(this QueryHistoryBalanceRequest item)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("{");
            sb.Append(string.Format("RequestId:{0},", item.RequestId));
            sb.Append(string.Format("Account:{0},", item.Account));
            sb.Append(string.Format("BeginDate:{0},", item.BeginDate));
            sb.Append(string.Format("EndDate:{0},", item.EndDate));
            sb.Append("}");
            return sb.ToString();
        }
        /// <summary>
        /// Fund transfer history request, with the same four fields in the same order as the
        /// balance history request.
        /// </summary>
        public static string GetLog(this QueryHistoryFundTransferOrderRequest item)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("{");
            sb.Append(string.Format("RequestId:{0},", item.RequestId));
            sb.Append(string.Format("Account:{0},", item.Account));
            sb.Append(string.Format("BeginDate:{0},", item.BeginDate));
            sb.Append(string.Format("EndDate:{0},", item.EndDate));
            sb.Append("}");
            return sb.ToString();
        }
        /// <summary>
        /// IPO allocation history request; the date pair is the last thing written before the
        /// brace.
        /// </summary>
        public static string GetLog(this QueryHistoryIPOLuckyRequest item)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("{");
            sb.Append(string.Format("RequestId:{0},", item.RequestId));
            sb.Append(string.Format("Account:{0},", item.Account));
            sb.Append(string.Format("BeginDate:{0},", item.BeginDate));
            sb.Append(string.Format("EndDate:{0},", item.EndDate));
            sb.Append("}");
            return sb.ToString();
        }
        /// <summary>
        /// IPO match history request with RequestId, Account and the date range.
        /// </summary>
        public static string GetLog(this QueryHistoryIPOMatchRequest item)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("{");
            sb.Append(string.Format("RequestId:{0},", item.RequestId));
            sb.Append(string.Format("Account:{0},", item.Account));
            sb.Append(string.Format("BeginDate:{0},", item.BeginDate));
            sb.Append(string.Format("EndDate:{0},", item.EndDate));
            sb.Append("}");
            return sb.ToString();
        }
        /// <summary>
        /// IPO order history request. ClientOrderId and OrderId come between Account and the dates,
        /// so its text has six fields against four in the plain date-range requests.
        /// </summary>
        public static string GetLog(this QueryHistoryIPOOrderRequest item)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("{");
            sb.Append(string.Format("RequestId:{0},", item.RequestId));
            sb.Append(string.Format("Account:{0},", item.Account));
            sb.Append(string.Format("ClientOrderId:{0},", item.ClientOrderId));
            sb.Append(string.Format("OrderId:{0},", item.OrderId));
            sb.Append(string.Format("BeginDate:{0},", item.BeginDate));
            sb.Append(string.Format("EndDate:{0},", item.EndDate));
            sb.Append("}");
            return sb.ToString();
        }
        /// <summary>
        /// IPO quota history request with RequestId, Account and the date range.
        /// </summary>
        public static string GetLog(this QueryHistoryIPOQuotaRequest item)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("{");
            sb.Append(string.Format("RequestId:{0},", item.RequestId));
            sb.Append(string.Format("Account:{0},", item.Account));
            sb.Append(string.Format("BeginDate:{0},", item.BeginDate));
            sb.Append(string.Format("EndDate:{0},", item.EndDate));
            sb.Append("}");
            return sb.ToString();
        }
        /// <summary>
        /// Order history request with the same six-field layout as the IPO order history request:
        /// ids, then the date range.
        /// </summary>
        public static string GetLog(this QueryHistoryOrderRequest item)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("{");
            sb.Append(string.Format("RequestId:{0},", item.RequestId));
            sb.Append(string.Format("Account:{0},", item.Account));
            sb.Append(string.Format("ClientOrderId:{0},", item.ClientOrderId));
            sb.Append(string.Format("OrderId:{0},", item.OrderId));
            sb.Append(string.Format("BeginDate:{0},", item.BeginDate));
            sb.Append(string.Format("EndDate:{0},", item.EndDate));
            sb.Append("}");
            return sb.ToString();
        }
        /// <summary>
        /// Position history request. It is the only date-range request here that adds Symbol,
        /// joined by concatenation, so an absent Symbol prints "Symbol:," between Account and
        /// BeginDate.
        /// </summary>
        public static string GetLog(this QueryHistoryPositionRequest item)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("{");
            sb.Append(string.Format("RequestId:{0},", item.RequestId));
            sb.Append(string.Format("Account:{0},", item.Account));
            sb.Append("Symbol:" + item.Symbol + ",");
            sb.Append(string.Format("BeginDate:{0},", item.BeginDate));
            sb.Append(string.Format("EndDate:{0},", item.EndDate));
            sb.Append("}");
            return sb.ToString();
        }
        /// <summary>
        /// History request for the Tm fund transfer orders, with RequestId, Account and the date
        /// range.
        /// </summary>
        public static string GetLog(this QueryHistoryTmFundTransferOrderRequest item)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("{");
            sb.Append(string.Format("RequestId:{0},", item.RequestId));
            sb.Append(string.Format("Account:{0},", item.Account));
            sb.Append(string.Format("BeginDate:{0},", item.BeginDate));
            sb.Append(string.Format("EndDate:{0},", item.EndDate));
            sb.Append("}");
            return sb.ToString();
        }
        /// <summary>
        /// Trade history request with ClientOrderId and OrderId ahead of the date range, in the
        /// six-field layout.
        /// </summary>
        public static string GetLog(this QueryHistoryTradeRequest item)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("{");
            sb.Append(string.Format("RequestId:{0},", item.RequestId));
            sb.Append(string.Format("Account:{0},", item.Account));
            sb.Append(string.Format("ClientOrderId:{0},", item.ClientOrderId));
            sb.Append(string.Format("OrderId:{0},", item.OrderId));
            sb.Append(string.Format("BeginDate:{0},", item.BeginDate));
            sb.Append(string.Format("EndDate:{0},", item.EndDate));
            sb.Append("}");
            return sb.ToString();
        }
        /// <summary>
        /// Unfinished order history request with RequestId, Account and the date range.
        /// </summary>
        public static string GetLog(this QueryHistoryUnfinishedOrderRequest item)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("{");
            sb.Append(string.Format("RequestId:{0},", item.RequestId));
            sb.Append(string.Format("Account:{0},", item.Account));
            sb.Append(string.Format("BeginDate:{0},", item.BeginDate));
            sb.Append(string.Format("EndDate:{0},", item.EndDate));
            sb.Append("}");
            return sb.ToString();
        }
        /// <summary>
        /// IPO allocation request without dates: RequestId and Account only.
        /// </summary>
        public static string GetLog(this QueryIPOLuckyRequest item)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("{");
            sb.Append(string.Format("RequestId:{0},", item.RequestId));
            sb.Append(string.Format("Account:{0},", item.Account));
            sb.Append("}");
            return sb.ToString();
        }
        /// <summary>
        /// IPO order request with RequestId, Account, ClientOrderId and OrderId, the six-field
        /// history layout without the dates.
        /// </summary>
        public static string GetLog(this QueryIPOOrderRequest item)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("{");
            sb.Append(string.Format("RequestId:{0},", item.RequestId));
            sb.Append(string.Format("Account:{0},", item.Account));
            sb.Append(string.Format("ClientOrderId:{0},", item.ClientOrderId));
            sb.Append(string.Format("OrderId:{0},", item.OrderId));
            sb.Append("}");
            return sb.ToString();
        }
        /// <summary>
        /// IPO quota request with RequestId and Account.
        /// </summary>
        public static string GetLog(this QueryIPOQuotaRequest item)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("{");
            sb.Append(string.Format("RequestId:{0},", item.RequestId));
            sb.Append(string.Format("Account:{0},", item.Account));
            sb.Append("}");
            return sb.ToString();
        }
        /// <summary>
        /// Tm fund transfer request with RequestId and Account.
        /// </summary>
        public static string GetLog(this QueryTmFundTransferOrderRequest item)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("{");
            sb.Append(string.Format("RequestId:{0},", item.RequestId));
            sb.Append(string.Format("Account:{0},", item.Account));
            sb.Append("}");
            return sb.ToString();
        }
        /// <summary>
        /// Unfinished order request with RequestId and Account.
        /// </summary>
        public static string GetLog(this QueryUnfinishedOrderRequest item)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("{");
            sb.Append(string.Format("RequestId:{0},", item.RequestId));
            sb.Append(string.Format("Account:{0},", item.Account));
            sb.Append("}");
            return sb.ToString();
        }
        /// <summary>
        /// Asset push: Account and three asset totals, then the Positions vector, each entry
        /// written by the element type's overload. The vector is last, so the text ends "]}". The
        /// method does not check that TotalAsset matches the other totals.
        /// </summary>
        public static string GetLog(this RealTimeAssetPush item)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("{");
            sb.Append(string.Format("Account:{0},", item.Account));
            sb.Append(string.Format("TotalAsset:{0},", item.TotalAsset));
            sb.Append(string.Format("MarketValue:{0},", item.MarketValue));
            sb.Append(string.Format("CashAsset:{0},", item.CashAsset));
            sb.Append("Positions:[");
            // PositionsLength bounds the loop; a push with no positions prints "Positions:[]".
            for (int i = 0; i < item.PositionsLength; i++)
            {
                if (item.Positions(i) != null)
                {
                    sb.Append(item.Positions(i).Value.GetLog() + ",");
                }
            }
            sb.Append("]");
            sb.Append("}");
            return sb.ToString();
        }
        /// <summary>
        /// Dictionary entry: DictId formatted, then DictCategory, DictValue and DictName
        /// concatenated. Any of the three strings prints empty when absent.
        /// </summary>
        public static string GetLog(this SysDictionary item)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("{");
            sb.Append(string.Format("DictId:{0},", item.DictId));
            sb.Append("DictCategory:" + item.DictCategory + ",");
            sb.Append("DictValue:" + item.DictValue + ",");
            sb.Append("DictName:" + item.DictName + ",");
            sb.Append("}");
            return sb.ToString();
        }
        /// <summary>
        /// Dictionary query request with RequestId and PrimaryKey, both formatted.
        /// </summary>
        public static string GetLog(this SysDictionaryQueryRequest item)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("{");
            sb.Append(string.Format("RequestId:{0},", item.RequestId));
            sb.Append(string.Format("PrimaryKey:{0},", item.PrimaryKey));
            sb.Append("}");
            return sb.ToString();
        }
        /// <summary>
        /// Dictionary query result: RequestId, the Datas vector, then IsSuccess, IsLast and Text.
        /// It has IsLast but no IsHistory, and its flags come after the entries rather than before
        /// them as in the report lists.
        /// </summary>
        public static string GetLog(this SysDictionaryQueryResponse item)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("{");
            sb.Append(string.Format("RequestId:{0},", item.RequestId));
            sb.Append("Datas:[");
            // DatasLength and Datas(i) follow the same skip-null rule as the other vector loops.
            for (int i = 0; i < item.DatasLength; i++)
            {
                if (item.Datas(i) != null)
                {
                    sb.Append(item.Datas(i).Value.GetLog() + ",");
                }
            }
            sb.Append("]");
            sb.Append(string.Format("IsSuccess:{0},", item.IsSuccess));
            sb.Append(string.Format("IsLast:{0},", item.IsLast));
            sb.Append("Text:" + item.Text + ",");
            sb.Append("}");
            return sb.ToString();
        }
        /// <summary>
        /// Menu entry: MenuId and ParentMId formatted, MenuName and FunctionCode concatenated, then
        /// SortCode and MenuType. The method writes the fields flat and builds no tree from
        /// ParentMId.
        /// </summary>
        public static string GetLog(this SysMenu item)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("{");
            sb.Append(string.Format("MenuId:{0},", item.MenuId));
            sb.Append(string.Format("ParentMId:{0},", item.ParentMId));
            sb.Append("MenuName:" + item.MenuName + ",");
            sb.Append("FunctionCode:" + item.FunctionCode + ",");
            sb.Append(string.Format("SortCode:{0},", item.SortCode));
            sb.Append(string.Format("MenuType:{0},", item.MenuType));
            sb.Append("}");
            return sb.ToString();
        }
        /// <summary>
        /// List of Tm fund transfer orders in the shared list layout: four header values, entries,
        /// then Text.
        /// </summary>
        public static string GetLog(this TmFundTransferOrderReportList item)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("{");
            sb.Append(string.Format("RequestId:{0},", item.RequestId));
            sb.Append(string.Format("IsSuccess:{0},", item.IsSuccess));
            sb.Append(string.Format("IsLast:{0},", item.IsLast));
            sb.Append(string.Format("IsHistory:{0},", item.IsHistory));
            sb.Append("Reports:[");
            for (int i = 0; i < item.ReportsLength; i++)
            {
                if (item.Reports(i) != null)
                {
                    sb.Append(item.Reports(i).Value.GetLog() + ",");
                }
            }
            sb.Append("]");
            sb.Append("Text:" + item.Text + ",");
            sb.Append("}");
            return sb.ToString();
        }
        /// <summary>
        /// Position transfer result: ids, Account, Status and Side, then Symbol, Market and
        /// TransferQty. It ends with RejectText and SecurityAccount, both concatenated, and then
        /// TransactTime.
        /// </summary>
        public static string GetLog(this TransferPositionReport item)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("{");
            sb.Append(string.Format("ClientOrderId:{0},", item.ClientOrderId));
            sb.Append(string.Format("OrderId:{0},", item.OrderId));
            sb.Append(string.Format("Account:{0},", item.Account));
            sb.Append(string.Format("Status:{0},", item.Status));
            sb.Append(string.Format("Side:{0},", item.Side));
            sb.Append("Symbol:" + item.Symbol + ",");
            sb.Append(string.Format("Market:{0},", item.Market));
            sb.Append(string.Format("TransferQty:{0},", item.TransferQty));
            sb.Append("RejectText:" + item.RejectText + ",");
            sb.Append("SecurityAccount:" + item.SecurityAccount + ",");
            sb.Append(string.Format("TransactTime:{0},", item.TransactTime));
            sb.Append("}");
            return sb.ToString();
        }
        /// <summary>
        /// Position transfer request. ClientOrderId, Account, Side, Market and TransferQty are
        /// formatted; Symbol and SecurityAccount are concatenated strings. There is no OrderId,
        /// since the request does not carry one.
        /// </summary>
        public static string GetLog(this TransferPositionRequest item)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("{");
            sb.Append(string.Format("ClientOrderId:{0},", item.ClientOrderId));
            sb.Append(string.Format("Account:{0},", item.Account));
            sb.Append(string.Format("Side:{0},", item.Side));
            sb.Append("Symbol:" + item.Symbol + ",");
            sb.Append(string.Format("Market:{0},", item.Market));
            sb.Append(string.Format("TransferQty:{0},", item.TransferQty));
            sb.Append("SecurityAccount:" + item.SecurityAccount + ",");
            sb.Append("}");
            return sb.ToString();
        }
        /// <summary>
        /// Cash transfer result with Amount, BeforeAmount and PostAmount written as stored. The
        /// method does not compute or check PostAmount from the other two. RejectText is the only
        /// concatenated field.
        /// </summary>
        public static string GetLog(this TwoMarketTransferCashReport item)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("{");
            sb.Append(string.Format("ClientOrderId:{0},", item.ClientOrderId));
            sb.Append(string.Format("OrderId:{0},", item.OrderId));
            sb.Append(string.Format("Account:{0},", item.Account));
            sb.Append(string.Format("Status:{0},", item.Status));
            sb.Append(string.Format("Currency:{0},", item.Currency));
            sb.Append(string.Format("Side:{0},", item.Side));
            sb.Append(string.Format("Amount:{0},", item.Amount));
            sb.Append(string.Format("BeforeAmount:{0},", item.BeforeAmount));
            sb.Append(string.Format("PostAmount:{0},", item.PostAmount));
            sb.Append(string.Format("TransferCashType:{0},", item.TransferCashType));
            sb.Append(string.Format("Direction:{0},", item.Direction));
            sb.Append("RejectText:" + item.RejectText + ",");
            sb.Append(string.Format("TransactTime:{0},", item.TransactTime));
            sb.Append("}");
            return sb.ToString();
        }
        /// <summary>
        /// Cash transfer request: ClientOrderId, Account, Currency, Side, Amount, TransferCashType,
        /// all formatted.
        /// </summary>
        public static string GetLog(this TwoMarketTransferCashRequest item)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("{");
            sb.Append(string.Format("ClientOrderId:{0},", item.ClientOrderId));
            sb.Append(string.Format("Account:{0},", item.Account));
            sb.Append(string.Format("Currency:{0},", item.Currency));
            sb.Append(string.Format("Side:{0},", item.Side));
            sb.Append(string.Format("Amount:{0},", item.Amount));
            sb.Append(string.Format("TransferCashType:{0},", item.TransferCashType));
            sb.Append("}");
            return sb.ToString();
        }
        /// <summary>
        /// Unfinished order row with twenty-nine fields. Most identifier and flag fields (FlowId,
        /// SecurityAccount, Symbol, the Hs fields, ReportAccount, FrozenSymbol, ExchangeOrderId,
        /// TradeId, ArrivalSign, TradeNo, Remark) are concatenated strings. Dates, quantities and
        /// amounts are formatted. TranferInDate is printed under that exact name.
        /// </summary>
        public static string GetLog(this UnfinishedOrderReport item)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("{");
            sb.Append("FlowId:" + item.FlowId + ",");
            sb.Append(string.Format("Account:{0},", item.Account));
            sb.Append("SecurityAccount:" + item.SecurityAccount + ",");
            sb.Append(string.Format("TradingDate:{0},", item.TradingDate));
            sb.Append("Symbol:" + item.Symbol + ",");
            sb.Append(string.Format("Market:{0},", item.Market));
            sb.Append(string.Format("BusinessType:{0},", item.BusinessType));
            sb.Append("HsUnfinishedType:" + item.HsUnfinishedType + ",");
            sb.Append("HsStockType:" + item.HsStockType + ",");
            sb.Append("ReportAccount:" + item.ReportAccount + ",");
            sb.Append("FrozenSymbol:" + item.FrozenSymbol + ",");
            sb.Append(string.Format("Side:{0},", item.Side));
            sb.Append("ExchangeOrderId:" + item.ExchangeOrderId + ",");
            sb.Append(string.Format("OrderDate:{0},", item.OrderDate));
            sb.Append("TradeId:" + item.TradeId + ",");
            sb.Append("HsBusinessType:" + item.HsBusinessType + ",");
            sb.Append(string.Format("TradePrice:{0},", item.TradePrice));
            sb.Append(string.Format("TradeQty:{0},", item.TradeQty));
            sb.Append(string.Format("TradeAmt:{0},", item.TradeAmt));
            // The quantity and amount fields from OccurQty to SubQty print independently; none is
            // derived here.
            sb.Append(string.Format("OccurQty:{0},", item.OccurQty));
            sb.Append(string.Format("ClearAmt:{0},", item.ClearAmt));
            sb.Append(string.Format("Interest:{0},", item.Interest));
            sb.Append(string.Format("SubAmt:{0},", item.SubAmt));
            sb.Append(string.Format("SubQty:{0},", item.SubQty));
            sb.Append("ArrivalSign:" + item.ArrivalSign + ",");
            sb.Append(string.Format("TranferInDate:{0},", item.TranferInDate));
            sb.Append(string.Format("ClearDate:{0},", item.ClearDate));
            sb.Append("TradeNo:" + item.TradeNo + ",");
            sb.Append("Remark:" + item.Remark + ",");
            sb.Append("}");
            return sb.ToString();
        }
        /// <summary>
        /// List of unfinished order rows in the shared list layout, with each entry produced by the
        /// element type's overload.
        /// </summary>
        public static string GetLog(this UnfinishedOrderReportList item)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("{");
            sb.Append(string.Format("RequestId:{0},", item.RequestId));
            sb.Append(string.Format("IsSuccess:{0},", item.IsSuccess));
            sb.Append(string.Format("IsLast:{0},", item.IsLast));
            sb.Append(string.Format("IsHistory:{0},", item.IsHistory));
            sb.Append("Reports:[");
            for (int i = 0; i < item.ReportsLength; i++)
            {
                if (item.Reports(i) != null)
                {
                    sb.Append(item.Reports(i).Value.GetLog() + ",");
                }
            }
            sb.Append("]");
            sb.Append("Text:" + item.Text + ",");
            sb.Append("}");
            return sb.ToString();
        }
        /// <summary>
        /// Turns a raw buffer into log text by choosing the root table from msgType. The return
        /// type is object, but each case returns the string from a GetLog overload, so callers get
        /// a string or an exception. The bytes are read with the chosen table's layout; no check
        /// here ties the buffer's contents to msgType.
        /// </summary>
        public static object Log(MsgType msgType, byte[] buffer)
        {
            // A C# switch on a string compares ordinally and case-sensitively, so each label must
            // equal exactly the text msgType.ToString() produces. The labels follow the same order
            // as the overloads above.
            switch (msgType.ToString())
            {
                case "AccountCommission":
                    {
                        // The ByteBuffer wraps the array starting at position 0, and GetRootAs
                        // reads the root offset from there. Fields are then read on demand while
                        // GetLog runs, so the array must not change until this call returns.
                        return AccountCommission.GetRootAsAccountCommission(new ByteBuffer(buffer)).GetLog();
                    }
                case "AccountPwdCheckReport":
                    {
                        return AccountPwdCheckReport.GetRootAsAccountPwdCheckReport(new ByteBuffer(buffer)).GetLog();
                    }
                case "AccountPwdCheckRequest":
                    {
                        // Reaches the masked overload, so a password check request logged through
                        // this path never shows its password.
                        return AccountPwdCheckRequest.GetRootAsAccountPwdCheckRequest(new ByteBuffer(buffer)).GetLog();
                    }
                case "ClientPasswordModifyReport":
                    {
                        return ClientPasswordModifyReport.GetRootAsClientPasswordModifyReport(new ByteBuffer(buffer)).GetLog();
                    }
                case "ClientPasswordModifyRequest":
                    {
                        // Routes to the overload that masks both password slots.
                        return ClientPasswordModifyRequest.GetRootAsClientPasswordModifyRequest(new ByteBuffer(buffer)).GetLog();
                    }
                case "ColData":
                    {
                        // A bare ColData buffer can be logged directly as well as appearing nested
                        // inside other messages.
                        return ColData.GetRootAsColData(new ByteBuffer(buffer)).GetLog();
                    }
                case "CsrAccountInfo":
                    {
                        return CsrAccountInfo.GetRootAsCsrAccountInfo(new ByteBuffer(buffer)).GetLog();
                    }
                case "CsrBankAccount":
                    {
                        return CsrBankAccount.GetRootAsCsrBankAccount(new ByteBuffer(buffer)).GetLog();
                    }
                case "CsrCommission":
                    {
                        return CsrCommission.GetRootAsCsrCommission(new ByteBuffer(buffer)).GetLog();
                    }
                case "CsrSecurityAccountInfo":
                    {
                        return CsrSecurityAccountInfo.GetRootAsCsrSecurityAccountInfo(new ByteBuffer(buffer)).GetLog();
                    }
                case "FundSecClearFlowReport":
                    {
                        return FundSecClearFlowReport.GetRootAsFundSecClearFlowReport(new ByteBuffer(buffer)).GetLog();
                    }
                case "FundSecClearFlowReportList":
                    {
                        // A list buffer logs the whole nested set of reports in one string, so the
                        // result grows with the number of entries.
                        return FundSecClearFlowReportList.GetRootAsFundSecClearFlowReportList(new ByteBuffer(buffer)).GetLog();
                    }
                case "FundTransferOrderReport":
                    {
                        return FundTransferOrderReport.GetRootAsFundTransferOrderReport(new ByteBuffer(buffer)).GetLog();
                    }
                case "FundTransferOrderReportList":
                    {
                        return FundTransferOrderReportList.GetRootAsFundTransferOrderReportList(new ByteBuffer(buffer)).GetLog();
                    }
                case "IPOLuckyReport":
                    {
                        return IPOLuckyReport.GetRootAsIPOLuckyReport(new ByteBuffer(buffer)).GetLog();
                    }
                case "IPOLuckyReportList":
                    {
                        return IPOLuckyReportList.GetRootAsIPOLuckyReportList(new ByteBuffer(buffer)).GetLog();
                    }
                case "IPOMatchReport":
                    {
                        return IPOMatchReport.GetRootAsIPOMatchReport(new ByteBuffer(buffer)).GetLog();
                    }
                case "IPOMatchReportList":
                    {
                        return IPOMatchReportList.GetRootAsIPOMatchReportList(new ByteBuffer(buffer)).GetLog();
                    }
                case "IPOOrderReportList":
                    {
                        return IPOOrderReportList.GetRootAsIPOOrderReportList(new ByteBuffer(buffer)).GetLog();
                    }
                case "IPOQuotaReport":
                    {
                        return IPOQuotaReport.GetRootAsIPOQuotaReport(new ByteBuffer(buffer)).GetLog();
                    }
                case "IPOQuotaReportList":
                    {
                        return IPOQuotaReportList.GetRootAsIPOQuotaReportList(new ByteBuffer(buffer)).GetLog();
                    }
                case "OrderReport":
                    {
                        // An order report is read as a single root table; this path does not
                        // handle lists of orders.
                        return OrderReport.GetRootAsOrderReport(new ByteBuffer(buffer)).GetLog();
                    }
                case "PositionPush":
                    {
                        return PositionPush.GetRootAsPositionPush(new ByteBuffer(buffer)).GetLog();
                    }
                case "PositionReport":
                    {
                        return PositionReport.GetRootAsPositionReport(new ByteBuffer(buffer)).GetLog();
                    }
                case "PositionReportList":
                    {
                        return PositionReportList.GetRootAsPositionReportList(new ByteBuffer(buffer)).GetLog();
                    }
                case "QueryAccountCashReport":
                    {
                        return QueryAccountCashReport.GetRootAsQueryAccountCashReport(new ByteBuffer(buffer)).GetLog();
                    }
                case "QueryAccountCashRequest":
                    {
                        return QueryAccountCashRequest.GetRootAsQueryAccountCashRequest(new ByteBuffer(buffer)).GetLog();
                    }
                case "QueryClientAccountCommissionReport":
                    {
                        // This report's vector sits between RequestId and IsSuccess, so its text
                        // differs in shape from the report lists.
                        return QueryClientAccountCommissionReport.GetRootAsQueryClientAccountCommissionReport(new ByteBuffer(buffer)).GetLog();
                    }
                case "QueryClientAccountCommissionRequest":
                    {
                        return QueryClientAccountCommissionRequest.GetRootAsQueryClientAccountCommissionRequest(new ByteBuffer(buffer)).GetLog();
                    }
                case "QueryClientAccountReport":
                    {
                        return QueryClientAccountReport.GetRootAsQueryClientAccountReport(new ByteBuffer(buffer)).GetLog();
                    }
                case "QueryClientAccountRequest":
                    {
                        return QueryClientAccountRequest.GetRootAsQueryClientAccountRequest(new ByteBuffer(buffer)).GetLog();
                    }
                case "QueryClientBankAccountReport":
                    {
                        return QueryClientBankAccountReport.GetRootAsQueryClientBankAccountReport(new ByteBuffer(buffer)).GetLog();
                    }
                case "QueryClientBankAccountRequest":
                    {
                        return QueryClientBankAccountRequest.GetRootAsQueryClientBankAccountRequest(new ByteBuffer(buffer)).GetLog();
                    }
                case "QueryClientMenusReport":
                    {
                        return QueryClientMenusReport.GetRootAsQueryClientMenusReport(new ByteBuffer(buffer)).GetLog();
                    }
                case "QueryClientMenusRequest":
                    {
                        // The shortest message: the result holds only the RequestId.
                        return QueryClientMenusRequest.GetRootAsQueryClientMenusRequest(new ByteBuffer(buffer)).GetLog();
                    }
                case "QueryClientSecurityAccountReport":
                    {
                        return QueryClientSecurityAccountReport.GetRootAsQueryClientSecurityAccountReport(new ByteBuffer(buffer)).GetLog();
                    }
                case "QueryClientSecurityAccountRequest":
                    {
                        return QueryClientSecurityAccountRequest.GetRootAsQueryClientSecurityAccountRequest(new ByteBuffer(buffer)).GetLog();
                    }
                case "QueryFundSecClearFlowRequest":
                    {
                        return QueryFundSecClearFlowRequest.GetRootAsQueryFundSecClearFlowRequest(new ByteBuffer(buffer)).GetLog();
                    }
                case "QueryFundTransferOrderRequest":
                    {
                        return QueryFundTransferOrderRequest.GetRootAsQueryFundTransferOrderRequest(new ByteBuffer(buffer)).GetLog();
                    }
                case "QueryHistoryBalanceRequest":
                    {
                        return QueryHistoryBalanceRequest.GetRootAsQueryHistoryBalanceRequest(new ByteBuffer(buffer)).GetLog();
                    }
                case "QueryHistoryFundTransferOrderRequest":
                    {
                        return QueryHistoryFundTransferOrderRequest.GetRootAsQueryHistoryFundTransferOrderRequest(new ByteBuffer(buffer)).GetLog();
                    }
                case "QueryHistoryIPOLuckyRequest":
                    {
                        return QueryHistoryIPOLuckyRequest.GetRootAsQueryHistoryIPOLuckyRequest(new ByteBuffer(buffer)).GetLog();
                    }
                case "QueryHistoryIPOMatchRequest":
                    {
                        return QueryHistoryIPOMatchRequest.GetRootAsQueryHistoryIPOMatchRequest(new ByteBuffer(buffer)).GetLog();
                    }
                case "QueryHistoryIPOOrderRequest":
                    {
                        return QueryHistoryIPOOrderRequest.GetRootAsQueryHistoryIPOOrderRequest(new ByteBuffer(buffer)).GetLog();
                    }
                case "QueryHistoryIPOQuotaRequest":
                    {
                        return QueryHistoryIPOQuotaRequest.GetRootAsQueryHistoryIPOQuotaRequest(new ByteBuffer(buffer)).GetLog();
                    }
                case "QueryHistoryOrderRequest":
                    {
                        return QueryHistoryOrderRequest.GetRootAsQueryHistoryOrderRequest(new ByteBuffer(buffer)).GetLog();
                    }
                case "QueryHistoryPositionRequest":
                    {
                        // The position history request is the only date-range request whose text
                        // also contains Symbol.
                        return QueryHistoryPositionRequest.GetRootAsQueryHistoryPositionRequest(new ByteBuffer(buffer)).GetLog();
                    }
                case "QueryHistoryTmFundTransferOrderRequest":
                    {
                        return QueryHistoryTmFundTransferOrderRequest.GetRootAsQueryHistoryTmFundTransferOrderRequest(new ByteBuffer(buffer)).GetLog();
                    }
                case "QueryHistoryTradeRequest":
                    {
                        return QueryHistoryTradeRequest.GetRootAsQueryHistoryTradeRequest(new ByteBuffer(buffer)).GetLog();
                    }
                case "QueryHistoryUnfinishedOrderRequest":
                    {
                        return QueryHistoryUnfinishedOrderRequest.GetRootAsQueryHistoryUnfinishedOrderRequest(new ByteBuffer(buffer)).GetLog();
                    }
                case "QueryIPOLuckyRequest":
                    {
                        return QueryIPOLuckyRequest.GetRootAsQueryIPOLuckyRequest(new ByteBuffer(buffer)).GetLog();
                    }
                case "QueryIPOOrderRequest":
                    {
                        return QueryIPOOrderRequest.GetRootAsQueryIPOOrderRequest(new ByteBuffer(buffer)).GetLog();
                    }
                case "QueryIPOQuotaRequest":
                    {
                        return QueryIPOQuotaRequest.GetRootAsQueryIPOQuotaRequest(new ByteBuffer(buffer)).GetLog();
                    }
                case "QueryTmFundTransferOrderRequest":
                    {
                        return QueryTmFundTransferOrderRequest.GetRootAsQueryTmFundTransferOrderRequest(new ByteBuffer(buffer)).GetLog();
                    }
                case "QueryUnfinishedOrderRequest":
                    {
                        return QueryUnfinishedOrderRequest.GetRootAsQueryUnfinishedOrderRequest(new ByteBuffer(buffer)).GetLog();
                    }
                case "RealTimeAssetPush":
                    {
                        // An asset push logs its nested positions inside the same string as its
                        // totals.
                        return RealTimeAssetPush.GetRootAsRealTimeAssetPush(new ByteBuffer(buffer)).GetLog();
                    }
                case "SysDictionary":
                    {
                        return SysDictionary.GetRootAsSysDictionary(new ByteBuffer(buffer)).GetLog();
                    }
                case "SysDictionaryQueryRequest":
                    {
                        return SysDictionaryQueryRequest.GetRootAsSysDictionaryQueryRequest(new ByteBuffer(buffer)).GetLog();
                    }
                case "SysDictionaryQueryResponse":
                    {
                        // The dictionary response logs each dictionary entry inside its Datas
                        // brackets.
                        return SysDictionaryQueryResponse.GetRootAsSysDictionaryQueryResponse(new ByteBuffer(buffer)).GetLog();
                    }
                case "SysMenu":
                    {
                        return SysMenu.GetRootAsSysMenu(new ByteBuffer(buffer)).GetLog();
                    }
                case "TmFundTransferOrderReportList":
                    {
                        return TmFundTransferOrderReportList.GetRootAsTmFundTransferOrderReportList(new ByteBuffer(buffer)).GetLog();
                    }
                case "TransferPositionReport":
                    {
                        return TransferPositionReport.GetRootAsTransferPositionReport(new ByteBuffer(buffer)).GetLog();
                    }
                case "TransferPositionRequest":
                    {
                        return TransferPositionRequest.GetRootAsTransferPositionRequest(new ByteBuffer(buffer)).GetLog();
                    }
                case "TwoMarketTransferCashReport":
                    {
                        return TwoMarketTransferCashReport.GetRootAsTwoMarketTransferCashReport(new ByteBuffer(buffer)).GetLog();
                    }
                case "TwoMarketTransferCashRequest":
                    {
                        return TwoMarketTransferCashRequest.GetRootAsTwoMarketTransferCashRequest(new ByteBuffer(buffer)).GetLog();
                    }
                case "UnfinishedOrderReport":
                    {
                        return UnfinishedOrderReport.GetRootAsUnfinishedOrderReport(new ByteBuffer(buffer)).GetLog();
                    }
                case "UnfinishedOrderReportList":
                    {
                        // Last label; a type name that matches none of the labels above falls
                        // through to the throw below.
                        return UnfinishedOrderReportList.GetRootAsUnfinishedOrderReportList(new ByteBuffer(buffer)).GetLog();
                    }
            }

            // Any text that matches no label lands here, and the message embeds msgType, e.g.
            // "type not found X". The type thrown is System.Exception itself, so only a handler
            // for Exception or a broader catch will take it.
            throw new System.Exception(string.Format("type not found {0}", msgType));
        }
    }

}
