/*
 * Builds identification strings for the client machine from its network interfaces, drives, DNS
 * and runtime, and formats byte counts for display. The methods share no state and can be called
 * in any order. Most of them return an empty string when no matching device or address is found.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;

namespace QualaRex.Framework
{
    /// <summary>
    /// 客户端硬件信息, read through .NET's own APIs.
    /// </summary>
    public class HardWareInfo
    {
        public string MAC()
        {
            var nic = NetworkInterface.GetAllNetworkInterfaces()
                .FirstOrDefault(x => x.OperationalStatus == OperationalStatus.Up && x.NetworkInterfaceType != NetworkInterfaceType.Loopback);
            if (nic == null)
            {
                return string.Empty;
            }
            // Each address byte becomes two upper-case hex digits joined by colons, e.g. bytes
            // 0x0A,0x1B give "0A:1B".
            return string.Join(":", nic.GetPhysicalAddress().GetAddressBytes().Select(x => x.ToString("X2")));
        }

        public string DISK_ID()
        {
            var drive = DriveInfo.GetDrives().FirstOrDefault(x => x.IsReady);
            // Drive name followed by the total size in hex, e.g. a size of 4096 adds "1000".
            return drive == null ? string.Empty : drive.Name + drive.TotalSize.ToString("X");
        }

        public string InternetAddress()
        {
            var addr = Dns.GetHostAddresses(Dns.GetHostName()).FirstOrDefault(x => x.AddressFamily == AddressFamily.InterNetwork);
            return addr == null ? string.Empty : addr.ToString();
        }

        public string CPU_ID()
        {
            // e.g. 8 processors on X64 give "8^X64".
            return Environment.ProcessorCount + "^" + System.Runtime.InteropServices.RuntimeInformation.ProcessArchitecture;
        }

        public string HumanReadableFileSize(long size)
        {
            string[] units = { "B", "KB", "MB", "GB", "TB" };
            double value = size;
            int unit = 0;
            // The loop stops at TB, so larger sizes stay in TB; sizes below 1024, including zero
            // and negatives, stay in B.
            while (value >= 1024 && unit < units.Length - 1)
            {
                value /= 1024;
                unit++;
            }
            // e.g. 1536 gives 1.5 and "1.5KB"; "0.##" keeps at most two decimals.
            return value.ToString("0.##") + units[unit];
        }

        public string VolumeSerialNumber(string root)
        {
            // An empty root matches the first ready drive.
            var drive = DriveInfo.GetDrives().FirstOrDefault(x => x.IsReady && x.Name.StartsWith(root));
            return drive == null ? string.Empty : drive.VolumeLabel + drive.TotalSize.ToString("X");
        }
    }
}
