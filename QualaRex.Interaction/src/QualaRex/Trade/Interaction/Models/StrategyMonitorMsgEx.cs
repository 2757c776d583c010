/*
 * Wraps pushed strategy-monitoring messages. The static handler decodes the FlatBuffer, marks the
 * result as a successful final message, and picks the model by MsgType: "MiningList" becomes a
 * StrategySelectedStockEx, and anything else becomes a StrategyMonitorMsgEx.
 */
using galretra;
using QualaRex.Framework;
using QualaRex.Framework.Core;
using QualaRex.Interaction.Models;

namespace QualaRex.Trade.Interaction.Models
{
    /// <summary>
    /// 策略监控消息
    /// </summary>
    public class StrategyMonitorMsgEx : StrategyMonitorMsgModel, IKeyDataBase<StrategyMonitorMsgEx>
    {
        public StrategyMonitorMsgEx()
        {

        }

        public StrategyMonitorMsgEx(galretra.flat.StrategyMonitorMsg item)
        {
            Set(item);
        }

        public long Key => this.GetHashCode();

        public static void StrategyMonitorMsg(ResolveQueryMsg resolveMsg)
        {
            var item = galretra.flat.StrategyMonitorMsg.GetRootAsStrategyMonitorMsg(resolveMsg.Buffer);
            resolveMsg.IsSuccess = true;
            resolveMsg.IsLast = true;
            // Exact, case-sensitive match; any other spelling is stored as a plain monitor
            // message.
            if (item.MsgType == "MiningList")
            {
                resolveMsg.SaveDatas(new StrategySelectedStockEx[] { new StrategySelectedStockEx(item) }, ActionType.Action);
                return;
            }
            resolveMsg.SaveDatas(new StrategyMonitorMsgEx[] { new StrategyMonitorMsgEx(item) }, ActionType.Action);
        }

        public void Set(StrategyMonitorMsgEx message)
        {
            // The cast selects the base overload. Without it, the call would bind to this same
            // method and recurse without end.
            Set((StrategyMonitorMsgModel)message);
        }
    }
}
