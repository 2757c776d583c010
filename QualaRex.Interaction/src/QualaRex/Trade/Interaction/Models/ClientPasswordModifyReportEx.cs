/*
 * Sends a request to change the logged-in client's own password and turns the server's reply into
 * a report that completes the waiting call. Update builds and sends the request and blocks for the
 * answer. ClientPasswordModifyReport parses the reply under the same request id.
 */
using QualaRex.Framework;
using QualaRex.Framework.Core;
using QualaRex.Interaction.Models;
using galretra.flat;
using System.Linq;

namespace QualaRex.Trade.Interaction.Models
{
    /// <summary>
    /// 客户端修改密码结果
    /// </summary>
    public class ClientPasswordModifyReportEx : ClientPasswordModifyReportModel
    {
        public ClientPasswordModifyReportEx() { }

        public ClientPasswordModifyReportEx(galretra.flat.ClientPasswordModifyReport item) : base(item)
        {
        }

        /// <summary>
        /// 修改登录客户端自己的密码 (from the password screen, so IsUI is set). The passwords are sent
        /// as given. Waits up to 6000 ms; null if the reply is empty.
        /// </summary>
        public static ClientPasswordModifyReportEx Update(string oldPwd, string newPwd)
        {
            long requestID = API.GetRequestID();
            // An initial size of 1 is only a start; the builder grows its buffer as data is added.
            Google.FlatBuffers.FlatBufferBuilder _builder = new Google.FlatBuffers.FlatBufferBuilder(1);
            // Both strings must be created before StartClientPasswordModifyRequest, since
            // FlatBuffers does not allow building nested objects while a table is open.
            var oldPassword = _builder.CreateString(oldPwd);
            var newPassword = _builder.CreateString(newPwd);
            ClientPasswordModifyRequest.StartClientPasswordModifyRequest(_builder);
            ClientPasswordModifyRequest.AddRequestId(_builder, requestID);
            // LoginClientId and ClientId are the same, so the change applies to the client that is
            // logged in.
            ClientPasswordModifyRequest.AddLoginClientId(_builder, Context.ClientID);
            ClientPasswordModifyRequest.AddIsUI(_builder, true);
            ClientPasswordModifyRequest.AddClientId(_builder, Context.ClientID);
            ClientPasswordModifyRequest.AddOldPassword(_builder, oldPassword);
            ClientPasswordModifyRequest.AddNewPassword(_builder, newPassword);
            var endRequest = ClientPasswordModifyRequest.EndClientPasswordModifyRequest(_builder);
            _builder.Finish(endRequest.Value);
            // SizedByteArray copies only the finished bytes.
            byte[] buffer = _builder.SizedByteArray();

            return API.Send<ClientPasswordModifyReportEx>(MsgType.ClientPasswordModifyRequest, buffer, requestID, 6000).FirstOrDefault();
        }

        /// <summary>
        /// 修改密码应答. One message, so the last one; the report goes back to the waiting request.
        /// </summary>
        public static void ClientPasswordModifyReport(ResolveQueryMsg resolveMsg)
        {
            var message = galretra.flat.ClientPasswordModifyReport.GetRootAsClientPasswordModifyReport(resolveMsg.Buffer);
            // The request id sent by Update comes back here and pairs this reply with its pending
            // call.
            resolveMsg.RequestID = message.RequestId;
            resolveMsg.IsSuccess = message.IsSuccess;
            resolveMsg.Text = message.Text;
            resolveMsg.IsLast = true;

            resolveMsg.SetResponse(new[] { new ClientPasswordModifyReportEx(message) });
        }
    }
}
