using System;

namespace QualaRex.Plugin.AutoCancel
{
    /// <summary>
    /// 买单自动撤销
    /// </summary>
    [MsgType(MsgType.CancelOrder), Serializable]
    public class CancelOrder
    {
        /// <summary>
        /// The MsgType attribute on this class tags it with MsgType.CancelOrder, value 1. Date
        /// defaults to the local date at construction, with time zeroed.
        /// </summary>
        public string Guid { get; set; }

        public int ClientId { get; set; }

        public int Account { get; set; }

        /// <summary>
        /// 撤单数量
        /// </summary>
        public long CancelQty { get; set; }

        /// <summary>
        /// 行情合约
        /// </summary>
        public string MdSymbol { get; set; }

        /// <summary>
        /// 撤单时间
        /// </summary>
        public DateTime CancelTime { get; set; }

        /// <summary>
        /// 客户端Guid
        /// </summary>
        public string ClientGuid { get; set; }

        /// <summary>
        /// 撤单条件
        /// </summary>
        public string CancelCondition { get; set; }

        /// <summary>
        /// 时间
        /// </summary>
        public DateTime Date { get; set; } = DateTime.Now.Date;
    }

    /// <summary>
    /// 撤单响应
    /// </summary>
    public class CancelResponse
    {
        /// <summary>
        /// IsSuccess defaults to false and CancelQty to 0, so an unset response reads as a failed
        /// cancel of nothing.
        /// </summary>
        public int ClientId { get; set; }

        public string Guid { get; set; }

        /// <summary>
        /// 行情合约
        /// </summary>
        public string MdSymbol { get; set; }

        /// <summary>
        /// 撤掉的
        /// </summary>
        public long CancelQty { get; set; }

        /// <summary>
        /// 是否成功
        /// </summary>
        public bool IsSuccess { get; set; }

        /// <summary>
        /// 错误信息
        /// </summary>
        public string ErrorMsg { get; set; }

        /// <summary>
        /// 撤单时间
        /// </summary>
        public DateTime TransTime { get; set; }

        /// <summary>
        /// 时间
        /// </summary>
        public DateTime Date { get; set; } = DateTime.Now.Date;
    }





}
