/*
 * Lists the order statuses carried in CancelDetail.Status, each with a Chinese display name in its
 * Description attribute.
 */
using System.ComponentModel;
namespace QualaRex.Plugin.AutoCancel
{
    /// <summary>
    /// 成交订单状态
    /// 待报，已报，部分成交，全部成交，已撤，待撤，拒单，挂起，超时
    /// </summary>
    public enum TRXOrderStatus
    {
        /// <summary>
        /// Zero is the default value, so a CancelDetail whose Status is never assigned reports
        /// UNKNOWN.
        /// </summary>
        UNKNOWN = 0,         
        [Description("待报")]
        PENDING_NEW = 1,         
        [Description("已报")]
        NEW = 2,
 
        [Description("部分成交")]
        PARTIALLY_FILLED = 3,

        [Description("全部成交")]
        FILLED = 4,
 
        [Description("已撤")]
        CANCELED = 5,
 
        [Description("待撤")]
        PENDING_CANCEL = 6,
 
        [Description("拒单")]
        REJECTED = 7,
        [Description("挂起")]
        SUSPENDED = 8,
        [Description("超时")]
        EXPIRED = 9
    }
}
