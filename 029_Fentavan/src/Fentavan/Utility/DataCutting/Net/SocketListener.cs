using System;
using System.Net.Sockets;
namespace Fentavan.Utility.DataCutting.Net
{
    /// <summary>
    /// Listening socket that hands out accepted connections as <see cref="ConnectedSocket"/>.
    /// </summary>
    public sealed class SocketListener : IDisposable
    {
        /// <summary>
        /// The listener owns this socket; it is released only through Dispose.
        /// </summary>
        private readonly System.Net.Sockets.Socket socket;
        /// <summary>
        /// Gets the underlying socket.
        /// </summary>
        public System.Net.Sockets.Socket UnderlyingSocket { get { return socket; } }
        /// <summary>
        /// Accept a socket connection.
        /// </summary>
        public ConnectedSocket Accept() => new ConnectedSocket(socket.Accept());
        /// <summary>
        /// Accept returns new socket objects, so disposing the listener leaves connections already
        /// handed out open.
        /// </summary>
        public void Dispose() => socket.Dispose();
    }
}
