/*
 * Draws the oscilloscope view and keeps the form's controls in step with the values held in
 * Osc_Vars. DrawChart_dso is the refresh entry point: it redraws the marker strip and the buffer
 * bar through draw_gnd_ch and draw_buffer, and turns raw offset and level counts into voltage
 * text. While ComTimeout is 0 it also copies settings into the controls, formats measurements and
 * cursor readings with the volt, freq and time helpers, and rebuilds the chart series in time or
 * XY mode. Each drawing method swaps in a fresh bitmap and disposes the old one, and any exception
 * during a refresh ends in a generic message box.
 */
using System;
using System.Windows.Forms;

namespace PC_Scope {
    public partial class Form1 : System.Windows.Forms.Form {
        /// <summary>
        /// Maps each level (0 at the bottom, 200 at the top) to a y pixel in picGND and hands it to
        /// draw_referans with the channel's colour. With a 400-pixel-high box, level 100 gives
        /// (200-100)*400/200 = 200, the middle row, and level 200 gives row 0.
        /// </summary>
        public void draw_gnd_ch() {
            y1 = (200 - Osc_Vars.dso_ch1_offset) * picGND.Height / 200;
            y2 = (200 - Osc_Vars.dso_ch2_offset) * picGND.Height / 200;
            y3 = (200 - Osc_Vars.dso_trig_level) * picGND.Height / 200;
            y4 = (200 - Osc_Vars.dso_math_level) * picGND.Height / 200;
            tempBitmap = new System.Drawing.Bitmap(picGND.Width, picGND.Height, System.Drawing.Imaging.PixelFormat.Format32bppRgb);
            bmGraphics = System.Drawing.Graphics.FromImage(tempBitmap);
            // The previous image is disposed before the new bitmap replaces it, so repeated
            // refreshes release each old bitmap; the ?. skips the dispose when the box has no
            // image.
            picGND.Image?.Dispose();
            picGND.Image = tempBitmap;
            // Markers are drawn only in time mode; in XY mode the box shows the blank new bitmap.
            // The trigger marker is always drawn in time mode, while the channel and math markers
            // need their status to be 1.
            if (Osc_Vars.xy_mode == 0) {
                if (Osc_Vars.dso_ch1_status == 1) draw_referans(bmGraphics, System.Drawing.Color.Yellow, y1);
                if (Osc_Vars.dso_ch2_status == 1) draw_referans(bmGraphics, System.Drawing.Color.Red, y2);
                draw_referans(bmGraphics, System.Drawing.Color.Cyan, y3);
                if (Osc_Vars.dso_math_status == 1) draw_referans(bmGraphics, System.Drawing.Color.Magenta, y4);
            }
            // Only the Graphics is released here; the bitmap stays in use as picGND's image until
            // the next call disposes it.
            bmGraphics.Dispose();
            picGND.Refresh();
        }

        /// <summary>
        /// Draws the buffer strip: a 50x12 block at x = level marks the view position, a 2-pixel
        /// bar from x = 31 spans Width - 63 pixels, and lime brackets sit at x = 22 and Width - 35.
        /// The brush and font are created on each call and disposed at the end.
        /// </summary>
        private void draw_buffer_pos(System.Drawing.Graphics g, System.Drawing.Color c, int level) {
            System.Drawing.SolidBrush brush = new System.Drawing.SolidBrush(c);
            g.FillRectangle(brush, level, 7, 50, 12);
            g.FillRectangle(brush, 31, 12, pic_buffer.Size.Width - 35 - 28, 2);
            g.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighQuality;
            System.Drawing.Font myFont = new System.Drawing.Font("Calibri", 14, System.Drawing.FontStyle.Bold);
            g.DrawString("[", myFont, System.Drawing.Brushes.Lime, new System.Drawing.RectangleF(22, 0, 8, 21));
            g.DrawString("]", myFont, System.Drawing.Brushes.Lime, new System.Drawing.RectangleF(pic_buffer.Size.Width - 35, 0, 8, 21));
            brush.Dispose();
            myFont.Dispose();
        }

