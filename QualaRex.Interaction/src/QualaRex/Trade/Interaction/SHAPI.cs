/*
 * Logs in to the Shanghai data-query service. It picks a primary endpoint and an optional backup
 * endpoint from the network centre and sends a LoginRequest carrying the machine details and the
 * credentials. A failed login throws the server's message, and so does a reply from a server whose
 * name lacks the Shanghai label.
 */
using QualaRex.Framework;
using QualaRex.Framework.Model;
using QualaRex.Model.Models;
using galretra;
using System;
using System.Linq;

namespace QualaRex.Trade.Interaction
{
    public class SHAPI : APIModel
    {
        public readonly Exchange Address = Exchange.SH;
        public override void Login(int clientId, string pwd)
        {
            var networkItems = Context.NetCenter.Get().Where(x => x.NetworkType == NetworkType.DataQuery && x.NetworkAddress == NetworkAddress.SH).ToList();
            if (networkItems.IsNullOrEmpty())
            {
                throw new Exception($@"无SH服务网络连接");
            }
            // The checked endpoint is preferred, and if none is checked the first listed one is
            // used. For example, of [A, B checked] B is chosen, and of [A, B] A is chosen.
            var item = networkItems.FirstOrDefault(x => x.IsChecked);
            item = item ?? networkItems.FirstOrDefault();
            var loginURL = $"tcp://{item.IP}:{item.Port}";
            var mainAddress = item.NetworkService;
            string loginURLSlave = string.Empty;
            networkItems = Context.NetCenter.Get().Where(x => x.NetworkType == NetworkType.DataBackup && x.NetworkAddress == NetworkAddress.SH).ToList();
            // Without a backup endpoint the slave URL stays empty and is sent that way.
            if (networkItems.HasValue())
            {
                item = networkItems.FirstOrDefault(x => x.IsChecked);
                item = item ?? networkItems.FirstOrDefault();
                loginURLSlave = $"tcp://{item.IP}:{item.Port}";
            }
            LoginRequest request = new LoginRequest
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
            // long.MaxValue is passed as the request ID with a wait limit of 6000, and only the
            // first reply is used.
            var response = this.RequestListAPI<LoginResponseEx>(long.MaxValue, request, 6000).FirstOrDefault();
            if (!response.IsSuccess)
            {
                throw new Exception(response.Text);
            }
            // The order-ID seed is set from the reply before the server-name check, so it has
            // already changed when that check throws.
            SetClientOrderIDSeed(response.LoginSeq);
            if (!response.ServerName.Contains(@"上海"))
            {
                throw new Exception(@"SHAPI登录SZ服务");
            }
        }
    }
}
