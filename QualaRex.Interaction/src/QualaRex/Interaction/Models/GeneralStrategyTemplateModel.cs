/*
 * Holds one parameter template for a general strategy: its numeric config id, owning user,
 * strategy code, parameter text, template code and description. Values reach it through the
 * property setters, each of which raises a change notification. They can also arrive through the
 * two Set overloads, which copy all six properties from another instance or from
 * galretra.flat.GeneralStrategyTemplate. The copy constructors simply call those overloads.
 */
using galretra.flat;
using QualaRex.Framework.Core;


namespace QualaRex.Interaction.Models
{
    /// <summary>
    /// general_strategy_template 常规策略参数模板
    /// </summary>
    public class GeneralStrategyTemplateModel : NotifyPropertyChanged
    {

        /// <summary>
        /// Empty instance: the ids are zero and all strings are null until assigned.
        /// </summary>
        public GeneralStrategyTemplateModel()
        {
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="item"></param>
        public GeneralStrategyTemplateModel(GeneralStrategyTemplateModel item)
        {
            // Copies the numbers by value and the strings by reference; later changes to the
            // source object are not seen here.
            Set(item);
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="item"></param>
        public GeneralStrategyTemplateModel(galretra.flat.GeneralStrategyTemplate item)
        {
            Set(item);
        }

        /// <summary>
        /// StrategyConfigID and ConfigCode are separate fields that Set copies independently, and
        /// nothing here keeps them consistent with each other.
        /// </summary>
        long strategyConfigID;
        /// <summary>
        /// 筛选策略ID
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.Column]
        public long StrategyConfigID
        {
            set
            {
                this.strategyConfigID = value;
                OnPropertyChanged("StrategyConfigID");
            }
            get
            {
                return this.strategyConfigID;
            }
        }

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

        /// <summary>
        /// The parameter set is held as one opaque string; this class does not parse or validate
        /// it.
        /// </summary>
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
        /// The execution report model carries a field with the same name and type.
        /// </summary>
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

        string configDesc;
        /// <summary>
        /// 策略参数模板描述
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.Column]
        public string ConfigDesc
        {
            set
            {
                this.configDesc = value;
                OnPropertyChanged("ConfigDesc");
            }
            get
            {
                return this.configDesc;
            }
        }


        /// <summary>
        /// 设置对象 
        /// </summary>
        /// <param name="item"></param>
        public void Set(GeneralStrategyTemplateModel item)
        {
            // Raises six notifications per call, with StrategyConfigID set first, so a listener
            // keyed on it still sees the other five holding their old values.
            this.StrategyConfigID = item.StrategyConfigID;
            this.UserId = item.UserId;
            this.StrategyCode = item.StrategyCode;
            this.StrategyParameter = item.StrategyParameter;
            this.ConfigCode = item.ConfigCode;
            this.ConfigDesc = item.ConfigDesc;
        }

        /// <summary>
        /// 设置对象 
        /// </summary>
        /// <param name="item"></param>
        public void Set(galretra.flat.GeneralStrategyTemplate item)
        {
            // Copies the same six properties as the other overload, in the same order; keep the
            // two lists in step when adding a field.
            this.StrategyConfigID = item.StrategyConfigID;
            this.UserId = item.UserId;
            this.StrategyCode = item.StrategyCode;
            this.StrategyParameter = item.StrategyParameter;
            this.ConfigCode = item.ConfigCode;
            this.ConfigDesc = item.ConfigDesc;
        }
    }
}
