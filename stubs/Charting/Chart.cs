// Stand-in for the chart control of System.Windows.Forms.DataVisualization, whose Mono build
// throws NotImplementedException on ChartAreas.Add. It holds only the members this program calls:
// it draws each series as a line over the first chart area, and with CursorX.IsUserEnabled it sets
// CursorX.Position to the X value under a mouse press before MouseDown is raised. On Windows the
// project references the framework's own assembly instead.
using System.Collections;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Linq;

namespace System.Windows.Forms.DataVisualization.Charting {
    public class Chart : Control {
        private static readonly Color[] Palette = {
            Color.Blue, Color.Red, Color.Green, Color.Orange, Color.Purple, Color.Brown, Color.Black
        };

        public Chart() {
            DoubleBuffered = true;
            ChartAreas = new ChartElementCollection<ChartArea>(this);
            Series = new SeriesCollection(this);
        }

        public ChartElementCollection<ChartArea> ChartAreas { get; private set; }

        public SeriesCollection Series { get; private set; }

        private Rectangle Plot {
            get { return new Rectangle(40, 10, Math.Max(1, Width - 50), Math.Max(1, Height - 30)); }
        }

        // The shown range of an axis: its Minimum and Maximum where set, else that of the points.
        private double[] Range(Axis axis, Func<DataPoint, double> value) {
            var all = Series.SelectMany(s => s.Points).Select(value).DefaultIfEmpty(0).ToList();
            double min = double.IsNaN(axis.Minimum) ? all.Min() : axis.Minimum;
            double max = double.IsNaN(axis.Maximum) ? all.Max() : axis.Maximum;
            if (axis.IsStartedFromZero && double.IsNaN(axis.Minimum)) {
                min = Math.Min(0, min);
            }
            return new[] { min, max > min ? max : min + 1 };
        }

        // Where a value falls across the plot, from 0 at its start to 1 at its end.
        private static double Fraction(Axis axis, double[] range, double value) {
            double f = (value - range[0]) / (range[1] - range[0]);
            return axis.IsReversed ? 1 - f : f;
        }

        protected override void OnPaint(PaintEventArgs e) {
            base.OnPaint(e);
            Rectangle plot = Plot;
            e.Graphics.DrawRectangle(Pens.Gray, plot);
            if (ChartAreas.Count == 0) {
                return;
            }
            ChartArea area = ChartAreas[0];
            double[] x = Range(area.AxisX, p => p.XValue);
            double[] y = Range(area.AxisY, p => p.YValues[0]);
            e.Graphics.DrawString(y[1].ToString(), Font, Brushes.Black, 0, plot.Top);
            e.Graphics.DrawString(y[0].ToString(), Font, Brushes.Black, 0, plot.Bottom - 12);
            e.Graphics.DrawString(x[area.AxisX.IsReversed ? 1 : 0].ToString(), Font, Brushes.Black, plot.Left, plot.Bottom);
            e.Graphics.DrawString(x[area.AxisX.IsReversed ? 0 : 1].ToString(), Font, Brushes.Black, plot.Right - 30, plot.Bottom);
            e.Graphics.SetClip(plot);
            for (int s = 0; s < Series.Count; s++) {
                // Every series is drawn as a line because this stub has no chart type. The
                // framework's Series defaults to the Column type.
                PointF[] line = Series[s].Points.Select(p => new PointF(
                    plot.Left + (float)(Fraction(area.AxisX, x, p.XValue) * plot.Width),
                    plot.Bottom - (float)(Fraction(area.AxisY, y, p.YValues[0]) * plot.Height))).ToArray();
                if (line.Length > 1) {
                    e.Graphics.DrawLines(new Pen(Palette[s % Palette.Length]), line);
                }
            }
            if (!double.IsNaN(area.CursorX.Position)) {
                float cx = plot.Left + (float)(Fraction(area.AxisX, x, area.CursorX.Position) * plot.Width);
                e.Graphics.DrawLine(Pens.Red, cx, plot.Top, cx, plot.Bottom);
            }
        }

