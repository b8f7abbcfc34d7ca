namespace PC_Scope
{
    partial class Form1
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea("ChartArea1");
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series("CH1");
            System.Windows.Forms.DataVisualization.Charting.Series series2 = new System.Windows.Forms.DataVisualization.Charting.Series("CH2");
            System.Windows.Forms.DataVisualization.Charting.Series series3 = new System.Windows.Forms.DataVisualization.Charting.Series("Marker");
            System.Windows.Forms.DataVisualization.Charting.Series series4 = new System.Windows.Forms.DataVisualization.Charting.Series("Series4");
            System.Windows.Forms.DataVisualization.Charting.Series series5 = new System.Windows.Forms.DataVisualization.Charting.Series("Series5");
            System.Windows.Forms.DataVisualization.Charting.Series series6 = new System.Windows.Forms.DataVisualization.Charting.Series("Math");
            System.Windows.Forms.DataVisualization.Charting.Series series7 = new System.Windows.Forms.DataVisualization.Charting.Series("X-Y");
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea2 = new System.Windows.Forms.DataVisualization.Charting.ChartArea("ChartArea1");
            System.Windows.Forms.DataVisualization.Charting.Series series8 = new System.Windows.Forms.DataVisualization.Charting.Series("Wave");
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea3 = new System.Windows.Forms.DataVisualization.Charting.ChartArea("ChartArea1");
            System.Windows.Forms.DataVisualization.Charting.Series series9 = new System.Windows.Forms.DataVisualization.Charting.Series("CH-A");
            System.Windows.Forms.DataVisualization.Charting.Series series10 = new System.Windows.Forms.DataVisualization.Charting.Series("CH-B");
            System.Windows.Forms.DataVisualization.Charting.Series series11 = new System.Windows.Forms.DataVisualization.Charting.Series("Series3");
            System.Windows.Forms.DataVisualization.Charting.Series series12 = new System.Windows.Forms.DataVisualization.Charting.Series("Series4");
            System.Windows.Forms.DataVisualization.Charting.Series series13 = new System.Windows.Forms.DataVisualization.Charting.Series("Series5");
            System.Windows.Forms.DataVisualization.Charting.Series series14 = new System.Windows.Forms.DataVisualization.Charting.Series("Series6");
            System.Windows.Forms.DataVisualization.Charting.Series series15 = new System.Windows.Forms.DataVisualization.Charting.Series("Series7");
            System.Windows.Forms.DataVisualization.Charting.Series series16 = new System.Windows.Forms.DataVisualization.Charting.Series("Series8");
            System.Windows.Forms.DataVisualization.Charting.Series series17 = new System.Windows.Forms.DataVisualization.Charting.Series("V(t)");
            System.Windows.Forms.DataVisualization.Charting.Series series18 = new System.Windows.Forms.DataVisualization.Charting.Series("I(t)");
            System.Windows.Forms.DataVisualization.Charting.Series series19 = new System.Windows.Forms.DataVisualization.Charting.Series("Cursor");
            System.Windows.Forms.DataVisualization.Charting.Series series20 = new System.Windows.Forms.DataVisualization.Charting.Series("Cursor points");
            System.Windows.Forms.DataVisualization.Charting.Series series21 = new System.Windows.Forms.DataVisualization.Charting.Series("ADJ");
            System.Windows.Forms.DataVisualization.Charting.Series series22 = new System.Windows.Forms.DataVisualization.Charting.Series("Autoscale");
            this.components = new System.ComponentModel.Container();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel_Conn_Status = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel_SN = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel_V = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel_F = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel_R = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel_DM = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel_SC = new System.Windows.Forms.ToolStripStatusLabel();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.timer_Device_Check = new System.Windows.Forms.Timer(this.components);
            this.timer_Status = new System.Windows.Forms.Timer(this.components);
            this.tabControl_menu = new System.Windows.Forms.TabControl();
            this.tabPage_dso = new System.Windows.Forms.TabPage();
            this.tabPage_dds = new System.Windows.Forms.TabPage();
            this.tabPage_ct = new System.Windows.Forms.TabPage();
            this.tabPage_about = new System.Windows.Forms.TabPage();
            this.chart2 = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.picGND = new System.Windows.Forms.PictureBox();
            this.pic_buffer = new System.Windows.Forms.PictureBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cb_ch1_on = new System.Windows.Forms.CheckBox();
            this.btn_reset_ch1 = new System.Windows.Forms.Button();
            this.cb_dso_ch1_volt = new System.Windows.Forms.ComboBox();
            this.cb_dso_ch1_coup = new System.Windows.Forms.ComboBox();
            this.label51 = new System.Windows.Forms.Label();
            this.nUP_dso_ch1_off = new System.Windows.Forms.NumericUpDown();
            this.rTB_dso_ch1_off = new System.Windows.Forms.RichTextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.cb_ch2_on = new System.Windows.Forms.CheckBox();
            this.cb_dso_ch2_volt = new System.Windows.Forms.ComboBox();
            this.cb_dso_ch2_coup = new System.Windows.Forms.ComboBox();
            this.label52 = new System.Windows.Forms.Label();
            this.nUP_dso_ch2_off = new System.Windows.Forms.NumericUpDown();
            this.rTB_dso_ch2_off = new System.Windows.Forms.RichTextBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.cb_dso_time = new System.Windows.Forms.ComboBox();
            this.btn_hold = new System.Windows.Forms.Button();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.rbXT = new System.Windows.Forms.RadioButton();
            this.rbXY = new System.Windows.Forms.RadioButton();
            this.lbl_fps_dso = new System.Windows.Forms.Label();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.cb_dso_trig_ch = new System.Windows.Forms.ComboBox();
            this.cb_dso_trig_edge = new System.Windows.Forms.ComboBox();
            this.label53 = new System.Windows.Forms.Label();
            this.nUP_dso_trig_lvl = new System.Windows.Forms.NumericUpDown();
            this.rTB_dso_trig_lvl = new System.Windows.Forms.RichTextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.cb_math = new System.Windows.Forms.CheckBox();
            this.cb_math_gain = new System.Windows.Forms.ComboBox();
            this.cb_math_operator = new System.Windows.Forms.ComboBox();
            this.label54 = new System.Windows.Forms.Label();
            this.nUP_dso_math_lvl = new System.Windows.Forms.NumericUpDown();
            this.rTB_dso_math_lvl = new System.Windows.Forms.RichTextBox();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.cb_cursor = new System.Windows.Forms.CheckBox();
            this.cb_cursor_ch = new System.Windows.Forms.ComboBox();
            this.cb_cursor_type = new System.Windows.Forms.ComboBox();
            this.lbl_cursor_t = new System.Windows.Forms.Label();
            this.lbl_cursor_v = new System.Windows.Forms.Label();
            this.lbl_cursor_f = new System.Windows.Forms.Label();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.lbl_dso_f1 = new System.Windows.Forms.Label();
            this.lbl_dso_f2 = new System.Windows.Forms.Label();
            this.lbl_dso_vpp1 = new System.Windows.Forms.Label();
            this.lbl_dso_vpp2 = new System.Windows.Forms.Label();
            this.lbl_dso_vavg1 = new System.Windows.Forms.Label();
            this.lbl_dso_vavg2 = new System.Windows.Forms.Label();
            this.lbl_dso_vrms1 = new System.Windows.Forms.Label();
            this.lbl_dso_vrms2 = new System.Windows.Forms.Label();
            this.chart3 = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.richTextBox_wave = new System.Windows.Forms.RichTextBox();
            this.lbl_dds_freq = new System.Windows.Forms.Label();
            this.nUD_dds_freq = new System.Windows.Forms.NumericUpDown();
            this.label38 = new System.Windows.Forms.Label();
            this.lbl_dds_amp = new System.Windows.Forms.Label();
            this.nUD_dds_ampl = new System.Windows.Forms.NumericUpDown();
            this.label39 = new System.Windows.Forms.Label();
            this.lbl_dds_off = new System.Windows.Forms.Label();
            this.nUD_dds_offset = new System.Windows.Forms.NumericUpDown();
            this.label55 = new System.Windows.Forms.Label();
            this.lbl_dds_duty = new System.Windows.Forms.Label();
            this.nUD_dds_duty = new System.Windows.Forms.NumericUpDown();
            this.label45 = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.lbl_fps_dds = new System.Windows.Forms.Label();
            this.btn_sine = new System.Windows.Forms.Button();
            this.btn_square = new System.Windows.Forms.Button();
            this.btn_triangle = new System.Windows.Forms.Button();
            this.btn_sawtooth = new System.Windows.Forms.Button();
            this.btn_sawtooth_n = new System.Windows.Forms.Button();
            this.btn_sinc = new System.Windows.Forms.Button();
            this.btn_noise = new System.Windows.Forms.Button();
            this.btn_exp_p = new System.Windows.Forms.Button();
            this.btn_exp_n = new System.Windows.Forms.Button();
            this.btn_full_p = new System.Windows.Forms.Button();
            this.btn_full_n = new System.Windows.Forms.Button();
            this.btn_half_p = new System.Windows.Forms.Button();
            this.btn_half_n = new System.Windows.Forms.Button();
            this.btn_gauss = new System.Windows.Forms.Button();
            this.btn_direct = new System.Windows.Forms.Button();
            this.btn_stair = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.chart1 = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage_Settings = new System.Windows.Forms.TabPage();
            this.tabPage_Debug = new System.Windows.Forms.TabPage();
            this.label56 = new System.Windows.Forms.Label();
            this.cb_freq = new System.Windows.Forms.ComboBox();
            this.label57 = new System.Windows.Forms.Label();
            this.cb_resistor = new System.Windows.Forms.ComboBox();
            this.label58 = new System.Windows.Forms.Label();
            this.cb_volt = new System.Windows.Forms.ComboBox();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.rb_single = new System.Windows.Forms.RadioButton();
            this.rb_dual = new System.Windows.Forms.RadioButton();
            this.rb_opc = new System.Windows.Forms.RadioButton();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.rb_user1 = new System.Windows.Forms.RadioButton();
            this.rb_user2 = new System.Windows.Forms.RadioButton();
            this.rb_user3 = new System.Windows.Forms.RadioButton();
            this.rb_user4 = new System.Windows.Forms.RadioButton();
            this.rb_user5 = new System.Windows.Forms.RadioButton();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.rb_xy = new System.Windows.Forms.RadioButton();
            this.rb_xt = new System.Windows.Forms.RadioButton();
            this.label59 = new System.Windows.Forms.Label();
            this.numericUpDownTolerans = new System.Windows.Forms.NumericUpDown();
            this.checkBoxDB = new System.Windows.Forms.CheckBox();
            this.checkBoxAT = new System.Windows.Forms.CheckBox();
            this.checkBoxScan = new System.Windows.Forms.CheckBox();
            this.checkBoxDebug = new System.Windows.Forms.CheckBox();
            this.cb_compare = new System.Windows.Forms.CheckBox();
            this.cbAudio = new System.Windows.Forms.CheckBox();
            this.label60 = new System.Windows.Forms.Label();
            this.checkBoxEN1 = new System.Windows.Forms.CheckBox();
            this.checkBoxEN2 = new System.Windows.Forms.CheckBox();
            this.checkBoxEN3 = new System.Windows.Forms.CheckBox();
            this.checkBoxEN4 = new System.Windows.Forms.CheckBox();
            this.checkBoxEN5 = new System.Windows.Forms.CheckBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.listView2 = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.labelHar = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.labelRes2 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.labelCap2 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.labelPh2 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.labelID = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.pBLogo = new System.Windows.Forms.PictureBox();
            this.label_device_name = new System.Windows.Forms.Label();
            this.lbl_version = new System.Windows.Forms.Label();
            this.lbl_version2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label50 = new System.Windows.Forms.Label();
            this.btn_convert = new System.Windows.Forms.Button();
            this.btn_update = new System.Windows.Forms.Button();
            this.btn_visit = new System.Windows.Forms.Button();
            this.cb_update = new System.Windows.Forms.CheckBox();
            this.gb_update = new System.Windows.Forms.GroupBox();
            this.button5 = new System.Windows.Forms.Button();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.statusStrip.SuspendLayout();
            this.tabControl_menu.SuspendLayout();
            this.tabPage_dso.SuspendLayout();
            this.tabPage_dds.SuspendLayout();
            this.tabPage_ct.SuspendLayout();
            this.tabPage_about.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage_Settings.SuspendLayout();
            this.tabPage_Debug.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.gb_update.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picGND)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_buffer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nUP_dso_ch1_off)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nUP_dso_ch2_off)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nUP_dso_trig_lvl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nUP_dso_math_lvl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nUD_dds_freq)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nUD_dds_ampl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nUD_dds_offset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nUD_dds_duty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTolerans)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBLogo)).BeginInit();
            this.SuspendLayout();
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel_Conn_Status,
            this.toolStripStatusLabel_SN,
            this.toolStripStatusLabel_V,
            this.toolStripStatusLabel_F,
            this.toolStripStatusLabel_R,
            this.toolStripStatusLabel_DM,
            this.toolStripStatusLabel_SC});
            this.statusStrip.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.statusStrip.Location = new System.Drawing.Point(0, 689);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(1008, 22);
            this.statusStrip.TabIndex = 0;
            // 
            // toolStripStatusLabel_Conn_Status
            // 
            this.toolStripStatusLabel_Conn_Status.Name = "toolStripStatusLabel_Conn_Status";
            this.toolStripStatusLabel_Conn_Status.Size = new System.Drawing.Size(118, 17);
            this.toolStripStatusLabel_Conn_Status.Text = "Device Disconnected";
            // 
            // toolStripStatusLabel_SN
            // 
            this.toolStripStatusLabel_SN.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Left;
            this.toolStripStatusLabel_SN.Name = "toolStripStatusLabel_SN";
            this.toolStripStatusLabel_SN.Size = new System.Drawing.Size(28, 17);
            this.toolStripStatusLabel_SN.Text = "SN: ";
            // 
            // toolStripStatusLabel_V
            // 
            this.toolStripStatusLabel_V.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Left;
            this.toolStripStatusLabel_V.Name = "toolStripStatusLabel_V";
            this.toolStripStatusLabel_V.Size = new System.Drawing.Size(10, 17);
            this.toolStripStatusLabel_V.Text = " ";
            // 
            // toolStripStatusLabel_F
            // 
            this.toolStripStatusLabel_F.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Left;
            this.toolStripStatusLabel_F.Name = "toolStripStatusLabel_F";
            this.toolStripStatusLabel_F.Size = new System.Drawing.Size(10, 17);
            this.toolStripStatusLabel_F.Text = " ";
            // 
            // toolStripStatusLabel_R
            // 
            this.toolStripStatusLabel_R.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Left;
            this.toolStripStatusLabel_R.Name = "toolStripStatusLabel_R";
            this.toolStripStatusLabel_R.Size = new System.Drawing.Size(10, 17);
            this.toolStripStatusLabel_R.Text = " ";
            // 
            // toolStripStatusLabel_DM
            // 
            this.toolStripStatusLabel_DM.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Left;
            this.toolStripStatusLabel_DM.Name = "toolStripStatusLabel_DM";
            this.toolStripStatusLabel_DM.Size = new System.Drawing.Size(10, 17);
            this.toolStripStatusLabel_DM.Text = " ";
            // 
            // toolStripStatusLabel_SC
            // 
            this.toolStripStatusLabel_SC.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Left;
            this.toolStripStatusLabel_SC.Name = "toolStripStatusLabel_SC";
            this.toolStripStatusLabel_SC.Size = new System.Drawing.Size(10, 17);
            this.toolStripStatusLabel_SC.Text = " ";
            // 
            // tabControl_menu
            // 
            this.tabControl_menu.Controls.Add(this.tabPage_dso);
            this.tabControl_menu.Controls.Add(this.tabPage_dds);
            this.tabControl_menu.Controls.Add(this.tabPage_ct);
            this.tabControl_menu.Controls.Add(this.tabPage_about);
            this.tabControl_menu.Location = new System.Drawing.Point(0, 0);
            this.tabControl_menu.Name = "tabControl_menu";
            this.tabControl_menu.SelectedIndex = 0;
            this.tabControl_menu.Size = new System.Drawing.Size(1008, 688);
            this.tabControl_menu.TabIndex = 1;
            this.tabControl_menu.SelectedIndexChanged += new System.EventHandler(this.tabControl_menu_SelectedIndexChanged);
            // 
            // tabPage_dso
            // 
            this.tabPage_dso.Controls.Add(this.chart2);
            this.tabPage_dso.Controls.Add(this.picGND);
            this.tabPage_dso.Controls.Add(this.pic_buffer);
            this.tabPage_dso.Controls.Add(this.groupBox1);
            this.tabPage_dso.Controls.Add(this.groupBox2);
            this.tabPage_dso.Controls.Add(this.groupBox3);
            this.tabPage_dso.Controls.Add(this.groupBox4);
            this.tabPage_dso.Controls.Add(this.groupBox5);
            this.tabPage_dso.Controls.Add(this.groupBox6);
            this.tabPage_dso.Controls.Add(this.groupBox7);
            this.tabPage_dso.Controls.Add(this.groupBox8);
            this.tabPage_dso.Location = new System.Drawing.Point(4, 22);
            this.tabPage_dso.Name = "tabPage_dso";
            this.tabPage_dso.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_dso.Size = new System.Drawing.Size(1000, 662);
            this.tabPage_dso.TabIndex = 0;
            this.tabPage_dso.Text = "Oscilloscope";
            // 
            // chart2
            // 
            this.chart2.BackColor = System.Drawing.Color.Black;
            chartArea1.BackColor = System.Drawing.Color.Black;
            chartArea1.Name = "ChartArea1";
            this.chart2.ChartAreas.Add(chartArea1);
            this.chart2.Location = new System.Drawing.Point(26, 8);
            this.chart2.Name = "chart2";
            series1.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.FastLine;
            series1.Color = System.Drawing.Color.Yellow;
            series1.BorderWidth = 2;
            this.chart2.Series.Add(series1);
            series2.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.FastLine;
            series2.Color = System.Drawing.Color.Red;
            series2.BorderWidth = 2;
            this.chart2.Series.Add(series2);
            series3.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series3.Color = System.Drawing.Color.White;
            this.chart2.Series.Add(series3);
            series4.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series4.Color = System.Drawing.Color.Gray;
            this.chart2.Series.Add(series4);
            series5.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series5.Color = System.Drawing.Color.Gray;
            this.chart2.Series.Add(series5);
            series6.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.FastLine;
            series6.Color = System.Drawing.Color.Magenta;
            this.chart2.Series.Add(series6);
            series7.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.FastPoint;
            series7.Color = System.Drawing.Color.Lime;
            series7.Enabled = false;
            series7.MarkerSize = 2;
            this.chart2.Series.Add(series7);
            this.chart2.Size = new System.Drawing.Size(720, 480);
            this.chart2.TabIndex = 0;
            // 
            // picGND
            // 
            this.picGND.BackColor = System.Drawing.Color.Black;
            this.picGND.Location = new System.Drawing.Point(0, 8);
            this.picGND.Name = "picGND";
            this.picGND.Size = new System.Drawing.Size(770, 480);
            this.picGND.TabIndex = 1;
            this.picGND.TabStop = false;
            this.picGND.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picGND_MouseDown);
            this.picGND.MouseMove += new System.Windows.Forms.MouseEventHandler(this.picGND_MouseMove);
            this.picGND.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picGND_MouseUp);
            // 
            // pic_buffer
            // 
            this.pic_buffer.BackColor = System.Drawing.Color.Black;
            this.pic_buffer.Location = new System.Drawing.Point(26, 492);
            this.pic_buffer.Name = "pic_buffer";
            this.pic_buffer.Size = new System.Drawing.Size(720, 24);
            this.pic_buffer.TabIndex = 2;
            this.pic_buffer.TabStop = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cb_ch1_on);
            this.groupBox1.Controls.Add(this.btn_reset_ch1);
            this.groupBox1.Controls.Add(this.cb_dso_ch1_volt);
            this.groupBox1.Controls.Add(this.cb_dso_ch1_coup);
            this.groupBox1.Controls.Add(this.label51);
            this.groupBox1.Controls.Add(this.nUP_dso_ch1_off);
            this.groupBox1.Controls.Add(this.rTB_dso_ch1_off);
            this.groupBox1.Location = new System.Drawing.Point(778, 4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(214, 104);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.Text = "Channel 1";
            // 
            // cb_ch1_on
            // 
            this.cb_ch1_on.AutoSize = true;
            this.cb_ch1_on.Location = new System.Drawing.Point(8, 19);
            this.cb_ch1_on.Name = "cb_ch1_on";
            this.cb_ch1_on.Size = new System.Drawing.Size(58, 17);
            this.cb_ch1_on.TabIndex = 0;
            this.cb_ch1_on.Text = "CH1 On";
            this.cb_ch1_on.Click += new System.EventHandler(this.cb_ch1_on_Click);
            // 
            // btn_reset_ch1
            // 
            this.btn_reset_ch1.Location = new System.Drawing.Point(130, 15);
            this.btn_reset_ch1.Name = "btn_reset_ch1";
            this.btn_reset_ch1.Size = new System.Drawing.Size(76, 24);
            this.btn_reset_ch1.TabIndex = 1;
            this.btn_reset_ch1.Text = "Reset";
            this.btn_reset_ch1.Click += new System.EventHandler(this.btn_reset_ch1_Click);
            // 
            // cb_dso_ch1_volt
            // 
            this.cb_dso_ch1_volt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_dso_ch1_volt.FormattingEnabled = true;
            this.cb_dso_ch1_volt.Items.AddRange(new object[] {
            "20 V",
            "10 V",
            "5 V",
            "2 V",
            "1 V",
            "500 mV",
            "200 mV",
            "100 mV",
            "50 mV",
            "20 mV",
            "10 mV",
            "5 mV"});
            this.cb_dso_ch1_volt.Location = new System.Drawing.Point(8, 45);
            this.cb_dso_ch1_volt.Name = "cb_dso_ch1_volt";
            this.cb_dso_ch1_volt.Size = new System.Drawing.Size(96, 21);
            this.cb_dso_ch1_volt.TabIndex = 2;
            this.cb_dso_ch1_volt.DropDownClosed += new System.EventHandler(this.cb_dso_ch1_volt_DropDownClosed);
            // 
            // cb_dso_ch1_coup
            // 
            this.cb_dso_ch1_coup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_dso_ch1_coup.FormattingEnabled = true;
            this.cb_dso_ch1_coup.Items.AddRange(new object[] {
            "DC",
            "AC"});
            this.cb_dso_ch1_coup.Location = new System.Drawing.Point(110, 45);
            this.cb_dso_ch1_coup.Name = "cb_dso_ch1_coup";
            this.cb_dso_ch1_coup.Size = new System.Drawing.Size(96, 21);
            this.cb_dso_ch1_coup.TabIndex = 3;
            this.cb_dso_ch1_coup.DropDownClosed += new System.EventHandler(this.cb_dso_ch1_coup_DropDownClosed);
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Location = new System.Drawing.Point(6, 78);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(46, 13);
            this.label51.TabIndex = 4;
            this.label51.Text = "Offset:";
            // 
            // nUP_dso_ch1_off
            // 
            this.nUP_dso_ch1_off.Location = new System.Drawing.Point(52, 75);
            this.nUP_dso_ch1_off.Maximum = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.nUP_dso_ch1_off.Name = "nUP_dso_ch1_off";
            this.nUP_dso_ch1_off.Size = new System.Drawing.Size(56, 20);
            this.nUP_dso_ch1_off.TabIndex = 5;
            this.nUP_dso_ch1_off.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.nUP_dso_ch1_off.ValueChanged += new System.EventHandler(this.nUP_dso_ch1_off_ValueChanged);
            // 
            // rTB_dso_ch1_off
            // 
            this.rTB_dso_ch1_off.Location = new System.Drawing.Point(112, 75);
            this.rTB_dso_ch1_off.Multiline = false;
            this.rTB_dso_ch1_off.Name = "rTB_dso_ch1_off";
            this.rTB_dso_ch1_off.ReadOnly = true;
            this.rTB_dso_ch1_off.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.rTB_dso_ch1_off.Size = new System.Drawing.Size(94, 20);
            this.rTB_dso_ch1_off.TabIndex = 6;
            this.rTB_dso_ch1_off.Text = "";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.cb_ch2_on);
            this.groupBox2.Controls.Add(this.cb_dso_ch2_volt);
            this.groupBox2.Controls.Add(this.cb_dso_ch2_coup);
            this.groupBox2.Controls.Add(this.label52);
            this.groupBox2.Controls.Add(this.nUP_dso_ch2_off);
            this.groupBox2.Controls.Add(this.rTB_dso_ch2_off);
            this.groupBox2.Location = new System.Drawing.Point(778, 110);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(214, 104);
            this.groupBox2.TabIndex = 4;
            this.groupBox2.Text = "Channel 2";
            // 
            // cb_ch2_on
            // 
            this.cb_ch2_on.AutoSize = true;
            this.cb_ch2_on.Location = new System.Drawing.Point(8, 19);
            this.cb_ch2_on.Name = "cb_ch2_on";
            this.cb_ch2_on.Size = new System.Drawing.Size(58, 17);
            this.cb_ch2_on.TabIndex = 0;
            this.cb_ch2_on.Text = "CH2 On";
            this.cb_ch2_on.Click += new System.EventHandler(this.cb_ch1_on_Click);
            // 
            // cb_dso_ch2_volt
            // 
            this.cb_dso_ch2_volt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_dso_ch2_volt.FormattingEnabled = true;
            this.cb_dso_ch2_volt.Items.AddRange(new object[] {
            "20 V",
            "10 V",
            "5 V",
            "2 V",
            "1 V",
            "500 mV",
            "200 mV",
            "100 mV",
            "50 mV",
            "20 mV",
            "10 mV",
            "5 mV"});
            this.cb_dso_ch2_volt.Location = new System.Drawing.Point(8, 45);
            this.cb_dso_ch2_volt.Name = "cb_dso_ch2_volt";
            this.cb_dso_ch2_volt.Size = new System.Drawing.Size(96, 21);
            this.cb_dso_ch2_volt.TabIndex = 1;
            this.cb_dso_ch2_volt.DropDownClosed += new System.EventHandler(this.cb_dso_ch1_volt_DropDownClosed);
            // 
            // cb_dso_ch2_coup
            // 
            this.cb_dso_ch2_coup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_dso_ch2_coup.FormattingEnabled = true;
            this.cb_dso_ch2_coup.Items.AddRange(new object[] {
            "DC",
            "AC"});
            this.cb_dso_ch2_coup.Location = new System.Drawing.Point(110, 45);
            this.cb_dso_ch2_coup.Name = "cb_dso_ch2_coup";
            this.cb_dso_ch2_coup.Size = new System.Drawing.Size(96, 21);
            this.cb_dso_ch2_coup.TabIndex = 2;
            this.cb_dso_ch2_coup.DropDownClosed += new System.EventHandler(this.cb_dso_ch1_coup_DropDownClosed);
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Location = new System.Drawing.Point(6, 78);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(46, 13);
            this.label52.TabIndex = 3;
            this.label52.Text = "Offset:";
            // 
            // nUP_dso_ch2_off
            // 
            this.nUP_dso_ch2_off.Location = new System.Drawing.Point(52, 75);
            this.nUP_dso_ch2_off.Maximum = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.nUP_dso_ch2_off.Name = "nUP_dso_ch2_off";
            this.nUP_dso_ch2_off.Size = new System.Drawing.Size(56, 20);
            this.nUP_dso_ch2_off.TabIndex = 4;
            this.nUP_dso_ch2_off.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // rTB_dso_ch2_off
            // 
            this.rTB_dso_ch2_off.Location = new System.Drawing.Point(112, 75);
            this.rTB_dso_ch2_off.Multiline = false;
            this.rTB_dso_ch2_off.Name = "rTB_dso_ch2_off";
            this.rTB_dso_ch2_off.ReadOnly = true;
            this.rTB_dso_ch2_off.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.rTB_dso_ch2_off.Size = new System.Drawing.Size(94, 20);
            this.rTB_dso_ch2_off.TabIndex = 5;
            this.rTB_dso_ch2_off.Text = "";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.cb_dso_time);
            this.groupBox3.Controls.Add(this.btn_hold);
            this.groupBox3.Location = new System.Drawing.Point(778, 216);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(214, 50);
            this.groupBox3.TabIndex = 5;
            this.groupBox3.Text = "Horizontal";
            // 
            // cb_dso_time
            // 
            this.cb_dso_time.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_dso_time.FormattingEnabled = true;
            this.cb_dso_time.Items.AddRange(new object[] {
            "100 ns",
            "200 ns",
            "500 ns",
            "1 us",
            "2 us",
            "5 us",
            "10 us",
            "20 us",
            "50 us",
            "100 us",
            "200 us",
            "500 us",
            "1 ms",
            "2 ms",
            "5 ms",
            "10 ms",
            "20 ms",
            "50 ms",
            "100 ms",
            "200 ms",
            "500 ms",
            "1 s"});
            this.cb_dso_time.Location = new System.Drawing.Point(8, 19);
            this.cb_dso_time.Name = "cb_dso_time";
            this.cb_dso_time.Size = new System.Drawing.Size(96, 21);
            this.cb_dso_time.TabIndex = 0;
            this.cb_dso_time.DropDownClosed += new System.EventHandler(this.cb_dso_time_DropDownClosed);
            // 
            // btn_hold
            // 
            this.btn_hold.Location = new System.Drawing.Point(130, 17);
            this.btn_hold.Name = "btn_hold";
            this.btn_hold.Size = new System.Drawing.Size(76, 24);
            this.btn_hold.TabIndex = 1;
            this.btn_hold.Text = "Hold";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.rbXT);
            this.groupBox4.Controls.Add(this.rbXY);
            this.groupBox4.Controls.Add(this.lbl_fps_dso);
            this.groupBox4.Location = new System.Drawing.Point(778, 268);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(214, 44);
            this.groupBox4.TabIndex = 6;
            this.groupBox4.Text = "Mode";
            // 
            // rbXT
            // 
            this.rbXT.AutoSize = true;
            this.rbXT.Checked = true;
            this.rbXT.Location = new System.Drawing.Point(8, 18);
            this.rbXT.Name = "rbXT";
            this.rbXT.Size = new System.Drawing.Size(40, 17);
            this.rbXT.TabIndex = 0;
            this.rbXT.TabStop = true;
            this.rbXT.Text = "X-T";
            // 
            // rbXY
            // 
            this.rbXY.AutoSize = true;
            this.rbXY.Location = new System.Drawing.Point(70, 18);
            this.rbXY.Name = "rbXY";
            this.rbXY.Size = new System.Drawing.Size(40, 17);
            this.rbXY.TabIndex = 1;
            this.rbXY.Text = "X-Y";
            // 
            // lbl_fps_dso
            // 
            this.lbl_fps_dso.AutoSize = true;
            this.lbl_fps_dso.Location = new System.Drawing.Point(140, 20);
            this.lbl_fps_dso.Name = "lbl_fps_dso";
            this.lbl_fps_dso.Size = new System.Drawing.Size(34, 13);
            this.lbl_fps_dso.TabIndex = 2;
            this.lbl_fps_dso.Text = "0 fps";
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.cb_dso_trig_ch);
            this.groupBox5.Controls.Add(this.cb_dso_trig_edge);
            this.groupBox5.Controls.Add(this.label53);
            this.groupBox5.Controls.Add(this.nUP_dso_trig_lvl);
            this.groupBox5.Controls.Add(this.rTB_dso_trig_lvl);
            this.groupBox5.Controls.Add(this.label19);
            this.groupBox5.Location = new System.Drawing.Point(778, 314);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(214, 98);
            this.groupBox5.TabIndex = 7;
            this.groupBox5.Text = "Trigger";
            // 
            // cb_dso_trig_ch
            // 
            this.cb_dso_trig_ch.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_dso_trig_ch.FormattingEnabled = true;
            this.cb_dso_trig_ch.Items.AddRange(new object[] {
            "CH-1",
            "CH-2"});
            this.cb_dso_trig_ch.Location = new System.Drawing.Point(8, 19);
            this.cb_dso_trig_ch.Name = "cb_dso_trig_ch";
            this.cb_dso_trig_ch.Size = new System.Drawing.Size(96, 21);
            this.cb_dso_trig_ch.TabIndex = 0;
            // 
            // cb_dso_trig_edge
            // 
            this.cb_dso_trig_edge.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_dso_trig_edge.FormattingEnabled = true;
            this.cb_dso_trig_edge.Items.AddRange(new object[] {
            "Rising",
            "Falling"});
            this.cb_dso_trig_edge.Location = new System.Drawing.Point(110, 19);
            this.cb_dso_trig_edge.Name = "cb_dso_trig_edge";
            this.cb_dso_trig_edge.Size = new System.Drawing.Size(96, 21);
            this.cb_dso_trig_edge.TabIndex = 1;
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Location = new System.Drawing.Point(6, 51);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(40, 13);
            this.label53.TabIndex = 2;
            this.label53.Text = "Level:";
            // 
            // nUP_dso_trig_lvl
            // 
            this.nUP_dso_trig_lvl.Location = new System.Drawing.Point(52, 48);
            this.nUP_dso_trig_lvl.Maximum = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.nUP_dso_trig_lvl.Name = "nUP_dso_trig_lvl";
            this.nUP_dso_trig_lvl.Size = new System.Drawing.Size(56, 20);
            this.nUP_dso_trig_lvl.TabIndex = 3;
            this.nUP_dso_trig_lvl.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // rTB_dso_trig_lvl
            // 
            this.rTB_dso_trig_lvl.Location = new System.Drawing.Point(112, 48);
            this.rTB_dso_trig_lvl.Multiline = false;
            this.rTB_dso_trig_lvl.Name = "rTB_dso_trig_lvl";
            this.rTB_dso_trig_lvl.ReadOnly = true;
            this.rTB_dso_trig_lvl.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.rTB_dso_trig_lvl.Size = new System.Drawing.Size(94, 20);
            this.rTB_dso_trig_lvl.TabIndex = 4;
            this.rTB_dso_trig_lvl.Text = "";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(6, 76);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(124, 13);
            this.label19.TabIndex = 5;
            this.label19.Text = "Level step: 0.04 div";
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.cb_math);
            this.groupBox6.Controls.Add(this.cb_math_gain);
            this.groupBox6.Controls.Add(this.cb_math_operator);
            this.groupBox6.Controls.Add(this.label54);
            this.groupBox6.Controls.Add(this.nUP_dso_math_lvl);
            this.groupBox6.Controls.Add(this.rTB_dso_math_lvl);
            this.groupBox6.Location = new System.Drawing.Point(778, 414);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(214, 104);
            this.groupBox6.TabIndex = 8;
            this.groupBox6.Text = "Math";
            // 
            // cb_math
            // 
            this.cb_math.AutoSize = true;
            this.cb_math.Location = new System.Drawing.Point(8, 19);
            this.cb_math.Name = "cb_math";
            this.cb_math.Size = new System.Drawing.Size(46, 17);
            this.cb_math.TabIndex = 0;
            this.cb_math.Text = "Math";
            // 
            // cb_math_gain
            // 
            this.cb_math_gain.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_math_gain.FormattingEnabled = true;
            this.cb_math_gain.Items.AddRange(new object[] {
            "x1",
            "x2",
            "x5",
            "x10"});
            this.cb_math_gain.Location = new System.Drawing.Point(110, 17);
            this.cb_math_gain.Name = "cb_math_gain";
            this.cb_math_gain.Size = new System.Drawing.Size(96, 21);
            this.cb_math_gain.TabIndex = 1;
            // 
            // cb_math_operator
            // 
            this.cb_math_operator.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_math_operator.FormattingEnabled = true;
            this.cb_math_operator.Items.AddRange(new object[] {
            "CH1 + CH2",
            "CH1 - CH2",
            "CH2 - CH1",
            "CH1 x CH2"});
            this.cb_math_operator.Location = new System.Drawing.Point(8, 45);
            this.cb_math_operator.Name = "cb_math_operator";
            this.cb_math_operator.Size = new System.Drawing.Size(198, 21);
            this.cb_math_operator.TabIndex = 2;
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Location = new System.Drawing.Point(6, 78);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(40, 13);
            this.label54.TabIndex = 3;
            this.label54.Text = "Level:";
            // 
            // nUP_dso_math_lvl
            // 
            this.nUP_dso_math_lvl.Location = new System.Drawing.Point(52, 75);
            this.nUP_dso_math_lvl.Maximum = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.nUP_dso_math_lvl.Name = "nUP_dso_math_lvl";
            this.nUP_dso_math_lvl.Size = new System.Drawing.Size(56, 20);
            this.nUP_dso_math_lvl.TabIndex = 4;
            this.nUP_dso_math_lvl.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // rTB_dso_math_lvl
            // 
            this.rTB_dso_math_lvl.Location = new System.Drawing.Point(112, 75);
            this.rTB_dso_math_lvl.Multiline = false;
            this.rTB_dso_math_lvl.Name = "rTB_dso_math_lvl";
            this.rTB_dso_math_lvl.ReadOnly = true;
            this.rTB_dso_math_lvl.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.rTB_dso_math_lvl.Size = new System.Drawing.Size(94, 20);
            this.rTB_dso_math_lvl.TabIndex = 5;
            this.rTB_dso_math_lvl.Text = "";
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.cb_cursor);
            this.groupBox7.Controls.Add(this.cb_cursor_ch);
            this.groupBox7.Controls.Add(this.cb_cursor_type);
            this.groupBox7.Controls.Add(this.lbl_cursor_t);
            this.groupBox7.Controls.Add(this.lbl_cursor_v);
            this.groupBox7.Controls.Add(this.lbl_cursor_f);
            this.groupBox7.Location = new System.Drawing.Point(778, 520);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(214, 132);
            this.groupBox7.TabIndex = 9;
            this.groupBox7.Text = "Cursor";
            // 
            // cb_cursor
            // 
            this.cb_cursor.AutoSize = true;
            this.cb_cursor.Location = new System.Drawing.Point(8, 19);
            this.cb_cursor.Name = "cb_cursor";
            this.cb_cursor.Size = new System.Drawing.Size(58, 17);
            this.cb_cursor.TabIndex = 0;
            this.cb_cursor.Text = "Cursor";
            // 
            // cb_cursor_ch
            // 
            this.cb_cursor_ch.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_cursor_ch.FormattingEnabled = true;
            this.cb_cursor_ch.Items.AddRange(new object[] {
            "CH-1",
            "CH-2"});
            this.cb_cursor_ch.Location = new System.Drawing.Point(8, 45);
            this.cb_cursor_ch.Name = "cb_cursor_ch";
            this.cb_cursor_ch.Size = new System.Drawing.Size(96, 21);
            this.cb_cursor_ch.TabIndex = 1;
            // 
            // cb_cursor_type
            // 
            this.cb_cursor_type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_cursor_type.FormattingEnabled = true;
            this.cb_cursor_type.Items.AddRange(new object[] {
            "Time",
            "Voltage"});
            this.cb_cursor_type.Location = new System.Drawing.Point(110, 45);
            this.cb_cursor_type.Name = "cb_cursor_type";
            this.cb_cursor_type.Size = new System.Drawing.Size(96, 21);
            this.cb_cursor_type.TabIndex = 2;
            // 
            // lbl_cursor_t
            // 
            this.lbl_cursor_t.AutoSize = true;
            this.lbl_cursor_t.Location = new System.Drawing.Point(6, 76);
            this.lbl_cursor_t.Name = "lbl_cursor_t";
            this.lbl_cursor_t.Size = new System.Drawing.Size(52, 13);
            this.lbl_cursor_t.TabIndex = 3;
            this.lbl_cursor_t.Text = "deltaT: ";
            // 
            // lbl_cursor_v
            // 
            this.lbl_cursor_v.AutoSize = true;
            this.lbl_cursor_v.Location = new System.Drawing.Point(6, 94);
            this.lbl_cursor_v.Name = "lbl_cursor_v";
            this.lbl_cursor_v.Size = new System.Drawing.Size(58, 13);
            this.lbl_cursor_v.TabIndex = 4;
            this.lbl_cursor_v.Text = "deltaV1: ";
            // 
            // lbl_cursor_f
            // 
            this.lbl_cursor_f.AutoSize = true;
            this.lbl_cursor_f.Location = new System.Drawing.Point(6, 112);
            this.lbl_cursor_f.Name = "lbl_cursor_f";
            this.lbl_cursor_f.Size = new System.Drawing.Size(40, 13);
            this.lbl_cursor_f.TabIndex = 5;
            this.lbl_cursor_f.Text = "Freq: ";
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.lbl_dso_f1);
            this.groupBox8.Controls.Add(this.lbl_dso_f2);
            this.groupBox8.Controls.Add(this.lbl_dso_vpp1);
            this.groupBox8.Controls.Add(this.lbl_dso_vpp2);
            this.groupBox8.Controls.Add(this.lbl_dso_vavg1);
            this.groupBox8.Controls.Add(this.lbl_dso_vavg2);
            this.groupBox8.Controls.Add(this.lbl_dso_vrms1);
            this.groupBox8.Controls.Add(this.lbl_dso_vrms2);
            this.groupBox8.Location = new System.Drawing.Point(26, 522);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(720, 76);
            this.groupBox8.TabIndex = 10;
            this.groupBox8.Text = "Measurements";
            // 
            // lbl_dso_f1
            // 
            this.lbl_dso_f1.AutoSize = true;
            this.lbl_dso_f1.Location = new System.Drawing.Point(10, 22);
            this.lbl_dso_f1.Name = "lbl_dso_f1";
            this.lbl_dso_f1.Size = new System.Drawing.Size(58, 13);
            this.lbl_dso_f1.TabIndex = 0;
            this.lbl_dso_f1.Text = "Freq(1): ";
            // 
            // lbl_dso_f2
            // 
            this.lbl_dso_f2.AutoSize = true;
            this.lbl_dso_f2.Location = new System.Drawing.Point(10, 48);
            this.lbl_dso_f2.Name = "lbl_dso_f2";
            this.lbl_dso_f2.Size = new System.Drawing.Size(58, 13);
            this.lbl_dso_f2.TabIndex = 1;
            this.lbl_dso_f2.Text = "Freq(2): ";
            // 
            // lbl_dso_vpp1
            // 
            this.lbl_dso_vpp1.AutoSize = true;
            this.lbl_dso_vpp1.Location = new System.Drawing.Point(190, 22);
            this.lbl_dso_vpp1.Name = "lbl_dso_vpp1";
            this.lbl_dso_vpp1.Size = new System.Drawing.Size(52, 13);
            this.lbl_dso_vpp1.TabIndex = 2;
            this.lbl_dso_vpp1.Text = "Vpp(1): ";
            // 
            // lbl_dso_vpp2
            // 
            this.lbl_dso_vpp2.AutoSize = true;
            this.lbl_dso_vpp2.Location = new System.Drawing.Point(190, 48);
            this.lbl_dso_vpp2.Name = "lbl_dso_vpp2";
            this.lbl_dso_vpp2.Size = new System.Drawing.Size(52, 13);
            this.lbl_dso_vpp2.TabIndex = 3;
            this.lbl_dso_vpp2.Text = "Vpp(2): ";
            // 
            // lbl_dso_vavg1
            // 
            this.lbl_dso_vavg1.AutoSize = true;
            this.lbl_dso_vavg1.Location = new System.Drawing.Point(370, 22);
            this.lbl_dso_vavg1.Name = "lbl_dso_vavg1";
            this.lbl_dso_vavg1.Size = new System.Drawing.Size(58, 13);
            this.lbl_dso_vavg1.TabIndex = 4;
            this.lbl_dso_vavg1.Text = "Vavg(1): ";
            // 
            // lbl_dso_vavg2
            // 
            this.lbl_dso_vavg2.AutoSize = true;
            this.lbl_dso_vavg2.Location = new System.Drawing.Point(370, 48);
            this.lbl_dso_vavg2.Name = "lbl_dso_vavg2";
            this.lbl_dso_vavg2.Size = new System.Drawing.Size(58, 13);
            this.lbl_dso_vavg2.TabIndex = 5;
            this.lbl_dso_vavg2.Text = "Vavg(2): ";
            // 
            // lbl_dso_vrms1
            // 
            this.lbl_dso_vrms1.AutoSize = true;
            this.lbl_dso_vrms1.Location = new System.Drawing.Point(550, 22);
            this.lbl_dso_vrms1.Name = "lbl_dso_vrms1";
            this.lbl_dso_vrms1.Size = new System.Drawing.Size(58, 13);
            this.lbl_dso_vrms1.TabIndex = 6;
            this.lbl_dso_vrms1.Text = "Vrms(1): ";
            // 
            // lbl_dso_vrms2
            // 
            this.lbl_dso_vrms2.AutoSize = true;
            this.lbl_dso_vrms2.Location = new System.Drawing.Point(550, 48);
            this.lbl_dso_vrms2.Name = "lbl_dso_vrms2";
            this.lbl_dso_vrms2.Size = new System.Drawing.Size(58, 13);
            this.lbl_dso_vrms2.TabIndex = 7;
            this.lbl_dso_vrms2.Text = "Vrms(2): ";
            // 
            // tabPage_dds
            // 
            this.tabPage_dds.Controls.Add(this.chart3);
            this.tabPage_dds.Controls.Add(this.richTextBox_wave);
            this.tabPage_dds.Controls.Add(this.lbl_dds_freq);
            this.tabPage_dds.Controls.Add(this.nUD_dds_freq);
            this.tabPage_dds.Controls.Add(this.label38);
            this.tabPage_dds.Controls.Add(this.lbl_dds_amp);
            this.tabPage_dds.Controls.Add(this.nUD_dds_ampl);
            this.tabPage_dds.Controls.Add(this.label39);
            this.tabPage_dds.Controls.Add(this.lbl_dds_off);
            this.tabPage_dds.Controls.Add(this.nUD_dds_offset);
            this.tabPage_dds.Controls.Add(this.label55);
            this.tabPage_dds.Controls.Add(this.lbl_dds_duty);
            this.tabPage_dds.Controls.Add(this.nUD_dds_duty);
            this.tabPage_dds.Controls.Add(this.label45);
            this.tabPage_dds.Controls.Add(this.label42);
            this.tabPage_dds.Controls.Add(this.lbl_fps_dds);
            this.tabPage_dds.Controls.Add(this.btn_sine);
            this.tabPage_dds.Controls.Add(this.btn_square);
            this.tabPage_dds.Controls.Add(this.btn_triangle);
            this.tabPage_dds.Controls.Add(this.btn_sawtooth);
            this.tabPage_dds.Controls.Add(this.btn_sawtooth_n);
            this.tabPage_dds.Controls.Add(this.btn_sinc);
            this.tabPage_dds.Controls.Add(this.btn_noise);
            this.tabPage_dds.Controls.Add(this.btn_exp_p);
            this.tabPage_dds.Controls.Add(this.btn_exp_n);
            this.tabPage_dds.Controls.Add(this.btn_full_p);
            this.tabPage_dds.Controls.Add(this.btn_full_n);
            this.tabPage_dds.Controls.Add(this.btn_half_p);
            this.tabPage_dds.Controls.Add(this.btn_half_n);
            this.tabPage_dds.Controls.Add(this.btn_gauss);
            this.tabPage_dds.Controls.Add(this.btn_direct);
            this.tabPage_dds.Controls.Add(this.btn_stair);
            this.tabPage_dds.Location = new System.Drawing.Point(4, 22);
            this.tabPage_dds.Name = "tabPage_dds";
            this.tabPage_dds.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_dds.Size = new System.Drawing.Size(1000, 662);
            this.tabPage_dds.TabIndex = 1;
            this.tabPage_dds.Text = "Signal Generator";
            // 
            // chart3
            // 
            this.chart3.BackColor = System.Drawing.Color.Black;
            chartArea2.BackColor = System.Drawing.Color.Black;
            chartArea2.Name = "ChartArea1";
            this.chart3.ChartAreas.Add(chartArea2);
            this.chart3.Location = new System.Drawing.Point(10, 10);
            this.chart3.Name = "chart3";
            series8.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series8.Color = System.Drawing.Color.Lime;
            series8.BorderWidth = 2;
            this.chart3.Series.Add(series8);
            this.chart3.Size = new System.Drawing.Size(720, 480);
            this.chart3.TabIndex = 0;
            // 
            // richTextBox_wave
            // 
            this.richTextBox_wave.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.richTextBox_wave.Location = new System.Drawing.Point(744, 10);
            this.richTextBox_wave.Multiline = false;
            this.richTextBox_wave.Name = "richTextBox_wave";
            this.richTextBox_wave.ReadOnly = true;
            this.richTextBox_wave.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.richTextBox_wave.Size = new System.Drawing.Size(248, 34);
            this.richTextBox_wave.TabIndex = 1;
            this.richTextBox_wave.Text = "";
            // 
            // lbl_dds_freq
            // 
            this.lbl_dds_freq.AutoSize = true;
            this.lbl_dds_freq.Location = new System.Drawing.Point(744, 67);
            this.lbl_dds_freq.Name = "lbl_dds_freq";
            this.lbl_dds_freq.Size = new System.Drawing.Size(70, 13);
            this.lbl_dds_freq.TabIndex = 2;
            this.lbl_dds_freq.Text = "Frequency :";
            // 
            // nUD_dds_freq
            // 
            this.nUD_dds_freq.DecimalPlaces = 3;
            this.nUD_dds_freq.Location = new System.Drawing.Point(830, 64);
            this.nUD_dds_freq.Maximum = new decimal(new int[] {
            20000000,
            0,
            0,
            0});
            this.nUD_dds_freq.Name = "nUD_dds_freq";
            this.nUD_dds_freq.Size = new System.Drawing.Size(120, 20);
            this.nUD_dds_freq.TabIndex = 3;
            this.nUD_dds_freq.ValueChanged += new System.EventHandler(this.nUD_dds_freq_ValueChanged);
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(956, 67);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(16, 13);
            this.label38.TabIndex = 4;
            this.label38.Text = "Hz";
            // 
            // lbl_dds_amp
            // 
            this.lbl_dds_amp.AutoSize = true;
            this.lbl_dds_amp.Location = new System.Drawing.Point(744, 99);
            this.lbl_dds_amp.Name = "lbl_dds_amp";
            this.lbl_dds_amp.Size = new System.Drawing.Size(70, 13);
            this.lbl_dds_amp.TabIndex = 5;
            this.lbl_dds_amp.Text = "Amplitude :";
            // 
            // nUD_dds_ampl
            // 
            this.nUD_dds_ampl.DecimalPlaces = 3;
            this.nUD_dds_ampl.Location = new System.Drawing.Point(830, 96);
            this.nUD_dds_ampl.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nUD_dds_ampl.Name = "nUD_dds_ampl";
            this.nUD_dds_ampl.Size = new System.Drawing.Size(120, 20);
            this.nUD_dds_ampl.TabIndex = 6;
            this.nUD_dds_ampl.ValueChanged += new System.EventHandler(this.nUD_dds_ampl_ValueChanged);
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(956, 99);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(10, 13);
            this.label39.TabIndex = 7;
            this.label39.Text = "V";
            // 
            // lbl_dds_off
            // 
            this.lbl_dds_off.AutoSize = true;
            this.lbl_dds_off.Location = new System.Drawing.Point(744, 131);
            this.lbl_dds_off.Name = "lbl_dds_off";
            this.lbl_dds_off.Size = new System.Drawing.Size(52, 13);
            this.lbl_dds_off.TabIndex = 8;
            this.lbl_dds_off.Text = "Offset :";
            // 
            // nUD_dds_offset
            // 
            this.nUD_dds_offset.DecimalPlaces = 3;
            this.nUD_dds_offset.Location = new System.Drawing.Point(830, 128);
            this.nUD_dds_offset.Maximum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.nUD_dds_offset.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            -2147483648});
            this.nUD_dds_offset.Name = "nUD_dds_offset";
            this.nUD_dds_offset.Size = new System.Drawing.Size(120, 20);
            this.nUD_dds_offset.TabIndex = 9;
            this.nUD_dds_offset.ValueChanged += new System.EventHandler(this.nUD_dds_offset_ValueChanged);
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.Location = new System.Drawing.Point(956, 131);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(10, 13);
            this.label55.TabIndex = 10;
            this.label55.Text = "V";
            // 
            // lbl_dds_duty
            // 
            this.lbl_dds_duty.AutoSize = true;
            this.lbl_dds_duty.Location = new System.Drawing.Point(744, 163);
            this.lbl_dds_duty.Name = "lbl_dds_duty";
            this.lbl_dds_duty.Size = new System.Drawing.Size(76, 13);
            this.lbl_dds_duty.TabIndex = 11;
            this.lbl_dds_duty.Text = "Duty cycle :";
            // 
            // nUD_dds_duty
            // 
            this.nUD_dds_duty.DecimalPlaces = 2;
            this.nUD_dds_duty.Location = new System.Drawing.Point(830, 160);
            this.nUD_dds_duty.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.nUD_dds_duty.Name = "nUD_dds_duty";
            this.nUD_dds_duty.Size = new System.Drawing.Size(120, 20);
            this.nUD_dds_duty.TabIndex = 12;
            this.nUD_dds_duty.ValueChanged += new System.EventHandler(this.nUD_dds_duty_ValueChanged);
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(956, 163);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(10, 13);
            this.label45.TabIndex = 13;
            this.label45.Text = "%";
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label42.Location = new System.Drawing.Point(744, 196);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(4, 13);
            this.label42.TabIndex = 14;
            this.label42.Text = "";
            // 
            // lbl_fps_dds
            // 
            this.lbl_fps_dds.AutoSize = true;
            this.lbl_fps_dds.Location = new System.Drawing.Point(744, 216);
            this.lbl_fps_dds.Name = "lbl_fps_dds";
            this.lbl_fps_dds.Size = new System.Drawing.Size(34, 13);
            this.lbl_fps_dds.TabIndex = 15;
            this.lbl_fps_dds.Text = "0 fps";
            // 
            // btn_sine
            // 
            this.btn_sine.Location = new System.Drawing.Point(10, 500);
            this.btn_sine.Name = "btn_sine";
            this.btn_sine.Size = new System.Drawing.Size(174, 30);
            this.btn_sine.TabIndex = 16;
            this.btn_sine.Text = "Sine";
            this.btn_sine.Click += new System.EventHandler(this.btn_sine_Click);
            // 
            // btn_square
            // 
            this.btn_square.Location = new System.Drawing.Point(192, 500);
            this.btn_square.Name = "btn_square";
            this.btn_square.Size = new System.Drawing.Size(174, 30);
            this.btn_square.TabIndex = 17;
            this.btn_square.Text = "Square";
            this.btn_square.Click += new System.EventHandler(this.btn_square_Click);
            // 
            // btn_triangle
            // 
            this.btn_triangle.Location = new System.Drawing.Point(374, 500);
            this.btn_triangle.Name = "btn_triangle";
            this.btn_triangle.Size = new System.Drawing.Size(174, 30);
            this.btn_triangle.TabIndex = 18;
            this.btn_triangle.Text = "Triangle";
            this.btn_triangle.Click += new System.EventHandler(this.btn_triangle_Click);
            // 
            // btn_sawtooth
            // 
            this.btn_sawtooth.Location = new System.Drawing.Point(556, 500);
            this.btn_sawtooth.Name = "btn_sawtooth";
            this.btn_sawtooth.Size = new System.Drawing.Size(174, 30);
            this.btn_sawtooth.TabIndex = 19;
            this.btn_sawtooth.Text = "Sawtooth";
            this.btn_sawtooth.Click += new System.EventHandler(this.btn_sawtooth_Click);
            // 
            // btn_sawtooth_n
            // 
            this.btn_sawtooth_n.Location = new System.Drawing.Point(10, 536);
            this.btn_sawtooth_n.Name = "btn_sawtooth_n";
            this.btn_sawtooth_n.Size = new System.Drawing.Size(174, 30);
            this.btn_sawtooth_n.TabIndex = 20;
            this.btn_sawtooth_n.Text = "Sawtooth (-)";
            this.btn_sawtooth_n.Click += new System.EventHandler(this.btn_sawtooth_n_Click);
            // 
            // btn_sinc
            // 
            this.btn_sinc.Location = new System.Drawing.Point(192, 536);
            this.btn_sinc.Name = "btn_sinc";
            this.btn_sinc.Size = new System.Drawing.Size(174, 30);
            this.btn_sinc.TabIndex = 21;
            this.btn_sinc.Text = "Sinc";
            this.btn_sinc.Click += new System.EventHandler(this.btn_sinc_Click);
            // 
            // btn_noise
            // 
            this.btn_noise.Location = new System.Drawing.Point(374, 536);
            this.btn_noise.Name = "btn_noise";
            this.btn_noise.Size = new System.Drawing.Size(174, 30);
            this.btn_noise.TabIndex = 22;
            this.btn_noise.Text = "Noise";
            this.btn_noise.Click += new System.EventHandler(this.btn_noise_Click);
            // 
            // btn_exp_p
            // 
            this.btn_exp_p.Location = new System.Drawing.Point(556, 536);
            this.btn_exp_p.Name = "btn_exp_p";
            this.btn_exp_p.Size = new System.Drawing.Size(174, 30);
            this.btn_exp_p.TabIndex = 23;
            this.btn_exp_p.Text = "Exp (+)";
            this.btn_exp_p.Click += new System.EventHandler(this.btn_exp_p_Click);
            // 
            // btn_exp_n
            // 
            this.btn_exp_n.Location = new System.Drawing.Point(10, 572);
            this.btn_exp_n.Name = "btn_exp_n";
            this.btn_exp_n.Size = new System.Drawing.Size(174, 30);
            this.btn_exp_n.TabIndex = 24;
            this.btn_exp_n.Text = "Exp (-)";
            this.btn_exp_n.Click += new System.EventHandler(this.btn_exp_n_Click);
            // 
            // btn_full_p
            // 
            this.btn_full_p.Location = new System.Drawing.Point(192, 572);
            this.btn_full_p.Name = "btn_full_p";
            this.btn_full_p.Size = new System.Drawing.Size(174, 30);
            this.btn_full_p.TabIndex = 25;
            this.btn_full_p.Text = "Full rect. (+)";
            this.btn_full_p.Click += new System.EventHandler(this.btn_full_p_Click);
            // 
            // btn_full_n
            // 
            this.btn_full_n.Location = new System.Drawing.Point(374, 572);
            this.btn_full_n.Name = "btn_full_n";
            this.btn_full_n.Size = new System.Drawing.Size(174, 30);
            this.btn_full_n.TabIndex = 26;
            this.btn_full_n.Text = "Full rect. (-)";
            this.btn_full_n.Click += new System.EventHandler(this.btn_full_n_Click);
            // 
            // btn_half_p
            // 
            this.btn_half_p.Location = new System.Drawing.Point(556, 572);
            this.btn_half_p.Name = "btn_half_p";
            this.btn_half_p.Size = new System.Drawing.Size(174, 30);
            this.btn_half_p.TabIndex = 27;
            this.btn_half_p.Text = "Half rect. (+)";
            this.btn_half_p.Click += new System.EventHandler(this.btn_half_p_Click);
            // 
            // btn_half_n
            // 
            this.btn_half_n.Location = new System.Drawing.Point(10, 608);
            this.btn_half_n.Name = "btn_half_n";
            this.btn_half_n.Size = new System.Drawing.Size(174, 30);
            this.btn_half_n.TabIndex = 28;
            this.btn_half_n.Text = "Half rect. (-)";
            this.btn_half_n.Click += new System.EventHandler(this.btn_half_n_Click);
            // 
            // btn_gauss
            // 
            this.btn_gauss.Location = new System.Drawing.Point(192, 608);
            this.btn_gauss.Name = "btn_gauss";
            this.btn_gauss.Size = new System.Drawing.Size(174, 30);
            this.btn_gauss.TabIndex = 29;
            this.btn_gauss.Text = "Gauss";
            this.btn_gauss.Click += new System.EventHandler(this.btn_gauss_Click);
            // 
            // btn_direct
            // 
            this.btn_direct.Location = new System.Drawing.Point(374, 608);
            this.btn_direct.Name = "btn_direct";
            this.btn_direct.Size = new System.Drawing.Size(174, 30);
            this.btn_direct.TabIndex = 30;
            this.btn_direct.Text = "DC";
            this.btn_direct.Click += new System.EventHandler(this.btn_direct_Click);
            // 
            // btn_stair
            // 
            this.btn_stair.Location = new System.Drawing.Point(556, 608);
            this.btn_stair.Name = "btn_stair";
            this.btn_stair.Size = new System.Drawing.Size(174, 30);
            this.btn_stair.TabIndex = 31;
            this.btn_stair.Text = "Stair";
            this.btn_stair.Click += new System.EventHandler(this.btn_stair_Click);
            // 
            // tabPage_ct
            // 
            this.tabPage_ct.Controls.Add(this.panel1);
            this.tabPage_ct.Controls.Add(this.tabControl1);
            this.tabPage_ct.Controls.Add(this.listView2);
            this.tabPage_ct.Controls.Add(this.labelHar);
            this.tabPage_ct.Controls.Add(this.label4);
            this.tabPage_ct.Controls.Add(this.labelRes2);
            this.tabPage_ct.Controls.Add(this.label20);
            this.tabPage_ct.Controls.Add(this.labelCap2);
            this.tabPage_ct.Controls.Add(this.label21);
            this.tabPage_ct.Controls.Add(this.labelPh2);
            this.tabPage_ct.Controls.Add(this.label17);
            this.tabPage_ct.Controls.Add(this.label22);
            this.tabPage_ct.Controls.Add(this.labelID);
            this.tabPage_ct.Controls.Add(this.button1);
            this.tabPage_ct.Controls.Add(this.button2);
            this.tabPage_ct.Location = new System.Drawing.Point(4, 22);
            this.tabPage_ct.Name = "tabPage_ct";
            this.tabPage_ct.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_ct.Size = new System.Drawing.Size(1000, 662);
            this.tabPage_ct.TabIndex = 2;
            this.tabPage_ct.Text = "Curve Tracer";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.chart1);
            this.panel1.Location = new System.Drawing.Point(8, 8);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(668, 668);
            this.panel1.TabIndex = 0;
            // 
            // chart1
            // 
            this.chart1.BackColor = System.Drawing.Color.Black;
            chartArea3.BackColor = System.Drawing.Color.Black;
            chartArea3.Name = "ChartArea1";
            this.chart1.ChartAreas.Add(chartArea3);
            this.chart1.Location = new System.Drawing.Point(4, 4);
            this.chart1.Name = "chart1";
            series9.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series9.Color = System.Drawing.Color.Lime;
            series9.BorderWidth = 2;
            this.chart1.Series.Add(series9);
            series10.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series10.Color = System.Drawing.Color.Red;
            series10.BorderWidth = 2;
            this.chart1.Series.Add(series10);
            series11.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series11.Color = System.Drawing.Color.Gray;
            series11.Enabled = false;
            series11.IsVisibleInLegend = false;
            this.chart1.Series.Add(series11);
            series12.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series12.Color = System.Drawing.Color.Gray;
            series12.Enabled = false;
            series12.IsVisibleInLegend = false;
            this.chart1.Series.Add(series12);
            series13.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series13.Color = System.Drawing.Color.Gray;
            series13.Enabled = false;
            series13.IsVisibleInLegend = false;
            this.chart1.Series.Add(series13);
            series14.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series14.Color = System.Drawing.Color.Gray;
            series14.Enabled = false;
            series14.IsVisibleInLegend = false;
            this.chart1.Series.Add(series14);
            series15.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series15.Color = System.Drawing.Color.Gray;
            series15.Enabled = false;
            series15.IsVisibleInLegend = false;
            this.chart1.Series.Add(series15);
            series16.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series16.Color = System.Drawing.Color.Gray;
            series16.Enabled = false;
            series16.IsVisibleInLegend = false;
            this.chart1.Series.Add(series16);
            series17.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series17.Color = System.Drawing.Color.Yellow;
            series17.Enabled = false;
            this.chart1.Series.Add(series17);
            series18.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series18.Color = System.Drawing.Color.Cyan;
            series18.Enabled = false;
            this.chart1.Series.Add(series18);
            series19.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series19.Color = System.Drawing.Color.White;
            series19.Enabled = false;
            series19.IsVisibleInLegend = false;
            this.chart1.Series.Add(series19);
            series20.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Point;
            series20.Color = System.Drawing.Color.White;
            series20.IsVisibleInLegend = false;
            series20.MarkerSize = 7;
            this.chart1.Series.Add(series20);
            series21.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series21.Color = System.Drawing.Color.Orange;
            this.chart1.Series.Add(series21);
            series22.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series22.Color = System.Drawing.Color.Orange;
            this.chart1.Series.Add(series22);
            this.chart1.Size = new System.Drawing.Size(660, 660);
            this.chart1.TabIndex = 0;
            this.chart1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.chart1_MouseClick);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage_Settings);
            this.tabControl1.Controls.Add(this.tabPage_Debug);
            this.tabControl1.Location = new System.Drawing.Point(684, 4);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(310, 330);
            this.tabControl1.TabIndex = 1;
            // 
            // tabPage_Settings
            // 
            this.tabPage_Settings.Controls.Add(this.label56);
            this.tabPage_Settings.Controls.Add(this.cb_freq);
            this.tabPage_Settings.Controls.Add(this.label57);
            this.tabPage_Settings.Controls.Add(this.cb_resistor);
            this.tabPage_Settings.Controls.Add(this.label58);
            this.tabPage_Settings.Controls.Add(this.cb_volt);
            this.tabPage_Settings.Controls.Add(this.groupBox9);
            this.tabPage_Settings.Controls.Add(this.groupBox10);
            this.tabPage_Settings.Controls.Add(this.groupBox11);
            this.tabPage_Settings.Controls.Add(this.label59);
            this.tabPage_Settings.Controls.Add(this.numericUpDownTolerans);
            this.tabPage_Settings.Controls.Add(this.checkBoxDB);
            this.tabPage_Settings.Controls.Add(this.checkBoxAT);
            this.tabPage_Settings.Controls.Add(this.checkBoxScan);
            this.tabPage_Settings.Controls.Add(this.checkBoxDebug);
            this.tabPage_Settings.Controls.Add(this.cb_compare);
            this.tabPage_Settings.Controls.Add(this.cbAudio);
            this.tabPage_Settings.Controls.Add(this.label60);
            this.tabPage_Settings.Controls.Add(this.checkBoxEN1);
            this.tabPage_Settings.Controls.Add(this.checkBoxEN2);
            this.tabPage_Settings.Controls.Add(this.checkBoxEN3);
            this.tabPage_Settings.Controls.Add(this.checkBoxEN4);
            this.tabPage_Settings.Controls.Add(this.checkBoxEN5);
            this.tabPage_Settings.Location = new System.Drawing.Point(4, 22);
            this.tabPage_Settings.Name = "tabPage_Settings";
            this.tabPage_Settings.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_Settings.Size = new System.Drawing.Size(302, 304);
            this.tabPage_Settings.TabIndex = 0;
            this.tabPage_Settings.Text = "Settings";
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.Location = new System.Drawing.Point(6, 10);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(70, 13);
            this.label56.TabIndex = 0;
            this.label56.Text = "Frequency :";
            // 
            // cb_freq
            // 
            this.cb_freq.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_freq.FormattingEnabled = true;
            this.cb_freq.Items.AddRange(new object[] {
            " 5 Hz",
            " 10 Hz",
            " 20 Hz",
            " 30 Hz",
            " 40 Hz",
            " 50 Hz",
            " 60 Hz",
            " 70 Hz",
            " 80 Hz",
            " 90 Hz",
            "100 Hz",
            "150 Hz",
            "200 Hz",
            "250 Hz",
            "300 Hz",
            "400 Hz",
            "500 Hz",
            "600 Hz",
            "700 Hz",
            "800 Hz",
            "900 Hz",
            " 1 kHz",
            " 1.5 kHz",
            " 2 kHz",
            " 2.5 kHz",
            " 3 kHz",
            " 3.5 kHz",
            " 4 kHz",
            " 4.5 kHz",
            " 5 kHz",
            " 5.5 kHz",
            " 6 kHz",
            " 7 kHz",
            " 8 kHz",
            " 9 kHz",
            "10 kHz"});
            this.cb_freq.Location = new System.Drawing.Point(80, 6);
            this.cb_freq.Name = "cb_freq";
            this.cb_freq.Size = new System.Drawing.Size(92, 21);
            this.cb_freq.TabIndex = 1;
            this.cb_freq.DropDownClosed += new System.EventHandler(this.cb_freq_DropDownClosed);
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.Location = new System.Drawing.Point(6, 37);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(64, 13);
            this.label57.TabIndex = 2;
            this.label57.Text = "Resistor :";
            // 
            // cb_resistor
            // 
            this.cb_resistor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_resistor.FormattingEnabled = true;
            this.cb_resistor.Items.AddRange(new object[] {
            " 10 R",
            " 47 R",
            "100 R",
            "470 R",
            "  1 K",
            "4.7 K",
            " 10 K"});
            this.cb_resistor.Location = new System.Drawing.Point(80, 33);
            this.cb_resistor.Name = "cb_resistor";
            this.cb_resistor.Size = new System.Drawing.Size(92, 21);
            this.cb_resistor.TabIndex = 3;
            this.cb_resistor.DropDownClosed += new System.EventHandler(this.cb_resistor_DropDownClosed);
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.Location = new System.Drawing.Point(6, 64);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(58, 13);
            this.label58.TabIndex = 4;
            this.label58.Text = "Voltage :";
            // 
            // cb_volt
            // 
            this.cb_volt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_volt.FormattingEnabled = true;
            this.cb_volt.Items.AddRange(new object[] {
            " 0.2 V",
            " 1 V",
            " 2 V",
            " 5 V",
            "10 V"});
            this.cb_volt.Location = new System.Drawing.Point(80, 60);
            this.cb_volt.Name = "cb_volt";
            this.cb_volt.Size = new System.Drawing.Size(92, 21);
            this.cb_volt.TabIndex = 5;
            this.cb_volt.DropDownClosed += new System.EventHandler(this.cb_volt_DropDownClosed);
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.rb_single);
            this.groupBox9.Controls.Add(this.rb_dual);
            this.groupBox9.Controls.Add(this.rb_opc);
            this.groupBox9.Location = new System.Drawing.Point(180, 0);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(116, 86);
            this.groupBox9.TabIndex = 6;
            this.groupBox9.Text = "Mode";
            // 
            // rb_single
            // 
            this.rb_single.AutoSize = true;
            this.rb_single.Checked = true;
            this.rb_single.Location = new System.Drawing.Point(10, 16);
            this.rb_single.Name = "rb_single";
            this.rb_single.Size = new System.Drawing.Size(58, 17);
            this.rb_single.TabIndex = 0;
            this.rb_single.TabStop = true;
            this.rb_single.Text = "Single";
            // 
            // rb_dual
            // 
            this.rb_dual.AutoSize = true;
            this.rb_dual.Location = new System.Drawing.Point(10, 38);
            this.rb_dual.Name = "rb_dual";
            this.rb_dual.Size = new System.Drawing.Size(46, 17);
            this.rb_dual.TabIndex = 1;
            this.rb_dual.Text = "Dual";
            // 
            // rb_opc
            // 
            this.rb_opc.AutoSize = true;
            this.rb_opc.Location = new System.Drawing.Point(10, 60);
            this.rb_opc.Name = "rb_opc";
            this.rb_opc.Size = new System.Drawing.Size(40, 17);
            this.rb_opc.TabIndex = 2;
            this.rb_opc.Text = "OPC";
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.rb_user1);
            this.groupBox10.Controls.Add(this.rb_user2);
            this.groupBox10.Controls.Add(this.rb_user3);
            this.groupBox10.Controls.Add(this.rb_user4);
            this.groupBox10.Controls.Add(this.rb_user5);
            this.groupBox10.Location = new System.Drawing.Point(6, 88);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(290, 64);
            this.groupBox10.TabIndex = 7;
            this.groupBox10.Text = "User scale";
            // 
            // rb_user1
            // 
            this.rb_user1.AutoSize = true;
            this.rb_user1.Location = new System.Drawing.Point(10, 18);
            this.rb_user1.Name = "rb_user1";
            this.rb_user1.Size = new System.Drawing.Size(58, 17);
            this.rb_user1.TabIndex = 0;
            this.rb_user1.Text = "User 1";
            this.rb_user1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.rb_user1_MouseDown);
            // 
            // rb_user2
            // 
            this.rb_user2.AutoSize = true;
            this.rb_user2.Location = new System.Drawing.Point(104, 18);
            this.rb_user2.Name = "rb_user2";
            this.rb_user2.Size = new System.Drawing.Size(58, 17);
            this.rb_user2.TabIndex = 1;
            this.rb_user2.Text = "User 2";
            this.rb_user2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.rb_user2_MouseDown);
            // 
            // rb_user3
            // 
            this.rb_user3.AutoSize = true;
            this.rb_user3.Location = new System.Drawing.Point(198, 18);
            this.rb_user3.Name = "rb_user3";
            this.rb_user3.Size = new System.Drawing.Size(58, 17);
            this.rb_user3.TabIndex = 2;
            this.rb_user3.Text = "User 3";
            this.rb_user3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.rb_user3_MouseDown);
            // 
            // rb_user4
            // 
            this.rb_user4.AutoSize = true;
            this.rb_user4.Location = new System.Drawing.Point(10, 40);
            this.rb_user4.Name = "rb_user4";
            this.rb_user4.Size = new System.Drawing.Size(58, 17);
            this.rb_user4.TabIndex = 3;
            this.rb_user4.Text = "User 4";
            this.rb_user4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.rb_user4_MouseDown);
            // 
            // rb_user5
            // 
            this.rb_user5.AutoSize = true;
            this.rb_user5.Location = new System.Drawing.Point(104, 40);
            this.rb_user5.Name = "rb_user5";
            this.rb_user5.Size = new System.Drawing.Size(58, 17);
            this.rb_user5.TabIndex = 4;
            this.rb_user5.Text = "User 5";
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.rb_xy);
            this.groupBox11.Controls.Add(this.rb_xt);
            this.groupBox11.Location = new System.Drawing.Point(6, 156);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(140, 44);
            this.groupBox11.TabIndex = 8;
            this.groupBox11.Text = "View";
            // 
            // rb_xy
            // 
            this.rb_xy.AutoSize = true;
            this.rb_xy.Checked = true;
            this.rb_xy.Location = new System.Drawing.Point(10, 18);
            this.rb_xy.Name = "rb_xy";
            this.rb_xy.Size = new System.Drawing.Size(40, 17);
            this.rb_xy.TabIndex = 0;
            this.rb_xy.TabStop = true;
            this.rb_xy.Text = "X-Y";
            // 
            // rb_xt
            // 
            this.rb_xt.AutoSize = true;
            this.rb_xt.Location = new System.Drawing.Point(72, 18);
            this.rb_xt.Name = "rb_xt";
            this.rb_xt.Size = new System.Drawing.Size(40, 17);
            this.rb_xt.TabIndex = 1;
            this.rb_xt.Text = "X-t";
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.Location = new System.Drawing.Point(154, 173);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(70, 13);
            this.label59.TabIndex = 9;
            this.label59.Text = "Tolerance %";
            // 
            // numericUpDownTolerans
            // 
            this.numericUpDownTolerans.Location = new System.Drawing.Point(236, 170);
            this.numericUpDownTolerans.Name = "numericUpDownTolerans";
            this.numericUpDownTolerans.Size = new System.Drawing.Size(56, 20);
            this.numericUpDownTolerans.TabIndex = 10;
            this.numericUpDownTolerans.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // checkBoxDB
            // 
            this.checkBoxDB.AutoSize = true;
            this.checkBoxDB.Location = new System.Drawing.Point(8, 208);
            this.checkBoxDB.Name = "checkBoxDB";
            this.checkBoxDB.Size = new System.Drawing.Size(52, 17);
            this.checkBoxDB.TabIndex = 11;
            this.checkBoxDB.Text = "Board";
            // 
            // checkBoxAT
            // 
            this.checkBoxAT.AutoSize = true;
            this.checkBoxAT.Location = new System.Drawing.Point(100, 208);
            this.checkBoxAT.Name = "checkBoxAT";
            this.checkBoxAT.Size = new System.Drawing.Size(76, 17);
            this.checkBoxAT.TabIndex = 12;
            this.checkBoxAT.Text = "Auto test";
            // 
            // checkBoxScan
            // 
            this.checkBoxScan.AutoSize = true;
            this.checkBoxScan.Location = new System.Drawing.Point(200, 208);
            this.checkBoxScan.Name = "checkBoxScan";
            this.checkBoxScan.Size = new System.Drawing.Size(46, 17);
            this.checkBoxScan.TabIndex = 13;
            this.checkBoxScan.Text = "Scan";
            // 
            // checkBoxDebug
            // 
            this.checkBoxDebug.AutoSize = true;
            this.checkBoxDebug.Location = new System.Drawing.Point(8, 232);
            this.checkBoxDebug.Name = "checkBoxDebug";
            this.checkBoxDebug.Size = new System.Drawing.Size(52, 17);
            this.checkBoxDebug.TabIndex = 14;
            this.checkBoxDebug.Text = "Debug";
            // 
            // cb_compare
            // 
            this.cb_compare.AutoSize = true;
            this.cb_compare.Location = new System.Drawing.Point(100, 232);
            this.cb_compare.Name = "cb_compare";
            this.cb_compare.Size = new System.Drawing.Size(64, 17);
            this.cb_compare.TabIndex = 15;
            this.cb_compare.Text = "Compare";
            // 
            // cbAudio
            // 
            this.cbAudio.AutoSize = true;
            this.cbAudio.Checked = true;
            this.cbAudio.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbAudio.Location = new System.Drawing.Point(200, 232);
            this.cbAudio.Name = "cbAudio";
            this.cbAudio.Size = new System.Drawing.Size(52, 17);
            this.cbAudio.TabIndex = 16;
            this.cbAudio.Text = "Sound";
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.Location = new System.Drawing.Point(6, 260);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(52, 13);
            this.label60.TabIndex = 17;
            this.label60.Text = "Enable :";
            // 
            // checkBoxEN1
            // 
            this.checkBoxEN1.AutoSize = true;
            this.checkBoxEN1.Location = new System.Drawing.Point(60, 258);
            this.checkBoxEN1.Name = "checkBoxEN1";
            this.checkBoxEN1.Size = new System.Drawing.Size(28, 17);
            this.checkBoxEN1.TabIndex = 18;
            this.checkBoxEN1.Text = "1";
            // 
            // checkBoxEN2
            // 
            this.checkBoxEN2.AutoSize = true;
            this.checkBoxEN2.Location = new System.Drawing.Point(100, 258);
            this.checkBoxEN2.Name = "checkBoxEN2";
            this.checkBoxEN2.Size = new System.Drawing.Size(28, 17);
            this.checkBoxEN2.TabIndex = 19;
            this.checkBoxEN2.Text = "2";
            // 
            // checkBoxEN3
            // 
            this.checkBoxEN3.AutoSize = true;
            this.checkBoxEN3.Location = new System.Drawing.Point(140, 258);
            this.checkBoxEN3.Name = "checkBoxEN3";
            this.checkBoxEN3.Size = new System.Drawing.Size(28, 17);
            this.checkBoxEN3.TabIndex = 20;
            this.checkBoxEN3.Text = "3";
            // 
            // checkBoxEN4
            // 
            this.checkBoxEN4.AutoSize = true;
            this.checkBoxEN4.Location = new System.Drawing.Point(180, 258);
            this.checkBoxEN4.Name = "checkBoxEN4";
            this.checkBoxEN4.Size = new System.Drawing.Size(28, 17);
            this.checkBoxEN4.TabIndex = 21;
            this.checkBoxEN4.Text = "4";
            // 
            // checkBoxEN5
            // 
            this.checkBoxEN5.AutoSize = true;
            this.checkBoxEN5.Location = new System.Drawing.Point(220, 258);
            this.checkBoxEN5.Name = "checkBoxEN5";
            this.checkBoxEN5.Size = new System.Drawing.Size(28, 17);
            this.checkBoxEN5.TabIndex = 22;
            this.checkBoxEN5.Text = "5";
            // 
            // tabPage_Debug
            // 
            this.tabPage_Debug.Controls.Add(this.label11);
            this.tabPage_Debug.Controls.Add(this.label12);
            this.tabPage_Debug.Controls.Add(this.label13);
            this.tabPage_Debug.Controls.Add(this.label18);
            this.tabPage_Debug.Controls.Add(this.label23);
            this.tabPage_Debug.Controls.Add(this.label30);
            this.tabPage_Debug.Location = new System.Drawing.Point(4, 22);
            this.tabPage_Debug.Name = "tabPage_Debug";
            this.tabPage_Debug.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_Debug.Size = new System.Drawing.Size(302, 304);
            this.tabPage_Debug.TabIndex = 1;
            this.tabPage_Debug.Text = "Debug";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(6, 8);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(10, 13);
            this.label11.TabIndex = 0;
            this.label11.Text = "-";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(6, 28);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(10, 13);
            this.label12.TabIndex = 1;
            this.label12.Text = "-";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(6, 48);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(10, 13);
            this.label13.TabIndex = 2;
            this.label13.Text = "-";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(6, 68);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(10, 13);
            this.label18.TabIndex = 3;
            this.label18.Text = "-";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(6, 88);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(10, 13);
            this.label23.TabIndex = 4;
            this.label23.Text = "-";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(6, 108);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(10, 13);
            this.label30.TabIndex = 5;
            this.label30.Text = "-";
            // 
            // listView2
            // 
            this.listView2.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3});
            this.listView2.FullRowSelect = true;
            this.listView2.GridLines = true;
            this.listView2.HideSelection = false;
            this.listView2.Location = new System.Drawing.Point(684, 338);
            this.listView2.Name = "listView2";
            this.listView2.Size = new System.Drawing.Size(310, 170);
            this.listView2.TabIndex = 2;
            this.listView2.UseCompatibleStateImageBehavior = false;
            this.listView2.View = System.Windows.Forms.View.Details;
            this.listView2.ColumnWidthChanging += new System.Windows.Forms.ColumnWidthChangingEventHandler(this.listView2_ColumnWidthChanging);
            this.listView2.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.listView2_ItemDrag);
            this.listView2.DragEnter += new System.Windows.Forms.DragEventHandler(this.listView2_DragEnter);
            this.listView2.DragOver += new System.Windows.Forms.DragEventHandler(this.listView2_DragOver);
            this.listView2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.listView2_MouseUp);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Value";
            this.columnHeader1.Width = 90;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "CH-A";
            this.columnHeader2.Width = 105;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "CH-B";
            this.columnHeader3.Width = 105;
            // 
            // labelHar
            // 
            this.labelHar.AutoSize = true;
            this.labelHar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelHar.Location = new System.Drawing.Point(684, 512);
            this.labelHar.Name = "labelHar";
            this.labelHar.Size = new System.Drawing.Size(142, 13);
            this.labelHar.TabIndex = 3;
            this.labelHar.Text = "Impedance difference : ";
            this.labelHar.Visible = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(684, 532);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(22, 13);
            this.label4.TabIndex = 4;
            this.label4.Text = "R: ";
            // 
            // labelRes2
            // 
            this.labelRes2.AutoSize = true;
            this.labelRes2.Location = new System.Drawing.Point(840, 532);
            this.labelRes2.Name = "labelRes2";
            this.labelRes2.Size = new System.Drawing.Size(28, 13);
            this.labelRes2.TabIndex = 5;
            this.labelRes2.Text = "R2: ";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(684, 550);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(22, 13);
            this.label20.TabIndex = 6;
            this.label20.Text = "C: ";
            // 
            // labelCap2
            // 
            this.labelCap2.AutoSize = true;
            this.labelCap2.Location = new System.Drawing.Point(840, 550);
            this.labelCap2.Name = "labelCap2";
            this.labelCap2.Size = new System.Drawing.Size(28, 13);
            this.labelCap2.TabIndex = 7;
            this.labelCap2.Text = "C2: ";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(684, 568);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(28, 13);
            this.label21.TabIndex = 8;
            this.label21.Text = "Ph: ";
            // 
            // labelPh2
            // 
            this.labelPh2.AutoSize = true;
            this.labelPh2.Location = new System.Drawing.Point(840, 568);
            this.labelPh2.Name = "labelPh2";
            this.labelPh2.Size = new System.Drawing.Size(34, 13);
            this.labelPh2.TabIndex = 9;
            this.labelPh2.Text = "Ph2: ";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(684, 586);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(28, 13);
            this.label17.TabIndex = 10;
            this.label17.Text = "V1= ";
            this.label17.Visible = false;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(840, 586);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(28, 13);
            this.label22.TabIndex = 11;
            this.label22.Text = "I1= ";
            this.label22.Visible = false;
            // 
            // labelID
            // 
            this.labelID.AutoSize = true;
            this.labelID.Location = new System.Drawing.Point(684, 604);
            this.labelID.Name = "labelID";
            this.labelID.Size = new System.Drawing.Size(28, 13);
            this.labelID.TabIndex = 12;
            this.labelID.Text = "ID: ";
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(684, 626);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(150, 26);
            this.button1.TabIndex = 13;
            this.button1.Text = "Save picture";
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(844, 626);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(150, 26);
            this.button2.TabIndex = 14;
            this.button2.Text = "Board window";
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // tabPage_about
            // 
            this.tabPage_about.Controls.Add(this.pBLogo);
            this.tabPage_about.Controls.Add(this.label_device_name);
            this.tabPage_about.Controls.Add(this.lbl_version);
            this.tabPage_about.Controls.Add(this.lbl_version2);
            this.tabPage_about.Controls.Add(this.label1);
            this.tabPage_about.Controls.Add(this.label50);
            this.tabPage_about.Controls.Add(this.btn_convert);
            this.tabPage_about.Controls.Add(this.btn_update);
            this.tabPage_about.Controls.Add(this.btn_visit);
            this.tabPage_about.Controls.Add(this.cb_update);
            this.tabPage_about.Controls.Add(this.gb_update);
            this.tabPage_about.Location = new System.Drawing.Point(4, 22);
            this.tabPage_about.Name = "tabPage_about";
            this.tabPage_about.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_about.Size = new System.Drawing.Size(1000, 662);
            this.tabPage_about.TabIndex = 3;
            this.tabPage_about.Text = "About";
            // 
            // pBLogo
            // 
            this.pBLogo.Image = new System.Drawing.Bitmap(280, 72);
            this.pBLogo.Location = new System.Drawing.Point(20, 20);
            this.pBLogo.Name = "pBLogo";
            this.pBLogo.Size = new System.Drawing.Size(280, 72);
            this.pBLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pBLogo.TabIndex = 0;
            this.pBLogo.TabStop = false;
            // 
            // label_device_name
            // 
            this.label_device_name.AutoSize = true;
            this.label_device_name.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_device_name.Location = new System.Drawing.Point(18, 110);
            this.label_device_name.Name = "label_device_name";
            this.label_device_name.Size = new System.Drawing.Size(52, 13);
            this.label_device_name.TabIndex = 1;
            this.label_device_name.Text = "PC_Scope";
            // 
            // lbl_version
            // 
            this.lbl_version.AutoSize = true;
            this.lbl_version.Location = new System.Drawing.Point(20, 150);
            this.lbl_version.Name = "lbl_version";
            this.lbl_version.Size = new System.Drawing.Size(88, 13);
            this.lbl_version.TabIndex = 2;
            this.lbl_version.Text = "MCU Firmware V";
            // 
            // lbl_version2
            // 
            this.lbl_version2.AutoSize = true;
            this.lbl_version2.Location = new System.Drawing.Point(20, 172);
            this.lbl_version2.Name = "lbl_version2";
            this.lbl_version2.Size = new System.Drawing.Size(94, 13);
            this.lbl_version2.TabIndex = 3;
            this.lbl_version2.Text = "FPGA Firmware V";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(20, 194);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(4, 13);
            this.label1.TabIndex = 4;
            this.label1.Text = "";
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label50.Location = new System.Drawing.Point(20, 212);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(4, 13);
            this.label50.TabIndex = 5;
            this.label50.Text = "";
            // 
            // btn_convert
            // 
            this.btn_convert.Location = new System.Drawing.Point(20, 236);
            this.btn_convert.Name = "btn_convert";
            this.btn_convert.Size = new System.Drawing.Size(120, 26);
            this.btn_convert.TabIndex = 6;
            this.btn_convert.Text = "Convert";
            this.btn_convert.Visible = false;
            // 
            // btn_update
            // 
            this.btn_update.Location = new System.Drawing.Point(20, 270);
            this.btn_update.Name = "btn_update";
            this.btn_update.Size = new System.Drawing.Size(120, 26);
            this.btn_update.TabIndex = 7;
            this.btn_update.Text = "Check update";
            this.btn_update.Click += new System.EventHandler(this.btn_update_Click);
            // 
            // btn_visit
            // 
            this.btn_visit.Location = new System.Drawing.Point(150, 270);
            this.btn_visit.Name = "btn_visit";
            this.btn_visit.Size = new System.Drawing.Size(120, 26);
            this.btn_visit.TabIndex = 8;
            this.btn_visit.Text = "Visit website";
            // 
            // cb_update
            // 
            this.cb_update.AutoSize = true;
            this.cb_update.Checked = true;
            this.cb_update.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cb_update.Location = new System.Drawing.Point(20, 304);
            this.cb_update.Name = "cb_update";
            this.cb_update.Size = new System.Drawing.Size(166, 17);
            this.cb_update.TabIndex = 9;
            this.cb_update.Text = "Check updates on connect";
            // 
            // gb_update
            // 
            this.gb_update.Controls.Add(this.button5);
            this.gb_update.Controls.Add(this.progressBar1);
            this.gb_update.Location = new System.Drawing.Point(20, 332);
            this.gb_update.Name = "gb_update";
            this.gb_update.Size = new System.Drawing.Size(400, 90);
            this.gb_update.TabIndex = 10;
            this.gb_update.Text = "Update";
            // 
            // button5
            // 
            this.button5.Location = new System.Drawing.Point(10, 32);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(90, 26);
            this.button5.TabIndex = 0;
            this.button5.Text = "Download";
            this.button5.Click += new System.EventHandler(this.button5_Click);
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(110, 34);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(280, 22);
            this.progressBar1.TabIndex = 1;
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 100;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // timer_Device_Check
            // 
            this.timer_Device_Check.Enabled = true;
            this.timer_Device_Check.Interval = 200;
            this.timer_Device_Check.Tick += new System.EventHandler(this.timer_Device_Check_Tick);
            // 
            // timer_Status
            // 
            this.timer_Status.Enabled = true;
            this.timer_Status.Interval = 1000;
            this.timer_Status.Tick += new System.EventHandler(this.UpdateStatusBar);
            // 
            // Form1
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1008, 711);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.tabControl_menu);
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "PC_Scope";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.tabControl_menu.ResumeLayout(false);
            this.tabPage_dso.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.tabPage_dds.ResumeLayout(false);
            this.tabPage_dds.PerformLayout();
            this.tabPage_ct.ResumeLayout(false);
            this.tabPage_ct.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPage_Settings.ResumeLayout(false);
            this.tabPage_Settings.PerformLayout();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            this.tabPage_Debug.ResumeLayout(false);
            this.tabPage_Debug.PerformLayout();
            this.tabPage_about.ResumeLayout(false);
            this.tabPage_about.PerformLayout();
            this.gb_update.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picGND)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_buffer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nUP_dso_ch1_off)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nUP_dso_ch2_off)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nUP_dso_trig_lvl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nUP_dso_math_lvl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nUD_dds_freq)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nUD_dds_ampl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nUD_dds_offset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nUD_dds_duty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTolerans)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBLogo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel_Conn_Status;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel_SN;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel_V;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel_F;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel_R;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel_DM;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel_SC;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Timer timer_Device_Check;
        private System.Windows.Forms.Timer timer_Status;
        private System.Windows.Forms.TabControl tabControl_menu;
        private System.Windows.Forms.TabPage tabPage_dso;
        private System.Windows.Forms.TabPage tabPage_dds;
        private System.Windows.Forms.TabPage tabPage_ct;
        private System.Windows.Forms.TabPage tabPage_about;
        private System.Windows.Forms.DataVisualization.Charting.Chart chart2;
        private System.Windows.Forms.PictureBox picGND;
        private System.Windows.Forms.PictureBox pic_buffer;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox cb_ch1_on;
        private System.Windows.Forms.Button btn_reset_ch1;
        private System.Windows.Forms.ComboBox cb_dso_ch1_volt;
        private System.Windows.Forms.ComboBox cb_dso_ch1_coup;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.NumericUpDown nUP_dso_ch1_off;
        private System.Windows.Forms.RichTextBox rTB_dso_ch1_off;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.CheckBox cb_ch2_on;
        private System.Windows.Forms.ComboBox cb_dso_ch2_volt;
        private System.Windows.Forms.ComboBox cb_dso_ch2_coup;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.NumericUpDown nUP_dso_ch2_off;
        private System.Windows.Forms.RichTextBox rTB_dso_ch2_off;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.ComboBox cb_dso_time;
        private System.Windows.Forms.Button btn_hold;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.RadioButton rbXT;
        private System.Windows.Forms.RadioButton rbXY;
        private System.Windows.Forms.Label lbl_fps_dso;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.ComboBox cb_dso_trig_ch;
        private System.Windows.Forms.ComboBox cb_dso_trig_edge;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.NumericUpDown nUP_dso_trig_lvl;
        private System.Windows.Forms.RichTextBox rTB_dso_trig_lvl;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.CheckBox cb_math;
        private System.Windows.Forms.ComboBox cb_math_gain;
        private System.Windows.Forms.ComboBox cb_math_operator;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.NumericUpDown nUP_dso_math_lvl;
        private System.Windows.Forms.RichTextBox rTB_dso_math_lvl;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.CheckBox cb_cursor;
        private System.Windows.Forms.ComboBox cb_cursor_ch;
        private System.Windows.Forms.ComboBox cb_cursor_type;
        private System.Windows.Forms.Label lbl_cursor_t;
        private System.Windows.Forms.Label lbl_cursor_v;
        private System.Windows.Forms.Label lbl_cursor_f;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.Label lbl_dso_f1;
        private System.Windows.Forms.Label lbl_dso_f2;
        private System.Windows.Forms.Label lbl_dso_vpp1;
        private System.Windows.Forms.Label lbl_dso_vpp2;
        private System.Windows.Forms.Label lbl_dso_vavg1;
        private System.Windows.Forms.Label lbl_dso_vavg2;
        private System.Windows.Forms.Label lbl_dso_vrms1;
        private System.Windows.Forms.Label lbl_dso_vrms2;
        private System.Windows.Forms.DataVisualization.Charting.Chart chart3;
        private System.Windows.Forms.RichTextBox richTextBox_wave;
        private System.Windows.Forms.Label lbl_dds_freq;
        private System.Windows.Forms.NumericUpDown nUD_dds_freq;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Label lbl_dds_amp;
        private System.Windows.Forms.NumericUpDown nUD_dds_ampl;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.Label lbl_dds_off;
        private System.Windows.Forms.NumericUpDown nUD_dds_offset;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.Label lbl_dds_duty;
        private System.Windows.Forms.NumericUpDown nUD_dds_duty;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.Label lbl_fps_dds;
        private System.Windows.Forms.Button btn_sine;
        private System.Windows.Forms.Button btn_square;
        private System.Windows.Forms.Button btn_triangle;
        private System.Windows.Forms.Button btn_sawtooth;
        private System.Windows.Forms.Button btn_sawtooth_n;
        private System.Windows.Forms.Button btn_sinc;
        private System.Windows.Forms.Button btn_noise;
        private System.Windows.Forms.Button btn_exp_p;
        private System.Windows.Forms.Button btn_exp_n;
        private System.Windows.Forms.Button btn_full_p;
        private System.Windows.Forms.Button btn_full_n;
        private System.Windows.Forms.Button btn_half_p;
        private System.Windows.Forms.Button btn_half_n;
        private System.Windows.Forms.Button btn_gauss;
        private System.Windows.Forms.Button btn_direct;
        private System.Windows.Forms.Button btn_stair;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.DataVisualization.Charting.Chart chart1;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage_Settings;
        private System.Windows.Forms.TabPage tabPage_Debug;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.ComboBox cb_freq;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.ComboBox cb_resistor;
        private System.Windows.Forms.Label label58;
        private System.Windows.Forms.ComboBox cb_volt;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.RadioButton rb_single;
        private System.Windows.Forms.RadioButton rb_dual;
        private System.Windows.Forms.RadioButton rb_opc;
        private System.Windows.Forms.GroupBox groupBox10;
        private System.Windows.Forms.RadioButton rb_user1;
        private System.Windows.Forms.RadioButton rb_user2;
        private System.Windows.Forms.RadioButton rb_user3;
        private System.Windows.Forms.RadioButton rb_user4;
        private System.Windows.Forms.RadioButton rb_user5;
        private System.Windows.Forms.GroupBox groupBox11;
        private System.Windows.Forms.RadioButton rb_xy;
        private System.Windows.Forms.RadioButton rb_xt;
        private System.Windows.Forms.Label label59;
        private System.Windows.Forms.NumericUpDown numericUpDownTolerans;
        private System.Windows.Forms.CheckBox checkBoxDB;
        private System.Windows.Forms.CheckBox checkBoxAT;
        private System.Windows.Forms.CheckBox checkBoxScan;
        private System.Windows.Forms.CheckBox checkBoxDebug;
        private System.Windows.Forms.CheckBox cb_compare;
        private System.Windows.Forms.CheckBox cbAudio;
        private System.Windows.Forms.Label label60;
        private System.Windows.Forms.CheckBox checkBoxEN1;
        private System.Windows.Forms.CheckBox checkBoxEN2;
        private System.Windows.Forms.CheckBox checkBoxEN3;
        private System.Windows.Forms.CheckBox checkBoxEN4;
        private System.Windows.Forms.CheckBox checkBoxEN5;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.ListView listView2;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.Label labelHar;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label labelRes2;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label labelCap2;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label labelPh2;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label labelID;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.PictureBox pBLogo;
        private System.Windows.Forms.Label label_device_name;
        private System.Windows.Forms.Label lbl_version;
        private System.Windows.Forms.Label lbl_version2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.Button btn_convert;
        private System.Windows.Forms.Button btn_update;
        private System.Windows.Forms.Button btn_visit;
        private System.Windows.Forms.CheckBox cb_update;
        private System.Windows.Forms.GroupBox gb_update;
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.ProgressBar progressBar1;
    }
}