        public void draw_buffer() {
            // Scales the start address, taken as 0..3500, onto the track between the brackets.
            // With a 506-pixel-wide box the span is 506 - 106 = 400, so address 1750 gives 27 +
            // 1750*400/3500 = 227 and address 3500 gives 427.
            x = 27 + Osc_Vars.dso_ram_start_add * (pic_buffer.Size.Width - 35 - 28 - 43) / 3500;
            tempBitmap = new System.Drawing.Bitmap(pic_buffer.Width, pic_buffer.Height, System.Drawing.Imaging.PixelFormat.Format32bppRgb);
            bmGraphics = System.Drawing.Graphics.FromImage(tempBitmap);
            pic_buffer.Image?.Dispose();
            pic_buffer.Image = tempBitmap;
            // The position block is drawn only when run_mode is 0 and the view is in time mode;
            // otherwise the strip is left blank.
            if (Osc_Vars.dso_run_mode == 0 && Osc_Vars.xy_mode == 0) draw_buffer_pos(bmGraphics, System.Drawing.Color.Lime, x);
            bmGraphics.Dispose();
            pic_buffer.Refresh();
        }

        /// <summary>
        /// Picks units and decimals by magnitude and writes caption plus value into the label.
        /// Values above 9999 show the caption alone. NaN fails every test and reaches the final
        /// branch.
        /// </summary>
        private void volt_format(System.Windows.Forms.Label lbl, string baslik, double volt) {
            if (volt > 9999) {
                lbl.Text = baslik;
            }
            else if (volt > -1 && volt < 1) {
                lbl.Text = baslik + string.Format("{0:N0}", volt * 1000) + " mV";
            }
            else if (volt > 0.999f && volt < 10 || volt < -0.999F && volt > -10) {
                lbl.Text = baslik + string.Format("{0:N2}", volt) + " V";
            }
            else if (volt > 9.999f && volt < 100 || volt < -9.999F && volt > -100) {
                lbl.Text = baslik + string.Format("{0:N1}", volt) + " V";
            }
            else if (volt > 99.999f || volt < -99.999F) {
                lbl.Text = baslik + string.Format("{0:N0}", volt) + " V";
            }
            else {
                lbl.Text = baslik + string.Format("{0:N2}", volt) + " V";
            }
        }

        /// <summary>
        /// Chooses Hz, kHz or MHz and the number of decimals from the range the frequency falls in.
        /// For example, 250000 reaches the kHz branch and prints as "250.0 kHz", and 2500000 prints
        /// as "2.500 MHz".
        /// </summary>
        private void freq_format(System.Windows.Forms.Label lbl, string baslik, double frekans) {
            if (frekans > 0.001f && frekans < 10) {
                lbl.Text = baslik + string.Format("{0:N3}", frekans) + " Hz";
            }
            else if (frekans >= 10 && frekans < 100) {
                lbl.Text = baslik + string.Format("{0:N2}", frekans) + " Hz";
            }
            else if (frekans >= 100 && frekans < 1000) {
                lbl.Text = baslik + string.Format("{0:N1}", frekans) + " Hz";
            }
            else if (frekans >= 1000 && frekans < 10000) {
                lbl.Text = baslik + string.Format("{0:N0}", frekans) + " Hz";
            }
            else if (frekans >= 10000 && frekans < 100000) {
                lbl.Text = baslik + string.Format("{0:N0}", frekans) + " Hz";
            }
            else if (frekans >= 100000 && frekans < 1e6) {
                lbl.Text = baslik + string.Format("{0:N1}", frekans * 0.001) + " kHz";
            }
            else if (frekans >= 1e6 && frekans < 10000000) {
                lbl.Text = baslik + string.Format("{0:N3}", frekans * 0.000001) + " MHz";
            }
            else if (frekans >= 10000000 && frekans < 100000000) {
                lbl.Text = baslik + string.Format("{0:N2}", frekans * 0.000001) + " MHz";
            }
            else if (frekans < 0.001f || frekans > 2e8) {
                lbl.Text = baslik + "---.-- Hz";
            }
            else {
                lbl.Text = baslik + string.Format("{0:N1}", frekans * 0.000001) + " MHz";
            }
        }

