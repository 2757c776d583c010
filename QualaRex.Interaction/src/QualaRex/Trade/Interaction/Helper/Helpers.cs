/*
 * Provides static lookups shared by the trade models: a display name and tick size for a symbol,
 * reject-code messages per exchange, and pinyin initials for every security name. SetErrorList
 * must run before GetErrorMsg can return anything, because it fills the static errorlist from two
 * embedded comma-separated resources, one for EX_SH and one for EX_SZ. InitPinYin reads a JSON
 * cache kept beside the executable, computes initials only for names the cache lacks, stores them
 * on each Security, and then rewrites the cache so later runs can skip the computation.
 */
using galretra;
using QualaRex.Trade.Interaction.Models;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using Newtonsoft.Json;
using System;
using Microsoft.International.Converters.PinYinConverter;
using QualaRex.Framework;
using QualaRex.Framework.Log;

namespace QualaRex.Trade.Interaction.Helper
{
    public class Helpers
    {
        /// <summary>
        /// Maps each exchange to its reject code → message table; only SetErrorList fills it.
        /// </summary>
        static Dictionary<Exchange, Dictionary<int, string>> errorlist = new Dictionary<Exchange, Dictionary<int, string>>();
        /// <summary>
        /// The cache file maps a security name to its computed pinyin string.
        /// </summary>
        static string pyFilePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "pinyin.json");

        /// <summary>
        /// 获取证券临时数据
        /// </summary>
        /// <param name="symbol"></param>
        /// <param name="market"></param>
        /// <returns></returns>
        public static SecurityTemp GetSecurityTemp(string symbol, Market market)
        {
            // Returned as constructed when neither lookup matches, so callers then see
            // SecurityTemp's own defaults.
            SecurityTemp securityTemp = new SecurityTemp();

            // Tradable securities are tried first; the DataContext search over non-trading
            // securities runs only when this returns null.
            Security security = Security.GetSecurity(symbol, market);
            if (security != null)
            {
                securityTemp.SymbolName = security.Name;
                securityTemp.TickSize = security.TickSize;
            }
            else
            {
                NonTradingSecurityEx nonTradingSecurity = Context.DataContext.FirstOrDefault<NonTradingSecurityEx>(x => x.Symbol == symbol && x.Market == market);
                if (nonTradingSecurity != null)
                {
                    securityTemp.SymbolName = nonTradingSecurity.Name;
                    securityTemp.TickSize = 0.0001; // 防止除数为0.
                }
            }

            return securityTemp;
        }

        /// <summary>
        /// 获取错误提示
        /// </summary>
        /// <param name="exchange">交易所</param>
        /// <param name="rejectNo">错误码</param>
        /// <returns></returns>
        public static string GetErrorMsg(Exchange exchange, int rejectNo)
        {
            // An unknown exchange or code yields an empty string rather than null, so the result
            // can be shown directly.
            string msg = string.Empty;
            if (errorlist.ContainsKey(exchange) && errorlist[exchange].ContainsKey(rejectNo))
                msg = errorlist[exchange][rejectNo];
            return msg;
        }

