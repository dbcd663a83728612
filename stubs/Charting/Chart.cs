// Stand-in for the Chart control of System.Windows.Forms.DataVisualization.Charting: Mono's copy
// throws NotImplementedException on ChartAreas.Add, so a form that makes a chart cannot open.
// This control holds the areas, series, legends and titles the code sets, binds DataSource rows
// into points, and paints each series as a plain line (or columns) in a plain axis frame, with a
// legend of the series names in their colours. No axis engine, no 3D, no printing.
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;

namespace System.Windows.Forms.DataVisualization.Charting
{
    /// <summary>
    /// A chart control. Areas are stacked from top to bottom; enabled legends list their series
    /// on the right; titles are drawn on top. Every change to a collection or a point list, and
    /// every zoom, repaints the control (from another thread through BeginInvoke).
    /// </summary>
    public class Chart : Control, ISupportInitialize
    {
        /// <summary>Colours given, by series position, to series whose Color is not set.</summary>
        static readonly Color[] Palette =
        {
            Color.RoyalBlue, Color.Red, Color.Green, Color.DarkOrange, Color.Purple, Color.SaddleBrown,
            Color.Teal, Color.DeepPink, Color.Olive, Color.Navy, Color.Gray, Color.Goldenrod
        };

        /// <summary>Number of value labels along an axis without point labels.</summary>
        const int TickCount = 5;

        public Chart()
        {
            ChartAreas = new ChartAreaCollection(this);
            Series = new SeriesCollection(this);
            Legends = new LegendCollection(this);
            Titles = new TitleCollection(this);
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint |
                     ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
            BackColor = Color.White;
        }

        public ChartAreaCollection ChartAreas { get; }

        public SeriesCollection Series { get; }

        public LegendCollection Legends { get; }

        public TitleCollection Titles { get; }

        /// <summary>
        /// Rows for DataBind: a DataView, a DataTable, a DataSet (its first table) or any other
        /// list of rows or objects whose properties are named by the series' members.
        /// </summary>
        public object DataSource { get; set; }

        public void BeginInit() { }

        public void EndInit() { }

        /// <summary>
        /// For each series with YValueMembers, replaces its points with one point per DataSource
        /// row: X from the XValueMember column (X 0 when none is named, so points are drawn by
        /// index), Y from each YValueMembers column. A DateTime X makes the series' X values dates.
        /// A member that names no column throws ArgumentException. Series without YValueMembers
        /// keep their points.
        /// </summary>
        public void DataBind()
        {
            object source = DataSource;
            if (source is DataSet)
            {
                source = ((DataSet)source).Tables[0];
            }
            if (source is IListSource)
            {
                source = ((IListSource)source).GetList();
            }
            IEnumerable rows = source as IEnumerable;
            if (rows == null)
            {
                return;
            }
            foreach (Series series in Series)
            {
                if (series.YValueMembers.Trim().Length == 0)
                {
                    continue;
                }
                string[] yMembers = series.YValueMembers.Split(',');
                string xMember = series.XValueMember.Trim();
                series.Points.Clear();
                foreach (object row in rows)
                {
                    object x = xMember.Length == 0 ? 0.0 : Field(row, xMember);
                    object[] y = new object[yMembers.Length];
                    for (int i = 0; i < yMembers.Length; i++)
                    {
                        y[i] = Field(row, yMembers[i].Trim());
                    }
                    series.Points.AddXY(x, y);
                }
            }
        }

        /// <summary>The value of a named column of a DataRow, or of a named property of any other row.</summary>
        static object Field(object row, string name)
        {
            DataRow dataRow = row as DataRow;
            if (dataRow != null)
            {
                return dataRow[name];
            }
            PropertyDescriptor property = TypeDescriptor.GetProperties(row).Find(name, true);
            if (property == null)
            {
                throw new ArgumentException("Column with name '" + name + "' was not found in the data source.");
            }
            return property.GetValue(row);
        }

