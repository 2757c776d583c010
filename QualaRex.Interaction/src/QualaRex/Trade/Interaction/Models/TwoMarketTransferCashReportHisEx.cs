/*
 * Wraps a flat two-market cash transfer report message in a history type that adds no members.
 */
namespace QualaRex.Trade.Interaction.Models
{
    /// <summary>
    /// 两地划转出入金申报查询历史表
    /// </summary>
    public class TwoMarketTransferCashReportHisEx : TwoMarketTransferCashReportEx
    {
        /// <summary>
        /// Hands the message unchanged to the base constructor and does nothing else.
        /// </summary>
        public TwoMarketTransferCashReportHisEx(galretra.flat.TwoMarketTransferCashReport message) : base(message)
        {
        }
    }
}
