/*
 * Registers the module's screens by mapping each menu function key to the view type that opens it.
 * The keys fall into order entry, account management, account and order queries, IPO queries and
 * transfer queries. Registration happens once into the shared menu center, which takes these types
 * when a menu entry is opened.
 */
using QualaRex.WPF.Core;

namespace QualaRex.Trade.Order.Helper
{
    public   class ViewHelper
    {
        public static void InitViews()
        {
            // If the table already holds any entry, none of these are added, so calling this again
            // does not register the same keys twice.
            if (MenuCenter.Instance.FuncDicts.Count == 0)
            {
                // Order-entry screens: stock, basket, IPO lucky, repo, additional issue and rights
                // offering, and convert and put-back orders.
                MenuCenter.Instance.FuncDicts.Add("stock_order", typeof(StockOrderView));
                MenuCenter.Instance.FuncDicts.Add("basket_order", typeof(View.BasketOrderView));
                MenuCenter.Instance.FuncDicts.Add("ipo_lucky_order", typeof(View.IPOLuckyOrderView));
                MenuCenter.Instance.FuncDicts.Add("repo_order", typeof(View.RepoOrderView));
                MenuCenter.Instance.FuncDicts.Add("additionalIssue_rightsOffering_order", typeof(View.AdditionalIssueView));
                MenuCenter.Instance.FuncDicts.Add("convert_putBack_order", typeof(View.ConvertPutbackView));

                // Account management screens for trade accounts, bank-to-security transfers and
                // fund transfers.
                MenuCenter.Instance.FuncDicts.Add("trade_account_manage", typeof(ManageView.AccountManageView));
                MenuCenter.Instance.FuncDicts.Add("bank_security_transfer", typeof(ManageView.BankTransferView));
                MenuCenter.Instance.FuncDicts.Add("fund_transfer", typeof(ManageView.FundTransferView));

                // Queries of balance, position, orders, trades, unfinished orders and clearing
                // flow.
                MenuCenter.Instance.FuncDicts.Add("query_balance", typeof(QueryView.QueryBalanceView));
                MenuCenter.Instance.FuncDicts.Add("query_position", typeof(QueryView.QueryPositionView));
                MenuCenter.Instance.FuncDicts.Add("query_order", typeof(QueryView.QueryOrderView));
                MenuCenter.Instance.FuncDicts.Add("query_trade", typeof(QueryView.QueryTradeView));
                MenuCenter.Instance.FuncDicts.Add("query_unfinished_order", typeof(QueryView.QueryUnfinishedOrderView));
                MenuCenter.Instance.FuncDicts.Add("query_clear_flow", typeof(QueryView.QueryClearFlowView));

                // IPO queries: quota, orders, matches and lucky draws.
                MenuCenter.Instance.FuncDicts.Add("query_ipo_quota", typeof(QueryView.QueryIPOQuotaView));
                MenuCenter.Instance.FuncDicts.Add("query_ipo_order", typeof(QueryView.QueryIPOOrderView));
                MenuCenter.Instance.FuncDicts.Add("query_ipo_match", typeof(QueryView.QueryIPOMatchView));
                MenuCenter.Instance.FuncDicts.Add("query_ipo_lucky", typeof(QueryView.QueryIPOLuckyView));

                // Fund transfer record queries, plus the separate transfer record query whose key
                // is tm.
                MenuCenter.Instance.FuncDicts.Add("query_transfer", typeof(QueryView.QueryFundTransferView));
                MenuCenter.Instance.FuncDicts.Add("query_tm_transfer", typeof(QueryView.QueryFundTMTransferView));
            }
        }
    }
}
