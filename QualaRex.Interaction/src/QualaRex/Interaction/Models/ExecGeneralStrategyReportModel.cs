/*
 * Holds one execution report for a general strategy order as a bindable object whose twenty
 * properties each raise a change notification when assigned. Data comes in either from the flat
 * transport type galretra.flat.ExecGeneralStrategyReport or from another instance, through the
 * matching Set overload, which the copy constructors also call. Set assigns through the properties
 * rather than the fields, so every copy raises one notification per property, in the order the
 * assignments are written. The setters raise the notification every time, even when the new value
 * equals the old one.
 */
using galretra.flat;
using QualaRex.Framework.Core;


namespace QualaRex.Interaction.Models
{
    /// <summary>
    /// exec_general_strategy_report 常规的策略下单,执行回报。
    /// </summary>
    public class ExecGeneralStrategyReportModel : NotifyPropertyChanged
    {

        /// <summary>
        /// Leaves every field at its default until properties or Set fill them in: zero for the
        /// numbers, null for the strings and the default member of each enum.
        /// </summary>
        public ExecGeneralStrategyReportModel()
        {
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="item"></param>
        public ExecGeneralStrategyReportModel(ExecGeneralStrategyReportModel item)
        {
            // Copies field by field through Set, and the new object is not tied to the source
            // afterwards. The string references are shared, which is harmless because strings are
            // immutable. A null argument throws NullReferenceException on the first property read.
            Set(item);
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="item"></param>
        public ExecGeneralStrategyReportModel(galretra.flat.ExecGeneralStrategyReport item)
        {
            // Converts from the flat report type by reading each property once from the argument;
            // the same null rule as the copy constructor applies.
            Set(item);
        }

        /// <summary>
        /// Backing fields are written only by their property setters, so every change made through
        /// this class goes out as a notification; writing a field directly would skip it.
        /// </summary>
        int userId;
        /// <summary>
        /// 用户Id
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.Column]
        public int UserId
        {
            set
            {
                this.userId = value;
                // The name passed here is a plain string and must match the property name exactly,
                // or bound listeners watching UserId will not refresh; renaming the property means
                // renaming the string too.
                OnPropertyChanged("UserId");
            }
            get
            {
                return this.userId;
            }
        }

        string strategyCode;
        /// <summary>
        /// 策略代码
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.Column]
        public string StrategyCode
        {
            set
            {
                this.strategyCode = value;
                OnPropertyChanged("StrategyCode");
            }
            get
            {
                return this.strategyCode;
            }
        }

        long account;
        /// <summary>
        /// 账户
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.Column]
        public long Account
        {
            set
            {
                this.account = value;
                OnPropertyChanged("Account");
            }
            get
            {
                return this.account;
            }
        }