        /// <summary>
        /// Takes a time in seconds and converts it to nanoseconds before choosing ns, us, ms or s.
        /// For example, 2.5e-6 s becomes 2500 ns, which falls in the third range and prints as
        /// "2.50 us".
        /// </summary>
        private void time_format(System.Windows.Forms.Label lbl, string baslik, double Time) {
            Time *= 1e9;
            if (Time > 0 && Time < 100) {
                lbl.Text = baslik + string.Format("{0:N1}", Time) + " ns";
            }
            else if (Time > 99.9f && Time < 1000) {
                lbl.Text = baslik + string.Format("{0:N0}", Time) + " ns";
            }
            else if (Time > 999.9f && Time < 10000) {
                lbl.Text = baslik + string.Format("{0:N2}", Time * 0.001f) + " us";
            }
            else if (Time > 9999.9f && Time < 100000) {
                lbl.Text = baslik + string.Format("{0:N1}", Time * 0.001f) + " us";
            }
            else if (Time > 99999.9f && Time < 1e6) {
                lbl.Text = baslik + string.Format("{0:N0}", Time * 0.001f) + " us";
            }
            else if (Time > 999999.9f && Time < 10000000) {
                lbl.Text = baslik + string.Format("{0:N2}", Time * 0.000001f) + " ms";
            }
            else if (Time > 10000000 && Time < 1e8) {
                lbl.Text = baslik + string.Format("{0:N1}", Time * 0.000001f) + " ms";
            }
            else if (Time > 100000000 && Time < 1e9) {
                lbl.Text = baslik + string.Format("{0:N0}", Time * 0.000001f) + " ms";
            }
            else if (Time == 0) {
                lbl.Text = baslik + "---.-- s";
            }
            else if (Time > 1e9) {
                lbl.Text = baslik + string.Format("{0:N2}", Time * 0.000000001f) + " s";
            }
            else {
                lbl.Text = baslik + string.Format("{0:N0}", Time * 0.000001f) + " ms";
            }
        }

