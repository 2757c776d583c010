/*
 * Static gateway between the app and the trading library: it sends typed requests or raw flat
 * buffers through the shared api object and pairs replies with callers by request id. A blocking
 * call puts a ResponseReset in ResponseDicts under its id, sends, waits on AutoReset until the
 * entry's Message is filled and signalled, and always removes the entry in finally. Init must run
 * first, because every send goes through api. Login, which sets the client order id seed, follows
 * Init. Init also starts background deletion of log files and folders older than 15 days.
 */
using galretra;
using QualaRex.Framework;
using QualaRex.Framework.Log;
using QualaRex.Interaction;
using QualaRex.Interaction.Core;
using QualaRex.Trade.Interaction.Helper;
using QualaRex.Trade.Interaction.Models;
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using flat = galretra.flat;

namespace QualaRex.Trade.Interaction
{
    public class API
    {
        public enum APIType
        {
            Send,
            Query
        }

        /// <summary>
        /// Pending replies keyed by request id. TryAdd ignores an id already present, so a second
        /// registration under the same id is not stored, and a lookup by that id finds the older
        /// entry.
        /// </summary>
        public static ConcurrentDictionary<long, ResponseReset> ResponseDicts = new ConcurrentDictionary<long, ResponseReset>();
        public static ADMINApi api = null;
        private static object requestLocker = new object();
        /// <summary>
        /// Seeds request ids from the start time of day as HHmmss times 10^10. For example, a start
        /// at 09:30:15 gives 93015 * 10000000000 = 930150000000000, and each later id adds one. The
        /// largest value, 235959 * 10^10, stays well below long.MaxValue.
        /// </summary>
        private static long requestIdSeed = long.Parse(DateTime.Now.ToString("HHmmss")) * 10000000000L;
        /// <summary>
        /// Stays zero until Login calls SetClientOrderIDSeed with the server's login sequence.
        /// </summary>
        private static long clientOrderIdSeed = 0;
        private static SPI spi = null;
        private static MarketSPI marketSPI = null;

        /// <summary>
        /// Blocks up to 60 seconds and returns every reply item cast to OrderReportEx, or throws
        /// TimeoutException.
        /// </summary>
        public static List<OrderReportEx> QueryOrder(long accountId)
        {
            QueryOrderRequest request = new QueryOrderRequest();
            request.requestId = GetRequestID();
            request.account = accountId;
            return RequestListAPI<OrderReportEx>(request.requestId, request, 60000);
        }

        public static void AsyQueryOrder(long accountId)
        {
            // No entry is registered in ResponseDicts, so no caller waits for this reply.
            SendAPIMessage(new QueryOrderRequest { requestId = GetRequestID(), account = accountId });
        }

        public static void QueryOrderWithCallback(long accountId)
        {
            try
            {
                var requestId = GetRequestID();
                // The entry is added before sending, so a reply that arrives at once still finds
                // the callback, which publishes the items as an OrderReportEx array on OrderBook.
                // This method never removes the entry.
                var res = new ResponseReset { Callback = x => Context.DataContext.Publish(ActionType.OrderBook, x.ToArray<OrderReportEx>()) };
                ResponseDicts.TryAdd(requestId, res);
                SendAPIMessage(new QueryOrderRequest { requestId = requestId, account = accountId });
            }
            catch (Exception ex)
            {
                // Failures are only logged; the caller gets no exception.
                Framework.Log.LogHelper.Error(ex);
            }
        }

        public static void Init()
        {
            // Logs go into a yyyyMMdd folder under log/api, the digit-only name that ClearApiLog
            // later parses as an integer to judge its age.
            api = ADMINApi.CreateApi(@"log/api/" + DateTime.Now.ToString("yyyyMMdd") + @"/");
            if (api == null)
            {
                throw new Exception("Create GALRETRAApi error : null");
            }

            spi = new SPI();
            api.RegisterSpi(spi);
            // Each cleanup runs as its own background task, so Init returns without waiting for
            // them.
            ClearLog();
        }

        /// <summary>
        /// 初始化行情通道
        /// </summary>
        public static void InitMarket()
        {
            // Needs Init first, since it registers the market SPI on the api created there.
            var quotationHost = Context.NetCenter.GetQuotationURL();
            var quotationSlaveHost = Context.NetCenter.GetQuotationSlaveURL();
            marketSPI = new MarketSPI();

            api.RegisterSpi(marketSPI);
            api.ConnectMarket(quotationHost, quotationSlaveHost);
        }

