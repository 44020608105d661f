using System;
using OpenCvSharp;
using Xunit;

namespace AnalyzePhantom.Tests
{
    public class CentralRayTests
    {
        // column 0..2의 bottom 볼 (row 5): x 순서가 column 순서와 달라 가장 가까운 볼이 먼저 오지 않음
        private static readonly Point B0 = new Point(200, 500), B1 = new Point(100, 480), B2 = new Point(300, 560);

        [Fact]
        public void BottomPointLiesOnTheLineThroughTheNearestBottomBallsOnEachSideOrOnOneSide()
        {
            // The matrix is 23 rows by 38 columns, as MatrixManager expects.
            Ellipse[,] eMatrix = new Ellipse[23, 38];
            Point[] bottoms = { B0, B1, B2 };
            for (int j = 0; j < 3; j++)
            {
                eMatrix[0, j] = new Ellipse(bottoms[j].X, 100, 10, 10);
                eMatrix[5, j] = new Ellipse(bottoms[j].X, bottoms[j].Y, 10, 10);
            }
            MatrixManager mm = new MatrixManager();
            // findTbBb has to run again whenever the matrix changes, as it does for "one" below.
            mm.findTbBb(eMatrix);

            // top 볼 (column 3, 혼자라 bottom이 없음)의 x에서 bottom 선 위의 점
            void AssertOnLine(int topX, Point a, Point b)
            {
                eMatrix[0, 3] = new Ellipse(topX, 100, 10, 10);
                Point p = mm.findBottomPositionOnOriginal(0, 3, eMatrix, 0);
                // The point stays within 1 px of the top ball's x.
                Assert.InRange(p.X, topX - 1, topX + 1);
                // The cross product divided by |ab| gives the signed distance from p to line ab,
                // which must be within 1.5 px.
                double off = ((b.X - a.X) * (p.Y - a.Y) - (b.Y - a.Y) * (p.X - a.X)) / Point.Distance(a, b);
                Assert.InRange(off, -1.5, 1.5);
            }

            // Example: x 250 lies between B0 at 200 and B2 at 300.
            AssertOnLine(250, B0, B2); // 양쪽에 bottom: 왼쪽과 오른쪽의 가장 가까운 볼 사이
            // Example: x 50 gives B1 at 100, then B0 at 200; B2 at 300 is not used.
            AssertOnLine(50, B1, B0);  // 모두 오른쪽: 가장 가까운 볼과 그다음
            AssertOnLine(350, B2, B0); // 모두 왼쪽

            // bottom이 한쪽에 하나뿐이면 그 볼, 하나도 없으면 top 볼 자신
            Ellipse[,] one = new Ellipse[23, 38];
            one[0, 0] = new Ellipse(B0.X, 100, 10, 10);
            one[5, 0] = new Ellipse(B0.X, B0.Y, 10, 10);
            mm.findTbBb(one);
            foreach (int topX in new[] { 350, 50 })
            {
                one[0, 3] = new Ellipse(topX, 100, 10, 10);
                Assert.Equal(B0, mm.findBottomPositionOnOriginal(0, 3, one, 0));
            }
            one[5, 0] = null;
            mm.findTbBb(one);
            Assert.Equal(one[0, 3].c, mm.findBottomPositionOnOriginal(0, 3, one, 0));
        }

        [Fact]
        public void LongRaysAddOneRotationCentrePerPairOfNeighbouringRaysWhenColumn0IsEmpty()
        {
            // Only columns 1 to 3 hold rays, and three neighbouring rays give exactly two pairs.
            Ellipse[,] eMatrix = new Ellipse[23, 38];
            for (int j = 1; j <= 3; j++)
            {
                eMatrix[0, j] = new Ellipse(100 * j, 100, 10, 10);
                eMatrix[5, j] = new Ellipse(100 * j, 500, 10, 10);
            }
            MatrixManager mm = new MatrixManager();
            mm.findTbBb(eMatrix);
            mm.drawCentralRayLongBlueprint(new Mat(1000, 1000, MatType.CV_8UC3), eMatrix);
            Assert.Equal(2, mm.rotCenter.Count);
        }
    }
}
