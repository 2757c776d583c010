/*
 * Runs the CreateUpdateConfig program's non-public Main inside a temporary folder and checks the
 * update.xml it writes. The aversion attribute must equal the MD5 of AutoUpdate.exe and fversion
 * must be fourteen digits. There must be one file element per file with its MD5, and nothing from
 * the Config folder.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Security.Cryptography;
using System.Xml.Linq;
using Xunit;

namespace QualaRex.Tests
{
    public class CreateUpdateConfigTests
    {
        [Fact]
        public void Main_lists_each_file_with_its_md5_and_skips_Config()
        {
            var cwd = Environment.CurrentDirectory;
            var dir = Directory.CreateTempSubdirectory("update-config").FullName;
            Directory.CreateDirectory(Path.Combine(dir, "bin"));
            Directory.CreateDirectory(Path.Combine(dir, "Config"));
            File.WriteAllText(Path.Combine(dir, "a.txt"), "a");
            File.WriteAllText(Path.Combine(dir, "bin", "b.dll"), "b");
            File.WriteAllText(Path.Combine(dir, "Config", "c.xml"), "c");
            File.WriteAllText(Path.Combine(dir, "AutoUpdate.exe"), "updater");
            try
            {
                // Main works on the current directory, so the test switches to the temporary
                // folder and restores the old directory in finally.
                Environment.CurrentDirectory = dir;
                var main = Assembly.Load("CreateUpdateConfig").GetType("CreateUpdateConfig.Program").GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static);
                main.Invoke(null, new object[] { new string[0] });
            }
            finally
            {
                Environment.CurrentDirectory = cwd;
            }

            var xml = XDocument.Load(Path.Combine(dir, "update.xml")).Root;
            // Produces an uppercase hex MD5 with no dashes, so the checks ignore case.
            string Md5(string text) => BitConverter.ToString(MD5.HashData(System.Text.Encoding.UTF8.GetBytes(text))).Replace("-", "");
            Assert.Equal(Md5("updater"), xml.Attribute("aversion").Value, ignoreCase: true);
            Assert.Matches("^[0-9]{14}$", xml.Attribute("fversion").Value);
            var files = xml.Descendants("file").ToDictionary(x => x.Attribute("name").Value, x => x.Attribute("md5").Value);
            // The nested file's name is expected with each backslash doubled; where the separator
            // is "/", Replace changes nothing.
            var bName = Path.Combine("bin", "b.dll").Replace("\\", "\\\\");
            // Ordinal order places "AutoUpdate.exe" before "a.txt" because 'A' (65) sorts below
            // 'a' (97).
            Assert.Equal(new[] { "AutoUpdate.exe", "a.txt", bName }, files.Keys.OrderBy(x => x, StringComparer.Ordinal));
            Assert.Equal(Md5("b"), files[bName], ignoreCase: true);
            Assert.Equal(Md5("a"), files["a.txt"], ignoreCase: true);
        }
    }
}
