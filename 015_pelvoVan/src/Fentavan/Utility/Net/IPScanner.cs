using System.Linq;
using System.Net;
using System.Net.Sockets;

namespace Fentavan.Utility.Net
{
    /// <summary>
    /// This machine's address on the network.
    /// </summary>
    public class IPScanner
    {
        /// <summary>
        /// An IPv4 address of this host's name, or 127.0.0.1 when it has none.
        /// </summary>
        public static string GetIpAddress()
        {
            var address = Dns.GetHostEntry(Dns.GetHostName()).AddressList
                .LastOrDefault(a => a.AddressFamily == AddressFamily.InterNetwork);
            return address?.ToString() ?? IPAddress.Loopback.ToString();
        }
    }
}
