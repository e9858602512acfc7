/*
 * Runs the document server as a Mono process on a free loopback port, serving a new temporary
 * folder. The constructor blocks until the server prints its "listening" line. The fixture then
 * builds links and places documents for the "server" collection, whose tests share one instance.
 * FindRepoRoot locates the built executables relative to the test's base folder.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using Xunit;

namespace telrorix.AddIn.Tests
{
    /// <summary>
    /// Starts the server stand-in (stubs/TelrorixServer) under Mono on a free port of 127.0.0.1,
    /// over a fresh folder, for the tests of one collection.
    /// </summary>
    public sealed class ServerFixture : IDisposable
    {
        public static readonly string RepoRoot = FindRepoRoot();
        /// <summary>
        /// Each fixture instance gets its own GUID-named folder, which the server is started on.
        /// </summary>
        public string Folder { get; } = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "telrorix-docs-" + Guid.NewGuid().ToString("N"))).FullName;
        public int Port { get; }
        public string ProxyUrl => $"http://127.0.0.1:{Port}/proxy";
        public string ApiUrl => $"http://127.0.0.1:{Port}/api";
        private readonly Process _server;

        public ServerFixture()
        {
            // Binding to port 0 lets the OS pick a free port. The listener is stopped at once so
            // the server can bind that port number.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            Port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();

            var exe = Path.Combine(RepoRoot, "stubs", "TelrorixServer", "bin", "Debug", "net48", "TelrorixServer.exe");
            _server = Process.Start(new ProcessStartInfo("mono", $"\"{exe}\" {Port} \"{Folder}\"")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true
            });
            string line;
            // Output lines before "listening" are skipped. If the server exits first, ReadLine
            // returns null and the next assert fails.
            while ((line = _server.StandardOutput.ReadLine()) != null && !line.StartsWith("listening")) { }
            Assert.NotNull(line);
        }

        /// <summary>
        /// A link to a document of the folder, in the form a browser hands it over.
        /// </summary>
        public string Link(string token, string options = "", string secondToken = "") =>
            $@"telrorix:\\{token}\{ProxyUrl}\{secondToken}\{options}";

        public string Document(string name, byte[] bytes)
        {
            var path = Path.Combine(Folder, name);
            File.WriteAllBytes(path, bytes);
            return path;
        }

        public void Dispose()
        {
            // Kill throws InvalidOperationException when the process has already exited, which is
            // ignored here.
            try { _server.Kill(); } catch (InvalidOperationException) { }
            _server.WaitForExit(5000);
        }

        private static string FindRepoRoot()
        {
            var dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            // Walks up from the test's base folder until it reaches the one holding the solution
            // file.
            while (!File.Exists(Path.Combine(dir.FullName, "telrorix.AddIn.slnx")))
            {
                dir = dir.Parent;
            }
            return dir.FullName;
        }
    }

    /// <summary>
    /// Every test class marked [Collection("server")] shares one ServerFixture, so one server
    /// process serves them all.
    /// </summary>
    [CollectionDefinition("server")]
    public class ServerCollection : ICollectionFixture<ServerFixture> { }
}
