// Stand-in for the LibUsbDotNet library: reports USB arrival/removal by watching the path named by
// USBHID_DEVICE (the stand-in instrument), with the vendor/product ids given in USBHID_ID.
using System;
using System.IO;
using System.Threading;

// Namespaces the program imports but takes nothing from; a namespace exists in the assembly only
// when it holds a type.
namespace LibUsbDotNet.Main { internal static class NamespaceMarker { } }
namespace LibUsbDotNet.Info { internal static class NamespaceMarker { } }

namespace LibUsbDotNet.DeviceNotify.Info
{
    public class UsbDeviceNotifyInfo
    {
        public int IdVendor { get; internal set; }
        public int IdProduct { get; internal set; }
    }
}

namespace LibUsbDotNet.DeviceNotify
{
    using LibUsbDotNet.DeviceNotify.Info;

    public enum EventType { DeviceArrival, DeviceRemoveComplete }

    public class DeviceNotifyEventArgs : EventArgs
    {
        public UsbDeviceNotifyInfo Device { get; internal set; }
        public EventType EventType { get; internal set; }
    }

    public interface IDeviceNotifier
    {
        event EventHandler<DeviceNotifyEventArgs> OnDeviceNotify;
    }

    public static class DeviceNotifier
    {
        public static IDeviceNotifier OpenDeviceNotifier()
        {
            return new PathNotifier();
        }

        // Polls the USBHID_DEVICE path every 250 ms and raises the event when it appears or goes away.
        sealed class PathNotifier : IDeviceNotifier
        {
            public event EventHandler<DeviceNotifyEventArgs> OnDeviceNotify;
            readonly string path = Environment.GetEnvironmentVariable("USBHID_DEVICE");
            readonly Timer timer;
            bool present;
            int busy;

            public PathNotifier()
            {
                if (string.IsNullOrEmpty(path)) return;
                present = File.Exists(path);
                timer = new Timer(Poll, null, 250, 250);
            }

            void Poll(object state)
            {
                if (Interlocked.Exchange(ref busy, 1) == 1) return;
                try
                {
                    bool now = File.Exists(path);
                    if (now == present) return;
                    present = now;
                    int vid, pid;
                    UsbHid.UsbHidDevice.TryGetIds(out vid, out pid);
                    var handler = OnDeviceNotify;
                    if (handler != null)
                        handler(this, new DeviceNotifyEventArgs
                        {
                            Device = new UsbDeviceNotifyInfo { IdVendor = vid, IdProduct = pid },
                            EventType = now ? EventType.DeviceArrival : EventType.DeviceRemoveComplete,
                        });
                }
                catch (Exception ex) { Console.Error.WriteLine("DeviceNotifier: handler threw: " + ex.Message); }
                finally { Interlocked.Exchange(ref busy, 0); }
            }
        }
    }
}
