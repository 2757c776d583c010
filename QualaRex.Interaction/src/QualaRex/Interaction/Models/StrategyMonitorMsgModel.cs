/*
 * Wraps one strategy monitoring message, keyed by user, strategy code, strategy instance and
 * message id, as a bindable object whose setters store the value and then call OnPropertyChanged.
 * The two Set overloads copy all seven fields, either from another model or from a galretra.flat
 * StrategyMonitorMsg, with no conversion or validation.
 */
using QualaRex.Framework.Core;
using galretra.flat;
using System.ComponentModel.DataAnnotations.Schema;

namespace QualaRex.Interaction.Models
{
    public class StrategyMonitorMsgModel : NotifyPropertyChanged
    {
        public StrategyMonitorMsgModel()
        {
        }

        /// <summary>
        /// Makes an independent copy, since every field is a value type or a string.
        /// </summary>
        public StrategyMonitorMsgModel(StrategyMonitorMsgModel item)
        {
            Set(item);
        }

        /// <summary>
        /// item must not be null; the values are copied by Set(galretra.flat.StrategyMonitorMsg).
        /// </summary>
        public StrategyMonitorMsgModel(galretra.flat.StrategyMonitorMsg item)
        {
            Set(item);
        }

        private int userId;

        /// <summary>
        /// 用户id
        /// </summary>
        [Column]
        public int UserId
        {
            get { return userId; }
            set { userId = value; OnPropertyChanged("UserId"); }
        }

        private string strategyCode;

        /// <summary>
        /// 策略代码
        /// </summary>
        [Column]
        public string StrategyCode
        {
            get { return strategyCode; }
            set { strategyCode = value; OnPropertyChanged("StrategyCode"); }
        }

        private long strategyExecId;

        /// <summary>
        /// 策略实例id
        /// </summary>
        [Column]
        public long StrategyExecId
        {
            get { return strategyExecId; }
            set { strategyExecId = value; OnPropertyChanged("StrategyExecId"); }
        }

        private long msgId;

        /// <summary>
        /// 监控消息id
        /// </summary>
        [Column]
        public long MsgId
        {
            get { return msgId; }
            set { msgId = value; OnPropertyChanged("MsgId"); }
        }

        /// <summary>
        /// Free text rather than an enum, so any string the source sends is accepted and kept
        /// unchanged.
        /// </summary>
        private string msgType;

        /// <summary>
        /// 消息类型
        /// </summary>
        [Column]
        public string MsgType
        {
            get { return msgType; }
            set { msgType = value; OnPropertyChanged("MsgType"); }
        }

        private string msgText;

        /// <summary>
        /// 消息内容
        /// </summary>
        [Column]
        public string MsgText
        {
            get { return msgText; }
            set { msgText = value; OnPropertyChanged("MsgText"); }
        }

        /// <summary>
        /// Stored as the raw number received; the class never converts it to a date or time type.
        /// </summary>
        private long transactionTime;

        /// <summary>
        /// 时间
        /// </summary>
        [Column]
        public long TransactionTime
        {
            get { return transactionTime; }
            set { transactionTime = value; OnPropertyChanged("TransactionTime"); }
        }

        /// <summary>
        /// item must not be null; each assignment raises its own notification, seven per call, so
        /// listeners may observe a partly updated message.
        /// </summary>
        public void Set(StrategyMonitorMsgModel item)
        {
            this.UserId = item.UserId;
            this.StrategyCode = item.StrategyCode;
            this.StrategyExecId = item.StrategyExecId;
            this.MsgId = item.MsgId;
            this.MsgType = item.MsgType;
            this.MsgText = item.MsgText;
            this.TransactionTime = item.TransactionTime;
        }

        /// <summary>
        /// Straight copy from the received message in the same order as the model overload; because
        /// nothing is converted, the message's property types must line up with the model's.
        /// </summary>
        public void Set(galretra.flat.StrategyMonitorMsg item)
        {
            this.UserId = item.UserId;
            this.StrategyCode = item.StrategyCode;
            this.StrategyExecId = item.StrategyExecId;
            this.MsgId = item.MsgId;
            this.MsgType = item.MsgType;
            this.MsgText = item.MsgText;
            this.TransactionTime = item.TransactionTime;
        }
    }
}
