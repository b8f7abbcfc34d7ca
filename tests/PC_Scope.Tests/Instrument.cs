/*
 * Points the USB library classes at two temp files through the environment variables they read,
 * then builds and shows Form1. Form1's device code then plays a recording from disk and logs its
 * outgoing reports as hex lines. Tests reach Form1's private fields and methods by reflection
 * through Get, Set and Call. Until and Pump keep the message loop turning, so timers, device
 * events and the box watchdog get to run. Tests run one at a time because these variables are
 * process-wide.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using PC_Scope;
using UsbHid;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PC_Scope.Tests
{
    /// <summary>
    /// Form1 started as Program starts it, joined to the instrument stand-in that plays a
    /// recording (none: no device). Message boxes that open on the test's thread are answered OK
    /// and their captions kept in Boxes.
    /// </summary>
    sealed class Instrument : IDisposable
    {
        public readonly Form1 Form;
        public readonly string DevicePath = Path.GetTempFileName();
        public readonly string SentPath = Path.GetTempFileName();
        public readonly List<string> Boxes = new List<string>();
        /// <summary>
        /// Ticks on the UI thread only while messages are pumped: inside Until or Pump, or inside a
        /// modal box's own message loop.
        /// </summary>
        readonly System.Windows.Forms.Timer watchdog = new System.Windows.Forms.Timer { Interval = 20 };

        public Instrument(string[] recording)
        {
            // With no recording, the file GetTempFileName created is deleted, so Connect finds no
            // device.
            if (recording == null) File.Delete(DevicePath);
            else File.WriteAllLines(DevicePath, recording);
            Environment.SetEnvironmentVariable("USBHID_DEVICE", DevicePath);
            // Connect only succeeds when these ids equal the ones Form1 passes to UsbHidDevice.
            Environment.SetEnvironmentVariable("USBHID_ID", "0483:5751");
            Environment.SetEnvironmentVariable("USBHID_SENT", SentPath);
            watchdog.Tick += delegate
            {
                // ToList takes a copy before any box is answered. Setting DialogResult on a modal
                // form ends its modal loop, which closes it.
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    Boxes.Add(box.Text);
                    box.DialogResult = DialogResult.OK;
                }
            };
            watchdog.Start();
            Form = new Form1();
            Form.Show();
        }

        public static string[] Recording(string name)
        {
            return File.ReadAllLines(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "stand-ins", name + ".txt"));
        }

        /// <summary>
        /// The recording with the given bytes (index, value pairs) set in every header report.
        /// </summary>
        public static string[] WithHeader(string[] lines, params int[] bytes)
        {
            // Header reports are lines whose second and third tokens are F0 and FF, with token 0
            // being the report ID. Each index,value pair replaces the token at that index with the
            // value in hex, so WithHeader(lines, 12, 230) sets token 12 to E6. Lines are split on
            // single spaces, and an index past a line's last token throws.
            return lines.Select(line =>
            {
                string[] b = line.Split(' ');
                if (b.Length < 3 || b[1] != "F0" || b[2] != "FF") return line;
                for (int i = 0; i < bytes.Length; i += 2) b[bytes[i]] = bytes[i + 1].ToString("X2");
                return string.Join(" ", b);
            }).ToArray();
        }

        public Form1.PcScopeClass Vars { get { return Get<Form1.PcScopeClass>("Osc_Vars"); } }

        public string[] Sent { get { return File.ReadAllLines(SentPath); } }

        public T Get<T>(string field)
        {
            // A name that matches no non-public instance field makes GetField return null, and the
            // call then throws NullReferenceException.
            return (T)typeof(Form1).GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Form);
        }

        public void Set(string field, object value)
        {
            typeof(Form1).GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(Form, value);
        }

        public object Call(string method, params object[] args)
        {
            // An overloaded name makes GetMethod throw AmbiguousMatchException, and args must
            // match the method's parameters in count and type.
            return typeof(Form1).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static).Invoke(Form, args);
        }

        public void Until(Func<bool> done, int seconds = 15)
        {
            DateTime end = DateTime.Now.AddSeconds(seconds);
            // The deadline is checked only after done() returns false, so a condition met late
            // still passes. On timeout, the failure message lists the captured box captions.
            while (!done())
            {
                Assert.True(DateTime.Now < end, "timed out; boxes: " + string.Join(", ", Boxes));
                Application.DoEvents();
                Thread.Sleep(5);
            }
        }

        public void Pump(int milliseconds)
        {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            // Runs Until with a time condition, so a wait longer than 15 s would hit Until's
            // default timeout.
            Until(() => DateTime.Now > end);
        }

        public void Dispose()
        {
            // Disconnect flags the reader to stop, and deleting the file also ends its loop. The
            // 100 ms pump lets the close messages and pending ticks run before the form is
            // disposed.
            Get<UsbHidDevice>("Device").Disconnect();
            File.Delete(DevicePath);
            Form.Close();
            Pump(100);
            watchdog.Dispose();
            Form.Dispose();
        }
    }
}
