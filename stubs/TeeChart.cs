// Stand-in for the Steema TeeChart chart control, which no package registry here serves.
// It holds only the members the program calls: a TChart is a plain Control whose series keep
// their points and are drawn as plain lines against the left and bottom axes, so the screen
// shows what the program computed. The designer's styling members are kept as plain values.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Steema.TeeChart.Drawing;
using Steema.TeeChart.Styles;

namespace Steema.TeeChart.Drawing
{
    public class Gradient
    {
        public Color StartColor { get; set; }
        public Color EndColor { get; set; }
        public bool UseMiddle { get; set; }
        public bool Visible { get; set; }
        public int Transparency { get; set; }
    }

    public class ChartBrush
    {
        public Color Color { get; set; }
        public Gradient Gradient { get; } = new Gradient();
    }

    public class ChartPen
    {
        public Color Color { get; set; } = Color.Black;
        public int Width { get; set; } = 1;
        public bool Visible { get; set; } = true;
        public int Transparency { get; set; }
    }

    public class Shadow
    {
        public ChartBrush Brush { get; } = new ChartBrush();
        public bool Visible { get; set; }
    }

    public class ChartFont
    {
        public ChartBrush Brush { get; } = new ChartBrush { Color = Color.Black };
        public Shadow Shadow { get; } = new Shadow();
        public int Size { get; set; } = 9;
        public float SizeFloat { get; set; } = 9F;
    }

    public class Shape
    {
        public ChartBrush Brush { get; } = new ChartBrush();
        public ChartPen Pen { get; } = new ChartPen();
        public Shadow Shadow { get; } = new Shadow();
        public bool Transparent { get; set; }
        public bool Visible { get; set; } = true;
    }

    public class TextShape : Shape
    {
        public ChartFont Font { get; } = new ChartFont();
        public string[] Lines { get; set; } = new string[0];
    }
}

namespace Steema.TeeChart
{
    public enum LegendTextStyles { Plain }

    public class Title : TextShape
    {
        public StringAlignment Alignment { get; set; } = StringAlignment.Center;
    }

    public class AxisTitle : TextShape
    {
        public string Caption { get; set; } = "";
    }

    public class LegendTitle : TextShape { }

    public class Legend : TextShape
    {
        public bool CheckBoxes { get; set; }
        public bool FontSeriesColor { get; set; }
        public bool ResizeChart { get; set; } = true;
        public LegendTextStyles TextStyle { get; set; }
        public ChartPen DividingLines { get; } = new ChartPen();
        public LegendTitle Title { get; } = new LegendTitle();
    }

    public class Aspect
    {
        public bool View3D { get; set; }
        public double ZOffset { get; set; }
    }

    public class Wall : Shape { }

    public class Walls
    {
        public bool Visible { get; set; } = true;
        public Wall Back { get; } = new Wall();
        public Wall Bottom { get; } = new Wall();
        public Wall Left { get; } = new Wall();
    }

    public class Zoom
    {
        private readonly TChart chart;
        internal Zoom(TChart owner) { chart = owner; }

        /// <summary>Back to the full view: the chart has no zoom state of its own, so this repaints.</summary>
        public void Undo() { chart.Repaint(); }
    }

    /// <summary>One axis: a fixed range, or the range of the visible points when automatic.</summary>
    public class Axis
    {
        private readonly TChart chart;
        private readonly bool horizontal;
        internal Axis(TChart owner, bool isHorizontal) { chart = owner; horizontal = isHorizontal; }

        public bool Automatic { get; set; } = true;
        public bool AutomaticMaximum { get; set; } = true;
        public bool AutomaticMinimum { get; set; } = true;
        public double Maximum { get; set; }
        public double Minimum { get; set; }
        /// <summary>
        /// Range never reads MinimumOffset or MaximumOffset, so they change nothing here. In
        /// TeeChart they widen the axis ends by that many pixels.
        /// </summary>
        public double MaximumOffset { get; set; }
        public double MinimumOffset { get; set; }
        public bool Visible { get; set; } = true;
        public AxisTitle Title { get; } = new AxisTitle();

        internal void Range(out double min, out double max)
        {
            double lo = double.MaxValue, hi = double.MinValue;
            foreach (Series s in chart.Series)
                if (s.Visible)
                    foreach (PointF? p in s.Snapshot())
                    {
                        if (!p.HasValue) continue;
                        double v = horizontal ? p.Value.X : p.Value.Y;
                        lo = Math.Min(lo, v); hi = Math.Max(hi, v);
                    }
            if (lo > hi) { lo = 0; hi = 1; }
            min = (Automatic || AutomaticMinimum) ? lo : Minimum;
            max = (Automatic || AutomaticMaximum) ? hi : Maximum;
            if (max <= min) max = min + 1;
        }

