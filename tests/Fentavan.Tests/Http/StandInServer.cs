using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace Fentavan.Tests.Http
{
    /// <summary>
    /// Starts the built stand-in server (stubs/Server, net10) with `dotnet Server.dll` on a free port of
    /// 127.0.0.1, waits until it answers, and stops it when disposed.
    /// </summary>
    public sealed class StandInServer : IDisposable
    {
        public const string UserName = "admin";
        public const string Password = "1q2w3E*";

        private readonly Process _process;

        public string BaseUrl { get; }

        public StandInServer()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            BaseUrl = $"http://127.0.0.1:{port}/";
            _process = Process.Start(new ProcessStartInfo("dotnet", $"\"{FindServerDll()}\" --Server:Port={port}")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true
            });
            _process.OutputDataReceived += (s, e) => { };
            _process.ErrorDataReceived += (s, e) => { };
            _process.BeginOutputReadLine();
            _process.BeginErrorReadLine();
            for (var i = 0; i < 600; i++)
            {
                try
                {
                    using (var client = new WebClient())
                    {
                        client.DownloadString(BaseUrl);
                        return;
                    }
                }
                catch (WebException)
                {
                    if (_process.HasExited)
                    {
                        break;
                    }
                    Thread.Sleep(200);
                }
            }
            Dispose();
            throw new InvalidOperationException("The stand-in server did not start at " + BaseUrl);
        }

        /// <summary>
        /// Server.dll under stubs/Server/bin, looked for above the test folder (tests/Fentavan.Tests/bin/..., or a
        /// test slot's copy of it): not beside this file's compiled path, which a CI build (ContinuousIntegrationBuild)
        /// maps to /_/.
        /// </summary>
        private static string FindServerDll()
        {
            for (var dir = new DirectoryInfo(Path.GetDirectoryName(typeof(StandInServer).Assembly.Location)); dir != null; dir = dir.Parent)
            {
                var dll = Path.Combine(dir.FullName, "stubs", "Server", "bin", "Debug", "net10.0", "Server.dll");
                if (File.Exists(dll))
                {
                    return dll;
                }
            }
            throw new FileNotFoundException("Build stubs/Server first: Server.dll not found.");
        }

        public void Dispose()
        {
            if (!_process.HasExited)
            {
                _process.Kill();
                _process.WaitForExit(5000);
            }
            _process.Dispose();
        }
    }
}
