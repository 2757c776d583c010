/*
 * Cancels buy orders on request from peers on a UDP broadcast network and reports how the cancels
 * go. Start reads Broadcast.config and opens the send socket, which also starts a heartbeat
 * thread; it then binds the receive socket on the same port. Received datagrams go into an
 * AutoQueue, are regrouped by their Package Sequence, and CancelOrder messages for this client
 * cancel matching buy orders. Each cancelled order id is mapped to the request's Guid in
 * cancelOrderMap. Later order reports and cancel rejects for mapped orders are broadcast as
 * CancelDetail messages, and a CancelResponse reports the total leaves quantity sent for cancel.
 */
using GALRETRA.UI.Net.Broadcast;
using galretra;
using QualaRex.Framework;
using QualaRex.Framework.AutoQueue;
using QualaRex.Framework.Log;
using QualaRex.Trade.Interaction;
using QualaRex.Trade.Interaction.Models;
using Newtonsoft.Json;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace QualaRex.Plugin.AutoCancel
{
    public class CancelMonitor
    {
        /// <summary>
        /// 当前组件实例guid
        /// </summary>
        public string MyGuid { get; } = Guid.NewGuid().ToString();
        /// <summary>
        /// 接收消息队列
        /// </summary>
        private AutoQueue<ReceiveItem> receiveQueue;
        /// <summary>
        /// 接收的数据报
        /// </summary>
        private readonly ConcurrentDictionary<Guid, List<Package>> packageMap = new ConcurrentDictionary<Guid, List<Package>>();
        /// <summary>
        /// 发送端点
        /// </summary>
        private IPEndPoint sendIPEndPoint;
        /// <summary>
        /// 发送端的 socket
        /// </summary>
        private Socket sendSocket;
        /// <summary>
        /// 接收端的socket
        /// </summary>
        private UdpClient receiveClient;
        /// <summary>
        /// 队列数量
        /// </summary>
        private ushort queueCount = 4;
        /// <summary>
        /// Counter that gives each received datagram its RequestID as ids % queueCount, so with 4
        /// queues the values run 1, 2, 3, 0, 1 and so on.
        /// </summary>
        private int ids = 1;

        /// <summary>
        /// Set by Start from the userName setting and stamped on every outgoing Message; it stays
        /// null if Start returns before reading it.
        /// </summary>
        private string userName;
        private IPAddress sendAddress = IPAddress.Broadcast;
        /// <summary>
        /// Maps an order id to the Guid of the CancelOrder request that cancelled it. Only orders
        /// in this map produce CancelDetail messages. An entry is removed once the order reports
        /// CANCELED, and it stays after a cancel reject.
        /// </summary>
        private readonly ConcurrentDictionary<long, string> cancelOrderMap = new ConcurrentDictionary<long, string>();

        /// <summary>
        /// 初始化
        /// </summary>
        public CancelMonitor()
        {
            // Subscriptions are made at construction, so reports can arrive before Start. Until
            // Start creates the send socket, SendData sends nothing but still logs.
            receiveQueue = new AutoQueue<ReceiveItem>(x => { OnQueryMessage(x); }, AutoQueueType.Queue, queueCount);
            Context.DataContext.Subscribe<OrderReportEx>(OnOrderReportEx);
            Context.DataContext.Subscribe<galretra.OrderCancelReject>(OnOrderCancelReject);
        } 
        /// <summary>
        /// 监听系统配置的端口
        /// </summary>
        public void Start()
        {
            // Any failure here is logged and swallowed, which can leave the monitor with no
            // sockets at all.
            try
            {
                var configPath = System.IO.Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "Broadcast.config");
                // Without the config file Start returns silently, and every later send becomes a
                // no-op.
                if (!System.IO.File.Exists(configPath)) return;
                var config = ConfigurationManager.OpenMappedExeConfiguration(new ExeConfigurationFileMap { ExeConfigFilename = configPath }, ConfigurationUserLevel.None);
                var setting = config.AppSettings.Settings["listenPort"];
                var userNameSetting = config.AppSettings.Settings["userName"];
                if (setting == null) return;
                // Both a numeric listenPort and a userName are required; if either is missing,
                // nothing is opened.
                if (userNameSetting == null || !int.TryParse(setting.Value, out var port)) return;
                userName = userNameSetting.Value;
                // 发送地址: the broadcast address unless sendAddress names another one.
                var address = config.AppSettings.Settings["sendAddress"];
                // IPAddress.Parse throws on a malformed value; the catch logs it and no socket is
                // created.
                if (address != null) sendAddress = IPAddress.Parse(address.Value);

                //根据端口获得终结点
                SendPort(port);
                //绑定端口
                ListenPort(port);
                // Sending is set up before listening, so the heartbeat thread is already running
                // when the receive socket binds.
                LogHelper.Debug($"撤单监控已启动:{port}");
            }
            catch (Exception e)
            {
                LogHelper.Error(e);
            }
        }

        /// <summary>
        /// 发送消息
        /// </summary>
        /// <param name="buffer"></param>
        public void SendData(byte[] buffer)
        {
            try
            {
                // Stays null until InitSendSocket runs, so messages produced before a successful
                // Start are dropped.
                if (sendSocket == null) { return; }
                // Serializes sends coming from the heartbeat thread, the queue workers and the
                // order-event callbacks on the one socket.
                lock (sendSocket)
                {
                    sendSocket.SendTo(buffer, sendIPEndPoint);

                }
            }
            catch (Exception e)
            {
                LogHelper.Error(e);
            }

        }
        /// <summary>
        /// 发送数据 
        /// </summary>
        public void SendData<T>(T data, MsgType msgType) where T : class
        {
            // The payload's JSON bytes become the Message body, and the whole Message is then
            // split into Packages of at most 10240 bytes. Each Package is sent as its own
            // datagram, and receivers regroup them by Sequence.
            var message = new Message();
            message.MsgType = msgType;
            message.TransTime = DateTime.Now;
            message.UserName = userName;
            message.Body = data.ToJsonToByte();
            message.SysType = SysType.KSTREAM;
            var packages = message.Split();
            foreach (var package in packages)
            {
                var buffer = package.ToJsonToByte();
                SendData(buffer);
            }
            // Logging happens after the send attempt, so a payload is logged even if the socket is
            // missing or SendTo failed.
            LogSendData(data, msgType);
        }

        public void LogSendData(object data, MsgType msgType)
        {
            try
            {
                // Heartbeats are left out, because they would otherwise add a log line every 5
                // seconds.
                if (data == null || msgType == MsgType.Heart) { return; }
                var json = JsonConvert.SerializeObject(data);
                LogHelper.Info($"[OUT][CancelMonitor][{msgType}]:{json}");
            }
            catch (Exception e)
            {
                LogHelper.Error(e);
            }
        }
        #region 端口及终结点设置

        /// <summary>
        /// 设置发送端口
        /// </summary>
        private void SendPort(int sendPort)
        {
            // Port 0 is refused here; ports outside 0 to 65535 throw from the IPEndPoint
            // constructor instead, and Start catches either one.
            if (sendPort == 0) { throw new Exception("异常的端口号"); }
            InitSendSocket(sendPort);
        }

        /// <summary>
        /// 设置接收端口
        /// </summary>
        private void ListenPort(int receivePort)
        {
            if (receivePort == 0) { throw new Exception("异常的端口号"); }
            InitReceiveSocket(receivePort);
        }

        /// <summary>
        /// 撤单拒绝订单
        /// </summary>
        /// <param name="type"></param>
        /// <param name="rejectReports"></param>
        private void OnOrderCancelReject(ActionType type, OrderCancelReject[] rejectReports)
        {
            // Only rejects of cancels that this instance sent are reported; the map entry is kept,
            // so a later CANCELED report for the same order is still matched.
            foreach (var rejectReport in rejectReports)
            {
                if (!cancelOrderMap.TryGetValue(rejectReport.origOrderId, out var orderGuid)) { continue; }
                // The reject carries only the original order id, so account, client order id and
                // symbol come from the stored order report. If none is found, the reject is
                // skipped.
                var orderReport = Context.DataContext.FirstOrDefault<OrderReportEx>(rejectReport.origOrderId);
                if (orderReport == null) { continue; }
                var detail = new CancelDetail
                {
                    Account = (int)orderReport.Account,
                    ClientOrderID = orderReport.ClientOrderId,
                    OrderID = orderReport.OrderId,
                    ClientId = Context.ClientID,
                    Guid = System.Guid.NewGuid().ToString(),
                    IsCancelReject = true,
                    MdSymbol = Security.GetMdSymbol(orderReport.Symbol, orderReport.Market),
                    TransTime = DateTime.Now,
                    ErrorMsg = rejectReport.rejectText,
                    OrderGuid = orderGuid,
                    Status = TRXOrderStatus.REJECTED,
                    CancelQty = 0,
                };
                // CancelQty is 0 and Status is REJECTED, because nothing was cancelled.
                SendData(detail, MsgType.CancelDetail);
            }

        }
        /// <summary>
        /// 订单推送
        /// </summary>
        /// <param name="type"></param>
        /// <param name="orderReports"></param>
        private void OnOrderReportEx(ActionType type, OrderReportEx[] orderReports)
        {
            // Only CANCELED and PENDING_CANCEL reports for orders in cancelOrderMap are forwarded;
            // fills and new-order reports are ignored.
            foreach (var order in orderReports)
            {
                //已撤或待撤
                if (order.OrderStatus != OrdStatus.CANCELED && order.OrderStatus != OrdStatus.PENDING_CANCEL) { continue; }
                //不是在当前系统发出的
                if (!cancelOrderMap.TryGetValue(order.OrderId, out var orderGuid)) { continue; }
                // CancelQty is the order's current leaves quantity, and Status is set below from
                // the order status.
                var detail = new CancelDetail
                {
                    Account = (int)order.Account,
                    ClientOrderID = order.ClientOrderId,
                    OrderID = order.OrderId,
                    CancelQty = order.LeavesQty,
                    ClientId = Context.ClientID,
                    Guid = System.Guid.NewGuid().ToString(),
                    IsCancelReject = false,
                    MdSymbol = order.Symbol,
                    TransTime = DateTime.Now,
                    ErrorMsg = order.RejectText,
                    OrderGuid = orderGuid
                };
                // Only the two statuses that passed the filter above are possible here, so
                // anything that is not CANCELED is PENDING_CANCEL.
                if (order.OrderStatus == OrdStatus.CANCELED)
                {
                    detail.Status = TRXOrderStatus.CANCELED;
                }
                else
                {
                    detail.Status = TRXOrderStatus.PENDING_CANCEL;
                }
                SendData(detail, MsgType.CancelDetail);
                //已经已经撤单完成的订单从记录上移除
                if (order.OrderStatus == OrdStatus.CANCELED)
                {
                    // Removed only after the final CANCELED report, so the PENDING_CANCEL report
                    // before it is still matched. Any later report for this order is ignored.
                    cancelOrderMap.TryRemove(order.OrderId, out _);
                }
            }
        }


        /// <summary>
        /// 初始化心跳
        /// </summary>
        private void InitHeartBeat()
        {
            // The account list is read once, when the send socket is created, and is not refreshed
            // afterwards.
            accounts = Context.DataContext.Get<CsrAccountEx>().Select(x => x.AccountId).ToList();

            // Sends a Heart every 5000 ms for the life of the process; exceptions are swallowed,
            // and the sleep in finally keeps the pace even after a failure.
            var threadStart = new ThreadStart(() =>
            {
                while (true)
                {
                    try
                    {
                        var model = new Heart();
                        model.ClientID = Context.ClientID;
                        model.Guid = MyGuid;
                        model.BaseDirectory = "";
                        // A copy is handed to each Heart, so the message never shares the accounts
                        // list itself.
                        model.Accounts = accounts.ToList();
                        SendData(model, MsgType.Heart);
                    }
                    catch (Exception)
                    {
                    }
                    finally
                    {
                        Thread.Sleep(5000);
                    }
                }
            });
            // As a background thread it does not keep the process alive on shutdown.
            var thread = new Thread(threadStart);
            thread.IsBackground = true;
            thread.Start();
        }

        /// <summary>
        /// 消息处理器
        /// </summary>
        /// <param name="receiveItem"></param>
        private void OnQueryMessage(ReceiveItem receiveItem)
        {
            // Runs on AutoQueue workers, so fragments of one message can be handled on different
            // lanes at once.
            try
            {
                var package = receiveItem.Data.ToJsonToT<Package>();
                // If another lane adds the same Sequence first, TryAdd simply fails and the
                // indexer below returns the list that lane created.
                if (!packageMap.ContainsKey(package.Sequence))
                {
                    packageMap.TryAdd(package.Sequence, new List<Package>());
                }
                var packages = packageMap[package.Sequence];
                bool isComplete;
                // The lock makes the Add and the count check one step, so exactly one lane sees
                // the count reach Total.
                lock (packages)
                {
                    packages.Add(package);
                    // For example, a 25000-byte message arrives as 3 fragments with Total 3, and
                    // the third Add completes it; duplicate fragments also count toward Total.
                    isComplete = packages.Count == package.Total;
                }
                if (isComplete)
                {
                    //收集完一组消息
                    //合并数据包，重新发出事件

                    //通知等其他的组件解析
                    var receivePackageEventArgs = new PackageEventArgs();
                    // Dispatch happens before the entry is removed, so the complete fragment list
                    // is handed over first.
                    receivePackageEventArgs.SetPackages(packageMap[package.Sequence]);
                    OnReceivePackage(receivePackageEventArgs);
                    packageMap.TryRemove(package.Sequence, out _);
                }
            }
            catch (Exception e)
            {
                LogHelper.Error(e);
            }
        }

        /// <summary>
        /// 收到自定义协议消息
        /// </summary>
        private void OnReceivePackage(PackageEventArgs packageEx)
        {
            // Only CancelOrder messages lead to action; the Heart body is parsed and discarded,
            // and any other message type falls through the switch.
            switch (packageEx.Message.MsgType)
            {
                case MsgType.Heart:
                    {
                        var heart = packageEx.Message.Body.ToJsonToT<Heart>();
                        break;
                    }
                case MsgType.CancelOrder:
                    {
                        //接收撤单信息
                        var cancelOrder = packageEx.Message.Body.ToJsonToT<CancelOrder>();
                        HandleCancelOrder(cancelOrder);
                        break;
                    }

            }
        }

        /// <summary>
        /// 处理撤单信息
        /// </summary>
        /// <param name="cancelOrder"></param>
        private void HandleCancelOrder(CancelOrder cancelOrder)
        {
            // Every received request is logged before the client check, including requests meant
            // for other clients.
            LogHelper.Info($"[IN ][AutoCancelCancelOrder]:{Context.ClientID}_{cancelOrder.ToJson()}");

            // Every instance on the network receives each broadcast, so only requests addressed to
            // this client id are acted on.
            if (cancelOrder.ClientId != Context.ClientID) { return; }

            //找到账户下可撤的买入单
            var orders = Context.DataContext.Get<OrderReportEx>().Where(x => x.Side == Side.BUY && x.CanCancel && x.Account == cancelOrder.Account &&
             Security.GetMdSymbol(x.Symbol, x.Market) == cancelOrder.MdSymbol).ToList();

            LogHelper.Debug($"MarketView {cancelOrder.MdSymbol} 可撤单数量为:{orders.Count}");

            long qty = 0;
            foreach (var order in orders)
            {
                try
                {
                    // Checked again because the order's state can change between the query and
                    // this point.
                    if (!order.CanCancel) { continue; }
                    OrderCancelRequest cancelOrderRequest = new OrderCancelRequest();
                    cancelOrderRequest.account = order.Account;
                    cancelOrderRequest.clientOrderId = API.GetRequestID();
                    cancelOrderRequest.origOrderId = order.OrderId;
                    cancelOrderRequest.origClientOrderId = order.ClientOrderId;
                    //记录撤销的订单编号及对应的，撤销请求的GUID
                    cancelOrderMap.TryAdd(order.OrderId, cancelOrder.Guid);
                    // Read before sending: the cancel's report can land first and set LeavesQty to 0.
                    var leavesQty = order.LeavesQty;
                    API.SendAPIMessage(cancelOrderRequest);
                    // Quantities are summed per order; for example, orders with 300 and 200 left
                    // give a CancelResponse of 500.
                    qty += leavesQty;
                }
                catch (Exception e)
                {
                    LogHelper.Error(e);
                }
            }
            // A request that matched no cancellable quantity gets no CancelResponse at all.
            if (qty > 0)
            {
                SendCancelResponse(cancelOrder, qty);
            }
        }

        /// <summary>
        /// 发送撤单响应
        /// </summary>
        /// <param name="cancelQty"></param>
        private void SendCancelResponse(CancelOrder cancelOrder, long cancelQty)
        {
            try
            {
                var response = new CancelResponse();
                response.CancelQty = cancelQty;
                response.ClientId = Context.ClientID;
                response.Guid = cancelOrder.Guid;
                // This is true whenever the call comes from HandleCancelOrder, which only calls
                // with a positive quantity.
                response.IsSuccess = cancelQty > 0;
                response.ErrorMsg = string.Empty;
                response.MdSymbol = cancelOrder.MdSymbol;
                response.TransTime = DateTime.Now;
                SendData(response, MsgType.CancelResponse);
            }
            catch (Exception e)
            {
                LogHelper.Error(e);
            }
        }

        #endregion
        /// <summary>
        /// 初始化广播发送
        /// </summary>
        /// <param name="port"></param>
        private void InitSendSocket(int port)
        {
            // The peers are reached on the same port this instance listens on.
            sendIPEndPoint = new IPEndPoint(sendAddress, port);
            //发送套接字
            sendSocket = new Socket(AddressFamily.InterNetwork, System.Net.Sockets.SocketType.Dgram, ProtocolType.Udp);
            //设置为广播类型
            sendSocket.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.Broadcast, 1);
            //初始化心跳
            InitHeartBeat();
        }

        /// <summary>
        /// 初始化广播
        /// </summary>
        /// <param name="port"></param>
        private void InitReceiveSocket(int port)
        {
            // Passed through UdpState, so EndReceive can report the sender in it.
            IPEndPoint remote = new IPEndPoint(IPAddress.Any, port);//用于接收广播的IPEndPoint
            receiveClient = new UdpClient();
            // Address reuse is set before Bind, so several processes on one host can listen on the
            // same broadcast port.
            receiveClient.ExclusiveAddressUse = false;
            receiveClient.Client.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
            receiveClient.Client.Bind(new IPEndPoint(IPAddress.Any, port));
            receiveClient.Client.ReceiveBufferSize = 65535;
            var udpState = new UdpState();
            udpState.Client = receiveClient;
            udpState.EndPoint = remote;
            receiveClient.BeginReceive(ReceiveCallback, udpState);//开始异步接收数据
        }

        private List<long> accounts = new List<long>();

        /// <summary>
        /// 收到数据回调
        /// </summary>
        /// <param name="asyncResult"></param>
        private void ReceiveCallback(IAsyncResult asyncResult)
        {
            // EndReceive completes one datagram; non-empty ones are queued and handled off the
            // socket thread.
            var udpState = (UdpState)asyncResult.AsyncState;
            try
            {
                var remote = udpState.EndPoint;
                var receiveBytes = receiveClient.EndReceive(asyncResult, ref remote);
                if (receiveBytes != null && receiveBytes.Length > 0)
                {
                    // ids is read and incremented here only, and each callback re-arms the next
                    // receive only when it finishes, so the increments do not overlap.
                    receiveQueue.Queue(new ReceiveItem(ids++ % queueCount, receiveBytes));
                }
            }
            catch (Exception)
            {
            }
            // Receiving is re-armed even after an exception, so one bad datagram does not stop the
            // listener.
            receiveClient.BeginReceive(ReceiveCallback, udpState);
        }

        /// <summary>
        /// udp 参数
        /// </summary>
        public class UdpState
        {
            public IPEndPoint EndPoint { get; set; }
            public UdpClient Client { get; set; }
        }

        /// <summary>
        /// 接收队列
        /// </summary>
        public class ReceiveItem : IAutoItem
        {
            /// <summary>
            /// 初始化
            /// </summary>
            public ReceiveItem(long requestId, byte[] data)
            {
                // RequestID is the lane value taken from ids in ReceiveCallback, from 0 to
                // queueCount - 1.
                RequestID = requestId;
                Data = data;
            }

            /// <summary>
            /// 请求编号
            /// </summary>
            public long RequestID { get; set; }

            /// <summary>
            /// 数据包
            /// </summary>
            public byte[] Data { get; set; }
        }
    }
}
