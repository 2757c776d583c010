using QualaRex.Framework;
using QualaRex.Framework.Core;
using QualaRex.Interaction.Models;
using galretra.flat;
using System.Collections.Generic;
using System.Linq;

namespace QualaRex.Trade.Interaction.Models
{
    /// <summary>
    /// 资金账户: one account of the logged-in client, kept in DataContext by account id.
    /// </summary>
    public class CsrAccountEx : CsrAccountInfoModel, IKeyDataBase<CsrAccountEx>
    {
        public CsrAccountEx() { }

        public CsrAccountEx(CsrAccountInfo item) : base(item)
        {
        }

        /// <summary>
        /// 键值: the account id.
        /// </summary>
        public long Key => this.AccountId;

        /// <summary>
        /// 查询客户资金账户. The request carries only its id: the server answers with the accounts of
        /// the session's client. The accounts are stored in DataContext and returned; waits up to
        /// 15000 ms.
        /// </summary>
        public static List<CsrAccountEx> QueryClientAccountRequest()
        {
            long requestID = API.GetRequestID();
            Google.FlatBuffers.FlatBufferBuilder _builder = new Google.FlatBuffers.FlatBufferBuilder(1);
            galretra.flat.QueryClientAccountRequest.StartQueryClientAccountRequest(_builder);
            galretra.flat.QueryClientAccountRequest.AddRequestId(_builder, requestID);
            var queryRequest = galretra.flat.QueryClientAccountRequest.EndQueryClientAccountRequest(_builder);
            _builder.Finish(queryRequest.Value);
            var buffer = _builder.SizedByteArray();

            return API.Send<CsrAccountEx>(MsgType.QueryClientAccountRequest, buffer, requestID, 15000);
        }

        /// <summary>
        /// 查询资金账户应答. One message, so the last one; the accounts are saved in DataContext.
        /// </summary>
        public static void QueryClientAccountReport(ResolveQueryMsg resolveMsg)
        {
            var message = galretra.flat.QueryClientAccountReport.GetRootAsQueryClientAccountReport(resolveMsg.Buffer);
            resolveMsg.RequestID = message.RequestId;
            resolveMsg.IsSuccess = message.IsSuccess;
            resolveMsg.Text = message.Text;
            resolveMsg.IsLast = true;

            var accounts = new List<CsrAccountEx>();
            for (int i = 0; i < message.DataLength; i++)
            {
                var item = message.Data(i);
                if (item.HasValue)
                {
                    accounts.Add(new CsrAccountEx(item.Value));
                }
            }

            resolveMsg.SaveDatas(accounts, ActionType.Add);
        }

        /// <summary>
        /// 资金账户密码校验. The password is encrypted by the API before it is sent; the request's
        /// client order id is the reply's key. Waits up to 6000 ms; null if the reply is empty.
        /// </summary>
        public static PwdCheckEx AccountPwdCheckRequest(long account, string pwd, AccountType accountType)
        {
            long clientOrderId = API.GetRequestID();
            Google.FlatBuffers.FlatBufferBuilder _builder = new Google.FlatBuffers.FlatBufferBuilder(1);
            var accountPass = _builder.CreateString(API.api.Encrypt(pwd));
            galretra.flat.AccountPwdCheckRequest.StartAccountPwdCheckRequest(_builder);
            galretra.flat.AccountPwdCheckRequest.AddClientOrderId(_builder, clientOrderId);
            galretra.flat.AccountPwdCheckRequest.AddAccount(_builder, account);
            galretra.flat.AccountPwdCheckRequest.AddAccountPass(_builder, accountPass);
            galretra.flat.AccountPwdCheckRequest.AddAccountType(_builder, accountType);
            var checkRequest = galretra.flat.AccountPwdCheckRequest.EndAccountPwdCheckRequest(_builder);
            _builder.Finish(checkRequest.Value);
            var buffer = _builder.SizedByteArray();

            return API.Send<PwdCheckEx>(MsgType.AccountPwdCheckRequest, buffer, clientOrderId, 6000).FirstOrDefault();
        }

        /// <summary>
        /// 密码校验应答, matched to its request by the client order id.
        /// </summary>
        public static void AccountPwdCheckReport(ResolveQueryMsg resolveMsg)
        {
            var message = galretra.flat.AccountPwdCheckReport.GetRootAsAccountPwdCheckReport(resolveMsg.Buffer);
            resolveMsg.RequestID = message.ClientOrderId;
            resolveMsg.IsSuccess = message.IsSuccess;
            resolveMsg.Text = message.Text;
            resolveMsg.IsLast = true;

            resolveMsg.SetResponse(new[]
            {
                new PwdCheckEx
                {
                    ClientOrderId = message.ClientOrderId,
                    Account = message.Account,
                    IsSuccess = message.IsSuccess,
                    Text = message.Text,
                }
            });
        }

        public void Set(CsrAccountEx item)
        {
            base.Set(item);
        }
    }
}
