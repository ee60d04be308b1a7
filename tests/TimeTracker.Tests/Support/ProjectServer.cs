/*
 * Starts the server process with dotnet on a free loopback port, giving it a temporary copy of the
 * data file, and waits until the port accepts connections. Tests change that copy with Edit and
 * put it back with Restore, and Url is the address the add-in is pointed at. FreePort supplies
 * unused ports elsewhere in the tests. Dispose kills the process and deletes the copy.
 * PttCollection makes xUnit create one instance shared by every test class in the collection and
 * dispose it after them.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Xunit;

namespace TimeTracker.Tests
{
    /// <summary>
    /// The Project Server stand-in (stubs/ProjectServer) on a free port of 127.0.0.1, answering from a
    /// copy of its data file that a test may edit (the server reads it again when it changes).
    /// </summary>
    public sealed class ProjectServer : IDisposable
    {
        /// <summary>
        /// Five levels above the test binaries' folder, where the server's build output and data
        /// file are found.
        /// </summary>
        private static readonly string Root = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", "..", ".."));
        private readonly Process process;
        /// <summary>
        /// The unedited data text, kept for Restore.
        /// </summary>
        private readonly string original;

        public ProjectServer()
        {
            string dll = Path.Combine(Root, "stubs", "ProjectServer", "bin", "Debug", "net10.0", "ProjectServer.dll");
            original = File.ReadAllText(Path.Combine(Root, "stubs", "ProjectServer", "data.json"));
            // A new file name for each instance, so every instance works on its own copy.
            DataPath = Path.Combine(Path.GetTempPath(), "ptt-data-" + Guid.NewGuid().ToString("N") + ".json");
            File.WriteAllText(DataPath, original);
            int port = FreePort();
            Url = "http://127.0.0.1:" + port + "/pwa/";
            // The server gets its address with --urls and its data file with --data. The paths are
            // quoted so spaces in them survive.
            ProcessStartInfo start = new ProcessStartInfo("dotnet", "\"" + dll + "\" --urls http://127.0.0.1:" + port + " --data \"" + DataPath + "\"");
            start.UseShellExecute = false;
            start.RedirectStandardOutput = true;
            start.RedirectStandardError = true;
            process = Process.Start(start);
            // Output is redirected and drained by empty handlers, so the process can keep writing
            // without its pipes filling up.
            process.OutputDataReceived += delegate { };
            process.ErrorDataReceived += delegate { };
            process.BeginOutputReadLine();
            process.BeginErrorReadLine();
            // Polls every 100 ms. The filter catches a refused connection only for the first 300
            // tries and only while the process runs, so after about 30 seconds, or once the
            // process has exited, the SocketException reaches the caller.
            for (int i = 0; ; i++)
            {
                try
                {
                    using (TcpClient client = new TcpClient())
                        client.Connect(IPAddress.Loopback, port);
                    break;
                }
                catch (SocketException) when (i < 300 && !process.HasExited)
                {
                    Thread.Sleep(100);
                }
            }
        }

        /// <summary>Project Server URL the add-in is pointed at</summary>
        public string Url { get; private set; }

        public string DataPath { get; private set; }

        /// <summary>Changes the data file; Restore puts the original back</summary>
        public void Edit(Func<string, string> change)
        {
            File.WriteAllText(DataPath, change(File.ReadAllText(DataPath)));
            // The write time is pushed a second ahead, so it differs from the previous one even
            // when both writes fall within the same second.
            File.SetLastWriteTimeUtc(DataPath, DateTime.UtcNow.AddSeconds(1));
        }

        public void Restore()
        {
            File.WriteAllText(DataPath, original);
            // Two seconds ahead, so it also differs from a time that Edit set just before.
            File.SetLastWriteTimeUtc(DataPath, DateTime.UtcNow.AddSeconds(2));
        }

        /// <summary>A port of 127.0.0.1 where nothing listens</summary>
        public static int FreePort()
        {
            // Port 0 makes the system pick an unused port. The listener is stopped at once,
            // leaving the port free for whatever binds it next.
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        public void Dispose()
        {
            if (!process.HasExited)
                process.Kill();
            File.Delete(DataPath);
        }
    }

    /// <summary>
    /// xUnit creates the ProjectServer once for every class marked [Collection("PTT")] and disposes
    /// it after the last one.
    /// </summary>
    [CollectionDefinition("PTT")]
    public class PttCollection : ICollectionFixture<ProjectServer>
    {
    }
}
