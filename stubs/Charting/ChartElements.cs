// Stand-in for the Chart control of System.Windows.Forms.DataVisualization.Charting: Mono's copy
// throws NotImplementedException on ChartAreas.Add, so a form that makes a chart cannot open.
// This file holds what a chart is made of (areas, axes, series, points, legends, titles) with the
// members the forms and their designer parts set; Chart.cs binds and paints them.
using System.Collections.ObjectModel;
using System.Drawing;

namespace System.Windows.Forms.DataVisualization.Charting
{
    /// <summary>Chart types. A column type paints as columns, every other type as a line.</summary>
    public enum SeriesChartType
    {
        Point,
        FastPoint,
        Line,
        Spline,
        StepLine,
        FastLine,
        Bar,
        Column,
        StackedColumn,
        Area,
        SplineArea,
        Pie
    }

    /// <summary>Marker shapes for a series or a single point.</summary>
    public enum MarkerStyle
    {
        None,
        Square,
        Circle,
        Diamond,
        Triangle,
        Cross,
        Star4,
        Star5,
        Star6,
        Star10
    }

    /// <summary>How an axis picks its label count. Held only.</summary>
    public enum IntervalAutoMode
    {
        FixedCount,
        VariableCount
    }

    /// <summary>
    /// Value type of a series' X or Y values. DateTime, Date and Time make the X labels dates.
    /// </summary>
    public enum ChartValueType
    {
        Auto,
        Double,
        Single,
        Int32,
        Int64,
        UInt32,
        UInt64,
        String,
        Int16,
        UInt16,
        DateTime,
        Date,
        Time,
        DateTimeOffset
    }

    /// <summary>An element that a chart collection finds by its name.</summary>
    public abstract class ChartNamedElement
    {
        /// <summary>The chart whose collection holds this element, or null before it is added.</summary>
        internal Chart Owner;

        public string Name { get; set; } = "";
    }

    /// <summary>
    /// A chart's list of areas, series, legends or titles, indexed by position or by name. The name
    /// indexer throws ArgumentException when no element has that name, as the forms expect.
    /// </summary>
    public class ChartNamedElementCollection<T> : Collection<T> where T : ChartNamedElement
    {
        readonly Chart chart;

        internal ChartNamedElementCollection(Chart chart)
        {
            this.chart = chart;
        }

        public T this[string name]
        {
            get
            {
                foreach (T item in this)
                {
                    if (item.Name == name)
                    {
                        return item;
                    }
                }
                throw new ArgumentException("A chart element with the name '" + name + "' could not be found in the '" + GetType().Name + "'.");
            }
        }

        protected override void InsertItem(int index, T item)
        {
            item.Owner = chart;
            base.InsertItem(index, item);
            chart.Redraw();
        }

        protected override void SetItem(int index, T item)
        {
            item.Owner = chart;
            base.SetItem(index, item);
            chart.Redraw();
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            chart.Redraw();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            chart.Redraw();
        }
    }

    public class ChartAreaCollection : ChartNamedElementCollection<ChartArea>
    {
        internal ChartAreaCollection(Chart chart) : base(chart) { }
    }

    public class SeriesCollection : ChartNamedElementCollection<Series>
    {
        internal SeriesCollection(Chart chart) : base(chart) { }
    }

    public class LegendCollection : ChartNamedElementCollection<Legend>
    {
        internal LegendCollection(Chart chart) : base(chart) { }
    }

    public class TitleCollection : ChartNamedElementCollection<Title>
    {
        internal TitleCollection(Chart chart) : base(chart) { }
    }

    /// <summary>
    /// One plotting area: its two axes and the X cursor settings. A series is drawn in the area its
    /// ChartArea names, or in the first area when no area has that name.
    /// </summary>
    public class ChartArea : ChartNamedElement
    {
        public ChartArea()
        {
            AxisX = new Axis(this);
            AxisY = new Axis(this);
        }

        public Axis AxisX { get; }

        public Axis AxisY { get; }

        public Cursor CursorX { get; } = new Cursor();

        public Cursor CursorY { get; } = new Cursor();
    }

