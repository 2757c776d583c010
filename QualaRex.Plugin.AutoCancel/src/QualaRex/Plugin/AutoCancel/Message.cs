using QualaRex.Framework;
using System;

namespace QualaRex.Plugin.AutoCancel
{
    /// <summary>
    /// 发送消息
    /// </summary>
    [Serializable]
    public class Message
    {
        /// <summary>
        ///发送时间
        /// </summary>
        public DateTime DateTime { get; set; } = DateTime.Now;

        /// <summary>
        /// 消息Id
        /// </summary>
        public int MsgID { get; set; }

        /// <summary>
        /// 消息类型
        /// </summary>
        public MsgType MsgType { get; set; }

        /// <summary>
        /// 消息体
        /// </summary>
        public byte[] Body { get; set; }
        /// <summary>
        /// 用户
        /// </summary>
        public string UserName { get; set; }

        /// <summary>
        /// 更新时间
        /// </summary>
        public DateTime TransTime { get; set; }

        /// <summary>
        ///消息类型所属系统
        /// </summary>
        public SysType SysType { get; set; }

    }

    /// <summary>
    /// 自定义消息枚举
    /// </summary>
    public enum MsgType
    {
        /// <summary>
        /// Serialized messages store these values as integers, so renumbering breaks existing data.
        /// Heart is 0, the default, so an unset MsgType reads as Heart.
        /// </summary>
        Heart = 0,
        /// <summary>
        /// 自动撤买单
        /// </summary>   
        CancelOrder = 1,
        /// <summary>
        /// 撤单响应
        /// </summary>
        CancelResponse = 2,
        /// <summary>
        /// 撤单过程详情
        /// </summary>
        CancelDetail = 3,
    }

    public class MsgTypeAttribute : Attribute
    { /// <summary>
      /// 标注对象类型
      /// </summary>
      /// <param name="msgType"></param>
        public MsgTypeAttribute(MsgType msgType)
        {
            // Set only here, because the property has no setter.
            this.MsgType = msgType;
        }
        /// <summary>
        /// 消息类型
        /// </summary>
        public MsgType MsgType { get; }
    }


    /// <summary>
    /// 系统类型
    /// </summary>
    public enum SysType
    {
        /// <summary>
        /// None is 0, the value a Message gets when SysType is never set.
        /// </summary>
        None = 0,
        GALRETRA = 1,
        KSTREAM = 2,
    }
}
