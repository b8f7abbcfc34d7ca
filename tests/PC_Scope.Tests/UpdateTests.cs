/*
 * Serves files from a folder beside the test assembly over loopback HTTP and points the app's
 * UpdateServer setting at it, to check update detection and firmware download. The server thread
 * answers each request with the named file or a 404 until Dispose closes the listener. One test
 * lets the connect sequence replayed from a recording start the check and then clicks the download
 * button. The other calls btn_update_Click directly with set product and version values, then
 * again against a freed port with no listener.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using Settings;
using Xunit;

namespace PC_Scope.Tests
{
    /// <summary>
    /// The stand-in update server's files, served on loopback while the test runs.
    /// </summary>
    sealed class UpdateServer : IDisposable
    {
        public readonly string Address;
        readonly HttpListener listener = new HttpListener();

        public UpdateServer()
        {
            Address = "http://127.0.0.1:" + FreePort();
            listener.Prefixes.Add(Address + "/");
            listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        /// <summary>
        /// Binding to port 0 lets the OS pick an unused port; it is released at once, so it stays
        /// free only until something else takes it.
        /// </summary>
        public static int FreePort()
        {
            var socket = new TcpListener(IPAddress.Loopback, 0);
            socket.Start();
            int port = ((IPEndPoint)socket.LocalEndpoint).Port;
            socket.Stop();
            return port;
        }

        void Serve()
        {
            // Closing the listener in Dispose makes GetContext throw, and swallowing that
            // exception is how the loop and the thread end.
            try
            {
                while (true)
                {
                    HttpListenerContext context = listener.GetContext();
                    // Only the last path segment is kept, via GetFileName, so every request maps
                    // to a file directly in that folder.
                    string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "stand-ins", Path.GetFileName(context.Request.Url.AbsolutePath));
                    // The status code must be set before anything is written to OutputStream,
                    // because headers go out with the first write.
                    context.Response.StatusCode = File.Exists(file) ? 200 : 404;
                    if (File.Exists(file))
                    {
                        byte[] body = File.ReadAllBytes(file);
                        context.Response.OutputStream.Write(body, 0, body.Length);
                    }
                    context.Response.Close();
                }
            }
            catch (Exception) { }
        }

        public void Dispose()
        {
            listener.Close();
        }
    }

    public class UpdateTests
    {
        [Fact]
        public void OnConnectANewerFirmwareIsOfferedAndDownloaded()
        {
            using (var server = new UpdateServer())
            using (var run = new Instrument(Instrument.Recording("device_info")))
            {
                run.Get<AppSettings>("settings").UpdateServer = server.Address;
                var status = run.Get<ToolStripStatusLabel>("toolStripStatusLabel_Conn_Status");
                // The check runs on its own after connecting, so polling the status label waits
                // for it to finish.
                run.Until(() => status.Text == "New Update Available");
                Assert.True(run.Get<GroupBox>("gb_update").Visible);
                Assert.Equal("Update: MCU Firmware V1.06", run.Get<GroupBox>("gb_update").Text);

                string file = Path.Combine((string)run.Call("GetDownloadFolderPath"), "firmware4.bin");
                // Deleting first ensures the later read sees this download rather than a leftover
                // file.
                File.Delete(file);
                run.Get<Button>("button5").PerformClick();
                run.Until(() => run.Boxes.Contains("Information"));
                Assert.StartsWith("Stand-in firmware file", File.ReadAllText(file));
                Assert.Equal(100, run.Get<ProgressBar>("progressBar1").Value);
                File.Delete(file);
            }
        }

        [Fact]
        public void SameVersionOffersNothingAndASilentServerEndsTheCheckQuietly()
        {
            using (var run = new Instrument(null))
            {
                var settings = run.Get<AppSettings>("settings");
                run.Vars.product_id = 3;
                run.Vars.mcu_version = 6;
                using (var server = new UpdateServer())
                {
                    settings.UpdateServer = server.Address;
                    run.Call("btn_update_Click", null, null);
                    // Version 6 is not flagged while 5 is, so the version offered for product 3
                    // lies above 5 but not above 6.
                    Assert.False(run.Vars.update_available_flag);
                    run.Vars.mcu_version = 5;
                    run.Call("btn_update_Click", null, null);
                    Assert.True(run.Vars.update_available_flag);
                }

                // Reset so the assertion below shows that the failed check left the flag false.
                run.Vars.update_available_flag = false;
                // The server is already disposed and this freed port has no listener, so the check
                // must end with the unreachable status and no boxes.
                settings.UpdateServer = "http://127.0.0.1:" + UpdateServer.FreePort();
                run.Call("btn_update_Click", null, null);
                Assert.False(run.Vars.update_available_flag);
                Assert.Equal("Update server not reachable", run.Get<ToolStripStatusLabel>("toolStripStatusLabel_Conn_Status").Text);
                Assert.Empty(run.Boxes);
            }
        }
    }
}
