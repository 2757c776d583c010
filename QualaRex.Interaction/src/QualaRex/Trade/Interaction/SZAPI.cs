/*
 * Logs in to the Shenzhen data-query service and starts the market-data connection. Login picks
 * endpoints the same way as the Shanghai variant and sends the LoginRequest. On success it records
 * the client ID and the Base64-encoded password in Context, which later requests such as
 * InitTemplate read, and then checks that the server name carries the Shenzhen label. InitMarket
 * reads the market endpoints from the network centre on a background task and connects through
 * api.
 */
using QualaRex.Framework;
using QualaRex.Framework.Model;
using QualaRex.Framework.Log;
using QualaRex.Model.Models;
using galretra;
using System;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using QualaRex.Trade.Data;

namespace QualaRex.Trade.Interaction
{
    public class SZAPI : APIModel
    {
        public readonly Exchange Address = Exchange.SZ;
        public override void Login(int clientId, string pwd)
        {
            var networkItems = Context.NetCenter.Get().Where(x => x.NetworkType == NetworkType.DataQuery && x.NetworkAddress == NetworkAddress.SZ).ToList();
            if (networkItems.IsNullOrEmpty())
            {
                throw new Exception($@"无SZ服务网络连接");
            }
            // The checked endpoint wins; otherwise the first listed endpoint is used.
            var item = networkItems.FirstOrDefault(x => x.IsChecked);
            item = item ?? networkItems.FirstOrDefault();
            var loginURL = $"tcp://{item.IP}:{item.Port}";
            var mainAddress = item.NetworkService;
            string loginURLSlave = string.Empty;
            networkItems = Context.NetCenter.Get().Where(x => x.NetworkType == NetworkType.DataBackup && x.NetworkAddress == NetworkAddress.SZ).ToList();
            // With no backup endpoint configured, the slave URL is sent as an empty string.
            if (networkItems.HasValue())
            {
                item = networkItems.FirstOrDefault(x => x.IsChecked);
                item = item ?? networkItems.FirstOrDefault();
                loginURLSlave = $"tcp://{item.IP}:{item.Port}";
            }
            LoginRequest request = new LoginRequest()
            {
                mac = Context.MAC,
                disk = Context.DISK,
                ip = Context.IP,
                nsv = mainAddress,
                clientId = clientId,
                password = pwd,
                loginURL = loginURL,
                loginURLSlave = loginURLSlave,
                text = Context.TerminalInfo,
            };
            var response = this.RequestListAPI<LoginResponseEx>(long.MaxValue, request, 6000).FirstOrDefault();
            if (!response.IsSuccess)
            {
                throw new Exception(response.Text);
            }
            // These values are written before the server-name check, so a reply from the wrong
            // exchange still leaves them set when the exception is thrown.
            Context.ClientID = response.ClinetId;
            // Holds the Base64 form of the password bytes in the system default encoding;
            // InitTemplate sends this value as the password field.
            Context.P = Convert.ToBase64String(Encoding.Default.GetBytes(pwd));
            SetClientOrderIDSeed(response.LoginSeq);
            if (!response.ServerName.Contains(@"深圳"))
            {
                throw new Exception(@"SZAPI登录SH服务");
            }
        }

        /// <summary>
        /// 初始化行情服务，该方法需要在登录成功后才能调用
        /// </summary>
        public override void InitMarket()
        {
            // Returns at once, and the connection is made on a thread-pool task. Any failure,
            // including having no market endpoint, is only logged, so the caller gets no exception
            // and cannot tell from this call whether the market connection succeeded.
            Task.Run(() =>
            {
                try
                {
                    // Market endpoints are not filtered by exchange address, unlike the login
                    // endpoints.
                    var networkItems = Context.NetCenter.Get().Where(x => x.NetworkType == NetworkType.MarketService).ToList();
                    if (networkItems.IsNullOrEmpty())
                    {
                        throw new Exception($@"无行情网络连接");
                    }
                    var item = networkItems.FirstOrDefault(x => x.IsChecked);
                    item = item ?? networkItems.FirstOrDefault();
                    var _frontAddress = $"tcp://{item.IP}:{item.Port}";
                    var _subAddress = string.Empty;
                    networkItems = Context.NetCenter.Get().Where(x => x.NetworkType == NetworkType.MarketBackUp).ToList();
                    // With no backup market endpoint the sub address stays empty and is passed to
                    // ConnectMarket as is.
                    if (networkItems.HasValue())
                    {
                        item = networkItems.FirstOrDefault(x => x.IsChecked);
                        item = item ?? networkItems.FirstOrDefault();
                        _subAddress = $"tcp://{item.IP}:{item.Port}";
                    }
                    //1.设立行情通讯句柄marketSpi
                    marketSpi = new MarketSPI();
                    //2.注册通讯句柄
                    api.RegisterSpi(marketSpi);
                    //3.连接行情服务器
                    api.ConnectMarket(_frontAddress, _subAddress);
                }
                catch (Exception ex)
                {
                    LogHelper.Error(ex);
                }
            });
        }
    }
}
