/*
 * Removes stale cache files from the application folder by comparing a built-in table of file
 * names and version strings with the copy last saved as JSON in cacheversion.ini. Check first runs
 * DeleteFile, which calls ReadVersion to load the saved table and keep its raw text in
 * localContent. Check then writes the current table when the ini is missing or its text differs.
 */
using Newtonsoft.Json;
using QualaRex.Framework.Log;
using System;
using System.Collections.Generic;
using System.IO;

namespace QualaRex.Trade.UI.Core
{
    public class CacheVersion
    {
        /// <summary>
        /// Keys are file names relative to the base directory; values are their expected versions.
        /// </summary>
        private Dictionary<string, string> _version = new Dictionary<string, string>();
        /// <summary>
        /// Filled by ReadVersion and compared in Check, so DeleteFile must run first.
        /// </summary>
        private string localContent = string.Empty;
        private string versionFilePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "cacheversion.ini");


        public CacheVersion()
        {
            _version.Add("data.galretra", "20241016");
        }

        public void Check()
        {
            try
            {
                DeleteFile();

                var sVersion = JsonConvert.SerializeObject(_version);

                if (!File.Exists(versionFilePath) || localContent!= sVersion)
                {
                    File.WriteAllText(versionFilePath, sVersion);
                }
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }

        /// <summary>
        /// 删除过期文件
        /// </summary>
        private void DeleteFile()
        {
            var version = ReadVersion();
            foreach (var v in _version)
            {
                // A missing key or any differing version, such as a saved "20241001" against
                // "20241016", deletes that file.
                if (!version.ContainsKey(v.Key) || version[v.Key]!=v.Value)
                {
                    File.Delete(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, v.Key));
                }
            }
        }
        

        /// <summary>
        /// 读取配置文件
        /// </summary>

        private Dictionary<string, string> ReadVersion()
        {
            var version = new Dictionary<string, string>();
            try
            {
                if (File.Exists(versionFilePath))
                {
                    localContent = File.ReadAllText(versionFilePath);
                    if (!string.IsNullOrWhiteSpace(localContent))
                    {
                        version = JsonConvert.DeserializeObject<Dictionary<string, string>>(localContent);
                    }
                }
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }

            // Empty when the ini is absent, blank or unreadable, so every listed file is then
            // deleted.
            return version;
        }
    }
}