        /// <summary>The axis value at a pixel of the chart.</summary>
        public double CalcPosPoint(int pixel)
        {
            // The pixel is mapped through the fixed margins of PlotRectangle, so, unlike TeeChart,
            // the header, legend and labels never move the plot area. On a 400 by 300 chart, x
            // runs over pixels 60-380 and y over 30-260.
            Rectangle r = chart.PlotRectangle;
            double min, max;
            Range(out min, out max);
            if (horizontal)
                return min + (pixel - r.Left) * (max - min) / Math.Max(1, r.Width);
            return max - (pixel - r.Top) * (max - min) / Math.Max(1, r.Height);
        }
    }

    public class Axes
    {
        public Axis Left { get; }
        public Axis Right { get; }
        public Axis Top { get; }
        public Axis Bottom { get; }
        internal Axes(TChart owner)
        {
            Left = new Axis(owner, false);
            Right = new Axis(owner, false);
            Top = new Axis(owner, true);
            Bottom = new Axis(owner, true);
        }
    }

    public class SeriesCollection : List<Series>
    {
        private readonly TChart chart;
        internal SeriesCollection(TChart owner) { chart = owner; }

        public new void Add(Series s)
        {
            s.Chart = chart;
            base.Add(s);
            chart.Repaint();
        }
    }

    /// <summary>The chart: a control that draws its series as lines.</summary>
    public class TChart : Control
    {
        private int repaintPosted;

        public TChart()
        {
            // No mouse handlers are set, so, unlike TeeChart, dragging neither zooms nor scrolls
            // the chart.
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.OptimizedDoubleBuffer
                | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
            BackColor = Color.White;
            Aspect = new Aspect();
            Axes = new Axes(this);
            Header = new Title();
            Legend = new Legend();
            Panel = new Shape();
            Walls = new Walls();
            Zoom = new Zoom(this);
            Series = new SeriesCollection(this);
        }

        public TChart Chart { get { return this; } }
        public Aspect Aspect { get; }
        public Axes Axes { get; }
        public Title Header { get; }
        public Legend Legend { get; }
        public Shape Panel { get; }
        public Walls Walls { get; }
        public Zoom Zoom { get; }
        public SeriesCollection Series { get; }

        internal Rectangle PlotRectangle
        {
            get { return new Rectangle(60, 30, Math.Max(1, Width - 80), Math.Max(1, Height - 70)); }
        }

        /// <summary>Asks for a repaint from any thread; repeated asks before the paint make one.</summary>
        internal void Repaint()
        {
            if (!IsHandleCreated || IsDisposed) return;
            if (!InvokeRequired) { Invalidate(); return; }
            if (System.Threading.Interlocked.Exchange(ref repaintPosted, 1) == 1) return;
            try
            {
                BeginInvoke((MethodInvoker)delegate { repaintPosted = 0; Invalidate(); });
            }
            catch (InvalidOperationException) { repaintPosted = 0; }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            Rectangle r = PlotRectangle;
            using (Pen axisPen = new Pen(Color.Gray))
            using (Font font = new Font(Font.FontFamily, 8F))
            {
                // Header lines are joined onto one line and drawn in a fixed 8-point font, with
                // Header.Font ignored. TeeChart draws each line separately in the header's own
                // font.
                string header = string.Join(" ", Header.Lines);
                if (Header.Visible && header.Length > 0)
                {
                    float x = Header.Alignment == StringAlignment.Far ? r.Right - g.MeasureString(header, font).Width
                        : Header.Alignment == StringAlignment.Center ? r.Left + (r.Width - g.MeasureString(header, font).Width) / 2 : r.Left;
                    g.DrawString(header, font, Brushes.Black, x, 5);
                }
                g.DrawRectangle(axisPen, r);
                double xMin, xMax, yMin, yMax;
                Axes.Bottom.Range(out xMin, out xMax);
                Axes.Left.Range(out yMin, out yMax);
                g.DrawString(yMax.ToString("0.##"), font, Brushes.Black, 2, r.Top);
                g.DrawString(yMin.ToString("0.##"), font, Brushes.Black, 2, r.Bottom - 12);
                g.DrawString(xMin.ToString("0.##"), font, Brushes.Black, r.Left, r.Bottom + 3);
                g.DrawString(xMax.ToString("0.##"), font, Brushes.Black, r.Right - 30, r.Bottom + 3);
                g.DrawString(Axes.Left.Title.Caption, font, Brushes.Black, 2, r.Top + r.Height / 2);
                g.DrawString(Axes.Bottom.Title.Caption, font, Brushes.Black, r.Left + r.Width / 2, r.Bottom + 3);
                g.SetClip(r);
                foreach (Series s in Series)
                {
                    if (!s.Visible) continue;
                    // Every line is drawn 1 pixel wide in the series Color and LinePen is never
                    // read, whereas TeeChart draws a line series with its LinePen.
                    using (Pen p = new Pen(s.Color, 1))
                    {
                        Point? last = null;
                        foreach (PointF? v in s.Snapshot())
                        {
                            if (!v.HasValue) { last = null; continue; }
                            Point pt = new Point(r.Left + (int)Math.Round((v.Value.X - xMin) * r.Width / (xMax - xMin)),
                                r.Bottom - (int)Math.Round((v.Value.Y - yMin) * r.Height / (yMax - yMin)));
                            if (last.HasValue) g.DrawLine(p, last.Value, pt);
                            last = pt;
                        }
                    }
                }
                g.ResetClip();
                // The legend is painted over the chart near the right edge and takes no clicks, so
                // ResizeChart and CheckBoxes change nothing here. In TeeChart, ResizeChart makes
                // room for the legend and its check boxes toggle a series.
                if (Legend.Visible)
                {
                    int y = 5;
                    foreach (Series s in Series)
                    {
                        if (!s.ShowInLegend) continue;
                        using (Brush b = new SolidBrush(s.Color))
                            g.DrawString((s.Visible ? "■ " : "□ ") + s.Title, font, b, Width - 110, y);
                        y += 14;
                    }
                }
            }
            base.OnPaint(e);
        }
    }
}

