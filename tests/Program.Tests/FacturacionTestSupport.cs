// Support for FacturacionTests: a private CUPS queue, since Mono prints and previews a
// PrintDocument only through a CUPS printer.
using System;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Runtime.InteropServices;
using System.Threading;
using Xunit;

namespace Program.Tests
{
    /// <summary>
    /// A CUPS daemon of the tests' own (package cups-daemon), listening on a socket in a temporary
    /// folder with one queue, "Factura", whose output goes nowhere. Mono's System.Drawing asks CUPS
    /// for the printer behind every PrintDocument, a preview included. CUPS_SERVER points new
    /// threads here; libcups keeps the server a thread has used, so the caller's thread is pointed
    /// here with cupsSetServer. One daemon serves the whole test run.
    /// </summary>
    static class ImpresoraDePrueba
    {
        static readonly object bloqueo = new object();
        static Process cupsd;
        static string carpeta;
        static string socket;

        [DllImport("libcups.so.2")]
        static extern void cupsSetServer(string server);

        public static void Asegurar()
        {
            lock (bloqueo)
            {
                if (cupsd != null && !cupsd.HasExited)
                {
                    cupsSetServer(socket);
                    return;
                }
                string bin = File.Exists("/usr/sbin/cupsd") ? "/usr/sbin/cupsd" : null;
                Assert.True(bin != null, "cupsd is not installed (Debian package cups-daemon): Mono cannot preview a PrintDocument without a CUPS printer.");
                carpeta = Path.Combine(Path.GetTempPath(), "cups-" + Guid.NewGuid().ToString("N").Substring(0, 12));
                foreach (string d in new[] { "ppd", "spool", "tmp", "cache", "state", "log" }) Directory.CreateDirectory(Path.Combine(carpeta, d));
                socket = Path.Combine(carpeta, "cups.sock");
                File.WriteAllText(Path.Combine(carpeta, "cups-files.conf"),
                    "ServerRoot " + carpeta + "\nRequestRoot " + carpeta + "/spool\nTempDir " + carpeta + "/tmp\nCacheDir " + carpeta + "/cache\n"
                    + "StateDir " + carpeta + "/state\nAccessLog " + carpeta + "/log/access_log\nErrorLog " + carpeta + "/log/error_log\n"
                    + "PageLog " + carpeta + "/log/page_log\nFileDevice Yes\nSandboxing Relaxed\n");
                File.WriteAllText(Path.Combine(carpeta, "cupsd.conf"),
                    "Listen " + socket + "\nBrowsing No\nLogLevel warn\nWebInterface No\n<Location />\n  Order allow,deny\n  Allow all\n</Location>\n");
                File.WriteAllText(Path.Combine(carpeta, "printers.conf"),
                    "<DefaultPrinter Factura>\nInfo Factura\nDeviceURI file:///dev/null\nState Idle\nAccepting Yes\nShared No\n</DefaultPrinter>\n");
                File.WriteAllText(Path.Combine(carpeta, "ppd", "Factura.ppd"), Ppd);
                // A shell keeps watch: it ends cupsd and removes the folder when the test process has
                // gone or the folder has been removed, so nothing outlives the run however it ends.
                string guardia = bin + " -f -c " + carpeta + "/cupsd.conf -s " + carpeta + "/cups-files.conf & c=$!; "
                    + "while kill -0 " + Process.GetCurrentProcess().Id + " 2>/dev/null && kill -0 $c 2>/dev/null && [ -d " + carpeta + " ]; do sleep 1; done; "
                    + "kill $c 2>/dev/null; sleep 1; rm -rf " + carpeta;
                cupsd = Process.Start(new ProcessStartInfo("/bin/sh", "-c \"" + guardia + "\"") { UseShellExecute = false, CreateNoWindow = true });
                var hasta = DateTime.Now.AddSeconds(20);
                while (!File.Exists(socket))
                {
                    if (cupsd.HasExited || DateTime.Now > hasta)
                    {
                        string log = Path.Combine(carpeta, "log", "error_log");
                        Assert.True(false, "cupsd did not start: " + (File.Exists(log) ? File.ReadAllText(log) : ""));
                    }
                    Thread.Sleep(100);
                }
                Environment.SetEnvironmentVariable("CUPS_SERVER", socket);
                cupsSetServer(socket);
                AppDomain.CurrentDomain.ProcessExit += (s, e) => Detener();
            }
        }

        // Removing the folder ends the daemon (its watch above).
        static void Detener()
        {
            try { Directory.Delete(carpeta, true); } catch (IOException) { } catch (UnauthorizedAccessException) { }
        }

        // A letter-size PostScript printer, as little of a PPD as CUPS and Mono read.
        const string Ppd = @"*PPD-Adobe: ""4.3""
*FormatVersion: ""4.3""
*FileVersion: ""1.0""
*LanguageVersion: English
*LanguageEncoding: ISOLatin1
*PCFileName: ""FACTURA.PPD""
*Manufacturer: ""Generic""
*Product: ""(Factura)""
*ModelName: ""Factura""
*ShortNickName: ""Factura""
*NickName: ""Factura""
*PSVersion: ""(3010.000) 0""
*LanguageLevel: ""3""
*ColorDevice: False
*DefaultColorSpace: Gray
*FileSystem: False
*Throughput: ""1""
*LandscapeOrientation: Plus90
*TTRasterizer: Type42
*OpenUI *PageSize/Page Size: PickOne
*OrderDependency: 10 AnySetup *PageSize
*DefaultPageSize: Letter
*PageSize Letter/US Letter: ""<</PageSize[612 792]>>setpagedevice""
*CloseUI: *PageSize
*OpenUI *PageRegion: PickOne
*OrderDependency: 10 AnySetup *PageRegion
*DefaultPageRegion: Letter
*PageRegion Letter/US Letter: ""<</PageSize[612 792]>>setpagedevice""
*CloseUI: *PageRegion
*DefaultImageableArea: Letter
*ImageableArea Letter/US Letter: ""0 0 612 792""
*DefaultPaperDimension: Letter
*PaperDimension Letter/US Letter: ""612 792""
*OpenUI *InputSlot/Media Source: PickOne
*OrderDependency: 10 AnySetup *InputSlot
*DefaultInputSlot: Auto
*InputSlot Auto/Automatic: """"
*CloseUI: *InputSlot
*DefaultResolution: 300dpi
*DefaultFont: Courier
*Font Courier: Standard ""(002.004S)"" Standard ROM
";
    }

    static class FacturacionDatos
    {
        /// <summary>Runs a statement on the session's database; its values are @p0, @p1, …</summary>
        public static void Ejecutar(this Database db, string sql, params object[] valores)
        {
            using (var cnn = new SqlConnection(db.ConnectionString()))
            using (var cmd = new SqlCommand(sql, cnn))
            {
                for (int i = 0; i < valores.Length; i++) cmd.Parameters.AddWithValue("@p" + i, valores[i] ?? DBNull.Value);
                cnn.Open();
                cmd.ExecuteNonQuery();
            }
        }
    }
}
