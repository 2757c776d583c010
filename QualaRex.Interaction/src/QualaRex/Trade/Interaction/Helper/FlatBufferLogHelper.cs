/*
 * Logs outgoing FlatBuffers messages as "[OUT][type]" followed by a readable body. Log picks a
 * formatter by message type: heartbeats and exec-strategy requests get hand-built text here, and
 * every other type is formatted by the core FlatBufferHelper. Heartbeat logging shares one static
 * counter, so only one heartbeat in ten is written. The exec-strategy formatter writes a fixed
 * mask instead of the account password.
 */
using System;
using System.Linq;
using System.Text;
using QualaRex.Framework.Log;
using galretra;

namespace QualaRex.Trade.Interaction.Helper
{
    public class FlatBufferLogHelper
    {
        /// <summary>
        /// Shared by every call to LogGeneralStrategyHeartBeat and never reset; its value decides
        /// which heartbeats are written.
        /// </summary>
        static private int gheartBeat = 0;

        /// <summary>
        /// The two special types return right after their own formatter, so they are not also
        /// logged by the generic line at the end.
        /// </summary>
        static public void Log(galretra.flat.MsgType msgType, byte[] buffer, int[] nodes)
        {
            if (msgType == galretra.flat.MsgType.GeneralStrategyHeartBeat)
            {
                LogGeneralStrategyHeartBeat(msgType, buffer);
                return;
            }
            else if (msgType == galretra.flat.MsgType.ExecGeneralStrategyRequest)
            {
                LogExecGeneralStrategyRequest(msgType, buffer);
                return;
            }
            LogHelper.Info(String.Format("[OUT][{0}]{1}", msgType, QualaRex.Interaction.Core.FlatBufferHelper.Log(msgType, buffer)));
            
        }

        static public void LogGeneralStrategyHeartBeat(galretra.flat.MsgType msgType , byte[] buffer)
        {
            // The test uses the value before the increment, so calls numbered 0, 10, 20 and so on
            // are logged. The first heartbeat is written and the next nine are skipped.
            if(gheartBeat++ % 10 == 0)
            {
                // Only the buffer's root table is read, and only UserID is logged from it.
                galretra.flat.GeneralStrategyHeartBeat item = galretra.flat.GeneralStrategyHeartBeat.GetRootAsGeneralStrategyHeartBeat(new Google.FlatBuffers.ByteBuffer(buffer));

                StringBuilder sb = new StringBuilder();
                sb.Append("{");
                sb.Append(String.Format("UserID:{0},", item.UserID));
                sb.Append("}");
                LogHelper.Info(String.Format("[OUT][{0}]{1}", msgType, sb.ToString()));
            }
        }

        static public void LogExecGeneralStrategyRequest(galretra.flat.MsgType msgType, byte[] buffer)
        {
            galretra.flat.ExecGeneralStrategyRequest item = galretra.flat.ExecGeneralStrategyRequest.GetRootAsExecGeneralStrategyRequest(new Google.FlatBuffers.ByteBuffer(buffer));

            StringBuilder sb = new StringBuilder();
            sb.Append("{");
            sb.Append(String.Format("UserId:{0},", item.UserId));
            sb.Append("StrategyCode:" + item.StrategyCode + ",");
            // The password is never read from the buffer, so it cannot reach the log; only the
            // mask is written.
            sb.Append("AccountPwd:******,");
            sb.Append("Text:" + item.Text + ",");
            sb.Append(String.Format("Account:{0},", item.Account));
            sb.Append(String.Format("ClientOrderID:{0},", item.ClientOrderID));
            sb.Append(String.Format("Side:{0},", item.Side));
            sb.Append(String.Format("OrderQty:{0},", item.OrderQty));
            sb.Append("Symbol:" + item.Symbol + ",");
            sb.Append(String.Format("Market:{0},", item.Market));
            sb.Append("SecuAccount:" + item.SecuAccount + ",");
            sb.Append("StrategyParameter:" + item.StrategyParameter + ",");
            sb.Append(String.Format("StrategyExecId:{0},", item.StrategyExecId));
            sb.Append(String.Format("Amount:{0},", item.Amount));
            sb.Append("ConfigCode:" + item.ConfigCode + ",");
            // The body keeps a comma after the last field, e.g. "{UserId:1,...,ConfigCode:X,}".
            sb.Append("}");
            LogHelper.Info(String.Format("[OUT][{0}]{1}", msgType, sb.ToString()));
        }
    }
}
