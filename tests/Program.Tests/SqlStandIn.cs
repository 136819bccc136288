// Test helper for the SQL Server stand-in (stubs/SqlServer): starts the built stand-in on a free port with its own data folder.
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace Program.Tests {
    /// <summary>
    /// Runs `dotnet stubs/SqlServer/bin/Debug/net10.0/SqlServer.dll --port P --data DIR --init FILES…` until disposed.
    /// It builds nothing: build the solution first. Relative init paths are taken from the repository root.
    /// </summary>
    public sealed class SqlStandIn : IDisposable {
        readonly Process process;
        readonly bool ownsData;
        readonly StringBuilder output = new StringBuilder();

        public int Port { get; }
        public string DataDir { get; }

        public SqlStandIn(params string[] initFiles) : this(null, initFiles) { }

        /// <summary>dataDir: an existing data folder to start on again (kept on Dispose); null for a fresh one.</summary>
        public SqlStandIn(string dataDir, string[] initFiles) {
            ownsData = dataDir == null;
            DataDir = dataDir ?? Path.Combine(Path.GetTempPath(), "sqlstandin-" + Guid.NewGuid().ToString("N"));
            Port = FreePort();
            string dll = Dll;
            if (!File.Exists(dll)) throw new FileNotFoundException("The SQL Server stand-in is not built: run `dotnet build Program.sln` first.", dll);
            string args = Quote(dll) + " --port " + Port + " --data " + Quote(DataDir);
            if (initFiles.Length > 0) args += " --init " + string.Join(" ", initFiles.Select(f => Quote(Path.Combine(RepoRoot, f))));
            var psi = new ProcessStartInfo(Environment.GetEnvironmentVariable("DOTNET_HOST_PATH") ?? "dotnet", args) {
                UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true, CreateNoWindow = true
            };
            process = Process.Start(psi);
            process.OutputDataReceived += (s, e) => { lock (output) output.AppendLine(e.Data); };
            process.ErrorDataReceived += (s, e) => { lock (output) output.AppendLine(e.Data); };
            process.BeginOutputReadLine();
            process.BeginErrorReadLine();
            var until = DateTime.Now.AddSeconds(60);
            while (!Accepts()) {
                if (process.HasExited || DateTime.Now > until) {
                    Dispose();
                    lock (output) throw new InvalidOperationException("The SQL Server stand-in did not start: " + output);
                }
                Thread.Sleep(100);
            }
        }

        public string ConnectionString(string catalog) =>
            "Data Source=127.0.0.1," + Port + ";Initial Catalog=" + catalog + ";User ID=sa;Password=x;Encrypt=false";

        /// <summary>The folder holding Program.sln, found upwards from the test assembly (or the current folder).</summary>
        public static string RepoRoot {
            get {
                var starts = new[] { AppDomain.CurrentDomain.BaseDirectory, Path.GetDirectoryName(new Uri(typeof(SqlStandIn).Assembly.CodeBase).LocalPath), Environment.CurrentDirectory };
                foreach (var start in starts)
                    for (var d = new DirectoryInfo(start); d != null; d = d.Parent)
                        if (File.Exists(Path.Combine(d.FullName, "Program.sln"))) return d.FullName;
                throw new DirectoryNotFoundException("Program.sln not found above the test assembly.");
            }
        }

        public static string Dll => Path.Combine(RepoRoot, "stubs", "SqlServer", "bin", "Debug", "net10.0", "SqlServer.dll");

        static string Quote(string s) => "\"" + s + "\"";

        static int FreePort() {
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port;
        }

        bool Accepts() {
            try { using (var c = new TcpClient()) { c.Connect(IPAddress.Loopback, Port); return true; } }
            catch (SocketException) { return false; }
        }

        public void Dispose() {
            // A later stand-in may get the same port: pooled connections to this one would fail there on first read.
            System.Data.SqlClient.SqlConnection.ClearAllPools();
            try { if (!process.HasExited) { process.Kill(); process.WaitForExit(10000); } } catch (InvalidOperationException) { }
            process.Dispose();
            if (ownsData) try { Directory.Delete(DataDir, true); } catch (IOException) { } catch (UnauthorizedAccessException) { }
        }
    }
}
