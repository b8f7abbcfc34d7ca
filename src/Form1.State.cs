/*
 * Declares, inside the partial Form1, a mutable state record with public fields and no methods, a
 * property bag for location fields, a few static fields and a one-string callback delegate type.
 * PcScopeClass has no constructor, so its scalar fields start at zero, false or null; only its
 * arrays and company_id get initial values. Nothing here locks or validates access, so readers see
 * whatever the last writer stored.
 */
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.Numerics;
using LibUsbDotNet;
using LibUsbDotNet.Main;
using PdfSharp.Pdf;
using PdfSharp.Drawing;
using System.Runtime;
using System.Runtime.Serialization.Formatters.Binary;
namespace PC_Scope
{
    public partial class Form1 : Form
    {
        #region Class
        #region PCScopeClass
        /// <summary>
        /// All members are public fields, so any code holding an instance can change any value with
        /// no checks; each array is allocated once per instance at a fixed length.
        /// </summary>
        public class PcScopeClass
        {
            public byte Raw_Data_Index;
            public byte Dual_Channel;
            public byte Dual_Mode;

            public ushort TestNumber;
            public ushort TestID;

            // auto scanning mode
            // v0.1
            public byte Scan;
            public ushort signal_period;

            public ushort data_size;

            public byte SelRes;

            /// <summary>
            /// Fixed at 650 samples; an index of 650 or more throws IndexOutOfRangeException rather
            /// than growing the array, and a short holds only -32768 to 32767.
            /// </summary>
            public short[] CH1_Val = new short[650];


            public short[] CH2_Val = new short[650];

            // FFT Data 
            public short[] CH21_Val = new short[650];
            /// <summary>
            /// Same 650 length as the CH1 and CH2 buffers, so sample indexes from those arrays stay
            /// in range here.
            /// </summary>
            public short[] CH22_Val = new short[650];

            // company id must be ASCII 7Bit
            // default is 'R'
            public string company_id = "R";

            public byte Dual_btn_Channel;
            public byte Scan_btn_Channel;
            public bool CH1_Enable;
            public bool CH2_Enable;
            /// <summary>
            /// Byte fields hold 0 to 255; C# arithmetic is unchecked by default, so incrementing
            /// 255 stores 0 instead of throwing.
            /// </summary>
            public byte CH1VoltDiv;
            public byte TimeDiv;
            public byte TimeDiv2;
            public byte CH2VoltDiv;
            public byte ComTimeout;

            public byte product_id;

            // Communication
            public byte packet;
            public byte dataBit;

            public int serial_nm;
            /// <summary>
            /// Two ints kept side by side, so a current value and a stored earlier one can be
            /// compared; the class itself never updates either.
            /// </summary>
            public int serial_nm_pre;
            public byte serial_cs;

            public byte fps;
            public byte fps2;

            public byte HW_num;

            public byte OV_sense;
            public byte OV_sense_flag;

            public byte tolerans;

            public bool StartLog;

            public bool DeviceConnected;

            public byte DataReceiveTimeOut;

            public byte SelectedChannel;

            public bool UpdateBoxes;

            public bool StartTransmit;

            public byte user_button;

            public byte Delay_10ms_Timer;
            public bool Delay_10ms_Flag;

            public bool Chart_Mouse_Down;

            public bool PC_Changed;
            public bool DataInterrupted;
            public byte buttonStatus;

            public bool BlockTransmit;
            public bool BlockReceive;

            public byte connection;

            /// <summary>
            /// Vmin and Vmax hold four entries each, while Vrms, Irms and End hold two, so an index
            /// valid for one group may be out of range for the other.
            /// </summary>
            public short[] Vmin = new short[4];
            public short[] Vmax = new short[4];
            public double[] Vrms = new double[2];
            public double[] Irms = new double[2];
            public double[] End = new double[2];

            // calibration values
            public double[] Cap = new double[2];

            public double[] Res = new double[2];

            // Harmonic Values

            public double[] THD = new double[4];

            /// <summary>
            /// Holds 1024 doubles, far more than the 32-entry HormonicsV1, HormonicsI1, HormonicsV2
            /// and HormonicsI2 arrays, so indexes cannot be shared freely between them.
            /// </summary>
            public double[] Hormonics = new double[1024];

            // Impedance Values

