// Stand-in for the UsbHid library: plays the instrument from a file or FIFO named by USBHID_DEVICE
// (ids in USBHID_ID as "vvvv:pppp"), and logs outgoing reports to the file named by USBHID_SENT.
using System;
using System.Globalization;
using System.IO;
using System.Text;
using System.Threading;

namespace UsbHid.USB.Classes.Messaging
{
    public class CommandMessage
    {
        public byte Command { get; private set; }
        public byte[] Parameters { get; private set; }

        public CommandMessage(byte command, params byte[] parameters)
        {
            Command = command;
            Parameters = parameters ?? new byte[0];
        }

        // Outgoing report: report ID 0, command, parameters.
        internal byte[] ToBytes()
        {
            var bytes = new byte[Parameters.Length + 2];
            bytes[1] = Command;
            Array.Copy(Parameters, 0, bytes, 2, Parameters.Length);
            return bytes;
        }
    }
}

namespace UsbHid
{
    using UsbHid.USB.Classes.Messaging;

    public class UsbHidDevice
    {
        const int ReportLength = 65;

        public delegate void DataReceivedDelegate(byte[] data);
        public event DataReceivedDelegate DataReceived;

        // One reader thread per connection; Disconnect (or a replacing Connect) stops it by its own flag.
        sealed class Reader
        {
            public volatile bool Stop;
            public volatile bool Opening; // blocked opening a FIFO that has no writer yet
            public Thread Thread;
        }

        readonly int vendorId, productId;
        readonly object sync = new object();
        Reader current;

        public UsbHidDevice(int vendorId, int productId)
        {
            this.vendorId = vendorId;
            this.productId = productId;
        }

        internal static bool TryGetIds(out int vid, out int pid)
        {
            vid = pid = 0;
            var id = Environment.GetEnvironmentVariable("USBHID_ID");
            if (string.IsNullOrEmpty(id)) return false;
            var parts = id.Trim().Split(':');
            return parts.Length == 2
                && int.TryParse(parts[0], NumberStyles.HexNumber, CultureInfo.InvariantCulture, out vid)
                && int.TryParse(parts[1], NumberStyles.HexNumber, CultureInfo.InvariantCulture, out pid);
        }

        public bool Connect()
        {
            var path = Environment.GetEnvironmentVariable("USBHID_DEVICE");
            int vid, pid;
            if (string.IsNullOrEmpty(path) || !File.Exists(path) || !TryGetIds(out vid, out pid)
                || vid != vendorId || pid != productId)
                return false;
            lock (sync)
            {
                var r = current;
                if (r != null && !r.Stop && !r.Opening && r.Thread.IsAlive) return true;
                // A reader stuck opening a FIFO may be waiting on one that was replaced: let it go.
                if (r != null) r.Stop = true;
                r = new Reader();
                r.Thread = new Thread(() => ReadLoop(path, r)) { IsBackground = true, Name = "UsbHid reader" };
                current = r;
                r.Thread.Start();
            }
            return true;
        }

        public void Disconnect()
        {
            lock (sync)
            {
                if (current != null) current.Stop = true;
                current = null;
            }
        }

        /// <summary>
        /// Unlike a real HID write, nothing reaches a device in this stub. Each report is appended
        /// to the USBHID_SENT file as one line of hex bytes, so command F7 with parameter 01 gives
        /// "00 F7 01", and a failed write is silently dropped.
        /// </summary>
        public void SendMessage(CommandMessage message)
        {
            if (message == null) return;
            var sent = Environment.GetEnvironmentVariable("USBHID_SENT");
            lock (sync)
            {
                if (current == null || current.Stop || string.IsNullOrEmpty(sent)) return;
                var sb = new StringBuilder();
                foreach (var b in message.ToBytes())
                {
                    if (sb.Length > 0) sb.Append(' ');
                    sb.Append(b.ToString("X2"));
                }
                try { File.AppendAllText(sent, sb.ToString() + "\n"); }
                catch (Exception) { }
            }
        }

        /// <summary>
        /// Unlike a HID read, reports come from the lines of the USBHID_DEVICE file or FIFO, each
        /// parsed into a 65-byte report. A regular file is replayed from the start, with a 1 ms
        /// pause between reports, until Stop is set or the path is gone.
        /// </summary>
        void ReadLoop(string path, Reader r)
        {
            try
            {
                while (!r.Stop && File.Exists(path))
                {
                    bool seekable;
                    int played = 0;
                    r.Opening = true;
                    var fs = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite | FileShare.Delete);
                    r.Opening = false;
                    using (var sr = new StreamReader(fs))
                    {
                        seekable = fs.CanSeek;
                        string line;
                        while (!r.Stop && (line = sr.ReadLine()) != null)
                        {
                            var report = Parse(line);
                            if (report == null) continue;
                            if (!File.Exists(path)) break;
                            if (r.Stop) break;
                            Raise(report);
                            played++;
                            if (seekable) Thread.Sleep(1);
                        }
                    }
                    // A regular file without reports would spin; pause a little.
                    if (seekable && played == 0) Thread.Sleep(50);
                }
            }
            catch (Exception) { }
            r.Stop = true; // path gone or unreadable: the device counts as gone
        }

        void Raise(byte[] report)
        {
            var handler = DataReceived;
            if (handler == null) return;
            try { handler(report); }
            catch (Exception ex) { Console.Error.WriteLine("UsbHid: DataReceived handler threw: " + ex.Message); }
        }

        static byte[] Parse(string line)
        {
            line = line.Trim();
            if (line.Length == 0 || line[0] == '#') return null;
            var report = new byte[ReportLength];
            var tokens = line.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
            for (int i = 0; i < tokens.Length && i < ReportLength; i++)
            {
                byte b;
                if (byte.TryParse(tokens[i], NumberStyles.HexNumber, CultureInfo.InvariantCulture, out b))
                    report[i] = b;
            }
            return report;
        }
    }
}
