/*
 * Heartbeat payload that CancelMonitor broadcasts every 5 seconds, carrying the client id, the
 * instance Guid and the account ids read when sending started.
 */
using System;
using System.Collections.Generic;

namespace QualaRex.Plugin.AutoCancel
{
    [Serializable, MsgType(MsgType.Heart)]
    public class Heart
    {
        public int ClientID { get; set; }
        /// <summary>
        /// 账户列表
        /// </summary>
        public List<long> Accounts { get; set; }
        /// <summary>
        /// 实例Guid
        /// </summary>
        public string Guid { get; set; }

        /// <summary>
        /// 安装目录
        /// </summary>
        public string BaseDirectory { get; set; }
    }
}
