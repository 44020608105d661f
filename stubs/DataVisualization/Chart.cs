namespace System.Windows.Forms.DataVisualization.Charting
{
    using System.Collections.Generic;

    public enum SeriesChartType { Line }

    public class Axis
    {
        public double Minimum = double.NaN, Maximum = double.NaN, Interval;
    }

    public class ChartArea
    {
        public string Name;
        public Axis AxisX = new Axis(), AxisY = new Axis();
    }

    public class DataPoint
    {
        public double XValue, YValue;
    }

    public class DataPointCollection : List<DataPoint>
    {
        public void Add(double y) { }
        public void AddXY(double x, double y) { }
    }

    public class Series
    {
        public string Name;
        public string ChartArea;
        public SeriesChartType ChartType;
        public bool IsVisibleInLegend;
        public DataPointCollection Points = new DataPointCollection();
    }

    public class NamedList<T> : List<T>
    {
        public T this[string name] { get { throw new NotImplementedException(); } }
    }

    public class Chart : Control
    {
        public NamedList<Series> Series = new NamedList<Series>();
        public NamedList<ChartArea> ChartAreas = new NamedList<ChartArea>();
    }
}
