/*
 * Holds process-wide static state. Init creates the shared database, publish/subscribe data store
 * and network objects. InitHardware gathers machine details into static properties and then packs
 * them into the single TerminalInfo string. Init has to run before any code that reads
 * Context.DBContext, such as FinalState.Save. InitHardware has to run before TerminalInfo or the
 * hardware properties are read, because nothing else in this class fills them.
 */
using QualaRex.Framework.Core;
using QualaRex.Framework.DataBase;
using System;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;

namespace QualaRex.Framework
{

    #region Context
    public class Context
    {
        #region Init
        /// <summary>
        /// DB存储库管理
        /// </summary>
        public static DBContext DBContext;
        /// <summary>
        /// 订阅发布数据管理
        /// </summary>
        public static DataContext DataContext;
        /// <summary>
        /// 网络中心
        /// </summary>
        public static NeworkCenter NetCenter;

        public static void Init()
        {
            DBContext = new DBContext(@"Data Source=db.db;Version=3;");
            DataContext = new DataContext();
            NetCenter = new NeworkCenter();
        }
        #endregion


        #region 客户端信息
        /// <summary>
        /// MAC地址
        /// </summary>
        public static string MAC { get; set; }
        /// <summary>
        /// 硬盘信息
        /// </summary>
        public static string DISK { get; set; }
        /// <summary>
        /// IP地址
        /// </summary>
        public static string IP { get; set; }
        /// <summary>
        /// TerID
        /// </summary>
        public static int ClientID { get; set; }
        /// <summary>
        /// .NET Framework版本
        /// </summary>
        public static string P { get; set; }
        /// <summary>
        /// 主机名称
        /// </summary>
        public static string PCN { get; set; }
        /// <summary>
        /// CPU型号
        /// </summary>
        public static string CPU { get; set; }
        /// <summary>
        /// 主硬盘信息
        /// </summary>
        public static string PI { get; set; }
        /// <summary>
        /// 硬盘序列号
        /// </summary>
        public static string Vol
        {
            get; set;
        }

        /// <summary>
        /// 初始化客户端硬件信息
        /// </summary>
        public static void InitHardware()
        {
            //电脑驱动器符
            string root = AppDomain.CurrentDomain.BaseDirectory.Split(':')[0];
            //创建对象
            System.IO.DriveInfo dir = new System.IO.DriveInfo(root);

            // The drive letter is the text before the first ':' of the application base directory,
            // e.g. "C" for a base directory on drive C. Both PI and Vol are read from that drive.
            var hardWare = new HardWareInfo();
            MAC = hardWare.MAC();
            DISK = hardWare.DISK_ID();
            IP = hardWare.InternetAddress();
            PCN = Environment.MachineName;
            CPU = hardWare.CPU_ID();
            // PI joins four drive facts with '^': letter, file system format, total size as
            // formatted by HumanReadableFileSize, and volume label, e.g. "C^NTFS^<size>^<label>".
            PI = root + "^" + dir.DriveFormat + "^" + hardWare.HumanReadableFileSize(dir.TotalSize) + "^" + dir.VolumeLabel;
            Vol = hardWare.VolumeSerialNumber(root);

            StringBuilder sbClient = new StringBuilder();
            // IP, MAC and disk fall back to "NA" when blank, so their fields always carry a value;
            // colons are removed from the MAC before that check.
            string iip = IP;
            if (string.IsNullOrWhiteSpace(iip))
            {
                iip = "NA";
            }
            string macString = MAC.Replace(":", "");
            if (string.IsNullOrWhiteSpace(macString))
            {
                macString = "NA";
            }
            string disk = DISK;
            if (string.IsNullOrWhiteSpace(disk))
            {
                disk = "NA";
            }
            // A disk string longer than 32 characters is replaced by everything after its first 32
            // characters, e.g. a 40-character value leaves its last 8.
            if (disk.Length > 32)
            {
                disk = disk.Substring(32);
            }

            string pi = PI;
            // Likewise, a PI longer than 20 characters keeps only the text from index 20 onward,
            // so its leading part, starting with the drive letter, is dropped.
            if (!string.IsNullOrWhiteSpace(pi) && pi.Length > 20)
            {
                pi = pi.Substring(20);
            }

            string localIP = string.Empty;
            Random random = new Random();
            // Random.Next's upper bound is exclusive, so IPORT lies in 50000–59999 and is chosen
            // afresh on every call.
            int iport = random.Next(50000, 60000);
            string iiport = iport.ToString();
            var hostEntry = Dns.GetHostAddresses(Dns.GetHostName());
            var addr = hostEntry.FirstOrDefault(x => x.AddressFamily == AddressFamily.InterNetwork);
            if (addr != null)
            {
                localIP = addr.ToString();
            }
            // The result looks like "PC;IIP=..;IPORT=..;LIP=..;MAC=..;HD=..", where LIP is the
            // first IPv4 address of the host name or empty. Then ";PCN=", ";CPU=", ";PI=" and
            // ";VOL=" follow, each only when non-empty, and the fixed "@" suffix is appended only
            // together with VOL.
            sbClient.Append("PC;IIP=" + iip + ";IPORT=" + iiport + ";");
            sbClient.Append("LIP=" + localIP + ";MAC=" + macString + ";HD=" + disk);
            if (!string.IsNullOrWhiteSpace(PCN))
            {
                sbClient.Append(";PCN=" + PCN);
            }
            if (!string.IsNullOrWhiteSpace(CPU))
            {
                sbClient.Append(";CPU=" + CPU);
            }
            if (!string.IsNullOrWhiteSpace(pi))
            {
                sbClient.Append(";PI=" + pi);
            }
            if (!string.IsNullOrWhiteSpace(Vol))
            {
                sbClient.Append(";VOL=" + Vol);
                sbClient.Append("@K-STREAM;v1.0.6.0");
            }
            TerminalInfo = sbClient.ToString();

        }
        public static string ServerName { get; set; }
        public static string TerminalInfo { get; set; }
        public static string TerminalInfoIIP { get; set; }
        public static bool HasStrategyNodeNo { get; set; }
        public static bool TwoMarketModel { get; set; }
        #endregion
    }
    #endregion
}
