/*
 * A bindable strategy-execution record that extends StrategyExecItem with exchange-specific ids
 * and status and with a comma-joined account string. It is keyed by StrategyExecId. Each
 * constructor that takes a message first fills the base fields from one of three server messages,
 * then fills blank security names on the black and white lists, then rebuilds DisplayAccounts.
 * That order matters because the later two steps read collections that Set has just replaced.
 * Static helpers build and send init, query, update and batch-action requests, and
 * CheckStrategyName fills missing names from cached StrategyInfoEx records.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using galretra;
using QualaRex.Framework;
using QualaRex.Framework.Configuration;
using QualaRex.Framework.Log;
using QualaRex.Framework.UIExtension;
using QualaRex.Model.Models;
using QualaRex.Trade.Models;


namespace QualaRex.Trade.Interaction.Models
{
    public class StrategyExecEx : StrategyExecItem, IKeyDataBase<StrategyExecEx>
    {
        /// <summary>
        /// Derived from Accounts by SetDisplayAccounts. It is not updated when Accounts changes
        /// later unless that method is called again.
        /// </summary>
        private string displayAccounts;
        private ExchangeEnum myExchange;
        /// <summary>
        /// SHExecStatus, SH_StrategyExecId and SZ_StrategyExecId are not filled by any constructor.
        /// Here, only the copy overload Set(StrategyExecEx) assigns them.
        /// </summary>
        private StrategyExecStatus shExecStatus;
        private long sh_StrategyExecId;
        private long sz_StrategyExecId;

        public StrategyExecEx()
        {

        }

        public StrategyExecEx(long userId, string strategyCode, string strategyName, StrategyInitBody report)
        {
            Set(userId, strategyCode, strategyName, report);
            SetName();
            SetDisplayAccounts();
        }

        public StrategyExecEx(ExecStrategyReport report)
        {
            this.Set(report);
            SetName();
            SetDisplayAccounts();
        }

        public StrategyExecEx(StrategyUpdateReport report)
        {
            this.Set(report);
            SetName();
            SetDisplayAccounts();
        }

        public string DisplayAccounts
        {
            get { return displayAccounts; }
            set { displayAccounts = value; OnPropertyChanged(nameof(DisplayAccounts)); }
        }

        public ExchangeEnum MyExchange
        {
            get { return myExchange; }
            set { myExchange = value; OnPropertyChanged(nameof(MyExchange)); }
        }

        public StrategyExecStatus SHExecStatus
        {
            get { return shExecStatus; }
            set { shExecStatus = value; OnPropertyChanged(nameof(SHExecStatus)); }
        }

        /// <summary>
        /// Two records with the same StrategyExecId produce the same key.
        /// </summary>
        public long Key => StrategyExecId;

        public long SH_StrategyExecId
        {
            get { return sh_StrategyExecId; }
            set { sh_StrategyExecId = value; OnPropertyChanged(nameof(SH_StrategyExecId)); }
        }

        public long SZ_StrategyExecId
        {
            get { return sz_StrategyExecId; }
            set { sz_StrategyExecId = value; OnPropertyChanged(nameof(SZ_StrategyExecId)); }
        }

        /// <summary>
        /// Stamps a fresh request ID and the identity and site fields from Context, overwriting
        /// whatever the caller set. It then passes a 6000 timeout argument and returns the first
        /// response, or null if the returned list is empty.
        /// </summary>
        public static CommonResponse SendStrategyInitRequest(IFunc api, StrategyInitRequest request)
        {
            request.requestId = API.GetRequestID();
            request.password = Context.P;
            request.userId = Context.ClientID;
            request.siteInfo = Context.TerminalInfoIIP;
            return api.RequestListAPI<CommonResponse>(request.requestId, request, 6000).FirstOrDefault();
        }

        /// <summary>
        /// Only the request ID and user ID are set. The reply rows are materialized directly as
        /// StrategyExecEx.
        /// </summary>
        public static List<StrategyExecEx> Query(IFunc api)
        {
            QueryExecStrategyListRequest request = new QueryExecStrategyListRequest();
            request.requestId = API.GetRequestID();
            request.userId = Context.ClientID;
            return api.RequestListAPI<StrategyExecEx>(request.requestId, request, 6000);
        }

        /// <summary>
        /// Unlike the init request, only the request ID is stamped here. The caller must fill the
        /// user and every other field.
        /// </summary>
        public static CommonResponse SendStrategyUpdateRequest(IFunc api, StrategyUpdateRequest request)
        {
            request.requestId = API.GetRequestID();
            return api.RequestListAPI<CommonResponse>(request.requestId, request, 6000).FirstOrDefault();
        }

        /// <summary>
        /// Copies every id into the request's exec-id vector. An empty list sends an empty vector.
        /// No strategy code is set, unlike the instance overload below.
        /// </summary>
        public static CommonResponse Action(StrategyActionType type, List<long> configIds)
        {
            StrategyActionRequest request = new StrategyActionRequest
            {
                requestId = API.GetRequestID(),
                userId = Context.ClientID,
                strategyExecIds = new LongVector(),
            };
            foreach (long id in configIds)
            {
                request.strategyExecIds.Add(id);
            }

            request.actionType = type;

            return API.StrategyAction(request);
        }

        /// <summary>
        /// A record gets the name of the first cached StrategyInfoEx with the same StrategyCode,
        /// and only if its own name is null or empty. Existing names are kept. An exception is
        /// logged and swallowed, so records after the failing one stay unnamed.
        /// </summary>
        public static void CheckStrategyName(StrategyExecEx[] array)
        {
            try
            {
                if (array.IsNullOrEmpty())
                {
                    return;
                }
                var models = Context.DataContext.Get<StrategyInfoEx>();
                if (models.IsNullOrEmpty())
                {
                    return;
                }
                foreach (var next in array)
                {
                    if (string.IsNullOrEmpty(next.StrategyName))
                    {
                        var model = models.FirstOrDefault(x => x.StrategyCode == next.StrategyCode);
                        if (model != null)
                        {
                            next.StrategyName = model.StrategyName;
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                LogHelper.Error(exception);
            }
        }

        public void Set(StrategyExecEx message)
        {
            // The base copy shares the source's collections by reference rather than copying them,
            // which is why DisplayAccounts is rebuilt at the end.
            base.Set(message);
            this.MyExchange = message.MyExchange;
            this.SH_StrategyExecId = message.SH_StrategyExecId;
            this.SZ_StrategyExecId = message.SZ_StrategyExecId;
            this.SHExecStatus = message.SHExecStatus;
            this.SetDisplayAccounts();
        }

        /// <summary>
        /// Single-run form of Action; it also sends the strategy code.
        /// </summary>
        public CommonResponse Action(StrategyActionType saType)
        {
            // Sends a one-element vector holding this record's own StrategyExecId, together with
            // its StrategyCode, so StrategyExecId must be set before calling.
            var request = new StrategyActionRequest()
            {
                requestId = API.GetRequestID(),
                userId = Context.ClientID,
                strategyExecIds = new LongVector() { StrategyExecId },
                strategyCode = StrategyCode,
                actionType = saType,
            };

            return API.StrategyAction(request);
        }

        /// <summary>
        /// For each black-list and white-list entry with a blank Name, looks the security up by
        /// symbol and exchange. Entries whose lookup returns null stay blank. PositionList is not
        /// touched. One exception stops the rest of the pass and is logged.
        /// </summary>
        public void SetName()
        {
            try
            {
                if (BlackList.HasValue())
                {
                    foreach (var item in BlackList)
                    {
                        if (string.IsNullOrWhiteSpace(item.Name))
                        {
                            // The exchange value is narrowed to sbyte before the cast to the flat
                            // Exchange enum, so the two enums must share numeric values.
                            var next = Security.GetSecurity(item.Symbol, (galretra.flat.Exchange)(sbyte)item.Exchange);
                            if (next != null)
                            {
                                item.Name = next.Name;
                            }
                        }
                    }
                }
                if (this.WhiteList.HasValue())
                {
                    foreach (var item in WhiteList)
                    {
                        if (string.IsNullOrWhiteSpace(item.Name))
                        {
                            var next = Security.GetSecurity(item.Symbol, (galretra.flat.Exchange)(sbyte)item.Exchange);
                            if (next != null)
                            {
                                item.Name = next.Name;
                            }
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                LogHelper.Error(exception);
            }
        }

        /// <summary>
        /// Accounts 1001 and 1002 give "1001,1002", and an empty collection gives "". The Accounts
        /// getter creates a collection when none exists, so Join never receives null from it.
        /// </summary>
        public void SetDisplayAccounts()
        {
            try
            {
                DisplayAccounts = string.Join(",", Accounts);
            }
            catch (Exception exception)
            {
                LogHelper.Error(exception);
            }
        }
    }

}
