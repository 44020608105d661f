// System.Windows.Forms.DataVisualization.Charting 대체 구현 (요소 클래스들).
// Mono 의 DataVisualization 은 Series 를 추가하는 순간 NotImplementedException 을 던지므로,
// 프로그램과 디자이너 코드가 쓰는 멤버만 같은 이름으로 직접 구현한다. Windows 에서는 빌드에서 빠지고 진짜 어셈블리를 쓴다.
namespace System.Windows.Forms.DataVisualization.Charting
{
    using System.Collections.ObjectModel;

    /// <summary>
    /// Only Line exists here, and a new Series defaults to it; the real enum has many chart types,
    /// and a real Series defaults to Column.
    /// </summary>
    public enum SeriesChartType
    {
        Line
    }

    public class Axis
    {
        // NaN 이면 데이터에서 자동으로 정한다, Interval 0 이면 자동
        public double Minimum { get; set; } = double.NaN;
        public double Maximum { get; set; } = double.NaN;
        public double Interval { get; set; }
    }

    public abstract class ChartNamedElement
    {
        public string Name { get; set; }
    }

    public class ChartArea : ChartNamedElement
    {
        public Axis AxisX { get; } = new Axis();
        public Axis AxisY { get; } = new Axis();
    }

    public class DataPoint
    {
        public double XValue { get; set; }
        public double[] YValues { get; set; }

        public DataPoint(double x, double y)
        {
            XValue = x;
            YValues = new[] { y };
        }
    }

    public class DataPointCollection : Collection<DataPoint>
    {
        internal Chart chart;

        // x 는 점의 순번
        public int Add(double y)
        {
            Add(new DataPoint(Count, y));
            return Count - 1;
        }

        public int AddXY(double x, double y)
        {
            Add(new DataPoint(x, y));
            return Count - 1;
        }

        protected override void InsertItem(int index, DataPoint item) { base.InsertItem(index, item); chart?.Invalidate(); }
        protected override void SetItem(int index, DataPoint item) { base.SetItem(index, item); chart?.Invalidate(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); chart?.Invalidate(); }
        protected override void ClearItems() { base.ClearItems(); chart?.Invalidate(); }
    }

    public class Series : ChartNamedElement
    {
        public string ChartArea { get; set; } = "";
        public SeriesChartType ChartType { get; set; }
        public bool IsVisibleInLegend { get; set; } = true;
        public DataPointCollection Points { get; } = new DataPointCollection();
    }

    public class NamedElementCollection<T> : Collection<T> where T : ChartNamedElement
    {
        public T this[string name]
        {
            get
            {
                foreach (T item in this)
                {
                    if (item.Name == name)
                        return item;
                }
                throw new ArgumentException("'" + name + "' 이름의 차트 요소가 없습니다.");
            }
        }
    }

    public class ChartAreaCollection : NamedElementCollection<ChartArea>
    {
    }

    public class SeriesCollection : NamedElementCollection<Series>
    {
        private readonly Chart chart;

        internal SeriesCollection(Chart chart)
        {
            this.chart = chart;
        }

        protected override void InsertItem(int index, Series item)
        {
            item.Points.chart = chart;
            base.InsertItem(index, item);
            chart.Invalidate();
        }
    }
}
