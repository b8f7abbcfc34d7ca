/*
 * Checks Form1's curve-tracer page in two ways. One test plays the curve_tracer recording and
 * waits for the frame to arrive. The others skip the device: they write synthetic voltage and
 * current samples into Osc_Vars with Signature, then call calculate_RLC or DrawChart_ct by
 * reflection. Capacitor turns a capacitance into the load impedance that Signature takes. Verdict
 * runs the draw sequence the compare tests need and returns the panel colour. Every test opens its
 * own Instrument in a using block, so no form state carries from one test to the next.
 */
using System;
using System.Drawing;
using System.Numerics;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Xunit;

namespace PC_Scope.Tests
{
    public class CurveTracerTests
    {
        [Fact]
        public void FramesShowBothSignaturesAndTheirValues()
        {
            using (var run = new Instrument(Instrument.Recording("curve_tracer")))
            {
                // Waits until tab 2 is selected and channel 2 has a resistance, then pumps 300 ms
                // more so that later updates of the same frame have time to land before the
                // asserts run.
                run.Until(() => run.Get<TabControl>("tabControl_menu").SelectedIndex == 2 && run.Vars.Res[1] > 0);
                run.Pump(300);

                Assert.InRange(run.Vars.Res[0], 980, 1020);
                Assert.InRange(run.Vars.Res[1], 980, 1020);
                Assert.StartsWith("R: 99", run.Get<Label>("label4").Text);
                Assert.True(run.Get<Label>("labelRes2").Visible);
                Assert.StartsWith("99", run.Get<ListView>("listView2").Items["R"].SubItems[2].Text);
                var chart1 = run.Get<Chart>("chart1");
                Assert.True(chart1.Series[0].Points.Count > 100 && chart1.Series[1].Points.Count > 100);

                // The handlers are invoked directly with a null sender and null arguments. Each is
                // expected to append one report to the sent log, and Assert.Contains matches a
                // whole line such as "00 F7 01".
                run.Call("rb_user2_MouseDown", null, null);
                run.Call("cb_resistor_DropDownClosed", null, null);
                Assert.Contains("00 F7 01", run.Sent);
                Assert.Contains("00 FB 04", run.Sent);
                Assert.Empty(run.Boxes);
            }
        }

        /// <summary>
        /// Channel ch's signature for a load z (ohm) behind the 1 K resistor and 10 ohm output.
        /// </summary>
        internal static void Signature(Instrument run, int ch, Complex z)
        {
            var vars = run.Vars;
            vars.ComTimeout = 0;
            vars.product_id = 4;
            vars.signal_period = 160;
            vars.CH1VoltDiv = 3;
            vars.SelRes = 4;
            vars.TimeDiv = 21;
            vars.Dual_Mode = 1;
            vars.out_resistor[ch] = 0.01;
            short[] volt = ch == 0 ? vars.CH1_Val : vars.CH21_Val, curr = ch == 0 ? vars.CH2_Val : vars.CH22_Val;
            // Divider model: the load z sits in series with 1010 ohm across an 1800-count swing. v
            // is the load's share and i the share across the 1010 ohm. For z = 1000, v ≈ 895.5 and
            // i ≈ 904.5, both in phase. For a short, v = 0 and i = 1800.
            Complex v = 1800 * z / (z + 1010), i = 1800 * 1010 / (z + 1010);
            // Fills one full period of signal_period = 160 samples. Sample k is 2048 plus the
            // imaginary part of the phasor turned by 2πk/160, so z's phase appears as a shift
            // between the two arrays, and every value stays within 2048 ± 1800, well inside short.
            for (int k = 0; k < vars.signal_period; k++)
            {
                Complex w = Complex.FromPolarCoordinates(1, 2 * Math.PI * k / vars.signal_period);
                volt[k] = (short)Math.Round(2048 + (v * w).Imaginary);
                curr[k] = (short)Math.Round(2048 + (i * w).Imaginary);
            }
        }

        internal static Complex Capacitor(double farad)
        {
            // Uses the impedance 1/(jωC) at 1 kHz. For 100 nF this gives about -1591.5j ohm, a
            // purely reactive load.
            return 1 / (Complex.ImaginaryOne * 2 * Math.PI * 1000 * farad);
        }

        [Fact]
        public void ResistorCapacitorAndShortAreTold()
        {
            using (var run = new Instrument(null))
            {
                Signature(run, 0, 4700);
                Signature(run, 1, Capacitor(100e-9));
                run.Call("calculate_RLC", 0);
                run.Call("calculate_RLC", 1);
                Assert.InRange(run.Vars.Res[0], 4600, 4800);
                Assert.InRange(run.Vars.Phase[0], -1, 1);
                Assert.InRange(run.Vars.Cap[1], 98e-9, 102e-9);
                Assert.InRange(run.Vars.Phase[1], 89, 91);
                Assert.Equal(new byte[] { 0, 0 }, run.Vars.ch_status);

                // A short (z = 0) leaves the voltage flat at 2048 while the current swings ±1800,
                // and the test expects ch_status[1] to become 1.
                Signature(run, 1, 0);
                run.Call("calculate_RLC", 1);
                Assert.Equal((byte)1, run.Vars.ch_status[1]);
            }
        }

