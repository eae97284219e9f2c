using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace Monitoring.Tests.Server
{
    /// <summary>
    /// Starts the server stand-in (stubs/MonitoringServer) under mono on a free port for a test class
    /// (IClassFixture&lt;TestServer&gt;) and stops it when disposed. Seeded logins: demo01/demo01, admin1/admin123.
    /// </summary>
    public sealed class TestServer : IDisposable
    {
        readonly Process process;

        public TestServer()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            string root = Path.GetDirectoryName(typeof(TestServer).Assembly.Location);
            while (!File.Exists(Path.Combine(root, "Monitoring.sln"))) root = Path.GetDirectoryName(root);
            string exe = Path.Combine(root, "stubs", "MonitoringServer", "bin", "Debug", "net48", "MonitoringServer.exe");
            process = Process.Start(new ProcessStartInfo("mono", $"\"{exe}\" {port} --stdin") { UseShellExecute = false, RedirectStandardInput = true });
            BaseUrl = $"http://127.0.0.1:{port}/service/";
            for (int i = 0; ; i++)
                try
                {
                    new WebClient().DownloadString(BaseUrl);
                    break;
                }
                catch (WebException) when (i < 300 && !process.HasExited)
                {
                    Thread.Sleep(100);
                }
        }

        /// <summary>"http://127.0.0.1:PORT/service/": api.asmx, report.asmx, monitor.asmx and search.asmx lie under it.</summary>
        public string BaseUrl { get; }

        public void Dispose()
        {
            if (!process.HasExited) process.Kill();
            process.Dispose();
        }
    }
}
