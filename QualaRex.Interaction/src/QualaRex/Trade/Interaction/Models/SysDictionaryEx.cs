/*
 * Holds a change-notifying client copy of a system dictionary entry (category, value, name), keyed
 * by DictId. Query builds a FlatBuffers SysDictionaryQueryRequest and returns what API.Send yields
 * for its request id. SysDictionaryQueryResponse is the handler that decodes each response, copies
 * its status fields into the ResolveQueryMsg and saves the decoded entries as query data.
 */
using galretra.flat;
using QualaRex.Framework;
using QualaRex.Framework.Core;
using System;
using System.Collections.Generic;
using QualaRex.Trade.Interaction.Helper;

namespace QualaRex.Trade.Interaction.Models
{
    public class SysDictionaryEx : NotifyPropertyChanged, IKeyDataBase<SysDictionaryEx>, ICloneable
    {
        long dictID;
        string dictCategory;
        string dictValue;
        string dictName;

        public SysDictionaryEx() { }
        public SysDictionaryEx(SysDictionary item)
        {
            Set(item);
        }

        /// <summary>
        /// Each setter raises OnPropertyChanged on every assignment, even when the value is
        /// unchanged.
        /// </summary>
        public long DictId { get => dictID; set { dictID = value; OnPropertyChanged(); } }
        public string DictCategory { get => dictCategory; set { dictCategory = value; OnPropertyChanged(); } }
        public string DictValue { get => dictValue; set { dictValue = value; OnPropertyChanged(); } }
        public string DictName { get => dictName; set { dictName = value; OnPropertyChanged(); } }

        public long Key => DictId;

        /// <summary>
        /// 查询
        /// </summary>
        /// <returns></returns>
        public static List<SysDictionaryEx> Query()
        {
            long reqId = API.GetRequestID();

            // The initial capacity of 1 only sizes the first buffer; the builder grows as fields
            // are added.
            Google.FlatBuffers.FlatBufferBuilder builder = new Google.FlatBuffers.FlatBufferBuilder(1);

            SysDictionaryQueryRequest.StartSysDictionaryQueryRequest(builder);
            SysDictionaryQueryRequest.AddRequestId(builder, reqId);

            // Finish must follow the End call. SizedByteArray then copies just the used bytes,
            // which form the payload sent below.
            builder.Finish(SysDictionaryQueryRequest.EndSysDictionaryQueryRequest(builder).Value);

            var buffer = builder.SizedByteArray();

            // Uses a timeout argument of 15000, longer than the 6000 used by the other queries in
            // this code.
            return API.Send<SysDictionaryEx>(MsgType.SysDictionaryQueryRequest, buffer, reqId, 15000);
        }

        public object Clone()
        {
            // Shallow copy; the four fields are a long and strings, so the copy does not share
            // mutable state.
            return MemberwiseClone();
        }

        /// <summary>
        /// Used by the constructor. This overload and the one below copy the same four fields, each
        /// raising a change notification.
        /// </summary>
        public void Set(SysDictionary item)
        {
            DictId = item.DictId;
            DictCategory = item.DictCategory;
            DictValue = item.DictValue;
            DictName = item.DictName;
        }

        public void Set(SysDictionaryEx item)
        {
            DictId = item.DictId;
            DictCategory = item.DictCategory;
            DictValue = item.DictValue;
            DictName = item.DictName;
        }

        public override string ToString()
        {
            return $"DictId:{DictId},DictCategory:{DictCategory},DictValue:{DictValue},DictName:{DictName}";
        }

        /// <summary>
        /// 是否相同的
        /// </summary>
        /// <param name="item"></param>
        /// <returns></returns>
        public bool IsNewVersion(SysDictionaryEx item)
        {
            return true;
        }

        /// <summary>
        /// API返回字典
        /// </summary>
        /// <param name="resolveMsg"></param>
        internal static void SysDictionaryQueryResponse(ResolveQueryMsg resolveMsg)
        {
            galretra.flat.SysDictionaryQueryResponse queryResonse = galretra.flat.SysDictionaryQueryResponse.GetRootAsSysDictionaryQueryResponse(resolveMsg.Buffer);
            // The response's request id, success flag, text and last-part flag are carried on the
            // ResolveQueryMsg alongside the saved data.
            resolveMsg.RequestID = queryResonse.RequestId;
            resolveMsg.IsSuccess = queryResonse.IsSuccess;
            resolveMsg.Text = queryResonse.Text;
            resolveMsg.IsLast = queryResonse.IsLast;


            var sysDictionaries = new List<SysDictionaryEx>();
            // Get and process the Datas vector
            for (var DatasIndex = 0; DatasIndex < queryResonse.DatasLength; DatasIndex++)
            {
                var item = queryResonse.Datas(DatasIndex);
                // Absent entries in the Datas vector are skipped rather than turned into empty
                // objects.
                if (item.HasValue)
                    sysDictionaries.Add(new SysDictionaryEx(item.Value));
            }
            resolveMsg.SaveDatas(sysDictionaries, ActionType.Query);
        }
    }
}
