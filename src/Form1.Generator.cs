/*
 * Refreshes the signal-generator tab from the shared device state in Osc_Vars and clears the
 * channel sample buffers. DrawChart_dds runs only while ComTimeout is zero. It shows firmware
 * versions and follows app_menu to the matching tab. It sets chart axes and control limits when
 * the model changes, tracked through the period field. It then copies clamped device values into
 * the controls, builds status-bar texts from those controls and plots period samples of CH1_Val
 * into chart3. reset_data zeros both channel buffers up to chart2's X-axis maximum.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.Numerics;
using System.CodeDom.Compiler;
using System.Drawing.Imaging;
using System.Timers;
using System.Windows.Forms.DataVisualization;
using System.IO.Ports;
using LibUsbDotNet;
using LibUsbDotNet.Main;
using PdfSharp.Pdf;
using PdfSharp.Drawing;
using System.ComponentModel.Design;


namespace PC_Scope
{
    public partial class Form1 : Form
    {
        #region OscDraw_Chart_DDS
        /// <summary>
        /// This function draws the DDS generator chart
        /// </summary>
        private void DrawChart_dds()
        {
            try
            {
                // The whole refresh is skipped while ComTimeout is non-zero, so the controls and
                // chart keep their last values until communication resumes.
                if (Osc_Vars.ComTimeout == 0)
                {
                    // The MCU version is offset by 100 and scaled by 0.01, while the FPGA version
                    // is only scaled. For example, mcu_version 25 gives 125 * 0.01 = 1.25, shown
                    // as "V1.25" with the N2 format, and fpga_version 105 gives "V1.05".
                    lbl_version.Text = "MCU Firmware V" + String.Format("{0:N2}", Convert.ToSingle(Osc_Vars.mcu_version + 100) * 0.01f);
                    lbl_version2.Text = "FPGA Firmware V" + String.Format("{0:N2}", Convert.ToSingle(Osc_Vars.fpga_version) * 0.01f);
                    // The tab is reassigned only when it differs from the one app_menu asks for,
                    // so a redraw does not re-trigger tab selection needlessly.
                    if (tabControl_menu.SelectedIndex != 3 && Osc_Vars.app_menu == 4) tabControl_menu.SelectedIndex = 3;

                    if (Osc_Vars.product_id == 3)
                    {
                       
                                // The period field acts as a cache key for the model. This block
                                // runs only when period differs, so axes and limits are reapplied
                                // once after a model switch rather than on every refresh. Here X
                                // runs to 270 in 27-sample grid steps (10 divisions), and Y runs
                                // to 120 * 1.2 = 144 in steps of 18 (8 divisions).
                                if (period != 270)
                                {
                                    chart3.ChartAreas[0].AxisX.MajorGrid.Interval = 27;
                                    chart3.ChartAreas[0].AxisY.MajorGrid.Interval = 18;
                                    chart3.ChartAreas[0].AxisY.Maximum = 120 * 1.2;
                                    chart3.ChartAreas[0].AxisX.Maximum = 270;
                                    period = 270;

                                // This model allows offset within ±20 in 0.01 steps, amplitude up
                                // to 40, and whole-number frequencies from 1 to 99999.
                                nUD_dds_offset.Maximum = System.Convert.ToDecimal(20);
                                    nUD_dds_offset.Minimum = System.Convert.ToDecimal(20 * -1);
                                    nUD_dds_offset.Increment = System.Convert.ToDecimal(0.01);
                                    nUD_dds_ampl.Maximum = System.Convert.ToDecimal(40);
                                    nUD_dds_ampl.Increment = System.Convert.ToDecimal(0.01);
                                    nUD_dds_duty.Increment = System.Convert.ToDecimal(0.1);
                                    nUD_dds_freq.Maximum = System.Convert.ToDecimal(99999);
                                    nUD_dds_freq.Minimum = System.Convert.ToDecimal(1);
                                    nUD_dds_freq.Increment = System.Convert.ToDecimal(1);
                                    nUD_dds_freq.DecimalPlaces = 0;
                                    nUD_dds_offset.DecimalPlaces = 2;
                                    nUD_dds_ampl.DecimalPlaces = 2;
                                    nUD_dds_duty.DecimalPlaces = 1;



                                }
                        
                    }
                    else if (Osc_Vars.product_id == 4)
                    {
                        // This model uses the same 10 by 8 grid layout: 320 / 32 on X, and 140 *
                        // 1.6 = 224 divided by 28 on Y. Its limits are finer but narrower: offset
                        // ±5 and amplitude up to 10 in 0.001 steps, and frequency from 0 to
                        // 20000000 with three decimals.
                        if (period != 320)
                        {
                            chart3.ChartAreas[0].AxisX.MajorGrid.Interval = 32;
                            chart3.ChartAreas[0].AxisY.MajorGrid.Interval = 28;
                            chart3.ChartAreas[0].AxisY.Maximum = 140 * 1.6;
                            chart3.ChartAreas[0].AxisX.Maximum = 320;
                            period = 320;

                            nUD_dds_offset.Maximum = System.Convert.ToDecimal(5);
                            nUD_dds_offset.Minimum = System.Convert.ToDecimal(5 * -1);
                            nUD_dds_offset.Increment = System.Convert.ToDecimal(0.001);
                            nUD_dds_ampl.Maximum = System.Convert.ToDecimal(10);
                            nUD_dds_ampl.Increment = System.Convert.ToDecimal(0.001);
                            nUD_dds_duty.Increment = System.Convert.ToDecimal(0.01);
                            nUD_dds_freq.Maximum = System.Convert.ToDecimal(20000000);
                            nUD_dds_freq.Minimum = System.Convert.ToDecimal(0);
                            nUD_dds_freq.Increment = System.Convert.ToDecimal(1);
                            nUD_dds_freq.DecimalPlaces = 3;
                            nUD_dds_offset.DecimalPlaces = 3;
                            nUD_dds_ampl.DecimalPlaces = 3;
                            nUD_dds_duty.DecimalPlaces = 2;
                        }
                    }

                    if (tabControl_menu.SelectedIndex != 1 && Osc_Vars.app_menu == 2) tabControl_menu.SelectedIndex = 1;
                    // The waveform name is looked up by dds_wave. An index outside the waveforms
                    // array throws and ends in the catch below.
                    richTextBox_wave.Text = waveforms[Osc_Vars.dds_wave];

               
                    // The limits above must be set before this, because the bounds depend on the
                    // model. The device state is clamped to them and copied into the controls on
                    // every call, before the status texts are built from the controls, and it
                    // overwrites any user edit made since the last refresh.
                    nUD_dds_freq.Value = clamp_to(nUD_dds_freq, Osc_Vars.dds_frequency);
                    nUD_dds_ampl.Value = clamp_to(nUD_dds_ampl, Osc_Vars.dds_amplitude);
                    nUD_dds_offset.Value = clamp_to(nUD_dds_offset, Osc_Vars.dds_offset);
                    nUD_dds_duty.Value = clamp_to(nUD_dds_duty, Osc_Vars.dds_duty_cycle);
                    // The status text is read back from the text box just filled, so it always
                    // matches the displayed waveform name.
                    toolStripStatusLabel_V.Text = "Wave : " + richTextBox_wave.Text;
                    toolStripStatusLabel_V.BackColor = Color.Yellow;

                    // For waveform 14, the frequency and amplitude controls are hidden and the
                    // offset is presented as a DC level. In this branch toolStripStatusLabel_DM
                    // keeps whatever back color it last had.
                    if (Osc_Vars.dds_wave == 14)
                    {
                        nUD_dds_ampl.Visible = false;
                        nUD_dds_freq.Visible = false;
                        lbl_dds_freq.Visible = false;
                        lbl_dds_amp.Visible = false;
                        label38.Visible = false;
                        label39.Visible = false;

                        toolStripStatusLabel_F.Text = " ";
                        toolStripStatusLabel_R.Text = " ";
                        lbl_dds_off.Text = "     DC :";
                        toolStripStatusLabel_DM.Text = "DC : " + nUD_dds_offset.Text + " V";

                        toolStripStatusLabel_F.BackColor = Color.Transparent;
                        toolStripStatusLabel_R.BackColor = Color.Transparent;
                    }
                    else
                    {
                        nUD_dds_ampl.Visible = true;
                        nUD_dds_freq.Visible = true;
                        lbl_dds_freq.Visible = true;
                        lbl_dds_amp.Visible = true;
                        label38.Visible = true;
                        label39.Visible = true;
                        lbl_dds_off.Text = "Offset :";

                        toolStripStatusLabel_F.Text = "Freq. : " + nUD_dds_freq.Text + " Hz";
                        toolStripStatusLabel_R.Text = "Ampl. : " + nUD_dds_ampl.Text + " V";
                        toolStripStatusLabel_DM.Text = "Off. : " + nUD_dds_offset.Text + " V";

                        toolStripStatusLabel_F.BackColor = Color.Red;
                        toolStripStatusLabel_R.BackColor = Color.PaleGreen;
                        toolStripStatusLabel_DM.BackColor = Color.Cyan;
                    }
                    // The duty control is shown only for waveforms 1 and 2. Both use the same
                    // nUD_dds_duty value, labelled duty cycle for 1 and symmetry for 2.
                    if (Osc_Vars.dds_wave == 1 || Osc_Vars.dds_wave == 2)
                    {
                        // LABEL DUTY CYCLE
                        if (Osc_Vars.dds_wave == 1)
                        {
                            lbl_dds_duty.Text = "Duty cycle :";
                            toolStripStatusLabel_SC.Text = "Duty : " + nUD_dds_duty.Text + " %";
                            toolStripStatusLabel_SC.BackColor = Color.Orange;
                        }
                        else
                        {
                            lbl_dds_duty.Text = "Symmetry :";
                            toolStripStatusLabel_SC.Text = "Sym. : " + nUD_dds_duty.Text + " %";
                            toolStripStatusLabel_SC.BackColor = Color.Orange;
                        }
                        nUD_dds_duty.Visible = true;
                        lbl_dds_duty.Visible = true;
                        label45.Visible = true;
                    }
                    else
                    {
                        nUD_dds_duty.Visible = false;
                        lbl_dds_duty.Visible = false;
                        label45.Visible = false;
                        toolStripStatusLabel_SC.Text = "";
                        toolStripStatusLabel_SC.BackColor = Color.Transparent;
                    }

                    lbl_fps_dds.Text = System.Convert.ToString(Osc_Vars.fps2) + " fps";
                    // The series is emptied on each call before the samples are re-added,
                    // otherwise points would pile up across refreshes.
                    chart3.Series[0].Points.Clear();
                    label42.Text = System.Convert.ToString(Osc_Vars.product_id);

                    if (Osc_Vars.product_id == 4)
                    {
                        // The serial label is rebuilt only when both serial_nm and serial_cs are
                        // positive; otherwise it keeps its earlier text. The checksum is printed
                        // as two hex digits, so serial_cs 10 becomes "0A".
                        if ((Osc_Vars.serial_nm > 0) && (Osc_Vars.serial_cs > 0))
                         toolStripStatusLabel_SN.Text = "SN: " + Osc_Vars.company_id + Convert.ToString(Osc_Vars.HW_num) + "4200" + Convert.ToString(Osc_Vars.serial_nm) + Osc_Vars.serial_cs.ToString("X2");
                    }
                    else if (Osc_Vars.product_id == 3)
                    {
                        // Model 3 inserts "321" where model 4 inserts "4200"; the remaining parts
                        // of the serial text are built the same way.
                        if ((Osc_Vars.serial_nm > 0) && (Osc_Vars.serial_cs > 0))
                            toolStripStatusLabel_SN.Text = "SN: " + Osc_Vars.company_id + Convert.ToString(Osc_Vars.HW_num) + "321" + Convert.ToString(Osc_Vars.serial_nm) + Osc_Vars.serial_cs.ToString("X2");

                        // For model 3 the FPGA version label is hidden.
                        if (lbl_version2.Visible) lbl_version2.Visible = false;
                    }

                        // The loop plots period samples, so CH1_Val must hold at least that many
                        // values. For a product_id other than 3 or 4, period keeps whatever value
                        // it last had.
                        for (uint i = 0; i < period; i++)
                        {
                            chart3.Series[0].Points.AddXY(i, Osc_Vars.CH1_Val[i]);
                        }
                    }
                }
            
            catch
            {
                // Any exception raised during the refresh is caught here and reported only as a
                // generic message box centered on the form. The dialog result check has an empty
                // body.
                MessageBoxHelper.PrepToCenterMessageBoxOnForm(this);// center the messagebox on the form
                if (MessageBox.Show("Error", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.OK)
                {
                }
            }
        }
        #endregion


        /// <summary>
        /// Clears the sample buffers shared through Osc_Vars, using chart2's X-axis maximum rather
        /// than period as the count.
        /// </summary>
        private void reset_data()
        {

            // The uint counter is compared against the axis maximum, which is a double. Both
            // CH1_Val and CH2_Val must be at least that long, or the loop throws an index
            // exception.
            for (uint i = 0; i < chart2.ChartAreas[0].AxisX.Maximum; i++)
            {
                Osc_Vars.CH1_Val[i] = 0;
                Osc_Vars.CH2_Val[i] = 0;
            }
        }

    }
}
