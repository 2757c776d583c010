/*
 * Cuts a serialized Message into datagram-sized Packages, and describes one such fragment. Split
 * serializes the Message, then cuts the bytes into 10240-byte chunks that share a new Guid
 * Sequence. Each chunk carries a 1-based Index, the Total count and the final chunk's Remainder.
 * CancelMonitor collects the fragments by Sequence until their count equals Total.
 */
using QualaRex.Framework;
using System;
using System.Collections.Generic;
using System.Net;

namespace QualaRex.Plugin.AutoCancel
{
    [Serializable]
    public class Package
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="Package"/> class.
        /// </summary>
        public Package(Guid sequence, int total, int index, byte[] data, int remainder)
        {
            // DataLength is taken from data, so a null data array throws NullReferenceException
            // here.
            this.Sequence = sequence;
            this.Total = total;
            this.Index = index;
            this.Data = data;
            this.DataLength = data.Length;
            this.Remainder = remainder;
        }

        /// <summary>
        /// 序列号
        /// </summary>
        public Guid Sequence { get; set; }

        /// <summary>
        /// 发送的数据报数量
        /// </summary>
        public int Total { get; set; }

        /// <summary>
        /// 此报文的索引
        /// </summary>
        public int Index { get; set; }

        /// <summary>
        /// 数据报
        /// </summary>
        public byte[] Data { get; set; }

        /// <summary>
        /// 数据包长度
        /// </summary>
        public int DataLength { get; set; }

        /// <summary>
        /// 余数
        /// </summary>
        public int Remainder { get; set; }

        /// <summary>
        /// 远程IP地址
        /// </summary>
        public IPEndPoint Remoteip { get; set; }
    }

    /// <summary>
    /// 数据包拆分
    /// </summary>
    public static class PacketSplitter
    {
        /// <summary>
        /// 拆分数据包
        /// </summary>
        /// <param name="message"></param>
        /// <returns></returns>
        public static ICollection<Package> Split(this Message message)
        {
            // A fresh Guid per call keeps the fragments of different messages apart at the
            // receiver.
            return Split(Guid.NewGuid(), message.ToJsonToByte(), 10240);
        }

        /// <summary>
        /// 拆分数据包
        /// </summary>
        /// <param name="datagram"></param>
        /// <param name="chunkLength"></param>
        /// <returns></returns>
        private static ICollection<Package> Split(Guid sequence, byte[] datagram, int chunkLength)
        {
            if (datagram == null)
            {
                throw new ArgumentNullException("datagram");
            }
            var packages = new List<Package>();
            // For example, 25000 bytes gives quotient 2 and remainder 4760, so Total is 3. Exactly
            // 20480 bytes gives Total 2 with no partial chunk, and an empty array gives Total 0
            // and no packages.
            var quotient = datagram.Length / chunkLength;
            var remainder = datagram.Length % chunkLength;
            var total = quotient;
            if (remainder > 0) { total++; }

            // Indexes start at 1, and each full chunk is copied into its own new array.
            for (var i = 1; i <= quotient; i++)
            {
                var bytes = new byte[chunkLength];
                Buffer.BlockCopy(datagram, (i - 1) * chunkLength, bytes, 0, chunkLength);
                packages.Add(new Package(sequence, total, i, bytes, remainder));
            }

            if (remainder > 0)
            {
                // This equals remainder; in the 25000-byte case it is 4760 bytes, sent with Index
                // 3.
                var lastLength = datagram.Length - chunkLength * quotient;
                var bytes = new byte[lastLength];
                Buffer.BlockCopy(datagram, chunkLength * quotient, bytes, 0, lastLength);
                packages.Add(new Package(sequence, total, total, bytes, remainder));
            }

            return packages;
        }
    }
}
