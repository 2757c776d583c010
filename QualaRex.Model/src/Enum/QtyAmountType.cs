/*
 * Chooses whether an order is sized by share quantity or by money amount, with display text in
 * Description.
 */
using System;

namespace QualaRex.Model.Enum
{
    public enum QtyAmountType
    {
        /// <summary>
        /// 数量
        /// </summary>
        [System.ComponentModel.Description("按数量委托")]
        Qty,
        /// <summary>
        /// 金额
        /// </summary>
        [System.ComponentModel.Description("按金额委托")]
        Amount
    }
}
