/*
 * Checks the signal-generator page. One test plays the generator recording and presses two wave
 * buttons. The others set the generator fields of Osc_Vars through Draw, call DrawChart_dds
 * directly, and read the spinners, labels and status bar. Draw returns the Instrument it was
 * given, so a test can create and draw in one using statement and later redraw the same form with
 * other settings.
 */
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Xunit;

namespace PC_Scope.Tests
{
    public class GeneratorTests
    {
        [Fact]
        public void FrameShowsTheWaveItsSettingsAndButtonsSendCommands()
        {
            using (var run = new Instrument(Instrument.Recording("generator")))
            {
                run.Until(() => run.Get<TabControl>("tabControl_menu").SelectedIndex == 1 && run.Get<RichTextBox>("richTextBox_wave").Text == "Sine");

                Assert.Equal(1000m, run.Get<NumericUpDown>("nUD_dds_freq").Value);
                Assert.Equal(2.5m, run.Get<NumericUpDown>("nUD_dds_ampl").Value);
                Assert.Equal(0.5m, run.Get<NumericUpDown>("nUD_dds_offset").Value);
                Assert.Equal(320, run.Get<Chart>("chart3").Series[0].Points.Count);
                Assert.Contains("00 FF 00 00 7A 44", run.Sent);   // 1000.0f, written into the spinner

                // PerformClick runs each button's click handler. Each click is expected to append
                // its own report, 00 FB 01 and 00 FB 0F.
                run.Get<Button>("btn_square").PerformClick();
                run.Get<Button>("btn_stair").PerformClick();
                Assert.Contains("00 FB 01", run.Sent);
                Assert.Contains("00 FB 0F", run.Sent);
                Assert.Empty(run.Boxes);
            }
        }

        static Instrument Draw(Instrument run, byte product, byte wave, float frequency)
        {
            // Fixes the amplitude at 1.25 and the duty at 30, so the status texts come out as
            // 1.250 V and 30.00 %.
            run.Vars.ComTimeout = 0;
            run.Vars.app_menu = 2;
            run.Vars.product_id = product;
            run.Vars.dds_wave = wave;
            run.Vars.dds_frequency = frequency;
            run.Vars.dds_amplitude = 1.25f;
            run.Vars.dds_duty_cycle = 30;
            run.Call("DrawChart_dds");
            return run;
        }

        static string Status(Instrument run, string part)
        {
            // part selects the label by suffix: "F" reads toolStripStatusLabel_F.
            return run.Get<ToolStripStatusLabel>("toolStripStatusLabel_" + part).Text;
        }

        [Fact]
        public void StatusBarShowsTheValuesOfTheFrameDrawn()
        {
            using (var run = Draw(new Instrument(null), 4, 0, 1234))
            {
                Assert.Equal("Freq. : 1234.000 Hz", Status(run, "F"));
                Assert.Equal("Ampl. : 1.250 V", Status(run, "R"));
            }
        }

        [Fact]
        public void EachModelClampsToItsOwnRanges()
        {
            // The frequency spinner's maximum depends on the model. 200000 on model 3 is clamped
            // to 99999, and 3e7 on model 4 to 20000000. The amplitude spinner shows 2 decimals on
            // model 3 and 3 on model 4.
            using (var run = Draw(new Instrument(null), 3, 0, 200000))
            {
                Assert.Equal(99999m, run.Get<NumericUpDown>("nUD_dds_freq").Value);
                Assert.Equal(2, run.Get<NumericUpDown>("nUD_dds_ampl").DecimalPlaces);
                Draw(run, 4, 0, 3e7f);
                Assert.Equal(20000000m, run.Get<NumericUpDown>("nUD_dds_freq").Value);
                Assert.Equal(3, run.Get<NumericUpDown>("nUD_dds_ampl").DecimalPlaces);
                Assert.Empty(run.Boxes);
            }
        }

        [Fact]
        public void WaveDecidesWhichSettingsShow()
        {
            // Wave 14 shows as DC and hides frequency and amplitude. Wave 1 shows the duty cycle,
            // wave 2 renames it to symmetry, and wave 0 hides it.
            using (var run = Draw(new Instrument(null), 4, 14, 1000))
            {
                Assert.False(run.Get<NumericUpDown>("nUD_dds_freq").Visible || run.Get<NumericUpDown>("nUD_dds_ampl").Visible);
                Assert.Equal("DC", run.Get<RichTextBox>("richTextBox_wave").Text);
                Assert.Equal("DC : 0.000 V", Status(run, "DM"));

                Draw(run, 4, 1, 1000);
                Assert.True(run.Get<NumericUpDown>("nUD_dds_freq").Visible);
                Assert.Equal("Duty cycle :", run.Get<Label>("lbl_dds_duty").Text);
                Assert.Equal("Duty : 30.00 %", Status(run, "SC"));

                Draw(run, 4, 2, 1000);
                Assert.Equal("Symmetry :", run.Get<Label>("lbl_dds_duty").Text);

                Draw(run, 4, 0, 1000);
                Assert.False(run.Get<NumericUpDown>("nUD_dds_duty").Visible);
            }
        }
    }
}
