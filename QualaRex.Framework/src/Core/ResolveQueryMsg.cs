using Google.FlatBuffers;
using QualaRex.Framework.AutoQueue;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace QualaRex.Framework.Core
{
    /// <summary>
    /// One FlatBuffers message from the server, queued for its parser. The parser reads Buffer,
    /// fills RequestID, IsSuccess, IsLast, IsHistory and Text, and hands over the parsed items
    /// (SetResponse, SaveDatas or Publish); the SPI then completes the pending request with Datas.
    /// </summary>
    public class ResolveQueryMsg : IAutoItem
    {
        public ResolveQueryMsg(int msgType, ByteBuffer buffer)
        {
            MsgType = msgType;
            Buffer = buffer;
        }

        public int MsgType { get; private set; }
        public ByteBuffer Buffer { get; private set; }
        public long RequestID { get; set; }
        public bool IsSuccess { get; set; }
        public bool IsLast { get; set; }
        public bool IsHistory { get; set; }
        public string Text { get; set; }
        public IEnumerable Datas { get; private set; }

        /// <summary>
        /// The items go back to the waiting request only.
        /// </summary>
        public void SetResponse(IEnumerable datas)
        {
            Datas = datas;
        }

        /// <summary>
        /// The items are stored in DataContext (merged by key) and the stored instances go back to
        /// the waiting request.
        /// </summary>
        public void SaveDatas<T>(IEnumerable<T> datas, ActionType actionType) where T : IKeyDataBase<T>
        {
            Datas = Context.DataContext.Add(datas.ToArray(), actionType);
        }

        /// <summary>
        /// The items go to the DataContext subscribers of T without being stored, and back to the
        /// waiting request.
        /// </summary>
        public void Publish<T>(IEnumerable<T> datas)
        {
            var items = datas.ToArray();
            Context.DataContext.Publish(ActionType.Query, items);
            Datas = items;
        }
    }
}
