/*
 * Checks the device link end to end through the file-backed USB classes. The device_info recording
 * must bring up the about page with firmware versions and serial number. Renaming the device file
 * must read as unplugged, and renaming it back as plugged in. With no device file, the form's
 * timers must run without error boxes or sent reports, and the generator recording must lift the
 * frame counter off zero.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace PC_Scope.Tests
{
    public class DeviceLinkTests
    {
        [Fact]
        public void AboutPageShowsTheDeviceInformationAndFollowsTheDevice()
        {
            using (var run = new Instrument(Instrument.Recording("device_info")))
            {
                run.Get<CheckBox>("cb_update").Checked = false;
                var status = run.Get<ToolStripStatusLabel>("toolStripStatusLabel_Conn_Status");
                var name = run.Get<Label>("label_device_name");
                run.Until(() => status.Text == "Device Connected" && name.Text != "PC_Scope");

                Assert.False(run.Get<Button>("btn_convert").Visible);
                Assert.True(run.Get<Label>("lbl_version2").Visible);

                Assert.Equal(3, run.Get<TabControl>("tabControl_menu").SelectedIndex);
                Assert.Equal("MCU Firmware V1.05", run.Get<Label>("lbl_version").Text);
                Assert.Equal("FPGA Firmware V1.05", run.Get<Label>("lbl_version2").Text);
                Assert.Equal("SN: R14200123455A", run.Get<ToolStripStatusLabel>("toolStripStatusLabel_SN").Text);
                Assert.Contains("00 F8 04", run.Sent);

                // Moving the file away makes the notifier, which polls every 250 ms, report
                // removal, and the reader loop ends because the path no longer exists. Moving the
                // file back reports arrival.
                File.Move(run.DevicePath, run.DevicePath + ".away");
                run.Until(() => status.Text == "Device Disconnected");
                File.Move(run.DevicePath + ".away", run.DevicePath);
                run.Until(() => status.Text == "Device Connected");
                Assert.Empty(run.Boxes);
            }
        }

        [Fact]
        public void WithoutDeviceTheTimersRunWithoutErrorBox()
        {
            using (var run = new Instrument(null))
            {
                run.Pump(1500);
                Assert.Equal("Device Disconnected", run.Get<ToolStripStatusLabel>("toolStripStatusLabel_Conn_Status").Text);
                Assert.Empty(run.Boxes);
                // With no file, Connect fails and SendMessage finds no reader, so nothing is
                // appended to the empty temp file.
                Assert.Empty(run.Sent);
            }
        }

        [Fact]
        public void FrameRateIsCountedOnceASecond()
        {
            using (var run = new Instrument(Instrument.Recording("generator")))
            {
                run.Until(() => run.Get<Label>("lbl_fps_dds").Text != "0 fps");
                Assert.NotEqual(0, run.Vars.fps2);
            }
        }
    }
}