        /// <summary>
        /// Refreshes the whole DSO view once. The marker strip, buffer bar and offset/level text
        /// update on every call; control sync, measurements and chart data update only while
        /// ComTimeout is 0.
        /// </summary>
        private void DrawChart_dso() {
            try {
                if (Osc_Vars.ComTimeout == 0) {
                    // The MCU version is offset by 100 before scaling, so a value of 5 shows as
                    // 1.05. The FPGA version is only scaled, so 123 shows as 1.23.
                    lbl_version.Text = "MCU Firmware V" + string.Format("{0:N2}", Convert.ToSingle(Osc_Vars.mcu_version + 100) * 0.01f);
                    lbl_version2.Text = "FPGA Firmware V" + string.Format("{0:N2}", Convert.ToSingle(Osc_Vars.fpga_version) * 0.01f);
                    // When app_menu is 4 the menu is forced to tab 3; below, app_menu 1 forces tab
                    // 0.
                    if (tabControl_menu.SelectedIndex != 3 && Osc_Vars.app_menu == 4) tabControl_menu.SelectedIndex = 3;
                }

                draw_gnd_ch();
                draw_buffer();

                if (Osc_Vars.xy_mode == 1) {
                    // Cursors are switched off in XY mode, and the check avoids re-setting a box
                    // that is already clear.
                    if (cb_cursor.Checked) cb_cursor.Checked = false;
                }

                // Offset counts are centred on 100 and 25 counts make one y_scale step, so offset
                // 150 with a scale of 0.5 gives 50*0.5/25 = 1.00 V. Higher div indices switch to
                // millivolts with fewer decimals. An index outside y_scale throws and ends in the
                // error box.
                if (Osc_Vars.dso_volt1_div > 7) {
                    rTB_dso_ch1_off.Text = string.Format("{0:N1}", (Convert.ToSingle(Osc_Vars.dso_ch1_offset) - 100) * y_scale[Osc_Vars.dso_volt1_div] * 1000 / 25) + " mV";
                }
                else if (Osc_Vars.dso_volt1_div > 4) {
                    rTB_dso_ch1_off.Text = string.Format("{0:N0}", (Convert.ToSingle(Osc_Vars.dso_ch1_offset) - 100) * y_scale[Osc_Vars.dso_volt1_div] * 1000 / 25) + " mV";
                }
                else {
                    rTB_dso_ch1_off.Text = string.Format("{0:N2}", (Convert.ToSingle(Osc_Vars.dso_ch1_offset) - 100) * y_scale[Osc_Vars.dso_volt1_div] / 25) + " V";
                }

                if (Osc_Vars.dso_volt2_div > 7) {
                    rTB_dso_ch2_off.Text = string.Format("{0:N1}", (Convert.ToSingle(Osc_Vars.dso_ch2_offset) - 100) * y_scale[Osc_Vars.dso_volt2_div] * 1000 / 25) + " mV";
                }
                else if (Osc_Vars.dso_volt2_div > 4) {
                    rTB_dso_ch2_off.Text = string.Format("{0:N0}", (Convert.ToSingle(Osc_Vars.dso_ch2_offset) - 100) * y_scale[Osc_Vars.dso_volt2_div] * 1000 / 25) + " mV";
                }
                else {
                    rTB_dso_ch2_off.Text = string.Format("{0:N2}", (Convert.ToSingle(Osc_Vars.dso_ch2_offset) - 100) * y_scale[Osc_Vars.dso_volt2_div] / 25) + " V";
                }

                // The trigger level is converted with the scale of the channel it triggers on, so
                // the text matches that channel's volts per division.
                if (Osc_Vars.dso_trig_ch == 1) // CH2
                {
                    if (Osc_Vars.dso_volt2_div > 7) {
                        rTB_dso_trig_lvl.Text = string.Format("{0:N1}", (Convert.ToSingle(Osc_Vars.dso_trig_level) - 100) * y_scale[Osc_Vars.dso_volt2_div] * 1000 / 25) + " mV";
                    }
                    else if (Osc_Vars.dso_volt2_div > 4) {
                        rTB_dso_trig_lvl.Text = string.Format("{0:N0}", (Convert.ToSingle(Osc_Vars.dso_trig_level) - 100) * y_scale[Osc_Vars.dso_volt2_div] * 1000 / 25) + " mV";
                    }
                    else {
                        rTB_dso_trig_lvl.Text = string.Format("{0:N2}", (Convert.ToSingle(Osc_Vars.dso_trig_level) - 100) * y_scale[Osc_Vars.dso_volt2_div] / 25) + " V";
                    }
                }
                else // CH1
                {
                    if (Osc_Vars.dso_volt1_div > 7) {
                        rTB_dso_trig_lvl.Text = string.Format("{0:N1}", (Convert.ToSingle(Osc_Vars.dso_trig_level) - 100) * y_scale[Osc_Vars.dso_volt1_div] * 1000 / 25) + " mV";
                    }
                    else if (Osc_Vars.dso_volt1_div > 4) {
                        rTB_dso_trig_lvl.Text = string.Format("{0:N0}", (Convert.ToSingle(Osc_Vars.dso_trig_level) - 100) * y_scale[Osc_Vars.dso_volt1_div] * 1000 / 25) + " mV";
                    }
                    else {
                        rTB_dso_trig_lvl.Text = string.Format("{0:N2}", (Convert.ToSingle(Osc_Vars.dso_trig_level) - 100) * y_scale[Osc_Vars.dso_volt1_div] / 25) + " V";
                    }
                }

                // The math level is shown in divisions with 100 counts as zero, so 150 gives
                // 150/25 - 4 = 2.00 div.
                rTB_dso_math_lvl.Text = string.Format("{0:N2}", (Convert.ToSingle(Osc_Vars.dso_math_level) / 25) - 4) + " div";

                if (Osc_Vars.ComTimeout == 0) {
                    if (Osc_Vars.xy_mode == 0) {
                        if (!rbXT.Checked) rbXT.Checked = true;
                    }
                    else {
                        if (!rbXY.Checked) rbXY.Checked = true;
                    }

                    freq_format(lbl_dso_f1, "Freq(1): ", Osc_Vars.dso_meas_f1);
                    freq_format(lbl_dso_f2, "Freq(2): ", Osc_Vars.dso_meas_f2);

                    volt_format(lbl_dso_vpp1, "Vpp(1): ", Osc_Vars.dso_meas_vpp1);
                    volt_format(lbl_dso_vpp2, "Vpp(2): ", Osc_Vars.dso_meas_vpp2);

                    volt_format(lbl_dso_vavg1, "Vavg(1): ", Osc_Vars.dso_meas_vavg1);
                    volt_format(lbl_dso_vavg2, "Vavg(2): ", Osc_Vars.dso_meas_vavg2);

                    volt_format(lbl_dso_vrms1, "Vrms(1): ", Osc_Vars.dso_meas_vrms1);
                    volt_format(lbl_dso_vrms2, "Vrms(2): ", Osc_Vars.dso_meas_vrms2);

                    // The cursor time is calculated twice: once for deltaT and again below for the
                    // frequency.
                    time_format(lbl_cursor_t, "deltaT: ", cursor_T_calculate());

                    // The voltage label is updated only for cursor channel index 0 or 1; any other
                    // selection leaves its previous text.
                    if (cb_cursor_ch.SelectedIndex == 0)
                        volt_format(lbl_cursor_v, "deltaV1: ", cursor_V_calculate());
                    else if (cb_cursor_ch.SelectedIndex == 1)
                        volt_format(lbl_cursor_v, "deltaV2: ", cursor_V_calculate());

                    freq_format(lbl_cursor_f, "Freq: ", 1d / cursor_T_calculate());

                    cb_math.Checked = Convert.ToBoolean(Osc_Vars.dso_math_status);
                    // A combo box that the user has dropped open is left alone, so the refresh
                    // does not overwrite a choice being made.
                    if (!cb_math_operator.DroppedDown) cb_math_operator.SelectedIndex = Osc_Vars.dso_math_operator;
                    if (!cb_math_gain.DroppedDown) cb_math_gain.SelectedIndex = Osc_Vars.dso_math_gain;

                    if (tabControl_menu.SelectedIndex != 0 && Osc_Vars.app_menu == 1) tabControl_menu.SelectedIndex = 0;

                    // The offsets are clamped to the spinners' range, then assigned once, so a
                    // value outside Min..Max does not throw.
                    nUP_dso_ch1_off.Value = clamp_to(nUP_dso_ch1_off, Osc_Vars.dso_ch1_offset);
                    nUP_dso_ch2_off.Value = clamp_to(nUP_dso_ch2_off, Osc_Vars.dso_ch2_offset);

                    // Setting SelectedIndex to a value outside the list throws, which ends the
                    // refresh in the catch block.
                    if (!cb_dso_time.DroppedDown) cb_dso_time.SelectedIndex = Osc_Vars.dso_time_div;
                    if (!cb_dso_ch1_volt.DroppedDown) cb_dso_ch1_volt.SelectedIndex = Osc_Vars.dso_volt1_div;
                    if (!cb_dso_ch1_coup.DroppedDown) cb_dso_ch1_coup.SelectedIndex = Osc_Vars.dso_ch1_coupling;

                    if (!cb_dso_ch2_volt.DroppedDown) cb_dso_ch2_volt.SelectedIndex = Osc_Vars.dso_volt2_div;
                    if (!cb_dso_ch2_coup.DroppedDown) cb_dso_ch2_coup.SelectedIndex = Osc_Vars.dso_ch2_coupling;

                    if (!cb_dso_trig_ch.DroppedDown) cb_dso_trig_ch.SelectedIndex = Osc_Vars.dso_trig_ch;
                    if (!cb_dso_trig_edge.DroppedDown) cb_dso_trig_edge.SelectedIndex = Osc_Vars.dso_trig_edge;

                    cb_ch1_on.Checked = Convert.ToBoolean(Osc_Vars.dso_ch1_status);
                    cb_ch2_on.Checked = Convert.ToBoolean(Osc_Vars.dso_ch2_status);

                    lbl_fps_dso.Text = Convert.ToString(Osc_Vars.fps2) + " fps";

                    // A channel's status text is shown only when that channel is on and neither of
                    // its combo boxes is open; otherwise it is blanked to a space.
                    if (!cb_dso_ch1_volt.DroppedDown && !cb_dso_ch1_coup.DroppedDown && cb_ch1_on.Checked)
                        toolStripStatusLabel_V.Text = "CH-1: " + cb_dso_ch1_volt.Text + " - " + cb_dso_ch1_coup.Text;
                    else
                        toolStripStatusLabel_V.Text = " ";

                    if (!cb_dso_ch2_volt.DroppedDown && !cb_dso_ch2_coup.DroppedDown && cb_ch2_on.Checked)
                        toolStripStatusLabel_F.Text = "CH-2: " + cb_dso_ch2_volt.Text + " - " + cb_dso_ch2_coup.Text;
                    else
                        toolStripStatusLabel_F.Text = " ";

                    if (!cb_dso_time.DroppedDown) toolStripStatusLabel_R.Text = "Time: " + cb_dso_time.Text;

                    if (!cb_dso_trig_ch.DroppedDown && !cb_dso_trig_edge.DroppedDown) {
                        if (Osc_Vars.dso_trig_ch == 0) toolStripStatusLabel_DM.Text = "Trig: CH-1 / " + cb_dso_trig_edge.Text;
                        else toolStripStatusLabel_DM.Text = "Trig: CH-2 / " + cb_dso_trig_edge.Text;
                    }

                    // Run mode 0 shows the hold button's current caption on red. Values other than
                    // 0, 1 and 2 leave the label as it was.
                    if (Osc_Vars.dso_run_mode == 0) {
                        toolStripStatusLabel_SC.Text = " " + btn_hold.Text;
                        toolStripStatusLabel_SC.BackColor = System.Drawing.Color.Red;
                    }
                    else if (Osc_Vars.dso_run_mode == 1) {
                        toolStripStatusLabel_SC.Text = " Run";
                        toolStripStatusLabel_SC.BackColor = System.Drawing.Color.Lime;
                    }
                    else if (Osc_Vars.dso_run_mode == 2) {
                        toolStripStatusLabel_SC.Text = " Single";
                        toolStripStatusLabel_SC.BackColor = System.Drawing.Color.Yellow;
                    }

                    toolStripStatusLabel_V.BackColor = System.Drawing.Color.Yellow;
                    toolStripStatusLabel_F.BackColor = System.Drawing.Color.Red;
                    toolStripStatusLabel_R.BackColor = System.Drawing.Color.PaleGreen;
                    toolStripStatusLabel_DM.BackColor = System.Drawing.Color.Cyan;

                    // Draw Chart
                    if (Osc_Vars.xy_mode == 0) {
                        // The time-mode series are cleared and rebuilt from the sample arrays on
                        // every refresh, and the XY series is hidden.
                        chart2.Series[0].Points.Clear();
                        chart2.Series[1].Points.Clear();
                        chart2.Series[5].Points.Clear();
                        if (chart2.Series[6].Enabled) chart2.Series[6].Enabled = false;

                        chart2.Series[0].Enabled = cb_ch1_on.Checked;
                        chart2.Series[1].Enabled = cb_ch2_on.Checked;
                        chart2.Series[5].Enabled = cb_math.Checked;

                        // The grid intervals are assigned only when the Y interval differs, which
                        // happens on a switch between time and XY mode.
                        if (chart2.ChartAreas[0].AxisY.MajorGrid.Interval != 48) {
                            chart2.ChartAreas[0].AxisX.MajorGrid.Interval = 62.5;
                            chart2.ChartAreas[0].AxisY.MajorGrid.Interval = 48;
                        }

                        for (uint i = 0; i < chart2.ChartAreas[0].AxisX.Maximum; i++)
                        {
                            // Stops two samples short of data_size, or at the axis maximum if that
                            // comes first.
                            if (i >= Osc_Vars.data_size - 2) {
                                break;
                            }

                            // Channel samples are plotted only when strictly between 0 and 434;
                            // samples outside that range get no point.
                            if (cb_ch1_on.Checked && Osc_Vars.CH1_Val[i] > 0 && Osc_Vars.CH1_Val[i] < 434)
                                chart2.Series[0].Points.AddXY(i, Osc_Vars.CH1_Val[i]);

                            if (cb_ch2_on.Checked && Osc_Vars.CH2_Val[i] > 0 && Osc_Vars.CH2_Val[i] < 434)
                                chart2.Series[1].Points.AddXY(i, Osc_Vars.CH2_Val[i]);

                            // Math samples are added without the range check, and only when the
                            // math status is 1.
                            if (Osc_Vars.dso_math_status == 1)
                                chart2.Series[5].Points.AddXY(i, Osc_Vars.CH21_Val[i]);
                        }
                    }
                    else {
                        if (!chart2.Series[6].Enabled) {
                            chart2.Series[6].Enabled = true;
                        }

                        if (chart2.ChartAreas[0].AxisY.MajorGrid.Interval != 192) {
                            chart2.ChartAreas[0].AxisX.MajorGrid.Interval = 312.5;
                            chart2.ChartAreas[0].AxisY.MajorGrid.Interval = 192;
                        }

                        chart2.Series[0].Enabled = false;
                        chart2.Series[1].Enabled = false;
                        chart2.Series[5].Enabled = false;
                        chart2.Series[6].Points.Clear();
                        for (uint i = 0; i < chart2.ChartAreas[0].AxisX.Maximum; i++) {
                            if (i >= Osc_Vars.data_size) {
                                break;
                            }
                            // Plots CH1 against CH2 with the x value mirrored about 410, so a CH1
                            // sample of 210 lands at x = 200. This loop runs up to data_size
                            // itself, not data_size - 2.
                            chart2.Series[6].Points.AddXY(410 - Osc_Vars.CH1_Val[i], Osc_Vars.CH2_Val[i]);
                        }
                    }
                }
            }
            catch (Exception) {
                // Every exception raised in the refresh is caught here and shown as a plain
                // "Error" box centred on the form; the result of the dialog is not used.
                MessageBoxHelper.PrepToCenterMessageBoxOnForm(this);
                if (MessageBox.Show("Error", "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.OK) {
                }
            }
        }

        /// <summary>
        /// Scales a value by 1.92 and adds 20, and the cast drops the fraction, so 50 gives 96 + 20
        /// = 116 and 10 gives 19.2 + 20 = 39.2, stored as 39.
        /// </summary>
        private short calculate_offset(short val) {
            return (short)((val * 1.92) + 20);
        }
    }
}
