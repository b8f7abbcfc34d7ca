using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Media;
using System.Net;
using System.Numerics;
using System.Windows.Forms;
using LibUsbDotNet.DeviceNotify;
using Newtonsoft.Json;
using PdfSharp.Drawing;
using PdfSharp.Fonts;
using PdfSharp.Pdf;
using PdfSharp.Pdf.Annotations;
using Settings;
using UsbHid;
using UsbHid.USB.Classes.Messaging;

namespace PC_Scope
{
    public partial class Form1 : Form
    {
        #region Fields
        private PcScopeClass Osc_Vars = new PcScopeClass();
        private UsbHidDevice Device;
        private IDeviceNotifier UsbDeviceNotifier = DeviceNotifier.OpenDeviceNotifier();
        private AppSettings settings;
        private UpdateOffer update_offer;

        // The board window, while it is open (button2).
        private Form3 frm;

        private int error_code;
        private byte device_id;
        private uint period;
        private int sesTimeout;
        private string ayirac;

        private Bitmap tempBitmap;
        private Graphics bmGraphics;
        private int x, y1, y2, y3, y4;

        // Set while the CH1, CH2, trigger or math marker is dragged on picGND.
        private byte ch1_flag, ch2_flag, trig_flag, math_flag;

        private bool drag_flag, privateDrag;
        private ListViewItem copy_item;
        private int index_current;

        // The point under test, chosen on the board window's picture.
        internal int xCoor, yCoor;

        // Auto-test report: the document, its first page, the fonts and the top offset of the
        // summary that page_number writes; report_tests keeps the rows of the tests so far.
        private PdfDocument pdf;
        private PdfPage pdfPage;
        private XFont font, font3, font4;
        private double ofset = 10;
        private string report_file;
        private List<string[]> report_tests = new List<string[]>();
        #endregion

        #region Tables
        // Volts per division, in step with the items of cb_dso_ch1_volt and cb_dso_ch2_volt.
        private double[] y_scale = { 20, 10, 5, 2, 1, 0.5, 0.2, 0.1, 0.05, 0.02, 0.01, 0.005 };
        // Seconds per division, in step with the items of cb_dso_time.
        private double[] time_scale = { 100e-9, 200e-9, 500e-9, 1e-6, 2e-6, 5e-6, 10e-6, 20e-6, 50e-6, 100e-6, 200e-6, 500e-6,
                                        1e-3, 2e-3, 5e-3, 10e-3, 20e-3, 50e-3, 100e-3, 200e-3, 500e-3, 1 };
        // In the order of the buttons btn_sine … btn_stair.
        private string[] waveforms = { "Sine", "Square", "Triangle", "Sawtooth", "Sawtooth (-)", "Sinc", "Noise", "Exp (+)",
                                       "Exp (-)", "Full rect. (+)", "Full rect. (-)", "Half rect. (+)", "Half rect. (-)", "Gauss", "DC", "Stair" };
        // Curve tracer ranges (volts at full scale), in step with cb_volt.
        private double[] signal_volt_table = { 0.2, 1, 2, 5, 10 };
        private string[] string_voltage_table = { " 0.2 V", " 1 V", " 2 V", " 5 V", "10 V" };
        // Series resistors in kilohms, in step with cb_resistor (the last one only on product 3).
        private double[] resistor_table = { 0.01, 0.047, 0.1, 0.47, 1, 4.7, 10, 47 };
        private string[] string_resistor_table = { " 10 R", " 47 R", "100 R", "470 R", "  1 K", "4.7 K", " 10 K", " 47 K" };
        // Test frequencies, in step with cb_freq.
        private double[] frequency_table = { 5, 10, 20, 30, 40, 50, 60, 70, 80, 90, 100, 150, 200, 250, 300, 400, 500, 600, 700, 800, 900,
                                             1000, 1500, 2000, 2500, 3000, 3500, 4000, 4500, 5000, 5500, 6000, 7000, 8000, 9000, 10000 };
        private string[] string_frequency_table = { " 5 Hz", " 10 Hz", " 20 Hz", " 30 Hz", " 40 Hz", " 50 Hz", " 60 Hz", " 70 Hz", " 80 Hz", " 90 Hz",
                                                    "100 Hz", "150 Hz", "200 Hz", "250 Hz", "300 Hz", "400 Hz", "500 Hz", "600 Hz", "700 Hz", "800 Hz", "900 Hz",
                                                    " 1 kHz", " 1.5 kHz", " 2 kHz", " 2.5 kHz", " 3 kHz", " 3.5 kHz", " 4 kHz", " 4.5 kHz", " 5 kHz", " 5.5 kHz",
                                                    " 6 kHz", " 7 kHz", " 8 kHz", " 9 kHz", "10 kHz" };
        #endregion

