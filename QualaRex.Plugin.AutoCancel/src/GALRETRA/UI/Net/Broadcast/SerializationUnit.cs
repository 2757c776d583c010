/*
 * Converts objects to UTF-8 JSON bytes and back, using one shared set of Json.NET settings. The
 * settings leave null properties out of the output and ignore reference loops instead of throwing
 * on them, so cyclic object graphs can still be written.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace GALRETRA.UI.Net.Broadcast
{
    /// <summary>
    /// 序列化单元
    /// </summary>
    public static class SerializationUnit
    {
        #region 静态字段

        /// <summary>
        /// Shared by both directions, so whatever Serialize writes, Deserialize reads back with the
        /// same date and null rules.
        /// </summary>
        private static JsonSerializerSettings serializerSettings = new JsonSerializerSettings
        {
            NullValueHandling = NullValueHandling.Ignore,
            DateFormatHandling = DateFormatHandling.MicrosoftDateFormat,
            DateFormatString = "yyyyMMdd HH:mm:ss.fff",
            ReferenceLoopHandling = ReferenceLoopHandling.Ignore,
        };

        #endregion

        #region 静态方法

        /// <summary>
        /// 反序列化
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="bytes"></param>
        /// <returns></returns>
        public static T Deserialize<T>(this IEnumerable<byte> bytes)
        {
            // A null byte sequence yields default(T): null for reference types, zero or false for
            // value types.
            if (bytes == null) { return default; }
            // ToArray copies the whole sequence first, because Encoding.GetString needs an array.
            var json = Encoding.UTF8.GetString(bytes.ToArray());
            return JsonConvert.DeserializeObject<T>(json, serializerSettings);
        }

        /// <summary>
        /// 序列化
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static byte[] Serialize(this object obj)
        {
            // A null object gives a null array rather than the UTF-8 bytes of the JSON text null.
            if (obj == null) { return default; }
            var json = JsonConvert.SerializeObject(obj, serializerSettings);
            return Encoding.UTF8.GetBytes(json);
        }

        #endregion
    }





 }