namespace Steema.TeeChart.Styles
{
    public enum ValueListOrder { None, Ascending }
    public enum PointerStyles { Rectangle }
    public enum ArrowHeadStyles { None }

    /// <summary>The x or y values of a series' points.</summary>
    public class ValueList
    {
        internal readonly List<double> Items = new List<double>();
        private readonly Series series;
        internal ValueList(Series owner) { series = owner; }

        public string DataMember { get; set; }
        public ValueListOrder Order { get; set; }
        public int Count { get { return Items.Count; } }

        public double this[int index]
        {
            set { lock (series.SyncRoot) Items[index] = value; series.Changed(); }
        }
    }

    public class SeriesPointer
    {
        public ChartBrush Brush { get; } = new ChartBrush();
        public PointerStyles Style { get; set; }
        public bool Draw3D { get; set; }
    }

    public class Callout : SeriesPointer
    {
        public ArrowHeadStyles ArrowHead { get; set; }
        public int ArrowHeadSize { get; set; }
        public int Distance { get; set; }
        public int Length { get; set; }
    }

    public class SeriesMarks
    {
        public Callout Callout { get; } = new Callout();
    }

    /// <summary>A series: points (x, y), any of which may be null, drawn in one colour.</summary>
    public class Series
    {
        private readonly List<bool> nulls = new List<bool>();
        private int updating;

        public Series()
        {
            XValues = new ValueList(this);
            YValues = new ValueList(this);
        }

        internal TChart Chart { get; set; }
        internal object SyncRoot { get { return nulls; } }
        public string Title { get; set; } = "";
        public Color Color { get; set; } = Color.Blue;
        public bool ColorEach { get; set; }
        private bool visible = true;
        public bool Visible { get { return visible; } set { visible = value; Changed(); } }
        public bool ShowInLegend { get; set; } = true;
        public ChartBrush Brush { get; } = new ChartBrush();
        public SeriesMarks Marks { get; } = new SeriesMarks();
        public ValueList XValues { get; }
        public ValueList YValues { get; }
        public int Count { get { return XValues.Count; } }
        public Axis GetHorizAxis { get { return Chart.Axes.Bottom; } }

        /// <summary>Adds a point; a null y adds a null point.</summary>
        public int Add(double x, double? y)
        {
            lock (nulls)
            {
                XValues.Items.Add(x);
                YValues.Items.Add(y ?? 0);
                nulls.Add(!y.HasValue);
            }
            Changed();
            return Count - 1;
        }

        public void Clear()
        {
            lock (nulls)
            {
                XValues.Items.Clear();
                YValues.Items.Clear();
                nulls.Clear();
            }
            Changed();
        }

        /// <summary>Makes point index null; an index past the last point changes nothing.</summary>
        public void SetNull(int index)
        {
            lock (nulls)
                if (index >= 0 && index < nulls.Count) nulls[index] = true;
            Changed();
        }

        /// <summary>The points as they are now, a null point as null; safe while another thread adds.</summary>
        internal PointF?[] Snapshot()
        {
            lock (nulls)
            {
                PointF?[] points = new PointF?[nulls.Count];
                for (int i = 0; i < points.Length; i++)
                    if (!nulls[i]) points[i] = new PointF((float)XValues.Items[i], (float)YValues.Items[i]);
                return points;
            }
        }

        public void BeginUpdate() { updating++; }

        public void EndUpdate()
        {
            if (updating > 0) updating--;
            Changed();
        }

        internal void Changed()
        {
            if (updating == 0 && Chart != null) Chart.Repaint();
        }
    }

    public class BaseLine : Series
    {
        public ChartPen LinePen { get; } = new ChartPen();
    }

    public class CustomPoint : BaseLine
    {
        public SeriesPointer Pointer { get; } = new SeriesPointer();
    }

    public class Line : CustomPoint { }
}

namespace Steema.TeeChart.Functions { }
namespace Steema.TeeChart.Tools { }
namespace Steema.TeeChart.Export { }
namespace Steema.TeeChart.Themes { }
namespace Steema.TeeChart.WinForms { }