        /// <summary>
        /// Logs in on the checked trade server and waits for the reply under the fixed key
        /// long.MaxValue; a refused login throws with the server's text.
        /// </summary>
        public static void Login(int clientId, string pwd)
        {
            var serverNetItem = Context.NetCenter.GetServerNetItem();
            if (serverNetItem == null)
            {
                throw new Exception("无法获取网络项");
            }
            // Stays empty when no slave server is configured, and is sent that way as
            // loginURLSlave.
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
                nsv = (NetworkServiceVendor)serverNetItem.NetworkService,
                clientId = clientId,
                password = pwd,
                loginURL = "tcp://" + serverNetItem.IP + ":" + serverNetItem.Port,
                loginURLSlave = slave_url,
                text = Context.TerminalInfo
            };
            // The login reply is awaited under the fixed key long.MaxValue with the default 6
            // second timeout. Only the first reply item is used.
            var loginRes = RequestListAPI<LoginResponseEx>(long.MaxValue, loginRequest).FirstOrDefault();
            if (!loginRes.IsSuccess)
            {
                throw new Exception(loginRes.Text);
            }
            Context.ClientID = loginRes.ClinetId;
            Context.ServerName = loginRes.ServerName;
            // Keeps the password as Base64 of its bytes in the system default encoding.
            Context.P = Convert.ToBase64String(System.Text.Encoding.Default.GetBytes(pwd));
            // Client order ids then start at LoginSeq * 10^10. For example, sequence 3 gives
            // 30000000000, 30000000001, and so on.
            SetClientOrderIDSeed(loginRes.LoginSeq);
        }

        /// <summary>
        /// 释放API
        /// </summary>
        public static void Release()
        {
            if (api != null)
            {
                api.TraderApi.Release();
            }
        }

        public static long GetRequestID()
        {
            // The same lock guards both counters, so request ids and client order ids are each
            // unique across threads.
            lock (requestLocker)
            {
                return requestIdSeed++;
            }
        }

        public static long GetClientOrderID()
        {
            lock (requestLocker)
            {
                return clientOrderIdSeed++;
            }
        }

        public static void SetClientOrderIDSeed(short seq)
        {
            lock (requestLocker)
            {
                // The short is widened by the long literal, so the product cannot overflow Int16.
                // For example, seq 7 sets the seed to 70000000000.
                clientOrderIdSeed = seq * 10000000000L;
            }
        }

        public static void QueryBalance(long accountId)
        {
            // Sent without registering or waiting for the reply; the same applies to QueryPosition
            // and QueryTrade.
            SendAPIMessage(new QueryBalanceRequest
            {
                requestId = GetRequestID(),
                account = accountId
            });
        }

        public static void QueryPosition(long accountId)
        {
            SendAPIMessage(new QueryPositionRequest
            {
                requestId = GetRequestID(),
                account = accountId
            });
        }

        public static void QueryTrade(long accountId)
        {
            SendAPIMessage(new QueryTradeRequest
            {
                requestId = GetRequestID(),
                account = accountId
            });
        }

        /// <summary>
        /// Query and Send below differ only in whether RequestList sends the buffer through
        /// api.Query or api.Send.
        /// </summary>
        public static List<T> Query<T>(flat.MsgType msgType, byte[] buffer, long requestId, int timeout = 6000)
        {
            return RequestList<T>(msgType, buffer, requestId, APIType.Query, timeout);
        }

        public static List<T> Send<T>(flat.MsgType msgType, byte[] buffer, long requestId, int timeout = 6000)
        {
            return RequestList<T>(msgType, buffer, requestId, APIType.Send, timeout);
        }

        /// <summary>
        /// Returns the first reply item cast to T, or default(T) when the reply list is empty. An
        /// item of another type makes Cast throw InvalidCastException. The finally removes the
        /// entry on every exit, so a reply arriving after a timeout finds no waiter.
        /// </summary>
        public static T RequestAPI<T>(long requestId, object message, int timeOut = 6000)
        {
            try
            {
                var res = new ResponseReset();

                ResponseDicts.TryAdd(requestId, res);
                SendAPIMessage(message);
                if (res.AutoReset.WaitOne(timeOut))
                {
                    return res.Message.Cast<T>().FirstOrDefault();
                }
                else
                {
                    throw new TimeoutException(message.GetType().Name + " 超时!");
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                ResponseReset outRes;
                ResponseDicts.TryRemove(requestId, out outRes);
            }
        }

        /// <summary>
        /// Returns all reply items cast to T. Unlike RequestAPI, it logs the exception message
        /// before rethrowing.
        /// </summary>
        public static List<T> RequestListAPI<T>(long requestId, object message, int timeOut = 6000)
        {
            try
            {
                var res = new ResponseReset();

                ResponseDicts.TryAdd(requestId, res);
                SendAPIMessage(message);
                if (res.AutoReset.WaitOne(timeOut))
                {
                    return res.Message.Cast<T>().ToList();
                }
                else
                {
                    throw new TimeoutException(message.GetType().Name + " 超时!");
                }
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex.Message);
                throw ex;
            }
            finally
            {
                ResponseReset outRes;
                ResponseDicts.TryRemove(requestId, out outRes);
            }
        }

