using System.Net.Sockets;

namespace Fentavan.Utility.DataCutting.Net
{
    /// <summary>Where an IP address is: its country and local area.</summary>
    public class IpLocation
    {
        public string Ip { get; set; }

        public string Country { get; set; }

        public string Local { get; set; }
    }

    /// <summary>A connection accepted by a SocketListener.</summary>
    public class ConnectedSocket
    {
        public ConnectedSocket(Socket socket)
        {
            this.Socket = socket;
        }

        public Socket Socket { get; }
    }
}
