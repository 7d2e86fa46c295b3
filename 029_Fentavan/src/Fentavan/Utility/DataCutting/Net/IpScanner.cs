/*
 * Picks an IPv4 address of this host via DNS.
 */
using System.Net;
using System.Net.Sockets;


namespace Fentavan.Utility.DataCutting.Net
{
    public class IPScanner
    {
        public static string GetIpAddress()
        {
            var ip = "127.0.0.1";
            var addrList = Dns.GetHostEntry(Dns.GetHostName()).AddressList;
            for (int ipv4Index = 0; ipv4Index < addrList.Length; ++ipv4Index)
            {
                var addr = addrList[ipv4Index];
                var family = addr.AddressFamily;
                if (family.ToString() == "InterNetwork")
                {
                    ip = addr.ToString();
                }
            }
            return ip;
        }
    }
}