        internal static Color Verdict(Instrument run, byte tolerance)
        {
            // Sets the tolerance, runs one draw with sesFlag[0] = 2 and then sixteen with
            // sesFlag[0] = 1, and reads panel1's colour after the last draw. The compare test
            // expects sesFlag[0] to be back at 0 after a red verdict.
            run.Vars.tolerans = tolerance;
            run.Vars.sesFlag[0] = 2;
            run.Call("DrawChart_ct");
            run.Vars.sesFlag[0] = 1;
            for (int n = 0; n < 16; n++) run.Call("DrawChart_ct");
            return run.Get<Panel>("panel1").BackColor;
        }

        [Fact]
        public void CompareVerdictFollowsTheTolerance()
        {
            using (var run = new Instrument(null))
            {
                // With compare on, two 1000 ohm loads give Lime even at tolerance 0 and a
                // difference of 0.0 %. 1000 against 1100 ohm passes at 20 and fails at 10. A
                // capacitor against a resistor fails even at 50.
                run.Get<CheckBox>("cb_compare").Checked = true;
                Signature(run, 0, 1000);
                Signature(run, 1, 1000);
                Assert.Equal(Color.Lime, Verdict(run, 0));
                Assert.Equal("Impedance difference : %0.0", run.Get<Label>("labelHar").Text);

                Signature(run, 1, 1100);
                Assert.Equal(Color.Lime, Verdict(run, 20));
                Assert.Equal(Color.Red, Verdict(run, 10));
                Assert.Equal(0, run.Vars.sesFlag[0]);

                Signature(run, 1, Capacitor(100e-9));
                Assert.Equal(Color.Red, Verdict(run, 50));
                Assert.Empty(run.Boxes);
            }
        }

        [Fact]
        public void TwoShortsAreComparedByTheirCurrentsAlone()
        {
            using (var run = new Instrument(null))
            {
                // With both channels shorted, the voltages are flat, so only the currents carry a
                // signal, and here they are equal. The test expects compare_result[0] and [4] to
                // be 1 and [2] to lie between 0.99 and 1.
                run.Get<CheckBox>("cb_compare").Checked = true;
                Signature(run, 0, 0);
                Signature(run, 1, 0);
                Verdict(run, 10);
                Assert.Equal(1, run.Vars.compare_result[0]);
                Assert.Equal(1, run.Vars.compare_result[4]);
                Assert.InRange(run.Vars.compare_result[2], 0.99, 1);
            }
        }

        [Fact]
        public void ListsAndStatusFollowTheModel()
        {
            using (var run = new Instrument(null))
            {
                Signature(run, 0, 1000);
                // The test expects DrawChart_ct to fill the lists from product_id. Model 3 gives 8
                // resistor and 31 frequency entries, with SelRes 7 reading 47 K. Model 4 gives 7
                // and 36 entries.
                run.Vars.product_id = 3;
                run.Vars.SelRes = 7;
                run.Call("DrawChart_ct");
                Assert.Equal(8, run.Get<ComboBox>("cb_resistor").Items.Count);
                Assert.Equal(31, run.Get<ComboBox>("cb_freq").Items.Count);
                Assert.Equal("Resistor:  47 K", run.Get<ToolStripStatusLabel>("toolStripStatusLabel_R").Text);

                run.Vars.product_id = 4;
                run.Vars.SelRes = 6;
                run.Call("DrawChart_ct");
                Assert.Equal(7, run.Get<ComboBox>("cb_resistor").Items.Count);
                Assert.Equal(36, run.Get<ComboBox>("cb_freq").Items.Count);
                Assert.Equal("Frequency:  1 kHz", run.Get<ToolStripStatusLabel>("toolStripStatusLabel_F").Text);
                Assert.Equal("V. Range:  5 V", run.Get<ToolStripStatusLabel>("toolStripStatusLabel_V").Text);
                Assert.Empty(run.Boxes);
            }
        }

        [Fact]
        public void ClickInXtModeShowsTheCursorValues()
        {
            using (var run = new Instrument(null))
            {
                Signature(run, 0, 1000);
                run.Get<RadioButton>("rb_xt").Checked = true;
                var chart1 = run.Get<Chart>("chart1");
                // A left click a quarter of the chart's width in, with XT mode on. The test
                // expects the cursor to snap to a multiple of 8, series 10 to show, series 11 to
                // hold 2 points and the V1/I1 readouts to be filled. A later volt-range change is
                // expected to hide the cursor again.
                run.Call("chart1_MouseClick", null, new MouseEventArgs(MouseButtons.Left, 1, chart1.Width / 4, 100, 0));
                run.Call("DrawChart_ct");

                Assert.True(chart1.Series[10].Enabled);
                Assert.Equal(0, run.Vars.cursor_x % 8);
                Assert.Equal(2, chart1.Series[11].Points.Count);
                Assert.StartsWith("V1= ", run.Get<Label>("label17").Text);
                Assert.StartsWith("I1= ", run.Get<Label>("label22").Text);

                run.Call("cb_volt_DropDownClosed", null, null);
                Assert.False(chart1.Series[10].Enabled);
            }
        }
    }
}
