// Stand-in for the chart library (System.Windows.Forms.DataVisualization.Charting), which Mono only
// ships as an empty shell. These are the chart areas, axes, series, points, legends and titles with
// only the members that frmSimBlackOut sets or reads; Chart.cs draws them.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Globalization;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public enum SeriesChartType { Column, Doughnut }

    public enum ChartValueType { Auto }

    public enum AxisEnabled { Auto, True, False }

    public enum ChartColorPalette { BrightPastel, Pastel }

    public enum ChartImageFormat { Png }

    public abstract class ChartNamedElement
    {
        public string Name { get; set; } = "";
    }

    /// <summary>
    /// Elements kept by name: a second element with a name already present is refused, a lookup
    /// of a missing name throws, and every change repaints the chart that owns the collection.
    /// </summary>
    public abstract class ChartNamedElementCollection<T> : Collection<T> where T : ChartNamedElement
    {
        internal readonly Chart chart;

        internal ChartNamedElementCollection(Chart chart) { this.chart = chart; }

        public T this[string name]
        {
            get
            {
                foreach (var item in this)
                    if (item.Name == name) return item;
                throw new ArgumentException("'" + name + "' is not in the collection.", nameof(name));
            }
        }

        protected override void InsertItem(int index, T item)
        {
            foreach (var other in this)
                if (!string.IsNullOrEmpty(item.Name) && other.Name == item.Name)
                    throw new ArgumentException("'" + item.Name + "' is already in the collection.");
            base.InsertItem(index, item);
            chart.Invalidate();
        }

        protected override void SetItem(int index, T item) { base.SetItem(index, item); chart.Invalidate(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); chart.Invalidate(); }
        protected override void ClearItems() { base.ClearItems(); chart.Invalidate(); }
    }

    public class ChartAreaCollection : ChartNamedElementCollection<ChartArea>
    {
        internal ChartAreaCollection(Chart chart) : base(chart) { }

        public ChartArea Add(string name)
        {
            var area = new ChartArea(name);
            Add(area);
            return area;
        }
    }

    public class SeriesCollection : ChartNamedElementCollection<Series>
    {
        internal SeriesCollection(Chart chart) : base(chart) { }

        public Series Add(string name)
        {
            var series = new Series(name);
            Add(series);
            return series;
        }

        protected override void InsertItem(int index, Series item)
        {
            item.chart = chart;
            base.InsertItem(index, item);
        }
    }

    public class LegendCollection : ChartNamedElementCollection<Legend>
    {
        internal LegendCollection(Chart chart) : base(chart) { }
    }

    /// <summary>The program only clears this collection; it never adds a title.</summary>
    public class TitleCollection : ChartNamedElementCollection<Title>
    {
        internal TitleCollection(Chart chart) : base(chart) { }
    }

    public class Title : ChartNamedElement { }

    /// <summary>Stored only: every legend the program adds is disabled, so none is drawn.</summary>
    public class Legend : ChartNamedElement
    {
        public Legend() { }
        public Legend(string name) { Name = name; }
        public bool Enabled { get; set; } = true;
    }

    public class ChartArea : ChartNamedElement
    {
        public ChartArea() { }
        public ChartArea(string name) { Name = name; }
        public Axis AxisX { get; } = new Axis();
        public Axis AxisY { get; } = new Axis();
        public ElementPosition InnerPlotPosition { get; } = new ElementPosition();
    }

    public class Axis
    {
        /// <summary>Step between labels and grid lines; 0 picks one from the range.</summary>
        public double Interval { get; set; }
        public bool IsStartedFromZero { get; set; } = true;
        /// <summary>NaN takes the largest value of the points.</summary>
        public double Maximum { get; set; } = double.NaN;
        public string Title { get; set; } = "";
        public Font TitleFont { get; set; } = Control.DefaultFont;
        public Grid MajorGrid { get; } = new Grid();
        public AxisEnabled Enabled { get; set; } = AxisEnabled.Auto;
    }

    public class Grid
    {
        public bool Enabled { get; set; } = true;
    }

    /// <summary>
    /// The plot inside its chart area, in percent of the area. Until one value is set the chart
    /// lays the plot out itself, leaving room for the axis labels and title.
    /// </summary>
    public class ElementPosition
    {
        float x, y, width, height;
        internal bool Auto = true;

        public float X { get => x; set { x = value; Auto = false; } }
        public float Y { get => y; set { y = value; Auto = false; } }
        public float Width { get => width; set { width = value; Auto = false; } }
        public float Height { get => height; set { height = value; Auto = false; } }
    }

    public class Series : ChartNamedElement
    {
        internal Chart chart;
        internal readonly Dictionary<string, string> customProperties = new Dictionary<string, string>();

        public Series() { Points = new DataPointCollection(this); }
        public Series(string name) : this() { Name = name; }

        /// <summary>Name of the chart area; empty or unknown puts the series in the first area.</summary>
        public string ChartArea { get; set; } = "";
        public string Legend { get; set; } = "";
        public SeriesChartType ChartType { get; set; } = SeriesChartType.Column;
        /// <summary>Empty takes the chart's palette colour.</summary>
        public Color Color { get; set; } = Color.Empty;
        public ChartValueType XValueType { get; set; } = ChartValueType.Auto;
        /// <summary>Text drawn on each doughnut slice; #VALX and #VALY become the point's X and Y.</summary>
        public string Label { get; set; } = "";
        public Font Font { get; set; } = Control.DefaultFont;
        public DataPointCollection Points { get; }

        /// <summary>"PointWidth" (column width as a share of the step between X values) is the one that is drawn.</summary>
        public void SetCustomProperty(string name, string propertyValue) => customProperties[name] = propertyValue;

        internal double PointWidth =>
            customProperties.TryGetValue("PointWidth", out var text) ? double.Parse(text, CultureInfo.InvariantCulture) : 0.8;
    }

    public class DataPointCollection : Collection<DataPoint>
    {
        readonly Series series;

        internal DataPointCollection(Series series) { this.series = series; }

        /// <summary>
        /// A text X value (a doughnut slice's name) becomes the point's axis label and its X the
        /// point's position, 1 for the first point.
        /// </summary>
        public int AddXY(object xValue, params object[] yValue)
        {
            var point = new DataPoint();
            if (xValue is string text)
            {
                point.AxisLabel = text;
                point.XValue = Count + 1;
            }
            else
            {
                point.XValue = Convert.ToDouble(xValue, CultureInfo.InvariantCulture);
            }
            point.YValues = new double[yValue.Length];
            for (int i = 0; i < yValue.Length; i++)
                point.YValues[i] = Convert.ToDouble(yValue[i], CultureInfo.InvariantCulture);
            Add(point);
            return Count - 1;
        }

        protected override void InsertItem(int index, DataPoint item) { base.InsertItem(index, item); series.chart?.Invalidate(); }
    }

    public class DataPoint
    {
        internal double XValue;
        internal double[] YValues = new double[1];

        /// <summary>Empty takes the series colour.</summary>
        public Color Color { get; set; } = Color.Empty;
        public string AxisLabel { get; set; } = "";
    }
}
