using System;
using System.Linq;
using System.Net.NetworkInformation;
using System.Security.Cryptography;
using System.Text;

namespace Fentavan.Utility.Windows
{
    /// <summary>
    /// 机器信息: codes that identify this machine for licence registration.
    /// </summary>
    public static class SystemInfoHandler
    {
        /// <summary>
        /// MD5 (hex) of the machine name, processor count, operating system and first network address.
        /// </summary>
        public static string GetHardwareId()
        {
            var mac = NetworkInterface.GetAllNetworkInterfaces()
                .Where(n => n.NetworkInterfaceType != NetworkInterfaceType.Loopback)
                .Select(n => n.GetPhysicalAddress().ToString())
                .FirstOrDefault(a => !string.IsNullOrEmpty(a)) ?? string.Empty;
            var text = string.Join("|", Environment.MachineName, Environment.ProcessorCount, Environment.OSVersion.Platform, mac);
            using (var md5 = MD5.Create())
            {
                return string.Concat(md5.ComputeHash(Encoding.UTF8.GetBytes(text)).Select(b => b.ToString("X2")));
            }
        }

        /// <summary>
        /// The hardware id in groups of four, such as "1A2B-3C4D-...".
        /// </summary>
        public static string GetMachineCode()
        {
            var id = GetHardwareId();
            return string.Join("-", Enumerable.Range(0, id.Length / 4).Select(i => id.Substring(i * 4, 4)));
        }
    }
}