        public static void SendAPIMessage(object message)
        {
            var err = ErrorCode.CORRECT;
            var msgtype = message.GetType().Name;
            // Dispatch compares type names. A message of any other type is sent nowhere, err stays
            // CORRECT, and the method returns without error.
            if (msgtype == typeof(LoginRequest).Name)
            {
                var request = (LoginRequest)message;
                // Login's return value is not assigned to err, so this branch never throws here. A
                // refused login shows up only in the reply that Login checks.
                api.TraderApi.Login(request);

                APILog.Log(request);
            }
            else if (msgtype == typeof(QueryOrderRequest).Name)
            {
                var request = (QueryOrderRequest)message;
                err = api.TraderApi.QueryOrder(request);

                APILog.Log(request);
            }
            else if (msgtype == typeof(QueryTradeRequest).Name)
            {
                var request = (QueryTradeRequest)message;
                err = api.TraderApi.QueryTrade(request);

                APILog.Log(request);
            }
            else if (msgtype == typeof(QueryPositionRequest).Name)
            {
                var request = (QueryPositionRequest)message;
                err = api.TraderApi.QueryPosition(request);

                APILog.Log(request);
            }
            else if (msgtype == typeof(QueryBalanceRequest).Name)
            {
                var request = (QueryBalanceRequest)message;
                err = api.TraderApi.QueryBalance(request);

                APILog.Log(request);
            }
            else if (msgtype == typeof(QueryTradingSecurityRequest).Name)
            {
                var request = (QueryTradingSecurityRequest)message;
                err = api.TraderApi.QueryTradingSecurity(request);

                APILog.Log(request);
            }
            else if (msgtype == typeof(QueryNonTradingSecurityRequest).Name)
            {
                var request = (QueryNonTradingSecurityRequest)message;
                err = api.TraderApi.QueryNonTradingSecurity(request);

                APILog.Log(request);
            }
            else if (msgtype == typeof(OrderCancelRequest).Name)
            {
                var request = (OrderCancelRequest)message;
                err = api.TraderApi.CancelOrder(request);

                APILog.Log(request);
            }
            else if (msgtype == typeof(NewSingleOrder).Name)
            {
                var request = (NewSingleOrder)message;
                err = api.TraderApi.PlaceOrder(request);

                APILog.Log(request);
            }

            // Logs the message type with the library's error text and throws. Blocking callers
            // then drop their entry in finally.
            if (err != ErrorCode.CORRECT)
            {
                var errorMsg = api.TraderApi.GetErrorMsg(err);
                LogHelper.Error(msgtype + ":" + errorMsg);
                throw new Exception(errorMsg);
            }
        }

        /// <summary>
        /// Registers the entry and returns at once while the send runs on a thread-pool task. Send
        /// errors there are only logged, so a caller waiting on the entry sees a timeout rather
        /// than the error.
        /// </summary>
        public static ResponseReset Send(flat.MsgType msgType, byte[] buffer, long requestId, APIType apiType = APIType.Send)
        {
            var res = new ResponseReset();

            // When Request or RequestList has already added an entry under this id, this TryAdd
            // fails and the returned object is not stored. The caller's own ResponseReset stays
            // registered.
            ResponseDicts.TryAdd(requestId, res);

            System.Threading.Tasks.Task.Run(() =>
            {
                try
                {
                    var err = ErrorCode.CORRECT;
                    if (apiType == APIType.Send)
                    {
                        err = api.Send((int)msgType, new UCharVector(buffer));
                    }
                    else if (apiType == APIType.Query)
                    {
                        err = api.Query((int)msgType, new UCharVector(buffer));
                    }

                    if (err != ErrorCode.CORRECT)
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
                    // Logs the outgoing buffer whether or not the send succeeded.
                    LogHelper.Info(string.Format("[OUT][{0}]{1}", msgType, FlatBufferHelper.Log(msgType, buffer)));
                }
            });

            return res;
        }

