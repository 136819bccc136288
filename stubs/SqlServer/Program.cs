// The SQL Server stand-in: command line (--port, --data, --init), init scripts, and the TCP listener on 127.0.0.1.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text.RegularExpressions;
using System.Threading.Tasks;

namespace SqlServerStandIn;

public static class Program
{
    public static int Main(string[] args)
    {
        int port = 1433;
        string data = Path.Combine(Path.GetTempPath(), "sqldata");
        var init = new List<string>();
        for (int i = 0; i < args.Length; i++)
        {
            switch (args[i])
            {
                case "--port": port = int.Parse(args[++i]); break;
                case "--data": data = args[++i]; break;
                case "--init": while (i + 1 < args.Length && !args[i + 1].StartsWith("--")) init.Add(args[++i]); break;
                default:
                    Console.Error.WriteLine("usage: SqlServer --port 1433 --data DIR [--init FILE.sql ...]");
                    return 2;
            }
        }
        var srv = new Server(data);
        var existing = new HashSet<string>(Directory.GetFiles(data, "*.db").Select(f => Path.GetFileNameWithoutExtension(f)), StringComparer.OrdinalIgnoreCase);
        var s = new Session(srv, "master") { SkipExisting = true, Existing = existing };
        foreach (var file in init)
        {
            // A GO with a count is accepted but the count is dropped, so each batch runs once,
            // where SQL Server's client tools repeat it; a failing batch ends startup, where those
            // tools go on.
            var batches = Regex.Split(File.ReadAllText(file), @"^\s*GO\s*(?:\d+\s*)?;?\s*$", RegexOptions.Multiline | RegexOptions.IgnoreCase);
            for (int b = 0; b < batches.Length; b++)
            {
                try { s.Batch(batches[b]); }
                catch (SqlError e)
                {
                    Console.Error.WriteLine($"{file}, batch {b + 1}: error {e.Number}: {e.Message}");
                    return 1;
                }
            }
        }
        s.Close();
        var listener = new TcpListener(IPAddress.Loopback, port);
        listener.Start();
        Console.WriteLine($"SQL Server stand-in listening on 127.0.0.1:{port}, data in {Path.GetFullPath(data)}");
        while (true)
        {
            var client = listener.AcceptTcpClient();
            client.NoDelay = true;
            Task.Run(() =>
            {
                using (client)
                {
                    try { new Tds(client.GetStream(), srv).Run(); }
                    catch (Exception e) { Console.Error.WriteLine("connection: " + e); }
                }
            });
        }
    }
}
