/*
 * Holds one order-rank query report as a bindable object whose setters store each value and then
 * call OnPropertyChanged with the property name. Instances are filled from another model, through
 * the copy constructor or Set, or from a galretra.flat OrderRankQueryReport, whose rank entries
 * are read one at a time by index and wrapped in new OrderRankModel objects. The [Column]
 * attributes let a schema-aware mapper treat each property as a column named after the property.
 * Both Set overloads write twelve properties in the same fixed order, so OnPropertyChanged is
 * called twelve times per Set.
 */
using QualaRex.Framework.Core;
using galretra.flat;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;

namespace QualaRex.Interaction.Models
{
    public class OrderRankQueryReportModel : NotifyPropertyChanged
    {
        /// <summary>
        /// Leaves every field at its default, with zero numbers, false flags, and null strings and
        /// OrderRanks, until properties or Set fill them.
        /// </summary>
        public OrderRankQueryReportModel()
        {
        }

        /// <summary>
        /// Copies all values from item, but OrderRanks ends up pointing at the same list object as
        /// item's, so adding or removing ranks through one model shows in the other.
        /// </summary>
        public OrderRankQueryReportModel(OrderRankQueryReportModel item)
        {
            Set(item);
        }

        /// <summary>
        /// Converts a received report; the rank list is rebuilt as new OrderRankModel objects by
        /// Set(OrderRankQueryReport).
        /// </summary>
        public OrderRankQueryReportModel(OrderRankQueryReport item)
        {
            Set(item);
        }

        private long requestId;

        /// <summary>
        /// 交易关联的step/request
        /// </summary>
        [Column]
        public long RequestId
        {
            get { return requestId; }
            // The value is stored before notifying, so a handler that reads RequestId sees the new
            // value; the call happens even when the value is unchanged, and every setter below
            // follows the same pattern.
            set { requestId = value; OnPropertyChanged("RequestId"); }
        }

        private long account;

        /// <summary>
        /// 账户Id
        /// </summary>
        [Column]
        public long Account
        {
            get { return account; }
            set { account = value; OnPropertyChanged("Account"); }
        }

        private string symbol;

        /// <summary>
        /// 交易代码
        /// </summary>
        [Column]
        public string Symbol
        {
            get { return symbol; }
            set { symbol = value; OnPropertyChanged("Symbol"); }
        }

        private Exchange exchange;

        /// <summary>
        /// 交易市场
        /// </summary>
        [Column]
        public Exchange Exchange
        {
            get { return exchange; }
            set { exchange = value; OnPropertyChanged("Exchange"); }
        }

        private double orderPx;

        /// <summary>
        /// 委托价格
        /// </summary>
        [Column]
        public double OrderPx
        {
            get { return orderPx; }
            set { orderPx = value; OnPropertyChanged("OrderPx"); }
        }

        private long orderQty;

        /// <summary>
        /// 委托数量
        /// </summary>
        [Column]
        public long OrderQty
        {
            get { return orderQty; }
            set { orderQty = value; OnPropertyChanged("OrderQty"); }
        }

        private bool isSuccess;

        /// <summary>
        /// 委托是否成功
        /// </summary>
        [Column]
        public bool IsSuccess
        {
            get { return isSuccess; }
            set { isSuccess = value; OnPropertyChanged("IsSuccess"); }
        }

        private string text;

        /// <summary>
        /// 委托返回文本信息
        /// </summary>
        [Column]
        public string Text
        {
            get { return text; }
            set { text = value; OnPropertyChanged("Text"); }
        }

        private long time;

        /// <summary>
        /// 创建时间 hhMMssffffF
        /// </summary>
        [Column]
        public long Time
        {
            get { return time; }
            set { time = value; OnPropertyChanged("Time"); }
        }

        private double bid1Amount;

        /// <summary>
        /// 买一金额
        /// </summary>
        [Column]
        public double Bid1Amount
        {
            get { return bid1Amount; }
            set { bid1Amount = value; OnPropertyChanged("Bid1Amount"); }
        }

        private bool hasMoreThanFive;

        /// <summary>
        /// 是否有五个以上的封单
        /// </summary>
        [Column]
        public bool HasMoreThanFive
        {
            get { return hasMoreThanFive; }
            set { hasMoreThanFive = value; OnPropertyChanged("HasMoreThanFive"); }
        }

        /// <summary>
        /// Stays null until assigned; the report-based Set always replaces it with a fresh list,
        /// which may be empty.
        /// </summary>
        private List<OrderRankModel> orderRanks;

        /// <summary>
        /// 封单排名
        /// </summary>
        [Column]
        public List<OrderRankModel> OrderRanks
        {
            get { return orderRanks; }
            // Replacing the list raises a notification, but adding to or removing from the current
            // list through the getter does not, because the setter is never involved.
            set { orderRanks = value; OnPropertyChanged("OrderRanks"); }
        }

        /// <summary>
        /// Field-by-field copy; item must not be null, and a listener can see the model
        /// half-updated between two of the per-field notifications.
        /// </summary>
        public void Set(OrderRankQueryReportModel item)
        {
            this.RequestId = item.RequestId;
            this.Account = item.Account;
            this.Symbol = item.Symbol;
            this.Exchange = item.Exchange;
            this.OrderPx = item.OrderPx;
            this.OrderQty = item.OrderQty;
            this.IsSuccess = item.IsSuccess;
            this.Text = item.Text;
            this.Time = item.Time;
            this.Bid1Amount = item.Bid1Amount;
            this.HasMoreThanFive = item.HasMoreThanFive;
            // Reference copy, so both models share one list.
            this.OrderRanks = item.OrderRanks;
        }

        /// <summary>
        /// item must not be null; scalar fields are copied as they are, and ranks are turned into
        /// OrderRankModel objects.
        /// </summary>
        public void Set(OrderRankQueryReport item)
        {
            this.RequestId = item.RequestId;
            this.Account = item.Account;
            this.Symbol = item.Symbol;
            this.Exchange = item.Exchange;
            this.OrderPx = item.OrderPx;
            this.OrderQty = item.OrderQty;
            this.IsSuccess = item.IsSuccess;
            this.Text = item.Text;
            this.Time = item.Time;
            this.Bid1Amount = item.Bid1Amount;
            this.HasMoreThanFive = item.HasMoreThanFive;
            // A new list is made even when the report has no ranks, so OrderRanks is empty rather
            // than null afterwards. The OrderRanks notification fires here while the list is still
            // empty, and the Adds below raise none, so a listener that reads the list at
            // notification time sees no ranks.
            this.OrderRanks = new List<OrderRankModel>();
            // Walks indices 0 to OrderRanksLength - 1; with a length of 3 it reads entries 0, 1
            // and 2 and appends three models in that order, keeping the report's ordering.
            for(int i = 0; i < item.OrderRanksLength; i++)
            {
                // The entry for index i is unwrapped with .Value and handed to the OrderRankModel
                // constructor, which builds the model from it.
                var rankModel = new OrderRankModel(item.OrderRanks(i).Value);
                this.OrderRanks.Add(rankModel);
            }
        }
    }
}
