using System;

namespace QualaRex.Model.Enum
{
    /// <summary>
    /// Preset price levels offered for an order. Description holds the display text.
    /// </summary>
    public enum SetPriceEnum
    {
        /// <summary>
        /// -
        /// </summary>
        [System.ComponentModel.Description("-")]
        UnKnow,
        /// <summary>
        /// 最新价
        /// </summary>
        [System.ComponentModel.Description("最新价")]
        Last,
        /// <summary>
        /// 涨停价
        /// </summary>
        [System.ComponentModel.Description("涨停价")]
        UpLimit,
        /// <summary>
        /// 跌停价
        /// </summary>
        [System.ComponentModel.Description("跌停价")]
        DownLimit
    }
}
