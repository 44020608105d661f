/*
 * Checks that SliceManager puts every drawn ball in its own cell of the 23x38 matrix, within 3 px,
 * and leaves a cell null where no ball was drawn. Images come from PhantomImage.Draw with a set of
 * left-out balls, so gaps in row 0, in column 0 and in a short column are covered.
 */
using System;
using System.Collections.Generic;
using OpenCvSharp;
using WindowsFormsApp1.BallMatching;
using Xunit;

namespace AnalyzePhantom.Tests
{
    public class BallMatchingTests
    {
        // 빼놓은 볼: row 0 가운데, column 0 (row 7), 짧은 column (row 3, col 30), 그 외
        private static readonly HashSet<(int row, int col)> LeaveOut =
            new HashSet<(int row, int col)> { (0, 10), (7, 0), (3, 30), (12, 5), (12, 6), (15, 33) };

        private static void AssertMatched(Ellipse[,] m, Point[,] centres, ISet<(int row, int col)> leaveOut)
        {
            List<string> wrong = new List<string>();
            for (int i = 0; i < 23; i++)
            {
                for (int j = 0; j < 38; j++)
                {
                    Ellipse e = m[i, j];
                    // A ball is expected only when its row is below VERTICAL_MAX_BALL for that
                    // column and the cell is not left out. For example, (3, 30) is left out, so it
                    // must stay null.
                    bool drawn = VerticalLine.VERTICAL_MAX_BALL[j] > i && !leaveOut.Contains((i, j));
                    if (drawn ? e == null || Math.Abs(e.x - centres[i, j].X) > 3 || Math.Abs(e.y - centres[i, j].Y) > 3 : e != null)
                        wrong.Add($"({i},{j}): {e?.ToStringCoord() ?? "null"} drawn {drawn} at {centres[i, j]}");
                }
            }
            Assert.Empty(wrong);
        }

        private static bool Differs(Mat a, Mat b)
        {
            return Cv2.Norm(a, b, NormTypes.L1) > 0;
        }

        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void RunForAutoMatchesEveryBallToItsRowAndColumn(bool right)
        {
            Mat img = PhantomImage.Draw(right, LeaveOut, out Point[,] centres);
            SliceManager sm = new SliceManager();
            // Form1처럼 ROI(연속이 아닌 Mat)로 넘김
            sm.RunForAuto(new Mat(img, new Rect(0, 0, img.Width - 5, img.Height)), 0.5);

            AssertMatched(sm.eMatrix, centres, LeaveOut);
            Assert.True(Differs(sm.cvm_auto.complexBluePrint, new Mat("recomplexBP80.png", ImreadModes.AnyColor)));

            // row 끝 볼 안에 있는 검출은 그 row에서 빠짐
            Point last = centres[5, right ? 0 : 37];
            // Adds a 4x4 detection 2 px to the right of the row-5 end ball. Running MatchBall
            // again must give the same matrix as before, so this extra detection must not be
            // matched to any cell.
            sm.cvm_auto.em.circles.Add(new Ellipse(last.X + 2, last.Y, 4, 4));
            AssertMatched(sm.cvm_auto.em.MatchBall(38, right), centres, LeaveOut);
        }

        [Fact]
        public void RunForSliceMatchesSliceBallsToCompositePlaces()
        {
            Mat composite = PhantomImage.Draw(true, new HashSet<(int row, int col)>(), out Point[,] centres);
            Mat slice = PhantomImage.Draw(true, LeaveOut, out _, 4);
            SliceManager sm = new SliceManager();
            sm.RunForAuto(composite, 0.5);
            // Only index 0 is processed (from 0, to 1), so the null second slice is never read,
            // yet cvm_slice still has length 2.
            sm.RunForSlice(new[] { slice, null }, 0, 1, 0.5);

            Assert.Equal(2, sm.cvm_slice.Length);
            AssertMatched(sm.cvm_slice[0].em.eMatrix, centres, LeaveOut);
            // The slice is drawn with balls left out, so its focal lines must give a different
            // picture from the composite's.
            Assert.True(Differs(sm.cvm_slice[0].complexBluePrint, sm.cvm_auto.complexBluePrint));
        }
    }
}
