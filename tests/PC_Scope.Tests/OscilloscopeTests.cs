/*
 * Checks the oscilloscope page. Four tests play the oscilloscope recording, two of them with
 * header bytes changed by WithHeader, and inspect the traces, readouts and markers. The rest set
 * Osc_Vars directly and call draw_gnd_ch, DrawChart_dso or the private format methods by
 * reflection. Marker tests drive the picGND mouse handlers with hand-made MouseEventArgs and read
 * the grab flags back from Form1.
 */
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Xunit;

namespace PC_Scope.Tests
{
    public class OscilloscopeTests
    {
        [Fact]
        public void FrameShowsTracesMarkersAndMeasurements()
        {
            using (var run = new Instrument(Instrument.Recording("oscilloscope")))
            {
                var chart2 = run.Get<Chart>("chart2");
                run.Until(() => run.Get<TabControl>("tabControl_menu").SelectedIndex == 0 && chart2.Series[5].Points.Count > 0);

                Assert.True(chart2.Series[0].Points.Count > 500 && chart2.Series[1].Points.Count > 500);
                // Expected readouts of the recorded frame. The cursor readouts are consistent with
                // each other: deltaT 3.20 ms gives 1 / 3.2 ms = 312.5 Hz.
                Assert.Equal("Freq(1): 1,000 Hz", run.Get<Label>("lbl_dso_f1").Text);
                Assert.Equal("Vpp(1): 3.20 V", run.Get<Label>("lbl_dso_vpp1").Text);
                Assert.Equal("Vavg(1): 50 mV", run.Get<Label>("lbl_dso_vavg1").Text);
                Assert.Equal("Vrms(2): 700 mV", run.Get<Label>("lbl_dso_vrms2").Text);
                Assert.Equal("1.20 V", run.Get<RichTextBox>("rTB_dso_ch1_off").Text);
                Assert.Equal("-240 mV", run.Get<RichTextBox>("rTB_dso_ch2_off").Text);
                Assert.Equal("0.80 V", run.Get<RichTextBox>("rTB_dso_trig_lvl").Text);
                Assert.Equal("deltaT: 3.20 ms", run.Get<Label>("lbl_cursor_t").Text);
                Assert.Equal("deltaV1: 4.00 V", run.Get<Label>("lbl_cursor_v").Text);
                Assert.Equal("Freq: 312.5 Hz", run.Get<Label>("lbl_cursor_f").Text);
                Assert.NotNull(run.Get<PictureBox>("picGND").Image);
                Assert.Empty(run.Boxes);
            }
        }

        [Fact]
        public void OffsetOutsideTheSpinnerRangeIsClampedWithoutErrorBox()
        {
            // Header token 12 is set to 230. The offset text is expected to follow it to 5.20 V
            // while the spinner stops at 200, with no error box.
            using (var run = new Instrument(Instrument.WithHeader(Instrument.Recording("oscilloscope"), 12, 230)))
            {
                run.Until(() => run.Get<RichTextBox>("rTB_dso_ch1_off").Text == "5.20 V");
                // Pumps 300 ms more so that a box raised by a later frame would still be caught.
                run.Pump(300);
                Assert.Equal(200, run.Get<NumericUpDown>("nUP_dso_ch1_off").Value);
                Assert.Empty(run.Boxes);
            }
        }

        [Fact]
        public void XYModeDrawsOnlyTheXYCurve()
        {
            // Header token 20 is set to 1, which is expected to switch to XY mode: only series 6
            // is drawn and rbXY is checked.
            using (var run = new Instrument(Instrument.WithHeader(Instrument.Recording("oscilloscope"), 20, 1)))
            {
                var chart2 = run.Get<Chart>("chart2");
                run.Until(() => chart2.Series[6].Points.Count > 0);
                Assert.False(chart2.Series[0].Enabled || chart2.Series[1].Enabled || chart2.Series[5].Enabled);
                Assert.True(run.Get<RadioButton>("rbXY").Checked);
            }
        }

        [Fact]
        public void DraggingTheCh1MarkerMovesItsLineAndSendsTheOffset()
        {
            using (var run = new Instrument(Instrument.Recording("oscilloscope")))
            {
                var chart2 = run.Get<Chart>("chart2");
                run.Until(() => chart2.Series[0].Points.Count > 0);
                // y1 is the CH1 marker's height as Form1 stored it, so a press there at x = 10
                // grabs that marker.
                int y = run.Get<int>("y1"), height = run.Get<PictureBox>("picGND").Height;

                run.Call("picGND_MouseDown", null, new MouseEventArgs(MouseButtons.Left, 1, 10, y, 0));
                // Dragging to mid-height is expected to draw a two-point line in series 2 and send
                // an offset report. Releasing is expected to clear the line and ch1_flag.
                run.Call("picGND_MouseMove", null, new MouseEventArgs(MouseButtons.Left, 0, 10, height / 2, 0));
                Assert.Equal(2, chart2.Series[2].Points.Count);
                Assert.Contains("00 F9 64 00", run.Sent);

                run.Call("picGND_MouseUp", null, new MouseEventArgs(MouseButtons.Left, 1, 10, height / 2, 0));
                Assert.Equal(0, chart2.Series[2].Points.Count);
                Assert.Equal((byte)0, run.Get<byte>("ch1_flag"));
            }
        }

