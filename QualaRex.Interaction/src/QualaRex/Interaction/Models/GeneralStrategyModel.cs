/*
 * Holds one general strategy's code, name, type, description and service status as a bindable
 * object. Each setter stores the value and raises a notification carrying the property name. The
 * two Set overloads, which the copy constructors also use, fill all five properties either from
 * another instance or from galretra.flat.GeneralStrategy.
 */
using galretra.flat;
using QualaRex.Framework.Core;


namespace QualaRex.Interaction.Models
{
    /// <summary>
    /// general_strategy 常规策略类型
    /// </summary>
    public class GeneralStrategyModel : NotifyPropertyChanged
    {

        /// <summary>
        /// All five fields start at their defaults, null strings and default enum members, until
        /// they are set.
        /// </summary>
        public GeneralStrategyModel()
        {
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="item"></param>
        public GeneralStrategyModel(GeneralStrategyModel item)
        {
            // A null argument throws NullReferenceException inside Set at the first property read.
            Set(item);
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="item"></param>
        public GeneralStrategyModel(galretra.flat.GeneralStrategy item)
        {
            Set(item);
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
                // The notification name is a literal string, so it has to be kept equal to the
                // property name whenever either one changes.
                OnPropertyChanged("StrategyCode");
            }
            get
            {
                return this.strategyCode;
            }
        }

        string strategyName;
        /// <summary>
        /// 策略名称
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.Column]
        public string StrategyName
        {
            set
            {
                this.strategyName = value;
                OnPropertyChanged("StrategyName");
            }
            get
            {
                return this.strategyName;
            }
        }

        StrategyType strategyType;
        /// <summary>
        /// 策略类型
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.Column]
        public StrategyType StrategyType
        {
            set
            {
                this.strategyType = value;
                OnPropertyChanged("StrategyType");
            }
            get
            {
                return this.strategyType;
            }
        }

        string strategyDesc;
        /// <summary>
        /// 策略描述
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.Column]
        public string StrategyDesc
        {
            set
            {
                this.strategyDesc = value;
                OnPropertyChanged("StrategyDesc");
            }
            get
            {
                return this.strategyDesc;
            }
        }

        /// <summary>
        /// ServiceStatus is taken as it is from the source; this class places no rule on which
        /// status may follow another.
        /// </summary>
        StrategyServiceStatus serviceStatus;
        /// <summary>
        /// 服务状态
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.Column]
        public StrategyServiceStatus ServiceStatus
        {
            set
            {
                this.serviceStatus = value;
                OnPropertyChanged("ServiceStatus");
            }
            get
            {
                return this.serviceStatus;
            }
        }


        /// <summary>
        /// 设置对象 
        /// </summary>
        /// <param name="item"></param>
        public void Set(GeneralStrategyModel item)
        {
            // Raises five notifications per call, one per property in the order written, even for
            // values that did not change.
            this.StrategyCode = item.StrategyCode;
            this.StrategyName = item.StrategyName;
            this.StrategyType = item.StrategyType;
            this.StrategyDesc = item.StrategyDesc;
            this.ServiceStatus = item.ServiceStatus;
        }

        /// <summary>
        /// 设置对象 
        /// </summary>
        /// <param name="item"></param>
        public void Set(galretra.flat.GeneralStrategy item)
        {
            // Must list the same properties as the other overload; a property left out here keeps
            // whatever value the object already held.
            this.StrategyCode = item.StrategyCode;
            this.StrategyName = item.StrategyName;
            this.StrategyType = item.StrategyType;
            this.StrategyDesc = item.StrategyDesc;
            this.ServiceStatus = item.ServiceStatus;
        }
    }
}
