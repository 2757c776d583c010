/*
 * System-wide strategy blacklist entries keyed by BlackId, each with a security name looked up
 * when it is built. Query builds a FlatBuffers request that carries only a request ID.
 * BlacklistStockReport decodes the reply, copies its request id, success flag and text into
 * resolveMsg, wraps each present entry, and saves them all as one final batch.
 */
using System;
using System.Collections.Generic;
using galretra;
using QualaRex.Framework;
using QualaRex.Framework.Core;
using QualaRex.Framework.Log;
using QualaRex.Interaction.Models;

namespace QualaRex.Trade.Interaction.Models
{
    public class SysStrategyBlacklistEx : SysStrategyBlacklistModel, IKeyDataBase<SysStrategyBlacklistEx>
    {
        private string name;

        public SysStrategyBlacklistEx(galretra.flat.SysStrategyBlacklist sysStrategyBlacklist)
        {
            this.Set(sysStrategyBlacklist);
            // If the lookup finds no security, Name stays null.
            var item = Security.GetSecurity(this.Symbol, this.Exchange);
            if (item != null)
            {
                Name = item.Name;
            }
        }

        public long Key => BlackId;

        public string Name
        {
            get { return this.name; }
            set { this.name = value; OnPropertyChanged(nameof(Name)); }
        }

        public static List<SysStrategyBlacklistEx> Query(IFunc api)
        {
            long requestId = API.GetRequestID();
            // The initial buffer size of 1 only affects the start, because the builder grows as
            // fields are added.
            var builder = new Google.FlatBuffers.FlatBufferBuilder(1);
            galretra.flat.QueryBlacklistStockRequest.StartQueryBlacklistStockRequest(builder);
            galretra.flat.QueryBlacklistStockRequest.AddRequestId(builder, requestId);
            var offset = galretra.flat.QueryBlacklistStockRequest.EndQueryBlacklistStockRequest(builder);
            // Finish must run before SizedByteArray. SizedByteArray then returns only the bytes
            // the message uses.
            builder.Finish(offset.Value);
            var bytes = builder.SizedByteArray();
            return api.Send<SysStrategyBlacklistEx>(galretra.flat.MsgType.QueryBlacklistStockRequest, bytes, requestId, 6000);
        }

        public static void BlacklistStockReport(ResolveQueryMsg resolveMsg)
        {
            var item = galretra.flat.BlacklistStockReport.GetRootAsBlacklistStockReport(resolveMsg.Buffer);
            resolveMsg.RequestID = item.RequestId;
            resolveMsg.IsSuccess = item.IsSuccess;
            resolveMsg.Text = item.Text;
            // The whole list arrives in one report, so the query completes on this message.
            resolveMsg.IsLast = true;
            var items = new List<SysStrategyBlacklistEx>();
            for (int i = 0; i < item.ReportsLength; i++)
            {
                var next = item.Reports(i);
                // Reports(i) returns a nullable struct, and absent entries are skipped. A report
                // with no entries saves an empty list.
                if (next.HasValue)
                {
                    items.Add(new SysStrategyBlacklistEx(next.Value));
                }
            }
            resolveMsg.SaveDatas(items, ActionType.Action);
        }

        public void Set(SysStrategyBlacklistEx message)
        {
            // The cast selects the base overload and keeps the call from recursing into itself.
            Set((SysStrategyBlacklistModel)message);
        }
    }
}
