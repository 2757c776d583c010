/*
 * Wraps a native trading and market-data API behind one class. Init creates the API handle and
 * registers an SPI callback object, Login authenticates and seeds client order IDs, and the other
 * methods build request objects or raw flat buffers and hand them to the API. Blocking requests
 * register a ResponseReset in the SPI's ResponseDicts under a request id, send, then wait on its
 * AutoReset until the reply or the timeout, and remove the entry in finally. Other requests either
 * register a callback entry without waiting or register nothing at all. Init must run before any
 * other call, because api and spi start out null.
 */
using galretra;
using galretra.flat;
using QualaRex.Framework;
using QualaRex.Framework.Core;
using QualaRex.Framework.Log;
using QualaRex.Interaction;
using QualaRex.Interaction.Core;
using QualaRex.Interaction.Models;
using QualaRex.Model.Models;
using QualaRex.Trade.Interaction.Helper;
using QualaRex.Trade.Interaction.Models;
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace QualaRex.Trade.Interaction
{
    public class APIModel : QualaRex.Trade.Interaction.IAPI, QualaRex.Trade.Interaction.IFunc
    {
        #region Field
        /// <summary>
        /// Native API handle created in Init. It is null until then: Logout and Release check for
        /// that, while most other methods dereference it directly.
        /// </summary>
        protected ADMINApi api;

        /// <summary>
        /// Market-data callback receiver, created and registered only inside InitMarket's
        /// background task.
        /// </summary>
        protected MarketSPI marketSpi;

        /// <summary>
        /// Trading callback receiver registered with the API. It owns the ResponseDicts table and
        /// the Exchange value used to look up strategy nodes and tag status updates.
        /// </summary>
        protected SPI spi;

        /// <summary>
        /// Next client order ID to hand out. It is 0 until SetClientOrderIDSeed runs after a
        /// successful login, then advances by one per order.
        /// </summary>
        protected long clientOrderIdSeed;

        /// <summary>
        /// Guards clientOrderIdSeed, so the read-and-increment in GetClientOrderID and the reset in
        /// SetClientOrderIDSeed cannot interleave across threads.
        /// </summary>
        protected object requestLocker = new object();

        #endregion Field
        #region Property

        /// <summary>
        /// Pending-request table keyed by request id, read through spi so this class and the SPI
        /// share the same entries. Reading it before Init throws because spi is still null.
        /// </summary>
        public ConcurrentDictionary<long, ResponseReset> ResponseDicts => this.spi.ResponseDicts;

        /// <summary>
        /// Exposes the trading SPI; AlgoLogin reads its Exchange to tag algo status updates.
        /// </summary>
        public SPI MySpi => spi;

        #endregion
        #region Constructor
        /// <summary>
        /// Does no setup; Init must be called before anything else.
        /// </summary>
        public APIModel()
        {
        }
        #endregion

        #region Public Method
        public void Init()
        {
            // Logs go into a per-day folder under log/api/, named by the current date in yyyyMMdd
            // form.
            string apiPath = "log/api/" + DateTime.Now.ToString("yyyyMMdd") + "/";
            api = ADMINApi.CreateApi(apiPath, LogLevel.LOG_INFO, true);
            // A null handle means the native side could not be created, so initialisation stops
            // here instead of leaving later calls to fail on a null api.
            if (api == null)
            {
                throw new Exception("Create GALRETRAApi error : null");
            }
            // The SPI is created and registered before any request is sent, so replies to the
            // first request already have a receiver.
            spi = new SPI();
            api.RegisterSpi(spi);
        }

        /// <summary>
        /// Sends a typed request object through SendAPIMessage and blocks up to timeOut
        /// milliseconds for the reply collected under requestId. Each reply item is cast to T, so a
        /// mismatched T throws InvalidCastException.
        /// </summary>
        public List<T> RequestListAPI<T>(long requestId, object message, int timeOut = 6000)
        {
            try
            {
                // The entry is added before sending, so a reply that arrives immediately still
                // finds it. If requestId is already present, TryAdd keeps the older entry and this
                // reset is never signalled, so the call ends in the timeout.
                var reset = new ResponseReset();
                this.ResponseDicts.TryAdd(requestId, reset);
                this.SendAPIMessage(message);
                // WaitOne returns false after timeOut ms (6000, or 6 seconds, by default). A send
                // error thrown by SendAPIMessage skips the wait entirely and goes straight to the
                // catch.
                if (reset.AutoReset.WaitOne(timeOut))
                {
                    // Cast is lazy, but ToList forces it here, so a wrong T fails inside this try
                    // and is logged before it is rethrown.
                    return reset.Message.Cast<T>().ToList();
                }

                // The timeout message carries the request type name; for example, a LoginRequest
                // with no reply yields a TimeoutException naming LoginRequest.
                throw new TimeoutException(message.GetType().Name + " 超时!");
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex.Message);
                throw ex;
            }
            finally
            {
                // Runs on success, timeout and error alike, so no entry is left behind for this id
                // after the call returns.
                this.ResponseDicts.TryRemove(requestId, out _);
            }
        }

        /// <summary>
        /// Blocking query over a raw flat buffer. It goes through RequestList with APIType.Query,
        /// so Transmit sends the buffer with api.Query rather than api.Send.
        /// </summary>
        public List<T> Query<T>(MsgType msgType, byte[] buffer, long requestId, int timeout = 6000)
        {
            return this.RequestList<T>(msgType, buffer, requestId, APIType.Query, timeout);
        }

        /// <summary>
        /// 送入交易指令并追踪结果
        /// </summary>
        /// <param name="msgType"></param>
        /// <param name="buffer"></param>
        /// <param name="requestId"></param>
        /// <param name="timeout"></param>
        /// <returns></returns>
        public List<T> Send<T>(MsgType msgType, byte[] buffer, long requestId, int timeout = 6000)
        {
            // Same wait-and-collect path as Query, except that Transmit sends the buffer with
            // api.Send.
            return this.RequestList<T>(msgType, buffer, requestId, APIType.Send, timeout);
        }

        public void Logout()
        {
            // Failures are logged and not rethrown. When Init has not run, the call does nothing.
            try
            {
                if (api != null)
                {
                    api.TraderApi.Logout();
                }
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);

            }
        }

        public void Release()
        {
            // Same pattern as Logout: a null api is skipped, and errors are only logged.
            try
            {
                if (api != null)
                {
                    api.TraderApi.Release();
                }
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }

        public virtual void Login(int clientId, string pwd)
        {
            // The primary server entry is required. The slave entry is optional, and when it is
            // absent loginURLSlave stays an empty string.
            var serverNetItem = Context.NetCenter.GetServerNetItem();
            if (serverNetItem == null)
            {
                throw new Exception("无法获取网络项");
            }
            string slave_url = string.Empty;
            var slaveServerNetItem = Context.NetCenter.GetSlaveNetItem();
            if (slaveServerNetItem != null)
            {
                slave_url = "tcp://" + slaveServerNetItem.IP + ":" + slaveServerNetItem.Port;
            }
            LoginRequest loginRequest = new LoginRequest()
            {
                mac = Context.MAC,
                disk = Context.DISK,
                ip = Context.IP,
                nsv = serverNetItem.NetworkService,
                clientId = clientId,
                password = pwd,
                loginURL = "tcp://" + serverNetItem.IP + ":" + serverNetItem.Port,
                loginURLSlave = slave_url,
                text = Context.TerminalInfo
            };
            // Login waits under the fixed key long.MaxValue instead of a generated request id, so
            // whatever completes the login reply must signal the entry stored under that key. Only
            // one login can be pending at a time, because a second TryAdd on the same key would
            // not register.
            var loginRes = RequestListAPI<LoginResponseEx>(long.MaxValue, loginRequest).FirstOrDefault();
            // A failed login surfaces the reply's Text as the exception message, and neither the
            // context fields nor the order seed are set.
            if (!loginRes.IsSuccess)
            {
                throw new Exception(loginRes.Text);
            }
            else
            {
                // On success the context is filled from the reply and the order ID seed is reset
                // from LoginSeq, so client order IDs follow the login sequence only from this
                // point on.
                Context.ClientID = loginRes.ClinetId;
                Context.ServerName = loginRes.ServerName;
                // Context.P holds the password's bytes under Encoding.Default, Base64-encoded;
                // Base64 is reversible, so the original bytes can be recovered from it.
                Context.P = Convert.ToBase64String(Encoding.Default.GetBytes(pwd));
                SetClientOrderIDSeed(loginRes.LoginSeq);
            }
        }

        public virtual void InitMarket()
        {
            // The market connection runs on a thread-pool task, so this method returns at once and
            // any failure is only logged. Callers cannot tell from here whether the connection
            // succeeded.
            Task.Run(() =>
            {
                try
                {
                    string ip = Context.NetCenter.GetQuotationURL();
                    string _ipSlave = Context.NetCenter.GetQuotationSlaveURL();
                    this.marketSpi = new MarketSPI();
                    // The market SPI is registered before ConnectMarket, so callbacks raised
                    // during the connection already have a receiver.
                    this.api.RegisterSpi(this.marketSpi);
                    api.ConnectMarket(ip, _ipSlave);
                }
                catch (Exception ex)
                {
                    LogHelper.Error(ex);
                }
            });
        }

        public void AlgoLogin()
        {
            // Retries the algo login on a dedicated thread until the API reports one of three
            // accepted codes. The thread is a background thread, so it does not keep the process
            // alive.
            Thread staTh = new Thread(new ThreadStart(() =>
            {
                while (true)
                {
                    try
                    {
                        var errorCode = api.TraderApi.LoginAlgo();
                        LogHelper.Info("LoginAlgo:" + errorCode.ToString());
                        // OK and ALGO_PLATFORM_NOT_LOGIN mark the algo status Connected, and
                        // TR_ALGO_ALREADY_LOGIN ends the loop without touching the status. Any
                        // other code marks it Computing and retries.
                        switch (errorCode)
                        {
                            case ErrorCode.OK:
                            case ErrorCode.ALGO_PLATFORM_NOT_LOGIN:
                            case ErrorCode.TR_ALGO_ALREADY_LOGIN:
                                {
                                    break;
                                }
                            default:
                                {
                                    //不可用状态
                                    SocketStatusCenter.Instance.SetAlgoStatus((int)MySpi.Exchange, Framework.Model.SocketState.Computing);
                                    // continue still passes through finally, so consecutive
                                    // attempts are spaced 5 seconds apart.
                                    continue;
                                }
                        }
                        if (errorCode == ErrorCode.OK || errorCode == ErrorCode.ALGO_PLATFORM_NOT_LOGIN)
                        {
                            //成功 or 量化平台未登录
                            SocketStatusCenter.Instance.SetAlgoStatus((int)MySpi.Exchange, Framework.Model.SocketState.Connected);
                        }
                        break;
                    }
                    catch (Exception ex)
                    {
                        // An exception is logged and the loop retries after the sleep, so a thrown
                        // error never ends the thread.
                        LogHelper.Error(ex);
                    }
                    finally
                    {
                        // Runs on every exit from the try, including the final break, so after an
                        // accepted code the thread sleeps 5 seconds once more before it ends.
                        Thread.Sleep(5 * 1000);
                    }
                }
            }));
            staTh.IsBackground = true;
            staTh.Start();
        }

        public void StrategyHeartBeat()
        {
            api.StrategyHeartBeat();
        }

        public string GetLoginSite()
        {
            return api.GetLoginSite();
        }

        /// <summary>
        /// Subscription calls return the API's ErrorCode directly without logging or throwing, so
        /// checking it is up to the caller.
        /// </summary>
        public ErrorCode SubMarket(Subscription subscription)
        {
            return api.SubMarket(subscription);
        }

        public ErrorCode UnSubMarket(UnSubscription unSubscription)
        {
            return api.UnSubMarket(unSubscription);
        }

        /// <summary>
        /// Queries that take the client id read Context.ClientID, which Login sets, so they only
        /// carry the logged-in id after a successful login.
        /// </summary>
        public List<CsrAccountEx> QueryClientAccountRequest()
        {
           return CsrAccountEx.QueryClientAccountRequest(this,Context.ClientID);
        }

        public List<SysDictionaryEx> QuerySysDictionary()
        {
            return SysDictionaryEx.Query(this);
        }

        public List<SysMenuEx> QueryClientMenusRequest()
        {
            return SysMenuEx.QueryClientMenusRequest(this, Context.ClientID);
        }

        public List<CsrSecurityAccountEx> QueryClientSecurityAccountRequest()
        {
            return CsrSecurityAccountEx.QueryClientSecurityAccountRequest(this);
        }
        #endregion

        /// <summary>
        /// Besides returning the account info, passes it to GeneralStrategyCenter.Set keyed by the
        /// SPI's exchange.
        /// </summary>
        public AccountInfo GetAccountInfo(long accountId)
        {
            AccountInfo info= this.api.GetAccountInfo(accountId);
            GeneralStrategyCenter.Instance.Set(spi.Exchange,info);
            return info;
        }

        /// <summary>
        /// Request ids come from the API-level counter, separate from the client order ID sequence
        /// kept in this class.
        /// </summary>
        public long GetRequestID()
        {
           return  API.GetRequestID();
        }

        /// <summary>
        /// Post-increment under the lock: with a seed of 30000000000, the first call returns
        /// 30000000000 and leaves 30000000001 for the next.
        /// </summary>
        public long GetClientOrderID()
        {
            lock (this.requestLocker)
            {
                return clientOrderIdSeed++;
            }
        }

        public void SetClientOrderIDSeed(short seq)
        {
            lock (this.requestLocker)
            {
                // Each login sequence gets its own block of 10,000,000,000 IDs. For example, seq 3
                // sets the seed to 30,000,000,000 and seq 4 would start at 40,000,000,000, so
                // sequences overlap only if one session issues ten billion orders. The literal is
                // a long, so even seq 32767 fits.
                this.clientOrderIdSeed = seq * 100_0000_0000_0;
            }
        }

        /// <summary>
        /// 交易指令
        /// </summary>
        /// <param name="request"></param>
        public void SingleOrder(NewSingleOrder request)
        {
            // Each order gets a fresh client order ID just before sending. A non-OK send result
            // from SendAPIMessage reaches the caller as an exception.
            request.clientOrderId = GetClientOrderID();
            this.SendAPIMessage(request);
        }

        /// <summary>
        /// 撤单指令
        /// </summary>
        /// <param name="request"></param>
        public void OrderCancel(OrderCancelRequest request)
        {
            // No client order ID is assigned here; the cancel goes out with whatever IDs the
            // caller set.
            this.SendAPIMessage(request);
        }

        /// <summary>
        /// 算法指令
        /// </summary>
        /// <param name="request"></param>
        public void AlgoParentSingleOrder(AlgoParentSingleOrder request)
        {
            // Algo parent orders draw from the same client order ID sequence as plain orders.
            request.clientOrderId =GetClientOrderID();
            this.SendAPIMessage(request);
        }

        /// <summary>
        /// 算法操作
        /// </summary>
        /// <param name="request"></param>
        public void AlgoAction(AlgoActionRequest request)
        {
            // Algo actions also take a new client order ID from the shared sequence.
            request.clientOrderId = GetClientOrderID();
            this.SendAPIMessage(request);
        }

        /// <summary>
        /// 查询账户
        /// </summary>
        /// <param name="accountId"></param>
        public void QueryBalance(long accountId)
        {
            // Fire-and-forget: no ResponseReset is registered, so nothing here waits for or
            // returns the reply. The same holds for the position, order and trade queries below.
            QueryBalanceRequest request = new QueryBalanceRequest();
            request.requestId = GetRequestID();
            request.account = accountId;
            this.SendAPIMessage(request);
        }

        /// <summary>
        /// 查询持仓
        /// </summary>
        /// <param name="accountId"></param>
        public void QueryPosition(long accountId)
        {
            QueryPositionRequest request = new QueryPositionRequest();
            request.requestId = GetRequestID();
            request.account = accountId;
            this.SendAPIMessage(request);
        }

        /// <summary>
        /// 查询报单
        /// </summary>
        /// <param name="accountId"></param>
        public void QueryOrder(long accountId)
        {
            // Unlike QueryOrderWithCallback, this registers no entry for its request id.
            QueryOrderRequest request = new QueryOrderRequest();
            request.requestId = GetRequestID();
            request.account = accountId;
            this.SendAPIMessage(request);
        }

        /// <summary>
        ///  查询新股新债额度
        /// </summary>
        /// <param name="accountId"></param>
        public List<IPOQuotaReportEx> QueryIPOQuota(long accountId)
        {
            return IPOQuotaReportEx.Query(this, accountId);
        }


        /// <summary>
        /// 查询报单(异步)
        /// </summary>
        /// <param name="accountId"></param>
        public void QueryOrderWithCallback(long accountId)
        {
            try
            {
                // The callback entry is registered before sending, and nothing here removes it, so
                // it stays in ResponseDicts unless other code takes it out.
                var requestId = GetRequestID();
                var reset = new ResponseReset()
                {
                    Callback = (x) =>
                    {
                        // The order-init flag is set before the rows are published as an OrderSync
                        // array of OrderReportEx, so subscribers already see it set.
                        OrderReportEx.SetOrderInitComplated();
                        Context.DataContext.Publish(ActionType.OrderSync, x.ToArray<OrderReportEx>());
                    }
                };
                this.ResponseDicts.TryAdd(requestId, reset);
                QueryOrderRequest request = new QueryOrderRequest();
                request.requestId = requestId;
                request.account = accountId;
                this.SendAPIMessage(request);
            }
            catch (Exception ex)
            {
                // A send failure is logged rather than thrown, so the caller gets no sign of it.
                LogHelper.Error(ex);
            }
        }

        /// <summary>
        /// 查询成交
        /// </summary>
        /// <param name="accountId"></param>
        public void QueryTrade(long accountId)
        {
            QueryTradeRequest request = new QueryTradeRequest();
            request.requestId = GetRequestID();
            request.account = accountId;
            this.SendAPIMessage(request);
        }

        /// <summary>
        /// 查询策略实例
        /// </summary>
        /// <returns></returns>
        public List<StrategyInfoEx> QueryStrategyInfo()
        {
            return StrategyInfoEx.Query(this);
        }


        /// <summary>
        /// 查询策略模板
        /// </summary>
        public List<CsrStrategyTemplateEx> QueryCsrStrategyTemplate()
        {
            return CsrStrategyTemplateEx.Query(this);
        }

        public List<StrategyExecEx> QueryStrategyExec()
        {
            return StrategyExecEx.Query(this);
        }
        #region 股票属性

        /// <summary>
        /// 查询可交易股票
        /// </summary>
        public void QueryTradingSecurity()
        {
            Security.QueryTradingSecurityRequest(this);
        }

        /// <summary>
        /// 查询不可交易股票
        /// </summary>
        public void QueryNonTradingSecurity()
        {
            // Sent fire-and-forget like the other plain queries, with a fresh request id and no
            // waiting entry.
            var requestId = API.GetRequestID();
            QueryNonTradingSecurityRequest queryNonTradingSecurityRequest = new QueryNonTradingSecurityRequest();
            queryNonTradingSecurityRequest.requestId = requestId;
            SendAPIMessage(queryNonTradingSecurityRequest);
        }
        #endregion

        public ClientPasswordModifyReportEx ClientPasswordModify(string oldPwd, string newPwd)
        {
            return ClientPasswordModifyReportEx.Update(this, oldPwd, newPwd);
        }

        /// <summary>
        /// 历史账户
        /// </summary>
        /// <param name="account"></param>
        /// <param name="beginDate"></param>
        /// <param name="endDate"></param>
        /// <param name="callback"></param>
        public void QueryHistoryBalance(long account, long beginDate, long endDate, Action<IEnumerable> callback)
        {
            HistoryBalanceEx.QueryHistory(this, account, beginDate, endDate, callback);
        }

        /// <summary>
        /// 历史持仓
        /// </summary>
        /// <param name="account"></param>
        /// <param name="beginDate"></param>
        /// <param name="endDate"></param>
        /// <param name="callback"></param>
        public void QueryHistoryPosition(long account, long beginDate, long endDate, Action<IEnumerable> callback)
        {
            HistoryPositionEx.QueryHistory(this, account, beginDate, endDate, callback);
        }

        /// <summary>
        /// 历史委托
        /// </summary>
        /// <param name="account"></param>
        /// <param name="beginDate"></param>
        /// <param name="endDate"></param>
        /// <param name="callback"></param>
        public void QueryHistoryOrder(long account, long beginDate, long endDate, Action<IEnumerable> callback)
        {
            HistoryOrderReprotEx.QueryHistory(this, account, beginDate, endDate, callback);
        }

        /// <summary>
        /// 历史算法委托
        /// </summary>
        /// <param name="account"></param>
        /// <param name="beginDate"></param>
        /// <param name="endDate"></param>
        public List<HistoryOrderReprotEx> QueryHistoryAlgoOrder(long account, long beginDate, long endDate)
        {
            return HistoryOrderReprotEx.QueryAlgoHistory(this, account, beginDate, endDate);
        }


        /// <summary>
        /// 历史成交
        /// </summary>
        /// <param name="account"></param>
        /// <param name="beginDate"></param>
        /// <param name="endDate"></param>
        /// <param name="callback"></param>
        public void QueryHistoryTrade(long account, long beginDate, long endDate, Action<IEnumerable> callback)
        {
            HistoryTradeReportEx.QueryHistory(this, account, beginDate, endDate, callback);
        }

        /// <summary>
        /// 查询订单详情
        /// </summary>
        /// <param name="account"></param>
        /// <param name="callback"></param>
        public void QueryOrderDetail(long account, Action<IEnumerable> callback)
        {
            OrderReportDetailEx.Query(this, account, callback);
        }

        /// <summary>
        /// 历史未完成委托
        /// </summary>
        /// <param name="account"></param>
        /// <param name="beginDate"></param>
        /// <param name="endDate"></param>
        /// <param name="callback"></param>
        public void QueryUnfinishedOrder(long account, long beginDate, long endDate, Action<IEnumerable> callback)
        {
            UnfinishedOrderReportEx.QueryHistory(this, account, beginDate, endDate, callback);
        }

        /// <summary>
        /// （新）查询历史流水
        /// </summary>
        /// <param name="account"></param>
        /// <param name="beginDate"></param>
        /// <param name="endDate"></param>
        /// <param name="callback"></param>
        public void QueryFundSecClearFlow(long account, long beginDate, long endDate, Action<IEnumerable> callback)
        {
            FundSecClearFlowReportEx.QueryHistory(this, account, beginDate, endDate, callback);
        }

        /// <summary>
        /// 历史新股新债额度
        /// </summary>
        /// <param name="account"></param>
        /// <param name="beginDate"></param>
        /// <param name="endDate"></param>
        /// <param name="callback"></param>
        public void QueryIPOQuota(long account, long beginDate, long endDate, Action<IEnumerable> callback)
        {
            IPOQuotaReportEx.QueryHistory(this, account, beginDate, endDate, callback);
        }

        /// <summary>
        /// 历史新股新债委托
        /// </summary>
        /// <param name="account"></param>
        /// <param name="beginDate"></param>
        /// <param name="endDate"></param>
        /// <param name="callback"></param>
        public void QueryIPOOrder(long account, long beginDate, long endDate, Action<IEnumerable> callback)
        {
            IPOOrderReportEx.QueryIPOHistory(this, account, beginDate, endDate, callback);
        }

        /// <summary>
        /// 历史新股新债成交
        /// </summary>
        /// <param name="account"></param>
        /// <param name="beginDate"></param>
        /// <param name="endDate"></param>
        /// <param name="callback"></param>
        public void QueryIPOMatch(long account, long beginDate, long endDate, Action<IEnumerable> callback)
        {
            IPOMatchReportEx.QueryHistory(this, account, beginDate, endDate, callback);
        }

        /// <summary>
        /// 历史新股新债历史中签
        /// </summary>
        /// <param name="account"></param>
        /// <param name="beginDate"></param>
        /// <param name="endDate"></param>
        /// <param name="callback"></param>
        public void QueryIPOLucky(long account, long beginDate, long endDate, Action<IEnumerable> callback)
        {
            IPOLuckyReportEx.QueryHistory(this, account, beginDate, endDate, callback);
        }

        /// <summary>
        /// 两地资金账户历史流水
        /// </summary>
        /// <param name="account"></param>
        /// <param name="beginDate"></param>
        /// <param name="endDate"></param>
        /// <param name="callback"></param>
        public void QueryTwoMarketTransferCash(long account, long beginDate, long endDate, Action<IEnumerable> callback)
        {
            HistoryTwoMarketTransferCashReportEx.QueryHistory(this, account, beginDate, endDate, callback);
        }

        public PwdCheckEx AccountPwdCheck(long account, string pwd, AccountType accountType)
        {
            // The password goes through api.Encrypt before it is placed in the request, so the raw
            // string is not what gets sent.
            return CsrAccountEx.AccountPwdCheckRequest(this, API.GetRequestID(), account, api.Encrypt(pwd), accountType);
        }
        public AccountCashReportEx QueryOppositeBalance(long accountId, TransferCashType fundTransferType)
        {
            return TransferCashReportEx.QueryAccountCashRequest(this, accountId, fundTransferType);
        }

        public void QueryOppositeBalanceAsy(long accountId, TransferCashType fundTransferType)
        {
            TransferCashReportEx.QueryAccountCashAsyRequest(this, accountId, fundTransferType);
        }

        /// <summary>
        /// Sent as given: no request id is assigned and no reply entry is registered here.
        /// </summary>
        public void QueryAlgoParentOrder(QueryAlgoParentOrderRequest request)
        {
            this.SendAPIMessage(request);
        }

        public void TransferBalance(long accountId, TransferCashType transferCashType, Currency currency, TransferSide transferSide, double amount)
        {
            TwoMarketTransferCashReportEx.TwoMarketTransferCashRequest(this, accountId, transferCashType, currency, transferSide, amount);
        }

        public void QueryTransferOrder(long accountId)
        {
            TwoMarketTransferCashReportEx.Query(this, accountId);
        }
        #region 策略交易

        /// <summary>
        /// Blocks on the request's own requestId, which the caller must set. If the reply holds no
        /// items, FirstOrDefault returns the default value.
        /// </summary>
        public CsrStrategyTemplateEx StrategyTemplateAction(TraStrategyTemplateActionRequest request)
        {
            return RequestListAPI<CsrStrategyTemplateEx>(request.requestId, request).FirstOrDefault();
        }

        public CommonResponse StrategyInit(StrategyInitRequest request)
        {
           return StrategyExecEx.SendStrategyInitRequest(this, request);
        }

        public CommonResponse StrategyUpdate(StrategyUpdateRequest request)
        {
            return StrategyExecEx.SendStrategyUpdateRequest(this, request);
        }

        public CommonResponse StrategyAction(StrategyActionRequest request)
        {
            // Same blocking path as StrategyTemplateAction, keyed by the caller-set requestId.
            return RequestListAPI<CommonResponse>(request.requestId, request).FirstOrDefault();
        }
        #endregion

        #region 数据交互

        /// <summary>
        /// 路由消息
        /// </summary>
        /// <param name="msgType"></param>
        /// <param name="buffer"></param>
        public void RouteSend(MsgType msgType, byte[] buffer)
        {
            try
            {
                // The byte array is wrapped in a UCharVector for the native call. Failures are
                // logged and not rethrown, and the outgoing message is logged in finally even when
                // the send failed.
                api.RouteSend((int)msgType, new UCharVector(buffer));
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex.Message);
            }
            finally
            {
                LogHelper.Info($"[OUT][{msgType}]" + FlatBufferHelper.Log(msgType, buffer));
            }
        }

        /// <summary>
        /// 交易事务
        /// </summary>
        /// <param name="msgType"></param>
        /// <param name="buffer"></param>
        /// <param name="nodes"></param>
        /// <returns></returns>
        public void RouteSend(MsgType msgType, byte[] buffer, int[] nodes)
        {
            try
            {
                // This overload also passes the target node ids as an IntVector and logs through
                // FlatBufferLogHelper, which receives the nodes as well.
                api.RouteSend((int)msgType, new UCharVector(buffer), new IntVector(nodes));
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex.Message);
            }
            finally
            {
                FlatBufferLogHelper.Log(msgType, buffer, nodes);
            }
        }

        /// <summary>
        /// 交易事务追踪结果
        /// </summary>
        /// <param name="requestId"></param>
        /// <param name="msgType"></param>
        /// <param name="buffer"></param>
        /// <param name="nodes"></param>
        /// <param name="timeOut"></param>
        /// <returns></returns>
        public List<T> RouteSend<T>(long requestId, MsgType msgType, byte[] buffer, int[] nodes, int timeOut = 6000)
        {
            // Routed counterpart of RequestList: it registers the reply entry, routes the buffer
            // to the given nodes and waits. Unlike RequestList, it treats a non-blank reset.Text
            // as an error.
            try
            {
                var reset = new ResponseReset();
                this.ResponseDicts.TryAdd(requestId, reset);
                // RouteSend swallows send errors, so a failed routed send shows up here only as a
                // timeout.
                this.RouteSend(msgType, buffer, nodes);
                if (reset.AutoReset.WaitOne(timeOut))
                {
                    // A reply with blank Text counts as success and its items are cast to T; any
                    // other Text becomes the exception message.
                    if (string.IsNullOrWhiteSpace(reset.Text))
                    {
                        return reset.Message.Cast<T>().ToList();
                    }
                    throw new Exception(reset.Text);
                }

                throw new TimeoutException(string.Format("{0} 超时!", msgType));
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex.Message);
                throw ex;
            }
            finally
            {
                this.ResponseDicts.TryRemove(requestId, out _);
            }
        }

        /// <summary>
        /// 行情消息
        /// </summary>
        /// <param name="msgType"></param>
        /// <param name="buffer"></param>
        public void MarketSend(MsgType msgType, byte[] buffer)
        {
            try
            {
                // Goes over the market channel. Errors are logged, not thrown, and the message is
                // logged either way.
                api.MarketSend((int)msgType, new UCharVector(buffer));
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex.Message);
            }
            finally
            {
                LogHelper.Info($"[OUT][{msgType}]" + FlatBufferHelper.Log(msgType, buffer));
            }
        }

        /// <summary>
        /// 查询类异步调用
        /// </summary>
        /// <param name="requestId"></param>
        /// <param name="msgType"></param>
        /// <param name="buffer"></param>
        /// <param name="callback"></param>
        public void RequestWithCallback(MsgType msgType, byte[] buffer, long requestId, Action<IEnumerable> callback)
        {
            // Registers the callback under requestId and sends as a query without waiting. This
            // method never removes the entry.
            var reset = new ResponseReset()
            {
                Callback = callback
            };
            this.ResponseDicts.TryAdd(requestId, reset);
            this.Transmit(msgType, buffer, APIType.Query);
        }


        public void Transmit(MsgType msgType, byte[] buffer, APIType apiType = APIType.Send)
        {
            // Sending happens on a thread-pool task, so the method returns before the API call is
            // made. A non-OK ErrorCode becomes an exception that is only logged, so RequestList
            // callers see nothing but a timeout.
            Task.Run(() =>
            {
                try
                {
                    ErrorCode err = ErrorCode.OK;
                    // Any apiType other than Send or Query sends nothing and leaves err at OK, yet
                    // the outgoing log line is still written.
                    if (apiType == APIType.Send)
                    {
                         err = api.Send((int)msgType, new UCharVector(buffer));
                    }
                    else if (apiType == APIType.Query)
                    {
                         err = api.Query((int)msgType, new UCharVector(buffer));
                    }
                    if (err != ErrorCode.OK)
                    {
                        throw new Exception(err.ToString());
                    }
                }
                catch (Exception ex)
                {
                    LogHelper.Error(ex.Message);
                }
                finally
                {
                    LogHelper.Info($"[OUT][{msgType}]" + FlatBufferHelper.Log(msgType, buffer));
                }
            });
        }

        public void InitTemplate(List<long> configIds)
        {
            CsrStrategyTemplateEx.InitTemplate(this, configIds);
        }
        #endregion


        #region 一般策略交互

        public void SendExecGeneralStrategyRequest(ExecGeneralStrategyReportEx request)
        {
            request.ClientOrderID = GetClientOrderID();
            // The request carries a new client order ID and is routed to the nodes
            // GeneralStrategyCenter holds for this SPI's exchange.
            var nodes = GeneralStrategyCenter.Instance.GetNode(this.spi.Exchange);
            ExecGeneralStrategyReportEx.SendExecGeneralStrategyRequest(this, request, nodes);
        }
        public List<GeneralStrategyTemplateEx> QueryGeneralStrategyTemplate()
        {
            return GeneralStrategyTemplateEx.Query(this);
        }

        public List<GeneralStrategyTemplateEx> GeneralStrategyTemplateAction(GeneralStrategyTemplateEx template, DBOperation operation)
        {
            return template.Action(this, operation);
        }

        public List<ExecGeneralStrategyReportEx> SendQueryExecGeneralStrategyListRequest()
        {
            return ExecGeneralStrategyReportEx.SendQueryExecGeneralStrategyListRequest(this,GeneralStrategyCenter.Instance.GetNode(this.spi.Exchange));
        }

        /// <summary>
        /// 发送操作
        /// </summary>
        /// <param name="report"></param>
        /// <param name="actionType"></param>
        public void SendGeneralStrategyActionRequest(IGeneralReport report, GeneralStrategyActionType actionType)
        {
            var nodes = GeneralStrategyCenter.Instance.GetNode(this.spi.Exchange);
            ExecGeneralStrategyReportEx.SendGeneralStrategyActionRequest(this,report, actionType, nodes);
        }

        public List<GeneralStrategyEx> QueryGeneralStrategy()
        {
            return GeneralStrategyEx.Query(this);
        }

        public void SendGeneralStrategyHeartBeat()
        {
            try
            {
                var nodes = GeneralStrategyCenter.Instance.GetNode(this.spi.Exchange);
                // Skips the heartbeat when the first node id is zero or negative. A null or empty
                // node array throws here and is logged by the catch.
                if (nodes[0] <= 0) return;
                GeneralStrategyEx.SendGeneralStrategyHeartBeat(this, nodes);
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }

        public List<SysStrategyBlacklistEx> QueryQueryBlacklistStock()
        {
            return SysStrategyBlacklistEx.Query(this);
        }

        #endregion


        #region Protected Method

        /// <summary>
        /// Shared by Query and Send: adds the reply entry before Transmit, waits up to timeout ms,
        /// casts each reply item to T and removes the entry in finally. Because Transmit runs on
        /// another task and swallows send errors, a failed send ends as a TimeoutException naming
        /// msgType.
        /// </summary>
        private List<T> RequestList<T>(MsgType msgType, byte[] buffer, long requestId, APIType apiType = APIType.Send, int timeout = 6000)
        {
            try
            {
                var reset = new ResponseReset();
                this.ResponseDicts.TryAdd(requestId, reset);
                this.Transmit(msgType, buffer, apiType);
                if (reset.AutoReset.WaitOne(timeout))
                {
                    return reset.Message.Cast<T>().ToList();
                }
                else
                {
                    throw new TimeoutException($"{msgType} 超时!");
                }
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex.Message);
                throw ex;
            }
            finally
            {
                this.ResponseDicts.TryRemove(requestId, out _);
            }
        }

        /// <summary>
        /// Dispatches by comparing the runtime type's simple Name with each known request type,
        /// then casts the message, calls the matching API method and writes the request to APILog.
        /// A type that matches no branch sends nothing and returns without error.
        /// </summary>
        private void SendAPIMessage(object message)
        {
            ErrorCode err = ErrorCode.OK;
            string name = message.GetType().Name;
            if (name == typeof(LoginRequest).Name)
            {
                LoginRequest obj = (LoginRequest)message;
                // Login's return value is not captured, so err stays OK and this branch never
                // reaches the throw below.
                api.TraderApi.Login(obj);
                QualaRex.Interaction.APILog.Log(obj);
            }
            else if (name == typeof(QueryOrderRequest).Name)
            {
                QueryOrderRequest obj = (QueryOrderRequest)message;
                err = api.TraderApi.QueryOrder(obj);
                QualaRex.Interaction.APILog.Log(obj);
            }
            else if (name == typeof(QueryTradeRequest).Name)
            {
                QueryTradeRequest obj = (QueryTradeRequest)message;
                err = api.TraderApi.QueryTrade(obj);
                QualaRex.Interaction.APILog.Log(obj);
            }
            else if (name == typeof(QueryPositionRequest).Name)
            {
                QueryPositionRequest obj = (QueryPositionRequest)message;
                err = api.TraderApi.QueryPosition(obj);
                QualaRex.Interaction.APILog.Log(obj);
            }
            else if (name == typeof(QueryBalanceRequest).Name)
            {
                QueryBalanceRequest obj = (QueryBalanceRequest)message;
                err = api.TraderApi.QueryBalance(obj);
                QualaRex.Interaction.APILog.Log(obj);
            }
            else if (name == typeof(QueryTradingSecurityRequest).Name)
            {
                QueryTradingSecurityRequest obj = (QueryTradingSecurityRequest)message;
                err = api.TraderApi.QueryTradingSecurity(obj);
                QualaRex.Interaction.APILog.Log(obj);
            }
            else if (name == typeof(QueryNonTradingSecurityRequest).Name)
            {
                QueryNonTradingSecurityRequest obj = (QueryNonTradingSecurityRequest)message;
                err = api.TraderApi.QueryNonTradingSecurity(obj);
                QualaRex.Interaction.APILog.Log(obj);
            }
            else if (name == typeof(OrderCancelRequest).Name)
            {
                OrderCancelRequest obj = (OrderCancelRequest)message;
                err = api.TraderApi.CancelOrder(obj);
                QualaRex.Interaction.APILog.Log(obj);
            }
            else if (name == typeof(NewSingleOrder).Name)
            {
                NewSingleOrder obj = (NewSingleOrder)message;
                err = api.TraderApi.PlaceOrder(obj);
                QualaRex.Interaction.APILog.Log(obj);
            }
            else if (name == typeof(StrategyInitRequest).Name)
            {
                StrategyInitRequest obj = (StrategyInitRequest)message;
                // Strategy and template requests go through the top-level api, while order, query
                // and algo requests go through api.TraderApi.
                err = api.StrategyInit(obj);
                QualaRex.Interaction.APILog.Log(obj);
            }
            else if (name == typeof(QueryStrategyListRequest).Name)
            {
                QueryStrategyListRequest obj = (QueryStrategyListRequest)message;
                err = api.QueryStrategyList(obj);
                QualaRex.Interaction.APILog.Log(obj);
            }
            else if (name == typeof(QueryExecStrategyListRequest).Name)
            {
                QueryExecStrategyListRequest obj = (QueryExecStrategyListRequest)message;
                err = api.QueryExecStrategyList(obj);
                QualaRex.Interaction.APILog.Log(obj);
            }
            else if (name == typeof(StrategyActionRequest).Name)
            {
                StrategyActionRequest obj = (StrategyActionRequest)message;
                err = api.StrategyAction(obj);
                QualaRex.Interaction.APILog.Log(obj);
            }
            else if (name == typeof(StrategyUpdateRequest).Name)
            {
                StrategyUpdateRequest obj = (StrategyUpdateRequest)message;
                err = api.StrategyUpdate(obj);
                QualaRex.Interaction.APILog.Log(obj);
            }
            else if (name == typeof(QueryTraStrategyTemplateRequest).Name)
            {
                QueryTraStrategyTemplateRequest obj = (QueryTraStrategyTemplateRequest)message;
                err = api.QueryTraStrategyTemplate(obj);
                QualaRex.Interaction.APILog.Log(obj);
            }
            else if (name == typeof(TraStrategyTemplateActionRequest).Name)
            {
                TraStrategyTemplateActionRequest obj = (TraStrategyTemplateActionRequest)message;
                err = api.TraStrategyTemplateAction(obj);
                QualaRex.Interaction.APILog.Log(obj);
            }
            #region 算法
            else if (name == typeof(AlgoParentSingleOrder).Name)
            {
                AlgoParentSingleOrder obj = (AlgoParentSingleOrder)message;
                err = api.TraderApi.PlaceAlgoOrder(obj);
                QualaRex.Interaction.APILog.Log(obj);
            }
            else if (name == typeof(QueryAlgoParentOrderRequest).Name)
            {
                QueryAlgoParentOrderRequest obj = (QueryAlgoParentOrderRequest)message;
                err = api.TraderApi.QueryAlgoParentOrder(obj);
                QualaRex.Interaction.APILog.Log(obj);
            }
            else if (name == typeof(AlgoActionRequest).Name)
            {
                AlgoActionRequest obj = (AlgoActionRequest)message;
                err = api.TraderApi.AlgoAction(obj);
                QualaRex.Interaction.APILog.Log(obj);
            }
            else if(name == typeof(QueryHistoryAlgoParentOrderRequest).Name)
            {
                QueryHistoryAlgoParentOrderRequest obj = (QueryHistoryAlgoParentOrderRequest)message;
                err = api.TraderApi.QueryHistoryAlgoParentOrder(obj);
                QualaRex.Interaction.APILog.Log(obj);
            }
            #endregion
            // A non-OK code is turned into text by GetErrorMsg, logged with the request type name
            // and thrown. Blocking callers such as RequestListAPI therefore exit through their
            // catch without waiting.
            if (err != ErrorCode.OK)
            {
                string msg = api.TraderApi.GetErrorMsg(err);
                LogHelper.Error(name + ":" + msg);
                throw new Exception(msg);
            }
        }
        #endregion
    }
}