    /// <summary>
    /// Mouse cursor and range selection settings of an area. Held only: the stand-in has no
    /// cursor and no drag selection.
    /// </summary>
    public class Cursor
    {
        public bool IsUserEnabled { get; set; }

        public bool IsUserSelectionEnabled { get; set; }

        public bool AutoScroll { get; set; } = true;
    }

    /// <summary>
    /// An axis of an area. Minimum and Maximum, when set, fix the range; a zoom of ScaleView
    /// narrows it further. Otherwise the range is that of the data. Each paint keeps the range and
    /// the pixel span it used, so that PixelPositionToValue maps a mouse position back to a value.
    /// </summary>
    public class Axis
    {
        readonly ChartArea area;

        /// <summary>Range and pixel span of the last paint: value ViewMin sits at PixelMin.</summary>
        internal double ViewMin, ViewMax;
        internal float PixelMin, PixelMax;

        internal Axis(ChartArea area)
        {
            this.area = area;
            ScaleView = new AxisScaleView(this);
        }

        public double Minimum { get; set; } = double.NaN;

        public double Maximum { get; set; } = double.NaN;

        /// <summary>Held only: labels are spread evenly over the range.</summary>
        public double Interval { get; set; }

        public IntervalAutoMode IntervalAutoMode { get; set; } = IntervalAutoMode.FixedCount;

        public LabelStyle LabelStyle { get; } = new LabelStyle();

        /// <summary>Held only: labels keep the angle LabelStyle gives them.</summary>
        public bool IsLabelAutoFit { get; set; } = true;

        public AxisScaleView ScaleView { get; }

        public AxisScrollBar ScrollBar { get; } = new AxisScrollBar();

        public string Title { get; set; } = "";

        /// <summary>
        /// The axis value at a pixel position of the chart (X for AxisX, Y for AxisY), after the
        /// range and position of the last paint. NaN before the area has been painted.
        /// </summary>
        public double PixelPositionToValue(double position)
        {
            if (PixelMax == PixelMin)
            {
                return double.NaN;
            }
            return ViewMin + (position - PixelMin) * (ViewMax - ViewMin) / (PixelMax - PixelMin);
        }

        internal void Redraw()
        {
            if (area.Owner != null)
            {
                area.Owner.Redraw();
            }
        }
    }

    /// <summary>Label settings of an axis: a .NET format string and a rotation in degrees.</summary>
    public class LabelStyle
    {
        public string Format { get; set; } = "";

        public int Angle { get; set; }
    }

    /// <summary>The zoomed part of an axis. Zoom shows only [start, end] until the next Zoom.</summary>
    public class AxisScaleView
    {
        readonly Axis axis;

        internal AxisScaleView(Axis axis)
        {
            this.axis = axis;
        }

        public bool Zoomable { get; set; } = true;

        /// <summary>The range of the last Zoom, and whether there was one.</summary>
        internal double Start, End;
        internal bool IsZoomed;

        public void Zoom(double viewStart, double viewEnd)
        {
            Start = viewStart;
            End = viewEnd;
            IsZoomed = true;
            axis.Redraw();
        }
    }

    /// <summary>Scroll bar settings of an axis. Held only: the stand-in draws no scroll bar.</summary>
    public class AxisScrollBar
    {
        public double Size { get; set; } = 14;
    }

    /// <summary>
    /// One series: its points, where and how it is drawn, and the DataSource columns that
    /// Chart.DataBind reads into it (XValueMember for X, YValueMembers for Y).
    /// </summary>
    public class Series : ChartNamedElement
    {
        public Series()
        {
            Points = new DataPointCollection(this);
        }

        public DataPointCollection Points { get; }

        /// <summary>Name of the area this series is drawn in.</summary>
        public string ChartArea { get; set; } = "";

        /// <summary>Name of the legend that lists this series.</summary>
        public string Legend { get; set; } = "";

        public SeriesChartType ChartType { get; set; } = SeriesChartType.Column;

        /// <summary>False hides the series.</summary>
        public bool Enabled { get; set; } = true;

