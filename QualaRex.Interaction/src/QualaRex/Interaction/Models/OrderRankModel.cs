/*
 * Holds a queue position for an order: how many entries are ahead of it (RankNum, a long) and the
 * amount queued before it (a double). Both setters raise change notifications. The Set overloads,
 * which the copy constructors also use, copy both values from another instance or from
 * galretra.flat.OrderRank.
 */
using galretra.flat;
using QualaRex.Framework.Core;


namespace QualaRex.Interaction.Models
{
    /// <summary>
    /// order_rank 委托排队模型
    /// </summary>
    public class OrderRankModel : NotifyPropertyChanged
    {

        public OrderRankModel()
        {
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="item"></param>
        public OrderRankModel(OrderRankModel item)
        {
            Set(item);
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="item"></param>
        public OrderRankModel(galretra.flat.OrderRank item)
        {
            Set(item);
        }

        long rankNum;
        /// <summary>
        /// 排队人数
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.Column]
        public long RankNum
        {
            set
            {
                this.rankNum = value;
                OnPropertyChanged("RankNum");
            }
            get
            {
                return this.rankNum;
            }
        }

        /// <summary>
        /// Kept as a double, so sums of queued amounts are subject to floating-point rounding.
        /// </summary>
        double amountBeforeRankNum;
        /// <summary>
        /// 排在自己前面的队列金额
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.Column]
        public double AmountBeforeRankNum
        {
            set
            {
                this.amountBeforeRankNum = value;
                OnPropertyChanged("AmountBeforeRankNum");
            }
            get
            {
                return this.amountBeforeRankNum;
            }
        }


        /// <summary>
        /// 设置对象 
        /// </summary>
        /// <param name="item"></param>
        public void Set(OrderRankModel item)
        {
            // Raises two notifications per call, RankNum first, so a listener reacting to it still
            // sees the old amount.
            this.RankNum = item.RankNum;
            this.AmountBeforeRankNum = item.AmountBeforeRankNum;
        }

        /// <summary>
        /// 设置对象 
        /// </summary>
        /// <param name="item"></param>
        public void Set(galretra.flat.OrderRank item)
        {
            // Copies the same two properties as the other overload; a null argument throws
            // NullReferenceException.
            this.RankNum = item.RankNum;
            this.AmountBeforeRankNum = item.AmountBeforeRankNum;
        }
    }
}
