/*
 * Keeps a curve-tracer window in step with the shared device state held in Osc_Vars. A
 * device-check tick enables or disables controls, counts ComTimeout down toward zero, and hands
 * DrawChart_ct to ThreadSafe. DrawChart_ct adapts labels and list contents to product_id, runs
 * calculate_RLC and the pass/fail impedance comparison, copies device settings into the controls,
 * and replots the chart series from the sample arrays. A separate status handler tracks frame
 * rate, starts update checks and clears device identity on disconnect. USB notify events set
 * DeviceConnected, and button1 saves a screen capture of the chart to an image file.
 */
using System;
using System.IO;
using System.IO.Ports;
using System.Media;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Windows.Forms.DataVisualization.Charting;
using System.Diagnostics;
using System.Drawing;
using System.Numerics;
using LibUsbDotNet;
using PdfSharp;
using PdfSharp.Drawing;
using PdfSharp.Pdf;
using PdfSharp.Drawing.Layout;
// Main Form
namespace PC_Scope
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Does one full refresh pass and is called on every device-check tick. Before each stage
        /// it overwrites error_code, so if any step throws, the catch block reports the last stage
        /// reached. The order matters: device names and list contents are set first, then RLC
        /// results and the comparison verdict, then control state, and last the chart points.
        /// Plotting and control syncing are skipped while ComTimeout is nonzero.
        /// </summary>
        private void DrawChart_ct()
        {
            // i is unsigned and is compared with signal_period. It also becomes the chart X value
            // through i * 8.
            uint i;
            double current;

            // Stage marker only. It is shown in the error message box if anything below throws.
            error_code = 1;
            /// Set Device Id
            device_id = Osc_Vars.product_id;

            /// For CT4200
            if (Osc_Vars.product_id == 4 && Osc_Vars.name_flag == 0)
            {
                // name_flag makes this block and the next one run once per connection. The
                // disconnect branch of UpdateStatusBar clears name_flag, so a newly connected
                // device gets its titles and series names applied again.
                error_code = 2;
                label_device_name.Text = "CYVIZO-DSO4200C";
                btn_convert.Visible = false;
                this.Text = "CYVIZO-DSO4200C - mireRa Electronics";
                Osc_Vars.name_flag = 1;
                chart1.Series[0].Name = "Probe-1";
                chart1.Series[1].Name = "Probe-2";
            }
            /// For CT321
            else if (Osc_Vars.product_id == 3 && Osc_Vars.name_flag == 0)
            {
                error_code = 3;
                btn_convert.Visible = true;
                label_device_name.Text = "CYVIZO-CT321L";
                this.Text = "CYVIZO-CT321L Fault Locator- mireRa Electronics";
                Osc_Vars.name_flag = 1;
                // The FPGA version label is hidden for product 3. The serial-number block below
                // hides it again on each pass if anything made it visible.
                lbl_version2.Visible = false;

                chart1.Series[0].Name = "CH-A";
                chart1.Series[1].Name = "CH-B";
            }

            try
            {
                // Version labels and the tab switch are refreshed only once the timer tick has
                // counted ComTimeout down to zero.
                if (Osc_Vars.ComTimeout == 0)
                {
                    // The MCU value is offset by 100 and scaled by 0.01, so a raw 25 shows as
                    // "V1.25". The FPGA value is only scaled, so a raw 123 shows as "V1.23". N2
                    // formatting follows the current culture's separators.
                    lbl_version.Text = "MCU Firmware V" + string.Format("{0:N2}", Convert.ToSingle(Osc_Vars.mcu_version + 100) * 0.01f);
                    lbl_version2.Text = "FPGA Firmware V" + string.Format("{0:N2}", Convert.ToSingle(Osc_Vars.fpga_version) * 0.01f);

                    /// Set to Device Selection Menu After Serial Number Recognized In STM32
                    if (tabControl_menu.SelectedIndex != 3 && Osc_Vars.app_menu == 4)
                        tabControl_menu.SelectedIndex = 3;
                }
                // The serial text is "SN: " followed by company_id, HW_num, the model digits,
                // serial_nm, and then serial_cs as two uppercase hex digits (for example, 10
                // becomes "0A"). It is written only when both serial fields are nonzero.
                if (Osc_Vars.product_id == 4)
                {
                    // Write Serial Number Info to StatusBar
                    if (Osc_Vars.serial_nm > 0 && Osc_Vars.serial_cs > 0)
                        toolStripStatusLabel_SN.Text = "SN: " + Osc_Vars.company_id + Convert.ToString(Osc_Vars.HW_num) + "4200" + Convert.ToString(Osc_Vars.serial_nm) + Osc_Vars.serial_cs.ToString("X2");
                }
                else if (Osc_Vars.product_id == 3)
                {
                    // Write Serial Number Info to StatusBar
                    if (Osc_Vars.serial_nm > 0 && Osc_Vars.serial_cs > 0)
                        toolStripStatusLabel_SN.Text = "SN: " + Osc_Vars.company_id + Convert.ToString(Osc_Vars.HW_num) + "321" + Convert.ToString(Osc_Vars.serial_nm) + Osc_Vars.serial_cs.ToString("X2");

                    if (lbl_version2.Visible == true)
                        lbl_version2.Visible = false;
                }

                error_code = 4;

                error_code = 5;
                /// User List Sizes Are Different, Remove And Add Items
                if (Osc_Vars.product_id == 3)
                {
                    // The two products use different list lengths. Product 3 trims cb_freq back to
                    // 31 entries and gives cb_resistor an eighth entry. Product 4 does the
                    // reverse: 7 resistors and 36 frequencies.
                    if (cb_freq.Items.Count > 31)
                    {
                        error_code = 6;
                        // Items are removed from the highest index down, so each RemoveAt still
                        // points at the intended entry and is not shifted by the removal before
                        // it.
                        cb_freq.Items.RemoveAt(35);
                        cb_freq.Items.RemoveAt(34);
                        cb_freq.Items.RemoveAt(33);
                        cb_freq.Items.RemoveAt(32);
                        cb_freq.Items.RemoveAt(31);
                    }
                    // Checking the exact count makes the append happen once, so repeated passes do
                    // not add duplicate entries.
                    if (cb_resistor.Items.Count == 7)
                    {
                        error_code = 7;
                        cb_resistor.Items.Add(" 47 K");
                    }
                }

                if (Osc_Vars.product_id == 4)
                {
                    error_code = 8;

                    // Product 4 drops the eighth resistor entry. The count guard on the frequency
                    // list then restores the five higher frequencies only once.
                    if (cb_resistor.Items.Count > 7)
                        cb_resistor.Items.RemoveAt(7);

                    if (cb_freq.Items.Count == 31)
                    {
                        error_code = 9;
                        cb_freq.Items.Add(" 6 kHz");
                        cb_freq.Items.Add(" 7 kHz");
                        cb_freq.Items.Add(" 8 kHz");
                        cb_freq.Items.Add(" 9 kHz");
                        cb_freq.Items.Add("10 kHz");
                    }
                }

                /// Set My Device Tab To CT4200, After Device Is Recognized
                if (Osc_Vars.app_menu != 3)
                {
                    // This is called on every pass while app_menu differs from 3, not only the
                    // first time.
                    error_code = 10;
                    menu_selection(3);
                }

                error_code = 11;
                /// Initialize StatusBar
                this.toolStripStatusLabel_V.BackColor = System.Drawing.Color.Transparent;
                this.toolStripStatusLabel_F.BackColor = System.Drawing.Color.Transparent;
                this.toolStripStatusLabel_R.BackColor = System.Drawing.Color.Transparent;
                this.toolStripStatusLabel_DM.BackColor = System.Drawing.Color.Transparent;
                this.toolStripStatusLabel_SC.BackColor = System.Drawing.Color.Transparent;

                error_code = 11;
                // calculate_RLC(0) runs on every pass. calculate_RLC(1) and the whole comparison
                // run only when the condition below holds.
                calculate_RLC(0);

                // The second calculation and comparison run in three cases. The first is dual
                // mode, unless scan is 1 and CH2VoltDiv is 31, which is all five enable bits set
                // (see the checkBoxEN mapping below). The second is when both the DB and AT boxes
                // are checked. The third is when opc_flag is exactly opc_meas + 2.
                if ((Osc_Vars.Dual_Mode == 1 && (Osc_Vars.Scan != 1 || Osc_Vars.CH2VoltDiv != 31)) || (checkBoxDB.Checked && checkBoxAT.Checked) || (Osc_Vars.opc_flag == (Osc_Vars.opc_meas + 2)))
                {
                    error_code = 13;
                    calculate_RLC(1);
                    
                    if (labelHar.Visible == false)
                        labelHar.Visible = true;
                    error_code = 14;
                    // If Compare On And Change At New Result, Do The Comparision
                    if ((Osc_Vars.sesFlag[0] == 1 || Osc_Vars.sesFlag[1] == 1) && sesTimeout >= 5)
                    {
                        // Comparison results are computed once a sesFlag is 1 and sesTimeout has
                        // reached 5. The verdict below waits until sesTimeout reaches 15.
                        error_code = 15;
                        // When both ch_status entries are 1, the signal and voltage terms are
                        // fixed at 1, so they count as identical. Only the current ratio then
                        // varies. Otherwise compare_signals(0) and the Vrms ratio supply those two
                        // terms.
                        if (Osc_Vars.ch_status[0] == 1 && Osc_Vars.ch_status[1] == 1)
                        {
                            error_code = 16;
                            Osc_Vars.compare_result[0] = 1;
                            Osc_Vars.compare_result[4] = 1;
                            Osc_Vars.compare_result[2] = Osc_Vars.Irms[0] / Osc_Vars.Irms[1];
                        }
                        else
                        {
                            error_code = 17;
                            Osc_Vars.compare_result[0] = compare_signals(0);
                            Osc_Vars.compare_result[4] = Osc_Vars.Vrms[0] / Osc_Vars.Vrms[1];
                            Osc_Vars.compare_result[2] = Osc_Vars.Irms[0] / Osc_Vars.Irms[1];
                        }
                        error_code = 18;
                        // The second signal term is computed in both branches.
                        Osc_Vars.compare_result[1] = compare_signals(1);

                        // A ratio above 1 is folded to its reciprocal, so each term stays at most
                        // 1 and the order of the two channels does not matter. For example, Irms 4
                        // and 2 give 2.0, which becomes 0.5, the same as 2 and 4.
                        if (Osc_Vars.compare_result[2] > 1) Osc_Vars.compare_result[2] = 1 / Osc_Vars.compare_result[2];
                        if (Osc_Vars.compare_result[4] > 1) Osc_Vars.compare_result[4] = 1 / Osc_Vars.compare_result[4];
                    }

                    /// Compare On Debug Menu
                    if (checkBoxDebug.Checked)
                    {
                        error_code = 19;
                        label12.Text = "cmpFlag[0]: " + Convert.ToString(Osc_Vars.sesFlag[0]);
                        label13.Text = "cmpFlag[1]: " + Convert.ToString(Osc_Vars.sesFlag[1]);
                    }

                    error_code = 20;
                    /// Clear compareFlag after sesTimeout exceeds certain value
                    if (Osc_Vars.sesFlag[0] == 1 || Osc_Vars.sesFlag[1] == 1) sesTimeout++;
                    if (Osc_Vars.sesFlag[0] == 2 || Osc_Vars.sesFlag[1] == 2) sesTimeout = 0;

                    error_code = 21;
                    // If Compare On
                    if ((Osc_Vars.sesFlag[0] == 1 || Osc_Vars.sesFlag[1] == 1) && sesTimeout >= 15 && (cb_compare.Checked))
                    {
                        error_code = 22;
                        // Each of the four terms is 1 when the signals match, so this is the total
                        // shortfall from a perfect score, times 100. For example, terms 1, 1, 0.95
                        // and 0.90 sum to 3.85, giving 15. This figure is compared directly with
                        // the tolerance value.
                        Osc_Vars.compare_result[3] = (4 - Osc_Vars.compare_result[0] - Osc_Vars.compare_result[1] - Osc_Vars.compare_result[2] - Osc_Vars.compare_result[4]) * 100;

                        // If Compare Result Is Under Tolerance
                        if (Osc_Vars.compare_result[3] <= Convert.ToDouble(numericUpDownTolerans.Value))
                        {
                            error_code = 23;
                            panel1.BackColor = System.Drawing.Color.Lime;

                            if (checkBoxDebug.Checked) label11.Text = "Passed";
                            // Below 100 the difference is shown with one decimal, from 100 up to
                            // 1000 with none, and above that a placeholder is shown. For example,
                            // 15.04 shows "%15.0" and 250.4 shows "%250".
                            if (Osc_Vars.compare_result[3] < 100)
                            {
                                labelHar.Text = "Impedance difference : %" + string.Format("{0:N1}", Osc_Vars.compare_result[3]);
                            }
                            else if (Osc_Vars.compare_result[3] >= 100 && Osc_Vars.compare_result[3] < 1000)
                            {
                                labelHar.Text = "Impedance difference : %" + string.Format("{0:N0}", Osc_Vars.compare_result[3]);
                            }
                            else
                            {
                                labelHar.Text = "Impedance difference : <<>>";
                            }
                            if (cbAudio.Checked) onaySesi();
                            // Clearing both flags ends this comparison cycle. The counts are shown
                            // in debug mode before they are zeroed.
                            Osc_Vars.sesFlag[0] = 0;
                            Osc_Vars.sesFlag[1] = 0;
                            if (checkBoxDebug.Checked) label18.Text = "T-F: " + Convert.ToString(Osc_Vars.compare_result_count[0]) + " - " + Convert.ToString(Osc_Vars.compare_result_count[1]);
                            Osc_Vars.compare_result_count[0] = 0;
                            Osc_Vars.compare_result_count[1] = 0;

                            // With both flags now zero, sesTimeout stays at 50 until a flag
                            // changes. If a flag returns to 1 without first passing through 2,
                            // both the 5 and 15 gates are already met on the next pass.
                            sesTimeout = 50;

                            /// Add Tested Marker To ListBox
                            if (checkBoxAT.Checked)
                                Osc_Vars.next_point_flag = 1;
                                
                            if (checkBoxAT.Checked)
                            {
                                // The marker text "1," records a pass and "0," a failure, at the
                                // current xCoor and yCoor.
                                frm.add_tested_marker(Convert.ToString(xCoor), Convert.ToString(yCoor), "1,");
                                Osc_Vars.test_result = true;
                                // The test count is incremented before the report is written,
                                // so the report's count takes in this test.
                                Osc_Vars.database_test_count++;
                                pdf_report_process(Osc_Vars.database_test_count);
                                Osc_Vars.database_passed_count++;
                            }
                        }
                        else // If Compare Result Is Out Of Tolerance
                        {
                            error_code = 24;
                            panel1.BackColor = System.Drawing.Color.Red;
                            if (checkBoxDebug.Checked) label11.Text = "Failed";
                            if (Osc_Vars.compare_result[3] < 100)
                            {
                                labelHar.Text = "Impedance difference : %" + string.Format("{0:N1}", Osc_Vars.compare_result[3]);
                            }
                            else if (Osc_Vars.compare_result[3] >= 100 && Osc_Vars.compare_result[3] < 1000)
                            {
                                labelHar.Text = "Impedance difference : %" + string.Format("{0:N0}", Osc_Vars.compare_result[3]);
                            }
                            else
                            {
                                labelHar.Text = "Impedance difference : <<>>";
                            }
                            Osc_Vars.sesFlag[0] = 0;
                            Osc_Vars.sesFlag[1] = 0;
                            if (checkBoxDebug.Checked) label18.Text = "T-F: " + Convert.ToString(Osc_Vars.compare_result_count[0]) + " - " + Convert.ToString(Osc_Vars.compare_result_count[1]);
                            Osc_Vars.compare_result_count[0] = 0;
                            Osc_Vars.compare_result_count[1] = 0;

                            if (cbAudio.Checked) hataSesi();

                            sesTimeout = 50;

                            /// Add Failed Marker To ListBox
                            if (checkBoxAT.Checked)
                            {
                                frm.add_tested_marker(Convert.ToString(xCoor), Convert.ToString(yCoor), "0,");
                                Osc_Vars.test_result = false;
                                // Same order as the passing branch: the count is incremented
                                // before the report, then the failed tally is incremented.
                                Osc_Vars.database_test_count++;
                                pdf_report_process(Osc_Vars.database_test_count);
                                Osc_Vars.database_failed_count++;
                            }
                        }
                    }
                }
                else
                {
                    error_code = 25;
                    // The impedance label is hidden whenever the comparison condition does not
                    // hold.
                    if (labelHar.Visible == true)
                        labelHar.Visible = false;
                }

                error_code = 26;
                // Update The Status Table Of Tested Product In The Menu With The Test Data
                show_values();

                error_code = 27;
                /// Scan Analysis
                if (Osc_Vars.Scan == 1)
                {
                    error_code = 28;
                    // rb_user2.Enabled works as a one-time guard: the scale buttons are disabled
                    // and "Scan: ON" is written only on the first pass after scan turns on. The
                    // else branch re-enables each button only if it is disabled.
                    if (rb_user2.Enabled)
                    {
                        error_code = 29;
                        // Disable All Scale Buttons
                        rb_user2.Enabled = false;
                        rb_user3.Enabled = false;
                        rb_user4.Enabled = false;
                        rb_user1.Enabled = false;
                        rb_user5.Enabled = false;
                        toolStripStatusLabel_SC.Text = "Scan: ON";
                    }
                }
                else
                {
                    error_code = 30;
                    // Enable All Scale Buttons
                    if (rb_user1.Enabled != true)
                        rb_user1.Enabled = true;
                    if (rb_user2.Enabled != true)
                        rb_user2.Enabled = true;
                    if (rb_user3.Enabled != true)
                        rb_user3.Enabled = true;
                    if (rb_user4.Enabled != true)
                        rb_user4.Enabled = true;
                    if (rb_user5.Enabled != true)
                        rb_user5.Enabled = true;
                }

                error_code = 31;
                // "Scan: OFF" is written only when Scan is exactly 0. Values of 2 or more leave
                // the label unchanged.
                if (Osc_Vars.Scan == 0)
                {
                    error_code = 32;
                    toolStripStatusLabel_SC.Text = "Scan: OFF";
                }

                /// All Data Are Ready To Draw Charts
                error_code = 33;
                // All control syncing and plotting below is skipped while ComTimeout is nonzero.
                // The previous chart points then stay on screen.
                if (Osc_Vars.ComTimeout == 0)
                {
                    /// For CT-321
                    /// Disable Dual Mode, Enable Only Single Mode
                    error_code = 34;
                    // The DB box forces single mode and zeroes Dual_Mode and Dual_Channel. It
                    // still leaves series 1 enabled while hiding the second-channel labels.
                    if (checkBoxDB.Checked)
                    {
                        error_code = 35;
                        /// Single Mode
                        if (rb_single.Checked != true)
                        {
                            error_code = 36;
                            rb_single.Checked = true;
                            Osc_Vars.Dual_Mode = 0;
                            Osc_Vars.Dual_Channel = 0;
                            chart1.Series[1].Enabled = true;
                            labelRes2.Visible = false;
                            labelCap2.Visible = false;
                            labelPh2.Visible = false;
                        }
                    }
                    else
                    {
                        error_code = 37;
                        error_code = 38;
                        // Without the DB box, series 1 and the second-channel labels follow
                        // rb_dual. The visibility checks skip property writes when the state
                        // already matches.
                        if (rb_dual.Checked)
                        {
                            error_code = 39;
                            // Show Channel-2 Series
                            if (labelRes2.Visible != true)
                            {
                                error_code = 40;
                                chart1.Series[1].Enabled = true;
                                labelRes2.Visible = true;
                                labelCap2.Visible = true;
                                labelPh2.Visible = true;
                            }
                        }
                        else
                        {
                            error_code = 41;
                            // Hide Channel-2 Series
                            if (chart1.Series[1].Enabled == true)
                            {
                                error_code = 42;
                                chart1.Series[1].Enabled = false;
                                labelRes2.Visible = false;
                                labelCap2.Visible = false;
                                labelPh2.Visible = false;
                            }
                        }
                    }

                    error_code = 43;
                    /// For CT4200
                    /// Write Tolerans From Software To Text Box
                    numericUpDownTolerans.Value = Osc_Vars.tolerans;

                    /// Write Ch-1 And Ch-2 Enable/Disable Buttons State
                    checkBoxEN1.Checked = Convert.ToBoolean(Osc_Vars.CH2VoltDiv & 0x01);
                    // Together with the line above, bits 0 through 4 of CH2VoltDiv drive EN1
                    // through EN5. For example, 5 (binary 00101) checks EN1 and EN3 and clears the
                    // rest.
                    checkBoxEN2.Checked = Convert.ToBoolean((Osc_Vars.CH2VoltDiv >> 1) & 0x01);
                    checkBoxEN3.Checked = Convert.ToBoolean((Osc_Vars.CH2VoltDiv >> 2) & 0x01);
                    checkBoxEN4.Checked = Convert.ToBoolean((Osc_Vars.CH2VoltDiv >> 3) & 0x01);
                    checkBoxEN5.Checked = Convert.ToBoolean((Osc_Vars.CH2VoltDiv >> 4) & 0x01);

                    error_code = 44;
                    /// Set To Load/Save Menu After CT4200 Data Are Recieved
                    if (tabControl_menu.SelectedIndex != 2 && Osc_Vars.app_menu == 3)
                        tabControl_menu.SelectedIndex = 2;

                    error_code = 45;
                    /// Write User Scale To Radio Buttons
                    if (Osc_Vars.buttonStatus > 0)
                    {
                        error_code = 46;
                        // user_button values 0 to 4 check rb_user1 to rb_user5. Any other value
                        // leaves the radio buttons unchanged. A buttonStatus of 0 unchecks them
                        // all.
                        if (Osc_Vars.user_button == 0)
                        {
                            rb_user1.Checked = true;
                        }
                        else if (Osc_Vars.user_button == 1)
                        {
                            rb_user2.Checked = true;
                        }
                        else if (Osc_Vars.user_button == 2)
                        {
                            rb_user3.Checked = true;
                        }
                        else if (Osc_Vars.user_button == 3)
                        {
                            rb_user4.Checked = true;
                        }
                        else if (Osc_Vars.user_button == 4)
                        {
                            rb_user5.Checked = true;
                        }
                    }
                    else
                    {
                        error_code = 47;
                        rb_user1.Checked = false;
                        rb_user2.Checked = false;
                        rb_user3.Checked = false;
                        rb_user4.Checked = false;
                        rb_user5.Checked = false;
                    }

                    // CH1VoltDiv indexes both string_voltage_table and cb_volt. SelectedIndex is
                    // written only while the list is closed, so a dropdown the user has open is
                    // not disturbed.
                    error_code = 48;
                    /// Write Voltage Divide Value To StatusTool
                    toolStripStatusLabel_V.Text = "V. Range: " + string_voltage_table[Osc_Vars.CH1VoltDiv];
                    if (!cb_volt.DroppedDown) cb_volt.SelectedIndex = Osc_Vars.CH1VoltDiv;

                    // Scan values 0 and 1 map onto the check box. A value of 2 or more disables
                    // the check box and leaves its checked state as it was.
                    error_code = 49;
                    /// Allow To Select Scan Mode = Max Freq - 10k
                    if (Osc_Vars.Scan < 2)
                    {
                        checkBoxScan.Enabled = true;
                        checkBoxScan.Checked = Convert.ToBoolean(Osc_Vars.Scan);
                    }
                    else
                    {
                        checkBoxScan.Enabled = false;
                    }

                    /// Select OPC Mode Radio Button
                    if (checkBoxScan.Checked)
                    {
                        // OPC mode cannot be selected while scan is checked.
                        rb_opc.Enabled = false;
                    }
                    else
                    {
                        rb_opc.Enabled = true;
                    }
                    
                    error_code = 50;
                    /// Write Mode To StatusTool
                    if (Osc_Vars.Dual_Mode == 1)
                    {
                        // Dual_Mode 0, 1 and 2 select single, dual and OPC mode. Any other value
                        // leaves the radio buttons and status text unchanged.
                        rb_dual.Checked = true;
                        toolStripStatusLabel_DM.Text = "Dual Mode";
                    }
                    else if (Osc_Vars.Dual_Mode == 0)
                    {
                        rb_single.Checked = true;
                        toolStripStatusLabel_DM.Text = "Single Mode";
                    }
                    else if (Osc_Vars.Dual_Mode == 2)
                    {
                        rb_opc.Checked = true;
                        toolStripStatusLabel_DM.Text = "OPC Mode";
                    }

                    // The TimeDiv < 37 check guards only the status-text lookup. cb_freq holds 31
                    // or 36 entries depending on the product branch above.
                    error_code = 51;
                    /// Write Frequency Value To StatusTool
                    if (Osc_Vars.TimeDiv < 37)
                        toolStripStatusLabel_F.Text = "Frequency: " + string_frequency_table[Osc_Vars.TimeDiv];
                    if (!cb_freq.DroppedDown) cb_freq.SelectedIndex = Osc_Vars.TimeDiv;

                    error_code = 52;
                    /// Write Resistor Value To StatusTool
                    toolStripStatusLabel_R.Text = "Resistor: " + string_resistor_table[Osc_Vars.SelRes];
                    // SelRes indexes the resistor table for the status text and for the combo box,
                    // which holds 8 entries for product 3 and 7 for product 4.
                    if (!cb_resistor.DroppedDown) cb_resistor.SelectedIndex = Osc_Vars.SelRes;

                    error_code = 53;

                    error_code = 54;
                    /// Clear Daty For Selected Channel Line-Graphs - Y(t)
                    chart1.Series[0].Points.Clear();
                    // These series are cleared on every redraw so points do not build up across
                    // passes. Series 10 is never cleared here; only its Enabled flag is read, to
                    // decide whether to draw the cursor.
                    chart1.Series[1].Points.Clear();
                    chart1.Series[8].Points.Clear();
                    chart1.Series[9].Points.Clear();
                    chart1.Series[11].Points.Clear();

                    error_code = 55;
                    // Plot X-Y Points To Channel-1 And Channel-2
                    if (rb_xt.Checked)
                    {
                        // The X(t) view shows series 8 and 9, which plot CH1 and CH2 against the
                        // sample position, and hides the X-Y series 0 and 1.
                        error_code = 56;
                        chart1.Series[0].Enabled = false;
                        chart1.Series[1].Enabled = false;
                        chart1.Series[8].Enabled = true;
                        chart1.Series[9].Enabled = true;
                    }
                    else
                    {
                        label30.Text = Convert.ToString(Osc_Vars.opc_flag) + " - " + Convert.ToString(Osc_Vars.opc_meas);
                        error_code = 57;
                        chart1.Series[0].Enabled = true;
                        if (rb_dual.Checked) chart1.Series[1].Enabled = true;

                        if (rb_opc.Checked)
                        {
                            // In OPC mode the second series appears only once opc_flag has reached
                            // opc_meas.
                            if (Osc_Vars.opc_flag >= Osc_Vars.opc_meas)
                                chart1.Series[1].Enabled = true;
                            else
                                chart1.Series[1].Enabled = false;
                        }
                        chart1.Series[8].Enabled = false;
                        chart1.Series[9].Enabled = false;
                        label17.Visible = false;
                        label22.Visible = false;
                    }

                    error_code = 58;
                    // Plot X-Y Points To Channel-1 And Channel-2
                    if (Osc_Vars.signal_period > 0 && Osc_Vars.CH1_Val[Osc_Vars.signal_period-1] > 0 && Osc_Vars.CH2_Val[Osc_Vars.signal_period-1] > 0 && rb_xy.Checked)
                    {
                        // The last sample is added ahead of the loop, so series 0 starts at the
                        // end of the period and then runs from sample 0 onward. The signal_period
                        // > 0 test keeps the index signal_period - 1 from going below zero.
                        chart1.Series[0].Points.AddXY(Osc_Vars.CH1_Val[Osc_Vars.signal_period-1], Osc_Vars.CH2_Val[Osc_Vars.signal_period-1]);
                    }

                    error_code = 59;
                    if (Osc_Vars.signal_period > 0 && Osc_Vars.CH21_Val[Osc_Vars.signal_period-1] > 0 && Osc_Vars.CH22_Val[Osc_Vars.signal_period-1] > 0 && rb_xy.Checked)
                    {
                        // Same as above for the second channel pair, CH21 against CH22.
                        chart1.Series[1].Points.AddXY(Osc_Vars.CH21_Val[Osc_Vars.signal_period-1], Osc_Vars.CH22_Val[Osc_Vars.signal_period-1]);
                    }

                    error_code = 60;
                    // Only positive samples are plotted in each view, so zero entries leave gaps
                    // rather than points at zero.
                    for (i = 0; i < Osc_Vars.signal_period; i++)
                    {
                        // Plot X-Y Points To Channel-1 And Channel-2
                        if (Osc_Vars.CH1_Val[i] > 0 && Osc_Vars.CH2_Val[i] > 0 && rb_xy.Checked)
                            chart1.Series[0].Points.AddXY(Osc_Vars.CH1_Val[i], Osc_Vars.CH2_Val[i]);

                        if (Osc_Vars.CH21_Val[i] > 0 && Osc_Vars.CH22_Val[i] > 0 && rb_xy.Checked)
                            chart1.Series[1].Points.AddXY(Osc_Vars.CH21_Val[i], Osc_Vars.CH22_Val[i]);

                        // Plot The  Channel-1 Signal - Y(t)
                        if (Osc_Vars.CH1_Val[i] > 0 && rb_xt.Checked)
                        {
                            // Samples are spaced 8 chart units apart, so sample 3 is placed at X =
                            // 24.
                            chart1.Series[8].Points.AddXY(i * 8, Osc_Vars.CH1_Val[i]);
                            chart1.Series[9].Points.AddXY(i * 8, Osc_Vars.CH2_Val[i]);
                        }

                        // Plot The Simulated Cursor Lines- X(t)
                        if (i == Osc_Vars.cursor_x/8 && chart1.Series[10].Enabled)
                        {
                            // Two points at the same X form the vertical cursor between the two
                            // channel values. cursor_x / 8 maps the cursor back to a sample index,
                            // so cursor_x 96 matches i = 12.
                            chart1.Series[11].Points.AddXY(Osc_Vars.cursor_x, Osc_Vars.CH1_Val[i]);
                            chart1.Series[11].Points.AddXY(Osc_Vars.cursor_x, Osc_Vars.CH2_Val[i]);

                            // The raw sample is centred on 2048 and scaled by the range's
                            // full-scale value. For example, a raw 3072 with a table value of 5
                            // gives (1024 * 5) / 2048 = 2.50 V.
                            label17.Text = "V1= " + string.Format("{0:N2}", ((Osc_Vars.CH1_Val[i] - 2048) * signal_volt_table[Osc_Vars.CH1VoltDiv] / 2048.0)) + "V";

                            // The centred voltage is divided by the selected resistor plus
                            // out_resistor[0]. For example, 2.5 across a total of 100 gives 0.025,
                            // which the label treats as mA and shows as "25 uA".
                            current = (((Osc_Vars.CH2_Val[i] - 2048) * signal_volt_table[Osc_Vars.CH1VoltDiv]) / (resistor_table[Osc_Vars.SelRes] + Osc_Vars.out_resistor[0])) / 2048.0;

                            // The unit and precision follow magnitude: 10 and above gets one
                            // decimal in mA, 1 to 10 gets two decimals in mA, and below 1 is
                            // multiplied by 1000 and shown whole in uA.
                            if (Math.Abs(current) >= 10)
                                label22.Text = "I1= " + string.Format("{0:N1}", current) + "mA";
                            if (Math.Abs(current) >= 1 && Math.Abs(current) < 10)
                                label22.Text = "I1= " + string.Format("{0:N2}", current) + "mA";
                            if (Math.Abs(current) < 1)
                                label22.Text = "I1= " + string.Format("{0:N0}", current * 1000) + "uA";
                        }
                    }
                    error_code = 61;
                }
            }
            catch (Exception)
            {
                // Show Message Box With 'Error' On Title To Match Info From Software
                MessageBoxHelper.PrepToCenterMessageBoxOnForm(this);
                // Only the stage number is reported. The dialog result is not acted on, and the
                // method simply returns.
                if (MessageBox.Show("Error code: #" + Convert.ToString(error_code), "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning) == DialogResult.OK)
                {
                }
            }
        }
        /// <summary>
        /// Runs DrawChart_ct on every tick, whether or not a device is connected. While
        /// disconnected it disables the tabs, chart and capture button and resets the pass/fail
        /// panel colour. While connected it re-enables each control only if it is disabled.
        /// </summary>
        private void timer_Device_Check_Tick(object sender, EventArgs e)
        {
            /// Device Is Disconnect
            if (Osc_Vars.DeviceConnected == false)
            {
                tabControl1.Enabled = false;
                chart1.Enabled = false;
                panel1.BackColor = System.Drawing.SystemColors.Control;
                button1.Enabled = false;
            }
            else /// Device Is Connected
            {
                if (tabControl1.Enabled != true) tabControl1.Enabled = true;
                if (chart1.Enabled != true) chart1.Enabled = true;
                if (button1.Enabled != true) button1.Enabled = true;
            }

            // Stm32 Not Responding In Time Out Time

            if (Osc_Vars.ComTimeout > 0) Osc_Vars.ComTimeout--;

            // ComTimeout is decremented before this call, so the tick that takes it to zero
            // already runs the full refresh.
            ThreadSafe(DrawChart_ct);
        }

        private void UpdateStatusBar(object sender, EventArgs e)
        {
            // This runs once a second, so the frames counted since the last call are the rate.
            Osc_Vars.fps2 = Osc_Vars.fps;
            // fps is reset after copying, so fps2 holds the count from the previous interval.
            Osc_Vars.fps = 0;
            if (Osc_Vars.DeviceConnected == true)
            {
                if (btn_update.Enabled != true) btn_update.Enabled = true;
                // comm_flag makes menu_selection(4) run once per connection. The disconnect branch
                // clears it again.
                if (!Osc_Vars.comm_flag && Osc_Vars.app_menu == 0)
                {
                    menu_selection(4);
                    Osc_Vars.comm_flag = true;
                }

                /// Update Available
                if (cb_update.Checked && Osc_Vars.update_flag == false && (Osc_Vars.product_id == 3 || Osc_Vars.product_id == 4) &&
                    Osc_Vars.serial_nm > 0 && 
                    Osc_Vars.serial_nm_pre != Osc_Vars.serial_nm &&
                    Osc_Vars.mcu_version < 100)
                {
                    // Reached only when auto-update is checked and no check has run for this
                    // connection. The product must also be 3 or 4, with a nonzero serial that
                    // differs from the one seen last tick, and an mcu_version below 100.
                    toolStripStatusLabel_Conn_Status.Text = "Checking updates...";
                    toolStripStatusLabel_Conn_Status.BackColor = System.Drawing.Color.Yellow;
                    // Update() repaints the status strip immediately, so the "Checking updates..."
                    // text is visible while btn_update_Click runs on this same thread.
                    statusStrip.Update();

                    label1.Text = Convert.ToString(Osc_Vars.product_id);
                    label1.Update();

                    btn_update_Click(sender, e);
                    if (Osc_Vars.update_available_flag == true)
                    {
                        tabControl_menu.SelectedIndex = 3;
                        tabControl_menu.Update();
                    }
                    // update_flag stops further checks until the disconnect branch clears it.
                    Osc_Vars.update_flag = true;
                }
                else
                {
                    if (Osc_Vars.update_available_flag == true)
                    {
                        toolStripStatusLabel_Conn_Status.Text = "New Update Available";
                        toolStripStatusLabel_Conn_Status.BackColor = System.Drawing.Color.Lime;
                        gb_update.Visible = true;
                        // The "New Update Available" state is dropped once the user is on a tab
                        // other than 3.
                        if (tabControl_menu.SelectedIndex != 3) Osc_Vars.update_available_flag = false;
                    }
                    else
                    {
                        toolStripStatusLabel_Conn_Status.Text = "Device Connected";
                        toolStripStatusLabel_Conn_Status.BackColor = System.Drawing.SystemColors.Control;
                    }
                }

                /// To Clear List Of Measurements
                if (Osc_Vars.serial_nm_pre != Osc_Vars.serial_nm)
                {
                    // A serial different from the last nonzero one means a different device. Its
                    // measurement list is cleared and TestID is decremented.
                    listView2.Items.Clear();
                    chart1.Series[1].Enabled = false;
                    Osc_Vars.TestID--;
                    labelID.Text = "ID: ";
                }
            }
            else
            {

                toolStripStatusLabel_Conn_Status.Text = "Device Disconnected";
                /// Select About
                toolStripStatusLabel_Conn_Status.BackColor = System.Drawing.SystemColors.Control;
                // On disconnect, the About tab is shown once. Later ticks find tab 3 selected and
                // the update and visit controls hidden, and skip this block.
                if (tabControl_menu.SelectedIndex != 3 || gb_update.Visible == true || btn_visit.Visible == true)
                {
                    tabControl_menu.SelectedIndex = 3;
                    tabControl_menu.Update();

                    gb_update.Visible = false;
                    btn_visit.Visible = false;
                    About();
                }

                // Clearing product_id, name_flag, app_menu and the update flags makes the next
                // connection redo naming, menu selection and the update check.
                Osc_Vars.serial_nm = 0;
                toolStripStatusLabel_SN.Text = "SN: ";
                Osc_Vars.product_id = 0;
                Osc_Vars.name_flag = 0;
                Osc_Vars.app_menu = 0;

                Osc_Vars.update_flag = false;
                Osc_Vars.update_available_flag = false;
                Osc_Vars.comm_flag = false;

                if (btn_update.Enabled == true) btn_update.Enabled = false;
            }
            /// for debug
            label50.Text = Convert.ToString(Osc_Vars.serial_nm_pre) + " " + Convert.ToString(Osc_Vars.serial_nm);
            // Only nonzero serials are stored, so the zero written on disconnect keeps the
            // previous serial. If the same device reconnects, it neither clears the list nor
            // triggers a new update check.
            if(Osc_Vars.serial_nm>0) Osc_Vars.serial_nm_pre = Osc_Vars.serial_nm;

        }

        /// <summary>
        /// Acts only on a device matching this exact product and vendor ID pair, storing the result
        /// of Device.Connect. Any exception is discarded, and DeviceConnected keeps its earlier
        /// value.
        /// </summary>
        private void OnDeviceNotifyEvent(object sender, LibUsbDotNet.DeviceNotify.DeviceNotifyEventArgs e)
        {
            try
            {
                // If PID And VID Number match with CtSACN
                if (e.Device.IdProduct == 22353 && e.Device.IdVendor == 1155)
                {
                    Osc_Vars.DeviceConnected = Device.Connect();
                }
            }
            catch
            {

            }

        }
        private void timer1_Tick(object sender, EventArgs e)
        {
            // This method only ever increments the counter; it never resets it.
            Osc_Vars.DataReceiveTimeOut ++;
        }

        /// <summary>
        /// Captures the chart from the screen rather than rendering it, so whatever is drawn at
        /// those screen coordinates is saved. The region is 8 pixels larger than the chart in each
        /// direction and offset by 34 pixels from the form and chart locations.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            Bitmap bitmap;
            // Create a graphics object for the drawing panel
            Graphics graphics = chart1.CreateGraphics();
            // Create a bitmap object the same size as the drawing panel
            Size chartSize = chart1.Size;

            chartSize.Height += 8;
            chartSize.Width += 8;

            // This Bitmap constructor takes its resolution from the chart's Graphics, which is
            // then no longer needed and is disposed.
            bitmap = new Bitmap(chartSize.Width, chartSize.Height, graphics);
            graphics.Dispose();
            // Create a graphics object from the bitmap
            Graphics bitmapGraphics = Graphics.FromImage(bitmap);
            // Copy the image from the screen into the bitmap
            bitmapGraphics.CopyFromScreen(Location.X + chart1.Location.X + 34, Location.Y + chart1.Location.Y + 34, 0, 0, chartSize);
            bitmapGraphics.Dispose();

            // These labels are hidden after the capture, so they still appear in the saved image.
            label4.Visible = false;
            label20.Visible = false;
            label21.Visible = false;

            // Create the file save dialog
            SaveFileDialog saveFileDialog1 = new SaveFileDialog();
            // Set the filer for the bitmap file types
            saveFileDialog1.Filter = "JPeg Image|*.jpg|Bitmap Image|*.bmp|Gif Image|*.gif|Png Image|*.png";
            // Set the title
            saveFileDialog1.Title = "Save an Image File";
            // Show the dialog
            saveFileDialog1.ShowDialog();

            // Write the file
            if (saveFileDialog1.FileName != "")
            {
                // Get the file stream
                using (System.IO.FileStream fs =
                    (System.IO.FileStream)saveFileDialog1.OpenFile())
                // Save the image to the file stream
                switch (saveFileDialog1.FilterIndex)
                {
                    // A cancelled dialog leaves FileName empty, so nothing is written. FilterIndex
                    // is 1-based and follows the filter order: JPEG, BMP, GIF, PNG.
                    case 1:
                        bitmap.Save(fs, System.Drawing.Imaging.ImageFormat.Jpeg);
                        break;
                    case 2:
                        bitmap.Save(fs, System.Drawing.Imaging.ImageFormat.Bmp);
                        break;
                    case 3:
                        bitmap.Save(fs, System.Drawing.Imaging.ImageFormat.Gif);
                        break;
                    case 4:
                        bitmap.Save(fs, System.Drawing.Imaging.ImageFormat.Png);
                        break;
                }
            }
            // The bitmap and dialog are disposed on both the saved and cancelled paths.
            bitmap.Dispose();
            saveFileDialog1.Dispose();
        }
    }
}
