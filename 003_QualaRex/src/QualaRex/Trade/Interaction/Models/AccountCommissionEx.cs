using QualaRex.Framework;
using QualaRex.Framework.Core;
using galretra.flat;
using System.Collections.Generic;

namespace QualaRex.Trade.Interaction.Models
{
    /// <summary>
    /// 账户佣金: the commission rules of one fund account, kept in DataContext by account id.
    /// </summary>
    public class AccountCommissionEx : NotifyPropertyChanged, IKeyDataBase<AccountCommissionEx>
    {
        long accountId;
        List<CsrCommissionEx> data = new List<CsrCommissionEx>();

        public AccountCommissionEx() { }

        public AccountCommissionEx(AccountCommission item)
        {
            Set(item);
        }

        public long AccountId { get => accountId; set { accountId = value; OnPropertyChanged(); } }

        /// <summary>
        /// 佣金设置列表
        /// </summary>
        public List<CsrCommissionEx> Data { get => data; set { data = value; OnPropertyChanged(); } }

        /// <summary>
        /// 键值: the account id.
        /// </summary>
        public long Key => AccountId;

        /// <summary>
        /// 查询账户佣金. accountId 0 (not sent) asks for all the client's accounts. The result is
        /// stored in DataContext and returned; waits up to 15000 ms.
        /// </summary>
        public static List<AccountCommissionEx> QueryClientAccountCommissionRequest(long accountId = 0)
        {
            long requestID = API.GetRequestID();
            Google.FlatBuffers.FlatBufferBuilder _builder = new Google.FlatBuffers.FlatBufferBuilder(1);
            galretra.flat.QueryClientAccountCommissionRequest.StartQueryClientAccountCommissionRequest(_builder);
            galretra.flat.QueryClientAccountCommissionRequest.AddRequestId(_builder, requestID);
            galretra.flat.QueryClientAccountCommissionRequest.AddAccountId(_builder, accountId);
            var queryRequest = galretra.flat.QueryClientAccountCommissionRequest.EndQueryClientAccountCommissionRequest(_builder);
            _builder.Finish(queryRequest.Value);
            var buffer = _builder.SizedByteArray();

            return API.Send<AccountCommissionEx>(MsgType.QueryClientAccountCommissionRequest, buffer, requestID, 15000);
        }

        /// <summary>
        /// 查询账户佣金应答. One message, so the last one; one entry per account, saved in DataContext.
        /// </summary>
        public static void QueryClientAccountCommissionReport(ResolveQueryMsg resolveMsg)
        {
            var message = galretra.flat.QueryClientAccountCommissionReport.GetRootAsQueryClientAccountCommissionReport(resolveMsg.Buffer);
            resolveMsg.RequestID = message.RequestId;
            resolveMsg.IsSuccess = message.IsSuccess;
            resolveMsg.Text = message.Text;
            resolveMsg.IsLast = true;

            var commissions = new List<AccountCommissionEx>();
            for (int i = 0; i < message.AccountCommissionLength; i++)
            {
                var item = message.AccountCommission(i);
                if (item.HasValue)
                {
                    commissions.Add(new AccountCommissionEx(item.Value));
                }
            }

            resolveMsg.SaveDatas(commissions, ActionType.Add);
        }

        public void Set(AccountCommission item)
        {
            AccountId = item.AccountId;
            var list = new List<CsrCommissionEx>();
            for (int i = 0; i < item.DataLength; i++)
            {
                var commission = item.Data(i);
                if (commission.HasValue)
                {
                    list.Add(new CsrCommissionEx(commission.Value));
                }
            }
            Data = list;
        }

        public void Set(AccountCommissionEx item)
        {
            AccountId = item.AccountId;
            Data = item.Data;
        }
    }
}
