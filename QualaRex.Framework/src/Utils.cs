/*
 * Static helpers used across the framework: JSON conversion with one shared settings object,
 * dotted-path property access through reflection, collection conversions and emptiness checks,
 * log-string building, and conversions between DateTime and packed numbers such as yyyyMMdd or
 * HHmmss. It also declares Win32 imports for idle-time queries, beeps and keeping the display
 * awake. Most helpers are extension methods, and those that build a DateTime from a packed number
 * log failures and return null instead of throwing.
 */
using QualaRex.Common.Model;
using QualaRex.Framework.Core;
using QualaRex.Framework.Log;
using Newtonsoft.Json;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;

namespace QualaRex.Framework
{
    public static class Utils
    {

        #region 拷贝休
        /// <summary>
        /// Shared by ToJsonToByte, ToJsonToT and Copy: null members are skipped, reference loops
        /// are cut, and dates use the "yyyyMMdd HH:mm:ss.fff" pattern. Changing this public field
        /// changes all three.
        /// </summary>
        public static JsonSerializerSettings jsonSerializerSettings = new JsonSerializerSettings
        {
            DateFormatHandling = DateFormatHandling.MicrosoftDateFormat,
            DateFormatString = "yyyyMMdd HH:mm:ss.fff",
            NullValueHandling = NullValueHandling.Ignore,
            ReferenceLoopHandling = ReferenceLoopHandling.Ignore,
        };
        #endregion


        #region Static
        [DllImport("user32.dll")]
        public static extern bool GetLastInputInfo(ref LASTINPUTINFO plii);
        [DllImport("kernel32.dll")]
        public static extern bool Beep(Int32 freq, Int32 duration);

        [DllImport("user32.dll", SetLastError = true)]
        public static extern bool MessageBeep(MessageBeepType type);

        // 为了让屏幕在程序执行的过程保持常亮而不进入休眠 来阻止系统休眠
        [DllImport("kernel32.dll")]
        static extern uint SetThreadExecutionState(uint Flags);
        const uint ES_SYSTEM_REQUIRED = 0x00000001;
        const uint ES_DISPLAY_REQUIRED = 0x00000002;
        // 必须要和 ES_SYSTEM_REQUIRED或者ES_DISPLAY_REQUIRED 这两个枚举合并使用
        const uint ES_CONTINUOUS = 0x80000000;

        /// <summary>
        /// 保持屏幕常亮
        /// </summary>
        /// <param name="keepAwake">false为调用休眠，true反之</param>
        public static void SleepControl(bool keepAwake)
        {
            // ES_CONTINUOUS makes the setting last until the next call. true holds the system and
            // display awake, and false, passing ES_CONTINUOUS alone, clears that request.
            if (keepAwake)
            {
                // 保持屏幕常亮
                SetThreadExecutionState(ES_CONTINUOUS | ES_DISPLAY_REQUIRED | ES_SYSTEM_REQUIRED);
            }
            else
            {
                // 取消设置屏幕常亮
                SetThreadExecutionState(ES_CONTINUOUS);
            }
        }


        #endregion

        public static object GetPropertyValue(this object item, string property)
        {
            if (item == null)
            {
                return null;
            }
            object value = item;
            //eg：name >> eg: userInfo.UserId
            string[] patternArr = property.Split('.');
            foreach (string pattern in patternArr)
            {
                //反射获取属性值
                PropertyInfo pp = value.GetType().GetProperty(pattern);
                if (pp == null)
                {
                    return null;
                }
                value = pp.GetValue(value, null);
                if (value == null)
                {
                    return null;
                }
            }
            return value;
        }


        /// <summary>
        /// to JSON
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="settings"></param>
        /// <returns></returns>
        public static string ToJson(this object obj, JsonSerializerSettings settings = null)
        {
            if (settings == null)
            {
                // Without settings the Json.NET defaults apply rather than jsonSerializerSettings,
                // so null members are written and a reference loop throws.
                return JsonConvert.SerializeObject(obj);
            }
            return JsonConvert.SerializeObject(obj, settings);
        }