        public static void APIQuery(flat.MsgType msgType, byte[] buffer)
        {
            System.Threading.Tasks.Task.Run(() =>
            {
                try
                {
                    // Always uses the query path and registers nothing; RequestWithCallback adds
                    // the entry before calling this.
                    var err = api.Query((int)msgType, new UCharVector(buffer));
                    if (err != ErrorCode.CORRECT)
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
                    LogHelper.Info(string.Format("[OUT][{0}]{1}", msgType, FlatBufferHelper.Log(msgType, buffer)));
                }
            });
        }

        /// <summary>
        /// 行情通道发送
        /// </summary>
        public static void MarketSend(flat.MsgType msgType, byte[] buffer)
        {
            try
            {
                // Runs on the calling thread, and the returned code is not checked. Only
                // exceptions are caught and logged, never rethrown.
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

        public static void RequestWithCallback(flat.MsgType msgType, byte[] buffer, long requestId, Action<IEnumerable> callback)
        {
            var res = new ResponseReset { Callback = callback };

            // The callback entry is added before sending and is not removed by this method.
            ResponseDicts.TryAdd(requestId, res);

            APIQuery(msgType, buffer);
        }

        public static T Request<T>(flat.MsgType msgType, byte[] buffer, long requestId, APIType apiType = APIType.Send, int timeout = 6000)
        {
            try
            {
                var res = new ResponseReset();

                ResponseDicts.TryAdd(requestId, res);

                Send(msgType, buffer, requestId, apiType);

                // Waits on the entry added above, not on the object Send returns.
                if (res.AutoReset.WaitOne(timeout))
                {
                    return res.Message.Cast<T>().FirstOrDefault();
                }
                else
                {
                    throw new TimeoutException(string.Format("{0} 超时!", msgType));
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                ResponseReset outRes;
                ResponseDicts.TryRemove(requestId, out outRes);
            }
        }

        private static void ClearLog()
        {
            ClearApiLog();
            ClearSelfLog("info");
            ClearSelfLog("debug");
            ClearSelfLog("error");
        }

        private static void ClearSelfLog(string dirName)
        {
            Task.Run(() =>
            {
                try
                {
                    // Reads the info, debug or error folder under the application's log directory.
                    foreach (var file in Directory.GetFiles(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "log", dirName)))
                    {
                        DateTime date;

                        // The first 10 characters of each file name are parsed as a date. A name
                        // shorter than 10 characters makes Substring throw, which ends the loop
                        // for the whole folder; the error is logged.
                        if (DateTime.TryParse(new FileInfo(file).Name.Substring(0, 10), out date))
                        {
                            // Compares against the current time, not the date alone. A file dated
                            // midnight 15 days ago is deleted once 15 days and 1 hour have passed,
                            // since 15.04 > 15.
                            if ((DateTime.Now - date).TotalDays > 15)
                            {
                                File.Delete(file);
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    LogHelper.Error(ex.Message);
                }
            });
        }

        private static void ClearApiLog()
        {
            Task.Run(() =>
            {
                try
                {
                    foreach (var dir in Directory.GetDirectories(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "log", "api")))
                    {
                        var directory = new DirectoryInfo(dir);
                        // The return leaves the whole task, so no later folder is checked.
                        if (!directory.Exists)
                        {
                            return;
                        }

                        int d;
                        // Only digit-only folder names such as those Init creates are considered.
                        // Names that do not parse, or that ToDate turns into null, are kept.
                        if (int.TryParse(directory.Name, out d))
                        {
                            var date = d.ToDate();
                            if (date != null)
                            {
                                if ((DateTime.Now - date.Value).TotalDays > 15)
                                {
                                    // Deletes the whole dated folder, including everything inside
                                    // it.
                                    Directory.Delete(dir, true);
                                }
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    LogHelper.Error(ex.Message);
                }
            });
        }

        /// <summary>
        /// 请求列表
        /// </summary>
        private static List<T> RequestList<T>(flat.MsgType msgType, byte[] buffer, long requestId, APIType apiType = APIType.Send, int timeout = 6000)
        {
            try
            {
                var res = new ResponseReset();

                ResponseDicts.TryAdd(requestId, res);

                Send(msgType, buffer, requestId, apiType);

                if (res.AutoReset.WaitOne(timeout))
                {
                    return res.Message.Cast<T>().ToList();
                }
                else
                {
                    throw new TimeoutException(string.Format("{0} 超时!", msgType));
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                ResponseReset outRes;
                ResponseDicts.TryRemove(requestId, out outRes);
            }
        }

    }
}
