// System.Windows.Forms.DataVisualization.Charting.Chart 대체 구현.
// Mono 의 Chart 는 Series 를 추가하면 NotImplementedException 을 던지므로, 점들을 축이 있는 꺾은선 그래프로 직접 그린다.
namespace System.Windows.Forms.DataVisualization.Charting
{
    using System.ComponentModel;
    using System.Drawing;

    public class Chart : Control, ISupportInitialize
    {
        private static readonly Color[] colors = { Color.FromArgb(65, 140, 240), Color.FromArgb(252, 180, 65), Color.FromArgb(224, 64, 10), Color.FromArgb(5, 100, 146), Color.Gray };

        public SeriesCollection Series { get; }
        public ChartAreaCollection ChartAreas { get; } = new ChartAreaCollection();

        public Chart()
        {
            Series = new SeriesCollection(this);
            BackColor = Color.White;
            DoubleBuffered = true;
            ResizeRedraw = true;
        }

        public void BeginInit() { }
        public void EndInit() { }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            Rectangle plot = new Rectangle(50, 10, ClientSize.Width - 65, ClientSize.Height - 35);
            if (plot.Width < 10 || plot.Height < 10)
                return;

            double xmin = double.MaxValue, xmax = double.MinValue, ymin = double.MaxValue, ymax = double.MinValue;
            foreach (Series s in Series)
            {
                foreach (DataPoint p in s.Points)
                {
                    xmin = Math.Min(xmin, p.XValue); xmax = Math.Max(xmax, p.XValue);
                    ymin = Math.Min(ymin, p.YValues[0]); ymax = Math.Max(ymax, p.YValues[0]);
                }
            }
            // Every series is drawn as a line in the first chart area, whatever its ChartArea
            // name, ChartType or IsVisibleInLegend, and no legend is drawn; the real Chart places
            // each series in its named area and draws it with its own chart type.
            ChartArea area = ChartAreas.Count > 0 ? ChartAreas[0] : new ChartArea();
            double[] ax = axis_range(area.AxisX, xmin, xmax);
            double[] ay = axis_range(area.AxisY, ymin, ymax);
            Func<double, float> px = v => (float)(plot.Left + (v - ax[0]) / (ax[1] - ax[0]) * plot.Width);
            Func<double, float> py = v => (float)(plot.Bottom - (v - ay[0]) / (ay[1] - ay[0]) * plot.Height);

            // 눈금과 라벨 (라벨이 겹치지 않게 간격을 늘린다)
            using (Pen grid = new Pen(Color.Gainsboro))
            {
                int xstep = (int)Math.Ceiling((ax[1] - ax[0]) / ax[2] / Math.Max(1, plot.Width / 60));
                for (int i = 0; ax[0] + i * ax[2] <= ax[1] + ax[2] * 1e-9; i += xstep)
                {
                    float x = px(ax[0] + i * ax[2]);
                    g.DrawLine(grid, x, plot.Top, x, plot.Bottom);
                    g.DrawString(label(ax[0] + i * ax[2]), Font, Brushes.Black, x - 10, plot.Bottom + 3);
                }
                int ystep = (int)Math.Ceiling((ay[1] - ay[0]) / ay[2] / Math.Max(1, plot.Height / 25));
                for (int i = 0; ay[0] + i * ay[2] <= ay[1] + ay[2] * 1e-9; i += ystep)
                {
                    float y = py(ay[0] + i * ay[2]);
                    g.DrawLine(grid, plot.Left, y, plot.Right, y);
                    g.DrawString(label(ay[0] + i * ay[2]), Font, Brushes.Black, 2, y - 7);
                }
            }
            g.DrawLine(Pens.Black, plot.Left, plot.Top, plot.Left, plot.Bottom);
            g.DrawLine(Pens.Black, plot.Left, plot.Bottom, plot.Right, plot.Bottom);

            g.SetClip(plot);
            for (int i = 0; i < Series.Count; i++)
            {
                DataPointCollection points = Series[i].Points;
                PointF[] line = new PointF[points.Count];
                for (int j = 0; j < line.Length; j++)
                {
                    line[j] = new PointF(px(points[j].XValue), py(points[j].YValues[0]));
                }
                using (Pen pen = new Pen(colors[i % colors.Length], 2))
                {
                    if (line.Length > 1)
                        g.DrawLines(pen, line);
                    else if (line.Length == 1)
                        g.DrawEllipse(pen, line[0].X - 2, line[0].Y - 2, 4, 4);
                }
            }
            g.ResetClip();
        }

        // { 최소, 최대, 간격 }: 지정된 값은 그대로, 나머지는 데이터에서 보기 좋은 값으로 정한다
        private static double[] axis_range(Axis axis, double min, double max)
        {
            if (min > max) { min = 0; max = 1; }
            if (!double.IsNaN(axis.Minimum)) min = axis.Minimum;
            if (!double.IsNaN(axis.Maximum)) max = axis.Maximum;
            if (max <= min) { min -= 1; max += 1; }
            double interval = axis.Interval;
            if (interval <= 0)
            {
                double raw = (max - min) / 5;
                double mag = Math.Pow(10, Math.Floor(Math.Log10(raw)));
                interval = raw / mag <= 1 ? mag : raw / mag <= 2 ? 2 * mag : raw / mag <= 5 ? 5 * mag : 10 * mag;
            }
            if (double.IsNaN(axis.Minimum)) min = Math.Floor(min / interval) * interval;
            if (double.IsNaN(axis.Maximum)) max = Math.Ceiling(max / interval) * interval;
            if (max <= min) max = min + interval;
            return new[] { min, max, interval };
        }

        private static string label(double v)
        {
            return Math.Round(v, 6).ToString("0.###");
        }
    }
}