        /// <summary>
        /// 获取错误数据
        /// </summary>
        public static void SetErrorList()
        {
            // Without this Clear, a second call would throw on the Add calls for EX_SH and EX_SZ
            // below.
            errorlist.Clear();

            // Each non-empty line has the form code,message; only the first two comma fields are
            // used, so "123,some text" stores 123 → "some text", and a message containing a comma
            // is cut at that comma.
            string[] arr = QualaRex.Trade.Interaction.Properties.Resources.tdgw_error.Split(new string[] { System.Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
            errorlist.Add(Exchange.EX_SH, new Dictionary<int, string>());
            foreach (string item in arr)
            {
                string[] temp = item.Split(',');
                if (temp.Length < 2)
                    return;
                string rejectNo = temp[0];
                string msg = temp[1];
                // Lines whose code is not an integer, such as a header, are skipped.
                if (int.TryParse(rejectNo, out int rejectNo_Int))
                    errorlist[Exchange.EX_SH].Add(rejectNo_Int, msg);
            }


            // The EX_SZ table is read from its own resource in the same line format.
            string[] arr2 = QualaRex.Trade.Interaction.Properties.Resources.tgw_error.Split(new string[] { System.Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
            errorlist.Add(Exchange.EX_SZ, new Dictionary<int, string>());
            foreach (string item in arr2)
            {
                string[] temp = item.Split(',');
                if (temp.Length < 2)
                    return;
                string rejectNo = temp[0];
                string msg = temp[1];
                if (int.TryParse(rejectNo, out int rejectNo_Int))
                    errorlist[Exchange.EX_SZ].Add(rejectNo_Int, msg);
            }
        }

        /// <summary>
        /// 计算所有证券拼音
        /// </summary>
        public static void InitPinYin()
        {
            // Names found in the cache are taken from it as they are and are not recomputed.
            Dictionary<string, string> json = ReadPinYinJson();

            foreach (var item in Context.DataContext.Get<Security>())
            {
                if (!string.IsNullOrWhiteSpace(item.Name))
                {
                    if (json.ContainsKey(item.Name))
                    {
                        item.PinYin = json[item.Name];
                        continue;
                    }

                    // pys[i] holds the distinct upper-case initials for character i. A character
                    // with several readings can give several initials, and a non-Chinese character
                    // gives itself.
                    List<string>[] pys = new List<string>[item.Name.Length];
                    for (int i = 0; i < item.Name.Length; i++)
                    {
                        pys[i] = new List<string>();
                        char c = item.Name[i];
                        if (ChineseChar.IsValidChar(c))//中文
                        {
                            // Blank readings are dropped, and only the first letter of each
                            // reading is kept. Duplicates are skipped because different readings
                            // can share an initial.
                            var letters = new ChineseChar(c).Pinyins.Where(x => !string.IsNullOrWhiteSpace(x)).Select(x => x.ToUpper());
                            foreach (string s in letters)
                            {
                                string letter = s[0].ToString();
                                if (!pys[i].Contains(letter))
                                    pys[i].Add(letter);
                            }
                        }
                        else//非中文
                        {
                            pys[i].Add(c.ToString());
                        }
                    }

                    // Builds every combination by taking one initial per character. Example: pys =
                    // [{A,B},{C},{D,E}] gives {AC,BC} after i=1 and {ACD,ACE,BCD,BCE} after i=2,
                    // so the list size is the product of the per-character counts.
                    List<string> pyList = pys[0].Select(x => x.ToString()).ToList();
                    for (int i = 1; i < pys.Length; i++)
                    {
                        List<string> pyList_New = pyList.ToList();
                        pyList.Clear();
                        for (int j = 0; j < pyList_New.Count; j++)
                        {
                            for (int m = 0; m < pys[i].Count; m++)
                            {
                                pyList.Add(pyList_New[j] + pys[i][m]);
                            }
                        }
                    }

                    // Combinations are joined with no separator; the example above gives
                    // "ACDACEBCDBCE". If any character yielded no initials, the product is empty
                    // and PinYin becomes "".
                    item.PinYin = string.Join("", pyList);
                }
            }

            // Persists every named security, including those filled from the cache.
            SavePinYinJson();
        }

        static void SavePinYinJson()
        {
            // Re-reads the file and merges into it, so cached names that no security has now are
            // kept.
            var json = ReadPinYinJson();
            foreach (var item in Context.DataContext.Get<Security>())
            {
                if (!string.IsNullOrWhiteSpace(item.PinYin))
                {
                    if (json.ContainsKey(item.Name))// 拼音有可能会被修改，不能使用TryAdd
                        json[item.Name] = item.PinYin;
                    else
                        json.Add(item.Name, item.PinYin);
                }
            }

            string text = JsonConvert.SerializeObject(json);

            // 删除之前的缓存文件
            if (File.Exists(pyFilePath))
                File.Delete(pyFilePath);

            File.WriteAllText(pyFilePath, text);
        }

        /// <summary>
        /// A missing file, a read or parse error, or JSON null content all give an empty
        /// dictionary; errors are only logged.
        /// </summary>
        static Dictionary<string, string> ReadPinYinJson()
        {
            Dictionary<string, string> json = null;
            try
            {
                if (File.Exists(pyFilePath))
                    json = JsonConvert.DeserializeObject<Dictionary<string, string>>(File.ReadAllText(pyFilePath));
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex.Message);
            }

            if (json == null)
                json = new Dictionary<string, string>();

            return json;
        }
    }
}