        /// <summary>Repaints the control, through BeginInvoke when called from another thread.</summary>
        internal void Redraw()
        {
            if (IsHandleCreated && InvokeRequired)
            {
                BeginInvoke(new MethodInvoker(Invalidate));
            }
            else
            {
                Invalidate();
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            Rectangle bounds = ClientRectangle;

            int top = bounds.Top + 4;
            foreach (Title title in Titles)
            {
                SizeF size = g.MeasureString(title.Text, Font);
                g.DrawString(title.Text, Font, Brushes.Black, bounds.Left + (bounds.Width - size.Width) / 2, top);
                top += (int)size.Height + 2;
            }

            Color[] colors = new Color[Series.Count];
            List<int> listed = new List<int>();
            float legendWidth = 0;
            for (int i = 0; i < Series.Count; i++)
            {
                Series series = Series[i];
                colors[i] = series.Color.IsEmpty ? Palette[i % Palette.Length] : series.Color;
                Legend legend = Find(Legends, series.Legend);
                if (legend != null && legend.Enabled && series.Enabled && series.IsVisibleInLegend)
                {
                    listed.Add(i);
                    legendWidth = Math.Max(legendWidth, g.MeasureString(series.Name, Font).Width + 30);
                }
            }

            int lineHeight = Font.Height + 4;
            float legendLeft = bounds.Right - legendWidth;
            for (int k = 0; k < listed.Count; k++)
            {
                int y = top + 8 + k * lineHeight;
                using (Brush brush = new SolidBrush(colors[listed[k]]))
                {
                    g.FillRectangle(brush, legendLeft + 4, y + 3, 16, lineHeight - 8);
                }
                g.DrawString(Series[listed[k]].Name, Font, Brushes.Black, legendLeft + 24, y);
            }

            if (ChartAreas.Count == 0)
            {
                return;
            }
            int areaHeight = (bounds.Bottom - top) / ChartAreas.Count;
            for (int k = 0; k < ChartAreas.Count; k++)
            {
                Rectangle areaBounds = new Rectangle(bounds.Left, top + k * areaHeight, (int)legendLeft - bounds.Left, areaHeight);
                PaintArea(g, ChartAreas[k], areaBounds, colors);
            }
        }

        /// <summary>The element with this name, or the first one when no element has it.</summary>
        static T Find<T>(ChartNamedElementCollection<T> items, string name) where T : ChartNamedElement
        {
            foreach (T item in items)
            {
                if (item.Name == name)
                {
                    return item;
                }
            }
            return items.Count > 0 ? items[0] : null;
        }

        /// <summary>
        /// Paints one area: a frame with value labels on both axes and each enabled series of the
        /// area as a line or as columns, scaled to the data (or to the axis limits and zoom), and
        /// keeps that scale for PixelPositionToValue.
        /// </summary>
        void PaintArea(Graphics g, ChartArea area, Rectangle bounds, Color[] colors)
        {
            List<int> shown = new List<int>();
            bool indexed = true;
            bool dates = false;
            int columnCount = 0;
            int maxPoints = 0;
            for (int i = 0; i < Series.Count; i++)
            {
                Series series = Series[i];
                if (!series.Enabled || series.Points.Count == 0 || Find(ChartAreas, series.ChartArea) != area)
                {
                    continue;
                }
                shown.Add(i);
                maxPoints = Math.Max(maxPoints, series.Points.Count);
                if (IsColumn(series))
                {
                    columnCount++;
                }
                if (series.XValueType == ChartValueType.DateTime || series.XValueType == ChartValueType.Date || series.XValueType == ChartValueType.Time)
                {
                    dates = true;
                }
                foreach (DataPoint point in series.Points)
                {
                    if (point.XValue != 0)
                    {
                        indexed = false;
                    }
                }
            }

            double xMin = double.MaxValue, xMax = double.MinValue, yMin = double.MaxValue, yMax = double.MinValue;
            foreach (int i in shown)
            {
                DataPointCollection points = Series[i].Points;
                for (int p = 0; p < points.Count; p++)
                {
                    double x = indexed ? p + 1 : points[p].XValue;
                    double y = Y(points[p]);
                    xMin = Math.Min(xMin, x);
                    xMax = Math.Max(xMax, x);
                    yMin = Math.Min(yMin, y);
                    yMax = Math.Max(yMax, y);
                }
            }
            if (shown.Count == 0)
            {
                xMin = yMin = 0;
                xMax = yMax = 1;
            }
            if (columnCount > 0)
            {
                yMin = Math.Min(yMin, 0);
                yMax = Math.Max(yMax, 0);
                double half = maxPoints > 1 ? (xMax - xMin) / (maxPoints - 1) / 2 : 0.5;
                xMin -= half;
                xMax += half;
            }
            if (xMax == xMin)
            {
                xMin -= 1;
                xMax += 1;
            }
            if (yMax == yMin)
            {
                yMin -= 1;
                yMax += 1;
            }
            else
            {
                // Columns stand on 0, so their range is padded only away from 0.
                double pad = (yMax - yMin) * 0.05;
                if (columnCount == 0 || yMin < 0)
                {
                    yMin -= pad;
                }
                if (columnCount == 0 || yMax > 0)
                {
                    yMax += pad;
                }
            }
            Limit(area.AxisX, ref xMin, ref xMax);
            Limit(area.AxisY, ref yMin, ref yMax);

            string[] yLabels = new string[TickCount];
            float yLabelWidth = 0;
            for (int k = 0; k < TickCount; k++)
            {
                yLabels[k] = Label(area.AxisY, yMin + k * (yMax - yMin) / (TickCount - 1), false);
                yLabelWidth = Math.Max(yLabelWidth, g.MeasureString(yLabels[k], Font).Width);
            }

            // With indexed points the X labels are the points' own labels (or numbers); otherwise
            // TickCount values spread over the range.
            List<KeyValuePair<double, string>> xLabels = new List<KeyValuePair<double, string>>();
            if (indexed && shown.Count > 0)
            {
                DataPointCollection points = Series[shown[0]].Points;
                for (int p = 0; p < points.Count; p++)
                {
                    string text = points[p].AxisLabel.Length > 0 ? points[p].AxisLabel : (p + 1).ToString(CultureInfo.CurrentCulture);
                    xLabels.Add(new KeyValuePair<double, string>(p + 1, text));
                }
            }
            else
            {
                for (int k = 0; k < TickCount; k++)
                {
                    double x = xMin + k * (xMax - xMin) / (TickCount - 1);
                    xLabels.Add(new KeyValuePair<double, string>(x, Label(area.AxisX, x, dates)));
                }
            }
            float xLabelWidth = 0;
            foreach (KeyValuePair<double, string> label in xLabels)
            {
                xLabelWidth = Math.Max(xLabelWidth, g.MeasureString(label.Value, Font).Width);
            }
            int angle = area.AxisX.LabelStyle.Angle;
            double radians = angle * Math.PI / 180;
            int bottomMargin = angle == 0
                ? Font.Height + 8
                : (int)(xLabelWidth * Math.Abs(Math.Sin(radians)) + Font.Height * Math.Abs(Math.Cos(radians))) + 8;

            Rectangle plot = new Rectangle(bounds.Left + (int)yLabelWidth + 10, bounds.Top + 8,
                bounds.Width - (int)yLabelWidth - 10 - 16, bounds.Height - 8 - bottomMargin);
            if (plot.Width < 10 || plot.Height < 10)
            {
                return;
            }
            area.AxisX.ViewMin = xMin;
            area.AxisX.ViewMax = xMax;
            area.AxisX.PixelMin = plot.Left;
            area.AxisX.PixelMax = plot.Right;
            area.AxisY.ViewMin = yMin;
            area.AxisY.ViewMax = yMax;
            area.AxisY.PixelMin = plot.Bottom;
            area.AxisY.PixelMax = plot.Top;

            for (int k = 0; k < TickCount; k++)
            {
                float y = plot.Bottom - k * plot.Height / (float)(TickCount - 1);
                g.DrawLine(Pens.Gainsboro, plot.Left, y, plot.Right, y);
                SizeF size = g.MeasureString(yLabels[k], Font);
                g.DrawString(yLabels[k], Font, Brushes.Black, plot.Left - 4 - size.Width, y - size.Height / 2);
            }
            // Labels closer than a line height apart are skipped, so that they do not overlap.
            float lastLabel = float.MinValue;
            foreach (KeyValuePair<double, string> label in xLabels)
            {
                float x = (float)Scale(label.Key, xMin, xMax, plot.Left, plot.Right);
                if (x < plot.Left - 1 || x > plot.Right + 1 || x - lastLabel < (angle == 0 ? xLabelWidth + 4 : Font.Height))
                {
                    continue;
                }
                lastLabel = x;
                SizeF size = g.MeasureString(label.Value, Font);
                g.DrawLine(Pens.Black, x, plot.Bottom, x, plot.Bottom + 3);
                if (angle == 0)
                {
                    g.DrawString(label.Value, Font, Brushes.Black, x - size.Width / 2, plot.Bottom + 4);
                }
                else
                {
                    // Rotated about the tick so that the end of the text meets the axis.
                    var state = g.Save();
                    g.TranslateTransform(x, plot.Bottom + 4);
                    g.RotateTransform(angle);
                    g.DrawString(label.Value, Font, Brushes.Black, angle < 0 ? -size.Width : 0, -size.Height / 2);
                    g.Restore(state);
                }
            }
            g.DrawRectangle(Pens.Black, plot);

            g.SetClip(plot);
            int column = 0;
            foreach (int i in shown)
            {
                Series series = Series[i];
                DataPointCollection points = series.Points;
                PointF[] pixels = new PointF[points.Count];
                for (int p = 0; p < points.Count; p++)
                {
                    double x = indexed ? p + 1 : points[p].XValue;
                    pixels[p] = new PointF((float)Scale(x, xMin, xMax, plot.Left, plot.Right),
                                           (float)Scale(Y(points[p]), yMin, yMax, plot.Bottom, plot.Top));
                }
                if (IsColumn(series))
                {
                    float slot = (float)(plot.Width / (xMax - xMin) * (indexed ? 1 : (xMax - xMin) / Math.Max(maxPoints, 1))) * 0.8f;
                    float width = Math.Max(slot / columnCount, 1);
                    float zero = (float)Scale(0, yMin, yMax, plot.Bottom, plot.Top);
                    using (Brush brush = new SolidBrush(colors[i]))
                    {
                        foreach (PointF pixel in pixels)
                        {
                            g.FillRectangle(brush, pixel.X - slot / 2 + column * width, Math.Min(pixel.Y, zero), width, Math.Abs(zero - pixel.Y));
                        }
                    }
                    column++;
                }
                else if (pixels.Length > 1)
                {
                    using (Pen pen = new Pen(colors[i], series.BorderWidth))
                    {
                        g.DrawLines(pen, pixels);
                    }
                }
                for (int p = 0; p < points.Count; p++)
                {
                    DataPoint point = points[p];
                    if (point.MarkerStyle != MarkerStyle.None)
                    {
                        DrawMarker(g, point.MarkerStyle, point.MarkerColor.IsEmpty ? colors[i] : point.MarkerColor, pixels[p], point.MarkerSize);
                    }
                    else if (series.MarkerStyle != MarkerStyle.None || pixels.Length == 1)
                    {
                        DrawMarker(g, series.MarkerStyle, colors[i], pixels[p], series.MarkerSize);
                    }
                }
            }
            g.ResetClip();
        }

        static bool IsColumn(Series series)
        {
            return series.ChartType == SeriesChartType.Column || series.ChartType == SeriesChartType.StackedColumn ||
                   series.ChartType == SeriesChartType.Bar;
        }

        /// <summary>The first Y value of a point, 0 when it has none.</summary>
        static double Y(DataPoint point)
        {
            return point.YValues.Length > 0 ? point.YValues[0] : 0;
        }

        /// <summary>Narrows a data range to the axis' Minimum and Maximum, then to its zoom.</summary>
        static void Limit(Axis axis, ref double min, ref double max)
        {
            if (!double.IsNaN(axis.Minimum))
            {
                min = axis.Minimum;
            }
            if (!double.IsNaN(axis.Maximum))
            {
                max = axis.Maximum;
            }
            if (axis.ScaleView.IsZoomed && axis.ScaleView.End > axis.ScaleView.Start)
            {
                min = axis.ScaleView.Start;
                max = axis.ScaleView.End;
            }
        }

        /// <summary>Maps a value of [min, max] to [from, to], kept within what GDI+ can draw.</summary>
        static double Scale(double value, double min, double max, double from, double to)
        {
            double pixel = from + (value - min) * (to - from) / (max - min);
            return Math.Max(-1e6, Math.Min(1e6, pixel));
        }

        /// <summary>A value as label text: with LabelStyle.Format when set, as a date for date axes.</summary>
        static string Label(Axis axis, double value, bool date)
        {
            string format = axis.LabelStyle.Format;
            if (date && value > -657435 && value < 2958466)
            {
                return DateTime.FromOADate(value).ToString(format.Length > 0 ? format : "g", CultureInfo.CurrentCulture);
            }
            return value.ToString(format.Length > 0 ? format : "G5", CultureInfo.CurrentCulture);
        }

        static void DrawMarker(Graphics g, MarkerStyle style, Color color, PointF at, int size)
        {
            float half = size / 2f;
            using (Pen pen = new Pen(color, 2))
            using (Brush brush = new SolidBrush(color))
            {
                switch (style)
                {
                    case MarkerStyle.Cross:
                        g.DrawLine(pen, at.X - half, at.Y, at.X + half, at.Y);
                        g.DrawLine(pen, at.X, at.Y - half, at.X, at.Y + half);
                        break;
                    case MarkerStyle.Circle:
                    case MarkerStyle.None:
                        g.FillEllipse(brush, at.X - half, at.Y - half, size, size);
                        break;
                    default:
                        g.FillRectangle(brush, at.X - half, at.Y - half, size, size);
                        break;
                }
            }
        }
    }
}