        [Fact]
        public void MarkersAreGrabbedOnlyWhereTheyAreDrawn()
        {
            using (var run = new Instrument(null))
            {
                var vars = run.Vars;
                vars.dso_ch1_status = 1;
                vars.dso_ch2_status = 0;
                vars.dso_math_status = 0;
                vars.dso_ch1_offset = 150;
                vars.dso_ch2_offset = 50;
                vars.dso_trig_level = 100;
                vars.dso_math_level = 100;
                run.Call("draw_gnd_ch");
                var chart2 = run.Get<Chart>("chart2");
                // A point ten pixels right of chart2's right edge falls in the zone where the
                // trigger marker is grabbed. x = 10 is the left zone used by the channel and math
                // markers.
                int right = chart2.Location.X + chart2.Width + 10;

                run.Call("picGND_MouseDown", null, new MouseEventArgs(MouseButtons.Left, 1, right, run.Get<int>("y3"), 0));
                Assert.Equal((byte)1, run.Get<byte>("trig_flag"));
                // The math marker is hidden and sits at the trigger's height: the left zone grabs nothing.
                run.Call("picGND_MouseDown", null, new MouseEventArgs(MouseButtons.Left, 1, 10, run.Get<int>("y4"), 0));
                // The press in the left zone is also expected to clear the trig_flag that the
                // previous press set, so all three flags add up to 0.
                Assert.Equal(0, run.Get<byte>("trig_flag") + run.Get<byte>("math_flag") + run.Get<byte>("ch1_flag"));
                // CH2 is off: its zone grabs nothing either.
                run.Call("picGND_MouseDown", null, new MouseEventArgs(MouseButtons.Left, 1, 10, run.Get<int>("y2"), 0));
                Assert.Equal((byte)0, run.Get<byte>("ch2_flag"));
                run.Call("picGND_MouseDown", null, new MouseEventArgs(MouseButtons.Left, 1, 10, run.Get<int>("y1"), 0));
                Assert.Equal((byte)1, run.Get<byte>("ch1_flag"));
            }
        }

        [Fact]
        public void FormatsPickTheUnitByBand()
        {
            using (var form = new Form1())
            {
                var label = new Label();
                var run = typeof(Form1);
                string Format(string method, double value)
                {
                    // Calls a private format method with a label, an empty string and the value,
                    // and returns the text it left in the label.
                    run.GetMethod(method, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(form, new object[] { label, "", value });
                    return label.Text;
                }
                // Volts keep three digits from mV to V, and 10000 gives an empty text. Frequencies
                // keep four digits up to 50 MHz, and 3e8 gives dashes. Times keep three digits
                // from ns to s, and 0 gives dashes.
                Assert.Equal(new[] { "500 mV", "5.00 V", "50.0 V", "500 V", "" },
                    new[] { 0.5, 5, 50, 500, 10000 }.Select(v => Format("volt_format", v)));
                Assert.Equal(new[] { "5.000 Hz", "50.00 Hz", "500.0 Hz", "5,000 Hz", "500.0 kHz", "5.000 MHz", "50.00 MHz", "---.-- Hz" },
                    new[] { 5, 50, 500, 5000, 5e5, 5e6, 5e7, 3e8 }.Select(v => Format("freq_format", v)));
                Assert.Equal(new[] { "50.0 ns", "500 ns", "5.00 us", "50.0 us", "500 us", "5.00 ms", "50.0 ms", "500 ms", "---.-- s", "5.00 s" },
                    new[] { 50e-9, 500e-9, 5e-6, 50e-6, 500e-6, 5e-3, 50e-3, 0.5, 0, 5 }.Select(v => Format("time_format", v)));
            }
        }

        [Fact]
        public void OffsetTextsAndCursorReadoutsFollowTheRanges()
        {
            using (var run = new Instrument(null))
            {
                var vars = run.Vars;
                vars.ComTimeout = 0;
                vars.dso_ch1_offset = 150;
                vars.dso_ch2_offset = 150;
                vars.dso_volt2_div = 6;     // 200 mV
                vars.dso_time_div = 3;      // 1 us
                run.Get<ComboBox>("cb_cursor_ch").SelectedIndex = 1;
                // The same CH1 offset of 150 is expected to read 2.00 V, 400 mV and 40.0 mV as
                // dso_volt1_div goes 4, 6 and 9.
                foreach (var range in new[] { new { div = (byte)4, text = "2.00 V" }, new { div = (byte)6, text = "400 mV" }, new { div = (byte)9, text = "40.0 mV" } })
                {
                    vars.dso_volt1_div = range.div;
                    run.Call("DrawChart_dso");
                    Assert.Equal(range.text, run.Get<RichTextBox>("rTB_dso_ch1_off").Text);
                }
                // With cursor channel index 1, deltaV2 is 800 mV, four of CH2's 200 mV divisions,
                // and deltaT is 3.20 us against the 1 us time base.
                Assert.Equal("deltaT: 3.20 us", run.Get<Label>("lbl_cursor_t").Text);
                Assert.Equal("deltaV2: 800 mV", run.Get<Label>("lbl_cursor_v").Text);
                Assert.Empty(run.Boxes);
            }
        }
    }
}