        protected override void OnMouseDown(MouseEventArgs e) {
            if (ChartAreas.Count > 0 && ChartAreas[0].CursorX.IsUserEnabled) {
                Axis axis = ChartAreas[0].AxisX;
                double[] x = Range(axis, p => p.XValue);
                double f = (e.X - Plot.Left) / (double)Plot.Width;
                f = axis.IsReversed ? 1 - f : f;
                ChartAreas[0].CursorX.Position = f < 0 || f > 1 ? double.NaN : Math.Round(x[0] + f * (x[1] - x[0]));
                Invalidate();
            }
            base.OnMouseDown(e);
        }
    }

    public class ChartElement {
        internal Chart Chart;

        public string Name { get; set; }

        internal void Changed() {
            if (Chart != null) {
                Chart.Invalidate();
            }
        }
    }

    public class ChartElementCollection<T> : Collection<T> where T : ChartElement {
        private readonly Chart chart;

        internal ChartElementCollection(Chart chart) {
            this.chart = chart;
        }

        protected override void InsertItem(int index, T item) {
            item.Chart = chart;
            base.InsertItem(index, item);
            chart.Invalidate();
        }
    }

    public class SeriesCollection : ChartElementCollection<Series> {
        internal SeriesCollection(Chart chart) : base(chart) {
        }

        public Series this[string name] {
            // A name that matches no series makes First throw InvalidOperationException here. The
            // framework's named collection throws ArgumentException instead.
            get { return this.First(s => s.Name == name); }
        }
    }

    public class ChartArea : ChartElement {
        public ChartArea() {
            AxisX = new Axis(this);
            AxisY = new Axis(this);
            CursorX = new Cursor();
        }

        public Axis AxisX { get; private set; }

        public Axis AxisY { get; private set; }

        public Cursor CursorX { get; private set; }
    }

    public class Axis {
        private readonly ChartArea area;
        private double minimum = double.NaN;
        private double maximum = double.NaN;

        internal Axis(ChartArea area) {
            this.area = area;
            IsStartedFromZero = true;
        }

        public bool IsStartedFromZero { get; set; }

        public bool IsReversed { get; set; }

        public double Minimum {
            get { return minimum; }
            set { minimum = value; area.Changed(); }
        }

        public double Maximum {
            get { return maximum; }
            set { maximum = value; area.Changed(); }
        }
    }

    public class Cursor {
        public Cursor() {
            Position = double.NaN;
        }

        public bool IsUserEnabled { get; set; }

        public double Position { get; set; }
    }

    public class Series : ChartElement {
        public Series() {
            Points = new DataPointCollection(this);
        }

        public DataPointCollection Points { get; private set; }
    }

    public class DataPoint {
        public DataPoint(double xValue, double yValue) {
            XValue = xValue;
            YValues = new[] { yValue };
        }

        public double XValue { get; set; }

        public double[] YValues { get; set; }
    }

    public class DataPointCollection : Collection<DataPoint> {
        private readonly Series series;

        internal DataPointCollection(Series series) {
            this.series = series;
        }

        public void AddXY(double xValue, double yValue) {
            Add(new DataPoint(xValue, yValue));
        }

        // Replaces the points with one a pair of X and first Y values, paired by position.
        public void DataBindXY(IEnumerable xValue, params IEnumerable[] yValues) {
            Clear();
            // Only the first Y list is read and any others are ignored, whereas the framework
            // stores each list as a further Y value of the point. Zip here also stops quietly at
            // the shorter of the two lists.
            foreach (var pair in xValue.Cast<object>().Zip(yValues[0].Cast<object>(), (x, y) => new { x, y })) {
                AddXY(Convert.ToDouble(pair.x), Convert.ToDouble(pair.y));
            }
        }

        protected override void InsertItem(int index, DataPoint item) {
            base.InsertItem(index, item);
            series.Changed();
        }

        protected override void ClearItems() {
            base.ClearItems();
            series.Changed();
        }
    }
}
