/*
 * Holds the progress report for one order that was cancelled because of a broadcast cancel
 * request. CancelMonitor builds it from order reports and cancel rejects and broadcasts it as a
 * CancelDetail message. OrderGuid carries the Guid of the request that caused the cancel, and Guid
 * identifies the report itself.
 */
using System;

namespace QualaRex.Plugin.AutoCancel
{
    /// <summary>
    /// 单子状态推送
    /// </summary>
    public class CancelDetail
    {
        public string Guid { get; set; }

        public int ClientId { get; set; }

        public int Account { get; set; }
        /// <summary>
        /// 行情合约
        /// </summary>
        public string MdSymbol { get; set; }

        /// <summary>
        /// 撤单数量
        /// </summary>
        public long CancelQty { get; set; }

        /// <summary>
        /// 客户单号,
        /// </summary>
        public long ClientOrderID { get; set; }

        public long OrderID { get; set; }

        /// <summary>
        /// 是否是撤单拒绝
        /// </summary>
        public bool IsCancelReject { get; set; } = false;

        /// <summary>
        /// 订单状态
        /// </summary>
        public TRXOrderStatus Status { get; set; }
        /// <summary>
        /// 错误信息
        /// </summary>
        public string ErrorMsg { get; set; }

        /// <summary>
        /// Defaults to the local date when the object is created, not when it is sent.
        /// </summary>
        public DateTime Date { get; set; } = DateTime.Now.Date;
        /// <summary>
        /// 撤单消息对应Guid
        /// </summary>
        public string OrderGuid { get; set; }

        /// <summary>
        /// 成交时间
        /// </summary>
        public DateTime TransTime { get; set; }


        /// <summary>
        /// Copies only the fields that change as a cancel progresses; identity fields such as Guid,
        /// Account, OrderID, OrderGuid and Date keep their current values. A null detail throws
        /// NullReferenceException.
        /// </summary>
        public void Update(CancelDetail detail)
        {  
            Status = detail.Status;
            IsCancelReject = detail.IsCancelReject;
            TransTime = detail.TransTime;
            CancelQty = detail.CancelQty;
            ErrorMsg = detail.ErrorMsg;
        }
    }
}
