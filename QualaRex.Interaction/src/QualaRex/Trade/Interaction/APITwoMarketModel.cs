/*
 * Puts the SZAPI and SHAPI trading backends behind one IAPI/IFunc implementation. Calls about a
 * single order or strategy go to one backend, chosen by the exchange of that item's market.
 * Session, account and strategy-management calls go to both backends. Blocking two-sided calls run
 * as named WaitTasks through CheckException, which starts them, waits with a timeout and throws
 * the first collected error. Fire-and-forget queries use Task.Run, and two-sided callback queries
 * share one CallbackWaits wrapper made for two replies. Init must run first, because it is the
 * only place either backend property is assigned.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using galretra;
using galretra.flat;
using QualaRex.Framework;
using QualaRex.Framework.Log;
using QualaRex.Framework.WaitTasks;
using QualaRex.Interaction.Models;
using QualaRex.Model;
using QualaRex.Model.Models;
using QualaRex.Trade.Interaction.Helper;
using QualaRex.Trade.Interaction.Models;
using AccountType = galretra.flat.AccountType;

namespace QualaRex.Trade.Interaction
{
    /// <summary>
    /// Where both backends answer a call that returns a single object, the SZ reply is the one
    /// returned. The SH reply only decides whether an exception is raised. List results from both
    /// sides are merged into one list.
    /// </summary>
    public class APITwoMarketModel : IAPI, IFunc
    {
        /// <summary>
        /// Used by the two-sided history and order-detail queries. Each call creates one wrapper
        /// with a count of 2, matching the two backends that receive it.
        /// </summary>
        private CallbackWaits callbackWaits = new CallbackWaits();

        /// <summary>
        /// Null until Init assigns it, so any other member called before Init fails with a
        /// NullReferenceException.
        /// </summary>
        private SZAPI SZAPI { get; set; }

        /// <summary>
        /// Set by Init together with SZAPI, on a parallel task. Order routing treats SH_EXCHANGE
        /// markets as belonging to this backend.
        /// </summary>
        private SHAPI SHAPI { get; set; }

        public PwdCheckEx AccountPwdCheck(long account, string pwd, AccountType accountType)
        {
            // Both password checks run in parallel. A result is returned only when CheckException
            // does not throw.
            var waitTasks = new WaitTasks();
            PwdCheckEx szResponse = null;
            PwdCheckEx shResponse = null;

            var szWaitTask = new Action(() =>
            {
                szResponse = SZAPI.AccountPwdCheck(account, pwd, accountType);
                // A negative reply is turned into an exception carrying the server text, so the
                // failure leaves the task as an error rather than as a value.
                if (!szResponse.IsSuccess)
                    throw new Exception(szResponse.Text);
            });
            var shWaitTask = new Action(() =>
            {
                shResponse = SHAPI.AccountPwdCheck(account, pwd, accountType);
                if (!shResponse.IsSuccess)
                    throw new Exception(shResponse.Text);
            });
            waitTasks.AddTask("[SZ]", szWaitTask);
            waitTasks.AddTask("[SH]", shWaitTask);
            CheckException(waitTasks, "密码校验异常");
            // The SH reply is checked above but never returned to the caller.
            return szResponse;
        }

        // 新算法头寸调整交易指令发送
        public void AlgoAction(AlgoActionRequest request)
        {
            // The original order is looked up in the local data context only to learn its market.
            // An unknown origOrderId makes the call return silently without sending anything.
            var order = Context.DataContext.FirstOrDefault<OrderReportEx>(x => x.OrderId == request.origOrderId);
            if (order == null) return;
            // This is the routing rule used throughout: SH_EXCHANGE goes to SHAPI, and any other
            // result of GetExchangeByMarket goes to SZAPI.
            if (Security.GetExchangeByMarket(order.Market) == Exchange.SH_EXCHANGE)
                SHAPI.AlgoAction(request);
            else
                SZAPI.AlgoAction(request);
        }

        // 登录算法网关
        public void AlgoLogin()
        {
            // Both logins start on the thread pool and the method returns at once, so their
            // failures never reach the caller.
            Task.Run(() => SZAPI.AlgoLogin());
            Task.Run(() => SHAPI.AlgoLogin());
        }

        // 量化母单发送
        public void AlgoParentSingleOrder(AlgoParentSingleOrder request)
        {
            // Routed by the market carried in the request itself, with no data-context lookup.
            if (Security.GetExchangeByMarket(request.market) == Exchange.SH_EXCHANGE)
                SHAPI.AlgoParentSingleOrder(request);
            else
                SZAPI.AlgoParentSingleOrder(request);
        }

        /// <summary>
        /// 客户端修改密码
        /// </summary>
        /// <param name="oldPwd"></param>
        /// <param name="newPwd"></param>
        /// <returns></returns>
        public ClientPasswordModifyReportEx ClientPasswordModify(string oldPwd, string newPwd)
        {
            // Same pattern as AccountPwdCheck: both sides change the password in parallel, either
            // failure throws its server text, and the SZ reply is returned.
            var waitTasks = new WaitTasks();
            ClientPasswordModifyReportEx szResponse = null;
            ClientPasswordModifyReportEx shResponse = null;
            var szWaitTask = new Action(() =>
            {
                szResponse = SZAPI.ClientPasswordModify(oldPwd, newPwd);
                if (!szResponse.IsSuccess)
                    throw new Exception(szResponse.Text);
            });
            var shWaitTask = new Action(() =>
            {
                shResponse = SHAPI.ClientPasswordModify(oldPwd, newPwd);
                if (!shResponse.IsSuccess)
                    throw new Exception(shResponse.Text);
            });
            waitTasks.AddTask("[SZ]", szWaitTask);
            waitTasks.AddTask("[SH]", shWaitTask);
            CheckException(waitTasks, "修改密码异常");
            return szResponse;
        }

        public AccountInfo GetAccountInfo(long accountId)
        {
            // Runs in turn on the calling thread with no WaitTasks involved. If SZAPI throws, SH
            // is never asked, and the SH reply is discarded either way.
            var szResponse = SZAPI.GetAccountInfo(accountId);
            SHAPI.GetAccountInfo(accountId);
            return szResponse;
        }

        public long GetClientOrderID()
        {
            throw new NotImplementedException();
        }

        public string GetLoginSite()
        {
            // The login site comes from SZAPI alone.
            return SZAPI.GetLoginSite();
        }

        public long GetRequestID()
        {
            // Request ids come from the static API generator, not from either backend instance.
            return API.GetRequestID();
        }

        public void Init()
        {
            // Each backend is constructed and initialised on its own task. Its SPI is then tagged
            // with its exchange, so the SZ and SH sides carry distinct ExchangeEnum values.
            var appWaitTasks = new WaitTasks();
            var szWaitTask = new Action(() =>
            {
                SZAPI = new SZAPI();
                SZAPI.Init();
                SZAPI.MySpi.Exchange = ExchangeEnum.SZ;
            });
            var shWaitTask = new Action(() =>
            {
                SHAPI = new SHAPI();
                SHAPI.Init();
                SHAPI.MySpi.Exchange = ExchangeEnum.SH;
            });

            appWaitTasks.AddTask("[SZ]", szWaitTask);
            appWaitTasks.AddTask("[SH]", shWaitTask);
            // Waits up to the 10000 ms default. When one side fails, the other side may already be
            // assigned and initialised.
            CheckException(appWaitTasks, "初始化异常");
        }

        public void InitMarket()
        {
            // Market data is initialised on SZAPI only.
            SZAPI.InitMarket();
        }

        /// <summary>
        /// 新版c#托管端预下单
        /// </summary>
        /// <param name="configIds">刚新增或修改的模板对应的策略系统配置id</param>
        public void InitTemplate(List<long> configIds)
        {
            // Only templates whose StrategyConfigID is in configIds are taken. An empty or
            // unmatched list sends nothing.
            var query = Context.DataContext.Get<CsrStrategyTemplateEx>().Where(x => configIds.Contains(x.StrategyConfigID)).ToList();
            foreach (var item in query)
            {
                // Each template is initialised on its own pool task, and this method does not wait
                // for them. Errors are logged by the private InitTemplate instead of being thrown
                // to the caller.
                var tmpItem = item;
                Task.Run((() =>
                {
                    InitTemplate(tmpItem);
                }));
            }
        }

        /// <summary>
        /// 登录
        /// </summary>
        /// <param name="clientId">id</param>
        /// <param name="pwd">密码</param>
        public void Login(int clientId, string pwd)
        {
            var appWaitTasks = new WaitTasks();
            // Both logins run as parallel WaitTasks so that a failure on either side is raised.
            Action szWaitTask = () => SZAPI.Login(clientId, pwd);
            Action shWaitTask = () => SHAPI.Login(clientId, pwd);

            appWaitTasks.AddTask("[SZ]", szWaitTask);
            appWaitTasks.AddTask("[SH]", shWaitTask);

            // Login gets a 20000 ms wait, twice the CheckException default. ServerName is set only
            // if CheckException returns without throwing.
            CheckException(appWaitTasks, "登录异常", 20000);
            Context.ServerName = "双中心模式";
        }

        public void Logout()
        {
            // Logs out of both backends in parallel and raises the first collected error, or the
            // fallback text on timeout.
            var appWaitTasks = new WaitTasks();
            Action szWaitTask = () => SZAPI.Logout();
            Action shWaitTask = () => SHAPI.Logout();
            appWaitTasks.AddTask("[SZ]", szWaitTask);
            appWaitTasks.AddTask("[SH]", shWaitTask);

            appWaitTasks.Start();
            CheckException(appWaitTasks, "登出异常");
        }

        public void MarketSend(MsgType msgType, byte[] buffer)
        {
            // Market messages go through SZAPI only.
            SZAPI.MarketSend(msgType, buffer);
        }

        public void OrderCancel(OrderCancelRequest request)
        {
            // Here the id is passed straight to FirstOrDefault rather than through a predicate. A
            // missing order means the cancel is ignored without error.
            var order = Context.DataContext.FirstOrDefault<OrderReportEx>(request.origOrderId);
            if (order == null) return;
            if (Security.GetExchangeByMarket(order.Market) == Exchange.SH_EXCHANGE)
                SHAPI.OrderCancel(request);
            else
                SZAPI.OrderCancel(request);
        }

        /// <summary>
        /// Throws NotImplementedException.
        /// </summary>
        public List<T> Query<T>(MsgType msgType, byte[] buffer, long requestId, int timeout = 6000)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// 查询算法母单
        /// </summary>
        /// <param name="request"></param>
        public void QueryAlgoParentOrder(QueryAlgoParentOrderRequest request)
        {
            // Both queries start on the thread pool. The method returns before either finishes and
            // yields no result.
            Task.Run(() => SZAPI.QueryAlgoParentOrder(request));
            Task.Run(() => SHAPI.QueryAlgoParentOrder(request));
        }

        /// <summary>
        /// 查询账户
        /// </summary>
        /// <param name="accountId"></param>
        public void QueryBalance(long accountId)
        {
            // Fire-and-forget balance query on both sides. Exceptions inside the tasks are not
            // seen by the caller.
            Task.Run(() => SZAPI.QueryBalance(accountId));
            Task.Run(() => SHAPI.QueryBalance(accountId));
        }

        /// <summary>
        /// 查询资金账号
        /// </summary>
        /// <returns></returns>
        public List<CsrAccountEx> QueryClientAccountRequest()
        {
            // Both tasks append into one shared list through AddRangeLock. The list is returned
            // only if CheckException does not throw, so partial rows are dropped on error.
            var query = new List<CsrAccountEx>();
            var waitTasks = new WaitTasks();
            waitTasks.AddTask("[SZ]", () => query.AddRangeLock(SZAPI.QueryClientAccountRequest()));
            waitTasks.AddTask("[SH]", () => query.AddRangeLock(SHAPI.QueryClientAccountRequest()));
            CheckException(waitTasks, "查询资金账号异常");
            return query;
        }

        public List<SysMenuEx> QueryClientMenusRequest()
        {
            // Menus are read from SZAPI alone.
            return SZAPI.QueryClientMenusRequest();
        }

        /// <summary>
        ///     查询股东账号
        /// </summary>
        /// <returns></returns>
        public List<CsrSecurityAccountEx> QueryClientSecurityAccountRequest()
        {
            // Security accounts from both sides are merged into one list the same way as the fund
            // accounts.
            var query = new List<CsrSecurityAccountEx>();
            var waitTasks = new WaitTasks();
            waitTasks.AddTask("[SZ]", () => query.AddRangeLock(SZAPI.QueryClientSecurityAccountRequest()));
            waitTasks.AddTask("[SH]", () => query.AddRangeLock(SHAPI.QueryClientSecurityAccountRequest()));
            CheckException(waitTasks, "查询股东账号异常");
            return query;
        }

        /// <summary>
        ///     查询预下单模板
        /// </summary>
        /// <returns></returns>
        public List<CsrStrategyTemplateEx> QueryCsrStrategyTemplate()
        {
            // Pre-order templates are read from SZAPI only.
            return SZAPI.QueryCsrStrategyTemplate();
        }

        /// <summary>
        /// 资金证券流水查询
        /// </summary>
        /// <param name="account"></param>
        /// <param name="beginDate"></param>
        /// <param name="endDate"></param>
        /// <param name="callback"></param>
        public void QueryFundSecClearFlow(long account, long beginDate, long endDate, Action<IEnumerable> callback)
        {
            // The caller's callback is handed straight to SZAPI, so it receives only SZ data.
            SZAPI.QueryFundSecClearFlow(account, beginDate, endDate, callback);
        }

        /// <summary>
        /// 查询历史算法委托
        /// </summary>
        /// <param name="account"></param>
        /// <param name="beginDate"></param>
        /// <param name="endDate"></param>
        public List<HistoryOrderReprotEx> QueryHistoryAlgoOrder(long account, long beginDate, long endDate)
        {
            // Historical algo orders from both backends are merged into one list. The date range
            // is passed unchanged to each side.
            var query = new List<HistoryOrderReprotEx>();
            var waitTasks = new WaitTasks();
            waitTasks.AddTask("[SZ]", () => query.AddRangeLock(SZAPI.QueryHistoryAlgoOrder(account, beginDate, endDate)));
            waitTasks.AddTask("[SH]", () => query.AddRangeLock(SHAPI.QueryHistoryAlgoOrder(account, beginDate, endDate)));
            CheckException(waitTasks, "查询算法委托异常");
            return query;
        }

        public void QueryHistoryBalance(long account, long beginDate, long endDate, Action<IEnumerable> callback)
        {
            // The caller's callback is wrapped once with count 2, and that same wrapper goes to
            // both backends. The requests are issued one after the other on the calling thread, so
            // an exception from SZAPI keeps SH from being asked.
            var callBack = callbackWaits.Create(callback, 2);
            SZAPI.QueryHistoryBalance(account, beginDate, endDate, callBack);
            SHAPI.QueryHistoryBalance(account, beginDate, endDate, callBack);
        }
        public void QueryHistoryOrder(long account, long beginDate, long endDate, Action<IEnumerable> callback)
        {
            // Same shared two-reply wrapper as QueryHistoryBalance, applied to historical orders.
            var callBack = callbackWaits.Create(callback, 2);
            SZAPI.QueryHistoryOrder(account, beginDate, endDate, callBack);
            SHAPI.QueryHistoryOrder(account, beginDate, endDate, callBack);
        }

        public void QueryHistoryPosition(long account, long beginDate, long endDate, Action<IEnumerable> callback)
        {
            // Historical positions use the same shared two-reply wrapper.
            var callBack = callbackWaits.Create(callback, 2);
            SZAPI.QueryHistoryPosition(account, beginDate, endDate, callBack);
            SHAPI.QueryHistoryPosition(account, beginDate, endDate, callBack);
        }

        public void QueryHistoryTrade(long account, long beginDate, long endDate, Action<IEnumerable> callback)
        {
            // Historical trades use the same shared two-reply wrapper.
            var callBack = callbackWaits.Create(callback, 2);
            SZAPI.QueryHistoryTrade(account, beginDate, endDate, callBack);
            SHAPI.QueryHistoryTrade(account, beginDate, endDate, callBack);
        }

        public void QueryIPOLucky(long account, long beginDate, long endDate, Action<IEnumerable> callback)
        {
            // IPO lucky results come from SZAPI alone.
            SZAPI.QueryIPOLucky(account, beginDate, endDate, callback);
        }

        // 今日中签查询
        public void QueryIPOMatch(long account, long beginDate, long endDate, Action<IEnumerable> callback)
        {
            // Called with the caller's callback directly, so only SZAPI answers.
            SZAPI.QueryIPOMatch(account, beginDate, endDate, callback);
        }

        public void QueryIPOOrder(long account, long beginDate, long endDate, Action<IEnumerable> callback)
        {
            // IPO orders are queried through SZAPI only.
            SZAPI.QueryIPOOrder(account, beginDate, endDate, callback);
        }

        public List<IPOQuotaReportEx> QueryIPOQuota(long accountId)
        {
            // A WaitTasks set with a single SZ task gives this synchronous query the
            // CheckException timeout and error handling, even though SH is not asked.
            var query = new List<IPOQuotaReportEx>();
            var waitTasks = new WaitTasks();
            waitTasks.AddTask("[SZ]", () => query.AddRangeLock(SZAPI.QueryIPOQuota(accountId)));
            CheckException(waitTasks, "IPOQUOTA异常");
            return query;
        }

        // 新股额度查询
        public void QueryIPOQuota(long account, long beginDate, long endDate, Action<IEnumerable> callback)
        {
            // This callback overload also queries SZAPI alone.
            SZAPI.QueryIPOQuota(account, beginDate, endDate, callback);
        }

        /// <summary>
        /// Non-trading securities are requested from SZAPI only.
        /// </summary>
        public void QueryNonTradingSecurity()
        {
            SZAPI.QueryNonTradingSecurity();
        }

        public AccountCashReportEx QueryOppositeBalance(long accountId, TransferCashType fundTransferType)
        {
            // The counter-side balance is read from SZAPI and returned.
            return SZAPI.QueryOppositeBalance(accountId, fundTransferType);
        }

        public void QueryOppositeBalanceAsy(long accountId, TransferCashType fundTransferType)
        {
            // Makes the same SZAPI call as QueryOppositeBalance on the calling thread and drops
            // its return value.
            SZAPI.QueryOppositeBalance(accountId, fundTransferType);
        }

        /// <summary>
        /// 查询委托
        /// </summary>
        /// <param name="accountId">资金账号</param>
        public void QueryOrder(long accountId)
        {
            // Both order queries start on the thread pool and the method returns at once.
            Task.Run(() => SZAPI.QueryOrder(accountId));
            Task.Run(() => SHAPI.QueryOrder(accountId));
        }

        public void QueryOrderDetail(long account, Action<IEnumerable> callback)
        {
            // Order details from both sides reach the caller through one shared two-reply wrapper.
            var callBack = callbackWaits.Create(callback, 2);
            SZAPI.QueryOrderDetail(account, callBack);
            SHAPI.QueryOrderDetail(account, callBack);
        }

        /// <summary>
        /// 查询委托（有回调）
        /// </summary>
        /// <param name="accountId">资金账号</param>
        public void QueryOrderWithCallback(long accountId)
        {
            // Unlike the other two-sided queries, SH is called first and the calls run in turn on
            // the calling thread. An exception from SHAPI therefore stops SZAPI from being asked.
            SHAPI.QueryOrderWithCallback(accountId);
            SZAPI.QueryOrderWithCallback(accountId);
        }

        public void QueryPosition(long accountId)
        {
            // Fire-and-forget position query on both backends.
            Task.Run(() => SZAPI.QueryPosition(accountId));
            Task.Run(() => SHAPI.QueryPosition(accountId));
        }
        /// <summary>
        ///     查询托管策略执行
        /// </summary>
        /// <returns></returns>
        public List<StrategyExecEx> QueryStrategyExec()
        {
            var query = new List<StrategyExecEx>();
            var waitTasks = new WaitTasks();
            // Strategy executions from both backends are merged into one list through
            // AddRangeLock.
            waitTasks.AddTask("[SH]", () => query.AddRangeLock(SZAPI.QueryStrategyExec()));
            waitTasks.AddTask("[SZ]", () => query.AddRangeLock(SHAPI.QueryStrategyExec()));
            CheckException(waitTasks, "StrategyExec异常");
            return query;
        }

        /// <summary>
        ///     查询托管策略管理
        /// </summary>
        /// <returns></returns>
        public List<StrategyInfoEx> QueryStrategyInfo()
        {
            // Strategy info is read from SZAPI only.
            return SZAPI.QueryStrategyInfo();
        }

        /// <summary>
        ///     查询系统参数
        /// </summary>
        /// <returns></returns>
        public List<SysDictionaryEx> QuerySysDictionary()
        {
            // System parameters come from SZAPI alone.
            return SZAPI.QuerySysDictionary();
        }

        public void QueryTrade(long accountId)
        {
            // Fire-and-forget trade query on both backends.
            Task.Run(() => SZAPI.QueryTrade(accountId));
            Task.Run(() => SHAPI.QueryTrade(accountId));
        }

        public void QueryTradingSecurity()
        {
            // Trading securities are requested from SZAPI only.
            SZAPI.QueryTradingSecurity();
        }

        public void QueryTransferOrder(long accountId)
        {
            // Transfer orders are queried on both backends without waiting.
            Task.Run(() => SZAPI.QueryTransferOrder(accountId));
            Task.Run(() => SHAPI.QueryTransferOrder(accountId));
        }

        /// <summary>
        /// 查询双中心结果
        /// </summary>
        /// <param name="account"></param>
        /// <param name="beginDate"></param>
        /// <param name="endDate"></param>
        /// <param name="callback"></param>
        public void QueryTwoMarketTransferCash(long account, long beginDate, long endDate, Action<IEnumerable> callback)
        {
            // Cross-market transfer results are queried through SZAPI alone, with the caller's
            // callback.
            SZAPI.QueryTwoMarketTransferCash(account, beginDate, endDate, callback);
        }

        /// <summary>
        /// 查询异常交易委托
        /// </summary>
        /// <param name="account"></param>
        /// <param name="beginDate"></param>
        /// <param name="endDate"></param>
        /// <param name="callback"></param>
        public void QueryUnfinishedOrder(long account, long beginDate, long endDate, Action<IEnumerable> callback)
        {
            // Unfinished orders are queried through SZAPI only.
            SZAPI.QueryUnfinishedOrder(account, beginDate, endDate, callback);
        }

        public void Release()
        {
            // Released in turn, SZ then SH. If SZAPI.Release throws, SHAPI is not released by this
            // call.
            SZAPI.Release();
            SHAPI.Release();
        }

        public List<T> RequestListAPI<T>(long requestId, object message, int timeOut = 6000)
        {
            throw new NotImplementedException();
        }

        public void RequestWithCallback(MsgType msgType, byte[] buffer, long requestId, Action<IEnumerable> callback)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// 路由发送到深交所
        /// </summary>
        /// <param name="msgType"></param>
        /// <param name="buffer"></param>
        public void RouteSend(MsgType msgType, byte[] buffer)
        {
            // Only SZAPI is used for routed sends.
            SZAPI.RouteSend(msgType, buffer);
        }

        public void RouteSend(MsgType msgType, byte[] buffer, int[] nodes)
        {
        }

        public List<T> Send<T>(MsgType msgType, byte[] buffer, long requestId, int timeout = 6000)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// 发单
        /// </summary>
        /// <param name="request"></param>
        public void SingleOrder(NewSingleOrder request)
        {
            // A null order is dropped silently. Otherwise it is routed by its market with the
            // SH-or-else-SZ rule.
            if (request == null) return;
            if(Security.GetExchangeByMarket(request.market) == Exchange.SH_EXCHANGE)
                SHAPI.SingleOrder(request);
            else
                SZAPI.SingleOrder(request);
        }

        /// <summary>
        ///     托管暂停启用
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public CommonResponse StrategyAction(StrategyActionRequest request)
        {
            // Each side sends its own copy of the request, with strategyExecIds replaced by that
            // exchange's original exec ids from StrategyCenter.
            CommonResponse szRespose = null;
            CommonResponse shRespose = null;
            // The caller's ids are snapshotted before either task runs. The lookups then read this
            // list, not the request's list, which each task clears on its own copy.
            var clientExecIds = new List<long>();
            foreach (var strategyExecId in request.strategyExecIds)
            {
                clientExecIds.Add(strategyExecId);
            }
            var appWaitTasks = new WaitTasks();
            var szAction = new Action(() =>
            {
                try
                {
                    var szRequest = Utils.Copy<StrategyActionRequest>(request);
                    szRequest.strategyExecIds.Clear();

                    var orignalExecIds = StrategyCenter.Instance.GetOrigStrategyExecIds(clientExecIds, ExchangeEnum.SZ);
                    // A side with no mapped ids is skipped without a call and leaves its response
                    // null. Example: ids [5, 6] that map only to SH skip SZ, so the method returns
                    // null even when SH succeeded.
                    if (orignalExecIds.Count == 0)
                    {
                        return;
                    }
                    else
                    {
                        foreach (var orignalExecId in orignalExecIds)
                            szRequest.strategyExecIds.Add(orignalExecId);
                    }

                    szRespose = SZAPI.StrategyAction(szRequest);
                    if (!szRespose.IsSuccess)
                        throw new Exception(szRespose.Text);
                }
                catch (TimeoutException)
                {
                    // A backend timeout leaves the task with this fixed text instead of a
                    // TimeoutException.
                    throw new Exception("更新策略状态超时");
                }
            });
            var shAction = new Action(() =>
            {
                try
                {
                    var shRequest = Utils.Copy<StrategyActionRequest>(request);
                    shRequest.strategyExecIds.Clear();

                    var orignalExecIds = StrategyCenter.Instance.GetOrigStrategyExecIds(clientExecIds, ExchangeEnum.SH);
                    // Same skip rule as the SZ side. With no SH ids, SHAPI is not called and
                    // shRespose stays null.
                    if (orignalExecIds.Count == 0)
                    {
                        return;
                    }
                    else
                    {
                        foreach (var orignalExecId in orignalExecIds)
                            shRequest.strategyExecIds.Add(orignalExecId);
                    }
                    shRespose = SHAPI.StrategyAction(shRequest);
                    if (!shRespose.IsSuccess)
                        throw new Exception(shRespose.Text);
                }
                catch (TimeoutException)
                {
                    throw new Exception("更新策略状态超时");
                }

            });
            appWaitTasks.AddTask("[SZ]", szAction);
            appWaitTasks.AddTask("[SH]", shAction);
            CheckException(appWaitTasks, "更新策略状态异常");
            // Returns the SZ reply, which is null when no SZ exec ids were mapped.
            return szRespose;
        }

        public void StrategyHeartBeat()
        {
            SZAPI.StrategyHeartBeat();
            SHAPI.StrategyHeartBeat();
        }

        public CommonResponse StrategyInit(StrategyInitRequest request)
        {
            // Each body gets a fresh client exec id before the fan-out. The same request object,
            // not a copy, goes to both backends, so SZ and SH receive identical client exec ids.
            foreach (var item in request.body)
            {
                item.clientExecId = API.GetClientExecID();
            }
            CommonResponse szRespose = null;
            CommonResponse shRespose = null;

            var appWaitTasks = new WaitTasks();
            var szAction = new Action(() =>
            {
                try
                {
                    szRespose = SZAPI.StrategyInit(request);
                    if (!szRespose.IsSuccess)
                        throw new Exception(szRespose.Text);
                }
                catch (TimeoutException)
                {
                    // Timeouts are rethrown with a fixed message so the task ends in an ordinary
                    // exception.
                    throw new Exception("策略初始化超时");
                }
            });
            var shAction = new Action(() =>
            {
                try
                {
                    shRespose = SHAPI.StrategyInit(request);
                    if (!shRespose.IsSuccess)
                        throw new Exception(shRespose.Text);
                }
                catch (TimeoutException)
                {
                    throw new Exception("策略初始化超时");
                }
            });
            appWaitTasks.AddTask("[SZ]", szAction);
            appWaitTasks.AddTask("[SH]", shAction);
            CheckException(appWaitTasks, "初始化策略异常:");
            // Only the SZ reply is returned once both sides succeed.
            return szRespose;
        }

        /// <summary>
        ///     一键预下单策略管理-一键预下单模板操作
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public CsrStrategyTemplateEx StrategyTemplateAction(TraStrategyTemplateActionRequest request)
        {
            // Template actions are sent to SZAPI only, and its result is returned.
            return SZAPI.StrategyTemplateAction(request);
        }

        public CommonResponse StrategyUpdate(StrategyUpdateRequest request)
        {
            CommonResponse szRespose = null;
            CommonResponse shRespose = null;
            var appWaitTasks = new WaitTasks();
            var szAction = new Action(() =>
            {
                try
                {
                    var szRequest = Utils.Copy<StrategyUpdateRequest>(request);
                    // The caller passes a client-side exec id. Each copy gets the id that
                    // StrategyCenter maps for its exchange before it is sent.
                    szRequest.strategyExecId = StrategyCenter.Instance.GetStrategyExecId(request.strategyExecId, ExchangeEnum.SZ);
                    szRespose = SZAPI.StrategyUpdate(szRequest);
                    if (!szRespose.IsSuccess)
                        throw new Exception(szRespose.Text);

                }
                catch (TimeoutException)
                {
                    throw new Exception("修改策略超时");
                }
            });
            var shAction = new Action(() =>
            {
                try
                {
                    var shRequest = Utils.Copy<StrategyUpdateRequest>(request);
                    shRequest.strategyExecId = StrategyCenter.Instance.GetStrategyExecId(request.strategyExecId, ExchangeEnum.SH);
                    shRespose = SHAPI.StrategyUpdate(shRequest);
                    if (!shRespose.IsSuccess)
                        throw new Exception(shRespose.Text);
                }
                catch (TimeoutException)
                {
                    throw new Exception("修改策略超时");
                }
            });
            appWaitTasks.AddTask("[SZ]", szAction);
            appWaitTasks.AddTask("[SH]", shAction);
            CheckException(appWaitTasks, "修改策略异常");
            // Both updates must succeed, and the SZ reply is returned.
            return szRespose;
        }

        /// <summary>
        /// 托管行情订阅
        /// </summary>
        /// <param name="subscription"></param>
        /// <returns></returns>
        public ErrorCode SubMarket(Subscription subscription)
        {
            // Market subscription goes through SZAPI alone, and its error code is returned.
            return SZAPI.SubMarket(subscription);
        }

        /// <summary>
        /// 资金调拨
        /// </summary>
        /// <param name="accountId"></param>
        /// <param name="transferCashType"></param>
        /// <param name="currency"></param>
        /// <param name="transferSide"></param>
        /// <param name="amount"></param>
        public void TransferBalance(long accountId, TransferCashType transferCashType, Currency currency, TransferSide transferSide, double amount)
        {
            // Cash transfers are sent only through SZAPI.
            SZAPI.TransferBalance(accountId, transferCashType, currency, transferSide, amount);
        }

        /// <summary>
        /// 透传
        /// </summary>
        /// <param name="msgType"></param>
        /// <param name="buffer"></param>
        public void Transmit(MsgType msgType, byte[] buffer, APIType apiType = APIType.Send)
        {
            // Pass-through messages go to SZAPI only, with the given APIType.
            SZAPI.Transmit(msgType, buffer, apiType);
        }

        /// <summary>
        /// 托管取消行情订阅
        /// </summary>
        /// <param name="unSubscription"></param>
        /// <returns></returns>
        public ErrorCode UnSubMarket(UnSubscription unSubscription)
        {
            // Unsubscription uses SZAPI alone.
            return SZAPI.UnSubMarket(unSubscription);
        }

        // 发送执行策略请求
        public void SendExecGeneralStrategyRequest(ExecGeneralStrategyReportEx request)
        {
            // Routed by the request's Market with the same SH-or-else-SZ rule as orders.
            if (Security.GetExchangeByMarket(request.Market) == Exchange.SH_EXCHANGE)
                SHAPI.SendExecGeneralStrategyRequest(request);
            else
                SZAPI.SendExecGeneralStrategyRequest(request);
        }

        // 查询策略模板
        public List<GeneralStrategyTemplateEx> QueryGeneralStrategyTemplate()
        {
            // Strategy templates are read from SZAPI only.
            return SZAPI.QueryGeneralStrategyTemplate();
        }

        // 发送策略模板操作指令
        public List<GeneralStrategyTemplateEx> GeneralStrategyTemplateAction(GeneralStrategyTemplateEx template, DBOperation operation)
        {
            // Template operations go to SZAPI, and its returned list is passed back.
            return SZAPI.GeneralStrategyTemplateAction(template, operation);
        }

        public List<T> RouteSend<T>(long requestId, MsgType msgType, byte[] buffer, int[] nodes, int timeOut = 6000)
        {
            throw new NotImplementedException();
        }

        // 查询策略列表请求
        public List<ExecGeneralStrategyReportEx> SendQueryExecGeneralStrategyListRequest()
        {
            // Strategy lists from both backends are merged into one list.
            var query = new List<ExecGeneralStrategyReportEx>();
            var waitTasks = new WaitTasks();
            waitTasks.AddTask("[SH]", () => query.AddRangeLock(SHAPI.SendQueryExecGeneralStrategyListRequest()));
            waitTasks.AddTask("[SZ]", () => query.AddRangeLock(SZAPI.SendQueryExecGeneralStrategyListRequest()));
            CheckException(waitTasks, "查询策略异常");
            return query;
        }

        /// <summary>
        /// 发送策略操作请求
        /// </summary>
        /// <param name="report"></param>
        /// <param name="actionType"></param> 
        public void SendGeneralStrategyActionRequest(IGeneralReport report, GeneralStrategyActionType actionType)
        {
            // The market is found by matching StrategyExecId in the data context. No match means
            // no request is sent.
            var order = Context.DataContext.FirstOrDefault<ExecGeneralStrategyReportEx>(x => x.StrategyExecId == report.StrategyExecId);
            if (order == null) return;
            if (Security.GetExchangeByMarket(order.Market) == Exchange.SH_EXCHANGE)
                SHAPI.SendGeneralStrategyActionRequest(report, actionType);
            else
                SZAPI.SendGeneralStrategyActionRequest(report, actionType);
        }

        public List<GeneralStrategyEx> QueryGeneralStrategy()
        {
            // General strategies from both sides are merged into one list, or an exception is
            // thrown on failure or timeout.
            var query = new List<GeneralStrategyEx>();
            var waitTasks = new WaitTasks();
            waitTasks.AddTask("[SH]", () => query.AddRangeLock(SHAPI.QueryGeneralStrategy()));
            waitTasks.AddTask("[SZ]", () => query.AddRangeLock(SZAPI.QueryGeneralStrategy()));
            CheckException(waitTasks, "查询策略异常");
            return query;
        }

        public void SendGeneralStrategyHeartBeat()
        {
            // Unlike StrategyHeartBeat, which calls the two sides in turn, these heartbeats start
            // in parallel and are not awaited.
            Task.Run(() => SZAPI.SendGeneralStrategyHeartBeat());
            Task.Run(() => SHAPI.SendGeneralStrategyHeartBeat());
        }


        public List<SysStrategyBlacklistEx> QueryQueryBlacklistStock()
        {
            // The blacklist is read from SZAPI only.
            return SZAPI.QueryQueryBlacklistStock();
        }

        /// <summary>
        /// Builds a one-body StrategyInitRequest from a stored template and sends it to both
        /// backends. execCode takes the template's StrategyName, account ids are cast to int, and
        /// the black, white and position entries go through their converters. Unlike StrategyInit,
        /// replies are not checked and the calls run in turn. Any exception, including one from
        /// SZAPI that skips the SH call, is only logged.
        /// </summary>
        private void InitTemplate(CsrStrategyTemplateEx strategyViewModel)
        {
            try
            {
                var body = new StrategyInitBody();
                body.clientExecId = API.GetClientExecID();
                body.execCode = strategyViewModel.StrategyName;
                body.strategyParameter = strategyViewModel.StrategyParam;

                body.blackList = new StrategyStockVector();
                body.whiteList = new StrategyStockVector();
                body.positionList = new StockPositionVector();

                foreach (var item in strategyViewModel.Accounts)
                {
                    body.accounts.Add((int)item);
                }
                foreach (var item in strategyViewModel.BlackList)
                {
                    body.blackList.Add(item.Converter());
                }
                foreach (var item in strategyViewModel.WhiteList)
                {
                    body.whiteList.Add(item.Converter());
                }
                foreach (var item in strategyViewModel.PositionList)
                {
                    body.positionList.Add(item.ConverterStockPosition());
                }

                var request = new StrategyInitRequest();
                request.strategyCode = strategyViewModel.StrategyCode;
                request.body = new StrategyInitBodyVector() { body };

                SZAPI.StrategyInit(request);
                SHAPI.StrategyInit(request);
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }

        /// <summary>
        /// Starts every added task, then blocks for up to timeout ms (10000 by default). If WaitOne
        /// returns false, the first entry of GetErrMsgs is thrown, or errMsg when no message was
        /// collected. Example: when the SH task fails with server text "X", the exception carries
        /// "X"; a timeout with no collected message carries errMsg, such as the login fallback.
        /// </summary>
        private void CheckException(WaitTasks appWaitTasks, string errMsg = "", int timeout = 10000)
        {
            appWaitTasks.Start();
            if (!appWaitTasks.WaitOne(timeout))
            {
                var errMsgs = appWaitTasks.GetErrMsgs();
                if (errMsgs.HasValue())
                {
                    throw new Exception(errMsgs.First());
                }
                else
                {
                    throw new Exception(errMsg);
                }
            }
        }
    }
}