        public Form1()
        {
            InitializeComponent();
        }

        #region Device link
        /// <summary>
        /// Asks the instrument for an application: 1 oscilloscope, 2 generator, 3 curve tracer,
        /// 4 device information.
        /// </summary>
        private void menu_selection(byte menu)
        {
            CommandMessage commandMessage = new CommandMessage(0xf8, menu);
            Device.SendMessage(commandMessage);
        }

        /// <summary>
        /// The high-voltage warning was seen: clears it here and on the instrument.
        /// </summary>
        private void reset_warning()
        {
            Osc_Vars.OV_sense = 0;
            CommandMessage commandMessage = new CommandMessage(0xfa);
            Device.SendMessage(commandMessage);
        }

        private string GetSeparator()
        {
            return System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
        }

        private void LoadSettings()
        {
            settings = AppSettings.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "PC_Scope.settings.json"));
        }
        #endregion

        #region Oscilloscope
        /// <summary>
        /// Time between the two time cursors: chart2 spaces a division over 62.5 X units.
        /// </summary>
        private double cursor_T_calculate()
        {
            return Math.Abs(Osc_Vars.dso_cursor_x2 - Osc_Vars.dso_cursor_x1) / 62.5 * time_scale[Osc_Vars.dso_time_div];
        }

        /// <summary>
        /// Voltage between the two voltage cursors (48 Y units a division) at the range of the
        /// channel chosen in cb_cursor_ch.
        /// </summary>
        private double cursor_V_calculate()
        {
            byte range = cb_cursor_ch.SelectedIndex == 1 ? Osc_Vars.dso_volt2_div : Osc_Vars.dso_volt1_div;
            return Math.Abs(Osc_Vars.dso_cursor_y2 - Osc_Vars.dso_cursor_y1) / 48.0 * y_scale[range];
        }

        /// <summary>
        /// The marker under the pointer, in the zones where draw_referans draws them: 1 CH1, 2 CH2
        /// and 4 math on the left edge, each only while shown, 3 the trigger right of chart2.
        /// </summary>
        private int marker_under(int X, int Y)
        {
            bool left = X > 2 && X < 25;
            bool right = X > (chart2.Location.X + chart2.Size.Width) && X < (chart2.Location.X + chart2.Size.Width + 25);
            if (left && Y > y1 - 8 && Y < y1 + 8 && Osc_Vars.dso_ch1_status == 1) return 1;
            if (left && Y > y2 - 8 && Y < y2 + 8 && Osc_Vars.dso_ch2_status == 1) return 2;
            if (right && Y > y3 - 8 && Y < y3 + 8) return 3;
            if (left && Y > y4 - 8 && Y < y4 + 8 && Osc_Vars.dso_math_status == 1) return 4;
            return 0;
        }

        private void picGND_MouseDown(object sender, MouseEventArgs e)
        {
            if (Osc_Vars.xy_mode == 1) return;
            int marker = marker_under(e.X, e.Y);
            ch1_flag = (byte)(marker == 1 ? 1 : 0);
            ch2_flag = (byte)(marker == 2 ? 1 : 0);
            trig_flag = (byte)(marker == 3 ? 1 : 0);
            math_flag = (byte)(marker == 4 ? 1 : 0);
        }

        private void picGND_MouseUp(object sender, MouseEventArgs e)
        {
            ch1_flag = 0;
            ch2_flag = 0;
            trig_flag = 0;
            math_flag = 0;
            chart2.Series[2].Points.Clear();
        }

        /// <summary>
        /// A value for a spinner, clamped to its range.
        /// </summary>
        private static decimal clamp_to(NumericUpDown n, double value)
        {
            return Math.Max(n.Minimum, Math.Min(n.Maximum, Convert.ToDecimal(value)));
        }
        #endregion

        #region Curve tracer
        /// <summary>
        /// Vrms, Irms (mA) and the load as a parallel R (ohm) and C (farad) with the phase of the
        /// current against the voltage, from channel ch's signature over one signal period
        /// (channel A's arrays for 0, B's for 1). ch_status is 1 for a short.
        /// </summary>
        private void calculate_RLC(int ch)
        {
            int n = Osc_Vars.signal_period;
            if (n == 0) return;
            short[] volt = ch == 0 ? Osc_Vars.CH1_Val : Osc_Vars.CH21_Val;
            short[] curr = ch == 0 ? Osc_Vars.CH2_Val : Osc_Vars.CH22_Val;
            double range = signal_volt_table[Osc_Vars.CH1VoltDiv];
            double resistor = resistor_table[Osc_Vars.SelRes] + Osc_Vars.out_resistor[ch];
            double v2 = 0, i2 = 0;
            Complex v1 = Complex.Zero, i1 = Complex.Zero;
            for (int k = 0; k < n; k++)
            {
                double v = (volt[k] - 2048) * range / 2048.0;
                double i = (curr[k] - 2048) * range / resistor / 2048.0;
                Complex w = Complex.FromPolarCoordinates(1, -2 * Math.PI * k / n);
                v1 += v * w;
                i1 += i * w;
                v2 += v * v;
                i2 += i * i;
            }
            Osc_Vars.Vrms[ch] = Math.Sqrt(v2 / n);
            Osc_Vars.Irms[ch] = Math.Sqrt(i2 / n);
            Osc_Vars.ch_status[ch] = (byte)(Osc_Vars.Vrms[ch] < range * 0.01 && Osc_Vars.Irms[ch] * resistor > range * 0.01 ? 1 : 0);

            // The admittance at the fundamental, in millisiemens (mA / V).
            Complex y = v1.Magnitude > 0 ? i1 / v1 : Complex.Zero;
            Osc_Vars.Res[ch] = y.Real > 0 ? 1000 / y.Real : double.PositiveInfinity;
            Osc_Vars.Cap[ch] = y.Imaginary / 1000 / (2 * Math.PI * frequency_table[Osc_Vars.TimeDiv]);
            Osc_Vars.Phase[ch] = Math.IEEERemainder((i1.Phase - v1.Phase) * 180 / Math.PI, 360);
        }

        /// <summary>
        /// How alike the two channels' traces are: 1 for the same, towards 0 as they part. n 0
        /// compares the voltage traces, 1 the current traces.
        /// </summary>
        private double compare_signals(int n)
        {
            short[] a = n == 0 ? Osc_Vars.CH1_Val : Osc_Vars.CH2_Val;
            short[] b = n == 0 ? Osc_Vars.CH21_Val : Osc_Vars.CH22_Val;
            double difference = 0, sum = 0;
            for (int k = 0; k < Osc_Vars.signal_period; k++)
            {
                difference += Math.Abs(a[k] - b[k]);
                sum += Math.Abs(a[k] - 2048) + Math.Abs(b[k] - 2048);
            }
            return sum == 0 ? 1 : 1 - difference / sum;
        }

        /// <summary>
        /// Shows calculate_RLC's results on each channel's labels and in listView2, a row per
        /// quantity, updated in place so that a row dragged elsewhere keeps its place.
        /// </summary>
        private void show_values()
        {
            string[,] values = new string[5, 2];
            for (int ch = 0; ch < 2; ch++)
            {
                values[0, ch] = unit_format(Osc_Vars.Res[ch], "Ω");
                values[1, ch] = unit_format(Osc_Vars.Cap[ch], "F");
                values[2, ch] = string.Format("{0:N1}°", Osc_Vars.Phase[ch]);
                values[3, ch] = unit_format(Osc_Vars.Vrms[ch], "V");
                values[4, ch] = unit_format(Osc_Vars.Irms[ch] / 1000, "A");
            }
            label4.Text = "R: " + values[0, 0];
            label20.Text = "C: " + values[1, 0];
            label21.Text = "Ph: " + values[2, 0];
            labelRes2.Text = "R2: " + values[0, 1];
            labelCap2.Text = "C2: " + values[1, 1];
            labelPh2.Text = "Ph2: " + values[2, 1];

            string[] names = { "R", "C", "Phase", "Vrms", "Irms" };
            for (int row = 0; row < names.Length; row++)
            {
                ListViewItem item = listView2.Items[names[row]];
                if (item == null)
                {
                    item = listView2.Items.Add(names[row], names[row], -1);
                    item.SubItems.Add("");
                    item.SubItems.Add("");
                }
                item.SubItems[1].Text = values[row, 0];
                item.SubItems[2].Text = values[row, 1];
            }
        }

        /// <summary>
        /// A value with the SI prefix that keeps it between 1 and 1000, e.g. 4.7e-8 F as "47.00 nF".
        /// </summary>
        private static string unit_format(double value, string unit)
        {
            if (double.IsNaN(value)) return "---";
            if (double.IsInfinity(value)) return "∞ " + unit;
            string[] prefixes = { "p", "n", "u", "m", "", "k", "M", "G" };
            int p = 4;
            while (Math.Abs(value) >= 1000 && p < prefixes.Length - 1) { value /= 1000; p++; }
            while (Math.Abs(value) < 1 && value != 0 && p > 0) { value *= 1000; p--; }
            return string.Format("{0:N2} ", value) + prefixes[p] + unit;
        }

        private void onaySesi()
        {
            SystemSounds.Asterisk.Play();
        }

        private void hataSesi()
        {
            SystemSounds.Hand.Play();
        }

        private void disable_cursor()
        {
            chart1.Series[10].Enabled = false;
            chart1.Series[11].Enabled = false;
            label17.Visible = false;
            label22.Visible = false;
        }

        /// <summary>
        /// In X-t mode a click puts the cursor on the clicked sample (8 X units a sample).
        /// </summary>
        private void chart1_MouseClick(object sender, MouseEventArgs e)
        {
            if (!rb_xt.Checked || Osc_Vars.signal_period == 0) return;
            int sample = (int)Math.Round(chart1.ChartAreas[0].AxisX.PixelPositionToValue(e.X) / 8);
            Osc_Vars.cursor_x = Math.Max(0, Math.Min(Osc_Vars.signal_period - 1, sample)) * 8;
            chart1.Series[10].Points.Clear();
            chart1.Series[10].Points.AddXY(Osc_Vars.cursor_x, chart1.ChartAreas[0].AxisY.Minimum);
            chart1.Series[10].Points.AddXY(Osc_Vars.cursor_x, chart1.ChartAreas[0].AxisY.Maximum);
            chart1.Series[10].Enabled = true;
            chart1.Series[11].Enabled = true;
            label17.Visible = true;
            label22.Visible = true;
        }
        #endregion

        #region Report
        /// <summary>
        /// Writes the auto-test report anew after test n (1 starts a new report): page 1 the
        /// header and the tests so far, page 2 left for the board picture while the board window
        /// is open, then page_number adds the footers, the summary and the picture.
        /// </summary>
        private void pdf_report_process(int n)
        {
            if (GlobalFontSettings.FontResolver == null)
                GlobalFontSettings.FontResolver = new PdfSharp.Snippets.Font.FailsafeFontResolver();
            if (n == 1)
            {
                report_tests.Clear();
                report_file = Path.Combine(Path.GetFullPath(settings.ReportFolder), "Report_" + DateTime.Now.ToString("yyyyMMdd_HHmmss") + ".pdf");
            }
            report_tests.Add(new string[] { Convert.ToString(n), xCoor + ", " + yCoor, Osc_Vars.test_result ? "Passed" : "Failed",
                                            "%" + string.Format("{0:N1}", Osc_Vars.compare_result[3]) });

            font = new XFont("Arial", 10, XFontStyleEx.Bold);
            font3 = new XFont("Arial", 10, XFontStyleEx.Regular);
            font4 = new XFont("Arial", 8, XFontStyleEx.Regular);
            pdf = new PdfDocument();
            pdf.Info.Title = "Auto test report";
            pdfPage = pdf.AddPage();
            if (form_flag) pdf.AddPage();

            PdfPage page = pdfPage;
            XGraphics gfx = XGraphics.FromPdfPage(page);
            gfx.DrawString("Auto Test Report", new XFont("Arial", 16, XFontStyleEx.Bold), XBrushes.Black, new XRect(50, 40, page.Width.Point - 100, 30), XStringFormats.CenterRight);
            gfx.DrawString("Device", font, XBrushes.Black, new XRect(50, ofset + 80, 100, 20), XStringFormats.TopLeft);
            gfx.DrawString(": " + label_device_name.Text + "   " + toolStripStatusLabel_SN.Text, font3, XBrushes.Black, new XRect(150, ofset + 80, 400, 20), XStringFormats.TopLeft);
            gfx.DrawString("Date", font, XBrushes.Black, new XRect(50, ofset + 100, 100, 20), XStringFormats.TopLeft);
            gfx.DrawString(": " + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), font3, XBrushes.Black, new XRect(150, ofset + 100, 400, 20), XStringFormats.TopLeft);

            double[] columns = { 50, 110, 250, 350 };
            string[] heading = { "Test", "Point (x, y)", "Result", "Impedance difference" };
            double y = ofset + 230;
            for (int row = -1; row < report_tests.Count; row++)
            {
                if (y > page.Height.Point - 90)
                {
                    gfx.Dispose();
                    page = pdf.AddPage();
                    gfx = XGraphics.FromPdfPage(page);
                    y = 90;
                }
                string[] cells = row < 0 ? heading : report_tests[row];
                for (int c = 0; c < cells.Length; c++)
                {
                    XBrush brush = c == 2 && row >= 0 ? (cells[c] == "Passed" ? XBrushes.Green : XBrushes.Red) : XBrushes.Black;
                    gfx.DrawString(cells[c], row < 0 ? font : font3, brush, new XRect(columns[c], y, 200, 16), XStringFormats.TopLeft);
                }
                y += 16;
            }
            gfx.Dispose();

            page_number();
            Directory.CreateDirectory(Path.GetDirectoryName(report_file));
            pdf.Save(report_file);
        }

        /// <summary>
        /// A PDF text note over the area of the page at (x, y), height by width.
        /// </summary>
        private void AddAnnotation(XGraphics gfx, PdfPage page, string text, double x, double y, double height, double width)
        {
            XRect rect = gfx.Transformer.WorldToDefaultPage(new XRect(x, y, width, height));
            PdfTextAnnotation annotation = new PdfTextAnnotation();
            annotation.Contents = text;
            annotation.Icon = PdfTextAnnotationIcon.Note;
            // The note's icon is see-through, so that it does not hide the text under it.
            annotation.Opacity = 0;
            annotation.Rectangle = new PdfRectangle(rect);
            page.Annotations.Add(annotation);
        }
        #endregion

        #region Update
        /// <summary>
        /// The update server's reply for a product: the newest MCU firmware and its file.
        /// </summary>
        public class UpdateOffer
        {
            public byte mcu_version { get; set; }
            public string file { get; set; }
        }

        /// <summary>
        /// Asks the update server for the newest firmware of the connected product; an update is
        /// available when it is newer than the instrument's.
        /// </summary>
        private void btn_update_Click(object sender, EventArgs e)
        {
            try
            {
                using (WebClient client = new WebClient())
                {
                    update_offer = JsonConvert.DeserializeObject<UpdateOffer>(client.DownloadString(settings.UpdateServer + "/product" + Osc_Vars.product_id + ".json"));
                }
                Osc_Vars.update_available_flag = update_offer.mcu_version > Osc_Vars.mcu_version;
                gb_update.Text = "Update: MCU Firmware V" + string.Format("{0:N2}", Convert.ToSingle(update_offer.mcu_version + 100) * 0.01f);
            }
            catch (Exception)
            {
                toolStripStatusLabel_Conn_Status.Text = "Update server not reachable";
            }
        }
        #endregion
    }
}