        /// <summary>
        /// 读取文件内容
        /// </summary>
        /// <param name="fileName"></param>
        /// <returns></returns>
        public static string ReadFile(string fileName)
        {
            string record = string.Empty;
            // Another process may hold the file open; a file that can't be read is logged and an
            // empty string returned.
            try
            {
                //创建一个文件流
                using (FileStream fileStream = new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                {
                    using (StreamReader reader = new StreamReader(fileStream))
                    {
                        record = reader.ReadToEnd();
                    }
                }
            }
            catch (Exception ex)
            {
                //记录产生的异常
                LogHelper.Error(ex);
            }
            return record;
        }

        #region ToByte

        /// <summary>
        /// ToJson to byte[]
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public static byte[] ToJsonToByte(this object obj)
        {
            // Paired with ToJsonToT: UTF-8 JSON text written and read with the shared settings.
            string json = ToJson(obj, jsonSerializerSettings);
            return System.Text.Encoding.UTF8.GetBytes(json);
        }

        /// <summary>
        /// ToJson to object
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="data"></param>
        /// <returns></returns>
        public static T ToJsonToT<T>(this byte[] data)
        {
            return JsonConvert.DeserializeObject<T>(System.Text.Encoding.UTF8.GetString(data), jsonSerializerSettings);
        }
        #endregion


        public static void SetPropertyValue(this object item, string property, object value)
        {
            if (item == null)
            {
                return;
            };
            // Unlike GetPropertyValue, the loop looks up every segment on item's own type without
            // descending, so pi ends as the last segment's property on item. For "a.b", both a and
            // b must exist on item's type, and b is set on item itself.
            string[] patternArr = property.Split('.');
            PropertyInfo pi = null;
            foreach (string pattern in patternArr)
            {
                //反射获取属性值
                pi = item.GetType().GetProperty(pattern);
                if (pi == null)
                {
                    return;
                }
            }
            pi.SetValue(item, value);
        }

        /// <summary>
        /// 是否是空集合
        /// </summary>
        /// <param name="ts"></param>
        /// <returns></returns>
        public static bool IsNullOrEmpty(this ICollection ts)
        {
            if (ts == null || ts.Count == 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 是否有值,不是NULL并且要大于0
        /// </summary>
        /// <param name="ts"></param>
        /// <returns></returns>
        public static bool HasValue(this ICollection ts)
        {
            // Plain negation of IsNullOrEmpty: false for null or for zero elements.
            if (ts.IsNullOrEmpty())
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// 全部枚举
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="source"></param>
        /// <returns></returns>
        public static IEnumerable<T> Enums<T>(this object source)
        {
            // The source argument is ignored and the result lists every declared value of T; a T
            // that is not an enum makes Enum.GetValues throw.
            return (T[])Enum.GetValues(typeof(T));
        }

        /// <summary>
        /// 全部枚举
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="source"></param>
        /// <returns></returns>
        public static IEnumerable<T> Enums<T>()
        {
            return (T[])Enum.GetValues(typeof(T));
        }

        public static string LogException(Exception ex)
        {
            StringBuilder builder = new StringBuilder();
            LogException(ex, builder);
            return builder.ToString();
        }

        public static void LogException(Exception ex, StringBuilder stringBuilder)
        {
            if (stringBuilder == null)
            {
                stringBuilder = new StringBuilder();
            }
            // Recurses to the innermost exception and appends only its message, e.g. A wrapping B
            // wrapping C yields C's message; the outer messages are not included.
            if (ex.InnerException != null)
            {
                LogException(ex.InnerException, stringBuilder);
            }
            else
            {
                stringBuilder.Append(ex.Message);
            }
        }



        public static string Tolog(this IEnumerable source)
        {
            if (source == null)
            {
                return "";
            }
            StringBuilder builder = new StringBuilder();
            foreach (var item in source)
            {
                // Each item is wrapped in brackets and concatenated, e.g. 1 and 2 give "[1][2]",
                // and a null item gives "[]". A null source gives an empty string.
                builder.Append(string.Format("[{0}]", item));
            }
            return builder.ToString();
        }

        public static string Tolog(this IList source)
        {
            if (source == null)
            {
                return "";
            }
            StringBuilder builder = new StringBuilder();
            foreach (var item in source)
            {
                builder.Append(string.Format("[{0}]", item));
            }
            return builder.ToString();
        }

        public static ObservableCollection<T> ToObservableCollection<T>(this IEnumerable source) where T : class
        {
            ObservableCollection<T> list = new ObservableCollection<T>();
            if (source != null)
            {
                // The foreach with an explicit T casts each element, so an element of another type
                // throws InvalidCastException; a null source gives an empty collection.
                foreach (T item in source)
                {
                    list.Add(item);
                }
            }
            return list;
        }
        public static List<T> ToList<T>(this IEnumerable source) where T : class
        {
            List<T> list = new List<T>();
            if (source != null)
            {
                foreach (T item in source)
                {
                    list.Add(item);
                }
            }
            return list;
        }

        public static T[] ToArray<T>(this IEnumerable source) where T : class
        {
            // Goes through the non-generic ToList above, so the same casting rules apply.
            return source.ToList<T>().ToArray();
        }




        public static ObservableCollection<T> ToObservableCollection<T>(this IEnumerable<T> source) where T : class
        {
            ObservableCollection<T> list = new ObservableCollection<T>();
            if (source != null)
            {
                foreach (T item in source)
                {
                    list.Add(item);
                }
            }
            return list;
        }

        public static ObservableCollection<CheckItem<T>> ToCheckObservableCollection<T>(this IEnumerable<T> source) where T : class
        {
            ObservableCollection<CheckItem<T>> list = new ObservableCollection<CheckItem<T>>();
            if (source != null)
            {
                foreach (T item in source)
                {
                    // Each item is passed to the CheckItem<T> constructor, keeping input order.
                    list.Add(new CheckItem<T>(item));
                }
            }
            return list;
        }

        #region * 时间
        public static long ToyyyyMMddHHmmssfff(this DateTime dateTime)
        {
            // Packs to 17 digits, e.g. 2017-05-10 11:20:12.345 becomes 20170510112012345, which
            // fits in a long.
            return long.Parse(dateTime.ToString("yyyyMMddHHmmssfff"));
        }
        /// <summary>
        /// 取 HHmmss
        /// </summary>
        /// <param name="dateTime"></param>
        /// <returns></returns>
        public static long ToHHmmss(this DateTime dateTime)
        {
            // Leading zeros vanish in the number, e.g. 09:05:03 becomes 90503; ToTime splits it
            // back.
            return long.Parse(dateTime.ToString("HHmmss"));
        }
        public static long ToyyyyMMdd000000000(this DateTime dateTime)
        {
            // The zeros are literal text in the format, so the result is the date at midnight on
            // the same 17-digit scale as ToyyyyMMddHHmmssfff, e.g. 20170510000000000.
            return long.Parse(dateTime.ToString("yyyyMMdd000000000"));
        }
        public static long ToyyyyMMdd(this DateTime dateTime)
        {
            return long.Parse(dateTime.ToString("yyyyMMdd"));
        }
        #endregion

        #region * Time

        public static DateTime? ToTime(this long time)
        {
            return ToTime((int)time);
        }

        /// <summary>
        /// 将 如112012 转为 11:20:12
        /// </summary>
        /// <param name="time"></param>
        /// <returns></returns>
        public static DateTime? ToTime(this int time)
        {
            try
            {
                // 0 means no time and gives null. The digits are split as HHmmss, e.g. 112012
                // becomes 11:20:12 on today's date. An out-of-range part such as 126000 (minute
                // 60) makes DateTime throw, which is logged and yields null.
                if (time == 0)
                {
                    return default(DateTime?);
                }
                var h = time / 10000;
                var m = time % 10000 / 100;
                var s = time % 100;
                return new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, h, m, s);
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
                return default(DateTime?);
            }

        }
        #endregion

        #region IList
        public static void AddRange<T>(this ObservableCollection<T> source, IEnumerable<T> list)
        {
            foreach (var tData in list)
            {
                // Items are added one at a time, so an ObservableCollection raises one change
                // notification per item.
                source.Add(tData);
            }
        }

        public static void AddRangeLock(this IList source, IEnumerable list)
        {
            if (source == null || list == null)
            {
                return;
            }
            // Locks on the list object itself, which excludes only other code that also locks that
            // same instance.
            lock (source)
            {
                foreach (var tData in list)
                {
                    source.Add(tData);
                }
            }
        }

        /// <summary>
        /// 拷贝对象
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static T Copy<T>(this object obj)
        {
            // Deep copy by JSON round trip with the shared settings. Only members Json.NET
            // serializes are carried over, and members that were null keep whatever the new
            // instance's constructor sets.
            return JsonConvert.DeserializeObject<T>(ToJson(obj, jsonSerializerSettings), jsonSerializerSettings);
        }
        #endregion


        /// <summary>
        /// 将 如112012 转为 11:20:12
        /// </summary>
        /// <param name="time"></param>
        /// <returns></returns>
        public static DateTime? ToTime(this string strTime)
        {
            try
            {
                int time;
                // Blank or non-numeric text gives null; otherwise the same HHmmss split as the int
                // overload applies.
                if (string.IsNullOrWhiteSpace(strTime) || !int.TryParse(strTime, out time))
                {
                    return default(DateTime?);
                }
                if (time == 0)
                {
                    return default(DateTime?);
                }
                var h = time / 10000;
                var m = time % 10000 / 100;
                var s = time % 100;
                return new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, h, m, s);
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
                return default(DateTime?);
            }

        }

        /// <summary>
        ///  将 如 20170510 转为 2017-05-10 00:00
        /// </summary>
        /// <param name="time"></param>
        /// <returns></returns>
        public static DateTime? ToDate(this int time)
        {
            try
            {
                if (time == 0)
                {
                    return default(DateTime?);
                }
                // Splits yyyyMMdd, e.g. 20170510 becomes 2017-05-10 00:00. 0 gives null, and
                // invalid parts are logged and give null.
                var y = time / 10000;
                var m = time % 10000 / 100;
                var d = time % 100;
                return new DateTime(y, m, d);
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
                return default(DateTime?);
            }
        }


        public static DateTime CurrentDayTime(this DateTime dateTime)
        {
            if (dateTime.Date == DateTime.Now.Date)
            {
                return dateTime;
            }
            else
            {
                // A time from another day is moved to today with its hour, minute and second.
                // Milliseconds are dropped in this case but kept when the date is already today.
                return new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, dateTime.Hour, dateTime.Minute, dateTime.Second);
            }
        }

        public static long Base36ToDecimal(string base36Number)
        {
            long decimalNumber = 0;
            long poweredValue = 1;
            // Reads digits right to left with weights 1, 36, 36², …, where 0–9 count as 0–9 and
            // uppercase A–Z as 10–35, e.g. "1Z" gives 35 + 1×36 = 71. Any other character,
            // including lowercase, returns 0, and an empty string also gives 0.
            for (int i = (base36Number.Length - 1); i >= 0; i--)
            {
                char ch = base36Number[i];
                if ((ch >= '0') && (ch <= '9'))
                {
                    decimalNumber += (ch - '0') * poweredValue;
                }
                else if ((ch >= 'A') && (ch <= 'Z'))
                {
                    decimalNumber += (((ch - 'A') + 10) * poweredValue);
                }
                else
                {
                    return 0;
                }
                poweredValue *= 36;
            }
            return decimalNumber;
        }

    }
}
