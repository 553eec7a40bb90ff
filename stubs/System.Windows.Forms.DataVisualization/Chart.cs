// Stand-in for System.Windows.Forms.DataVisualization.Charting: only the types and members that
// MidaZo uses. It paints the first series' points as labelled columns between the Y axis'
// Minimum and Maximum; every other setting is kept and not drawn.
using System.Collections.Generic;
using System.Drawing;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public enum SeriesChartType { Column }
    public enum ChartValueType { Auto, String }
    public enum IntervalAutoMode { FixedCount, VariableCount }
    public enum AxisArrowStyle { None, SharpTriangle }
    public enum GradientStyle { None, TopBottom }
    public enum ChartDashStyle { NotSet, Solid }
    public enum BorderSkinStyle { None }

    public class DataPoint
    {
        public object XValue;
        /// <summary>
        /// Each point holds exactly one Y value here, while the library's DataPoint can hold
        /// several.
        /// </summary>
        public double[] YValues = new double[1];
        public string ToolTip { get; set; }
    }

    public class DataPointCollection : List<DataPoint>
    {
        public void DataBindXY(Collections.IEnumerable xValues, params Collections.IEnumerable[] yValues)
        {
            Clear();
            foreach (object x in xValues)
                Add(new DataPoint { XValue = x });
            int i = 0;
            // Only the first Y collection is bound, and each value goes to the point at the same
            // position; the library binds as many Y values per point as the series holds.
            foreach (object y in yValues[0])
                this[i++].YValues[0] = Convert.ToDouble(y);
        }
    }

    public class Series
    {
        private Dictionary<string, string> m_Attributes = new Dictionary<string, string>();
        public DataPointCollection Points { get; } = new DataPointCollection();
        public SeriesChartType ChartType { get; set; }
        public ChartValueType XValueType { get; set; }
        /// <summary>
        /// A series starts SteelBlue here; in the library a series' Color is empty until the
        /// palette assigns one.
        /// </summary>
        public Color Color { get; set; } = Color.SteelBlue;
        public int BorderWidth { get; set; }
        public Color BorderColor { get; set; }
        public string Name { get; set; }
        public string this[string name]
        {
            get { string s; return m_Attributes.TryGetValue(name, out s) ? s : null; }
            set { m_Attributes[name] = value; }
        }
    }

    public class Grid { public bool Enabled { get; set; } = true; }

    public class LabelStyle
    {
        public double Interval { get; set; }
        public double IntervalOffset { get; set; }
        public int Angle { get; set; }
        public string Format { get; set; } = "";
    }

    public class Axis
    {
        public double Interval { get; set; }
        public double IntervalOffset { get; set; }
        public IntervalAutoMode IntervalAutoMode { get; set; }
        public double Maximum { get; set; } = double.NaN;
        public double Minimum { get; set; } = double.NaN;
        public AxisArrowStyle ArrowStyle { get; set; }
        public bool IsStartedFromZero { get; set; }
        public Grid MajorGrid { get; } = new Grid();
        public LabelStyle LabelStyle { get; } = new LabelStyle();
    }

    public class ChartArea3DStyle { public int Inclination { get; set; } }

    public class ChartArea
    {
        public Axis AxisX { get; } = new Axis();
        public Axis AxisY { get; } = new Axis();
        public ChartArea3DStyle Area3DStyle { get; } = new ChartArea3DStyle();
        public Color BackColor { get; set; }
        public GradientStyle BackGradientStyle { get; set; }
        public int BorderWidth { get; set; }
        public ChartDashStyle BorderDashStyle { get; set; }
        public Color BorderColor { get; set; }
    }

    /// <summary>
    /// Legends start disabled here, whereas the library's Legend.Enabled starts true; this stub
    /// draws no legend either way.
    /// </summary>
    public class Legend { public bool Enabled { get; set; } }

    public class Title
    {
        public string Text { get; set; }
        public bool Visible { get; set; } = true;
    }

    public class BorderSkin { public BorderSkinStyle SkinStyle { get; set; } }

    public class Chart : Control
    {
        public List<ChartArea> ChartAreas { get; } = new List<ChartArea>();
        public List<Series> Series { get; } = new List<Series>();
        public List<Legend> Legends { get; } = new List<Legend>();
        public List<Title> Titles { get; } = new List<Title>();
        public Color BorderlineColor { get; set; }
        public ChartDashStyle BorderlineDashStyle { get; set; }
        public int BorderlineWidth { get; set; }
        public BorderSkin BorderSkin { get; } = new BorderSkin();
        public Color BackSecondaryColor { get; set; }

        public Chart()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
        }

        /// <summary>
        /// Only the first series of the first chart area is painted, as columns with their X values
        /// written along the top. Titles, legends, grids, 3D style, borders and axis labels, all
        /// drawn by the library, are ignored.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (Series.Count == 0 || Series[0].Points.Count == 0 || ChartAreas.Count == 0)
                return;
            Axis axisY = ChartAreas[0].AxisY;
            List<DataPoint> points = Series[0].Points;
            double dMin = double.IsNaN(axisY.Minimum) ? Math.Min(0, points.Min()) : axisY.Minimum;
            double dMax = double.IsNaN(axisY.Maximum) ? Math.Max(0, points.Max()) : axisY.Maximum;
            if (dMax <= dMin)
                dMax = dMin + 1;
            int nTop = Font.Height + 14, nBottom = Height - 40;
            Func<double, float> toY = v => (float)(nBottom - (v - dMin) / (dMax - dMin) * (nBottom - nTop));
            float fZero = toY(Math.Max(dMin, Math.Min(dMax, 0)));
            float fSlot = (float)(Width - 20) / points.Count;
            using (Brush brush = new SolidBrush(Series[0].Color))
            {
                for (int i = 0; i < points.Count; i++)
                {
                    float fLeft = 10 + i * fSlot + fSlot * 0.3f;
                    float fValue = toY(points[i].YValues[0]);
                    e.Graphics.FillRectangle(brush, fLeft, Math.Min(fZero, fValue), fSlot * 0.4f, Math.Abs(fZero - fValue));
                    e.Graphics.DrawString(Convert.ToString(points[i].XValue), Font, Brushes.Black, fLeft, 4);
                }
            }
            e.Graphics.DrawLine(Pens.Gray, 10, fZero, Width - 10, fZero);
        }
    }

    internal static class PointExtensions
    {
        public static double Min(this List<DataPoint> points) { double d = double.MaxValue; foreach (DataPoint p in points) d = Math.Min(d, p.YValues[0]); return d; }
        public static double Max(this List<DataPoint> points) { double d = double.MinValue; foreach (DataPoint p in points) d = Math.Max(d, p.YValues[0]); return d; }
    }
}
