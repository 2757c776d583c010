/*
 * Writes an update manifest for the folder the tool is run from, listing every file under it with
 * its relative path and MD5 hash. Main stamps the manifest, then GetDirFiles walks the tree
 * recursively and hands each folder to GetFileItems, which hashes files through GetMD5HashFromFile
 * and appends them to one shared AutoUpdateNode. After the walk, the node is serialized to
 * update.xml as an autoupdate element carrying aversion and fversion attributes and a files list
 * of file entries.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Xml.Serialization;
namespace CreateUpdateConfig
{
    class Program
    {
        static void Main(string[] args)
        {
            AutoUpdateNode _onode = new AutoUpdateNode();
            // A fixed-width 14-digit local timestamp, so a later run's value also sorts higher as
            // a plain string.
            _onode.fversion = DateTime.Now.ToString("yyyyMMddHHmmss");

            GetDirFiles(Environment.CurrentDirectory, _onode);
            string manifestPath = Path.Combine(Environment.CurrentDirectory, "update.xml");
            // CreateNew throws if the file already exists, so any old manifest is removed first;
            // File.Delete does not throw when the file is absent.
            File.Delete(manifestPath);
            using (Stream _fs = new FileStream(manifestPath, FileMode.CreateNew))
            {
                XmlSerializer _sz = new XmlSerializer(typeof(AutoUpdateNode));
                _sz.Serialize(_fs, _onode);
            }
            Console.WriteLine("生成 update.xml");
        }

        private static void GetDirFiles(string dirPath, AutoUpdateNode updateNode)
        {
            if (!Directory.Exists(dirPath))
            {
                Console.WriteLine("未找到路径{0}", dirPath);
                return;
            }
            GetFileItems(dirPath, updateNode);
            string[] dirs = Directory.GetDirectories(dirPath);
            foreach (string dir in dirs)
            {
                DirectoryInfo dirInfo = new DirectoryInfo(dir);
                // Folders named exactly Config or update (case-sensitive) are skipped at every
                // depth, along with everything beneath them.
                if (dirInfo.Name == "Config" || dirInfo.Name == "update")
                {
                    continue;
                }
                GetDirFiles(dir, updateNode);
            }
        }

        private static void GetFileItems(string dirPath, AutoUpdateNode updateNode)
        {
            string[] files = Directory.GetFiles(dirPath);
            Console.WriteLine(string.Format("{0} 总共文件数：{1}", dirPath, files.Length));
            foreach (string file in files)
            {
                try
                {
                    FileInfo fileInfo = new FileInfo(file);
                    // Leaves the running generator executable out of the manifest by comparing
                    // full paths.
                    if (fileInfo.FullName == Process.GetCurrentProcess().MainModule.FileName)
                    {
                        continue;
                    }
                    string _md5 = GetMD5HashFromFile(file);
                    Console.WriteLine(string.Format("{0}___________{1}", fileInfo.Name, _md5));
                    FileNode node = new FileNode();
                    // Path is made relative by removing the current directory plus the separator (\ on Windows),
                    // then each backslash is doubled, so "bin\a.dll" is stored as "bin\\a.dll".
                    node.name = fileInfo.FullName.Replace(Environment.CurrentDirectory + Path.DirectorySeparatorChar, "").Replace("\\", "\\\\");
                    node.md5 = _md5;
                    updateNode.files.Add(node);
                    // If several files named AutoUpdate.exe exist, the last one visited sets
                    // aversion; with none, aversion stays null and the serializer omits the
                    // attribute.
                    if (fileInfo.Name == "AutoUpdate.exe") updateNode.aversion = _md5;
                }
                catch (Exception ex)
                {
                    // A file that cannot be read or hashed is only reported, so it is missing from
                    // the manifest and the scan goes on.
                    Console.WriteLine(ex.Message.ToString());
                }
            }
        }

        static string GetMD5HashFromFile(string fileName)
        {
            try
            {
                // ReadWrite sharing lets files that other processes hold open for writing still be
                // hashed.
                using (FileStream file = new FileStream(fileName, System.IO.FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                {
                    MD5 md5 = new MD5CryptoServiceProvider();
                    byte[] retVal = md5.ComputeHash(file);
                    StringBuilder sb = new StringBuilder();
                    for (int i = 0; i < retVal.Length; i++)
                        sb.Append(retVal[i].ToString("x2"));
                    return sb.ToString();
                }
            }
            catch (Exception ex)
            {
                throw new Exception("GetMD5HashFromFile() fail, error:" + ex.Message);
            }
        }
    }
    [XmlRoot(ElementName = "autoupdate")]
    public class AutoUpdateNode
    {
        public AutoUpdateNode()
        {
            // The list is created here so GetFileItems can Add to it without a null check.
            files = new List<FileNode>();
        }
        [XmlArrayItem("file")]
        public List<FileNode> files
        {
            get;
            set;
        }

        [XmlAttribute("aversion")]
        public string aversion
        {
            get;
            set;
        }
        [XmlAttribute("fversion")]
        public string fversion
        {
            get;
            set;
        }

    }

    /// <summary>
    /// This root name only applies when a FileNode is serialized on its own; inside the manifest
    /// the element name comes from XmlArrayItem on files.
    /// </summary>
    [XmlRoot(ElementName = "file")]
    public class FileNode
    {
        [XmlAttribute("name")]
        public string name
        {
            get;
            set;
        }

        [XmlAttribute("md5")]
        public string md5
        {
            get;
            set;
        }
    }
}
