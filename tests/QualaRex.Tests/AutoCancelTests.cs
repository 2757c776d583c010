/*
 * Checks that the AutoCancel monitor cancels only the open buy orders that match a cancel
 * request's client id, account and symbol, and reports the result over loopback UDP. The test logs
 * in and picks a free port. It writes Broadcast.config for that port and binds a peer socket on
 * it. It then places a buy and a sell and starts the CancelMonitor. Next it sends two CancelOrder
 * messages, only the second with this client's id, and reads replies until a heart, a cancel
 * detail and a cancel response have all arrived. A last request for an order the server does not
 * know must come back as a cancel reject.
 */
using galretra;
using QualaRex.Framework;
using QualaRex.Plugin.AutoCancel;
using QualaRex.Trade.Interaction;
using QualaRex.Trade.Interaction.Models;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using Xunit;

namespace QualaRex.Tests
{
    /// <summary>
    /// The AutoCancel monitor on loopback. Broadcast.config points its sends at 127.0.0.1, where the peer
    /// listens on the same port; the peer sends to 127.0.0.2, which only the monitor's wildcard socket takes.
    /// </summary>
    public class AutoCancelTests
    {
        [Fact]
        public void A_peer_cancels_the_open_buy_orders_of_an_account_and_symbol()
        {
            TestEnv.Login();
            int port;
            // Binding to port 0 lets the system choose a free port; the probe is disposed at once
            // so the peer and the monitor can both bind that port.
            using (var probe = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0)))
            {
                port = ((IPEndPoint)probe.Client.LocalEndPoint).Port;
            }
            // The config must be on disk before the CancelMonitor is started below, which reads it
            // from the application's base directory.
            File.WriteAllText(Path.Combine(AppContext.BaseDirectory, "Broadcast.config"),
                $"<configuration><appSettings><add key=\"listenPort\" value=\"{port}\"/><add key=\"userName\" value=\"peer\"/>" +
                "<add key=\"sendAddress\" value=\"127.0.0.1\"/></appSettings></configuration>");
            var peer = new UdpClient();
            // ReuseAddress lets the peer share the port the monitor listens on; without it this
            // bind could fail.
            peer.Client.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
            peer.Client.Bind(new IPEndPoint(IPAddress.Loopback, port));
            // With a 7000 ms timeout, a Receive that gets nothing throws instead of blocking the
            // test forever.
            peer.Client.ReceiveTimeout = 7000;

            // Both orders use account 2001 and symbol 600000, so a sell that stays NEW shows that
            // only buys are cancelled.
            var buy = Place(2001, Side.BUY);
            var sell = Place(2001, Side.SELL);
            new CancelMonitor().Start();

            // This ClientId is one more than this client's, so this request must produce no
            // CancelResponse, since Single below allows only the g1 response.
            Send(peer, port, new CancelOrder { Guid = "other", ClientId = Context.ClientID + 1, Account = 2001, MdSymbol = "600000.SH" });
            Send(peer, port, new CancelOrder { Guid = "g1", ClientId = Context.ClientID, Account = 2001, MdSymbol = "600000.SH" });

            var received = new List<Message>();
            var watch = Stopwatch.StartNew();
            // The CancelDetail can overtake the CancelResponse: wait for both.
            while (!(received.Any(x => x.MsgType == MsgType.Heart) && received.Any(x => x.MsgType == MsgType.CancelDetail)
                && received.Any(x => x.MsgType == MsgType.CancelResponse)) && watch.ElapsedMilliseconds < 7000)
            {
                IPEndPoint from = null;
                // Each datagram is read as a Package whose Data is deserialised straight into a
                // Message.
                var package = peer.Receive(ref from).ToJsonToT<Package>();
                received.Add(package.Data.ToJsonToT<Message>());
            }

            var response = received.Single(x => x.MsgType == MsgType.CancelResponse).Body.ToJsonToT<CancelResponse>();
            Assert.Equal("g1", response.Guid);
            // 300 is the orderQty that Place gives the buy order.
            Assert.Equal(300, response.CancelQty);
            var detail = received.Single(x => x.MsgType == MsgType.CancelDetail).Body.ToJsonToT<CancelDetail>();
            Assert.Equal("g1", detail.OrderGuid);
            Assert.Equal(buy.OrderId, detail.OrderID);
            Assert.Equal(TRXOrderStatus.CANCELED, detail.Status);
            // The order object returned by Place comes from the DataContext, so its status shows
            // that the client's own copy was updated.
            Assert.Equal(OrdStatus.CANCELED, buy.OrderStatus);
            Assert.Equal(OrdStatus.NEW, sell.OrderStatus);
            Assert.Contains(Context.ClientID, received.Where(x => x.MsgType == MsgType.Heart).Select(x => x.Body.ToJsonToT<Heart>().ClientID));

            // An order the client holds as open and the server does not know: the stand-in refuses its cancel.
            Context.DataContext.Add(new[] { new OrderReportEx { OrderId = 9000001, Account = 2002, Symbol = "600000", Market = Market.SH_A, Side = Side.BUY, OrderStatus = OrdStatus.NEW, LeavesQty = 100, CanCancel = true } });
            Send(peer, port, new CancelOrder { Guid = "g2", ClientId = Context.ClientID, Account = 2002, MdSymbol = "600000.SH" });
            CancelDetail rejected = null;
            watch.Restart();
            while (rejected == null && watch.ElapsedMilliseconds < 7000)
            {
                IPEndPoint from = null;
                var message = peer.Receive(ref from).ToJsonToT<Package>().Data.ToJsonToT<Message>();
                if (message.MsgType == MsgType.CancelDetail && message.Body.ToJsonToT<CancelDetail>().OrderGuid == "g2")
                {
                    rejected = message.Body.ToJsonToT<CancelDetail>();
                }
            }
            // If no reject arrived, rejected is null and rejected?.IsCancelReject is null, which
            // fails Assert.True without a null dereference.
            Assert.True(rejected?.IsCancelReject);
            Assert.Equal(9000001, rejected.OrderID);
        }

        /// <summary>
        /// Sends a 300-share limit order on 600000 SH_A, priced 10.0 for a buy and 11.0 for a sell.
        /// It then polls the DataContext until the report with the new client order id appears,
        /// failing after the default 5000 ms.
        /// </summary>
        private static OrderReportEx Place(long account, Side side)
        {
            var clientOrderId = API.GetClientOrderID();
            API.SendAPIMessage(new NewSingleOrder { account = account, clientOrderId = clientOrderId, symbol = "600000", market = Market.SH_A, side = side, orderType = OrdType.LIMIT, price = side == Side.BUY ? 10.0 : 11.0, orderQty = 300 });
            OrderReportEx order = null;
            Assert.True(TestEnv.WaitFor(() => (order = Context.DataContext.FirstOrDefault<OrderReportEx>(x => x.ClientOrderId == clientOrderId)) != null));
            return order;
        }

        private static void Send(UdpClient peer, int port, CancelOrder cancelOrder)
        {
            var message = new Message { MsgType = MsgType.CancelOrder, Body = cancelOrder.ToJsonToByte(), UserName = "peer", SysType = SysType.KSTREAM };
            foreach (var package in message.Split())
            {
                var bytes = package.ToJsonToByte();
                peer.Send(bytes, bytes.Length, new IPEndPoint(IPAddress.Parse("127.0.0.2"), port));
            }
        }
    }
}
