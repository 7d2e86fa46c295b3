/*
 * Picks the machine's IPv4 address: the first non-loopback IPv4 unicast address on an interface
 * that is up and has at least one gateway. If no interface qualifies, it falls back to
 * IPScanner.GetIpAddress.
 */
using Fentavan.Utility.Net;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;

namespace Fentavan.iShare.Client.Forms.Optimization.EngineHelper
{
    public partial class CutRiteHelper
    {
        /// <summary>
        /// 获取真实IP
        /// </summary>
        /// <returns></returns>
        public static string GetIpAddress()
        {
            // get the machine's actual IP address (not loopback, not virtual interface) 
            foreach (var item in NetworkInterface.GetAllNetworkInterfaces())
            {
                if (item.OperationalStatus == OperationalStatus.Up)
                {
                    IPInterfaceProperties adapterProperties = item.GetIPProperties();

                    var gateway = adapterProperties.GatewayAddresses;
                    // Interfaces with no gateway address are skipped, however many addresses they
                    // carry.
                    if (gateway == null || gateway.Any() == false)
                        continue;

                    foreach (UnicastIPAddressInformation ip in adapterProperties.UnicastAddresses)
                    {
                        // Only IPv4 addresses count, so IPv6 entries on the same adapter are
                        // passed over.
                        if (ip.Address.AddressFamily != System.Net.Sockets.AddressFamily.InterNetwork)
                            continue;
                        if (IPAddress.IsLoopback(ip.Address))
                            continue;
                        // The method returns on the first match, so when several adapters qualify,
                        // the enumeration order decides.
                        return ip.Address.ToString();
                    }
                }
            }
            // Reached only when no up interface with a gateway has a non-loopback IPv4 address.
            return IPScanner.GetIpAddress();
        }
    }
}