        public bool IsVisibleInLegend { get; set; } = true;

        /// <summary>Line colour. Left empty, the chart gives each series a colour of its own.</summary>
        public Color Color { get; set; } = Color.Empty;

        /// <summary>Line width in pixels.</summary>
        public int BorderWidth { get; set; } = 1;

        public MarkerStyle MarkerStyle { get; set; } = MarkerStyle.None;

        public int MarkerSize { get; set; } = 5;

        /// <summary>Held only: the stand-in shows no tool tips.</summary>
        public string ToolTip { get; set; } = "";

        public string XValueMember { get; set; } = "";

        /// <summary>Column name(s) for the Y values, separated by commas.</summary>
        public string YValueMembers { get; set; } = "";

        public ChartValueType XValueType { get; set; } = ChartValueType.Auto;

        public ChartValueType YValueType { get; set; } = ChartValueType.Auto;
    }

    /// <summary>The points of a series, in drawing order.</summary>
    public class DataPointCollection : Collection<DataPoint>
    {
        readonly Series series;

        internal DataPointCollection(Series series)
        {
            this.series = series;
        }

        /// <summary>
        /// Adds a point and returns its index. A DateTime X is kept as an OLE date and makes the
        /// series' X values dates; a string X becomes the point's axis label with X value 0
        /// (a series whose X values are all 0 is drawn by point index); any other X is converted to
        /// double. Each Y is converted to double.
        /// </summary>
        public int AddXY(object xValue, params object[] yValue)
        {
            DataPoint point = new DataPoint();
            if (xValue is string)
            {
                point.AxisLabel = (string)xValue;
            }
            else
            {
                if (xValue is DateTime && series.XValueType == ChartValueType.Auto)
                {
                    series.XValueType = ChartValueType.DateTime;
                }
                point.XValue = ToDouble(xValue);
            }
            point.YValues = new double[yValue.Length];
            for (int i = 0; i < yValue.Length; i++)
            {
                point.YValues[i] = ToDouble(yValue[i]);
            }
            Add(point);
            return Count - 1;
        }

        /// <summary>A date as an OLE date, null or DBNull as 0, anything else by Convert.ToDouble.</summary>
        internal static double ToDouble(object value)
        {
            if (value == null || value is DBNull)
            {
                return 0;
            }
            if (value is DateTime)
            {
                return ((DateTime)value).ToOADate();
            }
            return Convert.ToDouble(value);
        }

        protected override void InsertItem(int index, DataPoint item)
        {
            base.InsertItem(index, item);
            Redraw();
        }

        protected override void SetItem(int index, DataPoint item)
        {
            base.SetItem(index, item);
            Redraw();
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            Redraw();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            Redraw();
        }

        void Redraw()
        {
            if (series.Owner != null)
            {
                series.Owner.Redraw();
            }
        }
    }

    /// <summary>
    /// One point: an X value, its Y values, and the marker and tool tip the forms give a point
    /// they filled in. A marker set here is drawn over the series line.
    /// </summary>
    public class DataPoint
    {
        public double XValue { get; set; }

        public double[] YValues { get; set; } = new double[1];

        /// <summary>The X label of a point added with a string X.</summary>
        public string AxisLabel { get; set; } = "";

        /// <summary>Held only: the stand-in shows no tool tips.</summary>
        public string ToolTip { get; set; } = "";

        public MarkerStyle MarkerStyle { get; set; } = MarkerStyle.None;

        public int MarkerSize { get; set; } = 5;

        public Color MarkerColor { get; set; } = Color.Empty;

        public Color MarkerBorderColor { get; set; } = Color.Empty;
    }

    /// <summary>
    /// A legend. An enabled legend lists, on the right of the chart, each series that names it
    /// (or names no legend that exists) and is visible in legends.
    /// </summary>
    public class Legend : ChartNamedElement
    {
        public bool Enabled { get; set; } = true;
    }

    /// <summary>A line of text drawn centred at the top of the chart.</summary>
    public class Title : ChartNamedElement
    {
        public string Text { get; set; } = "";
    }
}
