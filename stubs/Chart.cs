// Stand-in for System.Windows.Forms.DataVisualization.Charting: a Chart control with the few members
// the program uses, drawn by a ZedGraph GraphPane.
using System.Collections.Generic;
using System.Drawing;
using ZedGraph;

namespace System.Windows.Forms.DataVisualization.Charting
{
    /// <summary>
    /// Imitates the charting control with a ZedGraph pane: adding an area or series, adding or
    /// clearing points, or toggling a series asks for one queued repaint, and each paint rebuilds
    /// the pane from the first area and every enabled series.
    /// </summary>
    public enum SeriesChartType { Point, FastPoint, Line, FastLine, Spline }

    public enum DateTimeIntervalType { Auto, Number, Years, Months, Weeks, Days, Hours, Minutes, Seconds, Milliseconds, NotSet }

    public class Chart : Control
    {
        static readonly Color[] Palette = { Color.SteelBlue, Color.OrangeRed, Color.ForestGreen, Color.Goldenrod, Color.MediumPurple, Color.Sienna };

        readonly GraphPane pane = new GraphPane();
        bool drawn, redrawPending;

        public ChartElementCollection<ChartArea> ChartAreas { get; private set; }
        public ChartElementCollection<Series> Series { get; private set; }

        public Chart()
        {
            ChartAreas = new ChartElementCollection<ChartArea>(this);
            Series = new ChartElementCollection<Series>(this);
            DoubleBuffered = true;
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint, true);
            BackColor = Color.White;
            pane.Title.IsVisible = false;
            pane.XAxis.Title.IsVisible = false;
            pane.YAxis.Title.IsVisible = false;
            pane.Border.IsVisible = false;
            pane.IsFontsScaled = false;
            pane.XAxis.MajorGrid.IsVisible = true;
            pane.YAxis.MajorGrid.IsVisible = true;
            pane.XAxis.MajorGrid.Color = Color.Gray; // visible on dark and light plot backgrounds
            pane.YAxis.MajorGrid.Color = Color.Gray;
        }

        internal void RequestRedraw()
        {
            if (!IsHandleCreated || redrawPending) return;
            redrawPending = true;
            if (InvokeRequired) BeginInvoke((MethodInvoker)Invalidate);
            else Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            redrawPending = false;
            Render(e.Graphics);
            base.OnPaint(e);
        }

        // Lays out the pane from the current areas and series and draws it.
        void Render(Graphics g)
        {
            // Only the first area is drawn and any others are ignored, unlike the library, which
            // lays out and draws every chart area.
            var area = ChartAreas.Count > 0 ? ChartAreas[0] : null;
            pane.Rect = new RectangleF(0, 0, Math.Max(1, ClientSize.Width), Math.Max(1, ClientSize.Height));
            pane.Fill = new Fill(BackColor);
            Color plotBack = area == null || area.BackColor.IsEmpty ? BackColor : area.BackColor;
            pane.Chart.Fill = new Fill(plotBack);
            if (area != null)
            {
                ApplyScale(pane.XAxis.Scale, area.AxisX);
                ApplyScale(pane.YAxis.Scale, area.AxisY);
            }

            pane.CurveList.Clear();
            bool legend = false;
            for (int i = 0; i < Series.Count; i++)
            {
                var s = Series[i];
                if (!s.Enabled) continue;
                var color = s.Color.IsEmpty ? Palette[i % Palette.Length] : s.Color;
                var curve = pane.AddCurve(s.Name, s.Points.List, color, SymbolType.None);
                bool markers = s.ChartType == SeriesChartType.Point || s.ChartType == SeriesChartType.FastPoint;
                curve.Line.IsVisible = !markers;
                curve.Line.Width = Math.Max(1, s.BorderWidth);
                curve.Line.IsSmooth = s.ChartType == SeriesChartType.Spline;
                if (markers)
                {
                    curve.Symbol.Type = SymbolType.Circle;
                    curve.Symbol.Size = Math.Max(1, s.MarkerSize);
                    curve.Symbol.Fill = new Fill(color);
                    curve.Symbol.Border.Color = color;
                }
                curve.Label.IsVisible = s.IsVisibleInLegend && !string.IsNullOrEmpty(s.Name);
                legend |= curve.Label.IsVisible;
            }
            // The legend shows by itself whenever a shown series has a name, whereas the library
            // shows one only for legends added to the chart's Legends collection.
            pane.Legend.IsVisible = legend;
            pane.AxisChange(g);
            pane.Draw(g);
            drawn = true;
        }