            public double[] HormonicsV1 = new double[32];
            public double[] HormonicsI1 = new double[32];

            // SR Values

            public double[] HormonicsV2 = new double[32];
            public double[] HormonicsI2 = new double[32];

            public double[] out_resistor = new double[2];

            public byte[] sesFlag = new byte[2];

            public bool SendCommandFlag;

            public int timer_up;

		public byte mcu_version;

            // v3.2
            public byte fpga_version;

            public byte next_point_flag;

            public byte name_flag;


            // chart_w, chart_h & cursor
            public int chart_w;
            public int chart_h;

            public int cursor_x;
            public int cursor_y;

            public byte timer_cursor;

            public byte cursor_flag;

            //Scan result
            public byte[] compare_result_count = new byte[2];
            /// <summary>
            /// Five result slots against a two-entry count array; a count is a byte, so it stops at
            /// 255.
            /// </summary>
            public double[] compare_result = new double[5];

            public byte[] ch_status = new byte[2];
            public short[] adc_ofset1 = new short[4];

            public int database_test_count;
            public int database_failed_count;
            public int database_passed_count;

            public byte[] freq_id = new byte[4];

            public double[] Phase = new double[2];

            // bool test_result = passed / failed
            public bool test_result;
            public bool report_flag;



            public byte app_menu;

            public byte dds_wave;
            public float dds_frequency;
            public float dds_amplitude;
            public float dds_offset;
            public float dds_duty_cycle;
            public float dds_symm;

            // v3.3
            public byte dso_time_div;
            public byte dso_volt1_div;
            public byte dso_volt2_div;

            public byte dso_ch1_status;
            public byte dso_ch2_status;

            public byte dso_ch1_coupling;
            public byte dso_ch2_coupling;

            /// <summary>
            /// Signed 16-bit values, so offsets and levels can be negative, from -32768 to 32767.
            /// </summary>
            public short dso_ch1_offset;
            public short dso_ch2_offset;

            public short dso_trig_level;
            public short dso_math_level;

            public byte dso_trig_ch;
            public byte dso_trig_edge;

            // 2 times * 5ch
            public float dso_meas_f1;
            public float dso_meas_f2;

            public float dso_meas_vpp1;
            public float dso_meas_vavg1;
            public float dso_meas_vrms1;

            public float dso_meas_vpp2;
            public float dso_meas_vavg2;
            public float dso_meas_vrms2;

            // cursor
            public short dso_cursor_x1;
            public short dso_cursor_y1;

            public short dso_cursor_x2;
            public short dso_cursor_y2;

            public byte dso_run_mode;

            public byte dso_math_status;
            public byte dso_math_operator;
            public byte dso_math_gain;

            public byte fft_flag;

            public short dso_ram_start_add;

            public byte xy_mode;          
            public bool update_flag;

		    public bool update_available_flag;
		    public bool comm_flag;
            // OPC

            public byte opc_flag;
            public byte opc_meas;
        }
        #endregion

        /// <summary>
        /// Auto-properties with public setters, so an object initializer or a serializer can fill
        /// each one; unset strings stay null and unset lat and lon stay 0.0.
        /// </summary>
        public class LocationDetails_IpStack
        {
            public string query { get; set; }
            public string countryCode { get; set; }
            public string country { get; set; }
            public string city { get; set; }
            public string region_name { get; set; }
            public string timezone { get; set; }
            public string zip { get; set; }
            public double lat { get; set; }
            public double lon { get; set; }
        }
        #endregion





        #region USBCom

        /// <summary>
        /// Static, so one value, starting at 64, is shared by every Form1 instance.
        /// </summary>
        private static uint length = 64;
        #endregion

        private static double THD_total;
        /// <summary>
        /// A static four-entry array, separate from the THD field of each PcScopeClass instance;
        /// writing one does not change the other.
        /// </summary>
        private static double[] THD = new double[4];

        /// <summary>
        /// Static and starting false, so every Form1 instance reads and writes the same flag.
        /// </summary>
        public static bool form_flag = false;


        #region Scan list functions
        /// <summary>
        /// Matches any method that takes one string and returns nothing; Control.Invoke accepts
        /// such a delegate and runs it on the thread that owns the control.
        /// </summary>
        private delegate void SetTextCallback(string text);

        #endregion
    }
}