        long clientOrderID;
        /// <summary>
        /// 客户端订单ID
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.Column]
        public long ClientOrderID
        {
            set
            {
                this.clientOrderID = value;
                OnPropertyChanged("ClientOrderID");
            }
            get
            {
                return this.clientOrderID;
            }
        }

        long brokerOrderID;
        /// <summary>
        /// 经纪商订单ID,券商订单ID,也可以叫交易中心订单ID，用于报告更新
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.Column]
        public long BrokerOrderID
        {
            set
            {
                this.brokerOrderID = value;
                OnPropertyChanged("BrokerOrderID");
            }
            get
            {
                return this.brokerOrderID;
            }
        }

        /// <summary>
        /// Set copies the report's status straight into this property with no translation, so its
        /// meaning is whatever the source carries.
        /// </summary>
        GeneralStrategyExecStatus ordStatus;
        /// <summary>
        /// 订单状态
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.Column]
        public GeneralStrategyExecStatus OrdStatus
        {
            set
            {
                this.ordStatus = value;
                OnPropertyChanged("OrdStatus");
            }
            get
            {
                return this.ordStatus;
            }
        }

        GeneralStrategyOrderSide side;
        /// <summary>
        /// 买卖方向
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.Column]
        public GeneralStrategyOrderSide Side
        {
            set
            {
                this.side = value;
                OnPropertyChanged("Side");
            }
            get
            {
                return this.side;
            }
        }

        long orderQty;
        /// <summary>
        /// 委托数量
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.Column]
        public long OrderQty
        {
            set
            {
                this.orderQty = value;
                OnPropertyChanged("OrderQty");
            }
            get
            {
                return this.orderQty;
            }
        }

        /// <summary>
        /// ReportQty is kept alongside OrderQty rather than derived from it, and nothing here
        /// checks that it stays at or below OrderQty, so a gap between the two shows only to code
        /// that compares them.
        /// </summary>
        long reportQty;
        /// <summary>
        /// 报告数量（策略分配到交易的数量） 如果实际执行的指令匹配不上策略  与订单数量不一致导致 不能完成
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.Column]
        public long ReportQty
        {
            set
            {
                this.reportQty = value;
                OnPropertyChanged("ReportQty");
            }
            get
            {
                return this.reportQty;
            }
        }

        string symbol;
        /// <summary>
        /// 交易标的代码
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.Column]
        public string Symbol
        {
            set
            {
                this.symbol = value;
                OnPropertyChanged("Symbol");
            }
            get
            {
                return this.symbol;
            }
        }

        Market market;
        /// <summary>
        /// 交易标的的市场ID
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.Column]
        public Market Market
        {
            set
            {
                this.market = value;
                OnPropertyChanged("Market");
            }
            get
            {
                return this.market;
            }
        }

        /// <summary>
        /// Stored as a single string; this class neither builds it from UserId and Market nor
        /// checks that it matches them.
        /// </summary>
        string secuAccount;
        /// <summary>
        /// 证券账户 用户Id + 市场（sz sh hk）这样有 心的变动 就触发委托
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.Column]
        public string SecuAccount
        {
            set
            {
                this.secuAccount = value;
                OnPropertyChanged("SecuAccount");
            }
            get
            {
                return this.secuAccount;
            }
        }

        string strategyParameter;
        /// <summary>
        /// 策略参数
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.Column]
        public string StrategyParameter
        {
            set
            {
                this.strategyParameter = value;
                OnPropertyChanged("StrategyParameter");
            }
            get
            {
                return this.strategyParameter;
            }
        }

        /// <summary>
        /// Both times are raw long values copied as they are; no unit or conversion is applied in
        /// this class.
        /// </summary>
        long orderTime;
        /// <summary>
        /// 下单时间
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.Column]
        public long OrderTime
        {
            set
            {
                this.orderTime = value;
                OnPropertyChanged("OrderTime");
            }
            get
            {
                return this.orderTime;
            }
        }

        long transactTime;
        /// <summary>
        /// 成交时间
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.Column]
        public long TransactTime
        {
            set
            {
                this.transactTime = value;
                OnPropertyChanged("TransactTime");
            }
            get
            {
                return this.transactTime;
            }
        }

        /// <summary>
        /// Null until assigned when the object comes from the parameterless constructor, so
        /// bindings should allow for a missing text.
        /// </summary>
        string rejectText;
        /// <summary>
        /// 拒绝原因
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.Column]
        public string RejectText
        {
            set
            {
                this.rejectText = value;
                OnPropertyChanged("RejectText");
            }
            get
            {
                return this.rejectText;
            }
        }

        /// <summary>
        /// StrategyExecId is a separate long from ClientOrderID and BrokerOrderID, and Set copies
        /// all three independently, so none is derived from another.
        /// </summary>
        long strategyExecId;
        /// <summary>
        /// 服务端订单ID，券商侧订单ID
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.Column]
        public long StrategyExecId
        {
            set
            {
                this.strategyExecId = value;
                OnPropertyChanged("StrategyExecId");
            }
            get
            {
                return this.strategyExecId;
            }
        }

        /// <summary>
        /// Amounts are double while quantities are long, so comparing OrderAmount with ReportAmount
        /// is subject to ordinary floating-point rounding.
        /// </summary>
        double orderAmount;
        /// <summary>
        /// 委托金额
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.Column]
        public double OrderAmount
        {
            set
            {
                this.orderAmount = value;
                OnPropertyChanged("OrderAmount");
            }
            get
            {
                return this.orderAmount;
            }
        }

        /// <summary>
        /// Overwritten wholesale on each Set with no running total kept, so a later report replaces
        /// an earlier amount rather than adding to it.
        /// </summary>
        double reportAmount;
        /// <summary>
        /// 已成交交易额
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.Column]
        public double ReportAmount
        {
            set
            {
                this.reportAmount = value;
                OnPropertyChanged("ReportAmount");
            }
            get
            {
                return this.reportAmount;
            }
        }

        string configCode;
        /// <summary>
        /// 策略参数模板编码
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.Column]
        public string ConfigCode
        {
            set
            {
                this.configCode = value;
                OnPropertyChanged("ConfigCode");
            }
            get
            {
                return this.configCode;
            }
        }


        /// <summary>
        /// 设置对象 
        /// </summary>
        /// <param name="item"></param>
        public void Set(ExecGeneralStrategyReportModel item)
        {
            // Assigns one property at a time, so a listener reacting to an early notification such
            // as UserId still sees the remaining properties holding their old values until the
            // last line runs.
            this.UserId = item.UserId;
            this.StrategyCode = item.StrategyCode;
            this.Account = item.Account;
            this.ClientOrderID = item.ClientOrderID;
            this.BrokerOrderID = item.BrokerOrderID;
            this.OrdStatus = item.OrdStatus;
            this.Side = item.Side;
            this.OrderQty = item.OrderQty;
            this.ReportQty = item.ReportQty;
            this.Symbol = item.Symbol;
            this.Market = item.Market;
            this.SecuAccount = item.SecuAccount;
            this.StrategyParameter = item.StrategyParameter;
            this.OrderTime = item.OrderTime;
            this.TransactTime = item.TransactTime;
            this.RejectText = item.RejectText;
            this.StrategyExecId = item.StrategyExecId;
            this.OrderAmount = item.OrderAmount;
            this.ReportAmount = item.ReportAmount;
            this.ConfigCode = item.ConfigCode;
        }

        /// <summary>
        /// 设置对象 
        /// </summary>
        /// <param name="item"></param>
        public void Set(galretra.flat.ExecGeneralStrategyReport item)
        {
            // Mirrors the other overload over the same twenty properties in the same order. A
            // field added to the class must be added to both overloads, or copies will leave it at
            // its previous value.
            this.UserId = item.UserId;
            this.StrategyCode = item.StrategyCode;
            this.Account = item.Account;
            this.ClientOrderID = item.ClientOrderID;
            this.BrokerOrderID = item.BrokerOrderID;
            this.OrdStatus = item.OrdStatus;
            this.Side = item.Side;
            this.OrderQty = item.OrderQty;
            this.ReportQty = item.ReportQty;
            this.Symbol = item.Symbol;
            this.Market = item.Market;
            this.SecuAccount = item.SecuAccount;
            this.StrategyParameter = item.StrategyParameter;
            this.OrderTime = item.OrderTime;
            this.TransactTime = item.TransactTime;
            this.RejectText = item.RejectText;
            this.StrategyExecId = item.StrategyExecId;
            this.OrderAmount = item.OrderAmount;
            this.ReportAmount = item.ReportAmount;
            this.ConfigCode = item.ConfigCode;
        }
    }
}
