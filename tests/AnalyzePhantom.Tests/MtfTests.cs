/*
 * Measures MTF50 with totalMTFex on a synthetic, Gaussian-blurred vertical edge. It checks that
 * the value is steady along the edge, lower for more blur and proportional to the pixel size.
 */
using System.Linq;
using System.Windows.Forms.DataVisualization.Charting;
using OpenCvSharp;
using Xunit;
using static AnalyzePhantom.Tests.FormDriver;

namespace AnalyzePhantom.Tests
{
    public class MtfTests
    {
        // 세로 경계를 sigma로 흐린 영상의 가로선 위 각 점의 MTF50 위치
        private static double[] Mtf50Along(double sigma, double pixelSize = 0.15)
        {
            // A 600x600 image at grey 40 with columns 0 to 209 at 230, so the edge lies at x =
            // 210.
            Mat img = new Mat(600, 600, MatType.CV_8UC1, new Scalar(40));
            Cv2.Rectangle(img, new Rect(0, 0, 210, 600), new Scalar(230), -1);
            Cv2.GaussianBlur(img, img, new Size(0, 0), sigma);
            Chart chart = new Chart();
            chart.Series.Add(new Series());
            // Form1 only supplies its mtfm object; the chart is separate and is read after the
            // form is disposed.
            using (Form1 form = new Form1())
            {
                Call(Get<object>(form, "mtfm"), "setPixelSize", pixelSize);
                Call(Get<object>(form, "mtfm"), "totalMTFex", img, chart);
            }
            return chart.Series[0].Points.Select(p => p.YValues[0]).ToArray();
        }

        [Fact]
        public void TotalMtfFindsTheSameMtf50WhereverTheEdgeLiesInTheWindowAndLowerForABlurrierEdge()
        {
            double[] sharp = Mtf50Along(0.8), blurred = Mtf50Along(3);
            // The first 15 samples along the edge all give one identical value.
            Assert.Single(sharp.Take(15).Distinct());
            Assert.True(sharp[0] > blurred[0]);
            // Doubling the pixel size from 0.15 to 0.3 doubles the reported value, to six
            // decimals.
            Assert.Equal(2 * sharp[0], Mtf50Along(0.8, 0.3)[0], 6); // 설정한 픽셀 크기로
        }
    }
}