        static void ApplyScale(Scale scale, Axis axis)
        {
            scale.MinAuto = double.IsNaN(axis.Minimum);
            if (!scale.MinAuto) scale.Min = axis.Minimum;
            scale.MaxAuto = double.IsNaN(axis.Maximum);
            if (!scale.MaxAuto) scale.Max = axis.Maximum;
            double step = axis.MajorGrid.Interval;
            scale.MajorStepAuto = !(step > 0);
            if (step > 0) scale.MajorStep = step;
        }

        internal double PixelToValue(Axis axis, double position)
        {
            if (!drawn)
                using (var bmp = new Bitmap(Math.Max(1, ClientSize.Width), Math.Max(1, ClientSize.Height)))
                using (var g = Graphics.FromImage(bmp))
                    Render(g);
            var scale = axis.IsX ? pane.XAxis.Scale : pane.YAxis.Scale;
            return scale.ReverseTransform((float)position);
        }
    }

    // What a chart holds: its areas and its series, each told which chart it belongs to.
    public abstract class ChartElement
    {
        internal Chart Chart;
    }

    public class ChartElementCollection<T> where T : ChartElement
    {
        readonly Chart chart;
        readonly List<T> items = new List<T>();
        internal ChartElementCollection(Chart chart) { this.chart = chart; }

        /// <summary>
        /// This stub has no Add by name, no lookup by name and no removal, all of which the
        /// library's collections have; items are reached by index only.
        /// </summary>
        public void Add(T item)
        {
            item.Chart = chart;
            items.Add(item);
            chart.RequestRedraw();
        }

        public T this[int index] { get { return items[index]; } }
        public int Count { get { return items.Count; } }
    }

    public class ChartArea : ChartElement
    {
        public string Name { get; set; }
        public Color BackColor { get; set; }
        public Axis AxisX { get; private set; }
        public Axis AxisY { get; private set; }

        public ChartArea() : this("") { }

        public ChartArea(string name)
        {
            Name = name;
            AxisX = new Axis(this, true);
            AxisY = new Axis(this, false);
        }
    }

    public class Axis
    {
        readonly ChartArea area;
        internal readonly bool IsX;

        internal Axis(ChartArea area, bool isX)
        {
            this.area = area;
            IsX = isX;
            Minimum = double.NaN;
            Maximum = double.NaN;
            MajorGrid = new Grid();
        }

        // NaN (never set) means auto scale.
        public double Minimum { get; set; }
        public double Maximum { get; set; }
        public Grid MajorGrid { get; private set; }

        public double PixelPositionToValue(double position)
        {
            if (area.Chart == null) return double.NaN;
            return area.Chart.PixelToValue(this, position);
        }
    }

    public class Grid
    {
        // Major step; 0 means auto.
        public double Interval { get; set; }
        public DateTimeIntervalType IntervalType { get; set; }
    }

    public class Series : ChartElement
    {
        readonly Dictionary<string, string> custom = new Dictionary<string, string>();
        bool enabled = true;

        public Series() : this("") { }

        public Series(string name)
        {
            Name = name;
            ChartType = SeriesChartType.Line;
            BorderWidth = 1;
            MarkerSize = 5;
            IsVisibleInLegend = true;
            Points = new DataPointCollection(this);
        }

        public string Name { get; set; }
        public SeriesChartType ChartType { get; set; }
        public Color Color { get; set; }
        public int BorderWidth { get; set; }
        public int MarkerSize { get; set; }
        public bool IsVisibleInLegend { get; set; }
        public DataPointCollection Points { get; private set; }

        public bool Enabled
        {
            get { return enabled; }
            set { enabled = value; Changed(); }
        }

        // Custom properties: kept, not drawn.
        public string this[string name]
        {
            get { string v; return custom.TryGetValue(name, out v) ? v : null; }
            set { custom[name] = value; }
        }

        internal void Changed()
        {
            if (Chart != null) Chart.RequestRedraw();
        }
    }

    public class DataPointCollection
    {
        readonly Series series;
        internal readonly PointPairList List = new PointPairList();
        internal DataPointCollection(Series series) { this.series = series; }

        public int Count { get { return List.Count; } }

        /// <summary>
        /// Returns nothing, unlike the library's AddXY, which returns the new point's index.
        /// </summary>
        public void AddXY(double x, double y)
        {
            List.Add(x, y);
            series.Changed();
        }

        public void Clear()
        {
            List.Clear();
            series.Changed();
        }
    }
}
