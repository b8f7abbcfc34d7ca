/*
 * Sets up the scope form and turns each USB HID report into shared state in Osc_Vars and redrawn
 * charts. Form1_Load resets the Osc_Vars flags, opens the device and hooks its DataReceived event,
 * scales chart1, chart2 and chart3, and checks the .NET Framework release in the registry before
 * showing the about page. DeviceDataReceived handles every report. A report whose bytes 1 and 2
 * are 0xF0 and 0xFF is a header, and byte 57 picks which of four menus' settings it carries. Any
 * other report is sample data, stored at Raw_Data_Index for the current app_menu. Once a full
 * frame has arrived, the index is reset, BlockTransmit is cleared and drawing is run on the UI
 * thread through ThreadSafe.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms.DataVisualization.Charting;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Reflection;
using UsbHid;
using LibUsbDotNet;
using LibUsbDotNet.Main;
using LibUsbDotNet.Info;
using LibUsbDotNet.DeviceNotify;
using LibUsbDotNet.DeviceNotify.Info;
using System.Numerics;
using System.Security.Principal;
using PdfSharp.Drawing;
using PdfSharp.Pdf.Content.Objects;

namespace PC_Scope
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Sets every Osc_Vars flag before DeviceDataReceived is attached and Connect is called, so
        /// that handler finds its counters and flags already reset.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            // Double buffering paints the form off-screen first, which limits flicker while the
            // charts redraw.
            this.DoubleBuffered = true;
            Osc_Vars.StartTransmit = false;
            Osc_Vars.StartLog = false;
            Osc_Vars.Raw_Data_Index = 0;
            Osc_Vars.CH1_Enable = true;
            Osc_Vars.CH2_Enable = true;
            Osc_Vars.DeviceConnected = false;
            Osc_Vars.DataReceiveTimeOut = 0; //ilk bağlanma için ilk açılışta veri gelene kadar
            Osc_Vars.UpdateBoxes = true;
            Osc_Vars.Delay_10ms_Flag = false;
            Osc_Vars.PC_Changed = false;
            Osc_Vars.DataInterrupted = false;
            Osc_Vars.buttonStatus = 0;
            // Transmission starts blocked. Only DeviceDataReceived clears this flag, after a
            // complete frame of reports.
            Osc_Vars.BlockTransmit = true;
            Osc_Vars.timer_up = 0;
            Osc_Vars.next_point_flag = 0;
            Osc_Vars.name_flag = 0;
            Osc_Vars.OV_sense_flag = 0;
            Osc_Vars.freq_id[0] = 0;
            Osc_Vars.freq_id[1] = 1;
            Osc_Vars.freq_id[2] = 2;
            Osc_Vars.freq_id[3] = 3;
            Device = new UsbHidDevice(0x0483, 0x5751);
            if (Device != null)
            {
                Device.DataReceived += new UsbHidDevice.DataReceivedDelegate(DeviceDataReceived);
                // DeviceConnected holds whatever Connect returns, and this method does not retry a
                // failed connect.
                Osc_Vars.DeviceConnected = Device.Connect();
            }
            chart1.ChartAreas[0].AxisX.MajorGrid.IntervalType = DateTimeIntervalType.Number;
            chart1.ChartAreas[0].AxisY.MajorGrid.IntervalType = DateTimeIntervalType.Number;

            Osc_Vars.SelectedChannel = 0;
            this.Size = new Size(1024, 750);
            chart1.Size = new Size(660, 660);
            panel1.Size = new Size(668, 668);

            panel1.BackColor = Control.DefaultBackColor;

            // LibUsbDotNet device-change notifications go to OnDeviceNotifyEvent.
            UsbDeviceNotifier.OnDeviceNotify += OnDeviceNotifyEvent;

            Osc_Vars.ComTimeout = 1;


            // Both chart1 axes cover the 0..4095 sample range plus a 210 margin on each side, so
            // each runs from -210 to 4305.
            int zemin_offset = 210;
            chart1.ChartAreas[0].AxisY.Maximum = 4095 + zemin_offset;
            chart1.ChartAreas[0].AxisY.Minimum = 0 - zemin_offset;
            chart1.ChartAreas[0].AxisX.Maximum = 4095 + zemin_offset;
            chart1.ChartAreas[0].AxisX.Minimum = 0 - zemin_offset;


            // The grid step is (4305 - (-210)) / 10 = 451.5, which splits each axis into 10
            // divisions.
            chart1.ChartAreas[0].AxisX.MajorGrid.Interval = (chart1.ChartAreas[0].AxisX.Maximum - chart1.ChartAreas[0].AxisX.Minimum) / 10;
            chart1.ChartAreas[0].AxisY.MajorGrid.Interval = (chart1.ChartAreas[0].AxisY.Maximum - chart1.ChartAreas[0].AxisY.Minimum) / 10;

            #region formation_settings
            chart2.Size = new Size(720, 480);
            // On the 0..625 X range a 62.5 step gives 10 columns. On the 384-unit Y range (20 to
            // 404) a step of 48 gives 8 rows.
            chart2.ChartAreas[0].AxisX.MajorGrid.Interval = 62.5;               // calculate spacing between horizontal dotted lines
            chart2.ChartAreas[0].AxisY.MajorGrid.Interval = 480.0 / 10.0;       // calculate spacing between vverical dotted lines

            chart2.ChartAreas[0].AxisY.Maximum = 384 + 20;                              // calculate vertical axis scaling
            chart2.ChartAreas[0].AxisY.Minimum = 20;

            chart2.ChartAreas[0].AxisX.Maximum = 640 - 15;                              // calculate horizontal axi scaling
            chart2.ChartAreas[0].AxisX.Minimum = 0;


            // Series 2 to 4 stay on the chart but are left out of its legend. Series 5 is not
            // drawn at all.
            chart2.Series[2].IsVisibleInLegend = false;
            chart2.Series[3].IsVisibleInLegend = false;
            chart2.Series[4].IsVisibleInLegend = false;

            chart2.Series[5].Enabled = false;
            #endregion


            #region chart_initialize
            // chart3 spans 320 by 224 units, so a step of 32 gives 10 columns and a step of 28
            // gives 8 rows.
            chart3.ChartAreas[0].AxisX.MajorGrid.Interval = 32;               // calculate spacing between horizontal dotted lines
            chart3.ChartAreas[0].AxisY.MajorGrid.Interval = 224.0 / 8.0;       // calculate spacing between vverical dotted lines

            chart3.ChartAreas[0].AxisY.Maximum = 224;                              // calculate vertical axis scaling
            chart3.ChartAreas[0].AxisY.Minimum = 0;

            chart3.ChartAreas[0].AxisX.Maximum = 320;                              // calculate horizontal axi scaling
            chart3.ChartAreas[0].AxisX.Minimum = 0;

            // The PieLabelStyle custom property set to Disabled stops point labels from being
            // drawn for series 0.
            chart3.Series[0]["PieLabelStyle"] = "Disabled";
            chart3.Series[0].IsVisibleInLegend = false;
            #endregion

            cb_cursor_ch.SelectedIndex = 0;
            cb_cursor_type.SelectedIndex = 0;

            // Stores chart1's pixel size, 660 by 660, in Osc_Vars.
            Osc_Vars.chart_w = chart1.Size.Width;
            Osc_Vars.chart_h = chart1.Size.Height;
            chart1.Series[0].Enabled = true;

            // Sending panel1 to the back keeps chart1 drawn in front of it.
            panel1.SendToBack();


            timer1.Enabled = true;


            // The debug tab page is taken out of tabControl1 when the form loads.
            tabControl1.TabPages.Remove(tabPage_Debug);

            // All five user radio buttons share one handler, and any change of selection turns the
            // cursor off.
            rb_user1.CheckedChanged += radioButtons_CheckedChanged;
            rb_user2.CheckedChanged += radioButtons_CheckedChanged;
            rb_user3.CheckedChanged += radioButtons_CheckedChanged;
            rb_user4.CheckedChanged += radioButtons_CheckedChanged;
            rb_user5.CheckedChanged += radioButtons_CheckedChanged;

            listView2.AllowDrop = true;
            listView2.Scrollable = true;

            Osc_Vars.dso_cursor_x1 = 200;
            Osc_Vars.dso_cursor_x2 = 400;
            Osc_Vars.dso_cursor_y1 = 116;
            Osc_Vars.dso_cursor_y2 = 308;
            // label19's text has every '.' replaced with the separator string returned by
            // GetSeparator.
            ayirac = GetSeparator();
            label19.Text = label19.Text.Replace(".", ayirac);
            Osc_Vars.update_flag = false;
            Osc_Vars.update_available_flag = false;
            // LoadSettings runs after the defaults above, so any field it assigns overrides them.
            LoadSettings();


            // Opens the 32-bit registry view of HKLM at the .NET Framework 4 Full setup key, whose
            // Release value is an integer.
            using (Microsoft.Win32.RegistryKey localKey = Microsoft.Win32.RegistryKey.OpenBaseKey(Microsoft.Win32.RegistryHive.LocalMachine, Microsoft.Win32.RegistryView.Registry32).OpenSubKey("SOFTWARE\\Microsoft\\NET Framework Setup\\NDP\\v4\\Full\\"))
            {
                if (localKey != null && localKey.GetValue("Release") != null)
                {
                    // A Release below 378389 gets the "install 4.5 or later" warning. Clicking OK
                    // disconnects the device and closes the form.
                    if ((int)localKey.GetValue("Release") < 378389)
                    {
                        MessageBoxHelper.PrepToCenterMessageBoxOnForm(this);
                        if (System.Windows.Forms.MessageBox.Show("Framework version is old." + "\n" + "Please install 4.5 or later!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.OK)
                        {
                            Device.Disconnect();
                            Close();
                        }
                    }
                    else
                    {
                        // With a new enough framework, the form switches to menu 4 and tab 3,
                        // hides the update controls, clears the serial number and product id, and
                        // fills the about page through About.
                        menu_selection(4);
                        tabControl_menu.SelectedIndex = 3;
                        tabControl_menu.Update();
                        gb_update.Visible = false;
                        btn_visit.Visible = false;

                        Osc_Vars.serial_nm = 0;
                        toolStripStatusLabel_SN.Text = "SN: ";
                        Osc_Vars.product_id = 0;

                        About();
                    }
                }
                else
                {
                    // If the key or its Release value is missing, the user only sees a message and
                    // loading carries on.
                    MessageBox.Show("Version 4.5 or later is not detected.");
                }

            }
            // The 200 set here lasts only until a header with byte 57 equal to 3 or 4 arrives,
            // since both overwrite mcu_version.
            Osc_Vars.mcu_version = 200;
            Osc_Vars.comm_flag = false;

            chart1.Series[12].Enabled = false; // ADJ
            chart1.Series[13].Enabled = false; // autoscale

        }

        private void radioButtons_CheckedChanged(object sender, EventArgs e)
        {
            disable_cursor();
        }
        /// <summary>
        /// Reads payload bytes 1 to 64 and never reads byte 0. UI updates go through ThreadSafe,
        /// which switches to the UI thread when the caller is on another one.
        /// </summary>
        private void DeviceDataReceived(byte[] data)
        {
            short val;
            float fval;
            uint j;

            // Every report, header or data, resets the receive timeout and blocks transmission
            // until the frame completes.
            Osc_Vars.DataReceiveTimeOut = 0;
            Osc_Vars.BlockTransmit = true;

            // Uses the non-short-circuit &, so all three byte tests are evaluated. A menu-1 header
            // carries the oscilloscope settings.
            if (data[1] == 0xF0 & data[2] == 0xFF & data[57] == 1)
            {

                Osc_Vars.dso_time_div = data[3];
                Osc_Vars.dso_volt1_div = data[4];
                Osc_Vars.dso_volt2_div = data[5];
                Osc_Vars.dso_trig_ch = data[6];
                Osc_Vars.dso_trig_edge = data[7];
                Osc_Vars.dso_ch1_status = data[8];
                Osc_Vars.dso_ch1_coupling = data[9];
                Osc_Vars.dso_ch2_status = data[10];
                Osc_Vars.dso_ch2_coupling = data[11];
                // A byte converted to Int16 always gives 0..255, never a negative value.
                Osc_Vars.dso_ch1_offset = Convert.ToInt16(data[12]);
                Osc_Vars.dso_ch2_offset = Convert.ToInt16(data[13]);
                Osc_Vars.dso_trig_level = Convert.ToInt16(data[14]);
                // Bytes 15 to 18 hold one float in the machine's byte order, and byte 19 (0 to 7)
                // picks which measurement it updates. Any other selector value drops the float, so
                // each header refreshes at most one measurement.
                fval = BitConverter.ToSingle(data, 15);
                if (data[19] == 0)
                    Osc_Vars.dso_meas_f1 = fval;
                else if (data[19] == 1)
                    Osc_Vars.dso_meas_vavg1 = fval;
                else if (data[19] == 2)
                    Osc_Vars.dso_meas_vpp1 = fval;
                else if (data[19] == 3)
                    Osc_Vars.dso_meas_vrms1 = fval;
                else if (data[19] == 4)
                    Osc_Vars.dso_meas_f2 = fval;
                else if (data[19] == 5)
                    Osc_Vars.dso_meas_vavg2 = fval;
                else if (data[19] == 6)
                    Osc_Vars.dso_meas_vpp2 = fval;
                else if (data[19] == 7)
                    Osc_Vars.dso_meas_vrms2 = fval;

                Osc_Vars.xy_mode = data[20];
                Osc_Vars.dso_run_mode = data[47];
                Osc_Vars.dso_math_status = data[48];
                Osc_Vars.HW_num = data[49];
                Osc_Vars.dso_math_operator = data[50];
                Osc_Vars.dso_math_gain = data[51];
                Osc_Vars.dso_math_level = data[52];
                // Big-endian: byte 53 is the high byte, so 0x01 and 0x20 give 288. The short cast
                // turns a high byte of 128 or more negative, so 0x80 and 0x00 give -32768.
                Osc_Vars.dso_ram_start_add = (short)(data[53] * 256 + data[54]);
                Osc_Vars.app_menu = data[57];
                Osc_Vars.packet = data[58];
                // Little-endian, unlike the RAM address above: byte 64 is the high byte, so byte
                // 63 = 0x10 and byte 64 = 0x02 give 0x0210, which is 528.
                Osc_Vars.data_size = (ushort)(data[64] * 256 + data[63]);
                // The counter is reset here, but it is incremented at the end of this method, so a
                // header leaves it at 1 unless HW_num is 0.
                Osc_Vars.Raw_Data_Index = 0;
            }
            else if (data[1] == 0xF0 & data[2] == 0xFF & data[57] == 2)
            {
                // A menu-2 header holds the wave byte and then five 4-byte floats at offsets 4, 8,
                // 12, 16 and 20.
                Osc_Vars.dds_wave = data[3];
                Osc_Vars.dds_frequency = BitConverter.ToSingle(data, 4);
                Osc_Vars.dds_amplitude = BitConverter.ToSingle(data, 8);
                Osc_Vars.dds_offset = BitConverter.ToSingle(data, 12);
                Osc_Vars.dds_duty_cycle = BitConverter.ToSingle(data, 16);
                Osc_Vars.dds_symm = BitConverter.ToSingle(data, 20);
                Osc_Vars.HW_num = data[49];
                Osc_Vars.app_menu = data[57];
                Osc_Vars.product_id = data[59];
                // This header carries a serial number only when the product id is 3.
                if(Osc_Vars.product_id == 3)
                {
                    // Builds the serial big-endian from bytes 60 to 63, so 0, 1, 2, 3 give 65536 +
                    // 512 + 3 = 66051. Byte 60 at 128 or above overflows int in the default
                    // unchecked context and gives a negative number, which About then does not
                    // display.
                    Osc_Vars.serial_nm = Convert.ToInt32(data[60]) * 65536 * 256 + Convert.ToInt32(data[61]) * 65536 + Convert.ToInt32(data[62]) * 256 + Convert.ToInt32(data[63]);
                    Osc_Vars.serial_cs = data[64];
                }
                Osc_Vars.Raw_Data_Index = 0;
            }
            else if (data[1] == 0xF0 & data[2] == 0xFF & data[57] == 3)
            {
                Osc_Vars.Dual_Channel = data[3];
                Osc_Vars.user_button = data[4];
                Osc_Vars.Scan = data[5];
                Osc_Vars.CH1VoltDiv = data[6];
                Osc_Vars.CH2VoltDiv = data[7];
                Osc_Vars.TimeDiv = data[8];
                Osc_Vars.SelRes = data[9];
                Osc_Vars.Dual_Mode = data[10];
                Osc_Vars.tolerans = data[11];
                Osc_Vars.buttonStatus = data[12];
                // Twice the raw byte, so the period ranges from 0 to 510.
                Osc_Vars.signal_period = Convert.ToUInt16(data[13] * 2);

                // The value becomes (byte45 + byte46 / 100) / 1000, computed in the array's
                // element type.
                Osc_Vars.out_resistor[0] = data[46];
                Osc_Vars.out_resistor[0] /= 100;
                Osc_Vars.out_resistor[0] += data[45];
                Osc_Vars.out_resistor[0] /= 1000;

                Osc_Vars.out_resistor[1] = data[48];
                Osc_Vars.out_resistor[1] /= 100;
                Osc_Vars.out_resistor[1] += data[47];
                Osc_Vars.out_resistor[1] /= 1000;

                Osc_Vars.HW_num = data[49];

                 Osc_Vars.OV_sense = data[50];
                // Bytes 52 and 53 are the compare requests: 1 a request, 2 restart the wait.
                Osc_Vars.sesFlag[0] = data[52];
                Osc_Vars.sesFlag[1] = data[53];
                Osc_Vars.opc_flag = data[54];
                Osc_Vars.opc_meas = data[55];
                // Byte 50 equal to 1 shows a modal high-voltage warning straight from this
                // handler, without ThreadSafe, and calls reset_warning once OK is clicked.
                if (data[50] == 1)
                {
                    MessageBoxHelper.PrepToCenterMessageBoxOnForm(this);
                    if (System.Windows.Forms.MessageBox.Show("High Voltage Detected!" + "\n" + "Stop the measurement.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.OK)
                    {
                        reset_warning();
                    }

                }

                // Byte 51 equal to 1 closes the form on the UI thread.
                if (data[51] == 1)
                {
                    ThreadSafe(Close);
                }
                Osc_Vars.mcu_version = data[56];
                Osc_Vars.app_menu = data[57];
                Osc_Vars.packet = data[58];
                Osc_Vars.product_id = data[59];
                Osc_Vars.serial_nm = Convert.ToInt32(data[60]) * 65536*256 + Convert.ToInt32(data[61]) * 65536 + Convert.ToInt32(data[62]) * 256 + Convert.ToInt32(data[63]);
                Osc_Vars.serial_cs = data[64];
                // && binds tighter than ||, so the warning appears for HW_num 0, for product 3
                // below MCU version 4, or for product 4 below MCU version 2.
                if (Osc_Vars.HW_num == 0 || ( Osc_Vars.mcu_version < 4 && Osc_Vars.product_id == 3 ||  Osc_Vars.mcu_version < 2 && Osc_Vars.product_id == 4))
                {
                    MessageBoxHelper.PrepToCenterMessageBoxOnForm(this);
                    if (System.Windows.Forms.MessageBox.Show("Device firmware version is old." + "\n" + "Please update it!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.OK)
                    {
                        Device.Disconnect();
                        ThreadSafe(Close);
                    }
                }
                // For product 4, a zero in the first output resistor value is treated as missing
                // calibration: the device is disconnected and the form closes.
                if (Osc_Vars.out_resistor[0] == 0 && Osc_Vars.product_id == 4)
                {
                    MessageBoxHelper.PrepToCenterMessageBoxOnForm(this);
                    if (System.Windows.Forms.MessageBox.Show("Your device is uncalibrated or incorrectly calibrated." + "\n" + "Please calibrate it!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.OK)
                    {
                        Device.Disconnect();
                        ThreadSafe(Close);
                    }
                }
                Osc_Vars.Raw_Data_Index = 0;
            }
            else if (data[1] == 0xF0 & data[2] == 0xFF & data[57] == 4)
            {
                // A menu-4 header carries only version, product and serial data. It sets the
                // serial without checking the product id.
                Osc_Vars.HW_num = data[49];
                Osc_Vars.fpga_version = data[55];
                Osc_Vars.mcu_version = data[56];
                Osc_Vars.app_menu = data[57];
                Osc_Vars.product_id = data[59];
                Osc_Vars.serial_nm = Convert.ToInt32(data[60]) * 65536 * 256 + Convert.ToInt32(data[61]) * 65536 + Convert.ToInt32(data[62]) * 256 + Convert.ToInt32(data[63]);
                Osc_Vars.serial_cs = data[64];
                Osc_Vars.Raw_Data_Index = 0;
            }

            else if (Osc_Vars.app_menu == 3)
            {
                j = 1;
                while (j < 65)
                {
                    if (Osc_Vars.Dual_Channel == 0)
                    {
                        val = data[j + 1];
                        // With data[j+1] = 0x12 and data[j] = 0x34 the sample is 0x1234, which is
                        // 4660. A high byte of 128 or more wraps negative, because val is a short.
                        val *= 256;
                        val += data[j];
                        Osc_Vars.CH2_Val[j / 4 + Osc_Vars.Raw_Data_Index * 16] = val;
                        val = data[j + 3];
                        val *= 256;
                        val += data[j + 2];
                        Osc_Vars.CH1_Val[j / 4 + Osc_Vars.Raw_Data_Index * 16] = val;
                    }
                    else
                    {
                        // When checkBoxDB is checked, dual-channel samples are thrown away, but
                        // the report still counts toward the frame.
                        if (!checkBoxDB.Checked)
                        {
                            val = data[j + 1];
                            val *= 256;
                            val += data[j];
                            Osc_Vars.CH22_Val[j / 4 + Osc_Vars.Raw_Data_Index * 16] = val;

                            val = data[j + 3];
                            val *= 256;
                            val += data[j + 2];
                            Osc_Vars.CH21_Val[j / 4 + Osc_Vars.Raw_Data_Index * 16] = val;
                        }
                    }

                    j = j + 4;
                }
            }
            else if (Osc_Vars.app_menu == 2)
            {

                // Menu 2 copies the 64 bytes one to one, so 5 reports fill slots 0 to 319 and then
                // complete the frame.
                j = 1;
                while (j < 65) { Osc_Vars.CH1_Val[(j - 1) + Osc_Vars.Raw_Data_Index * 64] = data[j]; j++; };
            }

            else if (Osc_Vars.app_menu == 1)
            {
                // Menu 1 stores reports 0 to 38 as CH2/CH1 pairs, 16 per channel each, which is
                // 624 samples per channel. Each value is inverted as 424 - raw, so a raw 24 is
                // stored as 400.
                if (Osc_Vars.Raw_Data_Index < 39) //39 tane 64 byte data geliyor
                {
                    j = 1;
                    while (j < 65)
                    {
                        val = data[j + 1];
                        val *= 256;
                        val += data[j];
                        val = (short)(424 - val);
                        Osc_Vars.CH2_Val[j / 4 + Osc_Vars.Raw_Data_Index * 16] = val;
                        val = data[j + 3];
                        val *= 256;
                        val += data[j + 2];
                        val = (short)(424 - val);
                        Osc_Vars.CH1_Val[j / 4 + Osc_Vars.Raw_Data_Index * 16] = val;
                        j = j + 4;
                    }
                }
                else
                {
                    j = 1;
                    while (j < 65)
                    {
                        val = data[j + 1];
                        val *= 256;
                        val += data[j];
                        val = (short)(424 - val);
                        // Later reports hold 32 single-channel samples each. j/2 for j = 1, 3,
                        // ..., 63 gives 0 to 31, and report 39 starts CH21_Val at slot 0.
                        Osc_Vars.CH21_Val[(j / 2) + (Osc_Vars.Raw_Data_Index - 39) * 32] = val;
                        j += 2;
                    }
                }
            }

            // With HW_num 0 the counter never advances, so no frame completes and nothing is
            // drawn.
            if (Osc_Vars.HW_num == 0)
            {
                return;
            }

            Osc_Vars.Raw_Data_Index++;

            // Menus 1 and 3 complete after the packet count sent in the header, menu 2 after 5
            // reports, and menu 4 on every report.
            if ((Osc_Vars.Raw_Data_Index >= Osc_Vars.packet && Osc_Vars.app_menu == 3) ||
                (Osc_Vars.Raw_Data_Index >= 5 && Osc_Vars.app_menu == 2) ||
                (Osc_Vars.Raw_Data_Index >= Osc_Vars.packet && Osc_Vars.app_menu == 1) ||
                (Osc_Vars.app_menu == 4))
            {
                // Clears the block, restarts the report counter and counts one more drawn frame in
                // fps.
                Osc_Vars.BlockTransmit = false;
                Osc_Vars.Raw_Data_Index = 0;
                Osc_Vars.fps++;
                // Control.Invoke passes exceptions from the delegate back to this thread, so a
                // drawing failure skips StartTransmit and clears StartLog.
                try
                {
                    if (Osc_Vars.app_menu == 1)
                    {

                        ThreadSafe(delegate ()
                        {

                            DrawChart_dso();


                        }
                         );
                    }
                    if (Osc_Vars.app_menu == 2)
                        ThreadSafe(delegate () { DrawChart_dds(); });
                    if (Osc_Vars.app_menu == 3)
                    {
                        ThreadSafe(delegate () { DrawChart_ct(); });
                    }
                    if (Osc_Vars.app_menu == 4)
                        ThreadSafe(delegate () { About(); });
                    Osc_Vars.StartTransmit = true;
                }
                catch (Exception)
                {
                    Osc_Vars.StartLog = false;
                }
            }
        }

        /// <summary>
        /// name_flag makes sure the device name and button visibility are set only once, for
        /// product 4 or product 3. The status labels are blanked on every call.
        /// </summary>
        private void About()
        {
            try
            {
                if (Osc_Vars.product_id == 4 && Osc_Vars.name_flag == 0)
                {
                    label_device_name.Text = "CYVIZO-DSO4200C";
                    btn_convert.Visible = false;
                    lbl_version2.Visible = true;
                    Osc_Vars.name_flag = 1;
                }
                else if (Osc_Vars.product_id == 3 && Osc_Vars.name_flag == 0)
                {
                    btn_convert.Visible = true;
                    label_device_name.Text = "CYVIZO-CT321L";
                    Osc_Vars.name_flag = 1;
                    lbl_version2.Visible = false;
                }

                toolStripStatusLabel_F.Text = " ";
                toolStripStatusLabel_R.Text = " ";
                toolStripStatusLabel_DM.Text = " ";
                toolStripStatusLabel_V.Text = " ";
                toolStripStatusLabel_SC.Text = " ";
                toolStripStatusLabel_V.BackColor = Color.Transparent;
                toolStripStatusLabel_F.BackColor = Color.Transparent;
                toolStripStatusLabel_R.BackColor = Color.Transparent;
                toolStripStatusLabel_DM.BackColor = Color.Transparent;
                toolStripStatusLabel_SC.BackColor = Color.Transparent;

                // The version is shown as (mcu_version + 100) / 100 with two decimals in the
                // current culture, so an mcu_version of 4 shows as V1.04.
                lbl_version.Text = "MCU Firmware V" + String.Format("{0:N2}", Convert.ToSingle(Osc_Vars.mcu_version + 100) * 0.01f);
                // The FPGA version is shown only at 100 or above, and 105 shows as V1.05.
                if (Osc_Vars.fpga_version >= 100)
                    lbl_version2.Text = "FPGA Firmware V" + String.Format("{0:N2}", Convert.ToSingle(Osc_Vars.fpga_version) * 0.01f);

                //application çalışırken hiç veri alamadıysa.
                if (Osc_Vars.ComTimeout == 0)
                {
                    // Moves to tab 3 only while ComTimeout is 0 and the active menu is 4.
                    if (tabControl_menu.SelectedIndex != 3 && Osc_Vars.app_menu == 4)
                        tabControl_menu.SelectedIndex = 3;
                }

                if (Osc_Vars.product_id == 4)
                {
                    // The serial is shown only when both the number and the check byte are
                    // positive. The check byte is printed as two hex digits, so 10 appears as
                    // "0A".
                    if (Osc_Vars.serial_nm > 0 && Osc_Vars.serial_cs > 0)
                        toolStripStatusLabel_SN.Text = "SN: " + Osc_Vars.company_id+ Convert.ToString(Osc_Vars.HW_num)+ "4200" + Convert.ToString(Osc_Vars.serial_nm) + Osc_Vars.serial_cs.ToString("X2");
                }
                else if(Osc_Vars.product_id == 3)
                {
                    if (Osc_Vars.serial_nm > 0 && Osc_Vars.serial_cs > 0)
                        toolStripStatusLabel_SN.Text = "SN: " + Osc_Vars.company_id+ Convert.ToString(Osc_Vars.HW_num)+ "321" + Convert.ToString(Osc_Vars.serial_nm) + Osc_Vars.serial_cs.ToString("X2");
                    if (lbl_version2.Visible == true) lbl_version2.Visible = false;
                }
            }
            catch (Exception)
            {
                // Any exception in this method ends in a generic Error box and nothing else.
                MessageBoxHelper.PrepToCenterMessageBoxOnForm(this);
                if (MessageBox.Show("Error", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1)== DialogResult.OK)
                {
                }
            }
        }

        /// <summary>
        /// Invoke blocks the calling thread until the UI thread has run the method. On the UI
        /// thread itself the method is called directly.
        /// </summary>
        private void ThreadSafe(MethodInvoker method)
        {
            if (InvokeRequired)
            {
                Invoke(method);
            }
            else
            {
                method();
            }
        }

        #region ### Drawobjects ###
        /// <summary>
        /// For D from 0 to 3 the apex sits on one edge's midpoint and the base runs along the
        /// opposite edge. For Rect (18, y-8, 8, 16) with D = 3, the apex is at (26, y) and the base
        /// runs from (18, y+8) to (18, y-8). Any other D leaves all three points at Point.Empty,
        /// which fills no area.
        /// </summary>
        public static void DrawTriangle(Graphics G, Rectangle Rect, int D, Color C)
        {
            // Triangle on the Right is 3
            // Left is 2
            // Up is 1
            // Down is 0
            int HalfWidth = Rect.Width / 2;
            int HalfHeight = Rect.Height / 2;

            Point P1 = Point.Empty, P2 = Point.Empty, P3 = Point.Empty;
            switch (D)
            {
                case 0:
                    P1 = new Point(Rect.Left + HalfWidth, Rect.Top);
                    P2 = new Point(Rect.Left, Rect.Bottom);
                    P3 = new Point(Rect.Right, Rect.Bottom);
                    break;
                case 1:
                    P1 = new Point(Rect.Left + HalfWidth, Rect.Bottom);
                    P2 = new Point(Rect.Left, Rect.Top);
                    P3 = new Point(Rect.Right, Rect.Top);
                    break;
                case 2:
                    P1 = new Point(Rect.Left, Rect.Top + HalfHeight);
                    P2 = new Point(Rect.Right, Rect.Top);
                    P3 = new Point(Rect.Right, Rect.Bottom);
                    break;
                case 3:
                    P1 = new Point(Rect.Right, Rect.Top + HalfHeight);
                    P2 = new Point(Rect.Left, Rect.Bottom);
                    P3 = new Point(Rect.Left, Rect.Top);
                    break;
            }
            using(SolidBrush Brush = new SolidBrush(C))
            {
                G.FillPolygon(Brush, new Point[] { P1, P2, P3 });
            }
        }



        /// <summary>
        /// Draws a 16x16 tag centred vertically on level, covering level-8 to level+8, with a
        /// pointer triangle next to it. Red, Yellow and Magenta go at the left edge, at x = 2,
        /// pointing right; every other colour goes just past chart2's right edge, pointing left.
        /// </summary>
        private void draw_referans(Graphics g, Color c, int level)
        {
            SolidBrush brush = new SolidBrush(c);

            // Color equality also compares names, so only these named colours match. An ARGB-built
            // red falls through to the right-hand "T" tag.
            if (c == Color.Red || c == Color.Yellow || c == Color.Magenta)
            {
                g.FillRectangle(brush, 2, level - 8, 16, 16);
                DrawTriangle(g, new Rectangle(18, level - 8, 8, 16), 3, c);
            }
            else
            {
                g.FillRectangle(brush, chart2.Location.X + chart2.Size.Width + 8, level - 8, 16, 16);
                DrawTriangle(g, new Rectangle(chart2.Location.X + chart2.Size.Width, level - 8, 8, 16), 2, c);
            }


            g.PixelOffsetMode = PixelOffsetMode.HighQuality;
            // The font and brush are created on every call and disposed at the end.
            Font font = new Font("Calibri", 11, FontStyle.Bold);

            if (c == Color.Red)
            {
                // The text box starts 2 pixels above the tag's top so the letter sits roughly
                // centred in it.
                g.DrawString("2", font, Brushes.Black, new RectangleF(5, level - 2 - 8, 16, 16));
            }
            else if (c == Color.Yellow)
            {
                g.DrawString("1", font, Brushes.Black, new RectangleF(5, level - 2 - 8, 16, 16));
            }
            else if (c == Color.Magenta)
            {
                g.DrawString("M", font, Brushes.Black, new RectangleF(5, level - 2 - 8, 16, 16));
            }
            else
            {
                // The label sits at the same x as the right-hand tag square, just past the 8-pixel
                // pointer triangle.
                g.DrawString("T", font, Brushes.Black, new RectangleF(chart2.Location.X + chart2.Size.Width + 8, level - 2 - 8, 16, 16));
            }
            brush.Dispose();
            font.Dispose();
        }
        #endregion

    }
}
